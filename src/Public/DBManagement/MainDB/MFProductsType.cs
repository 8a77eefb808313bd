
/*
 * Holds a named product type with an fpCode and a numeric code and inserts it as one
 * MFProductsType row; Reset clears all three.
 */
namespace Public.DBManagement.MainDB
{
    public class MFProductsType
    {
        #region Table
        public string name { get; set; }
        public long fpCode { get; set; }
        public long code { get; set; }
        #endregion

        public void Validate()
        {
        }
        public void Reset()
        {
            this.code = 0;
            this.name = "";
            this.fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            // The columns run name, FpCode, code, and the values follow in that same order.
            MainAction.PublicIUD("insert into MFProductsType(name,FpCode,code) values('" + (this.name ?? "").Replace("'", "''") + "'," + this.fpCode + "," + this.code + ")");
        }





    }
}
