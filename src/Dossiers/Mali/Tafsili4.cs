/*
 * Edits the many-to-many links stored in tafsili4Related between tafsili4 rows (grid1) and
 * tafsili3 rows (grid2) for the current PublicVars.fpCode. Load fills both grids, and the mode
 * string then picks one grid as the anchor: in "mtot" the current grid2 row is the anchor and
 * grid1's ticks show its links, and in "ttom" it is the reverse, with the anchor grid's tick
 * column hidden. A click or key release in a grid calls grid1Click or grid2Click, which clear the
 * other grid's ticks and re-tick the rows linked to the new current row. Saving, by button or F2,
 * deletes every link of the anchor row and inserts one link per ticked row, so the ticks fully
 * replace what was stored. Search boxes above each grid hide the rows whose code and name lack the
 * typed text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Public;
using Public.DBManagement;
using Convert = System.Convert;
using Keys = System.Windows.Forms.Keys;
using Size = System.Drawing.Size;
using StringBuilder = System.Text.StringBuilder;

namespace Dossiers.Mali
{
    public class Tafsili4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Load and buttonX1_Click compare this exactly against "mtot" and "ttom", so any other
        /// value leaves both tick columns visible and makes saving do nothing.
        /// </summary>
        string mode;
        private ArrayList deleted = new ArrayList();

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ButtonX buttonX1;
        private StatusStrip statusStrip1;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        private ToolStripButton toolStripButton4;
        private Panel panel2;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton6;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator eToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox TextBox2;
        private ToolStripLabel toolStripButton7;
        private ToolStripTextBox TextBox1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripProgressBar progressBar1;
        private DataGridViewCheckBoxColumn tik1;
        private DataGridViewTextBoxColumn code1;
        private DataGridViewTextBoxColumn name1;
        private DataGridViewTextBoxColumn pk1;
        private DataGridViewCheckBoxColumn tik2;
        private DataGridViewTextBoxColumn code2;
        private DataGridViewTextBoxColumn name2;
        private DataGridViewTextBoxColumn pk2;
        private IContainer components = null;

        /// <summary>
        /// The mode is stored before InitializeComponent runs and is first read in Load, which
        /// fires later.
        /// </summary>
        public Tafsili4(string mode)
        {
            this.mode = mode;
            InitializeComponent();
        }

        /// <summary>
        /// Enter ('\r') only moves focus to the save button; the save itself still needs F2 or a
        /// click.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                buttonX1.Focus();
        }

        /// <summary>
        /// Shows the stored links of the current grid1 row as ticks in grid2. Every tik2 cell is
        /// cleared first, so unsaved ticks there are lost. Then each tafsili4Related row for that
        /// tafsili4 pk and fpCode ticks the grid2 row whose pk2 equals its tafsili3PK, and the scan
        /// stops at the first match. A link whose tafsili3 row is not in grid2 ticks nothing.
        /// </summary>
        private void grid1Click()
        {
            for (int j = 0; j < grid2.Rows.Count; ++j) grid2["tik2", j].Value = false;
            deleted.Clear();
            // With no current row the ticks stay cleared and no query runs.
            if (grid1.CurrentCell == null) return;
            DataTable dt = new DataTable();
            // pk1 holds the key as a string (see getInfoGrid1), so Convert.ToInt64 parses it back;
            // for example "42" becomes 42 in the where clause.
            dt =
                MainAction.PublicSelect("select * from tafsili4Related where tafsili4pk = " +
                                        Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value) +
                                        " and fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1) return;
            progressBar1.Visible = true;
            // Value runs from 0 to Count-1 and never reaches Maximum: with 4 link rows the bar
            // shows 0, 1, 2 and 3 out of 4 before it is hidden.
            progressBar1.Maximum = dt.Rows.Count;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                progressBar1.Value = i;
                for (int j = 0; j < grid2.Rows.Count; ++j)
                {
                    // Both sides are compared as Int64 because the grid cell holds a string while
                    // the table column holds the database value.
                    if (Convert.ToInt64(grid2["pk2", j].Value) == Convert.ToInt64(dt.Rows[i]["tafsili3PK"]))
                    {
                        grid2["tik2", j].Value = true;
                        break;
                    }
                }
            }

            progressBar1.Visible = false;
        }
        /// <summary>
        /// Mirror of grid1Click: clears every tik1, then ticks each grid1 row whose pk1 equals a
        /// tafsili4PK linked to the current grid2 row. In "mtot" this loads the editable ticks, so
        /// moving to another grid2 row before saving drops the changes made in grid1. Rows hidden
        /// by the search filter are ticked as well.
        /// </summary>
        private void grid2Click()
        {
            for (int j = 0; j < grid1.Rows.Count; ++j) grid1["tik1", j].Value = false;
            if (grid2.CurrentCell == null) return;
            DataTable dt = new DataTable();
            dt =
                MainAction.PublicSelect("select * from tafsili4Related where tafsili3pk = " +
                                        Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value) + " and fpCode = " + PublicVars.fpCode);
            // With no links, grid1 stays fully unticked and the progress bar is never shown.
            if (dt.Rows.Count < 1) return;
            progressBar1.Visible = true;
            progressBar1.Maximum = dt.Rows.Count;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                progressBar1.Value = i;
                for (int j = 0; j < grid1.Rows.Count; ++j)
                {
                    if (Convert.ToInt64(grid1["pk1", j].Value) == Convert.ToInt64(dt.Rows[i]["tafsili4PK"]))
                    {
                        grid1["tik1", j].Value = true;
                        break;
                    }
                }
            }

            progressBar1.Visible = false;
        }
        /// <summary>
        /// Saves by replacing, not merging: the anchor row's links are deleted first, then one
        /// tafsili4Related row is inserted for each ticked row of the other grid. Rows hidden by a
        /// search filter are still looped over, so their ticks are saved too. If nothing is ticked,
        /// the anchor row ends up with no links and the success message still shows.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // In mtot the anchor is the current grid2 row, whose key goes into tafsili3PK, and the
            // ticks are read from grid1.
            if (mode == "mtot")
            {
                if (grid2.CurrentCell == null) return;
                MainAction.PublicIUD("delete from tafsili4Related where tafsili3PK = " +
                                     Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value) +
                                     " and fpCode = " + PublicVars.fpCode);
                for (int i = 0; i < grid1.Rows.Count; ++i)
                {
                    // Convert.ToBoolean turns a checkbox cell that was never set (null Value) into
                    // false, so rows the user never touched are skipped.
                    if (Convert.ToBoolean(grid1["tik1", i].Value))
                    {
                        // The one shared MainDB.Tafsili4Related record is reset and refilled for
                        // each ticked row before Insert, so each insert carries that row's keys.
                        MainDB.Tafsili4Related.Reset();
                        MainDB.Tafsili4Related.Tafsili4Related_fpCode = PublicVars.fpCode;
                        MainDB.Tafsili4Related.Tafsili4Related_tafsili3PK =
                            Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                        MainDB.Tafsili4Related.Tafsili4Related_tafsili4PK = Convert.ToInt64(grid1["pk1", i].Value);
                        MainDB.Tafsili4Related.Insert(PublicVars.publicConString);
                    }
                }

                Class1.SuccessMessage();
            }

            // In ttom the anchor is the current grid1 row, whose key goes into tafsili4PK, and the
            // ticks are read from grid2.
            if (mode == "ttom")
            {
                // Returning here skips both the delete and the message, so the database stays
                // unchanged.
                if (grid1.CurrentCell == null) return;
                MainAction.PublicIUD("delete from tafsili4Related where tafsili4PK = " +
                                     Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " +
                                     PublicVars.fpCode);
                for (int i = 0; i < grid2.Rows.Count; ++i)
                {
                    if (Convert.ToBoolean(grid2["tik2", i].Value))
                    {
                        MainDB.Tafsili4Related.Reset();
                        MainDB.Tafsili4Related.Tafsili4Related_fpCode = PublicVars.fpCode;
                        MainDB.Tafsili4Related.Tafsili4Related_tafsili3PK = Convert.ToInt64(grid2["pk2", i].Value);
                        MainDB.Tafsili4Related.Tafsili4Related_tafsili4PK =
                            Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value);
                        MainDB.Tafsili4Related.Insert(PublicVars.publicConString);
                    }
                }

                Class1.SuccessMessage();
            }
        }

        /// <summary>
        /// Reloads grid1 with every tafsili4 row of the current fpCode, sorted by name, and stores
        /// code, name and key as strings. The query aliases the key as tPK and the loop reads
        /// "tpk"; DataTable column lookup ignores case when the name is unambiguous, so both refer
        /// to the same column.
        /// </summary>
        private void getInfoGrid1()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            dt =
                MainAction.PublicSelect(
                    "select tafsili4.pk as tPK,tafsili4.name,tafsili4.code from tafsili4 " +
                    "where tafsili4.fpCode = " + PublicVars.fpCode+" order by name");
            if (dt.Rows.Count < 1)
                return;
            // Rows are added in one batch of dt.Rows.Count and then filled by index, so grid row i
            // holds result row i.
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid1["code1", i].Value = dt.Rows[i]["code"].ToString();
                grid1["name1", i].Value = dt.Rows[i]["name"].ToString();
                grid1["pk1", i].Value = dt.Rows[i]["tpk"].ToString();
            }
        }
        /// <summary>
        /// Loads grid2 with the tafsili3 rows of the current fpCode. Unlike getInfoGrid1 it does
        /// not clear existing rows first, and Load is its only caller. The aliases tafsili3Code and
        /// tafsili3Name are read back as "tafsili3code" and "tafsili3name", using the same
        /// case-insensitive lookup.
        /// </summary>
        private void getInfoGrid2()
        {
            DataTable dt = new DataTable();
            dt =
                MainAction.PublicSelect(
                    "SELECT " +
                    "tafsili3.Pk , tafsili3.code AS tafsili3Code, tafsili3.name AS tafsili3Name " +
                    "FROM tafsili3 where  tafsili3.fpCode = " + PublicVars.fpCode+" order by name  ");
            if (dt.Rows.Count < 1)
                return;
            grid2.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid2["code2", i].Value = dt.Rows[i]["tafsili3code"].ToString();
                grid2["name2", i].Value = dt.Rows[i]["tafsili3name"].ToString();
                grid2["pk2", i].Value = dt.Rows[i]["pk"].ToString();
            }
        }

        /// <summary>
        /// Both grids are filled before the mode branch because grid1Click and grid2Click match
        /// keys against the other grid's rows; if they ran earlier they would tick nothing.
        /// </summary>
        private void Tafsili1_Load(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");
            cls.GridTemplate(grid2, "public");
            // Appends PublicVars.fpName and userName, separated by dashes, to the title set in
            // InitializeComponent.
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            Class1.SetLanguageToPersian();

            // Both menus are attached first. Each mode branch then removes the menu from the grid
            // whose tick column it hides, because the menu items only set ticks.
            grid2.ContextMenuStrip = contextMenuStrip2;
            grid1.ContextMenuStrip = contextMenuStrip1;
            getInfoGrid2();
            getInfoGrid1();
            // Here grid2 is the anchor list, so its ticks are hidden and the links of its current
            // row are loaded into grid1.
            if (mode == "mtot")
            {
                grid2.Columns["tik2"].Visible = false;
                grid2.ContextMenuStrip = null;
                grid1.ContextMenuStrip = contextMenuStrip1;
                grid2Click();
            }

            if (mode == "ttom")
            {
                grid1.Columns["tik1"].Visible = false;
                grid1.ContextMenuStrip = null;
                grid2.ContextMenuStrip = contextMenuStrip2;
                grid1Click();
            }

        }

        /// <summary>
        /// KeyPreview is on, so this runs for every key before the focused control's own KeyDown.
        /// Each key is first passed to MainForm's hot-key handler; then Escape closes the form and
        /// F2 clicks the save button, which runs the same checks as a mouse click.
        /// </summary>
        private void Tafsili1_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape
                ) Close();
            if (e.KeyCode == Keys.F2)
                buttonX1.PerformClick();
        }

        /// <summary>
        /// Up leaves this box for grid1.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                grid1.Focus();
        }

        /// <summary>
        /// Space toggles the current row's tick, and the outer catch shows any error as a message,
        /// for example when no cell is current. Up on the first row, or with no current row, jumps
        /// to the search box above, and Right hands focus to grid2.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    // An empty grid skips the toggle without any message.
                    if (grid1.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid1["tik1", grid1.CurrentCell.RowIndex].Value) == false)
                            grid1["tik1", grid1.CurrentCell.RowIndex].Value = true;
                        else
                            grid1["tik1", grid1.CurrentCell.RowIndex].Value = false;
                        try
                        {
                            // The cell moves to the next visible row; on the last visible row it
                            // moves sideways to column 2 instead. Any error from moving the cell is
                            // swallowed on purpose, because the toggle has already happened.
                            int nextRow = grid1.Rows.GetNextRow(grid1.CurrentCell.RowIndex, DataGridViewElementStates.Visible);
                            if (nextRow == -1)
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];//don't go to the next row
                            else
                                grid1.CurrentCell = grid1[1, nextRow];
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (grid1.CurrentCell == null || grid1.CurrentCell.RowIndex == 0)
                    TextBox2.Focus();
            }
            if (e.KeyCode == Keys.Right)
                grid2.Focus();

        }

        /// <summary>
        /// Down moves focus to the save button.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                buttonX1.Focus();
        }

        /// <summary>
        /// Ticks every grid1 row, including rows hidden by the search filter, so those are saved as
        /// well. In ttom, where tik1 is hidden, the button does nothing.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (grid1.Columns["tik1"].Visible)
                for (int i = 0; i < grid1.Rows.Count; ++i) grid1["tik1", i].Value = true;

        }

        /// <summary>
        /// Clears every grid1 tick, hidden rows included; in ttom it does nothing.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (grid1.Columns["tik1"].Visible)
                for (int i = 0; i < grid1.Rows.Count; ++i) grid1["tik1", i].Value = false;


        }

        /// <summary>
        /// Enter jumps to grid1.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                grid1.Focus();
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                grid1.Focus();
        }

        /// <summary>
        /// Ticks only the selected rows. With FullRowSelect, a Shift or Ctrl selection marks whole
        /// rows, so a range can be ticked in one step.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; ++i)
                if (Convert.ToBoolean(grid1.Rows[i].Selected))
                    grid1["tik1", i].Value = true;
        }

        /// <summary>
        /// Unticks only the selected rows of grid1.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; ++i)
                if (Convert.ToBoolean(grid1.Rows[i].Selected))
                    grid1["tik1", i].Value = false;
        }

        /// <summary>
        /// Same as grid1_KeyDown for grid2: Space toggles tik2 and moves on, Up on the first row
        /// goes to TextBox1, and Left gives focus back to grid1.
        /// </summary>
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid2.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid2["tik2", grid2.CurrentCell.RowIndex].Value) == false)
                            grid2["tik2", grid2.CurrentCell.RowIndex].Value = true;
                        else
                            grid2["tik2", grid2.CurrentCell.RowIndex].Value = false;
                        try
                        {
                            // With the Visible filter, GetNextRow skips rows hidden by the search
                            // and returns -1 after the last visible row.
                            int nextRow = grid2.Rows.GetNextRow(grid2.CurrentCell.RowIndex, DataGridViewElementStates.Visible);
                            if (nextRow == -1)
                                grid2.CurrentCell = grid2[2, grid2.CurrentCell.RowIndex];//don't go to the next row
                            else
                                grid2.CurrentCell = grid2[1, nextRow];
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (grid2.CurrentCell == null || grid2.CurrentCell.RowIndex == 0)
                    TextBox1.Focus();
            }
            if (e.KeyCode == Keys.Left)
                grid1.Focus();

        }

        /// <summary>
        /// Ticks all grid2 rows, hidden ones included; in mtot, where tik2 is hidden, it does
        /// nothing.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (grid2.Columns["tik2"].Visible)
                for (int i = 0; i < grid2.Rows.Count; ++i) grid2["tik2", i].Value = true;
        }

        /// <summary>
        /// Clears all grid2 ticks, hidden ones included; in mtot it does nothing.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (grid2.Columns["tik2"].Visible)
                for (int i = 0; i < grid2.Rows.Count; ++i) grid2["tik2", i].Value = false;
        }
        /// <summary>
        /// Reapplies the grid2 filter on a click: every row is shown first, then rows whose code
        /// and name both lack the trimmed text are hidden. Unlike TextBox1_TextChanged, it leaves
        /// the yeh character unchanged.
        /// </summary>
        private void TextBox1_Click(object sender, EventArgs e)
        {
            if (TextBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                    grid2.Rows[i].Visible = true;
                return;
            }
            for (int i = 0; i < grid2.Rows.Count; i++)
                grid2.Rows[i].Visible = true;
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                if (grid2["code2", i].Value.ToString().Contains(TextBox1.Text.Trim()) ||
                    grid2["name2", i].Value.ToString().Contains(TextBox1.Text.Trim()))
                {
                }
                else
                {
                    grid2.Rows[i].Visible = false;
                }
            }



        }

        /// <summary>
        /// Live filter for grid1. A row stays visible when its code or its name contains the
        /// trimmed text, using ordinal, case-sensitive matching, so "12" keeps a row with code
        /// "1203". A text of only spaces is not empty, trims to "", and Contains("") is true, so
        /// every row shows.
        /// </summary>
        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
            if (TextBox2.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                    grid1.Rows[i].Visible = true;
                return;
            }
            // Only a trailing "ی" triggers the swap, which then replaces every "ی" in the text
            // with "ي". Setting Text raises TextChanged again; that nested pass sees another last
            // character, skips the swap and filters, and the outer pass then filters again with
            // the same text.
            if (TextBox2.Text.Substring(TextBox2.Text.Length - 1, 1) == "ی")
            {
                TextBox2.Text = TextBox2.Text.Replace("ی", "ي");
                // Puts the caret back at the end, since assigning Text resets the selection.
                TextBox2.Select(TextBox2.Text.Length, 1);
            }
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1["code1", i].Value.ToString().Contains(TextBox2.Text.Trim()) ||
                    grid1["name1", i].Value.ToString().Contains(TextBox2.Text.Trim()))

                    grid1.Rows[i].Visible = true;
                else
                    grid1.Rows[i].Visible = false;

            }
        }

        /// <summary>
        /// Down or Return moves to grid2, so the filtered rows can be ticked from the keyboard.
        /// </summary>
        private void TextBox1_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down ||
                e.KeyCode == Keys.Return)
                grid2.Focus();
        }

        /// <summary>
        /// Down or Return moves to grid1.
        /// </summary>
        private void TextBox2_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down ||
                e.KeyCode == Keys.Return)
                grid1.Focus();
        }

        /// <summary>
        /// Ticks only the selected grid2 rows.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid2.Rows.Count; ++i)
                if (Convert.ToBoolean(grid2.Rows[i].Selected))
                    grid2["tik2", i].Value = true;
        }

        /// <summary>
        /// Unticks only the selected grid2 rows.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid2.Rows.Count; ++i)
                if (Convert.ToBoolean(grid2.Rows[i].Selected))
                    grid2["tik2", i].Value = false;
        }

        private void TextBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same filter and yeh swap as TextBox2_TextChanged, applied to grid2's code2 and name2
        /// columns.
        /// </summary>
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (TextBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                    grid2.Rows[i].Visible = true;
                return;
            }
            if (TextBox1.Text.Substring(TextBox1.Text.Length - 1, 1) == "ی")
            {
                TextBox1.Text = TextBox1.Text.Replace("ی", "ي");
                TextBox1.Select(TextBox1.Text.Length, 1);
            }
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                if (grid2["code2", i].Value.ToString().Contains(TextBox1.Text.Trim()) ||
                    grid2["name2", i].Value.ToString().Contains(TextBox1.Text.Trim()))
                    grid2.Rows[i].Visible = true;
                else
                    grid2.Rows[i].Visible = false;

            }


        }

        /// <summary>
        /// Key-up runs the link lookup for the new current row, so moving with the arrow keys
        /// refreshes the ticks in the other grid. This means every key release, Space included,
        /// sends one query. Right and Left, which move focus between the grids and change no
        /// row, are skipped, so the ticks not yet saved in the other grid stay.
        /// </summary>
        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right) return;
            grid2Click();
        }

        /// <summary>
        /// A click anywhere in grid2 reruns grid2Click for whichever row is then current.
        /// </summary>
        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            grid2Click();
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            grid1Click();
        }

        /// <summary>
        /// Left pressed in grid2 moves focus here in its KeyDown, so the key's release arrives at
        /// grid1. Skipping it stops grid1Click from clearing the ticks being edited in grid2.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left) return;
            grid1Click();
        }

        /// <summary>
        /// Yellow marks the search box that has focus, and the Leave handlers restore white.
        /// </summary>
        private void TextBox2_Enter(object sender, EventArgs e)
        {
            TextBox2.BackColor = Color.Yellow;
        }

        private void TextBox2_Leave(object sender, EventArgs e)
        {
            TextBox2.BackColor = Color.White;
        }

        private void TextBox1_Enter(object sender, EventArgs e)
        {
            TextBox1.BackColor = Color.Yellow;
        }

        private void TextBox1_Leave(object sender, EventArgs e)
        {
            TextBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Disposes the designer container, which owns both context menus, then lets the base class
        /// dispose the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It builds both grids with a tick, code, name and hidden pk column, plus
        /// the search toolbars and the save button, and wires the grid key and mouse handlers and
        /// the search boxes' events. KeyPreview lets the form's KeyDown see F2 and Escape from any
        /// control. The tick columns stay editable so Space and the menus can set them, while the
        /// code and name columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle grid1AlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid1HeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid1CellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Tafsili4));
            DataGridViewCellStyle grid2AlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid2HeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid2CellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle code2Style = new DataGridViewCellStyle();
            DataGridViewCellStyle name2Style = new DataGridViewCellStyle();
            DataGridViewCellStyle code1Style = new DataGridViewCellStyle();
            DataGridViewCellStyle name1Style = new DataGridViewCellStyle();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new ButtonX();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.panel1 = new Panel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.TextBox2 = new ToolStripTextBox();
            this.panel2 = new Panel();
            this.toolStrip3 = new ToolStrip();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripLabel();
            this.TextBox1 = new ToolStripTextBox();
            this.grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.eToolStripMenuItem = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.tik2 = new DataGridViewCheckBoxColumn();
            this.code2 = new DataGridViewTextBoxColumn();
            this.name2 = new DataGridViewTextBoxColumn();
            this.pk2 = new DataGridViewTextBoxColumn();
            this.tik1 = new DataGridViewCheckBoxColumn();
            this.code1 = new DataGridViewTextBoxColumn();
            this.name1 = new DataGridViewTextBoxColumn();
            this.pk1 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((ISupportInitialize)(this.grid2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            grid1AlternatingStyle.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = grid1AlternatingStyle;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            grid1HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid1HeaderStyle.BackColor = SystemColors.Control;
            grid1HeaderStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            grid1HeaderStyle.ForeColor = SystemColors.WindowText;
            grid1HeaderStyle.SelectionBackColor = SystemColors.Highlight;
            grid1HeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            grid1HeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = grid1HeaderStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
                this.tik1,
                this.code1,
                this.name1,
                this.pk1});
            grid1CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid1CellStyle.BackColor = SystemColors.Window;
            grid1CellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            grid1CellStyle.ForeColor = SystemColors.ControlText;
            grid1CellStyle.SelectionBackColor = SystemColors.Highlight;
            grid1CellStyle.SelectionForeColor = SystemColors.ControlText;
            grid1CellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = grid1CellStyle;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(0, 35);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(512, 590);
            this.grid1.TabIndex = 6;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            this.grid1.MouseClick += new MouseEventHandler(this.grid1_MouseClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = ((Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImageFixedSize = new Size(20, 20);
            this.buttonX1.ImagePosition = eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(429, 631);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(174, 37);
            this.buttonX1.Style = eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 29;
            this.buttonX1.Text = "(F2) ثبت";
            this.buttonX1.Tooltip = "F2";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.progressBar1});
            this.statusStrip1.Location = new Point(0, 671);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1018, 22);
            this.statusStrip1.TabIndex = 31;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 17);
            this.progressBar1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new Point(0, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(512, 33);
            this.panel1.TabIndex = 32;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton2,
                this.toolStripButton3,
                this.toolStripButton4,
                this.toolStripLabel1,
                this.TextBox2});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(512, 27);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 24);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "همه گزینه ها را تیک بزن";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(6, 27);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 24);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "تیک همه گزینه ها را بردار";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripLabel1.ForeColor = Color.Black;
            this.toolStripLabel1.Image = ((Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.ImageTransparentColor = Color.Magenta;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(45, 24);
            this.toolStripLabel1.Text = "جستجو";
            // 
            // TextBox2
            // 
            this.TextBox2.BackColor = Color.White;
            this.TextBox2.BorderStyle = BorderStyle.FixedSingle;
            this.TextBox2.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(150, 27);
            this.TextBox2.ToolTipText = "عبارت مورد جستجو را در اینجا وارد کنید";
            this.TextBox2.Enter += new EventHandler(this.TextBox2_Enter);
            this.TextBox2.Leave += new EventHandler(this.TextBox2_Leave);
            this.TextBox2.KeyDown += new KeyEventHandler(this.TextBox2_KeyDown_1);
            this.TextBox2.Click += new EventHandler(this.TextBox2_Click);
            this.TextBox2.TextChanged += new EventHandler(this.TextBox2_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip3);
            this.panel2.Location = new Point(518, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(500, 33);
            this.panel2.TabIndex = 87;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackgroundImage = ((Image)(resources.GetObject("toolStrip3.BackgroundImage")));
            this.toolStrip3.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip3.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton5,
                this.toolStripSeparator1,
                this.toolStripButton6,
                this.toolStripButton7,
                this.TextBox1});
            this.toolStrip3.Location = new Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RightToLeft = RightToLeft.Yes;
            this.toolStrip3.Size = new Size(500, 27);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(23, 24);
            this.toolStripButton5.Text = "toolStripButton2";
            this.toolStripButton5.ToolTipText = "همه گزینه ها را تیک بزن";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(23, 24);
            this.toolStripButton6.Text = "toolStripButton4";
            this.toolStripButton6.ToolTipText = "تیک همه گزینه ها را بردار";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = Color.Black;
            this.toolStripButton7.Image = ((Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(45, 24);
            this.toolStripButton7.Text = "جستجو";
            // 
            // TextBox1
            // 
            this.TextBox1.BackColor = Color.White;
            this.TextBox1.BorderStyle = BorderStyle.FixedSingle;
            this.TextBox1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(150, 27);
            this.TextBox1.ToolTipText = "عبارت مورد جستجو را در اینجا وارد کنید";
            this.TextBox1.Enter += new EventHandler(this.TextBox1_Enter);
            this.TextBox1.Leave += new EventHandler(this.TextBox1_Leave);
            this.TextBox1.KeyDown += new KeyEventHandler(this.TextBox1_KeyDown_1);
            this.TextBox1.Click += new EventHandler(this.TextBox1_Click);
            this.TextBox1.TextChanged += new EventHandler(this.TextBox1_TextChanged);
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.AllowUserToDeleteRows = false;
            grid2AlternatingStyle.BackColor = Color.WhiteSmoke;
            this.grid2.AlternatingRowsDefaultCellStyle = grid2AlternatingStyle;
            this.grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid2.BackgroundColor = Color.Gainsboro;
            grid2HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid2HeaderStyle.BackColor = SystemColors.Control;
            grid2HeaderStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            grid2HeaderStyle.ForeColor = SystemColors.WindowText;
            grid2HeaderStyle.SelectionBackColor = SystemColors.Highlight;
            grid2HeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            grid2HeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = grid2HeaderStyle;
            this.grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Columns.AddRange(new DataGridViewColumn[] {
                this.tik2,
                this.code2,
                this.name2,
                this.pk2});
            grid2CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid2CellStyle.BackColor = SystemColors.Window;
            grid2CellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            grid2CellStyle.ForeColor = SystemColors.ControlText;
            grid2CellStyle.SelectionBackColor = SystemColors.Highlight;
            grid2CellStyle.SelectionForeColor = SystemColors.ControlText;
            grid2CellStyle.WrapMode = DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = grid2CellStyle;
            this.grid2.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid2.Location = new Point(518, 35);
            this.grid2.Name = "grid2";
            this.grid2.RightToLeft = RightToLeft.Yes;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowHeadersWidth = 5;
            this.grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Size = new Size(500, 590);
            this.grid2.TabIndex = 86;
            this.grid2.KeyDown += new KeyEventHandler(this.grid2_KeyDown);
            this.grid2.KeyUp += new KeyEventHandler(this.grid2_KeyUp);
            this.grid2.MouseClick += new MouseEventHandler(this.grid2_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripSeparator2,
                this.toolStripMenuItem1,
                this.eToolStripMenuItem,
                this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(184, 92);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(180, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem1.Image = ((Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(183, 38);
            this.toolStripMenuItem1.Text = "تیک گذاشتن";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // eToolStripMenuItem
            // 
            this.eToolStripMenuItem.Name = "eToolStripMenuItem";
            this.eToolStripMenuItem.Size = new Size(180, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem2.Image = ((Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(183, 38);
            this.toolStripMenuItem2.Text = "برداشتن تیک";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
                this.toolStripSeparator3,
                this.toolStripMenuItem3,
                this.toolStripSeparator4,
                this.toolStripMenuItem4});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new Size(184, 92);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(180, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem3.Image = ((Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(183, 38);
            this.toolStripMenuItem3.Text = "تیک گذاشتن";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(180, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem4.Image = ((Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(183, 38);
            this.toolStripMenuItem4.Text = "برداشتن تیک";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            // 
            // tik2
            // 
            this.tik2.FillWeight = 8F;
            this.tik2.HeaderText = "";
            this.tik2.Name = "tik2";
            this.tik2.Resizable = DataGridViewTriState.True;
            this.tik2.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // code2
            // 
            code2Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            code2Style.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code2.DefaultCellStyle = code2Style;
            this.code2.FillWeight = 22F;
            this.code2.HeaderText = "کد";
            this.code2.Name = "code2";
            this.code2.ReadOnly = true;
            // 
            // name2
            // 
            name2Style.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name2.DefaultCellStyle = name2Style;
            this.name2.FillWeight = 70F;
            this.name2.HeaderText = "نام حساب تفصیلی 3";
            this.name2.Name = "name2";
            this.name2.ReadOnly = true;
            // 
            // pk2
            // 
            this.pk2.HeaderText = "Column1";
            this.pk2.Name = "pk2";
            this.pk2.Visible = false;
            // 
            // tik1
            // 
            this.tik1.FillWeight = 8F;
            this.tik1.HeaderText = "";
            this.tik1.Name = "tik1";
            this.tik1.Resizable = DataGridViewTriState.True;
            this.tik1.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // code1
            // 
            code1Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            code1Style.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code1.DefaultCellStyle = code1Style;
            this.code1.FillWeight = 22F;
            this.code1.HeaderText = "کد";
            this.code1.Name = "code1";
            this.code1.ReadOnly = true;
            // 
            // name1
            // 
            name1Style.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name1.DefaultCellStyle = name1Style;
            this.name1.FillWeight = 70F;
            this.name1.HeaderText = "نام حساب تفصیلی 4";
            this.name1.Name = "name1";
            this.name1.ReadOnly = true;
            // 
            // pk1
            // 
            this.pk1.HeaderText = "pk";
            this.pk1.Name = "pk1";
            this.pk1.Visible = false;
            // 
            // Tafsili4
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 693);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Tafsili4";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اختصاص دادن تفصیلی های سطح 3 و 4 به یکدیگر";
            this.Load += new EventHandler(this.Tafsili1_Load);
            this.KeyDown += new KeyEventHandler(this.Tafsili1_KeyDown);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((ISupportInitialize)(this.grid2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
