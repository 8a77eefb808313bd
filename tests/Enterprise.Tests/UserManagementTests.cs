/*
 * Drives the program's user-management screens against one database that every test of the class
 * shares, and checks what users, groups and granted accesses end up allowing. Each test puts rows
 * in directly or through the screens. It then signs in through the real login window and presses
 * main-window items found by reflection. Run's timer acts on each modal window that opens, noting
 * the text of any window that has no step. The static PublicVars, the shared database and
 * adminPassword carry state between tests. LogIn has to come before Press, because Press looks for
 * the one open main window.
 */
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
        /// <summary>
        /// xUnit makes one fixture for the whole class, so rows inserted by one test are still
        /// there in the next; for this reason the tests use different user names.
        /// </summary>
        private readonly FreshDatabase db;
        /// <summary>
        /// xUnit makes a new class instance for each test, so this list starts empty in every test;
        /// it holds, in the order they were found, the texts of modal windows that had no step.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        /// <summary>
        /// Runs before each test and points the program's static settings at the fixture's
        /// database, since the program's code reads its connection and user from these.
        /// </summary>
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

        /// <summary>
        /// Runs after each test, so no window from one test is still open in the next.
        /// </summary>
        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// Writes to the fixture's database directly, without the program's own data layer.
        /// </summary>
        private void Execute(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        /// <summary>
        /// Message boxes keep their text in a private msgbox_text field, read here by reflection; a
        /// window without that field gives its caption instead.
        /// </summary>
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
            // Single throws when no main window is open, or more than one, which is why LogIn must
            // run first.
            MainForm.MainForm main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
            // Reads the private field named by item as a ButtonItem; a name that matches no field
            // makes GetField return null and the call throw.
            Run(((DevComponents.DotNetBar.ButtonItem)typeof(MainForm.MainForm).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).RaiseClick, steps);
        }

        /// <summary>
        /// press blocks while a modal window runs its own message loop, and that loop still
        /// delivers this WinForms timer's ticks; each tick therefore checks the open windows every
        /// 200 ms until press returns.
        /// </summary>
        private void Run(Action press, Dictionary<Type, Action<Form>> steps)
        {
            var done = new HashSet<Form>();
            Exception failed = null;
            var driver = new Timer { Interval = 200 };
            driver.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Skips non-modal windows such as the main window or a screen opened beside
                    // it, and any window already handled; done.Add returns false for a window it
                    // already holds.
                    if (!form.Modal || !done.Add(form))
                        continue;
                    if (steps.TryGetValue(form.GetType(), out Action<Form> step))
                    {
                        // Run from the window's own loop, not this tick: Mono gives no tick while one runs.
                        form.BeginInvoke((Action)(() =>
                        {
                            // An exception here would otherwise go to the window's own loop; it is
                            // kept and reported after press returns.
                            try { step(form); }
                            catch (Exception ex) { failed = ex; }
                            // Closed even when the step fails, so its modal loop ends and press
                            // can return; left open, the test would wait forever.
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
            // Handles window messages still queued once the press has returned, before anything is
            // checked.
            Application.DoEvents();
            // A failure inside any step fails the test here.
            Assert.Null(failed);
        }

        /// <summary>The administrator's password: the fresh database's, until a test changes it in ChangePassword.</summary>
        private static string adminPassword = "admin";

        /// <summary>A column of the user's row; password holds the hash that the login checks.</summary>
        private static string Stored(string user, string column = "password")
        {
            // Throws when the user has no row; DBNull.ToString() gives an empty string, so an
            // empty column and a NULL column read the same.
            return Public.DBManagement.MainAction.PublicSelect("select " + column + " from users where UserName = '" + user + "'").Rows[0][0].ToString();
        }

        /// <summary>Whether the stored hash is the password's; a value that is no such hash is not.</summary>
        private static bool Matches(string stored, string password)
        {
            // The tests also insert plain values such as '1' as passwords; when VerifyPassword
            // throws FormatException for such a value, it counts as no match.
            try { return new Security.HashPassword().VerifyPassword(password, stored); }
            catch (FormatException) { return false; }
        }

        /// <summary>Enters the program through its login with the user and password; the main window opens.</summary>
        private void LogIn(string user, string password)
        {
            // Removes the last main window, so the Assert.Single below sees only the one this
            // login opens.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Public.PublicVars.multiUserOrSingleUser = "multiuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            var login = new Public.LogInSystem();
            login.Show();
            // Show raises Load, and DoEvents lets it finish, before the text boxes are filled.
            Application.DoEvents();
            login.Controls.Find("textBox1", true)[0].Text = user;
            login.Controls.Find("textBox2", true)[0].Text = password;
            // With no steps, any modal window the login opens has its text noted and is closed.
            Run(((Button)login.Controls.Find("button1", true)[0]).PerformClick, new Dictionary<Type, Action<Form>>());
            Application.DoEvents();
            // Exactly one main window means the login went through.
            Assert.Single(Application.OpenForms.OfType<MainForm.MainForm>());
        }

        /// <summary>
        /// Searches nested controls as well; it throws when nothing has the name, and takes the
        /// first match when several do.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>DefineAccesses' list of groups, beside its label (the access controls on its tabs have a comboBox1 of their own).</summary>
        private static ComboBox GroupList(Form screen)
        {
            // Single throws unless exactly one comboBox1 sits beside the label.
            return screen.Controls.Find("comboBox1", true).OfType<ComboBox>().Single(c => c.Parent.Controls.Cast<Control>().Any(l => l.Text == "لیست گروه ها"));
        }

        /// <summary>
        /// Depth-first: a node is checked before its children, so the first node in tree order
        /// whose string tag matches is returned, and null if none matches.
        /// </summary>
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
            // Takes the first column of the first row; it throws when the query returns no row.
            return Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect(query).Rows[0][0]);
        }

        [Fact]
        public void A_form_granted_to_a_group_opens_for_its_user_and_not_once_withdrawn()
        {
            // A user kept as the users' screen keeps one, his password hashed.
            Public.ParamSql.Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'علی', N'رضایی', 'ali', @p0, '1', 0, 1, 2)", new Security.HashPassword().GetHash("1"));
            Execute("insert into userGroups (fpCode, name) values (1, N'فروش')");
            long userPK = Key("select pk from users where UserName = 'ali'");
            // The highest pk is taken as the group just inserted, because the shared database also
            // holds groups from other tests.
            long groupPK = Key("select max(pk) from userGroups");
            Execute("insert into UsersToGroups (fpCode, groupPK, userPK) values (1, " + groupPK + ", " + userPK + ")");
            // The administrator ticks (or unticks) the password change for the group in the access screen and saves.
            void Grant(bool granted)
            {
                LogIn("admin", adminPassword);
                Press("buttonItem106", new Dictionary<Type, Action<Form>>
                {
                    [typeof(UserManagement.DefineAccesses)] = accesses =>
                    {
                        GroupList(accesses).SelectedValue = groupPK;
                        Node(Find<RadTreeView>(accesses, "radTreeView1").Nodes, "changePassword").Checked = granted;
                        Find<DevComponents.DotNetBar.ButtonX>(accesses, "buttonX1").PerformClick();
                    },
                });
            }
            // The group's user presses the password change's item of the main window.
            bool Opens()
            {
                LogIn("ali", "1");
                bool opened = false;
                Press("buttonItem55", new Dictionary<Type, Action<Form>> { [typeof(UserManagement.ChangePassword)] = screen => opened = true });
                return opened;
            }

            Grant(true);
            Assert.True(Opens());
            Grant(false);
            Assert.False(Opens());
            // One success message for each of the two saves, then a single refusal from the second
            // Opens; the first Opens adds nothing, because its window is handled by a step.
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد", "عملیات با موفقیت انجام شد", "کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید" }, messages);
        }

        [Fact]
        public void The_edit_of_the_general_and_subsidiary_accounts_ticked_for_a_group_is_granted_to_its_user()
        {
            Public.ParamSql.Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'نادر', N'امینی', 'nader', @p0, '1', 0, 1, 7)", new Security.HashPassword().GetHash("1"));
            Execute("insert into userGroups (fpCode, name) values (1, N'حسابداری')");
            long groupPK = Key("select max(pk) from userGroups");
            Execute("insert into UsersToGroups (fpCode, groupPK, userPK) values (1, " + groupPK + ", " + Key("select pk from users where UserName = 'nader'") + ")");
            LogIn("admin", adminPassword);
            Press("buttonItem106", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.DefineAccesses)] = accesses =>
                {
                    GroupList(accesses).SelectedValue = groupPK;
                    // «ویرایش» under «حساب های کل و معین» of the inserts, edits and deletes.
                    Node(Find<RadTreeView>(accesses, "radTreeView2").Nodes, "codingKolMoeen").Nodes.Cast<RadTreeNode>().Single(n => n.Text == "ویرایش").Checked = true;
                    // This tree's save button; radTreeView1 is saved with buttonX1 in the other
                    // tests.
                    Find<DevComponents.DotNetBar.ButtonX>(accesses, "buttonX2").PerformClick();
                },
            });
            LogIn("nader", "1");
            // Checked through the access query itself, after signing in as the user, without
            // opening any screen.
            Assert.True(Public.Class1.HasAccessIUD("codingKolMoeenEdit"));
        }

        [Fact]
        public void A_group_made_in_the_users_screen_and_granted_a_screen_lets_its_new_user_open_that_screen_and_no_other()
        {
            LogIn("admin", adminPassword);
            Press("buttonItem54", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.Users)] = users =>
                {
                    // Opens GroupsDefine modally; the timer keeps ticking inside that window's
                    // loop, runs the GroupsDefine step below and closes it, so the new group can
                    // be listed by the time the fields are filled.
                    Find<Button>(users, "button5").PerformClick();
                    Find<TextBox>(users, "textBox1").Text = "سارا";
                    Find<TextBox>(users, "textBox2").Text = "احمدی";
                    Find<TextBox>(users, "textBox3").Text = "sara";
                    Find<TextBox>(users, "textBox4").Text = "1234";
                    var groups = Find<CheckedListBox>(users, "checkedListBox1");
                    // FindIndex gives -1 when the group is missing, and SetItemChecked then
                    // throws.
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
            // Three successes: the group's save, the user's save and the access save.
            Assert.Equal(Enumerable.Repeat("عملیات با موفقیت انجام شد", 3), messages);
            LogIn("sara", "1234");
            Assert.False(Public.PublicVars.userIsAdmin);
            // Clears the administrator's messages, so only the new user's are checked below.
            messages.Clear();
            Press("buttonItem11", new Dictionary<Type, Action<Form>>());
            // Units opens beside the main window, not modally, so Run leaves it open and it can be
            // found here.
            Assert.Single(Application.OpenForms.OfType<Dossiers.Product.Units>());
            Press("buttonItem12", new Dictionary<Type, Action<Form>>());
            // The screen that was not granted never opens; its refusal is the only message noted.
            Assert.Empty(Application.OpenForms.OfType<Dossiers.Product.ProductsScale>());
            Assert.Equal(new[] { "کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید" }, messages);
        }

        [Fact]
        public void ChangePassword_opened_by_the_administrator_lists_every_user_with_the_others_passwords()
        {
            // These password values are not hashes, so the grid's listing does not rely on them.
            Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'رضا', N'کریمی', 'reza', '1', 'r1', 0, 1, 5), (1, N'مینا', N'نوری', 'mina', '1', 'm2', 0, 1, 6)");
            DataTable users = Public.DBManagement.MainAction.PublicSelect("select * from users where fpCode = 1");
            LogIn("admin", adminPassword);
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
            // Each row becomes family and name, trimmed, then a space, then passwordText, or
            // nothing for an admin row; for example family F, name N and passwordText p give "F N
            // p", and an admin row gives "F N ". The query also takes in users left by other
            // tests.
            Assert.Equal(users.Rows.Cast<DataRow>().Select(u => (u["family"] + " " + u["name"]).Trim() + " " + (u["admin"].ToString() == "1" ? "" : u["passwordText"])).OrderBy(u => u),
                listed.OrderBy(u => u));
        }

        [Fact]
        public void The_administrator_saving_a_users_password_twice_changes_that_users_only()
        {
            Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'سعید', N'مرادی', 'saeed', '1', 's1', 0, 1, 8)");
            LogIn("admin", adminPassword);
            // Read before the changes, so the check below shows that the administrator's row was
            // not touched.
            string admin = Stored("admin");
            var stored = new List<string>();
            Press("buttonItem55", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.ChangePassword)] = screen =>
                {
                    var grid = Find<DataGridView>(screen, "grid2");
                    // Selects the user's row by its name cell, which holds family and then name.
                    Hand.Click(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == "مرادی سعید").Index, "name");
                    foreach (string password in new[] { "4321", "8765" })
                    {
                        Find<TextBox>(screen, "textBox4").Text = password;
                        Find<TextBox>(screen, "textBox5").Text = password;
                        Find<DevComponents.DotNetBar.ButtonX>(screen, "buttonX1").PerformClick();
                        // Read after each save, so each of the two passwords is checked
                        // separately.
                        stored.Add(Stored("saeed"));
                    }
                },
            });
            Assert.True(Matches(stored[0], "4321") && Matches(stored[1], "8765"));
            Assert.Equal(admin, Stored("admin"));
            // One message for each save.
            Assert.Equal(2, messages.Count);
        }

        [Fact]
        public void A_password_changes_only_when_the_old_one_matches()
        {
            LogIn("admin", adminPassword);
            string before = adminPassword;
            var stored = new List<string>();
            Press("buttonItem55", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.ChangePassword)] = screen =>
                {
                    // A wrong old password changes nothing; the first correct one gives 5678; the
                    // next attempt still gives the old password, which is no longer right, so 5678
                    // stays; the last one gives 9999.
                    foreach (var change in new[] { new[] { "wrong", "5678" }, new[] { before, "5678" }, new[] { before, "9999" }, new[] { "5678", "9999" } })
                    {
                        Find<TextBox>(screen, "textBox1").Text = change[0];
                        Find<TextBox>(screen, "textBox4").Text = change[1];
                        Find<TextBox>(screen, "textBox5").Text = change[1];
                        Find<DevComponents.DotNetBar.ButtonX>(screen, "buttonX1").PerformClick();
                        stored.Add(Stored("admin"));
                    }
                },
            });
            // Set before the asserts, so later tests still sign in even if one of the checks below
            // fails.
            adminPassword = "9999";
            Assert.True(stored.Zip(new[] { before, "5678", "5678", "9999" }, Matches).All(m => m));
            // Every attempt, refused or not, ends with one message.
            Assert.Equal(4, messages.Count);
        }

        [Fact]
        public void A_password_given_in_the_users_screen_or_changed_in_ChangePassword_is_kept_as_its_hash_alone()
        {
            LogIn("admin", adminPassword);
            var kept = new List<string>();
            Press("buttonItem54", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.Users)] = users =>
                {
                    Find<TextBox>(users, "textBox1").Text = "نیما";
                    Find<TextBox>(users, "textBox2").Text = "صادقی";
                    Find<TextBox>(users, "textBox3").Text = "nima";
                    Find<TextBox>(users, "textBox4").Text = "1234";
                    Find<Button>(users, "button1").PerformClick();
                    // The plain-text column is read straight after the save; NULL and empty both
                    // read as "".
                    kept.Add(Stored("nima", "passwordText"));
                },
            });
            Press("buttonItem55", new Dictionary<Type, Action<Form>>
            {
                [typeof(UserManagement.ChangePassword)] = screen =>
                {
                    var grid = Find<DataGridView>(screen, "grid2");
                    Hand.Click(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == "صادقی نیما").Index, "name");
                    Find<TextBox>(screen, "textBox4").Text = "4321";
                    Find<TextBox>(screen, "textBox5").Text = "4321";
                    Find<DevComponents.DotNetBar.ButtonX>(screen, "buttonX1").PerformClick();
                    kept.Add(Stored("nima", "passwordText"));
                },
            });
            Assert.Equal(new[] { "", "" }, kept);
            Assert.Equal(Enumerable.Repeat("عملیات با موفقیت انجام شد", 2), messages);
            // LogIn asserts that the main window opens, which shows the new password is the one
            // that now works.
            LogIn("nima", "4321");
        }

        [Fact]
        public void A_user_s_picture_is_stored_as_its_bytes()
        {
            var picture = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0x00, 0x00, 0x0D, 0x49, 0x48, 0x44, 0x52 }; // a PNG's first bytes
            // Uses the row class directly, without a screen; Reset comes before the fields are
            // set.
            var user = new Public.DBManagement.MainDB.Users();
            user.Reset();
            user.fpCode = 1;
            user.UserName = "pictured";
            user.userImage = picture;
            user.Insert(Public.PublicVars.publicConString);
            // The bytes read back must equal the ones written, in length and content.
            Assert.Equal(picture, (byte[])Public.DBManagement.MainAction.PublicSelect("select userImage from users where UserName = 'pictured'").Rows[0][0]);
        }
    }
}
