using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the default ledger codes as static fields, so the whole program shares one set and any
    /// caller's assignment is seen everywhere.
    /// </summary>
    public class EvberaDefCodes
    {
        /// <summary>
        /// Has an empty body, so calling it checks nothing and changes nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long kol = 0;
        static long moeen = 0;
        static long tafsili1 = 0;
        static long tafsili2 = 0;
        static long tafsili3 = 0;
        static long tafsili4 = 0;
        static long fpCode = 0;
        public static long EvberaDefCodes_kol
        {
            get
            {
                return kol;
            }
            set
            {
                kol = value;
            }
        }
        public static long EvberaDefCodes_moeen
        {
            get
            {
                return moeen;
            }
            set
            {
                moeen = value;
            }
        }
        public static long EvberaDefCodes_tafsili1
        {
            get
            {
                return tafsili1;
            }
            set
            {
                tafsili1 = value;
            }
        }
        public static long EvberaDefCodes_tafsili2
        {
            get
            {
                return tafsili2;
            }
            set
            {
                tafsili2 = value;
            }
        }
        public static long EvberaDefCodes_tafsili3
        {
            get
            {
                return tafsili3;
            }
            set
            {
                tafsili3 = value;
            }
        }
        public static long EvberaDefCodes_tafsili4
        {
            get
            {
                return tafsili4;
            }
            set
            {
                tafsili4 = value;
            }
        }
        public static long EvberaDefCodes_fpCode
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
        #region ###REsetDefaults and Insert and  HelperFunctions
        /// <summary>
        /// Sets every code back to 0, the same value the field initializers give before any
        /// assignment.
        /// </summary>
        public static void Reset()
        {
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            fpCode = 0;

        }
        /// <summary>
        /// The ConnectionString parameter is never read. The row goes wherever MainAction.PublicIUD
        /// sends it.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The values are built straight into the SQL text. Each long prints as plain digits,
            // so a code of 0 is stored as 0, not NULL.
            MainAction.PublicIUD("insert into EvberaDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + ")");


        }
        #endregion
    }
}
