
/*
 * Links a user to a task by their keys within an fpCode and inserts that link as one
 * DefineUsersTaskUsers row.
 */
namespace Public.DBManagement.MainDB
{
    public class DefineUsersTaskUsers
    {
        #region Table
        public long fpCode { get; set; }
        public long taskPK { get; set; }
        public long userPK { get; set; }
        #endregion


        public void Reset()
        {
            this.taskPK = 0;
            this.userPK = 0;
            this.fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction ac = new MainAction();
            // All three values are numbers, so none is quoted; the statement runs against
            // PublicVars.publicConString.
            ac.PublicIUDThread("insert into DefineUsersTaskUsers(taskPK,userPK,fpCode) values(" + this.taskPK + "," + this.userPK + "," + this.fpCode + ")", PublicVars.publicConString);
        }





    }
}
