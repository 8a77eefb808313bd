/*
 * Holds one PublicServerSetting row in static properties shared by the whole process. The row has
 * a numeric fpCode and seven strings, among them the server name, user name, password, database
 * name and a full connection string. Reset blanks all eight, and Insert writes them through
 * MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class PublicServerSetting
    {
        /// <summary>
        /// Stored as its own column, next to the separate server, user and database fields.
        /// </summary>
        public static string PublicServerSetting_conString { get; set; }
        public static long PublicServerSetting_fpCode { get; set; }
        public static string PublicServerSetting_source { get; set; }
        public static string PublicServerSetting_serverName { get; set; }
        public static string PublicServerSetting_selectionMode { get; set; }
        public static string PublicServerSetting_userName { get; set; }
        public static string PublicServerSetting_password { get; set; }
        public static string PublicServerSetting_dbName { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            PublicServerSetting_fpCode = 0;
            PublicServerSetting_source = "";
            PublicServerSetting_serverName = "";
            PublicServerSetting_selectionMode = "";
            PublicServerSetting_userName = "";
            PublicServerSetting_password = "";
            PublicServerSetting_dbName = "";
            PublicServerSetting_conString = "";
        }
        public static void Insert(string ConnectionString)
        {
            // The values follow the column list, not the order the properties are declared in.
            // fpCode is unquoted, and each of the seven strings is quoted after null becomes empty
            // and single quotes are doubled, so a password containing ' is stored with that quote
            // intact.
            MainAction.PublicIUD(
                                "insert into PublicServerSetting(fpCode,source,serverName,selectionMode,userName,password,dbName,conString) values(" + PublicServerSetting_fpCode.ToString() + ",'" + (PublicServerSetting_source ?? "").Replace("'", "''") + "', '" + (PublicServerSetting_serverName ?? "").Replace("'", "''") + "','" + (PublicServerSetting_selectionMode ?? "").Replace("'", "''") + "','" + (PublicServerSetting_userName ?? "").Replace("'", "''") + "', '" + (PublicServerSetting_password ?? "").Replace("'", "''") + "','" + (PublicServerSetting_dbName ?? "").Replace("'", "''") + "','" + (PublicServerSetting_conString ?? "").Replace("'", "''") + "')");
        }
    }
}
