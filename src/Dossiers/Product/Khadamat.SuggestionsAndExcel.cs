/*
 * Handles editing, search suggestions, Excel transfer and navigation for a product form. Edits in
 * grid2 record which price or discount column is being edited, and a tree walk rebuilds
 * mfGroupCode from the checked nodes. Typing in textBox1 or textBox2 queries products and fills
 * the suggestion grids radGridView1 and radGridView2, but only when the showTekrariList setting
 * for the current fpCode is 1. Two toolbar buttons drive Excel through Office interop: one reads a
 * workbook into ProductsAvvaleDore rows, the other writes top-level productGroupLevel names to a
 * new workbook, and both switch the thread culture to en-US and restore it in finally. The
 * remaining handlers move focus on Enter, toggle highlight colors and radGridView3 visibility,
 * prefix textBox1 with the selected tree path, and open report dialogs for the current grid1 row,
 * while sharing the form fields status, wichCol, wichGrid, wordsInSentence and mfGroupCode.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using System.Globalization;
using DevComponents.DotNetBar;
using System.Threading;
using Public;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Controls;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Dossiers;

namespace Dossiers.Product
{
    public partial class Khadamat : Form
    {
        /// <summary>
        /// Runs before a grid2 cell enters edit mode. It compares the column index with the price2,
        /// takhfifPrice2 and takhfifPercent2 columns, sets d from that test and records a column
        /// string in wichCol. Any exception is shown in a message box instead of propagating, for
        /// example the NullReferenceException raised when one of the named columns does not exist
        /// and Columns[...] returns null.
        /// </summary>
        private void grid2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // d becomes true only when e.ColumnIndex is one of the three named columns, and
                // false for every other column.
                if (((System.Windows.Forms.DataGridView)grid2).Columns["price2"].Index == e.ColumnIndex || ((System.Windows.Forms.DataGridView)grid2).Columns["takhfifPrice2"].Index == e.ColumnIndex || ((System.Windows.Forms.DataGridView)grid2).Columns["takhfifPercent2"].Index == e.ColumnIndex)
                {
                    d = true;
                }
                else
                {
                    d = false;
                }


                // wichCol is chosen from CurrentCell rather than from e, and it is overwritten
                // only on a match. Column index 1 maps to price2 by position, not by name. Editing
                // any other column leaves wichCol at its previous value.
                if (((System.Windows.Forms.DataGridView)grid2).CurrentCell.ColumnIndex == 1)
                {
                    wichCol = "price2";
                }
                if (((System.Windows.Forms.DataGridView)grid2).Columns["takhfifPrice2"].Index == ((System.Windows.Forms.DataGridView)grid2).CurrentCell.ColumnIndex)
                {
                    // The stored strings are lower case ("takhfifprice2", "takhfifpercent2"), so
                    // wichCol is not equal to the column Name for these two cases.
                    wichCol = "takhfifprice2";
                }
                if (((System.Windows.Forms.DataGridView)grid2).Columns["takhfifPercent2"].Index == ((System.Windows.Forms.DataGridView)grid2).CurrentCell.ColumnIndex)
                {
                    wichCol = "takhfifpercent2";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After an edit ends, the handler lower-cases the current column's name and checks whether
        /// it is takhfifprice2. If so, and that cell's Tag converts to a number above zero, the
        /// same row's takhfifPercent2 cell gets 0 in both Value and Tag. The test reads Tag, not
        /// Value. A null Tag converts to 0 and leaves the percent alone. A non-numeric Tag throws,
        /// because this handler has no try/catch.
        /// </summary>
        private void grid2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (((System.Windows.Forms.DataGridView)grid2).Columns[((System.Windows.Forms.DataGridView)grid2).CurrentCell.ColumnIndex].Name.ToLower() == "takhfifprice2")
            {
                // Example: a Tag of 5000 on takhfifPrice2 zeroes the row's takhfifPercent2 Value
                // and Tag, while a Tag of 0 or -3 changes nothing.
                if (Convert.ToDouble(((System.Windows.Forms.DataGridView)grid2)["takhfifPrice2", ((System.Windows.Forms.DataGridView)grid2).CurrentCell.RowIndex].Tag) > 0)
                {
                    ((System.Windows.Forms.DataGridView)grid2)["takhfifPercent2", ((System.Windows.Forms.DataGridView)grid2).CurrentCell.RowIndex].Value = 0;
                    ((System.Windows.Forms.DataGridView)grid2)["takhfifPercent2", ((System.Windows.Forms.DataGridView)grid2).CurrentCell.RowIndex].Tag = 0;
                }
            }
        }

        /// <summary>
        /// Walks one node and all its descendants depth-first. A checked node's Tag string is
        /// appended to mfGroupCode, and every entry equal to an unchecked node's Tag is removed. A
        /// checked node adds its Tag even if it is already present, so running this over a list
        /// that was not cleared can leave duplicates; SyncCheckedGroupCodesInTree clears the list
        /// first. A node with a null Tag throws on ToString.
        /// </summary>
        private void SyncCheckedGroupCodes(System.Windows.Forms.TreeNode treeNode)
        {
            if (treeNode.Checked)
            {
                this.mfGroupCode.Add(treeNode.Tag.ToString());
            }
            else
            {
                // The loop scans the whole list instead of stopping at the first hit, so every
                // copy of the code is removed. The i-- after RemoveAt re-examines the index that
                // the next element shifted into. Example: with [a, b, b] and Tag b, index 1 is
                // removed, i steps back to 1, the second b is found there and removed too, leaving
                // [a].
                for (int i = 0; i < this.mfGroupCode.Count; i++)
                {
                    if (this.mfGroupCode[i].ToString() == treeNode.Tag.ToString())
                    {
                        this.mfGroupCode.RemoveAt(i);
                        i--;
                    }

                }
            }

            // Children are visited whatever the parent's state, so a checked child under an
            // unchecked parent is still added.
            foreach (System.Windows.Forms.TreeNode tn in treeNode.Nodes)
            {

                SyncCheckedGroupCodes(tn);
            }
        }
        /// <summary>
        /// Rebuilds mfGroupCode from scratch for the whole tree. Clearing first makes the result
        /// reflect only the current check states; each root node is then processed together with
        /// its subtree.
        /// </summary>
        private void SyncCheckedGroupCodesInTree(System.Windows.Forms.TreeView treeView)
        {
            System.Windows.Forms.TreeNodeCollection nodes = treeView.Nodes;
            this.mfGroupCode.Clear();
            foreach (System.Windows.Forms.TreeNode n in nodes)
            {
                SyncCheckedGroupCodes(n);
            }
        }

        /// <summary>
        /// Focusing grid1 sets status to "edit" and hides radGridView3. Both textBox1_TextChanged
        /// and Khadamat_FormClosing act only when status is "new", so after this they skip their
        /// suggestion queries and the DoSave prompt.
        /// </summary>
        private void grid1_Enter(object sender, EventArgs e)
        {
            this.status = "edit";
            radGridView3.Visible = false;
        }
        /// <summary>
        /// Runs on every text change. It first reads showTekrariList for the current fpCode from
        /// settingselleTra, returns if there is no row, and continues only when the value is 1 and
        /// status is "new". It then runs two queries on names of type 1 products: a word-by-word
        /// contains match bound to radGridView1, and a starts-with match bound to radGridView2.
        /// Each grid is shown only when its query returns rows.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            DataTable dtMain = new DataTable();
            dtMain = DBManagement.MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dtMain.Rows.Count < 1)
            {
                return;
            }
            if (Convert.ToInt16(dtMain.Rows[0]["showTekrariList"]) == 1)
            {
                if (this.status == "new")
                {
                    // radGridView1 is moved to sit directly under the bottom edge of textBox1.
                    radGridView1.Top = textBox1.Top + textBox1.Height;

                    if (textBox1.Text.Trim()!= string.Empty)
                    {
                        this.wordsInSentence.Clear();
                        // wordsInSentence is replaced by the list that Class1.GetWordsInSentence
                        // returns for the trimmed text, and each of its entries becomes one search
                        // term.
                        this.wordsInSentence = Class1.GetWordsInSentence(textBox1.Text.Trim());
                        string searchStr = string.Empty;


                        // Each word adds an ANDed LIKE '%word%' term with single quotes doubled,
                        // so a name matches only when it contains every word, in any order.
                        // Example: "red pen" builds " and name like('%red%') and name
                        // like('%pen%')".
                        for (int i = 0; i < this.wordsInSentence.Count; i++)
                        {
                            searchStr = searchStr + " and name like('%" + this.wordsInSentence[i].ToString().Replace("'", "''") + "%')";

                        }


                        DataTable dtGoods = new DataTable();
                        dtGoods = DBManagement.MainAction.PublicSelect("select name from products where type = 1 and fpCode=  " + Public.PublicVars.fpCode.ToString() + " " + searchStr + " order by name");

                        // An empty result is still bound, which clears the old rows, but the grid
                        // is hidden.
                        if (dtGoods.Rows.Count < 1)
                        {
                            radGridView1.Visible = false;
                            radGridView1.DataSource = dtGoods;

                        }
                        else
                        {
                            radGridView1.Visible = true;
                            radGridView1.DataSource = dtGoods;
                        }

                        // The second query is a prefix match on the whole trimmed text, not per
                        // word: "red pen" matches only names that start with "red pen".
                        dtGoods = DBManagement.MainAction.PublicSelect("select name from products where type = 1 and fpCode = " + Public.PublicVars.fpCode.ToString() + " and name like ('" + textBox1.Text.Trim().Replace("'", "''") + "%') order by name");
                        if (dtGoods.Rows.Count < 1)
                        {
                            radGridView2.Visible = false;
                            radGridView2.DataSource = dtGoods;
                        }
                        else
                        {
                            radGridView2.Visible = true;
                            radGridView2.DataSource = dtGoods;
                        }

                    }
                    else
                    {
                        // Blank text unbinds both suggestion grids and hides them.
                        radGridView1.DataSource = null;
                        radGridView2.DataSource = null;

                        radGridView2.Visible = false;
                        radGridView1.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same showTekrariList gate as textBox1_TextChanged but has no status check. It
        /// searches serialNo of type 4 products word by word, using the same AND-of-LIKE terms, and
        /// binds the result to radGridView1 without changing the grid's visibility.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            DataTable dtMain = new DataTable();
            dtMain = DBManagement.MainAction.PublicSelect("select showTekrariList from settingselleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dtMain.Rows.Count < 1)
            {
                return;
            }
            if (Convert.ToInt16(dtMain.Rows[0]["showTekrariList"]) == 1)
            {

                if (textBox2.Text.Trim() != string.Empty)
                {
                    this.wordsInSentence.Clear();
                    this.wordsInSentence = Class1.GetWordsInSentence(textBox2.Text.Trim());
                    string searchStr = string.Empty;


                    for (int i = 0; i < this.wordsInSentence.Count; i++)
                    {
                        searchStr = searchStr + " and serialNo like('%" + this.wordsInSentence[i].ToString().Replace("'", "''") + "%')";

                    }


                    DataTable dtGoods = new DataTable();
                    // serialNo is aliased as name, so radGridView1 receives the same column name
                    // that the textBox1 queries produce.
                    dtGoods = DBManagement.MainAction.PublicSelect("select serialNo as name from products where type = 4 and fpCode=  " + Public.PublicVars.fpCode.ToString() + " " + searchStr + " order by name");

                    // Both branches bind the result in the same way, whether or not it is empty.
                    if (dtGoods.Rows.Count < 1)
                    {
                        radGridView1.DataSource = dtGoods;

                    }
                    else
                    {
                        radGridView1.DataSource = dtGoods;
                    }


                }
                else
                {
                    // Blank text unbinds radGridView1 but does not hide it.
                    radGridView1.DataSource = null;



                }
            }
        }

        /// <summary>
        /// Enter takes the current suggestion through RadGrid2_Select. Up returns focus to textBox1
        /// when the grid has no rows or is already on row 0, so pressing Up from the first row
        /// moves back into the text box.
        /// </summary>
        private void radGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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

        /// <summary>
        /// A double-click takes the current suggestion in the same way as pressing Enter.
        /// </summary>
        private void radGridView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RadGrid2_Select();
        }

        /// <summary>
        /// Only the Up key is handled, and it shows a message box with fixed text.
        /// </summary>
        private void radGridView3_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Up)
            {
                MessageBox.Show("ss");
            }
        }

        /// <summary>
        /// Whenever radGridView1 becomes visible it is brought to the front of the z-order, so it
        /// is drawn over the controls it overlaps under textBox1.
        /// </summary>
        private void radGridView1_VisibleChanged(object sender, EventArgs e)
        {
            if (radGridView1.Visible)
            {
                radGridView1.BringToFront();
            }
        }

        /// <summary>
        /// Reads a workbook from a fixed path, read-only, through Excel interop. Each used row from
        /// 2 onward that has a value in column 7 is matched by the exact product name in column 2
        /// for the current fpCode. Unmatched names are collected and reported. For a matched
        /// product, its ProductsAvvaleDore rows are deleted, then new rows are inserted from the
        /// quantities in columns 5 and 4, both priced from column 7.
        /// </summary>
        private void toolStripButton11_Click_1(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application oXL = null;
            Microsoft.Office.Interop.Excel._Workbook oWB = null;
            // The Excel application is created before the try block, so the finally block can call
            // Quit on it unconditionally.
            oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel._Worksheet oSheet;

            Microsoft.Office.Interop.Excel.Range oRng;

            // ci keeps the caller's culture so the finally block can restore it even when the
            // import throws.
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
            // The third argument opens the workbook read-only, and the finally block closes it
            // without saving, so the file is never written.
            oWB = oXL.Workbooks.Open(@"e:\import.xlsm", 0, true, 5, "", "", true,
                            Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false,
                            0, true, 1, 0);

            oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oWB.Worksheets.get_Item(1);
            // UsedRange begins at the first used cell, so the row and column numbers below are
            // relative to it; they equal sheet coordinates only when the data begins at A1.
            oRng = oSheet.UsedRange;
            string convertString = string.Empty;

            ArrayList alErrorNames = new ArrayList();
            // Excel ranges are 1-based. Row 1 is skipped and rCnt runs up to the used row count
            // inclusive.
            for (int rCnt = 2; rCnt <= oRng.Rows.Count; rCnt++)
            {

                // Column 7 gates the whole row: when it is empty, nothing is looked up, deleted or
                // inserted.
                if (((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 7]).Value2 != null)
                {
                    DataTable dtName = new DataTable();
                    // The lookup is exact equality on the column 2 text, with quotes doubled. When
                    // several products share the name, only the first returned pk is used.
                    dtName = DBManagement.MainAction.PublicSelect("select pk from products where name ='" + Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 2]).Value2).Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dtName.Rows.Count < 1)
                    {
                        // An unmatched name is collected and its row is skipped before the delete,
                        // so existing data for it stays untouched.
                        alErrorNames.Add(Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 2]).Value2));
                        continue;
                    }





                    // Deleting before inserting makes a re-run replace the product's rows instead
                    // of adding to them. A row with both column 4 and column 5 empty ends with no
                    // ProductsAvvaleDore rows for that product.
                    DBManagement.MainAction.PublicIUD("delete from ProductsAvvaleDore where productPK = " + dtName.Rows[0]["pk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                    // Column 5 drives an insert with depoPK 83, and column 4 below drives one with
                    // depoPK 84. Either, both or neither may run for a row.
                    if (((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 5]).Value2 != null)
                    {
                        var price = Convert.ToDouble(((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 7]).Value2);

                        // A zero price is stored as 1: for example 0 becomes 1, while 2500 stays
                        // 2500.
                        if (price == 0)
                        {
                            price = 1;
                        }
                        // The shared DBManagement.MainDB.ProductsAvvaleDore object is reset,
                        // filled field by field and inserted with the public connection string.
                        // price and uniqPrice get the same value, and arzPrice and uniqPriceArzi
                        // are set to 0.
                        DBManagement.MainDB.ProductsAvvaleDore.Reset();
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_arzPrice = 0;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_depoPK = 83;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_fpCode = Public.PublicVars.fpCode;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_price = price;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_productPK = System.Convert.ToInt64(dtName.Rows[0]["pk"]);
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_quantity = Convert.ToDouble(((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 5]).Value2);
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPrice = price;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPriceArzi = 0;
                        DBManagement.MainDB.ProductsAvvaleDore.Insert(Public.PublicVars.publicConString);
                    }

                    // This is the same insert as above, but with the column 4 quantity and depoPK
                    // 84.
                    if (((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 4]).Value2 != null)
                    {
                        var price = Convert.ToDouble(((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 7]).Value2);

                        if (price == 0)
                        {
                            price = 1;
                        }
                        DBManagement.MainDB.ProductsAvvaleDore.Reset();
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_arzPrice = 0;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_depoPK = 84;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_fpCode = Public.PublicVars.fpCode;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_price = price;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_productPK = System.Convert.ToInt64(dtName.Rows[0]["pk"]);
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_quantity = Convert.ToDouble(((Microsoft.Office.Interop.Excel.Range)oRng.Cells[rCnt, 4]).Value2);
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPrice = price;
                        DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPriceArzi = 0;
                        DBManagement.MainDB.ProductsAvvaleDore.Insert(Public.PublicVars.publicConString);
                    }
                }

            }

            // Only the first two unmatched names are reported, one message box each; any further
            // names in alErrorNames are not shown.
            if (alErrorNames.Count > 0)
            {
                MessageBox.Show(alErrorNames[0].ToString());
            }
            if (alErrorNames.Count > 1)
            {
                MessageBox.Show(alErrorNames[1].ToString());
            }
            }
            finally
            {
                // The workbook is closed without saving, Excel quits and the culture is restored,
                // whether the loop finished or threw.
                if (oWB != null)
                {
                    oWB.Close(false, Type.Missing, Type.Missing);
                }
                oXL.Quit();
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            }
        }

        /// <summary>
        /// When the form closes while status is "new" and textBox1 has text, a DoSave dialog for
        /// "Products" is shown modally. The close is not cancelled here, whatever the dialog
        /// returns.
        /// </summary>
        private void Khadamat_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.status == "new")
            {
                if (textBox1.Text != string.Empty)
                {
                    DoSave ds = new DoSave("Products");

                    ds.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Enter moves focus to integerInput1.
        /// </summary>
        private void comboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                integerInput1.Focus();
            }
        }

        /// <summary>
        /// wichGrid is set to "grid3" when grid3 gains focus and emptied when it leaves;
        /// radGridView3 is hidden on entry.
        /// </summary>
        private void grid3_Enter(object sender, EventArgs e)
        {
            wichGrid = "grid3";

            radGridView3.Visible = false;
        }

        private void grid3_Leave(object sender, EventArgs e)
        {
            wichGrid = string.Empty;
        }


        /// <summary>
        /// textBox5 is highlighted yellow while it has focus and turns back to white on leave.
        /// </summary>
        private void textBox5_Enter(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.Yellow;
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.White;
        }

        /// <summary>
        /// Enter moves focus to checkBox1 when it is checked, otherwise to checkBox2.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.checkBox1.Checked == true)
                {
                    this.checkBox1.Focus();
                }
                else
                {
                    this.checkBox2.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on checkBox2 moves focus to textBox5.
        /// </summary>
        private void checkBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox5.Focus();
            }
        }

        /// <summary>
        /// Focusing treeView1 shows radGridView3, while entering grid1, grid3 or grid4 hides it.
        /// </summary>
        private void treeView1_Enter(object sender, EventArgs e)
        {
            radGridView3.Visible = true;
        }

        /// <summary>
        /// Prefixes textBox1 with the selected node's text and then with each ancestor's text,
        /// nearest first, so the final text reads from the root down to the node, followed by the
        /// original text. Each level has its own empty catch: once an ancestor is null, every
        /// deeper .Parent access throws and the exception is swallowed. Twelve ancestor levels are
        /// covered. Example: with Root &gt; A &gt; B, B selected and "x" typed, the text goes "B
        /// x", then "A B x", then "Root A B x".
        /// </summary>
        private void گذاشتنگروهدرنامکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {

                try
                {
                    if (this.treeView1.SelectedNode != null)
                    {
                        // Only this first step trims, which drops the trailing space when textBox1
                        // was empty ("B" rather than "B ").
                        textBox1.Text = (this.treeView1.SelectedNode.Text + " " + textBox1.Text).Trim();
                    }
                }
                catch
                {

                }
                try
                {
                    // If SelectedNode is null, the block above was skipped and this dereference
                    // throws and is swallowed, as are all the later levels, so textBox1 stays
                    // unchanged.
                    if (this.treeView1.SelectedNode.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }

                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent != null)
                    {
                        textBox1.Text = this.treeView1.SelectedNode.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Text + " " + textBox1.Text;
                    }
                }
                catch
                {

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// wichGrid is set to "grid4" while grid4 has focus and cleared on leave, in the same way
        /// as for grid3; radGridView3 is hidden on entry.
        /// </summary>
        private void grid4_Enter(object sender, EventArgs e)
        {
            wichGrid = "grid4";
            radGridView3.Visible = false;
        }

        private void grid4_Leave(object sender, EventArgs e)
        {
            wichGrid = string.Empty;
        }

        /// <summary>
        /// Opens CardexOneProductGrid modally for the pk of grid1's current row, using fixed from
        /// and to date strings and the pk of every contact for the current fpCode. It returns early
        /// only when grid1 has no rows.
        /// </summary>
        private void گردشیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.DataGridView)grid1).Rows.Count < 1)
                return;



            DataTable dtContact = new DataTable();
            dtContact = DBManagement.MainAction.PublicSelect("select pk from contacts where fpCode = " + Public.PublicVars.fpCode.ToString());

            ArrayList alContactPk = new ArrayList();

            // Contact pks are collected as strings in query order.
            for (int i = 0; i < dtContact.Rows.Count; i++)
            {
                alContactPk.Add(dtContact.Rows[i]["pk"].ToString());
            }
            DataTable dt = new DataTable();
            Reports.SelleTra.CardexOneProductGrid cardexOneProductGrid = new Reports.SelleTra.CardexOneProductGrid(System.Convert.ToInt64(((System.Windows.Forms.DataGridView)grid1).Rows[((System.Windows.Forms.DataGridView)grid1).CurrentCell.RowIndex].Cells["pk"].Value), "1300/01/01", "1450/01/01", alContactPk, true, dt, true);
            cardexOneProductGrid.ShowDialog();
        }

        /// <summary>
        /// Opens OneView for the pk of grid1's current row only when Public.Class1.HasAccess allows
        /// "oneview"; otherwise it shows a denial message. It returns silently when there is no
        /// current cell. OneView opens with Show, so it is modeless, unlike the modal cardex
        /// dialogs.
        /// </summary>
        private void دریکنگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("oneview"))
            {
                if (((System.Windows.Forms.DataGridView)grid1).CurrentCell == null)
                    return;
                Reports.OneView ov = new Reports.OneView(System.Convert.ToInt64(((System.Windows.Forms.DataGridView)grid1).Rows[((System.Windows.Forms.DataGridView)grid1).CurrentCell.RowIndex].Cells["pk"].Value));
                ov.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// nTextBox2 is highlighted yellow while it has focus and turns back to white on leave.
        /// </summary>
        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Enter moves focus to treeView1.
        /// </summary>
        private void comboBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                treeView1.Focus();
            }
        }

        /// <summary>
        /// Creates a new workbook and writes the name of each productGroupLevel row with parent 0
        /// for the current fpCode into column A, starting at row 1. It saves the workbook to a
        /// fixed path, closes it and quits Excel. Success shows a message, and any exception is
        /// shown as its text. The finally block quits Excel if it was not already released and
        /// restores the culture.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {

                Microsoft.Office.Interop.Excel.Workbook xlWorkbook;

                Microsoft.Office.Interop.Excel.Worksheet xlWorksheet;

                object misValue = System.Reflection.Missing.Value;

                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                xlWorkbook = xlApp.Workbooks.Add(misValue);


                xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkbook.Worksheets.get_Item(1);

                DataTable dtProductGroup = new DataTable();
                dtProductGroup = DBManagement.MainAction.PublicSelect("select * from productGroupLevel where parent = 0 and fpCode = " + Public.PublicVars.fpCode.ToString());

                int i = 0;

                for (i = 0; i < dtProductGroup.Rows.Count; i++)
                {
                   // Cells are 1-based, so table row i goes to sheet row i+1: three groups fill
                   // A1, A2 and A3.
                   xlWorksheet.Cells[i + 1, 1] = dtProductGroup.Rows[i]["name"].ToString();

                }
                // The path has no extension, and the format passed is xlWorkbookNormal.
                xlWorkbook.SaveAs("c:\\productsLevelName", Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, misValue,
                misValue, misValue, misValue,
                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, misValue,
                misValue, misValue, misValue, misValue);

                xlWorkbook.Close(true, misValue, misValue);
                xlApp.Quit();
                // Setting xlApp to null after Quit stops the finally block from calling Quit a
                // second time; the culture is still restored again there.
                xlApp = null;
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;

                MessageBox.Show("عملیات با موفقیت به پایان رسید و فایل اکسل ساخته شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (xlApp != null)
                {
                    xlApp.Quit();
                }
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            }

        }

        /// <summary>
        /// Opens ProductsSelect with "minpricecp" as a modal dialog.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e)
        {
            ProductsSelect ps = new ProductsSelect("minpricecp");
            ps.ShowDialog();
        }

        /// <summary>
        /// Opens the same cardex dialog as the menu handler but with an empty contact list. Any
        /// failure, such as grid1 having no current cell, is shown in a message box.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alContactPk = new ArrayList();

                DataTable dt = new DataTable();
                Reports.SelleTra.CardexOneProductGrid cardexOneProductGrid = new Reports.SelleTra.CardexOneProductGrid(System.Convert.ToInt64(((System.Windows.Forms.DataGridView)grid1).Rows[((System.Windows.Forms.DataGridView)grid1).CurrentCell.RowIndex].Cells["pk"].Value), "1300/01/01", "1450/01/01", alContactPk, true, dt, true);
                cardexOneProductGrid.ShowDialog();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When groupPanel1 becomes visible, focus moves to nTextBox1.
        /// </summary>
        private void groupPanel1_VisibleChanged(object sender, EventArgs e)
        {
            if (groupPanel1.Visible)
            {
                nTextBox1.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to textBox7.
        /// </summary>
        private void nTextBox6_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox7.Focus();
            }
        }

        /// <summary>
        /// components is disposed only on explicit disposal (disposing true) and when it exists;
        /// the base Form's cleanup always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
