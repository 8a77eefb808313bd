using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    /// <summary>
    /// The sections (bays) of the workshop's units (CyleNiaVahedSection): a name and the unit it
    /// belongs to, a user group chosen as a unit in CyleNiaVahed.
    /// </summary>
    public class CarVahedSection : Public.TableEditForm
    {
        public CarVahedSection()
            : base("CyleNiaVahedSection", "معرفی جایگاه", new[] { "vahedPK", "name" }, new[] { "واحد", "نام جایگاه" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            if (column != "vahedPK")
            {
                return base.CreateColumn(column);
            }
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.DataSource = Public.ParamSql.Select("select userGroups.pk, userGroups.name from userGroups inner join cyleniaVahed on cyleniaVahed.groupPK = userGroups.pk where cyleniaVahed.fpCode = @p0", Public.PublicVars.fpCode);
            col.ValueMember = "pk";
            col.DisplayMember = "name";
            return col;
        }
    }
}
