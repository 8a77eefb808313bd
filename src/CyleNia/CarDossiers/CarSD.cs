/*
 * Edits periodic service headers in the shared table editor, with brand and model shown as
 * lookups, and lets a double-click open the service list of one saved header. The nested Body is
 * the same editor over CarSDBody, limited to rows whose headerPK equals the clicked header's pk.
 */
using System;
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    /// <summary>
    /// The periodic services (CarSD) of a car brand and model: name, interval, how they are
    /// counted and their period. A double-click on one opens its services (CarSDBody).
    /// </summary>
    public class CarSD : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public CarSD()
            : base("CarSD", "سرویس دوره ای", new[] { "name", "brandPK", "modelPK", "time", "calcMethod", "fromDate", "toDate", "byKilometerMethod", "bkmStatic", "bkmVariable", "khadamatMethod" },
                  new[] { "نام", "برند", "مدل", "زمان", "روش محاسبه", "از تاریخ", "تا تاریخ", "بر اساس کیلومتر", "کیلومتر ثابت", "کیلومتر متغیر", "روش خدمات" })
        {
            // The grid comes from the base editor, so the handler is attached here; without it no
            // row can open its body.
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            if (column == "brandPK")
                return LookupColumn("CarBrand", "description");
            if (column == "modelPK")
                return LookupColumn("CarModel", "description");
            return base.CreateColumn(column);
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and rows with no DataRow in their Tag carry no key, so
            // nothing opens.
            if (e.RowIndex < 0 || grid1.Rows[e.RowIndex].Tag == null)
                return;
            object pk = ((System.Data.DataRow)grid1.Rows[e.RowIndex].Tag)["pk"];
            // A DBNull pk gives no key to filter by, and Convert.ToInt64 would throw on it.
            if (pk == DBNull.Value)
                return;
            new Body(Convert.ToInt64(pk)).ShowDialog();
        }

        private class Body : Public.TableEditForm
        {
            public Body(long headerPK)
                : base("CarSDBody", "خدمات سرویس دوره ای", new[] { "khedmatPK" }, new[] { "خدمت" }, "headerPK", headerPK)
            {
            }

            protected override DataGridViewColumn CreateColumn(string column)
            {
                // Every column, here only khedmatPK, is shown by name from products.
                return LookupColumn("products", "name");
            }
        }
    }
}
