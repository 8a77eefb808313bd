/*
 * Builds its controls in code, loads every product group into the combo, and lists the products
 * that match the chosen group's type together with their current group. Changing the combo reloads
 * the grid, and typing filters the rows by name or code. The button writes the chosen group's pk
 * into each ticked product, then reloads the list. The combo index is the shared key: it indexes
 * groupPK and groupType, which are filled in the same order as the items.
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
    /// Puts many goods or services into one group (productGroupLevel) at once: the ticked rows get
    /// the chosen group in products.[group]. The list shows the goods or services of the group's
    /// type.
    /// </summary>
    public class ProductsToGroup : Form
    {
        private ComboBox comboBox1;
        private TextBox textBox1;
        private DataGridView grid1;
        private Button button1;
        /// <summary>
        /// Parallel to comboBox1.Items: index i holds the pk and type of the i-th group.
        /// </summary>
        private List<long> groupPK = new List<long>();
        private List<long> groupType = new List<long>();

        public ProductsToGroup()
        {
            Text = "اختصاص گروهی کالاها به گروه";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 620;
            Height = 480;
            Panel panel1 = new Panel { Dock = DockStyle.Top, Height = 40 };
            comboBox1 = new ComboBox { Left = 300, Top = 8, Width = 290, DropDownStyle = ComboBoxStyle.DropDownList };
            textBox1 = new TextBox { Left = 120, Top = 8, Width = 170 };
            button1 = new Button { Left = 10, Top = 6, Width = 100, Text = "ثبت" };
            panel1.Controls.AddRange(new Control[] { comboBox1, textBox1, button1 });
            grid1 = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
            grid1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "", Width = 40 });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "code", HeaderText = "کد", ReadOnly = true });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", HeaderText = "نام", ReadOnly = true, Width = 250 });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "group", HeaderText = "گروه فعلی", ReadOnly = true, Width = 150 });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "pk", Visible = false });
            // The grid is added before the panel, so the panel sits further back in z-order and
            // docks first, taking the top strip and leaving the rest to the Fill grid.
            Controls.Add(grid1);
            Controls.Add(panel1);
            comboBox1.SelectedIndexChanged += (s, e) => Grid1_Refresh();
            textBox1.TextChanged += textBox1_TextChanged;
            button1.Click += button1_Click;
            Load += ProductsToGroup_Load;
        }

        private static DataTable Select(string query, params object[] values)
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
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void ProductsToGroup_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in Select("select pk, name, type from productGroupLevel where fpCode = @fpCode order by type, name").Rows)
            {
                comboBox1.Items.Add(row["name"].ToString());
                groupPK.Add(Convert.ToInt64(row["pk"]));
                groupType.Add(Convert.ToInt64(row["type"]));
            }
            if (comboBox1.Items.Count > 0)
            {
                // Selecting the first group fires SelectedIndexChanged, which fills the grid.
                comboBox1.SelectedIndex = 0;
            }
        }

        private void Grid1_Refresh()
        {
            // Rows are cleared first, so the grid stays empty when no group is selected.
            grid1.Rows.Clear();
            if (comboBox1.SelectedIndex < 0)
            {
                return;
            }
            // Groups of type 1 hold goods (products.type 1 and 3); other types hold their own type.
            long type = groupType[comboBox1.SelectedIndex];
            string types = type == 1 ? "products.type in (1, 3)" : "products.type = @p0";
            // The left join keeps products without a group; their DBNull groupName shows as an
            // empty string. @p0 is bound even when the type-1 condition does not use it. For
            // example, a group of type 2 lists only products of type 2.
            DataTable dt = Select("select products.pk, products.code, products.name, productGroupLevel.name as groupName from products left join productGroupLevel on productGroupLevel.pk = products.[group] where products.fpCode = @fpCode and " + types + " order by products.name", type);
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(false, row["code"].ToString(), row["name"].ToString(), row["groupName"].ToString(), row["pk"].ToString());
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Plain substring match on name or code, with no letter normalization.
            string filter = textBox1.Text.Trim();
            foreach (DataGridViewRow row in grid1.Rows)
            {
                row.Visible = filter == string.Empty || row.Cells["name"].Value.ToString().Contains(filter) || row.Cells["code"].Value.ToString().Contains(filter);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit so its tick is read below.
            grid1.EndEdit();
            if (comboBox1.SelectedIndex < 0)
            {
                return;
            }
            // One connection serves every update, with a new command for each ticked row; ticked
            // rows hidden by the filter are updated too.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    if (!Convert.ToBoolean(row.Cells["tik"].Value))
                    {
                        continue;
                    }
                    using (SqlCommand cmd = new SqlCommand("update products set [group] = @group where pk = @pk and fpCode = @fpCode", con))
                    {
                        cmd.Parameters.AddWithValue("@group", groupPK[comboBox1.SelectedIndex]);
                        cmd.Parameters.AddWithValue("@pk", Convert.ToInt64(row.Cells["pk"].Value));
                        cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            Class1.SuccessMessage();
            // Reloads so the current-group column shows the new group and all ticks are cleared.
            Grid1_Refresh();
        }
    }
}
