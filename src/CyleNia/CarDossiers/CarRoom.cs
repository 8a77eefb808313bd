namespace CyleNia.CarDossiers
{
    /// <summary>The اتاق entries of the car files (CarRoom): their descriptions.</summary>
    public class CarRoom : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarRoom()
            : base("CarRoom", "اتاق", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
