using System.Data;
using Public;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The average-cost (orf) profit of a product's stock card lines, as Reports.BTS fills its sz
    /// column and the profit report sums it.
    /// </summary>
    public class StockProfitTests
    {
        static DataTable Card()
        {
            DataTable tbl = new DataTable();
            tbl.Columns.Add("product", typeof(long));
            tbl.Columns.Add("type", typeof(string));
            tbl.Columns.Add("quantity", typeof(decimal));
            tbl.Columns.Add("uniqPrice", typeof(decimal));
            tbl.Columns.Add("sz", typeof(double));
            tbl.Rows.Add(7L, "input", 10m, 100m);
            tbl.Rows.Add(8L, "input", 4m, 999m);
            tbl.Rows.Add(9L, "input", 10m, 100m);
            tbl.Rows.Add(9L, "input", 10m, 200m);
            tbl.Rows.Add(9L, "output", 5m, 300m);
            tbl.Rows.Add(9L, "input", 5m, 60m);
            tbl.Rows.Add(9L, "output", 2m, 100m);
            return tbl;
        }

        [Fact]
        public void A_sale_earns_its_price_less_the_average_cost_of_what_came_in_before_it_for_that_product()
        {
            DataTable tbl = Card();
            Class1 cls = new Class1();
            // 20 bought at 100 and 200: average 150, so 5 sold at 300 earn 750.
            Assert.Equal(750, cls.SZCalcProductOrf(tbl, 4), 6);
            // The sale leaves 15 at 150; 5 more at 60 make 20 at 127.5, so 2 sold at 100 lose 55.
            Assert.Equal(-55, cls.SZCalcProductOrf(tbl, 6), 6);

            tbl.Rows[4]["sz"] = cls.SZCalcProductOrf(tbl, 4);
            tbl.Rows[6]["sz"] = cls.SZCalcProductOrf(tbl, 6);
            Assert.Equal(695, cls.SZCalcProductTotalOrf(tbl), 6);
        }
    }
}
