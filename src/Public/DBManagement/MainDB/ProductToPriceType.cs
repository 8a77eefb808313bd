/*
 * Holds one ProductToPriceType row in static fields, made of four longs and three doubles, and
 * writes it with a single insert. Callers reset, set the properties, then call Insert. Insert
 * concatenates the numbers in column order and hands the statement to MainAction.PublicIUD. The
 * values stay after Insert until they are reset or reassigned.
 */
namespace Public.DBManagement.MainDB {
    public class ProductToPriceType {
        private static long code;
        private static long priceTypeCode;
        private static long productCode;
        private static long fpCode;
        /// <summary>
        /// price, takhfifPrice and takhfifPercent are independent doubles. Nothing here derives one
        /// from another, so each has to be set on its own.
        /// </summary>
        private static double price;
        private static double takhfifPrice;
        private static double takhfifPercent;

        public static long ProductToPriceType_code {
            get {
                return ProductToPriceType.code;
            }
            set {
                ProductToPriceType.code = value;
            }
        }

        public static long ProductToPriceType_priceTypeCode {
            get {
                return ProductToPriceType.priceTypeCode;
            }
            set {
                ProductToPriceType.priceTypeCode = value;
            }
        }

        public static long ProductToPriceType_productCode {
            get {
                return ProductToPriceType.productCode;
            }
            set {
                ProductToPriceType.productCode = value;
            }
        }

        public static long ProductToPriceType_fpCode {
            get {
                return ProductToPriceType.fpCode;
            }
            set {
                ProductToPriceType.fpCode = value;
            }
        }

        public static double ProductToPriceType_price {
            get {
                return ProductToPriceType.price;
            }
            set {
                ProductToPriceType.price = value;
            }
        }

        public static double ProductToPriceType_takhfifPrice {
            get {
                return ProductToPriceType.takhfifPrice;
            }
            set {
                ProductToPriceType.takhfifPrice = value;
            }
        }

        public static double ProductToPriceType_takhfifPercent {
            get {
                return ProductToPriceType.takhfifPercent;
            }
            set {
                ProductToPriceType.takhfifPercent = value;
            }
        }

        public static void Validate() {
        }

        /// <summary>
        /// Sets all seven fields to 0, so a new row does not inherit a price or either of the other
        /// doubles from the last one.
        /// </summary>
        public static void Reset() {
            code = 0;
            priceTypeCode = 0;
            productCode = 0;
            fpCode = 0;
            price = 0;
            takhfifPrice = 0;
            takhfifPercent = 0;
        }

        /// <summary>
        /// For example, code 1, priceTypeCode 2, productCode 3, fpCode 4, price 1500.5 and both
        /// other doubles at 0 give values(1,2,3,4,1500.5,0,0).
        /// </summary>
        public static void Insert(string ConnectionString) {
            // Columns and values are matched by position, so both lists change together. The three
            // doubles are written with the invariant culture. No value is quoted, because every field is
            // numeric.
            MainAction.PublicIUD("insert into ProductToPriceType(code,priceTypeCode,productCode,fpCode,price,takhfifPrice,takhfifPercent) values(" + code.ToString() + "," + priceTypeCode.ToString() + "," + productCode.ToString() + "," + fpCode.ToString() + "," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + takhfifPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + takhfifPercent.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
        }
    }
}
