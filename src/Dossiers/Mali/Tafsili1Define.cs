using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Mali
{
    /// <summary>
    /// Defines the first-level detail accounts (tafsili1) under a chosen moeen account: lists
    /// those linked to it through Tafsili1Related, and opens HesabMng to add or edit one.
    /// An account used in an accounting document can't be deleted.
    /// </summary>
    public partial class Tafsili1Define : Form
    {
        public Tafsili1Define()
        {
            InitializeComponent();
        }

        private DataTable Select(string query, long pk)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@pk", pk);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private long ParentPK()
        {
            return grid2.CurrentCell == null ? 0 : Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = Select("select tafsili1.pk, tafsili1.code, tafsili1.name from tafsili1Related inner join tafsili1 on tafsili1Related.tafsili1PK = tafsili1.pk where tafsili1Related.moeenPK = @pk and tafsili1.fpCode = @fpCode order by tafsili1.name", ParentPK());
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["code"].ToString(), row["name"].ToString(), row["pk"].ToString());
            }
        }

        private void Tafsili1Define_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            DataTable dt = Select("select pk, code, name from moeen where fpCode = @fpCode order by name", 0);
            foreach (DataRow row in dt.Rows)
            {
                grid2.Rows.Add(row["code"].ToString(), row["name"].ToString(), row["pk"].ToString());
            }
            grid1_Refresh();
        }

        private void grid2_SelectionChanged(object sender, EventArgs e)
        {
            grid1_Refresh();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (ParentPK() == 0)
            {
                return;
            }
            if (!Convert.ToBoolean(Class1.HasAccessIUD("tafsili1DefineNew")))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new HesabMng("new", "tafsili1", ParentPK(), 0).ShowDialog();
            grid1_Refresh();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (!Convert.ToBoolean(Class1.HasAccessIUD("tafsili1DefineEdit")))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new HesabMng("edit", "tafsili1", ParentPK(), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value)).ShowDialog();
            grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (!Convert.ToBoolean(Class1.HasAccessIUD("tafsili1DefineDel")))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            long pk = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
            if (Select("select pk from shbody where tafsili1 = @pk and fpCode = @fpCode", pk).Rows.Count > 0)
            {
                MessageBox.Show("کاربر گرامی ، کدی که می خواهید حذف کنید در سندهای حسابداری استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این حساب را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                foreach (string query in new[] { "delete from tafsili1 where pk = @pk and fpCode = @fpCode", "delete from tafsili1Related where tafsili1PK = @pk and fpCode = @fpCode" })
                {
                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@pk", pk);
                        cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            grid1_Refresh();
        }

        private void Tafsili1Define_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
