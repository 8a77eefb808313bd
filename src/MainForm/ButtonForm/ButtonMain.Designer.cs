using System;
using System.Windows.Forms;

namespace MainForm.ButtonForm
{
    public partial class ButtonMain : System.Windows.Forms.Form
    {
        public void MainForm_Shown(object sender, EventArgs e)
        {
            #region CIDManshooreh_SIMIN
            CIDManshooreSiminTimer9.Start();
            #endregion

            Public.PublicVars.GetStaticPathForFactorConvert();
            Public.PublicVars.GetTelegramServer();
            Public.PublicVars.callerIDCompany = Public.PublicVars.GetCallerIDCompany();
            
            #region CIDManshooreh_Segal
            if (Public.PublicVars.callerIDCompany == "segal")
            {
                if (Public.PublicVars.GetCallerIDActive() == 1 && (Public.PublicVars.GetCallerIDMode() == "simple" || Public.PublicVars.GetCallerIDConnected() == 1))
                {
                    try
                    {
                        string s;
                        int i;
                        if (!CIDR.CIDR_GetInfo(out s, out i))
                        {
                            MessageBox.Show("Failed to load DLL!");
                        }
                        callback_pin = new CIDR.Callback(CIDR_Event);
                        GC.KeepAlive(callback_pin);
                        CIDR.CIDR_RegisterEvent(callback_pin, 5);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            #endregion

            analogClockControl1.Show();

            #region SetClockPosition
            Public.PublicVars.GetClockLeft();
            Public.PublicVars.GetClockTop();
            analogClockControl1.Left = Public.PublicVars.clockLeft;
            analogClockControl1.Top = Public.PublicVars.clockTop;
            #endregion

            System.Data.DataTable dt = new System.Data.DataTable();
            
            label2.Text = Public.Class1.GetCurrentDate() + "  " + Public.Class1.GetCurrentDayName();
            label4.Text = Public.PublicVars.userName;
            label6.Text = Public.PublicVars.companyName + " " + Public.PublicVars.fpName;
            label10.Text = Public.PublicVars.publicDBName;

            #region ShowChequeLists
            System.Data.DataTable dtct = new System.Data.DataTable();
            dtct = Public.DBManagement.MainAction.PublicSelect("select chequeListCustomerShow,chequeListUSShow from settingKhazaneh where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dtct.Rows.Count < 1)
            {
            }
            else
            {
                if (System.Convert.ToInt16(dtct.Rows[0]["chequeListCustomerShow"]) == 1)
                {
                    Reports.khazaneh.ChequeListCustomerShow cct = new Reports.khazaneh.ChequeListCustomerShow();
                    OpenForm(cct);
                    cct.Show();
                    cct.BringToFront();
                }

                if (System.Convert.ToInt16(dtct.Rows[0]["chequeListUSShow"]) == 1)
                {
                    Reports.khazaneh.ChequeListUSShow ccu = new Reports.khazaneh.ChequeListUSShow();
                    OpenForm(ccu);
                    ccu.Show();
                    ccu.BringToFront();
                }
            }
            #endregion

            #region ShowTasviyeh
            try
            {
                System.Data.DataTable dtt = new System.Data.DataTable();
                dtt = Public.DBManagement.MainAction.PublicSelect("select factorForooshTasviyehShow,factorForooshTasviyehDays,factorKharidTasviyehShow,factorKharidTasviyehDays from SettingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dtt.Rows.Count < 1)
                {
                }
                else
                {
                    if (System.Convert.ToInt16(dtt.Rows[0]["factorForooshTasviyehShow"]) == 1)
                    {
                        DateTime dt2;
                        dt2 = new DateTime();
                        dt2 = DateTime.Now.AddDays(System.Convert.ToDouble(dtt.Rows[0]["factorForooshTasviyehDays"]));
                        Reports.SelleTra.SarresidFactor sfk = new Reports.SelleTra.SarresidFactor(Public.Class1.GetCurrentDate(), Public.Class1.ConvertMiladiDatetoShamsiDate(dt2));
                        OpenForm(sfk);
                        Reports.SelleTra.SarresidFactor.show = true;
                        Reports.SelleTra.SarresidFactor.factorType1 = new String[2] { "foroosh", @"bkharid" };
                        sfk.Show();
                        sfk.BringToFront();
                    }
                    if (System.Convert.ToInt16(dtt.Rows[0]["factorKharidTasviyehShow"]) == 1)
                    {
                        DateTime dt2;
                        dt2 = new DateTime();
                        dt2 = DateTime.Now.AddDays(System.Convert.ToDouble(dtt.Rows[0]["factorKharidTasviyehDays"]));
                        Reports.SelleTra.SarresidFactor sfk = new Reports.SelleTra.SarresidFactor(Public.Class1.GetCurrentDate(), Public.Class1.ConvertMiladiDatetoShamsiDate(dt2));
                        OpenForm(sfk);
                        Reports.SelleTra.SarresidFactor.show = true;
                        Reports.SelleTra.SarresidFactor.factorType1 = new String[2] { @"kharid", @"bforoosh" };
                        sfk.Show();
                        sfk.BringToFront();
                    }
                }
                dtt.Dispose();
            }
            catch { }
            #endregion

            Public.PublicVars.GetShowManfiInStart();
            if (Public.PublicVars.showManfiInStart == 1)
            {
                Public.ShowManfiStartup smp = new Public.ShowManfiStartup();
                OpenForm(smp);
                smp.Show();
            }

            Security.Lock.CheckLock();
            Security.Lock.Counter();

            timer1.Start();
            timer6.Start();

            #region Evsalia
            if (Public.PublicVars.customizeName.ToLower() == "evsalia")
            {
                try
                {
                    Public.PublicVars.hasLock = true;
                    Public.PublicVars.lockLevel = "7";
                    Public.PublicVars.lockLevelArray.Add(2);
                    Public.PublicVars.lockLevelArray.Add(1);
                    Public.PublicVars.lockLevelArray.Add(7);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            SetLockLevels();
            dt = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from phrase");
            Public.PublicVars.phrasesCount = System.Convert.ToInt32(dt.Rows[0]["co"]);
            timer3.Start();

            #region UpdateTables
            Public.UpdateWithFPCode.DoAction();
            #endregion

            #region Check backup path
            try
            {
                Public.PublicVars.GetIsServer();
                if (Public.PublicVars.isServer == 1)
                {
                    bool pathNotFound = false;
                    System.Data.DataTable dtBackup = new System.Data.DataTable();
                    dtBackup = Public.DBManagement.MainAction.PublicSelect("select Path from backuppath where fpCode = " +
                                                                            Public.PublicVars.fpCode.ToString());
                    if (dtBackup.Rows.Count < 1)
                    {
                        MessageBox.Show("محل ذخیره فایل پشتیبان مشخص نشده است \n تنظیمات -> تنظیمات نرم افزار -> تنظیمات کلی ", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        for (int i = 0; i < dtBackup.Rows.Count; i++)
                        {
                            if (!System.IO.Directory.Exists(dtBackup.Rows[i]["Path"].ToString()))
                            {
                                pathNotFound = true;
                            }
                        }
                    }

                    if (pathNotFound)
                    {
                        MessageBox.Show("یک یا چند محل ذخیره فایل پشتیبان وجود ندارد \n تنظیمات -> تنظیمات نرم افزار -> تنظیمات کلی ", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    dtBackup.Dispose();
                }
            }
            catch
            {
                MessageBox.Show("مشکلی در بازیابی مسیر پشتیبان گیری به وجود آمده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion
            #region Telegram
            if (Public.PublicVars.telegramServer == 1)
            {
                TelegramTimer.Start();
            }
            
            #endregion
            SplashScreen._instance.Hide();

            analogClockControl1.Width = 100;
            analogClockControl1.Height = 100;
            buttonX24.Select();
            buttonX24.Focus();
            dt.Dispose();
            dtct.Dispose();
        }

        private void buttonItem105_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("AnbarToAnbar"))
            {
                Selletra.AnbarToAnbar a = new Selletra.AnbarToAnbar();
                OpenForm(a);
                a.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void MainForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string filePath = openFileDialog1.FileName;
                long pk = 0;
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select * from SettingPublicPerUser where fpCode = " + Public.PublicVars.fpCode.ToString() + " and userPK = " + Public.PublicVars.userPK);
                if (dt.Rows.Count < 1)
                {
                    #region INSERT NEW ROW IN SettingPublicPerUser
                    Public.DBManagement.MainDB.SettingPublicPerUser.Reset();
                    Public.DBManagement.MainDB.SettingPublicPerUser.SettingPublicPerUser_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingPublicPerUser.SettingPublicPerUser_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.SettingPublicPerUser.Insert(Public.PublicVars.publicConString);
                    Public.Class1 cl = new Public.Class1();
                    pk = (cl.maxNumber("pk", "SettingPublicPerUser", Public.PublicVars.fpCode, Public.PublicVars.publicConString)) - 1;
                    Public.DBManagement.MainAction.PublicUpdateCMDImage("SettingPublicPerUser", "mainFormPic", pk, Public.Class1.ConvertFileToByte(filePath));
                    #endregion
                }
                else
                {
                    pk = Convert.ToInt64(dt.Rows[0]["pk"]);
                    Public.DBManagement.MainAction.PublicUpdateCMDImage("SettingPublicPerUser", "mainFormPic", pk, Public.Class1.ConvertFileToByte(filePath));
                }

                System.Data.DataTable dtPic = new System.Data.DataTable();
                dtPic = Public.DBManagement.MainAction.PublicSelect("select mainFormPic from SettingPublicPerUser where fpCode = " + Public.PublicVars.fpCode.ToString() + " and userPK = " + Public.PublicVars.userPK);
                Byte[] imgBytes = (Byte[])dtPic.Rows[0]["mainFormPic"];
                System.IO.MemoryStream stream = new System.IO.MemoryStream(imgBytes);
                this.BackgroundImage = System.Drawing.Image.FromStream(stream);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bubbleButton8_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Public.Class1.HasAccess("notebook"))
            {
                CRM.CarTable n = new CRM.CarTable();
                OpenForm(n);
                n.ShowDialog();
                UnReadMessages();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dtAlert = new System.Data.DataTable();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                dtAlert = ma.PublicSelectThread("select pk from notebook where alertdate <= '" + Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime() + "' and recieverPK = " + Public.PublicVars.userPK + " and alert = 1 and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                if (dtAlert.Rows.Count > 0)
                {
                    for (int i = 0; i < dtAlert.Rows.Count; i++)
                    {
                        Public.MessageView mv = new Public.MessageView(Convert.ToInt64(dtAlert.Rows[i]["pk"]));
                        OpenForm(mv);
                        mv.ShowDialog();
                    }
                }
                dtAlert.Dispose();
            }
            catch (Exception)
            {
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (goForLogOut == 0)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select * from SettingBackRestore where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (dt.Rows.Count > 0)
                {
                    Public.PublicVars.GetIsServer();
                    if (Public.PublicVars.isServer == 1)
                    {
                        if (System.Convert.ToInt16(dt.Rows[0]["doAutoBackup"]) == 1)
                        {
                            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                            string day = pc.GetDayOfMonth(DateTime.Now).ToString();
                            if (day.Length == 1)
                            {
                                day = "0" + day;
                            }

                            string month = pc.GetMonth(DateTime.Now).ToString();
                            if (month.Length == 1)
                            {
                                month = "0" + month;
                            }

                            string fileName = Public.PublicVars.publicDBName + "-" + pc.GetYear(DateTime.Now).ToString()
                                              + "" + month + "" + day + "-" + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00");
                            System.Data.DataTable dtBackup = new System.Data.DataTable();
                            dtBackup = Public.DBManagement.MainAction.PublicSelect("select * from backupPath where fpCode = " +
                                                                           Public.PublicVars.fpCode.ToString());

                            for (int i = 0; i < dtBackup.Rows.Count; i++)
                            {
                                if (System.IO.Directory.Exists(dtBackup.Rows[i]["Path"].ToString()))
                                {
                                    Public.GetBackUP a = new Public.GetBackUP(dtBackup.Rows[i]["Path"].ToString(), fileName);
                                    OpenForm(a);
                                    a.ShowDialog();
                                }
                            }
                        }
                        else if (System.Convert.ToInt16(dt.Rows[0]["doAutoBackup"]) == 0)
                        {
                            if (System.Convert.ToInt16(dt.Rows[0]["backupMsg"]) == 1)
                            {
                                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                                string day = pc.GetDayOfMonth(DateTime.Now).ToString();
                                if (day.Length == 1)
                                {
                                    day = "0" + day;
                                }

                                string month = pc.GetMonth(DateTime.Now).ToString();
                                if (month.Length == 1)
                                {
                                    month = "0" + month;
                                }

                                string fileName = Public.PublicVars.publicDBName + "-" + pc.GetYear(DateTime.Now).ToString()
                                                  + "" + month + "" + day + "-" + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00");

                                Public.GetBackupDialog gbd = new Public.GetBackupDialog(fileName);
                                OpenForm(gbd);
                                gbd.ShowDialog();
                            }
                        }
                    }
                }

                Application.Exit();
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Public.Update.DoUpdateWithFpCode();
        }

        private void buttonItem109_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ns"))
            {
                Reports.SelleTra.NS n = new Reports.SelleTra.NS(0);
                OpenForm(n);
                n.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        public void MainForm_Activated(object sender, EventArgs e)
        {
            if (Public.PublicVars.hasLock == true)
            {
                this.Text = "سیستم های خبره zenrovan - " + Public.PublicVars.fpName;
                label6.Text = Public.PublicVars.companyName + " " + Public.PublicVars.fpName;
            }
            else
            {
                this.Text = "سیستم های خبره zenrovan - نسخه آزمایشی";
                label6.Text = Public.PublicVars.companyName + " " + Public.PublicVars.fpName;
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            try
            {
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                if (wait == true)
                {
                    if (waitNo > 20)
                    {
                        wait = false;
                        waitNo = 0;
                        len = 0;
                        co = 0;
                        rl1.Text = System.String.Empty;
                        phraseText = System.String.Empty;
                        autorName = System.String.Empty;
                    }
                    else
                    {
                        waitNo = waitNo + 1;
                    }
                }
                else
                {
                    if (rl1.Text.Length > 15)
                    {
                        if (rl1.Text.Substring(rl1.Text.Length - 15, 15) == "               ")
                        {
                            rl1.Text = rl1.Text + "<b><font color='maroon'>" + autorName + "</font></b>";
                            wait = true;
                            return;
                        }
                    }

                    if (len == co)
                    {
                        int code = 0;
                        System.Random r = new Random();
                        code = r.Next(1, (Public.PublicVars.phrasesCount) + 1);
                        tPhrase = ma.PublicSelectThread("select author,phrase from phrase where code = " + code.ToString(), Public.PublicVars.publicConString);
                        phraseText = tPhrase.Rows[0]["phrase"].ToString() + "               ";
                        if (tPhrase.Rows[0]["author"].ToString() == System.String.Empty)
                        {
                            autorName = "---";
                        }
                        else
                        {
                            autorName = tPhrase.Rows[0]["author"].ToString();
                        }
                        len = phraseText.Length;
                        co = 0;
                    }

                    if (len > co)
                    {
                        co = co + 1;
                    }
                    else
                    {
                        co = 0;
                        rl1.Text = System.String.Empty;
                        phraseText = System.String.Empty;
                        autorName = System.String.Empty;
                    }
                    if (wait == false)
                    {
                        if (len != 0)
                        {
                            rl1.Text = phraseText.Substring(0, co);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void rl1_MouseEnter(object sender, EventArgs e)
        {
            timer3.Stop();
        }

        private void rl1_MouseLeave(object sender, EventArgs e)
        {
            timer3.Start();
        }

        private void buttonItem111_Click(object sender, EventArgs e)
        {
            Reports.ChequePrint.MainCheques a = new Reports.ChequePrint.MainCheques();
            OpenForm(a);
            a.Show();
        }

        private void defineAyenehBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ayenehStatus"))
            {
                CyleNia.CarDossiers.CarAyeneh a = new CyleNia.CarDossiers.CarAyeneh();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown();
                defineAyenehBtn.ShowDropDown();
                defineAyenehBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

        }

        private void defineBadanehBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("badanehStatus"))
            {
                CyleNia.CarDossiers.CarBadaneh a = new CyleNia.CarDossiers.CarBadaneh();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown();
                defineBadanehBtn.ShowDropDown();
                defineBadanehBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCheraghBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("cheraghStatus"))
            {
                CyleNia.CarDossiers.CarCheragh a = new CyleNia.CarDossiers.CarCheragh();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown();
                defineCheraghBtn.ShowDropDown();
                defineCheraghBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineLastikBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("lastikStatus"))
            {
                CyleNia.CarDossiers.CarLastik a = new CyleNia.CarDossiers.CarLastik();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown();
                defineLastikBtn.ShowDropDown();
                defineLastikBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineMotoriBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("motoriStatus"))
            {
                CyleNia.CarDossiers.CarMotori a = new CyleNia.CarDossiers.CarMotori();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown();
                defineMotoriBtn.ShowDropDown();
                defineMotoriBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarTypeBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carType"))
            {
                CyleNia.CarDossiers.CarType a = new CyleNia.CarDossiers.CarType();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarTypeBtn.ShowDropDown();
                defineCarTypeBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarBrandBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("brands"))
            {
                CyleNia.CarDossiers.CarBrand a = new CyleNia.CarDossiers.CarBrand();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarBrandBtn.ShowDropDown();
                defineCarBrandBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

        }

        private void defineCarModelBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("models"))
            {
                CyleNia.CarDossiers.CarModel a = new CyleNia.CarDossiers.CarModel();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarModelBtn.ShowDropDown();
                defineCarModelBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarClassBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("classes"))
            {
                CyleNia.CarDossiers.CarClass a = new CyleNia.CarDossiers.CarClass();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarClassBtn.ShowDropDown();
                defineCarClassBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarTipBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("tips"))
            {
                CyleNia.CarDossiers.CarTip a = new CyleNia.CarDossiers.CarTip();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarTipBtn.ShowDropDown();
                defineCarTipBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarColorBtn_Click(object sender, EventArgs e)
        {

        }


        private void defineCarGuaranteeBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("guarantee"))
            {
                CyleNia.CarDossiers.CarGuarantee a = new CyleNia.CarDossiers.CarGuarantee();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarGuaranteeBtn.ShowDropDown();
                defineCarGuaranteeBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarBimehBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("bimeh"))
            {
                CyleNia.CarDossiers.CarBimeh a = new CyleNia.CarDossiers.CarBimeh();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarBimehBtn.ShowDropDown();
                defineCarBimehBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarUnitsBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("fixUnits"))
            {
                CyleNia.CarDossiers.CyleNiaVahed a = new CyleNia.CarDossiers.CyleNiaVahed();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarUnitsBtn.ShowDropDown();
                defineCarUnitsBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarKarshenasBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("karshenas"))
            {
                CyleNia.CarDossiers.CarReceptionKarshenas a = new CyleNia.CarDossiers.CarReceptionKarshenas();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarKarshenasBtn.ShowDropDown();
                defineCarKarshenasBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarToolsBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("carTools"))
            {
                CyleNia.CarDossiers.CarTools a = new CyleNia.CarDossiers.CarTools();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarToolsBtn.ShowDropDown();
                defineCarToolsBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void defineCarKhadamatBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("khadamat"))
            {
                CyleNia.CarDossiers.Khadamat a = new CyleNia.CarDossiers.Khadamat();
                OpenForm(a);
                a.ShowDialog();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarKhadamatBtn.ShowDropDown();
                defineCarKhadamatBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void cyleniaReceptionBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("reception"))
            {
                CyleNia.Reception a = new CyleNia.Reception();
                OpenForm(a);
                a.Show();

                #region showParents
                toolStripButton1.ShowDropDown();
                cyleniaReceptionBtn.ShowDropDown();
                cyleniaReceptionBtn.Select();
                #endregion
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

    }
}
