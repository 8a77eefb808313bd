/*
 * Shows and edits a seven-level account tree (groups, kol, moeen and tafsili1 to tafsili4) for the
 * current fpCode. tv_Refresh builds the whole tree from one joined, sorted query. After that,
 * create, edit, delete and drag-drop change the database and then patch the affected node in place
 * instead of reloading. Toolbar buttons, both context menus and the form's KeyDown all end in the
 * toolStripButton handlers, which branch on the selected node's Level. Each node's Tag is a
 * '-'-separated string whose first part is the record's pk, and the handlers read the pk from
 * there. The search box only hides, shows and colors nodes that already exist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Dossiers.Mali
{
    public partial class Derakhtvareh2 : Form
    {
        /// <summary>
        /// Read after each HesabMng dialog closes. A nonzero value is taken as the pk of the record
        /// just created, and that row is then queried to build the new node. This class only reads
        /// it.
        /// </summary>
        public static long retPK = 0;
        /// <summary>
        /// Set on every selection change to part 0 of the selected node's Tag, whatever the node's
        /// level. It can therefore hold the pk of a node at any of the seven levels. The loop
        /// locals of the same name in tv_Refresh shadow it and leave it untouched.
        /// </summary>
        public static long groupPK = 0;
        public static string groupName = string.Empty;
        public static string editOrNew = string.Empty;
        /// <summary>
        /// Font for nodes created after a load: new roots, new children and AddNodeWithParents. It
        /// is 10-point, while nodes built by tv_Refresh take the tree's own 9.75-point font, so the
        /// two kinds can differ slightly in size.
        /// </summary>
        private Font f = new Font("b traffic", 10.0f, FontStyle.Bold);
        /// <summary>
        /// Maps a node's Tag string to its Checked flag. SaveNodeChecked fills it and
        /// AddNodeWithParents reads it back. A check survives rebuilding a node only when the Tag
        /// text is identical before and after.
        /// </summary>
        Dictionary<string, bool> checkedStates = new Dictionary<string, bool>();
        /// <summary>
        /// Holds the rows of the last tv_Refresh, already sorted. Each row is one path from a group
        /// down to the deepest level linked beneath it.
        /// </summary>
        DataTable hesabTbl = new DataTable();
        /// <summary>
        /// When non-null, FilterTree ignores its filter and restores the tree from clones of these
        /// nodes. When null, FilterTree filters the live nodes in place.
        /// </summary>
        RadTreeNode[] originalNodes;
        /// <summary>
        /// Node under the pointer at the last mouse press, or null on empty space. MouseMove starts
        /// a drag only when it is set, and DragDrop replaces it with the node carried in the drag
        /// data.
        /// </summary>
        RadTreeNode draggedNode;
        /// <summary>
        /// Guards MouseMove so that DoDragDrop starts at most once per press. MouseDown and the end
        /// of DragDrop clear it.
        /// </summary>
        bool isDragging;
        /// <summary>
        /// Only builds the controls. The tree is loaded in the Load handler, after the permission
        /// check.
        /// </summary>
        public Derakhtvareh2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The context-menu entries forward to toolbar buttons with PerformClick, so the menu, the
        /// toolbar and the keyboard share one handler per action. This entry creates a root group.
        /// </summary>
        private void اجادگروهریشهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton1.PerformClick();
        }

        /// <summary>
        /// Forwards to the create-child handler, which picks the kind of child from the selected
        /// node's level.
        /// </summary>
        private void ایجادگروهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton3.PerformClick();
        }

        /// <summary>
        /// Forwards to the edit handler. The Enter key also reaches it, through tsEdit.PerformClick
        /// in KeyDown.
        /// </summary>
        private void اصلاحگروهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton2.PerformClick();
        }

        /// <summary>
        /// Forwards to the delete handler, which asks for confirmation per level.
        /// </summary>
        private void حذفگروهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton4.PerformClick();
        }
        /// <summary>
        /// Rebuilds the whole tree from the database. Any local additions, edits or moves are
        /// discarded and read back as stored, so F5 brings the view back in line with the data. On
        /// an error a message is shown and the tree keeps whatever nodes were added before the
        /// failure.
        /// </summary>
        public void tv_Refresh()
        {
            try
            {
                // Clearing the search box raises TextChanged, which makes every current node
                // visible and collapses the tree before the nodes are discarded. The rebuilt tree
                // therefore starts with no search applied.
                searchBox.Text = string.Empty;
                // Setting the selection to null raises SelectedNodeChanged with a null node, which
                // that handler ignores. The toolbar captions keep their last level's text until a
                // node is picked again.
                treeView1.SelectedNode = null;
                treeView1.Nodes.Clear();

                // Each result row is one path: groups left-joined through kol and moeen, then
                // through the Tafsili1Related to Tafsili4Related link tables down to tafsili4.
                // Left joins keep accounts that have no children, with nulls in the deeper
                // columns, so they still get a node. Only groups is filtered by fpCode; deeper
                // levels are reached through the joins. A tafsili record linked under two parents
                // appears in two paths and gets a node under each.
                string str = "select Tafsili1Related.pk as tr1PK,Tafsili2Related.pk as tr2PK,Tafsili3Related.pk as tr3PK,Tafsili4Related.pk as tr4PK,tafsili4.pk as tafsili4PK,tafsili4.Code as tafsili4Code,tafsili4.Name as tafsili4Name,tafsili3.pk as tafsili3PK,tafsili3.code as tafsili3Code,tafsili3.name as tafsili3Name,tafsili2.pk as tafsili2PK,tafsili2.code as tafsili2Code,tafsili2.name as tafsili2Name,tafsili1.pk as tafsili1PK,tafsili1.Code as tafsili1Code,tafsili1.name as tafsili1Name,moeen.pk as moeenPK,moeen.code as moeenCode,moeen.name as moeenName,kol.pk as kolPK,kol.code as kolCode,kol.name as kolName,groups.pk as groupPK,groups.code as groupCode,groups.name as groupName        " +
                "      from  groups left join kol on kol.groupPK = groups.pk left join moeen on moeen.kolPK= kol.pk left join Tafsili1Related on Tafsili1Related.moeenPK = moeen.pk " +
                "  left join tafsili1 on tafsili1.pk = Tafsili1Related.tafsili1PK left join Tafsili2Related on Tafsili2Related.tafsili1PK =tafsili1.pk left join tafsili2 on tafsili2.pk = Tafsili2Related.tafsili2PK left join Tafsili3Related on Tafsili3Related.tafsili2PK = tafsili2.pk " +
                " left join tafsili3 on Tafsili3Related.tafsili3PK = tafsili3.pk left join Tafsili4Related on Tafsili4Related.tafsili3PK = tafsili3.PK left join tafsili4  on tafsili4.pk = Tafsili4Related.tafsili4PK   where groups.fpCode = " + Public.PublicVars.fpCode.ToString();

                // ایجاد DataTable با یک کوئری
                hesabTbl = Public.DBManagement.MainAction.PublicSelect(str);
                // The first radio button sorts by codes first and the second by names first.
                // Either order keeps the rows of one parent next to each other, which the reuse
                // test in the loop below depends on. The radio buttons are read only here, so a
                // new choice takes effect on the next refresh.
                if(radioButton1.Checked == true)
                {
                    hesabTbl.DefaultView.Sort = "groupcode,kolcode,kolname,moeenCode,moeenname,tafsili1code,tafsili1name,tafsili2code,tafsili2name,tafsili3code,tafsili3name,tafsili4code,tafsili4name";
                }
                else if(radioButton2.Checked == true)
                {
                    hesabTbl.DefaultView.Sort = "groupname,kolname,kolcode,moeenname,moeenCode,tafsili1name,tafsili1code,tafsili2name,tafsili2code,tafsili3name,tafsili3code,tafsili4name,tafsili4code";
                }
                // ToTable copies the rows in the view's sort order. The table's own Rows
                // collection stays in query order, so without this copy the loop would walk
                // unsorted rows.
                hesabTbl = hesabTbl.DefaultView.ToTable();

                // These hold the last node created at each level. A row reuses a level's node when
                // its pk equals part 0 of that node's Tag, and creates a new node otherwise.
                // Example: rows (g1,k1,m1), (g1,k1,m2), (g1,k2,null) give g1 with k1 holding m1
                // and m2, followed by k2. The third row makes k2 because its kol pk differs, and
                // its null moeen makes no node.
                RadTreeNode groupNode = null;
                RadTreeNode kolNode = null;
                RadTreeNode moeenNode = null;
                RadTreeNode tafsili1Node = null;
                RadTreeNode tafsili2Node = null;
                RadTreeNode tafsili3Node = null;

                // All nodes built here share the tree's font, not the field f.
                Font lb = this.treeView1.Font;

                foreach (DataRow r in hesabTbl.Rows)
                {
                    // These locals shadow the static groupPK field, so the loop never changes
                    // Derakhtvareh2.groupPK.
                    string groupPK;
                    string kolPK;
                    string moeenPK;
                    string tafsili1PK;
                    string tafsili2PK;
                    string tafsili3PK;

                    #region groups
                    //---------------1- groups --------------------
                    if (r["groupPK"] != DBNull.Value)
                    {
                        // The groups column is never null, because groups is the base table of the
                        // query.
                        groupPK = r["groupPK"].ToString();

                        // Only part 0 of the Tag, the pk, is compared. Names that contain '-'
                        // therefore don't affect the test.
                        if (groupNode == null || groupNode.Tag.ToString().Split('-')[0] != groupPK)
                        {
                            groupNode = new RadTreeNode(string.Format("{0} - {1}", r["groupCode"], r["groupName"]));
                            // Group Tags are pk-name with no code, unlike the pk-code-name Tags of
                            // the lower levels. Groups are never dragged, and other readers use
                            // only part 0 of a group's Tag, so the missing code is never looked
                            // for.
                            groupNode.Tag = groupPK + "-" + r["groupName"].ToString();
                            // ImageIndex follows depth: 0 for groups through 6 for tafsili4,
                            // matching the seven circle images in imageList1.
                            groupNode.ImageIndex = 0;
                            groupNode.Font = lb;
                            treeView1.Nodes.Add(groupNode);

                            // A new group clears every deeper current node. A kol whose pk matches
                            // one under the previous group is therefore not reused and gets its
                            // own node here.
                            kolNode = null;
                            moeenNode = null;
                            tafsili1Node = null;
                            tafsili2Node = null;
                            tafsili3Node = null;
                        }
                    }
                    #endregion

                    #region Kol
                    //---------------2- Kol --------------------
                    if (r["kolPK"] != DBNull.Value)
                    {
                        kolPK = r["kolPK"].ToString();
                        // The same reuse test as for groups, made against the current kol node.
                        if (kolNode == null || kolNode.Tag.ToString().Split('-')[0] != kolPK)
                        {

                            kolNode = new RadTreeNode(string.Format("{0} - {1}", r["kolCode"], r["kolName"]));
                            // Lower-level Tags are pk-code-name. Drag-drop reads the code from
                            // part 1 and rebuilds the name from parts 2 onward.
                            kolNode.Tag = kolPK + "-" + r["kolCode"] + "-" + r["kolName"];
                            kolNode.ImageIndex = 1;
                            kolNode.Font = lb;
                            // The ?. would leave the node detached without a current group. A kol
                            // row always comes through a group in the join, so a group node is
                            // already current here.
                            groupNode?.Nodes.Add(kolNode);

                            // Clears the deeper levels so their next rows attach under this new
                            // kol.
                            moeenNode = null;
                            tafsili1Node = null;
                            tafsili2Node = null;
                            tafsili3Node = null;
                        }
                    }
                    #endregion

                    #region Moeen
                    // ---------------3- Moeen --------------------
                    if (r["moeenPK"] != DBNull.Value)
                    {
                        moeenPK = r["moeenPK"].ToString();
                        // Reuse test for moeen. Its current node was cleared whenever a new kol or
                        // group started.
                        if (moeenNode == null || moeenNode.Tag.ToString().Split('-')[0] != moeenPK)
                        {
                            moeenNode = new RadTreeNode(string.Format("{0} - {1}", r["moeenCode"], r["moeenName"]));
                            moeenNode.Tag = moeenPK + "-" + r["moeenCode"] + "-" + r["moeenName"];
                            moeenNode.ImageIndex = 2;
                            moeenNode.Font = lb;
                            // A moeen pk implies a kol in the same row through the join, so
                            // kolNode is set at this point.
                            kolNode?.Nodes.Add(moeenNode);
                            // Clears the tafsili levels so they attach under this moeen.
                            tafsili1Node = null;
                            tafsili2Node = null;
                            tafsili3Node = null;
                        }
                    }
                    #endregion

                    #region Taf1
                    // ---------------4- Taf1 --------------------
                    if (r["tafsili1PK"] != DBNull.Value)
                    {
                        tafsili1PK = r["tafsili1PK"].ToString();
                        // A tafsili1 node is reused only while the same moeen is current. The same
                        // tafsili1 linked under another moeen gets a second node, because a new
                        // moeen clears tafsili1Node.
                        if (tafsili1Node == null || tafsili1Node.Tag.ToString().Split('-')[0] != tafsili1PK)
                        {
                            tafsili1Node = new RadTreeNode(string.Format("{0} - {1}", r["tafsili1Code"], r["tafsili1Name"]));
                            tafsili1Node.Tag = tafsili1PK + "-" + r["tafsili1Code"] + "-" + r["tafsili1Name"];
                            tafsili1Node.ImageIndex = 3;
                            tafsili1Node.Font = lb;
                            // The node attaches under the current moeen, which the Tafsili1Related
                            // join guarantees for a non-null tafsili1 pk.
                            moeenNode?.Nodes.Add(tafsili1Node);
                            tafsili2Node = null;
                            tafsili3Node = null;
                        }
                    }
                    #endregion

                    #region Taf2
                    // ---------------5- Taf2 --------------------
                    if (r["tafsili2PK"] != DBNull.Value)
                    {
                        tafsili2PK = r["tafsili2PK"].ToString();
                        // Reuse test for tafsili2, scoped to the current tafsili1 node.
                        if (tafsili2Node == null || tafsili2Node.Tag.ToString().Split('-')[0] != tafsili2PK)
                        {
                            tafsili2Node = new RadTreeNode(string.Format("{0} - {1}", r["tafsili2Code"], r["tafsili2Name"]));
                            tafsili2Node.Tag = tafsili2PK + "-" + r["tafsili2Code"] + "-" + r["tafsili2Name"];
                            tafsili2Node.ImageIndex = 4;
                            tafsili2Node.Font = lb;
                            tafsili1Node?.Nodes.Add(tafsili2Node);
                            // Clears only tafsili3. Tafsili4 keeps no current node.
                            tafsili3Node = null;
                        }
                    }
                    #endregion

                    #region Taf3
                    // ---------------6- Taf3 --------------------
                    if (r["tafsili3PK"] != DBNull.Value)
                    {
                        tafsili3PK = r["tafsili3PK"].ToString();
                        // Reuse test for tafsili3, scoped to the current tafsili2 node.
                        if ((tafsili3Node == null || tafsili3Node.Tag.ToString().Split('-')[0] != tafsili3PK))
                        {
                            tafsili3Node = new RadTreeNode(string.Format("{0} - {1}", r["tafsili3Code"], r["tafsili3Name"]));
                            tafsili3Node.Tag = tafsili3PK + "-" + r["tafsili3Code"] + "-" + r["tafsili3Name"];
                            tafsili3Node.ImageIndex = 5;
                            tafsili3Node.Font = lb;
                            tafsili2Node?.Nodes.Add(tafsili3Node);
                        }
                    }
                    #endregion

                    #region Taf4
                    // ---------------7- Taf4 --------------------
                    if (r["tafsili4PK"] != DBNull.Value)
                    {
                        // Tafsili4 is the deepest level and has no reuse test. Every row with a
                        // tafsili4 pk adds a new leaf, so two rows repeating the same full path
                        // would show the leaf twice.
                        RadTreeNode tn = new RadTreeNode(string.Format("{0} - {1}", r["tafsili4Code"], r["tafsili4Name"]));
                        tn.Tag = r["tafsili4PK"].ToString() + "-" + r["tafsili4Code"].ToString() + "-" + r["tafsili4Name"].ToString();
                        tn.ImageIndex = 6;
                        tn.Font = lb;
                        // The leaf attaches under the current tafsili3, which the Tafsili4Related
                        // join supplies for a non-null tafsili4 pk.
                        tafsili3Node?.Nodes.Add(tn);
                    }
                    #endregion

                }

                // The new tree starts fully collapsed, whatever was expanded before the refresh.
                treeView1.CollapseAll();
            }
            catch (Exception ex)
            {
                // A query or conversion error stops the loop and is reported here. The nodes
                // already added stay in the tree.
                MessageBox.Show("خطا در بارگذاری TreeView: " + ex.Message); 
            }

            // Runs after both success and failure.
            treeView1.Refresh();
        }

        /// <summary>
        /// Recursively looks for a node whose whole Tag string equals ParentId. It adds childnode
        /// there unless that node already has a child with the same Tag string. It works on
        /// System.Windows.Forms.TreeNode rather than the RadTreeNode type this tree holds. It stops
        /// descending at a matching node, so matches nested inside a matching node are not visited.
        /// </summary>
        void Find(TreeNode ParentNode, TreeNode childnode, string ParentId)
        {
            if (ParentNode.Tag.ToString() == ParentId)
            {
                // exist is true while the child is absent. Any existing child with an equal Tag
                // string clears it.
                bool exist = true;
                foreach (TreeNode i in ParentNode.Nodes)
                {
                    if (i.Tag.ToString() == childnode.Tag.ToString())
                    {
                        exist = false;
                    }
                }
                if (exist)
                {
                    ParentNode.Nodes.Add(childnode);
                }
            }
            else
            {
                // Every child of a non-matching node is searched, not just the first branch, so
                // each matching node in the subtree is reached.
                foreach (TreeNode var in ParentNode.Nodes)
                {
                    Find(var, childnode, ParentId);
                }
            }
        }
        /// <summary>
        /// Checks the view permission before loading. Without it the user is told so and the form
        /// is closed.
        /// </summary>
        private void ProductsGroup_Load(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("derakhtvarehhesab"))
            {
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            // The title is extended as title-fpName-userName. Example: a base title T with fpName
            // F and userName U becomes "T-F-U".
            Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

            // Needed for DragEnter and DragDrop to fire on the tree.
            treeView1.AllowDrop = true;

            // First load of the tree, using the radio button that is checked by default.
            tv_Refresh();
        }

        /// <summary>
        /// F5 entry of the full context menu. It does the same as the toolbar refresh.
        /// </summary>
        private void بروزرسانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tv_Refresh();
        }

        /// <summary>
        /// Refresh entry of the short menu, the one assigned when the tree is empty.
        /// </summary>
        private void بروزرسانیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tv_Refresh();
        }

        /// <summary>
        /// Root-group entry of the short menu. Same action as the toolbar's first button.
        /// </summary>
        private void ایجادگروهریشهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton1.PerformClick();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control, including
        /// while the user types in the search box. Every key is first passed to
        /// MainForm.MainForm.CallHotWideKey as its integer key code and then mapped to the same
        /// buttons the menus use.
        /// </summary>
        private void ProductsGroup_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Insert)
            {
                // Insert creates a child of the selected node.
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the selected record after confirmation.
                toolStripButton4.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                // F5 reloads the whole tree.
                toolStripButton7.PerformClick();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter edits only when the tree has nodes. With nodes but no selection, the edit
                // handler's catch ends the call without a message.
                if (treeView1.Nodes.Count < 1) { return; }
                tsEdit.PerformClick();
            }
            if ((e.KeyCode == Keys.N) && e.Control)
            {
                // Ctrl+N creates a root group.
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form.
                Close();
            }
        }

        /// <summary>
        /// Creates a new root group through a HesabMng dialog and appends its node at the end of
        /// the root list. The list is not re-sorted.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DataTable tbl = new DataTable();
            Public.DBManagement.MainAction publicaction5 = new Public.DBManagement.MainAction();

            // Creating a root group is checked against the productsGroupnew permission.
            if (Public.Class1.HasAccessIUD("productsGroupnew"))
            {
                try
                {
                    // In the other calls the third argument carries the parent's pk and the fourth
                    // the record's pk when editing. A root has neither, so both are 0. ShowDialog
                    // blocks until the dialog closes.
                    HesabMng hesabMng = new HesabMng("new", "group", 0, 0);
                    hesabMng.ShowDialog();
                    // The new node is added only when the record can be read back. A failure in
                    // the dialog or the query shows its message.
                    if (retPK != 0)
                    {
                        RadTreeNode treeNode = new RadTreeNode();
                        tbl = publicaction5.PublicSelectThread("select * from groups where pk = " + retPK.ToString(), Public.PublicVars.publicConString);
                        if (tbl.Rows.Count > 0)
                        {
                            // A root added here gets a Tag of the pk alone, while tv_Refresh
                            // writes pk-name. Readers use only part 0, so both forms work until
                            // the next refresh replaces this node.
                            treeNode.Tag = tbl.Rows[0]["pk"].ToString();
                            treeNode.Text = tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                            treeNode.Font = f;
                            // Root image and font f, unlike the tree-font nodes that tv_Refresh
                            // builds.
                            treeNode.ImageIndex = 0;
                            treeView1.Nodes.Add(treeNode);

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Dialog or query errors are shown, and no node is added.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Refusal when the user lacks create permission for groups.
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// This creates a child under the selected node. The child's type is fixed by the selected
        /// node's level: a group (0) gets a kol, and so on down to tafsili3 (5), which gets a
        /// tafsili4. There is no branch for level 6 because tafsili4 has no children. With no
        /// selection, SelectedNode.Level throws and the catch ends the call without a message.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl = new DataTable();
                Public.DBManagement.MainAction publicaction5 = new Public.DBManagement.MainAction();
                // The Level tests are separate ifs, and each reads SelectedNode again. Adding a
                // child doesn't change the selected node's level, so only one branch runs per
                // call.
                if (treeView1.SelectedNode.Level == 0)
                {
                    // Creating a kol and creating a moeen are both checked against
                    // codingKolMoeennew.
                    if (Public.Class1.HasAccessIUD("codingKolMoeennew"))
                    {
                        string[] tmp = new string[2];
                        // Part 0 of the selected node's Tag is its pk, passed as the parent of the
                        // new record.
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');
                        HesabMng hesabMng = new HesabMng("new", "kol", Convert.ToInt64(tmp[0]), 0);
                        hesabMng.ShowDialog();
                        // A nonzero retPK leads to a lookup of that pk in kol. When no row comes
                        // back, no node is added.
                        if (retPK != 0)
                        {
                            RadTreeNode treeNode = new RadTreeNode();
                            tbl = publicaction5.PublicSelectThread("select * from kol where pk = " + retPK.ToString(), Public.PublicVars.publicConString);
                            if (tbl.Rows.Count > 0)
                            {
                                // Kol nodes made here get pk-code-name, the same shape tv_Refresh
                                // builds, so drag-drop can read the code from part 1.
                                treeNode.Tag = tbl.Rows[0]["pk"].ToString() + "-" + tbl.Rows[0]["code"].ToString() + "-" + tbl.Rows[0]["name"].ToString();
                                treeNode.Text = tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Font = f;
                                treeNode.ImageIndex = 1;
                                // The node is added under the selection without expanding it or
                                // placing it in sort order.
                                treeView1.SelectedNode.Nodes.Add(treeNode);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 1)
                {
                    if (Public.Class1.HasAccessIUD("codingKolMoeennew"))
                    {
                        string[] tmp = new string[2];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');
                        // The selected kol's pk becomes the parent of the new moeen.
                        HesabMng hesabMng = new HesabMng("new", "moeen", Convert.ToInt64(tmp[0]), 0);
                        hesabMng.ShowDialog();
                        if (retPK != 0)
                        {
                            RadTreeNode treeNode = new RadTreeNode();
                            tbl = publicaction5.PublicSelectThread("select * from moeen where pk = " + retPK.ToString(), Public.PublicVars.publicConString);
                            if (tbl.Rows.Count > 0)
                            {

                                treeNode.Tag = tbl.Rows[0]["pk"].ToString() + "-" + tbl.Rows[0]["code"].ToString() + "-" + tbl.Rows[0]["name"].ToString();
                                treeNode.Text = tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Font = f;
                                treeNode.ImageIndex = 2;
                                treeView1.SelectedNode.Nodes.Add(treeNode);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 2)
                {

                    // Tafsili1 creation has its own permission key.
                    if (Public.Class1.HasAccessIUD("tafsili1Definenew"))
                    {
                        string[] tmp = new string[3];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');
                        // The selected moeen's pk becomes the parent of the new tafsili1.
                        HesabMng hesabMng = new HesabMng("new", "tafsili1", Convert.ToInt64(tmp[0]), 0);
                        hesabMng.ShowDialog();
                        if (retPK != 0)
                        {
                            RadTreeNode treeNode = new RadTreeNode();

                            tbl = publicaction5.PublicSelectThread("select * from tafsili1 where pk = " + retPK.ToString(), Public.PublicVars.publicConString);
                            if (tbl.Rows.Count > 0)
                            {
                                treeNode.Tag = tbl.Rows[0]["pk"].ToString() + "-" + tbl.Rows[0]["code"].ToString() + "-" + tbl.Rows[0]["name"].ToString();
                                treeNode.Text = tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Font = f;
                                treeNode.ImageIndex = 3;
                                treeView1.SelectedNode.Nodes.Add(treeNode);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (treeView1.SelectedNode.Level == 3)
                {

                    if (Public.Class1.HasAccessIUD("tafsili2Definenew"))
                    {
                        string[] tmp = new string[3];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');
                        HesabMng hesabMng = new HesabMng("new", "tafsili2", Convert.ToInt64(tmp[0]), 0);
                        hesabMng.ShowDialog();
                        if (retPK != 0)
                        {
                            RadTreeNode treeNode = new RadTreeNode();

                            tbl = publicaction5.PublicSelectThread("select * from tafsili2 where pk = " + retPK.ToString(), Public.PublicVars.publicConString);
                            if (tbl.Rows.Count > 0)
                            {
                                // Tafsili2 Tags made here put " - " between code and name, so
                                // Split('-') keeps the spaces. Example: "7-102 - Cash" splits into
                                // "7", "102 " and " Cash". Part 0 is still the clean pk. Drag-drop
                                // rebuilds these Tags from the same parts, so the string comes out
                                // unchanged.
                                treeNode.Tag = tbl.Rows[0]["pk"].ToString() + "-" + tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Text = tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Font = f;
                                treeNode.ImageIndex = 4;
                                treeView1.SelectedNode.Nodes.Add(treeNode);

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 4)
                {

                    if (Public.Class1.HasAccessIUD("tafsili3Definenew"))
                    {
                        string[] tmp = new string[3];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');
                        // The selected tafsili2's pk becomes the parent of the new tafsili3.
                        HesabMng hesabMng = new HesabMng("new", "tafsili3", Convert.ToInt64(tmp[0]), 0);
                        hesabMng.ShowDialog();
                        if (retPK != 0)
                        {
                            RadTreeNode treeNode = new RadTreeNode();

                            tbl = publicaction5.PublicSelectThread("select * from tafsili3 where pk = " + retPK.ToString(), Public.PublicVars.publicConString);
                            if (tbl.Rows.Count > 0)
                            {
                                // Same " - " Tag shape as the tafsili2 nodes made here.
                                treeNode.Tag = tbl.Rows[0]["pk"].ToString() + "-" + tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Text = tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Font = f;
                                treeNode.ImageIndex = 5;
                                treeView1.SelectedNode.Nodes.Add(treeNode);

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                if (treeView1.SelectedNode.Level == 5)
                {

                    if (Public.Class1.HasAccessIUD("tafsili4Definenew"))
                    {
                        string[] tmp = new string[3];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');
                        // Level 5 is the last level with a create branch. Tafsili4 nodes at level
                        // 6 take no children.
                        HesabMng hesabMng = new HesabMng("new", "tafsili4", Convert.ToInt64(tmp[0]), 0);
                        hesabMng.ShowDialog();
                        if (retPK != 0)
                        {
                            RadTreeNode treeNode = new RadTreeNode();

                            tbl = publicaction5.PublicSelectThread("select * from tafsili4 where pk = " + retPK.ToString(), Public.PublicVars.publicConString);
                            if (tbl.Rows.Count > 0)
                            {
                                // Same " - " Tag shape, with the tafsili4 image.
                                treeNode.Tag = tbl.Rows[0]["pk"].ToString() + "-" + tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Text = tbl.Rows[0]["code"].ToString() + " - " + tbl.Rows[0]["name"].ToString();
                                treeNode.Font = f;
                                treeNode.ImageIndex = 6;
                                treeView1.SelectedNode.Nodes.Add(treeNode);

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
            catch (Exception ex)
            {
                if (treeView1.SelectedNode != null)
                    MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens an edit dialog for the selected record, passing its parent's pk and its own pk,
        /// then reloads the node's caption from the database. The caption is re-read whether the
        /// dialog saved or was cancelled, so it always shows what is stored. The Tag and the
        /// children are not touched, so the Tag keeps the old code and name until the next refresh.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Supplies the Get...CodeName lookups used to rebuild captions.
            Public.Class1 syy = new Public.Class1();
            try
            {
                // Separate ifs again. Setting Text doesn't change Level, so only one branch runs.
                if (treeView1.SelectedNode.Level == 0)
                {
                    if (Public.Class1.HasAccessIUD("groupsedit"))
                    {
                        string[] tmp = new string[2];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');
                        // A group has no parent, so 0 goes in the parent slot and the group's pk
                        // in the record slot.
                        HesabMng hesabMng = new HesabMng("edit", "group", 0, Convert.ToInt64(tmp[0]));
                        hesabMng.ShowDialog();
                        // The caption is rebuilt for this pk and the current fpCode.
                        treeView1.SelectedNode.Text = syy.GetGroupHesabCodeName(Convert.ToInt64(tmp[0]), Public.PublicVars.fpCode);

                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // A kol edit also sends its group's pk as the parent.
                if (treeView1.SelectedNode.Level == 1)
                {
                    if (Public.Class1.HasAccessIUD("codingKolMoeenEdit"))
                    {
                        string[] tmp = new string[2];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                        string[] tmp1 = new string[2];
                        // The parent's pk is part 0 of Parent.Tag. For a kol, the parent is a
                        // group whose Tag is pk-name, or just pk when it was created in this
                        // session.
                        tmp1 = treeView1.SelectedNode.Parent.Tag.ToString().Split('-');

                        HesabMng hesabMng = new HesabMng("edit", "kol", Convert.ToInt64(tmp1[0]), Convert.ToInt64(tmp[0]));
                        hesabMng.ShowDialog();
                        treeView1.SelectedNode.Text = syy.GetHesabKolCodeName(Convert.ToInt64(tmp[0]), Public.PublicVars.fpCode);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 2)
                {
                    // Kol and moeen edits share the codingKolMoeenEdit permission.
                    if (Public.Class1.HasAccessIUD("codingKolMoeenEdit"))
                    {
                        string[] tmp = new string[2];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                        string[] tmp1 = new string[2];
                        tmp1 = treeView1.SelectedNode.Parent.Tag.ToString().Split('-');

                        HesabMng hesabMng = new HesabMng("edit", "moeen", Convert.ToInt64(tmp1[0]), Convert.ToInt64(tmp[0]));
                        hesabMng.ShowDialog();
                        treeView1.SelectedNode.Text = syy.GetHesabMoeenCodeName(Convert.ToInt64(tmp[0]), Public.PublicVars.fpCode);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 3)
                {
                    if (Public.Class1.HasAccessIUD("tafsili1DefineEdit"))
                    {
                        string[] tmp = new string[3];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                        string[] tmp1 = new string[2];
                        tmp1 = treeView1.SelectedNode.Parent.Tag.ToString().Split('-');

                        // Tafsili1 edits pass the moeen above as the parent. A tafsili1 linked
                        // under several moeens is edited in the context of this one.
                        HesabMng hesabMng = new HesabMng("edit", "tafsili1", Convert.ToInt64(tmp1[0]), Convert.ToInt64(tmp[0]));
                        hesabMng.ShowDialog();
                        treeView1.SelectedNode.Text = syy.GetHesabTafsili1CodeName(Convert.ToInt64(tmp[0]), Public.PublicVars.fpCode);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 4)
                {
                    if (Public.Class1.HasAccessIUD("tafsili2DefineEdit"))
                    {
                        string[] tmp = new string[3];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                        string[] tmp1 = new string[3];
                        tmp1 = treeView1.SelectedNode.Parent.Tag.ToString().Split('-');

                        HesabMng hesabMng = new HesabMng("edit", "tafsili2", Convert.ToInt64(tmp1[0]), Convert.ToInt64(tmp[0]));
                        hesabMng.ShowDialog();
                        // The caption is read back for the tafsili2 pk.
                        treeView1.SelectedNode.Text = syy.GetHesabTafsili2CodeName(Convert.ToInt64(tmp[0]), Public.PublicVars.fpCode);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 5)
                {
                    if (Public.Class1.HasAccessIUD("tafsili3DefineEdit"))
                    {
                        string[] tmp = new string[3];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                        string[] tmp1 = new string[3];
                        tmp1 = treeView1.SelectedNode.Parent.Tag.ToString().Split('-');

                        HesabMng hesabMng = new HesabMng("edit", "tafsili3", Convert.ToInt64(tmp1[0]), Convert.ToInt64(tmp[0]));
                        hesabMng.ShowDialog();
                        treeView1.SelectedNode.Text = syy.GetHesabTafsili3CodeName(Convert.ToInt64(tmp[0]), Public.PublicVars.fpCode);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Level 6, tafsili4, has an edit branch even though it has none for creation.
                if (treeView1.SelectedNode.Level == 6)
                {
                    if (Public.Class1.HasAccessIUD("tafsili4DefineEdit"))
                    {
                        string[] tmp = new string[3];
                        tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                        string[] tmp1 = new string[3];
                        tmp1 = treeView1.SelectedNode.Parent.Tag.ToString().Split('-');

                        HesabMng hesabMng = new HesabMng("edit", "tafsili4", Convert.ToInt64(tmp1[0]), Convert.ToInt64(tmp[0]));
                        hesabMng.ShowDialog();
                        // The tafsili4 caption is re-read for the current fpCode.
                        treeView1.SelectedNode.Text = syy.GetHesabTafsili4CodeName(Convert.ToInt64(tmp[0]), Public.PublicVars.fpCode);
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing selection makes the first Level test throw. The catch then shows
                // nothing.
                if (treeView1.SelectedNode != null)
                    MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This deletes the selected record after a Yes confirmation. The node is removed only when
        /// the matching Delete method returns true. Exceptions show their message.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // done stays false unless the Delete method reports success. A false result leaves
                // the node in place with no further message.
                bool done = false;
                Public.Class1 syy = new Public.Class1();
                // Separate Level ifs. After a Remove, each later test reads SelectedNode again, so
                // what happens next depends on which node, if any, the tree selects after the
                // removal.
                if (treeView1.SelectedNode.Level == 0)
                {
                    if (Public.Class1.HasAccessIUD("groupsDel"))
                    {
                        // Yes is the default button, so pressing Enter on the confirmation
                        // deletes.
                        if (MessageBox.Show("آیا مطمئن به حذف گروه مورد نظر هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            string[] tmp = new string[2];
                            tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                            // The pk from Tag part 0 goes to DeleteHesabGroup. Whether child
                            // records are deleted too is up to that method, but Remove drops the
                            // whole subtree from the view.
                            done = syy.DeleteHesabGroup(Convert.ToInt64(tmp[0]));
                            if (done)
                            {
                                treeView1.SelectedNode.Remove();
                                // A confirmation message follows the node's removal.
                                Public.Class1.SuccessMessage();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 1)
                {
                    if (Public.Class1.HasAccessIUD("codingKolMoeenDel"))
                    {
                        if (MessageBox.Show("آیا مطمئن به حذف حساب کل مورد نظر هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            string[] tmp = new string[2];
                            tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                            // Kol deletion uses the same pk-from-part-0 pattern.
                            done = syy.DeleteHesabKol(Convert.ToInt64(tmp[0]));
                            if (done)
                            {
                                treeView1.SelectedNode.Remove();
                                Public.Class1.SuccessMessage();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 2)
                {
                    if (Public.Class1.HasAccessIUD("codingKolMoeenDel"))
                    {
                        if (MessageBox.Show("آیا مطمئن به حذف حساب معین مورد نظر هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            string[] tmp = new string[2];
                            tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                            // Moeen deletion shares codingKolMoeenDel with kol.
                            done = syy.DeleteHesabMoeen(Convert.ToInt64(tmp[0]));
                            if (done)
                            {
                                treeView1.SelectedNode.Remove();
                                Public.Class1.SuccessMessage();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 3)
                {
                    if (Public.Class1.HasAccessIUD("tafsili1DefineDel"))
                    {
                        if (MessageBox.Show("آیا مطمئن به حذف حساب تفصیلی 1 مورد نظر هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            string[] tmp = new string[3];
                            tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                            // Deleting a tafsili1 passes only its pk. The parent moeen in this
                            // view isn't sent.
                            done = syy.DeleteHesabTafsili1(Convert.ToInt64(tmp[0]));
                            if (done)
                            {
                                treeView1.SelectedNode.Remove();
                                Public.Class1.SuccessMessage();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 4)
                {
                    if (Public.Class1.HasAccessIUD("tafsili2DefineDel"))
                    {
                        if (MessageBox.Show("آیا مطمئن به حذف حساب تفصیلی 2 مورد نظر هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            string[] tmp = new string[3];
                            tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                            // Tafsili2 deletion, also by pk alone.
                            done = syy.DeleteHesabTafsili2(Convert.ToInt64(tmp[0]));
                            if (done)
                            {
                                treeView1.SelectedNode.Remove();
                                Public.Class1.SuccessMessage();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 5)
                {
                    if (Public.Class1.HasAccessIUD("tafsili3DefineDel"))
                    {
                        if (MessageBox.Show("آیا مطمئن به حذف حساب تفصیلی 3 مورد نظر هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            string[] tmp = new string[3];
                            tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                            // Tafsili3 deletion by pk.
                            done = syy.DeleteHesabTafsili3(Convert.ToInt64(tmp[0]));
                            if (done)
                            {
                                treeView1.SelectedNode.Remove();
                                Public.Class1.SuccessMessage();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (treeView1.SelectedNode.Level == 6)
                {
                    if (Public.Class1.HasAccessIUD("tafsili4DefineDel"))
                    {
                        if (MessageBox.Show("آیا مطمئن به حذف حساب تفصیلی 4 مورد نظر هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            string[] tmp = new string[3];
                            tmp = treeView1.SelectedNode.Tag.ToString().Split('-');

                            // Tafsili4 leaves have their own delete branch at level 6.
                            done = syy.DeleteHesabTafsili4(Convert.ToInt64(tmp[0]));
                            if (done)
                            {
                                treeView1.SelectedNode.Remove();
                                Public.Class1.SuccessMessage();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
            catch (Exception ex)
            {
                // The message is shown only when a node is still selected.
                if (treeView1.SelectedNode != null)
                    MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toolbar refresh. F5 reaches it through the form's KeyDown.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            tv_Refresh();
        }

        /// <summary>
        /// Only drags that carry a RadTreeNode get the Move effect. Anything else shows the no-drop
        /// cursor.
        /// </summary>
        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(RadTreeNode)))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// A drag begins on the first move with the left button held after pressing on a node.
        /// isDragging keeps later moves during the same press from starting another drag while the
        /// first is in progress.
        /// </summary>
        private void treeView1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && draggedNode != null && !isDragging)
            {
                isDragging = true;
                treeView1.DoDragDrop(draggedNode, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// On right-button release the tree gets the short menu (new root and refresh) when it is
        /// empty, and the full menu otherwise. Any exception here is swallowed.
        /// </summary>
        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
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
        /// Tracks the selection. It stores the pk in groupPK and relabels the create, edit and
        /// delete items on both the toolbar and the full context menu for the selected level. The
        /// create items are made visible first and hidden again only at level 6. toolStripButton3
        /// starts hidden in InitializeComponent, so it first appears on the first selection.
        /// </summary>
        private void treeView1_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                string[] tmp = new string[2];
                // Reads through treeView1.SelectedNode rather than e.Node. Every Tag starts with
                // the record pk, so part 0 converts at any level.
                tmp = treeView1.SelectedNode.Tag.ToString().Split('-');
                Derakhtvareh2.groupPK = Convert.ToInt64(tmp[0]);
                int n;
                n = treeView1.SelectedNode.Level;
                toolStripButton3.Visible = true;
                tsNew.Visible = true;
                // Level 0: the child to create is a kol, and the edit and delete items act on the
                // group itself.
                if (n == 0)
                {
                    toolStripButton3.Text = "ایجاد حساب کل";
                    toolStripButton2.Text = "اصلاح گروه حساب";
                    toolStripButton4.Text = "حذف گروه حساب";

                    tsNew.Text = "ایجاد حساب کل";
                    tsEdit.Text = "اصلاح گروه حساب";
                    tsDelete.Text = "حذف گروه حساب";
                }
                // Level 1: creation makes a moeen, and edit and delete act on the kol.
                if (n == 1)
                {
                    toolStripButton3.Text = "ایجاد حساب معین";
                    toolStripButton2.Text = "اصلاح حساب کل";
                    toolStripButton4.Text = "حذف حساب کل";

                    tsNew.Text = "ایجاد حساب معین";
                    tsEdit.Text = "اصلاح حساب کل";
                    tsDelete.Text = "حذف حساب کل";
                }
                // Levels 2 to 5 follow the same pattern one level down each.
                if (n == 2)
                {
                    toolStripButton3.Visible = true;
                    toolStripButton3.Text = "ایجاد حساب تفصیلی1";
                    toolStripButton2.Text = "اصلاح حساب معین";
                    toolStripButton4.Text = "حذف حساب معین";

                    tsNew.Text = "ایجاد حساب تفصیلی1";
                    tsEdit.Text = "اصلاح حساب معین";
                    tsDelete.Text = "حذف حساب معین";
                }
                if (n == 3)
                {
                    toolStripButton3.Visible = true;
                    toolStripButton3.Text = "ایجاد حساب تفصیلی2";
                    toolStripButton2.Text = "اصلاح حساب تفصیلی1";
                    toolStripButton4.Text = "حذف حساب تفصیلی1";

                    tsNew.Text = "ایجاد حساب تفصیلی2";
                    tsEdit.Text = "اصلاح حساب تفصیلی1";
                    tsDelete.Text = "حذف حساب تفصیلی1";
                }
                if (n == 4)
                {
                    toolStripButton3.Visible = true;
                    toolStripButton3.Text = "ایجاد حساب تفصیلی3";
                    toolStripButton2.Text = "اصلاح حساب تفصیلی2";
                    toolStripButton4.Text = "حذف حساب تفصیلی2";

                    tsNew.Text = "ایجاد حساب تفصیلی3";
                    tsEdit.Text = "اصلاح حساب تفصیلی2";
                    tsDelete.Text = "حذف حساب تفصیلی2";
                }
                if (n == 5)
                {
                    toolStripButton3.Visible = true;
                    toolStripButton3.Text = "ایجاد حساب تفصیلی4";
                    toolStripButton2.Text = "اصلاح حساب تفصیلی3";
                    toolStripButton4.Text = "حذف حساب تفصیلی3";

                    tsNew.Text = "ایجاد حساب تفصیلی4";
                    tsEdit.Text = "اصلاح حساب تفصیلی3";
                    tsDelete.Text = "حذف حساب تفصیلی3";
                }
                // Level 6 is a tafsili4 leaf. Creation is hidden on both bars, while edit and
                // delete keep tafsili4 captions.
                if (n == 6)
                {
                    toolStripButton3.Visible = false;
                    tsNew.Visible = false;
                    toolStripButton3.Text = "ایجاد حساب تفصیلی4";
                    toolStripButton2.Text = "اصلاح حساب تفصیلی4";
                    toolStripButton4.Text = "حذف حساب تفصیلی4";

                    tsNew.Text = "ایجاد حساب تفصیلی4";
                    tsEdit.Text = "اصلاح حساب تفصیلی4";
                    tsDelete.Text = "حذف حساب تفصیلی4";
                }
            }
        }

        /// <summary>
        /// Moves a dragged account under a new parent one level up, after checking the levels and
        /// asking for confirmation. Kol and moeen moves rewrite the record's parent column and
        /// choose a new code if the old one is already taken under the new parent. Tafsili moves
        /// rewrite only the link row from the old parent. The node itself is moved in the tree
        /// instead of reloading.
        /// </summary>
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Public.Class1 syy = new Public.Class1();
                //---------------------------------------------------------
                Point targetPoint = treeView1.PointToClient(new Point(e.X, e.Y));
                // e.X and e.Y are screen coordinates, converted just above with PointToClient
                // before the hit test. Dropping on empty space gives a null target.
                RadTreeNode targetNode = treeView1.GetNodeAt(targetPoint);
                // The node comes from the drag data, not from the one recorded at MouseDown.
                draggedNode = e.Data.GetData(typeof(RadTreeNode)) as RadTreeNode;
                if (draggedNode == null)
                    return;
                // A drop onto the dragged node itself or onto empty space changes nothing and
                // falls through to the resets at the end.
                if (!draggedNode.Equals(targetNode) && targetNode != null)
                {
                    // A node at level L may only be dropped on a node at level L-1, and groups at
                    // level 0 can't move at all. Example: a moeen (2) dropped on a tafsili1 (3) is
                    // refused with a message.
                    if (draggedNode.Level == 0)
                    {
                        MessageBox.Show("گروه حساب را نمی توانید جابجا کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (draggedNode.Level == 1)
                    {
                        if (targetNode.Level != 0)
                        {
                            MessageBox.Show("حساب کل را فقط می توانید بر روی گروه حساب جابجا کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (draggedNode.Level == 2)
                    {
                        if (targetNode.Level != 1)
                        {
                            MessageBox.Show("حساب معین را فقط می توانید بر روی حساب کل جابجا کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (draggedNode.Level == 3)
                    {
                        if (targetNode.Level != 2)
                        {
                            MessageBox.Show("حساب تفصیلی 1 را فقط می توانید بر روی حساب معین جابجا کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (draggedNode.Level == 4)
                    {
                        if (targetNode.Level != 3)
                        {
                            MessageBox.Show("حساب تفصیلی 2 را فقط می توانید بر روی حساب تفصیلی1 جابجا کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (draggedNode.Level == 5)
                    {
                        if (targetNode.Level != 4)
                        {
                            MessageBox.Show("حساب تفصیلی 3 را فقط می توانید بر روی حساب تفصیلی2 جابجا کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (draggedNode.Level == 6)
                    {
                        if (targetNode.Level != 5)
                        {
                            MessageBox.Show("حساب تفصیلی 4 را فقط می توانید بر روی حساب تفصیلی3 جابجا کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    // The confirmation shows both captions. No leaves the data and the tree
                    // unchanged but still reaches the resets below.
                    if (MessageBox.Show("آیا می خواهید حساب \n" + draggedNode.Text + " \n را زیر مجموعه حساب \n" + targetNode.Text + "\n کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // The target is at the old parent's level, so the re-added node keeps
                        // level L. The following Level tests therefore see the same level, and
                        // only one branch runs.
                        if (draggedNode.Level == 1)
                        {
                            string[] tmp = new string[3];
                            // Part 0 is the kol's pk and part 1 its code. Convert.ToInt64 on part
                            // 1 expects a plain number.
                            tmp = draggedNode.Tag.ToString().Split('-');

                            string[] tmp1 = new string[3];
                            tmp1 = targetNode.Tag.ToString().Split('-');

                            DataTable tbl = new DataTable();
                            Public.DBManagement.MainAction publicaction2 = new Public.DBManagement.MainAction();
                            // Looks for another kol under the target group with the same code. The
                            // pk <> test leaves out the kol being moved.
                            tbl = publicaction2.PublicSelectThread("select * from kol where code=" + Convert.ToInt64(tmp[1]) + " and grouppk = " + Convert.ToInt64(tmp1[0]) + " and pk <> " + Convert.ToInt64(tmp[0]), Public.PublicVars.publicConString);
                            long code = 0;
                            if (tbl.Rows.Count > 0)
                            {
                                // On a clash, the code comes from maxNumberMoeen called with the
                                // target group's pk, and both groupPK and code are written.
                                // Otherwise only groupPK changes and the code stays.
                                code = syy.maxNumberMoeen(Convert.ToInt64(tmp1[0]), Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                Public.DBManagement.MainAction.PublicIUD("update kol set groupPK = " + Convert.ToInt64(tmp1[0]) + ",code = " + code + " where pk = " + Convert.ToInt64(tmp[0]) + " and fpCode = " + Public.PublicVars.fpCode);
                            }
                            else
                            {
                                code = Convert.ToInt64(tmp[1]);
                                Public.DBManagement.MainAction.PublicIUD("update kol set groupPK = " + Convert.ToInt64(tmp1[0]) + " where pk = " + Convert.ToInt64(tmp[0]) + " and fpCode = " + Public.PublicVars.fpCode);
                            }

                            // The node is detached before its Tag and Text change, then added
                            // under the target, carrying its whole subtree.
                            draggedNode.Remove();

                            // Parts from 2 on are joined back with '-', so names containing '-'
                            // survive. Example: "15-3-Bank-Loans" splits into 15, 3, Bank and
                            // Loans. With a new code of 4 the Tag becomes "15-4-Bank-Loans" and
                            // the Text "4 - Bank-Loans".
                            draggedNode.Tag = tmp[0] + "-" + code + "-" + string.Join("-", tmp, 2, tmp.Length - 2);
                            draggedNode.Text = code + " - " + string.Join("-", tmp, 2, tmp.Length - 2);

                            // The node is added at the end of the target's children, not in sorted
                            // position.
                            targetNode.Nodes.Add(draggedNode);
                        }
                        if (draggedNode.Level == 2)
                        {
                            string[] tmp = new string[3];
                            tmp = draggedNode.Tag.ToString().Split('-');

                            string[] tmp1 = new string[3];
                            tmp1 = targetNode.Tag.ToString().Split('-');

                            DataTable tbl = new DataTable();
                            Public.DBManagement.MainAction publicaction2 = new Public.DBManagement.MainAction();
                            // The same clash test for moeen, scoped to the target kol.
                            tbl = publicaction2.PublicSelectThread("select * from moeen where code=" + Convert.ToInt64(tmp[1]) + " and kolpk = " + Convert.ToInt64(tmp1[0]) + " and pk <> " + Convert.ToInt64(tmp[0]), Public.PublicVars.publicConString);
                            long code = 0;
                            if (tbl.Rows.Count > 0)
                            {
                                // On a clash, the moeen's new code comes from maxNumberMoeen with
                                // the target kol's pk.
                                code = syy.maxNumberMoeen(Convert.ToInt64(tmp1[0]), Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                Public.DBManagement.MainAction.PublicIUD("update moeen set kolPK = " + Convert.ToInt64(tmp1[0]) + ",code = " + code + " where pk = " + Convert.ToInt64(tmp[0]) + " and fpCode = " + Public.PublicVars.fpCode);
                            }
                            else
                            {
                                code = Convert.ToInt64(tmp[1]);
                                Public.DBManagement.MainAction.PublicIUD("update moeen set kolPK = " + Convert.ToInt64(tmp1[0]) + " where pk = " + Convert.ToInt64(tmp[0]) + " and fpCode = " + Public.PublicVars.fpCode);
                            }

                            draggedNode.Remove();

                            draggedNode.Tag = tmp[0] + "-" + code + "-" + string.Join("-", tmp, 2, tmp.Length - 2);
                            draggedNode.Text = code + " - " + string.Join("-", tmp, 2, tmp.Length - 2);

                            targetNode.Nodes.Add(draggedNode);
                        }
                        if (draggedNode.Level == 3)
                        {
                            string[] tmp = new string[3];
                            tmp = draggedNode.Tag.ToString().Split('-');

                            string[] tmp1 = new string[3];
                            tmp1 = targetNode.Tag.ToString().Split('-');

                            // Tafsili records hang off their parents through link tables. This
                            // update rewrites only the link row from the old moeen, so other links
                            // of the same tafsili1 stay. The old parent's pk is read from
                            // draggedNode.Parent while the statement is built, before Remove
                            // detaches the node.
                            Public.DBManagement.MainAction.PublicIUD("update Tafsili1Related set moeenPK = " + Convert.ToInt64(tmp1[0]) + " where tafsili1PK = " + Convert.ToInt64(tmp[0]) + " and moeenPK = " + Convert.ToInt64(draggedNode.Parent.Tag.ToString().Split('-')[0]) + " and fpCode = " + Public.PublicVars.fpCode);
                            draggedNode.Remove();

                            // Code and name are kept. The Tag is rebuilt from its own parts, so it
                            // comes out as it was.
                            draggedNode.Tag = tmp[0] + "-" + tmp[1] + "-" + string.Join("-", tmp, 2, tmp.Length - 2);
                            draggedNode.Text = tmp[1] + " - " + string.Join("-", tmp, 2, tmp.Length - 2);

                            targetNode.Nodes.Add(draggedNode);
                        }
                        if (draggedNode.Level == 4)
                        {
                            string[] tmp = new string[3];
                            tmp = draggedNode.Tag.ToString().Split('-');

                            string[] tmp1 = new string[3];
                            tmp1 = targetNode.Tag.ToString().Split('-');

                            // The same link-row rewrite in Tafsili2Related, keyed by the tafsili2
                            // pk and the old tafsili1 parent.
                            Public.DBManagement.MainAction.PublicIUD("update Tafsili2Related set tafsili1PK = " + Convert.ToInt64(tmp1[0]) + " where tafsili2PK = " + Convert.ToInt64(tmp[0]) + " and tafsili1PK = " + Convert.ToInt64(draggedNode.Parent.Tag.ToString().Split('-')[0]) + " and fpCode = " + Public.PublicVars.fpCode);
                            draggedNode.Remove();

                            draggedNode.Tag = tmp[0] + "-" + tmp[1] + "-" + string.Join("-", tmp, 2, tmp.Length - 2);
                            draggedNode.Text = tmp[1] + " - " + string.Join("-", tmp, 2, tmp.Length - 2);

                            targetNode.Nodes.Add(draggedNode);
                        }
                        if (draggedNode.Level == 5)
                        {
                            string[] tmp = new string[3];
                            tmp = draggedNode.Tag.ToString().Split('-');

                            string[] tmp1 = new string[3];
                            tmp1 = targetNode.Tag.ToString().Split('-');

                            // Tafsili3Related rewrite, keyed by the tafsili3 pk and the old
                            // tafsili2 parent.
                            Public.DBManagement.MainAction.PublicIUD("update Tafsili3Related set tafsili2PK = " + Convert.ToInt64(tmp1[0]) + " where tafsili3PK = " + Convert.ToInt64(tmp[0]) + " and tafsili2PK = " + Convert.ToInt64(draggedNode.Parent.Tag.ToString().Split('-')[0]) + " and fpCode = " + Public.PublicVars.fpCode);
                            draggedNode.Remove();

                            draggedNode.Tag = tmp[0] + "-" + tmp[1] + "-" + string.Join("-", tmp, 2, tmp.Length - 2);
                            draggedNode.Text = tmp[1] + " - " + string.Join("-", tmp, 2, tmp.Length - 2);

                            targetNode.Nodes.Add(draggedNode);
                        }
                        if (draggedNode.Level == 6)
                        {
                            string[] tmp = new string[3];
                            tmp = draggedNode.Tag.ToString().Split('-');

                            string[] tmp1 = new string[3];
                            tmp1 = targetNode.Tag.ToString().Split('-');

                            // Tafsili4Related rewrite, keyed by the tafsili4 pk and the old
                            // tafsili3 parent.
                            Public.DBManagement.MainAction.PublicIUD("update Tafsili4Related set tafsili3PK = " + Convert.ToInt64(tmp1[0]) + " where tafsili4PK = " + Convert.ToInt64(tmp[0]) + " and tafsili3PK = " + Convert.ToInt64(draggedNode.Parent.Tag.ToString().Split('-')[0]) + " and fpCode = " + Public.PublicVars.fpCode);
                            draggedNode.Remove();

                            draggedNode.Tag = tmp[0] + "-" + tmp[1] + "-" + string.Join("-", tmp, 2, tmp.Length - 2);
                            draggedNode.Text = tmp[1] + " - " + string.Join("-", tmp, 2, tmp.Length - 2);

                            targetNode.Nodes.Add(draggedNode);
                        }
                        // Expands the target so the moved node can be seen.
                        targetNode.Expand();
                    }
                    
                }
                // The early returns above skip these resets. MouseDown sets both again on the next
                // press.
                draggedNode = null;
                isDragging = false;
            }
            catch (Exception ex)
            {
                // Failures are shown as a message, and the tree is not reloaded.
                MessageBox.Show(ex.Message);
            }
        }

        private void testPkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the raw Tag of the selected node, for example "15-3-Bank" for a kol.
            MessageBox.Show(treeView1.SelectedNode.Tag.ToString());
        }

        private void searchBox_Enter(object sender, EventArgs e)
        {
            // The search box is yellow while it has focus.
            searchBox.BackColor = Color.Yellow;
        }

        private void searchBox_Leave(object sender, EventArgs e)
        {
            // It returns to white when focus leaves.
            searchBox.BackColor = Color.White;
        }

        /// <summary>
        /// Takes a fresh snapshot of every node's Checked flag, replacing the previous one.
        /// </summary>
        void SaveCheckedStates()
        {
            checkedStates.Clear();
            SaveNodeChecked(treeView1.Nodes);
        }

        /// <summary>
        /// Depth-first walk. Nodes with a null Tag are skipped, but their children are still
        /// visited. Nodes with equal Tag strings share one entry, and the last one visited wins.
        /// </summary>
        void SaveNodeChecked(RadTreeNodeCollection nodes)
        {
            foreach (RadTreeNode n in nodes)
            {
                if (n.Tag != null)
                    checkedStates[n.Tag.ToString()] = n.Checked;

                if (n.Nodes.Count > 0)
                    SaveNodeChecked(n.Nodes);
            }
        }

        /// <summary>
        /// Returns the node already registered for key, so each key yields one node. Otherwise it
        /// creates a node with the key as Tag and font f, restores its Checked flag from the last
        /// snapshot if there is one, and registers it. The node is not added to any collection
        /// here; the caller attaches it.
        /// </summary>
        RadTreeNode AddNodeWithParents(Dictionary<string, RadTreeNode> nodeMap, string key, string text, int imageIndex)
        {
            if (nodeMap.ContainsKey(key))
                return nodeMap[key];

            RadTreeNode newNode = new RadTreeNode
            {
                Text = text,
                Tag = key,
                ImageIndex = imageIndex,
                Font = f,
            };

            bool savedChecked;
            if (checkedStates.TryGetValue(key, out savedChecked))
            {
                newNode.Checked = savedChecked;
            }

            nodeMap[key] = newNode;

            return newNode;
        }
        /// <summary>
        /// Two modes, chosen by originalNodes.
        /// </summary>
        private void FilterTree(RadTreeNodeCollection nodes, string filter)
        {
            if (originalNodes == null)
            {
                // جستجو فقط نمایشی
                foreach (RadTreeNode node in nodes)
                {
                    // Node text is lowercased but the filter is not, so a caller passes a
                    // lowercase filter to get a case-insensitive match.
                    bool match = node.Text.ToLower().Contains(filter);

                    if (node.Nodes.Count > 0)
                    {
                        // Children are filtered first so the parent's visibility can depend on
                        // them. A parent stays visible when it matches itself or any child is
                        // visible. Example: with filter "cash", a group "1 - Assets" holding the
                        // kol "11 - Cash" stays visible through its child.
                        FilterTree(node.Nodes, filter);
                        node.Visible = node.Nodes.Cast<RadTreeNode>().Any(n => n.Visible) || match;
                    }
                    else
                    {
                        node.Visible = match;
                    }
                }
            }
            else
            {
                // In this mode the filter isn't used. The tree is replaced by clones, so the
                // originalNodes instances are never placed in the tree and can be restored again
                // later.
                treeView1.Nodes.Clear();
                treeView1.Nodes.AddRange(originalNodes.Select(n => (RadTreeNode)n.Clone()).ToArray());
            }
        }
        /// <summary>
        /// Filters the tree as the user types. The seven nested loops cover depths 0 to 6, the full
        /// depth tv_Refresh builds. BeginUpdate and EndUpdate bracket the work so the tree isn't
        /// redrawn after every Visible change.
        /// </summary>
        private void searchBox_TextChanged(object sender, EventArgs args)
        {
            treeView1.BeginUpdate();

            // Empty text shows every node again and collapses the tree. Colors from the last
            // search are left as they are.
            if (searchBox.Text == string.Empty)
            {
                for (int i = 0; i < treeView1.Nodes.Count; i++)
                {
                    treeView1.Nodes[i].Visible = true;
                    for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                    {
                        treeView1.Nodes[i].Nodes[j].Visible = true;
                        for (int e = 0; e < treeView1.Nodes[i].Nodes[j].Nodes.Count; e++)
                        {
                            treeView1.Nodes[i].Nodes[j].Nodes[e].Visible = true;
                            for (int k = 0; k < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes.Count; k++)
                            {
                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Visible = true;
                                for (int l = 0; l < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes.Count; l++)
                                {
                                    treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Visible = true;
                                    for (int m = 0; m < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes.Count; m++)
                                    {
                                        treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Visible = true;
                                        for (int n = 0; n < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Nodes.Count; n++)
                                        {
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Nodes[n].Visible = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                treeView1.CollapseAll();

            }
            else
            {
                // Non-empty text: hide everything first, then reveal each match together with the
                // chain of ancestors above it.
                for (int i = 0; i < treeView1.Nodes.Count; i++)
                {
                    treeView1.Nodes[i].Visible = false;
                    for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                    {
                        treeView1.Nodes[i].Nodes[j].Visible = false;
                        for (int e = 0; e < treeView1.Nodes[i].Nodes[j].Nodes.Count; e++)
                        {
                            treeView1.Nodes[i].Nodes[j].Nodes[e].Visible = false;
                            for (int k = 0; k < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes.Count; k++)
                            {
                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Visible = false;
                                for (int l = 0; l < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes.Count; l++)
                                {
                                    treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Visible = false;
                                    for (int m = 0; m < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes.Count; m++)
                                    {
                                        treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Visible = false;
                                        for (int n = 0; n < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Nodes.Count; n++)
                                        {
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Nodes[n].Visible = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // When the last character is Persian yeh (U+06CC), every such yeh in the box
                // becomes Arabic yeh (U+064A) and the caret moves to the end. Example: typing
                // "علی" gives "علي". A yeh that is not last stays until a yeh is typed at the end.
                // Assigning Text raises this handler again. That inner pass ends with Arabic yeh,
                // so it replaces nothing, and the outer pass then repeats the matching on the same
                // text.
                if (searchBox.Text.Substring(searchBox.Text.Length - 1, 1) == "ی")
                {
                    searchBox.Text = searchBox.Text.Replace("ی", "ي");
                    searchBox.Select(searchBox.Text.Length, 1);
                }

                // Matching is an ordinal, case-sensitive Contains on the whole caption "code -
                // name", so a query can hit either the code or the name. The trimmed text is used
                // here, while the yeh test above looks at the untrimmed last character.
                for (int i = 0; i < treeView1.Nodes.Count; i++)
                {
                    if (treeView1.Nodes[i].Text.Contains(searchBox.Text.Trim()))
                    {
                        treeView1.Nodes[i].Visible = true;
                        // A matched node turns red, and any deeper match later turns its ancestors
                        // black. Example: searching "Bank" with the group "1 - Bank" and the kol
                        // "11 - Bank Loans" first marks the group red, then the kol's match turns
                        // the group black and the kol red.
                        treeView1.Nodes[i].ForeColor = Color.Red;
                    }
                    for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                    {
                        if (treeView1.Nodes[i].Nodes[j].Text.Contains(searchBox.Text.Trim()))
                        {
                            // Ancestors of a match are made visible so the match can be reached.
                            // Siblings and descendants that don't match stay hidden.
                            treeView1.Nodes[i].Visible = true;
                            treeView1.Nodes[i].ForeColor = Color.Black;
                            treeView1.Nodes[i].Nodes[j].Visible = true;
                            treeView1.Nodes[i].Nodes[j].ForeColor = Color.Red;
                        }
                        for (int e = 0; e < treeView1.Nodes[i].Nodes[j].Nodes.Count; e++)
                        {
                            if (treeView1.Nodes[i].Nodes[j].Nodes[e].Text.Contains(searchBox.Text.Trim()))
                            {
                                treeView1.Nodes[i].Visible = true;
                                treeView1.Nodes[i].ForeColor = Color.Black;
                                treeView1.Nodes[i].Nodes[j].Visible = true;
                                treeView1.Nodes[i].Nodes[j].ForeColor = Color.Black;
                                treeView1.Nodes[i].Nodes[j].Nodes[e].Visible = true;
                                treeView1.Nodes[i].Nodes[j].Nodes[e].ForeColor = Color.Red;
                            }
                            for (int k = 0; k < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes.Count; k++)
                            {
                                if (treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Text.Contains(searchBox.Text.Trim()))
                                {
                                    treeView1.Nodes[i].Visible = true;
                                    treeView1.Nodes[i].ForeColor = Color.Black;
                                    treeView1.Nodes[i].Nodes[j].Visible = true;
                                    treeView1.Nodes[i].Nodes[j].ForeColor = Color.Black;
                                    treeView1.Nodes[i].Nodes[j].Nodes[e].Visible = true;
                                    treeView1.Nodes[i].Nodes[j].Nodes[e].ForeColor = Color.Black;
                                    treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Visible = true;
                                    treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].ForeColor = Color.Red;
                                }
                                for (int l = 0; l < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes.Count; l++)
                                {
                                    if (treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Text.Contains(searchBox.Text.Trim()))
                                    {
                                        treeView1.Nodes[i].Visible = true;
                                        treeView1.Nodes[i].ForeColor = Color.Black;
                                        treeView1.Nodes[i].Nodes[j].Visible = true;
                                        treeView1.Nodes[i].Nodes[j].ForeColor = Color.Black;
                                        treeView1.Nodes[i].Nodes[j].Nodes[e].Visible = true;
                                        treeView1.Nodes[i].Nodes[j].Nodes[e].ForeColor = Color.Black;
                                        treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Visible = true;
                                        treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].ForeColor = Color.Black;
                                        treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Visible = true;
                                        treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].ForeColor = Color.Red;
                                    }
                                    for (int m = 0; m < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes.Count; m++)
                                    {
                                        if (treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Text.Contains(searchBox.Text.Trim()))
                                        {
                                            treeView1.Nodes[i].Visible = true;
                                            treeView1.Nodes[i].ForeColor = Color.Black;
                                            treeView1.Nodes[i].Nodes[j].Visible = true;
                                            treeView1.Nodes[i].Nodes[j].ForeColor = Color.Black;
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Visible = true;
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].ForeColor = Color.Black;
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Visible = true;
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].ForeColor = Color.Black;
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Visible = true;
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].ForeColor = Color.Black;
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Visible = true;
                                            treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].ForeColor = Color.Red;
                                        }
                                        for (int n = 0; n < treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Nodes.Count; n++)
                                        {
                                            // The innermost loop is depth 6, the tafsili4 leaves.
                                            if (treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Nodes[n].Text.Contains(searchBox.Text.Trim()))
                                            {
                                                treeView1.Nodes[i].Visible = true;
                                                treeView1.Nodes[i].ForeColor = Color.Black;
                                                treeView1.Nodes[i].Nodes[j].Visible = true;
                                                treeView1.Nodes[i].Nodes[j].ForeColor = Color.Black;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Visible = true;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].ForeColor = Color.Black;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Visible = true;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].ForeColor = Color.Black;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Visible = true;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].ForeColor = Color.Black;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Visible = true;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].ForeColor = Color.Black;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Nodes[n].Visible = true;
                                                treeView1.Nodes[i].Nodes[j].Nodes[e].Nodes[k].Nodes[l].Nodes[m].Nodes[n].ForeColor = Color.Red;
                                            }

                                        }
                                    }

                                }
                            }
                        }
                    }
                }

                // Everything is expanded so deep matches show without clicking. Hidden nodes stay
                // hidden.
                treeView1.ExpandAll();
                treeView1.Refresh();
            }

            // Ends the update that began at the top of the handler, for both the empty and the
            // non-empty branch.
            treeView1.EndUpdate();
        }

        /// <summary>
        /// Records the node under the pointer for a possible drag, or null on empty space, and
        /// clears isDragging so the next move with the left button can start a drag. It runs for
        /// any button, so a right-click also sets draggedNode.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            draggedNode = treeView1.GetNodeAt(e.Location);
            isDragging = false;
        }
    }
}
