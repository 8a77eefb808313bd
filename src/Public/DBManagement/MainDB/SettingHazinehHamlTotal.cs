using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the freight cost posting setting as static fields shared across the program.
    /// </summary>
    public class SettingHazinehHamlTotal
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long sanadHesabdariType = 0;
        static long fpCode = 0;
        public static long SettingHazinehHamlTotal_sanadHesabdariType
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
        public static long SettingHazinehHamlTotal_fpCode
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
            MainAction.PublicIUD("insert into SettingHazinehHamlTotal(sanadHesabdariType,fpCode) values(" + sanadHesabdariType.ToString() + "," + fpCode.ToString() + ")");


        }
        #endregion
    }
}
