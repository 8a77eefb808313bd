/*
 * Handles events and a spreadsheet import for the Khadamat form. Mouse-over tooltips show account
 * descriptions for the Tafsili boxes. Return moves focus through fixed field chains, and focused
 * boxes turn yellow. Two percentage boxes are kept summing to 100, Space in grid2 toggles its tik2
 * column, and closing prompts via DoSave. The import walks worksheet rows and, for each new
 * product name, drives the same toolbar handlers as manual entry: toolStripButton1 before filling
 * fields and toolStripButton2 after.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CyleNia.CarDossiers
{
    public partial class Khadamat : Form
    {

        /// <summary>
        /// The handler converts the numeric id held in the box's Tag to a long, looks up its
        /// description for the current fpCode and attaches it as a lemon tooltip. A Tag that cannot
        /// be converted, or a lookup that throws, is swallowed by the empty catch and leaves the
        /// tooltip as it was.
        /// </summary>
        private void txtTafsili1_12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili1_12, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili1Description(Convert.ToInt64(this.txtTafsili1_12.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        /// <summary>
        /// Same pattern as the handler above, but the description comes from
        /// GetTafsili2Description; each of the 9 to 12 suffixed boxes has its own copy.
        /// </summary>
        private void txtTafsili2_9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili2_9, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(this.txtTafsili2_9.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili2_10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili2_10, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(this.txtTafsili2_10.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili2_11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili2_11, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(this.txtTafsili2_11.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili2_12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili2_12, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili2Description(Convert.ToInt64(this.txtTafsili2_12.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        /// <summary>
        /// Same tooltip pattern, resolved through GetTafsili3Description.
        /// </summary>
        private void txtTafsili3_9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili3_9, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(this.txtTafsili3_9.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili3_10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili3_10, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(this.txtTafsili3_10.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili3_11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili3_11, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(this.txtTafsili3_11.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili3_12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili3_12, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili3Description(Convert.ToInt64(this.txtTafsili3_12.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        /// <summary>
        /// Same tooltip pattern, resolved through GetTafsili4Description.
        /// </summary>
        private void txtTafsili4_9_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili4_9, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(this.txtTafsili4_9.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili4_10_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili4_10, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(this.txtTafsili4_10.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili4_11_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili4_11, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(this.txtTafsili4_11.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void txtTafsili4_12_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.superTooltip1.SetSuperTooltip(this.txtTafsili4_12, new DevComponents.DotNetBar.SuperTooltipInfo("شرح حساب :", "", Public.Class1.GetTafsili4Description(Convert.ToInt64(this.txtTafsili4_12.Tag), Public.PublicVars.fpCode), null, null, DevComponents.DotNetBar.eTooltipColor.Lemon));
            }
            catch { }
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // searchMode is kept as the string "1" or "2"; code elsewhere reads it to decide how
            // textBox4's input is searched. Focus moves to textBox4 so the user can type straight
            // away.
            this.searchMode = "1";
            this.textBox4.Focus();
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            this.searchMode = "2";
            this.textBox4.Focus();
        }

        /// <summary>
        /// Each Enter and Leave pair paints the focused box yellow and restores white when focus
        /// goes, so the active field stands out.
        /// </summary>
        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            nTextBox5.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Return builds an entry chain from nTextBox4 to nTextBox5 to integerInput1. Other keys
        /// pass through untouched.
        /// </summary>
        private void nTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox5.Focus();
            }
        }

        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                integerInput1.Focus();
            }
        }

        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // A second chain runs from nTextBox2 to nTextBox3 to nTextBox14.
            if (e.KeyCode == Keys.Return)
            {
                this.nTextBox3.Focus();
            }
        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.nTextBox14.Focus();
            }
        }

        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on the checkbox runs toolStripButton2's click handler, exactly as a mouse
            // click on that button would.
            if (e.KeyCode == Keys.Return)
            {
                this.toolStripButton2.PerformClick();
            }
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            nTextBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = System.Drawing.Color.White;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            this.nTextBox2.BackColor = System.Drawing.Color.White;
        }

        private void nTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Keeps the two shares complementary. A value outside 0 to 100 is reset to "0" before
            // the partner is updated, and the partner is computed from SimpleText rather than
            // Text. Typing 30 sets nTextBox3 to 70; typing 150 resets this box to 0 and sets
            // nTextBox3 to 100.
            if (Convert.ToDouble(this.nTextBox2.Text) > 100 || Convert.ToDouble(this.nTextBox2.Text) < 0)
            {
                nTextBox2.Text = "0";
            }
            nTextBox3.Text = (100 - Convert.ToDouble(this.nTextBox2.SimpleText)).ToString();
        }

        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            // Mirror of the handler above, writing 100 minus this box's value into nTextBox2.
            if (Convert.ToDouble(this.nTextBox3.Text) > 100 || Convert.ToDouble(this.nTextBox3.Text) < 0)
            {
                nTextBox3.Text = "0";
            }
            nTextBox2.Text = (100 - Convert.ToDouble(this.nTextBox3.SimpleText)).ToString();
        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Khadamat_Shown(object sender, EventArgs e)
        {
            // Runs when the form is first shown. All three grids are filled before
            // toolStripButton1's handler runs, the same handler the import invokes before each
            // row.
            this.Grid2_Refresh();
            this.Grid3_Refresh();
            this.grid1_Refresh();
            toolStripButton1.PerformClick();
        }

        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            // A click anywhere in a row moves the current cell to column 1 of that row, whatever
            // cell was hit.
            if (this.grid2.CurrentCell != null)
                this.grid2.CurrentCell = this.grid2.Rows[this.grid2.CurrentCell.RowIndex].Cells[1];
        }

        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            // Space flips the tik2 checkbox of the current row, then advances the selection. It
            // goes to column 1 of the next row, or on the last row to column 2 of the same row.
            // With 3 rows and the cursor on row index 2, the cell becomes column 2, row 2.
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (this.grid2.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(this.grid2["tik2", this.grid2.CurrentCell.RowIndex].Value))
                        {
                            this.grid2["tik2", this.grid2.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            this.grid2["tik2", this.grid2.CurrentCell.RowIndex].Value = false;
                        }
                        // Failures while moving the selection are ignored. Failures while
                        // toggling, such as no current cell, are shown as a message box.
                        try
                        {
                            if (this.grid2.Rows.Count - 1 == this.grid2.CurrentCell.RowIndex)
                            {
                                this.grid2.CurrentCell = this.grid2[2, this.grid2.CurrentCell.RowIndex];
                            }
                            else
                            {
                                this.grid2.CurrentCell = this.grid2[1, this.grid2.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void Khadamat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The DoSave dialog appears only when status is "new" and textBox1 holds text. It is
            // modal, so closing waits for it, but e.Cancel is never set here.
            if (this.status == "new")
            {
                if (this.textBox1.Text != System.String.Empty)
                {
                    Public.DoSave c = new Public.DoSave("Khadamat");
                    c.ShowDialog();

                }
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Imports products from the first sheet of a workbook at a fixed path. Excel is driven
            // through COM interop.
            Microsoft.Office.Interop.Excel.Application m_objExcel = null; ;
            Microsoft.Office.Interop.Excel.Workbook m_objBook = null;
            m_objExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            string path = @"F:\evsaLiaTest\option2.xls";
            // The current culture is saved in ci, set to en-US while the workbook is open, and
            // restored after Excel quits.
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // The third argument opens the workbook read-only; it is closed without saving further
            // down.
            m_objBook = m_objExcel.Workbooks.Open(path, 0, true, 5, "",
                "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            Microsoft.Office.Interop.Excel._Worksheet m_objSheet;
            Microsoft.Office.Interop.Excel.Range m_objRange;

            // Worksheets is 1-based, so index 1 is the first sheet. UsedRange limits the row loop
            // to cells that hold data.
            m_objSheet = (Microsoft.Office.Interop.Excel._Worksheet)m_objBook.Worksheets[1];
            m_objRange = m_objSheet.UsedRange;

            DataTable table = new DataTable();
            DataTable dserch = new DataTable();
            string temp = string.Empty;
            // Row 1 is skipped as a header. Column 4 must be non-null and numeric for a row to
            // count. Column 2 supplies the product name and column 1 the value for nTextBox5.
            for (int row = 2; row <= m_objRange.Rows.Count; row++)
            {
                // Any exception in a row shows that row's number in a message box, and the loop
                // continues with the next row.
                try
                {
                    if (((m_objRange.Cells[row, 4] as Microsoft.Office.Interop.Excel.Range).Value2) != null)
                    {
                        if (Public.Class1.IsNumber((m_objRange.Cells[row, 4] as Microsoft.Office.Interop.Excel.Range).Value2))
                        {
                            // The row is imported only when no product with this name exists for
                            // the current fpCode. Single quotes are doubled for the SQL literal,
                            // so O'Neil is queried as 'O''Neil'.
                            dserch = Public.DBManagement.MainAction.PublicSelect("select pk from products where fpCode = " + Public.PublicVars.fpCode + " and name = '" + (m_objRange.Cells[row, 2] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Trim().Replace("'", "''") + "'"); if (dserch.Rows.Count < 1)
                            {
                                // Each imported row replays manual entry. toolStripButton1's
                                // handler runs first, then the name, the first grid2 row and the
                                // nTextBox5 value are set. The share is set to 100/0, and
                                // toolStripButton2's handler runs last.
                                this.toolStripButton1.PerformClick();
                                this.textBox1.Text = (m_objRange.Cells[row, 2] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Trim();
                                this.grid2.CurrentCell = this.grid2[1, 0];
                                this.nTextBox5.Text = (m_objRange.Cells[row, 1] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Trim();
                                // Setting nTextBox2 to 100 already drives nTextBox3 to 0 through
                                // its TextChanged handler; the explicit "0" that follows sets the
                                // same value.
                                this.nTextBox2.Text = "100";
                                this.nTextBox3.Text = "0";
                                toolStripButton2.PerformClick();
                            }
                        }
                    }
                }
                catch { MessageBox.Show(row.ToString()); }
            }
            // The workbook is closed with false so nothing is written back, Excel is quit, and
            // only then is the saved culture put back.
            m_objBook.Close(false, Type.Missing, Type.Missing);
            m_objExcel.Quit();
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container before the base Form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
