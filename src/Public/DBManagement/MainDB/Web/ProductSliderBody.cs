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
    /// Links one product to one slider header. Both keys are static, so a single pair is shared by
    /// all callers.
    /// </summary>
    public class ProductSliderBody
    {
        static long headerPK;
        static long productPK;

        #region ProductSliderBody_headerPK
        public static long ProductSliderBody_headerPK
        {
            get
            {
                return headerPK;
            }
            set
            {
                headerPK = value;
            }
        }
        #endregion

        #region ProductSliderBody_productPK
        public static long ProductSliderBody_productPK
        {
            get
            {
                return productPK;
            }
            set
            {
                productPK = value;
            }
        }
        #endregion
        public static void Validate()
        {

        }

        /// <summary>
        /// Sets both keys to 0. An insert with no setter calls in between therefore writes 0 for
        /// both.
        /// </summary>
        public static void Reset()
        {
            headerPK = 0;
            productPK = 0;
        }

        /// <summary>
        /// Both values are longs written unquoted, so no escaping is needed. headerPK comes first
        /// in both lists.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into ProductSliderBody(" +
                                 "headerPK," +
                                 "productPK)" +
                                 " values(" +
                                 headerPK.ToString() + "," +
                                 productPK.ToString() +
                                 ")", ConnectionString);
        }
    }
}
