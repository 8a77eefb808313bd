
/*
 * Records a price amount on a date against a vamPK under an fpCode and inserts it as one
 * VamHistory row.
 */
namespace Public.DBManagement.MainDB
{
    public class VamHistory
    {
        #region Table

        public long vamPK { get; set; }
        public long fpCode { get; set; }
        public string date { get; set; }
        public double price { get; set; }


        #endregion
        public void Validate()
        {
        }

        public void Reset()
        {
            this.fpCode = 0;
            this.vamPK = 0;
            this.date = "";
            this.price = 0;

        }
        public void Insert(string ConnectionString)
        {
            // date is placed between quotes as given, and price is written with double.ToString.
            MainAction.PublicIUD("insert into VamHistory(fpCode,vamPK,date,price) values(" + this.fpCode + "," + this.vamPK + ",'" + this.date + "'," + this.price.ToString() + ")");
        }





    }
}
