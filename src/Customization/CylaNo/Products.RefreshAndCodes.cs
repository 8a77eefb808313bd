/*
 * Fills the Products form's combos, place tree and product grid from database queries scoped to
 * Public.PublicVars.fpCode, and takes over arrow and Enter keys inside grid2. Each combo refresh
 * builds a long array parallel to the combo's items, so a selected index maps straight to a record
 * pk. The depot chosen in comboBox5 drives tv2_Refresh, which builds treeView2 with each node's
 * Tag holding its pk; SetMF then ticks the places linked to the product selected in grid1. The
 * getCodesOnLoad methods read the firstTime row for fpCode and put each level's id in a text box
 * Tag and its code in Text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NumericTextBox;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Telerik.WinControls.UI;

namespace Customization.CylaNo
{
    public partial class Products : Form
    {
        long revisionCode = 0;
        string revisionDate = string.Empty;
        string revisionStatus = string.Empty;
        /// <summary>
        /// Only declared and initialised here.
        /// </summary>
        bool beNew = true;
        string wichProduct = string.Empty;
        /// <summary>
        /// Designer-style container field, left null in this part of the class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Products()
        {
            InitializeComponent();
        }

        /// <summary>
        /// dPK is assigned before InitializeComponent runs, so it already holds the caller's value
        /// while the form's components are being set up.
        /// </summary>
        public Products(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }

        /// <summary>
        /// Scans grid2 columns to the right of currentColIndex and returns the first visible one.
        /// It returns 0 when none is found, so 0 means both "wrap" and "column 0"; the Enter
        /// handler in ProcessCmdKey relies on that to move to the next row.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int next = 0;
            // Starts one past the current column, so the current column itself is never returned;
            // for 5 visible columns and current index 2 the result is 3.
            for (int i = currentColIndex + 1; i < this.grid2.Columns.Count; i++)
            {
                if (this.grid2.Columns[i].Visible)
                {
                    next = i;
                    break;
                }
            }
            return next;
        }
        /// <summary>
        /// Scans grid2 columns to the left of currentColIndex and returns the first visible one, or
        /// 0 if none is found.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int next = 0;
            // The loop condition i > 0 stops before column 0, so column 0 is reached only through
            // the default value; from index 1 the result is always 0.
            for (int i = currentColIndex - 1; i > 0; i--)
            {
                if (this.grid2.Columns[i].Visible)
                {
                    next = i;
                    break;
                }
            }
            return next;
        }

        /// <summary>
        /// Ticks, in treeView2, every place linked to the product on grid1's current row within the
        /// depot selected in comboBox5. It needs combo5PK filled by Combo5_Refresh, a valid
        /// comboBox5 selection, and a tree built by tv2_Refresh whose node Tags are place pks.
        /// </summary>
        private void SetMF()
        {
            System.Data.DataTable dt_mf = new System.Data.DataTable();

            // With an empty grid there is no current product, so nothing is queried.
            if (grid1.Rows.Count > 0)
            {
                // The depot pk comes from the combo5PK array at the combo's selected index, and
                // the product pk from the "pk" cell of the current grid1 row.
                dt_mf = Public.DBManagement.MainAction.PublicSelect(@"select * from productToPlace where fpCode = " + Public.PublicVars.fpCode + @" and depoPK = " + combo5PK[comboBox5.SelectedIndex] + @" and productPK = " + grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value);
                if (dt_mf.Rows.Count < 1)
                {
                    return;
                }
                else
                {
                    // Every linked place is matched against the whole tree, so a product linked to
                    // three places runs three full tree walks; nodes are only ever set checked
                    // here, never cleared.
                    for (int i = 0; i < dt_mf.Rows.Count; i++)
                    {
                        CheckPlaceNodesInTree(treeView2, dt_mf.Rows[i]["placePK"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The locals named d in ProcessCmdKey hide this field inside that method.
        /// </summary>
        bool d = true;
        string wichCol = string.Empty;
        /// <summary>
        /// Receives the Tag text of every checked tree node from CollectCheckedGroupCodes; it is
        /// only added to in this part of the class.
        /// </summary>
        ArrayList mfGroupCode = new ArrayList();

        /// <summary>
        /// Starts the recursive search from each root node, since CheckPlaceNodes only walks down
        /// from the node it is given.
        /// </summary>
        private void CheckPlaceNodesInTree(TreeView treeView, string placePK)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                CheckPlaceNodes(n, placePK);
            }

        }

        /// <summary>
        /// Walks every root of the given tree so that checked nodes at any depth are appended to
        /// mfGroupCode.
        /// </summary>
        private void CollectCheckedGroupCodesInTree(TreeView treeView)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                CollectCheckedGroupCodes(n);
            }
        }

        /// <summary>
        /// Depth-first walk: checks this node if its Tag text equals placePK, then recurses into
        /// all children, so matches at any depth are found and a duplicate Tag ticks every copy.
        /// </summary>
        private void CheckPlaceNodes(TreeNode treeNode, string placePK)
        {
            // Compares as strings, which matches because tv2_Refresh stores the pk text from the
            // DataRow as the Tag.
            if (treeNode.Tag.ToString() == placePK)
            {
                treeNode.Checked = true;
            }
            else
            {
                ///DO NOTHING ...
            }
            foreach (TreeNode tn in treeNode.Nodes)
            {
                CheckPlaceNodes(tn, placePK);
            }
        }

        /// <summary>
        /// Pre-order walk that appends a checked node's Tag before visiting its children, so a
        /// checked parent appears in mfGroupCode ahead of its checked descendants.
        /// </summary>
        private void CollectCheckedGroupCodes(TreeNode treeNode)
        {
            if (treeNode.Checked == true)
            {
                mfGroupCode.Add(treeNode.Tag.ToString());
            }
            else
            {
                ///DO NOTHING ...
            }
            // Children are visited whether or not the parent is checked, so a checked node under
            // an unchecked parent is still collected.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                CollectCheckedGroupCodes(tn);
            }
        }

        /// <summary>
        /// Gate for ProcessCmdKey: while false, every key goes to the base handler unchanged.
        /// </summary>
        bool focusToGrid = false;

        string status = string.Empty;
        long groupCode = 0;
        bool afterSelect = false;
        /// <summary>
        /// pk of the product that grid1_Refresh re-selects after reloading; 0 means no row is
        /// re-selected.
        /// </summary>
        long selectedPK = 0;
        string searchMode = string.Empty;

        /// <summary>
        /// Handles Enter and the arrow keys for grid2 while focusToGrid is true and the message is
        /// one of the two codes tested; each handled key returns true so the default handling does
        /// not also move the cell. Moves past the grid's edges raise exceptions that are swallowed,
        /// leaving the current cell where it was.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (focusToGrid == true)
            {
                if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
                {
                    switch (keyData)
                    {
                        // Enter moves to the next visible column, or wraps to column 0 of the next
                        // row.
                        case Keys.Return:
                            try
                            {
                                // Counts visible columns for the end-of-row check below; with 5
                                // columns and one hidden the count is 4.
                                int noOfVisibleColumns = 0;
                                for (int i = 0; i < this.grid2.Columns.Count; i++)
                                {
                                    if (this.grid2.Columns[i].Visible)
                                    {
                                        noOfVisibleColumns += 1;
                                    }
                                }
                                int d = getNextVisibleColIndex(this.grid2.CurrentCell.ColumnIndex);
                                // A result of 0 means no visible column lies to the right.
                                // Example: with all 5 columns visible and the current column 4,
                                // the next index is 0, so the cell becomes column 0 of the row
                                // below.
                                if (d == 0)
                                {
                                    this.grid2.CurrentCell = this.grid2[d, this.grid2.CurrentCell.RowIndex + 1];
                                }
                                else
                                {
                                    this.grid2.CurrentCell = this.grid2[d, this.grid2.CurrentCell.RowIndex];
                                }
                                // Second wrap check: if the new column index equals the visible
                                // count plus one, the cell is moved to column 0 of the following
                                // row.
                                if (this.grid2.CurrentCell.ColumnIndex == noOfVisibleColumns + 1)
                                {
                                    this.grid2.CurrentCell = this.grid2[0, this.grid2.CurrentCell.RowIndex + 1];
                                }
                            }
                            catch { }
                            return true;
                        // Right moves to the previous visible column and Left to the next one;
                        // from column 1 Right lands on column 0 because of the fallback value.
                        case Keys.Right:
                            try
                            {
                                int d = getPrevVisibleColIndex(this.grid2.CurrentCell.ColumnIndex);
                                this.grid2.CurrentCell = this.grid2[d, this.grid2.CurrentCell.RowIndex];
                            }
                            catch { }
                            return true;
                        case Keys.Left:
                            try
                            {
                                int d = getNextVisibleColIndex(this.grid2.CurrentCell.ColumnIndex);
                                this.grid2.CurrentCell = this.grid2[d, this.grid2.CurrentCell.RowIndex];
                            }
                            catch { }
                            return true;
                        // Up and Down keep the column and change the row by one; on the first or
                        // last row the indexer throws and the catch keeps the current cell.
                        case Keys.Up:
                            try
                            {
                                this.grid2.CurrentCell = this.grid2[this.grid2.CurrentCell.ColumnIndex, this.grid2.CurrentCell.RowIndex - 1];
                            }
                            catch { }
                            return true;
                        case Keys.Down:
                            try
                            {
                                this.grid2.CurrentCell = this.grid2[this.grid2.CurrentCell.ColumnIndex, this.grid2.CurrentCell.RowIndex + 1];
                            }
                            catch { }
                            return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        int f = 0;
        int k = 0;
        int afbk = 0;
        long afbkTafsili4 = 0;
        double firstAvaleDoreQuantity = 0;
        string firstName = string.Empty;
        string oldBarcode = string.Empty;
        long oldCode = 0;
        static string wichCom = string.Empty;
        ArrayList wordsInSentence = new ArrayList();

        /// <summary>
        /// Reloads comboBox5 with the depots for fpCode and rebuilds combo5PK so item i's pk is
        /// combo5PK[i].
        /// </summary>
        private void Combo5_Refresh()
        {
            comboBox5.Items.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(@"select * from depo where fpCode = " + Public.PublicVars.fpCode);
            // With no depots the combo is left empty but combo5PK keeps its previous array, so its
            // length can differ from the item count.
            if (dt.Rows.Count < 1)
            {
                return;
            }

            combo5PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox5.Items.Add(dt.Rows[i]["name"].ToString());
                combo5PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }

        /// <summary>
        /// Rebuilds treeView2 from the place group levels of the depot selected in comboBox5. Each
        /// row becomes a node with its name as Text and its pk as Tag; rows with parent 0 become
        /// roots, the others are handed to Find2 for each root. Any exception, such as a
        /// non-numeric parent value, is swallowed and leaves the tree as built so far.
        /// </summary>
        public void tv2_Refresh()
        {
            try
            {
                treeView2.Nodes.Clear();
                DataTable dt = new DataTable();
                // Ordered by pk, so when a row is placed only rows with a smaller pk are already
                // in the tree.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from productPlaceGroupLevel where fpCode = " + Public.PublicVars.fpCode + " and depopk = " + combo5PK[comboBox5.SelectedIndex] + " order by pk");

                // Copies pk, name and parent into a string-only table, so the loop below works on
                // text columns c1 to c3.
                DataTable metadata = new DataTable();
                metadata.Columns.Add("c1");
                metadata.Columns.Add("c2");
                metadata.Columns.Add("c3");
                DataRow metaRow = metadata.NewRow();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    metaRow = metadata.NewRow();
                    metaRow[0] = dt.Rows[i]["pk"].ToString();
                    metaRow[1] = dt.Rows[i]["name"].ToString();
                    metaRow[2] = dt.Rows[i]["parent"].ToString();
                    metadata.Rows.Add(metaRow);
                }
                foreach (DataRow row in metadata.Rows)
                //adding rows
                {
                    TreeNode treeNode = new TreeNode(row[1].ToString());
                    treeNode.Tag = row[0];
                    // Trimmed before conversion; an empty or non-numeric parent throws and ends
                    // the whole refresh through the catch.
                    Int64 parents = Convert.ToInt64(row[2].ToString().Trim());
                    if (parents != 0)
                    {
                        //processing to find parent node 
                        foreach (TreeNode node in treeView2.Nodes)
                        {
                            // The parent pk is passed as text to match the string Tags.
                            Find2(node, treeNode, parents.ToString());
                        }
                    }
                    else
                    {
                        treeView2.Nodes.Add(treeNode);
                    }
                }
                // Sort runs after every node is attached, so Find2 sees nodes in insertion order
                // while the tree is being built.
                treeView2.Sort();
                // Only root nodes are coloured; children keep the default back color.
                for (int i = 0; i < treeView2.Nodes.Count; i++)
                {
                    treeView2.Nodes[i].BackColor = Color.PowderBlue;
                }
                treeView2.CollapseAll();
            }
            catch { }
        }

        /// <summary>
        /// Loads the products of type 1 for fpCode into grid1, ordered by name, then restores the
        /// selection to selectedPK if one is set.
        /// </summary>
        private void grid1_Refresh()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(@"select pk,code,name,serialNo as serial,barcode from Products where type = 1 and fpCode = " + Public.PublicVars.fpCode + @" order by name");

            // On an empty result the DataSource is not replaced, so the grid keeps whatever rows
            // it showed before.
            if (dt.Rows.Count < 1)
            {
                return;
            }
            grid1.DataSource = dt;
            if (selectedPK != 0)
            {
                // The loop does not stop at a match, so if several rows shared the pk the last one
                // would end up current.
                for (int i = 0; i < grid1.Rows.Count; ++i)
                {
                    if (Convert.ToInt64(grid1.Rows[i].Cells["pk"].Value) == selectedPK)
                    {
                        grid1.CurrentRow = grid1.Rows[i];
                        grid1.CurrentRow.IsSelected = true;

                    }
                }
            }
        }

        /// <summary>
        /// Fills comboBox4 with "code name" labels for each depot and combo4PK with their pks in
        /// the same order.
        /// </summary>
        private void combo4Refresh()
        {
            System.Data.DataTable dtDepo4 = new System.Data.DataTable();
            dtDepo4 = Public.DBManagement.MainAction.PublicSelect(@"select pk,code,name from depo where fpCode = " + Public.PublicVars.fpCode + " order by name");

            if (dtDepo4.Rows.Count < 1)
            {
                // When no depot exists yet, an information message is shown and the depot form is
                // opened modally; the method then calls itself, so the user is prompted again
                // until at least one depot is saved.
                MessageBox.Show("کاربر گرامی ، هنوز هیچ انباری تعریف نشده است ، لطفا حداقل یک انبار تعریف کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Dossiers.Depo.Depo dp = new Dossiers.Depo.Depo();
                dp.ShowDialog();
                combo4Refresh();
            }
            else
            {
                combo4PK = new long[dtDepo4.Rows.Count];

                for (int i = 0; i < dtDepo4.Rows.Count; i++)
                {
                    comboBox4.Items.Add(dtDepo4.Rows[i]["code"].ToString() + " " + dtDepo4.Rows[i]["name"].ToString());
                    combo4PK[i] = Convert.ToInt64(dtDepo4.Rows[i]["PK"]);
                }
            }
        }

        /// <summary>
        /// Builds one comboBox2 entry per ProductsScale row, labelled from its two unit names and
        /// scale values. Example: big unit "Box" with bigScale 1 and little unit "Piece" with
        /// littleScale 12 give "Box(1) - Piece(12)".
        /// </summary>
        private void combo2Refresh()
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(@"select * from ProductsScale where fpCode = " + Public.PublicVars.fpCode + @" order by bigUnit");
            combo2PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataTable dt2 = new DataTable();
                // Two extra queries per scale row look up the unit names by pk; Rows[0] assumes
                // each unit pk exists, otherwise an exception leaves the method.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + Public.PublicVars.fpCode + " and pk = " + dt.Rows[i]["bigUnit"]);

                DataTable dt3 = new DataTable();
                dt3 = Public.DBManagement.MainAction.PublicSelect("select * from ProductsUnits where fpCode = " + Public.PublicVars.fpCode + " and pk = " + dt.Rows[i]["littleUnit"]);

                comboBox2.Items.Add(dt2.Rows[0]["name"] + "(" + dt.Rows[i]["bigScale"] + ")" + " - " + dt3.Rows[0]["name"] + "(" + dt.Rows[i]["littleScale"] + ")");
                combo2PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }

        /// <summary>
        /// Reloads comboBox1 from cylanoFormType for fpCode, ordered by name, with combo1FormTypePK
        /// holding each item's pk at the same index.
        /// </summary>
        private void combo1Refresh()
        {
            comboBox1.Items.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(@"select * from cylanoFormType where fpCode = " + Public.PublicVars.fpCode + @" order by name");
            combo1FormTypePK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox1.Items.Add(dt.Rows[i]["name"]);
                combo1FormTypePK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }

        /// <summary>
        /// Runs the query the caller supplies; its result must have "name" and "pk" columns. An
        /// empty result gives an empty combo and a zero-length combo3PK.
        /// </summary>
        private void combo3Refresh(string query)
        {
            comboBox3.Items.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(query);
            combo3PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox3.Items.Add(dt.Rows[i]["name"]);
                combo3PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }

        /// <summary>
        /// Same pattern as combo3Refresh for comboBox6 and combo6PK, with the query taken from the
        /// caller.
        /// </summary>
        private void combo6Refresh(string query)
        {
            comboBox6.Items.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(query);
            combo6PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox6.Items.Add(dt.Rows[i]["name"]);
                combo6PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }

        /// <summary>
        /// Fills the six foroosh account boxes (kol, moeen and tafsili 1 to 4): each box's Tag gets
        /// the stored id and its Text the code that the matching Public.Class1 getter returns for
        /// that id and fpCode.
        /// </summary>
        private void getCodesOnLoadForoosh()
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(@"select * from firstTime where fpCode = " + Public.PublicVars.fpCode);
            // When fpCode has no firstTime row, the ids come from the shcoding row with the
            // highest pk among rows whose forooshKol is above 0.
            if (dt.Rows.Count < 1)
            {
                dt = Public.DBManagement.MainAction.PublicSelect(@"select max(pk) as maxPK from shcoding where forooshKol>0");
                DataTable dt3 = new DataTable();
                dt3 = Public.DBManagement.MainAction.PublicSelect("select forooshKol,forooshMoeen,forooshTafsili1,forooshTafsili2,forooshTafsili3,forooshTafsili4 from shcoding where pk = " + dt.Rows[0]["maxPK"]);


                txtkol1.Tag = dt3.Rows[0]["forooshKol"].ToString();
                txtMoeen1.Tag = dt3.Rows[0]["forooshMoeen"].ToString();
                txtTafsili1_1.Tag = dt3.Rows[0]["forooshTafsili1"].ToString();
                txtTafsili2_1.Tag = dt3.Rows[0]["forooshTafsili2"].ToString();
                txtTafsili3_1.Tag = dt3.Rows[0]["forooshTafsili3"].ToString();
                txtTafsili4_1.Tag = dt3.Rows[0]["forooshTafsili4"].ToString();

                // In this fallback every id, zero included, is passed to its getter; only the
                // firstTime branch below special-cases "0".
                txtkol1.Text = Public.Class1.GetKolCode(Convert.ToInt64(dt3.Rows[0]["forooshKol"]), Public.PublicVars.fpCode);
                txtMoeen1.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(dt3.Rows[0]["forooshMoeen"]), Public.PublicVars.fpCode);
                txtTafsili1_1.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(dt3.Rows[0]["forooshTafsili1"]), Public.PublicVars.fpCode);
                txtTafsili2_1.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(dt3.Rows[0]["forooshTafsili2"]), Public.PublicVars.fpCode);
                txtTafsili3_1.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(dt3.Rows[0]["forooshTafsili3"]), Public.PublicVars.fpCode);
                txtTafsili4_1.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(dt3.Rows[0]["forooshTafsili4"]), Public.PublicVars.fpCode);
            }
            else
            {
                txtkol1.Tag = dt.Rows[0]["forooshCodingKol"].ToString();
                txtMoeen1.Tag = dt.Rows[0]["forooshCodingMoeen"].ToString();
                txtTafsili1_1.Tag = dt.Rows[0]["forooshCodingTafsili1"].ToString();
                txtTafsili2_1.Tag = dt.Rows[0]["forooshCodingTafsili2"].ToString();
                txtTafsili3_1.Tag = dt.Rows[0]["forooshCodingTafsili3"].ToString();
                txtTafsili4_1.Tag = dt.Rows[0]["forooshCodingTafsili4"].ToString();
                // An id of "0" is shown as "0" without calling the getter; any other id is
                // converted to long and looked up. The same rule repeats for each of the six
                // levels.
                if (dt.Rows[0]["forooshCodingKol"].ToString() == "0")
                {
                    txtkol1.Text = "0";
                }
                else
                {
                    txtkol1.Text = Public.Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["forooshCodingKol"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["forooshCodingMoeen"].ToString() == "0")
                {
                    txtMoeen1.Text = "0";
                }
                else
                {
                    txtMoeen1.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["forooshCodingMoeen"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["forooshCodingTafsili1"].ToString() == "0")
                {
                    txtTafsili1_1.Text = "0";
                }
                else
                {
                    txtTafsili1_1.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["forooshCodingTafsili1"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["forooshCodingTafsili2"].ToString() == "0")
                {
                    txtTafsili2_1.Text = "0";
                }
                else
                {
                    txtTafsili2_1.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["forooshCodingTafsili2"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["forooshCodingTafsili3"].ToString() == "0")
                {
                    txtTafsili3_1.Text = "0";
                }
                else
                {
                    txtTafsili3_1.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["forooshCodingTafsili3"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["forooshCodingTafsili4"].ToString() == "0")
                {
                    txtTafsili4_1.Text = "0";
                }
                else
                {
                    txtTafsili4_1.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["forooshCodingTafsili4"]), Public.PublicVars.fpCode);
                }
            }
        }

        /// <summary>
        /// Fills the six af foroosh boxes (suffix 9) from the firstTime row, Tag holding the id and
        /// Text the looked-up code or "0". Unlike getCodesOnLoadForoosh there is no fallback: with
        /// no firstTime row the boxes are left untouched.
        /// </summary>
        private void getCodesOnLoadAFForoosh()
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(@"select * from firstTime where fpCode = " + Public.PublicVars.fpCode);

            if (dt.Rows.Count < 1)
            {
                return;
            }
            else
            {
                txtkol9.Tag = dt.Rows[0]["afforooshCodingKol"].ToString();
                txtMoeen9.Tag = dt.Rows[0]["afforooshCodingMoeen"].ToString();
                txtTafsili1_9.Tag = dt.Rows[0]["afforooshCodingTafsili1"].ToString();
                txtTafsili2_9.Tag = dt.Rows[0]["afforooshCodingTafsili2"].ToString();
                txtTafsili3_9.Tag = dt.Rows[0]["afforooshCodingTafsili3"].ToString();
                txtTafsili4_9.Tag = dt.Rows[0]["afforooshCodingTafsili4"].ToString();
                if (dt.Rows[0]["afforooshCodingKol"].ToString() == "0")
                {
                    txtkol9.Text = "0";
                }
                else
                {
                    txtkol9.Text = Public.Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["afforooshCodingKol"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afforooshCodingMoeen"].ToString() == "0")
                {
                    txtMoeen9.Text = "0";
                }
                else
                {
                    txtMoeen9.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["afforooshCodingMoeen"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afforooshCodingTafsili1"].ToString() == "0")
                {
                    txtTafsili1_9.Text = "0";
                }
                else
                {
                    txtTafsili1_9.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["afforooshCodingTafsili1"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afforooshCodingTafsili2"].ToString() == "0")
                {
                    txtTafsili2_9.Text = "0";
                }
                else
                {
                    txtTafsili2_9.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["afforooshCodingTafsili2"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afforooshCodingTafsili3"].ToString() == "0")
                {
                    txtTafsili3_9.Text = "0";
                }
                else
                {
                    txtTafsili3_9.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["afforooshCodingTafsili3"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afforooshCodingTafsili4"].ToString() == "0")
                {
                    txtTafsili4_9.Text = "0";
                }
                else
                {
                    txtTafsili4_9.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["afforooshCodingTafsili4"]), Public.PublicVars.fpCode);
                }
            }
        }

        /// <summary>
        /// Same pattern for the afb foroosh boxes (suffix 10), reading the afbforooshCoding columns
        /// of the firstTime row; with no row the boxes are left as they were.
        /// </summary>
        private void getCodesOnLoadAFBForoosh()
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(@"select * from firstTime where fpCode = " + Public.PublicVars.fpCode);

            if (dt.Rows.Count < 1)
            {
                return;
            }
            else
            {
                txtkol10.Tag = dt.Rows[0]["afbforooshCodingKol"].ToString();
                txtMoeen10.Tag = dt.Rows[0]["afbforooshCodingMoeen"].ToString();
                txtTafsili1_10.Tag = dt.Rows[0]["afbforooshCodingTafsili1"].ToString();
                txtTafsili2_10.Tag = dt.Rows[0]["afbforooshCodingTafsili2"].ToString();
                txtTafsili3_10.Tag = dt.Rows[0]["afbforooshCodingTafsili3"].ToString();
                txtTafsili4_10.Tag = dt.Rows[0]["afbforooshCodingTafsili4"].ToString();
                if (dt.Rows[0]["afbforooshCodingKol"].ToString() == "0")
                {
                    txtkol10.Text = "0";
                }
                else
                {
                    txtkol10.Text = Public.Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["afbforooshCodingKol"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afbforooshCodingMoeen"].ToString() == "0")
                {
                    txtMoeen10.Text = "0";
                }
                else
                {
                    txtMoeen10.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["afbforooshCodingMoeen"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afbforooshCodingTafsili1"].ToString() == "0")
                {
                    txtTafsili1_10.Text = "0";
                }
                else
                {
                    txtTafsili1_10.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["afbforooshCodingTafsili1"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afbforooshCodingTafsili2"].ToString() == "0")
                {
                    txtTafsili2_10.Text = "0";
                }
                else
                {
                    txtTafsili2_10.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["afbforooshCodingTafsili2"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afbforooshCodingTafsili3"].ToString() == "0")
                {
                    txtTafsili3_10.Text = "0";
                }
                else
                {
                    txtTafsili3_10.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["afbforooshCodingTafsili3"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afbforooshCodingTafsili4"].ToString() == "0")
                {
                    txtTafsili4_10.Text = "0";
                }
                else
                {
                    txtTafsili4_10.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["afbforooshCodingTafsili4"]), Public.PublicVars.fpCode);
                }
            }
        }

        /// <summary>
        /// Same pattern for the af kharid boxes (suffix 11), reading the afkharidCoding columns.
        /// Each getCodesOnLoad method queries firstTime on its own, so calling all four runs the
        /// same query four times.
        /// </summary>
        private void getCodesOnLoadAFKharid()
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect(@"select * from firstTime where fpCode = " + Public.PublicVars.fpCode);

            if (dt.Rows.Count < 1)
            {
                return;
            }
            else
            {
                txtkol11.Tag = dt.Rows[0]["afkharidCodingKol"].ToString();
                txtMoeen11.Tag = dt.Rows[0]["afkharidCodingMoeen"].ToString();
                txtTafsili1_11.Tag = dt.Rows[0]["afkharidCodingTafsili1"].ToString();
                txtTafsili2_11.Tag = dt.Rows[0]["afkharidCodingTafsili2"].ToString();
                txtTafsili3_11.Tag = dt.Rows[0]["afkharidCodingTafsili3"].ToString();
                txtTafsili4_11.Tag = dt.Rows[0]["afkharidCodingTafsili4"].ToString();
                if (dt.Rows[0]["afkharidCodingKol"].ToString() == "0")
                {
                    txtkol11.Text = "0";
                }
                else
                {
                    txtkol11.Text = Public.Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["afkharidCodingKol"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afkharidCodingMoeen"].ToString() == "0")
                {
                    txtMoeen11.Text = "0";
                }
                else
                {
                    txtMoeen11.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["afkharidCodingMoeen"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afkharidCodingTafsili1"].ToString() == "0")
                {
                    txtTafsili1_11.Text = "0";
                }
                else
                {
                    txtTafsili1_11.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["afkharidCodingTafsili1"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afkharidCodingTafsili2"].ToString() == "0")
                {
                    txtTafsili2_11.Text = "0";
                }
                else
                {
                    txtTafsili2_11.Text = Public.Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["afkharidCodingTafsili2"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afkharidCodingTafsili3"].ToString() == "0")
                {
                    txtTafsili3_11.Text = "0";
                }
                else
                {
                    txtTafsili3_11.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["afkharidCodingTafsili3"]), Public.PublicVars.fpCode);
                }
                if (dt.Rows[0]["afkharidCodingTafsili4"].ToString() == "0")
                {
                    txtTafsili4_11.Text = "0";
                }
                else
                {
                    txtTafsili4_11.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["afkharidCodingTafsili4"]), Public.PublicVars.fpCode);
                }
            }
        }

    }
}
