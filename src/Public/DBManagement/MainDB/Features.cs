/*
 * Holds a feature name with its fpCode and headerPK and inserts it into Features through
 * MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class Features
    {
        public string name { get; set; }
        public long fpCode { get; set; }
        public long headerPK { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            name = "";
            fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            // name is escaped and quoted; fpCode and headerPK are written as bare numbers.
            MainAction.PublicIUD("insert into Features(name,fpCode,headerPK) Values('" +
               MainAction.EscapeText(name) + "'," + fpCode.ToString() + "," + headerPK.ToString() + ")");
        }
    }
}
