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
    /// One product slider header row, held in static fields shared process-wide. Brand, group and
    /// date values are kept as strings and written quoted. Sizes, margins, corner values and shadow
    /// offsets are longs and written unquoted.
    /// </summary>
    public class ProductSliderHeader
    {
        static string name;
        static string backColor;
        /// <summary>
        /// Kept as a string and inserted as text exactly as given. No date parsing or formatting
        /// happens here.
        /// </summary>
        static string date;
        static string status;

        static string brand1;
        static string brand2;
        static string group1;
        static string group2;

        static string productType;

        static long quantity;
        static long takhfif;
        static long sideImagePK;

        static string type;

        static long upMargin;
        static long downMargin;
        static long leftMargin;
        static long rightMargin;
        
        /// <summary>
        /// Four corner values, written in the order brul, brur, brbl, brbr in Insert. This differs
        /// from the order in which they are declared here.
        /// </summary>
        static long brbl;
        static long brbr;
        static long brur;
        static long brul;

        static long shadowRight;
        static long shadowDown;
        static long shadowBlur;

        /// <summary>
        /// The only string among the shadow fields. Insert opens its quote right after shadowBlur.
        /// </summary>
        static string shadowColor;

        #region ProductSliderHeader_shadowColor
        public static string ProductSliderHeader_shadowColor
        {
            get
            {
                return shadowColor;
            }
            set
            {
                shadowColor = value;
            }
        }
        #endregion

        #region ProductSliderHeader_shadowBlur
        public static long ProductSliderHeader_shadowBlur
        {
            get
            {
                return shadowBlur;
            }
            set
            {
                shadowBlur = value;
            }
        }
        #endregion

        #region ProductSliderHeader_shadowDown
        public static long ProductSliderHeader_shadowDown
        {
            get
            {
                return shadowDown;
            }
            set
            {
                shadowDown = value;
            }
        }
        #endregion

        #region ProductSliderHeader_shadowRight
        public static long ProductSliderHeader_shadowRight
        {
            get
            {
                return shadowRight;
            }
            set
            {
                shadowRight = value;
            }
        }
        #endregion

        #region ProductSliderHeader_brul
        public static long ProductSliderHeader_brul
        {
            get
            {
                return brul;
            }
            set
            {
                brul = value;
            }
        }
        #endregion
        #region ProductSliderHeader_brur
        public static long ProductSliderHeader_brur
        {
            get
            {
                return brur;
            }
            set
            {
                brur = value;
            }
        }
        #endregion
        #region ProductSliderHeader_brbr
        public static long ProductSliderHeader_brbr
        {
            get
            {
                return brbr;
            }
            set
            {
                brbr = value;
            }
        }
        #endregion
        #region ProductSliderHeader_brbl
        public static long ProductSliderHeader_brbl
        {
            get
            {
                return brbl;
            }
            set
            {
                brbl = value;
            }
        }
        #endregion



        #region ProductSliderHeader_rightMargin
        public static long ProductSliderHeader_rightMargin
        {
            get
            {
                return rightMargin;
            }
            set
            {
                rightMargin = value;
            }
        }
        #endregion
        #region ProductSliderHeader_leftMargin
        public static long ProductSliderHeader_leftMargin
        {
            get
            {
                return leftMargin;
            }
            set
            {
                leftMargin = value;
            }
        }
        #endregion
        #region ProductSliderHeader_downMargin
        public static long ProductSliderHeader_downMargin
        {
            get
            {
                return downMargin;
            }
            set
            {
                downMargin = value;
            }
        }
        #endregion
        #region ProductSliderHeader_upMargin
        public static long ProductSliderHeader_upMargin
        {
            get
            {
                return upMargin;
            }
            set
            {
                upMargin = value;
            }
        }
        #endregion

        #region ProductSliderHeader_sideImagePK
        public static long ProductSliderHeader_sideImagePK
        {
            get
            {
                return sideImagePK;
            }
            set
            {
                sideImagePK = value;
            }
        }
        #endregion


        #region ProductSliderHeader_type
        public static string ProductSliderHeader_type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        #endregion


        #region ProductSliderHeader_productType
        public static string ProductSliderHeader_productType
        {
            get
            {
                return productType;
            }
            set
            {
                productType = value;
            }
        }
        #endregion

        #region ProductSliderHeader_takhfif
        public static long ProductSliderHeader_takhfif
        {
            get
            {
                return takhfif;
            }
            set
            {
                takhfif = value;
            }
        }
        #endregion

        #region ProductSliderHeader_quantity
        public static long ProductSliderHeader_quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }
        #endregion

        #region ProductSliderHeader_group2
        public static string ProductSliderHeader_group2
        {
            get
            {
                return group2;
            }
            set
            {
                group2 = value;
            }
        }
        #endregion
        #region ProductSliderHeader_group1
        public static string ProductSliderHeader_group1
        {
            get
            {
                return group1;
            }
            set
            {
                group1 = value;
            }
        }
        #endregion
        #region ProductSliderHeader_brand2
        public static string ProductSliderHeader_brand2
        {
            get
            {
                return brand2;
            }
            set
            {
                brand2 = value;
            }
        }
        #endregion
        #region ProductSliderHeader_brand1
        public static string ProductSliderHeader_brand1
        {
            get
            {
                return brand1;
            }
            set
            {
                brand1 = value;
            }
        }
        #endregion

        #region ProductSliderHeader_name
        public static string ProductSliderHeader_name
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
        #region ProductSliderHeader_backColor
        public static string ProductSliderHeader_backColor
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
        #region ProductSliderHeader_date
        public static string ProductSliderHeader_date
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
        /// Clears all 24 fields. Strings become '' and numbers become 0, which is exactly what
        /// Insert writes for any field the caller does not set.
        /// </summary>
        public static void Reset()
        {
            name = "";
            backColor = "";
            date = "";
            brand1 = "";
            brand2 = "";
            group1 = "";
            group2 = "";
            quantity = 0;
            takhfif = 0;
            productType = "";
            sideImagePK = 0;
            type = "";
            upMargin = 0;
            leftMargin = 0;
            rightMargin = 0;
            downMargin = 0;
            brul = 0;
            brur = 0;
            brbl = 0;
            brbr = 0;
            shadowBlur = 0;
            shadowColor = "";
            shadowDown = 0;
            shadowRight = 0;
        }

        /// <summary>
        /// Writes 24 columns. The value list follows the column list by position, not the order of
        /// the field declarations. For example, leftMargin comes before rightMargin and downMargin
        /// here.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            // The comma before shadowColor is part of the string ",'" that follows shadowBlur.
            // Removing either piece breaks the statement.
            mc.PublicIUDThread("insert into ProductSliderHeader(" +
                                 "name," +
                                 "backColor," +
                                 "date," +
                                 "brand1," +
                                 "brand2," +
                                 "group1," +
                                 "group2," +
                                 "quantity," +
                                 "takhfif," +
                                 "productType," +
                                 "sideImagePK," +
                                 "type," +
                                 "upMargin," +
                                 "leftMargin," +
                                 "rightMargin," +
                                 "downMargin," +
                                 "brul," +
                                 "brur," +
                                 "brbl," +
                                 "brbr," +
                                 "shadowBlur," +
                                 "shadowColor," +
                                 "shadowDown," +
                                 "shadowRight)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 "'" + (backColor ?? "").Replace("'", "''") + "'," +
                                 "'" + (date ?? "").Replace("'", "''") + "'," +
                                 "'" + (brand1 ?? "").Replace("'", "''") + "'," +
                                 "'" + (brand2 ?? "").Replace("'", "''") + "'," +
                                 "'" + (group1 ?? "").Replace("'", "''") + "'," +
                                 "'" + (group2 ?? "").Replace("'", "''") + "'," +
                                 quantity.ToString() + "," +
                                 takhfif.ToString() + "," +
                                 "'" + (productType ?? "").Replace("'", "''") + "'," +
                                 sideImagePK.ToString() + "," +
                                 "'" + (type ?? "").Replace("'", "''") + "'," +
                                 upMargin.ToString() + "," +
                                 leftMargin.ToString() + "," +
                                 rightMargin.ToString() + "," +
                                 downMargin.ToString() + "," +
                                 brul.ToString() + "," +
                                 brur.ToString() + "," +
                                 brbl.ToString() + "," +
                                 brbr.ToString() + "," +
                                 shadowBlur.ToString() + 
                                 ",'" + (shadowColor ?? "").Replace("'", "''") + "'," +
                                 shadowDown.ToString() + "," +
                                 shadowRight.ToString() + 
                                 ")", ConnectionString);
        }
    }
}
