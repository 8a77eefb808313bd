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
    /// One gallery image row: name, alt text, file name and date, all text and all held statically.
    /// </summary>
    public class ImageGallery
    {
        static string name;

        static string altText;

        static string fileName;
        static string date;


        #region ImageGallery_date
        public static string ImageGallery_date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }
        #endregion

        #region ImageGallery_fileName
        public static string ImageGallery_fileName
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


        #region ImageGallery_altText
        public static string ImageGallery_altText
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


        #region ImageGallery_name
        public static string ImageGallery_name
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
        public static void Validate()
        {

        }

        /// <summary>
        /// Every field is a string, so a reset row is inserted as four empty literals.
        /// </summary>
        public static void Reset()
        {
            name = "";
            altText = "";
            fileName = "";
            date = "";
        }

        /// <summary>
        /// The column is spelled alttext here and the field altText. Each value is null-guarded and
        /// has its quotes doubled.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into ImageGallery(" +
                                 "name," +
                                 "alttext," +
                                 "fileName," +
                                 "date)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 "'" + (altText ?? "").Replace("'", "''") + "'," +
                                 "'" + (fileName ?? "").Replace("'", "''") + "'," +
                                 "'" + (date ?? "").Replace("'", "''") + "'" +
                                 ")", ConnectionString);
        }

     
    }
}
