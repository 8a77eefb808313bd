/*
 * Drives the logged-in main window end to end against a fresh database and checks what the message
 * gateways receive. Each test writes settings or queue rows straight into the database and may
 * mark this machine as the SMS or Telegram server. It then logs in and pumps the Windows Forms
 * message loop with Application.DoEvents, so the main window's timers tick on the test thread.
 * Results are read back from the database and from the gateways' "sent" endpoints. PublicVars
 * session state is overwritten per test and restored in Dispose, and every server flag a test sets
 * is reset in a finally block.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    // Messages the main window's timers send: SMS through the gateway of settingSMS, Telegram through
    // the Bot API; here the local stand-in, stubs/HttpServices, that smsUrl and telegramUrl point at.
    [Collection("PublicVars")]
    public class SmsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// Shared by every test in this class through IClassFixture, so rows left by one test are
        /// seen by the next. That is why tests filter by their own random mobile or chat, or delete
        /// settingSMS themselves.
        /// </summary>
        private readonly FreshDatabase db;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the session values
        /// from before this test overwrote them.
        /// </summary>
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// xUnit builds a new instance for each test, so this points the global session at the
        /// fixture's database before every test.
        /// </summary>
        public SmsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
        }

        /// <summary>
        /// Runs after each test, pass or fail. It drops every form the test left open and puts the
        /// captured session values back for the next class in the PublicVars collection.
        /// </summary>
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
        }

        /// <summary>The SMS screen opened from the main window's bubble: the mobile and text typed and sent (queued).</summary>
        private static void WriteSMS(MainForm.MainForm main, string mobile, string text)
        {
            // Hand.Open returns the screen the named bubble opens on the main window. Mobile and
            // text are typed into it as a user would.
            var screen = Hand.Open<Public.SMSManual>(main, "bubbleButton15");
            Hand.Write(Hand.Find<TextBox>(screen, "mobileTxt"), mobile);
            Hand.Write(Hand.Find<TextBox>(screen, "textTxt"), text);
            // Wrapped in Hand.Answering so any message box the send raises is answered instead of
            // blocking the test thread.
            Hand.Answering(() => Hand.Press(screen, "sendBtn"));
            screen.Close();
        }

        [Fact]
        public void A_message_written_on_the_SMS_screen_reaches_the_gateway_through_the_main_window()
        {
            string con = FreshDatabase.Server + db.Name;
            // A fresh 32-hex-digit key per run, so the gateway call can be tied to this test's
            // setting.
            string apiKey = "key" + Guid.NewGuid().ToString("N");
            // Next(1000000, 9999999) yields seven digits, for example 09121234567. This keeps the
            // number unique enough to filter smsBuffer, smsHistory and the gateway's log by it.
            string mobile = "0912" + new Random().Next(1000000, 9999999);
            FreshDatabase.Execute(con, "insert into settingSMS (fpCode, modemCompany, apiKeySMSIR, secretKeySMSIR, lineNoSMSIR) values (1, 'sms.ir', '" + apiKey + "', 'secret', '30001234')");
            // This computer is the SMS server (the settings screen's choice, kept on the machine): the main window's SMS timer sends the queue.
            Public.PublicVars.setSMSServer(1);
            // Set before login and checked again after sending, so the test proves the send left
            // this flag true.
            Public.PublicVars.startSMSAgain = true;
            try
            {
                MainForm.MainForm main = Hand.LogIn();
                WriteSMS(main, mobile, "فاکتور شما ثبت شد");
                Hand.Answering(() =>
                {
                    // Polls every 100 ms for up to 30 s until smsHistory has a row for this
                    // mobile. DoEvents lets the SMS timer tick meanwhile. On timeout the loop just
                    // ends, and the assertions below fail.
                    for (DateTime end = DateTime.Now.AddSeconds(30); DateTime.Now < end && new Public.DBManagement.MainAction().PublicSelectThread("select pk from smsHistory where mobile = '" + mobile + "'", con).Rows.Count == 0; System.Threading.Thread.Sleep(100))
                        Application.DoEvents();
                });
            }
            finally
            {
                // Reset even on failure so this machine does not stay SMS server for later tests.
                Public.PublicVars.setSMSServer(0);
            }

            Assert.True(Public.PublicVars.startSMSAgain);
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var sent = JObject.Parse(client.DownloadString(ConfigurationManager.AppSettings["smsUrl"] + "sent?mobile=" + mobile));
                // Assert.Single fails if the gateway got the message twice or not at all.
                var message = Assert.Single((JArray)sent["messages"]);
                Assert.Equal("فاکتور شما ثبت شد", message["text"].ToString());
                Assert.Equal("30001234", message["lineNumber"].ToString());
            }
            // A sent message must leave the queue and appear in history with the status string
            // checked below.
            Assert.Equal(0, new Public.DBManagement.MainAction().PublicSelectThread("select pk from smsBuffer where mobile = '" + mobile + "'", con).Rows.Count);
            DataTable history = new Public.DBManagement.MainAction().PublicSelectThread("select status, text from smsHistory where mobile = '" + mobile + "'", con);
            Assert.Equal("ارسال", history.Rows[0]["status"].ToString());
        }

        [Fact]
        public void Messages_written_on_the_SMS_screen_stay_in_the_queue_while_the_GSM_modem_is_the_chosen_company()
        {
            string con = FreshDatabase.Server + db.Name;
            string mobile = "0913" + new Random().Next(1000000, 9999999);
            // Cleared first so Insert below leaves exactly one setting row for fpCode 1.
            FreshDatabase.Execute(con, "delete from settingSMS");
            FreshDatabase.Execute(con, "insert into settingSMS (fpCode, modemCompany) values (1, 'GSMModem')");
            Public.PublicVars.setSMSServer(1);
            var shown = new System.Collections.Generic.List<string>();
            DataTable queue;
            try
            {
                MainForm.MainForm main = Hand.LogIn();
                WriteSMS(main, mobile, "پیام اول");
                WriteSMS(main, mobile, "پیام دوم");
                // Three ticks of the main window's SMS timer (8 s each).
                shown = Hand.Answering(() =>
                {
                    for (DateTime end = DateTime.Now.AddSeconds(26); DateTime.Now < end; System.Threading.Thread.Sleep(100))
                        Application.DoEvents();
                });
                // Read inside try, before the finally block deletes these rows.
                queue = new Public.DBManagement.MainAction().PublicSelectThread("select reserve from smsBuffer where mobile = '" + mobile + "'", con);
            }
            finally
            {
                Public.PublicVars.setSMSServer(0);
                // The queued messages and the setting would be sent by the next test's SMS server.
                FreshDatabase.Execute(con, "delete from smsBuffer where mobile = '" + mobile + "'");
                FreshDatabase.Execute(con, "delete from settingSMS");
            }

            // No message box may appear while the modem company is selected and no modem is
            // reachable.
            Assert.Empty(shown);
            // Both messages must still be queued with reserve "0", meaning neither timer tick took
            // them.
            Assert.Equal(new[] { "0", "0" }, queue.Rows.Cast<DataRow>().Select(r => r["reserve"].ToString()).ToArray());
            Assert.True(Public.PublicVars.startSMSAgain);
        }

        [Fact]
        public void The_modem_chosen_on_the_settings_screen_sends_a_message_written_on_the_SMS_screen_after_a_restart()
        {
            string mobile = "0935" + new Random().Next(1000000, 9999999);
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, "delete from settingSMS");
            // Starts from a machine that is not SMS server, so only what the settings screen saves
            // can make it one.
            Public.PublicVars.setSMSServer(0);
            try
            {
                // The settings screen, from the main window's menu: the gateway's modem and account, and
                // the modem on this computer.
                MainForm.MainForm main = Hand.LogIn();
                var setting = Hand.Open<Public.Setting>(main, "تنظیماتنرمافزارToolStripMenuItem");
                // Controls.Find searches nested children. Indexing [0] throws if the name is
                // missing, which fails the test at the lookup.
                Control Find(Form form, string name) => form.Controls.Find(name, true)[0];
                ((Telerik.WinControls.UI.RadDropDownList)Find(setting, "cbModemCompany")).SelectedIndex = 2;
                Hand.Write(Find(setting, "farazApiKeyTxt"), "key" + mobile);
                Hand.Write(Find(setting, "farazLineNoTextBox"), "30007777");
                ((CheckBox)Find(setting, "checkBox36")).Checked = true;
                // The save button is pressed under Answering because saving may confirm with a
                // message box.
                Hand.Answering(() => Hand.Press(setting, "buttonX42"));
                setting.Close();
                Public.PublicVars.smsServer = 0;

                // After a restart (the main window left and the login passed again) the screen shows the modem, and the main window sends through it.
                main.Dispose();
                main = Hand.LogIn();
                setting = Hand.Open<Public.Setting>(main, "تنظیماتنرمافزارToolStripMenuItem");
                // The saved company must read back on the reopened screen, not just stay in the
                // disposed one's controls.
                Assert.Equal("FarazSMS.COM", Find(setting, "cbModemCompany").Text);
                setting.Close();
                WriteSMS(main, mobile, "نوبت شما فردا است");
                JArray sent = null;
                Hand.Answering(() =>
                {
                    // Polls the gateway every 200 ms for up to 40 s. Sent stays null until the
                    // first download, and the loop stops as soon as any message for this mobile is
                    // listed.
                    using (var client = new WebClient { Encoding = Encoding.UTF8 })
                        for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end && (sent == null || sent.Count == 0); System.Threading.Thread.Sleep(200))
                        {
                            Application.DoEvents();
                            sent = (JArray)JObject.Parse(client.DownloadString(ConfigurationManager.AppSettings["smsUrl"] + "sent?mobile=" + mobile))["messages"];
                        }
                });
                // Exactly one message proves the restarted window sent the queued item once, on
                // the line number saved on the settings screen.
                var message = Assert.Single(sent);
                Assert.Equal("نوبت شما فردا است", message["text"].ToString());
                Assert.Equal("30007777", message["lineNumber"].ToString());
            }
            finally
            {
                Public.PublicVars.setSMSServer(0);
            }
        }

        [Fact]
        public void The_main_window_sends_a_queued_Telegram_message_and_marks_it_sent()
        {
            string con = FreshDatabase.Server + db.Name;
            // A random chat name keyed on contactUserName isolates this row; it is escaped below
            // because it begins with '@'.
            string chat = "@user" + new Random().Next(100000, 999999);
            // Inserted unsent and not busy, so the Telegram timer picks it up on its next tick.
            FreshDatabase.Execute(con, "insert into smHistory (ip, token, messageText, sanadType, smType, sanadPK, fpCode, fileType, busy, contactUserName, sent) values ('', '1234:abc', N'فاکتور شما ارسال شد', 'foroosh', 'telegram', 7, 1, 'text', 0, '" + chat + "', 0)");
            Public.PublicVars.setTelegramServer(1);

            // The main window's Telegram timer sends it, this computer being the Telegram server; the main window's message boxes are answered.
            DataTable row = null;
            try
            {
                Hand.LogIn();
                Hand.Answering(() =>
                {
                    // Polls for up to 40 s and breaks once sent is "1". Row always holds the last
                    // read, which the assertions use even after a timeout.
                    for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end; System.Threading.Thread.Sleep(100))
                    {
                        Application.DoEvents();
                        row = new Public.DBManagement.MainAction().PublicSelectThread("select sent, busy, status, error from smHistory where contactUserName = '" + chat + "'", con);
                        if (row.Rows[0]["sent"].ToString() == "1")
                            break;
                    }
                });
            }
            finally
            {
                Public.PublicVars.setTelegramServer(0);
            }
            // On failure the message shows busy, status and error, the columns the sender fills
            // when a send fails.
            Assert.True(row.Rows[0]["sent"].ToString() == "1", row.Rows[0]["busy"] + " " + row.Rows[0]["status"] + " " + row.Rows[0]["error"]);
            // Busy must be cleared after sending, or the row would stay claimed.
            Assert.Equal("0", row.Rows[0]["busy"].ToString());
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var sent = JObject.Parse(client.DownloadString(ConfigurationManager.AppSettings["telegramUrl"] + "/telegram/sent?chat=" + Uri.EscapeDataString(chat)));
                var message = Assert.Single((JArray)sent["messages"]);
                Assert.Equal("فاکتور شما ارسال شد", message["text"].ToString());
                // A Bot API token has the form id:secret. The bot recorded by the server must be
                // the id part of '1234:abc', that is 1234.
                Assert.Equal("1234", message["bot"].ToString());
            }
        }

        [Fact]
        public void The_modem_s_protocol_and_mode_are_stored_with_the_SMS_settings()
        {
            string con = FreshDatabase.Server + db.Name;
            FreshDatabase.Execute(con, "delete from settingSMS");
            DataTable row;
            try
            {
                // SettingSMS holds its values in static members. Reset clears whatever an earlier
                // caller left before the fields are set and inserted.
                Public.DBManagement.MainDB.SettingSMS.Reset();
                Public.DBManagement.MainDB.SettingSMS.SettingSMS_fpCode = 1;
                Public.DBManagement.MainDB.SettingSMS.SettingSMS_modemCompany = "GSMModem";
                Public.DBManagement.MainDB.SettingSMS.SettingSMS_protocol = "AT Command";
                Public.DBManagement.MainDB.SettingSMS.SettingSMS_mode = "USB";
                Public.DBManagement.MainDB.SettingSMS.Insert(con);
                row = new Public.DBManagement.MainAction().PublicSelectThread("select protocol, mode from settingSMS where fpCode = 1", con);
            }
            finally
            {
                // The setting would be used by the next test's SMS server.
                FreshDatabase.Execute(con, "delete from settingSMS");
            }
            // ItemArray of the single row is joined with '|'. Protocol "AT Command" and mode "USB"
            // give "AT Command|USB", and Single fails if the insert wrote zero or several rows.
            Assert.Equal("AT Command|USB", string.Join("|", row.Rows.Cast<DataRow>().Single().ItemArray));
        }
    }
}
