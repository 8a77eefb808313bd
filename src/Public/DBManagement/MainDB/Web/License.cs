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
    /// Holds the licence text as one static string.
    /// </summary>
    public class License
    {
        static string description;


        #region License_description
        public static string License_description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        #endregion

        public static void Validate()
        {

        }

        /// <summary>
        /// Empties the text. Insert would then write ''.
        /// </summary>
        public static void Reset()
        {
            description = "";
        }

        /// <summary>
        /// Writes only Description. A null value becomes '', and quotes are doubled so multi-line
        /// or quoted text survives as one literal.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into License(Description) values(" +
                                 "'" + (description ?? "").Replace("'", "''") + "')", ConnectionString);
        }


    }
}
