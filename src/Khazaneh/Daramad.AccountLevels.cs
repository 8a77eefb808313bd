/*
 * Part of the Daramad form: it lets the user drill down through account levels in grid2 (kol,
 * moeen, then tafsili1 to tafsili4), lists the fiscal period's daramad rows in grid1 with a
 * running total, and handles focus, filtering and reset events. GetNewDaramadLevel shares form
 * state with the grid2 key and mouse handlers: firstStep, beginLevel, currentLevel, the history
 * array and the kol to tafsili4 ids. Each step up stores the chosen row's pk in history so that a
 * later step down can rebuild the parent list. Daramad_Load sets up the grids, fills grid1 and
 * grid3, and ends by clicking toolStripButton3, which puts the form into its "new" entry state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace Khazaneh
{
    public partial class Daramad : Form
    {
        /// <summary>
        /// Moves grid2 one account level up ("up") or down ("down") and refills it with that
        /// level's children. It reads ids from the selected row, runs a single query for the new
        /// level, and writes each row's full chain of ids into the kol2 to tafsili4_2 columns. If
        /// the query returns nothing or throws, currentLevel is stepped back by one and grid2 keeps
        /// its old rows.
        /// </summary>
        void GetNewDaramadLevel(string upDown)
        {
            // Only Rows[0]["kol"] of this table is used, as the root kol for level 2. If the table
            // has no rows, that access throws and the level-2 catch sends the level back down.
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from sayerDaramadhaDefCodes where fpCode = " + Public.PublicVars.fpCode);
            // firstStep sets the lowest level a "down" move can reach. If it matches none of these
            // strings, beginLevel keeps its earlier value.
            if (firstStep == "kol") { beginLevel = 1; }
            if (firstStep == "moeen") { beginLevel = 2; }
            if (firstStep == "tafsili1") { beginLevel = 3; }
            if (firstStep == "tafsili2") { beginLevel = 4; }
            if (firstStep == "tafsili3") { beginLevel = 5; }
            if (firstStep == "tafsili4") { beginLevel = 6; }
            if (upDown == "up") { currentLevel++; }
            // Example: with firstStep "moeen", beginLevel is 2, so "down" at level 2 keeps the
            // level at 2 and the moeen list is just reloaded.
            if (upDown == "down") { if (currentLevel == beginLevel) { } else { currentLevel--; } }
            // Only positive ids from the selected row overwrite the fields, because "0" marks a
            // level the row does not reach. So picking a moeen row whose moeen2 is 15 sets moeen
            // to 15 before level 3 copies it into each new row.
            if (Convert.ToInt64(grid2["kol2", grid2.CurrentCell.RowIndex].Value) > 0) { kol = Convert.ToInt64(grid2["kol2", grid2.CurrentCell.RowIndex].Value); }
            if (Convert.ToInt64(grid2["moeen2", grid2.CurrentCell.RowIndex].Value) > 0) { moeen = Convert.ToInt64(grid2["moeen2", grid2.CurrentCell.RowIndex].Value); }
            if (Convert.ToInt64(grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value) > 0) { tafsili1 = Convert.ToInt64(grid2["tafsili1_2", grid2.CurrentCell.RowIndex].Value); }
            if (Convert.ToInt64(grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value) > 0) { tafsili2 = Convert.ToInt64(grid2["tafsili2_2", grid2.CurrentCell.RowIndex].Value); }
            if (Convert.ToInt64(grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value) > 0) { tafsili3 = Convert.ToInt64(grid2["tafsili3_2", grid2.CurrentCell.RowIndex].Value); }
            if (Convert.ToInt64(grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value) > 0) { tafsili4 = Convert.ToInt64(grid2["tafsili4_2", grid2.CurrentCell.RowIndex].Value); }
            // Each level block is a separate if and runs in ascending order. A block that fails
            // lowers currentLevel to a value whose block has already been passed, so at most one
            // list is loaded per call.
            if (currentLevel == 2)
            {
                try
                {
                    // history[level - 1] stores the pk of the parent row the user drilled into. A
                    // "down" move does not write it, so the earlier value is reused.
                    if (upDown == "up") { history[1] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value); }
                    DataTable dt1 = new DataTable();
                    // Level 2 always lists the moeen rows under the kol from
                    // sayerDaramadhaDefCodes, not under history[1].
                    dt1 = Public.DBManagement.MainAction.PublicSelect("select * from moeen where kolPk = " + dt.Rows[0]["kol"] + " and fpCode = " + Public.PublicVars.fpCode + "  order by name");
                    // With no children the level reverts, and grid2 is left untouched, so the user
                    // stays on the current list.
                    if (dt1.Rows.Count < 1) { currentLevel = currentLevel - 1; }
                    else
                    {
                        // The grid is cleared and then sized to the result count before the cells
                        // are filled by index.
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt1.Rows.Count);
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            grid2["pk2", i].Value = dt1.Rows[i]["pk"].ToString();
                            grid2["code2", i].Value = dt1.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt1.Rows[i]["name"].ToString();
                            grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                            grid2["moeen2", i].Value = dt1.Rows[i]["pk"].ToString();
                            grid2["tafsili1_2", i].Value = "0";
                            grid2["tafsili2_2", i].Value = "0";
                            grid2["tafsili3_2", i].Value = "0";
                            grid2["tafsili4_2", i].Value = "0";
                            // The fields end up holding the last row's values. The next call
                            // overwrites them from whichever row is selected.
                            kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dt1.Rows[i]["pk"]);
                        }
                    }
                }
                catch { currentLevel = currentLevel - 1; }
            }
            if (currentLevel == 3)
            {
                try
                {
                    // history[2] is the moeen pk picked at level 2, and it filters tafsili1Related
                    // in the query below.
                    if (upDown == "up") { history[2] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value); }
                    DataTable dt2 = new DataTable();
                    // tpk aliases tafsili1.pk because "*" over the join also returns the Related
                    // table's own columns.
                    dt2 = Public.DBManagement.MainAction.PublicSelect("select tafsili1.pk as tpk,* from tafsili1Related " +
                        "inner join tafsili1 on tafsili1Related.tafsili1Pk = tafsili1.pk where tafsili1Related.moeenpk = " + history[2] + " and tafsili1.fpCode = " + Public.PublicVars.fpCode +
                        "  order by name");
                    if (dt2.Rows.Count < 1) { currentLevel = currentLevel - 1; }
                    else
                    {
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt2.Rows.Count);
                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {
                            grid2["pk2", i].Value = dt2.Rows[i]["tpk"].ToString();
                            grid2["code2", i].Value = dt2.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt2.Rows[i]["name"].ToString();
                            grid2["kol2", i].Value = kol;
                            grid2["moeen2", i].Value = moeen;
                            grid2["tafsili1_2", i].Value = dt2.Rows[i]["tpk"].ToString();
                            grid2["tafsili2_2", i].Value = "0";
                            grid2["tafsili3_2", i].Value = "0";
                            grid2["tafsili4_2", i].Value = "0";
                            tafsili1 = Convert.ToInt64(dt2.Rows[i]["tpk"]);
                        }
                    }
                }
                catch { currentLevel = currentLevel - 1; }
            }
            if (currentLevel == 4)
            {
                try
                {
                    // history[3] is the chosen tafsili1 pk, and the tafsili2Related query filters
                    // on it.
                    if (upDown == "up") { history[3] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value); }
                    DataTable dt3 = new DataTable();
                    dt3 = Public.DBManagement.MainAction.PublicSelect("select tafsili2.pk as tpk,* from tafsili2Related " +
                        "inner join tafsili2 on tafsili2Related.tafsili2Pk = tafsili2.pk where tafsili2Related.tafsili1pk = " + history[3] + " and tafsili2.fpCode = " + Public.PublicVars.fpCode +
                        "  order by name");
                    if (dt3.Rows.Count < 1) { currentLevel = currentLevel - 1; }
                    else
                    {
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt3.Rows.Count);
                        for (int i = 0; i < dt3.Rows.Count; i++)
                        {
                            // pk2 is filled from tpk, the tafsili2 pk, so the next level
                            // filters on it.
                            grid2["pk2", i].Value = dt3.Rows[i]["tpk"].ToString();
                            grid2["code2", i].Value = dt3.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt3.Rows[i]["name"].ToString();
                            grid2["kol2", i].Value = kol;
                            grid2["moeen2", i].Value = moeen;
                            grid2["tafsili1_2", i].Value = tafsili1;
                            grid2["tafsili2_2", i].Value = dt3.Rows[i]["tpk"].ToString();
                            grid2["tafsili3_2", i].Value = "0";
                            grid2["tafsili4_2", i].Value = "0";
                            tafsili2 = Convert.ToInt64(dt3.Rows[i]["tpk"]);
                        }
                    }
                }
                catch { currentLevel = currentLevel - 1; }
            }
            if (currentLevel == 5)
            {
                try
                {
                    // history[4] is the chosen tafsili2 pk, and it selects the tafsili3 children.
                    if (upDown == "up") { history[4] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value); }
                    DataTable dt4 = new DataTable();
                    dt4 = Public.DBManagement.MainAction.PublicSelect("select tafsili3.pk as tpk,* from tafsili3Related " +
                        "inner join tafsili3 on tafsili3Related.tafsili3pk = tafsili3.pk where tafsili3Related.tafsili2pk = " + history[4] + " and tafsili3.fpCode = " + Public.PublicVars.fpCode +
                        "  order by name");
                    if (dt4.Rows.Count < 1) { currentLevel = currentLevel - 1; }
                    else
                    {
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt4.Rows.Count);
                        for (int i = 0; i < dt4.Rows.Count; i++)
                        {
                            grid2["pk2", i].Value = dt4.Rows[i]["tpk"].ToString();
                            grid2["code2", i].Value = dt4.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt4.Rows[i]["name"].ToString();
                            grid2["kol2", i].Value = kol;
                            grid2["moeen2", i].Value = moeen;
                            grid2["tafsili1_2", i].Value = tafsili1;
                            grid2["tafsili2_2", i].Value = tafsili2;
                            grid2["tafsili3_2", i].Value = dt4.Rows[i]["tpk"].ToString();
                            grid2["tafsili4_2", i].Value = "0";
                            tafsili3 = Convert.ToInt64(dt4.Rows[i]["tpk"]);
                        }
                    }
                }
                catch { currentLevel = currentLevel - 1; }
            }
            if (currentLevel == 6)
            {
                try
                {
                    // history[5] is the chosen tafsili3 pk, and it selects the tafsili4 children.
                    if (upDown == "up") { history[5] = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value); }
                    DataTable dt5 = new DataTable();
                    dt5 = Public.DBManagement.MainAction.PublicSelect("select tafsili4.pk as tpk,* from tafsili4Related " +
                        "inner join tafsili4 on tafsili4Related.tafsili4pk = tafsili4.pk where tafsili4Related.tafsili3pk = " + history[5] + " and tafsili4.fpCode = " + Public.PublicVars.fpCode +
                        "  order by name");
                    if (dt5.Rows.Count < 1) { currentLevel = currentLevel - 1; }
                    else
                    {
                        grid2.Rows.Clear();
                        grid2.Rows.Add(dt5.Rows.Count);
                        for (int i = 0; i < dt5.Rows.Count; i++)
                        {
                            grid2["pk2", i].Value = dt5.Rows[i]["tpk"].ToString();
                            grid2["code2", i].Value = dt5.Rows[i]["code"].ToString();
                            grid2["name2", i].Value = dt5.Rows[i]["name"].ToString();
                            // At this level kol2 is taken from the definition table rather than
                            // from the kol field.
                            grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                            grid2["moeen2", i].Value = moeen;
                            grid2["tafsili1_2", i].Value = tafsili1;
                            grid2["tafsili2_2", i].Value = tafsili2;
                            grid2["tafsili3_2", i].Value = tafsili3;
                            grid2["tafsili4_2", i].Value = dt5.Rows[i]["tpk"].ToString();
                            tafsili4 = Convert.ToInt64(dt5.Rows[i]["tpk"]);
                        }
                    }
                }
                catch { currentLevel = currentLevel - 1; }
            }
            // Going "up" from level 6 raises currentLevel to 7, no block matches, and the level is
            // clamped back to 6 with grid2 unchanged.
            if (currentLevel > 6) { currentLevel = 6; }
        }
        /// <summary>
        /// Reloads grid1 with every daramad row of the current fiscal period, ordered by code and
        /// then date, and sums the prices.
        /// </summary>
        void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from daramad where fpCode = " + Public.PublicVars.fpCode + " order by code,date");
            // With no rows the grid stays empty and label6 shows a zero total.
            label6.Tag = 0d;
            label6.Text = Public.Class1.money("0");
            // Example: two rows priced 1000 and 2500 give a tot of 3500. The Tag keeps the raw
            // double and the Text shows the money-formatted value.
            if (dt.Rows.Count > 0)
            {
                grid1.Rows.Add(dt.Rows.Count);
                double tot = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid1["pk1", i].Value = dt.Rows[i]["pk"].ToString();
                    grid1["code1", i].Value = dt.Rows[i]["code"].ToString();
                    grid1["date1", i].Value = dt.Rows[i]["date"].ToString();
                    grid1["fishcode1", i].Value = dt.Rows[i]["fishCode"].ToString();
                    grid1["description1", i].Value = dt.Rows[i]["description"].ToString();
                    grid1["price1", i].Value = Public.Class1.money(dt.Rows[i]["price"].ToString());
                    tot = tot + Convert.ToDouble(dt.Rows[i]["price"]);
                }
                label6.Tag = tot;
                label6.Text = Public.Class1.money(tot.ToString());
            }
        }
        /// <summary>
        /// Returns {levelName, pk} for the deepest level that has a positive pk, checking from
        /// tafsili4 upward. Example: (3, 15, 0, 0, 0, 0) gives {"moeen", "15"}. If every id below
        /// kol is 0 or negative, it returns "kol" with kolPK even when kolPK is 0.
        /// </summary>
        static string[] GetHesabLastLevel(long kolPK, long moeenPK, long tafsili1PK, long tafsili2PK, long tafsili3PK, long tafsili4PK)
        {
            string type = String.Empty;
            string pk = String.Empty;
            if (tafsili4PK > 0)
            {
                type = "tafsili4";
                pk = tafsili4PK.ToString();
            }
            else
            {
                if (tafsili3PK > 0)
                {
                    type = "tafsili3";
                    pk = tafsili3PK.ToString();
                }
                else
                {
                    if (tafsili2PK > 0)
                    {
                        type = "tafsili2";
                        pk = tafsili2PK.ToString();
                    }
                    else
                    {
                        if (tafsili1PK > 0)
                        {
                            type = "tafsili1";
                            pk = tafsili1PK.ToString();
                        }
                        else
                        {
                            if (moeenPK > 0)
                            {
                                type = "moeen";
                                pk = moeenPK.ToString();
                            }
                            else
                            {
                                type = "kol";
                                pk = kolPK.ToString();
                            }
                        }
                    }
                }
            }
            return new string[] { type, pk };
        }
        /// <summary>
        /// Rebuilds the tShenavar1 selection from the current grid3 row. All bank and evbera items
        /// are cleared first, so at most one receiver stays selected.
        /// </summary>
        private void SetShenavarElements()
        {
            Public.Class1 gh = new Public.Class1();

            tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.bank);
            tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.evbera);

            System.Collections.Generic.List<string[]> lstItems2 = new System.Collections.Generic.List<string[]>();
            // With an empty grid3 the list stays empty, so SetManual receives no items after the
            // clear.
            if (grid3.Rows.Count > 0)
            {
                // The row's kind is read from the type3 cell's Tag, not its text. A Tag other than
                // "bank" or "evbera" adds nothing.
                if (grid3["type3", grid3.CurrentCell.RowIndex].Tag.ToString() == "bank")
                {
                    string[] strBank = { "bank", grid3["pk3", grid3.CurrentCell.RowIndex].Value.ToString() };
                    lstItems2.Add(strBank);
                }
                if (grid3["type3", grid3.CurrentCell.RowIndex].Tag.ToString() == "evbera")
                {
                    string[] strEvbera = { "evbera", grid3["pk3", grid3.CurrentCell.RowIndex].Value.ToString() };
                    lstItems2.Add(strEvbera);
                }
            }
            tShenavar1.SetManual(lstItems2);
        }
        #region Events
        /// <summary>
        /// Order matters here: the grids are templated before they are filled, grid1 and grid3 are
        /// loaded, and then toolStripButton3 resets the entry fields to the "new" state before
        /// focus goes to nTextBox2.
        /// </summary>
        private void Daramad_Load(object sender, EventArgs e)
        {
            Public.Class1 gh = new Public.Class1();
            gh.GridTemplate(grid1, "public");
            gh.GridTemplate(grid2, "public");
            gh.GridTemplate(grid3, "public");
            this.Text += "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

            // With no lock, tShenavar1 is shown. With a lock, it is hidden only when lock level 2
            // is not granted; otherwise its visibility is left as it was.
            if (Public.PublicVars.hasLock == false) { tShenavar1.Visible = true; }
            else { if (Public.Class1.DetermineLockLevel(2) == false) { tShenavar1.Visible = false; } }

            // Decimal mode is switched on only when GetDecimalPrice returns true; otherwise the
            // designer's mode stays.
            if (gh.GetDecimalPrice() == true) { nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Decimal; }
            Public.Class1.SetLanguageToPersian();
            // The tick/untick menu used by toolStripMenuItem1 and toolStripMenuItem2 is attached
            // to grid1 here.
            grid1.ContextMenuStrip = contextMenuStrip1;
            calendar1.SetDate(Public.Class1.GetCurrentDate());
            GetDaramad();
            grid1_Refresh();
            grid3_Refresh();
            toolStripButton3.PerformClick();
            nTextBox2.Focus();
            nTextBox2.Select();
        }
        private void grid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Any exception from the drill-down is swallowed, so a failed double-click leaves the
            // level as GetNewDaramadLevel left it.
            try { GetNewDaramadLevel("up"); }
            catch { }
        }
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 opens the tafsili coding dialog from level 3 upward and the kol/moeen coding
            // dialog below that. Both dialogs are modal, so grid2 is not reloaded until they
            // close.
            if (e.KeyCode == Keys.F7)
            {
                if (currentLevel >= 3)
                {
                    Dossiers.Mali.Coding f2_shomool_Sh_hesabCode = new Dossiers.Mali.Coding();
                    f2_shomool_Sh_hesabCode.ShowDialog();
                }
                else
                {
                    Dossiers.Mali.CodingKolMoeen kolMoeen = new Dossiers.Mali.CodingKolMoeen();
                    kolMoeen.ShowDialog();
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up on the first row moves focus to nTextBox3, the box that filters grid2 by
                // name.
                if (grid2.CurrentCell.RowIndex == 0) { nTextBox3.Focus(); }
            }
            if (e.KeyCode == Keys.Left) { grid3.Focus(); }
            // Backspace goes one level down through buttonX3_Click, and Enter goes one level up.
            if (e.KeyCode == Keys.Back) { buttonX3.PerformClick(); }
            if (e.KeyCode == Keys.Enter) { GetNewDaramadLevel("up"); }
        }
        private void buttonX3_Click(object sender, EventArgs e)
        {
            GetNewDaramadLevel("down");
        }
        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }
        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.Yellow;
        }
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
            // Entering the amount box also checks radioButton2.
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
        /// Filters grid1 live. A row stays visible when its code, description, fish code or date
        /// contains the trimmed text. An empty box shows all rows, and a box of only spaces does
        /// too, because Contains("") is true.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text == string.Empty)
                {
                    for (int i = 0; i < grid1.Rows.Count; i++) { grid1.Rows[i].Visible = true; }
                }
                else
                {
                    // When the last typed character is the Persian yeh, every Persian yeh is
                    // replaced with the Arabic yeh. Setting Text raises this handler again, but
                    // the last character is then no longer the Persian yeh, so the replacement
                    // does not repeat. The caret is then moved back to the end.
                    if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                    {
                        textBox1.Text = textBox1.Text.Replace("ی", "ي");
                        textBox1.Select(textBox1.Text.Length, 1);
                    }
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (grid1["code1", i].Value.ToString().Contains(textBox1.Text.Trim()) ||
                            grid1["description1", i].Value.ToString().Contains(textBox1.Text.Trim()) ||
                            grid1["fishcode1", i].Value.ToString().Contains(textBox1.Text.Trim()) ||
                            grid1["date1", i].Value.ToString().Contains(textBox1.Text.Trim())
                            ) { grid1.Rows[i].Visible = true; }
                        else { grid1.Rows[i].Visible = false; }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows only the grid2 rows whose name contains the trimmed text, and shows all rows when
        /// the box is empty. It acts only on the rows of the current level.
        /// </summary>
        private void nTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (nTextBox3.Text == string.Empty)
            {
                for (int i = 0; i < grid2.Rows.Count; i++) { grid2.Rows[i].Visible = true; }
            }
            else
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    if (grid2["name2", i].Value.ToString().Contains(nTextBox3.Text.Trim())) { grid2.Rows[i].Visible = true; }
                    else { grid2.Rows[i].Visible = false; }
                }
            }
        }
        /// <summary>
        /// Character 13 is Enter, so Enter in nTextBox5 moves on to nTextBox4.
        /// </summary>
        private void nTextBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { nTextBox4.Focus(); }
        }
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { buttonX1.Focus(); }
            if (e.KeyCode == Keys.Up) { nTextBox4.Focus(); }
        }
        /// <summary>
        /// Arrow keys walk the entry chain: grid3 above nTextBox5, and nTextBox4 below it.
        /// </summary>
        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up) { grid3.Focus(); }
            if (e.KeyCode == Keys.Down) { nTextBox4.Focus(); }
        }
        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { buttonX1.Focus(); }
        }
        /// <summary>
        /// Ticks the "tik" checkbox on each selected grid1 row. toolStripMenuItem2_Click below
        /// clears it the same way.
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
        /// Puts the form into "new" entry mode. It clears the tShenavar1 selection, re-enables the
        /// entry controls and grid3, runs buttonX2's handler, sets status to "new", empties the
        /// amount and nTextBox5 boxes, resets the date to today and focuses nTextBox2.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            tShenavar1.UnSelectItems();
            buttonX1.Enabled = true;
            toolStripButton2.Enabled = true;
            buttonX2.PerformClick();
            radioButton1.Enabled = true;
            radioButton2.Enabled = true;
            grid3.Enabled = true;
            status = "new";
            nTextBox1.Text = "0";
            nTextBox5.Text = string.Empty;
            nTextBox1.Text = string.Empty;
            calendar1.SetDate(Public.Class1.GetCurrentDate());
            nTextBox2.Focus();
        }
        #endregion
    }
}
