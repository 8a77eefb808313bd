
/*
 * Holds one pricing rule for two brand keys and a dasteh key. It carries a type, kaQuantity with
 * kaMethod, kaPrice with kaPercentStatic, and spPrice. Reset clears every field, and Insert sends
 * all ten values as one statement through MainAction.PublicSelect.
 */
namespace Public.DBManagement.MainDB
{
    public class PooyaPricing
    {
        #region Table
        public long fpCode { get; set; }
        public long brand1PK { get; set; }
        public long brand2PK { get; set; }
        public long dastehPK { get; set; }
        public string type { get; set; }
        public double kaQuantity { get; set; }
        public string kaMethod { get; set; }
        public double kaPrice { get; set; }
        public string kaPercentStatic { get; set; }
        public double spPrice { get; set; }

        #endregion

        public void Reset()
        {
            this.spPrice = 0;
            this.kaPercentStatic = "";
            this.kaPrice = 0;
            this.kaMethod = "";
            this.kaQuantity = 0;
            this.type = "";
            this.dastehPK = 0;
            this.brand2PK = 0;
            this.brand1PK = 0;
            this.fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            // The three text fields are quoted through SqlText. The three doubles and the four
            // keys go in bare, in the same order as the column list.
            MainAction.PublicSelect("insert into PooyaPricing(spPrice,kaPercentStatic,kaPrice,kaMethod,kaQuantity,type,dastehPK,brand2PK,brand1PK,fpCode) values(" + this.spPrice + ",'" + SqlText(this.kaPercentStatic) + "'," + this.kaPrice + ",'" + SqlText(this.kaMethod) + "'," + this.kaQuantity + ",'" + SqlText(this.type) + "'," + this.dastehPK + "," + this.brand2PK + "," + this.brand1PK + "," + this.fpCode + ")");
        }
        /// <summary>
        /// Maps null to empty and doubles single quotes, so every text value can sit safely between
        /// quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }





    }
}
