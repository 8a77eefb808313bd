/*
 * Holds one ProductsSalePriceHistory row in static properties and writes it with
 * MainAction.PublicIUD. The layout matches the minimum-price history: two longs, quoted date and
 * time strings, and a double price. All of it must be set before Insert reads it.
 */
namespace Public.DBManagement.MainDB
{
    public class ProductsSalePriceHistory
    {
        public static long ProductsSalePriceHistory_fpCode { get; set; }
        public static long ProductsSalePriceHistory_productPK { get; set; }
        public static string ProductsSalePriceHistory_date { get; set; }
        public static string ProductsSalePriceHistory_time { get; set; }
        public static double ProductsSalePriceHistory_price { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            ProductsSalePriceHistory_fpCode = 0;
            ProductsSalePriceHistory_productPK = 0;
            ProductsSalePriceHistory_date = "";
            ProductsSalePriceHistory_time = "";
            ProductsSalePriceHistory_price = 0;
        }
        /// <summary>
        /// The price uses double.ToString with the invariant culture, so the decimal sign is a dot
        /// when it lands in the SQL text.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Text values become empty on null and have their quotes doubled, while the ids and
            // the price stay unquoted. A price of 99.5 is written as 99.5, and a whole price such
            // as 100 is written as 100.
            MainAction.PublicIUD(
                                "insert into ProductsSalePriceHistory(fpCode,productPK,date,time,price) values(" + ProductsSalePriceHistory_fpCode.ToString() + "," + ProductsSalePriceHistory_productPK.ToString() + ",'" + (ProductsSalePriceHistory_date ?? "").Replace("'", "''") + "', '" + (ProductsSalePriceHistory_time ?? "").Replace("'", "''") + "'," + ProductsSalePriceHistory_price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
        }
    }
}
