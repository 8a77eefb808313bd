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
    /// Same shape as ProductsBrand2, but writes to the ProductsBrand1 table. The fields are static,
    /// so one shared row is used per process.
    /// </summary>
    public class ProductsBrand1
    {
        static string name;

        static long hesabdariPK;
        static long fpCode;

        #region ProductsBrand1_name
        public static string ProductsBrand1_name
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

        #region ProductsBrand1_fpCode
        public static long ProductsBrand1_fpCode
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

        #region ProductsBrand1_hesabdariPK
        public static long ProductsBrand1_hesabdariPK
        {
            get
            {
                return hesabdariPK;
            }
            set
            {
                hesabdariPK = value;
            }
        }
        #endregion
        public static void Validate()
        {

        }

        /// <summary>
        /// Clears the shared row before a new brand is filled.
        /// </summary>
        public static void Reset()
        {
            hesabdariPK = 0;
            name = "";
            fpCode = 0;
        }

        /// <summary>
        /// The column order name, fpCode, hesabdariPK must match the value order. A null name is
        /// written as ''.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into ProductsBrand1(" +
                                 "name," +
                                 "fpCode," +
                                 "hesabdariPK)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 fpCode.ToString() + "," +
                                 hesabdariPK.ToString() +
                                 ")", ConnectionString);
        }
    }
}
