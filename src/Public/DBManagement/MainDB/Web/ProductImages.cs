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
    /// One image row for a product, tied to it through productPK.
    /// </summary>
    public class ProductImages
    {
        static string fileName;
        static string address;
        static long productPK;

        static string altText;


        #region ProductImages_altText
        public static string ProductImages_altText
        {
            get
            {
                return altText;
            }
            set
            {
                altText = value;
            }
        }
        #endregion


        #region ProductImages_address
        public static string ProductImages_address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }
        #endregion


        #region ProductImages_fileName
        public static string ProductImages_fileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }
        #endregion

        #region ProductImages_productPK
        public static long ProductImages_productPK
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
        /// After a reset, productPK is 0 and is inserted as given.
        /// </summary>
        public static void Reset()
        {
            address = "";
            fileName = "";
            productPK = 0;
            altText = "";
        }

        /// <summary>
        /// productPK sits between quoted values. The comma and opening quote for altText start the
        /// next piece, ",'".
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into productImages(" +
                                 "filename," +
                                 "address," +
                                 "productPK," +
                                 "altText)" +
                                 " values(" +
                                 "'" + (fileName ?? "").Replace("'", "''") + "'," +
                                 "'" + (address ?? "").Replace("'", "''") + "'," +
                                 productPK.ToString() + 
                                 ",'" + (altText ?? "").Replace("'", "''") + "'" +
                                 ")", ConnectionString);
        }
    }
}
