/*
 * Holds a feature header name with its fpCode and inserts it into FeaturesHeader through
 * MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class FeaturesHeader
    {
        public string name { get; set; }
        public long fpCode { get; set; }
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
            // name is escaped and quoted, so an empty name after Reset is written as ''.
            MainAction.PublicIUD("insert into FeaturesHeader(name,fpCode) Values('" +
               MainAction.EscapeText(name) + "'," + fpCode.ToString() + ")");
        }
    }
}
