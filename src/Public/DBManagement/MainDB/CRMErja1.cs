
/*
 * Holds a name, an fpCode and an erjaPK and inserts them as one CRMErja1 row through
 * MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class CRMErja1
    {
        #region Tables
        public long fpCode { get; set; }
        public long erjaPK { get; set; }
        public string name { get; set; }
        #endregion
        public void Validate()
        {

        }
        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
            this.erjaPK = 0;
        }
        public void Insert(string ConnectionString)
        {
            // Only name is quoted; fpCode and erjaPK are written as bare numbers.
            MainAction.PublicIUD("insert into CRMErja1(name,fpCode,erjaPK) values('" + (this.name ?? "").Replace("'", "''") + "'," + this.fpCode + "," + this.erjaPK + ")");
        }





    }
}
