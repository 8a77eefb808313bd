/*
 * Builds a table of negative stock on load. For every product of the current period and every
 * depot from GetAllDepoPKs, it asks Cardex.CardexQuick for the stock and keeps only the results
 * below zero. The read-only grid is bound once to that table and is not refreshed afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Shown at start when the setting showManfiInStart is on: the products whose stock in a
    /// warehouse has fallen below zero, with the stock the stock card gives.
    /// </summary>
    public class ShowManfiStartup : Form
    {
        private DataGridView grid1;

        public ShowManfiStartup()
        {
            this.Text = "کالاهای با موجودی منفی";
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
            this.Load += new EventHandler(ShowManfiStartup_Load);
        }

        private void ShowManfiStartup_Load(object sender, EventArgs e)
        {
            DataTable result = new DataTable();
            result.Columns.Add("کد کالا");
            result.Columns.Add("نام کالا");
            result.Columns.Add("انبار");
            // Only the stock column is typed double, so it sorts numerically; the other three hold
            // text.
            result.Columns.Add("موجودی", typeof(double));
            DataTable products = ParamSql.Select("select pk, code, name from products where fpCode = @p0 order by code", PublicVars.fpCode);
            var depos = new Class1().GetAllDepoPKs(true);
            foreach (DataRow p in products.Rows)
            {
                // One CardexQuick call is made per product and depot pair, so 200 products and 3
                // depots make 600 calls before the form shows any rows.
                foreach (object depo in depos)
                {
                    double mojoodi = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(depo), Convert.ToInt64(p["pk"]), "1300/01/01", "1450/01/01", PublicVars.fpCode);
                    // The test is strictly below zero, so a stock of exactly 0 is not listed.
                    if (mojoodi < 0)
                        result.Rows.Add(p["code"], p["name"], Class1.GetDepoName(Convert.ToInt64(depo)), mojoodi);
                }
            }
            // Bound after the table is complete, so the grid creates its columns from the four
            // added above.
            grid1.DataSource = result;
        }
    }
}
