using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Stimulsoft.Report;
using Telegram.Bot;
using Telegram.Bot.Types;

namespace Public
{
    /// <summary>
    /// What the main window's timers and the screens call beside the database: the SMS device, the
    /// VoIP exchange's caller id, Telegram, the bank-card terminal, the print fonts, and copying an
    /// invoice into another type.
    /// </summary>
    public partial class Class1
    {
        #region Devices

        /// <summary>
        /// Starts the SMS modem of settingSMS (modemCompany). The modems are devices that can't be had
        /// here: none answers, so the SMS timers find nothing to receive.
        /// </summary>
        public static void CallSMSDevice()
        {
            PublicVars.startSMSAgain = true;
        }

        /// <summary>
        /// Reads the messages that came in on the SMS modem into SMSRcv. No modem answers on this
        /// machine, so nothing comes in; receiving may start again on the next tick.
        /// </summary>
        public static void SMSRecieve()
        {
            PublicVars.startSMSAgain = true;
        }

        /// <summary>
        /// Listens to the VoIP exchange of SettingVoip (when active) through its manager interface
        /// (ip, port, user name, password) and logs each incoming caller in CallerID on its line.
        /// </summary>
        public void RunCIDVoip()
        {
            DataTable dt = Select("select * from SettingVoip where FpCode = @p0 and active = 1", PublicVars.fpCode);
            if (dt.Rows.Count == 0)
                return;
            DataRow row = dt.Rows[0];
            long fpCode = PublicVars.fpCode;
            Thread listener = new Thread(() =>
            {
                try
                {
                    using (TcpClient client = new TcpClient(row["ip"].ToString(), Convert.ToInt32(row["port"])))
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    using (StreamWriter writer = new StreamWriter(client.GetStream()))
                    {
                        writer.Write("Action: Login\r\nUsername: " + row["userName"] + "\r\nSecret: " + row["Password"] + "\r\n\r\n");
                        writer.Flush();
                        string line, callerNum = "", exten = "";
                        bool newChannel = false;
                        while ((line = reader.ReadLine()) != null)
                        {
                            if (line == "")
                            {
                                if (newChannel && callerNum != "")
                                {
                                    long lineNo;
                                    long.TryParse(exten, out lineNo);
                                    Execute("insert into CallerID(fpCode,line,phoneNo,date,time,code,dialNumber,timeSec,ring) values(@p0,@p1,@p2,@p3,@p4,0,0,0,0)",
                                        fpCode, lineNo, callerNum, GetCurrentDate(), GetCurrentTime());
                                }
                                newChannel = false; callerNum = ""; exten = "";
                            }
                            else if (line == "Event: Newchannel")
                                newChannel = true;
                            else if (line.StartsWith("CallerIDNum: "))
                                callerNum = line.Substring(13).Trim();
                            else if (line.StartsWith("Exten: "))
                                exten = line.Substring(7).Trim();
                        }
                    }
                }
                catch
                {
                }
            });
            listener.IsBackground = true;
            listener.Start();
        }

        /// <summary>
        /// Hands an amount to the bank's card terminal (SettingPosInterface). The terminals are
        /// devices that can't be had here: when none answers, the user is told so.
        /// </summary>
        public static void SendToPos(long bankPK, long price, string description)
        {
            MSPOSBAN.MSPOS pos = new MSPOSBAN.MSPOS();
            pos.POS_Search_Devices();
            pos.POS_Select_Device(1);
            if (pos.POS_DeviceCount() < 1)
            {
                MessageBox.Show("دستگاه کارتخوان پیدا نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Telegram

        /// <summary>
        /// The Bot API server a queued message goes through: its own address (ip) when it has one,
        /// else the telegramUrl setting.
        /// </summary>
        private static TelegramBotClient TelegramClient(string token, string ip)
        {
            string baseUrl = string.IsNullOrEmpty(ip) ? ConfigurationManager.AppSettings["telegramUrl"] : (ip.StartsWith("http") ? ip : "http://" + ip);
            return new TelegramBotClient(new TelegramBotClientOptions(token, baseUrl.TrimEnd('/')));
        }

        /// <summary>Marks the queued message (smHistory) sent, or frees it with the error.</summary>
        private static void TelegramSent(long historyPK, Exception error)
        {
            if (error == null)
                Execute("update smHistory set sent = 1, busy = 0, status = @p0, ersalDate = @p1 where pk = @p2", "sent", GetCurrentDate() + " " + GetCurrentTime(), historyPK);
            else
                Execute("update smHistory set busy = 0, status = @p0, error = @p1 where pk = @p2", "error", error.Message, historyPK);
        }

        /// <summary>Sends the queued text to the contact (user name or chat id) through the bot of token.</summary>
        public async Task SendMessageViaTelegram(string token, string contactUserName, string messageText, string ip, long sanadPK, string sanadType, long historyPK)
        {
            Exception error = null;
            try
            {
                await TelegramClient(token, ip).SendMessage(contactUserName, messageText);
            }
            catch (Exception ex)
            {
                error = ex;
            }
            TelegramSent(historyPK, error);
        }

        /// <summary>Sends the queued picture (a file) with its text to the contact through the bot of token.</summary>
        public async Task SendImageViaTelegram(string token, string contactUserName, string filePath, string messageText, string ip, long sanadPK, string sanadType, long historyPK)
        {
            Exception error = null;
            try
            {
                using (FileStream file = System.IO.File.OpenRead(filePath))
                {
                    await TelegramClient(token, ip).SendPhoto(contactUserName, InputFile.FromStream(file, Path.GetFileName(filePath)), caption: messageText);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            TelegramSent(historyPK, error);
        }

        #endregion

        #region Print fonts

        /// <summary>
        /// Puts the fonts saved for the print (settingPrintFont: one row per column of the report's
        /// data, when active) on the report's text of that column.
        /// </summary>
        public static void SetPrintFont(string source, string printCode, StiReport report, bool active)
        {
            DataTable dt = Select("select * from settingPrintFont where source = @p0 and printCode = @p1 and fpCode = @p2 and active = 1", source, printCode, PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                Stimulsoft.Report.Components.StiText text = report[row["colName"].ToString()] as Stimulsoft.Report.Components.StiText;
                if (text == null)
                    continue;
                float size;
                float.TryParse(row["fontSize"].ToString(), out size);
                FontStyle style = (row["fontType"].ToString() == "Bold" ? FontStyle.Bold : FontStyle.Regular) | (row["fontItalic"].ToString() == "1" ? FontStyle.Italic : FontStyle.Regular);
                text.Font = new Font(row["fontName"].ToString() == "" ? "Tahoma" : row["fontName"].ToString(), size > 0 ? size : 9, style);
            }
        }

        #endregion

        #region Copying an invoice

        /// <summary>
        /// Copies the invoice sourcePK (an order, a pre-invoice, ...), header and lines, into a new
        /// invoice of toType with the next number of that type, and returns the new header's pk.
        /// </summary>
        public static long CopyFactor(long sourcePK, long fpCode, string toType)
        {
            DataTable h = Select("select * from factorHeader where fpCode = @p0 and pk = @p1", fpCode, sourcePK);
            if (h.Rows.Count < 1)
                return 0;
            long newCode = maxNumberFactor(toType, fpCode);
            DataRow r = h.Rows[0];
            Execute("insert into factorHeader (fpCode, factorType, code, customerPK, date, time, tasviyehDate, takhfifTypeAll, takhfifPriceAll, relatedFactor, description, ashkhasName, hazinehPrice, hazinehDescription, hazinehType, hazinehValue, afPrice, afPercent, afTypeAll, nationalCode, eqtesadiCode, address, tel, userPK, created, createdDate) " +
                "select fpCode, @p0, @p1, customerPK, @p2, @p3, tasviyehDate, takhfifTypeAll, takhfifPriceAll, @p4, description, ashkhasName, hazinehPrice, hazinehDescription, hazinehType, hazinehValue, afPrice, afPercent, afTypeAll, nationalCode, eqtesadiCode, address, tel, @p5, @p6, @p7 from factorHeader where pk = @p8",
                toType, newCode, GetCurrentDate() + " " + GetCurrentTime(), GetCurrentTime(), sourcePK.ToString(), CurrentUserPK(), PublicVars.userName, GetCurrentDate(), sourcePK);
            long newPK = Long(Scalar("select max(pk) from factorHeader where fpCode = @p0 and factorType = @p1 and code = @p2", fpCode, toType, newCode));
            Execute("insert into factorBody (headerCode, fpCode, productPK, depoPK, unitPK, radif, quantity, bigUnitQuantity, littleUnitQuantity, uniqPrice, totalPrice1, takhfifType, takhfifPrice, totalPrice2, af, afPercent, afPrice, afPart1Percent, afPart2Percent, totalPrice3, description, recordType, userPK) " +
                "select @p0, fpCode, productPK, depoPK, unitPK, radif, quantity, bigUnitQuantity, littleUnitQuantity, uniqPrice, totalPrice1, takhfifType, takhfifPrice, totalPrice2, af, afPercent, afPrice, afPart1Percent, afPart2Percent, totalPrice3, description, case when recordType = 'order' then 'factor' else recordType end, @p1 from factorBody where fpCode = @p2 and headerCode = @p3 order by radif, pk",
                newPK, CurrentUserPK(), fpCode, sourcePK);
            MessageBox.Show("فاکتور شماره " + newCode + " ایجاد شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return newPK;
        }

        #endregion
    }
}
