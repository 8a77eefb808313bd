/*
 * Holds one pending database row per table in static fields and writes it out as a hand-built
 * INSERT statement. Each class pairs private static fields with public static properties named
 * after the class, a Reset that sets every numeric field to 0 and every string to an empty string,
 * and an Insert that joins the current field values into one statement text handed to
 * MainAction.PublicIUD. The expected order is Reset, then the setters the caller needs, then
 * Insert; any field not set since the last Reset goes in as 0 or as an escaped empty string.
 * Because the state is static, all callers in the process share one pending row per class, and the
 * values stay after Insert until something changes them.
 */
using System;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Pending row for the SettingSMS table. Most long fields have a string twin whose name adds
    /// SM, such as pazireshNew and pazireshNewSM or daryaftDel and daryaftDelSM, and Insert writes
    /// both members of each pair as separate columns. The SMSIR, Faraz, modem and telegramToken
    /// fields are only passed through SqlText.Escape on the way into the statement; nothing in this
    /// class checks or converts them.
    /// </summary>
    public class SettingSMS
    {
        #region Properties

        /// <summary>
        /// Numeric settings reach the statement as bare digits from long.ToString, so a value of 5
        /// becomes the text 5 between two commas with no quotes. After Reset each of them is 0.
        /// </summary>
        static long cyleniaFactorNew;
        static long forooshFactorNew;
        static long forooshFactorDel;
        static long daryaftDel;
        static long pardakhtDel;
        static long fpCode;
        static long pishFactorForooshNew;
        static long pishFactorForooshNewModir;
        static long pardakhtNew;
        static long cyleniaCarTable;
        static long speed;
        /// <summary>
        /// String settings start as null, the language default for a static string, until Reset or
        /// a setter assigns them. Calling Reset first means Insert hands SqlText.Escape an empty
        /// string here instead of null.
        /// </summary>
        static string textType;
        static string port;
        /// <summary>
        /// portNo is a long and port is a string; they are separate columns, and setting one does
        /// not change the other.
        /// </summary>
        static long portNo;
        static string ip;
        static string pinCode;
        static string modemCompany;
        static long cyleniaNobatDehi;
        static string protocol;
        static string mode;
        static long incomingCallerID;
        static string apiKeySMSIR;
        static string secretKeySMSIR;
        static string lineNoSMSIR;
        static string userNameFaraz;
        static string passwordFaraz;
        static string lineNoFaraz;
        static long cyleniaFactorNewUser;
        static long pazireshNew;
        /// <summary>
        /// Text settings paired by name with the long fields above; each one is wrapped in single
        /// quotes around the output of SqlText.Escape in Insert.
        /// </summary>
        static string cyleniaFactorNewSM;
        static string daryaftDelSM;
        static string forooshFactorDelSM;
        static string forooshFactorNewSM;
        static string pardakhtDelSM;
        static string pishFactorForooshNewSM;
        static string pishFactorForooshNewModirSM;
        static string pardakhtNewSM;
        static string cyleniaCarTableSM;
        static string cyleniaNobatDehiSM;
        static string incomingCallerIDSM;
        static string cyleniaFactorNewUserSM;
        static string pazireshNewSM;
        static string telegramToken;
        static string forooshFactorNewPrint;
        static string farazApiKey;
        /// <summary>
        /// Like every property in this region, this one reads and writes the static field directly,
        /// so a value set here is seen by every later caller in the process until Reset or another
        /// setter replaces it.
        /// </summary>
        public static string SettingSMS_farazApiKey
        {
            get { return farazApiKey; }
            set { farazApiKey = value; }
        }
        public static string SettingSMS_forooshFactorNewPrint
        {
            get { return forooshFactorNewPrint; }
            set { forooshFactorNewPrint = value; }
        }
        public static string SettingSMS_telegramToken
        {
            get { return telegramToken; }
            set { telegramToken = value; }
        }
        public static string SettingSMS_pazireshNewSM
        {
            get { return pazireshNewSM; }
            set { pazireshNewSM = value; }
        }

        public static string SettingSMS_cyleniaFactorNewUserSM
        {
            get { return cyleniaFactorNewUserSM; }
            set { cyleniaFactorNewUserSM = value; }
        }

        public static string SettingSMS_incomingCallerIDSM
        {
            get { return incomingCallerIDSM; }
            set { incomingCallerIDSM = value; }
        }

        public static string SettingSMS_cyleniaNobatDehiSM
        {
            get { return cyleniaNobatDehiSM; }
            set { cyleniaNobatDehiSM = value; }
        }

        public static string SettingSMS_cyleniaCarTableSM
        {
            get { return cyleniaCarTableSM; }
            set { cyleniaCarTableSM = value; }
        }

        public static string SettingSMS_pardakhtNewSM
        {
            get { return pardakhtNewSM; }
            set { pardakhtNewSM = value; }
        }

        public static string SettingSMS_pishFactorForooshNewModirSM
        {
            get { return pishFactorForooshNewModirSM; }
            set { pishFactorForooshNewModirSM = value; }
        }

        public static string SettingSMS_pishFactorForooshNewSM
        {
            get { return pishFactorForooshNewSM; }
            set { pishFactorForooshNewSM = value; }
        }

        public static string SettingSMS_pardakhtDelSM
        {
            get { return pardakhtDelSM; }
            set { pardakhtDelSM = value; }
        }

        public static string SettingSMS_forooshFactorNewSM
        {
            get { return forooshFactorNewSM; }
            set { forooshFactorNewSM = value; }
        }

        public static string SettingSMS_forooshFactorDelSM
        {
            get { return forooshFactorDelSM; }
            set { forooshFactorDelSM = value; }
        }

        public static string SettingSMS_daryaftDelSM
        {
            get { return daryaftDelSM; }
            set { daryaftDelSM = value; }
        }

        public static string SettingSMS_cyleniaFactorNewSM
        {
            get { return cyleniaFactorNewSM; }
            set { cyleniaFactorNewSM = value; }
        }

        public static long SettingSMS_pazireshNew
        {
            get { return pazireshNew; }
            set { pazireshNew = value; }
        }

        public static long SettingSMS_cyleniaFactorNewUser
        {
            get { return cyleniaFactorNewUser; }
            set { cyleniaFactorNewUser = value; }
        }

        public static string SettingSMS_lineNoFaraz
        {
            get { return lineNoFaraz; }
            set { lineNoFaraz = value; }
        }

        public static string SettingSMS_userNameFaraz
        {
            get { return userNameFaraz; }
            set { userNameFaraz = value; }
        }

        public static string SettingSMS_passwordFaraz
        {
            get { return passwordFaraz; }
            set { passwordFaraz = value; }
        }

        public static string SettingSMS_lineNoSMSIR
        {
            get { return lineNoSMSIR; }
            set { lineNoSMSIR = value; }
        }

        public static string SettingSMS_secretKeySMSIR
        {
            get { return secretKeySMSIR; }
            set { secretKeySMSIR = value; }
        }

        public static string SettingSMS_apiKeySMSIR
        {
            get { return apiKeySMSIR; }
            set { apiKeySMSIR = value; }
        }

        /// <summary>
        /// incomingCallerID is stored as a long and inserted unquoted, while its twin
        /// incomingCallerIDSM is a quoted string column.
        /// </summary>
        public static long SettingSMS_incomingCallerID
        {
            get { return incomingCallerID; }
            set { incomingCallerID = value; }
        }

        public static string SettingSMS_mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public static string SettingSMS_protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        public static long SettingSMS_cyleniaNobatDehi
        {
            get { return cyleniaNobatDehi; }
            set { cyleniaNobatDehi = value; }
        }

        public static string SettingSMS_modemCompany
        {
            get { return modemCompany; }
            set { modemCompany = value; }
        }

        public static string SettingSMS_pinCode
        {
            get { return pinCode; }
            set { pinCode = value; }
        }

        public static string SettingSMS_ip
        {
            get { return ip; }
            set { ip = value; }
        }

        public static long SettingSMS_portNo
        {
            get { return portNo; }
            set { portNo = value; }
        }

        public static string SettingSMS_port
        {
            get { return port; }
            set { port = value; }
        }

        public static string SettingSMS_textType
        {
            get { return textType; }
            set { textType = value; }
        }

        public static long SettingSMS_speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public static long SettingSMS_cyleniaCarTable
        {
            get { return cyleniaCarTable; }
            set { cyleniaCarTable = value; }
        }

        public static long SettingSMS_pardakhtNew
        {
            get { return pardakhtNew; }
            set { pardakhtNew = value; }
        }

        public static long SettingSMS_cyleniaFactorNew
        {
            get { return cyleniaFactorNew; }
            set { cyleniaFactorNew = value; }
        }

        public static long SettingSMS_pishFactorForooshNew
        {
            get { return pishFactorForooshNew; }
            set { pishFactorForooshNew = value; }
        }

        public static long SettingSMS_pishFactorForooshNewModir
        {
            get { return pishFactorForooshNewModir; }
            set { pishFactorForooshNewModir = value; }
        }

        public static long SettingSMS_forooshFactorNew
        {
            get { return forooshFactorNew; }
            set { forooshFactorNew = value; }
        }

        public static long SettingSMS_forooshFactorDel
        {
            get { return forooshFactorDel; }
            set { forooshFactorDel = value; }
        }

        public static long SettingSMS_daryaftDel
        {
            get { return daryaftDel; }
            set { daryaftDel = value; }
        }

        public static long SettingSMS_pardakhtDel
        {
            get { return pardakhtDel; }
            set { pardakhtDel = value; }
        }

        public static long SettingSMS_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Clears the shared pending row: longs to 0, strings to an empty string. It covers every
        /// field of the class, including the key, password and token strings, so a caller building
        /// a second row must call it again or the previous row's values are written a second time
        /// by Insert.
        /// </summary>
        public static void Reset()
        {
            cyleniaFactorNew = 0;
            forooshFactorNew = 0;
            forooshFactorDel = 0;
            daryaftDel = 0;
            pardakhtDel = 0;
            fpCode = 0;
            pishFactorForooshNew = 0;
            pishFactorForooshNewModir = 0;
            pardakhtNew = 0;
            cyleniaCarTable = 0;
            speed = 0;
            textType = "";
            port = "";
            portNo = 0;
            ip = "";
            pinCode = "";
            modemCompany = "";
            cyleniaNobatDehi = 0;
            protocol = "";
            mode = "";
            incomingCallerID = 0;
            apiKeySMSIR = "";
            secretKeySMSIR = "";
            lineNoSMSIR = "";
            lineNoFaraz = "";
            passwordFaraz = "";
            userNameFaraz = "";
            cyleniaFactorNewUser = 0;
            pazireshNew = 0;
            cyleniaFactorNewSM = "";
            daryaftDelSM = "";
            forooshFactorDelSM = "";
            forooshFactorNewSM = "";
            pardakhtDelSM = "";
            pishFactorForooshNewSM = "";
            pishFactorForooshNewModirSM = "";
            pardakhtNewSM = "";
            cyleniaCarTableSM = "";
            cyleniaNobatDehiSM = "";
            incomingCallerIDSM = "";
            cyleniaFactorNewUserSM = "";
            pazireshNewSM = "";
            telegramToken = "";
            forooshFactorNewPrint = "";
            farazApiKey = "";
        }

        /// <summary>
        /// Builds one INSERT naming all 45 columns in a fixed order and passes the text to
        /// MainAction.PublicIUD. The Nth name in the column list must match the Nth value in the
        /// values list, so a new column has to go into both lists at the same position; protocol
        /// and mode are declared in the middle of the class but sit at the end of both lists. Longs
        /// are written unquoted through ToString, and strings are written as a quote, the
        /// SqlText.Escape result, then a quote. With speed 4 and textType set to X, the text reads
        /// ...,4,'Escape(X)',... at that point.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingSMS(" +
                                "cyleniaFactorNew,forooshFactorNew,forooshFactorDel,daryaftDel,pardakhtDel,fpCode,pishFactorForooshNew,pishFactorForooshNewModir,pardakhtNew,cyleniaCarTable,speed,textType,port,portNo,ip,pinCode,modemCompany,cyleniaNobatDehi,incomingCallerID,apiKeySMSIR,secretKeySMSIR,lineNoSMSIR,lineNoFaraz,userNameFaraz,passwordFaraz,cyleniaFactorNewUser,pazireshNew,cyleniaFactorNewSM,daryaftDelSM,forooshFactorDelSM,forooshFactorNewSM,pardakhtDelSM,pishFactorForooshNewSM,pishFactorForooshNewModirSM,pardakhtNewSM,cyleniaCarTableSM,cyleniaNobatDehiSM,incomingCallerIDSM,cyleniaFactorNewUserSM,pazireshNewSM,telegramToken,forooshFactorNewPrint,farazApiKey,protocol,mode" +
                                ")" +
                              " values(" +
                                "" + cyleniaFactorNew.ToString() + "," + forooshFactorNew.ToString() + "," + forooshFactorDel.ToString() + "," + daryaftDel.ToString() + "," + pardakhtDel.ToString() + "," + fpCode.ToString() + "," + pishFactorForooshNew.ToString() + "," + pishFactorForooshNewModir.ToString() + "," + pardakhtNew.ToString() + "," + cyleniaCarTable.ToString() + "," + speed.ToString() + ",'" + SqlText.Escape(textType) + "','" + SqlText.Escape(port) + "'," + portNo.ToString() + ",'" + SqlText.Escape(ip) + "','" + SqlText.Escape(pinCode) + "','" + SqlText.Escape(modemCompany) + "'," + cyleniaNobatDehi.ToString() + "," + incomingCallerID.ToString() + ",'" + SqlText.Escape(apiKeySMSIR) + "','" + SqlText.Escape(secretKeySMSIR) + "','" + SqlText.Escape(lineNoSMSIR) + "','" + SqlText.Escape(lineNoFaraz) + "','" + SqlText.Escape(userNameFaraz) + "','" + SqlText.Escape(passwordFaraz) + "'," + cyleniaFactorNewUser.ToString() + "," + pazireshNew.ToString() + ",'" + SqlText.Escape(cyleniaFactorNewSM) + "','" + SqlText.Escape(daryaftDelSM) + "','" + SqlText.Escape(forooshFactorDelSM) + "','" + SqlText.Escape(forooshFactorNewSM) + "','" + SqlText.Escape(pardakhtDelSM) + "','" + SqlText.Escape(pishFactorForooshNewSM) + "','" + SqlText.Escape(pishFactorForooshNewModirSM) + "','" + SqlText.Escape(pardakhtNewSM) + "','" + SqlText.Escape(cyleniaCarTableSM) + "','" + SqlText.Escape(cyleniaNobatDehiSM) + "','" + SqlText.Escape(incomingCallerIDSM) + "','" + SqlText.Escape(cyleniaFactorNewUserSM) + "','" + SqlText.Escape(pazireshNewSM) + "','" + SqlText.Escape(telegramToken) + "','" + SqlText.Escape(forooshFactorNewPrint) + "','" + SqlText.Escape(farazApiKey) + "','" + SqlText.Escape(protocol) + "','" + SqlText.Escape(mode) + "'" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for ShenavarToHesab: fpCode, then two string group names, each followed by a
    /// numeric key (shenavarGroup with shenavarPK, hesabGroup with hesabPK).
    /// </summary>
    public class ShenavarToHesab
    {
        #region Properties

        static long fpCode;
        static string shenavarGroup;
        static long shenavarPK;
        static string hesabGroup;
        static long hesabPK;
        public static long ShenavarToHesab_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static string ShenavarToHesab_shenavarGroup
        {
            get { return shenavarGroup; }
            set { shenavarGroup = value; }
        }

        public static long ShenavarToHesab_shenavarPK
        {
            get { return shenavarPK; }
            set { shenavarPK = value; }
        }

        public static string ShenavarToHesab_hesabGroup
        {
            get { return hesabGroup; }
            set { hesabGroup = value; }
        }

        public static long ShenavarToHesab_hesabPK
        {
            get { return hesabPK; }
            set { hesabPK = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Sets all five fields back to 0 or an empty string. Without this call, values from the
        /// previous Insert carry over into the next row.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            shenavarGroup = "";
            shenavarPK = 0;
            hesabGroup = "";
            hesabPK = 0;
        }

        /// <summary>
        /// Example: fpCode 3, shenavarGroup G, shenavarPK 7, hesabGroup H, hesabPK 9 give the text
        /// insert into ShenavarToHesab(fpCode,shenavarGroup,shenavarPK,hesabGroup,hesabPK)
        /// values(3,'Escape(G)',7,'Escape(H)',9). The trailing "" pieces add nothing to the text.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ShenavarToHesab(" +
                                "fpCode,shenavarGroup,shenavarPK,hesabGroup,hesabPK" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + ",'" + SqlText.Escape(shenavarGroup) + "'," + shenavarPK.ToString() + ",'" + SqlText.Escape(hesabGroup) + "'," + hesabPK.ToString() + "" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for ShenavarToSH: fpCode, the same shenavarGroup and shenavarPK pair as in
    /// ShenavarToHesab, three more long keys (shBodyPK, shHeaderPK, sanadType) and two title
    /// strings.
    /// </summary>
    public class ShenavarToSH
    {
        #region Properties

        static long fpCode;
        static string shenavarGroup;
        static long shenavarPK;
        static long shBodyPK;
        static long shHeaderPK;
        static long sanadType;
        static string titleEnglish;
        static string titleFarsi;
        public static long ShenavarToSH_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static string ShenavarToSH_shenavarGroup
        {
            get { return shenavarGroup; }
            set { shenavarGroup = value; }
        }

        public static long ShenavarToSH_shenavarPK
        {
            get { return shenavarPK; }
            set { shenavarPK = value; }
        }

        public static long ShenavarToSH_shBodyPK
        {
            get { return shBodyPK; }
            set { shBodyPK = value; }
        }

        public static long ShenavarToSH_shHeaderPK
        {
            get { return shHeaderPK; }
            set { shHeaderPK = value; }
        }

        public static long ShenavarToSH_sanadType
        {
            get { return sanadType; }
            set { sanadType = value; }
        }

        public static string ShenavarToSH_titleEnglish
        {
            get { return titleEnglish; }
            set { titleEnglish = value; }
        }

        public static string ShenavarToSH_titleFarsi
        {
            get { return titleFarsi; }
            set { titleFarsi = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets all eight fields; the five longs become 0 and the three strings become empty.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            shenavarGroup = "";
            shenavarPK = 0;
            shBodyPK = 0;
            shHeaderPK = 0;
            sanadType = 0;
            titleEnglish = "";
            titleFarsi = "";
        }

        /// <summary>
        /// Columns follow the field declaration order: fpCode unquoted, shenavarGroup quoted, four
        /// longs unquoted, then the two titles quoted. Both titles go through SqlText.Escape in the
        /// same way, so the characters in titleFarsi reach the statement only in the form that
        /// helper returns.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ShenavarToSH(" +
                                "fpCode,shenavarGroup,shenavarPK,shBodyPK,shHeaderPK,sanadType,titleEnglish,titleFarsi" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + ",'" + SqlText.Escape(shenavarGroup) + "'," + shenavarPK.ToString() + "," + shBodyPK.ToString() + "," + shHeaderPK.ToString() + "," + sanadType.ToString() + ",'" + SqlText.Escape(titleEnglish) + "','" + SqlText.Escape(titleFarsi) + "'" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for the SMSHistory table. date, time and status are free-form strings: nothing
    /// here formats or checks them, so whatever text a caller sets reaches the statement through
    /// SqlText.Escape.
    /// </summary>
    public class SMSHistory
    {
        #region Properties

        static string text;
        static string mobile;
        static long fpCode;
        /// <summary>
        /// fpCode and userPK are longs written unquoted; ip and computerName are strings written
        /// quoted.
        /// </summary>
        static long userPK;
        static string ip;
        static string computerName;
        /// <summary>
        /// date and time are kept as separate strings, not as a DateTime, so their format is
        /// whatever the caller puts in.
        /// </summary>
        static string date;
        static string time;
        static string status;
        public static string SMSHistory_text
        {
            get { return text; }
            set { text = value; }
        }

        public static string SMSHistory_date
        {
            get { return date; }
            set { date = value; }
        }
        public static string SMSHistory_time
        {
            get { return time; }
            set { time = value; }
        }

        public static string SMSHistory_status
        {
            get { return status; }
            set { status = value; }
        }

        public static string SMSHistory_mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }

        public static long SMSHistory_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static long SMSHistory_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public static string SMSHistory_ip
        {
            get { return ip; }
            set { ip = value; }
        }

        public static string SMSHistory_computerName
        {
            get { return computerName; }
            set { computerName = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets all nine fields; after this every string is empty and both longs are 0.
        /// </summary>
        public static void Reset()
        {
            text = "";
            date = "";
            time = "";
            status = "";
            mobile = "";
            fpCode = 0;
            userPK = 0;
            ip = "";
            computerName = "";
        }

        /// <summary>
        /// The column order text,mobile,fpCode,userPK,ip,computerName,date,time,status differs from
        /// the order of the property block, so any change must keep the column list and the values
        /// list aligned with each other rather than with the declarations. With fpCode 2 and userPK
        /// 5 the middle of the values list reads ...,2,5,...
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SMSHistory(" +
                                "text,mobile,fpCode,userPK,ip,computerName,date,time,status" +
                                ")" +
                              " values(" +
                                "'" + SqlText.Escape(text) + "','" + SqlText.Escape(mobile) + "'," + fpCode.ToString() + "," + userPK.ToString() + ",'" + SqlText.Escape(ip) + "','" + SqlText.Escape(computerName) + "','" + SqlText.Escape(date) + "','" + SqlText.Escape(time) + "','" + SqlText.Escape(status) + "'" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for SMSModir: two long keys, fpCode and userPK, and one description string.
    /// </summary>
    public class SMSModir
    {
        #region Properties

        static long fpCode;
        static long userPK;
        static string description;
        public static long SMSModir_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static long SMSModir_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public static string SMSModir_description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets the three fields; description becomes an empty string, not null.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            userPK = 0;
            description = "";
        }

        /// <summary>
        /// Example: fpCode 2 and userPK 15 give values(2,15,'Escape(description)'); only the
        /// description is quoted.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SMSModir(" +
                                "fpCode,userPK,description" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + "," + userPK.ToString() + ",'" + SqlText.Escape(description) + "'" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for SMSPattern: fpCode and two strings, part and pattern, both written quoted.
    /// </summary>
    public class SMSPattern
    {
        #region Properties

        static long fpCode;
        static string part;
        static string pattern;
        public static long SMSPattern_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static string SMSPattern_part
        {
            get { return part; }
            set { part = value; }
        }

        public static string SMSPattern_pattern
        {
            get { return pattern; }
            set { pattern = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        public static void Reset()
        {
            fpCode = 0;
            part = "";
            pattern = "";
        }

        /// <summary>
        /// The statement text is values(fpCode,'part','pattern'), with each string passed
        /// separately through SqlText.Escape, so whatever characters a pattern holds reach the
        /// database only in the form that helper returns.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SMSPattern(" +
                                "fpCode,part,pattern" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + ",'" + SqlText.Escape(part) + "','" + SqlText.Escape(pattern) + "'" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for TafsiliShenavarBody: fpCode, a name string and a long headerPK. Nothing in
    /// this class checks headerPK against TafsiliShenavarHeader rows; the caller supplies the
    /// number.
    /// </summary>
    public class TafsiliShenavarBody
    {
        #region Properties

        static long fpCode;
        static string name;
        static long headerPK;
        public static long TafsiliShenavarBody_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static string TafsiliShenavarBody_name
        {
            get { return name; }
            set { name = value; }
        }

        public static long TafsiliShenavarBody_headerPK
        {
            get { return headerPK; }
            set { headerPK = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets the three fields; a headerPK left alone after this is inserted as 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            name = "";
            headerPK = 0;
        }

        /// <summary>
        /// The values list reads fpCode, the quoted escaped name, then headerPK, in the same order
        /// as the column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into TafsiliShenavarBody(" +
                                "fpCode,name,headerPK" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + ",'" + SqlText.Escape(name) + "'," + headerPK.ToString() + "" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for TafsiliShenavarHeader; name comes before fpCode both in the fields and in
    /// the column list.
    /// </summary>
    public class TafsiliShenavarHeader
    {
        #region Properties

        static string name;
        static long fpCode;
        public static string TafsiliShenavarHeader_name
        {
            get { return name; }
            set { name = value; }
        }

        public static long TafsiliShenavarHeader_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets both fields: name to an empty string and fpCode to 0.
        /// </summary>
        public static void Reset()
        {
            name = "";
            fpCode = 0;
        }

        /// <summary>
        /// The string comes first here. Example: name N and fpCode 4 give values('Escape(N)',4).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into TafsiliShenavarHeader(" +
                                "name,fpCode" +
                                ")" +
                              " values(" +
                                "'" + SqlText.Escape(name) + "'," + fpCode.ToString() + "" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for ZayeatHazinehBestankarDefCodes: seven longs (fpCode, kol, moeen, tafsili1
    /// through tafsili4) and no strings, so Insert writes only unquoted numbers and never calls
    /// SqlText.Escape.
    /// </summary>
    public class ZayeatHazinehBestankarDefCodes
    {
        #region Properties

        static long fpCode;
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        public static long ZayeatHazinehBestankarDefCodes_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static long ZayeatHazinehBestankarDefCodes_kol
        {
            get { return kol; }
            set { kol = value; }
        }

        public static long ZayeatHazinehBestankarDefCodes_moeen
        {
            get { return moeen; }
            set { moeen = value; }
        }

        public static long ZayeatHazinehBestankarDefCodes_tafsili1
        {
            get { return tafsili1; }
            set { tafsili1 = value; }
        }

        public static long ZayeatHazinehBestankarDefCodes_tafsili2
        {
            get { return tafsili2; }
            set { tafsili2 = value; }
        }

        public static long ZayeatHazinehBestankarDefCodes_tafsili3
        {
            get { return tafsili3; }
            set { tafsili3 = value; }
        }

        public static long ZayeatHazinehBestankarDefCodes_tafsili4
        {
            get { return tafsili4; }
            set { tafsili4 = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets all seven longs to 0; any tafsili level left unset after this is inserted as 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
        }

        /// <summary>
        /// Example: fpCode 1, kol 10, moeen 20 and the four tafsili fields left at 0 after Reset
        /// give values(1,10,20,0,0,0,0).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ZayeatHazinehBestankarDefCodes(" +
                                "fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for AnbarToAnbarDefCodes: the same seven longs as
    /// ZayeatHazinehBestankarDefCodes, but with fpCode last both in the fields and in the column
    /// list.
    /// </summary>
    public class AnbarToAnbarDefCodes
    {
        #region Properties

        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        static long fpCode;
        public static long AnbarToAnbarDefCodes_kol
        {
            get { return kol; }
            set { kol = value; }
        }

        public static long AnbarToAnbarDefCodes_moeen
        {
            get { return moeen; }
            set { moeen = value; }
        }

        public static long AnbarToAnbarDefCodes_tafsili1
        {
            get { return tafsili1; }
            set { tafsili1 = value; }
        }

        public static long AnbarToAnbarDefCodes_tafsili2
        {
            get { return tafsili2; }
            set { tafsili2 = value; }
        }

        public static long AnbarToAnbarDefCodes_tafsili3
        {
            get { return tafsili3; }
            set { tafsili3 = value; }
        }

        public static long AnbarToAnbarDefCodes_tafsili4
        {
            get { return tafsili4; }
            set { tafsili4 = value; }
        }

        public static long AnbarToAnbarDefCodes_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets all seven longs to 0, fpCode last to match its place in this class.
        /// </summary>
        public static void Reset()
        {
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            fpCode = 0;
        }

        /// <summary>
        /// Column order is kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode, and the values
        /// list follows it, so fpCode 1 and kol 10 with the rest at 0 give values(10,0,0,0,0,0,1).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into AnbarToAnbarDefCodes(" +
                                "kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode" +
                                ")" +
                              " values(" +
                                "" + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + "" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for BForooshDefCodes: seven longs in the ZayeatHazinehBestankarDefCodes layout,
    /// with fpCode first.
    /// </summary>
    public class BForooshDefCodes
    {
        #region Properties

        static long fpCode;
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        public static long BForooshDefCodes_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static long BForooshDefCodes_kol
        {
            get { return kol; }
            set { kol = value; }
        }

        public static long BForooshDefCodes_moeen
        {
            get { return moeen; }
            set { moeen = value; }
        }

        public static long BForooshDefCodes_tafsili1
        {
            get { return tafsili1; }
            set { tafsili1 = value; }
        }

        public static long BForooshDefCodes_tafsili2
        {
            get { return tafsili2; }
            set { tafsili2 = value; }
        }

        public static long BForooshDefCodes_tafsili3
        {
            get { return tafsili3; }
            set { tafsili3 = value; }
        }

        public static long BForooshDefCodes_tafsili4
        {
            get { return tafsili4; }
            set { tafsili4 = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets all seven longs to 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
        }

        /// <summary>
        /// Same statement shape as ZayeatHazinehBestankarDefCodes.Insert apart from the table name:
        /// seven unquoted numbers, fpCode first, in declaration order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into BForooshDefCodes(" +
                                "fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for BKharidDefCodes: seven longs in the same layout and column order as
    /// BForooshDefCodes.
    /// </summary>
    public class BKharidDefCodes
    {
        #region Properties

        static long fpCode;
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        public static long BKharidDefCodes_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static long BKharidDefCodes_kol
        {
            get { return kol; }
            set { kol = value; }
        }

        public static long BKharidDefCodes_moeen
        {
            get { return moeen; }
            set { moeen = value; }
        }

        public static long BKharidDefCodes_tafsili1
        {
            get { return tafsili1; }
            set { tafsili1 = value; }
        }

        public static long BKharidDefCodes_tafsili2
        {
            get { return tafsili2; }
            set { tafsili2 = value; }
        }

        public static long BKharidDefCodes_tafsili3
        {
            get { return tafsili3; }
            set { tafsili3 = value; }
        }

        public static long BKharidDefCodes_tafsili4
        {
            get { return tafsili4; }
            set { tafsili4 = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets all seven longs to 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
        }

        /// <summary>
        /// Same column list and value order as BForooshDefCodes.Insert; only the table name
        /// differs. Example: fpCode 2 and kol 30 with the rest at 0 give values(2,30,0,0,0,0,0).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into BKharidDefCodes(" +
                                "fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "" +
                              ")");
        }
    }

    /// <summary>
    /// Pending row for CustomersHistory: four long keys (fpCode, userPK, customerPK,
    /// relatedNotebookPK) and seven strings (date, time, subject, body, status, sendTo, sendToPK).
    /// </summary>
    public class CustomersHistory
    {
        #region Properties

        static long fpCode;
        static long userPK;
        static long customerPK;
        static long relatedNotebookPK;
        static string date;
        static string time;
        static string subject;
        static string body;
        static string status;
        static string sendTo;
        /// <summary>
        /// sendToPK is a string even though its name ends in PK. Insert quotes and escapes it,
        /// while the other PK fields go in as bare numbers.
        /// </summary>
        static string sendToPK;
        public static long CustomersHistory_relatedNotebookPK
        {
            get { return relatedNotebookPK; }
            set { relatedNotebookPK = value; }
        }

        public static string CustomersHistory_sendToPK
        {
            get { return sendToPK; }
            set { sendToPK = value; }
        }

        public static long CustomersHistory_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }

        public static long CustomersHistory_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }

        public static long CustomersHistory_customerPK
        {
            get { return customerPK; }
            set { customerPK = value; }
        }

        public static string CustomersHistory_date
        {
            get { return date; }
            set { date = value; }
        }

        public static string CustomersHistory_time
        {
            get { return time; }
            set { time = value; }
        }

        public static string CustomersHistory_subject
        {
            get { return subject; }
            set { subject = value; }
        }

        public static string CustomersHistory_body
        {
            get { return body; }
            set { body = value; }
        }

        public static string CustomersHistory_status
        {
            get { return status; }
            set { status = value; }
        }

        public static string CustomersHistory_sendTo
        {
            get { return sendTo; }
            set { sendTo = value; }
        }

        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Resets all eleven fields, in an order unrelated to the column order; relatedNotebookPK
        /// becomes 0 and sendToPK an empty string.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            customerPK = 0;
            userPK = 0;
            date = "";
            time = "";
            subject = "";
            body = "";
            status = "";
            sendTo = "";
            sendToPK = "";
            relatedNotebookPK = 0;
        }

        /// <summary>
        /// Column order is
        /// fpCode,customerPK,date,time,subject,body,status,sendTo,userPK,sendToPK,relatedNotebookPK,
        /// so userPK sits between sendTo and sendToPK, away from where it is declared, and the
        /// values list matches that position. Example: fpCode 1, customerPK 8, userPK 3 and
        /// relatedNotebookPK 0 give values(1,8, then six quoted escaped strings, then 3, then the
        /// quoted escaped sendToPK, then 0).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CustomersHistory(" +
                                "fpCode,customerPK,date,time,subject,body,status,sendTo,userPK,sendToPK,relatedNotebookPK" +
                                ")" +
                              " values(" +
                                "" + fpCode.ToString() + "," + customerPK.ToString() + ",'" + SqlText.Escape(date) + "','" + SqlText.Escape(time) + "','" + SqlText.Escape(subject) + "','" + SqlText.Escape(body) + "','" + SqlText.Escape(status) + "','" + SqlText.Escape(sendTo) + "'," + userPK.ToString() + ",'" + SqlText.Escape(sendToPK) + "'," + relatedNotebookPK.ToString() + "" +
                              ")");
        }
    }
}
