/*
 * Handles the main window's keyboard shortcuts, its one-time start-up work, the backup step when
 * it closes, and a set of menu and button handlers that open other forms. Most handlers follow one
 * pattern: check a permission key with Public.Class1.HasAccess, create the target form, pass it to
 * OpenForm, then call Show or ShowDialog, or else show an information message and open nothing.
 * MainForm_Shown reads settings from the database into Public.PublicVars, starts the timers, may
 * register a caller-ID callback, and opens reminder windows configured to appear at start-up.
 * timer3_Tick types a random phrase into rl1 one character per tick, keeping its progress in the
 * fields wait, waitNo, len, co, phraseText and autorName between ticks, and the rl1 mouse handlers
 * pause and resume it. MainForm_FormClosed offers or runs a database backup when goForLogOut is 0,
 * then exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using System.Configuration;
using System.Management;
using System.IO;

namespace MainForm
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The shortcut tests are separate if statements, not an else-if chain. A modifier test
        /// only requires the modifiers it names and ignores the rest, so Ctrl+Shift+F still matches
        /// the Ctrl+F branch. The one exception is Ctrl+Alt+Shift+S, which needs all three
        /// modifiers, so a plain Ctrl+S opens nothing here.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {



            // Every key press is first passed as its integer key code to CallHotWideKey, before
            // any of the fixed shortcuts below are tested, including keys that a branch below also
            // handles.
            CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.F8)
            {
                // F8 shows the number of entries in Public.PublicVars.openForms, using LINQ Count
                // over the collection.
                MessageBox.Show(Public.PublicVars.openForms.Count().ToString());
            }
            if (e.KeyCode == Keys.Y && e.Control)
            {
            }
            if (e.KeyCode == Keys.L && e.Control)
            {
                // Errors thrown while building or showing the settings form are reported in a
                // message box instead of leaving the key handler. The form opens modelessly.
                try
                {
                    Customization.DalriRia.Setting myForm = new Customization.DalriRia.Setting();
                    OpenForm(myForm);
                    myForm.Show();
                }
                catch (Exception es)
                {
                    MessageBox.Show(es.Message);
                }
            }
            if (e.KeyCode == Keys.I && e.Control)
            {
                try
                {
                    // SessionInfo opens modally and, unlike most targets here, is not passed to
                    // OpenForm.
                    SessionInfo myForm = new SessionInfo();
                    myForm.ShowDialog();
                }
                catch (Exception es)
                {
                    MessageBox.Show(es.Message);
                }
            }
            // Ctrl+Z, Ctrl+Alt+Shift+S, Ctrl+V, Ctrl+B and Ctrl+Shift+Q open their forms modally
            // with no permission check and no try/catch, so any exception leaves this handler.
            if (e.KeyCode == Keys.Z && e.Control)
            {
                Evbera.ProductsGroup myForm = new Evbera.ProductsGroup();
                OpenForm(myForm);
                myForm.ShowDialog();
            }
            if (e.KeyCode == Keys.W && e.Control && e.Shift)
            {
            }
            if (e.KeyCode == Keys.S && e.Control && e.Alt && e.Shift)
            {
                Public.WebSite.SiteMainForm myForm = new Public.WebSite.SiteMainForm();
                OpenForm(myForm);
                myForm.ShowDialog();
            }
            if (e.KeyCode == Keys.V && e.Control)
            {
                Evbera.EvberaMain myForm = new Evbera.EvberaMain();
                OpenForm(myForm);
                myForm.ShowDialog();
            }
            if (e.KeyCode == Keys.B && e.Control)
            {
                Dossiers.Product.Products myForm = new Dossiers.Product.Products(4320);
                OpenForm(myForm);
                myForm.ShowDialog();
            }
            if (e.KeyCode == Keys.Q && e.Control && e.Shift)
            {
                QueryBuilder frmQueryBuilder = new QueryBuilder();
                OpenForm(frmQueryBuilder);
                frmQueryBuilder.ShowDialog();
            }

            if (e.KeyCode == Keys.C && e.Control)
            {
                // Ctrl+C requires the CardexOneProduct permission and passes that same key to the
                // search form, along with a group list holding the single value 1.
                if (Public.Class1.HasAccess("CardexOneProduct"))
                {
                    List<int> allGroups = new List<int>();
                    allGroups.Add(1);
                    Public.ProductSearch1 myForm = new Public.ProductSearch1("CardexOneProduct", allGroups);
                    OpenForm(myForm);
                    myForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (e.KeyCode == Keys.F && e.Control)
            {
                if (Public.Class1.HasAccess("MainFormforoosh"))
                {
                    // Ctrl+F and Ctrl+K open the same MainFormFactor type modelessly, with first
                    // argument foroosh or kharid and second argument advance. Each is guarded by
                    // its own permission key.
                    Selletra.MainFormFactor myForm = new Selletra.MainFormFactor("foroosh", "advance");
                    OpenForm(myForm);
                    myForm.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                if (Public.Class1.HasAccess("Daryaft"))
                {
                    Khazaneh.Daryaft myForm = new Khazaneh.Daryaft();
                    OpenForm(myForm);
                    // customerPK and customerName are static, so every Daryaft instance shares
                    // them. They are cleared after construction and before Show so that a value
                    // left by earlier code does not carry over into this opening.
                    Khazaneh.Daryaft.customerPK = 0;
                    Khazaneh.Daryaft.customerName = string.Empty;
                    myForm.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (e.KeyCode == Keys.P && e.Control)
            {
                if (Public.Class1.HasAccess("Pardakht"))
                {
                    Khazaneh.Pardakht myForm = new Khazaneh.Pardakht();
                    OpenForm(myForm);
                    // Same reset as the Ctrl+D branch, applied to the static customer fields of
                    // Pardakht.
                    Khazaneh.Pardakht.customerPK = 0;
                    Khazaneh.Pardakht.customerName = string.Empty;
                    myForm.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (e.KeyCode == Keys.K && e.Control)
            {
                if (Public.Class1.HasAccess("MainFormkharid"))
                {
                    Selletra.MainFormFactor myForm = new Selletra.MainFormFactor("kharid", "advance");
                    OpenForm(myForm);
                    myForm.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (e.KeyCode == Keys.T && e.Control)
            {
                // Ctrl+T opens the same PhoneBook form, behind the same permission key, as
                // bubbleButton7_Click.
                if (Public.Class1.HasAccess("phoneBook"))
                {
                    Public.PhoneBook myForm = new Public.PhoneBook();
                    OpenForm(myForm);
                    myForm.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Runs its steps in a fixed order. Several later checks read Public.PublicVars fields that
        /// earlier calls in this method fill, such as callerIDCompany, phrasesCount, isServer,
        /// customizeName and telegramServer.
        /// </summary>
        public void MainForm_Shown(object sender, EventArgs e)
        {
            // callerIDCompany is loaded first because the caller-ID branch below tests it. The
            // timer on the next line starts whatever that value is.
            Public.PublicVars.callerIDCompany = Public.PublicVars.GetCallerIDCompany();
            CIDManshooreSiminTimer9.Start();
            Public.PublicVars.GetStaticPathForFactorConvert();
            // telegramServer is filled here and is read only near the end of this method, where it
            // decides whether TelegramTimer starts.
            Public.PublicVars.GetTelegramServer();

            // The caller-ID callback is registered only for one callerIDCompany value, only when
            // the caller ID is active, and only when the mode is simple or the connected flag
            // equals 1.
            if (Public.PublicVars.callerIDCompany == "segal")
            {
                if (Public.PublicVars.GetCallerIDActive() == 1)
                {
                    if (Public.PublicVars.GetCallerIDMode() == "simple" || Public.PublicVars.GetCallerIDConnected() == 1)
                    {
                        //get online caller_ID
                        try
                        {
                            string comID;
                            int lastEvt;
                            // comID and lastEvt are not used afterwards. If CIDR_GetInfo returns
                            // false, the code shows a message and still goes on to register the
                            // callback.
                            if (!CIDR.CIDR_GetInfo(out comID, out lastEvt))
                            {
                                MessageBox.Show("Failed to load DLL!");
                            }
                            // The delegate is kept in the callback_pin field rather than in a
                            // local, so it stays referenced after this method returns.
                            // GC.KeepAlive on its own only guarantees liveness up to the point
                            // where it is called.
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
            }
            analogClockControl1.Show();

            // The two getters run before clockLeft and clockTop are read, so the clock is placed
            // at the stored position rather than at the fields' previous values.
            Public.PublicVars.GetClockLeft();
            Public.PublicVars.GetClockTop();
            analogClockControl1.Left = Public.PublicVars.clockLeft;
            analogClockControl1.Top = Public.PublicVars.clockTop;
            DataTable tb = new DataTable();
            label2.Text = Public.Class1.GetCurrentDate() + "  " + Public.Class1.GetCurrentDayName();
            label4.Text = Public.PublicVars.userName;
            label6.Text = Public.PublicVars.companyName + " " + Public.PublicVars.fpName;
            label13.Text = Public.PublicVars.publicDBName;
            // The count query always returns exactly one row, so Rows[0] is present. phrasesCount
            // sets the upper bound of the random phrase code in timer3_Tick, which is why it is
            // stored before timer3 starts.
            tb = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from phrase");
            Public.PublicVars.phrasesCount = Convert.ToInt32(tb.Rows[0]["co"]);
            timer3.Start();
            Public.UpdateWithFPCode.DoAction();
            try
            {
                // The backup-folder check runs only on the machine where isServer equals 1. Any
                // exception in this block, including a database error, is replaced by a single
                // generic message.
                Public.PublicVars.GetIsServer();

                if (Public.PublicVars.isServer == 1)
                {
                    bool haveBackupPath = false;
                    DataTable tbBackPath = new DataTable();
                    tbBackPath = Public.DBManagement.MainAction.PublicSelect("select Path from backuppath where fpCode = " + Public.PublicVars.fpCode);
                    // When no backup path is configured, the first warning appears and
                    // haveBackupPath stays false, so the second warning cannot also appear.
                    if (tbBackPath.Rows.Count < 1)
                    {
                        MessageBox.Show("محل ذخیره فایل پشتیبان مشخص نشده است \n تنظیمات -> تنظیمات نرم افزار -> تنظیمات کلی ", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        for (int i = 0; i < tbBackPath.Rows.Count; i++)
                        {
                            // haveBackupPath becomes true when any listed path does not exist on
                            // disk. One missing folder among several is enough to trigger the
                            // second warning.
                            if (!System.IO.Directory.Exists(tbBackPath.Rows[i]["Path"].ToString()))
                            {
                                haveBackupPath = true;
                            }
                        }
                    }
                    if (haveBackupPath)
                    {
                        MessageBox.Show("یک یا چند محل ذخیره فایل پشتیبان وجود ندارد \n تنظیمات -> تنظیمات نرم افزار -> تنظیمات کلی ", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    tbBackPath.Dispose();
                }
            }
            catch
            {
                MessageBox.Show("مشکلی در بازیابی مسیر پشتیبان گیری به وجود آمده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // With no settings row for this fpCode, neither cheque list opens. With a row, each
            // list opens modelessly when its flag equals 1.
            DataTable tbCheque = new DataTable();
            tbCheque = Public.DBManagement.MainAction.PublicSelect("select chequeListCustomerShow,chequeListUSShow from settingKhazaneh where fpCode = " + Public.PublicVars.fpCode);
            if (tbCheque.Rows.Count < 1)
            {
            }
            else
            {
                if (Convert.ToInt16(tbCheque.Rows[0]["chequeListCustomerShow"]) == 1)
                {
                    try
                    {
                        Reports.khazaneh.ChequeListCustomerShow myForm = new Reports.khazaneh.ChequeListCustomerShow();
                        OpenForm(myForm);
                        // closeFormIfNoRecord is a static flag set after construction and before
                        // Show. Errors from either cheque list are silently ignored, so start-up
                        // continues.
                        Reports.khazaneh.ChequeListCustomerShow.closeFormIfNoRecord = true;
                        myForm.Show();
                        myForm.BringToFront();
                    }
                    catch
                    {
                    }
                }
                if (Convert.ToInt16(tbCheque.Rows[0]["chequeListUSShow"]) == 1)
                {
                    try
                    {
                        Reports.khazaneh.ChequeListUSShow myForm = new Reports.khazaneh.ChequeListUSShow();
                        OpenForm(myForm);
                        Reports.khazaneh.ChequeListUSShow.closeFormIfNoRecord = true;
                        myForm.Show();
                        myForm.BringToFront();
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                DataTable tbTasviyeh = new DataTable();
                // Each enabled due-date report runs from the current Shamsi date to today plus the
                // configured number of days, converted to Shamsi. For example, a setting of 7
                // gives a range ending one week from now. These forms are not passed to OpenForm.
                tbTasviyeh = Public.DBManagement.MainAction.PublicSelect("select factorForooshTasviyehShow,factorForooshTasviyehDays,factorKharidTasviyehShow,factorKharidTasviyehDays from SettingSelleTra where fpCode = " + Public.PublicVars.fpCode);
                if (tbTasviyeh.Rows.Count < 1)
                {
                }
                else
                {
                    if (Convert.ToInt16(tbTasviyeh.Rows[0]["factorForooshTasviyehShow"]) == 1)
                    {
                        DateTime dt;
                        dt = DateTime.Now.AddDays(Convert.ToDouble(tbTasviyeh.Rows[0]["factorForooshTasviyehDays"]));
                        Reports.SelleTra.SarresidFactor myForm = new Reports.SelleTra.SarresidFactor(Public.Class1.GetCurrentDate(), Public.Class1.ConvertMiladiDatetoShamsiDate(dt));
                        // show and factorType1 are static and are assigned after construction and
                        // before Show. The sales report gets foroosh and bkharid, and the purchase
                        // report below gets kharid and bforoosh.
                        Reports.SelleTra.SarresidFactor.show = true;
                        Reports.SelleTra.SarresidFactor.factorType1 = new string[2] { "foroosh", "bkharid" };
                        myForm.Show();
                        myForm.BringToFront();
                    }
                    if (Convert.ToInt16(tbTasviyeh.Rows[0]["factorKharidTasviyehShow"]) == 1)
                    {
                        DateTime dt;
                        dt = DateTime.Now.AddDays(Convert.ToDouble(tbTasviyeh.Rows[0]["factorKharidTasviyehDays"]));
                        Reports.SelleTra.SarresidFactor myForm = new Reports.SelleTra.SarresidFactor(Public.Class1.GetCurrentDate(), Public.Class1.ConvertMiladiDatetoShamsiDate(dt));
                        Reports.SelleTra.SarresidFactor.show = true;
                        Reports.SelleTra.SarresidFactor.factorType1 = new string[2] { "kharid", "bforoosh" };
                        myForm.Show();
                        myForm.BringToFront();
                    }
                }
                // Any failure in this block, such as a missing column or a value that cannot be
                // converted, is swallowed and start-up continues without these reports.
                tbTasviyeh.Dispose();
            }
            catch
            {
                
            }
            Public.PublicVars.GetShowManfiInStart();
            if (Public.PublicVars.showManfiInStart == 1)
            {
                Public.ShowManfiStartup myForm = new Public.ShowManfiStartup();
                OpenForm(myForm);
                myForm.Show();
            }
            // Lock checks run before the customization overrides below. The first override
            // compares customizeName case-insensitively and runs before SetLockLevels, so
            // SetLockLevels sees its values.
            Security.Lock.CheckLock();
            Security.Lock.Counter();
            if (Public.PublicVars.customizeName.ToLower() == "evsalia")
            {
                try
                {
                    Public.PublicVars.hasLock = true;
                    Public.PublicVars.lockLevel = "8";
                    Public.PublicVars.lockLevelArray.Add(8);
                    Public.PublicVars.lockLevelArray.Add(21);
                }
                catch (Exception f)
                {
                    MessageBox.Show(f.Message);
                }
            }
            SetLockLevels();
            // This comparison is case-sensitive and runs after SetLockLevels. Its lock values and
            // the toolbar and panel changes are applied on top of whatever SetLockLevels produced.
            if (Public.PublicVars.customizeName == "CylaNo")
            {
                try
                {
                    Public.PublicVars.hasLock = true;
                    Public.PublicVars.lockLevel = "1";
                    Public.PublicVars.lockLevelArray.Add(2);
                    Public.PublicVars.lockLevelArray.Add(1);
                    bubbleButton16.Visible = true;
                    toolStrip1.Visible = false;
                    panelEx5.Visible = false;
                }
                catch (Exception g)
                {
                    MessageBox.Show(g.Message);
                }
            }
            // timer1 starts for every customizeName except the one handled just above.
            if (Public.PublicVars.customizeName != "CylaNo")
            {
                timer1.Start();
            }
            if (Public.PublicVars.telegramServer == 1)
            {
                TelegramTimer.Start();
            }
            ShowTabItems();
            analogClockControl1.Width = 100;
            analogClockControl1.Height = 100;
            // The splash screen is hidden only after all the work above, so it stays visible while
            // the settings are read and the start-up windows open.
            SplashScreen._instance.Hide();  
            
            tb.Dispose();
            tbCheque.Dispose();
        }

        private void buttonItem105_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("AnbarToAnbar"))
            {
                Selletra.AnbarToAnbar myForm = new Selletra.AnbarToAnbar();
                OpenForm(myForm);
                myForm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Access here is decided by ISAdmin rather than by a permission key, and the access editor
        /// opens modally.
        /// </summary>
        private void buttonItem106_Click(object sender, EventArgs e)
        {
            if (Public.Class1.ISAdmin())
            {
                UserManagement.DefineAccesses myForm = new UserManagement.DefineAccesses();
                OpenForm(myForm);
                myForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به ورود به این صفحه نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void bubbleButton7_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Public.Class1.HasAccess("phoneBook"))
            {
                Public.PhoneBook myForm = new Public.PhoneBook();
                OpenForm(myForm);
                myForm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Double-clicking the form lets the user choose an image file, which is stored as
        /// mainFormPic in the SettingPublicPerUser row for the current fpCode and userPK. If no
        /// such row exists, one is inserted first. Any error is shown in a message box.
        /// </summary>
        private void MainForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string fileName = openFileDialog1.FileName;
                long pk = 0;
                DataTable tb = new DataTable();
                tb = Public.DBManagement.MainAction.PublicSelect("select * from SettingPublicPerUser where fpCode = " + Public.PublicVars.fpCode + " and userPK = " + Public.PublicVars.userPK);
                if (tb.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingPublicPerUser.Reset();
                    Public.DBManagement.MainDB.SettingPublicPerUser.SettingPublicPerUser_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingPublicPerUser.SettingPublicPerUser_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    Public.DBManagement.MainDB.SettingPublicPerUser.Insert(Public.PublicVars.publicConString);
                    Public.Class1 cls = new Public.Class1();
                    // The new row's pk is computed as cls.maxNumber over the pk column for this
                    // fpCode, minus one, and the image update then targets that pk.
                    pk = cls.maxNumber("pk", "SettingPublicPerUser", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1;
                    Public.DBManagement.MainAction.PublicUpdateCMDImage("SettingPublicPerUser", "mainFormPic", pk, Public.Class1.ConvertFileToByte(fileName));
                }
                else
                {
                    pk = Convert.ToInt64(tb.Rows[0]["pk"]);
                    Public.DBManagement.MainAction.PublicUpdateCMDImage("SettingPublicPerUser", "mainFormPic", pk, Public.Class1.ConvertFileToByte(fileName));
                }
                // The image is read back from the database rather than taken from the file, so the
                // panel shows what was actually stored. A null mainFormPic makes the Byte[] cast
                // throw, which is reported by the catch below.
                DataTable tbImage = new DataTable();
                tbImage = Public.DBManagement.MainAction.PublicSelect("select mainFormPic from SettingPublicPerUser where fpCode = " + Public.PublicVars.fpCode + " and userPK = " + Public.PublicVars.userPK);
                Byte[] MyData = new Byte[0];
                MyData = (Byte[])(tbImage.Rows[0]["mainFormPic"]);
                // The MemoryStream is left open because Image.FromStream needs its stream to stay
                // open for the life of the image.
                MemoryStream stream = new MemoryStream(MyData);
                panelEx9.Style.BackgroundImage = Image.FromStream(stream);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Counts unread notebook rows addressed to the current user in this fpCode and writes the
        /// count to label8, formatted by Class1.money. If the count is null, label8 keeps its
        /// previous text.
        /// </summary>
        private void UnReadMessages()
        {
            Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
            DataTable tb = new DataTable();
            tb = mainAction.PublicSelectThread("select count(pk) as co from notebook where [read] = 0 and fpCode = " + Public.PublicVars.fpCode + " and recieverPK = " + Public.PublicVars.userPK, Public.PublicVars.publicConString);
            if (tb.Rows.Count > 0)
            {
                if (tb.Rows[0]["co"] != DBNull.Value)
                {
                    label8.Text = Public.Class1.money(tb.Rows[0]["co"].ToString());
                }
            }
            tb.Dispose();
        }

        private void bubbleButton8_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            if (Public.Class1.HasAccess("notebook"))
            {
                CRM.CarTable myForm = new CRM.CarTable();
                OpenForm(myForm);
                myForm.ShowDialog();
                // ShowDialog blocks until CarTable closes, so the unread count is refreshed only
                // after the user leaves that form.
                UnReadMessages();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Finds notebook alerts for the current user whose alertdate is at or before the current
        /// date and time, comparing them against a string built from GetCurrentDate and
        /// GetCurrentTime. Any error is swallowed, so a failing tick shows nothing.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                DataTable tb = new DataTable();
                Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
                tb = mainAction.PublicSelectThread("select pk from notebook where alertdate <= '" + Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime() + "' and recieverPK = " + Public.PublicVars.userPK + " and alert = 1 and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                if (tb.Rows.Count > 0)
                {
                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        // Each due alert opens as a modal MessageView in turn and is disposed when
                        // closed. The next alert appears only after the previous one is dismissed.
                        Public.MessageView myForm = new Public.MessageView(Convert.ToInt64(tb.Rows[i]["pk"]));
                        OpenForm(myForm);
                        myForm.ShowDialog();
                        myForm.Dispose();
                    }
                }
                tb.Dispose();
            }
            catch
            {
            }
        }

        private void buttonItem115_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This report opens modelessly, while the NaqdShodehCustomer and NaqdShodehUS reports
        /// below open modally.
        /// </summary>
        private void buttonItem107_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("vosoolShodehUS"))
            {
                Reports.khazaneh.VosoolShodehUS myForm = new Reports.khazaneh.VosoolShodehUS();
                OpenForm(myForm);
                myForm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem77_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("naqdShodehCustomer"))
            {
                Reports.khazaneh.NaqdShodehCustomer myForm = new Reports.khazaneh.NaqdShodehCustomer();
                OpenForm(myForm);
                myForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem108_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("naqdShodehUS"))
            {
                Reports.khazaneh.NaqdShodehUS myForm = new Reports.khazaneh.NaqdShodehUS();
                OpenForm(myForm);
                myForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Backup handling and Application.Exit run only when goForLogOut is 0. Backup work happens
        /// only on the server machine and only when a SettingBackRestore row exists for this
        /// fpCode.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (goForLogOut == 0)
                {
                    DataTable tb = new DataTable();
                    tb = Public.DBManagement.MainAction.PublicSelect("select * from SettingBackRestore where fpCode = " + Public.PublicVars.fpCode);
                    if (tb.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        Public.PublicVars.GetIsServer();

                        if (Public.PublicVars.isServer == 1)
                        {
                            // With doAutoBackup set to 1, a modal GetBackUP runs for each
                            // configured path that exists on disk, and missing paths are skipped
                            // without a message. fileName is built once, so every path receives
                            // the same name.
                            if (Convert.ToInt16(tb.Rows[0]["doAutoBackup"]) == 1)
                            {
                                System.Globalization.PersianCalendar shamsiDate = new System.Globalization.PersianCalendar();
                                string day = shamsiDate.GetDayOfMonth(DateTime.Now).ToString();
                                if (day.Length == 1)
                                {
                                    day = "0" + day;
                                }
                                string month = shamsiDate.GetMonth(DateTime.Now).ToString();
                                if (month.Length == 1)
                                {
                                    month = "0" + month;
                                }
                                // Name pattern: database name, Shamsi year, month and day each
                                // padded to two digits, then hour, minute and second. Month 3 and
                                // day 5 become 03 and 05, and a time of 9:07:04 becomes 090704.
                                string fileName = Public.PublicVars.publicDBName + "-" + shamsiDate.GetYear(DateTime.Now).ToString() + month + day + "-" + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00");
                                DataTable tbBack = new DataTable();
                                tbBack = Public.DBManagement.MainAction.PublicSelect("select * from backupPath where fpCode = " + Public.PublicVars.fpCode);
                                if (tbBack.Rows.Count < 0)
                                {
                                }
                                else
                                {
                                    for (int i = 0; i < tbBack.Rows.Count; i++)
                                    {
                                        if (System.IO.Directory.Exists(tbBack.Rows[i]["Path"].ToString()))
                                        {
                                            Public.GetBackUP myForm = new Public.GetBackUP(tbBack.Rows[i]["Path"].ToString(), fileName);
                                            OpenForm(myForm);
                                            myForm.ShowDialog();
                                        }
                                    }
                                }
                            }
                            // With doAutoBackup set to 0 and backupMsg set to 1, the user is
                            // offered a backup through GetBackupDialog, using the same file-name
                            // pattern.
                            if (Convert.ToInt16(tb.Rows[0]["doAutoBackup"]) == 0)
                            {
                                if (Convert.ToInt16(tb.Rows[0]["backupMsg"]) == 1)
                                {
                                    System.Globalization.PersianCalendar shamsiDate = new System.Globalization.PersianCalendar();
                                    string day = shamsiDate.GetDayOfMonth(DateTime.Now).ToString();
                                    if (day.Length == 1)
                                    {
                                        day = "0" + day;
                                    }
                                    string month = shamsiDate.GetMonth(DateTime.Now).ToString();
                                    if (month.Length == 1)
                                    {
                                        month = "0" + month;
                                    }
                                    string fileName = Public.PublicVars.publicDBName + "-" + shamsiDate.GetYear(DateTime.Now).ToString() + month + day + "-" + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00");
                                    Public.GetBackupDialog myForm = new Public.GetBackupDialog(fileName);
                                    OpenForm(myForm);
                                    myForm.ShowDialog();
                                }
                            }
                        }
                    }
                    // Exit is reached only after any backup dialogs have closed. An exception
                    // earlier in the block jumps to the catch and skips Exit.
                    System.Windows.Forms.Application.Exit();
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// DoWork runs on a background thread, so code reached from here must not touch this form's
        /// controls directly.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Public.Update.DoUpdateWithFpCode();
        }

        private void buttonItem109_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ns"))
            {
                Reports.SelleTra.NSDepo myForm = new Reports.SelleTra.NSDepo("ns");
                OpenForm(myForm);
                myForm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs on every activation, so the ribbon title follows the current hasLock value,
        /// including any change made by the customization overrides in MainForm_Shown. label6 gets
        /// the same text in both branches.
        /// </summary>
        public void MainForm_Activated(object sender, EventArgs e)
        {
            if (Public.PublicVars.hasLock)
            {
                ribbonControl1.TitleText = "گروه نرم افزاری نمونه - " + Public.PublicVars.fpName;
                label6.Text = Public.PublicVars.companyName + " " + Public.PublicVars.fpName;
                ribbonControl1.Refresh();
            }
            else
            {
                ribbonControl1.TitleText = "گروه نرم افزاری نمونه - نسخه آزمایشی";
                label6.Text = Public.PublicVars.companyName + " " + Public.PublicVars.fpName;
                ribbonControl1.Refresh();
            }
        }

        /// <summary>
        /// While wait is false, this timer reveals one more character of phraseText on each tick.
        /// When the full phrase is shown, it appends the author and sets wait. It then counts
        /// waitNo up to 21 before clearing everything and choosing a new phrase. Errors are
        /// swallowed, so a failed phrase lookup just leaves the tick doing nothing.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            try
            {
                Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
                if (wait)
                {
                    // wait starts with waitNo at 0, so the author stays visible for 22 ticks: 21
                    // that increment waitNo and one that resets. Setting len and co to 0 makes the
                    // next tick fetch a new phrase.
                    if (waitNo > 20)
                    {
                        wait = false;
                        waitNo = 0;
                        len = 0;
                        co = 0;
                        rl1.Text = string.Empty;
                        phraseText = string.Empty;
                        autorName = string.Empty;
                    }
                    else
                    {
                        waitNo++;
                    }
                }
                else
                {
                    if (rl1.Text.Length > 15)
                    {
                        // The 15 spaces padded onto every phrase act as an end marker. Once all of
                        // them have been revealed, the text ends in 15 spaces and the author is
                        // appended. An empty phrase is only 15 characters, fails the length test,
                        // and is replaced without showing an author.
                        if (rl1.Text.Substring(rl1.Text.Length - 15, 15) == "               ")
                        {
                            rl1.Text = rl1.Text + "<b><font color='maroon'>" + autorName + "</font></b>";
                            wait = true;
                            return;
                        }
                    }
                    if (len == co)
                    {
                        int newCo = 0;
                        Random rand = new Random();
                        // Random.Next excludes its upper bound, so codes 1 through phrasesCount
                        // can be drawn. A code with no matching row makes Rows[0] throw, and that
                        // tick is skipped.
                        newCo = rand.Next(1, Public.PublicVars.phrasesCount + 1);
                        tPhrase = mainAction.PublicSelectThread("select author,phrase from phrase where code = " + newCo, Public.PublicVars.publicConString);
                        phraseText = tPhrase.Rows[0]["phrase"].ToString() + "               ";
                        if (tPhrase.Rows[0]["author"].ToString() == string.Empty)
                        {
                            autorName = "---";
                        }
                        else
                        {
                            autorName = tPhrase.Rows[0]["author"].ToString();
                        }
                        // Trace: the phrase Hi becomes Hi plus 15 spaces, so len is 17. Ticks then
                        // show 1 to 17 characters, and the tick after the seventeenth appends the
                        // author.
                        len = phraseText.Length;
                        co = 0;
                    }
                    if (len > co)
                    {
                        co++;
                    }
                    else
                    {
                        co = 0;
                        rl1.Text = string.Empty;
                        phraseText = string.Empty;
                        autorName = string.Empty;
                    }
                    if (!wait)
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

        /// <summary>
        /// Hovering over the phrase stops the timer without touching its state fields, so the
        /// animation resumes from the same character when the mouse leaves.
        /// </summary>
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
            if (Public.Class1.HasAccess("chequeprint"))
            {
                // The cheque print form opens modelessly and is not passed to OpenForm.
                Reports.ChequePrint.MainCheques mixzaban = new Reports.ChequePrint.MainCheques();
                mixzaban.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void defineAyenehBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("ayenehStatus"))
            {
                CyleNia.CarDossiers.CarAyeneh MyFrom = new CyleNia.CarDossiers.CarAyeneh();
                OpenForm(MyFrom);
                MyFrom.ShowDialog();
                // After the modal form closes, the drop-down chain is reopened from the outermost
                // item to the innermost, since each item sits in its parent's drop-down. The
                // button is then selected, so the menu appears as it was before the click.
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown();
                defineAyenehBtn.ShowDropDown();
                defineAyenehBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void defineBadanehBtn_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("badanehStatus"))
            {
                CyleNia.CarDossiers.CarBadaneh MyFrom = new CyleNia.CarDossiers.CarBadaneh();
                OpenForm(MyFrom);
                MyFrom.ShowDialog();
                // Reopens the same drop-down chain as defineAyenehBtn_Click, ending at
                // defineBadanehBtn.
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineVaziatBtn.ShowDropDown();
                defineBadanehBtn.ShowDropDown();
                defineBadanehBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
