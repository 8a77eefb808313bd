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
    /// One second-level group row. group1PK holds the key of a first-level group.
    /// </summary>
    public class ProductGroups2
    {
        static string name;
        static long code;
        static long fpCode;
        static long group1PK;

        #region ProductGroups2_name
        public static string ProductGroups2_name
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

        #region ProductGroups2_fpCode
        public static long ProductGroups2_fpCode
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
        #region ProductGroups2_group1PK
        public static long ProductGroups2_group1PK
        {
            get
            {
                return group1PK;
            }
            set
            {
                group1PK = value;
            }
        }
        #endregion

        #region ProductGroups2_code
        public static long ProductGroups2_code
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
        /// Sets group1PK to 0 along with the other fields.
        /// </summary>
        public static void Reset()
        {
            code = 0;
            name = "";
            fpCode = 0;
            group1PK = 0;
        }

        /// <summary>
        /// Order is name, fpCode, code, group1PK. Only name is quoted.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into ProductGroups2(" +
                                 "name," +
                                 "fpCode," +
                                 "code," +
                                 "group1PK)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 fpCode.ToString() + "," +
                                 code.ToString() + "," + 
                                 group1PK.ToString() + 
                                 ")", ConnectionString);
        }
    }
}
