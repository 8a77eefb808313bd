
/*
 * Holds a name and an fpCode and inserts them as one DefineUsersTask row.
 */
namespace Public.DBManagement.MainDB
{
    public class DefineUsersTask
    {
        #region Table
        public string name { get; set; }
        public long fpCode { get; set; }
        #endregion


        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction ac = new MainAction();
            // The statement runs through the threaded runner against PublicVars.publicConString.
            ac.PublicIUDThread("insert into DefineUsersTask(name,fpCode) values('" + (this.name ?? "").Replace("'", "''") + "'," + this.fpCode + ")", PublicVars.publicConString);
        }





    }
}
