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

            // The SMS screen queues the message; its "queued" message box (and the main window's) are closed.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            closer.Start();
            using (var screen = new Public.SMSManual(mobile, null))
            {
                screen.Show();
                screen.Controls.Find("textTxt", true)[0].Text = "فاکتور شما ثبت شد";
                ((Button)screen.Controls.Find("sendBtn", true)[0]).PerformClick();
            }

            // The main window's SMS timer sends it, this computer being the SMS server.
            Public.PublicVars.setSMSServer(1);
            Public.PublicVars.startSMSAgain = true;
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            using (var main = new MainForm.MainForm())
            {
                main.Show();
                for (DateTime end = DateTime.Now.AddSeconds(30); DateTime.Now < end && new Public.DBManagement.MainAction().PublicSelectThread("select pk from smsHistory where mobile = '" + mobile + "'", con).Rows.Count == 0; System.Threading.Thread.Sleep(100))
                    Application.DoEvents();
            }
            closer.Stop();
            Public.PublicVars.setSMSServer(0);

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
        public void The_modem_chosen_on_the_settings_screen_sends_a_message_written_on_the_SMS_screen_after_a_restart()
        {
            string mobile = "0935" + new Random().Next(1000000, 9999999);
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, "delete from settingSMS");
            Public.PublicVars.setSMSServer(0);
            // As Program.Main reads them: the main window checks the lock with them.
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            closer.Start();
            Form Opened<T>(Action press) where T : Form
            {
                press();
                Application.DoEvents();
                return Application.OpenForms.OfType<T>().Last();
            }
            try
            {
                // The settings screen, from the main window's menu: the gateway's modem and account, and
                // the modem on this computer.
                using (var main = new MainForm.MainForm())
                {
                    main.Show();
                    var menu = (ToolStripMenuItem)typeof(MainForm.MainForm).GetField("تنظیماتنرمافزارToolStripMenuItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main);
                    using (Form setting = Opened<Public.Setting>(menu.PerformClick))
                    {
                        Control Find(string name) => setting.Controls.Find(name, true)[0];
                        ((Telerik.WinControls.UI.RadDropDownList)Find("cbModemCompany")).SelectedIndex = 2;
                        Find("farazApiKeyTxt").Text = "key" + mobile;
                        Find("farazLineNoTextBox").Text = "30007777";
                        ((CheckBox)Find("checkBox36")).Checked = true;
                        ((DevComponents.DotNetBar.ButtonX)Find("buttonX42")).PerformClick();
                    }
                }
                Public.PublicVars.smsServer = 0;

                // After a restart the screen shows the modem, and the main window sends through it.
                using (var main = new MainForm.MainForm())
                {
                    main.Show();
                    var menu = (ToolStripMenuItem)typeof(MainForm.MainForm).GetField("تنظیماتنرمافزارToolStripMenuItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main);
                    using (Form setting = Opened<Public.Setting>(menu.PerformClick))
                        Assert.Equal("FarazSMS.COM", setting.Controls.Find("cbModemCompany", true)[0].Text);
                    using (Form screen = Opened<Public.SMSManual>(() => Hand.Press(main, "bubbleButton15")))
                    {
                        screen.Controls.Find("mobileTxt", true)[0].Text = mobile;
                        screen.Controls.Find("textTxt", true)[0].Text = "نوبت شما فردا است";
                        ((Button)screen.Controls.Find("sendBtn", true)[0]).PerformClick();
                    }
                    JArray sent = null;
                    using (var client = new WebClient { Encoding = Encoding.UTF8 })
                        for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end && (sent == null || sent.Count == 0); System.Threading.Thread.Sleep(200))
                        {
                            Application.DoEvents();
                            sent = (JArray)JObject.Parse(client.DownloadString(ConfigurationManager.AppSettings["smsUrl"] + "sent?mobile=" + mobile))["messages"];
                        }
                    var message = Assert.Single(sent);
                    Assert.Equal("نوبت شما فردا است", message["text"].ToString());
                    Assert.Equal("30007777", message["lineNumber"].ToString());
                }
            }
            finally
            {
                closer.Stop();
                Public.PublicVars.setSMSServer(0);
            }
        }

        [Fact]
        public void The_main_window_sends_a_queued_Telegram_message_and_marks_it_sent()
        {
            string con = FreshDatabase.Server + db.Name;
            string chat = "@user" + new Random().Next(100000, 999999);
            FreshDatabase.Execute(con, "insert into smHistory (ip, token, messageText, sanadType, smType, sanadPK, fpCode, fileType, busy, contactUserName, sent) values ('', '1234:abc', N'فاکتور شما ارسال شد', 'foroosh', 'telegram', 7, 1, 'text', 0, '" + chat + "', 0)");
            Public.PublicVars.setTelegramServer(1);
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();

            // The main window's Telegram timer sends it, this computer being the Telegram server; the main window's message boxes are closed.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            closer.Start();
            DataTable row = null;
            using (var main = new MainForm.MainForm())
            {
                main.Show();
                for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end; System.Threading.Thread.Sleep(100))
                {
                    Application.DoEvents();
                    row = new Public.DBManagement.MainAction().PublicSelectThread("select sent, busy, status, error from smHistory where contactUserName = '" + chat + "'", con);
                    if (row.Rows[0]["sent"].ToString() == "1")
                        break;
                }
            }
            closer.Stop();
            Public.PublicVars.setTelegramServer(0);
            Assert.True(row.Rows[0]["sent"].ToString() == "1", row.Rows[0]["busy"] + " " + row.Rows[0]["status"] + " " + row.Rows[0]["error"]);
            Assert.Equal("0", row.Rows[0]["busy"].ToString());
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
