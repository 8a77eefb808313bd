using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the person display settings as static fields shared across the program.
    /// </summary>
    public class SettingAshkhas
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long fpcode = 0;
        static long userPK = 0;
        static int customerShowStatus = 0;
        public static long SettingAshkhas_fpcode
        {
            get
            {
                return fpcode;
            }
            set
            {
                fpcode = value;
            }
        }
        public static long SettingAshkhas_userPK
        {
            get
            {
                return userPK;
            }
            set
            {
                userPK = value;
            }
        }
        public static int SettingAshkhas_customerShowStatus
        {
            get
            {
                return customerShowStatus;
            }
            set
            {
                customerShowStatus = value;
            }
        }
        #region ###REsetDefaults and Insert and  HelperFunctions
        /// <summary>
        /// Sets all three fields to 0, the same value the initializers give.
        /// </summary>
        public static void Reset()
        {
            fpcode = 0;
            customerShowStatus = 0;
            userPK = 0;

        }
        /// <summary>
        /// The ConnectionString parameter is never read. The column order here differs from the
        /// field order, and each value is placed to match its named column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingAshkhas(fpcode,customerShowStatus,userPK) values(" + fpcode.ToString() + "," + customerShowStatus.ToString() + "," + userPK.ToString() + ")");


        }
        #endregion
    }
}
