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
    /// Holds one ProductsBrand2 row in static fields shared across the process. Insert writes
    /// whatever those fields hold at the moment of the call.
    /// </summary>
    public class ProductsBrand2
    {
        static string name;

        static long hesabdariPK;
        static long fpCode;

        #region ProductsBrand2_name
        public static string ProductsBrand2_name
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

        #region ProductsBrand2_fpCode
        public static long ProductsBrand2_fpCode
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

        #region ProductsBrand2_hesabdariPK
        public static long ProductsBrand2_hesabdariPK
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
        /// Clears the shared row so that a new brand does not inherit an earlier name or codes.
        /// </summary>
        public static void Reset()
        {
            hesabdariPK = 0;
            name = "";
            fpCode = 0;
        }

        /// <summary>
        /// Order is name, fpCode, hesabdariPK in both lists. Only name is quoted and has its quotes
        /// doubled. The two longs are written as bare numbers.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into ProductsBrand2(" +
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
