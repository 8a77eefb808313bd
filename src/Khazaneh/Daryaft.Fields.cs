using System.Data;
using System.Windows.Forms;

namespace Khazaneh
{
    public partial class Daryaft : Form
    {
        /// <summary>
        /// "new" or "edit": whether saving adds a receipt or rewrites the one loaded.
        /// </summary>
        string status = string.Empty;

        /// <summary>
        /// Static like the fields in Daryaft.cs: the screens that open a receipt (debtors' lists,
        /// BedehkarList, the loans' VamList, the users' cartable) set them before it shows.
        /// </summary>
        public static string relatedFactorSource = string.Empty;
        public static long relatedFactorPK = 0;
        public static string date = string.Empty;
        public static DataTable imageTbl = new DataTable();
        public static long vamPK = 0;
        public static bool IsVam = false;
        public static long CTPK = 0;
        public static string CTSource = string.Empty;
        public static DataTable ctdt = new DataTable();
    }
}
