/*
 * Collects report filters from the form's controls and opens one of the Kol, Moeen or Tafsili1 to
 * Tafsili4 dialogs with them. The dates, the status checklist, the ticked document types in grid1
 * and the code range are turned into SQL condition fragments that begin with " and (", so they can
 * be appended to a where clause; the tShenavar1 selection becomes a separate fragment. Accounts
 * picked into grid2 are copied into the hesabKhas table, and the account selected in grid3 is
 * resolved to a lines table; both reach a dialog through its static hesabKhas and lastHesab
 * fields, which are set before ShowDialog. The five toggle switches choose the dialog and turn
 * each other off, while the button cells in grid2 and grid3 open a single dialog for one row under
 * the same filters. TarazMain_Load adds the hesabKhas columns, which must exist before any report
 * fills the table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Hesabdari.CytaRo
{
    public partial class TarazMain : Form
    {
        //|------------------------------------------------------------------------------------------------------
        string shenavarQuery = string.Empty;
        /// <summary>
        /// These six keys are public and static, so code outside this form can write them, and
        /// every TarazMain instance shares them. toolStripButton4_Click reads them after its
        /// selection dialog closes, treats a nonzero kolPK as a pick, and then sets all six back to
        /// 0.
        /// </summary>
        public static long kolPK = 0;
        public static long moeenPK = 0;
        public static long tafsili1PK = 0;
        public static long tafsili2PK = 0;
        public static long tafsili3PK = 0;
        public static long tafsili4PK = 0;
        /// <summary>
        /// Holds one row per grid2 line, with the six level keys taken from that line's cell Tags.
        /// Its long columns are added in TarazMain_Load. buttonX2_Click clears and refills the rows
        /// on every run, then hands this same table instance to the report dialog.
        /// </summary>
        DataTable hesabKhas = new DataTable();
        //|------------------------------------------------------------------------------------------------------
        public TarazMain(string shenavarQuery)
        {
            this.shenavarQuery = shenavarQuery;
            InitializeComponent();
        }
        //|------------------------------------------------------------------------------------------------------
        private bool Grid1AllTiks()
        {

            // Returns true only when every grid1 row has its tik cell true; an empty grid gives
            // true because the loop never runs. Convert.ToBoolean turns a null cell into false, so
            // an unset checkbox counts as unticked.
            bool result = true;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value) == false)
                {
                    result = false;
                    break;
                }
            }
            return result;

        }
        /// <summary>
        /// Loads the document types from sanadType, sorted by name, and appends one grid1 row per
        /// record. Each row shows the name and keeps the code that the type filter uses. The grid
        /// is not cleared first, and TarazMain_Load calls this once. When at least one type loads,
        /// clicking toolStripButton1 ticks and paints every row, so all types are included until
        /// the user unticks some.
        /// </summary>
        private void Grid1_Refresh()
        {
            //نوع سند
            DataTable dtgrid1 = new DataTable();
            dtgrid1 = Public.DBManagement.MainAction.PublicSelect("select * from sanadType order by name");
            if (dtgrid1.Rows.Count > 0)
            {
                for (int i = 0; i < dtgrid1.Rows.Count; i++)
                {
                    grid1.Rows.Add();
                    grid1["name", grid1.Rows.Count - 1].Value = dtgrid1.Rows[i]["name"].ToString();
                    grid1["code", grid1.Rows.Count - 1].Value = dtgrid1.Rows[i]["code"].ToString();
                }
                toolStripButton1.PerformClick();
            }
            dtgrid1.Dispose();
        }
        /// <summary>
        /// Runs the main report in this order: check the grid3 account, rebuild hesabKhas from
        /// grid2, fill blank dates, build the status, type, code-range and shenavar fragments, then
        /// open the dialog the toggles choose. Any exception outside the inner catch around the
        /// grid3 check ends the run and shows its message in a box.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 cls = new Public.Class1();

                DataTable lastHesab = new DataTable() ;
                // lastHesab stays an empty table unless the current grid3 row has a nonempty pk3.
                // Grid3_Refresh leaves row 0 blank, so with that row current there is no
                // single-account restriction. The empty inner catch also leaves lastHesab empty if
                // reading the row fails, and the report then runs without it.
                if (grid3.Rows.Count > 0)
                {
                    try
                    {
                        if (grid3.CurrentCell != null)
                        {
                            if (grid3["pk3", grid3.CurrentCell.RowIndex].Value != null)
                            {
                                if (grid3["pk3", grid3.CurrentCell.RowIndex].Value.ToString() != string.Empty)
                                {
                                    // Fetches the lines for the selected account, using its pk and
                                    // its levelEn3 text. An empty result shows a warning and
                                    // returns before any dialog opens.
                                    lastHesab = cls.GetLastLevelHesabLines(Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value), grid3["levelEn3", grid3.CurrentCell.RowIndex].Value.ToString());
                                    if (lastHesab.Rows.Count == 0)
                                    {
                                        MessageBox.Show("آخرین حسابی که انتخاب کرده اید، هیچ سند ثبت شده ای ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }

                //-------------------------
                //------------------------------
                hesabKhas.Rows.Clear();
                // Each grid2 row becomes one hesabKhas row. The keys come from the cell Tags set
                // in toolStripButton4_Click, not from the displayed codes, so a level that was
                // stored as 0 is copied as 0.
                if (grid2.Rows.Count > 0)
                {
                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        DataRow newRow = hesabKhas.NewRow();
                        newRow["kolPK"] = grid2["kol", i].Tag;
                        newRow["moeenPK"] = grid2["moeen", i].Tag;
                        newRow["tafsili1PK"] = grid2["tafsili1", i].Tag;
                        newRow["tafsili2PK"] = grid2["tafsili2", i].Tag;
                        newRow["tafsili3PK"] = grid2["tafsili3", i].Tag;
                        newRow["tafsili4PK"] = grid2["tafsili4", i].Tag;
                        hesabKhas.Rows.Add(newRow);
                    }
                }
                //------------------------------
                string whereSt;
                //------------------other Query conditions

                if (calendar1.GetDate() == string.Empty)
                {
                    // An empty start date becomes 1300/01/01 and an empty end date becomes
                    // 1450/01/01, which gives an open range. The values are written into the
                    // calendars themselves, so the user sees them afterwards; buttonX1_Click
                    // clears them again.
                    calendar1.SetDate("1300/01/01");
                }
                if (calendar2.GetDate() == string.Empty)
                {
                    calendar2.SetDate("1450/01/01");
                }
                //----------
                whereSt = string.Empty;
                //------------------status Query conditions
                string statusStr = string.Empty;
                // Joins the Tags of the checked status items with "or". With the items tagged 1
                // and 3 checked, the result is " and (shbody.status = 1 or shbody.status = 3)".
                // The first match is found by testing whether the string still equals " and (". If
                // nothing is checked, the string ends as " and ()" and is reset to empty, so no
                // status condition is added.
                statusStr = " and (";
                for (int i = 0; i < radCheckedDropDownList4.Items.Count; i++)
                {
                    if (radCheckedDropDownList4.Items[i].Checked)
                    {
                        if (statusStr == " and (")
                            statusStr += "shbody.status = " + radCheckedDropDownList4.Items[i].Tag?.ToString();
                        else
                            statusStr += " or shbody.status = " + radCheckedDropDownList4.Items[i].Tag?.ToString();
                    }
                }
                statusStr += ")";
                if (statusStr == " and ()")
                    statusStr = string.Empty;
                //----------
                //------------------type Query conditions
                string typeStr = string.Empty;
                typeStr = " and (";
                // Follows the same pattern for document types, using the code of each ticked grid1
                // row. Rows hidden by the search box still count when ticked, because the loop
                // does not check Visible. With codes 2 and 5 ticked, the result is " and
                // (shbody.type = 2 or shbody.type = 5)".
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid1["tik", i].Value))
                    {
                        if (typeStr == " and (")
                            typeStr += "shbody.type = " + grid1["code", i].Value?.ToString();
                        else
                            typeStr += " or shbody.type = " + grid1["code", i].Value?.ToString();
                    }
                }
                typeStr += ")";
                if (typeStr == " and ()")
                    typeStr = string.Empty;
                //----------
                //-------------------SanadCodeQuery

                string sanadCode = string.Empty;
                // The code range applies only when both boxes have text; if either is empty, no
                // range is added. Each bound comes from SimpleText and both bounds are inclusive,
                // so 10 and 20 give " and (SHHeader.code >= 10 and shheader.code <= 20)".
                if (nTextBox1.Text != string.Empty && nTextBox2.Text != string.Empty)
                {
                    sanadCode = " and (SHHeader.code >= " + nTextBox1.SimpleText + " and shheader.code <= " + nTextBox2.SimpleText + ")";
                }

                //------------------------
                whereSt = statusStr + typeStr + sanadCode;

                //------------------------
                DataTable dtShenavar = new DataTable();
                dtShenavar = tShenavar1.GetData();
                string shenavarQuery1 = string.Empty;
                for (int i = 0; i < dtShenavar.Rows.Count; i++)
                {
                    // The selected items are joined with "and", so a line must carry every one of
                    // them. A row with Group 2 and PK 15 becomes "shbody.shenavar like
                    // ('%2^15^%')". The opening parenthesis is added only on the first row.
                    if (i == 0)
                        shenavarQuery1 = "(shbody.shenavar like ('%" + dtShenavar.Rows[i]["Group"]?.ToString() + "^" + dtShenavar.Rows[i]["PK"]?.ToString() + "^%')";
                    else
                        shenavarQuery1 += " and shbody.shenavar like ('%" + dtShenavar.Rows[i]["Group"]?.ToString() + "^" + dtShenavar.Rows[i]["PK"]?.ToString() + "^%')";
                }
                // Closes the parenthesis opened on the first row. With no selected items, the
                // string is just ")" and becomes empty, so no shenavar condition is passed.
                shenavarQuery1 += ")";
                if (shenavarQuery1 == ")")
                    shenavarQuery1 = string.Empty;

                // With all five switches off, the Kol dialog opens with zero keys, and each switch
                // that is on opens its own dialog. The ValueChanged handlers turn the other
                // switches off whenever one turns on, so normally only one of these blocks runs
                // per click. Each dialog is modal, so any later block waits until it closes.
                if (radToggleSwitch1.Value == false && radToggleSwitch2.Value == false && radToggleSwitch3.Value == false && radToggleSwitch4.Value == false && radToggleSwitch5.Value == false)
                {
                    CytaRo.Kol frm = new Kol(calendar1.GetDate(), calendar2.GetDate(), shenavarQuery1, whereSt, "", 0, 0, 0, 0, 0);
                    // hesabKhas and lastHesab are static on the dialog class. They are set after
                    // the constructor runs and before ShowDialog, so they are in place once the
                    // dialog is shown. Both are the same DataTable instances this form holds, and
                    // the next run clears the rows of the shared hesabKhas.
                    Kol.hesabKhas = hesabKhas;
                    Kol.lastHesab = lastHesab;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                if (radToggleSwitch1.Value == true)
                {
                    CytaRo.Moeen frm = new Moeen(calendar1.GetDate(), calendar2.GetDate(), "0", shenavarQuery1, whereSt, "makoos", 0, 0, 0, 0);
                    Moeen.hesabKhas = hesabKhas;
                    Moeen.lastHesab = lastHesab;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                if (radToggleSwitch2.Value == true)
                {
                    CytaRo.Tafsili1 frm = new Tafsili1(calendar1.GetDate(), calendar2.GetDate(), "0", "0", shenavarQuery1, whereSt, "makoos", 0, 0, 0);
                    Tafsili1.hesabKhas = hesabKhas;
                    Tafsili1.lastHesab = lastHesab;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                if (radToggleSwitch3.Value == true)
                {
                    CytaRo.Tafsili2 frm = new Tafsili2(calendar1.GetDate(), calendar2.GetDate(), "0", "0", "0", shenavarQuery1, whereSt, "makoos", 0, 0);
                    Tafsili2.hesabKhas = hesabKhas;
                    Tafsili2.lastHesab = lastHesab;
                    frm.ShowDialog();
                    frm.Dispose();
                }

                if (radToggleSwitch4.Value == true)
                {
                    CytaRo.Tafsili3 frm = new Tafsili3(calendar1.GetDate(), calendar2.GetDate(), "0", "0", "0", "0", shenavarQuery1, whereSt, "makoos", 0);
                    Tafsili3.hesabKhas = hesabKhas;
                    Tafsili3.lastHesab = lastHesab;
                    frm.ShowDialog();
                    frm.Dispose();
                }

                if (radToggleSwitch5.Value == true)
                {
                    CytaRo.Tafsili4 frm = new Tafsili4(calendar1.GetDate(), calendar2.GetDate(), "0", "0", "0", "0", "0", shenavarQuery1, whereSt, "makoos");
                    Tafsili4.hesabKhas = hesabKhas;
                    Tafsili4.lastHesab = lastHesab;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                dtShenavar.Dispose();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills grid3 with last-level accounts ordered by name. The filter text is read from
        /// searchBox3 directly; the searchStr argument is not used. Row 0 stays empty, so the data
        /// starts at row 1 and choosing row 0 means no account.
        /// </summary>
        private void Grid3_Refresh(string searchStr)
        {
            DataTable lastHesab = new DataTable();
            Public.Class1 cls = new Public.Class1();
            lastHesab = cls.GetLastLevelHesab(Public.Class1.LastLevelHesabOrder.name, searchBox3.Text.Trim());

            // Clearing the rows first makes each call replace the list. Adding Count + 1 rows at
            // once leaves the extra row 0 blank; with 4 accounts, rows 1 to 4 get the data.
            grid3.Rows.Clear();
            if (lastHesab.Rows.Count > 0)
            {
                grid3.Rows.Add(lastHesab.Rows.Count + 1);
                for (int i = 0; i < lastHesab.Rows.Count; i++)
                {
                    grid3["name3", i + 1].Value = lastHesab.Rows[i]["code"].ToString() + "-" + lastHesab.Rows[i]["name"].ToString();
                    grid3["level3", i + 1].Value = lastHesab.Rows[i]["level"].ToString();
                    grid3["levelEn3", i + 1].Value = lastHesab.Rows[i]["levelEn"].ToString();
                    grid3["pk3", i + 1].Value = lastHesab.Rows[i]["pk"].ToString();
                }
            }
            // The header shows the number of data rows, Rows.Count - 1, which leaves out the blank
            // row. When there are no accounts the grid is empty, and Math.Max keeps the count at 0
            // instead of -1.
            grid3.Columns["name3"].HeaderText = "عنوان (" + Math.Max(0, grid3.Rows.Count - 1).ToString() + ")";
            // Marks neighbouring rows that share both the code-and-name text and levelEn3, except
            // at the moeen level. If rows 3 and 4 both show the same text at level tafsili1, both
            // turn LightSeaGreen. Only neighbours are compared, so this depends on the name
            // ordering to place matching entries together. Starting at 1 skips the blank row,
            // whose values are null.
            for (int i = 1; i < grid3.Rows.Count - 1; i++)
            {
                if (grid3["name3", i].Value.ToString() == grid3["name3", i + 1].Value.ToString() && grid3["levelEn3", i].Value.ToString() == grid3["levelEn3", i + 1].Value.ToString() && grid3["levelEn3", i].Value.ToString() != "moeen")
                {
                    grid3.Rows[i].DefaultCellStyle.BackColor = Color.LightSeaGreen;
                    grid3.Rows[i + 1].DefaultCellStyle.BackColor = Color.LightSeaGreen;

                }
            }
            lastHesab.Dispose();
        }
        /// <summary>
        /// Appends the fp name and the user name to the title, then adds the six long key columns
        /// to hesabKhas before anything can fill it. Grid1_Refresh then loads and ticks the
        /// document types, Grid3_Refresh loads the account list, and focus goes to the report
        /// button.
        /// </summary>
        private void TarazMain_Load(object sender, EventArgs e)
        {

            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            hesabKhas.Columns.Add("kolPK", typeof(long));
            hesabKhas.Columns.Add("moeenPK", typeof(long));
            hesabKhas.Columns.Add("tafsili1PK", typeof(long));
            hesabKhas.Columns.Add("tafsili2PK", typeof(long));
            hesabKhas.Columns.Add("tafsili3PK", typeof(long));
            hesabKhas.Columns.Add("tafsili4PK", typeof(long));
            Grid1_Refresh();
            Grid3_Refresh("");
            buttonX2.Focus();
            buttonX2.Select();
        }
        private void TarazMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is first passed to MainForm's global hotkey handler as its integer code.
            // Escape then closes the form, and F2 clicks buttonX2, which runs the report with the
            // current filters.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                buttonX2.PerformClick();
            }

        }
        /// <summary>
        /// The two code-range boxes turn yellow while focused and white when focus leaves.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }
        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }
        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Pressing Enter in the start box moves focus to the end box.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nTextBox2.Focus();
            }
        }

        /// <summary>
        /// The grid1 search box gets the same focus colouring.
        /// </summary>
        private void searchBox_Enter(object sender, EventArgs e)
        {
            searchBox.BackColor = Color.Yellow;
        }

        private void searchBox_Leave(object sender, EventArgs e)
        {
            searchBox.BackColor = Color.White;
        }

        /// <summary>
        /// Ticks every grid1 row, whether hidden or not, and paints it yellow. Yellow means ticked
        /// here and in grid1_KeyDown and grid1_CellValidated, so the colour must be set whenever
        /// tik changes. Grid1_Refresh and buttonX1_Click call this through PerformClick.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = true;
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Unticks every row and paints it white. That leaves the type filter empty, so
        /// buttonX2_Click adds no type condition.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = false;
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }

        }

        /// <summary>
        /// Space toggles the tik of the current row and sets its colour to match. The row-count
        /// check avoids touching CurrentCell on an empty grid.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }

                        else
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                        try
                        {
                            // After the toggle, the cursor moves down one row in column 1; on the
                            // last row it moves to column 2 of the same row. If the target cell
                            // cannot become current, for example because the search filter has
                            // hidden its row, the empty catch keeps the old cell.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            else
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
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

        /// <summary>
        /// Repaints the current row after a cell is validated, so a tik changed by mouse or by
        /// editing gets the same yellow or white colour as the keyboard and toolbar paths. Failures
        /// such as a null CurrentCell are swallowed.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
                    grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                else
                    grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
            catch { }
        }

        /// <summary>
        /// Filters grid1 by name. Empty text shows every row; otherwise a row stays visible only if
        /// its name contains the trimmed text. Changing visibility leaves the tik values as they
        /// are.
        /// </summary>
        private void searchBox_TextChanged(object sender, EventArgs e)
        {
            if (searchBox.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is ی, every ی in the box is replaced with ي and
                // the caret moves to the end. Setting Text raises TextChanged again. On that
                // nested pass the last character is ي, so no further replacement happens and the
                // filter runs on the new text; the outer pass then runs its own filter loop as
                // well.
                if (searchBox.Text.Substring(searchBox.Text.Length - 1, 1) == "ی")
                {
                    searchBox.Text = searchBox.Text.Replace("ی", "ي");
                    searchBox.Select(searchBox.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["name", i].Value.ToString().Contains(searchBox.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Down or Page Down (Keys.Next) moves focus from the search box into grid1. From the
        /// keyboard, the user can type to filter, move down, and press Space to tick.
        /// </summary>
        private void searchBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Turning this switch on turns the other four off. Setting them to false raises their own
        /// handlers, which do nothing for false, so the handlers do not loop. After any switch is
        /// turned on, it is the only one on, and buttonX2_Click relies on that to open a single
        /// dialog.
        /// </summary>
        private void radToggleSwitch1_ValueChanged(object sender, EventArgs e)
        {
            if (radToggleSwitch1.Value == true)
            {
                radToggleSwitch2.Value = false;
                radToggleSwitch3.Value = false;
                radToggleSwitch4.Value = false;
                radToggleSwitch5.Value = false;

            }
        }

        private void radToggleSwitch2_ValueChanged(object sender, EventArgs e)
        {
            if (radToggleSwitch2.Value == true)
            {
                radToggleSwitch1.Value = false;
                radToggleSwitch3.Value = false;
                radToggleSwitch4.Value = false;
                radToggleSwitch5.Value = false;

            }
        }

        private void radToggleSwitch3_ValueChanged(object sender, EventArgs e)
        {
            if (radToggleSwitch3.Value == true)
            {
                radToggleSwitch1.Value = false;
                radToggleSwitch2.Value = false;
                radToggleSwitch4.Value = false;
                radToggleSwitch5.Value = false;

            }
        }

        private void radToggleSwitch4_ValueChanged(object sender, EventArgs e)
        {
            if (radToggleSwitch4.Value == true)
            {
                radToggleSwitch1.Value = false;
                radToggleSwitch2.Value = false;
                radToggleSwitch3.Value = false;
                radToggleSwitch5.Value = false;

            }

        }

        private void radToggleSwitch5_ValueChanged(object sender, EventArgs e)
        {
            if (radToggleSwitch5.Value == true)
            {
                radToggleSwitch1.Value = false;
                radToggleSwitch2.Value = false;
                radToggleSwitch3.Value = false;
                radToggleSwitch4.Value = false;

            }
        }

        //|---------------------------------------------------------------------------------------------------------
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Opens the code selection dialog for this form and adds a grid2 row if kolPK is
            // nonzero afterwards. Each cell's Tag keeps the key, and its Value shows the code
            // returned by the matching GetXCode call for the current fp code.
            try
            {
                Public.CodesSelect frm = new Public.CodesSelect("tarazmain");
                frm.ShowDialog();
                frm.Dispose();
                if (kolPK != 0)
                {
                    grid2.Rows.Add();
                    grid2["kol", grid2.Rows.Count - 1].Tag = kolPK;
                    grid2["moeen", grid2.Rows.Count - 1].Tag = moeenPK;
                    grid2["tafsili1", grid2.Rows.Count - 1].Tag = tafsili1PK;
                    grid2["tafsili2", grid2.Rows.Count - 1].Tag = tafsili2PK;
                    grid2["tafsili3", grid2.Rows.Count - 1].Tag = tafsili3PK;
                    grid2["tafsili4", grid2.Rows.Count - 1].Tag = tafsili4PK;
                    grid2["kol", grid2.Rows.Count - 1].Value = Public.Class1.GetKolCode(kolPK, Public.PublicVars.fpCode);
                    grid2["moeen", grid2.Rows.Count - 1].Value = Public.Class1.GetMoeenCode(moeenPK, Public.PublicVars.fpCode);
                    grid2["tafsili1", grid2.Rows.Count - 1].Value = Public.Class1.GetTafsili1Code(tafsili1PK, Public.PublicVars.fpCode);
                    grid2["tafsili2", grid2.Rows.Count - 1].Value = Public.Class1.GetTafsili2Code(tafsili2PK, Public.PublicVars.fpCode);
                    grid2["tafsili3", grid2.Rows.Count - 1].Value = Public.Class1.GetTafsili3Code(tafsili3PK, Public.PublicVars.fpCode);
                    grid2["tafsili4", grid2.Rows.Count - 1].Value = Public.Class1.GetTafsili4Code(tafsili4PK, Public.PublicVars.fpCode);
                    // Resetting all six keys to 0 means that a later dialog which leaves kolPK at
                    // 0 adds no row, rather than adding this same account again.
                    kolPK = 0;
                    moeenPK = 0;
                    tafsili1PK = 0;
                    tafsili2PK = 0;
                    tafsili3PK = 0;
                    tafsili4PK = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the current grid2 row after a Yes answer, so the next report no longer puts that
        /// account into hesabKhas.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (grid2.Rows.Count > 0)
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    grid2.Rows.RemoveAt(grid2.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Shows in label7 the description of the account level under the current grid2 cell. The
        /// lookup uses that cell's Tag key and the current fp code. Only the columns named kol,
        /// moeen and tafsili1 to tafsili4 match, so the button column leaves the label unchanged.
        /// </summary>
        private void Grid2_Select()
        {
            if (grid2.CurrentCell == null)
                return;
            if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "kol")
            {
                label7.Text = Public.Class1.GetKolDescription(Convert.ToInt64(grid2["kol", grid2.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
            }
            if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "moeen")
            {
                label7.Text = Public.Class1.GetMoeenDescription(Convert.ToInt64(grid2["moeen", grid2.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
            }
            if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "tafsili1")
            {
                label7.Text = Public.Class1.GetTafsili1Description(Convert.ToInt64(grid2["tafsili1", grid2.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
            }
            if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "tafsili2")
            {
                label7.Text = Public.Class1.GetTafsili2Description(Convert.ToInt64(grid2["tafsili2", grid2.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
            }
            if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "tafsili3")
            {
                label7.Text = Public.Class1.GetTafsili3Description(Convert.ToInt64(grid2["tafsili3", grid2.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
            }
            if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name == "tafsili4")
            {
                label7.Text = Public.Class1.GetTafsili4Description(Convert.ToInt64(grid2["tafsili4", grid2.CurrentCell.RowIndex].Tag), Public.PublicVars.fpCode);
            }
        }
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// A click in the button1 column opens one dialog for that grid2 account with the current
        /// filters. Clicks in other columns do nothing.
        /// </summary>
        private void grid2_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (e.ColumnIndex == grid2.Columns["button1"].Index)
                {
                    // Applies the same date defaults and builds the same shenavar, status, type
                    // and code-range fragments as buttonX2_Click, using a copy of that code.
                    // grid3_CellClick holds a third copy, so any change to the filter format has
                    // to be made in all three.
                    if (calendar1.GetDate() == string.Empty)
                    {
                        calendar1.SetDate("1300/01/01");
                    }
                    if (calendar2.GetDate() == string.Empty)
                    {
                        calendar2.SetDate("1450/01/01");
                    }
                    DataTable dtShenavar = new DataTable();
                    dtShenavar = tShenavar1.GetData();
                    string shenavarQuery1 = string.Empty;
                    for (int i = 0; i < dtShenavar.Rows.Count; i++)
                    {
                        if (i == 0)
                            shenavarQuery1 = "(shbody.shenavar like ('%" + dtShenavar.Rows[i]["Group"]?.ToString() + "^" + dtShenavar.Rows[i]["PK"]?.ToString() + "^%')";
                        else
                            shenavarQuery1 += " and shbody.shenavar like ('%" + dtShenavar.Rows[i]["Group"]?.ToString() + "^" + dtShenavar.Rows[i]["PK"]?.ToString() + "^%')";
                    }
                    shenavarQuery1 += ")";
                    if (shenavarQuery1 == ")")
                        shenavarQuery1 = string.Empty;


                    //all query except (pk)
                    string exeptPkqueryStr = string.Empty;

                    //----------
                    //------------------status Query conditions
                    string statusStr = string.Empty;
                    statusStr = " and (";
                    for (int i = 0; i < radCheckedDropDownList4.Items.Count; i++)
                    {
                        if (radCheckedDropDownList4.Items[i].Checked)
                        {
                            if (statusStr == " and (")
                                statusStr += "shbody.status = " + radCheckedDropDownList4.Items[i].Tag?.ToString();
                            else
                                statusStr += " or shbody.status = " + radCheckedDropDownList4.Items[i].Tag?.ToString();
                        }
                    }
                    statusStr += ")";
                    if (statusStr == " and ()")
                        statusStr = string.Empty;
                    //----------
                    //------------------type Query conditions
                    string typeStr = string.Empty;
                    typeStr = " and (";
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grid1["tik", i].Value))
                        {
                            if (typeStr == " and (")
                                typeStr += "shbody.type = " + grid1["code", i].Value?.ToString();
                            else
                                typeStr += " or shbody.type = " + grid1["code", i].Value?.ToString();
                        }
                    }
                    typeStr += ")";
                    if (typeStr == " and ()")
                        typeStr = string.Empty;
                    //----------
                    //-------------------SanadCodeQuery

                    string sanadCode = string.Empty;
                    if (nTextBox1.Text != string.Empty && nTextBox2.Text != string.Empty)
                    {
                        sanadCode = " and (SHHeader.code >= " + nTextBox1.SimpleText + " and shheader.code <= " + nTextBox2.SimpleText + ")";
                    }

                    //------------------------
                    exeptPkqueryStr = statusStr + typeStr + sanadCode;
                    //--------------------------


                    if (grid2["moeen", grid2.CurrentCell.RowIndex].Value.ToString() == "0")
                    {
                        // The dialog is chosen by the first level, checked as moeen, then tafsili1
                        // to tafsili4, whose displayed code is the text "0". The keys of the
                        // levels above it are passed from the Tags. For a row showing kol 11,
                        // moeen 1101 and tafsili1 0, Tafsili1 opens with the kol and moeen keys.
                        // If no level shows 0, no dialog opens.
                        CytaRo.Moeen frm = new Moeen(calendar1.GetDate(), calendar2.GetDate(), grid2["kol", grid2.CurrentCell.RowIndex].Tag.ToString(), shenavarQuery1, exeptPkqueryStr, "", 0, 0, 0, 0);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (grid2["tafsili1", grid2.CurrentCell.RowIndex].Value.ToString() == "0")
                    {
                        CytaRo.Tafsili1 frm = new Tafsili1(calendar1.GetDate(), calendar2.GetDate(), grid2["kol", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["moeen", grid2.CurrentCell.RowIndex].Tag.ToString(), shenavarQuery1, exeptPkqueryStr, "", 0, 0, 0);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (grid2["tafsili2", grid2.CurrentCell.RowIndex].Value.ToString() == "0")
                    {
                        CytaRo.Tafsili2 frm = new Tafsili2(calendar1.GetDate(), calendar2.GetDate(), grid2["kol", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["moeen", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["tafsili1", grid2.CurrentCell.RowIndex].Tag.ToString(), shenavarQuery1, exeptPkqueryStr, "", 0, 0);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (grid2["tafsili3", grid2.CurrentCell.RowIndex].Value.ToString() == "0")
                    {
                        CytaRo.Tafsili3 frm = new Tafsili3(calendar1.GetDate(), calendar2.GetDate(), grid2["kol", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["moeen", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["tafsili1", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["tafsili2", grid2.CurrentCell.RowIndex].Tag.ToString(), shenavarQuery1, exeptPkqueryStr, "", 0);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (grid2["tafsili4", grid2.CurrentCell.RowIndex].Value.ToString() == "0")
                    {
                        CytaRo.Tafsili4 frm = new Tafsili4(calendar1.GetDate(), calendar2.GetDate(), grid2["kol", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["moeen", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["tafsili1", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["tafsili2", grid2.CurrentCell.RowIndex].Tag.ToString(), grid2["tafsili3", grid2.CurrentCell.RowIndex].Tag.ToString(), shenavarQuery1, exeptPkqueryStr, "");
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    dtShenavar.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Grid2_Select runs after key-up and after mouse clicks, so moving through grid2 either
        /// way keeps label7 in step with the current cell.
        /// </summary>
        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            Grid2_Select();
        }

        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            Grid2_Select();
        }
        //|-------------------------------------------------grid3
        private void searchBox3_Enter(object sender, EventArgs e)
        {
            searchBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void searchBox3_Leave(object sender, EventArgs e)
        {
            searchBox3.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Reloads grid3 on every change. Grid3_Refresh reads searchBox3 itself, so the argument
        /// passed here does not affect the result.
        /// </summary>
        private void searchBox3_TextChanged(object sender, EventArgs e)
        {
            Grid3_Refresh(searchBox.Text.Trim());
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Passes grid3 as it is shown to Public.Class1.ExportToExcel.
            Public.Class1.ExportToExcel(grid3);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.GetLastLevelHesabLines(Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value), grid3["levelEn3", grid3.CurrentCell.RowIndex].Value.ToString());
        }
        /// <summary>
        /// Resets every filter. The switches go off, so the next run opens Kol; the shenavar items
        /// are unselected; the picked accounts are removed; the account search is cleared and grid3
        /// reloaded. The dates are cleared, so the next run fills the open range. Every status is
        /// checked, the code range and type search are emptied, and every type is ticked again.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            radToggleSwitch1.Value = false;
            radToggleSwitch2.Value = false;
            radToggleSwitch3.Value = false;
            radToggleSwitch4.Value = false;
            radToggleSwitch5.Value = false;
            tShenavar1.UnSelectItems();
            grid2.Rows.Clear();
            // If searchBox3 had text, clearing it raises TextChanged, which already reloads grid3;
            // the explicit call below reloads it once more.
            searchBox3.Text = string.Empty;
            Grid3_Refresh("");
            calendar1.ClearDate();
            calendar2.ClearDate();
            for (int i = 0; i < radCheckedDropDownList4.Items.Count; i++)
            {
                radCheckedDropDownList4.Items[i].Checked = true;
            }
            nTextBox1.Text = string.Empty;
            nTextBox2.Text = string.Empty;
            // Clearing searchBox shows every grid1 row again before all types are ticked.
            searchBox.Text = string.Empty;
            toolStripButton1.PerformClick();
        }

        /// <summary>
        /// A click in the button3 column opens a dialog for the level of the selected grid3
        /// account, using the same filter fragments and a lastHesab fetched for that account. All
        /// key arguments are "0", so the account restriction comes only through lastHesab.
        /// </summary>
        private void grid3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == grid3.Columns["button3"].Index)
                {
                    if (calendar1.GetDate() == string.Empty)
                    {
                        calendar1.SetDate("1300/01/01");
                    }
                    if (calendar2.GetDate() == string.Empty)
                    {
                        calendar2.SetDate("1450/01/01");
                    }
                    DataTable dtShenavar = new DataTable();
                    dtShenavar = tShenavar1.GetData();
                    string shenavarQuery1 = string.Empty;
                    for (int i = 0; i < dtShenavar.Rows.Count; i++)
                    {
                        if (i == 0)
                            shenavarQuery1 = "(shbody.shenavar like ('%" + dtShenavar.Rows[i]["Group"]?.ToString() + "^" + dtShenavar.Rows[i]["PK"]?.ToString() + "^%')";
                        else
                            shenavarQuery1 += " and shbody.shenavar like ('%" + dtShenavar.Rows[i]["Group"]?.ToString() + "^" + dtShenavar.Rows[i]["PK"]?.ToString() + "^%')";
                    }
                    shenavarQuery1 += ")";
                    if (shenavarQuery1 == ")")
                        shenavarQuery1 = string.Empty;

                    //all query except (pk)
                    string exeptPkqueryStr = string.Empty;

                    //----------
                    //------------------status Query conditions
                    string statusStr = string.Empty;
                    statusStr = " and (";
                    for (int i = 0; i < radCheckedDropDownList4.Items.Count; i++)
                    {
                        if (radCheckedDropDownList4.Items[i].Checked)
                        {
                            if (statusStr == " and (")
                                statusStr += "shbody.status = " + radCheckedDropDownList4.Items[i].Tag?.ToString();
                            else
                                statusStr += " or shbody.status = " + radCheckedDropDownList4.Items[i].Tag?.ToString();
                        }
                    }
                    statusStr += ")";
                    if (statusStr == " and ()")
                        statusStr = string.Empty;
                    //----------
                    //------------------type Query conditions
                    string typeStr = string.Empty;
                    typeStr = " and (";
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grid1["tik", i].Value))
                        {
                            if (typeStr == " and (")
                                typeStr += "shbody.type = " + grid1["code", i].Value?.ToString();
                            else
                                typeStr += " or shbody.type = " + grid1["code", i].Value?.ToString();
                        }
                    }
                    typeStr += ")";
                    if (typeStr == " and ()")
                        typeStr = string.Empty;
                    //----------
                    //-------------------SanadCodeQuery

                    string sanadCode = string.Empty;
                    if (nTextBox1.Text != string.Empty && nTextBox2.Text != string.Empty)
                    {
                        sanadCode = " and (SHHeader.code >= " + nTextBox1.SimpleText + " and shheader.code <= " + nTextBox2.SimpleText + ")";
                    }

                    //------------------------
                    exeptPkqueryStr = statusStr + typeStr + sanadCode;
                    //--------------------------
                    Public.Class1 cls = new Public.Class1();
                    DataTable lastHesab = new DataTable();
                    // Unlike buttonX2_Click, an empty lines table does not stop the dialog from
                    // opening here.
                    lastHesab = cls.GetLastLevelHesabLines(Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value), grid3["levelEn3", grid3.CurrentCell.RowIndex].Value.ToString());
                    // levelEn3 decides the dialog: moeen, tafsili1, tafsili2, tafsili3 or
                    // tafsili4. Any other text opens nothing.
                    if (grid3["levelEn3", grid3.CurrentCell.RowIndex].Value.ToString() == "moeen")
                    {
                        CytaRo.Moeen frm = new Moeen(calendar1.GetDate(), calendar2.GetDate(), "0", shenavarQuery1, exeptPkqueryStr, "", 0, 0, 0, 0);
                        Moeen.lastHesab = lastHesab;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (grid3["levelEn3", grid3.CurrentCell.RowIndex].Value.ToString() == "tafsili1")
                    {
                        CytaRo.Tafsili1 frm = new Tafsili1(calendar1.GetDate(), calendar2.GetDate(), "0", "0", shenavarQuery1, exeptPkqueryStr, "", 0, 0, 0);
                        Tafsili1.lastHesab = lastHesab;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (grid3["levelEn3", grid3.CurrentCell.RowIndex].Value.ToString() == "tafsili2")
                    {
                        CytaRo.Tafsili2 frm = new Tafsili2(calendar1.GetDate(), calendar2.GetDate(), "0", "0", "0", shenavarQuery1, exeptPkqueryStr, "", 0, 0);
                        Tafsili2.lastHesab = lastHesab;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (grid3["levelEn3", grid3.CurrentCell.RowIndex].Value.ToString() == "tafsili3")
                    {
                        CytaRo.Tafsili3 frm = new Tafsili3(calendar1.GetDate(), calendar2.GetDate(), "0", "0", "0", "0", shenavarQuery1, exeptPkqueryStr, "", 0);
                        Tafsili3.lastHesab = lastHesab;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (grid3["levelEn3", grid3.CurrentCell.RowIndex].Value.ToString() == "tafsili4")
                    {
                        CytaRo.Tafsili4 frm = new Tafsili4(calendar1.GetDate(), calendar2.GetDate(), "0", "0", "0", "0", "0", shenavarQuery1, exeptPkqueryStr, "");
                        Tafsili4.lastHesab = lastHesab;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    dtShenavar.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void searchBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Page Down moves focus from the account search box into grid3.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                grid3.Focus();
            }
        }






        //|------------------------------------------------------------------------------------------------------


    }
}
