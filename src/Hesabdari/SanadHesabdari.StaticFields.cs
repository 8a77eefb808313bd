/*
 * Holds static state for the SanadHesabdari form: two parallel sets of key and code values for
 * kol, moeen and tafsili1 through tafsili4, plus three DataTables. Because they are static, all
 * open instances of the form share every value, and values outlive any single form until
 * reassigned.
 */
namespace Hesabdari
{
    using System.Data;
    using System.Windows.Forms;

    public partial class SanadHesabdari : Form
    {
        /// <summary>
        /// Each long starts at 0 until some code assigns it.
        /// </summary>
        public static long kolPK1 = 0;
        public static long kolCode1 = 0;
        public static long moeenPK1 = 0;
        public static long moeenCode1 = 0;
        public static long tafsili1PK1 = 0;
        public static long tafsili1Code1 = 0;
        public static long tafsili2PK1 = 0;
        public static long tafsili2Code1 = 0;
        public static long tafsili3PK1 = 0;
        public static long tafsili3Code1 = 0;
        public static long tafsili4PK1 = 0;
        public static long tafsili4Code1 = 0;
        public static long kolPK = 0;
        public static long moeenPK = 0;
        public static long tafsili1PK = 0;
        public static long tafsili2PK = 0;
        public static long tafsili3PK = 0;
        public static long tafsili4PK = 0;
        public static long kolCode = 0;
        public static long moeenCode = 0;
        public static long tafsili1Code = 0;
        public static long tafsili2Code = 0;
        public static long tafsili3Code = 0;
        public static long tafsili4Code = 0;
        /// <summary>
        /// Each table starts empty, with no columns, so callers must define a schema before adding
        /// rows.
        /// </summary>
        public static DataTable shenavarTbl = new DataTable();
        public static DataTable shenavarTblLine = new DataTable();
        public static DataTable imageTbl = new DataTable();
    }
}
