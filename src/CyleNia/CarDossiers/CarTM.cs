/*
 * Edits standard service times per car model in the shared table editor. The service column is a
 * combo filled from a query, the model column is a lookup, and time uses the default column.
 */
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    /// <summary>
    /// The standard time, in minutes, of each service (a product of type 2) on each car model
    /// (CarKhedmatToTM).
    /// </summary>
    public class CarTM : Public.TableEditForm
    {
        public CarTM()
            : base("CarKhedmatToTM", "تعریف زمان استاندارد خدمات", new[] { "khedmatPK", "modelPK", "time" }, new[] { "خدمت", "مدل", "زمان (دقیقه)" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            switch (column)
            {
                case "khedmatPK":
                    // Built here rather than through LookupColumn, so the list holds only products
                    // of type 2 in the current fpCode. The cell stores pk and shows name.
                    DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                    col.DataSource = Public.ParamSql.Select("select pk, name from products where type = 2 and fpCode = @p0", Public.PublicVars.fpCode);
                    col.ValueMember = "pk";
                    col.DisplayMember = "name";
                    return col;
                case "modelPK":
                    return LookupColumn("carModel", "description");
                default:
                    return base.CreateColumn(column);
            }
        }
    }
}
