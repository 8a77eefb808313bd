using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Settings the screens read through Class1, the per-user variables, product groups, units
    /// and places, and date arithmetic on Shamsi dates.
    /// </summary>
    public partial class Class1
    {
        #region Settings

        /// <summary>
        /// The name of the money unit (SettingPublic1.vahedPooli) of the current fiscal period.
        /// </summary>
        public string GetVahedPooli()
        {
            return Column("select vahedPooli from SettingPublic1 where fpCode = @p0", PublicVars.fpCode);
        }

        /// <summary>
        /// Whether prices take decimals (SettingPublic1.decimalPrice = 1).
        /// </summary>
        public bool GetDecimalPrice()
        {
            return Column("select decimalPrice from SettingPublic1 where fpCode = @p0", PublicVars.fpCode) == "1";
        }

        /// <summary>
        /// A value the user kept under a name, "" when none is kept.
        /// </summary>
        public string GetCustomeVariable(long fpCode, long userPK, string variable)
        {
            return Column("select val from CustomVariables where fpCode = @p0 and userPK = @p1 and variable = @p2", fpCode, userPK, variable);
        }

        public void SaveCustomeVariable(long fpCode, long userPK, string variable, string value)
        {
            Execute("delete from CustomVariables where fpCode = @p0 and userPK = @p1 and variable = @p2", fpCode, userPK, variable);
            Execute("insert into CustomVariables(fpCode,userPK,variable,val) values(@p0,@p1,@p2,@p3)", fpCode, userPK, variable, value);
        }

        /// <summary>
        /// The default print size of a screen: "1" for A4, "2" for A5, "" when none is set.
        /// </summary>
        public static string GetDefPrint(string source)
        {
            return Column("select defCode from DefPrint where source = @p0 and fpCode = @p1", source, PublicVars.fpCode);
        }

        public static void SetDefPrint(string source, long defCode)
        {
            Execute("delete from DefPrint where source = @p0 and fpCode = @p1", source, PublicVars.fpCode);
            Execute("insert into DefPrint(source,defCode,fpCode) values(@p0,@p1,@p2)", source, defCode, PublicVars.fpCode);
        }

        /// <summary>
        /// The mobile numbers of the managers told of events by SMS (SMSModir) in the current
        /// fiscal period, joined by commas; the same managers are told of every event type.
        /// </summary>
        public static string GetModirMobile(string smsType)
        {
            string mobiles = "";
            foreach (DataRow row in Select("select users.mobile from SMSModir inner join users on users.pk = SMSModir.userPK where SMSModir.fpCode = @p0", PublicVars.fpCode).Rows)
            {
                if (row["mobile"].ToString().Trim() != "")
                    mobiles += (mobiles == "" ? "" : ",") + row["mobile"].ToString().Trim();
            }
            return mobiles;
        }

        /// <summary>
        /// Queues a text message in smsBuffer for each of the mobile numbers (joined by commas), due
        /// now, reserved as given (0: free to send), with the event (source) and document it tells
        /// of; the SMS timer of the main window sends it.
        /// </summary>
        public void SendSMSToBuffer(string sendModeColumn, string source, long contactPK, long sanadPK, string text, string mobile, long reserve, long fpCode)
        {
            DateTime due = DateTime.Now;
            string sendDateTime = ConvertMiladiDatetoShamsiDate(due) + " " + due.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            foreach (string number in (mobile ?? "").Split(','))
            {
                if (number.Trim() == "")
                    continue;
                Execute("insert into smsBuffer (text, mobile, fpCode, userPK, ip, computerName, reserve, source, sendDateTime, sanadPK, sendDateTimeMiladi) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                    text, number.Trim(), fpCode, CurrentUserPK(), GetLocalIPAddress(), Environment.MachineName, reserve, source, sendDateTime, sanadPK, ConvertShamsiDateToMiladiDateHMS(sendDateTime));
            }
        }

        /// <summary>
        /// Tells the managers that a receipt is deleted, when the SMS settings ask for it (daryaftDel).
        /// </summary>
        public static void SendSMSDeleteDaryaft(long daryaftPK)
        {
            SendSMSDelete("daryaft", "daryaftDel", "daryaftDelete", daryaftPK);
        }

        /// <summary>
        /// Tells the managers that a payment is deleted, when the SMS settings ask for it (pardakhtDel).
        /// </summary>
        public static void SendSMSDeletePardakht(long pardakhtPK)
        {
            SendSMSDelete("pardakht", "pardakhtDel", "pardakhtDelete", pardakhtPK);
        }

        /// <summary>
        /// The answer set (SMSResponse) for a received text that is one of the phrases, in the current
        /// fiscal period; "" when none is.
        /// </summary>
        public static string GetSMSResponseText(string receivedText)
        {
            object text = Scalar("select smsText from SMSResponse where phrase = @p0 and fpCode = @p1", (receivedText ?? "").Trim(), PublicVars.fpCode);
            return text == null ? "" : text.ToString();
        }

        private static void SendSMSDelete(string table, string setting, string part, long sanadPK)
        {
            DataTable settings = Select("select * from SettingSMS where fpCode = @p0", PublicVars.fpCode);
            if (settings.Rows.Count < 1 || settings.Rows[0][setting].ToString() != "1")
                return;
            DataTable pattern = Select("select pattern from smsPattern where part = @p0 and fpCode = @p1", part, PublicVars.fpCode);
            if (pattern.Rows.Count < 1)
            {
                MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            long contactPK = Long(Scalar("select customerPK from " + table + " where pk = @p0", sanadPK));
            new Class1().SendSMSToBuffer(setting + "SM", part, contactPK, sanadPK, pattern.Rows[0]["pattern"].ToString(), GetModirMobile(part), 0, PublicVars.fpCode);
        }

        #endregion Settings

        #region Products

        public string GetProductUnitName(long unitPK)
        {
            return Column("select name from productsUnits where pk = @p0", unitPK);
        }

        /// <summary>
        /// The names of a group and of each group above it, from the group itself up to the top.
        /// </summary>
        private static ArrayList GroupChain(string table, object groupPK)
        {
            ArrayList names = new ArrayList();
            int depth = 0;
            while (groupPK != null && Convert.ToInt64(groupPK) != 0 && depth++ < 50)
            {
                DataTable dt = Select("select name, parent from " + table + " where pk = @p0", Convert.ToInt64(groupPK));
                if (dt.Rows.Count == 0)
                    break;
                names.Add(dt.Rows[0]["name"].ToString());
                groupPK = dt.Rows[0]["parent"] == DBNull.Value ? null : dt.Rows[0]["parent"];
            }
            return names;
        }

        /// <summary>
        /// The product's group names, from its own group up to the top group.
        /// </summary>
        public static ArrayList GetProductGroup(long productPK)
        {
            return GroupChain("productGroupLevel", Scalar("select [group] from products where pk = @p0", productPK));
        }

        /// <summary>
        /// The group path of a product ("product") or of a repair-shop service
        /// ("carfixkhadamat"), from its own group up to the top.
        /// </summary>
        public static ArrayList GetGroupPath(long pk, string type)
        {
            string table = type.ToLower() == "carfixkhadamat" ? "CyleNiaKhadamatGroupLevel" : "productGroupLevel";
            return GroupChain(table, Scalar("select [group] from products where pk = @p0", pk));
        }

        /// <summary>
        /// The names of the places in the depo where the product is kept.
        /// </summary>
        public static ArrayList GetProductPlaceInDepo(long depoPK, long productPK, long fpCode)
        {
            ArrayList places = new ArrayList();
            foreach (DataRow row in Select("select ProductPlaceGroupLevel.name from ProductToPlace inner join ProductPlaceGroupLevel on ProductPlaceGroupLevel.pk = ProductToPlace.placePK" +
                " where ProductToPlace.depoPK = @p0 and ProductToPlace.productPK = @p1 and ProductToPlace.fpCode = @p2", depoPK, productPK, fpCode).Rows)
                places.Add(row["name"].ToString());
            return places;
        }

        /// <summary>
        /// The product's place text in the depo, from the ProductToPlaceText rows the caller
        /// loaded.
        /// </summary>
        public string GetProductPlaceInDepoText(long depoPK, long productPK, DataTable placeText)
        {
            string text = "";
            foreach (DataRow row in placeText.Rows)
            {
                if (row["depoPK"].ToString() == depoPK.ToString() && row["productPK"].ToString() == productPK.ToString())
                    text += " " + row["place"];
            }
            return text.Trim();
        }

        /// <summary>
        /// The names of the repair-shop discount schemes (CarTakhfifat) whose keys a invoice's
        /// takhfifat text holds, joined by " - ".
        /// </summary>
        public static string GetCyleniaTakhfifatNames(string takhfifatText)
        {
            string names = "";
            foreach (System.Text.RegularExpressions.Match key in System.Text.RegularExpressions.Regex.Matches(takhfifatText ?? "", "[0-9]+"))
            {
                string name = Column("select name from CarTakhfifat where pk = @p0", Convert.ToInt64(key.Value));
                if (name != "")
                    names += (names == "" ? "" : " - ") + name;
            }
            return names;
        }

        /// <summary>
        /// All the discount scheme names of an invoice, as its history keeps them.
        /// </summary>
        public static string GetCyleniaTakhfifatNameTotal(string takhfifatText)
        {
            return GetCyleniaTakhfifatNames(takhfifatText);
        }

        #endregion Products

        #region Accounts

        /// <summary>
        /// Whether the tafsili4 account was made by the program (systemic), so it is not deleted.
        /// </summary>
        public static bool CheckTafsili4Systemic(long tafsili4PK)
        {
            return Column("select systemic from tafsili4 where pk = @p0", tafsili4PK) == "1";
        }

        #endregion Accounts

        #region Date arithmetic

        /// <summary>
        /// A Shamsi date, with or without its time, moved by a number of days, in the same form:
        /// "1403/01/05" with -3 gives "1403/01/02".
        /// </summary>
        public string AddDaysToDate(string shamsiDate, int days)
        {
            DateTime date = Convert.ToDateTime(ConvertShamsiDateToMiladiDateHMS(shamsiDate), CultureInfo.InvariantCulture).AddDays(days);
            return shamsiDate.Trim().Length > 10 ? ConvertMiladiDatetoShamsiDateWithHMS(date) : ConvertMiladiDatetoShamsiDate(date);
        }

        #endregion Date arithmetic
    }
}
