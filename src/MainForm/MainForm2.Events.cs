/*
 * Runs MainForm2's startup, periodic work and shutdown. Load fills shared PublicVars settings,
 * prepares dbSelect1 and the labels, and starts the timers; Shown then reads the remaining
 * settings, places the clock, checks the lock and hides the splash screen. The timers poll for due
 * notebook alerts, for SMS queue rows and for the random lock recheck, all against
 * PublicVars.fpCode and userPK. On closing, the user must confirm, and FormClosed runs the backup
 * settings unless the change-of-company menu has set goForLogOut to 1 first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Public;

namespace MainForm
{
    /// <summary>
    /// MainForm2's own form, timer and worker handlers that its designer registers, doing for this
    /// window what MainForm's handlers of the same names do for MainForm.
    /// </summary>
    public partial class MainForm2 : Form
    {
        private void MainForm2_Load(object sender, EventArgs e)
        {
            // The list of open windows is emptied before anything is opened from this window.
            PublicVars.openForms.Clear();
            Class1 C1 = new Class1();
            // dbSelect1 starts loading, then receives this window and the flag that marks its
            // caller as the main form.
            dbSelect1.StartLoadInfo();
            dbSelect1.SetMainForm(this);
            dbSelect1.isFromMainForm = true;
            // The depot and contacts tables are set for the current fiscal-period code, which the
            // queries below also filter on.
            C1.SetDepoTbl(PublicVars.fpCode);
            C1.SetContactsTbl(PublicVars.fpCode);
            PublicVars.customizeName = PublicVars.GetCustomizeName();
            // GetSMSServer fills PublicVars.smsServer, which timer8_Tick checks on every tick, so
            // it is read before timer8 starts.
            PublicVars.GetSMSServer();
            label2.Text = Class1.GetCurrentDate();
            label4.Text = PublicVars.userName;
            label6.Text = PublicVars.companyName + " " + PublicVars.fpName;
            label13.Text = PublicVars.publicDBName;
            // The timers start only after the settings above are in PublicVars, because their
            // handlers read fpCode, userPK and smsServer.
            UnReadMessagesTimer.Start();
            smsRcv.Start();
            timer8.Start();
            timer9.Start();
            timer2.Start();
            timer6.Start();
            timer7.Start();
            timer5.Start();
        }

        private void MainForm2_Shown(object sender, EventArgs e)
        {
            // The caller-ID company is read before its timer starts.
            PublicVars.callerIDCompany = PublicVars.GetCallerIDCompany();
            CIDManshooreSiminTimer9.Start();
            PublicVars.GetStaticPathForFactorConvert();
            PublicVars.GetTelegramServer();
            analogClockControl1.Show();
            // GetClockLeft and GetClockTop fill PublicVars.clockLeft and clockTop, which must be
            // read before they are copied onto the clock below.
            PublicVars.GetClockLeft();
            PublicVars.GetClockTop();
            analogClockControl1.Left = PublicVars.clockLeft;
            analogClockControl1.Top = PublicVars.clockTop;
            PublicVars.GetShowManfiInStart();
            // A stored value of 1 opens ShowManfiStartup without blocking; any other value skips
            // it.
            if (PublicVars.showManfiInStart == 1)
            {
                ShowManfiStartup myForm = new ShowManfiStartup();
                OpenForm(myForm);
                myForm.Show();
            }
            // The lock is checked once at start; timer1 then repeats the check at random.
            Security.Lock.CheckLock();
            Security.Lock.Counter();
            timer1.Start();
            // telegramServer was read by GetTelegramServer above; the Telegram timer runs only
            // when it equals 1.
            if (PublicVars.telegramServer == 1)
            {
                TelegramTimer.Start();
            }
            // The splash screen is hidden last, after all startup work in Load and Shown is done.
            SplashScreen._instance.Hide();
        }

        private void MainForm2_Activated(object sender, EventArgs e)
        {
            // The title is rebuilt on every activation, so it follows hasLock and fpName as they
            // stand at that moment.
            this.Text = PublicVars.hasLock ? "گروه نرم افزاری نمونه - " + PublicVars.fpName : "گروه نرم افزاری نمونه - نسخه آزمایشی";
            label6.Text = PublicVars.companyName + " " + PublicVars.fpName;
        }

        private void MainForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only Yes lets the window close; No is the default button, so pressing Enter keeps
            // the program open.
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید از برنامه خارج شوید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On leaving the program (not on a change of company and fiscal year) the backup settings
        /// apply as in MainForm: an automatic backup into every backup folder, or the offer of one.
        /// </summary>
        private void MainForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // goForLogOut stays 0 on a real exit; the change-of-company menu sets it to 1,
                // which skips all backup handling.
                if (goForLogOut == 0)
                {
                    DataTable tb = Public.DBManagement.MainAction.PublicSelect("select * from SettingBackRestore where fpCode = " + PublicVars.fpCode);
                    PublicVars.GetIsServer();
                    // Nothing happens without a settings row or when this machine is not the
                    // server; only the first settings row is read.
                    if (tb.Rows.Count > 0 && PublicVars.isServer == 1)
                    {
                        // One file name is made once and used for every backup folder.
                        string fileName = BackUPDBManual.DefaultName();
                        // doAutoBackup of 1 wins; backupMsg is checked only when doAutoBackup is
                        // not 1.
                        if (Convert.ToInt16(tb.Rows[0]["doAutoBackup"]) == 1)
                        {
                            DataTable tbBack = Public.DBManagement.MainAction.PublicSelect("select * from backupPath where fpCode = " + PublicVars.fpCode);
                            for (int i = 0; i < tbBack.Rows.Count; i++)
                            {
                                // Folders that don't exist are skipped; each existing one gets its
                                // own modal backup, one after another.
                                if (Directory.Exists(tbBack.Rows[i]["Path"].ToString()))
                                {
                                    GetBackUP myForm = new GetBackUP(tbBack.Rows[i]["Path"].ToString(), fileName);
                                    myForm.ShowDialog();
                                }
                            }
                        }
                        else if (Convert.ToInt16(tb.Rows[0]["backupMsg"]) == 1)
                        {
                            GetBackupDialog myForm = new GetBackupDialog(fileName);
                            myForm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception es)
            {
                // Any failure here only shows its message; the window still closes.
                MessageBox.Show(es.Message);
            }
        }

        private void MainForm2_SizeChanged(object sender, EventArgs e)
        {
        }

        private void MainForm2_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key's value goes to CallHotWideKey, which picks any shortcut.
            CallHotWideKey(e.KeyValue);
        }

        /// <summary>A double-click picks the window's picture; it is kept per user in SettingPublicPerUser.mainFormPic.</summary>
        private void MainForm2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // The whole file is read once; the same bytes are stored and then shown.
                byte[] picture = File.ReadAllBytes(openFileDialog1.FileName);
                DataTable tb = ParamSql.Select("select pk from SettingPublicPerUser where fpCode = @p0 and userPK = @p1", PublicVars.fpCode, PublicVars.userPK);
                // With no row for this user and fiscal period the first double-click inserts one;
                // later ones update that row by its pk.
                if (tb.Rows.Count < 1)
                    ParamSql.Execute("insert into SettingPublicPerUser(fpCode,userPK,mainFormPic) values(@p0,@p1,@p2)", PublicVars.fpCode, PublicVars.userPK, picture);
                else
                    ParamSql.Execute("update SettingPublicPerUser set mainFormPic = @p0 where pk = @p1", picture, tb.Rows[0]["pk"]);
                // The picture is stored before it is decoded, so a file that can't be read as an
                // image is still saved, and the exception is swallowed by the empty catch.
                pictureBox1.Image = Image.FromStream(new MemoryStream(picture));
            }
            catch
            {
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // When lockServer is longer than seven characters, the random recheck is skipped.
            if (PublicVars.lockServer.Length > 7)
            {
                return;
            }
            // Next(1, 2000) returns 1 to 1999, so each tick rechecks the lock with a chance of 1
            // in 1999.
            if (new Random().Next(1, 2000) == 7)
            {
                Security.Lock.CheckLock();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // Finds this user's active alerts for the fiscal period whose alertdate is at or
                // before now; now is written as current date, a space, and current time.
                DataTable tb = new Public.DBManagement.MainAction().PublicSelectThread("select pk from notebook where alertdate <= '" + Class1.GetCurrentDate() + " " + Class1.GetCurrentTime() + "' and recieverPK = " + PublicVars.userPK + " and alert = 1 and fpCode = " + PublicVars.fpCode, PublicVars.publicConString);
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    MessageView myForm = new MessageView(Convert.ToInt64(tb.Rows[i]["pk"]));
                    OpenForm(myForm);
                    // Each alert opens modally, so they appear one at a time, and each is disposed
                    // once it closes.
                    myForm.ShowDialog();
                    myForm.Dispose();
                }
            }
            catch
            {
            }
        }

        /// <summary>MainForm's timer3 scrolls the phrase of the day on its rl1; MainForm2 has no such line and starts no timer3.</summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>As in MainForm: sends the next due message of the SMS queue while this machine is the SMS server.</summary>
        private void timer8_Tick(object sender, EventArgs e)
        {
            try
            {
                Public.DBManagement.MainAction tempAction4 = new Public.DBManagement.MainAction();
                // Only the machine marked as SMS server sends from the queue.
                if (Public.PublicVars.smsServer == 1)
                {
                    // startSMSAgain works as a gate: it is cleared so that only one message is
                    // taken at a time. The empty-queue and error paths set it again, but on the
                    // send path this handler leaves it false.
                    if (Public.PublicVars.startSMSAgain == true)
                    {
                        Public.PublicVars.startSMSAgain = false;
                        try
                        {
                            DataTable dt = new DataTable();

                            // The lowest unreserved pk whose send time has come is the oldest due
                            // message; the current Shamsi date and time are converted to Miladi to
                            // compare with senddatetimeMiladi.
                            dt = tempAction4.PublicSelectThread("select min(pk) as minPK from smsBuffer where reserve = 0 and senddatetimeMiladi <= '" + Public.Class1.ConvertShamsiDateToMiladiDateHMS(Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime()) + "' and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            // min() always returns one row, so an empty queue gives a DBNull
                            // minPK, which the else branch below handles.
                            if (dt.Rows.Count < 1)
                            {
                                Public.PublicVars.startSMSAgain = true;
                            }
                            else
                            {
                                if (dt.Rows[0]["minPK"] != System.DBNull.Value)
                                {
                                    Public.DBManagement.MainAction tempAction6 = new Public.DBManagement.MainAction();

                                        DataTable dtsetSMS = new DataTable();
                                    dtsetSMS = tempAction6.PublicSelectThread("select modemCompany from settingSMS where fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                    // An empty modemCompany leaves startSMSAgain false, so queue
                                    // processing stays paused until something else sets the flag.
                                    // A company name not in the list below leaves the row
                                    // in the queue, and the flag is set back to true.
                                    if (dtsetSMS.Rows[0]["modemCompany"].ToString() == string.Empty)
                                    {
                                    }
                                    else
                                    {
                                        Public.DBManagement.MainAction tempAction7 = new Public.DBManagement.MainAction();

                                        DataTable dslastrec = new DataTable();
                                        // Reads the text and mobile of the chosen row.
                                        dslastrec = tempAction7.PublicSelectThread("select pk,text,mobile from smsBuffer where pk = " + dt.Rows[0]["minPK"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);

                                        // Only these three lower-cased company names hand the
                                        // message to Class1.SendSMSDirectly1. Any other value
                                        // leaves the row unreserved, in the queue.
                                        if (dtsetSMS.Rows[0]["modemCompany"].ToString().ToLower() == "manshooresimin"  || dtsetSMS.Rows[0]["modemCompany"].ToString().ToLower() == "sms.ir" || dtsetSMS.Rows[0]["modemCompany"].ToString().ToLower() == "farazsms.com")
                                        {
                                            // The row is marked reserved before sending starts, so
                                            // the next tick's min(pk) moves past it.
                                            tempAction7.PublicIUDThread("update smsBuffer set reserve = 1 where pk = " + dt.Rows[0]["minPK"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                            Public.Class1 tempClass = new Public.Class1();
                                            // Sending runs on its own STA thread, so the tick
                                            // handler doesn't wait for it.
                                            System.Threading.Thread t = new System.Threading.Thread(() => tempClass.SendSMSDirectly1(Convert.ToInt64(dslastrec.Rows[0]["pk"]), dslastrec.Rows[0]["text"].ToString(), dslastrec.Rows[0]["mobile"].ToString()));
                                            t.SetApartmentState(System.Threading.ApartmentState.STA);
                                            t.Start();
                                        }
                                        else
                                        {
                                            Public.PublicVars.startSMSAgain = true;
                                        }
                                        dslastrec.Dispose();
                                        dtsetSMS.Dispose();
                                    }
                                }
                                else
                                {
                                    // No due message: the gate opens again and the next tick looks
                                    // once more.
                                    Public.PublicVars.startSMSAgain = true;
                                }
                            }
                            dt.Dispose();
                        }
                        catch
                        {
                            // Any failure reopens the gate, so the next tick tries again.
                            Public.PublicVars.startSMSAgain = true;
                        }
                    }
                }

            }
            catch
            {
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the fiscal-period update on the worker's thread, not on the UI thread.
            Public.Update.DoUpdateWithFpCode();
        }

        /// <summary>Change of company and fiscal year: the login opens again and this window closes, as in MainForm.</summary>
        private void تغییرشرکتوسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both flags are set before Close, so FormClosed here, and ButtonMain's use of its
            // flag, take this as a change of company rather than an exit.
            goForLogOut = 1;
            ButtonForm.ButtonMain.goForLogOut = 1;
            LogInSystem frm = new LogInSystem();
            frm.Show();
            this.Close();
        }
    }
}
