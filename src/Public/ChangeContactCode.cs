/*
 * Shows a contact's name and current code when the form loads, then stores a new numeric code for
 * it when OK is pressed. Every query is built by Command, which binds the contact's key as @pk and
 * the current fiscal period as @fpCode. On OK, the new code is checked against the period's other
 * contacts before the update runs. The form closes after a successful update, or on Escape.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Gives a contact a new code, one that no other contact of the current fiscal period has.
    /// </summary>
    public partial class ChangeContactCode : Form
    {
        private long contactPK;

        public ChangeContactCode(long contactPK)
        {
            this.contactPK = contactPK;
            InitializeComponent();
        }

        private SqlCommand Command(SqlConnection con, string query)
        {
            SqlCommand cmd = new SqlCommand(query, con);
            cmd.Parameters.AddWithValue("@pk", contactPK);
            cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
            return cmd;
        }

        private void ChangeContactCode_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = Command(con, "select code, HAName, HAFamily, HOName from contacts where pk = @pk"))
            {
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count > 0)
            {
                string name = (dt.Rows[0]["HAName"] + " " + dt.Rows[0]["HAFamily"]).Trim();
                // The person's name and family name come first. When both are blank, as on a
                // company row, " " trims to empty and the company name HOName is shown instead.
                labelName.Text = name == string.Empty ? dt.Rows[0]["HOName"].ToString() : name;
                textBoxOldCode.Text = dt.Rows[0]["code"].ToString();
            }
            textBoxNewCode.Focus();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            long code;
            // Rejects text that isn't a whole number and any code of 0 or less, such as "abc", "0"
            // or "-5". The dialog stays open for another try.
            if (!long.TryParse(textBoxNewCode.Text.Trim(), out code) || code <= 0)
            {
                MessageBox.Show("لطفا کد جدید را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                // pk <> @pk leaves this contact out, so entering its current code again finds no
                // clash and rewrites the same value.
                using (SqlCommand cmd = Command(con, "select count(*) from contacts where code = @code and fpCode = @fpCode and pk <> @pk"))
                {
                    cmd.Parameters.AddWithValue("@code", code);
                    if (Convert.ToInt64(cmd.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show("این کد قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                using (SqlCommand cmd = Command(con, "update contacts set code = @code where pk = @pk"))
                {
                    cmd.Parameters.AddWithValue("@code", code);
                    cmd.ExecuteNonQuery();
                }
            }
            Close();
        }

        private void ChangeContactCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
