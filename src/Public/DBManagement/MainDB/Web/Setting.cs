using System;
using Stimulsoft.Base;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace Public.DBManagement.MainDB.Web
{
    /// <summary>
    /// Holds one settings record in static fields. Every caller in the process shares that single
    /// record, so values set for one insert stay in place until Reset or another setter changes
    /// them.
    /// </summary>
    public class Setting
    {
        static string siteTitle;

        static string money;

        /// <summary>
        /// Stored as a number and written to SQL unquoted, unlike the string fields around it.
        /// </summary>
        static long showInToman;
        static string baseBackColor;
        static string baseTextColor;
        static string aboutUSShortDescription;
        static string aboutUSLongDescription;
        static string aboutUSShortDescriptionTextColor;
        static string name;
        static string address;
        static string tel;
        static string email;
        static string fax;
        static string insta;
        static string whatsApp;
        static string telegram;
        /// <summary>
        /// This field is cased differently from its siblings. The column list in Insert uses the
        /// same spelling.
        /// </summary>
        static string LinkedIN;
        static string mobile;
        /// <summary>
        /// Numeric fields go into the SQL text as bare numbers, so they never need quote escaping.
        /// </summary>
        static long logoMainPK;
        static long productImageScale;
        static string logoMainFileName;
        static long productHasLogo;
        static long productImageQuality;
        static long productLogoScale;
        static string telUpSite;
        static string footerColor;
        static string faceBook;
        static string aparat;
        static string twiter;
        static string linkInsta;
        static string linkWhatsApp;
        static string linkTelegram;
        static string linkLinkedIn;
        static string linkFaceBook;
        static string linkAparat;
        static string linkTwiter;
        static string footerTitleColor;
        static string footerTextColor;


        /// <summary>
        /// The last two fields are written last in Insert. New fields must be added to the column
        /// list and the value list at the same position.
        /// </summary>
        static string ownerShip;
        static int noLicense;

        #region Setting_noLicense
        public static int Setting_noLicense
        {
            get
            {
                return noLicense;
            }
            set
            {
                noLicense = value;
            }
        }
        #endregion
        #region Setting_ownerShip
        public static string Setting_ownerShip
        {
            get
            {
                return ownerShip;
            }
            set
            {
                ownerShip = value;
            }
        }
        #endregion

        #region Setting_footerTextColor
        public static string Setting_footerTextColor
        {
            get
            {
                return footerTextColor;
            }
            set
            {
                footerTextColor = value;
            }
        }
        #endregion
        #region Setting_footerTitleColor
        public static string Setting_footerTitleColor
        {
            get
            {
                return footerTitleColor;
            }
            set
            {
                footerTitleColor = value;
            }
        }
        #endregion
        #region Setting_linkTwiter
        public static string Setting_linkTwiter
        {
            get
            {
                return linkTwiter;
            }
            set
            {
                linkTwiter = value;
            }
        }
        #endregion
        #region Setting_linkAparat
        public static string Setting_linkAparat
        {
            get
            {
                return linkAparat;
            }
            set
            {
                linkAparat = value;
            }
        }
        #endregion
        #region Setting_linkFaceBook
        public static string Setting_linkFaceBook
        {
            get
            {
                return linkFaceBook;
            }
            set
            {
                linkFaceBook = value;
            }
        }
        #endregion
        #region Setting_linkLinkedIn
        public static string Setting_linkLinkedIn
        {
            get
            {
                return linkLinkedIn;
            }
            set
            {
                linkLinkedIn = value;
            }
        }
        #endregion
        #region Setting_linkTelegram
        public static string Setting_linkTelegram
        {
            get
            {
                return linkTelegram;
            }
            set
            {
                linkTelegram = value;
            }
        }
        #endregion
        #region Setting_linkWhatsApp
        public static string Setting_linkWhatsApp
        {
            get
            {
                return linkWhatsApp;
            }
            set
            {
                linkWhatsApp = value;
            }
        }
        #endregion
        #region Setting_linkInsta
        public static string Setting_linkInsta
        {
            get
            {
                return linkInsta;
            }
            set
            {
                linkInsta = value;
            }
        }
        #endregion

        #region Setting_twiter
        public static string Setting_twiter
        {
            get
            {
                return twiter;
            }
            set
            {
                twiter = value;
            }
        }
        #endregion
        #region Setting_aparat
        public static string Setting_aparat
        {
            get
            {
                return aparat;
            }
            set
            {
                aparat = value;
            }
        }
        #endregion
        #region Setting_faceBook
        public static string Setting_faceBook
        {
            get
            {
                return faceBook;
            }
            set
            {
                faceBook = value;
            }
        }
        #endregion
        #region Setting_footerColor
        public static string Setting_footerColor
        {
            get
            {
                return footerColor;
            }
            set
            {
                footerColor = value;
            }
        }
        #endregion
        #region Setting_telUpSite
        public static string Setting_telUpSite
        {
            get
            {
                return telUpSite;
            }
            set
            {
                telUpSite = value;
            }
        }
        #endregion

        #region Setting_productHasLogo
        public static long Setting_productHasLogo
        {
            get
            {
                return productHasLogo;
            }
            set
            {
                productHasLogo = value;
            }
        }
        #endregion
        #region Setting_productImageQuality
        public static long Setting_productImageQuality
        {
            get
            {
                return productImageQuality;
            }
            set
            {
                productImageQuality = value;
            }
        }
        #endregion
        #region Setting_productLogoScale
        public static long Setting_productLogoScale
        {
            get
            {
                return productLogoScale;
            }
            set
            {
                productLogoScale = value;
            }
        }
        #endregion
        #region Setting_productImageScale
        public static long Setting_productImageScale
        {
            get
            {
                return productImageScale;
            }
            set
            {
                productImageScale = value;
            }
        }
        #endregion
        #region Setting_logoMainFileName
        public static string Setting_logoMainFileName
        {
            get
            {
                return logoMainFileName;
            }
            set
            {
                logoMainFileName = value;
            }
        }
        #endregion
        #region Setting_logoMainPK
        public static long Setting_logoMainPK
        {
            get
            {
                return logoMainPK;
            }
            set
            {
                logoMainPK = value;
            }
        }
        #endregion
        #region Setting_mobile
        public static string Setting_mobile
        {
            get
            {
                return mobile;
            }
            set
            {
                mobile = value;
            }
        }
        #endregion
        #region Setting_aboutUSShortDescriptionTextColor
        public static string Setting_aboutUSShortDescriptionTextColor
        {
            get
            {
                return aboutUSShortDescriptionTextColor;
            }
            set
            {
                aboutUSShortDescriptionTextColor = value;
            }
        }
        #endregion
        #region Setting_aboutUSLongDescription
        public static string Setting_aboutUSLongDescription
        {
            get
            {
                return aboutUSLongDescription;
            }
            set
            {
                aboutUSLongDescription = value;
            }
        }
        #endregion
        #region Setting_aboutUSShortDescription
        public static string Setting_aboutUSShortDescription
        {
            get
            {
                return aboutUSShortDescription;
            }
            set
            {
                aboutUSShortDescription = value;
            }
        }
        #endregion
        #region Setting_baseTextColor
        public static string Setting_baseTextColor
        {
            get
            {
                return baseTextColor;
            }
            set
            {
                baseTextColor = value;
            }
        }
        #endregion
        #region Setting_baseBackColor
        public static string Setting_baseBackColor
        {
            get
            {
                return baseBackColor;
            }
            set
            {
                baseBackColor = value;
            }
        }
        #endregion
        #region Setting_showInToman
        public static long Setting_showInToman
        {
            get
            {
                return showInToman;
            }
            set
            {
                showInToman = value;
            }
        }
        #endregion
        #region Setting_money
        public static string Setting_money
        {
            get
            {
                return money;
            }
            set
            {
                money = value;
            }
        }
        #endregion
        #region Setting_siteTitle
        public static string Setting_siteTitle
        {
            get
            {
                return siteTitle;
            }
            set
            {
                siteTitle = value;
            }
        }
        #endregion
        #region Setting_name
        public static string Setting_name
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
        #region Setting_address
        public static string Setting_address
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
        #region Setting_tel
        public static string Setting_tel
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
        #region Setting_email
        public static string Setting_email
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
        #region Setting_fax
        public static string Setting_fax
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
        #region Setting_insta
        public static string Setting_insta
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
        #region Setting_telegram
        public static string Setting_telegram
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
        #region Setting_whatsApp
        public static string Setting_whatsApp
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
        #region Setting_linkedIn
        public static string Setting_linkedIn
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
        /// Restores every field to an empty string or zero before a new record is filled. Fields
        /// left unset by the caller are then inserted as '' or 0, not as values left over from an
        /// earlier record.
        /// </summary>
        public static void Reset()
        {

            siteTitle = "";

            money = "";

            showInToman = 0;
            baseBackColor = "";
            baseTextColor = "";
            aboutUSLongDescription = "";
            aboutUSShortDescription = "";
            aboutUSShortDescriptionTextColor = "";
            name = "";
            address = "";
            tel = "";
            email = "";
            fax = "";
            insta = "";
            whatsApp = "";
            LinkedIN = "";
            telegram = "";
            mobile = "";

            logoMainPK = 0;
            logoMainFileName = "";
            productImageScale = 0;
            productHasLogo = 0;
            productImageQuality = 0;
            productLogoScale = 0;
            telUpSite = "";
            footerColor="";
            faceBook = "";
            aparat = "";
            twiter = "";
            linkInsta = "";
            linkWhatsApp = "";
            linkTelegram = "";
            linkLinkedIn = "";
            linkFaceBook = "";
            linkAparat = "";
            linkTwiter = "";
            footerTextColor="";
            footerTitleColor="";
            ownerShip = "";
            noLicense = 0;
        }

        /// <summary>
        /// Builds a single insert statement from the current static values and hands it to
        /// MainAction with the given connection string. The column list and the value list must
        /// stay in the same order and have the same count, because values match columns by
        /// position. A null string is sent as '' through ?? "". Each single quote is doubled so the
        /// text stays one SQL literal. For example, O'Neil becomes 'O''Neil'.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            // The 40 columns here match the 40 values below one for one. Moving a line in only one
            // list shifts every later value into the wrong column.
            mc.PublicIUDThread("insert into Setting(" +
                                 "siteTitle," +

                                 "money," +

                                 "showInToman," +
                                 "baseBackColor," +
                                 "baseTextColor," +
                                 "aboutUSShortDescription," +
                                 "aboutUSLongDescription," +
                                 "aboutUSShortDescriptionTextColor," +
                                 "name," +
                                 "address," +
                                 "tel," +
                                 "email," +
                                 "fax," +
                                 "insta," +
                                 "whatsApp," +
                                 "LinkedIN," +
                                 "telegram," +
                                 "mobile," +
                                 "logoMainPK," +
                                 "logoMainFileName," +
                                 "productImageScale," +
                                 "productHasLogo," +
                                 "productImageQuality," +
                                 "productLogoScale," +
                                 "telUpSite," +
                                 "footerColor," +
                                 "faceBook," +
                                 "aparat," +
                                 "twiter," +
                                 "linkInsta," +
                                 "linkWhatsApp," +
                                 "linkTelegram," +
                                 "linkLinkedIn," +
                                 "linkFaceBook," +
                                 "linkAparat," +
                                 "linkTwiter," +
                                 "footerTitleColor," +
                                 "footerTextColor," +
                                 "ownerShip," +
                                 "noLicense)" +
                                 " values(" +
                                 "'" + (siteTitle ?? "").Replace("'", "''") + "'," +

                                 "'" + (money ?? "").Replace("'", "''") + "'," +

                                 showInToman.ToString() + "," +
                                 "'" + (baseBackColor ?? "").Replace("'", "''") + "'," +
                                 "'" + (baseTextColor ?? "").Replace("'", "''") + "'," +
                                 "'" + (aboutUSShortDescription ?? "").Replace("'", "''") + "'," +
                                 "'" + (aboutUSLongDescription ?? "").Replace("'", "''") + "'," +
                                 "'" + (aboutUSShortDescriptionTextColor ?? "").Replace("'", "''") + "'," +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 "'" + (address ?? "").Replace("'", "''") + "'," +
                                 "'" + (tel ?? "").Replace("'", "''") + "'," +
                                 "'" + (email ?? "").Replace("'", "''") + "'," +
                                 "'" + (fax ?? "").Replace("'", "''") + "'," +
                                 "'" + (insta ?? "").Replace("'", "''") + "'," +
                                 "'" + (whatsApp ?? "").Replace("'", "''") + "'," +
                                 "'" + (LinkedIN ?? "").Replace("'", "''") + "'," +
                                 "'" + (telegram ?? "").Replace("'", "''") + "'," +
                                 "'" + (mobile ?? "").Replace("'", "''") + "'," +
                                 logoMainPK.ToString() + "," +
                                 "'" + (logoMainFileName ?? "").Replace("'", "''") + "'," +
                                 productImageScale.ToString() + "," +
                                 productHasLogo.ToString() + "," +
                                 productImageQuality.ToString() + "," +
                                 productLogoScale.ToString() + "," +
                                 "'" + (telUpSite ?? "").Replace("'", "''") + "'," +
                                 "'" + (footerColor ?? "").Replace("'", "''") + "'," +
                                 "'" + (faceBook ?? "").Replace("'", "''") + "'," +
                                 "'" + (aparat ?? "").Replace("'", "''") + "'," +
                                 "'" + (twiter ?? "").Replace("'", "''") + "'," +
                                 "'" + (linkInsta ?? "").Replace("'", "''") + "'," +
                                 "'" + (linkWhatsApp ?? "").Replace("'", "''") + "'," +
                                 "'" + (linkTelegram ?? "").Replace("'", "''") + "'," +
                                 "'" + (linkLinkedIn ?? "").Replace("'", "''") + "'," +
                                 "'" + (linkFaceBook ?? "").Replace("'", "''") + "'," +
                                 "'" + (linkAparat ?? "").Replace("'", "''") + "'," +
                                 "'" + (linkTwiter ?? "").Replace("'", "''") + "'," +
                                 "'" + (footerTitleColor ?? "").Replace("'", "''") + "'," +
                                 "'" + (footerTextColor ?? "").Replace("'", "''") + "'," +
                                 "'" + (ownerShip ?? "").Replace("'", "''") + "',"+
                                 noLicense.ToString() +
                                 ")", ConnectionString);
        }


    }
}
