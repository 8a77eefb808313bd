/*
 * Holds one SMSNotGoingCallerID row of a description and a mobile number in static strings, and
 * inserts it through MainAction.PublicIUD. There is no fpCode column.
 */
namespace Public.DBManagement.MainDB
{
    public class SMSNotGoingCallerID
    {
        public static string SMSNotGoingCallerID_description { get; set; }
        public static string SMSNotGoingCallerID_mobile { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SMSNotGoingCallerID_description = "";
            SMSNotGoingCallerID_mobile = "";
        }
        public static void Insert(string ConnectionString)
        {
            // Both values are text: null becomes empty and quotes are doubled, so the mobile
            // number goes in as typed, leading zeros included.
            MainAction.PublicIUD(
                                "insert into SMSNotGoingCallerID(description,mobile) values('" + (SMSNotGoingCallerID_description ?? "").Replace("'", "''") + "', '" + (SMSNotGoingCallerID_mobile ?? "").Replace("'", "''") + "')");
        }
    }
}
