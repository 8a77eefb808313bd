/*
 * Holds the event handlers of the voucher form. Picking a row in grid2 loads that voucher into the
 * editor, and the menu items fill grid2 with vouchers of one type. Other handlers edit grid1's
 * lines: an annotation dialog, filling in the imbalance amount, text search, ticking and deleting.
 * Deleted lines with a pk are added to deletedRows. After rows change, TotalBedBes,
 * CalcTotalBedBes, SetRadif and CalcRowsCount recompute the totals, row numbers and count. Most
 * loops over grid1 stop at Rows.Count - 1, so they leave out the last row.
 */
namespace Hesabdari
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Controls;
    using NumericTextBox;
    using Public;
    using Public.DBManagement;
    using Public.Properties;
    using Stimulsoft.Report;
    using Excel = Microsoft.Office.Interop.Excel;
    using System.Linq.Expressions;

    public partial class SanadHesabdari : Form
    {
        /// <summary>
        /// Loads the clicked voucher. The code goes into nTextBox1.Text and pk1 into its Tag before
        /// getInfo runs, so both are in place when it is called. Status becomes "edit" only if
        /// getInfo returns without throwing. If a cell is null, ToString throws; the message is
        /// shown and status stays as it was.
        /// </summary>
        private void grid2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicking a header cell gives RowIndex -1, which would make the indexer throw,
                // so nothing loads for it.
                if (e.RowIndex < 0)
                {
                    return;
                }
                nTextBox1.Text = grid2["hesabdaricode", e.RowIndex].Value.ToString();
                nTextBox1.Tag = grid2["pk1", e.RowIndex].Value.ToString();
                this.getInfo();
                this.status = "edit";
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void بستنحسابهایموقتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This query and the two below differ only in the SHHeader.type filter (67, 69 or 68),
            // and this one also keeps only vouchers whose status is at most shLevel. All three are
            // limited to the current fiscal period PublicVars.fpCode and ordered by code then
            // date. The text is stored in this.query before grid2_Refresh runs it.
            this.query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.status <= " + this.shLevel.ToString() + " and shheader.type = 67 ORDER BY SHHeader.code, SHHeader.date";
            this.grid2_Refresh(this.query);
        }

        private void دریافتحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same query as above, filtered on type 69 with no status limit.
            this.query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 69 ORDER BY SHHeader.code, SHHeader.date";
            this.grid2_Refresh(this.query);
        }

        private void پرداختحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same query as above, filtered on type 68 with no status limit.
            this.query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + PublicVars.fpCode.ToString() + ") and shheader.type = 68 ORDER BY SHHeader.code, SHHeader.date";
            this.grid2_Refresh(this.query);
        }

        /// <summary>
        /// Reacts only to button-column cells in data rows, since header clicks give RowIndex -1.
        /// The line's stored shenavarText is turned into a table for the Shenavar dialog; a null
        /// cell gives the dialog an empty table.
        /// </summary>
        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (grid1.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >=0)
                {
                    var dt = new DataTable();
                    if (grid1["shenavarText", e.RowIndex].Value != null)
                    {
                        dt = Class1.MakeStringToShenavar(grid1["shenavarText", e.RowIndex].Value.ToString());
                    }
                    var frm = new Shenavar(dt,"SanadHesabdariLine");
                    frm.ShowDialog();
                    // The result is read from the field shenavarTblLine, not from dt. When that
                    // table is empty the cell is left unchanged.
                    if (shenavarTblLine.Rows.Count > 0)
                    {
                        grid1["shenavarText", e.RowIndex].Value = Class1.MakeShenavarToString(shenavarTblLine);
                        // Setting edit to "1" and coloring the cell orange mark the line as
                        // changed.
                        grid1["edit", e.RowIndex].Value = "1";
                        grid1.Rows[e.RowIndex].Cells["shenavarText"].Style.BackColor = System.Drawing.Color.Orange;

                    }
                    dt.Dispose();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void قراردادنرقماختلافترازToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works only when the current cell is in the bedehkar or bestankar column, and it
            // writes into that same column. A label that is empty or "0" is skipped. If both
            // labels hold amounts, DifBesLbl is written second and wins. Commas are stripped, so
            // "1,250,000" is stored as "1250000".
            if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "bedehkar" || grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "bestankar")
            {
                if (this.DifBedLbl.Text != string.Empty || this.DifBesLbl.Text != string.Empty)
                {
                    if (this.DifBedLbl.Text != string.Empty)
                    {
                        if (this.DifBedLbl.Text != "0")
                        {
                            if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "bedehkar")
                            {
                                this.grid1["bedehkar", (int) this.grid1.CurrentCell.RowIndex].Value =  this.DifBedLbl.Text.Trim().Replace(",", "");
                            }
                            if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "bestankar")
                            {
                                this.grid1["bestankar", (int) this.grid1.CurrentCell.RowIndex].Value = this.DifBedLbl.Text.Trim().Replace(",", "");
                            }
                        }
                    }
                    if (this.DifBesLbl.Text != string.Empty)
                    {
                        if (this.DifBesLbl.Text != "0")
                        {
                            if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "bedehkar")
                            {
                                this.grid1["bedehkar", (int) this.grid1.CurrentCell.RowIndex].Value = this.DifBesLbl.Text.Trim().Replace(",", "");
                            }
                            if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name == "bestankar")
                            {
                                this.grid1["bestankar", (int) this.grid1.CurrentCell.RowIndex].Value =  this.DifBesLbl.Text.Trim().Replace(",", "");
                            }
                        }
                    }
                }
            }
        }

        private void SanadHesabdari_ResizeEnd(object sender, EventArgs e)
        {
            // Saves the form size each time a resize ends, so GetFormSize can restore it when the
            // form is next shown.
            Class1.SaveFormSize(this, base.Width, base.Height);
        }

        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            // Switches the account-list mode between "taki" and "list" and stores the choice in
            // CustomVariables, keyed by fiscal period, variable 'sanadhesabdarilist' and user. A
            // new row is inserted when none exists, otherwise val is updated. The field
            // hesabListStatus changes only after the database write. Any other value leaves
            // everything untouched.
            if (this.hesabListStatus == "taki")
            {
                var publicSelect = MainAction.PublicSelect("select * from CustomVariables where fpCode = " + PublicVars.fpCode.ToString() + " and variable = 'sanadhesabdarilist' and userPK = " + PublicVars.userPK);
                if (publicSelect.Rows.Count < 1)
                {
                    // Reset clears the shared MainDB.CustomVariables object, so no values from an
                    // earlier use go into the insert.
                    MainDB.CustomVariables.Reset();
                    MainDB.CustomVariables.CustomVariables_fpCode = PublicVars.fpCode;
                    MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.CustomVariables.CustomVariables_val = "list";
                    MainDB.CustomVariables.CustomVariables_variable = "sanadhesabdarilist";
                    MainDB.CustomVariables.Insert(PublicVars.publicConString);
                }
                else
                {
                    MainAction.PublicIUD("update CustomVariables set val = 'list' where fpCode = " + PublicVars.fpCode.ToString() + " and variable = 'sanadhesabdarilist' and userPK = " + PublicVars.userPK);
                }
                this.hesabListStatus = "list";
                MessageBox.Show("نحوه نمایش لیست حسابها به شکل یک لیست واحد تغییر یافت" ,"توجه",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
            }
            else if (this.hesabListStatus == "list")
            {
               var publicSelectTbl = MainAction.PublicSelect("select * from CustomVariables where fpCode = " + PublicVars.fpCode.ToString() + " and variable = 'sanadhesabdarilist' and userPK = " + 
               
               PublicVars.userPK);
                if (publicSelectTbl.Rows.Count < 1)
                {
                    MainDB.CustomVariables.Reset();
                    MainDB.CustomVariables.CustomVariables_fpCode = PublicVars.fpCode;
                    MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.CustomVariables.CustomVariables_val = "taki";
                    MainDB.CustomVariables.CustomVariables_variable = "sanadhesabdarilist";
                    MainDB.CustomVariables.Insert(PublicVars.publicConString);
                }
                else
                {
                    MainAction.PublicIUD("update CustomVariables set val = 'taki' where fpCode = " + PublicVars.fpCode.ToString() + " and variable = 'sanadhesabdarilist' and userPK = " + PublicVars.userPK);
                }
                this.hesabListStatus = "taki";
                MessageBox.Show("نحوه نمایش لیست حسابها به شکل تکی تغییر یافت" , "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void SanadHesabdari_Shown(object sender, EventArgs e)
        {
            var class2 = new Class1();
            // Restores the saved size for this user, fiscal period and form name. formLoadComplete
            // is set only after that.
            class2.GetFormSize(this, Convert.ToInt64(PublicVars.userPK), PublicVars.fpCode, base.Name);
            this.formLoadComplete = true;
        }

        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            // Hands the whole grid1 to Class1.ExportToExcel.
            Class1.ExportToExcel(grid1);
        }

        private void bodySearchBox_Enter(object sender, EventArgs e)
        {
            // The search box is yellow while it has focus and white again on leave.
            this.bodySearchBox.BackColor = Color.Yellow;
        }

        private void bodySearchBox_Leave(object sender, EventArgs e)
        {
            this.bodySearchBox.BackColor = Color.White;
        }

        private void bodySearchBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var class2 = new Class1();
                // An empty search makes every row except the last visible again.
                if (this.bodySearchBox.Text == string.Empty)
                {
                    for (int i = 0; i < (this.grid1.Rows.Count -1); i++)
                    {
                        this.grid1.Rows[i].Visible = true;
                    }
                }
                else
                {
                    // The box text itself is replaced with its normalized Persian form, and each
                    // description and atf cell is normalized the same way before comparing, so
                    // different forms of the same letters still match.
                    this.bodySearchBox.Text = class2.NormalizePersianCharacter(this.bodySearchBox.Text);
                    int count = 0;
                    for (int j = 0; j < (this.grid1.Rows.Count -1); j++)
                    {
                        if (grid1["atf", j].Value == null)
                        {
                            // A null atf is written back into the grid as "" so its ToString below
                            // cannot throw.
                            grid1["atf", j].Value = "";
                        }
                        // A row stays visible when the trimmed search text appears in description,
                        // atf, kol, moeen, any of tafsili1 to tafsili4, or in the Tag (not the
                        // Value) of bedehkar or bestankar. A null Value or Tag in these cells
                        // throws, and the rows after it keep their old visibility.
                        if (!(!class2.NormalizePersianCharacter(grid1["description", j].Value.ToString()).Contains(bodySearchBox.Text.Trim()) && !class2.NormalizePersianCharacter(grid1["atf", j].Value.ToString()).Contains(bodySearchBox.Text.Trim())
                            && !grid1["kol", j].Value.ToString().Contains(bodySearchBox.Text.Trim()) && !grid1["moeen", j].Value.ToString().Contains(bodySearchBox.Text.Trim()) && !grid1["tafsili1", j].Value.ToString().Contains(bodySearchBox.Text.Trim()) && !grid1["tafsili2", j].Value.ToString().Contains(bodySearchBox.Text.Trim()) && !grid1["tafsili3", j].Value.ToString().Contains(bodySearchBox.Text.Trim()) && !grid1["tafsili4", j].Value.ToString().Contains(bodySearchBox.Text.Trim())
                            && !grid1["bedehkar", j].Tag.ToString().Contains(bodySearchBox.Text.Trim())) || grid1["bestankar", j].Tag.ToString().Contains(bodySearchBox.Text.Trim()))
                        {
                            count++;
                            this.grid1.Rows[j].Visible = true;
                        }
                        else
                        {
                            this.grid1.Rows[j].Visible = false;
                        }
                    }
                }
                // Count and totals are recomputed after the visibility changes.
                CalcRowsCount();
                CalcTotalBedBes();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void grid2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void bodySearchBox_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the current line. Its pk, if set, goes into deletedRows so the key is kept after
        /// the row leaves the grid. Totals, row numbers and the count are then recomputed. Any
        /// exception, such as having no current cell, is swallowed silently.
        /// </summary>
        private void حذفیکسطرسطرانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                if(grid1["pk",grid1.CurrentCell.RowIndex].Value != null)
                {
                    deletedRows.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                }
                grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                TotalBedBes();
                CalcTotalBedBes();
                SetRadif();
                CalcRowsCount();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Counts visible rows, leaving out the last grid row. Example: 5 rows with row 1 hidden;
        /// indices 0 to 3 are checked, so 3 is shown.
        /// </summary>
        void CalcRowsCount()
        {
            var totalCount = 0;
            for (int i = 0; i < (grid1.Rows.Count-1); i++)
            {
                if (grid1.Rows[i].Visible)
                {
                    totalCount++;
                }
            }
            totalBodyCountLbl.Text = "تعداد خط : " + totalCount.ToString() + "   ";
        }

        /// <summary>
        /// Removes every ticked row and records the pk of each one that has it. A null tik converts
        /// to false, so that row is kept.
        /// </summary>
        private void حذفسطرهایتیکخوردهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (grid1.CurrentCell != null)
                {
                    grid1.CurrentCell = grid1["radif", grid1.CurrentCell.RowIndex];
                }

                // The loop runs backwards so that RemoveAt does not shift rows still to be
                // checked. With rows 2 and 3 ticked, row 3 goes first and row 2 keeps its index.
                for (int i = grid1.Rows.Count-1; i >= 0; i--)
                {
                    if (Convert.ToBoolean(grid1["tik", i].Value))
                    {
                        if (grid1["pk", i].Value != null)
                        {
                            deletedRows.Add(grid1["pk", i].Value);
                        }
                        grid1.Rows.RemoveAt(i);
                    }
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
            finally
            {
                // These run in finally, so totals, count and row numbers are refreshed even after
                // an error part way through.
                TotalBedBes();
                CalcTotalBedBes();
                CalcRowsCount();
                SetRadif();
            }
        }

        private void toolStripButton28_Click(object sender, EventArgs e)
        {
            // Ticks every visible row; unlike the counting loops, this includes the last grid row.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible)
                {
                    grid1["tik", i].Value = true;
                }
            }
        }

        private void toolStripButton29_Click(object sender, EventArgs e)
        {
            // Unticks every visible row, including the last grid row.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible)
                {
                    grid1["tik", i].Value = false;
                }
            }
        }

        private void جمعسطرهایتیکخوردهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and the one for jamsatrhaytikkhordehToolStripMenuItem1 both call the
            // same ticked-rows sum.
            CalcTotalSelectedSum();
        }

         private void جمعسطرهایرنگیشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and the one for jamsatrhayrangishodehToolStripMenuItem1 both call the
            // same colored-rows sum.
            CalcTotalColoredSum();
        }

         

        private void جمعسطرهایرنگیشدهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CalcTotalColoredSum();
        }

        private void جمعسطرهایتیکخوردهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CalcTotalSelectedSum();
        }

        
        /// <summary>
        /// Ticks each row that has at least one selected cell. Distinct keeps one index per row:
        /// cells selected in rows 2, 2 and 5 tick rows 2 and 5 once each. Errors are swallowed.
        /// </summary>
        private void SelectColoredRows()
        {
            try
            {
                List<int> list = new List<int>();
                List<int> source = new List<int>();

                foreach (DataGridViewCell cell in this.grid1.SelectedCells)
                {
                    list.Add(cell.RowIndex);
                }
                source = list.Distinct<int>().ToList<int>();
                for (int i = 0; i < source.Count; i++)
                {
                    this.grid1["tik", source[i]].Value = true;
                }

            }
            catch
            {
            }
        }

        private void سطرهایرنگیشدهروتیکبزنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectColoredRows();
        }

        private void سطرهایرنگیشدهراتیکبزنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectColoredRows();
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets Form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
