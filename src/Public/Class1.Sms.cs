using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Public
{
    /// <summary>
    /// Sending the queued SMS (smsBuffer) through the web gateway of settingSMS.
    /// </summary>
    public partial class Class1
    {
        #region SMS

        /// <summary>
        /// Posts a JSON body to the SMS gateway (the smsUrl setting) and returns its JSON answer;
        /// a refused request throws.
        /// </summary>
        private static JObject PostSMSGateway(string path, object body, string token)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                if (token != null)
                    client.Headers["token"] = token;
                string answer = client.UploadString(ConfigurationManager.AppSettings["smsUrl"].TrimEnd('/') + "/" + path, "POST", JsonConvert.SerializeObject(body));
                return JObject.Parse(answer);
            }
        }

        /// <summary>
        /// Sends the queued message historyPK (smsBuffer) through the gateway with the API key,
        /// secret key and line number that settingSMS keeps for the company chosen (modemCompany).
        /// A sent message is written to usersHistory and smsHistory and leaves the queue; on any
        /// failure its reserve flag goes back to 0 so the sender timer takes it again. Either way
        /// startSMSAgain lets the timer go on.
        /// </summary>
        public void SendSMSDirectly1(long historyPK, string smsText, string mobileNumber)
        {
            try
            {
                DataTable setting = Select("select modemCompany, apiKeySMSIR, secretKeySMSIR, lineNoSMSIR, farazApiKey, lineNoFaraz from settingSMS where fpCode = @p0", PublicVars.fpCode);
                // FarazSMS.COM's account is its API key and line (its tab has no secret key); the others use SMS.IR's.
                bool faraz = setting.Rows[0]["modemCompany"].ToString().ToLower() == "farazsms.com";
                string apiKey = setting.Rows[0][faraz ? "farazApiKey" : "apiKeySMSIR"].ToString();
                string secretKey = faraz ? "" : setting.Rows[0]["secretKeySMSIR"].ToString();
                string lineNumber = setting.Rows[0][faraz ? "lineNoFaraz" : "lineNoSMSIR"].ToString();
                string token = PostSMSGateway("token", new { apiKey = apiKey, secretKey = secretKey }, null)["token"].ToString();
                PostSMSGateway("send", new { lineNumber = lineNumber, mobiles = new[] { mobileNumber }, text = smsText }, token);
                string answare = "ارسال";

                DataTable dt = Select("select * from smsBuffer where pk = @p0 and fpCode = @p1", historyPK, PublicVars.fpCode);

                DBManagement.MainDB.UsersHistory.Reset();
                DBManagement.MainDB.UsersHistory.UsersHistory_date = GetCurrentDate();
                DBManagement.MainDB.UsersHistory.UsersHistory_description = "ارسال پیامک ، بازخور : " + answare + " از آی پی : " + dt.Rows[0]["ip"].ToString() + " کامپیوتر : " + dt.Rows[0]["computerName"].ToString() + " کاربر ارسال کننده " + GetUserName(Convert.ToInt64(dt.Rows[0]["userPK"]), PublicVars.publicConString) + " شماره موبایل : " + mobileNumber + " متن : " + smsText;
                DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                DBManagement.MainDB.UsersHistory.UsersHistory_source = "sendSMS";
                DBManagement.MainDB.UsersHistory.UsersHistory_time = GetCurrentTime();
                DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                DBManagement.MainDB.SMSHistory.Reset();
                DBManagement.MainDB.SMSHistory.SMSHistory_computerName = dt.Rows[0]["computerName"].ToString();
                DBManagement.MainDB.SMSHistory.SMSHistory_date = GetCurrentDate();
                DBManagement.MainDB.SMSHistory.SMSHistory_fpCode = Convert.ToInt64(dt.Rows[0]["fpCode"]);
                DBManagement.MainDB.SMSHistory.SMSHistory_ip = dt.Rows[0]["ip"].ToString();
                DBManagement.MainDB.SMSHistory.SMSHistory_mobile = mobileNumber;
                DBManagement.MainDB.SMSHistory.SMSHistory_status = answare;
                DBManagement.MainDB.SMSHistory.SMSHistory_text = smsText;
                DBManagement.MainDB.SMSHistory.SMSHistory_time = GetCurrentTime();
                DBManagement.MainDB.SMSHistory.SMSHistory_userPK = Convert.ToInt64(dt.Rows[0]["userPK"]);
                DBManagement.MainDB.SMSHistory.Insert(PublicVars.publicConString);

                Execute("delete from smsBuffer where pk = @p0 and fpCode = @p1", historyPK, PublicVars.fpCode);
            }
            catch
            {
                Execute("update smsBuffer set reserve = 0 where pk = @p0 and fpCode = @p1", historyPK, PublicVars.fpCode);
            }
            PublicVars.startSMSAgain = true;
        }

        #endregion SMS
    }
}
