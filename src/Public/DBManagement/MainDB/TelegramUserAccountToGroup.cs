/*
 * Links a Telegram user account to a group by inserting the two keys into
 * TelegramUserAccountToGroup with PublicIUDThread, against the caller's connection string.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class TelegramUserAccountToGroup
    {
        public long pk { get; set; }
        public long userAccountPK { get; set; }
        public long groupPK { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            userAccountPK = 0;
            groupPK = 0;
        }
        public  void Insert(string ConnectionString)
        {
            MainAction ms = new MainAction();
           // pk is not part of the statement. Both keys are bare numbers, so after Reset both
           // columns get 0.
           ms.PublicIUDThread("insert into TelegramUserAccountToGroup(userAccountPK,GroupPK) values(" +
               userAccountPK.ToString() + "," + groupPK.ToString() + ")",ConnectionString);
        }
    }
}
