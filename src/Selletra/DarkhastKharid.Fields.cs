/*
 * Keeps static fields shared by every DarkhastKharid form instance and any other code in the
 * program. Values persist until reassigned, starting as empty strings, zero, false or empty
 * tables.
 */
using System.Data;
using System.Windows.Forms;

namespace Selletra
{
   public partial class DarkhastKharid:Form
    {
        public static string productCode = string.Empty;
        public static string productName = string.Empty;
        public static string productPK = string.Empty;
        public static string serialNo = string.Empty;
        public static string depoCode = string.Empty;
        public static string depoName = string.Empty;

        public static long tamirkarPK = 0;
        public static string tamirkarName = string.Empty;
        public static long receptionPK = 0;
        public static long receptionCode = 0;
        public static long depoPk = 0;
        public static long dPK = 0;
        /// <summary>
        /// Begins as an empty table with no columns. The one instance is shared, so changes show
        /// wherever it is read.
        /// </summary>
        public static DataTable taminCustomers = new DataTable();
        public static bool doDeleteCols = false;
        public static DataTable ctdt = new DataTable();


    }
}
