using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Public
{
    /// <summary>
    /// Balances of accounts and contacts, and the prices of products in past invoices. Balances
    /// read the voucher lines (shBody) of the account path, dated by their voucher (shHeader);
    /// prices read invoice lines (factorBody) of their invoice (factorHeader) by type.
    /// </summary>
    public partial class Class1
    {
        #region Balances

        private const string contactLines = " from contacts inner join shBody on shBody.kol = contacts.kol and shBody.moeen = contacts.moeen" +
            " and shBody.tafsili1 = contacts.tafsili1 and shBody.tafsili2 = contacts.tafsili2 and shBody.tafsili3 = contacts.tafsili3 and shBody.tafsili4 = contacts.tafsili4" +
            " and shBody.fpCode = contacts.fpCode inner join shHeader on shHeader.pk = shBody.headerPK";

        /// <summary>
        /// A contact's balance between two Shamsi dates: credit less debit, so a debtor's balance
        /// is below 0.
        /// </summary>
        public static double BedBesStatus(string contactPK, string date1, string date2, long fpCode)
        {
            object balance = Scalar("select sum(shBody.bestankar) - sum(shBody.bedehkar)" + contactLines +
                " where contacts.pk = @p0 and contacts.fpCode = @p1 and shHeader.date >= @p2 and shHeader.date <= @p3",
                Convert.ToInt64(contactPK), fpCode, date1, date2);
            return balance == null ? 0 : Convert.ToDouble(balance);
        }

        /// <summary>
        /// The balance of every contact (or of one, when contactPK is not 0) between two dates,
        /// by contact key: debit less credit, so a debtor's balance is above 0. A contact with no
        /// line is missing from the table.
        /// </summary>
        public Hashtable BedBesQuickFromRoot(long contactPK, long fpCode, string conString, string date1, string date2)
        {
            Hashtable balances = new Hashtable();
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(conString))
            using (SqlCommand cmd = new SqlCommand("select contacts.pk as pk, sum(shBody.bedehkar) - sum(shBody.bestankar) as mandeh" + contactLines +
                " where contacts.fpCode = @p0 and shHeader.date >= @p1 and shHeader.date <= @p2" + (contactPK != 0 ? " and contacts.pk = @p3" : "") + " group by contacts.pk", cnn))
            {
                cmd.Parameters.AddWithValue("@p0", fpCode);
                cmd.Parameters.AddWithValue("@p1", date1);
                cmd.Parameters.AddWithValue("@p2", date2);
                if (contactPK != 0)
                    cmd.Parameters.AddWithValue("@p3", contactPK);
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            foreach (DataRow row in dt.Rows)
                balances[Long(row["pk"])] = row["mandeh"] == DBNull.Value ? 0.0 : Convert.ToDouble(row["mandeh"]);
            return balances;
        }

        /// <summary>
        /// The balance of one account path between two Shamsi dates in the current fiscal
        /// period: credit less debit, so a debit balance is below 0.
        /// </summary>
        public static double BedBesStatusWithCodes(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, string date1, string date2)
        {
            object balance = Scalar("select sum(shBody.bestankar) - sum(shBody.bedehkar) from shBody inner join shHeader on shHeader.pk = shBody.headerPK" +
                " where shBody.kol = @p0 and shBody.moeen = @p1 and shBody.tafsili1 = @p2 and shBody.tafsili2 = @p3 and shBody.tafsili3 = @p4 and shBody.tafsili4 = @p5" +
                " and shBody.fpCode = @p6 and shHeader.date >= @p7 and shHeader.date <= @p8",
                kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, PublicVars.fpCode, date1, date2);
            return balance == null ? 0 : Convert.ToDouble(balance);
        }

        /// <summary>
        /// The average due date of cheques (rows of date and price), weighted by their amounts,
        /// counted in days from the reference date: a Shamsi date.
        /// </summary>
        public static string GetRasCheque(DataTable cheques, string referenceDate)
        {
            DateTime reference = ShamsiToDateTime(referenceDate);
            double total = 0, weighted = 0;
            foreach (DataRow row in cheques.Rows)
            {
                if (row["date"] == DBNull.Value || row["date"].ToString() == "" || row["price"] == DBNull.Value)
                    continue;
                double price = Convert.ToDouble(row["price"]);
                total += price;
                weighted += price * (ShamsiToDateTime(row["date"].ToString()) - reference).TotalDays;
            }
            if (total == 0)
                return ConvertMiladiDatetoShamsiDate(reference);
            return ConvertMiladiDatetoShamsiDate(reference.AddDays(Math.Round(weighted / total)));
        }

        /// <summary>
        /// The balance of an account path in the fiscal period as a trial-balance row: { the
        /// deepest account's name, its debit balance, its credit balance }, one of them 0.
        /// </summary>
        public Tuple<string, double, double> CalcHesabdariCodesBedBes(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, long fpCode)
        {
            object value = Scalar("select sum(bedehkar) - sum(bestankar) from shBody where kol = @p0 and moeen = @p1 and tafsili1 = @p2 and tafsili2 = @p3 and tafsili3 = @p4 and tafsili4 = @p5 and fpCode = @p6",
                kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, fpCode);
            double balance = value == null ? 0 : Convert.ToDouble(value);
            string name = GetHesabLastLevel(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, fpCode)[2];
            return Tuple.Create(name, balance > 0 ? balance : 0, balance < 0 ? -balance : 0);
        }

        /// <summary>
        /// BedBesStatusWithCodes for a bank account, called from the screens' worker threads.
        /// </summary>
        public double BedBesStatusWithCodesBankThread(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, string date1, string date2)
        {
            return BedBesStatusWithCodes(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, date1, date2);
        }

        /// <summary>
        /// BedBesStatusWithCodes for a cash box, called from the screens' worker threads.
        /// </summary>
        public double BedBesStatusWithCodesEvberaThread(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, string date1, string date2)
        {
            return BedBesStatusWithCodes(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, date1, date2);
        }

        #endregion Balances

        #region Invoice prices

        /// <summary>
        /// The invoice total: the sum of its lines' final prices.
        /// </summary>
        public static double GetFactorPrice(long factorPK)
        {
            object total = Scalar("select sum(totalPrice3) from factorBody where headerCode = @p0", factorPK);
            return total == null ? 0 : Convert.ToDouble(total);
        }

        /// <summary>
        /// The unit price and date of the product's last line in an invoice of the type, dated
        /// up to the date given: { price, date }, or { "0", "" } when it has none.
        /// </summary>
        private static string[] LastPrice(string factorType, long productPK, string date, long fpCode)
        {
            DataTable dt = Select("select factorBody.uniqPrice, factorHeader.date from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode" +
                " where factorHeader.factorType = @p0 and factorBody.productPK = @p1 and factorHeader.date <= @p2" + (fpCode != 0 ? " and factorHeader.fpCode = @p3" : "") +
                " order by factorHeader.date desc, factorHeader.time desc, factorBody.pk desc", factorType, productPK, date, fpCode);
            if (dt.Rows.Count == 0)
                return new[] { "0", "" };
            return new[] { dt.Rows[0]["uniqPrice"].ToString(), dt.Rows[0]["date"].ToString() };
        }

        /// <summary>
        /// The product's last purchase price up to the date: { price, date }.
        /// </summary>
        public static string[] GetPriceLastKharid(long productPK, string date)
        {
            return LastPrice("kharid", productPK, date.Length == 10 ? date + " 23:59:59" : date, 0);
        }

        /// <summary>
        /// The product's last sale price in the fiscal period: { price, date }.
        /// </summary>
        public static string[] GetPriceLastForoosh(long productPK, long fpCode)
        {
            return LastPrice("foroosh", productPK, "1450/01/01", fpCode);
        }

        public static double GetPriceLastForooshUntilDate(long productPK, long fpCode, string date)
        {
            return Convert.ToDouble(LastPrice("foroosh", productPK, date.Length == 10 ? date + " 23:59:59" : date, fpCode)[0]);
        }

        /// <summary>
        /// The product's last purchase price in a currency, up to the date: { price in the
        /// currency, currency key, date }. A currency of 0 takes the last purchase in any currency;
        /// with none, the currency key is null.
        /// </summary>
        public static string[] GetPriceLastKharidArzi(long productPK, string date, long arzPK)
        {
            DataTable dt = Select("select factorBody.uniqPriceArzi, factorBody.arzPK, factorHeader.date from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode" +
                " where factorHeader.factorType = 'kharid' and factorBody.productPK = @p0 and factorHeader.date <= @p1 and factorBody.arzPK <> 0" + (arzPK != 0 ? " and factorBody.arzPK = @p2" : "") +
                " order by factorHeader.date desc, factorHeader.time desc, factorBody.pk desc", productPK, date.Length == 10 ? date + " 23:59:59" : date, arzPK);
            if (dt.Rows.Count == 0)
                return new string[] { "0", null, "" };
            return new[] { dt.Rows[0]["uniqPriceArzi"].ToString(), dt.Rows[0]["arzPK"].ToString(), dt.Rows[0]["date"].ToString() };
        }

        /// <summary>
        /// The name of the supplier of the product's last purchase up to the date.
        /// </summary>
        public static string GetLastKharidCustomer(long productPK, string date)
        {
            object contactPK = Scalar("select factorHeader.customerPK from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode" +
                " where factorHeader.factorType = 'kharid' and factorBody.productPK = @p0 and factorHeader.date <= @p1 order by factorHeader.date desc, factorHeader.time desc",
                productPK, date.Length == 10 ? date + " 23:59:59" : date);
            return contactPK == null ? "" : new Class1().GetCustomerName(Convert.ToInt64(contactPK), PublicVars.publicConString);
        }

        /// <summary>
        /// The days since the product's last sale in the fiscal period, up to the date given;
        /// -1 when it was never sold.
        /// </summary>
        public static long GetLastForooshTime(long productPK, string date, long fpCode)
        {
            string last = LastPrice("foroosh", productPK, date.Length == 10 ? date + " 23:59:59" : date, fpCode)[1];
            if (last == "")
                return -1;
            return (long)(ShamsiToDateTime(date) - ShamsiToDateTime(last)).TotalDays;
        }

        /// <summary>
        /// The product's average purchase price between two dates: total paid over quantity
        /// bought, the period's opening stock (avaledore) at its cost among them, net of purchase
        /// returns when withReturns is set; depoPK 0 takes every depo. For one depo, the transfers
        /// it received (anbarToAnbar) count among its receipts at their stored price.
        /// </summary>
        public static double GetAveragePriceKharid(bool withReturns, long depoPK, long productPK, string date1, string date2, long fpCode)
        {
            string types = withReturns ? "'kharid','avaledore','bkharid'" : "'kharid','avaledore'";
            DataTable dt = Select("select factorHeader.factorType, sum(factorBody.totalPrice1) as price, sum(factorBody.quantity) as quantity from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode" +
                " where factorHeader.factorType in (" + types + ") and factorBody.productPK = @p0 and factorHeader.date >= @p1 and factorHeader.date <= @p2 and factorHeader.fpCode = @p3" +
                (depoPK != 0 ? " and factorBody.depoPK = @p4" : "") + " group by factorHeader.factorType" +
                (depoPK != 0 ? " union all select 'anbarToAnbar', sum(totalPrice), sum(quantity) from anbarToAnbar where productPK = @p0 and date >= @p1 and date <= @p2 and fpCode = @p3 and depoDestination = @p4" : ""),
                productPK, date1, date2.Length == 10 ? date2 + " 23:59:59" : date2, fpCode, depoPK);
            double price = 0, quantity = 0;
            foreach (DataRow row in dt.Rows)
            {
                double sign = row["factorType"].ToString() == "bkharid" ? -1 : 1;
                price += sign * (row["price"] == DBNull.Value ? 0 : Convert.ToDouble(row["price"]));
                quantity += sign * (row["quantity"] == DBNull.Value ? 0 : Convert.ToDouble(row["quantity"]));
            }
            return quantity == 0 ? 0 : price / quantity;
        }

        /// <summary>
        /// The product's sale price for a contact at a date and time: the price the contact last
        /// paid for it when settingSelleTra.lastPrice is set, else the product's latest sale
        /// price (ProductsSalePriceHistory) up to that time, else its salePrice. isMinimum tells
        /// whether that price is at the minimum sale price: the one given (a feature's), or the
        /// product's when none is given. 0 when it has no price.
        /// </summary>
        public double GetProductForooshPrice(long productPK, long contactPK, ref bool isMinimum, string dateTime, string factorType, double minForooshPrice, long fpCode, string conString)
        {
            double price = 0;
            if (contactPK != 0 && Column("select lastPrice from settingSelleTra where fpCode = @p0", fpCode) == "1")
            {
                object last = Scalar("select factorBody.uniqPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode" +
                    " where factorHeader.factorType = @p0 and factorHeader.customerPK = @p1 and factorBody.productPK = @p2 and factorHeader.date <= @p3 and factorHeader.fpCode = @p4" +
                    " order by factorHeader.date desc, factorHeader.time desc", factorType, contactPK, productPK, dateTime, fpCode);
                price = last == null ? 0 : Convert.ToDouble(last);
            }
            if (price == 0)
            {
                object history = Scalar("select price from ProductsSalePriceHistory where productPK = @p0 and fpCode = @p1 and (date < @p2 or (date = @p2 and time <= @p3))" +
                    " order by date desc, time desc", productPK, fpCode, dateTime.Length >= 10 ? dateTime.Substring(0, 10) : dateTime, dateTime.Length > 11 ? dateTime.Substring(11) : "23:59:59");
                price = history == null ? 0 : Convert.ToDouble(history);
            }
            DataTable product = Select("select salePrice, minForooshPrice from products where pk = @p0", productPK);
            double minimum = minForooshPrice;
            if (product.Rows.Count > 0)
            {
                if (price == 0 && product.Rows[0]["salePrice"] != DBNull.Value)
                    price = Convert.ToDouble(product.Rows[0]["salePrice"]);
                if (minimum <= 0 && product.Rows[0]["minForooshPrice"] != DBNull.Value)
                    minimum = Convert.ToDouble(product.Rows[0]["minForooshPrice"]);
            }
            isMinimum = minimum > 0 && price <= minimum;
            return price;
        }

        /// <summary>
        /// The profit (loss below 0) of one sale line: its amount less the quantity at the
        /// product's average purchase price up to the line's date; a sale return reverses it.
        /// </summary>
        public static double SZCalc(bool withReturns, long depoPK, long productPK, double quantity, double totalPrice, string date, string factorType)
        {
            double cost = quantity * GetAveragePriceKharid(withReturns, depoPK, productPK, "1300/01/01", date, PublicVars.fpCode);
            double profit = totalPrice - cost;
            return factorType == "bforoosh" ? -profit : profit;
        }

        /// <summary>
        /// The profit the contact's sale invoices (and returns) gave in the current fiscal period.
        /// </summary>
        public static double SZCustomer(long contactPK)
        {
            double total = 0;
            foreach (DataRow row in Select("select factorBody.depoPK, factorBody.productPK, factorBody.quantity, factorBody.totalPrice2, factorHeader.date, factorHeader.factorType" +
                " from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorHeader.customerPK = @p0 and factorHeader.fpCode = @p1" +
                " and factorHeader.factorType in ('foroosh','bforoosh')", contactPK, PublicVars.fpCode).Rows)
            {
                total += SZCalc(false, Long(row["depoPK"]), Long(row["productPK"]), row["quantity"] == DBNull.Value ? 0 : Convert.ToDouble(row["quantity"]),
                    row["totalPrice2"] == DBNull.Value ? 0 : Convert.ToDouble(row["totalPrice2"]), row["date"].ToString(), row["factorType"].ToString());
            }
            return total;
        }

        /// <summary>
        /// The products of the current fiscal period that have moved: bought, sold, moved between
        /// depos or made (one pk a row).
        /// </summary>
        public DataTable GardeshProducts()
        {
            return Select("select pk from products where fpCode = @p0 and (pk in (select productPK from factorBody where fpCode = @p0)" +
                " or pk in (select productPK from AnbarToAnbar where fpCode = @p0) or pk in (select productPK from TolidDastoorHeader where fpCode = @p0))", PublicVars.fpCode);
        }

        #endregion Invoice prices
    }
}
