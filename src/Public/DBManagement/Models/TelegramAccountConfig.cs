/*
 * Holds one Telegram account's settings; the session and config file names come from PhoneNumber,
 * so phone 123 gives 123.session and 123.json, and an empty number gives .session.
 */
namespace Public.DBManagement.Models
{
    public class TelegramAccountConfig
    {
        public int ApiId { get; set; }

        public string ApiHash { get; set; } = "";
        public string PhoneNumber { get; set; } = "";
        public string DbName { get; set; } = "";
        public string fpCode { get; set; } = "";
        public string ConnectionString { get; set; } = "";

        public string SessionFileName => PhoneNumber + ".session";
        public string ConfigFileName => PhoneNumber + ".json";
    }
}
