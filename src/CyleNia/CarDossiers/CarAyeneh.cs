namespace CyleNia.CarDossiers
{
    /// <summary>The آینه entries of the car files (CarAyeneh): their descriptions.</summary>
    public class CarAyeneh : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarAyeneh()
            : base("CarAyeneh", "آینه", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
