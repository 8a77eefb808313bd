
/*
 * Ties a product in a depot to a free-text place and inserts that link as one ProductToPlaceText
 * row.
 */
namespace Public.DBManagement.MainDB
{
    public class ProductToPlaceText
    {
        #region Table

        public long depoPK { get; set; }
        public string place { get; set; }
        public long productPK { get; set; }
        public long fpCode { get; set; }


        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.fpCode = 0;
            this.depoPK = 0;
            this.place = "";
            this.productPK = 0;

        }
        public void Insert(string ConnectionString)
        {
            // Numbers are converted with ToString; the place text is quoted, with null as empty
            // and quotes doubled.
            MainAction.PublicIUD("insert into ProductToPlaceText(fpCode,depoPK,place,productPK) values(" + this.fpCode.ToString() + "," + this.depoPK.ToString() + ",'" + (this.place ?? "").Replace("'", "''") + "'," + this.productPK.ToString() + ")");
        }





    }
}
