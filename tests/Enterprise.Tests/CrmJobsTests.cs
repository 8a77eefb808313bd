using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The CRM and messaging jobs as a new user does them: logged in, each screen opened from the main
    // window's item, typed into and its buttons pressed, on a fresh database.
    [Collection("PublicVars")]
    public class CrmJobsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public CrmJobsTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            var login = new Public.LogInSystem();
            login.Show();
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            Answering(() => Hand.Press(login, "button1"));
            main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
        }

        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static void Sql(string statement)
        {
            Public.DBManagement.MainAction.PublicIUD(statement);
        }

        /// <summary>Runs the action, answering each message box that it shows with OK.</summary>
        private static void Answering(Action action)
        {
            Hand.Driving<Form>(form => { }, action);
        }

        /// <summary>Clicks the main window's item (a ribbon button or a bubble).</summary>
        private void Press(string item)
        {
            Hand.Press(main, item);
            Application.DoEvents();
        }

        [Fact]
        public void A_lead_given_to_the_user_in_a_work_plan_waits_on_the_desk_and_opens_as_its_first_levels_task()
        {
            Sql("insert into contacts (type, code, fpCode, haName, haFamily, hamobile) values ('lead', 0, 0, N'کامران', N'نیکو', '09121112233')");
            Sql("insert into CRMTarhKar (name, fpCode, active, etmamDate) values (N'فروش', 1, 1, '1450/01/01')");
            long plan = Convert.ToInt64(Select("select max(pk) from CRMTarhKar").Rows[0][0]);
            Sql("insert into CRMLevels (name, tarhKarPK, priority, FpCode) values (N'پیگیری', " + plan + ", 2, 1), (N'تماس اول', " + plan + ", 1, 1)");

            // In the work plan's screen the lead is ticked into the plan and given to the user.
            Hand.Driving<CRM.Lead.TarhKar>(screen =>
            {
                Hand.Click(Hand.Find<DataGridView>(screen, "grid1"), 0, "name");
                Hand.Driving<CRM.Lead.TarhKarContactsDefine>(contacts =>
                {
                    Hand.Tick(Hand.Find<DataGridView>(contacts, "grid1"), "tik", r => r.Cells["name"].Value.ToString() == "کامران نیکو");
                    Hand.Press(contacts, "okBtn");
                }, () => Hand.Press(screen, "toolStripButton5"));
                Hand.Pick<UserManagement.UsersList>(screen, "pk", "1", () => Hand.Press(screen, "toolStripButton2"));
                Hand.Press(screen, "buttonX1");
                screen.Close();
            }, () => Press("buttonItem174"));

            // The desk lists the lead at the plan's first level; opened and written about, it becomes its task.
            Press("buttonItem158");
            var desk = Application.OpenForms.OfType<CRM.MizKar>().Single();
            var leads = Hand.Find<DataGridView>(Hand.Find<object>(desk, "leadList1"), "grid1");
            Assert.Single(leads.Rows);
            Assert.Equal("نیکو کامران", leads["contact", 0].Value);
            Assert.Equal("تماس اول", leads["level", 0].Value);
            Hand.Driving<CRM.Lead.LeadAction>(task =>
            {
                var info = Hand.Find<object>(task, "leadInfo1");
                Hand.Write(Hand.Find<TextBox>(info, "descriptionTxt"), "تماس گرفته شد");
                Hand.Press(info, "saveBtn");
                task.Close();
            }, () => Hand.Click(leads, 0, "contact", 2));
            DataTable tasks = Select("select tarhKarPK, levelPK, userPK, contactPK, finished, description from CRMTasks");
            Assert.Single(tasks.Rows);
            Assert.Equal(plan, Convert.ToInt64(tasks.Rows[0]["tarhKarPK"]));
            Assert.Equal("تماس اول", Select("select name from CRMLevels where pk = " + tasks.Rows[0]["levelPK"]).Rows[0][0]);
            Assert.Equal(1L, Convert.ToInt64(tasks.Rows[0]["userPK"]));
            Assert.Equal("تماس گرفته شد", tasks.Rows[0]["description"]);
            Assert.Single(leads.Rows);
            Assert.Equal("تماس گرفته شد", leads["description", 0].Value);
        }
    }
}
