
/*
 * Keeps a name and an fpCode in private fields behind prefixed properties and inserts them as one
 * CRMErja row.
 */
namespace Public.DBManagement.MainDB
{
    public class CRMErja
    {
        #region Tables



        #region CRMErja
        private string name;
        #endregion
        #region CRMErja
        private long fpCode;
        #endregion
        #endregion
        #region Table
        public string CRMErja_name { get { return name; } set { name = value; } }
        public long CRMErja_fpCode { get { return fpCode; } set { fpCode = value; } }


        #endregion
        public void Validate()
        {

        }
        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            // The name is wrapped in single quotes with any inner quotes doubled, so it's is sent
            // as 'it''s'; a null name is stored as empty text.
            MainAction.PublicIUD("insert into CRMErja(name,fpCode) values('" + (this.name ?? "").Replace("'", "''") + "'," + this.fpCode + ")");
        }





    }
}
