/*
 * Keeps one CardexQuick row in static fields: a product and depo pair with its remaining quantity
 * and remaining price, plus fpCode. Insert writes the row as one INSERT. The fields are static, so
 * each new row needs fresh assignments or a Reset.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
namespace Public.DBManagement.MainDB
{
    public class CardexQuick
    {
        #region Fields
        private static Int64 productPK;
        private static Int64 depoPK;
        /// <summary>
        /// The remaining quantity and remaining price are doubles, written with the invariant
        /// culture.
        /// </summary>
        private static double remainQuantity;
        private static double remainPrice;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static Int64 CardexQuick_productPK
        {
            set { productPK = value; }
            get { return productPK; }
        }
        public static Int64 CardexQuick_depoPK
        {
            set { depoPK = value; }
            get { return depoPK; }
        }
        public static double CardexQuick_remainQuantity
        {
            set { remainQuantity = value; }
            get { return remainQuantity; }
        }
        public static double CardexQuick_remainPrice
        {
            set { remainPrice = value; }
            get { return remainPrice; }
        }
        public static Int64 CardexQuick_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes all five fields.
        /// </summary>
        public static void Reset()
        {
            productPK = 0;
            depoPK = 0;
            remainQuantity = 0;
            remainPrice = 0;
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // The column order (productPK, remainQuantity, remainPrice, fpCode, depoPK) differs
            // from the field order, and the values follow the columns. A remaining quantity of 3.5
            // is written as 3.5 under any culture, so the comma-separated value list keeps its
            // five entries.
            MainAction.PublicIUD("insert into CardexQuick(productPK,remainQuantity,remainPrice,fpCode,depoPK) values(" + productPK.ToString() + "," + remainQuantity.ToString(CultureInfo.InvariantCulture) + "," + remainPrice.ToString(CultureInfo.InvariantCulture) + "," + fpCode.ToString() + "," + depoPK.ToString() + ")");
        }

        #endregion Methods
    }
}
