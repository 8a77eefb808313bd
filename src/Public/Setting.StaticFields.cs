/*
 * Static state shared by every Setting form instance: two boolean flags and one data table.
 */
namespace Public
{
    public partial class Setting : System.Windows.Forms.Form
    {
        public static bool isFirstTime = false;
        /// <summary>
        /// Starts as an empty table rather than null.
        /// </summary>
        public static System.Data.DataTable monitorImageTbl = new System.Data.DataTable();
        public static bool refreshCyleniaMonitor = false;
    }
}
