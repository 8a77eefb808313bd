/*
 * Handles the product form's price-discount grid, warehouse lists, group-tree selection and name
 * suggestions, and all of it works through fields the handlers share. Editing grid2 is a chain of
 * events: CellBeginEdit sets d and wichCol, Products_KeyPress uses wichGrid, wichCol and d to drop
 * non-numeric keys, CellValidated clamps and reformats the row, and CellEndEdit keeps the two
 * discount kinds from both being set. Products_Shown loads the grids and the warehouse combo
 * before selecting its first item, because that selection refreshes the tree and the place text.
 * The status field switches the suggestion lookups and the closing save prompt between new and
 * edit modes, and mfGroupCode is rebuilt from the tree's checked nodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dossiers.Product;
using Public;
using Public.DBManagement;
using Public.DBManagement.Models;
using Reports.BTS;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Timer = System.Windows.Forms.Timer;

namespace Dossiers.Product
{
    public partial class Products : Form
    {
        /// <summary>
        /// Runs after a grid2 cell is validated and first normalizes the three numeric columns of
        /// the current row. A percent above 100 becomes "100", a negative price or fixed discount
        /// becomes "0", and non-numeric text becomes "0". Tag always mirrors Value in these cases.
        /// It then applies rules that depend on which column was edited.
        /// </summary>
        private void grid2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // These checks address the row by CurrentCell.RowIndex, not e.RowIndex, so they
                // act on the row that holds focus.
                if (grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value != null)
                {
                    if (Class1.IsNumber(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value.ToString()))
                    {
                        // Example: typing 150 leaves both Value and Tag as "100".
                        if (Convert.ToDouble(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value) > 100)
                        {
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = "100";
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
                    if (Class1.IsNumber(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value.ToString()))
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
                    if (Class1.IsNumber(grid2["price2", grid2.CurrentCell.RowIndex].Value.ToString()))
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

                // A percent discount and a fixed discount are kept exclusive. A positive percent
                // zeroes takhfifPrice2 here, and grid2_CellEndEdit does the reverse.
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
                    // Empty text is skipped, so a cleared price stays empty instead of being
                    // forced to "0".
                    if (grid2["price2", e.RowIndex].Value != null && grid2["price2", e.RowIndex].Value.ToString() != string.Empty)
                    if (!Class1.IsNumber(grid2["price2", grid2.CurrentCell.RowIndex].Value.ToString()))
                    {
                        grid2["price2", grid2.CurrentCell.RowIndex].Value = "0";
                        grid2["price2", grid2.CurrentCell.RowIndex].Tag = "0";
                    }
                }

                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice2")
                {
                    if (grid2["takhfifPrice2", e.RowIndex].Value != null && grid2["takhfifPrice2", e.RowIndex].Value.ToString() != string.Empty)
                        if (!Class1.IsNumber(grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value.ToString()))
                        {
                            grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["takhfifPrice2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }
                }

                if (grid2.Columns[grid2.CurrentCell.ColumnIndex].Name.ToLower() == "takhfifpercent2")
                {
                    if (grid2["takhfifPercent2", e.RowIndex].Value != null && grid2["takhfifPercent2", e.RowIndex].Value.ToString() != string.Empty)
                        if (!Class1.IsNumber(grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value.ToString()))
                        {
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Value = "0";
                            grid2["takhfifPercent2", grid2.CurrentCell.RowIndex].Tag = "0";
                        }
                }

                // Tests the column by e.ColumnIndex but addresses the cell by
                // CurrentCell.ColumnIndex. Tag receives the text with commas removed, so
                // "1,250,000" becomes "1250000", and Value is then rebuilt from Class1.money of
                // that digit string.
                if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "price2")
                {
                    if (grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        // Tag has to be written before the next line, because that line reads Tag
                        // back to build the shown value.
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }

                if (grid2.Columns[e.ColumnIndex].Name.ToLower() == "takhfifprice2")
                {
                    if (grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value != null)
                    {
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag = grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value.ToString().Replace(",", "");
                        grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Value = Class1.money(grid2[grid2.CurrentCell.ColumnIndex, e.RowIndex].Tag.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception is only shown as a message, and the cells keep whatever values
                // were written before it happened.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Opens PriceType modally with argument 1. Once the dialog closes, grid2 is reloaded so it
        /// reflects what was changed there.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            PriceType pt = new PriceType(1);
            pt.ShowDialog();
            Grid2_Refresh();
        }

        /// <summary>
        /// Makes grid2 the active grid, so Products_KeyPress applies its column filters.
        /// </summary>
        private void grid2_Enter(object sender, EventArgs e)
        {
            wichGrid = "grid2";
            focusToGrid = true;
        }

        /// <summary>
        /// Resetting wichCol to "nothing" means no column-specific key filter is applied until
        /// grid2_CellBeginEdit sets it again.
        /// </summary>
        private void grid2_Leave(object sender, EventArgs e)
        {
            wichGrid = string.Empty;
            wichCol = "nothing";
            focusToGrid = false;
        }

        /// <summary>
        /// Clears grid3 and adds one row per depo record of the current fpCode. Each row holds the
        /// depo name and its pk, and the pk is also kept in the depo cell's Tag. Clearing first is
        /// what makes the loop index o match the row just added.
        /// </summary>
        private void Grid3_Refresh()
        {
            grid3.Rows.Clear();
            DataTable onvan = new DataTable();
            onvan = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode);
            // With no depo records, grid3 is left empty.
            if (onvan.Rows.Count < 1)
            {
            }
            else
                for (int o = 0; o < onvan.Rows.Count; o++)
                {
                    grid3.Rows.AddNew();
                    grid3.Rows[o].Cells["depo"].Value = onvan.Rows[o]["name"].ToString();
                    grid3.Rows[o].Cells["pk"].Value = onvan.Rows[o]["pk"];
                    grid3.Rows[o].Cells["depo"].Tag = onvan.Rows[o]["pk"];
                }
        }

        /// <summary>
        /// Adds as many rows as there are depo records in one call, then fills depo1 with the name
        /// and stores the pk in Tag. grid4 is not cleared here, so indexes 0 to n-1 only line up
        /// with the new rows when grid4 starts empty.
        /// </summary>
        private void Grid4_Refresh()
        {
            DataTable onvan = new DataTable();
            onvan = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode);
            if (onvan.Rows.Count < 1)
            {
            }
            else
            {
                grid4.Rows.Add(onvan.Rows.Count);
                for (int o = 0; o < onvan.Rows.Count; o++)
                {
                    grid4["depo1", o].Value = onvan.Rows[o]["name"].ToString();
                    grid4["depo1", o].Tag = onvan.Rows[o]["pk"];
                }
            }
        }

        /// <summary>
        /// The order matters: the grids and comboBox5 are filled before comboBox5.SelectedIndex is
        /// set. Setting it raises comboBox5_SelectedIndexChanged, which needs the combo's lookup
        /// data to be present.
        /// </summary>
        private void Products_Shown(object sender, EventArgs e)
        {
            try
            {
                Grid3_Refresh();
                Grid4_Refresh();
                Grid2_Refresh();
                Combo5_Refresh();
                DataTable onvan = new DataTable();
                MainAction mm = new MainAction();
                // A setting value of "1" checks checkBox4 and any other value unchecks it. When no
                // settings row exists, the box keeps its designer state.
                onvan = mm.PublicSelectThread("select createBarcodeAutoforProducts from SettingPublic1 where fpCode = " + PublicVars.fpCode, PublicVars.publicConString);
                if (onvan.Rows.Count > 0)
                {
                    if (onvan.Rows[0]["createBarcodeAutoforProducts"].ToString() == "1")
                    {
                        checkBox4.Checked = true;
                    }
                    else
                    {
                        checkBox4.Checked = false;
                    }
                }

                onvan.Dispose();
                if (comboBox5.Items.Count > 0)
                {
                    try
                    {
                        // This assignment raises comboBox5_SelectedIndexChanged for index 0, which
                        // refreshes the tree and the depo place text.
                        comboBox5.SelectedIndex = 0;
                    }
                    catch
                    {
                        // The catch makes one more attempt with the same assignment. A second
                        // failure falls through to the outer catch and is shown as a message.
                        comboBox5.SelectedIndex = 0;
                    }
                }
                // When beNew is true, the form opens by clicking toolStripButton1. Otherwise that
                // click is skipped this one time and beNew is set back to true for later showings.
                if (beNew)
                {
                    toolStripButton1.PerformClick();
                }
                else beNew = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Filters typed characters for the editable grids. When d is true, only digits, backspace
        /// (char 8) and '.' get through, and any other key is marked handled so it is dropped. For
        /// grid3 and grid4 the filter depends on d alone. For grid2 it depends on both d and
        /// wichCol.
        /// </summary>
        private void Products_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Outside the three grids, keys are always passed on unchanged.
                if (wichGrid != "grid4" && wichGrid != "grid3" && wichGrid != "grid2")
                {
                    e.Handled = false;
                }

                if (wichGrid == "grid4")
                {
                    if (d == true)
                    {
                        // Example: 'a' is swallowed, while '5', '.' and backspace reach the cell.
                        // Repeated dots are not blocked here.
                        if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            e.Handled = true;
                        }
                    }
                }

                if (wichGrid == "grid3")
                {
                    if (d == true)
                    {
                        if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            e.Handled = true;
                        }
                    }
                }

                if (wichGrid == "grid2")
                {
                    // When no numeric column is recorded, keys pass even if d is true.
                    if (wichCol == "nothing")
                    {
                        if (d == true)
                        {
                            e.Handled = false;
                        }
                    }

                    if (wichCol == "price2")
                    {
                        if (d == true)
                        {
                            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                            {
                                e.Handled = true;
                            }
                        }
                    }

                    if (wichCol == "takhfifprice2")
                    {
                        if (d == true)
                        {
                            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                            {
                                e.Handled = true;
                            }
                        }
                    }

                    if (wichCol == "takhfifpercent2")
                    {
                        if (d == true)
                        {
                            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// d is true only while one of the three numeric columns is being edited, and those columns
        /// are matched by name.
        /// </summary>
        private void grid2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (grid2.Columns["price2"].Index == e.ColumnIndex || grid2.Columns["takhfifPrice2"].Index == e.ColumnIndex ||
                    grid2.Columns["takhfifPercent2"].Index == e.ColumnIndex)
                {
                    d = true;
                }
                else
                {
                    d = false;
                }

                // price2 is recognised by its position at index 1, not by name. Moving that column
                // therefore changes which column gets the price2 key filter.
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
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// After takhfifPrice2 is edited, a positive fixed discount zeroes the percent. It reads
        /// Tag, because CellValidated stores the comma-free number there while Value holds the
        /// formatted text. A null Tag converts to 0, so nothing is cleared.
        /// </summary>
        private void grid2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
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

        /// <summary>
        /// Reloads the group tree and runs SetMF. It then looks up the place text by the pk stored
        /// at the selected combo index. A missing entry throws, and the exception is shown as a
        /// message.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                tv2_Refresh();
                SetMF();
                depoPlaceTxt.Text = depoPlaceText[combo5PK[comboBox5.SelectedIndex]];
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Reloads the group tree and expands every node.
        /// </summary>
        private void بروزرسانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tv2_Refresh();
            treeView2.ExpandAll();
        }

        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Walks the tree depth first. A checked node adds its Tag string to mfGroupCode, and an
        /// unchecked node removes every matching entry. Children are always visited, so a checked
        /// child under an unchecked parent still counts.
        /// </summary>
        private void SyncCheckedGroupCodes(TreeNode treeNode)
        {
            if (treeNode.Checked)
            {
                mfGroupCode.Add(treeNode.Tag.ToString());
            }
            else
            {
                    // Loops backwards so that RemoveAt does not shift and skip the next element.
                    for (int i = mfGroupCode.Count - 1; i >= 0; i--)
                    {
                        if (mfGroupCode[i].ToString() == treeNode.Tag.ToString())
                        {
                            mfGroupCode.RemoveAt(i);
                        }
                    }
            }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                SyncCheckedGroupCodes(tn);
            }
        }

        /// <summary>
        /// Rebuilds mfGroupCode from scratch on each call. Because the list is cleared first, an
        /// unchecked node can only remove codes added earlier in the same walk. When two nodes
        /// share a Tag, the one visited last decides whether the code stays.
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
                // Errors are ignored silently, for example a node whose Tag is null.
                SyncCheckedGroupCodesInTree(treeView2);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens ProductsPlace without blocking, but only when
        /// Class1.HasAccess("ProductsPlaceGroup") allows it. Otherwise it shows a warning message
        /// box.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ProductsPlaceGroup"))
            {
                Dossiers.Products.ProductsPlace pp = new Dossiers.Products.ProductsPlace();
                pp.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The yellow background marks the focused control and is set back to white on Leave.
        /// </summary>
        private void comboBox5_Enter(object sender, EventArgs e)
        {
            comboBox5.BackColor = Color.Yellow;
        }

        private void comboBox5_Leave(object sender, EventArgs e)
        {
            comboBox5.BackColor = Color.White;
        }

        /// <summary>
        /// Setting status to "edit" turns off the textBox1 suggestion queries, which run only in
        /// "new" mode. It also turns off the save prompt on closing.
        /// </summary>
        private void grid1_Enter(object sender, EventArgs e)
        {
            status = "edit";
            radGridView3.Visible = false;
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Offers duplicate-name suggestions while a new product is typed. It runs only when
        /// showTekrariList is 1 and status is "new", and it queries the settings on every
        /// keystroke. radGridView1 lists names that contain every typed word, in any order.
        /// radGridView2 lists names that start with the whole text.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            DataTable x = new DataTable();
            x = MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + PublicVars.fpCode);
            if (x.Rows.Count < 1)
            {
            }
            else
            {
                if (Convert.ToInt16(x.Rows[0]["showTekrariList"]) == 1)
                {
                    if (status == "new")
                    {
                        // Places radGridView1 just under textBox1, so it drops down below the
                        // field.
                        radGridView1.Top = textBox1.Top + textBox1.Height;
                        if (textBox1.Text.Trim() != string.Empty)
                        {
                            wordsInSentence.Clear();
                            wordsInSentence = Class1.GetWordsInSentence(textBox1.Text.Trim());
                            string wordInSentenceAnd = string.Empty;

                            for (int i = 0; i < wordsInSentence.Count; i++)
                            {
                                // Builds one condition per word. Example: "red pen" gives " and
                                // name like('%red%') and name like('%pen%')". Single quotes are
                                // doubled so the SQL literal stays closed.
                                wordInSentenceAnd = wordInSentenceAnd + " and name like('%" + wordsInSentence[i].ToString().Replace("'", "''") + "%')";
                            }

                            DataTable onvan = new DataTable();
                            onvan = MainAction.PublicSelect("select name from products where type = 1 and fpCode=  " + PublicVars.fpCode + " " +
                                                            wordInSentenceAnd + " order by name");
                            // An empty result hides the grid but still binds the empty table,
                            // which clears any earlier list.
                            if (onvan.Rows.Count < 1)
                            {
                                radGridView1.Visible = false;
                                radGridView1.DataSource = onvan;
                            }
                            else
                            {
                                radGridView1.Visible = true;
                                radGridView1.DataSource = onvan;
                            }

                            onvan = MainAction.PublicSelect("select name from products where type = 1 and fpCode = " + PublicVars.fpCode + " and name like ('" +
                                                            textBox1.Text.Trim().Replace("'", "''") + "%') order by name");
                            if (onvan.Rows.Count < 1)
                            {
                                radGridView2.Visible = false;
                                radGridView2.DataSource = onvan;
                            }
                            else
                            {
                                radGridView2.Visible = true;
                                radGridView2.DataSource = onvan;
                            }
                        }
                        else
                        {
                            // Blank text unbinds and hides both suggestion grids.
                            radGridView1.DataSource = null;
                            radGridView2.DataSource = null;
                            radGridView2.Visible = false;
                            radGridView1.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same word matching as textBox1 but on serialNo, aliased as name so
        /// radGridView1's column binding still fits. Unlike textBox1, it does not check status and
        /// does not change radGridView1's visibility.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            DataTable x = new DataTable();
            x = MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + PublicVars.fpCode);
            if (x.Rows.Count < 1)
            {
            }
            else
            {
                if (Convert.ToInt16(x.Rows[0]["showTekrariList"]) == 1)
                {
                    if (textBox2.Text.Trim() != string.Empty)
                    {
                        wordsInSentence.Clear();
                        wordsInSentence = Class1.GetWordsInSentence(textBox2.Text.Trim());
                        string wordInSentenceAnd = string.Empty;

                        for (int i = 0; i < wordsInSentence.Count; i++)
                        {
                            wordInSentenceAnd = wordInSentenceAnd + " and serialNo like('%" + wordsInSentence[i].ToString().Replace("'", "''") + "%')";
                        }

                        DataTable onvan = new DataTable();
                        onvan = MainAction.PublicSelect("select serialNo as name from products where " +
                                                        "type = 1 and fpCode=  " + PublicVars.fpCode + " " + wordInSentenceAnd +
                                                        " order by name");

                        if (onvan.Rows.Count < 1)
                        {
                            radGridView1.DataSource = onvan;
                        }
                        else
                        {
                            radGridView1.DataSource = onvan;
                        }
                    }
                    else
                    {
                        radGridView1.DataSource = null;
                    }
                }
            }
        }

        /// <summary>
        /// Enter takes the current row through RadGrid2_Select. Up on the first row, or in an empty
        /// grid, returns focus to textBox1.
        /// </summary>
        private void radGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RadGrid2_Select();
            }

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
        /// Raising the grid to the front keeps it on top of the controls that lie under textBox1.
        /// </summary>
        private void radGridView1_VisibleChanged(object sender, EventArgs e)
        {
            if (radGridView1.Visible)
            {
                radGridView1.BringToFront();
            }
        }

        /// <summary>
        /// Builds a product-by-depo table for fpCode 28 and passes it to BTS.BTSCalc for the range
        /// "1300/01/01" to Month. It then fills one ProductsInfo per product with its brands,
        /// description and the inventory derived from that result. Because aa stays 0, strProductPK
        /// is empty and every product is included.
        /// </summary>
        private void toolStripButton11_Click_1(object sender, EventArgs e)
        {
            Class1 a = new Class1();
            long aa = 0;

            string strProductPK = string.Empty;
            if (aa != 0)
            {
                strProductPK = " and pk = " + aa.ToString();
            }

            string Month = "1450-12-29".Replace("-", "/");
            List<ProductsInfo> productsInfoList = new List<ProductsInfo>();
            MainAction mainAction = new MainAction();

            BTS MyBts = new BTS();
            DataTable dtAll = new DataTable();
            DataTable dtProductsPkDepoesPk = new DataTable();
            dtProductsPkDepoesPk.Columns.Add("productPK", typeof(long));
            dtProductsPkDepoesPk.Columns.Add("depoPK", typeof(long));
            dtProductsPkDepoesPk.Columns.Add("btsType", typeof(string));

            // With aa at 0, BTS is told that all products and depots are selected.
            if (aa == 0)
            {
                MyBts.allProductsAndDepoesSelected = true;
            }

            DataTable depoes = new DataTable();
            depoes = mainAction.PublicSelectThread("select pk from depo where fpCode = 28",
                PublicVars.publicConString);
            DataTable dtProducts = new DataTable();
            dtProducts = mainAction.PublicSelectThread("select pk from products where type = 1 and fpCode = 28",
                PublicVars.publicConString);
            if (depoes.Rows.Count > 0 && dtProducts.Rows.Count > 0)
            {
                // Forms every pairing of depot and product, each with an empty btsType. Example: 3
                // depots and 10 products give 30 rows.
                foreach (DataRow depoRow in depoes.Rows)
                {
                    foreach (DataRow productRow in dtProducts.Rows)
                    {
                        DataRow newrr = dtProductsPkDepoesPk.NewRow();

                        newrr["productPK"] = Convert.ToInt64(productRow["pk"]);
                        newrr["depoPK"] = Convert.ToInt64(depoRow["pk"]);
                        newrr["btsType"] = string.Empty;

                        dtProductsPkDepoesPk.Rows.Add(newrr);
                    }
                }
            }

            // BTSCalc still runs when either list was empty, and then it gets an empty table.
            depoes.Dispose();
            dtAll = MyBts.BTSCalc(dtProductsPkDepoesPk, "1300/01/01",
                Month, 28, "",
                PublicVars.publicConString);
            DataTable products = new DataTable();
            products = mainAction.PublicSelectThread("select products.pk as productPK, products.description, " +
                                                     "brand.name as brand1Name,brand2.name as brand2Name " +
                                                     "from products left join brand on  brand.pk = products.brandPK " +
                                                     "left join brand2 on brand2.pk = products.brand2PK " +
                                                     " where products.fpCode = 28" + strProductPK,
                PublicVars.publicConString);

            // With no products, the method returns before building any ProductsInfo.
            if (products.Rows.Count == 0)
            {
                return;
            }


            foreach (DataRow row in products.Rows)
            {
                ProductsInfo productsInfo = new ProductsInfo();
                // The left joins give DBNull when no brand is linked, and in that case the brand
                // name fields keep their defaults.
                if (row["brand1Name"] != DBNull.Value)
                {
                    productsInfo.brand1Name = row["brand1Name"].ToString();
                }
                if (row["brand2Name"] != DBNull.Value)
                {
                    productsInfo.brand2Name = row["brand2Name"].ToString();
                }
                productsInfo.description = row["description"].ToString();
                // Inventory is read out of the BTSCalc result table by product pk.
                productsInfo.inventory =
                    a.GetProductInventory(dtAll, Convert.ToInt64(row["productPK"]));
                productsInfo.productPK = Convert.ToInt64(row["productPK"]);
                productsInfoList.Add(productsInfo);
            }
        }

        /// <summary>
        /// In "new" mode with a name typed, DoSave("Products") is shown modally before the form
        /// closes. Closing itself is not cancelled here.
        /// </summary>
        private void Products_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (status == "new")
            {
                if (textBox1.Text != string.Empty)
                {
                    DoSave save = new DoSave("Products");
                    save.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Enter moves focus from comboBox4 to integerInput1.
        /// </summary>
        private void comboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerInput1.Focus();
            }
        }

        private void grid1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes grid3 the active grid, so the numeric key filter applies, and hides radGridView3.
        /// </summary>
        private void grid3_Enter(object sender, EventArgs e)
        {
            wichGrid = "grid3";
            radGridView3.Visible = false;
        }

        /// <summary>
        /// Only wichGrid is reset here, and wichCol keeps its last value.
        /// </summary>
        private void grid3_Leave(object sender, EventArgs e)
        {
            wichGrid = string.Empty;
        }

        private void grid3_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void textBox5_Enter(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.Yellow;
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.White;
        }

        /// <summary>
        /// Enter goes to checkBox1 when it is checked, and to checkBox2 otherwise.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (checkBox1.Checked)
                {
                    checkBox1.Focus();
                }
                else
                {
                    checkBox2.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on checkBox2 moves focus to textBox5.
        /// </summary>
        private void checkBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox5.Focus();
            }
        }

        /// <summary>
        /// radGridView3 is shown while the tree has focus and hidden again when grid1 or grid3 is
        /// entered.
        /// </summary>
        private void treeView1_Enter(object sender, EventArgs e)
        {
            radGridView3.Visible = true;
        }

        private void گذاشتنگروهدرنامکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
