/*
 * Holds one Telegram account row: API id and hash, mobile, a database name, fpCode and four
 * setting values. Insert writes it with PublicIUDThread against the connection string it is given,
 * so the global databaseType is not checked.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class TelegramAccounts
    {
        public string apiID { get; set; }
        public string apiHash { get; set; }
        public string mobile { get; set; }
        public string dbName { get; set; }
        public long fpCode { get; set; }
        public long noMojoodi { get; set; }
        public long noForooshPrice { get; set; }
        public long showMoshabeh { get; set; }
        public long searchWords { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            apiID = "";
            apiHash = "";
            mobile = "";
            dbName = "";
            noMojoodi = 0;
            noForooshPrice = 0;
            showMoshabeh = 0;
            // searchWords is reset to 2, not 0, so a reset account is written with 2 unless the
            // caller changes it.
            searchWords = 2;
        }
        public void Insert(string ConnectionStringSGBack)
        {
            // The replacement is stored on the object itself, so dbName stays "" after Insert
            // returns.
            if(dbName==null)
            {
                dbName = "";
            }
            MainAction ms = new MainAction();
            // The four text values are escaped and quoted; the five long values are written as
            // bare numbers.
            ms.PublicIUDThread("insert into TelegramAccounts(apiID,apiHash,mobile,dbName,fpCode,noMojoodi,noForooshPrice,showMoshabeh,searchWords) values('" +
                MainAction.EscapeText(apiID) + "','" + MainAction.EscapeText(apiHash) + "','" + MainAction.EscapeText(mobile) + "','" + MainAction.EscapeText(dbName) + "'," + fpCode.ToString() + "," + noMojoodi.ToString() + "," +
                noForooshPrice.ToString() + "," + showMoshabeh.ToString() + "," + searchWords.ToString() + ")",ConnectionStringSGBack);
        }
    }
}
