/*
 * Builds a TreeView of the fiscal period's Brand3 rows from their pk and parent links, and shows a
 * product's code, name and serial in a label above it. A name typed in the text box is added under
 * the selected node. Adding goes through the shared Public.DBManagement.MainDB.Brand3 object and
 * then reloads the whole tree. The tree stays empty until StartGetInfo runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// The tree of third-level brands (Brand3, each under its parent) on the product file, with
    /// the product being shown above it. A name typed below is added under the selected brand
    /// (or as a root when none is selected).
    /// </summary>
    public class Brand3 : UserControl
    {
        private Label label1;
        private TreeView treeView1;
        private TextBox textBox1;
        private Button button1;

        public Brand3()
        {
            label1 = new Label { Dock = DockStyle.Top, Height = 22 };
            treeView1 = new TreeView { Dock = DockStyle.Fill };
            Panel panel1 = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            textBox1 = new TextBox { Left = 90, Top = 4, Width = 200 };
            button1 = new Button { Left = 4, Top = 2, Width = 80, Text = "افزودن" };
            panel1.Controls.AddRange(new Control[] { textBox1, button1 });
            // The Fill tree is added first, so it is docked last and takes the space the top label
            // and bottom panel leave.
            Controls.Add(treeView1);
            Controls.Add(label1);
            Controls.Add(panel1);
            RightToLeft = RightToLeft.Yes;
            button1.Click += button1_Click;
        }

        /// <summary>
        /// Loads the brand tree of the fiscal period.
        /// </summary>
        public void StartGetInfo()
        {
            treeView1.Nodes.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, parent, name from Brand3 where fpCode = @fpCode order by name", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            // Works in two passes: every node is built first, so a child met before its parent in
            // name order still finds it. A row whose parent pk has no node, such as 0, becomes a
            // root. For example, B (pk 5, parent 0) is a root and A (pk 2, parent 5) goes under
            // it.
            Dictionary<long, TreeNode> nodes = new Dictionary<long, TreeNode>();
            foreach (DataRow row in dt.Rows)
            {
                nodes[Convert.ToInt64(row["pk"])] = new TreeNode(row["name"].ToString()) { Tag = Convert.ToInt64(row["pk"]) };
            }
            foreach (DataRow row in dt.Rows)
            {
                TreeNode parent;
                TreeNode node = nodes[Convert.ToInt64(row["pk"])];
                if (nodes.TryGetValue(Convert.ToInt64(row["parent"]), out parent))
                {
                    parent.Nodes.Add(node);
                }
                else
                {
                    treeView1.Nodes.Add(node);
                }
            }
            treeView1.ExpandAll();
        }

        /// <summary>
        /// Shows the product the file has open.
        /// </summary>
        public void GetInfo(long productPK, string name, string serial, long code)
        {
            // The serial part is left out when empty: code 12, name X and serial "" give "12 - X".
            // Tag keeps the product pk.
            label1.Text = code + " - " + name + (serial == string.Empty ? string.Empty : " - " + serial);
            label1.Tag = productPK;
        }

        /// <summary>
        /// Clears the product shown.
        /// </summary>
        public void ClearItems()
        {
            label1.Text = string.Empty;
            label1.Tag = null;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == string.Empty)
            {
                return;
            }
            // Reset clears whatever an earlier insert left on the shared object before the new
            // values are set.
            Public.DBManagement.MainDB.Brand3.Reset();
            // With no selection the parent is 0, which StartGetInfo shows as a root unless some
            // brand has pk 0.
            Public.DBManagement.MainDB.Brand3.productGroupLevel_parent = treeView1.SelectedNode == null ? 0 : Convert.ToInt64(treeView1.SelectedNode.Tag);
            Public.DBManagement.MainDB.Brand3.productGroupLevel_name = textBox1.Text.Trim();
            Public.DBManagement.MainDB.Brand3.productGroupLevel_FPCode = PublicVars.fpCode;
            Public.DBManagement.MainDB.Brand3.Insert(PublicVars.publicConString);
            textBox1.Text = string.Empty;
            // The reload rebuilds every node, so the tree is fully expanded again and the
            // selection is lost.
            StartGetInfo();
        }
    }
}
