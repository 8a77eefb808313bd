/*
 * Edits discount schemes in the shared table editor, with brand as a lookup. A double-click on a
 * saved scheme opens a nested editor over CarTakhfifatBody, filtered to rows whose headerPK is
 * that scheme's pk.
 */
using System;
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    /// <summary>
    /// The workshop's discount schemes (CarTakhfifat): name, car brand and period. A double-click
    /// on a scheme opens its rows (CarTakhfifatBody): the products with their serial, kind and
    /// discount percent.
    /// </summary>
    public class CarTakhfifat : Public.TableEditForm
    {
        public CarTakhfifat()
            : base("CarTakhfifat", "تخفیفات", new[] { "name", "brandPK", "date1", "date2" }, new[] { "نام", "برند", "از تاریخ", "تا تاریخ" })
        {
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            return column == "brandPK" ? LookupColumn("CarBrand", "description") : base.CreateColumn(column);
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Skips header clicks and rows without a DataRow in their Tag.
            if (e.RowIndex < 0 || grid1.Rows[e.RowIndex].Tag == null)
                return;
            object pk = ((System.Data.DataRow)grid1.Rows[e.RowIndex].Tag)["pk"];
            // A DBNull pk gives no key, and Convert.ToInt64 would throw on it.
            if (pk == DBNull.Value)
                return;
            // ShowDialog blocks this grid until the item editor closes.
            new Body(Convert.ToInt64(pk)).ShowDialog();
        }

        private class Body : Public.TableEditForm
        {
            public Body(long headerPK)
                : base("CarTakhfifatBody", "اقلام تخفیف", new[] { "productPK", "serialNo", "type", "takhfifPercent" }, new[] { "کالا / خدمت", "سریال", "نوع", "درصد تخفیف" }, "headerPK", headerPK)
            {
            }

            protected override DataGridViewColumn CreateColumn(string column)
            {
                // Only productPK is a lookup; serialNo, type and takhfifPercent use the base
                // columns.
                return column == "productPK" ? LookupColumn("products", "name") : base.CreateColumn(column);
            }
        }
    }
}
