/*
 * Holds one price entry for a product and customer and writes it to EstelamPriceHistory through
 * MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class EstelamPriceHistory
    {
        public long fpCode { get; set; }
        public string dateMain { get; set; }
        public long productPK { get; set; }
        public string productName { get; set; }
        public long customerPK { get; set; }
        public string customerName { get; set; }
        public string date { get; set; }
        public double price { get; set; }
        /// <summary>
        /// After Reset, price 0 is written as 0 and every text column as ''.
        /// </summary>
        public void Reset()
        {
            fpCode = 0;
            dateMain = "";
            productPK = 0;
            productName = "";
            customerPK = 0;
            customerName = "";
            date = "";
            price = 0;
        }
        /// <summary>
        /// Dates are kept as text and price goes in through double.ToString(InvariantCulture). The statement goes
        /// to PublicVars.publicConString.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            // The invariant culture keeps the decimal point a dot on any machine: 1234.5 is
            // written 1234.5, where a culture with a comma separator would give 1234,5 and split
            // it into two values in the list. Text fields are escaped and quoted; the key fields
            // are bare numbers.
            MainAction.PublicIUD("insert into EstelamPriceHistory(fpCode,dateMain,productPK,productName,customerPK,customerName,date,price) values(" +
               fpCode.ToString() + ",'" + MainAction.EscapeText(dateMain) + "'," + productPK.ToString() + ",'" + MainAction.EscapeText(productName) + "'," + customerPK.ToString() + ",'" +
                MainAction.EscapeText(customerName) + "','" + MainAction.EscapeText(date) + "'," + price .ToString(System.Globalization.CultureInfo.InvariantCulture)+ ")");
        }
    }
}
