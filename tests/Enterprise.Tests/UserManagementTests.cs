extern alias Enterprise;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace Enterprise.Tests
{
    // Users' access (UserManagement.DefineAccesses) on a fresh database, and what
    // Class1.HasAccess then answers for a user of the group.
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
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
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
            ((ComboBox)screen.Controls.Find("comboBox1", true)[0]).SelectedValue = groupPK;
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
        public void A_user_defined_in_a_group_keeps_his_password_as_the_login_reads_it_and_gets_the_groups_forms()
        {
            Execute("insert into userGroups (fpCode, name) values (1, N'انبار')");
            long groupPK = Key("select max(pk) from userGroups");
            Execute("insert into AccessForms (groupPK, fpCode, form) values (" + groupPK + ", 1, 'depo')");

            var screen = new UserManagement.Users();
            screen.Show();
            Application.DoEvents();
            screen.Controls.Find("textBox1", true)[0].Text = "سارا";
            screen.Controls.Find("textBox2", true)[0].Text = "احمدی";
            screen.Controls.Find("textBox3", true)[0].Text = "sara";
            screen.Controls.Find("textBox4", true)[0].Text = "1234";
            var groups = (CheckedListBox)screen.Controls.Find("checkedListBox1", true)[0];
            groups.SetItemChecked(groups.Items.Cast<object>().ToList().FindIndex(g => g.ToString() == "انبار"), true);
            Click(screen, "button1");

            DataTable user = Public.DBManagement.MainAction.PublicSelect("select * from users where UserName = 'sara'");
            Assert.Single(user.Rows);
            Assert.True(new Security.HashPassword().VerifyPassword("1234", user.Rows[0]["password"].ToString()));
            Assert.Equal("1", user.Rows[0]["active"].ToString());
            Public.PublicVars.userPK = user.Rows[0]["pk"].ToString();
            Assert.True(Public.Class1.HasAccess("Depo"));
            Assert.False(Public.Class1.HasAccess("ChangePassword"));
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
