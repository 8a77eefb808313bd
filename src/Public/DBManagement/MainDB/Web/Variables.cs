using System;
using Stimulsoft.Base;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace Public.DBManagement.MainDB.Web
{
    /// <summary>
    /// One key-value row with a second value and two string fields, major and minor, all static and
    /// shared.
    /// </summary>
    public class Variables
    {
        static string key;
        static string val;
        static string val1;
        static string major;
        static string minor;


        #region Variables_key
        public static string Variables_key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }
        #endregion

        #region Variables_val
        public static string Variables_val
        {
            get
            {
                return val;
            }
            set
            {
                val = value;
            }
        }
        #endregion

        #region Variables_val1
        public static string Variables_val1
        {
            get
            {
                return val1;
            }
            set
            {
                val1 = value;
            }
        }
        #endregion

        #region Variables_major
        public static string Variables_major
        {
            get
            {
                return major;
            }
            set
            {
                major = value;
            }
        }
        #endregion

        #region Variables_minor
        public static string Variables_minor
        {
            get
            {
                return minor;
            }
            set
            {
                minor = value;
            }
        }
        #endregion
        public static void Validate()
        {

        }
        
        /// <summary>
        /// All five fields are strings and become empty.
        /// </summary>
        public static void Reset()
        {
            key = "";
            val = "";
            val1 = "";
            major = "";
            minor = "";
        }

        /// <summary>
        /// key is enclosed in square brackets so the database reads it as a column name, not a
        /// keyword. The value order is key, val, major, minor, val1, with val1 last. It must stay
        /// aligned with the column list and not with the declaration order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into Variables([key],val,major,minor,val1) values(" +
                                 "'" + (key ?? "").Replace("'", "''") + "'," +
                                 "'" + (val ?? "").Replace("'", "''") + "'," +
                                 "'" + (major ?? "").Replace("'", "''") + "'," +
                                 "'" + (minor ?? "").Replace("'", "''") + "'," +
                                 "'" + (val1 ?? "").Replace("'", "''") + "')", ConnectionString);
        }
    }
}
