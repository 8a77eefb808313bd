/*
 * Holds one SMSResponse row pairing a phrase with a reply text in static properties, and inserts
 * it through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class SMSResponse
    {
        public static long SMSResponse_fpCode { get; set; }
        public static string SMSResponse_phrase { get; set; }
        public static string SMSResponse_smsText { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            SMSResponse_fpCode = 0;
            SMSResponse_phrase = "";
            SMSResponse_smsText = "";
        }
        public static void Insert(string ConnectionString)
        {
            // phrase and smsText are quoted separately after null-to-empty and quote doubling, so
            // a reply such as don't is stored as don't.
            MainAction.PublicIUD(
                                "insert into SMSResponse(fpCode,phrase,smsText) values(" + SMSResponse_fpCode.ToString() + ",'" + (SMSResponse_phrase ?? "").Replace("'", "''") + "','" + (SMSResponse_smsText ?? "").Replace("'", "''") + "')");
        }
    }
}
