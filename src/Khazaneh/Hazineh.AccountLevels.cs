/*
 * Runs the expense entry form: it fills and filters its three grids, lets the user walk a
 * six-level account tree in grid2, and prints an A5 voucher. Expense records for the current
 * fpCode fill grid1. Grid2 moves through the tree one level per double-click, Enter or Back.
 * GetNewHazinehLevel keeps the form fields currentLevel, history, kol, moeen and tafsili1 to
 * tafsili4 in step with the rows it shows. It sets gotoGrid2, which grid2_KeyDown reads and clears
 * to decide whether focus stays in grid2 or moves to grid3. Hazineh_Load prepares the grids and
 * then clicks toolStripButton3, so the form opens ready for a new entry.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.IO.Compression;
using System.ComponentModel;
using System.Windows.Forms;

namespace Khazaneh
{
    public partial class Hazineh : Form
    {
        /// <summary>
        /// Loads the child accounts of the selected grid2 row ("up") or reloads the parent level
        /// ("down"). The key of the row picked on each "up" is stored in history[level-1], and a
        /// "down" reloads from that stored key. If a level query returns no rows or throws,
        /// currentLevel steps back by one and grid2 keeps its old rows. Example: at level 2 the
        /// user opens a row with pk2 15, so currentLevel becomes 3 and history[2] = 15. The
        /// tafsili1 rows linked to moeen 15 are loaded, or, if none exist, currentLevel returns to
        /// 2.
        /// </summary>
        private void GetNewHazinehLevel(string upDown)
        {
            DataTable dt = new DataTable();
            // Only the first row's "kol" column is read from this table, by the level 2 and level
            // 6 blocks, so an empty result makes those blocks fail into their catch.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from hazinehDefCodes where fpCode = " + Public.PublicVars.fpCode);

            // Any other firstStep value leaves beginLevel as it was.
            if (firstStep == "kol") beginLevel = 1;
            if (firstStep == "moeen") beginLevel = 2;
            if (firstStep == "tafsili1") beginLevel = 3;
            if (firstStep == "tafsili2") beginLevel = 4;
            if (firstStep == "tafsili3") beginLevel = 5;
            if (firstStep == "tafsili4") beginLevel = 6;

            if (upDown == "up") currentLevel++;
            if (upDown == "down")
            {
                // "down" never goes below beginLevel, so the tree cannot be left above the level
                // the form starts at.
                if (currentLevel != beginLevel) currentLevel--;

            }

            // A zero or empty key in the selected row leaves the field unchanged, because
            // Convert.ToInt64 on null gives 0. The deeper keys a shallower row shows as "0"
            // therefore keep their earlier values.
            if (Convert.ToInt64(grid2["kol2", grid2.CurrentCell.RowIndex].Value) > 0) kol = Convert.ToInt64(grid2["kol2", grid2.CurrentCell.RowIndex].Value);
            if (Convert.ToInt64(grid2["moeen2", grid2.CurrentCell.RowIndex].Value) > 0) moeen = Convert.ToInt64(grid2["moeen2", grid2.CurrentCell.RowIndex].Value);
            if (Convert.ToInt64(grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value) > 0) tafsili1 = Convert.ToInt64(grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value);
            if (Convert.ToInt64(grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value) > 0) tafsili2 = Convert.ToInt64(grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value);
            if (Convert.ToInt64(grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value) > 0) tafsili3 = Convert.ToInt64(grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value);
            if (Convert.ToInt64(grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value) > 0) tafsili4 = Convert.ToInt64(grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value);

            // No block handles level 1, so stepping down to it leaves grid2 as it is. The blocks
            // run in rising order, so when a block decrements currentLevel no later block is
            // triggered.
            if (currentLevel == 2) //moeen
            {
                try
                {

                    if (upDown == "up") history[1] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                    DataTable dt0 = new DataTable();
                    // The moeen list is always taken under the kol of the definition row, not
                    // under history[1], so "up" and "down" both rebuild the same list.
                    dt0 = Public.DBManagement.MainAction.PublicSelect("select * from moeen where kolPk = " + dt.Rows[0]["kol"] + " and fpCode = " + Public.PublicVars.fpCode + "  order by name");
                    if (dt0.Rows.Count < 1)
                    {
                        currentLevel--;
                    }
                    else
                    {
                        grid2.Rows.Clear();
                        // Rows are added first and then filled by index, so the row count must
                        // match dt0.Rows.Count.
                        grid2.Rows.Add(dt0.Rows.Count);
                        for (int i = 0; i < dt0.Rows.Count; i++)
                        {
                            grid2["pk2", i].Value = dt0.Rows[i]["pk"].ToString();
                            grid2["code2", i].Value = dt0.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt0.Rows[i]["name"].ToString();
                            grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                            grid2["moeen2", i].Value = dt0.Rows[i]["pk"].ToString();
                            grid2["tafsili1_2", i].Value = "0";
                            grid2["tafsili2_2", i].Value = "0";
                            grid2["tafsili3_2", i].Value = "0";
                            grid2["tafsili4_2", i].Value = "0";
                            // These assignments run for every row, so after the loop kol and moeen
                            // hold the values of the last row listed.
                            kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dt0.Rows[i]["pk"]);
                        }

                        // Read and reset by grid2_KeyDown to keep focus in grid2 after a level was
                        // loaded.
                        gotoGrid2 = true;

                    }
                }
                catch
                {
                    currentLevel--;
                }

            }

            if (currentLevel == 3)
            {
                try
                {

                    // On "down" this is skipped, and the query below reuses the moeen key stored
                    // when this level was first entered.
                    if (upDown == "up") history[2] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);

                    DataTable dt1 = new DataTable();
                    // The link table and tafsili1 both have a pk column, so the tafsili1 key is
                    // read from the alias tpk.
                    dt1 = Public.DBManagement.MainAction.PublicSelect("select tafsili1.pk as tpk,* from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1Pk = tafsili1.pk where tafsili1Related.moeenpk = " + history[2] + " and tafsili1.fpCode = " + Public.PublicVars.fpCode + "  order by name");
                    if (dt1.Rows.Count < 1)
                    {
                        currentLevel--;
                    }
                    else
                    {
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt1.Rows.Count);
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            grid2["pk2", i].Value = dt1.Rows[i]["tpk"].ToString();
                            grid2["code2", i].Value = dt1.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt1.Rows[i]["name"].ToString();
                            grid2["kol2", i].Value = kol;
                            grid2["moeen2", i].Value = moeen;
                            grid2["tafsili1_2", i].Value = dt1.Rows[i]["tpk"].ToString();
                            grid2["tafsili2_2", i].Value = "0";
                            grid2["tafsili3_2", i].Value = "0";
                            grid2["tafsili4_2", i].Value = "0";
                            tafsili1 = Convert.ToInt64(dt1.Rows[i]["tpk"]);
                        }
                        gotoGrid2 = true;
                    }
                }
                catch { currentLevel--; }
            }
            if (currentLevel == 4)//tafsili2
            {
                try
                {

                    // history[3] is the tafsili1 key, which is the parent of the tafsili2 rows
                    // loaded here.
                    if (upDown == "up") history[3] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);

                    DataTable dt2 = new DataTable();
                    dt2 = Public.DBManagement.MainAction.PublicSelect("select tafsili2.pk as tpk,* from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2Pk = tafsili2.pk where tafsili2Related.tafsili1pk = " + history[3] + " and tafsili2.fpCode = " + Public.PublicVars.fpCode + "  order by name");
                    if (dt2.Rows.Count < 1)
                    {
                        currentLevel--;
                    }
                    else
                    {
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt2.Rows.Count);
                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {
                            // pk2 gets "tpk", the detail row's own pk, since the joined "pk"
                            // column may come from the link table.
                            grid2["pk2", i].Value = dt2.Rows[i]["tpk"].ToString();
                            grid2["code2", i].Value = dt2.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt2.Rows[i]["name"].ToString();
                            grid2["kol2", i].Value = kol;
                            grid2["moeen2", i].Value = moeen;
                            grid2["tafsili1_2", i].Value = tafsili1;
                            grid2["tafsili2_2", i].Value = dt2.Rows[i]["tpk"].ToString();
                            grid2["tafsili3_2", i].Value = "0";
                            grid2["tafsili4_2", i].Value = "0";
                            tafsili2 = Convert.ToInt64(dt2.Rows[i]["tpk"]);
                        }
                        gotoGrid2 = true;
                    }
                }
                catch { currentLevel--; }
            }
            if (currentLevel == 5)//tafsili3
            {
                try
                {

                    // history[4] holds the tafsili2 key used as the parent filter for tafsili3.
                    if (upDown == "up") history[4] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);

                    DataTable dt3 = new DataTable();
                    dt3 = Public.DBManagement.MainAction.PublicSelect("select tafsili3.pk as tpk,* from tafsili3Related inner join tafsili3 on tafsili3Related.tafsili3pk = tafsili3.pk where tafsili3Related.tafsili2pk = " + history[4] + " and tafsili3.fpCode = " + Public.PublicVars.fpCode + "  order by name");
                    if (dt3.Rows.Count < 1)
                    {
                        currentLevel--;
                    }
                    else
                    {
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt3.Rows.Count);
                        for (int i = 0; i < dt3.Rows.Count; i++)
                        {
                            grid2["pk2", i].Value = dt3.Rows[i]["tpk"].ToString();
                            grid2["code2", i].Value = dt3.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt3.Rows[i]["name"].ToString();
                            grid2["kol2", i].Value = kol;
                            grid2["moeen2", i].Value = moeen;
                            grid2["tafsili1_2", i].Value = tafsili1;
                            grid2["tafsili2_2", i].Value = tafsili2;
                            grid2["tafsili3_2", i].Value = dt3.Rows[i]["tpk"].ToString();
                            grid2["tafsili4_2", i].Value = "0";
                            tafsili3 = Convert.ToInt64(dt3.Rows[i]["tpk"]);
                        }
                        gotoGrid2 = true;
                    }
                }
                catch { currentLevel--; }
            }
            if (currentLevel == 6)
            {
                try
                {

                    // history[5] holds the tafsili3 key used as the parent filter for tafsili4.
                    if (upDown == "up") history[5] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);

                    DataTable dt4 = new DataTable();
                    // Detail level 4 is the deepest. A further "up" raises currentLevel to 7,
                    // which no block handles, and the level is then set back to 6.
                    dt4 = Public.DBManagement.MainAction.PublicSelect("select tafsili4.pk as tpk,* from tafsili4Related inner join tafsili4 on tafsili4Related.tafsili4pk = tafsili4.pk where tafsili4Related.tafsili3pk = " + history[5] + " and tafsili4.fpCode = " + Public.PublicVars.fpCode + "  order by name");
                    if (dt4.Rows.Count < 1)
                    {
                        currentLevel--;
                    }
                    else
                    {
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt4.Rows.Count);
                        for (int i = 0; i < dt4.Rows.Count; i++)
                        {
                            grid2["pk2", i].Value = dt4.Rows[i]["tpk"].ToString();
                            grid2["code2", i].Value = dt4.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt4.Rows[i]["name"].ToString();
                            // At this level kol is read again from the definition row, while the
                            // other parent keys come from the fields.
                            grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                            grid2["moeen2", i].Value = moeen;
                            grid2["tafsili1_2", i].Value = tafsili1;
                            grid2["tafsili2_2", i].Value = tafsili2;
                            grid2["tafsili3_2", i].Value = tafsili3;
                            grid2["tafsili4_2", i].Value = dt4.Rows[i]["tpk"].ToString();
                            tafsili4 = Convert.ToInt64(dt4.Rows[i]["tpk"]);

                        }
                        gotoGrid2 = true;
                    }
                }
                catch { currentLevel--; }
            }
            // Keeps currentLevel at 6 or below after an "up" from the deepest level, so the next
            // "down" lands on 5.
            if (currentLevel > 6) currentLevel = 6;

        }

        /// <summary>
        /// Rebuilds grid1 from the expense table for the current fpCode, ordered by code and then
        /// date. An empty result leaves the grid cleared.
        /// </summary>
        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from hazineh where fpCode = " + Public.PublicVars.fpCode + " order by code,date");
            if (dt.Rows.Count > 0)
            {
                grid1.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid1["pk1", i].Value = dt.Rows[i]["pk"].ToString();
                    grid1["code1", i].Value = dt.Rows[i]["code"].ToString();
                    grid1["date1", i].Value = dt.Rows[i]["date"].ToString();
                    grid1["fishcode1", i].Value = dt.Rows[i]["fishCode"].ToString();
                    grid1["description1", i].Value = dt.Rows[i]["description"].ToString();
                    // Price is stored as a long, not a string. The text filter in
                    // textBox1_TextChanged matches against its ToString form.
                    grid1["price1", i].Value = Convert.ToInt64(dt.Rows[i]["price"]);

                }
            }
        }

        /// <summary>
        /// Loads the A5 voucher template from the application folder, compiles it, and fills its
        /// variables from the form. With onTime true it prints straight away with no printer
        /// dialog, otherwise it opens a preview owned by this form. Any error, including a missing
        /// template or no current cell in grid2 or grid3, is shown as a message box.
        /// </summary>
        private void PrintA5(bool onTime, string time)
        {
            try
            {
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                Stimulsoft.Report.Viewer.StiViewerControl view = new Stimulsoft.Report.Viewer.StiViewerControl();
                view.Report = rep;
                rep.Load(Application.StartupPath + "\\print\\reports\\Khazaneh\\HazinehA5.mrt");
                // The template is compiled before variables are assigned, because the indexer sets
                // variables on the compiled report.
                rep.Compile();
                // The time argument is appended to the calendar date, separated by a space.
                rep["date"] = calendar1.GetDate() + " " + time;
                rep["sanadNo"] = nTextBox2.SimpleText;
                rep["type"] = grid2["name2", grid2.CurrentCell.RowIndex].Value.ToString();
                if (radioButton1.Checked) rep["pardakhtType"] = "پرداخت چک";
                // With radioButton2 the payment type is the name of the selected grid3 row, so
                // grid3 needs a current cell at that point.
                if (radioButton2.Checked) rep["pardakhtType"] = grid3["name3", grid3.CurrentCell.RowIndex].Value.ToString();

                rep["fishNo"] = nTextBox5.SimpleText;
                rep["Description"] = nTextBox4.Text;
                rep["price"] = Public.Class1.money(nTextBox1.SimpleText);
                if (onTime) view.Report.Print(false);
                else
                    view.Report.Show(this);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

        }

        #region Events
        /// <summary>
        /// Sets up the form for the current fiscal period and user: grid styling, window title,
        /// saved size, input language, data loading, and the column sizing mode.
        /// </summary>
        private void Hazineh_Load(object sender, EventArgs e)
        {

            Public.Class1 cls = new Public.Class1();
            #region instructionButtons

            cls.GridTemplate(grid1, "public");
            cls.GridTemplate(grid2, "public");
            cls.GridTemplate(grid3, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

            // With a lock present, tShenavar1 is hidden unless lock level 2 is allowed. With no
            // lock it is always shown.
            if (Public.PublicVars.hasLock)
            {
                if (!Public.Class1.DetermineLockLevel(2)) tShenavar1.Visible = false;
            }
            else tShenavar1.Visible = true;



            cls.GetFormSize(this, Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode, this.Name);
            Public.Class1.SetLanguageToPersian();

            #endregion

            grid1.ContextMenuStrip = contextMenuStrip1;
            calendar1.SetDate(Public.Class1.GetCurrentDate());


            GetHazineh();

            // Switches the amount box to decimal input when the decimal price setting is on.
            if (cls.GetDecimalPrice())
            {
                nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Double;
            }

            grid1_Refresh();
            grid3_Refresh();

            // Columns fill the grid only on forms wider than 1024 pixels. Narrower forms keep
            // fixed column widths.
            if (this.Width > 1024) grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            else grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Runs the new-entry reset, which also sets the date and puts focus on nTextBox2. The
            // lines after it move focus to nTextBox2 again.
            toolStripButton3.PerformClick();

            nTextBox2.Focus();
            nTextBox2.Select();


        }

        private void grid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GetNewHazinehLevel("up");
        }

        /// <summary>
        /// Keyboard control of the account grid. F7 opens a coding form, Up on the first row goes
        /// to the filter box, Left goes to grid3, Back steps one level down, and Enter steps one
        /// level up.
        /// </summary>
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                // From level 3 down the detail-account coding form opens, otherwise the kol and
                // moeen coding form.
                if (currentLevel >= 3)
                {
                    Dossiers.Mali.Coding frm = new Dossiers.Mali.Coding();
                    frm.ShowDialog();
                }
                else
                {
                    Dossiers.Mali.CodingKolMoeen frm = new Dossiers.Mali.CodingKolMoeen();
                    frm.ShowDialog();
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (grid2.CurrentCell.RowIndex == 0)
                {
                    nTextBox3.Focus();
                }
            }
            if (e.KeyCode == Keys.Left)
            {
                grid3.Focus();
            }
            if (e.KeyCode == Keys.Back)
            {
                buttonX3.PerformClick();
            }
            if (e.KeyCode == Keys.Return)
            {
                GetNewHazinehLevel("up");
                // This check always holds inside the Return branch.
                if (e.KeyCode == Keys.Return)
                {
                    // On the first row, firstLine is set and the cell moves to the name column. On
                    // rows between first and last, the current cell moves one row up, and on the
                    // last row it stays where it is.
                    if (grid2.CurrentCell.RowIndex == 0)
                    {
                        firstLine = true;
                        grid2.CurrentCell = grid2["name2", 0];
                    }

                    else
                    {
                        if (grid2.CurrentCell.RowIndex != grid2.Rows.Count - 1)
                        {
                            grid2.CurrentCell = grid2["name2", grid2.CurrentCell.RowIndex - 1];
                        }
                    }
                    // gotoGrid2 is true only when some level was loaded since the last reset,
                    // including one loaded by a double-click. Otherwise nothing new was listed and
                    // focus moves on to grid3.
                    if (gotoGrid2)
                    {
                        grid2.Focus();
                        gotoGrid2 = false;
                    }
                    else grid3.Focus();
                }

            }

        }

        /// <summary>
        /// Steps grid2 one level toward the root. It is also used by the Back key in grid2.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            GetNewHazinehLevel("down");
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Entering the amount selects radioButton2, so the grid3 row becomes the payment type used
        /// when printing.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
            radioButton2.Checked = true;
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.Yellow;
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }
        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.White;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }

        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.White;
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Filters grid1 to the rows where the code, description, voucher number, date or price
        /// contains the trimmed text. An empty box shows all rows again. Any exception, such as a
        /// cell with a null value, is ignored, and the rows keep the visibility they had reached.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text == string.Empty)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        grid1.Rows[i].Visible = true;
                    }
                }
                else
                {
                    // When the last typed character is the Persian yeh, every Persian yeh in the
                    // box is replaced with the Arabic yeh, and the caret goes back to the end.
                    // Setting Text raises this event again, and that pass no longer sees the
                    // Persian form at the end, so it only filters.
                    if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                    {
                        textBox1.Text = textBox1.Text.Replace("ی", "ي");
                        textBox1.Select(textBox1.Text.Length, 1);
                    }
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (grid1["code1", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["description1", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["fishcode1", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["date1", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["price1", i].Value.ToString().Contains(textBox1.Text.Trim()))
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
            catch { }

        }

        /// <summary>
        /// Filters grid2 by account name in the same way as textBox1. This handler has no try
        /// block, so a null name cell would throw.
        /// </summary>
        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (nTextBox3.Text == string.Empty)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    grid2.Rows[i].Visible = true;
                }
            }
            else
            {
                if (nTextBox3.Text.Substring(nTextBox3.Text.Length - 1, 1) == "ی")
                {
                    nTextBox3.Text = nTextBox3.Text.Replace("ی", "ي");
                    nTextBox3.Select(nTextBox3.Text.Length, 1);
                }
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    if (grid2["name2", i].Value.ToString().Contains(nTextBox3.Text.Trim()))
                    {
                        grid2.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid2.Rows[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the voucher number box moves to the description box.
        /// </summary>
        private void nTextBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                nTextBox4.Focus();
            }
        }

        /// <summary>
        /// Up and Down move between the description box and buttonX1. Enter does the same through
        /// nTextBox1_KeyPress.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                buttonX1.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                nTextBox4.Focus();
            }
        }

        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                grid3.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                nTextBox4.Focus();
            }
        }
        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// Checks the "tik" box on every selected grid1 row. The next handler clears it with the
        /// same loop.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Selected) == true)
                {
                    grid1["tik", i].Value = true;
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Selected) == true)
                {
                    grid1["tik", i].Value = false;
                }
            }
        }

        /// <summary>
        /// Puts the form into new-entry state: status becomes "new", the entry controls are
        /// enabled, the date is reset to today, and the calendar Tag is cleared.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            tShenavar1.UnSelectItems();
            toolStripButton2.Enabled = true;
            buttonX1.Enabled = true;
            buttonX2.PerformClick();
            radioButton1.Enabled = true;
            radioButton2.Enabled = true;
            grid3.Enabled = true;
            status = "new";
            // The amount box ends up empty, because the second assignment two lines below replaces
            // this "0".
            nTextBox1.Text = "0";
            nTextBox5.Text = string.Empty;
            nTextBox1.Text = string.Empty;
            calendar1.SetDate(Public.Class1.GetCurrentDate());
            calendar1.Tag = string.Empty;
            nTextBox2.Focus();
        }
        #endregion

    }
}
