/*
 * Stages one CylaNoProducts row in eleven static fields: four Int64 keys and seven doubles for
 * sizes, factors and prices. Callers set the properties, and Insert joins them, in one fixed
 * column order, into an insert statement for MainAction.PublicIUD. Every double goes through the
 * invariant culture so its decimal mark is a period. Reset puts all eleven fields back to 0.
 * Because the fields are static, two rows cannot be prepared at the same time, and a second Insert
 * without new values repeats the first row.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace  Public.DBManagement.MainDB
{  public class CylaNoProducts
    {

        #region property
        /// <summary>
        /// productPK, fpCode, fabricPriceEuroPK and formTypePK are Int64 and are concatenated
        /// directly. The remaining fields are doubles and need culture-independent formatting.
        /// </summary>
        private static Int64 productPK;
        private static double width;
        private static double length;
        private static Int64 fpCode;
        private static double surfaceFactor;
        private static Int64 fabricPriceEuroPK;
        private static double fabrication_m2;
        private static double iron1;
        private static double priceAccessories;
        private static double price2;
        private static Int64 formTypePK;
        /// <summary>
        /// Each property only reads or writes its static field, with no check, so any value set
        /// here reaches Insert unchanged, including negatives and zero.
        /// </summary>
        public static Int64 CylaNoProducts_productPK
        {
            set
            {
                productPK = value;
            }
            get
            {
                return productPK;
            }
        }
        public static Int64 CylaNoProducts_formTypePK
        {
            set
            {
                formTypePK = value;
            }
            get
            {
                return formTypePK;
            }
        }
        public static double CylaNoProducts_width
        {
            set
            {
                width = value;
            }
            get
            {
                return width;
            }
        }
        public static double CylaNoProducts_length
        {
            set
            {
                length = value;
            }
            get
            {
                return length;
            }
        }
        public static Int64 CylaNoProducts_fpCode
        {
            set
            {
                fpCode = value;
            }
            get
            {
                return fpCode;
            }
        }
        public static double CylaNoProducts_surfaceFactor
        {
            set
            {
                surfaceFactor = value;
            }
            get
            {
                return surfaceFactor;
            }
        }
        public static Int64 CylaNoProducts_fabricPriceEuroPK
        {
            set
            {
                fabricPriceEuroPK = value;
            }
            get
            {
                return fabricPriceEuroPK;
            }
        }
        public static double CylaNoProducts_fabrication_m2
        {
            set
            {
                fabrication_m2 = value;
            }
            get
            {
                return fabrication_m2;
            }
        }
        public static double CylaNoProducts_iron1
        {
            set
            {
                iron1 = value;
            }
            get
            {
                return iron1;
            }
        }
        public static double CylaNoProducts_priceAccessories
        {
            set
            {
                priceAccessories = value;
            }
            get
            {
                return priceAccessories;
            }
        }
        public static double CylaNoProducts_price2
        {
            set
            {
                price2 = value;
            }
            get
            {
                return price2;
            }
        }


        #endregion
        public static void Validate()
        {



        }
        /// <summary>
        /// Zeroes all eleven fields, the same value a static field holds before it is first set. An
        /// Insert straight after Reset therefore writes a row of zeros.
        /// </summary>
        public static void Reset()
        {
            productPK = 0;
            width = 0;
            length = 0;
            fpCode = 0;
            surfaceFactor = 0;
            fabricPriceEuroPK = 0;
            fabrication_m2 = 0;
            iron1 = 0;
            priceAccessories = 0;
            price2 = 0;
            formTypePK = 0;


        }
        #region db methods
        public static void Insert(string ConnectionString)
        {
            // Eleven columns and eleven values appear in the same order. The four keys go in by
            // plain concatenation and the seven doubles through InvariantCulture, so a width of
            // 1.25 is sent as 1.25 whatever the regional settings are. Adding a column means
            // changing both lists at the same position.
            MainAction.PublicIUD("insert into CylaNoProducts(productPK,width,length,fpCode,surfaceFactor,fabricPriceEuroPK,fabrication_m2,iron1,priceAccessories,price2,formTypePK) values(" + productPK + "," + width.ToString(CultureInfo.InvariantCulture) + "," + length.ToString(CultureInfo.InvariantCulture) + "," + fpCode + "," + surfaceFactor.ToString(CultureInfo.InvariantCulture) + "," + fabricPriceEuroPK + "," + fabrication_m2.ToString(CultureInfo.InvariantCulture) + "," + iron1.ToString(CultureInfo.InvariantCulture) + "," + priceAccessories.ToString(CultureInfo.InvariantCulture) + "," + price2.ToString(CultureInfo.InvariantCulture) + "," + formTypePK + ")");

        }
        #endregion
    }
}
