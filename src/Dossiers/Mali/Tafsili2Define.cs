using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Mali
{
    /// <summary>
    /// Defines the second-level detail accounts (tafsili2) under a chosen tafsili1 account:
    /// lists those linked to it through Tafsili2Related, and opens HesabMng to add or edit one.
    /// An account used in an accounting document can't be deleted.
    /// </summary>
    public partial class Tafsili2Define : Form
    {
        public Tafsili2Define()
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
            DataTable dt = Select("select tafsili2.pk, tafsili2.code, tafsili2.name from tafsili2Related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk where tafsili2Related.tafsili1PK = @pk and tafsili2.fpCode = @fpCode order by tafsili2.name", ParentPK());
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["code"].ToString(), row["name"].ToString(), row["pk"].ToString());
            }
        }

        private void Tafsili2Define_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            DataTable dt = Select("select pk, code, name from tafsili1 where fpCode = @fpCode order by name", 0);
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
            if (!Convert.ToBoolean(Class1.HasAccessIUD("tafsili2DefineNew")))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new HesabMng("new", "tafsili2", ParentPK(), 0).ShowDialog();
            grid1_Refresh();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (!Convert.ToBoolean(Class1.HasAccessIUD("tafsili2DefineEdit")))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new HesabMng("edit", "tafsili2", ParentPK(), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value)).ShowDialog();
            grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (!Convert.ToBoolean(Class1.HasAccessIUD("tafsili2DefineDel")))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            long pk = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
            if (Select("select pk from shbody where tafsili2 = @pk and fpCode = @fpCode", pk).Rows.Count > 0)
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
                foreach (string query in new[] { "delete from tafsili2 where pk = @pk and fpCode = @fpCode", "delete from tafsili2Related where tafsili2PK = @pk and fpCode = @fpCode" })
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

        private void Tafsili2Define_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
