/*
 * Holds one row of seven Int64 codes in static storage and inserts it into the
 * TakhfifatBForooshDefCodes table. Callers set the TakhfifatBForooshDefCodes_ wrappers, then call
 * Insert; Reset zeroes all seven values. The storage is static, so every caller shares one row,
 * and values stay from one Insert to the next until Reset or a setter changes them.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Every member is static, so creating an instance gives no separate state.
    /// </summary>
    public class TakhfifatBForooshDefCodes
    {
        /// <summary>
        /// The six tbForoosh values share their names with the tbForoosh group in SHCoding but are
        /// stored separately; setting one class's value leaves the other's unchanged.
        /// </summary>
        private static Int64 tbForooshKol
        {
            get; set;
        }
        private static Int64 tbForooshMoeen
        {
            get; set;
        }
        private static Int64 tbForooshTafsili1
        {
            get; set;
        }
        private static Int64 tbForooshTafsili2
        {
            get; set;
        }
        private static Int64 tbForooshTafsili3
        {
            get; set;
        }
        private static Int64 tbForooshTafsili4
        {
            get; set;
        }
        /// <summary>
        /// Written last in the inserted row, after the six tbForoosh values.
        /// </summary>
        private static Int64 fpCode
        {
            get; set;
        }

        public static Int64 TakhfifatBForooshDefCodes_tbForooshKol
        {
            get
            {
                return tbForooshKol;
            }
            set
            {
                tbForooshKol = value;
            }
        }
        public static Int64 TakhfifatBForooshDefCodes_tbForooshMoeen
        {
            get
            {
                return tbForooshMoeen;
            }
            set
            {
                tbForooshMoeen = value;
            }
        }
        public static Int64 TakhfifatBForooshDefCodes_tbForooshTafsili1
        {
            get
            {
                return tbForooshTafsili1;
            }
            set
            {
                tbForooshTafsili1 = value;
            }
        }
        public static Int64 TakhfifatBForooshDefCodes_tbForooshTafsili2
        {
            get
            {
                return tbForooshTafsili2;
            }
            set
            {
                tbForooshTafsili2 = value;
            }
        }
        public static Int64 TakhfifatBForooshDefCodes_tbForooshTafsili3
        {
            get
            {
                return tbForooshTafsili3;
            }
            set
            {
                tbForooshTafsili3 = value;
            }
        }
        public static Int64 TakhfifatBForooshDefCodes_tbForooshTafsili4
        {
            get
            {
                return tbForooshTafsili4;
            }
            set
            {
                tbForooshTafsili4 = value;
            }
        }
        public static Int64 TakhfifatBForooshDefCodes_fpCode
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

        public static void Validate()
        {
        }


        /// <summary>
        /// Sets all seven values to 0, their state before any setter runs. After Reset alone,
        /// Insert writes seven zeros.
        /// </summary>
        public static void Reset()
        {
            tbForooshKol = 0;
            tbForooshMoeen = 0;
            tbForooshTafsili1 = 0;
            tbForooshTafsili2 = 0;
            tbForooshTafsili3 = 0;
            tbForooshTafsili4 = 0;
            fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Each value goes in unquoted through Int64.ToString(), in the same order as the
            // column list. For example, tbForooshKol 5, tbForooshMoeen 2 and the rest 0 give
            // values(5,2,0,0,0,0,0).
            MainAction.PublicIUD("insert into TakhfifatBForooshDefCodes(tbForooshKol,tbForooshMoeen,tbForooshTafsili1,tbForooshTafsili2,tbForooshTafsili3,tbForooshTafsili4,fpCode) values(" + tbForooshKol.ToString() + "," + tbForooshMoeen.ToString() + "," + tbForooshTafsili1.ToString() + "," + tbForooshTafsili2.ToString() + "," + tbForooshTafsili3.ToString() + "," + tbForooshTafsili4.ToString() + "," + fpCode.ToString() + ")");
        }
    }
}
