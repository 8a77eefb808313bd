using System;
using System.Configuration;
using System.Data;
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
    public class SmsTests : IClassFixture<FreshDatabase>
    {
        private readonly FreshDatabase db;

        public SmsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
        }

        [Fact]
        public void A_message_written_on_the_SMS_screen_reaches_the_gateway_through_the_main_window()
        {
            string con = FreshDatabase.Server + db.Name;
            string apiKey = "key" + Guid.NewGuid().ToString("N");
            string mobile = "0912" + new Random().Next(1000000, 9999999);
            FreshDatabase.Execute(con, "insert into settingSMS (fpCode, modemCompany, apiKeySMSIR, secretKeySMSIR, lineNoSMSIR) values (1, 'sms.ir', '" + apiKey + "', 'secret', '30001234')");

            // The SMS screen queues the message; its "queued" message box is closed.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            closer.Start();
            using (var screen = new Public.SMSManual(mobile, null))
            {
                screen.Show();
                screen.Controls.Find("textTxt", true)[0].Text = "فاکتور شما ثبت شد";
                ((Button)screen.Controls.Find("sendBtn", true)[0]).PerformClick();
            }
            closer.Stop();

            // The main window's SMS timer sends it.
            Public.PublicVars.smsServer = 1;
            Public.PublicVars.startSMSAgain = true;
            using (var main = new MainForm.MainForm())
            {
                typeof(MainForm.MainForm).GetMethod("timer8_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
                for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && !Public.PublicVars.startSMSAgain; System.Threading.Thread.Sleep(100))
                    Application.DoEvents();
            }

            Assert.True(Public.PublicVars.startSMSAgain);
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var sent = JObject.Parse(client.DownloadString(ConfigurationManager.AppSettings["smsUrl"] + "sent?mobile=" + mobile));
                var message = Assert.Single((JArray)sent["messages"]);
                Assert.Equal("فاکتور شما ثبت شد", message["text"].ToString());
                Assert.Equal("30001234", message["lineNumber"].ToString());
            }
            Assert.Equal(0, new Public.DBManagement.MainAction().PublicSelectThread("select pk from smsBuffer where mobile = '" + mobile + "'", con).Rows.Count);
            DataTable history = new Public.DBManagement.MainAction().PublicSelectThread("select status, text from smsHistory where mobile = '" + mobile + "'", con);
            Assert.Equal("ارسال", history.Rows[0]["status"].ToString());
        }

        [Fact]
        public void The_main_window_sends_a_queued_Telegram_message_and_marks_it_sent()
        {
            string con = FreshDatabase.Server + db.Name;
            string chat = "@user" + new Random().Next(100000, 999999);
            FreshDatabase.Execute(con, "insert into smHistory (ip, token, messageText, sanadType, smType, sanadPK, fpCode, fileType, busy, contactUserName, sent) values ('', '1234:abc', N'فاکتور شما ارسال شد', 'foroosh', 'telegram', 7, 1, 'text', 0, '" + chat + "', 0)");
            Public.PublicVars.telegramServer = 1;

            using (var main = new MainForm.MainForm())
            {
                typeof(MainForm.MainForm).GetMethod("TelegramTimer_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
                DataTable row = null;
                for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end; System.Threading.Thread.Sleep(100))
                {
                    Application.DoEvents();
                    row = new Public.DBManagement.MainAction().PublicSelectThread("select sent, busy, status, error from smHistory where contactUserName = '" + chat + "'", con);
                    if (row.Rows[0]["sent"].ToString() == "1")
                        break;
                }
                Assert.True(row.Rows[0]["sent"].ToString() == "1", row.Rows[0]["busy"] + " " + row.Rows[0]["status"] + " " + row.Rows[0]["error"]);
                Assert.Equal("0", row.Rows[0]["busy"].ToString());
            }
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var sent = JObject.Parse(client.DownloadString(ConfigurationManager.AppSettings["telegramUrl"] + "/telegram/sent?chat=" + Uri.EscapeDataString(chat)));
                var message = Assert.Single((JArray)sent["messages"]);
                Assert.Equal("فاکتور شما ارسال شد", message["text"].ToString());
                Assert.Equal("1234", message["bot"].ToString());
            }
        }
    }
}
