using System;
using System.Data;
using System.Linq;
using System.Reflection;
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
        private readonly Timer answer = new Timer { Interval = 150 };
        private Func<Form, bool> hand = form => false;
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
            // Each window the hand does not take that waits for an answer is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hand(form) && form.Modal)
                    {
                        var yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK");
                        if (yes != null) yes.PerformClick(); else form.Close();
                    }
            };
            answer.Start();
            var login = new Public.LogInSystem();
            login.Show();
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            ((Button)login.Controls.Find("button1", true)[0]).PerformClick();
            Application.DoEvents();
            main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
        }

        public void Dispose()
        {
            answer.Stop();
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

        private static T Field<T>(object form, string name)
        {
            Type type = form.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Clicks the main window's item (a ribbon button or a bubble).</summary>
        private void Press(string item)
        {
            object control = Field<object>(main, item);
            if (control is DevComponents.DotNetBar.BubbleButton bubble)
                typeof(DevComponents.DotNetBar.BubbleButton).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bubble, null);
            else
                ((DevComponents.DotNetBar.BaseItem)control).RaiseClick();
            Application.DoEvents();
        }

        /// <summary>Presses; in the window of type T that it opens the user's act runs once, then the window is closed.</summary>
        private void Within<T>(Action press, Action<T> act) where T : Form
        {
            Func<Form, bool> outer = hand;
            bool done = false;
            hand = form =>
            {
                if (!(form is T))
                    return outer(form);
                if (!done)
                {
                    done = true;
                    form.BeginInvoke((Action)(() => { act((T)form); if (!form.IsDisposed) form.Close(); }));
                }
                return true;
            };
            try { press(); } finally { hand = outer; }
            Assert.True(done, typeof(T).Name + " did not open");
        }

        /// <summary>Clicks (or double clicks) the middle of the grid's cell with the mouse.</summary>
        private static void Click(DataGridView grid, string column, int row, bool twice = false)
        {
            var cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            IntPtr point = (IntPtr)(((cell.Y + cell.Height / 2) << 16) | (cell.X + cell.Width / 2));
            foreach (int message in twice ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 })
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Message.Create(grid.Handle, message, (IntPtr)(message == 0x202 ? 0 : 1), point) });
            Application.DoEvents();
        }

        /// <summary>Presses the key on the control, as the message loop hands a key press on.</summary>
        private static void Key(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { message });
            Application.DoEvents();
        }

        /// <summary>The window is active again, as when a window it opened closes (Xvfb has no window manager to do it).</summary>
        private static void Activate(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void A_lead_given_to_the_user_in_a_work_plan_waits_on_the_desk_and_opens_as_its_first_levels_task()
        {
            Sql("insert into contacts (type, code, fpCode, haName, haFamily, hamobile) values ('lead', 0, 0, N'کامران', N'نیکو', '09121112233')");
            Sql("insert into CRMTarhKar (name, fpCode, active, etmamDate) values (N'فروش', 1, 1, '1450/01/01')");
            long plan = Convert.ToInt64(Select("select max(pk) from CRMTarhKar").Rows[0][0]);
            Sql("insert into CRMLevels (name, tarhKarPK, priority, FpCode) values (N'پیگیری', " + plan + ", 2, 1), (N'تماس اول', " + plan + ", 1, 1)");

            // In the work plan's screen the lead is ticked into the plan and given to the user.
            Within<CRM.Lead.TarhKar>(() => Press("buttonItem174"), screen =>
            {
                Click(Field<DataGridView>(screen, "grid1"), "name", 0);
                Within<CRM.Lead.TarhKarContactsDefine>(() => Field<ToolStripButton>(screen, "toolStripButton5").PerformClick(), contacts =>
                {
                    var grid = Field<DataGridView>(contacts, "grid1");
                    Click(grid, "tik", grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["name"].Value.ToString() == "کامران نیکو").Index);
                    Field<Button>(contacts, "okBtn").PerformClick();
                });
                Within<UserManagement.UsersList>(() => Field<ToolStripButton>(screen, "toolStripButton2").PerformClick(), users =>
                {
                    var grid = Field<DataGridView>(users, "grid1");
                    grid.CurrentCell = grid[1, 0];
                    Key(grid, Keys.Return);
                });
                Activate(screen);
                Field<DevComponents.DotNetBar.ButtonX>(screen, "buttonX1").PerformClick();
            });

            // The desk lists the lead at the plan's first level; opened and written about, it becomes its task.
            Press("buttonItem158");
            var desk = Application.OpenForms.OfType<CRM.MizKar>().Single();
            var leads = Field<DataGridView>(Field<object>(desk, "leadList1"), "grid1");
            Assert.Single(leads.Rows);
            Assert.Equal("نیکو کامران", leads["contact", 0].Value);
            Assert.Equal("تماس اول", leads["level", 0].Value);
            Within<CRM.Lead.LeadAction>(() => Click(leads, "contact", 0, true), task =>
            {
                var info = Field<object>(task, "leadInfo1");
                Field<TextBox>(info, "descriptionTxt").Text = "تماس گرفته شد";
                Field<Button>(info, "saveBtn").PerformClick();
            });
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
