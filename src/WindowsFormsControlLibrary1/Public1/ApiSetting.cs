/*
 * Loads and saves the API port, key and database name held in the APISetting table, reached
 * through PublicVars.publicConStringSGBack. On load, the first row, if there is one, fills the
 * three text boxes. On save, the port must parse as a whole number; then every existing row is
 * deleted and one new row is inserted from the trimmed text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.Public1
{
    /// <summary>
    /// Edits the API setting (port, key and database) kept in the APISetting table of the backup
    /// database: one row, replaced on save.
    /// </summary>
    public partial class ApiSetting : UserControl
    {
        public ApiSetting()
        {
            InitializeComponent();
        }

        private void ApiSetting_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConStringSGBack))
            using (SqlCommand cmd = new SqlCommand("select port, apikey, [database] from APISetting", con))
            {
                // Fill opens and closes the connection itself, so no explicit Open is needed. An
                // empty table leaves the boxes unchanged.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count > 0)
            {
                textBoxPort.Text = dt.Rows[0]["port"].ToString();
                textBoxApiKey.Text = dt.Rows[0]["apikey"].ToString();
                textBoxDatabase.Text = dt.Rows[0]["database"].ToString();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            long port;
            // This is checked before any database change, so input such as 80a leaves the stored
            // setting untouched.
            if (!long.TryParse(textBoxPort.Text.Trim(), out port))
            {
                MessageBox.Show("پورت باید عدد باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Deleting every row first keeps the table to the single row written below. The delete
            // runs on its own connection, separate from the insert.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConStringSGBack))
            using (SqlCommand cmd = new SqlCommand("delete from APISetting", con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
            Public.DBManagement.MainDB.APISetting setting = new Public.DBManagement.MainDB.APISetting();
            setting.port = port;
            // The key and database are trimmed but not checked, so blank values pass through to
            // Insert.
            setting.apikey = textBoxApiKey.Text.Trim();
            setting.database = textBoxDatabase.Text.Trim();
            setting.Insert(PublicVars.publicConStringSGBack);
            MessageBox.Show("تنظیمات ثبت شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
