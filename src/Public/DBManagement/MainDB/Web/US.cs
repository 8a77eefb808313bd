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
    /// Contact details held as static strings shared by all callers.
    /// </summary>
    public class US
    {
        static string name;
        static string address;
        static string tel;
        static string email;
        static string fax;
        static string insta;
        static string whatsApp;
        static string telegram;

        /// <summary>
        /// The casing follows the column name LinkedIN used in Insert.
        /// </summary>
        static string LinkedIN;


        #region US_name
        public static string US_name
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

        #region US_address
        public static string US_address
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

        #region US_tel
        public static string US_tel
        {
            get
            {
                return tel;
            }
            set
            {
                tel = value;
            }
        }
        #endregion

        #region US_email
        public static string US_email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }
        #endregion

        #region US_fax
        public static string US_fax
        {
            get
            {
                return fax;
            }
            set
            {
                fax = value;
            }
        }
        #endregion

        #region US_insta
        public static string US_insta
        {
            get
            {
                return insta;
            }
            set
            {
                insta = value;
            }
        }
        #endregion

        #region US_telegram
        public static string US_telegram
        {
            get
            {
                return telegram;
            }
            set
            {
                telegram = value;
            }
        }
        #endregion

        #region US_whatsApp
        public static string US_whatsApp
        {
            get
            {
                return whatsApp;
            }
            set
            {
                whatsApp = value;
            }
        }
        #endregion

        #region US_linkedIn
        public static string US_linkedIn
        {
            get
            {
                return LinkedIN;
            }
            set
            {
                LinkedIN = value;
            }
        }


        #endregion
        public static void Validate()
        {

        }

        /// <summary>
        /// Clears all nine contact fields to ''.
        /// </summary>
        public static void Reset()
        {
            name = "";
            address = "";
            tel = "";
            email = "";
            fax = "";
            insta = "";
            whatsApp = "";
            LinkedIN = "";
            telegram = "";
        }

        /// <summary>
        /// Nine text columns, each value null-guarded and escaped. The last value has no trailing
        /// comma.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into tools(" +
                                 "name," +
                                 "address," +
                                 "tel," +
                                 "email," +
                                 "fax," +
                                 "insta," +
                                 "whatsApp," +
                                 "LinkedIN," +
                                 "telegram)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," + 
                                 "'" + (address ?? "").Replace("'", "''") + "'," + 
                                 "'" + (tel ?? "").Replace("'", "''") + "'," + 
                                 "'" + (email ?? "").Replace("'", "''") + "'," + 
                                 "'" + (fax ?? "").Replace("'", "''") + "'," + 
                                 "'" + (insta ?? "").Replace("'", "''") + "'," + 
                                 "'" + (whatsApp ?? "").Replace("'", "''") + "'," + 
                                 "'" + (LinkedIN ?? "").Replace("'", "''") + "'," + 
                                 "'" + (telegram ?? "").Replace("'", "''") + "'" + 
                                 ")", ConnectionString);
        }
    }
}
