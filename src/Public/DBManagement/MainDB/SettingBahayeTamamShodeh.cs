using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the out-of-stock pricing setting. type is null until it is assigned.
    /// </summary>
    public class SettingBahayeTamamShodeh
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static string type;
        static long fpCode = 0;
        public static string SettingBahayeTamamShodeh_type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        public static long SettingBahayeTamamShodeh_fpCode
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
        /// Sets type to empty rather than null.
        /// </summary>
        public static void Reset()
        {
            type = "";
            fpCode = 0;

        }
        /// <summary>
        /// The ConnectionString parameter is never read.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // A null type is saved as empty, and single quotes are doubled to stay inside the SQL
            // literal.
            MainAction.PublicIUD("insert into SettingBahayeTamamShodeh(type,fpCode) values('" + (type ?? "").Replace("'", "''") + "'," + fpCode.ToString() + ")");


        }
        #endregion
    }
}
