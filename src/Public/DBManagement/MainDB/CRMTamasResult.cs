
/*
 * Holds a name and numeric code and inserts them as a CRMTamasResult row via MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class CRMTamasResult
    {
        #region Tables

        public string name { get; set; }
        public long fpCode { get; set; }
        #endregion
        public static void Validate()
        {

        }
        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            // A null name becomes empty text, and single quotes are doubled to keep it inside the
            // SQL literal.
            MainAction.PublicIUD("insert into CRMTamasResult(name,fpCode) values('" + (this.name ?? "").Replace("'", "''") + "'," + this.fpCode + ")");
        }





    }
}
