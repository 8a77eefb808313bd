/*
 * Handles menu clicks that open child forms behind a per-key permission check, confirms before the
 * application closes, turns caller-ID messages into per-line panel state or database call rows,
 * and shows or hides ribbon tabs and buttons by lock level. Each open handler asks
 * Class1.HasAccess with a fixed key, then either builds the form, passes it to OpenForm and shows
 * it, or shows a warning box. CIDR_Event reads the first character of each message as its type. In
 * single mode it updates one of eight TelInfo controls picked by line. In multi mode it keeps the
 * number from the latest C message in the ph field and inserts a CallerID row on R when ph differs
 * from lastName. SetLockLevels builds the visible interface from PublicVars.hasLock and the Class1
 * lock-level checks compared against PublicVars.onLineUsersCount.
 */
using System;
using System.Windows.Forms;

using System.Net.Mail;
using Stimulsoft.Report;

using Public;
using CRM;
using Dossiers;
using Selletra;
using Hesabdari;
using UserManagement;
using Reports;

using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Microsoft.Win32;
using Ionic.Zip;
using System.Xml.Linq;

namespace MainForm
{
    public partial class MainForm : Form
    {
        #region selletraForms
        /// <summary>
        /// Opens BackUPDBManual as a modeless window only when Class1.HasAccess grants the
        /// "BackUPDBManual" key. Here and in the other handlers the key matches the opened class's
        /// name, except for the MainFormFactor handlers, which use their own keys.
        /// </summary>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("BackUPDBManual"))
            {
                BackUPDBManual baForm1 = new BackUPDBManual();
                // OpenForm is called before Show, so whatever it applies to the form is already in
                // place when the window appears.
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                // On denial no form is created; the user only gets an informational box and the
                // click ends here.
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Uses the same gate as the backup handler but with the "RestoreDBManual" key. A control
        /// named buttonItem59 is made visible in SetLockLevels only on the no-lock path.
        /// </summary>
        private void buttonItem59_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("RestoreDBManual"))
            {
                RestoreDBManual baForm1 = new RestoreDBManual();
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Opens the contacts list with the "customer" argument. Access is checked against
        /// "ContactsSimple1" whatever argument the form is given.
        /// </summary>
        private void buttonItem71_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ContactsSimple1"))
            {
                Dossiers.Contacts.ContactsSimple1 baForm1 = new Dossiers.Contacts.ContactsSimple1("customer");
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void buttonItem72_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Products"))
            {
                Dossiers.Product.Products baForm1 = new Dossiers.Product.Products();
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// This handler and the five below all open MainFormFactor. Each access key is "MainForm"
        /// followed by the form's first argument, e.g. "MainFormkharid" for "kharid", and all six
        /// pass "advance" as the second argument.
        /// </summary>
        private void buttonItem64_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormkharid"))
            {
                // A new instance is built on every click rather than reusing an earlier window
                // from this handler.
                Selletra.MainFormFactor baForm1 = new Selletra.MainFormFactor("kharid", "advance");
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void buttonItem65_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormforoosh"))
            {
                Selletra.MainFormFactor baForm1 = new Selletra.MainFormFactor("foroosh", "advance");
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void buttonItem66_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormbkharid"))
            {
                Selletra.MainFormFactor baForm1 = new Selletra.MainFormFactor("bkharid", "advance");
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void buttonItem67_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormbforoosh"))
            {
                Selletra.MainFormFactor baForm1 = new Selletra.MainFormFactor("bforoosh", "advance");
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void buttonItem68_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormpamani"))
            {
                Selletra.MainFormFactor baForm1 = new Selletra.MainFormFactor("pamani", "advance");
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void buttonItem69_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormdamani"))
            {
                Selletra.MainFormFactor baForm1 = new Selletra.MainFormFactor("damani", "advance");
                OpenForm(baForm1);
                baForm1.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region tarazForms
        private void buttonItem70_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("TarazMain"))
            {
                // TarazMain is built with an empty string as its only argument and is then handled
                // like every other modeless form here.
                Hesabdari.CytaRo.TarazMain tarazMain = new Hesabdari.CytaRo.TarazMain("");
                OpenForm(tarazMain);
                tarazMain.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region repsForms
        private void buttonItem60_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SoorathesabeAshkhas"))
            {
                SoorathesabeAshkhas soorat = new SoorathesabeAshkhas();
                OpenForm(soorat);
                soorat.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        /// <summary>
        /// Runs on every close attempt of the main form and can veto it through e.Cancel.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter keeps the application running.
            // RightAlign right-aligns the box text for the Persian message.
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید از برنامه خارج شوید؟", "توجه",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button2,
               MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
            }
            else
            {
                // Answering No cancels the close, so the main form and every form it owns stay
                // open.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Unlike the other handlers, the Users form is shown modally with ShowDialog, which blocks
        /// this handler until it closes.
        /// </summary>
        private void buttonItem54_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Users"))
            {
                Users us = new Users();
                OpenForm(us);
                us.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the dialog returns. Forms opened with Show dispose themselves on
                // close.
                us.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void buttonItem56_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A CallerID event occurred
        /// </summary>
        /// <param name="line">The line the event is for</param>
        /// <param name="msg">The messages contains the full content of the callerID message</param>
        public void CIDR_Event(int line, string msg)
        {
            // Nothing happens unless caller-ID is active (value 1). The mode string then chooses
            // between per-line panel updates ("single") and database logging ("multi"); any other
            // mode drops the message.
            if (PublicVars.GetCallerIDActive() == 1)
            {
                // Single mode does not check the connected flag that multi mode requires, and it
                // never writes to the database.
                if (PublicVars.GetCallerIDMode() == "single")
                {
                    // The first character is the message type. msg must be non-empty, or Substring
                    // throws ArgumentOutOfRangeException.
                    string msgIndex = msg.Substring(0, 1);
                    if (msgIndex == "Q")
                    {
                    }
                    else if (msgIndex == "X")
                    {
                    }
                    else if (msgIndex == "F")
                    {
                        // F clears ringing and sets hookStatus to 1 on the TelInfo control
                        // matching line. A line outside 1 to 8 matches none of the checks and
                        // changes nothing, here and in the N, C and R branches.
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
                    else if (msgIndex == "N")
                    {
                        // N clears both hookStatus and ringStatus for the matching line before the
                        // message body is parsed.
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
                        // The body is split at the first D. The characters between the type and D
                        // are parsed as an int, and the rest becomes text: for "N12DAli", ind is
                        // 3, tt is 12 and name is "Ali". A message without D gives ind of -1 and
                        // Substring throws, and non-digits before D make Convert.ToInt32 throw
                        // FormatException.
                        int ind = msg.IndexOf("D");
                        int tt = Convert.ToInt32(msg.Substring(1, ind - 1));
                        string name = msg.Substring(ind + 1);
                    }
                    else if (msgIndex == "C")
                    {
                        // C carries the number: everything between the type character and the
                        // first comma becomes phoneNo, so "C5551234,x" gives "5551234". Without a
                        // comma IndexOf returns -1 and Substring throws.
                        if (line == 1)
                        {
                            int indx = msg.IndexOf(",");
                            TelInfo1.phoneNo = msg.Substring(1, indx - 1);
                            // The control also records which line it was filled from, alongside
                            // the number.
                            TelInfo1.line = line;
                            // Hiding and then showing forces a visibility change even when the
                            // panel is already up. BringToFront then raises it above sibling
                            // controls, so another line's panel does not cover it.
                            TelInfo1.Visible = false;
                            TelInfo1.Visible = true;
                            TelInfo1.BringToFront();
                        }
                        if (line == 2)
                        {
                            int indx = msg.IndexOf(",");
                            TelInfo2.phoneNo = msg.Substring(1, indx - 1);
                            TelInfo2.line = line;
                            TelInfo2.Visible = false;
                            TelInfo2.Visible = true;
                            TelInfo2.BringToFront();
                        }
                        if (line == 3)
                        {
                            int indx = msg.IndexOf(",");
                            TelInfo3.phoneNo = msg.Substring(1, indx - 1);
                            TelInfo3.line = line;
                            TelInfo3.Visible = false;
                            TelInfo3.Visible = true;
                            TelInfo3.BringToFront();
                        }
                        if (line == 4)
                        {
                            int indx = msg.IndexOf(",");
                            TelInfo4.phoneNo = msg.Substring(1, indx - 1);
                            TelInfo4.line = line;
                            TelInfo4.Visible = false;
                            TelInfo4.Visible = true;
                            TelInfo4.BringToFront();
                        }
                        if (line == 5)
                        {
                            int indx = msg.IndexOf(",");
                            TelInfo5.phoneNo = msg.Substring(1, indx - 1);
                            TelInfo5.line = line;
                            TelInfo5.Visible = false;
                            TelInfo5.Visible = true;
                            TelInfo5.BringToFront();
                        }
                        if (line == 6)
                        {
                            int indx = msg.IndexOf(",");
                            TelInfo6.phoneNo = msg.Substring(1, indx - 1);
                            TelInfo6.line = line;
                            TelInfo6.Visible = false;
                            TelInfo6.Visible = true;
                            TelInfo6.BringToFront();
                        }
                        if (line == 7)
                        {
                            int indx = msg.IndexOf(",");
                            TelInfo7.phoneNo = msg.Substring(1, indx - 1);
                            TelInfo7.line = line;
                            TelInfo7.Visible = false;
                            TelInfo7.Visible = true;
                            TelInfo7.BringToFront();
                        }
                        if (line == 8)
                        {
                            int indx = msg.IndexOf(",");
                            TelInfo8.phoneNo = msg.Substring(1, indx - 1);
                            TelInfo8.line = line;
                            TelInfo8.Visible = false;
                            TelInfo8.Visible = true;
                            TelInfo8.BringToFront();
                        }
                    }
                    else if (msgIndex == "D")
                    {
                        // D only reads the single character after the type marker, so msg needs at
                        // least two characters here.
                        string line1 = msg.Substring(1, 1);
                    }
                    else if (msgIndex == "R")
                    {
                        // R marks the matching line as ringing and leaves hookStatus as it was.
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
                // The mode is one string, so at most one of the single and multi blocks runs for a
                // message. Multi mode acts only while the device is reported connected (value 1)
                // and never touches the TelInfo controls.
                if (PublicVars.GetCallerIDMode() == "multi")
                {
                    if (PublicVars.GetCallerIDConnected() == 1)
                    {
                        // The type is read the same way as in single mode, so an empty msg throws
                        // here too.
                        string msgIndex = msg.Substring(0, 1);
                        if (msgIndex == "Q")
                        {
                        }
                        else if (msgIndex == "X")
                        {
                        }
                        else if (msgIndex == "F")
                        {
                        }
                        else if (msgIndex == "N")
                        {
                        }
                        else if (msgIndex == "C")
                        {
                            // The number goes into the ph field, which all lines share. An R
                            // message therefore logs the number carried by the most recent C
                            // message, whichever line that came from.
                            int indx = msg.IndexOf(",");
                            ph = msg.Substring(1, indx - 1);
                        }
                        else if (msgIndex == "D")
                        {
                        }
                        else if (msgIndex == "R")
                        {
                            // lastName holds the last number inserted, so repeated R messages for
                            // one call insert a single row. For example, C 5551234 followed by R,
                            // R, R gives one insert, and a later C 5559876 then R gives a second.
                            // The same number calling again straight after its previous row is
                            // also skipped.
                            if (ph == lastName)
                            {
                                return;
                            }
                            else
                            {
                                // The shared CallerID record is reset and then filled with the
                                // current date and time, PublicVars.fpCode, the line and the
                                // number. Insert then writes it using PublicVars.publicConString.
                                DBManagement.MainDB.CallerID.Reset();
                                DBManagement.MainDB.CallerID.CallerID_date = Class1.GetCurrentDate();
                                DBManagement.MainDB.CallerID.CallerID_fpCode = PublicVars.fpCode;
                                DBManagement.MainDB.CallerID.CallerID_line = line;
                                DBManagement.MainDB.CallerID.CallerID_phoneNo = ph;
                                DBManagement.MainDB.CallerID.CallerID_time = Class1.GetCurrentTime();
                                DBManagement.MainDB.CallerID.Insert(PublicVars.publicConString);
                                // lastName changes only after Insert returns. If Insert throws,
                                // the next R for that number tries the insert again.
                                lastName = ph;
                            }
                        }
                    }
                }
            }
        }
        private void SetLockLevels()
        {
            // With a lock, the title shows PublicVars.companyName and fpName. toolStrip1,
            // bubbleButton16 and bubbleButton17 start hidden, so they appear only if a level below
            // turns them back on.
            if (PublicVars.hasLock)
            {
                ribbonControl1.TitleText = "سیستم های خبره zenrovan - " + PublicVars.companyName + " " + PublicVars.fpName;
                toolStrip1.Visible = false;
                bubbleButton16.Visible = false;
                bubbleButton17.Visible = false;
                // Each level follows the same rule: if Class1.DetermineLockLevel accepts the enum
                // member and its DetermineLockLevelCount is at least onLineUsersCount, its
                // controls are shown. With a count of 5 and 3 users online they appear; with 2 and
                // 3 the empty branch runs and nothing changes.
                if (Class1.DetermineLockLevel(LockLevels.kharid.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.kharid.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        // Controls in these blocks are only ever set visible, so the result is the
                        // union of every qualifying level. A level that fails its check never
                        // hides what an earlier one showed; only the Wordpress-only case below
                        // sets anything to false.
                        ribbonTabItem1.Visible = true;
                        ribbonTabItem2.Visible = true;
                        ribbonTabItem3.Visible = true;
                        ribbonTabItem4.Visible = true;
                        ribbonTabItem5.Visible = true;
                        ribbonTabItem6.Visible = true;
                        buttonItem132.Visible = true;
                    }
                }
                if (Class1.DetermineLockLevel(LockLevels.foroosh.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.foroosh.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        ribbonTabItem1.Visible = true;
                        ribbonTabItem2.Visible = true;
                        ribbonTabItem3.Visible = true;
                        ribbonTabItem4.Visible = true;
                        ribbonTabItem5.Visible = true;
                        ribbonTabItem6.Visible = true;
                        buttonItem117.Visible = true;
                        buttonItem118.Visible = true;
                        buttonItem119.Visible = true;
                        buttonItem120.Visible = true;
                    }
                }
                // car, CyleNia, CyleNiaAdv and CyleNiaAdv2 each turn toolStrip1 and panelEx5 back
                // on, undoing the hide at the start of the method.
                if (Class1.DetermineLockLevel(LockLevels.car.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.car.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        ribbonTabItem1.Visible = true;
                        ribbonTabItem2.Visible = true;
                        ribbonTabItem3.Visible = true;
                        ribbonTabItem4.Visible = true;
                        ribbonTabItem5.Visible = true;
                        ribbonTabItem6.Visible = true;
                        panelEx5.Visible = true;
                        toolStrip1.Visible = true;
                        toolStripButton1.Visible = true;
                        CustomersList1Btn.Visible = true;
                        CustomersList2Btn.Visible = true;
                        buttonItem132.Visible = true;
                    }
                }
                if (Class1.DetermineLockLevel(LockLevels.CyleNia.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.CyleNia.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        ribbonTabItem1.Visible = true;
                        ribbonTabItem2.Visible = true;
                        ribbonTabItem3.Visible = true;
                        ribbonTabItem4.Visible = true;
                        ribbonTabItem5.Visible = true;
                        ribbonTabItem6.Visible = true;
                        panelEx5.Visible = true;
                        toolStrip1.Visible = true;
                        toolStripButton3.Visible = true;
                        buttonItem132.Visible = true;
                    }
                }
                if (Class1.DetermineLockLevel(LockLevels.CyleNiaAdv.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.CyleNiaAdv.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        ribbonTabItem1.Visible = true;
                        ribbonTabItem2.Visible = true;
                        ribbonTabItem3.Visible = true;
                        ribbonTabItem4.Visible = true;
                        ribbonTabItem5.Visible = true;
                        ribbonTabItem6.Visible = true;
                        panelEx5.Visible = true;
                        toolStrip1.Visible = true;
                        toolStripButton1.Visible = true;
                        defineCarSdBtn.Visible = true;
                        toolStripMenuItem2.Visible = true;
                        // Under a lock, bubbleButton16 comes back only through CyleNiaAdv or
                        // CyleNiaAdv2.
                        bubbleButton16.Visible = true;
                        WaitingForPartsBtn.Visible = true;
                        forooshKPChartBtn.Visible = true;
                        CustomersList1Btn.Visible = true;
                        CustomersList2Btn.Visible = true;
                        buttonItem132.Visible = true;
                    }
                }
                if (Class1.DetermineLockLevel(LockLevels.CyleNiaAdv2.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.CyleNiaAdv2.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        ribbonTabItem1.Visible = true;
                        ribbonTabItem2.Visible = true;
                        ribbonTabItem3.Visible = true;
                        ribbonTabItem4.Visible = true;
                        ribbonTabItem5.Visible = true;
                        ribbonTabItem6.Visible = true;
                        panelEx5.Visible = true;
                        toolStrip1.Visible = true;
                        toolStripButton1.Visible = true;
                        buttonItem111.Visible = true;
                        buttonItem132.Visible = true;
                        defineCarSdBtn.Visible = true;
                        SDRpt1Btn.Visible = true;
                        UsersCarTableBtn.Visible = true;
                        toolStripMenuItem2.Visible = true;
                        bubbleButton16.Visible = true;
                        CyleniaQCBtn.Visible = true;
                        defineTMBtn.Visible = true;
                        takhfifatBtn.Visible = true;
                        WaitingForPartsBtn.Visible = true;
                        forooshKPChartBtn.Visible = true;
                        CustomersList1Btn.Visible = true;
                        CustomersList2Btn.Visible = true;
                        SectionStatusBtn.Visible = true;
                    }
                }
                // KharidParts, Show, UserCar and CalerById each add a small set of buttons without
                // touching the ribbon tabs.
                if (Class1.DetermineLockLevel(LockLevels.KharidParts.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.KharidParts.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        buttonItem132.Visible = true;
                    }
                }
                if (Class1.DetermineLockLevel(LockLevels.Show.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.Show.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        defineCarSdBtn.Visible = true;
                        SDRpt1Btn.Visible = true;
                    }
                }
                if (Class1.DetermineLockLevel(LockLevels.UserCar.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.UserCar.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        UsersCarTableBtn.Visible = true;
                        toolStripMenuItem2.Visible = true;
                    }
                }
                if (Class1.DetermineLockLevel(LockLevels.CalerById.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.CalerById.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        // This is the only place under a lock where bubbleButton17 is made visible
                        // again after the initial hide.
                        bubbleButton17.Visible = true;
                    }
                }
                // When Wordpress is the only entry in PublicVars.lockLevelArray, tabs 7 and 6 are
                // shown and tabs 1 to 5 are hidden. This runs after the blocks above, so these
                // false values win over anything they set. Either the kharid count or the
                // Wordpress count reaching onLineUsersCount is enough.
                if (PublicVars.lockLevelArray.Count == 1 && Class1.DetermineLockLevel(LockLevels.Wordpress.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.kharid.GetHashCode()) >= PublicVars.onLineUsersCount
                        || Class1.DetermineLockLevelCount(LockLevels.Wordpress.GetHashCode()) >= PublicVars.onLineUsersCount)
                    {
                        ribbonTabItem7.Visible = true;
                        ribbonTabItem6.Visible = true;
                        ribbonTabItem5.Visible = false;
                        ribbonTabItem4.Visible = false;
                        ribbonTabItem3.Visible = false;
                        ribbonTabItem2.Visible = false;
                        ribbonTabItem1.Visible = false;
                    }
                }
                else if (Class1.DetermineLockLevel(LockLevels.Wordpress.GetHashCode()))
                {
                    // When other levels are present as well, Wordpress only adds ribbonTabItem7,
                    // under the usual count rule.
                    if (Class1.DetermineLockLevelCount(LockLevels.Wordpress.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        ribbonTabItem7.Visible = true;
                    }
                }
                // Under a lock, ribbonTabItem8 depends on the PhoneControl level alone.
                if (Class1.DetermineLockLevel(LockLevels.PhoneControl.GetHashCode()))
                {
                    if (Class1.DetermineLockLevelCount(LockLevels.PhoneControl.GetHashCode()) < PublicVars.onLineUsersCount)
                    {
                    }
                    else
                    {
                        ribbonTabItem8.Visible = true;
                    }
                }
                // WordpressOrders and InstallmentCustomer show their button whenever the level is
                // accepted, with no user-count comparison.
                if (Class1.DetermineLockLevel(LockLevels.WordpressOrders.GetHashCode()))
                {
                    buttonItem95.Visible = true;
                }
                if (Class1.DetermineLockLevel(LockLevels.InstallmentCustomer.GetHashCode()))
                {
                    buttonItem185.Visible = true;
                }
            }
            else
            {
                // Without a lock, a fixed broad set is shown, including buttonItem59, which the
                // lock path never touches, and the title uses fixed text with no company or fp
                // name. forooshKPChartBtn, buttonItem111, buttonItem95 and bubbleButton17 are not
                // in this list, so they keep whatever visibility they already had.
                ribbonControl1.TitleText = "سیستم های خبره zenrovan - نسخه آزمایشی";
                ribbonTabItem1.Visible = true;
                ribbonTabItem2.Visible = true;
                ribbonTabItem3.Visible = true;
                ribbonTabItem4.Visible = true;
                ribbonTabItem5.Visible = true;
                ribbonTabItem6.Visible = true;
                buttonItem117.Visible = true;
                buttonItem59.Visible = true;
                buttonItem118.Visible = true;
                buttonItem119.Visible = true;
                buttonItem120.Visible = true;
                panelEx5.Visible = true;
                toolStrip1.Visible = true;
                toolStripButton1.Visible = true;
                toolStripButton3.Visible = true;
                buttonItem132.Visible = true;
                defineCarSdBtn.Visible = true;
                SDRpt1Btn.Visible = true;
                bubbleButton16.Visible = true;
                CyleniaQCBtn.Visible = true;
                defineTMBtn.Visible = true;
                UsersCarTableBtn.Visible = true;
                toolStripMenuItem2.Visible = true;
                takhfifatBtn.Visible = true;
                WaitingForPartsBtn.Visible = true;
                SectionStatusBtn.Visible = true;
                CustomersList1Btn.Visible = true;
                CustomersList2Btn.Visible = true;
                ribbonTabItem7.Visible = true;
                ribbonTabItem8.Visible = true;
                buttonItem185.Visible = true;
            }
        }
        public void ResetForm()
        {

        }
    }
}
