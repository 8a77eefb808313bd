extern alias Enterprise;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace Enterprise.Tests
{
    // Users, their groups and access (UserManagement.Users, GroupsDefine, DefineAccesses, ChangePassword)
    // on a fresh database, and what Class1.HasAccess then answers for a user of the group.
    [Collection("PublicVars")]
    public class UserManagementTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly FreshDatabase db;
        private readonly List<string> messages = new List<string>();

        public UserManagementTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
            Public.PublicVars.userIsAdmin = false;
        }

        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        private void Execute(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        /// <summary>
        /// Clicks the button; message boxes it shows are noted and closed.
        /// </summary>
        private void Click(Form owner, string button)
        {
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form != owner && form.Modal)
                    {
                        messages.Add(form.Text);
                        form.Close();
                    }
                }
            };
            closer.Start();
            ((Button)owner.Controls.Find(button, true)[0]).PerformClick();
            closer.Stop();
            Application.DoEvents();
        }

        private static string MessageText(Form form)
        {
            var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(form) : form.Text;
        }

        /// <summary>
        /// Presses the main window's item; each window it opens modally (as it opens the users'
        /// screens), and each one opened from those, gets the step given for its type and is then
        /// closed; message boxes are noted and closed.
        /// </summary>
        private void Press(string item, Dictionary<Type, Action<Form>> steps)
        {
            MainForm.MainForm main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
            Run(((DevComponents.DotNetBar.ButtonItem)typeof(MainForm.MainForm).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).RaiseClick, steps);
        }

        private void Run(Action press, Dictionary<Type, Action<Form>> steps)
        {
            var done = new HashSet<Form>();
            Exception failed = null;
            var driver = new Timer { Interval = 200 };
            driver.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !done.Add(form))
                        continue;
                    if (steps.TryGetValue(form.GetType(), out Action<Form> step))
                    {
                        // Run from the window's own loop, not this tick: Mono gives no tick while one runs.
                        form.BeginInvoke((Action)(() =>
                        {
                            try { step(form); }
                            catch (Exception ex) { failed = ex; }
                            form.Close();
                        }));
                        continue;
                    }
                    messages.Add(MessageText(form));
                    form.Close();
                }
            };
            driver.Start();
            press();
            driver.Stop();
            Application.DoEvents();
            Assert.Null(failed);
        }

        /// <summary>The user's password as ChangePassword keeps it (an earlier test changes the administrator's).</summary>
        private static string Password(string user)
        {
            return Public.DBManagement.MainAction.PublicSelect("select passwordText from users where UserName = '" + user + "'").Rows[0][0].ToString();
        }

        /// <summary>Enters the program through its login with the user and password; the main window opens.</summary>
        private void LogIn(string user, string password)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Public.PublicVars.multiUserOrSingleUser = "multiuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            var login = new Public.LogInSystem();
            login.Show();
            Application.DoEvents();
            login.Controls.Find("textBox1", true)[0].Text = user;
            login.Controls.Find("textBox2", true)[0].Text = password;
            Run(((Button)login.Controls.Find("button1", true)[0]).PerformClick, new Dictionary<Type, Action<Form>>());
            Application.DoEvents();
            Assert.Single(Application.OpenForms.OfType<MainForm.MainForm>());
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>DefineAccesses' list of groups, beside its label (the access controls on its tabs have a comboBox1 of their own).</summary>
        private static ComboBox GroupList(Form screen)
        {
            return screen.Controls.Find("comboBox1", true).OfType<ComboBox>().Single(c => c.Parent.Controls.Cast<Control>().Any(l => l.Text == "لیست گروه ها"));
        }

        private static RadTreeNode Node(RadTreeNodeCollection nodes, string tag)
        {
            foreach (RadTreeNode node in nodes)
            {
                if (node.Tag as string == tag)
                    return node;
                RadTreeNode found = Node(node.Nodes, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        private long Key(string query)
        {
            return Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect(query).Rows[0][0]);
        }

        [Fact]
        public void A_form_granted_to_a_group_opens_for_its_user_and_not_once_withdrawn()
        {
            Execute("insert into users (fpCode, name, family, UserName, password, admin, active, code) values (1, N'علی', N'رضایی', 'ali', '1', 0, 1, 2)");
            Execute("insert into userGroups (fpCode, name) values (1, N'فروش')");
            long userPK = Key("select pk from users where UserName = 'ali'");
            long groupPK = Key("select max(pk) from userGroups");
            Execute("insert into UsersToGroups (fpCode, groupPK, userPK) values (1, " + groupPK + ", " + userPK + ")");

            var screen = new UserManagement.DefineAccesses();
            screen.Show();
            Application.DoEvents();
            GroupList(screen).SelectedValue = groupPK;
            RadTreeNode changePassword = Node(((RadTreeView)screen.Controls.Find("radTreeView1", true)[0]).Nodes, "changePassword");
            changePassword.Checked = true;
            Click(screen, "buttonX1");

            Public.PublicVars.userPK = userPK.ToString();
            Assert.True(Public.Class1.HasAccess("ChangePassword"));
            Assert.False(Public.Class1.HasAccess("Users"));

            Public.PublicVars.userPK = "1";
            changePassword.Checked = false;
            Click(screen, "buttonX1");
            Public.PublicVars.userPK = userPK.ToString();
            Assert.False(Public.Class1.HasAccess("ChangePassword"));
            Assert.Equal(2, messages.Count);
        }

        [Fact]
        public void A_group_made_in_the_users_screen_and_granted_a_screen_lets_its_new_user_open_that_screen_and_no_other()
        {
            LogIn("admin", Password("admin"));
            Press("buttonItem54", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.Users)] = users =>
                {
                    Find<Button>(users, "button5").PerformClick();
                    Find<TextBox>(users, "textBox1").Text = "سارا";
                    Find<TextBox>(users, "textBox2").Text = "احمدی";
                    Find<TextBox>(users, "textBox3").Text = "sara";
                    Find<TextBox>(users, "textBox4").Text = "1234";
                    var groups = Find<CheckedListBox>(users, "checkedListBox1");
                    groups.SetItemChecked(groups.Items.Cast<object>().ToList().FindIndex(g => g.ToString() == "انبار"), true);
                    Find<Button>(users, "button1").PerformClick();
                },
                [typeof(UserManagement.GroupsDefine)] = group =>
                {
                    Find<TextBox>(group, "textBox1").Text = "انبار";
                    Find<DevComponents.DotNetBar.ButtonX>(group, "buttonX1").PerformClick();
                },
            });
            Press("buttonItem106", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.DefineAccesses)] = accesses =>
                {
                    var groups = GroupList(accesses);
                    groups.SelectedIndex = groups.FindStringExact("انبار");
                    Node(Find<RadTreeView>(accesses, "radTreeView1").Nodes, "units").Checked = true;
                    Find<DevComponents.DotNetBar.ButtonX>(accesses, "buttonX1").PerformClick();
                },
            });
            Assert.Equal(Enumerable.Repeat("عملیات با موفقیت انجام شد", 3), messages);
            LogIn("sara", "1234");
            Assert.False(Public.PublicVars.userIsAdmin);
            messages.Clear();
            Press("buttonItem11", new Dictionary<Type, Action<Form>>());
            Assert.Single(Application.OpenForms.OfType<Dossiers.Product.Units>());
            Press("buttonItem12", new Dictionary<Type, Action<Form>>());
            Assert.Empty(Application.OpenForms.OfType<Dossiers.Product.ProductsScale>());
            Assert.Equal(new[] { "کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید" }, messages);
        }

        [Fact]
        public void ChangePassword_opened_by_the_administrator_lists_every_user_with_the_others_passwords()
        {
            Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'رضا', N'کریمی', 'reza', '1', 'r1', 0, 1, 5), (1, N'مینا', N'نوری', 'mina', '1', 'm2', 0, 1, 6)");
            DataTable users = Public.DBManagement.MainAction.PublicSelect("select * from users where fpCode = 1");
            LogIn("admin", Password("admin"));
            var listed = new List<string>();
            Press("buttonItem55", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.ChangePassword)] = screen =>
                {
                    var grid = Find<DataGridView>(screen, "grid2");
                    for (int i = 0; i < grid.Rows.Count; i++)
                        listed.Add(grid["name", i].Value + " " + grid["curPassword", i].Value);
                },
            });
            Assert.Empty(messages);
            Assert.Equal(users.Rows.Cast<DataRow>().Select(u => (u["family"] + " " + u["name"]).Trim() + " " + (u["admin"].ToString() == "1" ? "" : u["passwordText"])).OrderBy(u => u),
                listed.OrderBy(u => u));
        }

        [Fact]
        public void A_password_changes_only_when_the_old_one_matches()
        {
            Public.PublicVars.userIsAdmin = true;
            var screen = new UserManagement.ChangePassword();
            screen.Show();
            Application.DoEvents();
            Control Find(string name) => screen.Controls.Find(name, true)[0];
            void Change(string old, string password)
            {
                Find("textBox1").Text = old;
                Find("textBox4").Text = password;
                Find("textBox5").Text = password;
                Click(screen, "buttonX1");
            }

            string Stored() => Public.DBManagement.MainAction.PublicSelect("select passwordText from users where pk = 1").Rows[0][0].ToString();

            Change("wrong", "5678");
            Assert.Equal("admin", Stored());
            Change("admin", "5678");
            Assert.Equal("5678", Stored());
            Change("admin", "9999");
            Assert.Equal("5678", Stored());
            Change("5678", "9999");
            Assert.Equal("9999", Stored());
            Assert.Equal(4, messages.Count);
        }
    }
}
