/*
 * Checks a purchase form before saving and limits what can be typed into the numeric columns of
 * grid1. CheckDataEdit tests the invoice number, the invoice date and then each row marked as
 * edited. At the first gap it finds, it shows a notice, moves focus or selection to the field at
 * fault and leaves checkDataStatus false for the caller to read. grid1_CellBeginEdit records the
 * column being edited in wichCol and d. ResidHavaleh_KeyPress reads those two fields, so the
 * values it acts on are the ones set by the most recent call to grid1_CellBeginEdit.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using NumericTextBox;
using System;
using System.Net.Http;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using WindowsFormsControlLibrary1;

namespace Selletra
{
    public partial class DarkhastKharid : Form
    {
        #region Methods
        /// <summary>
        /// Reports only the first problem, because every failed check returns at once. Callers must
        /// read checkDataStatus after the call, since the method returns nothing.
        /// </summary>
        private void CheckDataEdit()
        {
            // The flag starts true, and each failing branch below sets it false before returning.
            // A run that finds no gap leaves it true.
            checkDataStatus = true;

            if (nTextBox1.Text == string.Empty)
            {
                MessageBox.Show("لطفا شماره فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                nTextBox1.Focus();
                checkDataStatus = false;
                return;
            }
            // An empty string from GetDate counts as a missing date.
            if (calendar2.GetDate() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ فاکتور را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                calendar2.Focus();
                checkDataStatus = false;
                return;
            }
            // The upper bound is Rows.Count - 1, so the last row is never checked. With 4 rows,
            // only indexes 0, 1 and 2 are tested.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                // Rows whose "edited" cell is null are skipped. Only a value whose text is exactly
                // "1" makes the row subject to the checks below.
                if (grid1["edited", i].Value != null)
                {
                    if (grid1["edited", i].Value.ToString() == "1")
                    {
                        int a;
                        // This is a 1-based row number for the messages, so index 0 is reported as
                        // row 1.
                        a = i + 1;
                        // Null and empty are tested separately because calling ToString on a null
                        // Value would throw. A missing code selects the "product" cell, not the
                        // "code" cell.
                        if (grid1["code", i].Value == null)
                        {
                            MessageBox.Show("کالا در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["product"].Selected = true;
                            checkDataStatus = false;

                            return;
                        }
                        if (grid1["code", i].Value.ToString() == string.Empty)
                        {
                            MessageBox.Show("کالا در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["product"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        // Unit and both quantities are read from the cell Tag rather than its
                        // Value, so a cell showing text but carrying no Tag still fails.
                        if (grid1["unit", i].Tag == null)
                        {
                            MessageBox.Show("واحد کالا در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["unit", i].Tag.ToString() == string.Empty)
                        {
                            MessageBox.Show("واحد کالا در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["unit"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["bigUnitQuantity", i].Tag == null)
                        {
                            MessageBox.Show(" تعداد واحد بزرگتر در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["bigUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["bigUnitQuantity", i].Tag.ToString() == string.Empty)
                        {
                            MessageBox.Show("تعداد واحد بزرگتر در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["bigUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["littleUnitQuantity", i].Tag == null)
                        {
                            MessageBox.Show(" تعداد واحد کوچکتر در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["littleUnitQuantity", i].Tag.ToString() == string.Empty)
                        {
                            MessageBox.Show("تعداد واحد کوچکتر در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["littleUnitQuantity"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        // This check applies to estelam, which, like code, is read from Value.
                        if (grid1["estelam", i].Value == null)
                        {
                            MessageBox.Show(" استعلام در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["estelam"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                        if (grid1["estelam", i].Value.ToString() == string.Empty)
                        {
                            MessageBox.Show("استعلام در خط شماره  " + a.ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.Rows[i].Cells["estelam"].Selected = true;
                            checkDataStatus = false;
                            return;
                        }
                    }
                }
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Sets d and wichCol from two different sources. d comes from e.ColumnIndex compared with
        /// column names, while wichCol comes from the position of CurrentCell.
        /// </summary>
        private void grid1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Any exception is swallowed, such as a column name not found or a null CurrentCell. d
            // and wichCol then keep their earlier values or are only partly updated.
            try
            {
                // d becomes true only for the code, bigUnitQuantity, littleUnitQuantity and
                // managerQuantity columns. Every other column sets it false.
                if (grid1.Columns["code"].Index == e.ColumnIndex || grid1.Columns["bigUnitQuantity"].Index == e.ColumnIndex ||
                                  grid1.Columns["littleUnitQuantity"].Index == e.ColumnIndex
                    || grid1.Columns["managerQuantity"].Index == e.ColumnIndex)
                {
                    d = true;
                }
                else
                {
                    d = false;
                }
                // Positions 0 to 5 and 15 map to names. A current cell at positions 6 to 14, or
                // above 15, leaves wichCol holding the name from the previous edit.
                if (grid1.CurrentCell.ColumnIndex == 0)
                {
                    this.wichCol = "code";
                }
                if (grid1.CurrentCell.ColumnIndex == 1)
                {
                    wichCol = "product";
                }
                if (grid1.CurrentCell.ColumnIndex == 2)
                {
                    wichCol = "unit";
                }
                if (grid1.CurrentCell.ColumnIndex == 3)
                {
                    wichCol = "bigUnitQuantity"; // میخواهم عدد شود
                }
                if (grid1.CurrentCell.ColumnIndex == 4)
                {
                    wichCol = "littleUnitQuantity"; // میخواهم عدد شود
                }
                if (grid1.CurrentCell.ColumnIndex == 5)
                {
                    wichCol = "description"; // هر تایپی میتوان انجام شود
                }
                if (grid1.CurrentCell.ColumnIndex == 15)
                {
                    wichCol = "managerQuantity"; // میخواهم عدد مثبت باشد
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Filters keystrokes only when d is true and wichCol names one of the four numeric
        /// columns. Every other case leaves the key to pass through.
        /// </summary>
        private void ResidHavaleh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For "nothing", the handler only sets Handled to false, which lets the key through.
            if (this.wichCol == "nothing")
            {
                if (d)
                {
                    e.Handled = false;
                }
            }
            if (this.wichCol == "code")
            {
                if (d)
                {
                    // Accepts a key only if it is a digit, backspace (character 8) or '.'.
                    // Char.IsNumber also accepts non-ASCII numeric characters. For example, 'a'
                    // sets Handled and is dropped, while '7' and '.' get through. Each key is
                    // judged alone, without looking at text already in the cell.
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            if (this.wichCol == "bigUnitQuantity")
            {
                if (d)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            if (this.wichCol == "littleUnitQuantity")
            {
                if (d)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            // managerQuantity uses the same key set, so '-' is dropped like any other non-digit.
            if (this.wichCol == "managerQuantity")
            {
                if (d)
                {
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        #endregion
    }
}
