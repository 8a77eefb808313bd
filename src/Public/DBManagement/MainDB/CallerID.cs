/*
 * Builds one CallerID row in static fields shared across the process and writes it with a single
 * insert statement sent to MainAction.PublicIUD. The expected order is Reset, then the setters,
 * then Insert; Insert takes the field values as they stand and leaves them unchanged afterwards.
 * Numeric fields go into the statement bare, and the three text fields are quoted after passing
 * through Sql.
 */
using System;

namespace Public.DBManagement.MainDB {
    public class CallerID {
        static long fpCode;

        #region Properties, Functions and Procedures
        /// <summary>
        /// The properties appear in a different order from the insert columns; only the column list
        /// inside Insert fixes the order, which runs fpCode, line, phoneNo, date, time, code,
        /// dialNumber, timeSec, ring.
        /// </summary>
        public static long CallerID_ring {
            get {
                return ring;
            }

            set {
                ring = value;
            }
        }

        public static long CallerID_timeSec {
            get {
                return timeSec;
            }

            set {
                timeSec = value;
            }
        }

        public static long CallerID_fpCode {
            get {
                return fpCode;
            }

            set {
                fpCode = value;
            }
        }

        public static long CallerID_dialNumber {
            get {
                return dialNumber;
            }

            set {
                dialNumber = value;
            }
        }

        public static long CallerID_code {
            get {
                return code;
            }

            set {
                code = value;
            }
        }

        public static long CallerID_line {
            get {
                return line;
            }

            set {
                line = value;
            }
        }

        /// <summary>
        /// phoneNo is kept as a string and quoted, so Insert writes its characters exactly as set,
        /// leading zeros included.
        /// </summary>
        public static string CallerID_phoneNo {
            get {
                return phoneNo;
            }

            set {
                phoneNo = value;
            }
        }

        public static string CallerID_date {
            get {
                return date;
            }

            set {
                date = value;
            }
        }

        public static string CallerID_time {
            get {
                return time;
            }

            set {
                time = value;
            }
        }

        public static void Validate() {
        }

        /// <summary>
        /// Returns every field to 0 or an empty string; without it, values from the previous record
        /// stay in place for the next Insert.
        /// </summary>
        public static void Reset() {
            fpCode = 0;
            line = 0;
            phoneNo = "";
            date = "";
            time = "";
            code = 0;
            dialNumber = 0;
            timeSec = 0;
            ring = 0;
        }

        /// <summary>
        /// Doubles single quotes and turns null into an empty string; for example, a'b becomes
        /// a''b.
        /// </summary>
        static string Sql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into CallerID(fpCode,line,phoneNo,date,time,code,dialNumber,timeSec,ring) values(" + fpCode + "," + line + ",'" + Sql(phoneNo) + "','" + Sql(date) + "','" + Sql(time) + "'," + code + "," + dialNumber + "," + timeSec + "," + ring + ")");
        }
        #endregion methods

        static long line;

        static long code;
        static long dialNumber;
        static long timeSec;
        static long ring;
        static string phoneNo;
        static string date;
        static string time;
    }
}
