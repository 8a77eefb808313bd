/*
 * Holds one SettingCallerID row of code, a central value and a devices string in static
 * properties, and inserts it through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class SettingCallerID
    {
        public static long SettingCallerID_fpCode { get; set; }
        public static long SettingCallerID_central { get; set; }
        public static string SettingCallerID_devices { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SettingCallerID_fpCode = 0;
            SettingCallerID_central = 0;
            SettingCallerID_devices = "";
        }
        public static void Insert(string ConnectionString)
        {
            // central is a long written unquoted, while devices is one quoted string stored whole,
            // with quotes doubled.
            MainAction.PublicIUD(
                                "insert into SettingCallerID(fpCode,central,devices) values(" + SettingCallerID_fpCode.ToString() + "," + SettingCallerID_central.ToString() + ",'" + (SettingCallerID_devices ?? "").Replace("'", "''") + "')");
        }
    }
}
