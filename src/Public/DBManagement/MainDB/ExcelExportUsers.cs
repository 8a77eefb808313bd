
/*
 * Records a user key with an fpCode and inserts the pair as one ExcelExportUsers row; both values
 * are numbers, so the statement needs no quoting.
 */
namespace Public.DBManagement.MainDB
{
    public class ExcelExportUsers
    {
        #region Table
        public long userPK { get; set; }
        public long FpCode { get; set; }
        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.userPK = 0;
            this.FpCode = 0;

        }
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ExcelExportUsers(userPK,FpCode) values(" + this.userPK + "," + this.FpCode + ")");
        }





    }
}
