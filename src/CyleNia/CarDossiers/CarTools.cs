namespace CyleNia.CarDossiers
{
    /// <summary>The لوازم همراه خودرو entries of the car files (CarTools): their descriptions.</summary>
    public class CarTools : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarTools()
            : base("CarTools", "لوازم همراه خودرو", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
