using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds the backup settings as static fields. backUPPath is null until Reset or its setter
    /// assigns it.
    /// </summary>
    public class SettingBackRestore
    {
        /// <summary>
        /// Has an empty body and checks nothing.
        /// </summary>
        public static void Validate()
        {

        }
        static long fpCode = 0;
        static string backUPPath;
        static int doAutoBackup = 0;
        static int backupMsg = 0;
        static int backUpCompress = 0;
        /// <summary>
        /// The int flags are stored as whatever number they hold, and no range is enforced.
        /// </summary>
        public static int SettingBackRestore_doAutoBackup
        {
            get
            {
                return doAutoBackup;
            }
            set
            {
                doAutoBackup = value;
            }
        }
        public static int SettingBackRestore_backUpCompress
        {
            get
            {
                return backUpCompress;
            }
            set
            {
                backUpCompress = value;
            }
        }
        public static int SettingBackRestore_backupMsg
        {
            get
            {
                return backupMsg;
            }
            set
            {
                backupMsg = value;
            }
        }
        public static long SettingBackRestore_fpCode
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
        public static string SettingBackRestore_backUPPath
        {
            get
            {
                return backUPPath;
            }
            set
            {
                backUPPath = value;
            }
        }
        #region ###REsetDefaults and Insert and  HelperFunctions
        /// <summary>
        /// Sets the path to empty rather than null and every flag to 0.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            backUPPath = "";
            doAutoBackup = 0;
            backupMsg = 0;
            backUpCompress = 0;

        }
        /// <summary>
        /// The ConnectionString parameter is never read.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // A null path is saved as empty. Single quotes are doubled, so a path like C:\Bob's is
            // written as 'C:\Bob''s'.
            MainAction.PublicIUD("insert into SettingBackRestore(fpCode,backUPPath,doAutoBackup,backupMsg,backUpCompress) values(" + fpCode.ToString() + ",'" + (backUPPath ?? "").Replace("'", "''") + "'," + doAutoBackup.ToString() + "," + backupMsg.ToString() + "," + backUpCompress.ToString() + ")");


        }
        #endregion
    }
}
