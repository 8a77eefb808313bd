/*
 * Keeps one pending BackupPath row in static fields, so the whole process shares a single record.
 * Callers set fpCode and path through the properties, may call Reset to return them to 0 and an
 * empty string, then call Insert to hand one insert statement to MainAction.PublicIUD.
 */
using System;

namespace Public.DBManagement.MainDB {
    public class BackupPath {
        static long fpCode;

        #region Properties, Functions and Procedures
        public static long BackupPath_fpCode {
            get {
                return fpCode;
            }

            set {
                fpCode = value;
            }
        }

        public static string BackupPath_path {
            get {
                return path;
            }

            set {
                path = value;
            }
        }

        public static void Validate() {
        }

        public static void Reset() {
            fpCode = 0;
            path = "";
        }

        /// <summary>
        /// Doubles each single quote so the text cannot close its quoted literal early; for
        /// example, it's becomes it''s. Null gives an empty string, so path still inserts as ''
        /// before any set or Reset.
        /// </summary>
        static string Sql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString) {
            // Insert does not clear the fields, so calling it twice without Reset or new values
            // builds the same statement twice.
            MainAction.PublicIUD("insert into BackupPath(fpCode,path) values(" + fpCode + ",'" + Sql(path) + "')");
        }
        #endregion methods

        static string path;
    }
}
