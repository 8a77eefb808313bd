/*
 * Shows the product groups for one type as a tree that the user can build up, rename, delete and
 * rearrange, with each change written to the productGroupLevel table filtered by
 * PublicVars.fpCode. tv_Refresh reads every row for the current type and builds the nodes by
 * repeated passes, using Find to place each child under its parent. The create and edit handlers
 * open a NewGroup dialog and then read the static fields groupPK, groupName and editOrNew to
 * update the tree without reloading it. The same actions can be started from two context menus,
 * the toolbar and the keyboard. Drag and drop moves a group under another group and updates its
 * parent column.
 */
using Public;
using Public.DBManagement;
using System.Data;
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace Dossiers.Product
{
       public partial class ProductsGroup : Form
    {
        /// <summary>
        /// Shared with other code through static access; after a NewGroup dialog closes, a value
        /// above 0 is the pk of the new group. treeView1_AfterSelect also writes the selected
        /// node's pk here.
        /// </summary>
        public static long groupPK = 0;
        /// <summary>
        /// Name read after the dialog closes, used as the new node's text or as the renamed node's
        /// text; an empty string means no rename is applied.
        /// </summary>
        public static string groupName = string.Empty;
        /// <summary>
        /// Handlers compare this with "new" or "edit" after ShowDialog returns, to decide whether
        /// the tree must be updated. The create handlers clear it after they add a node.
        /// </summary>
        public static string editOrNew = string.Empty;

        #region نوع خدمت؟محصول
        /// <summary>
        /// Value written into the type filter of every query and passed to NewGroup;
        /// ProductsGroup_Load replaces 0 with 1 before the first refresh.
        /// </summary>
        long type = 0;
        public ProductsGroup(long type)
        {
            this.type = type;
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Picks the context menu on a right click: contextMenuStrip2 holds only root creation and
        /// refresh, so it is used while the tree is empty; otherwise contextMenuStrip1 with the
        /// subgroup, edit, delete and test items is used.
        /// </summary>
        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    if (treeView1.Nodes.Count < 1)
                    {
                        treeView1.ContextMenuStrip = contextMenuStrip2;
                    }
                    else
                    {
                        treeView1.ContextMenuStrip = contextMenuStrip1;
                    }
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Creates a top-level group, passing 0 as NewGroup's first argument where the subgroup
        /// handlers pass 1.
        /// </summary>
        private void اجادگروهریشهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class1.HasAccessIUD("productsGroupnew"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // With no node selected, SelectedNode is null and reading its Tag throws, so the catch
            // block opens the same dialog with 0 for both ids; the result is handled the same way
            // in both paths.
            try
            {
                NewGroup frm = new NewGroup(0, "ایجاد", Convert.ToInt64(treeView1.SelectedNode.Tag), Convert.ToInt64(treeView1.SelectedNode.Tag), "ProductsGroup", type);
                frm.ShowDialog();
                if (editOrNew == "new")
                {
                    if (groupPK > 0)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Tag = groupPK;
                        tn.Text = groupName;
                        // The new node goes into treeView1.Nodes, so it is a root whatever node
                        // was selected.
                        treeView1.Nodes.Add(tn);
                        // Resets the shared fields so a later dialog that changes nothing does not
                        // add this group a second time.
                        groupPK = 0;
                        editOrNew = string.Empty;
                        groupName = string.Empty;
                    }
                }

            }
            catch
            {
                NewGroup frm = new NewGroup(0, "ایجاد", 0, 0, "ProductsGroup", type);
                frm.ShowDialog();
                if (editOrNew == "new")
                {
                    if (groupPK > 0)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Tag = groupPK;
                        tn.Text = groupName;
                        treeView1.Nodes.Add(tn);
                        groupPK = 0;
                        editOrNew = string.Empty;
                        groupName = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Creates a child of the selected node. If nothing is selected, the exception from
        /// SelectedNode.Tag is swallowed and no dialog opens.
        /// </summary>
        private void ایجادگروهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Class1.HasAccessIUD("productsGroupnew"))
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                NewGroup frm = new NewGroup(1, "ایجاد", Convert.ToInt64(treeView1.SelectedNode.Tag), Convert.ToInt64(treeView1.SelectedNode.Tag), "ProductsGroup", type);
                frm.ShowDialog();
                if (editOrNew == "new")
                {
                    if (groupPK > 0)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Tag = groupPK;
                        tn.Text = groupName;
                        TreeNode tn1;
                        tn1 = treeView1.SelectedNode;
                        // Attaches the node under the node that was selected when the dialog
                        // opened, then expands that node so the new child is visible.
                        tn1.Nodes.Add(tn);
                        tn1.Expand();
                        groupPK = 0;
                        editOrNew = string.Empty;
                        groupName = string.Empty;
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Renames the selected group; only the node's text changes, its position and Tag stay as
        /// they were.
        /// </summary>
        private void اصلاحگروهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class1.HasAccessIUD("productsGroupEdit"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (treeView1.SelectedNode == null) return;
            NewGroup frm = new NewGroup(1, "اصلاح", Convert.ToInt64(treeView1.SelectedNode.Tag), Convert.ToInt64(treeView1.SelectedNode.Tag), "ProductsGroup", type);
            frm.ShowDialog();
            if (editOrNew == "edit")
            {
                // groupName is cleared after use, but editOrNew is left as it is.
                if (groupName != string.Empty)
                {
                    treeView1.SelectedNode.Text = groupName;
                    groupName = string.Empty;
                }
            }
        }
        /// <summary>
        /// Deletes the selected group only if productGroupLevel has no row of the same fpCode and
        /// type whose parent is its pk; for example, with selected pk 12 and a row whose parent is
        /// 12, the refusal message is shown and nothing is deleted.
        /// </summary>
        private void حذفگروهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class1.HasAccessIUD("productsGroupDel"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (treeView1.SelectedNode == null) return;
            TreeNode tn = treeView1.SelectedNode;
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from productGroupLevel where fpCode = " + PublicVars.fpCode + " and type  = " + type + " and parent =" + Convert.ToInt64(treeView1.SelectedNode.Tag));
            if (dt.Rows.Count < 1)
            {
                // The database row is deleted by pk and fpCode first; the tree node is then
                // removed, and an error from that removal is shown but does not undo the delete.
                MainAction.PublicIUD("delete from productgroupLevel where fpCode = " + PublicVars.fpCode + " and pk = " + Convert.ToInt64(treeView1.SelectedNode.Tag));
                try
                {
                    tn.Remove();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
                MessageBox.Show("کاربر گرامی ، گروه مورد نظر حذف شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، این گروه حاوی گروه های دیگر و یا کالاهایی می باشد و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from the database. The same row set is read four times in four
        /// orders and all results are appended, so each group appears four times in resultSet; the
        /// duplicate checks below keep only one node per pk.
        /// </summary>
        public void tv_Refresh()
        {
            try
            {

                System.Collections.ArrayList pk = new System.Collections.ArrayList();
                System.Collections.ArrayList parent = new System.Collections.ArrayList();
                System.Collections.ArrayList name = new System.Collections.ArrayList();
                treeView1.Nodes.Clear();
                string prq = string.Empty;
                prq = "select distinct pk,parent,name from productGroupLevel where type = " + type + " and fpCode = " + PublicVars.fpCode + " order by parent  ";
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = MainAction.PublicSelect(prq);
                prq = "select distinct pk,parent,name from productGroupLevel where type = " + type + " and fpCode = " + PublicVars.fpCode + " order by pk desc";
                System.Data.DataTable dt1 = new System.Data.DataTable();
                dt1 = MainAction.PublicSelect(prq);

                prq = "select distinct pk,parent,name from productGroupLevel where type = " + type + " and fpCode = " + PublicVars.fpCode + " order by pk";
                System.Data.DataTable dt3 = new System.Data.DataTable();
                dt3 = MainAction.PublicSelect(prq);
                prq = "select distinct pk,parent,name from productGroupLevel where type = " + type + " and fpCode = " + PublicVars.fpCode + " order by parent desc";
                System.Data.DataTable dt4 = new System.Data.DataTable();
                dt4 = MainAction.PublicSelect(prq);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    pk.Add(dt.Rows[i]["pk"]);
                    parent.Add(dt.Rows[i]["parent"]);
                    name.Add(dt.Rows[i]["name"]);
                }
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    pk.Add(dt1.Rows[i]["pk"]);
                    parent.Add(dt1.Rows[i]["parent"]);
                    name.Add(dt1.Rows[i]["name"]);
                }
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    pk.Add(dt3.Rows[i]["pk"]);
                    parent.Add(dt3.Rows[i]["parent"]);
                    name.Add(dt3.Rows[i]["name"]);
                }
                for (int i = 0; i < dt4.Rows.Count; i++)
                {
                    pk.Add(dt4.Rows[i]["pk"]);
                    parent.Add(dt4.Rows[i]["parent"]);
                    name.Add(dt4.Rows[i]["name"]);
                }
                // resultSet columns default to string, so c1 holds pk, c2 holds name and c3 holds
                // parent, all as text; refreshed nodes therefore get string Tags, while nodes
                // added by the create handlers get long Tags, and the comparisons here use
                // ToString so both match.
                System.Data.DataTable resultSet = new System.Data.DataTable();
                resultSet.Columns.Add("c1");
                resultSet.Columns.Add("c2");
                resultSet.Columns.Add("c3");
                

                System.Data.DataRow r1 = resultSet.NewRow();
                for (int i = 0; i < name.Count; i++)
                {
                    r1 = resultSet.NewRow();
                    r1[0] = pk[i].ToString();
                    r1[1] = name[i].ToString();
                    r1[2] = parent[i].ToString();
                    resultSet.Rows.Add(r1);
                }
                try
                {
                    // Repeats full passes until one pass adds no node. A row whose parent node is
                    // not in the tree yet is skipped and gets placed in a later pass. Example:
                    // rows (pk 5, parent 9) then (pk 9, parent 0); pass 1 skips 5 and adds root 9
                    // (count 1), pass 2 puts 5 under 9 (count 2), pass 3 adds nothing and the loop
                    // ends. A row whose parent pk never appears is never shown.
                    int nodeCount = -1;
                    while (nodeCount != treeView1.GetNodeCount(true))
                    {
                    nodeCount = treeView1.GetNodeCount(true);
                    foreach (System.Data.DataRow row in resultSet.Rows)
                    {
                        // A new TreeNode is created for every row in every pass; it only enters
                        // the tree if Find or the root check accepts it.
                        TreeNode tn = new TreeNode(row[1].ToString());
                        tn.Tag = row[0];
                        // A null parent becomes an empty string here, and Convert.ToInt64 throws
                        // on it; the exception ends all passes and its message is shown.
                        long pkParent = Convert.ToInt64(row[2].ToString().Trim());
                        if (pkParent != 0)
                        {
                            foreach (TreeNode rootNode in treeView1.Nodes)
                            {
                                // Searches every root's subtree for the node whose Tag equals the
                                // parent pk.
                                Find(rootNode, tn, pkParent.ToString());
                            }
                        }
                        else
                        {
                            // Parent 0 marks a root; it is added only if no existing root carries
                            // the same pk, which keeps the four copies of each row from making
                            // four roots.
                            bool isNewRoot = true;
                            foreach (TreeNode rootNode in treeView1.Nodes)
                            {
                                if (rootNode.Tag.ToString() == tn.Tag.ToString())
                                {
                                    isNewRoot = false;
                                }
                            }
                            if (isNewRoot)
                            {
                                treeView1.Nodes.Add(tn);
                            }
                        }
                    }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
                // Sort orders nodes at every level by their text, so the order from the queries
                // does not carry into the display.
                treeView1.Sort();
                treeView1.CollapseAll();

            }
            catch
            {

            }
        }
        /// <summary>
        /// Depth-first search for the node whose Tag text equals ParentId. On a match it adds
        /// childnode unless a child with the same Tag already exists, and does not look further
        /// down that branch; otherwise it recurses into each child.
        /// </summary>
        private void Find(TreeNode ParentNode, TreeNode childnode, string ParentId)
        {
            if (ParentNode.Tag.ToString() == ParentId)
            {
                bool isNewChild = true;
                foreach (TreeNode rootNode in ParentNode.Nodes)
                {
                    if (rootNode.Tag.ToString() == childnode.Tag.ToString())
                    {
                        isNewChild = false;
                    }
                }
                if (isNewChild)
                {
                    ParentNode.Nodes.Add(childnode);
                }
            }
            else
            {
                foreach (TreeNode n in ParentNode.Nodes)
                {
                    Find(n, childnode, ParentId);
                }
            }
        }

        /// <summary>
        /// Adds PublicVars.fpName and PublicVars.userName to the title, then fills the tree.
        /// </summary>
        private void ProductsGroup_Load(object sender, EventArgs e)
        {
           
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            if (type == 0)
            {
                type = 1;
            }
            tv_Refresh();
        }

        private void بروزرسانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tv_Refresh();
        }

        private void بروزرسانیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tv_Refresh();
        }

        private void ایجادگروهریشهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class1.HasAccessIUD("productsGroupnew"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                NewGroup frm = new NewGroup(0, "ایجاد", Convert.ToInt64(treeView1.SelectedNode.Tag), Convert.ToInt64(treeView1.SelectedNode.Tag), "ProductsGroup", type);
                frm.ShowDialog();
                if (editOrNew == "new")
                {
                    if (groupPK > 0)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Tag = groupPK;
                        tn.Text = groupName;
                        treeView1.Nodes.Add(tn);
                        treeView1.ExpandAll();
                        groupPK = 0;
                        groupName = string.Empty;
                        editOrNew = string.Empty;
                    }
                }

            }
            catch
            {
                NewGroup frm = new NewGroup(0, "ایجاد", 0, 0, "ProductsGroup", type);
                frm.ShowDialog();
                if (editOrNew == "new")
                {
                    if (groupPK > 0)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Tag = groupPK;
                        tn.Text = groupName;
                        treeView1.Nodes.Add(tn);
                        treeView1.ExpandAll();
                        groupPK = 0;
                        groupName = string.Empty;
                        editOrNew = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so keys reach this handler before the focused control. Each
        /// key code is first passed to MainForm.MainForm.CallHotWideKey, then the keys below are
        /// routed to the matching toolbar button or menu item.
        /// </summary>
        private void ProductsGroup_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolStripButton4.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                toolStripButton7.PerformClick();
            }
            // Enter edits the selected node only when the tree has nodes; on an empty tree it does
            // nothing.
            if (e.KeyCode == Keys.Enter)
            {
                if (treeView1.Nodes.Count < 1)
                {
                }
                else
                {
                    tsEdit.PerformClick();
                }
            }
            // Ctrl+Shift+Q opens GroupLevel2Insert, an action with no toolbar button or menu item
            // on this form.
            if(e.KeyCode==Keys.Q && e.Control && e.Shift)
            {
                GroupLevel2Insert frm = new GroupLevel2Insert();
                frm.ShowDialog();
            }
            // This check does not test Shift, so Ctrl+Shift+N also starts root creation.
            if (e.KeyCode == Keys.N && e.Control)
            {
                toolStripButton1.PerformClick();
            }
        }

        /// <summary>
        /// Toolbar version of root creation, with the same two paths as the menu handlers: selected
        /// node ids first, then ids of 0 after the exception a missing selection raises.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccessIUD("productsGroupnew"))
            {
                try
                {
                    NewGroup frm = new NewGroup(0, "ایجاد", Convert.ToInt64(treeView1.SelectedNode.Tag), Convert.ToInt64(treeView1.SelectedNode.Tag), "ProductsGroup", type);
                    frm.ShowDialog();
                    if (editOrNew == "new")
                    {
                        if (groupPK > 0)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = groupPK;
                            tn.Text = groupName;
                            treeView1.Nodes.Add(tn);
                            groupPK = 0;
                            editOrNew = string.Empty;
                            groupName = string.Empty;
                        }
                    }

                }
                catch
                {
                    NewGroup frm = new NewGroup(0, "ایجاد", 0, 0, "ProductsGroup", type);
                    frm.ShowDialog();
                    if (editOrNew == "new")
                    {
                        if (groupPK > 0)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = groupPK;
                            tn.Text = groupName;
                            treeView1.Nodes.Add(tn);
                            groupPK = 0;
                            editOrNew = string.Empty;
                            groupName = string.Empty;
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Toolbar version of subgroup creation; the inner catch swallows the error from a missing
        /// selection, so nothing happens without a selected node.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class1.HasAccessIUD("productsGroupnew"))
                {
                    try
                    {
                        NewGroup frm = new NewGroup(1, "ایجاد", Convert.ToInt64(treeView1.SelectedNode.Tag), Convert.ToInt64(treeView1.SelectedNode.Tag), "ProductsGroup", type);
                        frm.ShowDialog();
                        if (editOrNew == "new")
                        {
                            if (groupPK > 0)
                            {
                                TreeNode tn = new TreeNode();
                                tn.Tag = groupPK;
                                tn.Text = groupName;
                                TreeNode tn1;
                                tn1 = treeView1.SelectedNode;
                                tn1.Nodes.Add(tn);
                                tn1.Expand();
                                groupPK = 0;
                                editOrNew = string.Empty;
                                groupName = string.Empty;
                            }
                        }
                    }
                    catch
                    {

                    }

                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Toolbar version of rename; without a selection the exception is swallowed and no dialog
        /// opens.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class1.HasAccessIUD("productsGroupEdit"))
                {
                    NewGroup frm = new NewGroup(1, "اصلاح", Convert.ToInt64(treeView1.SelectedNode.Tag), Convert.ToInt64(treeView1.SelectedNode.Tag), "ProductsGroup", type);
                    frm.ShowDialog();
                    if (editOrNew == "edit")
                    {
                        if (groupName != string.Empty)
                        {
                            treeView1.SelectedNode.Text = groupName;
                            groupName = string.Empty;
                        }
                    }

                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Toolbar version of delete, with the same child-row check and deletion order as the menu
        /// handler; the outer catch also swallows the exception raised when no node is selected.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class1.HasAccessIUD("productsGroupDel"))
                {
                    TreeNode tn = treeView1.SelectedNode;
                    DataTable dt = new DataTable();
                    dt = MainAction.PublicSelect("select * from productGroupLevel where fpCode = " + PublicVars.fpCode + " and type = " + type + " and parent =" + Convert.ToInt64(treeView1.SelectedNode.Tag));
                    if (dt.Rows.Count < 1)
                    {
                        MainAction.PublicIUD("delete from productgroupLevel where fpCode = " + PublicVars.fpCode + " and pk = " + Convert.ToInt64(treeView1.SelectedNode.Tag));
                        try
                        {
                            tn.Remove();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                        MessageBox.Show("کاربر گرامی ، گروه مورد نظر حذف شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، این گروه حاوی گروه های دیگر و یا کالاهایی می باشد و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {

            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            tv_Refresh();
        }

        /// <summary>
        /// Starts a move drag carrying the dragged TreeNode itself, which treeView1_DragDrop reads
        /// back by type.
        /// </summary>
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Accepts every drag as a move; the checks are made on drop.
        /// </summary>
        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // Drop coordinates are in screen space, so they are converted to tree client
            // coordinates before finding the node under the cursor; dropping on empty space gives
            // a null target.
            Point pos = treeView1.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView1.GetNodeAt(pos);
            TreeNode nodeToCopy = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if (nodeToCopy == null) return;
            // Walks up from the target to the roots; ancestor stays non-null only if the dragged
            // node is the target or one of its ancestors, which rules out moving a group into its
            // own subtree.
            TreeNode ancestor = targetNode;
            while (ancestor != null && !ancestor.Equals(nodeToCopy))
            {
                ancestor = ancestor.Parent;
            }

            if (!nodeToCopy.Equals(targetNode) && targetNode != null && ancestor == null)
            {
                if (!Class1.HasAccessIUD("productsGroupEdit"))
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("آیا می خواهید گروه \n" + nodeToCopy.Text + " \n را زیر مجموعه گروه \n" + targetNode.Text + "\n کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // The node is removed before it is added to the target because a TreeNode can
                    // only have one parent; its children move with it. The database row's parent
                    // is then set to the target's pk, filtered by pk and fpCode.
                    nodeToCopy.Remove();
                    targetNode.Nodes.Add(nodeToCopy);
                    MainAction.PublicIUD("update ProductGroupLevel set parent = " + Convert.ToInt64(targetNode.Tag) + " where pk = " + Convert.ToInt64(nodeToCopy.Tag) + " and fpCode = " + PublicVars.fpCode);
                    targetNode.Expand();
                }
            }
        }

        /// <summary>
        /// Shows the Tag of the selected node; with no selection, SelectedNode is null and this
        /// throws.
        /// </summary>
        private void testPkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(treeView1.SelectedNode.Tag.ToString());
        }

        /// <summary>
        /// Keeps groupPK in step with the selected node, so it holds that node's pk until a dialog
        /// or handler changes it.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            groupPK = Convert.ToInt64(treeView1.SelectedNode.Tag);
        }
    }
}
