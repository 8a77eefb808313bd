extern alias Enterprise;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Sql = Enterprise::System.Data.SqlClient;

namespace Enterprise.Tests
{
    /// <summary>
    /// A fresh database made from the program's schema (Schema.sql, shipped beside the program) as
    /// AttachDatabase makes one: one company, one fiscal period and its first user, admin.
    /// </summary>
    public class FreshDatabase : IDisposable
    {
        public const string Server = "Data Source=127.0.0.1,13306;User ID=root;Password=;Initial Catalog=";
        public readonly string Name = "logintest_" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public FreshDatabase()
        {
            Execute(Server + "master", "create database " + Name);
            Execute(Server + Name, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
        }

        public void Dispose()
        {
            Execute(Server + "master", "drop database " + Name);
        }

        public static void Execute(string connectionString, string statement)
        {
            using (var connection = new Sql.SqlConnection(connectionString))
            using (var command = new Sql.SqlCommand(statement, connection))
            {
                connection.Open();
                command.CommandTimeout = 0;
                command.ExecuteNonQuery();
            }
        }
    }

    // The login (Public.LogInSystem) on a fresh database.
    [Collection("PublicVars")]
    public class LoginTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly FreshDatabase db;
        private readonly List<string> messages = new List<string>();

        public LoginTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.userPK = null;
            Public.PublicVars.fpCode = 0;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // As Program.Main reads them: the main window checks the lock with them.
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
        }

        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// Fills the user and password boxes and presses the login button; message boxes that the
        /// login shows are noted and closed.
        /// </summary>
        private Public.LogInSystem LogIn(string user, string password)
        {
            var login = new Public.LogInSystem();
            login.Show();
            Application.DoEvents();
            login.Controls.Find("textBox1", true)[0].Text = user;
            login.Controls.Find("textBox2", true)[0].Text = password;
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form != login && form.Modal)
                        Answer(form, DialogResult.OK);
                }
            };
            closer.Start();
            ((Button)login.Controls.Find("button1", true)[0]).PerformClick();
            closer.Stop();
            Application.DoEvents();
            return login;
        }

        /// <summary>Notes a modal window and closes it with the given button.</summary>
        private void Answer(Form form, DialogResult button)
        {
            messages.Add(form.Text);
            // Mono's message box gives its buttons no DialogResult: they are known by their text.
            Button pressed = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == button || b.Text == button.ToString());
            if (pressed != null)
                pressed.PerformClick();
            else
                form.Close();
        }

        [Fact]
        public void A_good_password_sets_the_session_and_opens_the_main_window()
        {
            var login = LogIn("admin", "admin");

            Assert.Empty(messages);
            Assert.True(login.IsDisposed);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is MainForm.MainForm && f.Visible);
            Assert.Equal("1", Public.PublicVars.userPK);
            Assert.Equal("مدیر سیستم", Public.PublicVars.userName);
            Assert.True(Public.PublicVars.userIsAdmin);
            Assert.Equal(1, Public.PublicVars.fpCode);
            Assert.Equal("1405", Public.PublicVars.fpName);
            Assert.Equal("1405/01/01", Public.PublicVars.fpStartDate);
            Assert.Equal("1405/12/29", Public.PublicVars.fpEndDate);
            Assert.Equal("شرکت", Public.PublicVars.companyName);
        }

        [Fact]
        public void A_wrong_password_is_refused()
        {
            var login = LogIn("admin", "nimda");

            Assert.Single(messages);
            Assert.False(login.IsDisposed);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm.MainForm);
            Assert.Null(Public.PublicVars.userPK);
            Assert.Equal(0, Public.PublicVars.fpCode);
        }

        [Fact]
        public void A_user_enters_with_the_password_ChangePassword_stored()
        {
            // ChangePassword stores the new password as its GetHashCode.
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, "insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'علی', N'رضایی', 'ali', '"
                + "5678".GetHashCode() + "', '5678', 0, 1, 2)");
            Public.PublicVars.multiUserOrSingleUser = "multiuser";

            LogIn("ali", "5678");

            Assert.Empty(messages);
            Assert.Equal("2", Public.PublicVars.userPK);
            Assert.Equal("علی رضایی", Public.PublicVars.userName);
            Assert.False(Public.PublicVars.userIsAdmin);
        }

        [Fact]
        public void Changing_the_fiscal_year_closes_the_main_window_and_returns_to_the_login()
        {
            LogIn("admin", "admin");
            var main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
            messages.Clear();

            // The main window asks whether to leave; the answer is yes.
            var yes = new Timer { Interval = 200 };
            yes.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal)
                        Answer(form, DialogResult.Yes);
            };
            yes.Start();
            Hand.Press(main, "buttonItem80");
            yes.Stop();
            Application.DoEvents();

            Assert.Single(messages);
            Assert.True(main.IsDisposed);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Public.LogInSystem && f.Visible);
            Assert.Equal(1, MainForm.MainForm.goForLogOut);
        }
    }
}
