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
    /// One product row in static fields shared by all callers. Brands are referred to by key.
    /// minForooshPrice is the only double.
    /// </summary>
    public class Products
    {
        static string name;
        static long code;
        static long fpCode;
        static long pkHesabdari;
        static string serial;
        static string shortDescription;
        static string longDescription;
        static string englishName;
        static string ersal;
        static string quarantee;
        static long active;
        static long brand1PK;
        static long brand2PK;
        /// <summary>
        /// A double written into the SQL text through ToString, unquoted.
        /// </summary>
        static double minForooshPrice;

        #region Products_quarantee
        public static string Products_quarantee
        {
            get
            {
                return quarantee;
            }
            set
            {
                quarantee = value;
            }
        }
        #endregion

        #region Products_ersal
        public static string Products_ersal
        {
            get
            {
                return ersal;
            }
            set
            {
                ersal = value;
            }
        }
        #endregion
        #region Products_englishName
        public static string Products_englishName
        {
            get
            {
                return englishName;
            }
            set
            {
                englishName = value;
            }
        }
        #endregion

        #region Products_brand2PK
        public static long Products_brand2PK
        {
            get
            {
                return brand2PK;
            }
            set
            {
                brand2PK = value;
            }
        }
        #endregion
        #region Products_brand1PK
        public static long Products_brand1PK
        {
            get
            {
                return brand1PK;
            }
            set
            {
                brand1PK = value;
            }
        }
        #endregion
        #region Products_longDescription
        public static string Products_longDescription
        {
            get
            {
                return longDescription;
            }
            set
            {
                longDescription = value;
            }
        }
        #endregion
        #region Products_shortDescription
        public static string Products_shortDescription
        {
            get
            {
                return shortDescription;
            }
            set
            {
                shortDescription = value;
            }
        }
        #endregion
        #region Products_pkHesabdari
        public static long Products_pkHesabdari
        {
            get
            {
                return pkHesabdari;
            }
            set
            {
                pkHesabdari = value;
            }
        }
        #endregion

        #region Products_serial
        public static string Products_serial
        {
            get
            {
                return serial;
            }
            set
            {
                serial = value;
            }
        }
        #endregion
        #region Products_active
        public static long Products_active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
            }
        }
        #endregion
        #region Products_minForooshPrice
        public static double Products_minForooshPrice
        {
            get
            {
                return minForooshPrice;
            }
            set
            {
                minForooshPrice = value;
            }
        }
        #endregion

        #region Products_name
        public static string Products_name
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
        #region Products_fpCode
        public static long Products_fpCode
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
        #region Products_code
        public static long Products_code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }
        #endregion
        public static void Validate()
        {

        }

        /// <summary>
        /// Clears all 14 fields. Strings become '' and numbers become 0.
        /// </summary>
        public static void Reset()
        {
            code = 0;
            name = "";
            fpCode = 0;
            pkHesabdari = 0;
            serial = "";
            minForooshPrice = 0;
            active = 0;
            brand1PK = 0;
            brand2PK = 0;
            longDescription = "";
            shortDescription = "";
            englishName = "";
            quarantee = "";
            ersal = "";
        }

        /// <summary>
        /// Fourteen columns, in an order that differs from the field declarations. For example,
        /// fpCode precedes code here. Keep the value list aligned with the column list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into products(" +
                                 "name," +
                                 "fpCode," +
                                 "code," +
                                 "pkHesabdari," +
                                 "serial," +
                                 "minForooshPrice," +
                                 "active," +
                                 "brand1PK," +
                                 "brand2PK," +
                                 "shortDescription," +
                                 "longDescription," +
                                 "englishName," +
                                 "quarantee," +
                                 "ersal)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 fpCode.ToString() + "," +
                                 code.ToString() + "," +
                                 pkHesabdari.ToString() + "," +
                                 "'" + (serial ?? "").Replace("'", "''") + "'," +
                                 minForooshPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," +
                                 active.ToString() + "," +
                                 brand1PK.ToString() + "," +
                                 brand2PK.ToString() + "," +
                                 "'" + (shortDescription ?? "").Replace("'", "''") + "'," +
                                 "'" + (longDescription ?? "").Replace("'", "''") + "'," +
                                 "'" + (englishName ?? "").Replace("'", "''") + "'," +
                                 "'" + (quarantee ?? "").Replace("'", "''") + "'," +
                                 "'" + (ersal ?? "").Replace("'", "''") + "'" +
                                 ")", ConnectionString);
        }
    }
}
