/*
 * Wires part of a Windows Forms editing form: menu handlers put a SELECT over SHHeader joined to
 * SanadType into the shared query field and pass it to grid2_Refresh, each filtered by the current
 * fpCode and one type code. Keyboard and cell handlers build the bedehkar and bestankar amounts of
 * grid1 cell by cell. The raw digits are kept in each cell's Tag, and the text shown in Value
 * comes from Public.Class1.money applied to that Tag. Helper methods renumber the radif column and
 * show debit and credit totals in a TotalShow dialog. Most handlers wrap grid access in empty
 * catch blocks, so a missing current cell or a failed conversion just ends the handler quietly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Public.DBManagement;
using Telerik.WinControls.UI;
using Application = System.Windows.Forms.Application;
using Button = DevComponents.DotNetBar.ButtonX;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridView = DevComponents.DotNetBar.Controls.DataGridViewX;
using DataGridViewAutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;
using System.Data;

namespace Hesabdari
{
    public partial class SanadHesabdari : Form
    {
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Unlike the other single-type list handlers here, this one also keeps only headers
            // whose status is at most shLevel. The statement is built by concatenating fpCode and
            // shLevel into the text, so both must format as plain numbers for the SQL to parse.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.status <= " + shLevel + " and shheader.type = 56 ORDER BY SHHeader.code, SHHeader.date";
            // query is a form-level field, so it still holds the last list statement after
            // grid2_Refresh runs.
            grid2_Refresh(query);
        }

        private void اجرتتکنسینتعمیرگاهخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same select list and ordering as the other list handlers. Only the type code in the
            // WHERE clause differs, and there is no status filter.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 58 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void پورسانتویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 59 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void toolStripButton24_Click(object sender, EventArgs e)
        {
            // The "new" and "edit" branches do the same thing, and any other status opens nothing.
            // The static Public.ImageList.tbl must be set to imageTbl before RefreshData, because
            // the dialog then works from that shared table.
            if (status == "new")
            {
                Public.ImageList il = new Public.ImageList("sanadhesabdari");
                Public.ImageList.tbl = imageTbl;
                il.RefreshData();
                il.ShowDialog();
                il.Dispose();
            }
            if (status == "edit")
            {
                Public.ImageList il = new Public.ImageList("sanadhesabdari");
                Public.ImageList.tbl = imageTbl;
                il.RefreshData();
                il.ShowDialog();
                il.Dispose();
            }
        }

        private void برگشتخدماتتعمیرگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 60 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void اجرتتکنسینبرگشتخدماتتعمیرگاهخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 61 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void تخفیفاتطرحتعمیرگاهخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 62 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void هزینهرویکلفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and the three that follow differ only in the type code (49 to 52) used
            // to filter grid2.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 49 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void هزینهرویکلفاکتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 50 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void هزینهرویکلفاکتورToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 51 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void هزینهرویکلفاکتورToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 52 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }



        private void هزینهرویکلفاکتوردریافتامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 53 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void هزینهرویکلفاکتورپرداختامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 54 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Opens the AsnadList form modally, so this form waits until it is closed.
            AsnadList asl = new AsnadList();
            asl.ShowDialog();
        }





        private void calendar2_Leave(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // PrevDateUsers rows for the current fpCode decide whether the date needs checking.
            // With no rows the calendar is simply enabled, and with any rows the picked date is
            // checked for this user.
            dt = MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count == 0)
            {
                calendar2.Enabled = true;
            }
            else
            {
                // The calendar date is converted by Public.Class1.ConvertShamsiDateToMiladiDate
                // before the check, and userPK must convert to Int64 or this throws. If the check
                // returns false, the date is cleared when focus leaves the control.
                if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                {
                    calendar2.ClearDate();
                }
            }

            dt.Dispose();
        }



        private void SanadHesabdari_SizeChanged(object sender, EventArgs e)
        {

            // Runs on every size change, so the last size reached during a resize is what gets
            // saved for this form.
            Public.Class1.SaveFormSize(this, Width, Height);
        }

        private void LTafsili4_VisibleChanged(object sender, EventArgs e)
        {

        }




        private void toolStripButton25_Click(object sender, EventArgs e)
        {
            // up sanand
            moveUp();
        }

        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            //پایین بردن سند
            moveDown();
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            // On any row but the first, entering the description column marks the cell dirty and
            // starts editing straight away, so typed text goes into the cell.
            if (grid1.CurrentCell.RowIndex != 0)
            {
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "description")
                {
                    grid1.NotifyCurrentCellDirty(true);
                    grid1.BeginEdit(true);
                }
            }
            // The rest applies only to the two amount columns. Keys in any other column stop here.
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name != "bedehkar" && grid1.Columns[grid1.CurrentCell.ColumnIndex].Name != "bestankar") return;
            if (Public.Class1.IsNumber(e.KeyCode.ToString()) || e.KeyCode == Keys.Delete)
            {

            }
            else
                e.Handled = false;
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // Typed amounts build up in the cell's Tag, and Value shows that Tag as formatted
                // by Public.Class1.money. For example, with Tag "12", typing 5 makes Tag "125" and
                // Value money("125").
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bedehkar")
                {
                    if (grid1["bedehkar", grid1.CurrentCell.RowIndex].Value != null)
                    {
                        // A cell showing "0" is reset to empty Tag and Value, so the first digit
                        // typed replaces the zero instead of being appended after it.
                        if (grid1["bedehkar", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                        {
                            grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag = "";
                            grid1["bedehkar", grid1.CurrentCell.RowIndex].Value = "";
                        }
                    }

                    // Digits are added only when Tag is not null. A cell whose Tag was never set
                    // gets no digits here and is only taken out of edit mode.
                    if (grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag != null)
                    {
                        // Backspace is not appended, so it never adds a character to the stored
                        // digits.
                        if (e.KeyChar != (char)Keys.Back)
                        {
                            grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag = grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag + e.KeyChar.ToString();
                            grid1["bedehkar", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag.ToString());
                            // Ending the edit after each key makes the grid keep the Value just
                            // set instead of the editor's own text.
                            grid1.EndEdit();
                        }
                    }
                    grid1.EndEdit();
                }

            }
            catch
            {
            }
            try
            {
                // Same Tag-and-format steps as the bedehkar block, applied to the bestankar
                // column. The two blocks have separate try blocks, so a failure in one does not
                // stop the other.
                if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bestankar")
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name.ToLower() == "bestankar")
                    {
                        if (grid1["bestankar", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            if (grid1["bestankar", grid1.CurrentCell.RowIndex].Value.ToString() == "0")
                            {
                                grid1["bestankar", grid1.CurrentCell.RowIndex].Tag = "";
                                grid1["bestankar", grid1.CurrentCell.RowIndex].Value = "";
                            }
                        }

                        if (grid1["bestankar", grid1.CurrentCell.RowIndex].Tag != null)
                        {
                            if (e.KeyChar != (char)Keys.Back)
                            {
                                grid1["bestankar", grid1.CurrentCell.RowIndex].Tag = grid1["bestankar", grid1.CurrentCell.RowIndex].Tag + e.KeyChar.ToString();
                                grid1["bestankar", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["bestankar", grid1.CurrentCell.RowIndex].Tag.ToString());
                                grid1.EndEdit();
                            }
                        }
                        grid1.EndEdit();
                    }

                }
            }
            catch
            {
            }
        }

        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The DataGridView can hand back the same TextBox for later edits. Removing each
                // handler before adding it keeps exactly one subscription, so a key is not
                // processed twice.
                if (e.Control is System.Windows.Forms.TextBox tb)
                {
                    tb.KeyPress -= txt_KeyPress;
                    tb.KeyUp -= txt_KeyUp;
                    tb.KeyPress += txt_KeyPress;
                    tb.KeyUp += txt_KeyUp;
                }
            }
            catch
            {
            }
        }

        private void grid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {


            // wichCol records the last amount column entered and keeps that value while the user
            // is in other columns.
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "bedehkar")
            {
                wichCol = "bedehkar";
            }
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "bestankar")
            {
                wichCol = "bestankar";
            }
            try
            {
                // When a description cell is entered below a row that has a description and the
                // cell is still null, a space keystroke is sent so editing starts in the new cell.
                // If the row above has a null description, ToString throws and the catch skips the
                // keystroke.
                if (e.RowIndex != 0)
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "description")
                    {
                        if (grid1["description", e.RowIndex - 1].Value.ToString() != string.Empty)
                        {
                            if (grid1["description", e.RowIndex].Value == null)
                            {
                                SendKeys.Send(" ");
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void حذفشناوراینسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the row's shenavarText and sets its edit cell to "1". The shenavar cell's
            // background goes back to white, so it no longer stands out.
            grid1["shenavarText", grid1.CurrentCell.RowIndex].Value = string.Empty;
            grid1["edit", grid1.CurrentCell.RowIndex].Value = "1";
            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["shenavar"].Style.BackColor = System.Drawing.Color.White;
        }

        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {

        }

        private void SanadHesabdari_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing the numpad Add key multiplies the current amount by a thousand by appending
            // "000" to its digits. For example, Tag "25" becomes "25000", and Value is formatted
            // again from it.
            if (e.KeyCode == Keys.Add)
            {
                try
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "bedehkar")
                    {
                        // A null Tag becomes just "000" here, because string concatenation treats
                        // null as empty.
                        var ronevisht = grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag + "000";
                        grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag = ronevisht;
                        grid1["bedehkar", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag.ToString());
                        grid1.EndEdit();
                    }
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "bestankar")
                    {
                        var ronevisht = grid1["bestankar", grid1.CurrentCell.RowIndex].Tag + "000";
                        grid1["bestankar", grid1.CurrentCell.RowIndex].Tag = ronevisht;
                        grid1["bestankar", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["bestankar", grid1.CurrentCell.RowIndex].Tag.ToString());
                        grid1.EndEdit();
                    }
                }
                catch
                {
                }
            }

            if (e.KeyCode == Keys.F2)
            {
                // F2 acts like a click on buttonX1, but only while that button is visible.
                if (buttonX1.Visible)
                {
                    buttonX1.PerformClick();
                }
            }
        }

        private void تولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 64 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void چاپToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Prints the document whose pk is in the pk1 cell of grid2's current row. With no
            // current row, CurrentCell is null and this throws.
            Print(false, Convert.ToInt64(grid2["pk1", grid2.CurrentCell.RowIndex].Value));
        }

        private void شخصیسازیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the print layout editor for the SHPrintPortrate.mrt layout in the
            // print\hesabdari folder under the application's startup path.
            Public.PrintCustomize.PCMain2 PCMain2 = new Public.PrintCustomize.PCMain2("SanadHesabdari", "SanadHesabdari1", Application.StartupPath + "\\print\\hesabdari\\", "SHPrintPortrate.mrt", 0);
            PCMain2.ShowDialog();
        }

        private void چاپToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same as the other print handler, but calls Print2, which pairs with the
            // SHPrintPortrate2.mrt layout set up by the handler below.
            Print2(false, Convert.ToInt64(grid2["pk1", grid2.CurrentCell.RowIndex].Value));
        }

        private void شخصیسازیToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 PCMain2 = new Public.PrintCustomize.PCMain2("SanadHesabdari", "SanadHesabdari2", Application.StartupPath + "\\print\\hesabdari\\", "SHPrintPortrate2.mrt", 0);
            PCMain2.ShowDialog();
        }

        private void انتقالبینانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 42 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void رسیدانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 65 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void حوالهانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type = 66 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void SetRadif()
        {
            try
            {
                // Renumbering is skipped while isLoadingSanad is set, so loading rows one at a
                // time does not renumber after every added row. Otherwise row i gets i + 1, so
                // three rows read 1, 2, 3.
                if (!isLoadingSanad)
                    for (int i = 0; i < grid1.Rows.Count; i++)
                        grid1["radif", i].Value = i + 1;
            }
            catch
            {
            }
        }

        private void CalcTotalSelectedSum()
        {
            try
            {
                // Moving the current cell to the radif column ends any edit still open in an
                // amount cell, so its latest Tag is counted.
                grid1.CurrentCell = grid1["radif", grid1.CurrentCell.RowIndex];
                double bed = 0;
                double bes = 0;
                // The loop stops one short of Rows.Count, so the last grid row is never summed.
                for (int m = 0; m < grid1.Rows.Count - 1; m++)
                {
                    // Only rows whose tik box is checked are counted. Totals come from the raw
                    // Tags, not the formatted Values. A null Tag converts to 0, but an
                    // empty-string Tag makes Convert throw, and the catch then skips the dialog.
                    if (Convert.ToBoolean(grid1["tik", m].Value))
                    {
                        bed += Convert.ToDouble(grid1["bedehkar", m].Tag);
                        bes += Convert.ToDouble(grid1["bestankar", m].Tag);
                    }
                }
                TotalShow ts = new TotalShow(bed, bes);
                ts.ShowDialog();
                ts.Dispose();
            }
            catch
            {
            }
        }

        private void CalcTotalColoredSum()
        {
            try
            {
                double bed = 0;
                double bes = 0;

                // SelectedCells can hold several cells from one row. Distinct keeps each row once,
                // so if cells in rows 2, 2 and 5 are selected, rows 2 and 5 are each added one
                // time.
                List<int> selectedRows = new List<int>();
                foreach (DataGridViewCell cell in grid1.SelectedCells)
                {
                    selectedRows.Add(cell.RowIndex);
                }
                List<int> distinct = selectedRows.Distinct().ToList();
                for (int m = 0; m < distinct.Count; m++)
                {
                    // This total reads the displayed Values rather than the Tags, so each Value
                    // must convert to a double.
                    bed += Convert.ToDouble(grid1["bedehkar", distinct[m]].Value);
                    bes += Convert.ToDouble(grid1["bestankar", distinct[m]].Value);
                }
                TotalShow ts = new TotalShow(bed, bes);
                ts.ShowDialog();
                ts.Dispose();
            }
            catch
            {
            }
        }

        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Each row addition renumbers radif and updates the row count.
            SetRadif();
            CalcRowsCount();
        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // After a header click, radif is renumbered so the numbers follow the rows' current
            // order from top to bottom.
            SetRadif();
        }        

        private void جابجاییمبلغبدهکاروبستانکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two amounts of the current row are swapped. Both Tag and Value are rewritten, so
            // the stored digits and the shown text agree. For example, bedehkar 500 and bestankar
            // 0 become bedehkar 0 and bestankar 500.
            var bed = Convert.ToDouble(grid1["bedehkar", grid1.CurrentCell.RowIndex].Value);
            var bes = Convert.ToDouble(grid1["bestankar", grid1.CurrentCell.RowIndex].Value);
            grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag = bes;
            grid1["bestankar", grid1.CurrentCell.RowIndex].Tag = bed;
            grid1["bedehkar", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(bes.ToString());
            grid1["bestankar", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(bed.ToString());
            // Totals are recomputed because both amount columns of the row have changed.
            TotalBedBes();
        }


        private void تماماسنادغیرترازToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists documents whose SHBody rows do not balance. Body rows are grouped per header,
            // and a header is kept only when its bedehkar and bestankar sums differ, for example
            // 1000 against 900. Because of the inner join, headers with no body rows never appear.
            // This list has no type or status filter.
            query = "SELECT SUM(SHBody.bedehkar) AS totalBedehkar, SUM(SHBody.bestankar) AS totalBestankar, " +
                "SHHeader.mabna, SanadType.name AS typeName, SHHeader.pk, SHHeader.code, SHHeader.date, " +
                "SHHeader.description, " +
                "SHHeader.status, SHHeader.type, SHHeader.fpCode, SanadType.pk AS Expr1, SanadType.code AS Expr2, " +
                "SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type " +
                "INNER JOIN  SHBody ON SHBody.headerPK = SHHeader.pk " +
                "WHERE(SHHeader.fpCode = " + Public.PublicVars.fpCode + ") " +
                " GROUP BY SHHeader.code, SHHeader.date, SHHeader.mabna, SanadType.name, SHHeader.pk, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode, SanadType.pk, SanadType.code, SanadType.name " +
                " HAVING(SUM(SHBody.bedehkar) <> SUM(SHBody.bestankar)) " +
                "ORDER BY SHHeader.code, SHHeader.date ";
            grid2_Refresh(query);
        }

        private void grid1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // For a column-header click, e.RowIndex is -1 and is passed to Grid1_Select unchanged.
            Grid1_Select(e.RowIndex);

        }
    }
}
