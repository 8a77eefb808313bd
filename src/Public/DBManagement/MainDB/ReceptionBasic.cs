
/*
 * Holds a reception record: type, brand, model and color keys, a customer key, a karkard count,
 * date and shasiNo as text, an active value and an sdPK string, all under an fpCode. Reset zeroes
 * every number and empties every string, and Insert writes all eleven as one ReceptionBasic row.
 */
namespace Public.DBManagement.MainDB
{
    public class ReceptionBasic
    {
        #region Table
        public long typePK { get; set; }
        public long brandPK { get; set; }
        public long modelPK { get; set; }
        public long customerPK { get; set; }
        public long colorPK { get; set; }
        public long karkard { get; set; }
        public long fpCode { get; set; }
        public long active { get; set; }
        public string date { get; set; }
        public string shasiNo { get; set; }
        /// <summary>
        /// Held as a string, so Insert quotes it like the other text columns.
        /// </summary>
        public string sdPK { get; set; }


        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.typePK = 0;
            this.brandPK = 0;
            this.modelPK = 0;
            this.colorPK = 0;
            this.customerPK = 0;
            this.karkard = 0;
            this.date = "";
            this.shasiNo = "";
            this.fpCode = 0;
            this.active = 0;
            this.sdPK = "";

        }
        public void Insert(string ConnectionString)
        {
            // The value order follows the column list, which differs from the property order:
            // colorPK comes before customerPK here.
            MainAction.PublicIUD("insert into ReceptionBasic(typePK,brandPK,modelPK,colorPK,customerPK,karkard,date,shasiNo,fpCode,active,sdPK) values(" + this.typePK + "," + this.brandPK + "," + this.modelPK + "," + this.colorPK + "," + this.customerPK + "," + this.karkard + ",'" + (this.date ?? "").Replace("'", "''") + "','" + (this.shasiNo ?? "").Replace("'", "''") + "'," + this.fpCode + "," + this.active + ",'" + (this.sdPK ?? "").Replace("'", "''") + "')");
        }





    }
}
