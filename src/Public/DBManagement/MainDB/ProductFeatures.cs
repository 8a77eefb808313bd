
/*
 * Holds a product's feature entry: an active value, a minForooshPrice, an arzPrice with its arzPK
 * key, and a featurePK string, under an fpCode. Insert writes it as one productFeatures row.
 */
namespace Public.DBManagement.MainDB
{
    public class ProductFeatures
    {
        #region Table
        public long active { get; set; }
        public long fpCode { get; set; }
        public double minForooshPrice { get; set; }
        public double arzPrice { get; set; }
        public long arzPK { get; set; }
        public long productPK { get; set; }
        public string featurePK { get; set; }


        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.active = 0;
            this.minForooshPrice = 0;
            this.arzPrice = 0;
            this.arzPK = 0;
            this.fpCode = 0;
            this.featurePK = "";
            this.productPK = 0;

        }
        public void Insert(string ConnectionString)
        {
            // Both doubles are formatted with InvariantCulture, so 1500.75 is written as 1500.75
            // even on a machine whose culture uses a comma as the decimal separator. featurePK is
            // placed between quotes as given.
            MainAction.PublicIUD("insert into productFeatures(active,minForooshPrice,arzPrice,arzPK,fpCode,featurePK,productPK) values(" + this.active + "," + this.minForooshPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + this.arzPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + this.arzPK + "," + this.fpCode + " ,'" + this.featurePK + "'," + this.productPK.ToString() + ")");
        }





    }
}
