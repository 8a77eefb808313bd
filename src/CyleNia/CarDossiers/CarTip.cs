namespace CyleNia.CarDossiers
{
    /// <summary>The تیپ خودرو entries of the car files (CarTip): their descriptions.</summary>
    public class CarTip : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarTip()
            : base("CarTip", "تیپ خودرو", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
