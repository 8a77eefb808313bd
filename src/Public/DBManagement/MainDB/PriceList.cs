/*
 * Holds one PriceList row of four longs and a double in static fields and writes it with a single
 * insert. The usual sequence is Reset, then setting the properties, then Insert. Because the
 * fields are static, the values stay until the next Reset or assignment.
 */
namespace Public.DBManagement.MainDB {
    public class PriceList {
        private static long productPK;
        private static long priceTypePK;
        private static long fpCode;
        private static long priceListPK;
        private static double price;

        public static double PriceList_price {
            get {
                return PriceList.price;
            }
            set {
                PriceList.price = value;
            }
        }

        public static long PriceList_productPK {
            get {
                return PriceList.productPK;
            }
            set {
                PriceList.productPK = value;
            }
        }

        public static long PriceList_priceTypePK {
            get {
                return PriceList.priceTypePK;
            }
            set {
                PriceList.priceTypePK = value;
            }
        }

        public static long PriceList_fpCode {
            get {
                return PriceList.fpCode;
            }
            set {
                PriceList.fpCode = value;
            }
        }

        public static long PriceList_priceListPK {
            get {
                return PriceList.priceListPK;
            }
            set {
                PriceList.priceListPK = value;
            }
        }

        public static void Validate() {
        }

        /// <summary>
        /// Sets all five fields to 0, which is also what they hold before any assignment.
        /// </summary>
        public static void Reset() {
            PriceList.productPK = 0;
            PriceList.priceTypePK = 0;
            PriceList.fpCode = 0;
            PriceList.priceListPK = 0;
            PriceList.price = 0;
        }

        /// <summary>
        /// All five values are numeric, so none is quoted and no escaping step is used. For
        /// example, productPK 4 and priceTypePK 2 give values(4,2,...), with price appended through
        /// its ToString() text.
        /// </summary>
        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into PriceList(productPK,priceTypePK,fpCode,priceListPK,price) values(" + productPK.ToString() + "," + priceTypePK.ToString() + "," + fpCode.ToString() + "," + priceListPK.ToString() + "," + price.ToString() + ")");
        }
    }
}
