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
    /// One main slider header row in static fields shared by all callers. Two side images are
    /// referred to by key.
    /// </summary>
    public class MainSliderHeader
    {
        static string name;
        
        /// <summary>
        /// A long written as a bare number. Reset leaves it at 0.
        /// </summary>
        static long fullScreen;
        static long sideImage1PK;
        static long sideImage2PK;

        static string sliderType;

        static string backColor;
        static string date;

        #region MainSliderHeader_name
        public static string MainSliderHeader_name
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

        #region MainSliderHeader_fullScreen
        public static long MainSliderHeader_fullScreen
        {
            get
            {
                return fullScreen;
            }
            set
            {
                fullScreen = value;
            }
        }
        #endregion
        #region MainSliderHeader_sideImage1PK
        public static long MainSliderHeader_sideImage1PK
        {
            get
            {
                return sideImage1PK;
            }
            set
            {
                sideImage1PK = value;
            }
        }
        #endregion
        #region MainSliderHeader_sideImage2PK
        public static long MainSliderHeader_sideImage2PK
        {
            get
            {
                return sideImage2PK;
            }
            set
            {
                sideImage2PK = value;
            }
        }
        #endregion
        #region MainSliderHeader_sliderType
        public static string MainSliderHeader_sliderType
        {
            get
            {
                return sliderType;
            }
            set
            {
                sliderType = value;
            }
        }
        #endregion

        #region MainSliderHeader_backColor
        public static string MainSliderHeader_backColor
        {
            get
            {
                return backColor;
            }
            set
            {
                backColor = value;
            }
        }
        #endregion
        #region MainSliderHeader_date
        public static string MainSliderHeader_date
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
        public static void Validate()
        {

        }
        
        /// <summary>
        /// Restores the defaults '' and 0 so that a new header carries nothing over from a previous
        /// one.
        /// </summary>
        public static void Reset()
        {
            name = "";
            fullScreen = 0;
            sideImage1PK = 0;
            sideImage2PK = 0;
            sliderType = "";
            backColor = "";
            date = "";
        }

        /// <summary>
        /// Seven columns ending in date. The last value closes its quote with no trailing comma
        /// before the closing parenthesis.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into MainSliderHeader(" +
                                 "name," +
                                 "fullScreen," +
                                 "sideImage1PK," +
                                 "sideImage2PK," +
                                "sliderType," +
                                 "backColor," +
                                 "date)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," + 
                                 fullScreen.ToString() + "," +
                                 sideImage1PK.ToString() + "," +
                                 sideImage2PK.ToString() + "," +
                                 "'" + (sliderType ?? "").Replace("'", "''") + "'," +
                                 "'" + (backColor ?? "").Replace("'", "''") + "'," +
                                 "'" + (date ?? "").Replace("'", "''") + "'" +
                                 ")", ConnectionString);
        }
    }
}
