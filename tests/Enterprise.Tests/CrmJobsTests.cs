/*
 * Runs CRM and messaging work end to end through the real Windows Forms screens. Each test starts
 * from a logged-in main window, opens screens by pressing its items and drives them through the
 * Hand helpers. It then checks the database, the grids, or local SMS and SMTP stubs queried over
 * HTTP. The constructor sets the static PublicVars session, reads the soft lock and lock server,
 * and logs in as admin. Dispose disposes every open form and gives the session back. Seed rows are
 * written as plain SQL text.
 */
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
        /// <summary>
        /// The main window that the login opens; every Press starts from its items.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// The period's start and end dates are saved with the rest of the session and restored in
        /// Dispose.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs in again on the shared
        /// fixture database.
        /// </summary>
        public CrmJobsTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // The soft lock and the lock server are read first, before the login form is shown.
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            var login = new Public.LogInSystem();
            login.Show();
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            // Any message box the login shows is answered, so the press returns. Exactly one main
            // window must then be open.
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

        /// <summary>
        /// Runs a query without parameters; callers build values into the query text.
        /// </summary>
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
            // Lets the window that the item opened finish loading before the test looks for it.
            Application.DoEvents();
        }

        [Fact]
        public void A_lead_given_to_the_user_in_a_work_plan_waits_on_the_desk_and_opens_as_its_first_levels_task()
        {
            // The lead is stored with code 0 and period 0, unlike the period-1 customers of the
            // other tests.
            Sql("insert into contacts (type, code, fpCode, haName, haFamily, hamobile) values ('lead', 0, 0, N'کامران', N'نیکو', '09121112233')");
            // An active plan whose end date lies far ahead.
            Sql("insert into CRMTarhKar (name, fpCode, active, etmamDate) values (N'فروش', 1, 1, '1450/01/01')");
            long plan = Convert.ToInt64(Select("select max(pk) from CRMTarhKar").Rows[0][0]);
            // The levels are inserted with priority 2 first. The desk must still show the
            // priority-1 level as the lead's first level.
            Sql("insert into CRMLevels (name, tarhKarPK, priority, FpCode) values (N'پیگیری', " + plan + ", 2, 1), (N'تماس اول', " + plan + ", 1, 1)");

            // In the work plan's screen the lead is ticked into the plan and given to the user.
            Hand.Driving<CRM.Lead.TarhKar>(screen =>
            {
                // Selects the plan's row so the next buttons act on it.
                Hand.Click(Hand.Find<DataGridView>(screen, "grid1"), 0, "name");
                Hand.Driving<CRM.Lead.TarhKarContactsDefine>(contacts =>
                {
                    // Ticks only the lead's row, found by its name and family joined with a space.
                    Hand.Tick(Hand.Find<DataGridView>(contacts, "grid1"), "tik", r => r.Cells["name"].Value.ToString() == "کامران نیکو");
                    Hand.Press(contacts, "okBtn");
                }, () => Hand.Press(screen, "toolStripButton5"));
                // Picks user pk 1 from the users list that toolStripButton2 opens.
                Hand.Pick<UserManagement.UsersList>(screen, "pk", "1", () => Hand.Press(screen, "toolStripButton2"));
                Hand.Press(screen, "buttonX1");
                screen.Close();
            }, () => Press("buttonItem174"));

            // The desk lists the lead at the plan's first level; opened and written about, it becomes its task.
            Press("buttonItem158");
            var desk = Application.OpenForms.OfType<CRM.MizKar>().Single();
            // The leads grid lives inside the desk's leadList1 control.
            var leads = Hand.Find<DataGridView>(Hand.Find<object>(desk, "leadList1"), "grid1");
            Assert.Single(leads.Rows);
            // The desk shows the family before the name.
            Assert.Equal("نیکو کامران", leads["contact", 0].Value);
            Assert.Equal("تماس اول", leads["level", 0].Value);
            Hand.Driving<CRM.Lead.LeadAction>(task =>
            {
                var info = Hand.Find<object>(task, "leadInfo1");
                Hand.Write(Hand.Find<TextBox>(info, "descriptionTxt"), "تماس گرفته شد");
                Hand.Press(info, "saveBtn");
                task.Close();
            }, () => Hand.Click(leads, 0, "contact", 2));
            // Exactly one task is expected, carrying the plan, its first level, user 1 and the
            // written description.
            DataTable tasks = Select("select tarhKarPK, levelPK, userPK, contactPK, finished, description from CRMTasks");
            Assert.Single(tasks.Rows);
            Assert.Equal(plan, Convert.ToInt64(tasks.Rows[0]["tarhKarPK"]));
            Assert.Equal("تماس اول", Select("select name from CRMLevels where pk = " + tasks.Rows[0]["levelPK"]).Rows[0][0]);
            Assert.Equal(1L, Convert.ToInt64(tasks.Rows[0]["userPK"]));
            Assert.Equal("تماس گرفته شد", tasks.Rows[0]["description"]);
            // The desk still lists the lead once, now showing the new description.
            Assert.Single(leads.Rows);
            Assert.Equal("تماس گرفته شد", leads["description", 0].Value);
        }

        [Fact]
        public void A_contact_found_on_the_desk_by_a_typed_mobile_opens_in_its_own_card()
        {
            // Two mobiles share the prefix 0901777: one belongs to a lead and one to a period-1
            // customer. The third mobile does not share the prefix.
            Sql("insert into contacts (type, code, fpCode, haName, haFamily, hamobile) values ('lead', 0, 0, N'سارا', N'امینی', '09017770001'), ('customer', 91, 1, N'نادر', N'امینی', '09017770002'), ('lead', 0, 0, N'رضا', N'کاظمی', '09350000003')");

            Press("buttonItem158");
            var desk = Application.OpenForms.OfType<CRM.MizKar>().Single();
            Hand.Write(Hand.Find<ToolStripTextBox>(desk, "CustomerSearchBox").TextBox, "0901777");
            var grid = Hand.Find<DataGridView>(desk, "grid1");
            // Typing the prefix alone must list both matching contacts, lead and customer, and
            // leave out the third.
            Assert.Equal(new[] { "امینی سارا", "امینی نادر" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name1"].Value.ToString()).OrderBy(n => n).ToArray());
            // The lead is told apart by its type column's caption, not by its name.
            DataGridViewRow lead = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["type1"].Value.ToString() == "سرنخ");
            string family = null;
            Hand.Driving<CRM.Lead.LeadDefine>(card => { family = Hand.Find<TextBox>(card, "haFamilyTxt").Text + " " + Hand.Find<TextBox>(card, "mobileTxt").Text; card.Close(); }, () =>
            {
                // Making the lead's cell current and pressing Enter opens its card. The card's
                // family and mobile show it is the lead, not the customer who has the same family.
                grid.CurrentCell = lead.Cells["name1"];
                Hand.Key(grid, Keys.Return);
            });
            Assert.Equal("امینی 09017770001", family);
        }

        [Fact]
        public void Enter_on_the_desk_whose_search_found_no_contact_opens_nothing()
        {
            Press("buttonItem158");
            var desk = Application.OpenForms.OfType<CRM.MizKar>().Single();
            // No contact's mobile starts with this prefix, so the grid is empty.
            Hand.Write(Hand.Find<ToolStripTextBox>(desk, "CustomerSearchBox").TextBox, "0909999");
            var grid = Hand.Find<DataGridView>(desk, "grid1");
            Assert.Empty(grid.Rows);

            // Enter on the empty grid must show no message box and leave no modal form open.
            Assert.Empty(Hand.Answering(() => Hand.Key(grid, Keys.Return)));
            Assert.Empty(Application.OpenForms.OfType<Form>().Where(f => f.Modal));
        }

        [Fact]
        public void A_text_written_in_the_SMS_panel_for_a_group_reaches_the_gateway_for_each_of_its_mobiles()
        {
            // Two groups are made; only the second group's members should be messaged.
            Sql("insert into ContactsGroups1 (name, fpCode) values (N'همکاران', 1), (N'مشتریان', 1)");
            long group = Convert.ToInt64(Select("select pk from ContactsGroups1 where name = N'مشتریان'").Rows[0][0]);
            // The random line and mobiles keep messages from earlier runs on the gateway from
            // matching this run.
            string line = "3000" + new Random().Next(10000, 99999), first = "0912" + new Random().Next(1000000, 9999999), second = "0935" + new Random().Next(1000000, 9999999);
            // The third contact's group is one less than the chosen group's pk, so that contact is
            // outside the chosen group and must not be queued.
            Sql("insert into contacts (type, code, fpCode, haFamily, hamobile, group1PK) values ('customer', 71, 1, N'الف', '" + first + "', " + group + "), ('customer', 72, 1, N'ب', '" + second + "', " + group + "), ('customer', 73, 1, N'پ', '09190000000', " + (group - 1) + ")");
            // Period-1 SMS settings with the random line, which the gateway must then report as
            // the line each message was sent from.
            Sql("insert into settingSMS (fpCode, modemCompany, apiKeySMSIR, secretKeySMSIR, lineNoSMSIR) values (1, 'sms.ir', 'key', 'secret', '" + line + "')");
            // This computer sends the queue (the settings screen's choice, kept on the machine).
            Public.PublicVars.setSMSServer(1);
            Public.PublicVars.startSMSAgain = true;
            try
            {
                Hand.Driving<Public.PublicSMS.SMSAdvance>(panel =>
                {
                    var groups = Hand.Find<ComboBox>(panel, "groupCmb");
                    groups.Focus();
                    // Down on the focused combo moves its choice, and the test expects it to land
                    // on the customers group.
                    Hand.Key(groups, Keys.Down);
                    Assert.Equal("مشتریان", groups.Text);
                    Hand.Write(Hand.Find<TextBox>(panel, "textTxt"), "تخفیف ویژه");
                    Hand.Press(panel, "sendBtn");
                    panel.Close();
                }, () => Press("buttonItem162"));

                using (var client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                    foreach (string mobile in new[] { first, second })
                    {
                        Newtonsoft.Json.Linq.JArray sent = null;
                        // Polls for up to 40 seconds, every 100 ms, pumping UI messages so timers
                        // on this thread can send the queue. The loop stops once the gateway lists
                        // a message for the mobile.
                        for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end && (sent == null || sent.Count == 0); System.Threading.Thread.Sleep(100))
                        {
                            Application.DoEvents();
                            // The gateway's address comes from the smsUrl application setting; its
                            // sent endpoint returns the messages for one mobile.
                            sent = (Newtonsoft.Json.Linq.JArray)Newtonsoft.Json.Linq.JObject.Parse(client.DownloadString(System.Configuration.ConfigurationManager.AppSettings["smsUrl"] + "sent?mobile=" + mobile))["messages"];
                        }
                        // Each mobile must get exactly one message, with the written text and the
                        // random line.
                        var message = Assert.Single(sent);
                        Assert.Equal("تخفیف ویژه", message["text"].ToString());
                        Assert.Equal(line, message["lineNumber"].ToString());
                    }
                // The contact outside the group never reaches the SMS buffer.
                Assert.Equal(0L, Convert.ToInt64(Select("select count(*) from smsBuffer where mobile = '09190000000'").Rows[0][0]));
            }
            finally
            {
                // Runs in finally, so a failed assertion does not leave this computer as the
                // sender.
                Public.PublicVars.setSMSServer(0);
            }
        }

        [Fact]
        public void A_mail_written_for_a_phone_book_group_goes_through_the_sender_account_defined_in_the_settings()
        {
            // The SMTP stub listens locally on ENTERPRISE_SMTP_PORT, or on 13325 when that
            // variable is unset. A random recipient keeps this run's mail apart from earlier runs.
            string smtp = "127.0.0.1:" + (Environment.GetEnvironmentVariable("ENTERPRISE_SMTP_PORT") ?? "13325");
            string to = "m" + new Random().Next(100000, 999999) + "@shop.ir";
            // The SMTP server and the sender account on it, defined in the settings' email tab.
            Press("تنظیماتنرمافزارToolStripMenuItem");
            var settings = Application.OpenForms.OfType<Public.Setting>().Single();
            // In the settings screen, buttonX6 adds the server and buttonX15 later adds the
            // account.
            Hand.Driving<Public.EmailAccountDefine>(server =>
            {
                Hand.Write(Hand.Find<TextBox>(server, "serverTxt"), smtp);
                Hand.Press(server, "okBtn");
            }, () => Hand.Press(settings, "buttonX6"));
            var servers = Hand.Find<DataGridView>(settings, "grid1");
            // The new server's row is made current so the account is added under that server.
            servers.CurrentCell = servers.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["SMTP"].Value.ToString() == smtp).Cells["SMTP"];
            Hand.Driving<Public.EmailAccountDefine>(account =>
            {
                Hand.Write(Hand.Find<TextBox>(account, "emailTxt"), "sales@shop.ir");
                Hand.Write(Hand.Find<TextBox>(account, "userNameTxt"), "sales");
                Hand.Write(Hand.Find<TextBox>(account, "passwordTxt"), "secret");
                Hand.Press(account, "okBtn");
            }, () => Hand.Press(settings, "buttonX15"));
            // The account grid's first row names the server the account was added to.
            Assert.Equal(smtp, Hand.Find<DataGridView>(settings, "grid2")["smtp2", 0].Value);
            settings.Close();
            Sql("insert into phoneBookGroups (name, fpCode) values (N'نمایندگان', 1)");
            // One contact is in the new phone-book group with the random address. The other is in
            // group 0 and must get no mail.
            Sql("insert into contacts (type, code, fpCode, haFamily, HAEmail, phoneBookGroupsPK) values ('customer', 81, 1, N'ت', '" + to + "', (select max(pk) from phoneBookGroups)), ('customer', 82, 1, N'ث', 'other@shop.ir', 0)");

            Hand.Driving<Email.EmailGroup>(screen =>
            {
                var groups = Hand.Find<ComboBox>(screen, "groupCmb");
                groups.Focus();
                Hand.Key(groups, Keys.Down);
                Assert.Equal("نمایندگان", groups.Text);
                Hand.Write(Hand.Find<TextBox>(screen, "subjectTxt"), "فهرست قیمت");
                Hand.Write(Hand.Find<TextBox>(screen, "bodyTxt"), "فهرست تازه پیوست است");
                Hand.Press(screen, "sendBtn");
            }, () => Press("bubbleButton11"));

            // The main window's mail timer sends the queue.
            Newtonsoft.Json.Linq.JArray mails = null;
            // Polls for up to 45 seconds. The stub answers over HTTP on the same host and port as
            // SMTP, listing the mails received for the recipient.
            using (var client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                for (DateTime end = DateTime.Now.AddSeconds(45); DateTime.Now < end && (mails == null || mails.Count == 0); System.Threading.Thread.Sleep(100))
                {
                    Application.DoEvents();
                    mails = (Newtonsoft.Json.Linq.JArray)Newtonsoft.Json.Linq.JObject.Parse(client.DownloadString("http://" + smtp + "/sent?to=" + to))["mails"];
                }
            // The mail must carry the account's address and login, and the subject and body as
            // written.
            var mail = Assert.Single(mails);
            Assert.Equal("sales@shop.ir", mail["from"].ToString());
            Assert.Equal("sales", mail["login"].ToString());
            Assert.Equal("فهرست قیمت", mail["subject"].ToString());
            Assert.Equal("فهرست تازه پیوست است", mail["body"].ToString());
            // The contact outside the group never reaches the mail buffer.
            Assert.Equal(0L, Convert.ToInt64(Select("select count(*) from emailBuffer where recieverEmail = 'other@shop.ir'").Rows[0][0]));
        }
    }
}
