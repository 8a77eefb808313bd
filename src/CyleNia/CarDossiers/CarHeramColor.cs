namespace CyleNia.CarDossiers
{
    /// <summary>The heram colours of a car (CarHeramColor): name and description.</summary>
    public class CarHeramColor : Public.TableEditForm
    {
        public CarHeramColor()
            : base("CarHeramColor", "رنگ هرم", new[] { "name", "description" }, new[] { "نام", "شرح" })
        {
        }
    }
}
