
/*
 * Represents one row of the AmaniAvaleDore table and inserts it with a parameterized statement
 * instead of text concatenation. Reset returns every field to zero or empty so the object can be
 * reused for the next row.
 */
namespace Public.DBManagement.MainDB
{
    public class AmaniAvaleDore
    {
        #region Table
        public long fpCode { get; set; }
        public double quantity { get; set; }
        public double price { get; set; }
        public long contactPK { get; set; }
        public long productPK { get; set; }
        public long depoPK { get; set; }
        public string date { get; set; }
        public string status { get; set; }


        #endregion
        public void Validate()
        {
        }

        public void Reset()
        {
            this.productPK = 0;
            this.quantity = 0;
            this.contactPK = 0;
            this.date = string.Empty;
            this.fpCode = 0;
            this.price = 0;
            this.status = "";
            this.depoPK = 0;
        }
        public void Insert(string ConnectionString)
        {
            // Values bind by position: @p0 takes productPK, @p1 takes quantity, and so on through
            // @p7 for depoPK, so the argument order must match the column list.
            Public.ParamSql.Execute("insert into AmaniAvaleDore(productPK,quantity,contactPK,date,fpCode,price,status,depoPK) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", this.productPK, this.quantity, this.contactPK, this.date, this.fpCode, this.price, this.status, this.depoPK);
        }





    }
}
