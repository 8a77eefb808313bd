namespace CyleNia.CarDossiers
{
    /// <summary>The کلاس خودرو entries of the car files (CarClass): their descriptions.</summary>
    public class CarClass : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarClass()
            : base("CarClass", "کلاس خودرو", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
