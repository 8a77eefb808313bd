/*
 * Holds static fields of the Pardakht form, shared by every instance, each starting empty, zero or
 * false until assigned.
 */
using NumericTextBox;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Khazaneh
{
    public partial class Pardakht : Form
    {
        public static string relatedFactorSource = string.Empty;
        public static long relatedFactorPK = 0;
        public static string date = string.Empty;
        /// <summary>
        /// Starts as a table with no columns or rows, and one table serves all instances.
        /// </summary>
        public static DataTable imageTbl = new DataTable();
        /// <summary>
        /// Starts false, so the permission holds only once set.
        /// </summary>
        public static bool hasPermitToDeleteFactor = false;
        public static DataTable hesabListTbl = new DataTable();

    }
}
