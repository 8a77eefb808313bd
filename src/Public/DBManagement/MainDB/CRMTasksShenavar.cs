
/*
 * Describes one task row in CRMTasksShenavar: the contact and the user, timestamps kept as text,
 * several numeric columns, and an etmam key with its text. Reset zeroes every numeric field and
 * empties every text field, and Insert writes all thirteen as one row.
 */
namespace Public.DBManagement.MainDB
{
    public class CRMTasksShenavar
    {
        #region Table
        public long contactPK { get; set; }
        public string startDateTime { get; set; }
        public string createDateTime { get; set; }
        public string result { get; set; }
        public long userPK { get; set; }
        public long session { get; set; }
        public long fori { get; set; }
        public long active { get; set; }
        public long fpCode { get; set; }
        public long requestPK { get; set; }
        public long etmamPK { get; set; }
        public string etmamText { get; set; }
        public long priority { get; set; }
        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.active = 0;
            this.fori = 0;
            this.session = 0;
            this.contactPK = 0;
            this.result = "";
            this.createDateTime = "";
            this.startDateTime = "";
            this.userPK = 0;
            this.fpCode = 0;
            this.requestPK = 0;
            this.etmamPK = 0;
            this.etmamText = "";
            this.priority = 0;

        }
        public void Insert(string ConnectionString)
        {
            // Columns and values pair by position. Numbers go in bare, and the four text fields
            // (result, both date-times and etmamText) are quoted, with null as empty and quotes
            // doubled. A new column must be added at the same position in both lists.
            MainAction.PublicIUD("insert into CRMTasksShenavar(active,fori,session,contactPK,result,createDateTime,startDateTime,userPK,fpCode,requestPK,etmamPK,etmamText,priority) values(" + this.active + "," + this.fori + "," + this.session + "," + this.contactPK + ",'" + (this.result ?? "").Replace("'", "''") + "','" + (this.createDateTime ?? "").Replace("'", "''") + "','" + (this.startDateTime ?? "").Replace("'", "''") + "'," + this.userPK + "," + this.fpCode + "," + this.requestPK + "," + this.etmamPK + ",'" + (this.etmamText ?? "").Replace("'", "''") + "'," + this.priority + " )");
        }





    }
}
