/*
 * Polls a telephone caller-ID device, several database tables and an internet check from form
 * timers, and handles two invoice menu items. The device tick reads one pending event per tick
 * into per-line arrays shared with eight per-line timers. In central mode a dial-digit event
 * starts the timer for that line, whose tick saves the collected caller number, dialled digits and
 * ring count and then clears the line. A separate tick reads the newest callerID row and shows it
 * on the TelInfo panel for its line, using a shared history list to skip codes already shown. The
 * remaining ticks count unread notes, send one queued e-mail, prompt for server invoices or open a
 * chat window.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MainForm
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// Handles at most one device event per tick. The timer is switched off while the body runs
        /// and switched back on at the end, so a slow device or database call is not entered again
        /// by its own timer. Events 1, 2, 3 and 7 update the per-line arrays, events 5 and 6 feed
        /// the per-line save timers, and the other codes are only read from the device.
        /// </summary>
        private void CIDManshooreSiminTimer9_Tick(object sender, EventArgs e)
        {
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();

            CIDManshooreSiminTimer9.Enabled = false;

            // Polling goes ahead only when the configured caller-ID company string contains this
            // device's vendor key; otherwise the tick just switches the timer back on.
            if (Public.PublicVars.callerIDCompany.Contains("manshooresimin"))
            {
                // The device must be marked active, and it must also either run in "simple" mode
                // or report itself as connected.
                if (Public.PublicVars.GetCallerIDActive() == 1 &&
                        (Public.PublicVars.GetCallerIDMode() == "simple" ||
                        Public.PublicVars.GetCallerIDConnected() == 1))
                {

                    byte[] buffer = new byte[300];

                    // The returned code picks the branch below and zero means nothing is pending.
                    // Each branch makes the matching read call, which fills the device and line
                    // indexes by reference.
                    short event_code = Public.CallerIDManshooreSimin.GetNewAnswer(buffer);

                    if (event_code != 0)
                    {
                        short dev_index = 1;
                        short line_index = 1;

                        // Answer event: marks the line as answered. The disconnect event (7)
                        // clears the flag again.
                        if (event_code == 1)
                        {
                            try
                            {
                                Public.CallerIDManshooreSimin.GetAnswer(ref dev_index, ref line_index);
                                CIDAnswer[line_index] = true;

                            }
                            catch { }
                        }

                        // Caller-number event. The number is kept in two slots. CIDPhoneNumber is
                        // the live number that the dial-digit branch requires. CIDD1PhoneNo2 is
                        // kept until hang-up so the stored row can be found again.
                        if (event_code == 2)
                        {
                            try
                            {
                                byte[] Buffer = new byte[300];

                                Public.CallerIDManshooreSimin.GetCallerID(ref dev_index, ref line_index, Buffer);
                                // The device fills a fixed 300-byte buffer. It is decoded with the
                                // system default code page and the NUL padding is stripped, so an
                                // 11-character number followed by 289 NUL bytes becomes that
                                // 11-character string.
                                CIDPhoneNumber[line_index] = (System.Text.Encoding.Default.GetString(Buffer).Replace("\0", ""));
                                CIDD1PhoneNo2[line_index] = CIDPhoneNumber[line_index];
                                // In non-central mode the call is saved as soon as the number
                                // arrives, with a dial number of 0 and the ring count seen so far.
                                // In central mode saving waits for the per-line timer after digits
                                // are dialled.
                                if (!Public.PublicVars.callerIDCentral)
                                {
                                    Public.CallerIDManshooreSimin.SaveCallerID(dev_index, line_index, (System.Text.Encoding.Default.GetString(Buffer).Replace("\0", "")), 0, CIDD1Ring[line_index]);
                                }

                            }
                            catch { }
                        }

                        // Hang-up event. It reads the call length in seconds, clears the live
                        // number and writes that length onto the newest stored row for this
                        // number, line and fpCode.
                        if (event_code == 3)
                        {
                            try
                            {
                                short iCallTimeSec = -1;
                                Public.CallerIDManshooreSimin.GetHockOn(ref dev_index, ref line_index, ref iCallTimeSec);
                                // Clearing CIDPhoneNumber here means later dial-digit events on
                                // this line are ignored until a new caller number arrives.
                                CIDNumber[line_index] = null;
                                CIDPhoneNumber[line_index] = string.Empty;


                                DataTable dt = new DataTable();
                                // The number is null-coalesced and its single quotes are doubled
                                // so it can sit inside the SQL string literal. max(pk) picks the
                                // most recent row for this caller on this line.
                                dt = ma.PublicSelectThread("select max(pk) as maxPK  from callerID where phoneNo = '" + (CIDD1PhoneNo2[line_index] ?? string.Empty).Replace("'", "''") + "' and line = " + line_index.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                                if (dt.Rows.Count > 0)
                                {
                                    ma.PublicIUDThread("update callerID set timeSec = " + iCallTimeSec.ToString() + " where pk = " + dt.Rows[0]["maxPK"] + "", Public.PublicVars.publicConString);
                                    // The saved number is cleared once the duration is written, so
                                    // a second hang-up event cannot match the same caller again
                                    // without a new caller-number event.
                                    CIDD1PhoneNo2[line_index] = string.Empty;
                                }

                            }
                            catch { }
                        }

                        // Missed-call event. The count and indexes stay local to this branch and
                        // nothing else in this method reads them.
                        if (event_code == 8)
                        {
                            short xCount = -1;
                            Public.CallerIDManshooreSimin.GetMissedCall(ref dev_index, ref line_index, ref xCount);
                        }

                        // Off-hook event, read from the device with no further handling here.
                        if (event_code == 4)
                        {
                            Public.CallerIDManshooreSimin.GetHockOff(ref dev_index, ref line_index);
                        }

                        // Dial-digit event. In central mode each digit is appended to the dial
                        // string for its line, but only once a caller number is known for that
                        // line. The timer for that line is then started, and its tick saves the
                        // call. For example, digits 1, 0 and 5 arriving in three events build the
                        // string "105".
                        if (event_code == 5)
                        {
                            short iDigit = -1;
                            Public.CallerIDManshooreSimin.GetDialNumber(ref dev_index, ref line_index, ref iDigit);

                            try
                            {
                                if (Public.PublicVars.callerIDCentral)
                                {
                                    if (line_index == 1)
                                    {
                                        if (CIDPhoneNumber[line_index] != null && CIDPhoneNumber[line_index] != string.Empty)
                                        {
                                            CIDLineIndex1 = line_index;
                                            CIDDeviceIndex1 = dev_index;

                                            CIDD1PhoneNo[line_index] = CIDPhoneNumber[line_index];
                                            CIDD1DialNo[line_index] = CIDD1DialNo[line_index] + iDigit.ToString();
                                            CIDDevice1Line0.Start();
                                        }
                                    }

                                    if (line_index == 2)
                                    {
                                        if (CIDPhoneNumber[line_index] != null && CIDPhoneNumber[line_index] != string.Empty)
                                        {
                                            CIDLineIndex1 = line_index;
                                            CIDDeviceIndex1 = dev_index;

                                            CIDD1PhoneNo[line_index] = CIDPhoneNumber[line_index];
                                            CIDD1DialNo[line_index] = CIDD1DialNo[line_index] + iDigit.ToString();
                                            CIDDevice1Line1.Start();
                                        }
                                    }
                                    if (line_index == 3)
                                    {
                                        if (CIDPhoneNumber[line_index] != null && CIDPhoneNumber[line_index] != string.Empty)
                                        {
                                            CIDLineIndex1 = line_index;
                                            CIDDeviceIndex1 = dev_index;

                                            CIDD1PhoneNo[line_index] = CIDPhoneNumber[line_index];
                                            CIDD1DialNo[line_index] = CIDD1DialNo[line_index] + iDigit.ToString();
                                            CIDDevice1Line2.Start();
                                        }
                                    }
                                    if (line_index == 4)
                                    {
                                        if (CIDPhoneNumber[line_index] != null && CIDPhoneNumber[line_index] != string.Empty)
                                        {
                                            CIDLineIndex1 = line_index;
                                            CIDDeviceIndex1 = dev_index;

                                            CIDD1PhoneNo[line_index] = CIDPhoneNumber[line_index];
                                            CIDD1DialNo[line_index] = CIDD1DialNo[line_index] + iDigit.ToString();
                                            CIDDevice1Line3.Start();
                                        }
                                    }
                                    if (line_index == 5)
                                    {
                                        if (CIDPhoneNumber[line_index] != null && CIDPhoneNumber[line_index] != string.Empty)
                                        {
                                            CIDLineIndex1 = line_index;
                                            CIDDeviceIndex1 = dev_index;

                                            CIDD1PhoneNo[line_index] = CIDPhoneNumber[line_index];
                                            CIDD1DialNo[line_index] = CIDD1DialNo[line_index] + iDigit.ToString();
                                            CIDDevice1Line4.Start();
                                        }
                                    }
                                    if (line_index == 6)
                                    {
                                        if (CIDPhoneNumber[line_index] != null && CIDPhoneNumber[line_index] != string.Empty)
                                        {
                                            CIDLineIndex1 = line_index;
                                            CIDDeviceIndex1 = dev_index;

                                            CIDD1PhoneNo[line_index] = CIDPhoneNumber[line_index];
                                            CIDD1DialNo[line_index] = CIDD1DialNo[line_index] + iDigit.ToString();
                                            CIDDevice1Line5.Start();
                                        }
                                    }
                                    if (line_index == 7)
                                    {
                                        if (CIDPhoneNumber[line_index] != null && CIDPhoneNumber[line_index] != string.Empty)
                                        {
                                            CIDLineIndex1 = line_index;
                                            CIDDeviceIndex1 = dev_index;

                                            CIDD1PhoneNo[line_index] = CIDPhoneNumber[line_index];
                                            CIDD1DialNo[line_index] = CIDD1DialNo[line_index] + iDigit.ToString();
                                            CIDDevice1Line6.Start();
                                        }
                                    }
                                    if (line_index == 8)
                                    {
                                        if (CIDPhoneNumber[line_index] != null && CIDPhoneNumber[line_index] != string.Empty)
                                        {
                                            CIDLineIndex1 = line_index;
                                            CIDDeviceIndex1 = dev_index;

                                            CIDD1PhoneNo[line_index] = CIDPhoneNumber[line_index];
                                            CIDD1DialNo[line_index] = CIDD1DialNo[line_index] + iDigit.ToString();
                                            CIDDevice1Line7.Start();
                                        }
                                    }
                                }
                            }
                            catch { }
                        }

                        // Ring event. The ring count for the line is stored, passed to the save
                        // calls and reset to 0 after a per-line timer saves the call.
                        if (event_code == 6)
                        {
                            short uRingCount = 0;
                            Public.CallerIDManshooreSimin.GetRing(ref dev_index, ref line_index, ref uRingCount);

                            try
                            {
                                CIDD1Ring[line_index] = uRingCount;
                            }
                            catch
                            {
                                CIDD1Ring[line_index] = 0;
                            }
                        }

                        // Line-disconnect event: clears the answered flag that event 1 set.
                        if (event_code == 7)
                        {
                            try
                            {
                                Public.CallerIDManshooreSimin.GetLineDisconnect(ref dev_index, ref line_index);
                                CIDAnswer[line_index] = false;
                            }
                            catch { }
                        }

                        // Device-connect event. Its caller-ID and signalling values are read into
                        // locals and are not kept after this branch.
                        if (event_code == 9)
                        {
                            short ValCallerId = -1;
                            short ValBellCoreType = -1;

                            Public.CallerIDManshooreSimin.GetDeviceConnect(ref dev_index, ref ValCallerId, ref ValBellCoreType);
                        }

                        // Device-disconnect event. Only the device index is read.
                        if (event_code == 10)
                        {
                            Public.CallerIDManshooreSimin.GetDeviceDisConnect(ref dev_index);
                        }

                    }
                }
            }
            // Switched back on here so the next tick can read the next pending event.
            CIDManshooreSiminTimer9.Enabled = true;
        }

        /// <summary>
        /// Has no body, so ticks of this timer do nothing.
        /// </summary>
        private void CIDManshooreSiminTimer10_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts SMS reception once per request. It runs only when the receive and server settings
        /// are both 1 and startSMSAgain is set, and it reads the modem company for this fpCode from
        /// settingSMS. If there is no settings row or the company is empty, it returns without
        /// changing the flag.
        /// </summary>
        private void smsRcv_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Public.PublicVars.smsRcv == 1)
                {
                    if (Public.PublicVars.smsServer == 1)
                    {
                        if (Public.PublicVars.startSMSAgain)
                        {
                            DataTable dt = new DataTable();
                            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();


                            dt = ma.PublicSelectThread("select modemCompany from settingSMS where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                            if (dt.Rows.Count < 1)
                            {
                                return;
                            }
                            else
                            {
                                if (dt.Rows[0]["modemCompany"].ToString() == string.Empty)
                                {
                                    return;
                                }
                                else
                                {
                                    // The comparison is made in lower case against the same vendor
                                    // key used for the caller-ID device. startSMSAgain is cleared
                                    // before the receive call, so later ticks do not start
                                    // reception again until something sets the flag back to true.
                                    if (dt.Rows[0]["modemCompany"].ToString().ToLower() == "manshooresimin")
                                    {
                                        Public.PublicVars.startSMSAgain = false;
                                        Public.Class1.SMSRecieve();
                                    }

                                    // The GSM modem value is recognised but has no action on this
                                    // path.
                                    if (dt.Rows[0]["modemCompany"].ToString().ToLower() == "gsmmodem")
                                    {
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private void CIDDevice1Line0_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[1] != null && CIDD1PhoneNo[1] != null)
            {
                if (CIDD1PhoneNo[1] != string.Empty && CIDD1DialNo[1] != string.Empty)
                {
                    try
                    {
                        // This trial conversion checks the dial string. Anything that is not a
                        // valid Int64 is replaced by "0". For example, "12a" and a 20-digit string
                        // are both saved as 0, and "0105" is saved as 105 because the leading zero
                        // is lost.
                        Convert.ToInt64(CIDD1DialNo[1]);
                    }
                    catch
                    {
                        CIDD1DialNo[1] = "0";
                    }

                    // The save uses device index 0 and the fixed line number 1 rather than the
                    // indexes reported by the event. It then resets the ring count and clears the
                    // dial string, the number and the live number, so the next call on this line
                    // starts from empty slots.
                    Public.CallerIDManshooreSimin.SaveCallerID(0, 1, CIDD1PhoneNo[1], Convert.ToInt64(CIDD1DialNo[1]), CIDD1Ring[1]);
                    CIDD1Ring[1] = 0;
                    CIDD1DialNo[1] = string.Empty;
                    CIDD1PhoneNo[1] = string.Empty;
                    CIDPhoneNumber[1] = string.Empty;
                    CIDDevice1Line0.Stop();
                }
            }
            else
            {
                CIDDevice1Line0.Stop();
            }
        }

        private void CIDDevice1Line1_Tick(object sender, EventArgs e)
        {
            if (CIDD1DialNo[2] != null && CIDD1PhoneNo[2] != null)
            {
                if (CIDD1PhoneNo[2] != string.Empty && CIDD1DialNo[2] != string.Empty)
                {
                    try
                    {
                        Convert.ToInt64(CIDD1DialNo[2]);
                    }
                    catch
                    {
                        CIDD1DialNo[2] = "0";
                    }
                    Public.CallerIDManshooreSimin.SaveCallerID(0, 2, CIDD1PhoneNo[2], Convert.ToInt64(CIDD1DialNo[2]), CIDD1Ring[2]);
                    CIDD1Ring[2] = 0;
                    CIDD1DialNo[2] = string.Empty;
                    CIDD1PhoneNo[2] = string.Empty;
                    CIDPhoneNumber[2] = string.Empty;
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
            if (CIDD1DialNo[3] != null && CIDD1PhoneNo[3] != null)
            {
                if (CIDD1PhoneNo[3] != string.Empty && CIDD1DialNo[3] != string.Empty)
                {
                    try
                    {
                        Convert.ToInt64(CIDD1DialNo[3]);
                    }
                    catch
                    {
                        CIDD1DialNo[3] = "0";
                    }
                    Public.CallerIDManshooreSimin.SaveCallerID(0, 3, CIDD1PhoneNo[3], Convert.ToInt64(CIDD1DialNo[3]), CIDD1Ring[3]);
                    CIDD1Ring[3] = 0;
                    CIDD1DialNo[3] = string.Empty;
                    CIDD1PhoneNo[3] = string.Empty;
                    CIDPhoneNumber[3] = string.Empty;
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
            if (CIDD1DialNo[4] != null && CIDD1PhoneNo[4] != null)
            {
                if (CIDD1PhoneNo[4] != string.Empty && CIDD1DialNo[4] != string.Empty)
                {
                    try
                    {
                        Convert.ToInt64(CIDD1DialNo[4]);
                    }
                    catch
                    {
                        CIDD1DialNo[4] = "0";
                    }
                    Public.CallerIDManshooreSimin.SaveCallerID(0, 4, CIDD1PhoneNo[4], Convert.ToInt64(CIDD1DialNo[4]), CIDD1Ring[4]);
                    CIDD1Ring[4] = 0;
                    CIDD1DialNo[4] = string.Empty;
                    CIDD1PhoneNo[4] = string.Empty;
                    CIDPhoneNumber[4] = string.Empty;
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
            if (CIDD1DialNo[5] != null && CIDD1PhoneNo[5] != null)
            {
                if (CIDD1PhoneNo[5] != string.Empty && CIDD1DialNo[5] != string.Empty)
                {
                    try
                    {
                        Convert.ToInt64(CIDD1DialNo[5]);
                    }
                    catch
                    {
                        CIDD1DialNo[5] = "0";
                    }
                    Public.CallerIDManshooreSimin.SaveCallerID(0, 5, CIDD1PhoneNo[5], Convert.ToInt64(CIDD1DialNo[5]), CIDD1Ring[5]);
                    CIDD1Ring[5] = 0;
                    CIDD1DialNo[5] = string.Empty;
                    CIDD1PhoneNo[5] = string.Empty;
                    CIDPhoneNumber[5] = string.Empty;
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
            if (CIDD1DialNo[6] != null && CIDD1PhoneNo[6] != null)
            {
                if (CIDD1PhoneNo[6] != string.Empty && CIDD1DialNo[6] != string.Empty)
                {
                    try
                    {
                        Convert.ToInt64(CIDD1DialNo[6]);
                    }
                    catch
                    {
                        CIDD1DialNo[6] = "0";
                    }
                    Public.CallerIDManshooreSimin.SaveCallerID(0, 6, CIDD1PhoneNo[6], Convert.ToInt64(CIDD1DialNo[6]), CIDD1Ring[6]);
                    CIDD1Ring[6] = 0;
                    CIDD1DialNo[6] = string.Empty;
                    CIDD1PhoneNo[6] = string.Empty;
                    CIDPhoneNumber[6] = string.Empty;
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
            if (CIDD1DialNo[7] != null && CIDD1PhoneNo[7] != null)
            {
                if (CIDD1PhoneNo[7] != string.Empty && CIDD1DialNo[7] != string.Empty)
                {
                    try
                    {
                        Convert.ToInt64(CIDD1DialNo[7]);
                    }
                    catch
                    {
                        CIDD1DialNo[7] = "0";
                    }
                    Public.CallerIDManshooreSimin.SaveCallerID(0, 7, CIDD1PhoneNo[7], Convert.ToInt64(CIDD1DialNo[7]), CIDD1Ring[7]);
                    CIDD1Ring[7] = 0;
                    CIDD1DialNo[7] = string.Empty;
                    CIDD1PhoneNo[7] = string.Empty;
                    CIDPhoneNumber[7] = string.Empty;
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
            if (CIDD1DialNo[8] != null && CIDD1PhoneNo[8] != null)
            {
                if (CIDD1PhoneNo[8] != string.Empty && CIDD1DialNo[8] != string.Empty)
                {
                    try
                    {
                        Convert.ToInt64(CIDD1DialNo[8]);
                    }
                    catch
                    {
                        CIDD1DialNo[8] = "0";
                    }
                    Public.CallerIDManshooreSimin.SaveCallerID(0, 8, CIDD1PhoneNo[8], Convert.ToInt64(CIDD1DialNo[8]), CIDD1Ring[8]);
                    CIDD1Ring[8] = 0;
                    CIDD1DialNo[8] = string.Empty;
                    CIDD1PhoneNo[8] = string.Empty;
                    CIDPhoneNumber[8] = string.Empty;
                    CIDDevice1Line7.Stop();
                }
            }
            else
            {
                CIDDevice1Line7.Stop();
            }
        }

        /// <summary>
        /// Shows the number of unread notebook rows addressed to the current user in this fpCode on
        /// label8. The count is formatted through Class1.money before display. If the count comes
        /// back as DBNull, the label keeps its previous text.
        /// </summary>
        void UnReadMessages()
        {
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            DataTable dt = new DataTable();
            dt = ma.PublicSelectThread("select count(pk) as co from notebook where [read] = 0 and fpCode = " + Public.PublicVars.fpCode.ToString() + " and recieverPK = " + Public.PublicVars.userPK, Public.PublicVars.publicConString);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["co"] != DBNull.Value)
                {
                    label8.Text = Public.Class1.money(dt.Rows[0]["co"].ToString());
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// Any exception from the query is ignored, which leaves the label as it was until a later
        /// tick succeeds.
        /// </summary>
        private void UnReadMessagesTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                UnReadMessages();
            }
            catch { }
        }

        /// <summary>
        /// Sends at most one queued e-mail per tick, and only while the internet check passes. All
        /// unfinished rows are fetched but only the first is used, so a queue of three rows takes
        /// three ticks to empty.
        /// </summary>
        private void timer9_Tick(object sender, EventArgs e)
        {
            if (Public.Class1.CheckInternetConnection())
            {
                DataTable dt = new DataTable();
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                dt = ma.PublicSelectThread("select * from emailBuffer where finished = 0", Public.PublicVars.publicConString);
                if (dt.Rows.Count > 0)
                {
                    bool apiReport = false;
                    // The flag columns count as true only when their text is exactly "1". Any
                    // other value, including DBNull, gives false.
                    if (dt.Rows[0]["sendReport"].ToString() == "1") { apiReport = true; }

                    bool ssl = false;
                    if (dt.Rows[0]["ssl"].ToString() == "1") { ssl = true; }

                    bool isHTML = false;
                    if (dt.Rows[0]["isHtml"].ToString() == "1") { isHTML = true; }

                    bool hasAttachment = false;
                    if (dt.Rows[0]["hasAttachment"].ToString() == "1") { hasAttachment = true; }

                    // The row is marked finished before SendMail runs. A send that throws
                    // therefore does not leave the row for the next tick to pick up.
                    ma.PublicIUDThread("update emailBuffer set finished = 1 where pk = " + dt.Rows[0]["pk"] + "", Public.PublicVars.publicConString);

                    Public.Class1.SendMail(dt.Rows[0]["recieverEmail"].ToString(), dt.Rows[0]["smtp"].ToString(),
                        dt.Rows[0]["subject"].ToString(), dt.Rows[0]["senderEmail"].ToString(),
                        dt.Rows[0]["senderUserName"].ToString(), dt.Rows[0]["senderPassword"].ToString(),
                        dt.Rows[0]["mailBody"].ToString(), apiReport, ssl,
                        isHTML, hasAttachment, dt.Rows[0]["attachment"].ToString());
                }

                dt.Dispose();
            }
        }

        /// <summary>
        /// Checks the server database for invoices whose destinationID equals this installation's
        /// lockID. This runs only while checkFactorServer is 1 and lockID is not empty. As long as
        /// matching rows remain, every tick that runs the check prompts again.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Public.PublicVars.checkFactorServer == 1)
                {
                    if (Public.PublicVars.lockID != string.Empty)
                    {
                        //Check for factors
                        DataTable dt = new DataTable();
                        // This query goes through the server connection class, unlike the other
                        // ticks in this file, which use the local connection string.
                        dt = Public.DBManagementServer.MainAction.PublicSelect("select pk from factorHeader where destinationID = " + Public.PublicVars.lockID);
                        if (dt.Rows.Count < 1)
                        {
                        }
                        else
                        {
                            // Checking is also switched off while the prompt is open, so ticks
                            // during it do not stack further prompts.
                            Public.PublicVars.checkFactorServer = 0;
                            // A yes/no prompt with the Yes button as the default and right-aligned
                            // text. The flag is restored straight after it closes, whatever the
                            // answer.
                            bool showFactors = MessageBox.Show("فاکتور ارسالی از سوی دیگر کاربران نرم افزار دارید ، آیا می خواهید مشاهده کنید؟" + "", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes;
                            Public.PublicVars.checkFactorServer = 1;
                            if (showFactors)
                            {
                                Selletra.FactorsListServer fl = new Selletra.FactorsListServer(Public.PublicVars.lockID);
                                OpenForm(fl);
                                // The same off-and-on guard surrounds the modal invoice list, so
                                // no prompt appears while the list is open.
                                Public.PublicVars.checkFactorServer = 0;
                                fl.ShowDialog();
                                Public.PublicVars.checkFactorServer = 1;
                            }
                        }
                        dt.Dispose();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens a chat window for the first unread, still-open chat session addressed to the
        /// current user. This runs only while the LAN chat setting is 1. The users column is split
        /// into user PKs by GetChatUsers, and each PK is resolved to a display name in list order.
        /// </summary>
        private void timer6_Tick(object sender, EventArgs e)
        {
            Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
            try
            {
                if (Public.PublicVars.GetChatLan() == 1)
                {
                    DataTable dt = new DataTable();
                    dt = ma.PublicSelectThread("select session,users from chatLan where fpCode = " + Public.PublicVars.fpCode.ToString() + " and userHasRead = 0 and sessionEnd = 0 and reciver = " + Public.PublicVars.userPK, Public.PublicVars.publicConString);
                    if (dt.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        ArrayList arrayListUserPks = new ArrayList();
                        arrayListUserPks = Public.Class1.GetChatUsers(dt.Rows[0]["users"].ToString());

                        ArrayList arrayListNames = new ArrayList();

                        DataTable userDt = new DataTable();
                        for (int i = 0; i < arrayListUserPks.Count; i++)
                        {
                            userDt = ma.PublicSelectThread("select name,family from users where pk = " + arrayListUserPks[i] + " and fpCode = " + Public.PublicVars.fpCode.ToString() + "", Public.PublicVars.publicConString);
                            // A user pk with no row throws here. The catch below then ends the
                            // tick; the session stays open for a later one.
                            arrayListNames.Add(userDt.Rows[0]["name"].ToString() + " " + userDt.Rows[0]["family"].ToString());
                        }
                        userDt.Dispose();

                        //Open Window
                        CRM.Chat3 c = new CRM.Chat3(arrayListUserPks, arrayListNames, dt.Rows[0]["session"].ToString());
                        // The window gets the PK list and the name list at matching positions,
                        // together with the session key from the same row.
                        OpenForm(c);
                        c.Show();
                        // The session is marked ended once the window is open, so the next tick
                        // does not open it again.
                        ma.PublicIUDThread("update chatlan set sessionend = 1 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and session = '" + dt.Rows[0]["session"].ToString().Replace("'", "''") + "'", Public.PublicVars.publicConString);
                    }
                    dt.Dispose();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows the newest callerID row for this fpCode on the TelInfo panel for its line. Only
        /// that single newest row is checked, so if two calls are stored between ticks, only the
        /// later one is shown.
        /// </summary>
        private void timer7_Tick(object sender, EventArgs e)
        {
            try
            {
                Public.DBManagement.MainAction ma = new Public.DBManagement.MainAction();
                bool UserHasAccess = false;
                if (Public.PublicVars.GetCallerIDActive() == 1)
                {
                    DataTable dt = new DataTable();
                    dt = ma.PublicSelectThread("select top 1 * from callerID where fpCode = " + Public.PublicVars.fpCode.ToString() + " order by pk desc ", Public.PublicVars.publicConString);
                    if (dt.Rows.Count < 1)
                    {
                    }
                    else
                    {

                        // In central mode, whether the current user may see the call is decided by
                        // the row's dial number. A DBNull dial number throws during conversion and
                        // ends the tick through the catch.
                        if (Public.PublicVars.callerIDCentral)
                        {
                            if (Public.Class1.CIDUserHasAccessCentral(Convert.ToInt64(dt.Rows[0]["dialNumber"])))
                            {
                                UserHasAccess = true;
                            }
                        }

                        // Outside central mode every newest row is shown. In central mode a row is
                        // shown only when the access check passed.
                        if ((!Public.PublicVars.callerIDCentral) || UserHasAccess)
                        {
                            // Lines "0" and "1" both use TelInfo1. Lines "2" to "8" each use the
                            // panel with the same number, and any other line value shows nothing.
                            // All eight branches repeat the same steps.
                            if (dt.Rows[0]["line"].ToString() == "1" || dt.Rows[0]["line"].ToString() == "0")
                            {
                                bool HistoryExistCheck1 = false;
                                // Linear search of the shared history, comparing codes as strings.
                                // A code found there was shown on an earlier tick and is skipped.
                                // For example, code 57 shown once stays in the history, so later
                                // ticks that read the same row leave the panel alone.
                                for (int j = 0; j < Public.PublicVars.callerIDHistory.Count; j++)
                                {
                                    if (Public.PublicVars.callerIDHistory[j].ToString() == dt.Rows[0]["code"].ToString())
                                    {
                                        HistoryExistCheck1 = true;
                                    }
                                }

                                if (!HistoryExistCheck1)
                                {
                                    // The panel is hidden while its number and line change. It is
                                    // then shown and brought to the front. The code is added to
                                    // the history before the panel is shown again.
                                    TelInfo1.Visible = false;
                                    TelInfo1.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo1.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);
                                    TelInfo1.Visible = true;
                                    TelInfo1.BringToFront();
                                }
                            }

                            if (dt.Rows[0]["line"].ToString() == "2")
                            {
                                bool HistoryExistCheck1 = false;
                                for (int j = 0; j < Public.PublicVars.callerIDHistory.Count; j++)
                                {
                                    if (Public.PublicVars.callerIDHistory[j].ToString() == dt.Rows[0]["code"].ToString())
                                    {
                                        HistoryExistCheck1 = true;
                                    }
                                }

                                if (!HistoryExistCheck1)
                                {
                                    TelInfo2.Visible = false;
                                    TelInfo2.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo2.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);
                                    TelInfo2.Visible = true;
                                    TelInfo2.BringToFront();
                                }
                            }
                            if (dt.Rows[0]["line"].ToString() == "3")
                            {
                                bool HistoryExistCheck1 = false;
                                for (int j = 0; j < Public.PublicVars.callerIDHistory.Count; j++)
                                {
                                    if (Public.PublicVars.callerIDHistory[j].ToString() == dt.Rows[0]["code"].ToString())
                                    {
                                        HistoryExistCheck1 = true;
                                    }
                                }

                                if (!HistoryExistCheck1)
                                {
                                    TelInfo3.Visible = false;
                                    TelInfo3.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo3.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);
                                    TelInfo3.Visible = true;
                                    TelInfo3.BringToFront();
                                }
                            }
                            if (dt.Rows[0]["line"].ToString() == "4")
                            {
                                bool HistoryExistCheck1 = false;
                                for (int j = 0; j < Public.PublicVars.callerIDHistory.Count; j++)
                                {
                                    if (Public.PublicVars.callerIDHistory[j].ToString() == dt.Rows[0]["code"].ToString())
                                    {
                                        HistoryExistCheck1 = true;
                                    }
                                }

                                if (!HistoryExistCheck1)
                                {
                                    TelInfo4.Visible = false;
                                    TelInfo4.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo4.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);
                                    TelInfo4.Visible = true;
                                    TelInfo4.BringToFront();
                                }
                            }
                            if (dt.Rows[0]["line"].ToString() == "5")
                            {
                                bool HistoryExistCheck1 = false;
                                for (int j = 0; j < Public.PublicVars.callerIDHistory.Count; j++)
                                {
                                    if (Public.PublicVars.callerIDHistory[j].ToString() == dt.Rows[0]["code"].ToString())
                                    {
                                        HistoryExistCheck1 = true;
                                    }
                                }

                                if (!HistoryExistCheck1)
                                {
                                    TelInfo5.Visible = false;
                                    TelInfo5.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo5.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);
                                    TelInfo5.Visible = true;
                                    TelInfo5.BringToFront();
                                }
                            }
                            if (dt.Rows[0]["line"].ToString() == "6")
                            {
                                bool HistoryExistCheck1 = false;
                                for (int j = 0; j < Public.PublicVars.callerIDHistory.Count; j++)
                                {
                                    if (Public.PublicVars.callerIDHistory[j].ToString() == dt.Rows[0]["code"].ToString())
                                    {
                                        HistoryExistCheck1 = true;
                                    }
                                }

                                if (!HistoryExistCheck1)
                                {
                                    TelInfo6.Visible = false;
                                    TelInfo6.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo6.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);
                                    TelInfo6.Visible = true;
                                    TelInfo6.BringToFront();
                                }
                            }
                            if (dt.Rows[0]["line"].ToString() == "7")
                            {
                                bool HistoryExistCheck1 = false;
                                for (int j = 0; j < Public.PublicVars.callerIDHistory.Count; j++)
                                {
                                    if (Public.PublicVars.callerIDHistory[j].ToString() == dt.Rows[0]["code"].ToString())
                                    {
                                        HistoryExistCheck1 = true;
                                    }
                                }

                                if (!HistoryExistCheck1)
                                {
                                    TelInfo7.Visible = false;
                                    TelInfo7.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo7.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);
                                    TelInfo7.Visible = true;
                                    TelInfo7.BringToFront();
                                }
                            }
                            if (dt.Rows[0]["line"].ToString() == "8")
                            {
                                bool HistoryExistCheck1 = false;
                                for (int j = 0; j < Public.PublicVars.callerIDHistory.Count; j++)
                                {
                                    if (Public.PublicVars.callerIDHistory[j].ToString() == dt.Rows[0]["code"].ToString())
                                    {
                                        HistoryExistCheck1 = true;
                                    }
                                }

                                if (!HistoryExistCheck1)
                                {
                                    TelInfo8.Visible = false;
                                    TelInfo8.phoneNo = dt.Rows[0]["phoneNo"].ToString();
                                    TelInfo8.line = Convert.ToInt16(dt.Rows[0]["line"]);
                                    Public.PublicVars.callerIDHistory.Add(dt.Rows[0]["code"]);
                                    TelInfo8.Visible = true;
                                    TelInfo8.BringToFront();
                                }
                            }
                        }
                    }
                    dt.Dispose();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the purchase invoice form modelessly in "kharid" / "advance" mode when the user
        /// has the "MainFormkharid" permission. Otherwise it shows a permission message.
        /// </summary>
        private void فاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormkharid"))
            {
                Selletra.MainFormFactor x = new Selletra.MainFormFactor("kharid", "advance");
                OpenForm(x);
                x.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The CylaNo customization uses its own modal sale invoice form. Every other
        /// installation opens the standard form modelessly.
        /// </summary>
        private void فاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Access is checked under "MainFormforoosh", a different key from the purchase item's.
            if (Public.Class1.HasAccess("MainFormforoosh"))
            {
                if (Public.PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor x = new Customization.CylaNo.MainFormFactor(0);
                    OpenForm(x);
                    x.ShowDialog();
                }
                else
                {
                    // The same form class as the purchase item, opened with "foroosh" as its first
                    // argument instead of "kharid".
                    Selletra.MainFormFactor x = new Selletra.MainFormFactor("foroosh", "advance");
                    OpenForm(x);
                    x.Show();
                }
            }
            else
            {
                // The same permission message the purchase item shows when access is refused.
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
