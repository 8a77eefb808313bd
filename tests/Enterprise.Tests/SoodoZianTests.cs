using System.Data;
using Public;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The profit of each sale in the stock movements BTS puts in order: the sale's own price
    /// less its quantity taken first in first out from the purchases before it.
    /// </summary>
    public class SoodoZianTests
    {
        static DataTable Movements()
        {
            DataTable t = new DataTable();
            t.Columns.Add("product", typeof(long));
            t.Columns.Add("type", typeof(string));
            t.Columns.Add("quantity", typeof(decimal));
            t.Columns.Add("uniqPrice", typeof(decimal));
            t.Columns.Add("sz", typeof(double));
            t.Rows.Add(7L, "input", 3m, 50m, null);     // another product's purchase
            t.Rows.Add(8L, "input", 10m, 100m, null);
            t.Rows.Add(8L, "input", 10m, 120m, null);
            t.Rows.Add(8L, "output", 15m, 150m, null);
            t.Rows.Add(8L, "output", 5m, 150m, null);
            return t;
        }

        [Fact]
        public void A_sale_costs_the_oldest_purchases_left_and_the_product_total_sums_its_sales()
        {
            Class1 cls = new Class1();
            DataTable t = Movements();
            // 15 sold at 150: 10 at 100 and 5 at 120 were used.
            Assert.Equal(15 * 150 - (10 * 100 + 5 * 120), cls.SZCalcProductOrf(t, 3));
            // The next 5 take what the first sale left: 5 at 120.
            Assert.Equal(5 * 150 - 5 * 120, cls.SZCalcProductOrf(t, 4));
            t.Rows[3]["sz"] = cls.SZCalcProductOrf(t, 3);
            t.Rows[4]["sz"] = cls.SZCalcProductOrf(t, 4);
            Assert.Equal(650 + 150, cls.SZCalcProductTotalOrf(t));
        }
    }
}
