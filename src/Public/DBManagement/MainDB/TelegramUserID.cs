/*
 * Holds a Telegram user name with its id, both as text, and inserts them into TelegramUserID
 * through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class TelegramUserID
    {
        public string userName { get; set; }
        public string id { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            userName = "";
            id = "";
        }
        public void Insert(string ConnectionString)
        {
            // id is a string, so it is escaped and quoted like userName.
            MainAction.PublicIUD("insert into TelegramUserID(userName,id) values('" +
               MainAction.EscapeText(userName) + "','" + MainAction.EscapeText(id) + "')");
        }
    }
}
