/*
 * Holds a per-user description for a report source, with two text values, and inserts it into
 * ReportsDescription through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class ReportsDescription
    {
        public string source { get; set; }
        public string val1 { get; set; }
        public string val2 { get; set; }
        public string description { get; set; }
        public long fpCode { get; set; }
        public long userPK { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            source = "";
            val1 = "";
            val2 = "";
            description = "";
            fpCode = 0;
            userPK = 0;
        }
        public void Insert(string ConnectionString)
        {
            // All four text fields are escaped and quoted and fpCode and userPK are bare numbers,
            // so after Reset every text column is written as ''.
            MainAction.PublicIUD("insert into ReportsDescription(source,val1,val2,description,fpCode,userPK) values('" +
                MainAction.EscapeText(source) + "','" + MainAction.EscapeText(val1) + "','" + MainAction.EscapeText(val2) + "','" + MainAction.EscapeText(description) + "'," + fpCode.ToString() +
                "," + userPK.ToString() + ")");
        }
    }
}
