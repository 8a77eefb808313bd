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
    /// Links one image to one main slider header, held as a static pair shared by all callers.
    /// </summary>
    public class MainSliderBody
    {
        static long headerPK;
        static long imagePK;

        #region MainSliderBody_headerPK
        public static long MainSliderBody_headerPK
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

        #region MainSliderBody_imagePK
        public static long MainSliderBody_imagePK
        {
            get
            {
                return imagePK;
            }
            set
            {
                imagePK = value;
            }
        }
        #endregion
        public static void Validate()
        {

        }
        
        /// <summary>
        /// Both keys go back to 0, which Insert writes as given.
        /// </summary>
        public static void Reset()
        {
            headerPK = 0;
            imagePK = 0;
        }

        /// <summary>
        /// headerPK then imagePK, the same order in both lists, written as bare numbers.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into MainSliderBody(" +
                                 "headerPK," +
                                 "imagePK)" +
                                 " values(" +
                                 headerPK.ToString() + "," +
                                 imagePK.ToString() +
                                 ")", ConnectionString);
        }
    }
}
