/*
 * Keeps one SanadType row, a long code and a text name, in static fields and inserts it. Reset
 * clears both fields before the next row.
 */
namespace Public.DBManagement.MainDB {
    public class SanadType {
        private static long code;
        private static string name;

        public static long SanadType_code {
            get {
                return SanadType.code;
            }
            set {
                SanadType.code = value;
            }
        }

        public static string SanadType_name {
            get {
                return SanadType.name;
            }
            set {
                SanadType.name = value;
            }
        }

        public static void Validate() {
        }

        public static void Reset() {
            code = 0;
            name = "";
        }

        private static string SqlText(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// name is quoted after SqlText. For example, code 2 and name "a'b" give values(2,'a''b').
        /// </summary>
        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into SanadType(code,name) values(" + code.ToString() + ",'" + SqlText(name) + "')");
        }
    }
}
