/*
 * Keeps one header row in static storage and inserts it into the SHHeader table. Callers set the
 * SHHeader_ wrappers, call Insert, and can clear everything with Reset. Insert writes numbers as
 * bare literals and the four strings as quoted text, so the shared static values must be right at
 * the moment Insert runs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    public class SHHeader
    {
        private static Int64 code
        {
            get; set;
        }
        private static Int64 hesabdariCode
        {
            get; set;
        }
        /// <summary>
        /// date and time are plain strings, not DateTime values. Insert writes them inside quotes
        /// as given, so their format is whatever the caller supplies.
        /// </summary>
        private static string date
        {
            get; set;
        }
        private static string time
        {
            get; set;
        }
        private static string description
        {
            get; set;
        }
        private static string shenavar
        {
            get; set;
        }
        private static Int64 status
        {
            get; set;
        }
        private static Int64 type
        {
            get; set;
        }
        private static Int64 fpCode
        {
            get; set;
        }
        private static Int64 mabna
        {
            get; set;
        }

        /// <summary>
        /// Wrappers pass values through unchanged. SHHeader_FPCode is spelled with capitals, unlike
        /// the others, but still backs the private fpCode.
        /// </summary>
        public static Int64 SHHeader_FPCode
        {
            get
            {
                return fpCode;
            }
            set
            {
                fpCode = value;
            }
        }
        public static Int64 SHHeader_code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }
        public static Int64 SHHeader_hesabdariCode
        {
            get
            {
                return hesabdariCode;
            }
            set
            {
                hesabdariCode = value;
            }
        }
        public static string SHHeader_date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }
        public static string SHHeader_time
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }
        public static string SHHeader_shenavar
        {
            get
            {
                return shenavar;
            }
            set
            {
                shenavar = value;
            }
        }
        public static string SHHeader_description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        public static Int64 SHHeader_status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        public static Int64 SHHeader_type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        public static Int64 SHHeader_mabna
        {
            get
            {
                return mabna;
            }
            set
            {
                mabna = value;
            }
        }

        public static void Validate()
        {
        }


        /// <summary>
        /// Clears numbers to 0 and strings to empty text rather than null.
        /// </summary>
        public static void Reset()
        {
            hesabdariCode = 0;
            fpCode = 0;
            code = 0;
            date = "";
            time = "";
            description = "";
            status = 0;
            type = 0;
            mabna = 0;
            shenavar = "";
        }
        public static void Insert(string ConnectionString)
        {
            // A null string is written as '' and each single quote is doubled, so a description
            // a'b becomes 'a''b'. The column order differs from the field order, and each value
            // sits in the same position as its own column name.
            MainAction.PublicIUD("insert into SHHeader(code,date,description,status,type,fpCode,mabna,time,hesabdariCode,shenavar) values(" + code.ToString() + ",'" + (date ?? "").Replace("'", "''") + "','" + (description ?? "").Replace("'", "''") + "'," + status.ToString() + "," + type.ToString() + "," + fpCode.ToString() + "," + mabna.ToString() + ",'" + (time ?? "").Replace("'", "''") + "'," + hesabdariCode.ToString() + ",'" + (shenavar ?? "").Replace("'", "''") + "')");
        }
    }
}
