namespace CyleNia.CarDossiers
{
    /// <summary>The car colours (CarColor): code and description.</summary>
    public class CarColor : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarColor()
            : base("CarColor", "رنگ خودرو", new[] { "code", "description" }, new[] { "کد", "شرح" })
        {
        }
    }
}
