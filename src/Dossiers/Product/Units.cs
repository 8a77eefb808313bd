using System.Windows.Forms;

namespace Dossiers.Product
{
    /// <summary>The units of measure of products (ProductsUnits): code and name, per fiscal period.</summary>
    public class Units : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the units are saved from another screen.</summary>
        public static bool doSave;

        public Units()
            : base("ProductsUnits", "تعریف واحدهای کالا", new[] { "code", "name" }, new[] { "کد", "نام واحد" })
        {
        }
    }
}
