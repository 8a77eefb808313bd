/*
 * Holds one AccessCustomers row and writes it with a single concatenated insert through
 * MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class AccessCustomers
    {
        public string value { get; set; }
        public long userGroupPK { get; set; }
        public long fpCode { get; set; }
        public long userPK { get; set; }
        public long contactPK { get; set; }
        public void Validate()
        {

        }
        public void Reset()
        {
            value = "";
            userGroupPK = 0;
            fpCode = 0;
            userPK = 0;
            contactPK = 0;
        }
        public void Insert(string ConnectionString)
        {
            // value is escaped and quoted while the four keys go in as bare numbers; PublicIUD
            // sends the statement to PublicVars.publicConString, and only when databaseType is one
            // it recognises.
            MainAction.PublicIUD("insert into AccessCustomers(value,userGroupPK,fpCode,userPK,contactPK) values('" +
               MainAction.EscapeText(value) + "'," + userGroupPK.ToString() + "," + fpCode.ToString() + "," + userPK.ToString() + "," + contactPK.ToString() + ")");
        }
    }
}
