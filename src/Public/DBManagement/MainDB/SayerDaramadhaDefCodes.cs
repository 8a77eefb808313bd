using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the default ledger codes as static fields shared across the program. Its column set
    /// matches EvberaDefCodes, but fpCode comes first here.
    /// </summary>
    public class SayerDaramadhaDefCodes
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long fpCode = 0;
        static long kol = 0;
        static long moeen = 0;
        static long tafsili1 = 0;
        static long tafsili2 = 0;
        static long tafsili3 = 0;
        static long tafsili4 = 0;
        public static long SayerDaramadhaDefCodes_fpCode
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
        public static long SayerDaramadhaDefCodes_kol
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
        public static long SayerDaramadhaDefCodes_moeen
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
        public static long SayerDaramadhaDefCodes_tafsili1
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
        public static long SayerDaramadhaDefCodes_tafsili2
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
        public static long SayerDaramadhaDefCodes_tafsili3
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
        public static long SayerDaramadhaDefCodes_tafsili4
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
        #region ###REsetDefaults and Insert and  HelperFunctions
        /// <summary>
        /// Sets every field back to 0, the same value the initializers give.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;

        }
        /// <summary>
        /// The ConnectionString parameter is never read. Columns and values are listed in the same
        /// order, fpCode first, and that order must stay matched if a column is added.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Each long prints as plain digits straight into the SQL text.
            MainAction.PublicIUD("insert into SayerDaramadhaDefCodes(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4) values(" + fpCode.ToString() + "," + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + ")");


        }
        #endregion
    }
}
