/*
 * Maintains a tree of service groups stored as pk/parent rows in CyleNiaKhadamatGroupLevel.
 * Tree_Refresh reloads every row of the current fpCode and builds the TreeView from the roots
 * (parent 0) down, keeping each node's pk in its Tag. Every add, rename and delete writes to the
 * table and then rebuilds the whole tree. textBox1 holds the name for new and renamed groups and
 * is filled with the selected node's name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dossiers.Product
{
    /// <summary>
    /// The tree of service groups (CyleNiaKhadamatGroupLevel; parent 0 is a root): add a group at
    /// the root or under the selected one, rename or delete the selected group.
    /// </summary>
    public partial class CyleNiaKhadamatGroup : Form
    {
        public CyleNiaKhadamatGroup()
        {
            InitializeComponent();
        }

        private void CyleNiaKhadamatGroup_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.Tree_Refresh();
        }

        private void Tree_Refresh()
        {
            this.treeView1.Nodes.Clear();
            DataTable dt = Public.ParamSql.Select("select pk, parent, name from CyleNiaKhadamatGroupLevel where fpCode = @p0 order by pk", Public.PublicVars.fpCode);
            this.AddChildren(dt, 0, this.treeView1.Nodes);
            this.treeView1.ExpandAll();
        }

        /// <summary>
        /// Adds a node for each row whose parent equals the given pk, then recurses on that node's
        /// pk. Example: rows (1, 0, A) and (2, 1, B) give root A with child B. A row whose parent
        /// pk is not among the loaded rows is never reached.
        /// </summary>
        private void AddChildren(DataTable dt, long parent, TreeNodeCollection nodes)
        {
            foreach (DataRow row in dt.Select("[parent] = " + parent))
            {
                TreeNode node = new TreeNode(row["name"].ToString());
                node.Tag = Convert.ToInt64(row["pk"]);
                nodes.Add(node);
                this.AddChildren(dt, Convert.ToInt64(row["pk"]), node.Nodes);
            }
        }

        /// <summary>
        /// Returns true for a name that is not blank after trimming. Otherwise it warns and puts
        /// the focus back in textBox1.
        /// </summary>
        private bool NameGiven()
        {
            if (this.textBox1.Text.Trim() != string.Empty)
                return true;
            MessageBox.Show("نام گروه را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.textBox1.Focus();
            return false;
        }

        private void Add(long parent)
        {
            if (!this.NameGiven())
                return;
            // The new pk is one more than the largest pk in the whole table, not only in the
            // current fpCode; an empty table gives 1. The same value is also stored as idCode.
            object max = Public.ParamSql.Scalar("select max(pk) from CyleNiaKhadamatGroupLevel");
            long pk = (max == null || max == DBNull.Value ? 0 : Convert.ToInt64(max)) + 1;
            Public.ParamSql.Execute("insert into CyleNiaKhadamatGroupLevel (pk, parent, name, idCode, description, fpCode) values (@p0, @p1, @p2, @p0, @p3, @p4)",
                pk, parent, this.textBox1.Text.Trim(), string.Empty, Public.PublicVars.fpCode);
            this.textBox1.Text = string.Empty;
            this.Tree_Refresh();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Add(0);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // A sub-group goes under the selected node's pk. With no selection nothing happens.
            if (this.treeView1.SelectedNode != null)
                this.Add(Convert.ToInt64(this.treeView1.SelectedNode.Tag));
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (this.treeView1.SelectedNode == null || !this.NameGiven())
                return;
            Public.ParamSql.Execute("update CyleNiaKhadamatGroupLevel set name = @p0 where pk = @p1", this.textBox1.Text.Trim(), Convert.ToInt64(this.treeView1.SelectedNode.Tag));
            this.Tree_Refresh();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (this.treeView1.SelectedNode == null)
                return;
            // Only a group with no child nodes in the tree can be deleted.
            if (this.treeView1.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("این گروه زیرگروه دارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("آیا مایل به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Public.ParamSql.Execute("delete from CyleNiaKhadamatGroupLevel where pk = @p0", Convert.ToInt64(this.treeView1.SelectedNode.Tag));
            this.Tree_Refresh();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Copying the node's name into textBox1 lets Edit start from the current name.
            this.textBox1.Text = e.Node.Text;
        }

        private void CyleNiaKhadamatGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
