/*
 * Holds the program's shared state as public static fields and keeps many of them in step with
 * Properties.Settings.Default, the saved application settings. Each set method writes a value into
 * Settings.Default, calls Save so the value survives a restart, then copies it into the matching
 * static field. Most Get methods load a stored value back into its field, and a few return it
 * without touching any field. Until its Get method runs, a field holds its C# default or the
 * initializer given here. Two small row classes fill in-memory lists for web-service sessions and
 * per-form access, and GetDalriRiaConString builds an extra connection string from a database
 * lookup for the current fiscal period.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{

    //\\ جدول نگهداری متغیر های نشست وب سرویس
    public class serviceSession1
    {
        /// <summary>
        /// Plain data holder with no checks: any property may be null, and nothing here keeps
        /// ApiKey unique within PublicVars.serviceSession.
        /// </summary>
        public string ApiKey { get; set; }

        public string DatabaseType { get; set; }
        public string ServerName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string DatabaseName { get; set; }
        /// <summary>
        /// Nothing in this class builds this from ServerName, UserName, Password and DatabaseName,
        /// so if only one side is updated the two can disagree.
        /// </summary>
        public string serviceConstring { get; set; }
    }


    //\\ جدول نگهداری دسترسی های  فرم های وب ریبوت
    public class serviceAccessForms1
    {
        /// <summary>
        /// Each instance pairs a form name with a fiscal period code, database name and user key
        /// for one ApiKey. Rows go into PublicVars.serviceAccessForms, a plain List, so duplicate
        /// rows are allowed.
        /// </summary>
        public string ApiKey { get; set; }
        public string Form { get; set; }
        public Int64 FpCode { get; set; }
        public string DatabaseName { get; set; }
        public Int64 UserPK { get; set; }
    }


    //\\ فضای نام پابلیک ویرز حاوی دسترسی به تمام متغیرها و اجزا مورد نیاز پروژه ایست
    public class PublicVars
    {
        //\\ جدول نگهداری متغیر های نشست وب سرویس
        public static List<serviceSession1> serviceSession = new List<serviceSession1>();
        //\\ جدول نگهداری دسترسی های  فرم های وب ریبوت
        public static List<serviceAccessForms1> serviceAccessForms = new List<serviceAccessForms1>();
        /// <summary>
        /// The connection strings below are read and saved through the Get and set methods, except
        /// the web ones, which GetDalriRiaConString fills.
        /// </summary>
        public static string publicConString;
        public static string publicConStringSGBack;
        public static string publicConStringServer;
        public static string publicConStringWebSite;
        /// <summary>
        /// publicConStringDalriRia and publicDalriRiaSenf stay null until a call to
        /// GetDalriRiaConString finds the matching row, and a later call that finds no match does
        /// not clear them.
        /// </summary>
        public static string publicConStringDalriRia;
        public static string publicDalriRiaSenf;
        public static string publicConStringLY;
        /// <summary>
        /// Built once, when PublicVars is first used, from two appSettings entries. If a key is
        /// missing, ConfigurationManager returns null and the concatenation puts an empty string in
        /// its place, so the string still forms but with an empty password or user. Editing the
        /// config file later does not rebuild it.
        /// </summary>
        public static string publicConStringTordaDex = "password = " + System.Configuration.ConfigurationManager.AppSettings["tordaDexDbPassword"] + " ;User ID=" + System.Configuration.ConfigurationManager.AppSettings["tordaDexDbUserName"] + "  ;database=maindb ;server=203.0.113.20 ";
        public static string test;

        public static double appRandomCode;
        public static string serverName;
        public static string serverUserName;
        public static string serverPassword;
        public static string publicDBName;
        public static string databaseType;

        public static string companyName;
        /// <summary>
        /// setCompanyInfo sets companyId and companyName together. The settings entry for the name
        /// is called company, not companyName.
        /// </summary>
        public static long companyId;

        /// <summary>
        /// setFPInfo assigns these together with fpName and fpCode. No method in this class assigns
        /// mainFPCode.
        /// </summary>
        public static string fpStartDate;
        public static string fpEndDate;
        /// <summary>
        /// Holds the current fiscal period code. setFPInfo saves it, and GetDalriRiaConString uses
        /// it in its query.
        /// </summary>
        public static long fpCode;
        public static long mainFPCode;
        public static string fpCodeQuery;
        public static string fpCodeText;
        public static string fpName;

        public static string userName;

        /// <summary>
        /// Held as a string, while serviceAccessForms1.UserPK is an Int64, so comparing the two
        /// needs a conversion.
        /// </summary>
        public static string userPK;
        /// <summary>
        /// GetSoftLock fills lockLevel from the softLock setting and derives lockLevelArray from
        /// it. setSoftLock writes the setting but leaves both fields unchanged.
        /// </summary>
        public static string lockLevel;
        public static ArrayList lockLevelArray;

        public static Color mainColor;
        public static int phrasesCount;
        public static string skin;

        public static int clockLeft;
        public static int clockTop;
        public static int showManfiInStart;

        public static string defaultFP;
        public static string lockID;
        public static bool kharidPriceAccess;
        public static bool showForooshInProducts;

        public static bool setTakhfifAccess;

    

        public static int hasServerConnection;
        public static string tServerIP;
        public static string tServerDB;

        /// <summary>
        /// GetCheckFactorServer returns the stored value without assigning this field, so within
        /// this class the field keeps 0.
        /// </summary>
        public static int checkFactorServer;


        /// <summary>
        /// The same holds for callerIDActive, callerIDConnected and chatLan: their Get methods only
        /// return the stored value, and this class sets none of these fields.
        /// </summary>
        public static int callerIDActive;
        public static int callerIDConnected;
        public static int chatLan;

        public static string lockServer;
        /// <summary>
        /// GetCallerIDMode returns the setting but never copies it into callerIDMode.
        /// </summary>
        public static string callerIDMode;
        public static string callerIDCompany;
        /// <summary>
        /// setcIDX and setcIDY update both the setting and these fields. GetCIDX and GetCIDY only
        /// return the stored values.
        /// </summary>
        public static int cIDX;
        public static int cIDY;

        public static int soorathesabAshkhasShowStatus;
        public static int isServer;

        public static bool userIsAdmin;

        public static ArrayList callerIDHistory = new ArrayList();

        public static string lyServerIP;
        public static string lySQLUserName;
        public static string lySQLPassword;
        public static string lyImagePath;
   
        public static int smsServer;
        public static int smsRcv;
        public static int smsResponse;

        public static ArrayList userGroups = new ArrayList();

        /// <summary>
        /// GetCustomizeName returns the stored value without assigning this field. Only
        /// setCustomizeName assigns it.
        /// </summary>
        public static string customizeName;

        public static bool callerIDCentral;

        public static DataTable accessFormsTbl = new DataTable();
        public static DataTable accessIUDTbl = new DataTable();

        public static DataTable usersValidity = new DataTable();

        public static DataTable accessUsersToContacts = new DataTable();

        public static string productSearchMode;

        public static bool startSMSAgain;

        public static string defCyleniaRHPrint;

        public static string macAddress;


        public static List<Public.DBManagement.MainDB.depo> depoTbl = new List<DBManagement.MainDB.depo>();

        public static List<Public.DBManagement.MainDB.Contacts> contactTbl = new List<DBManagement.MainDB.Contacts>();

        public static string averageCalcType;

        public static string maliatType;

        public static string productsListFont;


        public static string staticPathForFactorConvert;

        public static int telegramServer;

        public static bool hasLock = false;
    
        /// <summary>
        /// Starts as a DataTable with no columns. SetSMSBuffer adds the text and mobile columns on
        /// first use, and GetSMSBuffer replaces the whole table with the stored one.
        /// </summary>
        public static DataTable smsBuffer = new DataTable();

        public static int onLineUsersCount = 0;

        /// <summary>
        /// These initial values hold until GetMultiUserWithUserPassOrNo, GetMultiUserOrSingleUser
        /// or GetLoginMethod overwrite them from the stored settings, or until the matching set
        /// method runs.
        /// </summary>
        public static string multiUserWithUserPassOrNo = "yes";

        public static string multiUserOrSingleUser = "singleuser";

        public static string loginMethod = "yes";

        public static List<Form> openForms = new List<Form>();


        /// <summary>
        /// Each set method below follows the same order: write into Settings.Default, Save, then
        /// update the field. If Save throws, the in-memory setting already holds the new value but
        /// the static field keeps the old one.
        /// </summary>
        public static void setDefCyleniaRHPrint(string value)
        {
            Public.Properties.Settings.Default.defCyleniaRHPrint = value;
            Public.Properties.Settings.Default.Save();
            defCyleniaRHPrint = value;
        }

        public static void setTelegramServer(int value)
        {
            Public.Properties.Settings.Default.telegramServer = value;
            Public.Properties.Settings.Default.Save();
            telegramServer = value;
        }

        public static void setMultiUserWithUserPassOrNo(string value)
        {
            Public.Properties.Settings.Default.multiUserWithUserPassOrNo = value;
            Public.Properties.Settings.Default.Save();
            multiUserWithUserPassOrNo = value;
        }

        public static void setStaticPathForFactorConvert(string value)
        {
            Public.Properties.Settings.Default.staticPathForFactorConvert = value;
            Public.Properties.Settings.Default.Save();
            staticPathForFactorConvert = value;
        }

        public static void setSMSServer(int value)
        {
            Public.Properties.Settings.Default.smsServer = value;
            Public.Properties.Settings.Default.Save();
            smsServer = value;
        }

        public static void setSMSRcv(int value)
        {
            Public.Properties.Settings.Default.smsRcv = value;
            Public.Properties.Settings.Default.Save();
            smsRcv = value;
        }

        public static void setProductsListFont(string value)
        {
            Public.Properties.Settings.Default.ProductsListFont = value;
            Public.Properties.Settings.Default.Save();
            productsListFont = value;
        }

        public static void setSMSResponse(int value)
        {
            Public.Properties.Settings.Default.smsResponse = value;
            Public.Properties.Settings.Default.Save();
            smsResponse = value;
        }

        /// <summary>
        /// Appends one row of text and mobile and saves the whole table on every call, so the
        /// stored buffer grows by one row per message until something replaces it.
        /// </summary>
        public static void SetSMSBuffer(string smsText, string mobile)
        {
            // A table with no columns is swapped for a new named one with both columns. A table
            // that already has columns, such as one loaded by GetSMSBuffer, is reused as it is and
            // must contain text and mobile, or the row assignments below throw. If GetSMSBuffer
            // loaded null, this check throws.
            if (smsBuffer.Columns.Count == 0)
            {
                smsBuffer = new DataTable("smsBuffer");
                smsBuffer.Columns.Add("text", typeof(string));
                smsBuffer.Columns.Add("mobile", typeof(string));
            }
            DataRow row = smsBuffer.NewRow();
            row["text"] = smsText;
            row["mobile"] = mobile;
            smsBuffer.Rows.Add(row);

            // Stores the table object itself in the settings, so the stored table holds every row
            // added so far, not just the latest one.
            Public.Properties.Settings.Default.smsBuffer = smsBuffer;
            Public.Properties.Settings.Default.Save();
            smsBuffer = smsBuffer;
        }

        public static void setDatabaseType(string value)
        {
            Public.Properties.Settings.Default.databaseType = value;
            Public.Properties.Settings.Default.Save();
            databaseType = value;
        }

        public static void setlySQLUserName(string value)
        {
            Public.Properties.Settings.Default.lySQLUserName = value;
            Public.Properties.Settings.Default.Save();
            lySQLUserName = value;
        }

        public static void setProductSearchMode(string value)
        {
            Public.Properties.Settings.Default.productSearchMode = value;
            Public.Properties.Settings.Default.Save();
            productSearchMode = value;
        }

        public static void setlySQLPassword(string value)
        {
            Public.Properties.Settings.Default.lySQLPassword = value;
            Public.Properties.Settings.Default.Save();
            lySQLPassword = value;
        }

        public static void setlyImagePath(string value)
        {
            Public.Properties.Settings.Default.lyImagePath = value;
            Public.Properties.Settings.Default.Save();
            lyImagePath = value;
        }

        public static void setlyServerIP(string value)
        {
            Public.Properties.Settings.Default.lyServerIP = value;
            Public.Properties.Settings.Default.Save();
            lyServerIP = value;
        }

        public static void setCustomizeName(string value)
        {
            Public.Properties.Settings.Default.customizeName = value;
            Public.Properties.Settings.Default.Save();
            customizeName = value;
        }

        /// <summary>
        /// The settings entry is named IsServer, with a capital I, unlike the static field.
        /// </summary>
        public static void setIsServer(int value)
        {
            Public.Properties.Settings.Default.IsServer = value;
            Public.Properties.Settings.Default.Save();
            isServer = value;
        }

        public static void setSoorathesabAshkhasShowStatus(int value)
        {
            Public.Properties.Settings.Default.soorathesabAshkhasShowStatus = value;
            Public.Properties.Settings.Default.Save();
            soorathesabAshkhasShowStatus = value;
        }


        public static void setClockLeft(int value)
        {
            Public.Properties.Settings.Default.clockLeft = value;
            Public.Properties.Settings.Default.Save();
            clockLeft = value;
        }

        /// <summary>
        /// The connection-string setters store only the string passed in. Nothing here checks its
        /// format.
        /// </summary>
        public static void setPublicConStringServer(string value)
        {
            Public.Properties.Settings.Default.publicConStringServer = value;
            Public.Properties.Settings.Default.Save();
            publicConStringServer = value;
        }


        public static void setPublicConString(string value)
        {
            Public.Properties.Settings.Default.publicConString = value;
            Public.Properties.Settings.Default.Save();
            publicConString = value;
        }

        public static void setPublicConStringSGBack(string value)
        {
            Public.Properties.Settings.Default.publicConStringSGBack = value;
            Public.Properties.Settings.Default.Save();
            publicConStringSGBack = value;
        }



        /// <summary>
        /// serverPassword is the only one of the three server login values with a set method in
        /// this class. serverName and serverUserName are only loaded, by GetServerInfo.
        /// </summary>
        public static void setServerPassword(string value)
        {
            Public.Properties.Settings.Default.serverPassword = value;
            Public.Properties.Settings.Default.Save();
            serverPassword = value;
        }
        public static void setClockTop(int value)
        {
            Public.Properties.Settings.Default.clockTop = value;
            Public.Properties.Settings.Default.Save();
            clockTop = value;
        }




        public static void setcIDX(int value)
        {
            Public.Properties.Settings.Default.cIDX = value;
            Public.Properties.Settings.Default.Save();
            cIDX = value;
        }

        public static void setCallerIDCompanyWithoutInsert(string value)
        {
            Public.Properties.Settings.Default.callerIDCompany = value;
            Public.Properties.Settings.Default.Save();
            callerIDCompany = value;
        }

        /// <summary>
        /// Unlike the other set methods, this one only saves the value. lockLevel and
        /// lockLevelArray keep their old values until GetSoftLock runs.
        /// </summary>
        public static void setSoftLock(string value)
        {
            Public.Properties.Settings.Default.softLock = value;
            Public.Properties.Settings.Default.Save();
        }

        public static void setCallerIDCompany(string value)
        {
            Public.Properties.Settings.Default.callerIDCompany = value;
            Public.Properties.Settings.Default.Save();
            callerIDCompany = value;
        }

        public static void setcIDY(int value)
        {
            Public.Properties.Settings.Default.cIDY = value;
            Public.Properties.Settings.Default.Save();
            cIDY = value;
        }

        public static void setShowManfiInStart(int value)
        {
            Public.Properties.Settings.Default.showManfiInStart = value;
            Public.Properties.Settings.Default.Save();
            showManfiInStart = value;
        }

        public static void setHasServerConnection(int value)
        {
            Public.Properties.Settings.Default.hasServerConnection = value;
            Public.Properties.Settings.Default.Save();
            hasServerConnection = value;
        }

        public static void setDefaultFP(string value)
        {
            Public.Properties.Settings.Default.defaultFP = value;
            Public.Properties.Settings.Default.Save();
            defaultFP = value;
        }

        public static void setPublicDbName(string value)
        {
            Public.Properties.Settings.Default.publicDBName = value;
            Public.Properties.Settings.Default.Save();
            publicDBName = value;
        }
        public static void GetDefCyleniaRHPrint()
        {
            defCyleniaRHPrint = Public.Properties.Settings.Default.defCyleniaRHPrint;
        }
        public static void GetDatabaseType()
        {
            databaseType = Public.Properties.Settings.Default.databaseType;
        }

        /// <summary>
        /// Reads the senf column from SettingDalriRia for the current fpCode through
        /// publicConString. fpCode (set by setFPInfo) and publicConString (loaded by
        /// GetPublicConString) must be set before the call. If fpCode is still 0, the lookup is for
        /// period 0. Only the first returned row is checked.
        /// </summary>
        public static void GetDalriRiaConString()
        {
            DataTable dt = new DataTable();
            Public.DBManagement.MainAction mainCls = new DBManagement.MainAction();
            // fpCode is a long, so ToString gives plain digits. For example, with fpCode 12 the
            // query ends in "where fpCode = 12".
            dt = mainCls.PublicSelectThread("select senf from SettingDalriRia where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
            if (dt.Rows.Count > 0)
            {
                // Only this exact value, compared case-sensitively after ToString, selects the
                // connection string below, with the shop's login from App.config.
                if (dt.Rows[0]["senf"].ToString() == "caryadaki")
                {
                    // The login parts are read from appSettings on every call, so a config change
                    // takes effect on the next call, unlike the TordaDex string, which is built
                    // only once.
                    publicConStringDalriRia = @"password = " + System.Configuration.ConfigurationManager.AppSettings["dalririaDbPassword"] + ";User ID= " + System.Configuration.ConfigurationManager.AppSettings["dalririaDbUserName"] + ";database=dalririadb;server=203.0.113.10,2019";
                    publicDalriRiaSenf = dt.Rows[0]["senf"].ToString();
                }
            }
        }

        public static void GetlySQLUserName()
        {
            lySQLUserName = Public.Properties.Settings.Default.lySQLUserName;
        }

        public static void GetProductsListFont()
        {
            productsListFont = Public.Properties.Settings.Default.ProductsListFont;

        }

        public static void GetlySQLPassword()
        {
            lySQLPassword = Public.Properties.Settings.Default.lySQLPassword;
        }

        /// <summary>
        /// Loads all three server login values in one call. Each field is overwritten even when the
        /// stored value is empty.
        /// </summary>
        public static void GetServerInfo()
        {
            serverName = Public.Properties.Settings.Default.serverName;
            serverPassword = Public.Properties.Settings.Default.serverPassword;
            serverUserName = Public.Properties.Settings.Default.serverUserName;

        }

        public static void GetlyServerIP()
        {
            lyServerIP = Public.Properties.Settings.Default.lyServerIP;
        }

        public static void GetlyImagePath()
        {
            lyImagePath = Public.Properties.Settings.Default.lyImagePath;
        }


        /// <summary>
        /// Rebuilds lockLevelArray from the stored string on every call, so after this call it
        /// always matches lockLevel.
        /// </summary>
        public static void GetSoftLock()
        {
            lockLevel = Public.Properties.Settings.Default.softLock;
            lockLevelArray = Class1.GetLockLevels(lockLevel);

        }

        public static void GetProductSearchMode()
        {
            productSearchMode = Public.Properties.Settings.Default.productSearchMode;
        }
        public static void GetLockServer()
        {
            lockServer = Public.Properties.Settings.Default.lockServer;
        }

        /// <summary>
        /// Replaces the in-memory table with the stored one. Any table that SetSMSBuffer built and
        /// used before this call is no longer referenced by the field.
        /// </summary>
        public static void GetSMSBuffer()
        {
            smsBuffer = Public.Properties.Settings.Default.smsBuffer;
        }



        public static void GetClockLeft()
        {
            clockLeft = Public.Properties.Settings.Default.clockLeft;
        }

        public static void GetClockTop()
        {
            clockTop = Public.Properties.Settings.Default.clockTop;
        }

        public static void GetShowManfiInStart()
        {
            showManfiInStart = Public.Properties.Settings.Default.showManfiInStart;
        }

        public static void GetHasServerConnection()
        {
            hasServerConnection = Public.Properties.Settings.Default.hasServerConnection;
        }

        /// <summary>
        /// The Get methods that return a value read Settings.Default directly each time, so their
        /// result always reflects the latest Save, even though the matching static field is not
        /// updated.
        /// </summary>
        public static int GetCheckFactorServer()
        {
            return Public.Properties.Settings.Default.checkFactorServer;
        }

        public static int GetCallerIDActive()
        {
            return Public.Properties.Settings.Default.callerIDActive;
        }

        public static int GetCIDX()
        {
            return Public.Properties.Settings.Default.cIDX;
        }

        public static int GetCIDY()
        {
            return Public.Properties.Settings.Default.cIDY;
        }

        public static string GetCallerIDMode()
        {
            return Public.Properties.Settings.Default.callerIDMode;
        }

        /// <summary>
        /// The only value-returning Get method here that also assigns its field, so afterwards
        /// callerIDCompany matches the stored setting.
        /// </summary>
        public static string GetCallerIDCompany()
        {
            callerIDCompany = Public.Properties.Settings.Default.callerIDCompany;
            return Public.Properties.Settings.Default.callerIDCompany;
        }

        public static int GetCallerIDConnected()
        {
            return Public.Properties.Settings.Default.callerIDConnected;
        }



        public static string GetCustomizeName()
        {
            return Public.Properties.Settings.Default.customizeName;
        }

        public static int GetSoorathesabAshkhasShowStatus()
        {
            return Public.Properties.Settings.Default.soorathesabAshkhasShowStatus;
        }

        public static int GetChatLan()
        {
            return Public.Properties.Settings.Default.chatLan;
        }
        /// <summary>
        /// Like the other void Get methods, this overwrites the field with whatever is stored,
        /// including null or an empty value.
        /// </summary>
        public static void GetDefaultFP()
        {
            defaultFP = Public.Properties.Settings.Default.defaultFP;
        }

        public static void GetIsServer()
        {
            isServer = Public.Properties.Settings.Default.IsServer;
        }

        public static void GetLoginMethod()
        {
            loginMethod = Public.Properties.Settings.Default.loginMethod;
        }
        public static void GetSkin()
        {
            skin = Public.Properties.Settings.Default.skin;
        }
        /// <summary>
        /// GetDalriRiaConString runs its query with publicConString, so this method has to run
        /// before it.
        /// </summary>
        public static void GetPublicConString()
        {
            publicConString = Public.Properties.Settings.Default.publicConString;
        }
        public static void GetPublicConStringSGBack()
        {
            publicConStringSGBack = Public.Properties.Settings.Default.publicConStringSGBack;
        }

        public static void GetSMSServer()
        {
            smsServer = Public.Properties.Settings.Default.smsServer;
        }

        public static void GetMultiUserWithUserPassOrNo()
        {
            multiUserWithUserPassOrNo = Public.Properties.Settings.Default.multiUserWithUserPassOrNo;
        }

        public static void GetMultiUserOrSingleUser()
        {
            multiUserOrSingleUser = Public.Properties.Settings.Default.multiUserOrSingleUser;
        }

        public static void GetTelegramServer()
        {
            telegramServer = Public.Properties.Settings.Default.telegramServer;
        }

       

        public static void GetStaticPathForFactorConvert()
        {
            staticPathForFactorConvert = Public.Properties.Settings.Default.staticPathForFactorConvert;
        }

        
        public static void GetSMSRcv()
        {
            smsRcv = Public.Properties.Settings.Default.smsRcv;
        }

        public static void GetSMSResponse()
        {
            smsResponse = Public.Properties.Settings.Default.smsResponse;
        }

        public static void GetPublicDBName()
        {
            publicDBName = Public.Properties.Settings.Default.publicDBName;

        }


        /// <summary>
        /// Loads publicConStringServer on its own. Its setter is setPublicConStringServer, and no
        /// other method here reads this field.
        /// </summary>
        public static void GetPublicConStringServer()
        {

            publicConStringServer = Public.Properties.Settings.Default.publicConStringServer;

        }


        /// <summary>
        /// All four parts are written to the settings before one Save, so they are saved together.
        /// For example, setFPInfo(start, end, 5, name) makes fpCode 5, and a later
        /// GetDalriRiaConString looks up period 5. mainFPCode and defaultFP are left unchanged.
        /// </summary>
        public static void setFPInfo(string startDate, string endDate, long code, string name)
        {
            Public.Properties.Settings.Default.fpStartDate = startDate;
            Public.Properties.Settings.Default.fpEndDate = endDate;
            Public.Properties.Settings.Default.fpCode = code;
            Public.Properties.Settings.Default.fpName = name;
            Public.Properties.Settings.Default.Save();
            fpStartDate = startDate;
            fpEndDate = endDate;
            fpName = name;
            fpCode = code;

        }
        /// <summary>
        /// Saves the id and name with a single Save, then copies both into companyId and
        /// companyName.
        /// </summary>
        public static void setCompanyInfo(long code, string name)
        {
            Public.Properties.Settings.Default.companyId = code;
            Public.Properties.Settings.Default.company = name;
            Public.Properties.Settings.Default.Save();
            companyId = code;
            companyName = name;
        }

        public static void setLoginMethod(string val)
        {
            Public.Properties.Settings.Default.loginMethod = val;
            Public.Properties.Settings.Default.Save();
            loginMethod = val;
        }

        /// <summary>
        /// The Color value is stored as it is in the settings and then mirrored into mainColor.
        /// </summary>
        public static void setMainColor(Color color)
        {
            Public.Properties.Settings.Default.mainColor = color;
            Public.Properties.Settings.Default.Save();
            mainColor = color;
        }
        /// <summary>
        /// The parameter name differs from the field, but the steps are the same as the other
        /// setters: store, Save, then assign skin.
        /// </summary>
        public static void setskin(string skinMain)
        {
            Public.Properties.Settings.Default.skin = skinMain;
            Public.Properties.Settings.Default.Save();
            skin = skinMain;
        }

        /// <summary>
        /// Adds the key to userGroups as a boxed Int64 and saves nothing. Nothing in this class
        /// clears the list, so adding the same key twice leaves a duplicate entry.
        /// </summary>
        public static void setUserGroup(Int64 groupPK)
        {
            userGroups.Add(groupPK);
        }
    }
}
