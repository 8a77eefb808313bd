/*
 * Talks to a GSM device through COM objects created from fixed class IDs, taking connection
 * details from the settingSMS row that matches PublicVars.fpCode. Recive and Send each open objGsm
 * from that row and test LastError through UpdateResult, where a nonzero code ends the call early.
 * Recive saves each received message to SMSRcv, may queue a reply in SMSBuffer when
 * PublicVars.smsResponse is 1, and deletes the message from the device. Send builds one message,
 * takes its data coding from textType and returns the id from SendSms, or an empty string on
 * failure.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Public.PublicSMS
{
    public class GSM
    {
        /// <summary>
        /// Supplies the MessageStatus and MessageStorage values that Recive passes to
        /// objGsm.Receive.
        /// </summary>
        public frmGsmReceiveOptions objFrmGsmReceiveOptions = new frmGsmReceiveOptions();
        /// <summary>
        /// Device object shared by Recive and Send, opened from the settings row at the start of
        /// each call.
        /// </summary>
        public AxSms.Gsm objGsm = (AxSms.Gsm)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("4AB18312-548A-4607-97E1-3DE7FC27CDD2")));
        /// <summary>
        /// Source of the DATACODING_ and MULTIPART_ values that Send uses.
        /// </summary>
        public AxSms.Constants objSmsConstants = (AxSms.Constants)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("41A6CF7D-3C5B-40B7-82AC-3AB3BBBF1A84")));
        public void Recive()
        {
            DataTable dt2 = new DataTable();
            // Only the first returned row is used, and with no row the method returns before
            // touching the device.
            dt2 = MainAction.PublicSelect("select * from settingSMS where fpCode = " + PublicVars.fpCode.ToString());
            if (dt2.Rows.Count < 1) return;
            // A non-empty ip selects a network connection: an ip containing a colon is bracketed,
            // then a colon and portNo are appended, so ip x:y with portNo 5000 gives [x:y]:5000,
            // and speed 0 is passed. An empty ip opens the port named in the port column at the
            // speed column's value.
            if (dt2.Rows[0]["ip"].ToString() != "")
            {
                string port = dt2.Rows[0]["ip"].ToString().Contains(":") ? "[" + dt2.Rows[0]["ip"].ToString() + "]" : dt2.Rows[0]["ip"].ToString();
                port = port + ":" + dt2.Rows[0]["portNo"].ToString();
                objGsm.Open(port, dt2.Rows[0]["pinCode"].ToString(), 0);
            }
            else
            {
                string port = dt2.Rows[0]["ip"].ToString().Contains(":") ? "[" + dt2.Rows[0]["ip"].ToString() + "]" : dt2.Rows[0]["ip"].ToString();
                port = port + dt2.Rows[0]["portNo"].ToString();
                objGsm.Open(dt2.Rows[0]["port"].ToString(), dt2.Rows[0]["pinCode"].ToString(), Convert.ToInt16(dt2.Rows[0]["speed"]));
            }
            // UpdateResult returns the code unchanged, so any nonzero LastError closes the device
            // and ends the call.
            if (UpdateResult(objGsm.LastError) != 0)
            {
                objGsm.Close();
                return;
            }
            // Reads messages from the device using the status and storage chosen on
            // objFrmGsmReceiveOptions.
            objGsm.Receive(objFrmGsmReceiveOptions.MessageStatus, false, objFrmGsmReceiveOptions.MessageStorage, 0);
            if (UpdateResult(objGsm.LastError) != 0)
            {
                objGsm.Close();
                return;
            }
            AxSms.Message objSms = null;
            try
            {
                string s = string.Empty;
                // Steps through messages until LastError becomes nonzero; if a call throws, the
                // catch deletes whatever message objSms last held.
                while (objGsm.LastError == 0)
                {
                    objSms = objGsm.GetNextSms();
                    s = objSms.Body;
                }
            }
            catch { objGsm.DeleteSms(objSms); }
            try
            {
                // Second pass from the first message: each one is saved, answered if enabled,
                // deleted from the device, and then the next is fetched, so the loop stops once
                // GetNextSms leaves a nonzero LastError.
                AxSms.Message objSms2 = objGsm.GetFirstSms();
                while (objGsm.LastError == 0)
                {
                    MainDB.SMSRcv.Reset();
                    MainDB.SMSRcv.SMSRcv_date = objSms2.ReceiveTime;
                    MainDB.SMSRcv.SMSRcv_fpCode = PublicVars.fpCode;
                    MainDB.SMSRcv.SMSRcv_mobile = objSms2.FromAddress;
                    MainDB.SMSRcv.SMSRcv_text = objSms2.Body;

                    MainDB.SMSRcv.Insert(PublicVars.publicConString);

                    // With auto-reply on, the body is looked up through GetSMSResponseText, and a
                    // non-empty answer is written to SMSBuffer addressed to the sender, tagged
                    // with this machine's name, local IP and the current user.
                    if (PublicVars.smsResponse == 1)
                    {
                        string response = Class1.GetSMSResponseText(objSms2.Body);
                        if (response != string.Empty)
                        {
                            MainDB.SMSBuffer.Reset();
                            MainDB.SMSBuffer.SMSBuffer_computerName = System.Environment.MachineName;
                            MainDB.SMSBuffer.SMSBuffer_fpCode = PublicVars.fpCode;
                            MainDB.SMSBuffer.SMSBuffer_ip = Class1.GetLocalIPAddress();
                            MainDB.SMSBuffer.SMSBuffer_mobile = objSms2.FromAddress;
                            MainDB.SMSBuffer.SMSBuffer_reserve = 0;
                            MainDB.SMSBuffer.SMSBuffer_text = response;
                            MainDB.SMSBuffer.SMSBuffer_userPK = Convert.ToInt64(PublicVars.userPK);
                            MainDB.SMSBuffer.Insert(PublicVars.publicConString);
                        }
                    }
                    objGsm.DeleteSms(objSms2);
                    objSms2 = objGsm.GetNextSms();
                }
            }
            catch
            {
                objGsm.Close();
                PublicVars.startSMSAgain = true;
            }
            AxSms.GsmDeliveryReport objReport = objGsm.GetFirstReport();
            objGsm.Close();
        }

        /// <summary>
        /// Pairs the code with its text from GetErrorDescription and returns the code itself, so
        /// callers compare the result with 0.
        /// </summary>
        private int UpdateResult(int nErrorCode)
        {
            string errorDetail = nErrorCode.ToString() + ": " + objGsm.GetErrorDescription(nErrorCode);
            return nErrorCode;
        }
        public string Send(string message, string phoneNumber)
        {
            DataTable dt2 = new DataTable();
            dt2 = MainAction.PublicSelect("select * from settingSMS where fpCode = " + PublicVars.fpCode.ToString());
            // Returns an empty string when no settings row exists, the same value returned by each
            // later failure.
            if (dt2.Rows.Count < 1) return "";
            if (dt2.Rows[0]["ip"].ToString() != "")
            {
                string port = dt2.Rows[0]["ip"].ToString().Contains(":") ? "[" + dt2.Rows[0]["ip"].ToString() + "]" : dt2.Rows[0]["ip"].ToString();
                port = port + ":" + dt2.Rows[0]["portNo"].ToString();
                objGsm.Open(port, dt2.Rows[0]["pinCode"].ToString(), 0);
            }
            else
            {
                string port = dt2.Rows[0]["ip"].ToString().Contains(":") ? "[" + dt2.Rows[0]["ip"].ToString() + "]" : dt2.Rows[0]["ip"].ToString();
                port += dt2.Rows[0]["portNo"].ToString();
                objGsm.Open(dt2.Rows[0]["port"].ToString(), dt2.Rows[0]["pinCode"].ToString(), Convert.ToInt16(dt2.Rows[0]["speed"]));
            }

            if (UpdateResult(objGsm.LastError) != 0) return ""; //باز کردن پورت
            // Creates a new message object from its class ID for this send.
            AxSms.Message objSms = (AxSms.Message)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("7524134C-0186-43C6-958C-2C3A49FE40FC")));
            objSms.ToAddress = phoneNumber;
            // textType picks the data coding; a value that matches none of the five strings leaves
            // the object's own default.
            if (dt2.Rows[0]["textType"].ToString() == "Text")
            {
                objSms.DataCoding = objSmsConstants.DATACODING_DEFAULT;
            }
            if (dt2.Rows[0]["textType"].ToString() == "Unicode")
            {
                objSms.DataCoding = objSmsConstants.DATACODING_UNICODE;
            }
            if (dt2.Rows[0]["textType"].ToString() == "Data")
            {
                objSms.DataCoding = objSmsConstants.DATACODING_8BIT_DATA;
            }
            if (dt2.Rows[0]["textType"].ToString() == "Flash")
            {
                objSms.DataCoding = objSmsConstants.DATACODING_FLASH;
            }
            if (dt2.Rows[0]["textType"].ToString() == "Flash Unicode")
            {
                // Flash Unicode sets both flags by OR-ing the two constants and narrowing the
                // result to Int16.
                objSms.DataCoding = Convert.ToInt16(objSmsConstants.DATACODING_FLASH | objSmsConstants.DATACODING_UNICODE);
            }
            objSms.Body = message;
            // The id returned by SendSms becomes the method's result when LastError stays 0.
            string id = objGsm.SendSms(objSms, objSmsConstants.MULTIPART_ACCEPT, 0);
            if (UpdateResult(objGsm.LastError) != 0)
            {
                objGsm.Close();
                return "";
            }
            objGsm.Close();
            return id;
        }
    }
}
