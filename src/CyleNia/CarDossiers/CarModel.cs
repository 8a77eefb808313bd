using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    /// <summary>The car models (CarModel), each of a brand (CarBrand): code and description.</summary>
    public class CarModel : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarModel()
            : base("CarModel", "مدل خودرو", new[] { "brandPK", "code", "description" }, new[] { "برند", "کد", "شرح" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            return column == "brandPK" ? LookupColumn("CarBrand", "description") : base.CreateColumn(column);
        }
    }
}
