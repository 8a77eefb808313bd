/*
 * Drives the application's main button form. At start-up it loads per-company and per-user
 * settings and shows or hides panels and buttons according to the lock levels. It turns caller-ID
 * device messages into on-screen call panels or stored call records, and maps Ctrl key shortcuts
 * to the forms they open. MainForm_Load reads several settings tables filtered by
 * PublicVars.fpCode and starts the SMS, caller-ID and refresh timers. CIDR_Event receives one
 * message per device event and keeps per-line state in the TelInfo1 to TelInfo8 panels or, in
 * multi mode, in the ph and lastName fields shared across calls. Most screens open through
 * OpenForm after a Class1.HasAccess check, with a shared access-denied message otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Security.Principal;
using DevComponents.DotNetBar.Schedule;
using System.Data.OleDb;
using System.IO;
using System.Net.Http;
using System.Timers;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using DevComponents.DotNetBar;
using Public;
using Selletra;
using Public.DBManagement;

namespace MainForm.ButtonForm
{
    public partial class ButtonMain : Form
    {
        /// <summary>
        /// Handles one caller-ID message for the given line, and does nothing unless
        /// GetCallerIDActive() returns 1. The first character of msg selects the action, so msg
        /// must hold at least one character or Substring(0, 1) throws. In single mode the message
        /// updates one of eight TelInfo panels picked by line; in multi mode it stores calls
        /// through MainDB.CallerID instead.
        /// </summary>
        public void CIDR_Event(int line, string msg)
        {
            if (PublicVars.GetCallerIDActive() == 1)
            {
                // Single mode keeps all call state in the per-line TelInfo panels on this form and
                // writes nothing to the database. Line numbers outside 1 to 8 match no block and
                // change nothing.
                if (PublicVars.GetCallerIDMode() == "single")
                {
                    string xx = msg.Substring(0, 1);
                    if (xx == "Q")
                        ;
                    else if (xx == "X")
                    {
                    }
                    else if (xx == "F")
                    {
                        // An F message clears ringing and sets hookStatus to 1 on the matching
                        // line's panel; the eight blocks differ only in which panel they touch.
                        if (line == 1)
                        {
                            TelInfo1.ringStatus = 0;
                            TelInfo1.hookStatus = 1;
                        }
                        if (line == 2)
                        {
                            TelInfo2.ringStatus = 0;
                            TelInfo2.hookStatus = 1;
                        }
                        if (line == 3)
                        {
                            TelInfo3.ringStatus = 0;
                            TelInfo3.hookStatus = 1;
                        }
                        if (line == 4)
                        {
                            TelInfo4.ringStatus = 0;
                            TelInfo4.hookStatus = 1;
                        }
                        if (line == 5)
                        {
                            TelInfo5.ringStatus = 0;
                            TelInfo5.hookStatus = 1;
                        }
                        if (line == 6)
                        {
                            TelInfo6.ringStatus = 0;
                            TelInfo6.hookStatus = 1;
                        }
                        if (line == 7)
                        {
                            TelInfo7.ringStatus = 0;
                            TelInfo7.hookStatus = 1;
                        }
                        if (line == 8)
                        {
                            TelInfo8.ringStatus = 0;
                            TelInfo8.hookStatus = 1;
                        }
                    }
                    else if (xx == "N")
                    {
                        // An N message returns the line's panel to hookStatus 0 and ringStatus 0,
                        // the same pair for every line.
                        if (line == 1)
                        {
                            TelInfo1.hookStatus = 0;
                            TelInfo1.ringStatus = 0;
                        }
                        if (line == 2)
                        {
                            TelInfo2.hookStatus = 0;
                            TelInfo2.ringStatus = 0;
                        }
                        if (line == 3)
                        {
                            TelInfo3.hookStatus = 0;
                            TelInfo3.ringStatus = 0;
                        }
                        if (line == 4)
                        {
                            TelInfo4.hookStatus = 0;
                            TelInfo4.ringStatus = 0;
                        }
                        if (line == 5)
                        {
                            TelInfo5.hookStatus = 0;
                            TelInfo5.ringStatus = 0;
                        }
                        if (line == 6)
                        {
                            TelInfo6.hookStatus = 0;
                            TelInfo6.ringStatus = 0;
                        }
                        if (line == 7)
                        {
                            TelInfo7.hookStatus = 0;
                            TelInfo7.ringStatus = 0;
                        }
                        if (line == 8)
                        {
                            TelInfo8.hookStatus = 0;
                            TelInfo8.ringStatus = 0;
                        }
                        int indexDuration = msg.IndexOf("D");
                        int duration = Convert.ToInt32(msg.Substring(1, indexDuration - 1));
                        string phoneNo = msg.Substring(indexDuration + 1);
                    }
                    else if (xx == "C")
                    {
                        // A C message carries the number between the first character and the first
                        // comma: for "C5551234,xyz" the comma is at index 8, so Substring(1, 7)
                        // yields "5551234". Without a comma IndexOf returns -1, the length becomes
                        // -2 and Substring throws.
                        if (line == 1)
                        {
                            int ph = msg.IndexOf(",");
                            TelInfo1.phoneNo = msg.Substring(1, ph - 1);
                            TelInfo1.line = line;
                            // Hiding and then re-showing the panel makes it go through a
                            // visibility change even when it was already shown, and BringToFront
                            // keeps it above the other controls.
                            TelInfo1.Visible = false;
                            TelInfo1.Visible = true;
                            TelInfo1.BringToFront();
                        }
                        if (line == 2)
                        {
                            int ph = msg.IndexOf(",");
                            TelInfo2.phoneNo = msg.Substring(1, ph - 1);
                            TelInfo2.line = line;
                            TelInfo2.Visible = false;
                            TelInfo2.Visible = true;
                            TelInfo2.BringToFront();
                        }
                        if (line == 3)
                        {
                            int ph = msg.IndexOf(",");
                            TelInfo3.phoneNo = msg.Substring(1, ph - 1);
                            TelInfo3.line = line;
                            TelInfo3.Visible = false;
                            TelInfo3.Visible = true;
                            TelInfo3.BringToFront();
                        }
                        if (line == 4)
                        {
                            int ph = msg.IndexOf(",");
                            TelInfo4.phoneNo = msg.Substring(1, ph - 1);
                            TelInfo4.line = line;
                            TelInfo4.Visible = false;
                            TelInfo4.Visible = true;
                            TelInfo4.BringToFront();
                        }
                        if (line == 5)
                        {
                            int ph = msg.IndexOf(",");
                            TelInfo5.phoneNo = msg.Substring(1, ph - 1);
                            TelInfo5.line = line;
                            TelInfo5.Visible = false;
                            TelInfo5.Visible = true;
                            TelInfo5.BringToFront();
                        }
                        if (line == 6)
                        {
                            int ph = msg.IndexOf(",");
                            TelInfo6.phoneNo = msg.Substring(1, ph - 1);
                            TelInfo6.line = line;
                            TelInfo6.Visible = false;
                            TelInfo6.Visible = true;
                            TelInfo6.BringToFront();
                        }
                        if (line == 7)
                        {
                            int ph = msg.IndexOf(",");
                            TelInfo7.phoneNo = msg.Substring(1, ph - 1);
                            TelInfo7.line = line;
                            TelInfo7.Visible = false;
                            TelInfo7.Visible = true;
                            TelInfo7.BringToFront();
                        }
                        if (line == 8)
                        {
                            int ph = msg.IndexOf(",");
                            TelInfo8.phoneNo = msg.Substring(1, ph - 1);
                            TelInfo8.line = line;
                            TelInfo8.Visible = false;
                            TelInfo8.Visible = true;
                            TelInfo8.BringToFront();
                        }
                    }
                    else if (xx == "D")
                    {
                        string tt = msg.Substring(1, 1);
                    }
                    else if (xx == "R")
                    {
                        // An R message only marks the line's panel as ringing; the number on the
                        // panel comes from an earlier C message for the same line.
                        if (line == 1)
                        {
                            TelInfo1.ringStatus = 1;
                        }
                        if (line == 2)
                        {
                            TelInfo2.ringStatus = 1;
                        }
                        if (line == 3)
                        {
                            TelInfo3.ringStatus = 1;
                        }
                        if (line == 4)
                        {
                            TelInfo4.ringStatus = 1;
                        }
                        if (line == 5)
                        {
                            TelInfo5.ringStatus = 1;
                        }
                        if (line == 6)
                        {
                            TelInfo6.ringStatus = 1;
                        }
                        if (line == 7)
                        {
                            TelInfo7.ringStatus = 1;
                        }
                        if (line == 8)
                        {
                            TelInfo8.ringStatus = 1;
                        }
                    }
                }
                // Multi mode acts only while GetCallerIDConnected() returns 1 and touches no
                // TelInfo panel.
                if (PublicVars.GetCallerIDMode() == "multi")
                {
                    if (PublicVars.GetCallerIDConnected() == 1)
                    {
                        string xx = msg.Substring(0, 1);
                        if (xx == "Q")
                            ;
                        else if (xx == "X")
                            ;
                        else if (xx == "F")
                            ;
                        else if (xx == "N")
                            ;
                        else if (xx == "C")
                        {
                            int commaIndex = msg.IndexOf(",");
                            // ph is a field, not a local, so the number parsed here survives until
                            // a later R message reads it, whatever line that R arrives on. C must
                            // therefore come before R for the stored record to carry the right
                            // number.
                            ph = msg.Substring(1, commaIndex - 1);
                        }
                        else if (xx == "D")
                        {
                        }
                        else if (xx == "R")
                        {
                            // lastName holds the last number written, so repeated R messages for
                            // one call insert a single row. With ph "5551234", the first R inserts
                            // and sets lastName; the next R with the same ph does nothing until a
                            // different number has been stored. A second call from the same number
                            // is also skipped if no other number was stored in between.
                            if (ph == lastName)
                            {
                            }
                            else
                            {
                                // The fields of the shared MainDB.CallerID object are set only
                                // after Reset, and Insert writes the row through
                                // PublicVars.publicConString. The date and time come from Class1
                                // at the moment the R message is handled.
                                MainDB.CallerID.Reset();
                                MainDB.CallerID.CallerID_date = Class1.GetCurrentDate();
                                MainDB.CallerID.CallerID_fpCode = PublicVars.fpCode;
                                MainDB.CallerID.CallerID_line = line;
                                MainDB.CallerID.CallerID_phoneNo = ph;
                                MainDB.CallerID.CallerID_time = Class1.GetCurrentTime();
                                MainDB.CallerID.Insert(PublicVars.publicConString);
                                lastName = ph;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the window title and which panels, toolbar items and buttons are visible. With a
        /// lock it first hides bubbleButton15, bubbleButton17 and toolStrip1, then each granted
        /// level turns more controls on. The level checks are independent, so their effects add up
        /// and a control shown by any granted level stays shown, apart from the final level 21
        /// case.
        /// </summary>
        private void SetLockLevels()
        {
            if (PublicVars.hasLock)
            {
                bubbleButton15.Visible = false;
                bubbleButton17.Visible = false;
                this.Text = "سیستم های خبره کانتوسو - " + PublicVars.companyName + " " + PublicVars.fpName;
                toolStrip1.Visible = false;
                if (Class1.DetermineLockLevel(1))
                    panelEx1.Visible = true;
                if (Class1.DetermineLockLevel(2))
                    panelEx1.Visible = true;
                // Level 5 opens the panels and toolbar together with the first toolbar button and
                // both customer-list buttons.
                if (Class1.DetermineLockLevel(5))
                {
                    panelEx1.Visible = true;
                    panelEx6.Visible = true;
                    panelEx7.Visible = true;
                    toolStrip1.Visible = true;
                    toolStripButton1.Visible = true;
                    customersList1Btn.Visible = true;
                    customersList2Btn.Visible = true;
                }

                if (Class1.DetermineLockLevel(6))
                {
                    panelEx1.Visible = true;
                    panelEx7.Visible = true;
                    panelEx6.Visible = true;
                    toolStrip1.Visible = true;
                    toolStripButton2.Visible = true;
                }
                if (Class1.DetermineLockLevel(7))
                {
                    toolStripButton1.Visible = true;
                    bubbleButton15.Visible = true;
                    defineCarSdBtn.Visible = true;
                    CyleniaWaitingForParts.Visible = true;
                    forooshKPChartBtn.Visible = true;
                    customersList1Btn.Visible = true;
                    customersList2Btn.Visible = true;
                }
                // Level 8 grants the widest set in the locked branch. It shows everything levels
                // 7, 17 and 18 show, but leaves panelEx1 as the other levels set it.
                if (Class1.DetermineLockLevel(8))
                {
                    panelEx7.Visible = true;
                    panelEx6.Visible = true;
                    toolStrip1.Visible = true;
                    toolStripButton1.Visible = true;
                    bubbleButton15.Visible = true;
                    CyleniaQCBtn.Visible = true;
                    toolStripMenuItem2.Visible = true;
                    defineCarSdBtn.Visible = true;
                    defineTMBtn.Visible = true;
                    usersCarTableBtn.Visible = true;
                    SDRpt1Btn.Visible = true;
                    CyleniaWaitingForParts.Visible = true;
                    forooshKPChartBtn.Visible = true;
                    customersList1Btn.Visible = true;
                    customersList2Btn.Visible = true;
                    takhfifatBtn.Visible = true;
                    SectionStatusBtn.Visible = true;
                }
                // Levels 17, 18 and 20 each reveal a small extra set and can be granted alongside
                // any of the others.
                if (Class1.DetermineLockLevel(17))
                {
                    defineCarSdBtn.Visible = true;
                    SDRpt1Btn.Visible = true;
                }
                if (Class1.DetermineLockLevel(18))
                {
                    usersCarTableBtn.Visible = true;
                    toolStripMenuItem2.Visible = true;
                }
                if (Class1.DetermineLockLevel(20))
                {
                    bubbleButton17.Visible = true;
                }
                if (Class1.DetermineLockLevel(22))
                {
                    // The drop-down appears only if the count allowed for level 22 is at least the
                    // number of online users. A count of 5 with 3 users online shows it; a count
                    // of 2 with 3 online leaves it hidden.
                    if (!(Class1.DetermineLockLevelCount(22) < PublicVars.onLineUsersCount))
                    {
                        toolStripDropDownButton2.Visible = true;
                    }
                }

                // Level 21 is handled last so it can override earlier steps. When it is the only
                // entry in lockLevelArray, panelEx1 is hidden and panelEx6 shown. When other
                // levels are present too, panelEx1 and panelEx6 stay as the earlier checks left
                // them.
                if (PublicVars.lockLevelArray.Count == 1 && Class1.DetermineLockLevel(21))
                {
                    panelEx7.Visible = true;
                    panelEx6.Visible = true;
                    toolStrip1.Visible = true;
                    toolStripDropDownButton1.Visible = true;
                    panelEx1.Visible = false;
                }
                else if (Class1.DetermineLockLevel(21))
                {
                    panelEx7.Visible = true;
                    toolStrip1.Visible = true;
                    toolStripDropDownButton1.Visible = true;
                }
            }
            else
            {
                // Without a lock no level checks run: the title is replaced and a fixed set of
                // controls is shown. bubbleButton15, bubbleButton17 and level-only buttons such as
                // takhfifatBtn keep whatever visibility they already had.
                this.Text = "سیستم های خبره کانتوسو - نسخه آزمایشی";

                panelEx1.Visible = true;
                panelEx7.Visible = true;
                panelEx6.Visible = true;
                toolStrip1.Visible = true;
                toolStripButton1.Visible = true;
                toolStripButton2.Visible = true;
                defineCarSdBtn.Visible = true;
                SDRpt1Btn.Visible = true;
                CyleniaWaitingForParts.Visible = true;
                SectionStatusBtn.Visible = true;
                toolStripDropDownButton1.Visible = true;
            }
        }

        /// <summary>
        /// Prepares the session in a fixed order: shared state and helper tables first, then the
        /// SMS and caller-ID services, then the settings tables, window size and timers, and
        /// finally the per-user picture and panel options.
        /// </summary>
        [STAThread]
        public void MainForm_Load(object sender, EventArgs e)
        {
            // PublicVars.openForms is emptied before any screen is opened from this form.
            PublicVars.openForms.Clear();
            MainAction mainAction = new MainAction();
            Class1 c = new Class1();
            PublicVars.fpCodeText = c.GetFpCodeText();
            PublicVars.customizeName = PublicVars.GetCustomizeName();
            PublicVars.GetSMSServer();
            // dbSelect1 begins loading, receives a reference to this form and is flagged as hosted
            // by the main form.
            dbSelect1.StartLoadInfo();
            dbSelect1.SetButtonMain(this);
            dbSelect1.isFromMainForm = true;
            // The depot and contacts tables are prepared for the current fpCode before any
            // settings are read.
            c.SetDepoTbl(PublicVars.fpCode);
            c.SetContactsTbl(PublicVars.fpCode);
            // The SMS device is started only when the smsServer setting is 1, and startSMSAgain is
            // set to true at the same time.
            if (PublicVars.smsServer == 1)
            {
                Class1.CallSMSDevice();
                PublicVars.startSMSAgain = true;
            }
            PublicVars.GetSMSRcv();
            PublicVars.GetSMSResponse();
            c.CreateAccessCustomers();
            if (PublicVars.smsServer == 1)
            {
                try
                {
                }
                catch
                {
                    MessageBox.Show("امکان ارتباط با مودم جی اس ام مقدور نیست", "توجه",
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            // The caller-ID VoIP routine and the user validity check both run before the smsRcv
            // and timer8 timers start.
            c.RunCIDVoip();
            c.GetUsersValidity();
            smsRcv.Start();
            timer8.Start();

            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select devices,central from settingCallerID where fpCode = " + PublicVars.fpCode);
            // No settingCallerID row for this fpCode turns central mode off. Otherwise a non-empty
            // devices value is applied without inserting, and central mode is on only for the
            // exact text "1".
            if (dt.Rows.Count < 1)
            {
                PublicVars.callerIDCentral = false;
            }
            else
            {
                if (dt.Rows[0]["devices"].ToString() != String.Empty)
                    PublicVars.setCallerIDCompanyWithoutInsert(dt.Rows[0]["devices"].ToString());
                if (dt.Rows[0]["central"].ToString() == "1")
                    PublicVars.callerIDCentral = true;
                else
                    PublicVars.callerIDCentral = false;
            }

            // If the settingPublic1 query or its reads throw, averageCalcType falls back to
            // "cardex". If the query returns no row, averageCalcType keeps whatever value it
            // already had.
            try
            {
                dt = MainAction.PublicSelect("select averageCalcType,serverIP,serverDB,customization,customizationName from settingPublic1 where fpCode = " + PublicVars.fpCode);

                if (dt.Rows.Count < 1)
                {
                }
                else
                {
                    PublicVars.averageCalcType = dt.Rows[0]["averageCalcType"].ToString();
                    // The QC button is shown only when customization is "1" and the name equals
                    // "evsalia" in any letter case, since the name is lowered before the
                    // comparison.
                    if (dt.Rows[0]["customization"].ToString() == "1" && dt.Rows[0]["customizationName"].ToString().ToLower() == "evsalia")
                    {
                        CyleniaQCBtn.Visible = true;
                    }
                }
            }
            catch
            {
                PublicVars.averageCalcType = "cardex";
            }

            styleManager1.ManagerColorTint = PublicVars.mainColor;

            ShowInTaskbar = true;
            // doChangeColWidth is set to true just before the test, so the saved size is always
            // looked up here.
            doChangeColWidth = true;
            if (doChangeColWidth == true)
            {
                dt = MainAction.PublicSelect("select WIDTH,height from formSize where fpCode = " + PublicVars.fpCode + " and source = 'ButtonMain'");
                if (dt.Rows.Count > 0)
                {
                    // The saved width and height from formSize go through Convert.ToInt16, so the
                    // stored values must fit between -32768 and 32767. The form is re-centred
                    // after resizing.
                    this.Width = Convert.ToInt16(dt.Rows[0]["WIDTH"]);
                    this.Height = Convert.ToInt16(dt.Rows[0]["height"]);
                    CenterToScreen();
                }
            }
            PublicVars.GetPublicDBName();
            // The background worker and the timers start only after the settings above are in
            // place.
            backgroundWorker1.RunWorkerAsync();
            timer2.Start();
            timer7.Start();

            DataTable dtbl = new DataTable();
            dtbl = MainAction.PublicSelect("select mainFormPic from SettingPublicPerUser where fpCode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK);

            if (dtbl.Rows.Count > 0)
            {
                // A stored picture becomes panelEx6's background. The MemoryStream is left open
                // because an Image built by FromStream needs its stream for as long as the image
                // is used.
                if (dtbl.Rows[0]["mainFormPic"] != DBNull.Value)
                {
                    Byte[] picBytes = (byte[])dtbl.Rows[0]["mainFormPic"];
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(picBytes);
                    panelEx6.Style.BackgroundImage = System.Drawing.Image.FromStream(ms);
                }
            }
            // kharidPriceAccess is computed once from the current userPK and fpCode and kept in
            // PublicVars.
            PublicVars.kharidPriceAccess = Class1.KharidPriceAccess(Convert.ToInt64(PublicVars.userPK),
                PublicVars.fpCode);

            // timer5 runs only when GetCheckFactorServer() returns 1.
            if (PublicVars.GetCheckFactorServer() == 1)
                timer5.Start();

            DataTable dtShowQuickSaleMali = new DataTable();
            dtShowQuickSaleMali = mainAction.PublicSelectThread("select val from CustomVariables where userPK = " + PublicVars.userPK + " and variable = 'showquicksalemali' and fpCode = " + PublicVars.fpCode, PublicVars.publicConString);
            // The per-user showquicksalemali variable overrides panelEx6's visibility. "yes" shows
            // it and "no" hides it; any other value or a missing row leaves it unchanged.
            if (dtShowQuickSaleMali.Rows.Count > 0)
            {
                if (dtShowQuickSaleMali.Rows[0]["val"].ToString() == "yes")
                {
                    panelEx6.Visible = true;
                }
                else if (dtShowQuickSaleMali.Rows[0]["val"].ToString() == "no")
                {
                    panelEx6.Visible = false;
                }

            }
            UnReadMessagesTimer.Start();
            // mainFPCode and MainFormFactor.fpCode1 record the fpCode the main form was opened
            // with.
            PublicVars.mainFPCode = PublicVars.fpCode;
            MainFormFactor.fpCode1 = PublicVars.fpCode;
            dt.Dispose();
            dtbl.Dispose();
            dtShowQuickSaleMali.Dispose();
        }

        /// <summary>
        /// Saves the picked colour through setMainColor, applies it as the style tint right away
        /// and closes the picker.
        /// </summary>
        private void colorCombControl1_SelectedColorChanged_1(object sender, EventArgs e)
        {
            PublicVars.setMainColor(colorCombControl1.SelectedColor);
            styleManager1.ManagerColorTint = colorCombControl1.SelectedColor;
            colorCombControl1.Visible = false;
        }

        /// <summary>
        /// The about form is passed to OpenForm before it is shown modelessly.
        /// </summary>
        private void bubbleButton1_Click(object sender, ClickEventArgs e)
        {
            Public.AboutUs aboutUs = new Public.AboutUs();
            OpenForm(aboutUs);
            aboutUs.Show();
        }

        /// <summary>
        /// The calculator is shown directly, without going through OpenForm or an access check.
        /// </summary>
        private void bubbleButton6_Click(object sender, ClickEventArgs e)
        {
            Calculator cal = new Calculator();
            cal.Show();
        }

        /// <summary>
        /// Runs the lock check on a random schedule. When lockServer is longer than seven
        /// characters nothing happens. Otherwise Next(1, 2000) returns a value from 1 to 1999, so
        /// CheckLock runs on about one tick in 1999.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (PublicVars.lockServer.Length > 7)
            {
                return;
            }
            Random r = new Random();
            int q = r.Next(1, 2000);
            if (q == 7)
                Security.Lock.CheckLock();
        }

        private void buttonItem84_Click(object sender, EventArgs e)
        {
            // The AvaleDore screen opens as a modal dialog only when the user has access;
            // otherwise the shared access-denied message is shown.
            if (Class1.HasAccess("AvaleDore"))
            {
                AvaleDore av = new AvaleDore();
                OpenForm(av);
                av.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            DataTable dtbl = new DataTable();
            dtbl = MainAction.PublicSelect("select code ,type from shheader where type = 41 and fpcode = " + PublicVars.fpCode);
            if (dtbl.Rows.Count < 1)
                return;
        }

        /// <summary>
        /// Every key is first passed to CallHotWideKey as its integer key code, and then the Ctrl
        /// shortcuts are tested one after another. The tests are separate ifs and most do not check
        /// whether Shift or Alt is held, so Ctrl+Shift+F still matches the Ctrl+F branch.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.V && e.Control)
            {
                // Ctrl+V opens EvberaMain modally through OpenForm, with no access check.
                Evbera.EvberaMain evberaMain = new Evbera.EvberaMain();
                OpenForm(evberaMain);
                evberaMain.ShowDialog();
            }
            if (e.KeyCode == Keys.H && e.Control)
            {
                if (Class1.HasAccess("Hazineh"))
                {
                    Khazaneh.Hazineh h = new Khazaneh.Hazineh();
                    OpenForm(h);
                    h.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Ctrl+Shift+Q opens the query builder modally, with no HasAccess check and without
            // OpenForm.
            if (e.KeyCode == Keys.Q && e.Control && e.Shift)
            {
                QueryBuilder qb = new QueryBuilder();
                qb.ShowDialog();
            }
            if (e.KeyCode == Keys.J && e.Control)
            {
                if (Class1.HasAccess("VarizNaqdi"))
                {
                    Khazaneh.VarizNaqdi v = new Khazaneh.VarizNaqdi();
                    OpenForm(v);
                    v.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            if (e.KeyCode == Keys.C && e.Control)
            {
                if (Class1.HasAccess("CardexOneProduct"))
                {
                    // Ctrl+C opens the product search for CardexOneProduct, with a list holding
                    // the single value 1 passed as exceptItem.
                    List<int> exceptItem = new List<int>();
                    exceptItem.Add(1);
                    Public.ProductSearch1 p = new Public.ProductSearch1("CardexOneProduct", exceptItem);
                    OpenForm(p);
                    p.ShowDialog();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            if (e.KeyCode == Keys.F && e.Control)
            {
                if (Class1.HasAccess("MainFormforoosh"))
                {
                    // Ctrl+F and Ctrl+K open MainFormFactor modelessly in "advance" mode, with
                    // "foroosh" and "kharid" as the first argument respectively.
                    MainFormFactor fm = new MainFormFactor("foroosh", "advance");                   
                    OpenForm(fm);
                    fm.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                if (Class1.HasAccess("Daryaft"))
                {
                    Khazaneh.Daryaft d = new Khazaneh.Daryaft();                    
                    OpenForm(d);
                    // The static customerPK and customerName are reset after the form is created
                    // and before it is shown. This way the new Daryaft window starts with no
                    // customer left over from an earlier use.
                    Khazaneh.Daryaft.customerPK = 0;
                    Khazaneh.Daryaft.customerName = string.Empty;
                    d.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            if (e.KeyCode == Keys.P && e.Control)
            {
                if (Class1.HasAccess("Pardakht"))
                {
                    Khazaneh.Pardakht p2 = new Khazaneh.Pardakht();                    
                    OpenForm(p2);
                    // Pardakht gets the same reset of its own static customer fields before it is
                    // shown.
                    Khazaneh.Pardakht.customerPK = 0;
                    Khazaneh.Pardakht.customerName = string.Empty;
                    p2.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            if (e.KeyCode == Keys.K && e.Control)
            {
                if (Class1.HasAccess("MainFormkharid"))
                {
                    MainFormFactor mk = new MainFormFactor("kharid", "advance");
                    OpenForm(mk);
                    mk.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            if (e.KeyCode == Keys.D1 && e.Control)
            {
                // Ctrl+1 to Ctrl+6 reuse the click handlers of buttonX3 to buttonX8, in that
                // order, through PerformClick.
                buttonX3.PerformClick();
            }
            if (e.KeyCode == Keys.D2 && e.Control)
            {
                buttonX4.PerformClick();
            }
            if (e.KeyCode == Keys.D3 && e.Control)
            {
                buttonX5.PerformClick();
            }
            if (e.KeyCode == Keys.D4 && e.Control)
            {
                buttonX6.PerformClick();
            }
            if (e.KeyCode == Keys.D5 && e.Control)
            {
                buttonX7.PerformClick();
            }
            if (e.KeyCode == Keys.D6 && e.Control)
            {
                buttonX8.PerformClick();
            }
            if (e.KeyCode == Keys.T && e.Control)
            {
                // Ctrl+T opens the phone book modelessly only when phoneBook access is granted.
                if (Class1.HasAccess("phoneBook"))
                {
                    PhoneBook p = new PhoneBook();
                    OpenForm(p);
                    p.Show();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
