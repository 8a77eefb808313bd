using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Edits the connection to the public server of the current fiscal period: one
    /// PublicServerSetting row, replaced on save, with the connection string built from its parts.
    /// </summary>
    public partial class PublicServerSetting : UserControl
    {
        private const string source = "public";

        public PublicServerSetting()
        {
            InitializeComponent();
        }

        private void PublicServerSetting_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select * from PublicServerSetting where fpCode = @fpCode and source = @source", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@source", source);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count > 0)
            {
                textBoxServerName.Text = dt.Rows[0]["serverName"].ToString();
                comboBoxSelectionMode.SelectedItem = dt.Rows[0]["selectionMode"].ToString();
                textBoxUserName.Text = dt.Rows[0]["userName"].ToString();
                textBoxPassword.Text = dt.Rows[0]["password"].ToString();
                textBoxDbName.Text = dt.Rows[0]["dbName"].ToString();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            string selectionMode = comboBoxSelectionMode.SelectedItem == null ? "SQL Server" : comboBoxSelectionMode.SelectedItem.ToString();
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = textBoxServerName.Text.Trim();
            builder.InitialCatalog = textBoxDbName.Text.Trim();
            if (selectionMode == "Windows")
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = textBoxUserName.Text.Trim();
                builder.Password = textBoxPassword.Text;
            }
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("delete from PublicServerSetting where fpCode = @fpCode and source = @source", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@source", source);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            Public.DBManagement.MainDB.PublicServerSetting.Reset();
            Public.DBManagement.MainDB.PublicServerSetting.PublicServerSetting_fpCode = PublicVars.fpCode;
            Public.DBManagement.MainDB.PublicServerSetting.PublicServerSetting_source = source;
            Public.DBManagement.MainDB.PublicServerSetting.PublicServerSetting_serverName = textBoxServerName.Text.Trim();
            Public.DBManagement.MainDB.PublicServerSetting.PublicServerSetting_selectionMode = selectionMode;
            Public.DBManagement.MainDB.PublicServerSetting.PublicServerSetting_userName = textBoxUserName.Text.Trim();
            Public.DBManagement.MainDB.PublicServerSetting.PublicServerSetting_password = textBoxPassword.Text;
            Public.DBManagement.MainDB.PublicServerSetting.PublicServerSetting_dbName = textBoxDbName.Text.Trim();
            Public.DBManagement.MainDB.PublicServerSetting.PublicServerSetting_conString = builder.ConnectionString;
            Public.DBManagement.MainDB.PublicServerSetting.Insert(PublicVars.publicConString);
            MessageBox.Show("تنظیمات ثبت شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
