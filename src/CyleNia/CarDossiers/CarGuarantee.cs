namespace CyleNia.CarDossiers
{
    /// <summary>The گارانتی entries of the car files (CarGuarantee): their descriptions.</summary>
    public class CarGuarantee : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarGuarantee()
            : base("CarGuarantee", "گارانتی", new[] { "description" }, new[] { "شرح" })
        {
        }
    }
}
