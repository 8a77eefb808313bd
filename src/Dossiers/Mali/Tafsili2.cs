/*
 * Edits the tafsili2Related link table through two grids, for the current fpCode only. grid1 lists
 * tafsili2 records and grid2 lists tafsili1 records, and the mode given to the constructor decides
 * which side is ticked. With "mtot" the current grid2 row is the anchor and grid1 rows are ticked;
 * with "ttom" the current grid1 row is the anchor and grid2 rows are ticked, and the unused tick
 * column is hidden at load. A click or key release in either grid runs grid1Click or grid2Click,
 * which clears the other grid's ticks and re-ticks the rows already linked in the database. Saving
 * replaces all links of the anchor row with one link per ticked row; the search boxes only hide
 * rows, so ticked rows that are hidden are still saved.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dossiers.Mali
{
    /// <summary>
    /// The form's state is held in the grids themselves: the hidden pk columns hold the record
    /// keys, and the tick columns hold the pending selection until buttonX1 saves it.
    /// </summary>
    public class Tafsili2 : Form
    {
        #region  "( Fileds & PrivateVars ):01"
        /// <summary>
        /// Holds tafsili2 records in the column order tik1, code1, name1, pk1, so the column
        /// indexes used by the key handlers are 1 for code1 and 2 for name1.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        /// <summary>
        /// The save button; F2 anywhere on the form triggers it through PerformClick.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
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
        /// <summary>
        /// Holds tafsili1 records in the column order tik2, code2, name2, pk2, which mirrors grid1.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator eToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// The search box for grid1; each text change re-filters grid1 rows by code or name.
        /// </summary>
        private ToolStripTextBox TextBox2;
        private ToolStripLabel toolStripButton7;
        /// <summary>
        /// The search box for grid2; it filters on text change and also on click.
        /// </summary>
        private ToolStripTextBox TextBox1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem4;
        /// <summary>
        /// Stays hidden except while a click method is re-ticking rows from the query result.
        /// </summary>
        private ToolStripProgressBar progressBar1;
        /// <summary>
        /// Made invisible at load in "ttom" mode, where grid1 supplies the anchor row and not the
        /// ticks.
        /// </summary>
        private DataGridViewCheckBoxColumn tik1;
        private DataGridViewTextBoxColumn code1;
        private DataGridViewTextBoxColumn name1;
        /// <summary>
        /// Hidden column holding the tafsili2 key as a string, which is why every read converts it
        /// back with Convert.ToInt64.
        /// </summary>
        private DataGridViewTextBoxColumn pk1;
        private DataGridViewCheckBoxColumn tik2;
        private DataGridViewTextBoxColumn code2;
        private DataGridViewTextBoxColumn name2;
        private DataGridViewTextBoxColumn pk2;
        /// <summary>
        /// Owns the two context menus, because they are built with this container, and it is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Read by the load handler and by the save; only "mtot" and "ttom" are compared, so any
        /// other value leaves both tick columns shown and makes the save do nothing.
        /// </summary>
        private string mode;
        #endregion


        System.Collections.ArrayList deleted = new System.Collections.ArrayList();
        //*******************************************************************************
        public Tafsili2(string mode)
        {
            // mode is stored before the designer code runs, and is first read when the Load event
            // fires.
            this.mode = mode;
            InitializeComponent();
        }
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key character of 13 is the carriage return sent by Enter, which moves focus to the
            // save button.
            if (e.KeyChar == 13)
            {
                buttonX1.Focus();
            }
        }
        //*******************************************************************************
        private void grid1Click()
        {
            // Every grid2 tick is cleared first, so ticks left from the previously chosen grid1
            // row do not carry over. Unsaved ticks are lost at this point.
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                grid2["tik2", i].Value = false;
            }
            deleted.Clear();
            DataTable TBL = new DataTable();
            // This check comes after the clearing, so with no current cell grid2 is simply left
            // with no ticks.
            if (grid1.CurrentCell == null) return;
            // Loads the link rows of the current grid1 row, matched on its tafsili2 key and on the
            // current fpCode.
            TBL = Public.DBManagement.MainAction.PublicSelect("select * from tafsili2Related where tafsili2pk = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
            if (TBL.Rows.Count < 1) { }
            else
            {
                progressBar1.Visible = true;
                // Maximum is set to the number of link rows and Value runs from 0 to count-1. For
                // example, 3 links show 0, 1 and 2 before the bar is hidden again.
                progressBar1.Maximum = TBL.Rows.Count;
                for (int i = 0; i < TBL.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    for (int j = 0; j < grid2.Rows.Count; j++)
                    {
                        // A linear search of grid2 is run for each link row, comparing the keys as
                        // Int64 values because pk2 holds text. break stops at the first match, so
                        // each link ticks at most one row, and rows hidden by the search filter
                        // are ticked too.
                        if (Convert.ToInt64(grid2["pk2", j].Value) == Convert.ToInt64(TBL.Rows[i]["tafsili1PK"]))
                        {
                            grid2["tik2", j].Value = true;
                            break;
                        }
                    }
                }
                progressBar1.Visible = false;
            }
        }
        //*******************************************************************************
        private void grid2Click()
        {
            // This mirrors grid1Click: grid1 ticks are cleared, and the rows linked to the current
            // grid2 row are then ticked by their tafsili2 key.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik1", i].Value = false;
            }
            DataTable TBL = new DataTable();
            if (grid2.CurrentCell == null) return;
            // The filter here is on the tafsili1 key, because grid2 rows are tafsili1 records.
            TBL = Public.DBManagement.MainAction.PublicSelect("select * from tafsili2Related where tafsili1pk = " + grid2["pk2", grid2.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
            if (TBL.Rows.Count < 1) { }
            else
            {
                progressBar1.Visible = true;
                progressBar1.Maximum = TBL.Rows.Count;
                for (int i = 0; i < TBL.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    for (int j = 0; j < grid1.Rows.Count; j++)
                    {
                        // Matches pk1 against the tafsili2PK column of each link row. A match
                        // ticks that grid1 row and stops the inner search.
                        if (Convert.ToInt64(grid1["pk1", j].Value) == Convert.ToInt64(TBL.Rows[i]["tafsili2PK"]))
                        {
                            grid1["tik1", j].Value = true;
                            break;
                        }
                    }
                }
                progressBar1.Visible = false;
            }
        }
        //*******************************************************************************
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The "mtot" save deletes every link of the current grid2 row first, then inserts one
            // link for each ticked grid1 row. The stored set therefore becomes exactly the ticked
            // set, and with nothing ticked the row ends up with no links.
            if (mode == "mtot")
            {
                Public.DBManagement.MainAction.PublicIUD("delete from tafsili2Related where tafsili1PK = " + grid2["pk2", grid2.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // All rows are scanned, including rows hidden by the search box, so ticks that
                    // are out of view are still saved.
                    if (Convert.ToBoolean(grid1["tik1", i].Value) == true)
                    {
                        // The shared Tafsili2Related record is reset before each insert, and its
                        // three fields are then set from fpCode, the anchor key and the ticked
                        // row's key.
                        Public.DBManagement.MainDB.Tafsili2Related.Reset();
                        Public.DBManagement.MainDB.Tafsili2Related.Tafsili2Related_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.Tafsili2Related.Tafsili2Related_tafsili1PK = Convert.ToInt64(
                            grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.Tafsili2Related.Tafsili2Related_tafsili2PK = Convert.ToInt64(grid1["pk1", i].Value);
                        Public.DBManagement.MainDB.Tafsili2Related.Insert(Public.PublicVars.publicConString);
                    }
                }
                // The success message is shown once after the loop, however many rows were
                // inserted.
                Public.Class1.SuccessMessage();
            }
            // The "ttom" save mirrors the branch above: the current grid1 row's links are replaced
            // by one link per ticked grid2 row. The tafsili1 key comes from each ticked row and
            // the tafsili2 key from the anchor.
            if (mode == "ttom")
            {
                Public.DBManagement.MainAction.PublicIUD("delete from tafsili2Related where tafsili2PK = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid2["tik2", i].Value) == true)
                    {
                        Public.DBManagement.MainDB.Tafsili2Related.Reset();
                        Public.DBManagement.MainDB.Tafsili2Related.Tafsili2Related_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.Tafsili2Related.Tafsili2Related_tafsili1PK = Convert.ToInt64(
                            grid2["pk2", i].Value);
                        Public.DBManagement.MainDB.Tafsili2Related.Tafsili2Related_tafsili2PK = Convert.ToInt64(grid1["pk1", grid1.CurrentCell.RowIndex].Value);
                        Public.DBManagement.MainDB.Tafsili2Related.Insert(Public.PublicVars.publicConString);
                    }
                }
                Public.Class1.SuccessMessage();
            }
        }
        //*******************************************************************************
        void getInfoGrid1()
        {
            // Existing rows are removed first, so a reload does not append duplicates.
            grid1.Rows.Clear();
            DataTable TBL = new DataTable();
            // The query returns the tafsili2 records of the current fpCode in name order, and that
            // order becomes the row order of grid1.
            TBL = Public.DBManagement.MainAction.PublicSelect("select tafsili2.pk as tPK,tafsili2.name,tafsili2.code from tafsili2 where tafsili2.fpCode = " + Public.PublicVars.fpCode + " order by name");
            if (TBL.Rows.Count < 1) { }
            else
            {
                // All rows are added in one call and then filled by index, so the grid rows line
                // up with the table rows. Every value is stored as a string.
                grid1.Rows.Add(TBL.Rows.Count);
                for (int i = 0; i < TBL.Rows.Count; i++)
                {
                    grid1["code1", i].Value = TBL.Rows[i]["code"].ToString();
                    // Reading "Name" works although the query returns "name", because DataRow
                    // lookup by column name falls back to a case-insensitive match.
                    grid1["name1", i].Value = TBL.Rows[i]["Name"].ToString();
                    grid1["pk1", i].Value = TBL.Rows[i]["tPK"].ToString();
                }
            }
        }
        //*******************************************************************************
        void getInfoGrid2()
        {
            DataTable TBL = new DataTable();
            // Returns the tafsili1 records of the current fpCode in name order, with code and name
            // aliased for the reads below.
            TBL = Public.DBManagement.MainAction.PublicSelect(@"SELECT tafsili1.Pk , tafsili1.code AS tafsili1Code, tafsili1.name AS tafsili1Name FROM tafsili1 where  tafsili1.fpCode = " + Public.PublicVars.fpCode + " order by name  ");
            if (TBL.Rows.Count < 1) { }
            else
            {
                grid2.Rows.Add(TBL.Rows.Count);
                for (int i = 0; i < TBL.Rows.Count; i++)
                {
                    grid2["code2", i].Value = TBL.Rows[i]["tafsili1Code"].ToString();
                    grid2["name2", i].Value = TBL.Rows[i]["tafsili1Name"].ToString();
                    // "PK" finds the column returned as Pk through the same case-insensitive
                    // column lookup.
                    grid2["pk2", i].Value = TBL.Rows[i]["PK"].ToString();
                }
            }
        }
        //*******************************************************************************
        void Tafsili1_Load(object sender, EventArgs e)
        {
            #region  "( Information )"
            Public.Class1 class1 = new Public.Class1();
            // The same grid template is applied to both grids before any rows are loaded.
            class1.GridTemplate(this.grid1, "public");
            class1.GridTemplate(this.grid2, "public");
            // The current fp name and the user name are appended to the designer title.
            Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName ;
            Public.Class1.SetLanguageToPersian();
             // Both context menus are attached first; each mode branch below then removes the menu
             // of the grid whose ticks it hides.
             grid2.ContextMenuStrip = contextMenuStrip2;
            grid1.ContextMenuStrip = contextMenuStrip1;
            // Both grids must be filled before the click method below runs, because that method
            // ticks rows in the other grid.
            this.getInfoGrid2();
            this.getInfoGrid1();
            // In "mtot" grid2 is the anchor side, so its tick column and menu are dropped.
            // grid2Click then ticks the grid1 rows linked to the current grid2 row, if there is
            // one.
            if (mode == "mtot")
            {
                grid2.Columns["tik2"].Visible = false;
                grid2.ContextMenuStrip = null;
                grid1.ContextMenuStrip = contextMenuStrip1;
                grid2Click();
            }
            // In "ttom" the roles swap: grid1 loses its tick column and menu, and grid1Click ticks
            // the linked grid2 rows.
            if (mode == "ttom")
            {
                grid1.Columns["tik1"].Visible = false;
                grid1.ContextMenuStrip = null;
                grid2.ContextMenuStrip = contextMenuStrip2;
                grid1Click();
            }
            #endregion
        }
        //*******************************************************************************
        private void Tafsili1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees each key before the focused control does. Every
            // key is first passed to the main form's hot-key handler, and then Escape closes the
            // form and F2 saves.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
        }
        //*******************************************************************************
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Up moves focus from this box to grid1.
            if (e.KeyCode == Keys.Up)
            {
                grid1.Focus();
            }
        }
        //*******************************************************************************
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the tick on the current row and then moves down to the next visible row,
            // so ticks can be set in a run from the keyboard. On the last visible row the current
            // cell moves to another column of the same row instead.
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid1["tik1", grid1.CurrentCell.RowIndex].Value) == false)
                        {
                            grid1["tik1", grid1.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            grid1["tik1", grid1.CurrentCell.RowIndex].Value = false;
                        }
                        // The cursor moves to the next visible row, skipping rows hidden by the
                        // search filter; on the last visible row it stays on the same row.
                        try
                        {
                            int nextRow = grid1.Rows.GetNextRow(grid1.CurrentCell.RowIndex, DataGridViewElementStates.Visible);
                            if (nextRow == -1)
                            {
                                // Column 2 is name1, so on the last visible row the cursor moves
                                // within the same row.
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // Column 1 is code1 on the next visible row. Any failure while
                                // moving the cursor is swallowed by the empty catch below, while a
                                // failure while toggling is shown by the outer catch.
                                grid1.CurrentCell = grid1[1, nextRow];
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                catch (Exception Exc)
                {
                    MessageBox.Show(Exc.Message);
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up moves to the search box only from the first row, or when no cell is current;
                // otherwise the grid handles Up itself.
                if (grid1.CurrentCell == null || grid1.CurrentCell.RowIndex == 0)
                {
                    TextBox2.Focus();
                }
            }
            // Right always moves focus to grid2; grid1_KeyUp skips Left, the key grid2 uses to
            // move focus back here.
            if (e.KeyCode == Keys.Right)
            {
                grid2.Focus();
            }
        }
        //*******************************************************************************
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                buttonX1.Focus();
            }
        }
        //*******************************************************************************
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The tick column is checked for visibility so that the toolbar cannot set ticks in a
            // mode where the column is hidden. Every row is ticked, including rows hidden by the
            // search filter.
            if (grid1.Columns["tik1"].Visible == true)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1["tik1", i].Value = true;
                }
            }
        }
        //*******************************************************************************
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // This unticks every row under the same visibility check, again ignoring the search
            // filter.
            if (grid1.Columns["tik1"].Visible == true)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1["tik1", i].Value = false;
                }
            }
        }
        //*******************************************************************************
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to grid1.
            if (e.KeyChar == 13)
            {
                grid1.Focus();
            }
        }
        //*******************************************************************************
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus to grid1.
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }
        //*******************************************************************************
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The grid uses FullRowSelect, so the selected rows are the ones highlighted with the
            // mouse or with Shift and Ctrl; only those rows are ticked.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Selected))
                {
                    grid1["tik1", i].Value = true;
                }
            }
        }
        //*******************************************************************************
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Unticks only the selected rows of grid1.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1.Rows[i].Selected))
                {
                    grid1["tik1", i].Value = false;
                }
            }
        }
        //*******************************************************************************
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the tick and moves on in the same way as in grid1. Releasing the key
            // then runs grid2Click, which reloads the grid1 ticks.
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid2.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(grid2["tik2", grid2.CurrentCell.RowIndex].Value) == false)
                        {
                            grid2["tik2", grid2.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            grid2["tik2", grid2.CurrentCell.RowIndex].Value = false;
                        }
                        try
                        {
                            int nextRow = grid2.Rows.GetNextRow(grid2.CurrentCell.RowIndex, DataGridViewElementStates.Visible);
                            if (nextRow == -1)
                            {
                                // Column 2 is name2, so on the last visible row the cursor stays
                                // on the same row.
                                grid2.CurrentCell = grid2[2, grid2.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid2.CurrentCell = grid2[1, nextRow];
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                catch (Exception Exc)
                {
                    MessageBox.Show(Exc.Message);
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up from the first row, or with no current cell, moves focus to grid2's search
                // box.
                if (grid2.CurrentCell == null || grid2.CurrentCell.RowIndex == 0)
                {
                    TextBox1.Focus();
                }
            }
            // Left always moves focus back to grid1, and grid2_KeyUp skips Right, which is the key
            // grid1 uses to move focus here.
            if (e.KeyCode == Keys.Left)
            {
                grid1.Focus();
            }
        }
        //*******************************************************************************
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Ticks every grid2 row, including rows the filter hides, and only while tik2 is
            // shown.
            if (grid2.Columns["tik2"].Visible == true)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    grid2["tik2", i].Value = true;
                }
            }
        }
        //*******************************************************************************
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Unticks every grid2 row under the same visibility check.
            if (grid2.Columns["tik2"].Visible == true)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    grid2["tik2", i].Value = false;
                }
            }
        }
        //*******************************************************************************
        private void TextBox1_Click(object sender, EventArgs e)
        {
            // Clicking the box re-applies the current text as a filter. With empty text every row
            // is shown again.
            if (this.TextBox1.Text == string.Empty)
            {
                for (int i = 0; i < this.grid2.Rows.Count; i++)
                {
                    this.grid2.Rows[i].Visible = true;
                }
                return;
            }
            else
            {
                // Every row is shown first, so the pass below only has to hide rows that do not
                // match.
                for (int i = 0; i < this.grid2.Rows.Count; i++)
                {
                    this.grid2.Rows[i].Visible = true;
                }
                for (int i = 0; i < this.grid2.Rows.Count; i++)
                {
                    // A row stays visible when its code or its name contains the trimmed search
                    // text. The match is case-sensitive and ordinal; the cells can be cast to
                    // string because the load stores them with ToString.
                    if (((string)this.grid2["code2", i].Value).Contains(this.TextBox1.Text.Trim()) || ((string)this.grid2["name2", i].Value).Contains(this.TextBox1.Text.Trim()))
                    { }
                    else
                    {
                        this.grid2.Rows[i].Visible = false;
                    }
                }

            }
        }
        //*******************************************************************************
        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
            // With the box empty every grid1 row is shown and the filter is skipped; this also
            // guarantees that the Substring below has at least one character.
            if (this.TextBox2.Text == string.Empty)
            {
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    this.grid1.Rows[i].Visible = true;
                }
                return;
            }
            else
            {
                // When the last typed character is the Persian form of yeh, every Persian yeh in
                // the box is replaced with the Arabic form. Setting Text raises this handler
                // again, and because the last character is now the Arabic form, that nested call
                // filters without replacing.
                if (this.TextBox2.Text.Substring(this.TextBox2.Text.Length - 1, 1) == "ی")
                {
                    this.TextBox2.Text = this.TextBox2.Text.Replace("ی", "ي");
                    // Places the caret after the last character, so typing continues at the end
                    // after Text has been replaced.
                    this.TextBox2.Select(this.TextBox2.Text.Length, 1);
                }
                // Each row's visibility is set both ways in one pass, so narrowing and widening
                // the search both work without a separate reset.
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    if (((string)this.grid1["code1", i].Value).Contains(this.TextBox2.Text.Trim()) || ((string)this.grid1["name1", i].Value).Contains(this.TextBox2.Text.Trim()))
                    {
                        this.grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        this.grid1.Rows[i].Visible = false;
                    }
                }
            }
        }
        //*******************************************************************************
        private void TextBox1_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Down or Enter moves focus from the search box to grid2.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                grid2.Focus();
            }
        }
        //*******************************************************************************
        private void TextBox2_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Down or Enter moves focus from the search box to grid1.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                grid1.Focus();
            }
        }
        //*******************************************************************************
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Ticks only the rows selected in grid2; this menu is attached only while tik2 is
            // shown.
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid2.Rows[i].Selected))
                {
                    grid2["tik2", i].Value = true;
                }
            }
        }
        //*******************************************************************************
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Unticks only the rows selected in grid2.
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid2.Rows[i].Selected))
                {
                    grid2["tik2", i].Value = false;
                }
            }
        }
        //*******************************************************************************
        private void TextBox2_Click(object sender, EventArgs e)
        {
        }
        //*******************************************************************************
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // This mirrors the grid1 filter: an empty box shows every grid2 row, otherwise the yeh
            // replacement runs and then rows are shown or hidden by code or name.
            if (this.TextBox1.Text == string.Empty)
            {
                for (int i = 0; i < this.grid2.Rows.Count; i++)
                {
                    this.grid2.Rows[i].Visible = true;
                }
                return;
            }
            else
            {
                // Substring(Length - 1, 1) takes the last character; the empty case has already
                // returned above.
                if (this.TextBox1.Text.Substring(this.TextBox1.Text.Length - 1, 1) == "ی")
                {
                    this.TextBox1.Text = this.TextBox1.Text.Replace("ی", "ي");
                    this.TextBox1.Select(this.TextBox1.Text.Length, 1);
                }
                // A row is shown only when code2 or name2 contains the trimmed text.
                for (int i = 0; i < this.grid2.Rows.Count; i++)
                {
                    if (((string)this.grid2["code2", i].Value).Contains(this.TextBox1.Text.Trim()) || ((string)this.grid2["name2", i].Value).Contains(this.TextBox1.Text.Trim()))
                    {
                        this.grid2.Rows[i].Visible = true;
                    }
                    else
                    {
                        this.grid2.Rows[i].Visible = false;
                    }
                }
            }
        }
        //*******************************************************************************
        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            // Key navigation changes the current row too, so releasing any key reloads the links
            // for the new row just as a click does. Right does not change the row, so it is skipped.
            if (e.KeyCode == Keys.Right) return;
            grid2Click();
        }

        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click in grid2, including a click on its tick box, reruns grid2Click, which
            // clears the grid1 ticks and reloads them from the database.
            grid2Click();
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click in grid1 reruns grid1Click, so the grid2 ticks always reflect the clicked
            // row's saved links.
            grid1Click();
        }

        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            // Left, which moves focus here from grid2, does not change the row either.
            if (e.KeyCode == Keys.Left) return;
            grid1Click();
        }

        private void TextBox2_Enter(object sender, EventArgs e)
        {
            // The search box turns yellow while it has focus and turns white again on Leave.
            TextBox2.BackColor = Color.Yellow;
        }

        private void TextBox2_Leave(object sender, EventArgs e)
        {
            TextBox2.BackColor = Color.White;
        }

        private void TextBox1_Enter(object sender, EventArgs e)
        {
            // This is the same focus highlight, for the grid2 search box.
            TextBox1.BackColor = Color.Yellow;
        }

        private void TextBox1_Leave(object sender, EventArgs e)
        {
            TextBox1.BackColor = Color.White;
        }
        //*******************************************************************************
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, which releases the
            // context menus it owns. The base call then disposes the form and the controls it
            // contains.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //*******************************************************************************
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Tafsili2));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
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
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.tik1,
            this.code1,
            this.name1,
            this.pk1});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.GridColor = Color.FromArgb(169, 181, 229);
            this.grid1.Location = new Point(0, 40);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 5;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(512, 585);
            this.grid1.TabIndex = 6;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.KeyUp += new KeyEventHandler(this.grid1_KeyUp);
            this.grid1.MouseClick += new MouseEventHandler(this.grid1_MouseClick);
            //
            // buttonX1
            //
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = ((Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImageFixedSize = new Size(20, 20);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(429, 631);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(174, 37);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            this.toolStrip2.Size = new Size(512, 32);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            //
            // toolStripButton2
            //
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 29);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "همه گزینه ها را تیک بزن";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            //
            // toolStripButton3
            //
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(6, 32);
            //
            // toolStripButton4
            //
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 29);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "تیک همه گزینه ها را بردار";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            //
            // toolStripLabel1
            //
            this.toolStripLabel1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripLabel1.ForeColor = Color.Black;
            this.toolStripLabel1.Image = ((Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.ImageTransparentColor = Color.Magenta;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(57, 29);
            this.toolStripLabel1.Text = "جستجو";
            //
            // TextBox2
            //
            this.TextBox2.BackColor = Color.White;
            this.TextBox2.BorderStyle = BorderStyle.FixedSingle;
            this.TextBox2.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(150, 32);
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
            this.toolStrip3.Size = new Size(500, 32);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            //
            // toolStripButton5
            //
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(23, 29);
            this.toolStripButton5.Text = "toolStripButton2";
            this.toolStripButton5.ToolTipText = "همه گزینه ها را تیک بزن";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 32);
            //
            // toolStripButton6
            //
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(23, 29);
            this.toolStripButton6.Text = "toolStripButton4";
            this.toolStripButton6.ToolTipText = "تیک همه گزینه ها را بردار";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            //
            // toolStripButton7
            //
            this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = Color.Black;
            this.toolStripButton7.Image = ((Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(57, 29);
            this.toolStripButton7.Text = "جستجو";
            //
            // TextBox1
            //
            this.TextBox1.BackColor = Color.White;
            this.TextBox1.BorderStyle = BorderStyle.FixedSingle;
            this.TextBox1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(150, 32);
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
            dataGridViewCellStyle4.BackColor = Color.WhiteSmoke;
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Columns.AddRange(new DataGridViewColumn[] {
            this.tik2,
            this.code2,
            this.name2,
            this.pk2});
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle6;
            this.grid2.GridColor = Color.FromArgb(169, 181, 229);
            this.grid2.Location = new Point(518, 40);
            this.grid2.Name = "grid2";
            this.grid2.RightToLeft = RightToLeft.Yes;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowHeadersWidth = 5;
            this.grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Size = new Size(500, 585);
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
            this.tik2.FillWeight = 5F;
            this.tik2.HeaderText = "";
            this.tik2.Name = "tik2";
            this.tik2.Resizable = DataGridViewTriState.True;
            this.tik2.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // code2
            //
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code2.DefaultCellStyle = dataGridViewCellStyle7;
            this.code2.FillWeight = 22F;
            this.code2.HeaderText = "کد";
            this.code2.Name = "code2";
            this.code2.ReadOnly = true;
            //
            // name2
            //
            dataGridViewCellStyle8.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name2.DefaultCellStyle = dataGridViewCellStyle8;
            this.name2.FillWeight = 73F;
            this.name2.HeaderText = "نام حساب تفصیلی 1";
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
            this.tik1.FillWeight = 5F;
            this.tik1.HeaderText = "";
            this.tik1.Name = "tik1";
            this.tik1.Resizable = DataGridViewTriState.True;
            this.tik1.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // code1
            //
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.code1.DefaultCellStyle = dataGridViewCellStyle9;
            this.code1.FillWeight = 22F;
            this.code1.HeaderText = "کد";
            this.code1.Name = "code1";
            this.code1.ReadOnly = true;
            //
            // name1
            //
            dataGridViewCellStyle10.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.name1.DefaultCellStyle = dataGridViewCellStyle10;
            this.name1.FillWeight = 73F;
            this.name1.HeaderText = "نام حساب تفصیلی 2";
            this.name1.Name = "name1";
            this.name1.ReadOnly = true;
            //
            // pk1
            //
            this.pk1.HeaderText = "pk";
            this.pk1.Name = "pk1";
            this.pk1.Visible = false;
            //
            // Tafsili2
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
            this.Name = "Tafsili2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اختصاص دادن تفصیلی های سطح 1 و 2 به یکدیگر";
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
