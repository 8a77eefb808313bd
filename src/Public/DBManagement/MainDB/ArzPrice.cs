using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// All state is static, so only one pending price exists per process and Reset clears it for
   /// every caller.
   /// </summary>
   public class ArzPrice
    {
        static long arzPK;
        static long fpCode;
        static string date;
        static double price;
        public static double ArzPrice_price { get { return price; } set { price = value; } }
        public static string ArzPrice_date { get { return date; } set { date = value; } }
        public static long ArzPrice_arzPK { get { return arzPK; } set { arzPK = value; } }
        public static long ArzPrice_fpCode { get { return fpCode; } set { fpCode = value; } }




        public static void Reset()
        {
            arzPK = 0;
            price = 0;
            date = "";
            fpCode = 0;
        }
        /// <summary>
        /// price is a double concatenated with invariant culture formatting, so the decimal
        /// separator is always a point.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicSelect("insert into ArzPrice(arzpk,date,price,fpCode) values(" + arzPK + ",'" + date?.Replace("'", "''") + "'," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + fpCode + ")");
        }
    }
}
