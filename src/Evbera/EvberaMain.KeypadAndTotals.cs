/*
 * Runs the sales screen's on-screen keypad, its step and backspace keys, and the invoice totals.
 * Each editable grid2 cell keeps two forms of its number: the raw numeric text or number in Tag,
 * and the display text produced from it by Public.Class1.money in Value. The string field focus
 * names the current target (a grid2 column or one of the nTextBox2–4 boxes), and every key handler
 * branches on it. After a grid edit, OtherCalculate rebuilds the current row's derived columns.
 * CalcTotalPrice then sums the rows and recomputes the invoice totals, either when a handler calls
 * it or when the grid's or text boxes' change events fire. The product buttons pass the id stored
 * in their Tag to PutProduct.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace Evbera
{
    public partial class EvberaMain : Form
    {
        /// <summary>
        /// Sums the totalPrice2 Tag of every row into nTextBox1, then builds nTextBox5 and the
        /// grand total in nTextBox6 from it and from the discount, service and haml boxes, and
        /// copies that total into bankPriceTXT.
        /// </summary>
        private void CalcTotalPrice()
        {
            try
            {
                // Zeroed first, so if a later step throws, the subtotal box shows 0 rather than a
                // stale sum.
                nTextBox1.Text = "0";
                double total = 0;
                for (var i = 0; i < grid2.Rows.Count; i++)
                {
                    if (grid2["totalPrice2", i].Value != null)
                    {
                        if (grid2["totalPrice2", i].Value.ToString() != string.Empty)
                        {
                            total += Convert.ToDouble(grid2["totalPrice2", i].Tag);
                        }
                    }
                }
                nTextBox1.Text = total.ToString();
                // A zero percent clears nTextBox5; a negative afPercent matches neither branch and
                // leaves nTextBox5 as it was.
                if (afPercent == 0)
                {
                    nTextBox5.Text = "0";
                }
                else if (afPercent > 0)
                {
                    // The percentage is applied to the subtotal after the nTextBox2 deduction,
                    // e.g. (2700 − 200) × 9 / 100 = 225.
                    nTextBox5.Text = Convert.ToString((Convert.ToDouble(nTextBox1.SimpleText) - Convert.ToDouble(nTextBox2.SimpleText)) * afPercent / 100);
                }
                // Grand total = subtotal − nTextBox2 + nTextBox3 + nTextBox4 + nTextBox5; with
                // 2700, 200, 100, 50 and 225 this gives 2875. It is read back from the boxes, so
                // it depends on the lines above having already written nTextBox1 and nTextBox5.
                nTextBox6.Text = (Convert.ToDouble(nTextBox1.SimpleText) - Convert.ToDouble(nTextBox2.SimpleText) + Convert.ToDouble(nTextBox3.SimpleText) + Convert.ToDouble(nTextBox4.SimpleText) + Convert.ToDouble(nTextBox5.SimpleText)).ToString();
                bankPriceTXT.Text = nTextBox6.SimpleText;
            }
            catch (Exception ex)
            {
                // Any parse failure, for example a non-numeric box, is shown to the user and
                // leaves the boxes written so far as they are.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Total received = the cash box naqdPriceTXT plus the "price" column summed over every row
        /// of the bankPrices table.
        /// </summary>
        private void CalcTotalDaryaftiPrice()
        {
            double total = 0;
            for (int i = 0; i < bankPrices.Rows.Count; i++)
            {
                total += Convert.ToDouble(bankPrices.Rows[i]["price"]);
            }
            totalPriceDaryaft.Text = (Convert.ToDouble(naqdPriceTXT.SimpleText) + total).ToString();
        }

        /// <summary>
        /// Each digit key passes only its digit, as a string, to PutNumber; the keypad handlers
        /// hold no other logic.
        /// </summary>
        private void buttonX59_Click(object sender, EventArgs e)
        {
            PutNumber("7");
        }

        private void buttonX60_Click(object sender, EventArgs e)
        {
            PutNumber("8");
        }

        private void buttonX61_Click(object sender, EventArgs e)
        {
            PutNumber("9");
        }

        private void buttonX56_Click(object sender, EventArgs e)
        {
            PutNumber("4");
        }

        private void buttonX57_Click(object sender, EventArgs e)
        {
            PutNumber("5");
        }

        private void buttonX58_Click(object sender, EventArgs e)
        {
            PutNumber("6");
        }

        private void buttonX55_Click(object sender, EventArgs e)
        {
            PutNumber("3");
        }

        private void buttonX54_Click(object sender, EventArgs e)
        {
            PutNumber("2");
        }

        private void buttonX53_Click(object sender, EventArgs e)
        {
            PutNumber("1");
        }

        private void buttonX63_Click(object sender, EventArgs e)
        {
            PutNumber("0");
        }

        /// <summary>
        /// The decimal-point key only acts on the two grid2 targets and only adds a point when the
        /// current row's raw Tag has none yet, so a value holds at most one '.'.
        /// </summary>
        private void buttonX64_Click(object sender, EventArgs e)
        {
            if (focus == "grid2quantity")
            {
                if (grid2["quantity2", grid2.CurrentCell.RowIndex].Tag.ToString().Contains("."))
                {
                }
                else
                {
                    PutNumber(".");
                }
            }
            if (focus == "grid2uniqprice")
            {
                if (grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag.ToString().Contains("."))
                {
                }
                else
                {
                    PutNumber(".");
                }
            }
        }

        /// <summary>
        /// Backspace key: trims the last character of the raw Tag for a grid target and reformats
        /// Value, or trims the last character of nTextBox2/3/4 when that box is focused and
        /// editable.
        /// </summary>
        private void buttonX66_Click(object sender, EventArgs e)
        {
            try
            {
                if (focus == "grid2quantity")
                {
                    // On an empty Tag, Substring(0, -1) throws before anything is assigned, and
                    // the empty catch at the end leaves the cell unchanged.
                    grid2["quantity2", grid2.CurrentCell.RowIndex].Tag =
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Tag.ToString().Substring(0,
                            grid2["quantity2", grid2.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                    grid2["quantity2", grid2.CurrentCell.RowIndex].Value =
                        Public.Class1.money(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag.ToString());
                }
                if (focus == "grid2uniqprice")
                {
                    grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag =
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag.ToString().Substring(0,
                            grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                    grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Value =
                        Public.Class1.money(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag.ToString());
                }
                // Runs for every focus value, so the current row's derived columns are recomputed
                // even when a text box is the target.
                OtherCalculate();
                if (focus == "takhfif")
                {
                    if (!nTextBox2.ReadOnly)
                    {
                        if (nTextBox2.SimpleText != string.Empty)
                        {
                            // The empty-text check keeps Substring from getting a length of −1;
                            // the box text changing fires its TextChanged handler, which for
                            // nTextBox3 and nTextBox4 recalculates the totals.
                            nTextBox2.Text = nTextBox2.SimpleText.Substring(0,
                        (Convert.ToInt16(nTextBox2.SimpleText.Length) - 1));
                        }
                    }
                }

                if (focus == "service")
                {
                    if (!nTextBox3.ReadOnly)
                    {
                        if (nTextBox3.SimpleText != string.Empty)
                        {
                            nTextBox3.Text = nTextBox3.SimpleText.Substring(0,
                        (Convert.ToInt16(nTextBox3.SimpleText.Length) - 1));
                        }
                    }
                }
                if (focus == "haml")
                {
                    if (!nTextBox4.ReadOnly)
                    {
                        if (nTextBox4.SimpleText != string.Empty)
                        {
                            nTextBox4.Text = nTextBox4.SimpleText.Substring(0,
                        (Convert.ToInt16(nTextBox4.SimpleText.Length) - 1));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After the quantity2 cell is edited by typing, the comma-grouped text in Value is
        /// stripped of commas into Tag and shown again through money, e.g. "1,250" becomes Tag
        /// "1250". The current row is recomputed whichever column was validated.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "quantity2")
                {
                    if (grid2["quantity2", grid2.CurrentCell.RowIndex].Value != null)
                    {
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Tag =
                            grid2["quantity2", grid2.CurrentCell.RowIndex].Value.ToString().Replace(",", "");
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Value =
                            Public.Class1.money(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                OtherCalculate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grid2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grid2_Leave(object sender, EventArgs e)
        {
            // focusToGrid is set on entering grid2 and cleared here, so it tells whether grid2
            // currently has input focus.
            focusToGrid = false;
        }

        /// <summary>
        /// While a grid2 quantity or unit-price cell is the target, every key except digits,
        /// backspace (char 8) and '.' is swallowed by setting Handled. Char.IsNumber also accepts
        /// non-ASCII digits such as Arabic-Indic ones.
        /// </summary>
        private void EvberaMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (focus == "nothing")
                {
                    e.Handled = false;
                }
                if (focus == "grid2quantity")
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
                if (focus.ToLower() == "grid2uniqprice")
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Plus key: adds 1 to the focused, editable text box, or to the raw Tag of the current
        /// grid2 quantity or unit-price cell, then reformats that cell.
        /// </summary>
        private void buttonX65_Click(object sender, EventArgs e)
        {
            if (focus == "takhfif")
            {
                if (!nTextBox2.ReadOnly)
                {
                    if (nTextBox2.SimpleText != string.Empty)
                    {
                        // An empty box is left alone, so the step never starts from a blank value.
                        nTextBox2.Text = (Convert.ToDouble(nTextBox2.SimpleText) + 1).ToString();
                    }
                }
            }
            if (focus == "service")
            {
                if (!nTextBox3.ReadOnly)
                {
                    if (nTextBox3.SimpleText != string.Empty)
                    {
                        nTextBox3.Text = (Convert.ToDouble(nTextBox3.SimpleText) + 1).ToString();
                    }
                }
            }
            if (focus == "haml")
            {
                if (!nTextBox4.ReadOnly)
                {
                    if (nTextBox4.SimpleText != string.Empty)
                    {
                        nTextBox4.Text = (Convert.ToDouble(nTextBox4.SimpleText) + 1).ToString();
                    }
                }
            }
            try
            {
                if (focus == "grid2quantity")
                {
                    grid2["quantity2", grid2.CurrentCell.RowIndex].Tag =
                        Convert.ToDouble(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag) + 1;
                    grid2["quantity2", grid2.CurrentCell.RowIndex].Value =
                        Public.Class1.money(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag.ToString());
                }
                if (focus == "grid2uniqprice")
                {
                    grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag =
                        Convert.ToDouble(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag) + 1;
                    grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Value =
                        Public.Class1.money(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag.ToString());
                }
                OtherCalculate();
            }
            catch
            {
                // If the grid step fails, for example on a Tag that will not parse, the targeted
                // cell is reset to 0 in both Tag and Value. A second failure here is ignored.
                try
                {
                    if (focus == "grid2quantity")
                    {
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Tag = 0;
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Value = "0";
                    }
                    if (focus == "grid2uniqprice")
                    {
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag = 0;
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Minus key, the counterpart of buttonX65: text boxes are only decreased while their value
        /// is above 0.
        /// </summary>
        private void buttonX62_Click(object sender, EventArgs e)
        {
            if (focus == "takhfif")
            {
                if (!nTextBox2.ReadOnly)
                {
                    if (nTextBox2.SimpleText != string.Empty)
                    {
                        if (Convert.ToDouble(nTextBox2.SimpleText) > 0)
                        {
                            nTextBox2.Text = (Convert.ToDouble(nTextBox2.SimpleText) - 1).ToString();
                        }
                    }
                }
            }
            if (focus == "service")
            {
                if (!nTextBox3.ReadOnly)
                {
                    if (nTextBox3.SimpleText != string.Empty)
                    {
                        if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                        {
                            nTextBox3.Text = (Convert.ToDouble(nTextBox3.SimpleText) - 1).ToString();
                        }
                    }
                }
            }
            if (focus == "haml")
            {
                if (!nTextBox4.ReadOnly)
                {
                    if (nTextBox4.SimpleText != string.Empty)
                    {
                        if (Convert.ToDouble(nTextBox4.SimpleText) > 0)
                        {
                            nTextBox4.Text = (Convert.ToDouble(nTextBox4.SimpleText) - 1).ToString();
                        }
                    }
                }
            }
            try
            {
                if (focus == "grid2quantity")
                {
                    // Grid values below 1 snap to 0 instead of going negative, e.g. 0.5 becomes 0
                    // while 3 becomes 2.
                    if (Convert.ToDouble(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag) < 1)
                    {
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Tag = 0;
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Value = "0";
                    }
                    else
                    {
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Tag =
                            Convert.ToDouble(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag) - 1;
                        grid2["quantity2", grid2.CurrentCell.RowIndex].Value =
                            Public.Class1.money(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                if (focus == "grid2uniqprice")
                {
                    if (Convert.ToDouble(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag) < 1)
                    {
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag = 0;
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                    }
                    else
                    {
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag =
                            Convert.ToDouble(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag) - 1;
                        grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Value =
                            Public.Class1.money(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                OtherCalculate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the current row of grid2 from the raw Tags of quantity2, uniqPrice2,
        /// takhfifPercent2 and takhfifPrice2, storing each result in Tag and its money-formatted
        /// text in Value. grid2 must have a current cell.
        /// </summary>
        private void OtherCalculate()
        {
            // The unit price before any deduction is copied unchanged from uniqPrice2.
            grid2["uniqPriceWOutTakhfif", grid2.CurrentCell.RowIndex].Tag =
                grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag;
            grid2["uniqPriceWOutTakhfif", grid2.CurrentCell.RowIndex].Value =
                Public.Class1.money(grid2["uniqPriceWOutTakhfif", grid2.CurrentCell.RowIndex].Tag.ToString());
            // Gross line amount = quantity × unit price, before any per-unit deduction.
            grid2["totalPrice1_2", grid2.CurrentCell.RowIndex].Tag =
                (Convert.ToDouble(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag) *
                 Convert.ToDouble(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag));
            grid2["totalPrice1_2", grid2.CurrentCell.RowIndex].Value =
                Public.Class1.money(grid2["totalPrice1_2", grid2.CurrentCell.RowIndex].Tag.ToString());
            double takhfifPrice = 0;
            // A positive percentage wins over a fixed takhfifPrice2 amount. With neither positive,
            // the per-unit deduction is 0. Example: unit price 1000 at 10% gives 100 per unit.
            if (Convert.ToDouble(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag) > 0)
            {
                takhfifPrice =
                    Convert.ToDouble(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag) *
                    Convert.ToDouble(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag) / 100;
            }
            else if (Convert.ToDouble(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag) > 0)
            {
                takhfifPrice = Convert.ToDouble(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag);
            }
            // Net line amount = quantity × (unit price − per-unit deduction). With quantity 3,
            // price 1000 and 100 off, this is 3000 − 300 = 2700. CalcTotalPrice sums this Tag.
            grid2["totalPrice2", grid2.CurrentCell.RowIndex].Tag =
                (Convert.ToDouble(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag) *
                 Convert.ToDouble(grid2["uniqPrice2", grid2.CurrentCell.RowIndex].Tag)) -
                (takhfifPrice * Convert.ToDouble(grid2["quantity2", grid2.CurrentCell.RowIndex].Tag));
            grid2["totalPrice2", grid2.CurrentCell.RowIndex].Value =
                Public.Class1.money(grid2["totalPrice2", grid2.CurrentCell.RowIndex].Tag.ToString());
            // totalPrice3_2 mirrors the net amount in totalPrice2.
            grid2["totalPrice3_2", grid2.CurrentCell.RowIndex].Tag =
                grid2["totalPrice2", grid2.CurrentCell.RowIndex].Tag;
            grid2["totalPrice3_2", grid2.CurrentCell.RowIndex].Value =
                Public.Class1.money(grid2["totalPrice3_2", grid2.CurrentCell.RowIndex].Tag.ToString());
        }

        private void grid2_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }

        /// <summary>
        /// Every value change in grid2 triggers a full recalculation of the totals. This includes
        /// the programmatic Value writes done by OtherCalculate and the key handlers.
        /// </summary>
        private void grid2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CalcTotalPrice();
        }

        /// <summary>
        /// Opens the StaticServicePrice dialog modally only if HasAccess grants the
        /// "evberaStaticServicePrice" key; otherwise it shows an access-denied notice.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("evberaStaticServicePrice"))
            {
                StaticServicePrice tmp = new StaticServicePrice();
                tmp.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Resets the rows and the subtotal, nTextBox2, nTextBox5 and total boxes. nTextBox3 and
        /// nTextBox4 are not touched here.
        /// </summary>
        private void clearData()
        {
            grid2.Rows.Clear();
            nTextBox1.Text = "0";
            nTextBox2.Text = "0";
            nTextBox5.Text = "0";
            nTextBox6.Text = "0";
        }
        /// <summary>
        /// Starts a new invoice: sets status to "new", clears the form, then loads the default
        /// customer and the fixed service and haml prices from settingEvberaMale for the current
        /// fpCode.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            status = "new";
            clearData();
            DataTable defualtCustomerDT = new DataTable();
            defualtCustomerDT =
                Public.DBManagement.MainAction.PublicSelect(
                    "select defualtCustomer,staticServicePrice,staticHamlPrice from settingEvberaMale where fpCode = " +
                    Public.PublicVars.fpCode);
            if (defualtCustomerDT.Rows.Count < 1)
            {
                MessageBox.Show("لطفا مشتری پیش فرض را مشخص نمائید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // With no settings row, the user is prompted and toolStripButton5's click handler
                // is run. The rest of the new-invoice setup below still runs afterwards.
                toolStripButton5.PerformClick();
            }
            else
            {
                // A null or empty setting leaves the box with whatever it held before, because
                // clearData does not reset nTextBox3 or nTextBox4. Setting the text fires
                // TextChanged and so recalculates the totals.
                if (defualtCustomerDT.Rows[0]["staticServicePrice"] != DBNull.Value)
                {
                    if (defualtCustomerDT.Rows[0]["staticServicePrice"].ToString() != string.Empty)
                    {
                        nTextBox3.Text = defualtCustomerDT.Rows[0]["staticServicePrice"].ToString();
                    }
                }
                if (defualtCustomerDT.Rows[0]["staticHamlPrice"] != DBNull.Value)
                {
                    if (defualtCustomerDT.Rows[0]["staticHamlPrice"].ToString() != string.Empty)
                    {
                        nTextBox4.Text = defualtCustomerDT.Rows[0]["staticHamlPrice"].ToString();
                    }
                }
                // comboBox1 is matched by position in combo1PK, comparing as strings; the first
                // match is selected, and with no match the current selection stays.
                for (int i = 0; i < combo1PK.Length; i++)
                {
                    if (defualtCustomerDT.Rows[0]["defualtCustomer"].ToString() == combo1PK[i].ToString())
                    {
                        comboBox1.SelectedIndex = i;
                        break;
                    }
                }
            }
            // The date, service price lookup and focus on textBox1 are set whether or not a
            // settings row was found.
            calendar2.SetDate(Public.Class1.GetCurrentDate());
            GetServicePrice();
            textBox1.Focus();
            textBox1.Select();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("evberaStaticHamlPrice"))
            {
                StaticHamlPrice tmp = new StaticHamlPrice();
                tmp.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        private void nTextBox4_TextChanged(object sender, EventArgs e)
        {
            CalcTotalPrice();
        }

        /// <summary>
        /// GetInfoButtons runs only after the modal DefineButtons dialog has closed, and only when
        /// access was granted.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("evberaDefineButtons"))
            {
                DefineButtons tmp = new DefineButtons();
                tmp.ShowDialog();
                GetInfoButtons();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Each product button adds the product whose id is stored in its Tag. A null or empty Tag
        /// makes the button do nothing, and the Tag must parse as a 64-bit integer.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (buttonX1.Tag != null)
            {
                if (buttonX1.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX1.Tag));
                }
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (buttonX2.Tag != null)
            {
                if (buttonX2.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX2.Tag));
                }
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (buttonX3.Tag != null)
            {
                if (buttonX3.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX3.Tag));
                }
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (buttonX4.Tag != null)
            {
                if (buttonX4.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX4.Tag));
                }
            }
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            if (buttonX5.Tag != null)
            {
                if (buttonX5.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX5.Tag));
                }
            }
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            if (buttonX6.Tag != null)
            {
                if (buttonX6.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX6.Tag));
                }
            }
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            if (buttonX7.Tag != null)
            {
                if (buttonX7.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX7.Tag));
                }
            }
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            if (buttonX8.Tag != null)
            {
                if (buttonX8.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX8.Tag));
                }
            }
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
            if (buttonX9.Tag != null)
            {
                if (buttonX9.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX9.Tag));
                }
            }
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
            if (buttonX10.Tag != null)
            {
                if (buttonX10.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX10.Tag));
                }
            }
        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            if (buttonX11.Tag != null)
            {
                if (buttonX11.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX11.Tag));
                }
            }
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            if (buttonX12.Tag != null)
            {
                if (buttonX12.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX12.Tag));
                }
            }
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            if (buttonX14.Tag != null)
            {
                if (buttonX14.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX14.Tag));
                }
            }
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            if (buttonX13.Tag != null)
            {
                if (buttonX13.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX13.Tag));
                }
            }
        }

        /// <summary>
        /// Same pattern as the other product buttons: only its own Tag is read, so buttons can be
        /// reassigned independently.
        /// </summary>
        private void buttonX15_Click(object sender, EventArgs e)
        {
            if (buttonX15.Tag != null)
            {
                if (buttonX15.Tag.ToString() != string.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX15.Tag));
                }
            }
        }
    }
}
