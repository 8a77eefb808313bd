
/*
 * Holds a named type with an fpCode and a numeric Code and inserts it as one MFKharidarType row.
 */
namespace Public.DBManagement.MainDB
{
    public class MFKharidarType
    {
        #region Table
        public string name { get; set; }
        public long fpCode { get; set; }
        public long Code { get; set; }
        #endregion

        public void Validate()
        {
        }
        public void Reset()
        {
            this.name = "";
            this.fpCode = 0;
            this.Code = 0;
        }
        public void Insert(string ConnectionString)
        {
            // The name is quoted with null as empty; fpCode and Code are written as bare numbers.
            MainAction.PublicIUD("insert into MFKharidarType(name,FpCode,code) values('" + (this.name ?? "").Replace("'", "''") + "'," + this.fpCode + "," + this.Code + ")");
        }





    }
}
