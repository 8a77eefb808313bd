/*
 * Drives the price-list side of the Products form. The grid2 rows carry price2, takhfifPrice2 and
 * takhfifPercent2, and the grid3 rows carry price and quantity. Validation handlers keep the
 * comma-free text of each numeric cell in Tag and show the text from Public.Class1.money in Value.
 * Products_KeyPress filters keystrokes using the wichGrid, wichCol and d fields, which the Enter,
 * Leave and CellBeginEdit handlers set beforehand. Products_Shown loads the grids and combo box,
 * and the textBox1 and textBox2 handlers query the products table for matching names or serial
 * numbers. An Excel import loop fills the form one worksheet row at a time and clicks the toolbar
 * buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.RadPageViewItems;
using Public;
using Public.DBManagement;
using Dossiers.Product;
using Dossiers;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Globalization;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Customization.CylaNo;

namespace Customization.CylaNo
{
    public partial class Products : Form
    {
        /// <summary>
        /// Normalises the current grid2 row after a cell is validated. Each of the three numeric
        /// cells that is not null is checked whatever column was edited. Non-numeric text becomes
        /// "0". A negative price2 or takhfifPrice2 becomes "0", and a takhfifPercent2 above 100 is
        /// clamped, so "150" becomes "100". Column-specific steps follow. They keep only one
        /// discount form non-zero and reformat the edited price cell.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Rows are addressed through grid2.CurrentCell.RowIndex, so the current cell must
                // be set when this runs, otherwise the catch below reports the failure.
                if (grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value != null)
                {
                    if (Public.Class1.IsNumber(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value.ToString()))
                    {
                        if (Convert.ToDouble(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value) > 100)
                        {
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = "100";
                            // Tag is written together with Value so that code reading Tag, such as
                            // grid2_CellEndEdit, sees the clamped number rather than the typed
                            // one.
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag = "100";

                        }
                    }
                    else
                    {
                        grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag = "0";
                        grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = "0";
                    }
                }


                if (grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value != null)
                {
                    if (Public.Class1.IsNumber(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value.ToString()))
                    {
                        if (Convert.ToDouble(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value) < 0)
                        {
                            grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }
                    }
                    else
                    {
                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = "0";
                    }
                }

                if (grid2["price2", grid2.CurrentCell.RowIndex].Value != null)
                {
                    if (Public.Class1.IsNumber(grid2["price2", grid2.CurrentCell.RowIndex].Value.ToString()))
                    {
                        if (Convert.ToDouble(grid2["price2", grid2.CurrentCell.RowIndex].Value) < 0)
                        {
                            grid2["price2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["price2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }
                    }
                    else
                    {
                        grid2["price2", grid2.CurrentCell.RowIndex].Value = "0";
                        grid2["price2", grid2.CurrentCell.RowIndex].Tag = "0";
                    }
                }


                // A positive percent discount clears the amount discount in the same row.
                // grid2_CellEndEdit does the reverse, so entering 10 in takhfifPercent2 sets
                // takhfifPrice2 to 0. A null Value converts to 0 and leaves the amount alone.
                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifpercent2")
                {
                    if (Convert.ToDouble(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value) > 0)
                    {
                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = 0;
                        grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = 0;
                    }
                }

                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "price2")
                {
                    // Repeats the numeric check for the edited column only when the text is
                    // non-empty, so an empty cell passes through unchanged.
                    if (grid2["price2", e.RowIndex].Value != null && grid2["price2", e.RowIndex].Value.ToString() != string.Empty)
                        if (!Public.Class1.IsNumber(grid2["price2", grid2.CurrentCell.RowIndex].Value.ToString()))
                        {
                            grid2["price2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["price2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }

                }

                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice2")
                {
                    if (grid2["takhfifPrice2", e.RowIndex].Value != null && grid2["takhfifPrice2", e.RowIndex].Value.ToString() != string.Empty)
                        if (!Public.Class1.IsNumber(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value.ToString()))
                        {
                            grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }
                }

                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifpercent2")
                {
                    if (grid2["takhfifPercent2", e.RowIndex].Value != null && grid2["takhfifPercent2", e.RowIndex].Value.ToString() != string.Empty)
                        if (!Public.Class1.IsNumber(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value.ToString()))
                        {
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }
                }


                // Tag receives the text with its commas removed, for example "1,250,000" becomes
                // "1250000". Value is then replaced by what Public.Class1.money returns for that
                // text. Stripping commas first means a cell that was already formatted is
                // reformatted from plain digits.
                if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "price2")
                {
                    if (grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }
                if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice2")
                {
                    if (grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown as a message, and the cells keep whatever was written
                // before the failure.
                MessageBox.Show(ex.Message);
            }

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Opens the PriceType dialog modally with argument 1. Grid2_Refresh runs only after
            // the dialog closes, so grid2 is reloaded afterwards.
            Dossiers.Product.PriceType s = new Dossiers.Product.PriceType(1);
            s.ShowDialog();
            Grid2_Refresh();

        }

        private void grid2_Enter(object sender, EventArgs e)
        {
            // Products_KeyPress reads wichGrid to decide whether to filter keys for grid2.
            wichGrid = "grid2";
            focusToGrid = true;

        }

        private void grid2_Leave(object sender, EventArgs e)
        {
            // Resetting wichCol to "nothing" makes Products_KeyPress apply no column-specific
            // filter the next time grid2 gains focus before a cell edit starts.
            wichGrid = string.Empty;
            wichCol = "nothing";
            focusToGrid = false;
        }

        /// <summary>
        /// Loads one grid3 row per depo record of the current fpCode, with the name as Value and
        /// the pk as Tag. With no records the grid is left untouched.
        /// </summary>
        private void Grid3_Refresh()
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode.ToString());
            if (dt.Rows.Count < 1)
            {
                return;
            }
            // Rows.Add(count) appends that many empty rows, and the loop writes to indexes 0 to
            // count-1. These match the new rows only when the grid was empty beforehand.
            grid3.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid3["depo", i].Value = dt.Rows[i]["name"].ToString();
                grid3["depo", i].Tag = dt.Rows[i]["pk"];

            }
        }

        /// <summary>
        /// Same as Grid3_Refresh, but fills the depo1 column of grid4.
        /// </summary>
        private void Grid4_Refresh()
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode.ToString());
            if (dt.Rows.Count < 1)
            {
                return;
            }
            grid4.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid4["depo1", i].Value = dt.Rows[i]["name"].ToString();
                grid4["depo1", i].Tag = dt.Rows[i]["pk"];

            }
        }

        /// <summary>
        /// Loads grid3, grid4, grid2, grid7 and comboBox5 in that order once the form is first
        /// shown. Any exception in this sequence is reported in a single message.
        /// </summary>
        private void Products_Shown(object sender, EventArgs e)
        {
            try
            {
                Grid3_Refresh();
                Grid4_Refresh();
                Grid2_Refresh();
                Grid7_Refresh();
                Combo5_Refresh();
                if (comboBox5.Items.Count > 0)
                    try
                    {
                        // Selecting index 0 raises comboBox5_SelectedIndexChanged, which runs
                        // tv2_Refresh and SetMF. The catch repeats the same assignment once, so a
                        // second failure reaches the outer catch.
                        comboBox5.SelectedIndex = 0;
                    }
                    catch
                    {
                        comboBox5.SelectedIndex = 0;
                    }

                // When beNew is true, toolStripButton1 is clicked. Otherwise beNew is only set
                // back to true, so a later showing of the form takes the click path.
                if (beNew)
                {
                    toolStripButton1.PerformClick();

                }
                else
                {
                    beNew = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Filters key presses for grid2, grid3 and grid4. When the matching grid has focus and d
        /// is true, any key other than a digit, backspace (code 8) or '.' is swallowed by setting
        /// e.Handled. For example, 'a' is blocked and '5' passes. char.IsNumber also accepts digits
        /// from other Unicode scripts.
        /// </summary>
        private void Products_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (wichGrid != "grid4" && wichGrid != "grid3" && wichGrid != "grid2")
                {
                    // Outside the three grids e.Handled is explicitly left false, so every key
                    // reaches the focused control.
                    e.Handled = false;
                }

                if (wichGrid == "grid4")
                {
                    // For grid4 and grid3 only d is checked, with no column test. d is set only in
                    // grid2_CellBeginEdit, so these branches use the value left from the last
                    // grid2 edit.
                    if (d)
                    {
                        if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            e.Handled = true;
                        }
                    }

                }
                if (wichGrid == "grid3")
                {
                    if (d)
                    {
                        if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            e.Handled = true;
                        }
                    }

                }
                if (wichGrid == "grid2")
                {
                    // wichCol "nothing" is the state set by grid2_Leave, and in it no key is
                    // blocked.
                    if (wichCol == "nothing")
                    {
                        if (d)
                        {
                            e.Handled = false;
                        }

                    }
                    if (wichCol == "price2")
                    {
                        if (d)
                        {
                            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    if (wichCol == "takhfifprice2")
                    {
                        if (d)
                        {
                            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    if (wichCol == "takhfifpercent2")
                    {
                        if (d)
                        {
                            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                            {
                                e.Handled = true;
                            }
                        }

                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Prepares the state that Products_KeyPress reads. d becomes true only when the edit
        /// starts in price2, takhfifPrice2 or takhfifPercent2, and false for any other column.
        /// </summary>
        private void grid2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {

                if (grid2.Columns["price2"].Index == e.ColumnIndex || grid2.Columns["takhfifPrice2"].Index == e.ColumnIndex || grid2.Columns["takhfifPercent2"].Index == e.ColumnIndex)
                {
                    d = true;
                }
                else
                {
                    d = false;
                }


                // price2 is recognised by column index 1 rather than by name, so this depends on
                // price2 being the second column. For columns that match none of the three tests,
                // wichCol keeps its previous value.
                if (grid2.CurrentCell.ColumnIndex == 1)
                {
                    wichCol = "price2";
                }
                if (grid2.Columns["takhfifPrice2"].Index == grid2.CurrentCell.ColumnIndex)
                {
                    wichCol = "takhfifprice2";
                }
                if (grid2.Columns["takhfifPercent2"].Index == grid2.CurrentCell.ColumnIndex)
                {
                    wichCol = "takhfifpercent2";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        private void grid2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {



            // The reverse of the percent rule in grid2_CellValidated: a positive amount discount
            // zeroes takhfifPercent2 in the current row. It reads Tag, the comma-free text,
            // because Value may hold formatted text. A null Tag converts to 0 and changes nothing.
            if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice2")
            {
                if (Convert.ToDouble(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag) > 0)
                {
                    grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = 0;
                    grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag = 0;
                }
            }

        }

        private void grid2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grid2_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each selection in comboBox5 rebuilds treeView2 through tv2_Refresh and then
                // calls SetMF. Exceptions from either are shown as a message.
                tv2_Refresh();
                SetMF();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void بروزرسانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds treeView2 and expands every node so the refreshed tree is fully visible.
            tv2_Refresh();
            treeView2.ExpandAll();
        }

        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }


        /// <summary>
        /// Walks one node and all its descendants, whatever the parent's state. A checked node adds
        /// its Tag text to mfGroupCode. An unchecked node removes every entry equal to its Tag
        /// text.
        /// </summary>
        private void SyncCheckedGroupCodes(TreeNode treeNode)
        {

            if (treeNode.Checked)
            {
                mfGroupCode.Add(treeNode.Tag.ToString());
            }
            else
            {
                for (int p = 0; p < mfGroupCode.Count; p++)
                {
                    if (mfGroupCode[p].ToString() == treeNode.Tag.ToString())
                    {
                        // After RemoveAt, the next entry moves down to index p, so p-- makes the
                        // loop test that index again. Removing A from [A, B, A]: p=0 removes,
                        // giving [B, A]; p returns to 0 and B stays; p=1 removes the second A.
                        mfGroupCode.RemoveAt(p);
                        p--;
                    }
                }

            }
            foreach (TreeNode tn in treeNode.Nodes)
            {
                SyncCheckedGroupCodes(tn);
            }

        }
        /// <summary>
        /// Rebuilds mfGroupCode from scratch: clears it, then visits every root node and its
        /// subtree. The list therefore reflects the tree's current check marks after each call.
        /// </summary>
        private void SyncCheckedGroupCodesInTree(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            mfGroupCode.Clear();
            foreach (TreeNode n in nodes)
            {
                SyncCheckedGroupCodes(n);
            }
        }



        private void treeView2_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Every check change rebuilds the whole list rather than updating one entry.
                // Exceptions are swallowed, so the list may be partly rebuilt after a failure.
                SyncCheckedGroupCodesInTree(treeView2);
            }
            catch
            {

            }
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // Opens ProductsPlace non-modally only when HasAccess("ProductsPlaceGroup") passes.
            // Otherwise an information message is shown and nothing opens.
            if (Public.Class1.HasAccess("ProductsPlaceGroup"))
            {
                Dossiers.Products.ProductsPlace a = new Dossiers.Products.ProductsPlace();
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void comboBox5_Enter(object sender, EventArgs e)
        {
            // The yellow background marks the focused box, and comboBox5_Leave restores white.
            comboBox5.BackColor = Color.Yellow;
        }

        private void comboBox5_Leave(object sender, EventArgs e)
        {
            comboBox5.BackColor = Color.White;
        }

        private void grid1_Enter(object sender, EventArgs e)
        {
            // status "edit" switches off the duplicate-name lookup in textBox1_TextChanged and the
            // prompt in Products_FormClosing, which both act only when status is "new".
            status = "edit";
            radGridView3.Visible = false;

        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows existing products that resemble the typed name. This runs only when the
        /// showTekrariList setting of the current fpCode is 1 and status is "new". The setting is
        /// read from the database on every text change, and the method returns quietly when no
        /// settings row exists.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

            DataTable dt1 = new DataTable();
            dt1 = MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + PublicVars.fpCode.ToString());
            if (dt1.Rows.Count < 1)
            {
                return;
            }
            if (Convert.ToInt16(dt1.Rows[0]["showTekrariList"]) == 1)
            {
                if (status == "new")
                {
                    if (textBox1.Text.Trim() != string.Empty)
                    {
                        wordsInSentence.Clear();
                        wordsInSentence = Public.Class1.GetWordsInSentence(textBox1.Text.Trim());
                        string tempWhere = string.Empty;
                        // Adds one LIKE condition per word with single quotes doubled. For words
                        // red and box returned by GetWordsInSentence, tempWhere becomes " and name
                        // like('%red%') and name like('%box%')", so a name must contain every
                        // word.
                        for (int w = 0; w < wordsInSentence.Count; w++)
                        {
                            tempWhere = tempWhere + " and name like('%" + wordsInSentence[w].ToString().Replace("'", "''") + "%')";
                        }


                        DataTable dt = new DataTable();
                        dt = MainAction.PublicSelect("select name from products where type = 1 and fpCode=  " + PublicVars.fpCode.ToString() + " " + tempWhere + " order by name");
                        // radGridView1 lists names containing all the words, and is hidden when
                        // there are none. It is still bound to the empty table so that old results
                        // disappear.
                        if (dt.Rows.Count < 1)
                        {
                            radGridView1.Visible = false;
                            radGridView1.DataSource = dt;
                        }
                        else
                        {

                            radGridView1.Visible = true;
                            radGridView1.DataSource = dt;
                        }

                        // radGridView2 lists only names that start with the whole trimmed text,
                        // again hidden when nothing matches.
                        dt = MainAction.PublicSelect("select name from products where type = 1 and fpCode = " + PublicVars.fpCode.ToString() + " and name like ('" + textBox1.Text.Trim().Replace("'", "''") + "%') order by name");
                        if (dt.Rows.Count < 1)
                        {
                            radGridView2.Visible = false;
                            radGridView2.DataSource = dt;
                        }
                        else
                        {

                            radGridView2.Visible = true;
                            radGridView2.DataSource = dt;
                        }

                    }
                    else
                    {
                        // Clearing the text unbinds and hides both lookup grids.
                        radGridView1.DataSource = null;
                        radGridView2.DataSource = null;
                        radGridView2.Visible = false;
                        radGridView1.Visible = false;
                    }
                }
            }



        }

        /// <summary>
        /// Serial-number counterpart of textBox1_TextChanged. It ignores status and never changes
        /// visibility. serialNo is aliased as name so that radGridView1 receives the same column
        /// name in both lookups.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {

            DataTable dt1 = new DataTable();
            dt1 = MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + PublicVars.fpCode.ToString());
            if (dt1.Rows.Count < 1)
            {
                return;
            }
            if (Convert.ToInt16(dt1.Rows[0]["showTekrariList"]) == 1)
            {
                if (textBox2.Text.Trim() != string.Empty)
                {
                    wordsInSentence.Clear();
                    wordsInSentence = Public.Class1.GetWordsInSentence(textBox2.Text.Trim());
                    string tempWhere = string.Empty;
                    for (int w = 0; w < wordsInSentence.Count; w++)
                    {
                        tempWhere = tempWhere + " and serialNo like('%" + wordsInSentence[w].ToString().Replace("'", "''") + "%')";
                    }

                    DataTable dt = new DataTable();
                    dt = MainAction.PublicSelect("select serialNo as name from products where type = 1 and fpCode=  " + PublicVars.fpCode.ToString() + " " + tempWhere + " order by name");
                    // Both branches bind the result, so an empty table also clears the previous
                    // matches.
                    if (dt.Rows.Count < 1)
                    {
                        radGridView1.DataSource = dt;
                    }
                    else
                    {
                        radGridView1.DataSource = dt;
                    }
                }
                else
                {
                    radGridView1.DataSource = null;
                }
            }
        }

        private void radGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            // Return takes the current row through RadGrid2_Select.
            if (e.KeyCode == Keys.Return)
            {
                RadGrid2_Select();
            }

            // Up on the first row, or in an empty grid, sends focus back to textBox1 so the user
            // can keep typing.
            if (e.KeyCode == Keys.Up)
            {
                if (radGridView2.Rows.Count > 0)
                {
                    if (radGridView2.CurrentCell.RowIndex == 0)
                    {
                        textBox1.Focus();
                    }
                }
                else
                {
                    textBox1.Focus();
                }
            }

        }

        private void radGridView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RadGrid2_Select();
        }

        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void radGridView3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                MessageBox.Show("ss");
            }

        }

        /// <summary>
        /// Brings radGridView1 in front of overlapping controls whenever it becomes visible.
        /// </summary>
        private void radGridView1_VisibleChanged(object sender, EventArgs e)
        {
            if (radGridView1.Visible)
            {
                radGridView1.BringToFront();
            }
        }

        /// <summary>
        /// Imports products from the first worksheet of a fixed workbook path, opened read-only.
        /// The thread culture is switched to en-US while Excel is used and restored after Quit.
        /// </summary>
        private void toolStripButton11_Click_1(object sender, EventArgs e)
        {


            Excel.Application app = null;
            Excel.Workbook workbook = null;
            app = new Excel.ApplicationClass();
            Excel.Worksheet worksheet;
            Excel.Range rng;
            string temp = string.Empty;
            DataTable list = new DataTable();

            CultureInfo prevCI = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");


            workbook = app.Workbooks.Open(@"e:\sample.xls", 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            worksheet = (Excel.Worksheet)workbook.Worksheets.get_Item(1);
            rng = worksheet.UsedRange;


            // Rows run from 1 to the row count of UsedRange and are relative to that range, so a
            // header row inside the used range is handled like data. Each row clicks
            // toolStripButton1, fills the form, sets both combos to their first item and clicks
            // toolStripButton2.
            for (int numRows = 1; numRows <= rng.Rows.Count; numRows++)
            {
                try
                {
                    toolStripButton1.PerformClick();
                    // Column 3 feeds textBox1, which also raises textBox1_TextChanged. An empty
                    // cell has a null Value2, so ToString throws. The row then skips
                    // toolStripButton2, and its number is shown by the outer catch.
                    textBox1.Text = (rng.Cells[numRows, 3] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Trim();
                    try
                    {
                        // Column 2 feeds textBox2. An empty cell is ignored here and the row
                        // continues without a serial number.
                        textBox2.Text = (rng.Cells[numRows, 2] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Trim();
                    }
                    catch
                    {
                    }
                    comboBox6.SelectedIndex = 0;
                    comboBox3.SelectedIndex = 0;
                    toolStripButton2.PerformClick();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + " - " + numRows.ToString());
                }

            }

            // Closes the workbook without saving changes before quitting Excel.
            workbook.Close(false, Type.Missing, Type.Missing);
            app.Quit();
            System.Threading.Thread.CurrentThread.CurrentCulture = prevCI;

        }

        private void Products_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while a new record has text in textBox1 shows a modal DoSave dialog for
            // "Products" first. The close itself is not cancelled here.
            if (status == "new")
            {
                if (textBox1.Text != string.Empty)
                {
                    DoSave s = new DoSave("Products");
                    s.ShowDialog();
                }
            }

        }

        private void comboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return in comboBox4 moves focus to textBox3.
                textBox3.Focus();
            }
        }

        private void grid1_Click(object sender, EventArgs e)
        {

        }

        private void grid3_Enter(object sender, EventArgs e)
        {
            // Sets wichGrid so Products_KeyPress filters grid3 keys, and hides radGridView3 as
            // grid1_Enter does.
            wichGrid = "grid3";
            radGridView3.Visible = false;
        }

        private void grid3_Leave(object sender, EventArgs e)
        {
            // Only wichGrid is cleared here. wichCol is left as grid2 last set it.
            wichGrid = string.Empty;
        }

        /// <summary>
        /// Same pattern as grid2_CellValidated, applied to the price and quantity columns of grid3.
        /// Non-empty non-numeric text becomes "0". The edited cell's Tag then gets the comma-free
        /// text, and Value gets the text from Public.Class1.money. There is no try/catch, so an
        /// exception leaves this handler.
        /// </summary>
        private void grid3_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grid3.Columns[grid3.CurrentCell.ColumnIndex].Name.ToLower() == "price")
            {
                if (grid3["price", e.RowIndex].Value != null && grid3["price", e.RowIndex].Value.ToString() != string.Empty)
                    if (!Public.Class1.IsNumber(grid3["price", grid3.CurrentCell.RowIndex].Value.ToString()))
                    {
                        grid3["price", grid3.CurrentCell.RowIndex].Value = "0";
                        grid3["price", grid3.CurrentCell.RowIndex].Tag = "0";
                    }

            }
            if (grid3.Columns[grid3.CurrentCell.ColumnIndex].Name.ToLower() == "quantity")
            {
                if (grid3["quantity", e.RowIndex].Value != null && grid3["quantity", e.RowIndex].Value.ToString() != string.Empty)
                    if (!Public.Class1.IsNumber(grid3["quantity", grid3.CurrentCell.RowIndex].Value.ToString()))
                    {
                        grid3["quantity", grid3.CurrentCell.RowIndex].Value = "0";
                        grid3["quantity", grid3.CurrentCell.RowIndex].Tag = "0";
                    }

            }
            if (grid3.Columns[e.ColumnIndex].Name.ToLower() == "price")
            {
                if (grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                {
                    grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                    grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                }
            }
            // Quantity is formatted by the same money routine as price, so "2500" is displayed
            // exactly as a price of 2500 would be.
            if (grid3.Columns[e.ColumnIndex].Name.ToLower() == "quantity")
            {
                if (grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                {
                    grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                    grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Value = Public.Class1.money(grid3[grid3.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                }
            }
        }


        private void textBox5_Enter(object sender, EventArgs e)
        {
            // Yellow marks the focused text box, as with comboBox5.
            textBox5.BackColor = Color.Yellow;
        }

        private void textBox3_Enter(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.Yellow;
        }
    }
}
