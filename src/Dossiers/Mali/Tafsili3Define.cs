/*
 * Keeps the detail accounts of one level linked to accounts of the level above. grid2 lists every
 * parent-level account of the current fpCode. Selecting one refills grid1 with the accounts joined
 * to it through the level's Related table. New and Edit open HesabMng as a modal dialog for the
 * level table and the selected parent, then reload grid1. Delete removes an account and its links
 * unless an shbody row still uses it. Every query is limited to PublicVars.fpCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Mali
{
    /// <summary>
    /// Defines the detail accounts of one level (tafsili3 here, tafsili1 and tafsili2 in the classes
    /// built on it) under a chosen account of the level above: lists those linked to it through
    /// tafsiliNRelated, and opens HesabMng to add or edit one. An account used in an accounting
    /// document can't be deleted.
    /// </summary>
    public partial class Tafsili3Define : Form
    {
        /// <summary>
        /// Detail-account table of this form's level, e.g. "tafsili3". It also prefixes the Related
        /// table name and the permission keys.
        /// </summary>
        private readonly string table;
        /// <summary>
        /// Table of the level above, e.g. "tafsili2". Its rows fill grid2, and its pk column in the
        /// Related table is named parentTable + "PK".
        /// </summary>
        private readonly string parentTable;

        public Tafsili3Define() : this(3, "tafsili2", "حساب تفصیلی 2")
        {
        }

        /// <summary>
        /// Subclasses pass their own level and parent. For Tafsili1Define, (1, "moeen") makes the
        /// form work on tafsili1, join through tafsili1Related.moeenPK and use the title "معرفی
        /// تفصیلی 1".
        /// </summary>
        protected Tafsili3Define(int level, string parentTable, string parentTitle)
        {
            InitializeComponent();
            table = "tafsili" + level;
            this.parentTable = parentTable;
            // Sets the form's Name to the concrete class, replacing the "Tafsili3Define" that
            // InitializeComponent set, so Tafsili1Define and Tafsili2Define carry their own names.
            Name = GetType().Name;
            Text = "معرفی تفصیلی " + level;
            name2.HeaderText = parentTitle;
            name.HeaderText = "نام حساب تفصیلی " + level;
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

        /// <summary>
        /// Pk of the parent account in grid2's current row, or 0 when grid2 has no current cell.
        /// </summary>
        private long ParentPK()
        {
            return grid2.CurrentCell == null ? 0 : Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            // For level 3 this reads the tafsili3 rows whose tafsili3Related link has tafsili2PK
            // equal to the selected parent, within the current fpCode, sorted by name. The pk goes
            // into grid1's hidden pk column.
            DataTable dt = Select(string.Format("select {0}.pk, {0}.code, {0}.name from {0}Related inner join {0} on {0}Related.{0}PK = {0}.pk where {0}Related.{1}PK = @pk and {0}.fpCode = @fpCode order by {0}.name", table, parentTable), ParentPK());
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["code"].ToString(), row["name"].ToString(), row["pk"].ToString());
            }
        }

        private void Tafsili3Define_Load(object sender, EventArgs e)
        {
            // Appends the fpName and userName values to the title.
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            DataTable dt = Select("select pk, code, name from " + parentTable + " where fpCode = @fpCode order by name", 0);
            foreach (DataRow row in dt.Rows)
            {
                grid2.Rows.Add(row["code"].ToString(), row["name"].ToString(), row["pk"].ToString());
            }
            // Once grid2 is filled, loads grid1 for whichever parent row is current.
            grid1_Refresh();
        }

        private void grid2_SelectionChanged(object sender, EventArgs e)
        {
            grid1_Refresh();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // A new account needs a parent, so with no parent row current nothing happens.
            if (ParentPK() == 0)
            {
                return;
            }
            // Permission keys are built from the table, e.g. "tafsili3DefineNew". Edit and Delete
            // use the DefineEdit and DefineDel suffixes.
            if (!Class1.HasAccessIUD(table + "DefineNew"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // HesabMng is shown modally, so grid1 reloads only after the dialog closes.
            new HesabMng("new", table, ParentPK(), 0).ShowDialog();
            grid1_Refresh();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (!Class1.HasAccessIUD(table + "DefineEdit"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Passes the parent pk and also the selected account's pk, read from grid1's hidden pk
            // column.
            new HesabMng("edit", table, ParentPK(), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value)).ShowDialog();
            grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (!Class1.HasAccessIUD(table + "DefineDel"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            long pk = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
            // An account is kept, and the user told why, if any shbody row of this fpCode refers
            // to it in the column named after the table (e.g. shbody.tafsili3).
            if (Select("select pk from shbody where " + table + " = @pk and fpCode = @fpCode", pk).Rows.Count > 0)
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
                // Deletes the account row first and then its links in the Related table. Both use
                // the same @pk and @fpCode on one open connection.
                foreach (string query in new[] { "delete from " + table + " where pk = @pk and fpCode = @fpCode", string.Format("delete from {0}Related where {0}PK = @pk and fpCode = @fpCode", table) })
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

        private void Tafsili3Define_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
