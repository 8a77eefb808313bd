/*
 * Lets the user pick a warehouse, keep a tree of places in it, and tick which goods sit at the
 * selected place. Choosing a warehouse rebuilds the tree from ProductPlaceGroupLevel. Rebuilding
 * the tree or selecting a node re-reads ProductToPlace to set the tick column of a product grid
 * that is loaded once at startup. The combo index maps into depoPKs, and each tree node's Tag
 * holds its place pk. Every query goes through Select or Execute, which open their own connection
 * and always bind the current fpCode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Products
{
    /// <summary>
    /// Places of goods inside a warehouse: a tree of places (ProductPlaceGroupLevel) per
    /// warehouse, and the goods ticked for the selected place (ProductToPlace). A product has one
    /// place per warehouse.
    /// </summary>
    public partial class ProductsPlace : Form
    {
        /// <summary>
        /// Warehouse pks in the same order as comboBoxDepo's items, so a combo index is also an
        /// index here; filled once in ProductsPlace_Load.
        /// </summary>
        private List<long> depoPKs = new List<long>();

        public ProductsPlace()
        {
            InitializeComponent();
        }

        private DataTable Select(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // The adapter opens and closes the connection itself, so no explicit Open is
                // needed here.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Same parameter binding as Select, for statements that return no rows; each call uses its
        /// own connection, so several calls are not grouped in one transaction.
        /// </summary>
        private void Execute(string query, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private long DepoPK()
        {
            // 0 stands for no warehouse selected; buttonAddPlace_Click tests for it.
            return comboBoxDepo.SelectedIndex < 0 ? 0 : depoPKs[comboBoxDepo.SelectedIndex];
        }

        private long PlacePK()
        {
            // AddNodes stores each Tag as a boxed long, so this cast unboxes directly; 0 means no
            // place is selected.
            return treeView1.SelectedNode == null ? 0 : (long)treeView1.SelectedNode.Tag;
        }

        private void ProductsPlace_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            foreach (DataRow row in Select("select pk, name from depo where fpCode = @fpCode order by code").Rows)
            {
                depoPKs.Add(Convert.ToInt64(row["pk"]));
                comboBoxDepo.Items.Add(row["name"].ToString());
            }
            // The product grid is filled before the first warehouse is selected, because setting
            // SelectedIndex below fires Tree_Refresh and Grid_Refresh, which need the rows in
            // order to set ticks.
            foreach (DataRow row in Select("select pk, code, name from products where type = 1 and fpCode = @fpCode order by name").Rows)
            {
                grid1.Rows.Add(false, row["code"].ToString(), row["name"].ToString(), row["pk"].ToString());
            }
            // With no warehouses the index stays -1, the tree stays empty and DepoPK returns 0.
            if (comboBoxDepo.Items.Count > 0)
            {
                comboBoxDepo.SelectedIndex = 0;
            }
        }

        private void Tree_Refresh()
        {
            // Clearing drops the selected node, so the grid is refreshed at the end to remove
            // ticks that belonged to the old place.
            treeView1.Nodes.Clear();
            DataTable dt = Select("select pk, parent, name from ProductPlaceGroupLevel where depoPK = @p0 and fpCode = @fpCode order by name", DepoPK());
            AddNodes(treeView1.Nodes, dt, 0);
            treeView1.ExpandAll();
            Grid_Refresh();
        }

        private void AddNodes(TreeNodeCollection nodes, DataTable dt, long parent)
        {
            // DataTable.Select filters the loaded rows in memory and the recursion attaches each
            // deeper level. Top-level places have parent 0; with parent 5, only places whose
            // parent is 5 go under the node tagged 5.
            foreach (DataRow row in dt.Select("[parent] = " + parent))
            {
                TreeNode node = nodes.Add(row["name"].ToString());
                node.Tag = Convert.ToInt64(row["pk"]);
                AddNodes(node.Nodes, dt, Convert.ToInt64(row["pk"]));
            }
        }

        private void Grid_Refresh()
        {
            HashSet<long> placed = new HashSet<long>();
            foreach (DataRow row in Select("select productPK from ProductToPlace where depoPK = @p0 and placePK = @p1 and fpCode = @fpCode", DepoPK(), PlacePK()).Rows)
            {
                placed.Add(Convert.ToInt64(row["productPK"]));
            }
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // With no place selected the query runs with placePK 0, and this check leaves
                // every row unticked. Hidden rows are recomputed too.
                grid1["tik", i].Value = PlacePK() != 0 && placed.Contains(Convert.ToInt64(grid1["pk", i].Value));
            }
        }

        private void comboBoxDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tree_Refresh();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Grid_Refresh();
        }

        private void buttonAddPlace_Click(object sender, EventArgs e)
        {
            if (DepoPK() == 0 || textBoxPlace.Text.Trim() == string.Empty)
            {
                return;
            }
            // idCode is numbered per warehouse. If the highest idCode is 7, the new place gets 8;
            // with no places, max returns NULL and the first place gets 1.
            object max = Select("select max(idCode) as m from ProductPlaceGroupLevel where depoPK = @p0 and fpCode = @fpCode", DepoPK()).Rows[0]["m"];
            long idCode = (max == DBNull.Value ? 0 : Convert.ToInt64(max)) + 1;
            // The new place goes under the selected node, or at the top level (parent 0) when
            // nothing is selected.
            Execute("insert into ProductPlaceGroupLevel(parent,idCode,description,name,fpCode,depoPK) values(@p0,@p1,'',@p2,@fpCode,@p3)", PlacePK(), idCode, textBoxPlace.Text.Trim(), DepoPK());
            textBoxPlace.Text = string.Empty;
            Tree_Refresh();
        }

        private void buttonDeletePlace_Click(object sender, EventArgs e)
        {
            long placePK = PlacePK();
            if (placePK == 0)
            {
                return;
            }
            // A place can only be removed when it has no child places and no rows in
            // ProductToPlace.
            if (treeView1.SelectedNode.Nodes.Count > 0 || Select("select pk from ProductToPlace where placePK = @p0 and fpCode = @fpCode", placePK).Rows.Count > 0)
            {
                MessageBox.Show("این محل دارای زیرمجموعه یا کالا است و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Execute("delete from ProductPlaceGroupLevel where pk = @p0 and fpCode = @fpCode", placePK);
            Tree_Refresh();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            long depoPK = DepoPK();
            long placePK = PlacePK();
            if (placePK == 0)
            {
                MessageBox.Show("لطفا محل را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Commits a pending checkbox edit so the tick just clicked is read by the loop.
            grid1.EndEdit();
            // Removes every link of this place first, so products that were unticked lose this
            // place.
            Execute("delete from ProductToPlace where depoPK = @p0 and placePK = @p1 and fpCode = @fpCode", depoPK, placePK);
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    long productPK = Convert.ToInt64(grid1["pk", i].Value);
                    // Removes the product's link to any place in this warehouse before inserting,
                    // which keeps one place per product per warehouse and moves a product from its
                    // old place. Ticked rows hidden by the filter are included.
                    Execute("delete from ProductToPlace where depoPK = @p0 and productPK = @p1 and fpCode = @fpCode", depoPK, productPK);
                    Execute("insert into ProductToPlace(depoPK,productPK,placePK,fpCode) values(@p0,@p1,@p2,@fpCode)", depoPK, productPK, placePK);
                }
            }
            MessageBox.Show("محل کالاها ثبت شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Replaces one Unicode form of the letter yeh with the other on both the filter and
            // the names, so a name written with either form matches. Codes are compared unchanged.
            string filter = textBox1.Text.Trim().Replace("ی", "ي");
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Visible = filter == string.Empty
                    || grid1["name", i].Value.ToString().Replace("ی", "ي").Contains(filter)
                    || grid1["code", i].Value.ToString().Contains(filter);
            }
        }

        private void ProductsPlace_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it from any control.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
