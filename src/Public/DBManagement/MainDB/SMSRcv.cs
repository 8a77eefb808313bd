/*
 * Holds one SMSRcv row of code, message text, mobile and date in static properties, and inserts it
 * through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class SMSRcv
    {
        public static long SMSRcv_fpCode { get; set; }
        public static string SMSRcv_text { get; set; }
        public static string SMSRcv_mobile { get; set; }
        public static string SMSRcv_date { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SMSRcv_fpCode = 0;
            SMSRcv_text = "";
            SMSRcv_mobile = "";
            SMSRcv_date = "";
        }
        public static void Insert(string ConnectionString)
        {
            // Text, mobile and date are each quoted with quotes doubled; the date is stored as the
            // string given, without parsing.
            MainAction.PublicIUD(
                                "insert into SMSRcv(fpCode,text,mobile,date) values(" + SMSRcv_fpCode.ToString() + ",'" + (SMSRcv_text ?? "").Replace("'", "''") + "','" + (SMSRcv_mobile ?? "").Replace("'", "''") + "','" + (SMSRcv_date ?? "").Replace("'", "''") + "')");
        }
    }
}
