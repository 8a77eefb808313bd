/*
 * Handles one contact's statement grid. It ticks and unticks rows, hides and shows rows by amount
 * or source, keeps column widths, and loads the contact. StartGetInfo must run first: it stores
 * contactPK, the dates and hfName, calls GetInfo, restores saved widths, then reloads this
 * customer's stored ticks for the current fpCode into the grid and the parallel lists selected and
 * selected1. Those lists hold a ticked row's pk and pk1 at the same index. The Space key, buttonX1
 * and the tick-all menu item keep the tik cell, the row colour, the contactActionHistoryTiks table
 * and both lists in step. The untick-all and invert menu items change only the grid and the table.
 */
using Public;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsControlLibrary1;

namespace WindowsFormsControlLibrary1
{
    public partial class SoorathesabAshkhas : UserControl
    {
        /// <summary>
        /// Runs only after Yes is chosen in the confirmation box. It deletes every tick record for
        /// this customer, then resets each row and drops its entries from the lists. It ends by
        /// writing a UsersHistory entry whose description ends with label6's text. Any exception
        /// ends the handler silently.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید همه انتخاب شده ها را از حالت انتخاب در بیاورید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // This delete filters by customerPK. The per-row delete below filters only by
                    // fpCode, source and sanadPK, so it also reaches records for the same document
                    // stored under another customer.
                    Public.DBManagement.MainAction.PublicIUD("delete from contactActionHistorytiks where fpCode = " + Public.PublicVars.fpCode + " and customerPK = " + contactPK);
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Cells["tik"].Value = false;
                        grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        // Single quotes in source are doubled before it goes inside the SQL
                        // literal, so a source of a'b is written as a''b.
                        Public.DBManagement.MainAction.PublicIUD("delete from contactActionHistoryTiks where fpCode = " + Public.PublicVars.fpCode + " and source = '" + Convert.ToString(grid1.Rows[i].Cells["source"].Value).Replace("'", "''") + "' and sanadPK = " + grid1.Rows[i].Cells["pk"].Value);
                        for (int j = 0; j < selected.Count; j++)
                        {
                            // Values are compared as text because selected holds objects taken
                            // either from grid cells or from DataTable rows.
                            if (grid1.Rows[i].Cells["pk"].Value.ToString() == selected[j].ToString())
                            {
                                // selected1 is cut at the same index so every remaining pk stays
                                // paired with its own pk1.
                                selected.RemoveAt(j);
                                selected1.RemoveAt(j);
                            }
                        }
                    }
                    // The shared UsersHistory object is reset before its fields are set for this
                    // entry, then written with publicConString by Insert.
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "برداشتن تمام تیک ها در در صورتحساب اشخاص | " + label6.Text.Trim();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "soorathesabashkhas";
                    Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                }
            }
            catch
            { }
        }

        /// <summary>
        /// A header click can re-sort the rows, so SetRowNo runs afterwards to renumber them in
        /// their new order.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetRowNo();
        }

        /// <summary>
        /// Widths are saved under hfName only once doChangeColWidth is true. It is set in the Load
        /// handler and after SetColsWidth in StartGetInfo.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth == true)
                Class1.SaveColsWidth(hfName, grid1);
        }

        /// <summary>
        /// Up on the first row sends focus to textBox1, and Enter calls GoToSource. Space toggles
        /// the current row's tick, updates the table and lists, then moves the current cell down.
        /// Errors in the Up and Space paths are swallowed.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1.CurrentCell.RowIndex == 0)
                        {
                            textBox1.Focus();
                        }
                    }
                }
                catch
                { }
            }
            if (e.KeyCode == Keys.Enter)
            {
                GoToSource();
            }
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    // A ticked row is unticked, painted white, its stored record deleted and its
                    // list entry removed, then CalcSelectedItems runs.
                    if (Convert.ToBoolean(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value) == true)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value = false;
                        grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        // A pk1 of 0 means the row has no second key, so the delete matches on
                        // source and pk alone. For example, pk 15 with pk1 0 removes every record
                        // with that source and sanadPK 15. Otherwise sanadPK1 must match pk1 as
                        // well.
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk1"].Value.ToString() != "0")
                        {
                            Public.DBManagement.MainAction.PublicIUD("delete from contactActionHistoryTiks where fpCode = " + Public.PublicVars.fpCode + " and source = '" + Convert.ToString(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["source"].Value).Replace("'", "''") + "' and sanadPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and sanadPK1 = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk1"].Value);
                        }
                        else
                        {
                            Public.DBManagement.MainAction.PublicIUD("delete from contactActionHistoryTiks where fpCode = " + Public.PublicVars.fpCode + " and source = '" + Convert.ToString(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["source"].Value).Replace("'", "''") + "' and sanadPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                        }
                        // The lists follow the same rule. With pk1 nonzero, both selected[i] and
                        // selected1[i] must match the row. With pk1 0, a match on selected[i]
                        // alone is enough.
                        for (int i = 0; i < selected.Count; i++)
                        {
                            if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk1"].Value.ToString() != "0")
                            {
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value.ToString() == selected[i].ToString()
                                    && grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk1"].Value.ToString() == selected1[i].ToString())
                                {
                                    selected.RemoveAt(i);
                                    selected1.RemoveAt(i);
                                }
                            }
                            else
                            {
                                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value.ToString() == selected[i].ToString())
                                {
                                    selected.RemoveAt(i);
                                    selected1.RemoveAt(i);
                                }
                            }
                        }
                        CalcSelectedItems();
                    }
                    else
                    {
                        // An unticked row is ticked, painted yellow and stored as a new record.
                        // Its pk and pk1 are appended to the lists at the same index.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value = true;
                        grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        Public.DBManagement.MainDB.ContactActionHistoryTiks.Reset();
                        Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_customerPK = Convert.ToInt64(contactPK);
                        Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_fpCode = Public.PublicVars.fpCode;
                        // sanadPK1 is set only when the row's second key is not 0. For 0 the field
                        // keeps whatever Reset gave it.
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["PK1"].Value.ToString() != "0")
                        {
                            Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_sanadPK1 = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk1"].Value);
                        }
                        Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_sanadPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                        Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_source = grid1.Rows[grid1.CurrentCell.RowIndex].Cells["source"].Value.ToString();
                        Public.DBManagement.MainDB.ContactActionHistoryTiks.Insert(Public.PublicVars.publicConString);
                        // The raw cell values are stored, matching how StartGetInfo and the
                        // removal code compare them through ToString.
                        selected.Add(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                        selected1.Add(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk1"].Value);
                        CalcSelectedItems();
                    }
                    // In hide mode the toggled row is hidden at once. The current cell first moves
                    // off it, so the grid is not left pointing at a hidden row.
                    if (showMode == "hide")
                    {
                        // q counts forward from the current row until a visible row or the end is
                        // reached. For example, if the current row is 4, rows 5 and 6 are hidden
                        // and row 7 is visible, the loop stops at q = 3 and the cursor goes to row
                        // 7.
                        int q = 0;
                        int r1 = grid1.CurrentCell.RowIndex;
                        // On the last row there is no row below, so the cell stays on this row at
                        // column 2.
                        if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                        {
                            grid1.CurrentCell = grid1.Rows[grid1.CurrentCell.RowIndex].Cells[2];
                        }
                        else
                        {
                            do
                            {
                                q += 1;
                            }
                            while (grid1.CurrentCell.RowIndex + q < grid1.Rows.Count && !grid1.Rows[grid1.CurrentCell.RowIndex + q].Visible);

                            // Every row below was hidden, so the cursor stays on the current row.
                            if (grid1.CurrentCell.RowIndex + q >= grid1.Rows.Count)
                            {
                                grid1.CurrentCell = grid1.Rows[grid1.CurrentCell.RowIndex].Cells[2];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1.Rows[grid1.CurrentCell.RowIndex + q].Cells[1];
                            }
                        }
                        // r1 was saved before the cursor moved, because CurrentCell.RowIndex now
                        // points at the new row.
                        grid1.Rows[r1].Visible = false;

                    }
                    else
                    {
                        // Without hide mode the cursor goes to column 1 of the next row, or to
                        // column 2 of the same row when it is the last one. Any error from the
                        // move is ignored.
                        try
                        {
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentCell = grid1.Rows[grid1.CurrentCell.RowIndex].Cells[2];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1.Rows[grid1.CurrentCell.RowIndex + 1].Cells[1];
                            }
                        }
                        catch { }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// A double-click opens the source the same way Enter does in grid1_KeyDown.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GoToSource();
        }

        /// <summary>
        /// From the Load event on, column width changes are saved by grid1_ColumnWidthChanged.
        /// </summary>
        private void SoorathesabAshkhas_Load(object sender, EventArgs e)
        {
            doChangeColWidth = true;
        }

        /// <summary>
        /// Applies the widths returned by Class1.GetColsWidth for hfName and this grid. Each stored
        /// colName is matched against every column name, and saved names with no matching column
        /// are skipped. The size goes through Convert.ToInt16, so a stored value above 32767
        /// throws.
        /// </summary>
        void SetColsWidth()
        {

            DataTable dt_16 = new DataTable();
            dt_16 = Class1.GetColsWidth(hfName, grid1.Name);
            for (int i = 0; i < dt_16.Rows.Count; i++)
            {
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Columns[j].Name == dt_16.Rows[i]["colName"].ToString())
                    {
                        grid1.Columns[grid1.Columns[j].Name].Width = Convert.ToInt16(dt_16.Rows[i]["size"]);
                    }
                }
            }
            dt_16.Dispose();
        }

        public string GetCurrentContactPK()
        {
            return contactPK;
        }
        /// <summary>
        /// Setting AutoSizeColumnsMode to None and back to Fill makes the grid lay out its fill
        /// widths again.
        /// </summary>
        public void RefreshGrid()
        {
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        /// <summary>
        /// Loads one contact. It first records the arguments in fields that later handlers read,
        /// then fills the grid, restores widths and re-applies stored ticks, in that order.
        /// </summary>
        public void StartGetInfo(string cPK, string fDate, string sDate, string hostFormName)
        {
            Class1 cSec = new Class1();
            // A viewMode of zero or less is replaced with 2. Any positive value set earlier is
            // kept.
            if (viewMode <= 0)
            {
                viewMode = 2;
            }

            contactPK = cPK;
            firstDate = fDate;
            secondDate = sDate;
            hfName = hostFormName;

            //نمایش شماره چک در بستانکار
            DataTable dt_11 = new DataTable();
            // The user's showchequenumberinsoorathesab setting for this fpCode sets showCheques. A
            // val of 1 checks it, and any other value clears it. With no row, the checkbox keeps
            // its current state.
            dt_11 = Public.DBManagement.MainAction.PublicSelect("select * from CustomVariables where variable = 'showchequenumberinsoorathesab' and userPK = " + Public.PublicVars.userPK + " and fpCode = " + Public.PublicVars.fpCode);
            if (dt_11.Rows.Count > 0)
            {
                if (dt_11.Rows[0]["val"].ToString() == "1")
                {
                    showCheques.Checked = true;
                }
                else
                {
                    showCheques.Checked = false;
                }
            }

            // toolStripButton13 is hidden whenever Class1.JustIsCRM returns true.
            if (Class1.JustIsCRM())
                toolStripButton13.Visible = false;

            // GetInfo must fill the grid before widths are restored and before stored ticks are
            // matched against its rows.
            GetInfo();            
            SetColsWidth();
            doChangeColWidth = true;
            // The name and phone are joined with a space and trimmed, so an empty part leaves no
            // space at either end.
            label6.Text = (cSec.GetCustomerName(Convert.ToInt64(contactPK), Public.PublicVars.publicConString) + " " + Class1.GetCustomerTel(Convert.ToInt64(contactPK))).Trim();
            DataTable dt3 = new DataTable();

            // The lists are replaced only when this customer has at least one stored tick. With
            // none, selected and selected1 keep their earlier contents and are still matched
            // against the grid below.
            dt3 = Public.DBManagement.MainAction.PublicSelect("select sanadpk1,sanadpk from contactActionHistoryTiks where fpCode = " + Public.PublicVars.fpCode + " and customerPK = " + contactPK);
            if (dt3.Rows.Count < 1)
            {

            }
            else
            {
                selected.Clear();
                selected1.Clear();
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    selected.Add(dt3.Rows[i]["sanadpk"]);
                    selected1.Add(dt3.Rows[i]["sanadpk1"]);
                }
            }

            // Each stored pair ticks and colours matching rows. With pk1 nonzero, both pk and pk1
            // must match. With pk1 0, every row with that pk is ticked.
            if (selected.Count > 0)
            {
                for (int i = 0; i < selected.Count; i++)
                {
                    for (int j = 0; j < grid1.Rows.Count; j++)
                    {
                        if (selected1[i].ToString() != "0")
                        {
                            if (selected[i].ToString() == grid1.Rows[j].Cells["pk"].Value.ToString() && selected1[i].ToString() == grid1.Rows[j].Cells["pk1"].Value.ToString())
                            {
                                grid1.Rows[j].Cells["tik"].Value = true;
                                grid1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                        }
                        else
                        {
                            if (selected[i].ToString() == grid1.Rows[j].Cells["pk"].Value.ToString())
                            {
                                grid1.Rows[j].Cells["tik"].Value = true;
                                grid1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                        }
                    }
                }
            }
            // The customer's tick records are then rebuilt from the rows now ticked. Records that
            // matched no grid row are dropped, and each record written here carries sanadPK1 taken
            // from pk1.
            Public.DBManagement.MainAction.PublicIUD("delete from contactActionHistorytiks where fpCode = " + Public.PublicVars.fpCode + " and customerPK = " + contactPK);
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value) == true)
                {
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.Reset();
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_customerPK = Convert.ToInt64(contactPK);
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_sanadPK = Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value);
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_sanadPK1 = Convert.ToInt64(grid1.Rows[i].Cells["pk1"].Value);
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_source = grid1.Rows[i].Cells["source"].Value.ToString();
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.Insert(Public.PublicVars.publicConString);

                }
            }
            // SetShowMode runs last, after the tik cells have been set.
            SetShowMode();
            dt_11.Dispose();
            dt3.Dispose();
        }

        /// <summary>
        /// Every key is first passed to MainForm.CallHotWideKey as an int. Ctrl+P then clicks
        /// toolStripButton3 and Ctrl+E clicks toolStripButton5.
        /// </summary>
        private void SoorathesabAshkhas_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.E && e.Control)
            {
                toolStripButton5.PerformClick();
            }
        }

        private void toolStripButton3_ButtonClick(object sender, EventArgs e)
        {
            PrintA4("print", "", "excel");
        }

        /// <summary>
        /// Ticks every row and stores a record for each row not already ticked. sanadPK1 is not set here.
        /// </summary>
        private void همهراتیکبزنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rows already ticked are skipped, so their records and list entries are not added a
            // second time.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value) == true)
                    continue;
                grid1.Rows[i].Cells["tik"].Value = true;
                Public.DBManagement.MainDB.ContactActionHistoryTiks.Reset();
                Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_customerPK = Convert.ToInt64(contactPK);
                Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_sanadPK = Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value);
                Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_source = grid1.Rows[i].Cells["source"].Value.ToString();
                Public.DBManagement.MainDB.ContactActionHistoryTiks.Insert(Public.PublicVars.publicConString);
                selected.Add(grid1.Rows[i].Cells["pk"].Value);
                selected1.Add(grid1.Rows[i].Cells["pk1"].Value);
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
            }
            CalcSelectedItems();
        }

        /// <summary>
        /// Clears each row's tick and colour and deletes its records by source and pk. selected and
        /// selected1 are not changed here, and CalcSelectedItems is not called.
        /// </summary>
        private void همهتیکهارابردارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Cells["tik"].Value = false;
                Public.DBManagement.MainAction.PublicIUD("delete from contactActionHistoryTiks where fpCode = " + Public.PublicVars.fpCode + " and source = '" + Convert.ToString(grid1.Rows[i].Cells["source"].Value).Replace("'", "''") + "' and sanadPK = " + grid1.Rows[i].Cells["pk"].Value);
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Flips each row. Ticked rows lose their records and turn white. Unticked rows get a new
        /// record with no sanadPK1 set and turn yellow. The lists and CalcSelectedItems are not
        /// touched.
        /// </summary>
        private void تیکهاراجابجاکنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value) == true)
                {
                    grid1.Rows[i].Cells["tik"].Value = false;
                    Public.DBManagement.MainAction.PublicIUD("delete from contactActionHistoryTiks where fpCode = " + Public.PublicVars.fpCode + " and source = '" + Convert.ToString(grid1.Rows[i].Cells["source"].Value).Replace("'", "''") + "' and sanadPK = " + grid1.Rows[i].Cells["pk"].Value);
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    grid1.Rows[i].Cells["tik"].Value = true;
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.Reset();
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_customerPK = Convert.ToInt64(contactPK);
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_sanadPK = Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value);
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.ContactActionHistoryTiks_source = grid1.Rows[i].Cells["source"].Value.ToString();
                    Public.DBManagement.MainDB.ContactActionHistoryTiks.Insert(Public.PublicVars.publicConString);
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }

        }

        private void جمعبدهکارهایانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double sm = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value) == true)
                {
                    sm += Convert.ToDouble((grid1.Rows[i].Cells["bedehkar"]).Tag);
                }
            }
            MessageBox.Show("جمع بدهکارهای انتخاب شده : " + Public.Class1.money(sm.ToString()), "نتیجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Works like the debit total, but sums the Tag of each ticked row's bestankar cell.
        /// </summary>
        private void جمعبستانکارهایانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double sm = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value) == true)
                {
                    sm += Convert.ToDouble((grid1.Rows[i].Cells["bestankar"]).Tag);
                }
            }
            MessageBox.Show("جمع بستانکارهای انتخاب شده : " + Public.Class1.money(sm.ToString()), "نتیجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Makes every row visible again, undoing the amount filters, the source toggles and rows
        /// hidden by the Space key in hide mode.
        /// </summary>
        private void همهخطوطرانشانبدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Visible = true;
            }
        }

        /// <summary>
        /// Hides rows whose bedehkar Tag is above 0. Other rows keep their current visibility, so
        /// filters combine.
        /// </summary>
        private void خطوطبدهکاررامخفیکنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToDouble(grid1.Rows[i].Cells["bedehkar"].Tag) > 0)
                {
                    grid1.Rows[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Hides rows whose bestankar Tag is above 0. A row with a zero or null Tag stays as it is.
        /// </summary>
        private void خطوطبستانکاررامخفیکنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToDouble(grid1.Rows[i].Cells["bestankar"].Tag) > 0)
                {
                    grid1.Rows[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Only shows rows: any row with a positive bedehkar Tag becomes visible, even one hidden
        /// by a source toggle or in hide mode. No row is hidden here.
        /// </summary>
        private void خطوطبدهکاررانشانبدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToDouble(grid1.Rows[i].Cells["bedehkar"].Tag) > 0)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
        }

        /// <summary>
        /// Sets label3 from Class1.SZCustomer for the contact. A positive value is shown in green,
        /// a negative one in red, and 0 clears the text without changing the colour.
        /// </summary>
        private void sz()
        {
            double sz1 = (Class1.SZCustomer(Convert.ToInt64(contactPK)));
            if (sz1 == 0)
            {
                label3.Text = "";
            }
            if (sz1 > 0)
            {
                label3.Text = "این مشتری مبلغ " + Public.Class1.money(sz1.ToString()) + "  به ما سود داده است";
                label3.ForeColor = Color.Green;
            }
            if (sz1 < 0)
            {
                label3.Text = "این مشتری مبلغ " + Public.Class1.money(sz1.ToString()) + "  به ما ضرر داده است";
                label3.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Hides or shows rows whose source, lower-cased, is pishfactorforoosh. It then flips the
        /// button's Checked state itself, so checked means those rows are shown. Other rows are not
        /// touched.
        /// </summary>
        private void pishfactorShowBtn_Click(object sender, EventArgs e)
        {
            if (pishfactorShowBtn.Checked == true)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if ((grid1.Rows[i].Cells["source"].Value.ToString().ToLower() == "pishfactorforoosh"))
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
                pishfactorShowBtn.Checked = false;
            }
            else
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if ((grid1.Rows[i].Cells["source"].Value.ToString().ToLower() == "pishfactorforoosh"))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                }
                pishfactorShowBtn.Checked = true;
            }
        }

        /// <summary>
        /// Does the same as the pishfactorShowBtn handler for rows whose lower-cased source is
        /// order.
        /// </summary>
        private void orderShowBtn_Click(object sender, EventArgs e)
        {
            if (orderShowBtn.Checked == true)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if ((grid1.Rows[i].Cells["source"].Value.ToString().ToLower() == "order"))
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
                orderShowBtn.Checked = false;
            }
            else
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if ((grid1.Rows[i].Cells["source"].Value.ToString().ToLower() == "order"))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                }
                orderShowBtn.Checked = true;
            }
        }

        /// <summary>
        /// Opens the ChequesStatus report for this contact as a modal dialog and disposes it once
        /// it closes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Reports.khazaneh.ChequesStatus chStatus = new Reports.khazaneh.ChequesStatus(Convert.ToInt64(contactPK));
            chStatus.ShowDialog();
            chStatus.Dispose();
        }

        /// <summary>
        /// Flips showCheques and stores the new state in CustomVariables as val 0 or 1 for this
        /// user and fpCode. It inserts a row when none exists and updates the existing row
        /// otherwise. StartGetInfo reads this same variable.
        /// </summary>
        private void showCheques_Click(object sender, EventArgs e)
        {
            if (showCheques.Checked == true)
            {
                showCheques.Checked = false;
                DataTable dt_11 = new DataTable();
                dt_11 = Public.DBManagement.MainAction.PublicSelect("select * from CustomVariables where variable = 'showchequenumberinsoorathesab' and userPK = " + Public.PublicVars.userPK + " and fpCode = " + Public.PublicVars.fpCode);
                if (dt_11.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.CustomVariables.Reset();
                    Public.DBManagement.MainDB.CustomVariables.CustomVariables_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.CustomVariables.CustomVariables_val = "0";
                    Public.DBManagement.MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.CustomVariables.CustomVariables_variable = "showchequenumberinsoorathesab";
                    Public.DBManagement.MainDB.CustomVariables.Insert(Public.PublicVars.publicConString);
                }
                else
                {
                    Public.DBManagement.MainAction.PublicIUD("update CustomVariables set val = '0' where variable = 'showchequenumberinsoorathesab' and userPK = " + Public.PublicVars.userPK + " and fpCode = " + Public.PublicVars.fpCode);
                }
                dt_11.Dispose();
            }
            else
            {
                showCheques.Checked = true;
                DataTable dt_11 = new DataTable();
                dt_11 = Public.DBManagement.MainAction.PublicSelect("select * from CustomVariables where variable = 'showchequenumberinsoorathesab' and userPK = " + Public.PublicVars.userPK + " and fpCode = " + Public.PublicVars.fpCode);
                if (dt_11.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.CustomVariables.Reset();
                    Public.DBManagement.MainDB.CustomVariables.CustomVariables_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.CustomVariables.CustomVariables_val = "1";
                    Public.DBManagement.MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.CustomVariables.CustomVariables_variable = "showchequenumberinsoorathesab";
                    Public.DBManagement.MainDB.CustomVariables.Insert(Public.PublicVars.publicConString);
                }
                else
                {
                    Public.DBManagement.MainAction.PublicIUD("update CustomVariables set val = '1' where variable = 'showchequenumberinsoorathesab' and userPK = " + Public.PublicVars.userPK + " and fpCode = " + Public.PublicVars.fpCode);
                }
                dt_11.Dispose();
            }

            // GetInfo runs after the setting is saved in either branch, so the grid is rebuilt
            // with the new checkbox state.
            GetInfo();
        }

    }
}
