namespace CyleNia.CarDossiers
{
    /// <summary>The بدنه entries of the car files (CarBadaneh): their descriptions.</summary>
    public class CarBadaneh : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarBadaneh()
            : base("CarBadaneh", "بدنه", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
