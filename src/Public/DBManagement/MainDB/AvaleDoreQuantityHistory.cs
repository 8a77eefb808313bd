/*
 * Builds one row of the AvaleDoreQuantityHistory table in static fields and writes it with a
 * single SQL insert sent through MainAction.PublicIUD. Callers fill the fields through the static
 * properties and then call Insert. Because the fields are static, every caller in the process
 * shares this one pending row, and Reset clears it so values from a previous row are not carried
 * into the next. Text columns are quoted with embedded quotes doubled, and the two double columns
 * are formatted with the invariant culture.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
namespace Public.DBManagement.MainDB
{
    public class AvaleDoreQuantityHistory
    {
        static long fpCode;
        static long productPK;
        static long depoPK;
        static string quantity;
        static string description;
        static long userPK;
        /// <summary>
        /// Stored as a long, so Insert writes it as a whole number with no decimal part, unlike
        /// uniqPriceArzi and arzPrice.
        /// </summary>
        static long price;
        static string date;
        static long arzPK;
        static double uniqPriceArzi;
        static double arzPrice;
        public static double AvaleDoreQuantityHistory_arzPrice
        {
            get { return AvaleDoreQuantityHistory.arzPrice; }
            set { AvaleDoreQuantityHistory.arzPrice = value; }
        }
        public static double AvaleDoreQuantityHistory_uniqPriceArzi
        {
            get { return AvaleDoreQuantityHistory.uniqPriceArzi; }
            set { AvaleDoreQuantityHistory.uniqPriceArzi = value; }
        }
        public static long AvaleDoreQuantityHistory_arzPK
        {
            get { return AvaleDoreQuantityHistory.arzPK; }
            set { AvaleDoreQuantityHistory.arzPK = value; }
        }
        public static long AvaleDoreQuantityHistory_price
        {
            get { return AvaleDoreQuantityHistory.price; }
            set { AvaleDoreQuantityHistory.price = value; }
        }
        public static long AvaleDoreQuantityHistory_userPK
        {
            get { return AvaleDoreQuantityHistory.userPK; }
            set { AvaleDoreQuantityHistory.userPK = value; }
        }
        public static string AvaleDoreQuantityHistory_date
        {
            get { return date; }
            set { date = value; }
        }
        public static long AvaleDoreQuantityHistory_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long AvaleDoreQuantityHistory_productPK
        {
            get { return productPK; }
            set { productPK = value; }
        }
        public static long AvaleDoreQuantityHistory_depoPK
        {
            get { return depoPK; }
            set { depoPK = value; }
        }
        public static string AvaleDoreQuantityHistory_quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        public static string AvaleDoreQuantityHistory_description
        {
            get { return description; }
            set { description = value; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Sets numbers to 0 and strings to empty, so a column left unset after Reset is inserted
        /// as 0 or ''.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            productPK = 0;
            depoPK = 0;
            quantity = "";
            description = "";
            userPK = 0;
            price = 0;
            date = "";
            uniqPriceArzi = 0;
            arzPrice = 0;
            arzPK = 0;
        }
        /// <summary>
        /// Concatenates the values in the same order as the column list. A null string becomes ''
        /// and each single quote is doubled, so a description of a'b is sent as 'a''b'. With the
        /// invariant culture, an arzPrice of 2.5 is written as 2.5 even where the current culture
        /// would print 2,5, which SQL would read as two values.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into " + "AvaleDoreQuantityHistory(fpCode,productPK,depoPK,quantity,description,userPK,price,date,uniqPriceArzi,arzPrice,arzPK) values(" + fpCode.ToString() + "," + productPK.ToString() + "," + depoPK.ToString() + ",'" + (quantity ?? "").Replace("'", "''") + "','" + (description ?? "").Replace("'", "''") + "'," + userPK.ToString() + "," + price.ToString() + ",'" + (date ?? "").Replace("'", "''") + "'," + uniqPriceArzi.ToString(CultureInfo.InvariantCulture) + "," + arzPrice.ToString(CultureInfo.InvariantCulture) + "," + arzPK.ToString() + ")");
        }
    }
}
