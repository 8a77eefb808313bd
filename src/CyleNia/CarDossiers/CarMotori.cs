namespace CyleNia.CarDossiers
{
    /// <summary>The موتوری entries of the car files (CarMotori): their descriptions.</summary>
    public class CarMotori : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarMotori()
            : base("CarMotori", "موتوری", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
