
/*
 * Holds one CRMShenavarRequest row, made of a name, a start date-time kept as text and three
 * numeric keys, and inserts it through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class CRMShenavarRequest
    {
        #region Table
        public string name { get; set; }
        /// <summary>
        /// Kept as a string and inserted as quoted text, so its format is whatever the caller
        /// supplies.
        /// </summary>
        public string startDateTime { get; set; }
        public long userPK { get; set; }
        public long fpCode { get; set; }
        public long publicCode { get; set; }
        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.name = "";
            this.startDateTime = "";
            this.userPK = 0;
            this.fpCode = 0;
            this.publicCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into CRMShenavarRequest(name,startDateTime,userPK,fpCode,publicCode) values('" + (this.name ?? "").Replace("'", "''") + "','" + (this.startDateTime ?? "").Replace("'", "''") + "'," + this.userPK + "," + this.fpCode + "," + this.publicCode + ")");
        }





    }
}
