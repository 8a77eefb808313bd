/*
 * Holds a user and fpCode pair and inserts it into CRMPriorityUsers through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class CRMPriorityUsers
    {
        public long fpCode { get; set; }
        public long userPK { get; set; }
        public void Reset()
        {
            this.userPK = 0;
            this.fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            // Both values are written as bare numbers, so after Reset both columns get 0.
            MainAction.PublicIUD("insert into CRMPriorityUsers(userPK,fpCode) values(" + userPK.ToString() + "," + fpCode.ToString() + ")");
        }
    }
}
