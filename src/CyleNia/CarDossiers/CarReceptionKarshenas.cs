/*
 * Edits the reception's user groups in the shared table editor, with groupPK shown as a UserGroups
 * name lookup.
 */
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    /// <summary>The user groups whose members are the reception's experts (CarReceptionKarshenas).</summary>
    public class CarReceptionKarshenas : Public.TableEditForm
    {
        public CarReceptionKarshenas()
            : base("CarReceptionKarshenas", "کارشناسان پذیرش", new[] { "groupPK" }, new[] { "گروه کاربران" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            // Returns this lookup for any column name, which fits because groupPK is the only
            // column passed to the base.
            return LookupColumn("UserGroups", "name");
        }
    }
}
