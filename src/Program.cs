using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Public;

/// <summary>The program's start.</summary>
static class Program
{
    /// <summary>
    /// Loads the settings, attaches the database and shows the login. The login opens the main
    /// window and closes; the main window shows a new login before it closes on logout or change
    /// of fiscal year; so the program runs until the last of its forms has closed.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        PublicVars.GetDatabaseType();
        PublicVars.GetServerInfo();
        PublicVars.GetPublicConString();
        PublicVars.GetPublicConStringServer();
        PublicVars.GetPublicDBName();
        PublicVars.GetSoftLock();
        PublicVars.GetLockServer();
        PublicVars.GetDefaultFP();
        PublicVars.GetLoginMethod();
        PublicVars.GetMultiUserOrSingleUser();
        PublicVars.GetMultiUserWithUserPassOrNo();

        DatabaseManager.AttachDatabase();

        Application.Run(new OpenFormsContext(new LogInSystem()));
    }

    /// <summary>
    /// Ends the message loop when no form of the program is left open. Each form open when a
    /// watched form closes is watched in its turn.
    /// </summary>
    private class OpenFormsContext : ApplicationContext
    {
        private readonly List<Form> watched = new List<Form>();

        public OpenFormsContext(Form first)
        {
            Watch(first);
            first.Show();
        }

        private void Watch(Form form)
        {
            watched.Add(form);
            form.FormClosed += Form_FormClosed;
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            watched.Remove((Form)sender);
            foreach (Form form in Application.OpenForms)
            {
                if (form != sender && !watched.Contains(form))
                    Watch(form);
            }
            if (watched.Count == 0)
                ExitThread();
        }
    }
}
