/*
 * Stores one PriceListBody row of three longs in static fields and writes it with Insert. Reset
 * puts all three back to 0 between rows.
 */
namespace Public.DBManagement.MainDB {
    public class PriceListBody {
        private static long headerPK;
        private static long priceTypePK;
        private static long fpCode;

        public static long PriceListBody_headerPK {
            get {
                return PriceListBody.headerPK;
            }
            set {
                PriceListBody.headerPK = value;
            }
        }

        public static long PriceListBody_priceTypePK {
            get {
                return PriceListBody.priceTypePK;
            }
            set {
                PriceListBody.priceTypePK = value;
            }
        }

        public static long PriceListBody_fpCode {
            get {
                return PriceListBody.fpCode;
            }
            set {
                PriceListBody.fpCode = value;
            }
        }

        public static void Validate() {
        }

        public static void Reset() {
            PriceListBody.headerPK = 0;
            PriceListBody.priceTypePK = 0;
            PriceListBody.fpCode = 0;
        }

        /// <summary>
        /// The values are appended unquoted in the order headerPK, priceTypePK, fpCode, so 2, 3 and
        /// 1 give values(2,3,1).
        /// </summary>
        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into PriceListBody(headerPK,priceTypePK,fpCode) values(" + headerPK.ToString() + "," + priceTypePK.ToString() + "," + fpCode.ToString() + ")");
        }
    }
}
