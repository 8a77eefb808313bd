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
    /// One tool row: type, key, name, title, order number and place. All fields are static.
    /// </summary>
    public class Tools
    {
        static string toolType;
        static long toolPK;
        static string toolName;
        static string toolTitle;
        /// <summary>
        /// A long written unquoted, first in the insert.
        /// </summary>
        static long toolRadif;

        static string place;


        #region Tools_place
        public static string Tools_place
        {
            get
            {
                return place;
            }
            set
            {
                place = value;
            }
        }
        #endregion

        #region Tools_toolTitle
        public static string Tools_toolTitle
        {
            get
            {
                return toolTitle;
            }
            set
            {
                toolTitle = value;
            }
        }
        #endregion

        #region Tools_toolRadif
        public static long Tools_toolRadif
        {
            get
            {
                return toolRadif;
            }
            set
            {
                toolRadif = value;
            }
        }
        #endregion

        #region Tools_toolPK
        public static long Tools_toolPK
        {
            get
            {
                return toolPK;
            }
            set
            {
                toolPK = value;
            }
        }
        #endregion


        #region Tools_toolName
        public static string Tools_toolName
        {
            get
            {
                return toolName;
            }
            set
            {
                toolName = value;
            }
        }
        #endregion


        #region Tools_toolType
        public static string Tools_toolType
        {
            get
            {
                return toolType;
            }
            set
            {
                toolType = value;
            }
        }
        #endregion
        public static void Validate()
        {

        }
        
        /// <summary>
        /// Clears strings to '' and numbers to 0.
        /// </summary>
        public static void Reset()
        {
            place = "";
            toolRadif = 0;
            toolPK = 0;
            toolType = "";
            toolName = "";
            toolTitle = "";
        }

        /// <summary>
        /// The two longs come first and unquoted, then four quoted strings. Both lists use the same
        /// order.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into tools(" +
                                 "toolRadif," +
                                 "toolPK," +
                                 "toolType," +
                                 "toolName," +
                                 "toolTitle," +
                                 "place)" +
                                 " values(" +
                                 toolRadif.ToString() + "," + 
                                 toolPK.ToString() + "," + 
                                 "'" + (toolType ?? "").Replace("'", "''") + "'," +
                                 "'" + (toolName ?? "").Replace("'", "''") + "'," +
                                 "'" + (toolTitle ?? "").Replace("'", "''") + "'," +
                                 "'" + (place ?? "").Replace("'", "''") + "'" +
                                 ")", ConnectionString);
        }
    }
}
