/*
 * Holds the static state of the partial class PishFactorQuick, with every field starting empty,
 * zero or false. Because the fields are static, each value is shared by all instances and callers
 * and stays set until code changes it.
 */
#pragma warning disable CS0168
#pragma warning disable CS0162
#pragma warning disable CS0219

using System.Data;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick
    {
        /// <summary>
        /// The string fields start as empty strings rather than null, so they can be read before
        /// anything assigns them.
        /// </summary>
        public static string productMoshabehPK = string.Empty;
        public static string depoName = string.Empty;
        public static string takhfifValue = string.Empty;
        public static double uPrice = 0;
        public static double uniqPrice1 = 0;
        /// <summary>
        /// Each DataTable field starts as an empty table, never null, and that one table object is
        /// shared until it is replaced.
        /// </summary>
        public static DataTable ctdt = new DataTable();   
        public static long dPK1 = 0;
        public static double priceTypePrice = 0;
        public static double priceTypeTakhfifPercent = 0;
        public static double priceTypeTakhfifPrice = 0;
        public static long customerPK = 0;
        public static DataTable selectGroupProducts = new DataTable();
        public static long selectGroupProductsDefDepo = 0;
        public static DataTable shenavarTbl = new DataTable();
        public static long darkhastKharidPK = 0;
        public static long darkhastKharidCustomer = 0;
        public static long bkhadamatCyleniaUser = 0;       
        public static int tasviyehDays = 0;
        public static bool hasPermitToEditFactor = false;
        public static string factorDate = "";
        public static string factorTime = "";
        public static long exPK = 0;
        public static string exType = "";
        public static long factorHeaderPKForSession = 0;
        public static long fpCode1 = 0;
        public static double kharidPrice1 = 0;
        public static long contactPK = 0;
    }
}
