/*
 * Part of the main form: it polls a caller ID device on a timer and runs several other timers and
 * many menu and button handlers. Each tick of the poll timer reads one device event and records it
 * in per-line arrays, indexed by line number 1 to 8, that the class shares across methods. In
 * central mode, dialed digits are buffered per line, and eight per-line timers later write the
 * caller number, the dialed digits and the ring count in one save. The other handlers receive SMS,
 * refresh an unread-message count and open child forms, most of them after an access check. The
 * form's background picture and its minimum size are also handled here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Public.DBManagement;
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Resources;
using System.Management;
using MainForm.ButtonForm;
using MainForm;
using Public;
using Email;
using System.Net.NetworkInformation;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using Telerik.WinControls;
using Telerik.WinControls.UI;
namespace MainForm.ButtonForm
{
    public partial class ButtonMain : Form
    {
        //______________________________________________________________



        #region CallerID Central



        private void CIDManshooreSiminTimer9_Tick(object sender, EventArgs e)
        {
            // Only the hook-on branch uses this MainAction, to find and update the newest callerID
            // row for the line.
            MainAction ma = new MainAction();

            // The timer stays off while one event is read and handled, and is switched on again at
            // the end of this method.
            CIDManshooreSiminTimer9.Enabled = false;
            // Ticks do nothing unless the configured caller ID company matches this device; the
            // timer is still switched on again at the end.
            if (PublicVars.callerIDCompany == "manshooresimin")
            {
                // An event is polled only when caller ID is active, and either the mode is
                // "simple" or the device reports itself connected.
                if (Public.PublicVars.GetCallerIDActive() == 1 && (Public.PublicVars.GetCallerIDMode() == "simple" || Public.PublicVars.GetCallerIDConnected() == 1))
                {
                        // eventType :
                        // 1 -> answer
                        // 2 -> C_ID
                        // 3 -> hock on
                        // 5 -> Dial Num
                        // 4 -> hock off
                        // 6 -> ring
                        // 7 -> line disconnect
                        
                        byte[] eB = new byte[300];
                        // GetNewAnswer returns the type of the next pending event and fills the
                        // 300-byte buffer; zero means nothing is pending, and the rest of the tick
                        // is skipped. The branches below then call a type-specific getter to read
                        // the event's device and line indexes.
                        short eventType = Public.CallerIDManshooreSimin.GetNewAnswer(eB);
                        //_________________________________________________
                        if (eventType != 0)
                        {


                            // These defaults of 1 are passed by ref and replaced by the device and
                            // line the getter reports. Every per-line array below is indexed by
                            // Lineindex, so line numbers run from 1, not 0.
                            short SYSindex = 1;
                            short Lineindex = 1;
                            // Answer event: the line is marked as answered until a line-disconnect
                            // event (type 7) sets the flag back to false.
                            if (eventType == 1)
                            {
                                try
                                {
                                    // If the getter or the array access throws, the empty catch
                                    // drops the event and the flag is left as it was.
                                    Public.CallerIDManshooreSimin.GetAnswer(ref SYSindex, ref Lineindex);
                                    CIDAnswer[Lineindex] = true;
                                }
                                catch
                                {
                                }

                            }

                            // Caller ID event: the number arrives as bytes in a separate 300-byte
                            // buffer, which is zero-filled before the call.
                            if (eventType == 2)
                            {
                                try
                                {
                                    byte[] by2 = new byte[300];
                                    Public.CallerIDManshooreSimin.GetCallerID(ref SYSindex, ref Lineindex, by2);
                                    // The bytes are decoded with the system default code page, and
                                    // every NUL is removed. A number followed by trailing zero
                                    // bytes in the buffer becomes just the number's characters.
                                    CIDPhoneNumber[Lineindex] = System.Text.Encoding.Default.GetString(by2).Replace("\0", "");
                                    // Outside central mode the call is saved at once, with 0 as
                                    // the dialed value and the ring count that type-6 events have
                                    // stored for this line. In central mode the save is left to
                                    // the per-line timers after digits are dialed.
                                    if (!PublicVars.callerIDCentral)
                                    {
                                        Public.CallerIDManshooreSimin.SaveCallerID(SYSindex, Lineindex, System.Text.Encoding.Default.GetString(by2).Replace("\0", ""), 0, CIDD1Ring[Lineindex]);
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // Hook-on event: the device reports how many seconds the call lasted,
                            // and that duration is written into the stored call record.
                            if (eventType == 3)
                            {
                                try
                                {
                                    short timeSec = -1;
                                    // timeSec starts at -1 and keeps that value only if the getter
                                    // does not overwrite it.
                                    Public.CallerIDManshooreSimin.GetHockOn(ref SYSindex, ref Lineindex, ref timeSec);
                                    // The CIDNumber entry for this line is cleared, so the next
                                    // call on the line starts without a number.
                                    CIDNumber[Lineindex] = null;

                                    DataTable dtm = new DataTable();
                                    // max(pk), limited to this line and fpCode, picks the most
                                    // recently inserted callerID row. That row is taken to be the
                                    // call that just ended.
                                    dtm = ma.PublicSelectThread("select max(pk) as maxPK  from callerID where line = " + Lineindex.ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + "", PublicVars.publicConString);
                                    if (dtm.Rows.Count > 0)
                                    {

                                        // The duration is written only to that single row; any
                                        // failure in the query or the update is swallowed by the
                                        // catch below.
                                        ma.PublicIUDThread("update callerID set timeSec = " + timeSec.ToString() + " where pk = " + dtm.Rows[0]["maxPK"].ToString() + "", PublicVars.publicConString);
                                    }
                                }
                                catch
                                {
                                }
                            }


                            // Event type 8 is read with GetMissedCall, but its line and duration
                            // are not stored anywhere in this method.
                            if (eventType == 8)
                            {
                                short timeSec = -1;
                                Public.CallerIDManshooreSimin.GetMissedCall(ref SYSindex, ref Lineindex, ref timeSec);
                            }


                            // Event type 4 is read with GetHockOff, which consumes the event; no
                            // per-line state changes.
                            if (eventType == 4)
                            {
                                Public.CallerIDManshooreSimin.GetHockOff(ref SYSindex, ref Lineindex);
                            }

                            // Dial event: the device reports a single dialed value for the line,
                            // which is appended to that line's digit buffer in central mode.
                            if (eventType == 5)
                            {
                                short dialed = -1;
                                // This getter sits outside the try below, so an exception it
                                // throws leaves this tick handler.
                                Public.CallerIDManshooreSimin.GetDialNumber(ref SYSindex, ref Lineindex, ref dialed);
                                try
                                {
                                    // Only central mode buffers dialed digits. Otherwise the dial
                                    // event has already been read and nothing else happens.
                                    if (PublicVars.callerIDCentral)
                                    {

                                        if (Lineindex == 1)
                                        {
                                            
                                             if (CIDPhoneNumber[Lineindex] != null || CIDPhoneNumber[Lineindex] != string.Empty)
                                            {
                                                // The most recent dialing line and device are
                                                // recorded in these two fields; every line's block
                                                // writes to the same pair.
                                                CIDLineIndex1 = Lineindex;
                                                CIDDeviceIndex1 = SYSindex;

                                                // The caller number received by the type-2 event is
                                                // copied into the buffer the line's timer will save.
                                                CIDD1PhoneNo[Lineindex] = CIDPhoneNumber[Lineindex];
                                                // Digits build up as text, one event at a time:
                                                // after dialed values 1, 2 and 5 the buffer holds
                                                // "125". The line's timer later turns this text into
                                                // a number.
                                                CIDD1DialNo[Lineindex] =  CIDD1DialNo[Lineindex] + dialed.ToString();
                                                // The line's timer does the save on a later tick,
                                                // once both the phone number and the dialed text are
                                                // non-empty.
                                                CIDDevice1Line0.Start();
                                            }

                                        }
                                        if (Lineindex == 2)
                                        {
                                            
                                             if (CIDPhoneNumber[Lineindex] != null || CIDPhoneNumber[Lineindex] != string.Empty)
                                            {
                                                CIDLineIndex1 = Lineindex;
                                                CIDDeviceIndex1 = SYSindex;

                                                CIDD1PhoneNo[Lineindex] = CIDPhoneNumber[Lineindex];
                                                CIDD1DialNo[Lineindex] = CIDD1DialNo[Lineindex] + dialed.ToString();
                                                CIDDevice1Line1.Start();
                                            }

                                        }
                                         if (Lineindex == 3)
                                         {
                                            
                                             if (CIDPhoneNumber[Lineindex] != null || CIDPhoneNumber[Lineindex] != string.Empty)
                                            {
                                                CIDLineIndex1 = Lineindex;
                                                CIDDeviceIndex1 = SYSindex;

                                                CIDD1PhoneNo[Lineindex] = CIDPhoneNumber[Lineindex];
                                                CIDD1DialNo[Lineindex] = CIDD1DialNo[Lineindex] + dialed.ToString();
                                                CIDDevice1Line2.Start();
                                            }

                                         }
                                         if (Lineindex == 4)
                                         {
                                             
                                             if (CIDPhoneNumber[Lineindex] != null || CIDPhoneNumber[Lineindex] != string.Empty)
                                            {
                                                CIDLineIndex1 = Lineindex;
                                                CIDDeviceIndex1 = SYSindex;

                                                CIDD1PhoneNo[Lineindex] = CIDPhoneNumber[Lineindex];
                                                CIDD1DialNo[Lineindex] = CIDD1DialNo[Lineindex] + dialed.ToString();
                                                CIDDevice1Line3.Start();
                                            }
                                            
                                         }
                                         if (Lineindex == 5)
                                         {
                                           
                                             if (CIDPhoneNumber[Lineindex] != null || CIDPhoneNumber[Lineindex] != string.Empty)
                                            {
                                                CIDLineIndex1 = Lineindex;
                                                CIDDeviceIndex1 = SYSindex;

                                                CIDD1PhoneNo[Lineindex] = CIDPhoneNumber[Lineindex];
                                                CIDD1DialNo[Lineindex] = CIDD1DialNo[Lineindex] + dialed.ToString();
                                                CIDDevice1Line4.Start();
                                            }
                                           
                                         }
                                         if (Lineindex == 6)
                                         {
                                             
                                             if (CIDPhoneNumber[Lineindex] != null || CIDPhoneNumber[Lineindex] != string.Empty)
                                            {
                                                CIDLineIndex1 = Lineindex;
                                                CIDDeviceIndex1 = SYSindex;

                                                CIDD1PhoneNo[Lineindex] = CIDPhoneNumber[Lineindex];
                                                CIDD1DialNo[Lineindex] = CIDD1DialNo[Lineindex] + dialed.ToString();
                                                CIDDevice1Line5.Start();
                                             }
                                           
                                         }
                                         if (Lineindex == 7)
                                         {
                                        
                                             if (CIDPhoneNumber[Lineindex] != null || CIDPhoneNumber[Lineindex] != string.Empty)
                                            {
                                                CIDLineIndex1 = Lineindex;
                                                CIDDeviceIndex1 = SYSindex;

                                                CIDD1PhoneNo[Lineindex] = CIDPhoneNumber[Lineindex];
                                                CIDD1DialNo[Lineindex] = CIDD1DialNo[Lineindex] + dialed.ToString();
                                                CIDDevice1Line6.Start();
                                            }
                                            
                                         }
                                         if (Lineindex == 8)
                                         {
                                             
                                             if (CIDPhoneNumber[Lineindex] != null || CIDPhoneNumber[Lineindex] != string.Empty)
                                            {
                                                CIDLineIndex1 = Lineindex;
                                                CIDDeviceIndex1 = SYSindex;

                                                CIDD1PhoneNo[Lineindex] = CIDPhoneNumber[Lineindex];
                                                CIDD1DialNo[Lineindex] = CIDD1DialNo[Lineindex] + dialed.ToString();
                                                CIDDevice1Line7.Start();
                                            }
                                            
                                         }
                                    }



                                }
                                catch
                                {
                                }


                            }

                            // Ring event: the device reports the ring count so far for the line.
                            if (eventType == 6)
                            {
                                short ringCount = 0;
                                Public.CallerIDManshooreSimin.GetRing(ref SYSindex, ref Lineindex, ref ringCount);

                                // The count is kept until the call is saved, either by the caller
                                // ID branch above or by the line's timer, which then resets it to
                                // 0.
                                CIDD1Ring[Lineindex] = ringCount;
                            }

                            // Line-disconnect event: this clears the answered flag that the answer
                            // event (type 1) set for the same line.
                            if (eventType == 7)
                            {
                                try
                                {
                                    Public.CallerIDManshooreSimin.GetLineDisconnect(ref SYSindex, ref Lineindex);
                                    CIDAnswer[Lineindex] = false;
                                }
                                catch
                                {
                                }
                            }

                            // Event types 9 and 10 are read with the device connect and disconnect
                            // getters; their values are not used here.
                            if (eventType == 9)
                            {
                                short connectParam1 = -1;
                                short connectParam2 = -1;
                                Public.CallerIDManshooreSimin.GetDeviceConnect(ref SYSindex, ref connectParam1, ref connectParam2);
                            }

                            // Event type 10 reports only a device index, with no line.
                            if (eventType == 10)
                            {
                                Public.CallerIDManshooreSimin.GetDeviceDisConnect(ref SYSindex);
                            }
                        }
           
            
            }
            }




            // Switching the timer back on schedules the next poll, so at most one event is handled
            // per tick.
            CIDManshooreSiminTimer9.Enabled = true;
        }
        //_________________________________________________________________________
        //_________________________________________________________________________
        private void CIDManshooreSiminTimer10_Tick(object sender, EventArgs e)
        {

        }
        //_________________________________________________________________________
        //_________________________________________________________________________







        #endregion
        //_________________________________________________________________________
        //_________________________________________________________________________
        private void smsRcv_Tick(object sender, EventArgs e)
        {
            // Any failure in the settings query or in starting reception is swallowed, and the
            // next tick tries again.
            try
            {
                // Reception starts only when SMS receiving and the SMS server are both turned on
                // (value 1) and the start-again flag is set.
                if (PublicVars.smsRcv == 1)
                {
                    if (PublicVars.smsServer == 1)
                    {
                        if (PublicVars.startSMSAgain == true)
                        {
                            DataTable dtType = new DataTable();
                            MainAction ma = new MainAction();
                            // The modem company is looked up for the current fpCode; only the
                            // first row is read.
                            dtType = ma.PublicSelectThread("select modemCompany from settingSMS where fpCode = " + PublicVars.fpCode + "", PublicVars.publicConString);
                            // If no settings row exists or the company is empty, nothing happens
                            // and the flag stays set, so each tick repeats this query.
                            if (dtType.Rows.Count < 1)
                            {
                            }  
                            else if (dtType.Rows[0]["modemCompany"].ToString() == string.Empty)
                            {
                            }
                           
                            else if (dtType.Rows[0]["modemCompany"].ToString().ToLower() == "manshooresimin")
                            {
                                // The flag is cleared before reception starts, so later ticks do
                                // not start it again until other code sets the flag back to true.
                                PublicVars.startSMSAgain = false;
                                // Class1.SMSRecieve is called only when the company matches this
                                // device, compared without regard to case.
                                Class1.SMSRecieve();


                            }

                            // The settings table is disposed on every path that reaches here.
                            dtType.Dispose();
                        }




                    }
                }

            }
            catch
            {
            }
        }
        //_________________________________________________________________________
        //_________________________________________________________________________
        #region سرویس دوره ای



        private void معرفیسرویسدورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form opens only if the user has the "CarSD" access right; otherwise an
            // information message box is shown instead.
            if (Class1.HasAccess("CarSD"))
            {
                CyleNia.CarDossiers.CarSD c = new CyleNia.CarDossiers.CarSD();
                OpenForm(c);
                // ShowDialog is modal, so the lines after it run only once the form is closed.
                c.ShowDialog();

                // The three drop-downs are opened again in order, from the top item down to the
                // item that opened this form, so the user returns to the same place in the menu.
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
        //________________________________________________________________
        private void سرویسدورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This form, like most below, opens through OpenForm and then modally, with no access
            // check.
            CyleNia.Reports1.SDCP c = new CyleNia.Reports1.SDCP();
            OpenForm(c);
            c.ShowDialog();
        }
        //________________________________________________________________
        #endregion
        //_________________________________________________________________________
        //_________________________________________________________________________


        //________________________________________________________________
        private void CarTable1Btn_Click(object sender, EventArgs e)
        {

        }
        //________________________________________________________________
        private void زمانکارکردتکنسینهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same open-then-show-modal pattern is used by the report handlers that follow.
            CyleNia.Reports1.CarTableDate n = new CyleNia.Reports1.CarTableDate();
            OpenForm(n);
            n.ShowDialog();
        }


        private void گزارشنموداریکارکردیکواحدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.CarTableVahedMahanehCP n = new CyleNia.Reports1.CarTableVahedMahanehCP();
            OpenForm(n);
            n.ShowDialog();
        }
        //________________________________________________________________
        private void گزارشنموداریکارکردواحدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.CarTableVahedsCP n = new CyleNia.Reports1.CarTableVahedsCP();
            OpenForm(n);
            n.ShowDialog();
        }
        //________________________________________________________________
        private void defineTMBtn_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarTM c = new CyleNia.CarDossiers.CarTM();
            OpenForm(c);
            c.ShowDialog();
        }
        //________________________________________________________________



        //________________________________________________________________
        private void bubbleButton15_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            CRM.CRMMainFormCylenia c = new CRM.CRMMainFormCylenia();
            OpenForm(c);
            c.ShowDialog();
        }
        //________________________________________________________________
        //________________________________________________________________
        private void وضعیتخودروهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.CarStatusDate n = new CyleNia.Reports1.CarStatusDate();
            OpenForm(n);
            n.ShowDialog();
        }
        //_________________________________________________________________
        private void CustomersDayBtn_Click(object sender, EventArgs e)
        {
            // Show is not modal: the handler returns at once and the report stays open next to the
            // main form.
            CyleNia.Reports1.CustomersDay n = new CyleNia.Reports1.CustomersDay();
            OpenForm(n);
            n.Show();
        }




        private void لیستفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The access check uses the "customerslist2" right; after the modal form closes, the
            // two menu levels it came from are opened again.
            if (Class1.HasAccess("customerslist2"))
            {
                CyleNia.Reports1.CustomersList2Date n = new CyleNia.Reports1.CustomersList2Date();
                OpenForm(n);
                n.ShowDialog();

                toolStripButton1.ShowDropDown();
                toolStripMenuItem1.ShowDropDown();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

     

        private void takhfifatBtn_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarTakhfifat c = new CyleNia.CarDossiers.CarTakhfifat();
            OpenForm(c);
            c.ShowDialog();
        }
        //________________________________________________________________

        private void CyleNiaHavalehBtn_Click_1(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CyleNiaHavaleh"))
            {
                // The string passed to the constructor chooses the mode the CarResidHavaleh form
                // opens in; Show keeps it non-modal.
                CyleNia.CarResidHavaleh c = new CyleNia.CarResidHavaleh("havalehcarfix");
                OpenForm(c);
                c.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //_________________________________________________________________

        private void CyleniaWaitingForParts_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.WaitingForParts n = new CyleNia.Reports1.WaitingForParts();
            OpenForm(n);
            n.ShowDialog();
        }
        //________________________________________________________________
        private void forooshReport1Btn_Click_1(object sender, EventArgs e)
        {

            // This report needs the "forooshReport1" right.
            if (Class1.HasAccess("forooshReport1"))
            {
                CyleNia.Reports1.ForooshReportDate n = new CyleNia.Reports1.ForooshReportDate();
                OpenForm(n);
                n.ShowDialog();
                // Close runs after ShowDialog returns, when the form has already been closed by
                // the user.
                n.Close();
                toolStripButton1.ShowDropDown();
                toolStripMenuItem1.ShowDropDown();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        //_____________________________________________________________________




        #region 
        private void CIDDevice1Line0_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[1] != null)
            {
                if (CIDD1PhoneNo[1] != null)
                {
                    // If either buffer is empty, nothing is saved and the timer keeps running. The
                    // next tick checks again, so a number that arrives later is still paired with
                    // the dialed digits.
                    if (CIDD1PhoneNo[1] != String.Empty && CIDD1DialNo[1] != String.Empty)
                    {
                        try
                        {
                            // This test conversion catches text that is not a number or that does
                            // not fit in Int64 (more than 19 digits). Such text is replaced by "0"
                            // before the save.
                            Int64 fg = Convert.ToInt64(CIDD1DialNo[1]);
                        }
                        catch
                        {
                            CIDD1DialNo[1] = "0";
                        }
                        // The device index passed here is always 0, and the line number is fixed
                        // to this handler's line. The dialed text is passed as an Int64, so "0125"
                        // is saved as 125.
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 1, CIDD1PhoneNo[1], Convert.ToInt64(CIDD1DialNo[1]), CIDD1Ring[1]);
                        // After saving, the ring count and both buffers are reset, so the next
                        // call on this line starts from empty values.
                        CIDD1Ring[1] = 0;
                        CIDD1DialNo[1] = String.Empty;
                        CIDD1PhoneNo[1] = String.Empty;
                        // Stopping here means a second tick cannot save the same call twice; the
                        // dial branch starts the timer again on the next digit.
                        CIDDevice1Line0.Stop();
                    }
                }
                else
                {
                    // A null phone number means there is nothing to pair the digits with, so the
                    // timer stops without saving.
                    CIDDevice1Line0.Stop();
                }
            }
            else
            {
                    CIDDevice1Line0.Stop();
            }
        }
        /// <summary>
        /// The handlers from here to CIDDevice1Line7 repeat the line-1 logic, each for the line one
        /// higher than the number in its timer's name.
        /// </summary>
        private void CIDDevice1Line1_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[2] != null)
            {
                if (CIDD1PhoneNo[2] != null)
                {
                    if (CIDD1PhoneNo[2] != String.Empty && CIDD1DialNo[2] != String.Empty)
                    {
                        try
                        {
                            Int64 fg = Convert.ToInt64(CIDD1DialNo[2]);
                        }
                        catch
                        {
                            CIDD1DialNo[2] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 2, CIDD1PhoneNo[2], Convert.ToInt64(CIDD1DialNo[2]), CIDD1Ring[2]);
                        CIDD1Ring[2] = 0;
                        CIDD1DialNo[2] = String.Empty;
                        CIDD1PhoneNo[2] = String.Empty;
                        CIDDevice1Line1.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line1.Stop();
                }
            }
            else
            {
                    CIDDevice1Line1.Stop();
            }

        }
        private void CIDDevice1Line2_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[3] != null)
            {
                if (CIDD1PhoneNo[3] != null)
                {
                    if (CIDD1PhoneNo[3] != String.Empty && CIDD1DialNo[3] != String.Empty)
                    {
                        try
                        {
                            Int64 fg = Convert.ToInt64(CIDD1DialNo[3]);
                        }
                        catch
                        {
                            CIDD1DialNo[3] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 3, CIDD1PhoneNo[3], Convert.ToInt64(CIDD1DialNo[3]), CIDD1Ring[3]);
                        CIDD1Ring[3] = 0;
                        CIDD1DialNo[3] = String.Empty;
                        CIDD1PhoneNo[3] = String.Empty;
                        CIDDevice1Line2.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line2.Stop();
                }
            }
            else
            {
                    CIDDevice1Line2.Stop();
            }
        }
        private void CIDDevice1Line3_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[4] != null)
            {
                if (CIDD1PhoneNo[4] != null)
                {
                    if (CIDD1PhoneNo[4] != String.Empty && CIDD1DialNo[4] != String.Empty)
                    {
                        try
                        {
                            Int64 fg = Convert.ToInt64(CIDD1DialNo[4]);
                        }
                        catch
                        {
                            CIDD1DialNo[4] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 4, CIDD1PhoneNo[4], Convert.ToInt64(CIDD1DialNo[4]), CIDD1Ring[4]);
                        CIDD1Ring[4] = 0;
                        CIDD1DialNo[4] = String.Empty;
                        CIDD1PhoneNo[4] = String.Empty;
                        CIDDevice1Line3.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line3.Stop();
                }
            }
            else
            {
                    CIDDevice1Line3.Stop();
            }
        }
        private void CIDDevice1Line4_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[5] != null)
            {
                if (CIDD1PhoneNo[5] != null)
                {
                    if (CIDD1PhoneNo[5] != String.Empty && CIDD1DialNo[5] != String.Empty)
                    {
                        try
                        {
                            Int64 fg = Convert.ToInt64(CIDD1DialNo[5]);
                        }
                        catch
                        {
                            CIDD1DialNo[5] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 5, CIDD1PhoneNo[5], Convert.ToInt64(CIDD1DialNo[5]), CIDD1Ring[5]);
                        CIDD1Ring[5] = 0;
                        CIDD1DialNo[5] = String.Empty;
                        CIDD1PhoneNo[5] = String.Empty;
                        CIDDevice1Line4.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line4.Stop();
                }
            }
            else
            {
                    CIDDevice1Line4.Stop();
            }
        }
        private void CIDDevice1Line5_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[6] != null)
            {
                if (CIDD1PhoneNo[6] != null && CIDD1DialNo[6] != null)
                {
                    if (CIDD1PhoneNo[6] != String.Empty && CIDD1DialNo[6] != String.Empty)
                    {
                        try
                        {
                            Int64 fg = Convert.ToInt64(CIDD1DialNo[6]);
                        }
                        catch
                        {
                            CIDD1DialNo[6] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 6, CIDD1PhoneNo[6], Convert.ToInt64(CIDD1DialNo[6]), CIDD1Ring[6]);
                        CIDD1Ring[6] = 0;
                        CIDD1DialNo[6] = String.Empty;
                        CIDD1PhoneNo[6] = String.Empty;
                        CIDDevice1Line5.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line5.Stop();
                }
            }
            else
            {
                    CIDDevice1Line5.Stop();
            }
        }
        private void CIDDevice1Line6_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[7] != null)
            {
                if (CIDD1PhoneNo[7] != null)
                {
                    if (CIDD1PhoneNo[7] != String.Empty && CIDD1DialNo[7] != String.Empty)
                    {
                        try
                        {
                            Int64 fg = Convert.ToInt64(CIDD1DialNo[7]);
                        }
                        catch
                        {
                            CIDD1DialNo[7] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 7, CIDD1PhoneNo[7], Convert.ToInt64(CIDD1DialNo[7]), CIDD1Ring[7]);
                        CIDD1Ring[7] = 0;
                        CIDD1DialNo[7] = String.Empty;
                        CIDD1PhoneNo[7] = String.Empty;
                        CIDDevice1Line6.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line6.Stop();
                }
            }
            else
            {
                    CIDDevice1Line6.Stop();
            }
        }
        private void CIDDevice1Line7_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[8] != null)
            {
                if (CIDD1PhoneNo[8] != null)
                {
                    if (CIDD1PhoneNo[8] != String.Empty && CIDD1DialNo[8] != String.Empty)
                    {
                        try
                        {
                            Int64 fg = Convert.ToInt64(CIDD1DialNo[8]);
                        }
                        catch
                        {
                            CIDD1DialNo[8] = "0";
                        }
                        Public.CallerIDManshooreSimin.SaveCallerID(0, 8, CIDD1PhoneNo[8], Convert.ToInt64(CIDD1DialNo[8]), CIDD1Ring[8]);
                        CIDD1Ring[8] = 0;
                        CIDD1DialNo[8] = String.Empty;
                        CIDD1PhoneNo[8] = String.Empty;
                        CIDDevice1Line7.Stop();
                    }
                }
                else
                {
                    CIDDevice1Line7.Stop();
                }
            }
            else
            {
                    CIDDevice1Line7.Stop();
            }
        }
        //____________________________________________________________________






        private void معرفیجایگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarVahedSection cv = new CyleNia.CarDossiers.CarVahedSection();
            OpenForm(cv);
            cv.ShowDialog();
        }
        //_____________________________________________________________
        //_____________________________________________________________
        private void رنگخودروToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The "colors" right controls this form. After it closes, the menu path down to
            // defineCarColorBtn is opened again and that item is selected.
            if (Class1.HasAccess("colors"))
            {
                CyleNia.CarDossiers.CarColor c = new CyleNia.CarDossiers.CarColor();
                OpenForm(c);
                c.ShowDialog();
                toolStripButton1.ShowDropDown();
                cyleniaDossiers.ShowDropDown();
                defineCarColorBtn.ShowDropDown();
                defineCarColorBtn.Select();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }
        //_____________________________________________________________
        private void رنگهرمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.CarDossiers.CarHeramColor c = new CyleNia.CarDossiers.CarHeramColor();
            OpenForm(c);
            c.ShowDialog();
        }
        //_____________________________________________________________
        private void SectionStatusBtn_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.SectionsStatus n = new CyleNia.Reports1.SectionsStatus();
            OpenForm(n);
            n.ShowDialog();
        }
        //_____________________________________________________________

        //_____________________________________________________________

        private void rl1_Click(object sender, EventArgs e)
        {

        }
        #endregion
        //_________________________________________________________________________
        //_________________________________________________________________________
        private void UnReadMessages()
        {
            // Counts the notebook messages that are still unread by the current user under the
            // current fpCode and writes the count to label8.
            MainAction ma = new MainAction();
            DataTable dtMessage = new DataTable();
            // count(pk) returns one row even when no message matches, and in that case the count
            // is 0.
            dtMessage = ma.PublicSelectThread("select count(pk) as co from notebook where [read] = 0 and fpCode = " + PublicVars.fpCode + " and recieverPK = " + PublicVars.userPK + "", PublicVars.publicConString);
            if (dtMessage.Rows.Count > 0)
            {
                // The count is formatted with Class1.money before it is shown; a DBNull value
                // leaves the label as it was.
                if(dtMessage.Rows[0]["co"] != DBNull.Value)
                label8.Text = Class1.money(dtMessage.Rows[0]["co"].ToString());
            }
            // The table is disposed only when the code above did not throw; the timer handler
            // below catches any error.
            dtMessage.Dispose();
        }
        private void UnReadMessagesTimer_Tick(object sender, EventArgs e)
        {
            // Query or formatting errors are swallowed, so a database outage only leaves the count
            // unchanged until a later tick succeeds.
            try
            {
                UnReadMessages();
            }
            catch
            {
            }
        }
        //_________________________________________________________________________
        //_________________________________________________________________________
        private void bubbleButton11_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // The group email form needs the "sendmail" right.
            if (Class1.HasAccess("sendmail"))
            {
                EmailGroup c = new EmailGroup();
                OpenForm(c);
                c.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //_________________________________________________________________________
        //_________________________________________________________________________
        #region _________________________
        private void TMReport1Btn_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.TMReport1Date n = new CyleNia.Reports1.TMReport1Date();
            OpenForm(n);
            n.ShowDialog();
        }
        //_________________________________________________________________________
        #endregion
        //_________________________________________________________________________
        //_________________________________________________________________________
        private void GetMacAddress_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        private void bubbleButton17_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // This opens the web customization settings form modally, without an access check.
            Customization.Web.Setting n = new Customization.Web.Setting();
            OpenForm(n);
            n.ShowDialog();
        }
        //_________________________________________________________________________
        #region CRM
        #region Lead
        private void معرفیسرنخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Lead.LeadDefine c = new CRM.Lead.LeadDefine();
            OpenForm(c);
            c.ShowDialog();
        }
        //__________________________________________________________________
        private void دلایلاتمامToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Lead.EtmamDefine c = new CRM.Lead.EtmamDefine();
            OpenForm(c);
            c.ShowDialog();
        }
        //__________________________________________________________________
        private void سرنخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Lead.TarhKar c = new CRM.Lead.TarhKar();
            OpenForm(c);
            c.ShowDialog();
        }
        //__________________________________________________________________
        private void معرفیمراحلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Lead.Levels c = new CRM.Lead.Levels();
            OpenForm(c);
            c.ShowDialog();
        }
        #endregion
        //__________________________________________________________________
        private void کارتابلکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The users' cartable opens non-modally, so the main form stays usable while it is
            // open.
            CRM.MizKar c = new CRM.MizKar();
            OpenForm(c);
            c.Show();
        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            CRM.Appointment.Appointment1 c = new CRM.Appointment.Appointment1();
            OpenForm(c);
            c.ShowDialog();
        }
        //________________________________________________________________
        private void فرصتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CRM.Forsat c = new CRM.Forsat();
            OpenForm(c);
            c.ShowDialog();
        }
        //_____________________________________________________________
        private void مشتریانToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        //_____________________________________________________________
        #endregion
        //_____________________________________________________________
        private void کارتابلتکنسینهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.TamirkarCarTable c = new CyleNia.Reports1.TamirkarCarTable();
            OpenForm(c);
            c.ShowDialog();
        }
        private void panelEx6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the panel lets the user pick an image. The image is stored per user and
        /// fp code, then loaded back from the database and used as the panel background. A
        /// cancelled dialog changes nothing; any failure is shown and leaves the panel unchanged.
        /// </summary>
        private void panelEx6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A cancelled file dialog returns here, before any database work is done.
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string FilePath = openFileDialog1.FileName;
                Int64 pk = 0;
                DataTable dt = new DataTable();
                // At most one settings row is expected for each user and fpCode pair; if more
                // exist, only the first one is used.
                dt = MainAction.PublicSelect("select * from SettingPublicPerUser where fpCode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK + "");
                // A user without a settings row gets a new one, filled with only fpCode and
                // userPK, before the image is stored.
                if (dt.Rows.Count < 1)
                {
                    MainDB.SettingPublicPerUser.Reset();
                    MainDB.SettingPublicPerUser.SettingPublicPerUser_fpCode = PublicVars.fpCode;
                    MainDB.SettingPublicPerUser.SettingPublicPerUser_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.SettingPublicPerUser.Insert(PublicVars.publicConString);

                    Class1 Class1 = new Class1();
                    // The new row's key is taken as one less than the value maxNumber returns: if
                    // it returns 8, row 7 receives the image.
                    pk = Class1.maxNumber("pk", "SettingPublicPerUser", PublicVars.fpCode, PublicVars.publicConString) - 1;
                    MainAction.PublicUpdateCMDImage("SettingPublicPerUser", "mainFormPic", pk, Class1.ConvertFileToByte(FilePath));
                }
                else
                {
                    // An existing row is updated in place, and the image bytes replace the
                    // previous picture.
                    pk = Convert.ToInt64(dt.Rows[0]["pk"]);
                    MainAction.PublicUpdateCMDImage("SettingPublicPerUser", "mainFormPic", pk, Class1.ConvertFileToByte(FilePath));
                }

                DataTable dtImage = new DataTable();
                // The image is read back from the database, so the panel shows the stored bytes
                // rather than the file on disk.
                dtImage = MainAction.PublicSelect("select mainFormPic from SettingPublicPerUser where fpCode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK + "");
               
                    // The cast throws if the column is DBNull; the catch then reports the message
                    // and the panel keeps its old background.
                    var data = (byte[])(dtImage.Rows[0]["mainFormPic"]);
                    // The stream is left open on purpose: GDI+ needs the stream of an image made
                    // by Image.FromStream for as long as the image is in use.
                    var ms = new MemoryStream(data);
                    panelEx6.Style.BackgroundImage = Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void buttonX11_Enter(object sender, EventArgs e)
        {
            // While the button has focus it takes the orange-with-background color table and
            // maroon colors, which makes the focused button stand out.
            buttonX11.BackColor = Color.Maroon;
            buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX11.TextColor = Color.Maroon;
        }

        private void buttonX11_Leave(object sender, EventArgs e)
        {
            // Leaving the button restores the transparent back color, the plain orange table and
            // the dark blue text set in Enter.
            buttonX11.BackColor = System.Drawing.Color.Transparent;
            buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            buttonX11.TextColor = Color.DarkBlue;
           
        }

        private void buttonX11_Click_1(object sender, EventArgs e)
        {

            if (Class1.HasAccess("mainFormPishFactorForoosh"))
            {
                // The two strings passed to the constructor select which factor type and layout
                // the form opens with; Show keeps it non-modal.
                Selletra.MainFormFactor chk = new Selletra.MainFormFactor("pishfactorforoosh", "advance");
                OpenForm(chk);
                chk.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ButtonMain_SizeChanged(object sender, EventArgs e)
        {
            // Enforces a minimum size of 720 in height and about 1024 in width, then saves the
            // size. The flag stops this from running while the form is still being laid out; a
            // minimized window keeps the size it is restored to.
            if (doChangeColWidth && this.WindowState != FormWindowState.Minimized)
            {
                if (this.Height < 720)
                {
                    this.Height = 720;
                }
                if (this.Width < 1023)
                {
                    this.Width = 1024;
                }

                // The size is saved on each accepted change, including the corrected values just
                // set above. For example, a drag to 900 by 600 is saved as 1024 by 720.
                Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        private void ابعاداستانداردصفحهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting the size raises SizeChanged, which saves it when doChangeColWidth is set;
            // this 1024 by 720 matches the minimum enforced there.
            this.Width = 1024;
            this.Height = 720;
            // Setting the window state to Normal takes the window out of the maximized or
            // minimized state, so the new size is what it shows.
            this.WindowState = FormWindowState.Normal;
            // The window is centered after resizing, so the centering uses the standard size.
            this.CenterToScreen();
        }

        private void تخصیصاشخاصبهکاربرانشناورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This form opens modally, with no access check.
            CRM.CRMShenavarContactsDefine c = new CRM.CRMShenavarContactsDefine();
            OpenForm(c);
            c.ShowDialog();
        }
    }
}
//_________________________________________________________________________
//_________________________________________________________________________
