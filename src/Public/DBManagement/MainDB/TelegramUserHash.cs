/*
 * Stores a Telegram user id with its access hash by inserting them into TelegramUserHash against
 * the caller's connection string.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class TelegramUserHash
    {
        public long pk { get; set; }
        public long userId { get; set; }
        public string accessHash { get; set; }
        public void Reset()
        {
            accessHash = "";
            userId = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction ms = new MainAction();
            // Runs through PublicSelectThread, so no databaseType check is made. accessHash is a
            // string here, escaped and quoted, while userId is a bare number.
            ms.PublicSelectThread("insert into TelegramUserHash(userId,accessHash) values(" +
               userId.ToString() + ",'" + MainAction.EscapeText(accessHash) + "')",ConnectionString);
        }
    }
}
