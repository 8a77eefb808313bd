using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Static price breakdown for one product, with motor, haml and box parts each carrying both a
   /// price and its own product key. State is shared process-wide, so two forms filling it at once
   /// overwrite each other.
   /// </summary>
   public class NorvofenBazoo
    {
        static long productPK;
        static double sazahScalePrice;
        static double sazehPrice;
        static double sazehTotalPrice;
        static double parcheScalePrice;
        static double parchePrice;
        static double parcheTotalPrice;
        static double totalPrice;
        static double motorPrice;
        static long motorProductPK;
        static double hamlPrice;
        static long hamlProductPK;
        static double boxPrice;
        static long boxProductPK;
        static long fpCode;



        public static long NorvofenBazoo_fpCode { get { return fpCode; } set { fpCode = value; } }
        public static long NorvofenBazoo_productPK { get { return productPK; } set { productPK = value; } }
        public static double NorvofenBazoo_sazahScalePrice { get { return sazahScalePrice; } set { sazahScalePrice = value; } }
        public static double NorvofenBazoo_sazehPrice { get { return sazehPrice; } set { sazehPrice = value; } }
        public static double NorvofenBazoo_sazehTotalPrice { get { return sazehTotalPrice; } set { sazehTotalPrice = value; } }
        public static double NorvofenBazoo_parcheScalePrice { get { return parcheScalePrice; } set { parcheScalePrice = value; } }
        public static double NorvofenBazoo_parchePrice { get { return parchePrice; } set { parchePrice = value; } }
        public static double NorvofenBazoo_parcheTotalPrice { get { return parcheTotalPrice; } set { parcheTotalPrice = value; } }
        public static double NorvofenBazoo_totalPrice { get { return totalPrice; } set { totalPrice = value; } }
        public static double NorvofenBazoo_motorPrice { get { return motorPrice; } set { motorPrice = value; } }
        public static long NorvofenBazoo_motorProductPK { get { return motorProductPK; } set { motorProductPK = value; } }
        public static double NorvofenBazoo_hamlPrice { get { return hamlPrice; } set { hamlPrice = value; } }
        public static long NorvofenBazoo_hamlProductPK { get { return hamlProductPK; } set { hamlProductPK = value; } }
        public static double NorvofenBazoo_boxPrice { get { return boxPrice; } set { boxPrice = value; } }
        public static long NorvofenBazoo_boxProductPK { get { return boxProductPK; } set { boxProductPK = value; } }

        public static void Validate()
        {
        }
        /// <summary>
        /// Zeros every price and key, so a later Insert without setting values writes a row of
        /// zeros.
        /// </summary>
        public static void Reset()
        {
            productPK = 0;
            sazahScalePrice = 0;
            sazehPrice = 0;
            sazehTotalPrice = 0;
            parcheScalePrice = 0;
            parchePrice = 0;
            parcheTotalPrice = 0;
            totalPrice = 0;
            motorPrice = 0;
            motorProductPK = 0;
            hamlPrice = 0;
            hamlProductPK = 0;
            boxPrice = 0;
            boxProductPK = 0;
            fpCode = 0;
        }
        /// <summary>
        /// Fifteen values in fixed column order; doubles are formatted with the invariant culture,
        /// so a price such as 12.5 is written as "12.5" whatever the current decimal separator.
        /// totalPrice is stored as given and is not computed from
        /// the parts here.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into NorvofenBazoo(productPK,sazahScalePrice,sazehPrice,sazehTotalPrice,parcheScalePrice,parchePrice,parcheTotalPrice,totalPrice,motorPrice,motorProductPK,hamlPrice,hamlProductPK,boxPrice,boxProductPK,fpCode) values(" + productPK + "," + sazahScalePrice.ToString(CultureInfo.InvariantCulture) + "," + sazehPrice.ToString(CultureInfo.InvariantCulture) + "," + sazehTotalPrice.ToString(CultureInfo.InvariantCulture) + "," + parcheScalePrice.ToString(CultureInfo.InvariantCulture) + "," + parchePrice.ToString(CultureInfo.InvariantCulture) + "," + parcheTotalPrice.ToString(CultureInfo.InvariantCulture) + "," + totalPrice.ToString(CultureInfo.InvariantCulture) + "," + motorPrice.ToString(CultureInfo.InvariantCulture) + "," + motorProductPK + "," + hamlPrice.ToString(CultureInfo.InvariantCulture) + "," + hamlProductPK + "," + boxPrice.ToString(CultureInfo.InvariantCulture) + "," + boxProductPK + "," + fpCode + ")");
        }
  
    }
}
