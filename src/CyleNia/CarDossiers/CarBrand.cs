namespace CyleNia.CarDossiers
{
    /// <summary>The برند خودرو entries of the car files (CarBrand): their descriptions.</summary>
    public class CarBrand : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarBrand()
            : base("CarBrand", "برند خودرو", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
