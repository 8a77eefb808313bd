/*
 * Holds one PriceListHeader row of two longs and two text fields in static fields and inserts it.
 * Callers reset, set the properties, then call Insert, which quotes the text values after SqlText.
 */
namespace Public.DBManagement.MainDB {
    public class PriceListHeader {
        private static long code;
        private static string name;
        private static string date;
        private static long fpCode;

        public static long PriceListHeader_code {
            get {
                return PriceListHeader.code;
            }
            set {
                PriceListHeader.code = value;
            }
        }
        public static string PriceListHeader_name {
            get {
                return PriceListHeader.name;
            }
            set {
                PriceListHeader.name = value;
            }
        }

        public static string PriceListHeader_date {
            get {
                return PriceListHeader.date;
            }
            set {
                PriceListHeader.date = value;
            }
        }

        public static long PriceListHeader_fpCode {
            get {
                return PriceListHeader.fpCode;
            }
            set {
                PriceListHeader.fpCode = value;
            }
        }

        public static void Validate() {
        }

        public static void Reset() {
            PriceListHeader.code = 0;
            PriceListHeader.name = "";
            PriceListHeader.date = "";
            PriceListHeader.fpCode = 0;
        }

        /// <summary>
        /// Turns null into "" and doubles each single quote, so the value can sit between single
        /// quotes in the statement.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// For example, code 3, name "it's", an empty date and fpCode 1 give
        /// values(3,'it''s','',1).
        /// </summary>
        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into PriceListHeader(code,name,date,fpCode) values(" + code.ToString() + ",'" + SqlText(name) + "','" + SqlText(date) + "'," + fpCode.ToString() + ")");
        }
    }
}
