/*
 * Keeps one pending SettingPrintHeader row in static fields and writes it through
 * MainAction.PublicIUD as one insert statement. Callers reset, set fpCode, source and active, then
 * call Insert, where source is quoted through Sql and the two longs are written bare.
 */
using System;

namespace Public.DBManagement.MainDB {
    public class SettingPrintHeader {
        static long fpCode;

        #region Properties, Functions and Procedures
        public static long SettingPrintHeader_fpCode {
            get {
                return fpCode;
            }

            set {
                fpCode = value;
            }
        }

        public static string SettingPrintHeader_source {
            get {
                return source;
            }

            set {
                source = value;
            }
        }

        public static long SettingPrintHeader_active {
            get {
                return active;
            }

            set {
                active = value;
            }
        }

        public static void Validate() {
        }

        public static void Reset() {
            fpCode = 0;
            source = "";
            active = 0;
        }

        /// <summary>
        /// Doubles each single quote and maps null to an empty string; for example, a'b becomes
        /// a''b.
        /// </summary>
        static string Sql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString) {
            // Example: fpCode 1, source a'b and active 1 give values(1,'a''b',1).
            MainAction.PublicIUD("insert into SettingPrintHeader(fpCode,source,active) values(" + fpCode + ",'" + Sql(source) + "'," + active + ")");
        }
        #endregion methods

        static string source;
        static long active;
    }
}
