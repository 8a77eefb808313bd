using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Work time window for one user; start and end are text, timeRange is a number.
   /// </summary>
   public class UsersWorkTime
    {
        string startTime;
        string endTime;
        long fpCode;
        long timeRange;
        long userPK;
        public long UsersWorkTime_userPK { get { return this.userPK; } set { this.userPK = value; } }
        public long UsersWorkTime_timeRange { get { return this.timeRange; } set { this.timeRange = value; } }
        public long UsersWorkTime_fpCode { get { return this.fpCode; } set { this.fpCode = value; } }
        public string UsersWorkTime_endTime { get { return endTime; } set { this.endTime = value; } }
        public string UsersWorkTime_startTime { get { return startTime; } set { this.startTime = value; } }
        public void Reset()
        {
            this.startTime = "";
            this.endTime = ""; this.timeRange = 0;
            this.userPK = 0;
            this.fpCode = 0;
        }
        /// <summary>
        /// Unlike most records this goes through MainAction.PublicSelect rather than PublicIUD; the
        /// statement is still an insert. ConnectionString is unused.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicSelect("insert into UsersWorkTime(startTime,endTime,timeRange,userPK,fpCode) values('" + startTime?.Replace("'", "''") + "','" + endTime?.Replace("'", "''") + "'," + timeRange + "," + userPK + "," + fpCode + ")");
        }
    }
}
