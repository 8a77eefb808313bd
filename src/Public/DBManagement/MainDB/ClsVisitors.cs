/*
 * Holds one Visitors row in static fields: fpCode, productPK and userPK keys, a visitorPrice
 * double and two type strings. Insert formats the price with the invariant culture, escapes the
 * strings and sends the statement to MainAction.PublicIUD. Reset clears every field for the next
 * row.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class Visitors
    {

        #region property
        private static Int64 fpCode;
        private static Int64 productPK;
        /// <summary>
        /// visitorPrice is a double formatted with InvariantCulture on insert, so 1.5 is sent as
        /// 1.5 rather than 1,5.
        /// </summary>
        private static double visitorPrice;
        /// <summary>
        /// visitorCalcType and visitorPriceType are free text. Insert writes whatever string they
        /// hold, with quotes doubled and null turned into ''.
        /// </summary>
        private static string visitorCalcType;
        private static string visitorPriceType;
        private static Int64 userPK;
        public static Int64 Visitors_fpCode
        {
            set
            {
                fpCode = value;
            }
            get
            {
                return fpCode;
            }
        }
        public static Int64 Visitors_productPK
        {
            set
            {
                productPK = value;
            }
            get
            {
                return productPK;
            }
        }
        public static double Visitors_visitorPrice
        {
            set
            {
                visitorPrice = value;
            }
            get
            {
                return visitorPrice;
            }
        }
        public static string Visitors_visitorCalcType
        {
            set
            {
                visitorCalcType = value;
            }
            get
            {
                return visitorCalcType;
            }
        }
        public static string Visitors_visitorPriceType
        {
            set
            {
                visitorPriceType = value;
            }
            get
            {
                return visitorPriceType;
            }
        }
        public static Int64 Visitors_userPK
        {
            set
            {
                userPK = value;
            }
            get
            {
                return userPK;
            }
        }


        #endregion
        public static void Validate()
        {



        }
        public static void Reset()
        {
            fpCode = 0;
            productPK = 0;
            visitorPrice = 0;
            visitorCalcType = "";
            visitorPriceType = "";
            userPK = 0;


        }
        #region db methods
        public static void Insert(string ConnectionString)
        {
            // The column order is fpCode, productPK, visitorPrice, the two type strings, then
            // userPK. Each value sits at the same position in the values list.
            MainAction.PublicIUD("insert into Visitors(fpCode,productPK,visitorPrice,visitorCalcType,visitorPriceType,userPK) values(" + fpCode + "," + productPK + "," + visitorPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + (visitorCalcType ?? "").Replace("'", "''") + "', '" + (visitorPriceType ?? "").Replace("'", "''") + "'," + userPK + ")");

        }
        #endregion
    }
}
