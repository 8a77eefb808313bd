using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The login: the database (dbSelect1), the fiscal period of that database and the user who
    /// enters it. Users are kept per fiscal period in the users table, so the user is looked up in
    /// the period chosen. A good login sets PublicVars as the main window reads them and opens the
    /// main window; the login then closes.
    /// </summary>
    public partial class LogInSystem : Form
    {
        /// <summary>
        /// The fiscal periods of the current database, one row per item of comboBox1.
        /// </summary>
        private DataTable fpTbl = new DataTable();

        public LogInSystem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With one user (singleuser), the period's administrator enters and loginMethod says
        /// whether his password is asked; with several users, each gives his user name and
        /// multiUserWithUserPassOrNo says whether a password is asked.
        /// </summary>
        private bool SingleUser()
        {
            return PublicVars.multiUserOrSingleUser != "multiuser";
        }

        private bool PasswordAsked()
        {
            if (SingleUser())
                return PublicVars.loginMethod != "no";
            return PublicVars.multiUserWithUserPassOrNo != "no";
        }

        /// <summary>
        /// Each call opens its own connection and disposes it.
        /// </summary>
        private static DataTable SelectWithParameters(string query, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlConnection connection = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        /// <summary>
        /// ChangePassword stores the password's GetHashCode as text; Security.HashPassword stores
        /// Base64 of a salt and a hash, checked with VerifyPassword.
        /// </summary>
        internal static bool PasswordMatches(string password, string stored)
        {
            long code;
            if (long.TryParse(stored, out code))
                return password.GetHashCode().ToString() == stored;
            try
            {
                return new Security.HashPassword().VerifyPassword(password, stored);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void LogInSystem_Load(object sender, EventArgs e)
        {
            try
            {
                dbSelect1.StartLoadInfo();
                FP_Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            label2.Visible = PasswordAsked();
            textBox2.Visible = PasswordAsked();
            textBox1.ReadOnly = SingleUser();
            ActiveControl = SingleUser() ? (Control)textBox2 : textBox1;
        }

        /// <summary>
        /// Lists the periods of the current database and selects the default one (defaultFP), or
        /// else the last.
        /// </summary>
        private void FP_Refresh()
        {
            comboBox1.Items.Clear();
            fpTbl = SelectWithParameters("select companyFP.code,companyFP.name,companyFP.dateStart,companyFP.dateEnd,company.pk as companyPK,company.name as companyName from companyFP inner join company on companyFP.companyId = company.pk order by companyFP.code");
            int selected = fpTbl.Rows.Count - 1;
            for (int i = 0; i < fpTbl.Rows.Count; i++)
            {
                comboBox1.Items.Add(fpTbl.Rows[i]["companyName"].ToString() + " - " + fpTbl.Rows[i]["name"].ToString());
                if (fpTbl.Rows[i]["code"].ToString() == PublicVars.defaultFP)
                    selected = i;
            }
            comboBox1.SelectedIndex = selected;
            User_Refresh();
        }

        /// <summary>
        /// With one user, the user name is the administrator's of the chosen period.
        /// </summary>
        private void User_Refresh()
        {
            if (!SingleUser() || comboBox1.SelectedIndex < 0)
                return;
            DataTable dt = SelectWithParameters("select UserName from users where fpCode = @fpCode and admin = 1 order by pk",
                new SqlParameter("@fpCode", fpTbl.Rows[comboBox1.SelectedIndex]["code"]));
            textBox1.Text = dt.Rows.Count > 0 ? dt.Rows[0]["UserName"].ToString() : string.Empty;
            dt.Dispose();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            User_Refresh();
        }

        private void dbSelect1_DatabaseChanged(object sender, EventArgs e)
        {
            try
            {
                FP_Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا سال مالی را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox1.Focus();
                return;
            }
            DataRow fp = fpTbl.Rows[comboBox1.SelectedIndex];
            DataTable user = SelectWithParameters("select pk,name,family,password,admin from users where UserName = @userName and fpCode = @fpCode",
                new SqlParameter("@userName", textBox1.Text.Trim()),
                new SqlParameter("@fpCode", fp["code"]));
            if (user.Rows.Count < 1 || (PasswordAsked() && !PasswordMatches(textBox2.Text.Trim(), user.Rows[0]["password"].ToString())))
            {
                MessageBox.Show("نام کاربری یا رمز عبور صحیح نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox2.Text = string.Empty;
                textBox2.Focus();
                return;
            }

            PublicVars.setFPInfo(fp["dateStart"].ToString(), fp["dateEnd"].ToString(), Convert.ToInt64(fp["code"]), fp["name"].ToString());
            PublicVars.setCompanyInfo(Convert.ToInt64(fp["companyPK"]), fp["companyName"].ToString());
            PublicVars.setDefaultFP(fp["code"].ToString());
            PublicVars.userPK = user.Rows[0]["pk"].ToString();
            PublicVars.userName = (user.Rows[0]["name"].ToString() + " " + user.Rows[0]["family"].ToString()).Trim();
            PublicVars.userIsAdmin = user.Rows[0]["admin"].ToString() == "1";
            user.Dispose();

            if (OpenMainWindow())
                Close();
        }

        /// <summary>
        /// Opens the main window that the appSettings key "mainWindow" names: MainForm.MainForm,
        /// MainForm.MainForm2 or MainForm.ButtonForm.ButtonMain. The type is looked up by name
        /// because the main windows are not in the build yet.
        /// </summary>
        private bool OpenMainWindow()
        {
            string name = ConfigurationManager.AppSettings["mainWindow"] ?? "MainForm.MainForm";
            Type type = Type.GetType(name);
            if (type == null)
            {
                MessageBox.Show("صفحه اصلی " + name + " در این نسخه نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            Form main = (Form)Activator.CreateInstance(type);
            main.Show();
            return true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
