/*
 * Edits technician percentages per brand and model in the shared table editor, showing the user,
 * brand and model keys as lookups.
 */
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    /// <summary>
    /// The technicians' percent of the services they do (CyleniaUsersPercent), for a car brand and
    /// model.
    /// </summary>
    public class CarUsersPercent : Public.TableEditForm
    {
        public CarUsersPercent()
            : base("CyleniaUsersPercent", "تعیین درصد تکنسین ها", new[] { "userPK", "brandPK", "modelPK", "percent" }, new[] { "تکنسین", "برند", "مدل", "درصد" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            // userPK shows the users' family field. percent is the only column left to the base
            // default.
            switch (column)
            {
                case "userPK":
                    return LookupColumn("users", "family");
                case "brandPK":
                    return LookupColumn("carBrand", "description");
                case "modelPK":
                    return LookupColumn("carModel", "description");
                default:
                    return base.CreateColumn(column);
            }
        }
    }
}
