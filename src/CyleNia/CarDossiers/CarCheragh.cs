namespace CyleNia.CarDossiers
{
    /// <summary>The چراغ entries of the car files (CarCheragh): their descriptions.</summary>
    public class CarCheragh : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarCheragh()
            : base("CarCheragh", "چراغ", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
