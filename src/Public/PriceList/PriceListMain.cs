/*
 * Edits the prices of every product of the fiscal period for one price type picked in the combo. A
 * parallel array maps each combo index to its type key, and a change of type reloads the grid.
 * Saving replaces each product's price row for that type and period, and an empty cell leaves the
 * product with no price. After the types dialog closes, the types are reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public.PriceList
{
    /// <summary>
    /// The price lists: for the price type picked (PriceListType), every product of the fiscal
    /// period with its price in that list (PriceList); the prices typed are saved, one row per
    /// product and type.
    /// </summary>
    public partial class PriceListMain : Form
    {
        /// <summary>
        /// Parallel to comboBox1's items, so the key of the selected type is
        /// combo1PK[SelectedIndex]. It starts empty so no index is valid before loading.
        /// </summary>
        private long[] combo1PK = new long[0];

        public PriceListMain()
        {
            InitializeComponent();
        }

        private void Combo1_Refresh()
        {
            comboBox1.Items.Clear();
            DataTable dt = ParamSql.Select("select pk, name from PriceListType where fpCode = @p0 order by name", PublicVars.fpCode);
            combo1PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox1.Items.Add(dt.Rows[i]["name"].ToString());
                combo1PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
            if (comboBox1.Items.Count > 0)
                comboBox1.SelectedIndex = 0;
            else
                grid1.Rows.Clear();
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            if (comboBox1.SelectedIndex == -1)
                return;
            // The type and period tests sit in the join, not in the where clause, so a product
            // with no price for this type still appears, with a null price shown as an empty cell.
            DataTable dt = ParamSql.Select("select products.pk, products.code, products.name, products.serialNo, PriceList.price from products" +
                " left join PriceList on PriceList.productPK = products.pk and PriceList.priceTypePK = @p0 and PriceList.fpCode = @p1" +
                " where products.fpCode = @p1 order by products.name", combo1PK[comboBox1.SelectedIndex], PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["pk"].ToString(), row["code"].ToString(), row["name"].ToString(), row["serialNo"].ToString(),
                    row["price"] == DBNull.Value ? "" : Convert.ToDouble(row["price"]).ToString());
            }
        }

        private void PriceListMain_Load(object sender, EventArgs e)
        {
            // The period name and the user name are added to the title each time the form loads.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            Combo1_Refresh();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1_Refresh();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == -1)
                return;
            long priceTypePK = combo1PK[comboBox1.SelectedIndex];
            // Commits a cell still being edited, so its typed price is read in the loop.
            grid1.EndEdit();
            try
            {
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    long productPK = Convert.ToInt64(row.Cells["pk"].Value);
                    string text = Convert.ToString(row.Cells["price"].Value).Replace(",", "").Trim();
                    // Delete-then-insert leaves at most one row per product, type and period.
                    // Clearing a cell removes the price. "12,500" is saved as 12500.
                    ParamSql.Execute("delete from PriceList where productPK = @p0 and priceTypePK = @p1 and fpCode = @p2", productPK, priceTypePK, PublicVars.fpCode);
                    if (text != string.Empty)
                    {
                        ParamSql.Execute("insert into PriceList(productPK,priceTypePK,fpCode,price) values(@p0,@p1,@p2,@p3)", productPK, priceTypePK, PublicVars.fpCode, Convert.ToDouble(text));
                    }
                }
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                // A price that is not a number throws here, so the loop stops at that row and only
                // its message is shown.
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            PriceListType priceListType = new PriceListType();
            priceListType.ShowDialog();
            // The types may have changed in the dialog, so they are reloaded and the first one is
            // selected again.
            Combo1_Refresh();
        }

        private void PriceListMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reaches this handler because KeyPreview is set on the form.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
