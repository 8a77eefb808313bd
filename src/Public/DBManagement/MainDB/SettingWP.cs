/*
 * Holds connection details (ip, userName, password, dbName) for an fpCode and inserts them into
 * SettingWP through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class SettingWP
    {
        public string ip { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
        public string dbName { get; set; }
        public long fpCode { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            ip = "";
            userName = "";
            password = "";
            dbName = "";
            fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            // All four text values are escaped and quoted, so a quote inside any of them is
            // doubled; fpCode is a bare number.
            MainAction.PublicIUD("insert into SettingWP(ip,userName,password,dbName,fpCode) values('" +
               MainAction.EscapeText(ip) + "','" + MainAction.EscapeText(userName) + "','" + MainAction.EscapeText(password) + "','" + MainAction.EscapeText(dbName) + "'," + fpCode.ToString() + ")");
        }
    }
}
