/*
 * Holds one ProductsMinForooshPriceHistory row in process-wide static properties and writes it
 * with MainAction.PublicIUD. Callers fill code, product, date, time and price, or clear them with
 * Reset, before Insert. Date and time are plain strings with no format check here, and the price
 * is a double.
 */
namespace Public.DBManagement.MainDB
{
    public class ProductsMinForooshPriceHistory
    {
        public static long ProductsMinForooshPriceHistory_fpCode { get; set; }
        public static long ProductsMinForooshPriceHistory_productPK { get; set; }
        public static string ProductsMinForooshPriceHistory_date { get; set; }
        public static string ProductsMinForooshPriceHistory_time { get; set; }
        /// <summary>
        /// The price is kept as a double, so it carries binary floating-point precision into the
        /// statement.
        /// </summary>
        public static double ProductsMinForooshPriceHistory_price { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            ProductsMinForooshPriceHistory_fpCode = 0;
            ProductsMinForooshPriceHistory_productPK = 0;
            ProductsMinForooshPriceHistory_date = "";
            ProductsMinForooshPriceHistory_time = "";
            ProductsMinForooshPriceHistory_price = 0;
        }
        /// <summary>
        /// The price is a double formatted with the invariant culture, so the decimal sign is
        /// always a dot and never adds an extra value to the list.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Date and time go in quoted exactly as set, after null becomes empty and quotes are
            // doubled. A price of 1500.25 is written as 1500.25 even where the current culture
            // would print 1500,25.
            MainAction.PublicIUD(
                                "insert into ProductsMinForooshPriceHistory(fpCode,productPK,date,time,price) values(" + ProductsMinForooshPriceHistory_fpCode.ToString() + "," + ProductsMinForooshPriceHistory_productPK.ToString() + ",'" + (ProductsMinForooshPriceHistory_date ?? "").Replace("'", "''") + "', '" + (ProductsMinForooshPriceHistory_time ?? "").Replace("'", "''") + "'," + ProductsMinForooshPriceHistory_price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
        }
    }
}
