/*
 * A dialog that builds its text box and save button in code, prefills the current name when
 * renaming, and on save either updates the name in place or inserts a new productGroupLevel row.
 * It reports back by writing static fields on ProductsGroup before it closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Product
{
    /// <summary>
    /// Makes or renames one product/service group (productGroupLevel). level 0 makes a root group,
    /// level 1 a child of parent; action "اصلاح" renames the group pk. The result goes back to the
    /// calling tree through ProductsGroup.groupPK, groupName and editOrNew ("new" or "edit").
    /// </summary>
    public class NewGroup : Form
    {
        private long level, pk, parent, type;
        private string action, caller;
        private TextBox textBox1;
        private Button button1;

        /// <summary>
        /// Every argument is only stored here. The database is first read on Load and written on
        /// the button click.
        /// </summary>
        public NewGroup(long level, string action, long pk, long parent, string caller, long type)
        {
            this.level = level;
            this.action = action;
            this.pk = pk;
            this.parent = parent;
            this.caller = caller;
            this.type = type;
            Text = action + " گروه";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 360;
            Height = 120;
            textBox1 = new TextBox { Left = 12, Top = 12, Width = 320 };
            button1 = new Button { Left = 12, Top = 42, Width = 100, Text = "ثبت" };
            Controls.Add(textBox1);
            Controls.Add(button1);
            // With AcceptButton set, Enter in the text box runs button1_Click, including its
            // empty-name check.
            AcceptButton = button1;
            button1.Click += button1_Click;
            Load += NewGroup_Load;
        }

        private static DataTable Select(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void NewGroup_Load(object sender, EventArgs e)
        {
            // Only rename mode prefills. If no row matches pk, the box stays empty.
            if (action == "اصلاح")
            {
                DataTable dt = Select("select name from productGroupLevel where pk = @p0", pk);
                if (dt.Rows.Count > 0)
                {
                    textBox1.Text = dt.Rows[0]["name"].ToString();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The name is trimmed first, so a name of only spaces counts as empty and is rejected.
            string name = textBox1.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("لطفا نام گروه را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (action == "اصلاح")
            {
                using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
                using (SqlCommand cmd = new SqlCommand("update productGroupLevel set name = @p0 where pk = @p1", con))
                {
                    cmd.Parameters.AddWithValue("@p0", name);
                    cmd.Parameters.AddWithValue("@p1", pk);
                    // ExecuteNonQuery needs an open connection, so it is opened here explicitly,
                    // unlike in Select.
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                // In edit mode ProductsGroup.groupPK is not assigned and keeps whatever value it
                // already held.
                ProductsGroup.editOrNew = "edit";
            }
            else
            {
                // productGroupLevel's key is not an identity: the next one over the whole table.
                long newPK = Class1.maxNumberWithConString("pk", "productGroupLevel", PublicVars.publicConString);
                Public.DBManagement.MainDB.ProductGroupLevel.Reset();
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_pk = newPK;
                // A root group always gets parent 0, whatever parent was passed. For example,
                // level 0 with parent 7 stores 0, while level 1 with parent 7 stores 7.
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_parent = level == 0 ? 0 : parent;
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_name = name;
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_type = type;
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_FPCode = PublicVars.fpCode;
                Public.DBManagement.MainDB.ProductGroupLevel.Insert(PublicVars.publicConString);
                ProductsGroup.groupPK = newPK;
                ProductsGroup.editOrNew = "new";
            }
            // groupName is set in both branches, and Close comes only after all the ProductsGroup
            // fields are written.
            ProductsGroup.groupName = name;
            Close();
        }
    }
}
