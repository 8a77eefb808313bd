/*
 * Holds one Mehler row, a name, a price and an fpCode, in static fields. Insert quotes the name,
 * formats the price with the invariant culture and passes the statement to MainAction.PublicIUD.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class Mehler
    {

        #region property
        private static string name;
        private static double price;
        private static Int64 fpCode;
        public static string Mehler_name
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }
        public static double Mehler_price
        {
            set
            {
                price = value;
            }
            get
            {
                return price;
            }
        }
        public static Int64 Mehler_fpCode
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


        #endregion
        public static void Validate()
        {



        }
        public static void Reset()
        {
            name = "";
            price =0;
            fpCode = 0;

    }
    #region db methods
    public static void Insert(string ConnectionString)
    {
            // The name comes first here, so the statement opens with a quoted literal, then the
            // price, then fpCode. A price of 12.5 stays 12.5 on any regional setting.
            MainAction.PublicIUD("insert into Mehler(name,price,fpCode) values('" + (name ?? "").Replace("'", "''") + "'," + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + fpCode + ")");

    }
    #endregion
}
}
