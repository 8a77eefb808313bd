using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the voucher printing settings. printType is null until it is assigned.
    /// </summary>
    public class SettingHesabdari
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long fpCode = 0;
        static long printQuantity = 0;
        static string printType;
        public static long SettingHesabdari_fpCode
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
        public static long SettingHesabdari_printQuantity
        {
            get
            {
                return printQuantity;
            }
            set
            {
                printQuantity = value;
            }
        }
        public static string SettingHesabdari_printType
        {
            get
            {
                return printType;
            }
            set
            {
                printType = value;
            }
        }
        #region ###REsetDefaults and Insert and  HelperFunctions
        /// <summary>
        /// Sets printQuantity to 0 and printType to empty rather than null.
        /// </summary>
        public static void Reset()
        {
            printQuantity = 0;
            fpCode = 0;
            printType = "";

        }
        /// <summary>
        /// The ConnectionString parameter is never read.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // A null printType is saved as empty, and single quotes are doubled to stay inside the
            // SQL literal.
            MainAction.PublicIUD("insert into SettingHesabdari(fpCode,printType,printQuantity) values(" + fpCode.ToString() + ",'" + (printType ?? "").Replace("'", "''") + "'," + printQuantity.ToString() + ")");


        }
        #endregion
    }
}
