using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the service cost posting setting. It is built the same way as SettingHazinehHamlTotal
    /// but writes to its own table.
    /// </summary>
    public class SettingHazinehServiceTotal
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long sanadHesabdariType = 0;
        static long fpCode = 0;
        public static long SettingHazinehServiceTotal_sanadHesabdariType
        {
            get
            {
                return sanadHesabdariType;
            }
            set
            {
                sanadHesabdariType = value;
            }
        }
        public static long SettingHazinehServiceTotal_fpCode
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
        /// Sets both fields to 0, the same value the initializers give.
        /// </summary>
        public static void Reset()
        {
            sanadHesabdariType = 0;
            fpCode = 0;

        }
        /// <summary>
        /// The ConnectionString parameter is never read. The two longs print as plain digits
        /// straight into the SQL.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingHazinehServiceTotal(sanadHesabdariType,fpCode) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + ")");


        }
        #endregion
    }
}
