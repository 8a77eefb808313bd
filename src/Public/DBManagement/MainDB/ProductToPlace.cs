/*
 * Keeps one ProductToPlace row of four longs in static fields and inserts it with Insert. Reset
 * puts all four back to 0 before the next row is filled.
 */
namespace Public.DBManagement.MainDB {
    public class ProductToPlace {
        private static long depoPK;
        private static long productPK;
        private static long placePK;
        private static long fpCode;

        public static long ProductToPlace_depoPK {
            get {
                return ProductToPlace.depoPK;
            }
            set {
                ProductToPlace.depoPK = value;
            }
        }

        public static long ProductToPlace_productPK {
            get {
                return ProductToPlace.productPK;
            }
            set {
                ProductToPlace.productPK = value;
            }
        }

        public static long ProductToPlace_placePK {
            get {
                return ProductToPlace.placePK;
            }
            set {
                ProductToPlace.placePK = value;
            }
        }

        public static long ProductToPlace_fpCode {
            get {
                return ProductToPlace.fpCode;
            }
            set {
                ProductToPlace.fpCode = value;
            }
        }

        public static void Validate() {
        }

        public static void Reset() {
            depoPK = 0;
            productPK = 0;
            placePK = 0;
            fpCode = 0;
        }

        /// <summary>
        /// All values are longs, so none is quoted. For example, depoPK 1, productPK 2, placePK 3
        /// and fpCode 4 give values(1,2,3,4).
        /// </summary>
        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into ProductToPlace(depoPK,productPK,placePK,fpCode) values(" + depoPK.ToString() + "," + productPK.ToString() + "," + placePK.ToString() + "," + fpCode.ToString() + ")");
        }
    }
}
