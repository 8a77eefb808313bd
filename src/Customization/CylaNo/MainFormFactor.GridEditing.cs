/*
 * Handles cell editing in the invoice grid grid1 and the discount-type combo comboBoxEx1. When an
 * edit begins, grid1_CellBeginEdit records in the shared fields d and wichCol whether the column
 * takes numbers and which column it is. MainForm_KeyPress then reads those two fields to drop keys
 * that the column does not accept, so the edit-begin handler has to run before any typing is
 * filtered. grid1_CellEnter runs per-column actions: it can show the discount-type combo, copy a
 * total into an empty totalPrice3, and warn about repeated products or negative stock. The combo's
 * key and mouse handlers write the chosen type into the row's takhfifType and hand focus back to
 * the grid, and grid1_Enter and grid1_Leave keep focusToGrid and wichCol in step with grid focus.
 * Every grid cell handler does nothing while dontDoActions is true, and each one swallows any
 * exception it meets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using NumericTextBox;
using Reports;
using Public;
using System.Management;
using System.Media;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Filters each typed character by the column recorded in wichCol, and only while d is
        /// true; setting e.Handled to true drops the key. The quantity columns, a, b, uniqPriceArzi
        /// and arzPrice accept digits, Backspace and '.', while uniqPrice, totalPrice1-3 and
        /// hazineh accept only digits and Backspace. Char.IsNumber also accepts Unicode digits
        /// outside 0-9. Columns that no branch names get no filtering.
        /// </summary>
        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // wichCol is "nothing" after grid1_Leave. This branch leaves the key through and
            // filters nothing.
            if (wichCol == "nothing")
            {
                if (d == true)
                {
                    e.Handled = false;
                }
            }
            // Example: while bigUnitQuantity is being edited and d is true, typing 'x' sets
            // Handled and the character is discarded, but '.' and '7' reach the cell.
            if (wichCol == "bigunitquantity")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            if (wichCol == "littleunitquantity")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "a")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            if (wichCol == "b")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            // Price columns leave '.' out of the allowed set, so only whole amounts can be typed.
            if (wichCol == "uniqprice")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            if (wichCol == "totalprice1")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }

            if (wichCol == "totalprice2")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            if (wichCol == "totalprice3")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            // The rule for takhfifPrice depends on the current row's takhfifType, which the combo
            // handlers set. Type "1" allows only digits, and type "2" also allows '.'. Any other
            // type gets no filtering. The combo's Return and double-click handlers store an int
            // index while Escape stores a string, and both compare equal here through ToString().
            if (wichCol == "takhfifprice")
            {
                if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                {
                    if (d == true)
                    {
                        if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                        {
                            e.Handled = true;
                        }
                    }
                }

                if (grid1["takhfifType", grid1.CurrentCell.RowIndex].Value.ToString() == "2")
                {
                    if (d == true)
                    {
                        if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            if (wichCol == "hazineh")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
            // The foreign-currency price columns allow a decimal point, like the quantity columns.
            if (wichCol == "uniqpricearzi")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            if (wichCol == "arzprice")
            {
                if (d == true)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs when a cell edit starts and sets the two fields MainForm_KeyPress depends on: d,
        /// which marks a numeric column, and wichCol, the lower-cased column name. The indexer
        /// grid1.Columns[name] returns null for an unknown name, so a missing column makes .Index
        /// throw. The empty catch then leaves d and wichCol with their values from the earlier
        /// edit.
        /// </summary>
        private void grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dontDoActions == false)
            {
                try
                {
                    // d is true for exactly these twelve columns, matched by e.ColumnIndex. Every
                    // other column sets d to false, which turns the key filter off even if wichCol
                    // still names a numeric column.
                    if (grid1.Columns["littleUnitQuantity"].Index == e.ColumnIndex || grid1.Columns["bigUnitQuantity"].Index == e.ColumnIndex || grid1.Columns["uniqPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice1"].Index == e.ColumnIndex || grid1.Columns["takhfifPrice"].Index == e.ColumnIndex || grid1.Columns["totalPrice2"].Index == e.ColumnIndex || grid1.Columns["totalPrice3"].Index == e.ColumnIndex || grid1.Columns["hazineh"].Index == e.ColumnIndex || grid1.Columns["uniqPriceArzi"].Index == e.ColumnIndex || grid1.Columns["arzPrice"].Index == e.ColumnIndex || grid1.Columns["a"].Index == e.ColumnIndex || grid1.Columns["b"].Index == e.ColumnIndex)
                    {
                        d = true;
                    }
                    else
                    {
                        d = false;
                    }
                    // Names are lower-cased before comparing, so a column named "KalaCode" matches
                    // too. The comparison uses CurrentCell rather than e.ColumnIndex. A column
                    // that none of these checks matches leaves wichCol at the value from the
                    // previous edit. Because d is false for such a column, MainForm_KeyPress does
                    // not filter it.
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "kalacode")
                    {
                        wichCol = "kalacode";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                    {
                        wichCol = "product";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "serial")
                    {
                        wichCol = "serial";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "mostarname")
                    {
                        wichCol = "mostarname";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                    {
                        wichCol = "depo";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "unit")
                    {
                        wichCol = "unit";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        wichCol = "bigunitquantity";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        wichCol = "littleunitquantity";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "a")
                    {
                        wichCol = "a";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "b")
                    {
                        wichCol = "b";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "quan")
                    {
                        wichCol = "quan";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqpricearzi")
                    {
                        wichCol = "uniqpricearzi";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "arzprice")
                    {
                        wichCol = "arzprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "uniqprice")
                    {
                        wichCol = "uniqprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice1")
                    {
                        wichCol = "totalprice1";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        wichCol = "takhfifprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice2")
                    {
                        wichCol = "totalprice2";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "af")
                    {
                        wichCol = "af";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "afprice")
                    {
                        wichCol = "afprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice25")
                    {
                        wichCol = "totalprice25";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "hazineh")
                    {
                        wichCol = "hazineh";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "btuniqprice")
                    {
                        wichCol = "btuniqprice";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        wichCol = "totalprice3";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "description")
                    {
                        wichCol = "description";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "a")
                    {
                        wichCol = "a";
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "b")
                    {
                        wichCol = "b";
                    }


                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// When the user leaves a, b, bigUnitQuantity or littleUnitQuantity with no value, the cell
        /// gets "0". Both Tag and Value are set because the code treats Tag as the raw number and
        /// Value as the shown text, as grid1_CellEnter does for totalPrice3. The row comes from
        /// CurrentCell, not from e.RowIndex.
        /// </summary>
        private void grid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dontDoActions == false)
            {
                try
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "a")
                    {
                        if (grid1["a", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["a", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["a", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "b")
                    {
                        if (grid1["b", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["b", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["b", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "bigunitquantity")
                    {
                        if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }



                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "littleunitquantity")
                    {
                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                            grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                        }
                    }

                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// The flag is set true here, cleared by combo1ExShow and grid1_Leave, and set again after
        /// a Return in the combo.
        /// </summary>
        private void grid1_Enter(object sender, EventArgs e)
        {
            focusToGrid = true;
        }
        /// <summary>
        /// Shows the discount-type combo with its first entry selected and moves keyboard focus
        /// into it. Setting SelectedIndex to 0 throws if the combo has no items. focusToGrid is
        /// cleared before focus moves.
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
        /// Runs per-column checks when a cell gains focus. For takhfifPrice it may open the type
        /// combo, for totalPrice3 it fills a zero value, and for depo it warns about a repeated
        /// product. For uniqPrice on foroosh or bkharid invoices it warns when stock would go
        /// negative. An exception anywhere, for example a null cell value, is swallowed and the
        /// remaining checks are skipped.
        /// </summary>
        private void grid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dontDoActions == false)
            {
                try
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice")
                    {
                        // Convert.ToInt16 turns a null value into 0. The combo opens only when the
                        // stored type is negative, and types 0, 1 and 2 keep the cell as it is.
                        if (Convert.ToInt16(grid1["takhfifType", grid1.CurrentCell.RowIndex].Value) < 0)
                        {
                            combo1ExShow();
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        // Only a totalPrice3 that reads exactly "0" is filled. Example: if
                        // totalPrice1's Tag is "150000", totalPrice3 gets Tag "150000" and a Value
                        // formatted by Public.Class1.money.
                        if (grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                        {
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Tag = grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag;
                            grid1["totalPrice3", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                        }
                    }
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "depo")
                    {
                        if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                            {
                                DataTable sisK = new DataTable();
                                // The kalaTekrari setting is read for the current fpCode. Rows[0]
                                // throws if no settings row exists, and the catch then skips the
                                // duplicate warning.
                                sisK = Public.DBManagement.MainAction.PublicSelect("select kalatekrari from SettingSelleTra where fpCode = " + Public.PublicVars.fpCode);
                                if (sisK.Rows[0]["kalaTekrari"].ToString() == "1")
                                {
                                    // The loop stops before the last grid row, which is the empty
                                    // new row when the grid allows adding rows.
                                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                                    {
                                        // Each other row holding the same kalaPK shows its own
                                        // message, with i + 1 turning the zero-based index into
                                        // the row number the user sees. Example: if the current
                                        // row is index 2 and index 0 holds the same product, the
                                        // message names row 1. The current row is excluded by the
                                        // check below.
                                        if (grid1["kalaPK", i].Value.ToString() == grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString())
                                        {
                                            if (i != grid1.CurrentCell.RowIndex)
                                            {

                                                MessageBox.Show("این کالا در خط " + (i + 1).ToString() + " تکرار شده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                            }
                                        }
                                    }
                                }
                                sisK.Dispose();
                            }
                        }
                    }
                    // The stock check runs only on foroosh and bkharid invoices, and only when
                    // entering uniqPrice on a row with a non-zero kalaPK and quan.
                    if (factorType == "foroosh" || factorType == "bkharid")
                    {
                        if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "uniqprice")
                        {

                            if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid1["kalaPK", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                {
                                    if (grid1["quan", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                                    {
                                        DataTable sisKKK = new DataTable();
                                        sisKKK = Public.DBManagement.MainAction.PublicSelect("select alarmMojoodiManfi from SettingSelleTra where fpCode = " + Public.PublicVars.fpCode);
                                        if (sisKKK.Rows[0]["alarmMojoodiManfi"].ToString() == "1")
                                        {
                                            double mand = 0;


                                            // mand starts as the value CardexQuick returns for the
                                            // row's anbarPK and kalaPK over the fixed date range
                                            // shown, for the current fpCode. The row's quan is
                                            // then subtracted from it. Example: a result of 5 with
                                            // quan 8 gives -3, which shows the warning, while quan
                                            // 5 gives 0 and no warning.
                                            mand = Reports.Cardex.Cardex.CardexQuick(Convert.ToInt64(grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", Public.PublicVars.fpCode);
                                            mand -= Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value);
                                            if (mand < 0)
                                            {
                                                MessageBox.Show("موجودی کالا منفی می شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                                            }
                                        }
                                        // The table is disposed only when no exception was thrown
                                        // above.
                                        sisKKK.Dispose();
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
        /// Handles keys in the discount-type combo. Escape maps the selection to takhfifType: index
        /// -1 or 0 gives "0", 1 gives "1" and 2 gives "2". Escape also resets takhfifPrice to "0",
        /// hides the combo and returns to the grid. Return stores the raw SelectedIndex as the
        /// type, resets the discount, and may open an input dialog before focus goes back to the
        /// grid.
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
            // The index is stored as an int, so a combo with nothing selected writes -1. A
            // negative type makes grid1_CellEnter open the combo again the next time takhfifPrice
            // is entered.
            if (e.KeyCode == Keys.Return)
            {
                grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = comboBoxEx1.SelectedIndex;
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = "0";
                grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                // goAgain1 flips on each Return, so the input dialog opens on alternate presses.
                // Example: if goAgain1 is true, index 1 opens the dialog and the flag becomes
                // false, and the next Return shows no dialog and sets it back to true.
                if (goAgain1)
                {
                    if (comboBoxEx1.SelectedIndex == 1)
                    {
                        // Index 1 asks for a discount amount and index 2 for a discount
                        // percentage, matching the digit-only and decimal rules that
                        // MainForm_KeyPress applies to takhfifType "1" and "2".
                        Public.GetDoubleValue Fm1 = new Public.GetDoubleValue("لطفا مبلغ تخفیف را وارد نمائید", "CylaNo");
                        Fm1.ShowDialog();

                    }
                    if (comboBoxEx1.SelectedIndex == 2)
                    {
                        Public.GetDoubleValue Fm1 = new Public.GetDoubleValue("لطفا درصد تخفیف را وارد نمائید", "CylaNo");
                        Fm1.ShowDialog();

                    }
                    goAgain1 = false;
                }
                else
                {
                    goAgain1 = true;
                }
                // The combo is hidden and focusToGrid is set again so that typing goes back to
                // grid1.
                grid1.Focus();
                grid1.Select();
                comboBoxEx1.Visible = false;
                focusToGrid = true;
                grid1.Focus();
                grid1.Select();


            }


        }
        /// <summary>
        /// A double-click stores the selected index as the type, like Return, but it neither resets
        /// takhfifPrice nor opens the input dialog. It also leaves focusToGrid unchanged.
        /// </summary>
        private void comboBoxEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = comboBoxEx1.SelectedIndex;

            comboBoxEx1.Visible = false;
            grid1.Select();
        }

        /// <summary>
        /// Resetting wichCol to "nothing" stops MainForm_KeyPress from filtering keys once the grid
        /// loses focus, until the next cell edit sets the field again.
        /// </summary>
        private void grid1_Leave(object sender, EventArgs e)
        {
            wichCol = "nothing";
            focusToGrid = false;
        }
    }
}
