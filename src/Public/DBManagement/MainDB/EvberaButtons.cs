/*
 * Keeps one pending EvberaButtons row in static fields and writes it with a single SQL insert.
 * Callers set the five values through the static properties, call Reset between rows so earlier
 * values are not carried over, and then call Insert. Insert escapes the two text values with
 * SqlText and concatenates the statement for MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB {
    public class EvberaButtons {
        private static string buttonName;
        private static string productName;
        private static long productPK;
        private static long fpCode;
        private static long productGroup;

        public static string EvberaButtons_buttonName {
            get {
                return EvberaButtons.buttonName;
            }
            set {
                EvberaButtons.buttonName = value;
            }
        }

        public static string EvberaButtons_productName {
            get {
                return EvberaButtons.productName;
            }
            set {
                EvberaButtons.productName = value;
            }
        }

        public static long EvberaButtons_productPK {
            get {
                return EvberaButtons.productPK;
            }
            set {
                EvberaButtons.productPK = value;
            }
        }

        public static long EvberaButtons_fpCode {
            get {
                return EvberaButtons.fpCode;
            }
            set {
                EvberaButtons.fpCode = value;
            }
        }

        public static long EvberaButtons_productGroup {
            get {
                return EvberaButtons.productGroup;
            }
            set {
                EvberaButtons.productGroup = value;
            }
        }

        public static void Validate() {
        }

        /// <summary>
        /// Sets both text fields back to "" and the three longs to 0, so a row started after Reset
        /// carries nothing over from the previous Insert.
        /// </summary>
        public static void Reset() {
            productName = "";
            buttonName = "";
            productPK = 0;
            fpCode = 0;
            productGroup = 0;
        }

        private static string SqlText(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The column order is buttonName, productPK, fpCode, productName, productGroup, which
        /// differs from the field order, and the values follow that order position by position. For
        /// example, buttonName "a'b" with productPK 5 gives values('a''b',5,...).
        /// </summary>
        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into EvberaButtons(buttonName,productPK,fpCode,productName,productGroup) values('" + SqlText(buttonName) + "'," + productPK.ToString() + "," + fpCode.ToString() + ",'" + SqlText(productName) + "'," + productGroup.ToString() + ")");
        }
    }
}
