/*
 * Holds one SmsSetting1 row of code, group id and description in static properties, and inserts it
 * through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class SmsSetting1
    {
        public static long SmsSetting1_fpCode { get; set; }
        public static long SmsSetting1_groupPK { get; set; }
        public static string SmsSetting1_description { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SmsSetting1_fpCode = 0;
            SmsSetting1_groupPK = 0;
            SmsSetting1_description = "";
        }
        public static void Insert(string ConnectionString)
        {
            // fpCode and groupPK are unquoted, and the description is quoted with quotes doubled,
            // e.g. values(1,6,'a''b') for a description of a'b.
            MainAction.PublicIUD(
                                "insert into SmsSetting1(fpCode,groupPK,description) values(" + SmsSetting1_fpCode.ToString() + "," + SmsSetting1_groupPK.ToString() + ",'" + (SmsSetting1_description ?? "").Replace("'", "''") + "')");
        }
    }
}
