/*
 * Holds one ProductPlaceGroupLevel row in static fields and writes it with a single insert. The
 * row has four longs, parent, idCode, fpCode and depoPK, plus two text fields, description and
 * name. Callers reset, set the properties and call Insert. Insert escapes the two text values with
 * SqlText and concatenates them, with the numbers, into the statement for MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB {
    public class ProductPlaceGroupLevel {
        private static long pk;
        private static long parent;
        private static long idCode;
        private static string description;
        private static string name;
        private static long fpCode;
        private static long depoPK;

        /// <summary>
        /// parent is stored as a plain long and written unquoted. Nothing in this class checks that
        /// it matches an existing row.
        /// </summary>
        public static long ProductPlaceGroupLevel_parent {
            get {
                return ProductPlaceGroupLevel.parent;
            }
            set {
                ProductPlaceGroupLevel.parent = value;
            }
        }

        public static long ProductPlaceGroupLevel_depoPK {
            get {
                return ProductPlaceGroupLevel.depoPK;
            }
            set {
                ProductPlaceGroupLevel.depoPK = value;
            }
        }

        public static long ProductPlaceGroupLevel_idCode {
            get {
                return ProductPlaceGroupLevel.idCode;
            }
            set {
                ProductPlaceGroupLevel.idCode = value;
            }
        }

        public static string ProductPlaceGroupLevel_description {
            get {
                return ProductPlaceGroupLevel.description;
            }
            set {
                ProductPlaceGroupLevel.description = value;
            }
        }

        public static string ProductPlaceGroupLevel_name {
            get {
                return ProductPlaceGroupLevel.name;
            }
            set {
                ProductPlaceGroupLevel.name = value;
            }
        }

        public static long ProductPlaceGroupLevel_fpCode {
            get {
                return ProductPlaceGroupLevel.fpCode;
            }
            set {
                ProductPlaceGroupLevel.fpCode = value;
            }
        }

        public static void Validate() {
        }

        /// <summary>
        /// Clears the six fields that have properties and that Insert writes: the longs to 0 and
        /// the two strings to "".
        /// </summary>
        public static void Reset() {
            parent = 0;
            depoPK = 0;
            idCode = 0;
            description = "";
            name = "";
            fpCode = 0;
        }

        private static string SqlText(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The columns run parent, idCode, description, name, fpCode, depoPK, which differs from
        /// the property order. For example, parent 0, idCode 5, description "", name "a'b", fpCode
        /// 1 and depoPK 2 give values(0,5,'','a''b',1,2).
        /// </summary>
        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into ProductPlaceGroupLevel(parent,idCode,description,name,fpCode,depoPK) values(" + parent.ToString() + "," + idCode.ToString() + ",'" + SqlText(description) + "','" + SqlText(name) + "'," + fpCode.ToString() + "," + depoPK.ToString() + ")");
        }
    }
}
