/*
 * Drives keyboard entry and editing in the invoice item grid, grid1. CellBeginEdit records the
 * column being edited in wichCol and the flag d, and MainForm_KeyPress uses both to decide which
 * keys to let through. Numeric cells keep a raw digit string in Tag and show Class1.money of it in
 * Value. The discount type is picked in comboBoxEx1, which CellEnter or F5 opens through
 * combo1ExShow. Other handlers search for products, warehouses and customers, warn about repeated
 * products, and reset the form for a new invoice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using Public;
using System.Management;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Data;
using DevComponents.DotNetBar.SuperGrid;
using WindowsFormsControlLibrary1;
using Public.DBManagement;

namespace Selletra
{
    public partial class MainFormFactorServer : Form
    {

        #region فروشگاهی

        /// <summary>
        /// Filters typed characters using wichCol and d from grid1_CellBeginEdit; setting e.Handled
        /// to true drops the key. Char 8 is backspace, so it always gets through. Quantity columns
        /// also accept '.', and price and total columns accept digits only. When wichCol is
        /// "nothing" (set by grid1_Leave) or names a non-numeric column, no key is blocked.
        /// </summary>
        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (wichCol == "nothing")
            {
                if (d)
                    e.Handled = false;
            }

            if (wichCol == "bigunitquantity")
            {
                if (d)
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        e.Handled = true;
            }

            if (wichCol == "littleunitquantity")
            {
                if (d)
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        e.Handled = true;
            }

            if (wichCol == "uniqprice")
            {
                if (d)
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                        e.Handled = true;
            }

            if (wichCol == "totalprice1")
            {
                if (d)
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                        e.Handled = true;
            }

            if (wichCol == "totalprice2")
            {
                if (d)
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                        e.Handled = true;
            }

            if (wichCol == "totalprice3")
            {
                if (d)
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                        e.Handled = true;
            }

            // The discount cell's rules depend on the row's takhfiftype: type "1" takes whole
            // digits, and type "2" (below) also takes '.'. Calling ToString on the cell value
            // means the row must already have a takhfiftype.
            if (wichCol == "takhfifprice" && grid1["takhfiftype", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
            {
                if (d)
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                        e.Handled = true;
            }
            if (wichCol == "takhfifprice" && grid1["takhfiftype", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
            {
                if (d)
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        e.Handled = true;
            }

        }

        /// <summary>
        /// Sets the state MainForm_KeyPress reads: d marks a numeric column, and wichCol names the
        /// column. Nothing changes while dontDoActions is true.
        /// </summary>
        private void grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dontDoActions == false)
            {
                try
                {
                    if (grid1.Columns["littleunitquantity"].Index == e.ColumnIndex || grid1.Columns["bigunitquantity"].Index == e.ColumnIndex
                        || grid1.Columns["uniqPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice1"].Index == e.ColumnIndex ||
                        grid1.Columns["takhfifPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice2"].Index == e.ColumnIndex
                        || grid1.Columns["totalPrice3"].Index == e.ColumnIndex)
                        d = true;
                    else
                        d = false;



                    // wichCol comes from fixed column positions 0 to 13, not from column names.
                    // Moving or inserting a column shifts every later name. For example, position
                    // 8 must stay the discount column, or its key filter will apply to the wrong
                    // cell.
                    if (grid1.CurrentCell.ColumnIndex == 0)
                        wichCol = "product";

                    if (grid1.CurrentCell.ColumnIndex == 1)
                        wichCol = "serial";

                    if (grid1.CurrentCell.ColumnIndex == 2)
                        wichCol = "depo";

                    if (grid1.CurrentCell.ColumnIndex == 3)
                        wichCol = "unit";

                    if (grid1.CurrentCell.ColumnIndex == 4)
                        wichCol = "bigunitquantity";

                    if (grid1.CurrentCell.ColumnIndex == 5)
                        wichCol = "littleunitquantity";

                    if (grid1.CurrentCell.ColumnIndex == 6)
                        wichCol = "uniqprice";

                    if (grid1.CurrentCell.ColumnIndex == 7)
                        wichCol = "totalprice1";

                    if (grid1.CurrentCell.ColumnIndex == 8)
                        wichCol = "takhfifprice";

                    if (grid1.CurrentCell.ColumnIndex == 9)
                        wichCol = "totalprice2";

                    if (grid1.CurrentCell.ColumnIndex == 10)
                        wichCol = "af";

                    if (grid1.CurrentCell.ColumnIndex == 11)
                        wichCol = "afprice";

                    if (grid1.CurrentCell.ColumnIndex == 12)
                        wichCol = "totalprice3";

                    if (grid1.CurrentCell.ColumnIndex == 13)
                        wichCol = "description";
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// When the user leaves an empty quantity cell, both Tag and Value get "0". This means an
        /// empty quantity, including one cleared with Delete in grid1_KeyDown, is stored as zero
        /// rather than null.
        /// </summary>
        private void grid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dontDoActions == false)
            {
                try
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
                        if (grid1["bigunitquantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["bigunitquantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["bigunitquantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }

                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                        if (grid1["littleunitquantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["littleunitquantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["littleunitquantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Marks grid1 as focused; combo1ExShow clears the flag and comboBoxEx1_KeyDown sets it
        /// again.
        /// </summary>
        private void grid1_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }

        /// <summary>
        /// Shows the discount-type combo with item 0 selected and moves focus to it. Focus stays
        /// there until comboBoxEx1_KeyDown or the double-click handler hides the combo and returns
        /// to grid1.
        /// </summary>
        private void combo1ExShow()
        {
            focusToGrid = false;
            comboBoxEx1.Visible = true;
            comboBoxEx1.SelectedIndex = 0;

            comboBoxEx1.Focus();
            comboBoxEx1.Select();
        }

        /// <summary>
        /// Runs per-column actions when a cell gains focus. Any exception, such as a null cell
        /// value, is swallowed by the empty catch.
        /// </summary>
        private void grid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dontDoActions == false)
            {
                try
                {
                    // A takhfiftype below zero means no discount type has been chosen yet, so the
                    // picker opens on its own.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        if (Convert.ToInt16(grid1["takhfiftype", grid1.CurrentCell.RowIndex].Value) < 0)
                            combo1ExShow();
                    }
                    // A zero final total is filled in from totalPrice1. The raw Tag is copied, and
                    // its formatted form goes into Value.
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                        if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                        {
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }

                    // Duplicate-product warning. It runs only when the row has a product (kalapk
                    // not null or "0") and the kalaTekrari setting for the current fpCode is "1".
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "depo")
                        if (grid1["kalapk", grid1.CurrentCell.RowIndex].Value != null)
                            if (grid1["kalapk", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                                DataTable dt = new DataTable();
                                dt = MainAction.PublicSelect("select kalatekrari from SettingSelleTra where fpCode = " + PublicVars.fpCode.ToString());
                                if (dt.Rows[0]["kalaTekrari"].ToString() == "1")
                                {
                                    for (int f = 0; f < grid1.Rows.Count - 1; f++)
                                    {
                                        if (grid1["kalapk", f].Value.ToString() == grid1["kalapk", grid1.CurrentCell.RowIndex].Value.ToString())
                                        {
                                            if (f != grid1.CurrentCell.RowIndex)
                                            {
                                                MessageBox.Show("این کالا در خط " + (f + 1).ToString() + " تکرار شده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            }
                                        }

                                    }
                                }
                            }

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Closes the discount-type picker. Escape keeps the highlighted type: index -1 or 0 both
        /// give type "0". Every branch resets the discount amount to "0".
        /// </summary>
        private void comboBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (comboBoxEx1.SelectedIndex == -1)
                {
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "0";
                }
                if (comboBoxEx1.SelectedIndex == 0)
                {
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "0";
                }
                if (comboBoxEx1.SelectedIndex == 1)
                {
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "1";
                }
                if (comboBoxEx1.SelectedIndex == 2)
                {
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "2";
                }
                comboBoxEx1.Visible = false;
                grid1.Select();
            }

            // On Return, the selected index goes into takhfifType as an int, not the string the
            // Escape branch writes. The discount amount is then reset before any new value is
            // asked for.
            if (e.KeyCode == Keys.Return)
            {

                grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = comboBoxEx1.SelectedIndex;
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";

                // goAgain1 flips on each Return. The amount or percent prompt only appears on the
                // Returns where goAgain1 starts out true, and for index 0 no prompt appears at
                // all. After a prompt, the value the dialog returned is kept in takhfifValue.
                if (goAgain1)
                {
                    if (comboBoxEx1.SelectedIndex == 1)
                    {
                        Public.GetDoubleValue f = new Public.GetDoubleValue("لطفا مبلغ تخفیف را وارد نمائید", "MainForm");
                        f.ShowDialog();
                        // GetDoubleValue hands "MainForm" values to MainFormFactor; this screen takes it over.
                        takhfifValue = MainFormFactor.takhfifValue;
                        MainFormFactor.takhfifValue = string.Empty;
                    }
                    if (comboBoxEx1.SelectedIndex == 2)
                    {
                        Public.GetDoubleValue f = new Public.GetDoubleValue("لطفا درصد تخفیف را وارد نمائید", "MainForm");
                        f.ShowDialog();
                        // GetDoubleValue hands "MainForm" values to MainFormFactor; this screen takes it over.
                        takhfifValue = MainFormFactor.takhfifValue;
                        MainFormFactor.takhfifValue = string.Empty;
                    }
                    goAgain1 = false;
                }
                else
                {
                    goAgain1 = true;
                }

                comboBoxEx1.Visible = false;
                focusToGrid = true;
                grid1.Focus();
            }

        }

        /// <summary>
        /// A double-click sets the type from the selected index but leaves takhfifPrice and its Tag
        /// as they were, unlike the key handler.
        /// </summary>
        private void comboBoxEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = comboBoxEx1.SelectedIndex;
            comboBoxEx1.Visible = false;
            grid1.Select();
        }

        /// <summary>
        /// Leaving the grid sets wichCol to "nothing", so MainForm_KeyPress stops filtering keys
        /// typed elsewhere on the form.
        /// </summary>
        private void grid1_Leave(object sender, EventArgs e)
        {
            wichCol = "nothing";
            focusToGrid = false;
        }

        /// <summary>
        /// Reloads comboBox1 from the query. The result must include the columns code, HAFamily,
        /// HAName, HoName and PK. Item i matches combo1PK[i], so both are filled in the same loop.
        /// When no rows come back, the item list is emptied but combo1PK is not touched.
        /// </summary>
        private void combo1_Refresh(string query)
        {
            DataTable dt_ = new DataTable();
            dt_ = MainAction.PublicSelect(query);
            comboBox1.Items.Clear();
            if (dt_.Rows.Count > 0)
            {
                combo1PK = new long[dt_.Rows.Count];
                for (int i = 0; i < dt_.Rows.Count; i++)
                {
                    comboBox1.Items.Add(dt_.Rows[i]["code"].ToString() + " - " + dt_.Rows[i]["HAFamily"].ToString() + " " + dt_.Rows[i]["HAName"].ToString() + " " + dt_.Rows[i]["HoName"].ToString());
                    combo1PK[i] = Convert.ToInt64(dt_.Rows[i]["PK"]);
                }
            }
        }

        /// <summary>
        /// Delete clears Tag and Value of the unit price or a quantity. Backspace shortens the raw
        /// Tag and reformats it. F5 opens the search dialog for the current column.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                {
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = null;
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                {
                    grid1["bigunitquantity", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["bigunitquantity", grid1.CurrentCell.RowIndex].Value = null;
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                {
                    grid1["littleunitquantity", grid1.CurrentCell.RowIndex].Tag = null;
                    grid1["littleunitquantity", grid1.CurrentCell.RowIndex].Value = null;
                }
            }

            if (e.KeyCode == Keys.Back)
                try
                {
                    // Cuts the last character from the raw Tag and formats the rest again: Tag
                    // "12500" becomes "1250", and Value becomes Class1.money("1250"). If Tag is
                    // empty or null, Substring or ToString throws and the catch ignores it.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Substring(0, grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString().Length - 1);
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
                catch { }

            // On the discount column, F5 calls combo1ExShow once, after setting wichFocus.
            if (e.KeyCode == Keys.F5)
            {
                // Opens product search with the type list {1}. GetUnit runs after the modal dialog
                // closes, when the chosen product is presumably in the row.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                    wichFocus = "product";
                    List<int> typeex = new List<int>();
                    typeex.Add(1);

                    ProductSearch1 f = new ProductSearch1("MainForm", typeex);
                    f.ShowDialog();
                    GetUnit();
                }
                // Passes the row's product key to warehouse search, or 0 when no product is chosen
                // yet.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                {
                    long kalaPK;

                    if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value == null)
                        kalaPK = 0;
                    else
                        kalaPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);

                    wichFocus = "depo";
                    DepoSearch1 f = new DepoSearch1("MainForm",kalaPK);
                    f.ShowDialog();
                }

                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                {
                    wichFocus = "takhfifprice";
                    combo1ExShow();
                }
            }

        }


        /// <summary>
        /// Runs only while no item is selected, so picking an item does not start a new search.
        /// Doubling single quotes keeps the typed text inside the SQL string literals. Results are
        /// limited to customers of the current fpCode, sorted by family name, name, then the last
        /// name column.
        /// </summary>
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == -1)
            {
                string search = comboBox1.Text.Replace("'", "''");
                combo1_Refresh("select pk,code,HAName,haFamily,HOName from contacts where (HAName like '%" + search + "%' or HAFamily like '%" + search + "%' or HOName like '%" + search + "%') and type = 'customer' and fpCode = " + PublicVars.fpCode.ToString() + " order by  HAFamily,HAName,HOName ");
                // Reloading the items can move the caret, so this puts it back at the end of the
                // text and typing can go on.
                comboBox1.Select(comboBox1.Text.Length, 0);
            }
        }

        /// <summary>
        /// Enter (char 13) in the date box moves focus on to nTextBox3.
        /// </summary>
        private void calendar2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                nTextBox3.Focus();
        }

        /// <summary>
        /// Starts a new invoice. Before discarding an unsaved one that already has a product in the
        /// first row, it asks for confirmation, with No as the default button.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (status == "new" && grid1["kalapk", 0].Value != null)
            {
                if (MessageBox.Show("این فاکتور هنوز ثبت نشده است ، آیا می خواهید فاکتور جدید ثبت کنید ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                { }
                else return;
            }
            // Re-enables the panels, toolbar and grid, and clears the customer and header state.
            // headerPK 0 and status "new" mark the invoice as not saved.
            toolStripStatusLabel1.Text = string.Empty;
            groupPanel1.Enabled = true;
            toolStripButton2.Enabled = true;
            toolStripButton3.Enabled = true;
            groupPanel2.Enabled = true;
            toolStrip2.Enabled = true;
            grid1.Enabled = true;
            ashkhasName = string.Empty;

            label7.Tag = "0";
            label12.Tag = "0";
            label24.Tag = "0";
            textBox1.Text = string.Empty;
            status = "new";

            comboBox1.SelectedIndex = -1;
            comboBox1.Text = string.Empty;
            
            calendar2.SetDate(Class1.GetCurrentDate());
            headerPK = 0;
            // The grid is cleared and given one empty row, so that checks on row 0, like the one
            // at the top of this method, have a row to read.
            grid1.Rows.Clear();
            rowDeleted = false;
            grid1.Rows.Add();
            nTextBox2.Text = "0";
            nTextBox3.Text = string.Empty;
            nTextBox4.Text = "0.0";
            comboBox5.SelectedIndex = 0;
            hazinehDescription = "";
            label6.Text = "0";
            label8.Text = "0";
            label9.Text = "0";
            label11.Text = "0";
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
            DataTable dt1 = new DataTable();
            
            // comboBox4 is left at index 0 unless the afcalc setting for the current fpCode is
            // "3", in which case index 1 is chosen. A missing settings row also keeps index 0.
            dt1 = MainAction.PublicSelect("select afcalc from settingSelleTra where fpCode = " + PublicVars.fpCode.ToString());
            if (dt1.Rows.Count < 1)
            {
            }
            else
            {
                if (dt1.Rows[0]["afcalc"].ToString() == "3")
                {
                    comboBox4.SelectedIndex = 1;
                }
            }
        }
        #endregion
    }
}
