/*
 * Adds products to the invoice grid (grid2) and types digits into its cells. A product comes in
 * from the product list (grid1), which is filtered by the search box textBox2, or from preset
 * buttons that GetInfoButtons fills for the group selected in grid3. In grid2, each cell's Tag
 * holds the raw number and its Value holds the text shown, usually formatted by Class1.money;
 * buttonX72_Click later reads both. The shared string field focus is set by grid2_CellEnter and
 * tells PutNumber where a typed digit goes. On first show, groups load before buttons, and the
 * product list loads last.
 */
using Public;
using Public.DBManagement;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Evbera
{
    public partial class EvberaMain : Form
    {
        /// <summary>
        /// Looks up the product by pk within the current fpCode. If grid2 already has a row with
        /// that pk2, its quantity goes up by 1 and its totals are recomputed. Otherwise a new row
        /// is added with quantity 1 and the product's price. If no product matches, grid2 is left
        /// as it was, but textBox1 is still cleared.
        /// </summary>
        private void PutProduct(long productPK)
        {
            try
            {
                bool newRow = true;
                DataTable dt = new DataTable();
                // Only the name column is used later. The row count alone decides whether the
                // product exists.
                dt = MainAction.PublicSelect("select code,name from products where pk = " + productPK + " and fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count >= 1)
                {
                    // A linear scan over grid2. Only the first row whose pk2 equals productPK is
                    // changed, because the loop breaks after updating it.
                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        if (Convert.ToInt64(grid2["pk2", i].Value) == productPK)
                        {
                            // The new quantity is stored as a double in Tag and copied to Value,
                            // so a quantity of 2 becomes 3.
                            grid2["quantity2", i].Tag = (Convert.ToDouble(grid2.Rows[i].Cells["quantity2"].Value) + 1);
                            grid2["quantity2", i].Value = grid2["quantity2", i].Tag;
                            newRow = false;
                            // The undiscounted line total is quantity times the uniqPrice2 Value,
                            // so 3 × 12000 gives 36000.
                            grid2["totalPrice1_2", i].Tag = Convert.ToDouble(grid2["quantity2", i].Value) *
                                                              Convert.ToDouble(grid2["uniqPrice2", i].Value);
                            grid2["totalPrice1_2", i].Value = grid2["totalPrice1_2", i].Tag;
                            // This is the discount per unit. A percent above zero wins, and only
                            // when it is not above zero is a fixed takhfifPrice2 amount used. With
                            // neither, the discount is 0.
                            double takhfif = 0;
                            if (Convert.ToDouble(grid2["takhfifPercent2", i].Tag) > 0)
                            {
                                // A percent discount is taken from the uniqPrice2 Tag, so 10
                                // percent of 12000 gives 1200 per unit.
                                takhfif = Convert.ToDouble(grid2["uniqPrice2", i].Tag) * Convert.ToDouble(grid2["takhfifPercent2", i].Tag) / 100.0;
                            }
                            else if (Convert.ToDouble(grid2["takhfifPrice2", i].Tag) > 0)
                            {
                                takhfif = Convert.ToDouble(grid2["takhfifPrice2", i].Tag);
                            }
                            // The discounted total is quantity × price − discount × quantity. For
                            // example, 3 × 12000 − 1200 × 3 = 32400.
                            grid2["totalPrice2", i].Tag = (Convert.ToDouble(grid2["quantity2", i].Value) *
                                                               Convert.ToDouble(grid2["uniqPrice2", i].Value)) -
                                                              (takhfif * Convert.ToDouble(grid2["quantity2", i].Value));
                            // The raw total stays in Tag for the save, and Value gets the
                            // money-formatted text.
                            grid2["totalPrice2", i].Value = Class1.money(grid2["totalPrice2", i].Tag.ToString());
                            break;
                        }
                    }
                }
                // newRow is still true only when no existing row matched. Checking dt again keeps
                // unknown products out of the grid.
                if (newRow && dt.Rows.Count >= 1)
                {
                    // Rows.Add appends a row at the end, so Rows.Count - 1 addresses the new row
                    // in every line below. The quantity starts as the string "1" in both Tag and
                    // Value.
                    grid2.Rows.Add();
                    grid2["pk2", grid2.Rows.Count - 1].Value = productPK;
                    grid2["name2", grid2.Rows.Count - 1].Value = dt.Rows[0]["name"].ToString();
                    grid2["quantity2", grid2.Rows.Count - 1].Value = "1";
                    grid2["quantity2", grid2.Rows.Count - 1].Tag = "1";
                    Class1 theCls = new Class1();
                    bool success = true;
                    // The price comes from Class1.GetProductForooshPrice for this product, fpCode
                    // and connection string. The other arguments are passed exactly as written.
                    double price = theCls.GetProductForooshPrice(productPK, 0, ref success, "1450/01/01",
                        "foroosh", 0, PublicVars.fpCode, PublicVars.publicConString);
                    // A price of 0 only shows a message. The row keeps its pk, name and quantity
                    // but has no unit price, so buttonX72_Click will refuse to save until
                    // uniqPrice2 is filled. A negative price fills no price cells and shows
                    // nothing.
                    if (price == 0)
                    {
                        MessageBox.Show("قیمت این کالا مشخص نشده است", "توجه", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (price > 0)
                    {
                        // Only the Value of uniqPriceWOutTakhfif is set here, holding the price
                        // before any discount.
                        grid2["uniqPriceWOutTakhfif", grid2.Rows.Count - 1].Value = price;
                        grid2["uniqPrice2", grid2.Rows.Count - 1].Tag = price;
                        grid2["uniqPrice2", grid2.Rows.Count - 1].Value = Class1.money(grid2["uniqPrice2", grid2.Rows.Count - 1].Tag.ToString());
                        grid2["totalPrice1_2", grid2.Rows.Count - 1].Tag = price * Convert.ToDouble(grid2["quantity2", grid2.Rows.Count - 1].Value);
                        grid2["totalPrice1_2", grid2.Rows.Count - 1].Value = Class1.money(grid2["totalPrice1_2", grid2.Rows.Count - 1].Tag.ToString());
                        // A new row starts with a zero percent discount. takhfifPrice2 is not set
                        // at this point.
                        grid2["takhfifPercent2", grid2.Rows.Count - 1].Tag = 0;
                        grid2["takhfifPercent2", grid2.Rows.Count - 1].Value = 0;
                        // With no discount yet, totalPrice2 is quantity times the uniqPrice2
                        // Value, so 1 × 12000 gives 12000.
                        grid2["totalPrice2", grid2.Rows.Count - 1].Tag = Convert.ToDouble(grid2["quantity2", grid2.Rows.Count - 1].Value) *
                                                           Convert.ToDouble(grid2["uniqPrice2", grid2.Rows.Count - 1].Value);
                        grid2["totalPrice2", grid2.Rows.Count - 1].Value = Class1.money(grid2["totalPrice2", grid2.Rows.Count - 1].Tag.ToString());
                    }
                }
                // textBox1 is emptied and focused after every call, whether or not a row was
                // added.
                textBox1.Text = string.Empty;
                textBox1.Focus();
            }
            catch (Exception exception)
            {
                // Any exception only shows its message. Cell changes made before it are kept.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Adds the product on grid1's current row. Both the double-click handler and the Enter key
        /// handler route here.
        /// </summary>
        private void Grid1_Select()
        {
            // With no current cell there is no row to read, so nothing is added.
            if (grid1.CurrentCell == null) return;
            PutProduct(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value));
        }

        /// <summary>
        /// Clears the preset buttons through clearBtns, then labels them from the evberaButtons
        /// rows for the group selected in grid3. Each matching button gets the product pk in Tag
        /// and the product name in Text.
        /// </summary>
        private void GetInfoButtons()
        {
            clearBtns();

            // If grid3 has rows but none is selected, the first row's name cell is selected. The
            // lines below then have a current row to read.
            if (grid3.Rows.Count > 0)
                if (grid3.CurrentCell == null)
                {
                    grid3.CurrentCell = grid3["name", 0];
                }

            if (grid3.Rows.Count > 0)
            {
                // A selected group with no pk leaves every button cleared.
                if (grid3["pk", grid3.CurrentCell.RowIndex].Value == null) return;
                DataTable dtt = new DataTable();
                dtt = MainAction.PublicSelect("select * from evberaButtons where fpCode = " + PublicVars.fpCode +
                                              " and productGroup = " + grid3["pk", grid3.CurrentCell.RowIndex].Value);
                // If the group has no button mappings, every button stays cleared.
                if (dtt.Rows.Count < 1) return;
                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    // Each row's buttonname is lowercased and compared with every button name. If
                    // several rows name the same button, the last one read wins, and a name that
                    // matches no button is ignored.
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx1")
                    {
                        buttonX1.Tag = dtt.Rows[i]["productPK"];
                        buttonX1.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx2")
                    {
                        buttonX2.Tag = dtt.Rows[i]["productPK"];
                        buttonX2.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx3")
                    {
                        buttonX3.Tag = dtt.Rows[i]["productPK"];
                        buttonX3.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx4")
                    {
                        buttonX4.Tag = dtt.Rows[i]["productPK"];
                        buttonX4.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx5")
                    {
                        buttonX5.Tag = dtt.Rows[i]["productPK"];
                        buttonX5.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx6")
                    {
                        buttonX6.Tag = dtt.Rows[i]["productPK"];
                        buttonX6.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx7")
                    {
                        buttonX7.Tag = dtt.Rows[i]["productPK"];
                        buttonX7.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx8")
                    {
                        buttonX8.Tag = dtt.Rows[i]["productPK"];
                        buttonX8.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx9")
                    {
                        buttonX9.Tag = dtt.Rows[i]["productPK"];
                        buttonX9.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx10")
                    {
                        buttonX10.Tag = dtt.Rows[i]["productPK"];
                        buttonX10.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx11")
                    {
                        buttonX11.Tag = dtt.Rows[i]["productPK"];
                        buttonX11.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx12")
                    {
                        buttonX12.Tag = dtt.Rows[i]["productPK"];
                        buttonX12.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx13")
                    {
                        buttonX13.Tag = dtt.Rows[i]["productPK"];
                        buttonX13.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx14")
                    {
                        buttonX14.Tag = dtt.Rows[i]["productPK"];
                        buttonX14.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx15")
                    {
                        buttonX15.Tag = dtt.Rows[i]["productPK"];
                        buttonX15.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx16")
                    {
                        buttonX16.Tag = dtt.Rows[i]["productPK"];
                        buttonX16.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx17")
                    {
                        buttonX17.Tag = dtt.Rows[i]["productPK"];
                        buttonX17.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx18")
                    {
                        buttonX18.Tag = dtt.Rows[i]["productPK"];
                        buttonX18.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx19")
                    {
                        buttonX19.Tag = dtt.Rows[i]["productPK"];
                        buttonX19.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx20")
                    {
                        buttonX20.Tag = dtt.Rows[i]["productPK"];
                        buttonX20.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx21")
                    {
                        buttonX21.Tag = dtt.Rows[i]["productPK"];
                        buttonX21.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx22")
                    {
                        buttonX22.Tag = dtt.Rows[i]["productPK"];
                        buttonX22.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx23")
                    {
                        buttonX23.Tag = dtt.Rows[i]["productPK"];
                        buttonX23.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx24")
                    {
                        buttonX24.Tag = dtt.Rows[i]["productPK"];
                        buttonX24.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx25")
                    {
                        buttonX25.Tag = dtt.Rows[i]["productPK"];
                        buttonX25.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx26")
                    {
                        buttonX26.Tag = dtt.Rows[i]["productPK"];
                        buttonX26.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx27")
                    {
                        buttonX27.Tag = dtt.Rows[i]["productPK"];
                        buttonX27.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx28")
                    {
                        buttonX28.Tag = dtt.Rows[i]["productPK"];
                        buttonX28.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx29")
                    {
                        buttonX29.Tag = dtt.Rows[i]["productPK"];
                        buttonX29.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx30")
                    {
                        buttonX30.Tag = dtt.Rows[i]["productPK"];
                        buttonX30.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx31")
                    {
                        buttonX31.Tag = dtt.Rows[i]["productPK"];
                        buttonX31.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx32")
                    {
                        buttonX32.Tag = dtt.Rows[i]["productPK"];
                        buttonX32.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx33")
                    {
                        buttonX33.Tag = dtt.Rows[i]["productPK"];
                        buttonX33.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx34")
                    {
                        buttonX34.Tag = dtt.Rows[i]["productPK"];
                        buttonX34.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx35")
                    {
                        buttonX35.Tag = dtt.Rows[i]["productPK"];
                        buttonX35.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx36")
                    {
                        buttonX36.Tag = dtt.Rows[i]["productPK"];
                        buttonX36.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx37")
                    {
                        buttonX37.Tag = dtt.Rows[i]["productPK"];
                        buttonX37.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx38")
                    {
                        buttonX38.Tag = dtt.Rows[i]["productPK"];
                        buttonX38.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx39")
                    {
                        buttonX39.Tag = dtt.Rows[i]["productPK"];
                        buttonX39.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx40")
                    {
                        buttonX40.Tag = dtt.Rows[i]["productPK"];
                        buttonX40.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx41")
                    {
                        buttonX41.Tag = dtt.Rows[i]["productPK"];
                        buttonX41.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx42")
                    {
                        buttonX42.Tag = dtt.Rows[i]["productPK"];
                        buttonX42.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx43")
                    {
                        buttonX43.Tag = dtt.Rows[i]["productPK"];
                        buttonX43.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx44")
                    {
                        buttonX44.Tag = dtt.Rows[i]["productPK"];
                        buttonX44.Text = dtt.Rows[i]["productName"].ToString();
                    }
                    if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx45")
                    {
                        buttonX45.Tag = dtt.Rows[i]["productPK"];
                        buttonX45.Text = dtt.Rows[i]["productName"].ToString();
                    }
					if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx47")
					{
						buttonX47.Tag = dtt.Rows[i]["productPK"];
						buttonX47.Text = dtt.Rows[i]["productName"].ToString();
					}
					if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx48")
					{
						buttonX48.Tag = dtt.Rows[i]["productPK"];
						buttonX48.Text = dtt.Rows[i]["productName"].ToString();
					}
					if (dtt.Rows[i]["buttonname"].ToString().ToLower() == "buttonx49")
					{
						buttonX49.Tag = dtt.Rows[i]["productPK"];
						buttonX49.Text = dtt.Rows[i]["productName"].ToString();
					}
				}
            }
        }

        /// <summary>
        /// Runs the first-show setup in order. The groups grid loads before GetInfoButtons, because
        /// that method reads grid3's current row. productQuery is set to the full list of type-1
        /// products before Grid1_Refresh is called.
        /// </summary>
        private void EvberaMain_Shown(object sender, EventArgs e)
        {
            try
            {
                Grid3_Refresh();
                GetInfoButtons();
                // This is the same unfiltered query that textBox2_TextChanged uses when the search
                // box is empty.
                productQuery = "select pk,name,serialNo from products where fpCode = " + PublicVars.fpCode +
                               " and type = 1 order by name";
                Grid1_Refresh();
                // Preselecting the first entry keeps SelectedIndex off -1. buttonX72_Click rejects
                // a save when radDropDownList5 is -1, and when radDropDownList1 is -1 with a cash
                // amount above zero.
                if (radDropDownList1.Items.Count > 0) radDropDownList1.SelectedIndex = 0;
                if (radDropDownList5.Items.Count > 0) radDropDownList5.SelectedIndex = 0;
            }
            catch (Exception exception)
            {
                // A failure at any step shows the message, and the later setup steps are skipped.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Rebuilds the product query on every change of the search text and refreshes grid1. The
        /// list is always limited to the current fpCode and type 1, ordered by name.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // An empty box restores the full unfiltered list.
            if (textBox2.Text == string.Empty)
            {
                productQuery = "select pk,name,serialNo from products where fpCode = " + PublicVars.fpCode +
                               " and type = 1 order by name";
            }
            else
            {
                // The text is trimmed, and each single quote is doubled so it stays inside the SQL
                // string literal; for example, a'b becomes a''b. The search matches the text
                // anywhere in name or serialNo.
                string search = textBox2.Text.Trim().Replace("'", "''");
                productQuery = "select pk,name,serialNo from products where (name like ('%" + search +
                               "%') or serialNo like ('%" + search + "%')) and fpCode = " +
                               PublicVars.fpCode + " and type = 1 order by name";
            }
            Grid1_Refresh();
        }

        /// <summary>
        /// The search box is yellow while it has focus and goes back to white when focus leaves.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Enter are ignored here.
            if (e.KeyCode == Keys.Enter) Grid1_Select();
        }

        /// <summary>
        /// Removes grid2's current row, then recomputes the invoice totals with CalcTotalPrice. An
        /// empty grid is skipped.
        /// </summary>
        private void toolStripSplitButton1_Click(object sender, EventArgs e)
        {
            if (grid2.Rows.Count > 0)
            {
                grid2.Rows.RemoveAt(grid2.CurrentCell.RowIndex);
                CalcTotalPrice();
            }
        }

        /// <summary>
        /// Sets focus when the user enters a quantity or unit-price cell, so PutNumber knows which
        /// column to type into. Entering any other column leaves focus unchanged.
        /// </summary>
        private void grid2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "quantity2")
            {
                focus = "grid2quantity";
            }
            if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice2")
            {
                focus = "grid2uniqprice";
            }
        }

        /// <summary>
        /// Appends one digit string to the field that focus names. In grid2 this is the current
        /// row's quantity or unit price; otherwise it is one of the discount, service or haml
        /// boxes.
        /// </summary>
        private void PutNumber(string number)
        {
            try
            {
                if (focus == "grid2quantity")
                {
                    // An empty Tag takes the digit as is. Otherwise the digit is appended to the
                    // Tag's text, and Value shows Class1.money of the result.
                    if (grid2["quantity2", grid2.CurrentCell.RowIndex].Tag == null)
                    {
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Tag = number;
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Value = number;
                    }
                    else
                    {
                        // Because a new row's quantity Tag is "1", pressing 5 makes it "15". A Tag
                        // holding the double 3 becomes "35".
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Tag = grid2["quantity2", grid2.CurrentCell.RowIndex].Tag + number;
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Value = Class1.money(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                if (focus == "grid2uniqprice")
                {
                    if (grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag == null)
                    {
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag = number;
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Value = number;
                    }
                    else
                    {
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag = grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag + number;
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Value = Class1.money(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                // OtherCalculate runs on every call, whatever focus holds. It runs after any grid
                // cell has changed and before the text boxes below are updated.
                OtherCalculate();
                // A read-only box is left alone. An empty box or one holding zero is replaced by
                // the digit, so "0" and 5 give "5". Otherwise the digit is appended, so "12" and 3
                // give "123". SimpleText is read and Text is written.
                if (focus == "takhfif")
                {
                    if (!nTextBox2.ReadOnly)
                    {
                        if (nTextBox2.SimpleText == string.Empty)
                        {
                            nTextBox2.Text = number;
                        }
                        else
                        {
                            if (Convert.ToDouble(nTextBox2.SimpleText) == 0)
                                nTextBox2.Text = number;
                            else
                                nTextBox2.Text = nTextBox2.SimpleText + number;
                        }
                    }
                }
                // The service box nTextBox3 follows the same rules as the discount box.
                if (focus == "service")
                {
                    if (!nTextBox3.ReadOnly)
                    {
                        if (nTextBox3.SimpleText == string.Empty)
                        {
                            nTextBox3.Text = number;
                        }
                        else
                        {
                            if (Convert.ToDouble(nTextBox3.SimpleText) == 0)
                                nTextBox3.Text = number;
                            else
                                nTextBox3.Text = nTextBox3.SimpleText + number;
                        }
                    }
                }
                // The haml box nTextBox4 follows the same rules as well.
                if (focus == "haml")
                {
                    if (!nTextBox4.ReadOnly)
                    {
                        if (nTextBox4.SimpleText == string.Empty)
                        {
                            nTextBox4.Text = number;
                        }
                        else
                        {
                            if (Convert.ToDouble(nTextBox4.SimpleText) == 0)
                                nTextBox4.Text = number;
                            else
                                nTextBox4.Text = nTextBox4.SimpleText + number;
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }
    }
}
