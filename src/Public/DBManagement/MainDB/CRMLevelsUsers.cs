using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Record linking a user to a CRM level by levelPK and userPK.
   /// </summary>
   public class CRMLevelsUsers
    {
        long pk;
        long levelPK;
        long userPK;
        long fpCode;
        public string name;
        public long active;
        public long CRMLevelsUsers_active { get { return this.active; } set { this.active = value; } }
        public long CRMLevelsUsers_fpCode { get { return this.fpCode; } set { this.fpCode = value; } }
        public long CRMLevelsUsers_userPK { get { return this.userPK; } set { this.userPK = value; } }
        public long CRMLevelsUsers_levelPK { get { return this.levelPK; } set { this.levelPK = value; } }

        public static void Validate()
        {
        }
        public void Reset()
        {
            this.levelPK = 0;
            this.fpCode = 0;
            this.userPK = 0;
            this.active = 0;
        }
        /// <summary>
        /// All values are longs, so the statement needs no quoting; ConnectionString is unused.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CRMLevelsUsers(levelPK,FpCode,userPK,active) values(" + levelPK + "," + fpCode + "," + userPK + "," + active + ")");
        }
    }
}
