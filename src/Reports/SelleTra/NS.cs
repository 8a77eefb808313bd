/*
 * Lists the products whose stock has reached their reorder point. On Load, each product of the
 * period with a reorder point above zero gets its stock from Cardex over a fixed wide date range,
 * either for all warehouses or for one. The products at or below the point go into a DataTable
 * bound to the grid. There is one Cardex call per product.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Reports.SelleTra
{
    /// <summary>
    /// The reorder point report: the products whose stock, in the warehouse depoPK (0: all
    /// warehouses), has come down to their reorder point (products.ns) or below.
    /// </summary>
    public class NS : Form
    {
        /// <summary>
        /// 0 selects all warehouses; any other value is the pk of one warehouse.
        /// </summary>
        private readonly long depoPK;
        private DataGridView grid1;

        public NS(long depoPK)
        {
            this.depoPK = depoPK;
            this.Text = "نقطه سفارش";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(640, 420);
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(grid1);
            this.Load += new EventHandler(NS_Load);
        }

        private void NS_Load(object sender, EventArgs e)
        {
            DataTable result = new DataTable();
            result.Columns.Add("کد کالا");
            result.Columns.Add("نام کالا");
            result.Columns.Add("نقطه سفارش", typeof(double));
            result.Columns.Add("موجودی", typeof(double));
            // Products with no reorder point, or with zero, are never checked or listed.
            DataTable products = ParamSql.Select("select pk, code, name, ns from products where fpCode = @p0 and ns > 0 order by code", PublicVars.fpCode);
            foreach (DataRow p in products.Rows)
            {
                long productPK = Convert.ToInt64(p["pk"]);
                // The fixed bounds from 1300/01/01 to 1450/01/01 make the stock cover every
                // movement of the period, not a chosen range.
                double mojoodi = depoPK == 0
                    ? Cardex.Cardex.CardexQuickNoDepo(productPK, "1300/01/01", "1450/01/01", PublicVars.fpCode)
                    : Cardex.Cardex.CardexQuick(depoPK, productPK, "1300/01/01", "1450/01/01", PublicVars.fpCode);
                // The comparison includes equality: with a reorder point of 10, a stock of 10 is
                // listed and a stock of 11 is not.
                if (mojoodi <= Convert.ToDouble(p["ns"]))
                    result.Rows.Add(p["code"], p["name"], p["ns"], mojoodi);
            }
            grid1.DataSource = result;
        }
    }
}
