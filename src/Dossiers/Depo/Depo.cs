/*
 * Lists the warehouses of the current fiscal period (PublicVars.fpCode) in a grid and edits one of
 * them at a time in the text boxes above it. The form's state is editPK: 0 means the fields
 * describe a new warehouse, and any other value is the pk of the row loaded by double-clicking the
 * grid. Save checks that the code is not used by another warehouse of the same period, then
 * inserts or updates. After a save or delete the grid is reloaded and the form is reset to a new
 * warehouse.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Depo
{
    /// <summary>
    /// Defines the warehouses (depo) of the current fiscal period: code, name, address, phone
    /// and fax, and whether it is a waste depot (zayeat = 1, the depots Zayeat sends waste to). A new warehouse gets the next code.
    /// </summary>
    public partial class Depo : Form
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        /// <summary>
        /// Zero while a new warehouse is being entered; otherwise the pk of the loaded row. Save
        /// and delete read it, and NewDepo sets it back to zero.
        /// </summary>
        private long editPK;

        public Depo()
        {
            InitializeComponent();
        }

        private SqlCommand Command(SqlConnection con, string query)
        {
            SqlCommand cmd = new SqlCommand(query, con);
            cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
            return cmd;
        }

        /// <summary>
        /// Clears the grid before filling it, so repeated calls don't duplicate rows. The values
        /// passed to Rows.Add must follow the designer's column order: code, name, address, tel,
        /// fax, pk, zayeat.
        /// </summary>
        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = Command(con, "select pk, code, name, address, tel, fax, zayeat from depo where fpCode = @fpCode order by code"))
            {
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again when
                // it is done.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["code"], row["name"], row["address"], row["tel"], row["fax"], row["pk"], row["zayeat"]);
            }
        }

        /// <summary>
        /// Proposes one more than the highest code in this period, and one when the period has no
        /// warehouses yet. For example, with codes 1, 2 and 7 the proposed code is 8, so gaps are
        /// not reused.
        /// </summary>
        private void NewDepo()
        {
            editPK = 0;
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = Command(con, "select max(code) from depo where fpCode = @fpCode"))
            {
                con.Open();
                object max = cmd.ExecuteScalar();
                textBoxCode.Text = ((max == null || max == DBNull.Value ? 0 : Convert.ToInt64(max)) + 1).ToString();
            }
            textBoxName.Text = string.Empty;
            textBoxAddress.Text = string.Empty;
            textBoxTel.Text = string.Empty;
            textBoxFax.Text = string.Empty;
            checkBoxZayeat.Checked = false;
            textBoxName.Focus();
        }

        /// <summary>
        /// The title gets the period and user names, and the form starts out ready for a new
        /// warehouse.
        /// </summary>
        private void Depo_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            grid1_Refresh();
            NewDepo();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            NewDepo();
        }

        /// <summary>
        /// The name must not be blank and the code must parse as a long, so "12a" is rejected. Both
        /// commands run on one open connection.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            long code;
            if (textBoxName.Text.Trim() == string.Empty || !long.TryParse(textBoxCode.Text.Trim(), out code))
            {
                MessageBox.Show("لطفا کد و نام انبار را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                // The pk <> @pk condition keeps a warehouse being edited from clashing with its
                // own row, so re-saving an unchanged code passes.
                using (SqlCommand cmd = Command(con, "select count(*) from depo where fpCode = @fpCode and code = @code and pk <> @pk"))
                {
                    cmd.Parameters.AddWithValue("@code", code);
                    cmd.Parameters.AddWithValue("@pk", editPK);
                    if (Convert.ToInt64(cmd.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show("این کد قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // The @pk parameter is added for both statements, but only the update uses it. The
                // update is limited to the current period as well as to the pk.
                string query = editPK == 0
                    ? "insert into depo(code,name,address,tel,fax,zayeat,fpCode) values(@code,@name,@address,@tel,@fax,@zayeat,@fpCode)"
                    : "update depo set code = @code, name = @name, address = @address, tel = @tel, fax = @fax, zayeat = @zayeat where pk = @pk and fpCode = @fpCode";
                using (SqlCommand cmd = Command(con, query))
                {
                    cmd.Parameters.AddWithValue("@code", code);
                    cmd.Parameters.AddWithValue("@name", textBoxName.Text.Trim());
                    cmd.Parameters.AddWithValue("@address", textBoxAddress.Text.Trim());
                    cmd.Parameters.AddWithValue("@tel", textBoxTel.Text.Trim());
                    cmd.Parameters.AddWithValue("@fax", textBoxFax.Text.Trim());
                    // The checkbox is stored as 1 or 0, and the double-click handler reads it back
                    // by comparing with "1".
                    cmd.Parameters.AddWithValue("@zayeat", checkBoxZayeat.Checked ? 1 : 0);
                    cmd.Parameters.AddWithValue("@pk", editPK);
                    cmd.ExecuteNonQuery();
                }
            }
            // Reloading and then resetting puts editPK back to 0, so the next save inserts a new
            // row.
            grid1_Refresh();
            NewDepo();
        }

        /// <summary>
        /// Does nothing until a row has been loaded. The confirmation's default button is the
        /// second one (No).
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (editPK == 0)
            {
                return;
            }
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این انبار را حذف کنید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = Command(con, "delete from depo where pk = @pk and fpCode = @fpCode"))
            {
                cmd.Parameters.AddWithValue("@pk", editPK);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            grid1_Refresh();
            NewDepo();
        }

        /// <summary>
        /// A RowIndex below zero means the header row was double-clicked.
        /// </summary>
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            editPK = Convert.ToInt64(grid1["pk", e.RowIndex].Value);
            textBoxCode.Text = grid1["code", e.RowIndex].Value.ToString();
            textBoxName.Text = grid1["name", e.RowIndex].Value.ToString();
            textBoxAddress.Text = grid1["address", e.RowIndex].Value.ToString();
            textBoxTel.Text = grid1["tel", e.RowIndex].Value.ToString();
            textBoxFax.Text = grid1["fax", e.RowIndex].Value.ToString();
            // Convert.ToString turns a DBNull into an empty string, so a missing zayeat value
            // leaves the box unchecked.
            checkBoxZayeat.Checked = Convert.ToString(grid1["zayeat", e.RowIndex].Value) == "1";
            textBoxName.Focus();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape closes the form whichever control has
        /// focus.
        /// </summary>
        private void Depo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
