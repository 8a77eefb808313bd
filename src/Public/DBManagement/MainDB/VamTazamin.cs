
/*
 * Holds a description and a contact type linked to a vamPK under an fpCode; Reset clears them, and
 * Insert writes them through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class VamTazamin
    {
        #region Table
        public long vamPK { get; set; }
        public long fpCode { get; set; }
        public string description { get; set; }
        public string contactType { get; set; }

        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.fpCode = 0;
            this.vamPK = 0;
            this.description = "";
            this.contactType = "";

        }
        public void Insert(string ConnectionString)
        {
            // Both text values are quoted, with null as empty and single quotes doubled; the two
            // keys are bare numbers.
            MainAction.PublicIUD("insert into Vam(fpCode,vamPK,description,contactType) values(" + this.fpCode + "," + this.vamPK + ",'" + (this.description ?? "").Replace("'", "''") + "','" + (this.contactType ?? "").Replace("'", "''") + "')");
        }





    }
}
