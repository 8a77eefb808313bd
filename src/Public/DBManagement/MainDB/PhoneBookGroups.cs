
/*
 * Holds a group name with its fpCode and inserts it as one phoneBookGroups row.
 */
namespace Public.DBManagement.MainDB
{
    public class PhoneBookGroups
    {
        #region Table
        public long fpCode { get; set; }
        public string name { get; set; }
        #endregion
        public void Validate()
        {

        }
        public void Reset()
        {
            this.fpCode = 0;
            this.name = "";
        }
        public void Insert(string ConnectionString)
        {
            // A null name is stored as empty, and any single quotes in it are doubled.
            MainAction.PublicIUD("insert into phoneBookGroups(fpCode,name) values(" + this.fpCode + ",'" + (name ?? "").Replace("'", "''") + "')");
        }





    }
}
