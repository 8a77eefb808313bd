namespace CyleNia.CarDossiers
{
    /// <summary>The لاستیک entries of the car files (CarLastik): their descriptions.</summary>
    public class CarLastik : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarLastik()
            : base("CarLastik", "لاستیک", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
