using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Static settings for web database and FTP access; one shared copy per process, so setting a
    /// value affects every reader.
    /// </summary>
    public class SettingDalriRia
    {
        static string dbIP;
        static string dbUserName;
        static string dbPassword;
        static string ftpIP;
        static string ftpUserName;
        static string ftpPassword;
        static string dbName;
        static string ftpFolder;
        static long fpCode;
        static string userName;
        static string password;
        static string senf;
        public static string SettingDalriRia_Senf { get { return senf; } set { senf = value; } }
        public static string SettingDalriRia_Password { get { return password; } set { password = value; } }
        public static string SettingDalriRia_UserName { get { return userName; } set { userName = value; } }
        public static string SettingDalriRia_ftpFolder { get { return ftpFolder; } set { ftpFolder = value; } }
        public static string SettingDalriRia_dbName { get { return dbName; } set { dbName = value; } }
        public static string SettingDalriRia_dbIP { get { return dbIP; } set { dbIP = value; } }
        public static string SettingDalriRia_dbUserName { get { return dbUserName; } set { dbUserName = value; } }
        public static string SettingDalriRia_dbPassword { get { return dbPassword; } set { dbPassword = value; } }


        public static string SettingDalriRia_ftpIP { get { return ftpIP; } set { ftpIP = value; } }
        public static string SettingDalriRia_ftpUserName { get { return ftpUserName; } set { ftpUserName = value; } }
        public static string SettingDalriRia_ftpPassword { get { return ftpPassword; } set { ftpPassword = value; } }

        public static long SettingDalriRia_fpCode { get { return fpCode; } set { fpCode = value; } }


        public static void Validate()
        {
        }
        /// <summary>
        /// Resets every setting, including the passwords, to empty string and fpCode to zero.
        /// </summary>
        public static void Reset()
        {
            dbIP = "";
            dbUserName = "";
            dbPassword = "";
            ftpIP = "";
            ftpUserName = "";
            ftpPassword = "";
            fpCode = 0;
            dbName = "";
            ftpFolder = "";
            userName = "";
            password = "";
            senf = "";
        }
        /// <summary>
        /// Column order is dbIP, dbUserName, dbPassword, ftpIP, ftpUserName, ftpPassword, fpCode,
        /// dbName, ftpFolder, senf, userName, password, and the values must follow the same order.
        /// Text values are quoted with single quotes doubled; fpCode alone is numeric.
        /// ConnectionString is unused.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingDalriRia(dbIP,dbUserName,dbPassword,ftpIP,ftpUserName,ftpPassword,fpCode,dbName,ftpFolder,senf,userName,password) values('" + dbIP?.Replace("'", "''") + "', '" + dbUserName?.Replace("'", "''") + "','" + dbPassword?.Replace("'", "''") + "','" + ftpIP?.Replace("'", "''") + "', '" + ftpUserName?.Replace("'", "''") + "','" + ftpPassword?.Replace("'", "''") + "'," + fpCode + ",'" + dbName?.Replace("'", "''") + "','" + ftpFolder?.Replace("'", "''") + "','" + senf?.Replace("'", "''") + "','" + userName?.Replace("'", "''") + "','" + password?.Replace("'", "''") + "')");
        }
    }
}
