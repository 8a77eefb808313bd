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
    /// One first-level group row held in static fields.
    /// </summary>
    public class ProductGroups1
    {
        static string name;
        static long code;
        static long fpCode;

        #region ProductGroups1_name
        public static string ProductGroups1_name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        #endregion

        #region ProductGroups1_fpCode
        public static long ProductGroups1_fpCode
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
        #endregion

        #region ProductGroups1_code
        public static long ProductGroups1_code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }
        #endregion
        public static void Validate()
        {

        }

        /// <summary>
        /// Clears code, name and fpCode.
        /// </summary>
        public static void Reset()
        {
            code = 0;
            name = "";
            fpCode = 0;
        }

        /// <summary>
        /// Writes name quoted, then fpCode and code as bare numbers, in the same order as the
        /// column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into productGroups1(" +
                                 "name," +
                                 "fpCode," +
                                 "code)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 fpCode.ToString() + "," +
                                 code.ToString() + 
                                 ")", ConnectionString);
        }
    }
}
