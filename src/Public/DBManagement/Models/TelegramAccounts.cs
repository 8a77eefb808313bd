/*
 * Carries a Telegram account's settings with the same four setting values as
 * MainDB.TelegramAccounts, but with a connection string in place of dbName. ApiId is a string
 * here, unlike the int in TelegramAccountConfig.
 */
namespace Public.DBManagement.Models
{
    public class TelegramAccounts
    {
        public string ApiId { get; set; }
        public string ApiHash { get; set; }
        public string Mobile { get; set; }
        public string conString { get; set; }
        public long fpCode { get; set; }
        public long noMojoodi { get; set; }
        public long noForooshPrice { get; set; }
        public long showMoshabeh { get; set; }
        public long searchWords { get; set; }
    }
    
}
