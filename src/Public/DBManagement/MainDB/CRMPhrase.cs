
/*
 * Stores a name, its source and an fpCode and writes them as one CRMPhrase row; Reset clears all
 * three so the object can be reused.
 */
namespace Public.DBManagement.MainDB
{
    public class CRMPhrase
    {
        #region Table
        public string name { get; set; }
        public string source { get; set; }
        public long fpCode { get; set; }
        #endregion
        public void Validate()
        {

        }
        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
            this.source = "";
        }
        public void Insert(string ConnectionString)
        {
            // Both text columns map null to empty and have their single quotes doubled.
            MainAction.PublicIUD("insert into CRMPhrase(name,fpCode,source) values('" + (this.name ?? "").Replace("'", "''") + "'," + this.fpCode + ",'" + (this.source ?? "").Replace("'", "''") + "')");
        }





    }
}
