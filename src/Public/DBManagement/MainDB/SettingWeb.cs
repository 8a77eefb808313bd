/*
 * Holds one SettingWeb row in static properties and inserts it through MainAction.PublicIUD. The
 * row holds database and FTP connection details as strings, plus fpCode, two contact group ids and
 * a depot id as longs. Reset empties the eight strings and zeroes the four numbers. Values persist
 * between calls until changed.
 */
namespace Public.DBManagement.MainDB
{
    public class SettingWeb
    {
        /// <summary>
        /// The twelve properties are declared in a different order from the insert columns; the
        /// column list, not this order, sets the value positions.
        /// </summary>
        public static long SettingWeb_depoPK { get; set; }
        public static long SettingWeb_contactGroup1 { get; set; }
        public static long SettingWeb_contactGroup2 { get; set; }
        public static string SettingWeb_ftpFolder { get; set; }
        public static string SettingWeb_dbName { get; set; }
        public static string SettingWeb_dbIP { get; set; }
        public static string SettingWeb_dbUserName { get; set; }
        public static string SettingWeb_dbPassword { get; set; }
        public static string SettingWeb_ftpIP { get; set; }
        public static string SettingWeb_ftpUserName { get; set; }
        public static string SettingWeb_ftpPassword { get; set; }
        public static long SettingWeb_fpCode { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SettingWeb_dbIP = "";
            SettingWeb_dbUserName = "";
            SettingWeb_dbPassword = "";
            SettingWeb_ftpIP = "";
            SettingWeb_ftpUserName = "";
            SettingWeb_ftpPassword = "";
            SettingWeb_fpCode = 0;
            SettingWeb_dbName = "";
            SettingWeb_ftpFolder = "";
            SettingWeb_contactGroup1 = 0;
            SettingWeb_contactGroup2 = 0;
            SettingWeb_depoPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The eight text values are quoted with null-to-empty and doubled quotes, and the four
            // longs are bare. For example, fpCode comes seventh, after ftpPassword, and depoPK
            // comes last.
            MainAction.PublicIUD("insert into SettingWeb(dbIP,dbUserName,dbPassword,ftpIP,ftpUserName,ftpPassword,fpCode,dbName,ftpFolder,contactGroup1,contactGroup2,depoPK) values('" + (SettingWeb_dbIP ?? "").Replace("'", "''") + "', '" + (SettingWeb_dbUserName ?? "").Replace("'", "''") + "','" + (SettingWeb_dbPassword ?? "").Replace("'", "''") + "','" + (SettingWeb_ftpIP ?? "").Replace("'", "''") + "', '" + (SettingWeb_ftpUserName ?? "").Replace("'", "''") + "','" + (SettingWeb_ftpPassword ?? "").Replace("'", "''") + "'," + SettingWeb_fpCode.ToString() + ",'" + (SettingWeb_dbName ?? "").Replace("'", "''") + "','" + (SettingWeb_ftpFolder ?? "").Replace("'", "''") + "'," + SettingWeb_contactGroup1.ToString() + "," + SettingWeb_contactGroup2.ToString() + "," + SettingWeb_depoPK.ToString() + ")");
        }
    }
}
