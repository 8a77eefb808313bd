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
            // A password kept as its GetHashCode, as older rows hold it, still lets its user in.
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

        [Fact]
        public void A_database_chosen_in_the_main_window_is_switched_to_only_when_the_window_closes()
        {
            // The program was started on this database; the other is on the same server.
            Public.PublicVars.GetPublicConString();
            Public.PublicVars.GetPublicDBName();
            string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName;
            Public.PublicVars.setPublicConString(FreshDatabase.Server + db.Name);
            Public.PublicVars.setPublicDbName(db.Name);
            using (var other = new FreshDatabase())
                try
                {
                    var main = Hand.LogIn();
                    var list = Hand.Find<ListBox>(Hand.Find<Control>(main, "dbSelect1"), "listBox1");
                    var asked = new[] { "برای کار با بانک اطلاعاتی " + other.Name + " باید دوباره وارد شوید. ادامه می دهید؟", "آیا مطمئن هستید که می خواهید از برنامه خارج شوید؟" };

                    // The other database clicked in the main window's list, the new login agreed to, and No to leaving the program.
                    Assert.Equal(asked, Choose(list, other.Name, DialogResult.No));
                    Assert.False(main.IsDisposed);
                    Assert.Equal(db.Name, list.SelectedItem);
                    Assert.Equal(db.Name, Public.PublicVars.publicDBName);
                    Assert.Equal(0, MainForm.MainForm.goForLogOut);
                    Public.PublicVars.GetPublicConString();
                    Public.PublicVars.GetPublicDBName();
                    Assert.Equal(FreshDatabase.Server + db.Name, Public.PublicVars.publicConString);
                    Assert.Equal(db.Name, Public.PublicVars.publicDBName);

                    // Again, and Yes: the login opens on the other database, which the next start takes too.
                    Assert.Equal(asked, Choose(list, other.Name, DialogResult.Yes));
                    Assert.True(main.IsDisposed);
                    var login = Application.OpenForms.OfType<Public.LogInSystem>().Single();
                    Assert.Equal(other.Name, Hand.Find<ListBox>(Hand.Find<Control>(login, "dbSelect1"), "listBox1").SelectedItem);
                    Public.PublicVars.GetPublicConString();
                    Public.PublicVars.GetPublicDBName();
                    Assert.Contains("database= " + other.Name + ";", Public.PublicVars.publicConString);
                    Assert.Equal(other.Name, Public.PublicVars.publicDBName);
                }
                finally
                {
                    Public.PublicVars.setPublicConString(conString);
                    Public.PublicVars.setPublicDbName(dbName);
                }
        }

        /// <summary>
        /// Clicks the database in the list; the new login is agreed to and the question whether to leave the program
        /// answered as given. The texts of the message boxes are returned.
        /// </summary>
        private List<string> Choose(ListBox list, string database, DialogResult leave)
        {
            var shown = new List<string>();
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal)
                    {
                        // Mono's message box draws its text: it is read from the box's own field.
                        shown.Add(form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) as string);
                        Answer(form, shown.Count == 1 ? DialogResult.Yes : leave);
                    }
            };
            answer.Start();
            Hand.Click(list, database);
            answer.Dispose();
            Application.DoEvents();
            return shown;
        }
    }
}
