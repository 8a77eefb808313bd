using System.Data;
using Xunit;

namespace Enterprise.Tests
{
    // The stock card (Reports.Cardex) on a fresh database: a purchase, a sale and a transfer out of one depot.
    [Collection("PublicVars")]
    public class ReportsTests : IClassFixture<FreshDatabase>, System.IDisposable
    {
        private readonly FreshDatabase db;
        private readonly string conString = Public.PublicVars.publicConString, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ReportsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.fpCode = 1;
        }

        public void Dispose()
        {
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
        }

        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        [Fact]
        public void The_stock_card_follows_the_documents_and_an_empty_period_shows_nothing()
        {
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (1, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name) values (7, 1, 1, 100, N'پیچ')");
            Sql("insert into depo (pk, fpCode, code, name) values (1, 1, 1, N'مرکزی'), (2, 1, 2, N'شعبه')");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (1, 'kharid', 1, 0, '10:00:00', 1, '1405/02/01', 1), (2, 'foroosh', 1, 0, '11:00:00', 1, '1405/02/05', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice) values (1, 7, 1, 1, 10, 1000), (2, 7, 1, 1, 3, 1500)");
            Sql("insert into anbartoanbar (fpCode, productPK, depoSource, depoDestination, date, quantity, time, sanadNo, uniqPrice) values (1, 7, 1, 2, '1405/03/01', 2, '09:00:00', 1, 1000)");

            Assert.Equal(5, Reports.Cardex.Cardex.CardexQuick(1, 7, "1405/01/01", "1405/12/29", 1));
            Assert.Equal(2, Reports.Cardex.Cardex.CardexQuick(2, 7, "1405/01/01", "1405/12/29", 1));

            DataView card = Reports.Cardex.Cardex.proccess(1, 7, "1405/01/01", "1405/12/29", new DataTable(), new DataTable(), 1, 0);
            Assert.Equal(3, card.Count);
            Assert.Equal(10.0, card[0]["mandehQuantity"]);
            Assert.Equal(7.0, card[1]["mandehQuantity"]);
            Assert.Equal(5.0, card[2]["mandehQuantity"]);

            Assert.Equal(0, Reports.Cardex.Cardex.proccess(1, 7, "1404/01/01", "1404/12/29", new DataTable(), new DataTable(), 1, 0).Count);
            Assert.Equal(0, Reports.Cardex.Cardex.CardexQuick(1, 7, "1404/01/01", "1404/12/29", 1));

            var products = new DataTable();
            products.Columns.Add("PK", typeof(long));
            products.Rows.Add(7L);
            var depos = new DataTable();
            depos.Columns.Add("pk", typeof(long));
            depos.Rows.Add(1L);
            depos.Rows.Add(2L);
            var valued = new Reports.Cardex.CardexMR1("1405/01/01", "1405/12/29", products, depos);
            Assert.Equal(7000.0, valued.getInfo(true));
            // A row a depot: the central one took 10 and gave out 5, the branch took the 2 sent to it.
            Assert.Equal(1L, valued.tbl.Rows[0]["pk"]);
            Assert.Equal(5.0, valued.tbl.Rows[0]["mandeh"]);
            Assert.Equal(10.0, valued.tbl.Rows[0]["inQuantity"]);
            Assert.Equal(5.0, valued.tbl.Rows[0]["outQuantity"]);
            Assert.Equal(2.0, valued.tbl.Rows[1]["mandeh"]);
            Assert.Equal(2000.0, valued.tbl.Rows[1]["rmandeh"]);
        }

        [Fact]
        public void The_products_report_and_the_monthly_sales_sum_the_invoices_of_the_period()
        {
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (2, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name) values (8, 2, 1, 101, N'مهره')");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (3, 'kharid', 1, 21, '10:00:00', 2, '1405/04/01', 1), (4, 'foroosh', 1, 22, '11:00:00', 2, '1405/04/05', 1), (5, 'foroosh', 1, 23, '11:00:00', 3, '1405/05/07', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice) values (3, 8, 1, 1, 10, 1000), (4, 8, 1, 1, 3, 1500), (5, 8, 1, 1, 2, 2000)");
            var products = new DataTable();
            products.Columns.Add("pk", typeof(long));
            products.Columns.Add("code", typeof(string));
            products.Columns.Add("name", typeof(string));
            products.Rows.Add(8L, "101", "مهره");

            DataRow row = new Reports.ProductsReport("1405/01/01", "1405/12/29", products).GetInfo().Rows[0];
            Assert.Equal(10.0, row["kharidQuantity"]);
            Assert.Equal(10000.0, row["kharidTotalPrice"]);
            Assert.Equal(5.0, row["forooshQuantity"]);
            Assert.Equal(8500.0, row["forooshTotalPrice"]);
            Assert.Equal(2L, row["forooshCustomers"]);
            Assert.Equal("1405/05/07", row["forooshLastDate"]);
            Assert.Equal(3500.0, row["sz"]);

            DataRow none = new Reports.ProductsReport("1404/01/01", "1404/12/29", products).GetInfo().Rows[0];
            Assert.Equal(0.0, none["forooshTotalPrice"]);
            Assert.Equal("", none["forooshLastDate"]);

            using (var months = new Reports.SoodoZian.ForooshKalaMahaneh(8))
            {
                months.Show();
                System.Windows.Forms.Application.DoEvents();
                var grid = (System.Windows.Forms.DataGridView)months.Controls.Find("grid1", true)[0];
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("1405/04", grid["month", 0].Value);
                Assert.Equal(4000.0, System.Convert.ToDouble(grid["totalPrice", 1].Value));
            }

            using (var seasons = new Reports.SoodoZian.SZFasliKala(8))
            {
                seasons.Show();
                System.Windows.Forms.Application.DoEvents();
                var grid = (System.Windows.Forms.DataGridView)seasons.Controls.Find("grid1", true)[0];
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("1405/04 - 1405/06", grid["period", 0].Value);
                Assert.Equal(3500.0, grid["sz", 0].Value);
            }

            using (var invoices = new Reports.SoodoZian.SZOneProductOrf(8, "1405/01/01", "1405/12/29"))
            {
                invoices.Show();
                System.Windows.Forms.Application.DoEvents();
                var grid = (System.Windows.Forms.DataGridView)invoices.Controls.Find("grid1", true)[0];
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(1500.0, grid["sz", 0].Value);
                Assert.Equal(2000.0, grid["sz", 1].Value);
            }
        }

        [Fact]
        public void The_sales_comparison_lists_the_sales_made_below_the_average_purchase_price()
        {
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (3, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (10, 3, 1, 102, N'واشر', 1)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (6, 'kharid', 1, 21, '10:00:00', 4, '1405/08/01', 1), (7, 'foroosh', 1, 22, '11:00:00', 4, '1405/08/02', 1), (8, 'foroosh', 1, 23, '11:00:00', 5, '1405/08/03', 1), (9, 'foroosh', 1, 23, '11:00:00', 6, '1405/08/04', 1)");
            // Bought 4 for 4,000 (1,000 each); sold one for 800, one for 1,200 and two for 1,800 (900 each).
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3) values" +
                " (6, 10, 1, 1, 4, 1000, 4000, 4000, 4000), (7, 10, 1, 1, 1, 800, 800, 800, 800), (8, 10, 1, 1, 1, 1200, 1200, 1200, 1200), (9, 10, 1, 1, 2, 900, 1800, 1800, 1800)");

            using (var compare = new Reports.SelleTra.ForooshCompare1("1405/08/01", "1405/08/30"))
            {
                compare.Show();
                System.Windows.Forms.Application.DoEvents();
                var grid = (System.Windows.Forms.DataGridView)compare.Controls.Find("grid1", true)[0];
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("10", grid["pk", 0].Value);
                Assert.Equal(1000.0, System.Convert.ToDouble(grid["kharidAverage", 0].Tag));
                Assert.Equal(800.0, System.Convert.ToDouble(grid["foroosh", 0].Tag));
                Assert.Equal("4", grid["factor", 0].Value);
                Assert.Equal(900.0, System.Convert.ToDouble(grid["foroosh", 1].Tag));
                Assert.Equal("6", grid["factor", 1].Value);
            }
            using (var none = new Reports.SelleTra.ForooshCompare1("1404/08/01", "1404/08/30"))
            {
                none.Show();
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(0, ((System.Windows.Forms.DataGridView)none.Controls.Find("grid1", true)[0]).Rows.Count);
            }
        }

        [Fact]
        public void The_receipt_and_delivery_report_lists_each_note_with_what_came_in_or_went_out()
        {
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (4, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (11, 4, 1, 103, N'بست', 1)");
            Sql("insert into depo (pk, fpCode, code, name) values (3, 1, 3, N'انبار')");
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code) values (31, 1, N'علی', N'رضایی', 'customer', 1)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (12, 'resid', 1, 31, '10:00:00', 1, '1405/10/01', 1), (13, 'havaleh', 1, 31, '11:00:00', 1, '1405/10/02', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity) values (12, 11, 1, 3, 8), (13, 11, 1, 3, 3)");

            // Its depot, customer and goods lists are filled as it opens.
            using (var answer = new MessageBoxAnswer())
            using (var report = new Reports.SelleTra.RHReport1())
            {
                report.Show();
                System.Windows.Forms.Application.DoEvents();
                ((WindowsFormsControlLibrary1.Calendar)report.Controls.Find("calendar1", true)[0]).SetDate("1405/10/01");
                ((WindowsFormsControlLibrary1.Calendar)report.Controls.Find("calendar2", true)[0]).SetDate("1405/10/30");
                ((System.Windows.Forms.Button)report.Controls.Find("buttonX2", true)[0]).PerformClick();
                Assert.Empty(answer.Shown);
                var grid = (System.Windows.Forms.DataGridView)report.Controls.Find("grid1", true)[0];
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("رسید", grid["factorType", 0].Value);
                Assert.Equal(8.0, System.Convert.ToDouble(grid["input", 0].Value));
                Assert.Equal("حواله", grid["factorType", 1].Value);
                Assert.Equal(3.0, System.Convert.ToDouble(grid["output", 1].Value));
                Assert.Equal("انبار", grid["depo", 1].Value);
            }
        }
    }
}
