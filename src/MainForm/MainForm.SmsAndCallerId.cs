/*
 * Handles menu and button clicks that open other forms, some only after a HasAccess permission
 * check, and runs the form's timers for the SMS queue and the caller-ID device. timer8_Tick takes
 * the lowest due, unreserved smsBuffer row, marks it reserved and hands it to a separate STA
 * thread. SendSMSDirectly records a send attempt in the users-history and SMS-history tables and
 * then removes the queued row. Public.PublicVars.startSMSAgain works as a shared busy flag: the
 * send and receive timers start work only while it is true, and they clear it first.
 * CIDManshooreSiminTimer9_Tick takes one device event per tick and updates per-line arrays; in
 * central mode, dialed digits start a per-line timer whose tick saves the call and clears that
 * line's state.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Net.Http;

using Customization.CylaNo;
using static System.Net.Mime.MediaTypeNames;
using Reports;
using Public.DBManagement;

namespace MainForm
{
    public partial class MainForm : Form
    {
        private void buttonItem126_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this handler until HesabQuickSave closes.
            Hesabdari.HesabQuickSave tempForm = new Hesabdari.HesabQuickSave();
            // OpenForm gets each new form instance before it is shown; every opener in this file
            // keeps that order.
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        // Kala
        private void معرفیگروههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Evbera.ProductsGroup tempForm = new Evbera.ProductsGroup();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        // Evbera
        private void صندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
             // EvberaMain is shown modally, so this handler returns only after it closes.
             Evbera.EvberaMain tempForm = new Evbera.EvberaMain();
                    OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        // Customers Vehicles
        private void خودروهایماندهدرتعمیرگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal report form; nothing runs after it closes.
            CyleNia.Reports1.TooleTamirat1Date tempForm = new CyleNia.Reports1.TooleTamirat1Date();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        // Checks
        private void buttonItem128_Click(object sender, EventArgs e)
        {
            Khazaneh.RasCheque tempForm = new Khazaneh.RasCheque();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        private void buttonItem127_Click(object sender, EventArgs e)
        {
        }

        private void bubbleButton14_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
        }

        private void bubbleButton14_Click_1(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // CustomerSelect1 is built with the text "sendSMS" and two empty strings, then shown
            // modally.
            Public.CustomerSelect1 tempForm = new Public.CustomerSelect1("sendSMS","","");
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }
         
        // Sms
        private void bubbleButton15_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // SMSManual gets an empty string and null and is opened with Show, which returns at
            // once and leaves the main form usable while it is open.
            Public.SMSManual tempForm = new Public.SMSManual("", null);
            OpenForm(tempForm);
            tempForm.Show();
        }

        private void rl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the outcome of sending the smsBuffer row whose primary key is historyPK. It
        /// picks a status text, writes a users-history line and an SMSHistory row built from that
        /// buffer row, and then deletes the row. If any step throws, the catch sets the row's
        /// reserve flag back to 0 so timer8_Tick's min(pk) query can return it again. When the
        /// method completes, startSMSAgain is true, which lets the send timer take the next row.
        /// </summary>
        [STAThread]
        private void SendSMSDirectly(long historyPK, string smsText, string mobileNumber)
        {
            try
            {
                Public.Class1 tempClass = new Public.Class1();
                string answare = string.Empty;

                string emsg = string.Empty;

                DataTable dt = new DataTable();
                // Reads the SMS settings for the current fpCode; if there is no such row, Rows[0]
                // throws and the catch below unreserves the queued row.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from settingSMS where fpCode = " + Public.PublicVars.fpCode);

                int tempComport = 0;
                if (dt.Rows[0]["mode"].ToString().ToLower() == "physical/virtual com")
                {
                    tempComport = 1;
                }
                if (dt.Rows[0]["mode"].ToString().ToLower() == "infrared")
                {
                    tempComport = 2;
                }
                if (dt.Rows[0]["mode"].ToString().ToLower() == "bluetooth")
                {
                    tempComport = 3;
                }
                if (dt.Rows[0]["mode"].ToString().ToLower() == "usb")
                {
                    tempComport = 4;
                }

                int mobileMode = 0;
                if (dt.Rows[0]["protocol"].ToString().ToLower() == "at command")
                {
                    mobileMode = 1;
                }
                if (dt.Rows[0]["protocol"].ToString().ToLower() == "nokia fbus")
                {
                    mobileMode = 2;
                }
                if (dt.Rows[0]["protocol"].ToString().ToLower() == "nokia mbus")
                {
                    mobileMode = 3;
                }

                // || short-circuits, so Convert.ToInt64 runs only for a non-empty emsg; a
                // non-numeric emsg throws and goes to the catch, a negative one selects this
                // branch.
                if (emsg == string.Empty || Convert.ToInt64(emsg) < 0 == true)
                {
                    // This status text goes into both history records below; in this branch a new
                    // smsBuffer row with the same mobile number and text is also queued.
                    answare = "عدم ارسال";

                    // Reset Class
                    Public.DBManagement.MainDB.SMSBuffer.Reset();
                    // ClassVariables
                    Public.DBManagement.MainDB.SMSBuffer.SMSBuffer_computerName = Environment.MachineName;
                    // The new buffer row is stamped with this machine's name and local IP, the
                    // current fpCode and user, and reserve 0, so it counts as unreserved.
                    Public.DBManagement.MainDB.SMSBuffer.SMSBuffer_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.SMSBuffer.SMSBuffer_ip = Public.Class1.GetLocalIPAddress();
                    Public.DBManagement.MainDB.SMSBuffer.SMSBuffer_mobile = mobileNumber;
                    Public.DBManagement.MainDB.SMSBuffer.SMSBuffer_reserve = 0;
                    Public.DBManagement.MainDB.SMSBuffer.SMSBuffer_text = smsText;
                    Public.DBManagement.MainDB.SMSBuffer.SMSBuffer_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    // SMSBuffer - Insert
                    Public.DBManagement.MainDB.SMSBuffer.Insert(Public.PublicVars.publicConString);
                }
                else
                {
                    // The other status text; it ends up in SMSHistory_status and in the
                    // users-history description.
                    answare = "ارسال";
                }


                // Rereads the queued row by historyPK and fpCode. The history rows below take ip,
                // computer name, userPK, mobile and text from this row, not from the method's
                // parameters; if the row no longer exists, Rows[0] throws and the catch runs.
                Public.DBManagement.MainAction tempAction = new Public.DBManagement.MainAction();

                // Last info from SMSBuffer
                dt = tempAction.PublicSelectThread("select * from smsBuffer where pk= " + historyPK + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);

                // Reset Class
                Public.DBManagement.MainDB.UsersHistory.Reset();
                // ClassVariables
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                // One readable line made of the status, the row's IP and computer name, the
                // sender's user name looked up from the row's userPK, and the mobile number and
                // text.
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ارسال پیامک ، بازخور : " + answare + " از آی پی : " + dt.Rows[0]["ip"].ToString() + " کامپیوتر : " + dt.Rows[0]["computerName"].ToString() + " کاربر ارسال کننده " + tempClass.GetUserName(Convert.ToInt64(dt.Rows[0]["userPK"]), Public.PublicVars.publicConString) + " شماره موبایل : " + dt.Rows[0]["mobile"].ToString() + " متن : " + dt.Rows[0]["text"].ToString();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "sendSMS";
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                // UsersHistory - Insert
                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                // Reset Class
                Public.DBManagement.MainDB.SMSHistory.Reset();
                // ClassVariables
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_computerName = dt.Rows[0]["computerName"].ToString();
                // SMSHistory copies fpCode and userPK from the buffer row instead of from
                // PublicVars, and stamps the current date and time.
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_date = Public.Class1.GetCurrentDate();
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_fpCode = Convert.ToInt64(dt.Rows[0]["fpCode"]);
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_ip = dt.Rows[0]["ip"].ToString();
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_mobile = dt.Rows[0]["mobile"].ToString();
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_status = answare;
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_text = dt.Rows[0]["text"].ToString();
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_time = Public.Class1.GetCurrentTime();
                Public.DBManagement.MainDB.SMSHistory.SMSHistory_userPK = Convert.ToInt64(dt.Rows[0]["userPK"]);
                // SMSHistory - Insert
                Public.DBManagement.MainDB.SMSHistory.Insert(Public.PublicVars.publicConString);

                // The delete runs only after both history inserts have succeeded; a throw before
                // this point leaves the row in smsBuffer for the catch to unreserve.
                Public.DBManagement.MainAction tempAction2 = new Public.DBManagement.MainAction();
                // Delete from SMSBuffer by FpCode
                tempAction2.PublicIUDThread("delete from smsbuffer where pk = " + historyPK + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);


                Public.PublicVars.startSMSAgain = true;

            }
            catch
            {

                // Any exception in the try lands here. Inserts that already succeeded are not
                // undone; only the reserve flag of this historyPK row is reset.
                Public.DBManagement.MainAction tempAction3 = new Public.DBManagement.MainAction();
                // Update reserve = 0
                tempAction3.PublicIUDThread("update smsBuffer set reserve = 0 where pk = " + historyPK + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);


                Public.PublicVars.startSMSAgain = true;

            }


            Public.PublicVars.startSMSAgain = true;
        }

        // Timer 8 - Sms Sender
        private void timer8_Tick(object sender, EventArgs e)
        {
            // Send-queue poll. It works only when smsServer is 1 and startSMSAgain is true, and it
            // clears the flag before any database work. Every branch that ends without starting a
            // send thread sets the flag back, except an empty modemCompany. After a thread has
            // started, the flag stays false here, so the next row is taken only once something
            // else sets it to true.
            try
            {
                Public.DBManagement.MainAction tempAction4 = new Public.DBManagement.MainAction();
                if (Public.PublicVars.smsServer == 1)
                {
                    if (Public.PublicVars.startSMSAgain == true)
                    {
                        // Cleared first, so later ticks skip this block while a lookup or a send
                        // is in progress.
                        Public.PublicVars.startSMSAgain = false;
                        try
                        {
                            DataTable dt = new DataTable();

                            // Picks the lowest pk among unreserved rows for this fpCode whose
                            // senddatetimeMiladi is not later than now; the current date and time
                            // pass through ConvertShamsiDateToMiladiDateHMS to match that column.
                            // Example: unreserved due rows 12, 15 and 20 give minPK 12, and a row
                            // scheduled for later is skipped until its time has passed.
                            dt = tempAction4.PublicSelectThread("select min(pk) as minPK from smsBuffer where reserve = 0 and senddatetimeMiladi <= '" + Public.Class1.ConvertShamsiDateToMiladiDateHMS(Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime()) + "' and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                            // MIN without GROUP BY returns one row even when nothing matches, so
                            // an empty queue shows up below as a DBNull minPK, not as zero rows.
                            if (dt.Rows.Count < 1)
                            {
                                Public.PublicVars.startSMSAgain = true;
                            }
                            else
                            {
                                // A non-null minPK means at least one due, unreserved row exists
                                // for this fpCode.
                                if (dt.Rows[0]["minPK"] != System.DBNull.Value)
                                {
                                    Public.DBManagement.MainAction tempAction6 = new Public.DBManagement.MainAction();

                                        DataTable dtsetSMS = new DataTable();
                                    // If settingSMS has no row for this fpCode, Rows[0] throws and
                                    // the catch at the end of this block sets startSMSAgain back
                                    // to true.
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
                                        // Loads pk, text and mobile of the chosen row; the new
                                        // thread reads its values from this table.
                                        dslastrec = tempAction7.PublicSelectThread("select pk,text,mobile from smsBuffer where pk = " + dt.Rows[0]["minPK"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);

                                        // Only these three lower-cased company names hand the
                                        // message to Class1.SendSMSDirectly1. Any other value
                                        // leaves the row unreserved, in the queue.
                                        if (dtsetSMS.Rows[0]["modemCompany"].ToString().ToLower() == "manshooresimin"  || dtsetSMS.Rows[0]["modemCompany"].ToString().ToLower() == "sms.ir" || dtsetSMS.Rows[0]["modemCompany"].ToString().ToLower() == "farazsms.com")
                                        {
                                            // Reserve is set to 1 before the thread starts, so
                                            // later min(pk) queries skip this row while it is
                                            // being sent.
                                            tempAction7.PublicIUDThread("update smsBuffer set reserve = 1 where pk = " + dt.Rows[0]["minPK"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                            Public.Class1 tempClass = new Public.Class1();
                                            // The lambda reads dslastrec's first row when the
                                            // thread runs; the send happens off the UI thread, so
                                            // this tick returns at once.
                                            Thread t = new Thread(() => tempClass.SendSMSDirectly1(Convert.ToInt64(dslastrec.Rows[0]["pk"]), dslastrec.Rows[0]["text"].ToString(), dslastrec.Rows[0]["mobile"].ToString()));
                                            // SetApartmentState has to come before Start; calling
                                            // it on a started thread throws.
                                            t.SetApartmentState(ApartmentState.STA);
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
                                    // Null minPK means nothing is due, so the flag is released for
                                    // the next tick.
                                    Public.PublicVars.startSMSAgain = true;
                                }
                            }
                            dt.Dispose();
                        }
                        catch
                        {
                            // A failure in the lookups or in the reserve update releases the flag,
                            // so the next tick tries again.
                            Public.PublicVars.startSMSAgain = true;
                        }
                    }
                }

            }
            catch
            {
            }
        }

        private void buttonItem111_Click_1(object sender, EventArgs e)
        {
            // DarkhastKharid opens modally with no arguments.
            Selletra.DarkhastKharid tempForm = new Selletra.DarkhastKharid();
             
            OpenForm(tempForm);
            tempForm.ShowDialog();


        }

        private void buttonItem129_Click(object sender, EventArgs e)
        {
            // HasAccess gates the form by the key "GetDateforoosh"; without that permission a
            // message box says the user may not open this page, and nothing opens.
            if (Public.Class1.HasAccess("GetDateforoosh"))
            {
                // GetDate is built with "factorslist" and "evbera" and opened with Show, so the
                // handler does not wait for it.
                Reports.SelleTra.GetDate tempForm = new Reports.SelleTra.GetDate("factorslist", "evbera");
                OpenForm(tempForm);
                tempForm.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }
        
        private void RunCIDVoip()
        {
        }

        // CIDManshooreSiminTimer9
        private void CIDManshooreSiminTimer9_Tick(object sender, EventArgs e)
        {

            // Caller-ID poll. GetNewAnswer is called once per tick, and its return value selects
            // one branch; 0 means there is nothing to handle. devIndex and LineIndex start at 1
            // and are overwritten by the ref calls; LineIndex then indexes the per-line arrays
            // CIDAnswer, CIDPhoneNumber, CIDD1PhoneNo2, CIDD1Ring, CIDD1DialNo and CIDD1PhoneNo.
            Public.DBManagement.MainAction tempAction = new Public.DBManagement.MainAction();
            // The timer is off while one event is handled and is switched back on at the end; that
            // line is reached only if no call outside the try blocks throws.
            CIDManshooreSiminTimer9.Enabled = false;
            // Runs only when callerIDCompany contains this provider name.
            if (Public.PublicVars.callerIDCompany.Contains("manshooresimin"))
            {
                // Polls only when caller ID is active and either the mode is "simple" or the
                // device reports it is connected.
                if (Public.PublicVars.GetCallerIDActive() == 1 && (Public.PublicVars.GetCallerIDMode() == "simple" || Public.PublicVars.GetCallerIDConnected() == 1))
                {
                    byte[] descBuffer = new byte[300];
                    short nDescBuffer;
                    nDescBuffer = Public.CallerIDManshooreSimin.GetNewAnswer(descBuffer);

                    if (nDescBuffer != 0)
                    {
                        short devIndex = 1, LineIndex = 1;


                        // Code 1: the reported line is marked as answered.
                        if (nDescBuffer == 1)
                        {
                            try
                            {
                                Public.CallerIDManshooreSimin.GetAnswer(ref devIndex, ref LineIndex);

                                this.CIDAnswer[LineIndex] = true;
                            }
                            catch
                            {
                            }
                        }

                        // Code 2: the caller's number arrives as bytes. It is decoded with the
                        // system default code page and its NUL padding removed, so a 300-byte
                        // buffer holding "123" followed by zeros gives "123". CIDD1PhoneNo2 keeps
                        // a copy for the hang-up lookup after CIDPhoneNumber is cleared.
                        if (nDescBuffer == 2)
                        {
                            try
                            {
                                byte[] PhoneNo = new byte[300];
                                Public.CallerIDManshooreSimin.GetCallerID(ref devIndex, ref LineIndex, PhoneNo); // Get Caller Id
                                this.CIDPhoneNumber[LineIndex] = System.Text.Encoding.Default.GetString(PhoneNo).Replace("\0", "");
                                CIDD1PhoneNo2[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                // Outside central mode the call is saved at once with dial number
                                // 0 and the line's current ring count; in central mode saving
                                // waits for dialed digits (code 5) and the per-line timer.
                                if (!Public.PublicVars.callerIDCentral)
                                    Public.CallerIDManshooreSimin.SaveCallerID(devIndex, LineIndex, System.Text.Encoding.Default.GetString(PhoneNo).Replace("\0", ""), 0, this.CIDD1Ring[LineIndex]);
                            }
                            catch
                            {
                            }
                        }

                        // Code 3: hang-up. x receives a value that is written to timeSec of the
                        // newest callerID row for this number and line.
                        if (nDescBuffer == 3)
                        {

                            try
                            {
                                short x = -1;
                                Public.CallerIDManshooreSimin.GetHockOn(ref devIndex, ref LineIndex, ref x);
                                // The line's live number is cleared first; the lookup below uses
                                // the copy in CIDD1PhoneNo2.
                                this.CIDNumber[LineIndex] = null;
                                this.CIDPhoneNumber[LineIndex] = string.Empty;

                                DataTable maxIdtable = new DataTable();
                                // A null copy becomes an empty string, and single quotes are
                                // doubled so that a quote stays inside the SQL string literal.
                                maxIdtable = tempAction.PublicSelectThread("select max(pk) as maxPK  from callerID where phoneNo = '" + (CIDD1PhoneNo2[LineIndex] ?? string.Empty).Replace("'", "''") + "' and line = " + LineIndex + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                // MAX without GROUP BY returns one row even when nothing matches,
                                // with a DBNull maxPK that ToString turns into an empty string.
                                if (maxIdtable.Rows.Count > 0)
                                {
                                    string maxID = maxIdtable.Rows[0]["maxPK"]?.ToString();

                                    tempAction.PublicIUDThread("update callerID set timeSec = " + x + " where pk = " + maxID, Public.PublicVars.publicConString);
                                    // The copy is cleared only after the update has run; if the
                                    // update throws, it stays.
                                    CIDD1PhoneNo2[LineIndex] = string.Empty;
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (nDescBuffer == 8)
                        {
                            short mCallTime = -1;
                            Public.CallerIDManshooreSimin.GetMissedCall(ref devIndex, ref LineIndex, ref mCallTime);

                            DataTable dt = new DataTable();
                        }

                        if (nDescBuffer == 4)
                        {
                            Public.CallerIDManshooreSimin.GetHockOff(ref devIndex, ref LineIndex);

                        }

                        if (nDescBuffer == 5)
                        {
                            short dfa = -1;
                            Public.CallerIDManshooreSimin.GetDialNumber(ref devIndex, ref LineIndex, ref dfa);
                            try
                            {
                                if (Public.PublicVars.callerIDCentral)
                                {

                                    if (LineIndex == 1)
                                    {
                                        if (this.CIDPhoneNumber[LineIndex] != null && this.CIDPhoneNumber[LineIndex] != string.Empty)
                                        {
                                            this.CIDLineIndex1 = LineIndex;
                                            this.CIDDeviceIndex1 = devIndex;
                                            this.CIDD1PhoneNo[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                            this.CIDD1DialNo[LineIndex] = this.CIDD1DialNo[LineIndex] + dfa;
                                            this.CIDDevice1Line0.Start();
                                        }
                                    }
                                    if (LineIndex == 2)
                                    {
                                        if (this.CIDPhoneNumber[LineIndex] != null && this.CIDPhoneNumber[LineIndex] != string.Empty)
                                        {
                                            this.CIDLineIndex1 = LineIndex;
                                            this.CIDDeviceIndex1 = devIndex;
                                            this.CIDD1PhoneNo[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                            this.CIDD1DialNo[LineIndex] = this.CIDD1DialNo[LineIndex] + dfa;
                                            this.CIDDevice1Line1.Start();
                                        }
                                    }
                                    if (LineIndex == 3)
                                    {
                                        if (this.CIDPhoneNumber[LineIndex] != null && this.CIDPhoneNumber[LineIndex] != string.Empty)
                                        {
                                            this.CIDLineIndex1 = LineIndex;
                                            this.CIDDeviceIndex1 = devIndex;
                                            this.CIDD1PhoneNo[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                            this.CIDD1DialNo[LineIndex] = this.CIDD1DialNo[LineIndex] + dfa;
                                            this.CIDDevice1Line2.Start();
                                        }
                                    }
                                    if (LineIndex == 4)
                                    {
                                        if (this.CIDPhoneNumber[LineIndex] != null && this.CIDPhoneNumber[LineIndex] != string.Empty)
                                        {
                                            this.CIDLineIndex1 = LineIndex;
                                            this.CIDDeviceIndex1 = devIndex;
                                            this.CIDD1PhoneNo[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                            this.CIDD1DialNo[LineIndex] = this.CIDD1DialNo[LineIndex] + dfa;
                                            this.CIDDevice1Line3.Start();
                                        }
                                    }
                                    if (LineIndex == 5)
                                    {
                                        if (this.CIDPhoneNumber[LineIndex] != null && this.CIDPhoneNumber[LineIndex] != string.Empty)
                                        {
                                            this.CIDLineIndex1 = LineIndex;
                                            this.CIDDeviceIndex1 = devIndex;
                                            this.CIDD1PhoneNo[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                            this.CIDD1DialNo[LineIndex] = this.CIDD1DialNo[LineIndex] + dfa;
                                            this.CIDDevice1Line4.Start();
                                        }
                                    }
                                    if (LineIndex == 6)
                                    {
                                        if (this.CIDPhoneNumber[LineIndex] != null && this.CIDPhoneNumber[LineIndex] != string.Empty)
                                        {
                                            this.CIDLineIndex1 = LineIndex;
                                            this.CIDDeviceIndex1 = devIndex;
                                            this.CIDD1PhoneNo[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                            this.CIDD1DialNo[LineIndex] = this.CIDD1DialNo[LineIndex] + dfa;
                                            this.CIDDevice1Line5.Start();
                                        }
                                    }
                                    if (LineIndex == 7)
                                    {
                                        if (this.CIDPhoneNumber[LineIndex] != null && this.CIDPhoneNumber[LineIndex] != string.Empty)
                                        {
                                            this.CIDLineIndex1 = LineIndex;
                                            this.CIDDeviceIndex1 = devIndex;
                                            this.CIDD1PhoneNo[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                            this.CIDD1DialNo[LineIndex] = this.CIDD1DialNo[LineIndex] + dfa;
                                            this.CIDDevice1Line6.Start();
                                        }
                                    }
                                    if (LineIndex == 8)
                                    {
                                        if (this.CIDPhoneNumber[LineIndex] != null && this.CIDPhoneNumber[LineIndex] != string.Empty)
                                        {
                                            this.CIDLineIndex1 = LineIndex;
                                            this.CIDDeviceIndex1 = devIndex;
                                            this.CIDD1PhoneNo[LineIndex] = this.CIDPhoneNumber[LineIndex];
                                            this.CIDD1DialNo[LineIndex] = this.CIDD1DialNo[LineIndex] + dfa;
                                            this.CIDDevice1Line7.Start();
                                        }
                                    }

                                }

                            }
                            catch
                            {
                            }

                        }

                        // Code 6: the ring count is stored per line; the code-2 save and the
                        // per-line timers pass it to SaveCallerID, and those timers reset it to 0.
                        if (nDescBuffer == 6)
                        {
                            short SecondRing = 0;
                            Public.CallerIDManshooreSimin.GetRing(ref devIndex, ref LineIndex, ref SecondRing);
                            try
                            {
                                this.CIDD1Ring[LineIndex] = SecondRing;
                            }
                            catch
                            {
                                this.CIDD1Ring[LineIndex] = 0;
                            }
                        }

                        // Code 7: the line is disconnected, and its answered flag is cleared.
                        if (nDescBuffer == 7)
                        {
                            try
                            {
                                Public.CallerIDManshooreSimin.GetLineDisconnect(ref devIndex, ref LineIndex);
                                this.CIDAnswer[LineIndex] = false;
                            }
                            catch
                            {
                            }
                        }

                        if (nDescBuffer == 9)
                        {
                            short so = -1, lo = -1;
                            Public.CallerIDManshooreSimin.GetDeviceConnect(ref devIndex, ref so, ref lo);
                        }
                        if (nDescBuffer == 10)
                        {
                            Public.CallerIDManshooreSimin.GetDeviceDisConnect(ref devIndex);

                        }
                    }
                }
            }

            CIDManshooreSiminTimer9.Enabled = true;
        }

        // CIDManshooreSiminTimer10
        private void CIDManshooreSiminTimer10_Tick(object sender, EventArgs e)
        {

        }

        private void smsRcv_Tick(object sender, EventArgs e)
        {
                    // Receive poll. It works only when smsRcv and smsServer are both 1 and
                    // startSMSAgain is true, so it never starts while the send side holds the
                    // flag. If settingSMS has no row, the name is empty or it is any other name,
                    // nothing happens.
                    try
                    {

                        if (Public.PublicVars.smsRcv == 1)
                        {
                            if (Public.PublicVars.smsServer == 1)
                            {
                                if (Public.PublicVars.startSMSAgain == true)
                                {
                                    DataTable dt = new DataTable();
                                    Public.DBManagement.MainAction tempAction = new Public.DBManagement.MainAction();
                                    dt = tempAction.PublicSelectThread("select modemCompany from settingSMS where fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                                    if (dt.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        if (dt.Rows[0]["modemCompany"].ToString() == string.Empty)
                                        {
                                        }
                                        else
                                        {
                                                if (dt.Rows[0]["modemCompany"].ToString().ToLower() == "manshooresimin")
                                                {
                                        // The flag is cleared before SMSRecieve runs, so
                                        // timer8_Tick does not start a send until something sets
                                        // it back to true.
                                        Public.PublicVars.startSMSAgain = false;
                                        Public.Class1.SMSRecieve();
                                                }
                                                if (dt.Rows[0]["modemCompany"].ToString().ToLower() == "gsmmodem")
                                            {

                                            }
                                        }
                                    }
                                    dt.Dispose();

                                }
                            }
                        }
                    }
                    catch
                    {
             }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem130_Click(object sender, EventArgs e)
        {
            // CustomerSearch1 opens modally.
            Reports.CustomerHistory.CustomerSearch1 tempForm = new Reports.CustomerHistory.CustomerSearch1();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        // Hesab To Hesab
        private void buttonItem131_Click(object sender, EventArgs e)
        {
            // HesabToHesab opens modally.
            Hesabdari.HesabToHesab tempForm = new Hesabdari.HesabToHesab();
            OpenForm(tempForm);
            tempForm.ShowDialog();

        }

        private void buttonItem132_Click(object sender, EventArgs e)
        {
            // AnbarGardani1 opens with Show, which does not block.
            Public.AnbarGardani.AnbarGardani1 tempForm = new Public.AnbarGardani.AnbarGardani1();
            OpenForm(tempForm);
            tempForm.Show();

        }

        private void معرفیسرویسدورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Requires the "CarSD" permission; without it only the access-denied message appears.
            if (Public.Class1.HasAccess("CarSD"))
            {
                CyleNia.CarDossiers.CarSD tempForm = new CyleNia.CarDossiers.CarSD();

                OpenForm(tempForm);
                tempForm.ShowDialog();

                // After the dialog closes, the drop-downs are opened from the outermost menu
                // inward and the item is selected, so the menu reappears at the entry that opened
                // the form.
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarSdBtn.ShowDropDown();
                defineCarSdBtn.Select();

            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }


        }

        // Report SD CP
        private void SDRpt1Btn_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.SDCP tempForm = new CyleNia.Reports1.SDCP();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        // Workers / Techs Report
        private void CarTable1Btn_Click(object sender, EventArgs e)
        {
            // The date form opens modally, and the two menus are reopened after it closes.
            CyleNia.Reports1.CarTableDate tempForm = new CyleNia.Reports1.CarTableDate();
            OpenForm(tempForm);
            tempForm.ShowDialog();

            toolStripButton1.ShowDropDown();
            toolStripMenuItem1.ShowDropDown();
        }

        // Workers / Techs Report
        private void زمانکارکردتکنسینهاToolStripMenuItem_Click(object sender, EventArgs e)

        {
            // Same steps as CarTable1Btn_Click: the same form, and the same menus reopened
            // afterwards.
            CyleNia.Reports1.CarTableDate tempForm = new CyleNia.Reports1.CarTableDate();
            OpenForm(tempForm);
            tempForm.ShowDialog();

            toolStripButton1.ShowDropDown();
            toolStripMenuItem1.ShowDropDown();

        }

        // Techs Report
        private void گزارشنموداریکارکردیکواحدهاToolStripMenuItem_Click(object sender, EventArgs e)

        {

            // Modal chart report with no arguments.
            CyleNia.Reports1.CarTableVahedMahanehCP tempForm = new CyleNia.Reports1.CarTableVahedMahanehCP();
            OpenForm(tempForm);
            tempForm.ShowDialog();


        }

        // Techs Report
        private void گزارشنموداریکارکردواحدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal chart report with no arguments.
            CyleNia.Reports1.CarTableVahedsCP tempForm = new CyleNia.Reports1.CarTableVahedsCP();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        private void defineTMBtn_Click(object sender, EventArgs e)
        {
            // CarTM opens modally.
            CyleNia.CarDossiers.CarTM tempForm = new CyleNia.CarDossiers.CarTM();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        // CRM
        private void bubbleButton16_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {

            // Only the "CylaNo" customization gets its own CRM form. Every other value opens the
            // standard CyleNia CRM.
            if (Public.PublicVars.customizeName == "CylaNo")
            {
                Customization.CylaNo.CRMMainForm tempForm = new Customization.CylaNo.CRMMainForm();
                OpenForm(tempForm);
                tempForm.ShowDialog();

            }
            else
            { 
                CRM.CRMMainFormCylenia tempForm = new CRM.CRMMainFormCylenia();
                OpenForm(tempForm);
                tempForm.ShowDialog();

            }
         
        }

        // Vehicles in Service
        private void carStatusBtn_Click(object sender, EventArgs e)
        {
            // Modal report form with no arguments.
            CyleNia.Reports1.CarStatusDate tempForm = new CyleNia.Reports1.CarStatusDate();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        private void CustomersDayBtn_Click(object sender, EventArgs e)
        {
        }

        // Invoices
        private void لیستفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Requires the "customerslist2" permission; after the form closes, the menus are
            // reopened as in CarTable1Btn_Click.
            if (Public.Class1.HasAccess("customerslist2"))
            {
                CyleNia.Reports1.CustomersList2Date tempForm = new CyleNia.Reports1.CustomersList2Date();
                OpenForm(tempForm);
                tempForm.ShowDialog();

                toolStripButton1.ShowDropDown();
                toolStripMenuItem1.ShowDropDown();


            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        // Discounts CyleNia
        private void تخفیفاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CarTakhfifat opens modally.
            CyleNia.CarDossiers.CarTakhfifat tempForm = new CyleNia.CarDossiers.CarTakhfifat();
            OpenForm(tempForm);
            tempForm.ShowDialog();

        }

        // Shipping CyleNia
        private void CyleNiaHavalehBtn_Click_1(object sender, EventArgs e)
        {
            // Requires the "CyleNiaHavaleh" permission; CarResidHavaleh is built with
            // "havalehcarfix" and opened with Show.
            if (Public.Class1.HasAccess("CyleNiaHavaleh"))
            {
                CyleNia.CarResidHavaleh tempForm = new CyleNia.CarResidHavaleh("havalehcarfix");
                OpenForm(tempForm);
                tempForm.Show();

            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        // Spare Parts Reqouested CyleNia
        private void WaitingForPartsBtn_Click(object sender, EventArgs e)
        {
            // Modal report form.
            CyleNia.Reports1.WaitingForParts tempForm = new CyleNia.Reports1.WaitingForParts();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        // Sales 1 Report chart
        private void ForooshReport1Btn_Click_1(object sender, EventArgs e)
        {

            // Requires the "forooshReport1" permission; Close is called after ShowDialog returns
            // and before the menus are reopened.
            if (Public.Class1.HasAccess("forooshReport1"))
            {
                CyleNia.Reports1.ForooshReportDate tempForm = new CyleNia.Reports1.ForooshReportDate();
                OpenForm(tempForm);
                tempForm.ShowDialog();
                tempForm.Close();

                toolStripButton1.ShowDropDown();
                toolStripMenuItem1.ShowDropDown();

            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        // Sales 2 Report chart
        private void forooshKPChartBtn_Click(object sender, EventArgs e)
        {
            // Modal chart form with no arguments.
            CyleNia.Reports1.ForooshKPChart1 tempForm = new CyleNia.Reports1.ForooshKPChart1();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }

        // Purchases / Sales Report 
        private void buttonItem133_Click(object sender, EventArgs e)
        {
            // Modal report form with no arguments.
            Reports.SelleTra.KFEkhtelafDate tempForm = new Reports.SelleTra.KFEkhtelafDate();
            OpenForm(tempForm);
            tempForm.ShowDialog();
        }


        #region Callerid Line0

        // CallerID Line0
        private void CIDDevice1Line0_Tick(object sender, EventArgs e)
        {
            if (this.CIDD1DialNo[1] != null)
            {
                if (this.CIDD1PhoneNo[1] != null)
                {
                    if (this.CIDD1PhoneNo[1] != string.Empty && this.CIDD1DialNo[1] != string.Empty)
                    {
                        // Check CIDD1DialNo Null
                        try
                        {
                            // The dialed digits must parse as a long; otherwise they become "0".
                            // Example: "035" is saved as 35 with the leading zero dropped, and a
                            // 20-digit string overflows long and becomes 0.
                            long test = Convert.ToInt64(this.CIDD1DialNo[1]);
                        }
                        catch
                        {
                            this.CIDD1DialNo[1] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 1, this.CIDD1PhoneNo[1], Convert.ToInt64(this.CIDD1DialNo[1]), this.CIDD1Ring[1]);
                        this.CIDD1Ring[1] = 0;
                        this.CIDD1DialNo[1] = string.Empty;
                        this.CIDD1PhoneNo[1] = string.Empty;
                        this.CIDPhoneNumber[1] = string.Empty;
                        this.CIDDevice1Line0.Stop();
                    }
                }
                else
                {
                    this.CIDDevice1Line0.Stop();
                }
            }
            else
            {
                this.CIDDevice1Line0.Stop();
            }

        }
        #endregion

        #region Callerid Line1

        // CallerID Line1
        private void CIDDevice1Line1_Tick(object sender, EventArgs e)
        {
            if (this.CIDD1DialNo[2] != null)
            {
                if (this.CIDD1PhoneNo[2] != null)
                {
                    if (this.CIDD1PhoneNo[2] != string.Empty && this.CIDD1DialNo[2] != string.Empty)
                    {
                        // Check CIDD1DialNo Null
                        try
                        {
                            long test = Convert.ToInt64(this.CIDD1DialNo[2]);
                        }
                        catch
                        {
                            this.CIDD1DialNo[2] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 2, this.CIDD1PhoneNo[2], Convert.ToInt64(this.CIDD1DialNo[2]), this.CIDD1Ring[2]);
                        this.CIDD1Ring[2] = 0;
                        this.CIDD1DialNo[2] = string.Empty;
                        this.CIDD1PhoneNo[2] = string.Empty;
                        this.CIDPhoneNumber[2] = string.Empty;
                        this.CIDDevice1Line1.Stop();
                    }
                }
                else
                {
                    this.CIDDevice1Line1.Stop();
                }
            }
            else
            {
                this.CIDDevice1Line1.Stop();
            }

        }
        #endregion

        #region Callerid Line2

        // CallerID Line2
        private void CIDDevice1Line2_Tick(object sender, EventArgs e)
        {
            if (this.CIDD1DialNo[3] != null)
            {
                if (this.CIDD1PhoneNo[3] != null)
                {
                    if (this.CIDD1PhoneNo[3] != string.Empty && this.CIDD1DialNo[3] != string.Empty)
                    {
                        // Check CIDD1DialNo Null
                        try
                        {
                            long test = Convert.ToInt64(this.CIDD1DialNo[3]);
                        }
                        catch
                        {
                            this.CIDD1DialNo[3] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 3, this.CIDD1PhoneNo[3], Convert.ToInt64(this.CIDD1DialNo[3]), this.CIDD1Ring[3]);
                        this.CIDD1Ring[3] = 0;
                        this.CIDD1DialNo[3] = string.Empty;
                        this.CIDD1PhoneNo[3] = string.Empty;
                        this.CIDPhoneNumber[3] = string.Empty;
                        this.CIDDevice1Line2.Stop();
                    }
                }
                else
                {
                    this.CIDDevice1Line2.Stop();
                }
            }
            else
            {
                this.CIDDevice1Line2.Stop();
            }

        }
        #endregion
    }
}
