/*
 * Holds one SettingCyleniaNobatdehi row in static properties and inserts it through
 * MainAction.PublicIUD. The row has a brand id, two time strings, a length and a quantity. The
 * times are strings, so no time arithmetic or format check happens here.
 */
namespace Public.DBManagement.MainDB
{
    public class SettingCyleniaNobatdehi
    {
        public static long SettingCyleniaNobatdehi_fpCode { get; set; }
        public static long SettingCyleniaNobatdehi_brandPK { get; set; }
        public static string SettingCyleniaNobatdehi_time1 { get; set; }
        public static string SettingCyleniaNobatdehi_time2 { get; set; }
        /// <summary>
        /// A long, unlike time1 and time2, so it is written as a bare number.
        /// </summary>
        public static long SettingCyleniaNobatdehi_timeLen { get; set; }
        public static long SettingCyleniaNobatdehi_quantity { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SettingCyleniaNobatdehi_fpCode = 0;
            SettingCyleniaNobatdehi_brandPK = 0;
            SettingCyleniaNobatdehi_time1 = "";
            SettingCyleniaNobatdehi_time2 = "";
            SettingCyleniaNobatdehi_timeLen = 0;
            SettingCyleniaNobatdehi_quantity = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The order is fpCode, brandPK, quoted time1, quoted time2, timeLen, quantity; brandPK
            // 2, times 08:00 and 12:00, timeLen 15 and quantity 3 with fpCode 1 give
            // values(1,2,'08:00', '12:00',15,3).
            MainAction.PublicIUD(
                                "insert into SettingCyleniaNobatdehi(fpCode,brandPK,time1,time2,timeLen,quantity) values(" + SettingCyleniaNobatdehi_fpCode.ToString() + "," + SettingCyleniaNobatdehi_brandPK.ToString() + ",'" + (SettingCyleniaNobatdehi_time1 ?? "").Replace("'", "''") + "', '" + (SettingCyleniaNobatdehi_time2 ?? "").Replace("'", "''") + "'," + SettingCyleniaNobatdehi_timeLen.ToString() + "," + SettingCyleniaNobatdehi_quantity.ToString() + ")");
        }
    }
}
