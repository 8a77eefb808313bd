
/*
 * Holds a single text value and inserts it into the value column of FpCodes, storing null as empty
 * and doubling single quotes.
 */
namespace Public.DBManagement.MainDB
{
    public class FpCodes
    {
        #region Table
        public string Value { get; set; }
        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.Value = "";
        }
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into FpCodes(value) values('" + (Value ?? "").Replace("'", "''") + "')");
        }





    }
}
