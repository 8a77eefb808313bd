using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Lists the databases on the server and switches the program to the one picked. On the login
    /// screen the pick only changes the database the login reads; in a main window the user must
    /// log in again, so the window closes and a new login opens on the database picked. The switch
    /// is made only once the window has closed: No to its closing question keeps it, and the
    /// program, on the database it shows.
    /// </summary>
    public partial class DBSelect : UserControl
    {
        public bool isFromMainForm = false;

        /// <summary>
        /// Raised after the program has been switched to another database.
        /// </summary>
        public event EventHandler DatabaseChanged;

        private Form mainForm;
        private bool loading = false;
        private string chosenDBName;

        public DBSelect()
        {
            InitializeComponent();
        }

        public void SetMainForm(Form form)
        {
            mainForm = form;
            mainForm.FormClosed += mainForm_FormClosed;
        }

        public void SetButtonMain(Form form)
        {
            mainForm = form;
            mainForm.FormClosed += mainForm_FormClosed;
        }

        /// <summary>
        /// Fills the list with the user databases, as the other screens list them (dbid above 4
        /// skips the system databases, sgback.mdf is the backup's own), and marks the current one.
        /// </summary>
        public void StartLoadInfo()
        {
            loading = true;
            listBox1.Items.Clear();
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select name FROM master.dbo.sysdatabases WHERE dbid > 4 order by name");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["name"].ToString().ToLower() != "sgback.mdf")
                {
                    listBox1.Items.Add(dt.Rows[i]["name"].ToString());
                }
            }
            listBox1.SelectedIndex = listBox1.Items.IndexOf(PublicVars.publicDBName ?? "");
            dt.Dispose();
            loading = false;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading || listBox1.SelectedIndex < 0)
                return;
            string dbName = listBox1.SelectedItem.ToString();
            if (dbName == PublicVars.publicDBName)
                return;
            if (isFromMainForm)
            {
                if (MessageBox.Show("برای کار با بانک اطلاعاتی " + dbName + " باید دوباره وارد شوید. ادامه می دهید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    ShowCurrent();
                    return;
                }
            }

            if (isFromMainForm && mainForm != null)
            {
                // Both logout flags are set, as the main windows' own logout does, so closing the
                // main window is not taken for leaving the program. The window switches the program
                // when it has closed (mainForm_FormClosed); if its closing question keeps it open,
                // the pick and the flags are undone.
                global::MainForm.MainForm.goForLogOut = 1;
                global::MainForm.ButtonForm.ButtonMain.goForLogOut = 1;
                chosenDBName = dbName;
                mainForm.Close();
                if (chosenDBName != null)
                {
                    chosenDBName = null;
                    global::MainForm.MainForm.goForLogOut = 0;
                    global::MainForm.ButtonForm.ButtonMain.goForLogOut = 0;
                    ShowCurrent();
                }
                return;
            }
            SwitchTo(dbName);
        }

        private void ShowCurrent()
        {
            loading = true;
            listBox1.SelectedIndex = listBox1.Items.IndexOf(PublicVars.publicDBName ?? "");
            loading = false;
        }

        private void SwitchTo(string dbName)
        {
            // The connection string is built as the other screens build one for a database on
            // the server.
            PublicVars.setPublicConString(
                "password = " + PublicVars.serverPassword + " ;" +
                "User ID=" + PublicVars.serverUserName + ";" +
                "database= " + dbName + ";" +
                "server=" + PublicVars.serverName);
            PublicVars.setPublicDbName(dbName);
            DatabaseChanged?.Invoke(this, EventArgs.Empty);
        }

        private void mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (chosenDBName == null)
                return;
            SwitchTo(chosenDBName);
            chosenDBName = null;
            new LogInSystem().Show();
        }
    }
}
