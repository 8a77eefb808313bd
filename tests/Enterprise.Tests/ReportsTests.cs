/*
 * Drives the goods reports through the program's own windows against a fresh database and checks
 * the rows they show. Each test inserts its own rows with SQL, logs in, opens a screen from the
 * main window's menu and follows its buttons to the report, reading grid cells or their tags. The
 * shared Public.PublicVars settings are pointed at the fixture database for each test and put back
 * afterwards. Every test uses keys no other test here inserts, because the one FreshDatabase
 * fixture is shared by all of the class's tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The goods reports the main window opens, on a fresh database: the products report, a product's monthly
    // sales and season profit, the sales comparison and the receipt and delivery report.
    [Collection("PublicVars")]
    public class ReportsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// Created once by xUnit and shared by every test in the class, so rows inserted by one
        /// test can still be there in the next.
        /// </summary>
        private readonly FreshDatabase db;
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the shared settings
        /// as they were before this test changed them. Dispose writes them back.
        /// </summary>
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, databaseType = Public.PublicVars.databaseType, userPK = Public.PublicVars.userPK;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;
        /// <summary>
        /// Logged in at most once per test instance, on the first FromMenu call or directly by a
        /// test, and disposed in Dispose.
        /// </summary>
        private MainForm.MainForm main;

        public ReportsTests(FreshDatabase db)
        {
            this.db = db;
            // Points the program's static settings at the fixture database for this test, with
            // fiscal period 1, before any window reads them.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.fpCode = 1;
        }

        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            main?.Dispose();
            // Restores every captured setting, including userPK and the fiscal dates, which the
            // constructor does not set itself.
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        /// <summary>Presses the main window's item (logged in first): the screen of type T that it opens is handed to the hand, then closed.</summary>
        private void FromMenu<T>(string item, Action<T> hand) where T : Form
        {
            // Reuses the window that is already logged in, so later menu presses in the same test
            // happen in the same session.
            Hand.FromMenu(main = main ?? Hand.LogIn(), item, hand);
        }

        private static void Dates(Form form, string date1, string date2)
        {
            // Sets the start date on calendar1 and then the end date on calendar2. Every date
            // screen here reads its period from these two controls.
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate(date1);
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate(date2);
        }

        /// <summary>The rows of the form's grid1, the cells of the columns given joined by '|'.</summary>
        private static List<string> Rows(Form form, params string[] columns)
        {
            // Convert.ToString turns an empty cell into "", so an empty column shows as nothing
            // between the bars. Asking for a column the grid does not have throws.
            return Hand.Find<DataGridView>(form, "grid1").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToList();
        }

        /// <summary>The products report of the year for the product, from the main window's goods list: its row.</summary>
        private DataRow ProductsReport(string year, long product)
        {
            DataRow row = null;
            FromMenu<Public.ProductsSelect>("buttonItem180", select =>
            {
                // Ticks the tik cell only on the row whose pk equals the product, so the report
                // covers that one product.
                Hand.Tick(Hand.Find<DataGridView>(select, "grid1"), "tik", r => Convert.ToInt64(r.Cells["pk"].Value) == product);
                // Nested: buttonOK on the goods list opens the date screen, and buttonX1 there
                // opens the report. Each inner window is closed before its opener.
                Hand.Driving<Reports.ProductsReportCP>(dates =>
                {
                    // The period runs from year/01/01 to year/12/29, so it takes in every invoice
                    // dated in that year.
                    Dates(dates, year + "/01/01", year + "/12/29");
                    // Takes the first row of the bound DataTable. If the report produced no row at
                    // all, this throws, so the 1404 check below also proves a zero row is still
                    // produced.
                    Hand.Driving<Reports.ProductsReport>(report => { row = ((DataTable)Hand.Find<DataGridView>(report, "grid1").DataSource).Rows[0]; report.Close(); }, () => Hand.Press(dates, "buttonX1"));
                    dates.Close();
                }, () => Hand.Press(select, "buttonOK"));
            });
            return row;
        }

        /// <summary>In the product's row of the list, the row menu's item opens the window of type T: its rows.</summary>
        private static List<string> RowMenu<T>(Form list, long product, string item, params string[] columns) where T : Form
        {
            List<string> rows = null;
            var grid = Hand.Find<DataGridView>(list, "grid1");
            // Single throws unless exactly one row has the product's pk. Setting CurrentCell makes
            // that row the current one, so the row menu item acts on it.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk"].Value) == product).Cells["name"];
            Hand.Driving<T>(shown => { rows = Rows(shown, columns); shown.Close(); }, () => Hand.Press(list, item));
            return rows;
        }

        [Fact]
        public void The_products_report_and_the_monthly_sales_sum_the_invoices_of_the_period()
        {
            // One 'kharid' invoice of 10 at 1,000, and two 'foroosh' invoices to customers 22 and
            // 23: 3 for 4,500 and 2 for 4,000.
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (2, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (8, 2, 1, 101, N'مهره', 1)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (3, 'kharid', 1, 21, '10:00:00', 2, '1405/04/01', 1), (4, 'foroosh', 1, 22, '11:00:00', 2, '1405/04/05', 1), (5, 'foroosh', 1, 23, '11:00:00', 3, '1405/05/07', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1) values (3, 8, 1, 1, 10, 1000, 10000), (4, 8, 1, 1, 3, 1500, 4500), (5, 8, 1, 1, 2, 2000, 4000)");

            DataRow row = ProductsReport("1405", 8);
            // The purchase figures come from the single 'kharid' row: quantity 10, total 10,000.
            Assert.Equal(10.0, row["kharidQuantity"]);
            Assert.Equal(10000.0, row["kharidTotalPrice"]);
            // The 'foroosh' figures sum both invoices: 3+2=5 and 4,500+4,000=8,500. The two
            // distinct customers give 2, and the later date gives 1405/05/07.
            Assert.Equal(5.0, row["forooshQuantity"]);
            Assert.Equal(8500.0, row["forooshTotalPrice"]);
            Assert.Equal(2L, row["forooshCustomers"]);
            Assert.Equal("1405/05/07", row["forooshLastDate"]);
            // sz is 8,500 less 5 sold at the average purchase price of 10,000/10 = 1,000, so
            // 8,500−5,000 = 3,500.
            Assert.Equal(3500.0, row["sz"]);

            // No invoice falls in 1404, so the row still comes back with a zero sum and an empty
            // last date.
            DataRow none = ProductsReport("1404", 8);
            Assert.Equal(0.0, none["forooshTotalPrice"]);
            Assert.Equal("", none["forooshLastDate"]);

            // The product's row menu in the profit screen's list of goods: its sales by month, its profit by season.
            List<string> months = null, seasons = null;
            // buttonX4 on the message screen opens the goods list. Both row menu items are used on
            // it before it is closed.
            FromMenu<Reports.SoodoZian.SZFrmMsg>("buttonItem160", form => Hand.Driving<Reports.SoodoZian.SZKalaGrid>(goods =>
            {
                months = RowMenu<Reports.SoodoZian.ForooshKalaMahaneh>(goods, 8, "آمارفروشماهانهکالاToolStripMenuItem1", "month", "totalPrice");
                seasons = RowMenu<Reports.SoodoZian.SZFasliKala>(goods, 8, "فصلیToolStripMenuItem1", "period", "sz");
                goods.Close();
            }, () => Hand.Press(form, "buttonX4")));
            // Months split the sales by invoice date: 4,500 in 1405/04 and 4,000 in 1405/05. The
            // one season from 1405/04 to 1405/06 holds 1,500+2,000 = 3,500.
            Assert.Equal(new List<string> { "1405/04|4500", "1405/05|4000" }, months);
            Assert.Equal(new List<string> { "1405/04 - 1405/06|3500" }, seasons);

            // Nothing opens this screen the program's way: the list of goods opens it for its «orf» report type, which no caller gives.
            using (var invoices = new Reports.SoodoZian.SZOneProductOrf(8, "1405/01/01", "1405/12/29"))
            {
                // Showing the window and then pumping pending messages lets the work queued by
                // showing it run before grid1 is read.
                invoices.Show();
                System.Windows.Forms.Application.DoEvents();
                var grid = (System.Windows.Forms.DataGridView)invoices.Controls.Find("grid1", true)[0];
                Assert.Equal(2, grid.Rows.Count);
                // Per invoice, sz is the sale less its quantity at 1,000: 4,500−3,000 = 1,500 and
                // 4,000−2,000 = 2,000.
                Assert.Equal(1500.0, grid["sz", 0].Value);
                Assert.Equal(2000.0, grid["sz", 1].Value);
            }
        }

        [Fact]
        public void A_products_profit_by_invoice_and_by_month_costs_a_sale_from_the_opening_stock_at_its_opening_price_and_counts_its_service_invoices()
        {
            // The card's opening stock: 10 at 150,000; 2 sold at 200,000.
            Sql("insert into productsUnits (pk, name, fpCode) values (6, N'عدد', 1)");
            // The scale's littleUnit is unit 6, and the product has code 104, which is the value
            // typed in the service invoice below.
            Sql("insert into productsScale (pk, thirdScale, littleUnit, fpCode) values (5, 1, 6, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type, defualtDepo) values (12, 5, 1, 104, N'کابل', 1, 0)");
            Sql("insert into depo (pk, fpCode, code, name) values (1, 1, 1, N'انبار قطعات')");
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code) values (22, 1, N'رضا', N'کریمی', 'customer', 22)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (14, 'avaledore', 1, 0, '08:00:00', 1, '1405/01/01', 1), (15, 'foroosh', 1, 22, '11:00:00', 7, '1405/06/10', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3) values" +
                " (14, 12, 1, 1, 10, 150000, 1500000, 1500000, 1500000), (15, 12, 1, 1, 2, 200000, 400000, 400000, 400000)");

            // The voucher settings and codes cached by another class's database are cleared, as on a fresh start of the program.
            Public.SodooreAsnad.sanadHesabdariType = -1;
            Public.SodooreAsnad.saleMaliType = string.Empty;
            Array.Clear(Public.SodooreAsnad.btsDefCodes, 0, 6);
            Array.Clear(Public.SodooreAsnad.mojoodiyeKalaDefCodes, 0, 6);
            // And 1 on a service invoice at 180,000: its date, customer and the part's code, depot, quantity and price given on its screen.
            var invoice = Hand.Open<CyleNia.KhadamatFactor>(main = Hand.LogIn(), "cyleniaFactorBtn");
            Hand.Date(Hand.Find<Control>(invoice, "calendar2"), "1405/06/20");
            // The item text is the contact's code, then haFamily and haname, with a trailing
            // space, matching contact 22 inserted above.
            Hand.Choose(Hand.Find<ComboBox>(invoice, "comboBox1"), "22 - کریمی رضا ");
            // Fills row 0 of the invoice grid one cell at a time: product code, depot, quantity 1
            // and price 180,000.
            foreach (var cell in new[] { new[] { "product", "104" }, new[] { "depo", "1" }, new[] { "littleUnitQuantity", "1" }, new[] { "uniqPrice", "180000" } })
                Hand.Type(Hand.Find<DataGridView>(invoice, "grid1"), 0, cell[0], cell[1]);
            // Saving must show exactly one message, with this text, and no other.
            Assert.Equal(new List<string> { "عملیات با موفقیت انجام شد" }, Hand.Answering(() => Hand.Press(invoice, "toolStripButton2")));
            invoice.Close();

            // The product's profit in the profit screen's list of goods, and «ریز سود و زیان» and «ماهانه» on its row there: its cost and profit.
            List<string> profit = null, invoices = null, months = null;
            // Emptied here so the final Assert.Empty proves the report steps showed nothing.
            Hand.Shown.Clear();
            FromMenu<Reports.SoodoZian.SZFrmMsg>("buttonItem160", form => Hand.Driving<Reports.SoodoZian.SZKalaGrid>(goods =>
            {
                profit = Rows(goods, "pk", "sz");
                invoices = RowMenu<Reports.SoodoZian.SZOneProduct>(goods, 12, "ریزسودوزیانToolStripMenuItem1", "bts", "sz");
                months = RowMenu<Reports.SoodoZian.SZMahaneh>(goods, 12, "ماهانهToolStripMenuItem1", "period", "bts", "sz");
                goods.Close();
            }, () => Hand.Press(form, "buttonX4")));
            // The list has a row for every product, so only this product's row is checked. Its
            // profit is 100,000+30,000 = 130,000.
            Assert.Contains("12|130000", profit);
            // Each sale is costed at the opening price of 150,000. The 'foroosh' invoice costs
            // 2×150,000 = 300,000 and earns 400,000−300,000 = 100,000. The service invoice costs
            // 150,000 and earns 180,000−150,000 = 30,000.
            Assert.Equal(new List<string> { "300000|100000", "150000|30000" }, invoices);
            // Both invoices fall in 1405/06: cost 300,000+150,000 = 450,000 and profit 130,000.
            Assert.Equal(new List<string> { "1405/06|450000|130000" }, months);
            Assert.Empty(Hand.Shown);
        }

        /// <summary>The sales comparison of the dates, from the main window: each sale below the average purchase price.</summary>
        private List<string> Compared(string date1, string date2)
        {
            List<string> rows = null;
            // buttonItem71 opens the date screen, and its buttonX1 opens the comparison, which is
            // read and then closed.
            FromMenu<Reports.SelleTra.ForooshCompare1Date>("buttonItem71", form =>
            {
                Dates(form, date1, date2);
                Hand.Driving<Reports.SelleTra.ForooshCompare1>(compare =>
                {
                    rows = Hand.Find<DataGridView>(compare, "grid1").Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["pk"].Value + "|" + Convert.ToDouble(r.Cells["kharidAverage"].Tag) + "|" + Convert.ToDouble(r.Cells["foroosh"].Tag) + "|" + r.Cells["factor"].Value).ToList();
                    compare.Close();
                }, () => Hand.Press(form, "buttonX1"));
            });
            return rows;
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

            // The average purchase is 4,000/4 = 1,000. The sale at 800 (Code 4) and the one at
            // 1,800/2 = 900 each (Code 6) are listed. The sale at 1,200 (Code 5) is not.
            Assert.Equal(new List<string> { "10|1000|800|4", "10|1000|900|6" }, Compared("1405/08/01", "1405/08/30"));
            // With no invoices in that period the comparison lists no rows.
            Assert.Empty(Compared("1404/08/01", "1404/08/30"));
        }

        [Fact]
        public void The_sales_and_average_purchase_report_keeps_a_move_between_depots_out_of_the_stock_at_its_end()
        {
            // Bought 10 into the first depot, 4 of them moved to the second, 3 sold: 7 left in all.
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (6, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (13, 6, 1, 105, N'لوله', 1)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (16, 'kharid', 1, 21, '10:00:00', 8, '1405/11/01', 1), (17, 'foroosh', 1, 22, '11:00:00', 8, '1405/11/05', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values" +
                " (16, 13, 1, 1, 10, 1000, 10000, 10000, 10000, 'factor'), (17, 13, 1, 1, 3, 1500, 4500, 4500, 4500, 'factor')");
            // Moves 4 from depot 1 to depot 2 between the purchase and the sale. The total is
            // unchanged, so the expected stock is 10−3 = 7, not 3.
            Sql("insert into anbartoanbar (fpCode, productPK, depoSource, depoDestination, date, quantity, time, sanadNo, uniqPrice) values (1, 13, 1, 2, '1405/11/03', 4, '09:00:00', 1, 1000)");

            // «آمار فروش و متوسط خرید» of the month: the stock at its end.
            string stock = null;
            Hand.Shown.Clear();
            FromMenu<CyleNia.Reports1.ForooshReportDate>("ForooshReport1Btn", form =>
            {
                Dates(form, "1405/11/01", "1405/11/30");
                Hand.Driving<CyleNia.Reports1.ForooshReport>(report =>
                {
                    var grid = Hand.Find<DataGridView>(report, "grid1");
                    // Reads the first row's pk and the Tag of its mojoodiToReport cell, which
                    // holds the stock at the end of the period.
                    stock = grid["pk", 0].Value + "|" + grid["mojoodiToReport", 0].Tag;
                    report.Close();
                }, () => Hand.Press(form, "buttonX1"));
            });
            Assert.Equal("13|7", stock);
            Assert.Empty(Hand.Shown);
        }

        [Fact]
        public void The_sales_and_average_purchase_report_keeps_waste_moved_to_another_depot_out_of_the_stock_at_its_end()
        {
            // Bought 10 into the first depot, 2 of them moved to the second on a waste note that is no expense, 3 sold: 7 left in all.
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (7, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (14, 7, 1, 106, N'شیلنگ', 1)");
            // Header 19 is a 'zayeat' note with iszayeatHazineh 0. Its body row below moves 2 from
            // depot 1 to depot 2 at no price.
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active, iszayeatHazineh) values" +
                " (18, 'kharid', 1, 21, '10:00:00', 9, '1405/12/01', 1, 0), (19, 'zayeat', 1, 0, '10:30:00', 1, '1405/12/03', 1, 0), (20, 'foroosh', 1, 22, '11:00:00', 9, '1405/12/05', 1, 0)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, depo2PK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values" +
                " (18, 14, 1, 1, 0, 10, 1000, 10000, 10000, 10000, 'factor'), (19, 14, 1, 1, 2, 2, 0, 0, 0, 0, ''), (20, 14, 1, 1, 0, 3, 1500, 4500, 4500, 4500, 'factor')");

            // «آمار فروش و متوسط خرید» of the month: the stock at its end.
            string stock = null;
            Hand.Shown.Clear();
            FromMenu<CyleNia.Reports1.ForooshReportDate>("ForooshReport1Btn", form =>
            {
                Dates(form, "1405/12/01", "1405/12/29");
                Hand.Driving<CyleNia.Reports1.ForooshReport>(report =>
                {
                    var grid = Hand.Find<DataGridView>(report, "grid1");
                    stock = grid["pk", 0].Value + "|" + grid["mojoodiToReport", 0].Tag;
                    report.Close();
                }, () => Hand.Press(form, "buttonX1"));
            });
            // Counting the 2 moved as gone would give 5. The expected 7 is 10 bought less 3 sold.
            Assert.Equal("14|7", stock);
            Assert.Empty(Hand.Shown);
        }

        [Fact]
        public void The_receipt_and_delivery_report_lists_each_note_with_what_came_in_or_went_out()
        {
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (4, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (11, 4, 1, 103, N'بست', 1)");
            // Depot 3's name is the text the delivery row must end with.
            Sql("insert into depo (pk, fpCode, code, name) values (3, 1, 3, N'انبار')");
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code) values (31, 1, N'علی', N'رضایی', 'customer', 1)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (12, 'resid', 1, 31, '10:00:00', 1, '1405/10/01', 1), (13, 'havaleh', 1, 31, '11:00:00', 1, '1405/10/02', 1)");
            // The 'resid' note brings in 8 and the 'havaleh' note takes out 3, both in depot 3.
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity) values (12, 11, 1, 3, 8), (13, 11, 1, 3, 3)");

            // Its depot, customer and goods lists are filled as it opens.
            List<string> rows = null;
            FromMenu<Reports.SelleTra.RHReport1>("buttonItem170", report =>
            {
                Dates(report, "1405/10/01", "1405/10/30");
                // buttonX2 fills grid1 on the same screen, so the rows are read before FromMenu
                // closes it.
                Hand.Press(report, "buttonX2");
                rows = Rows(report, "factorType", "input", "output", "depo");
            });
            Assert.Equal(2, rows.Count);
            // The type column shows display text, not the stored 'resid' and 'havaleh' values.
            // Only the parts the test fixes are checked.
            Assert.StartsWith("رسید|8|", rows[0]);
            Assert.StartsWith("حواله|", rows[1]);
            Assert.EndsWith("|3|انبار", rows[1]);
        }

        // Cost centre 1 ticked in the report's floating items: the note tagged with it is listed, not the one of cost centre 12.
        [Fact]
        public void The_receipt_and_delivery_report_with_a_tag_ticked_lists_its_notes_and_not_those_of_a_key_it_begins()
        {
            // Emptied first so the cost centre table holds exactly the two rows inserted here,
            // with keys 1 and 12.
            Sql("delete from costCenter");
            Sql("insert into costCenter (pk, name, fpCode) values (1, N'اداری', 1), (12, N'تولید', 1)");
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (8, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (16, 8, 1, 107, N'پیچ', 1)");
            Sql("insert into depo (pk, fpCode, code, name) values (5, 1, 5, N'انبار')");
            Sql("insert into factorHeader (pk, factorType, fpCode, time, Code, date, active, shenavar) values" +
                " (22, 'resid', 1, '10:00:00', 2, '1405/09/01', 1, N'costCenter^1^اداری'), (23, 'resid', 1, '11:00:00', 3, '1405/09/02', 1, N'costCenter^12^تولید')");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity) values (22, 16, 1, 5, 4), (23, 16, 1, 5, 9)");

            List<string> rows = null;
            FromMenu<Reports.SelleTra.RHReport1>("buttonItem170", report =>
            {
                Dates(report, "1405/09/01", "1405/09/30");
                // Ticks, in the grid inside tShenavar1, only the row of group costCenter with pk
                // 1.
                Hand.Tick(Hand.Find<DataGridView>(Hand.Find<Control>(report, "tShenavar1"), "grid1"), "tik", r => Convert.ToString(r.Cells["groupEnglish"].Value) == "costCenter" && Convert.ToInt64(r.Cells["pk"].Value) == 1);
                Hand.Press(report, "buttonX2");
                rows = Rows(report, "rhCode", "input");
            });
            // Only note Code 2, with its 4 in, is listed. Code 3, with 9 in, is left out.
            Assert.Equal(new[] { "2|4" }, rows);
        }

        [Fact]
        public void The_stock_card_and_invoice_items_of_an_empty_sales_comparison_open_nothing()
        {
            bool asked = false;
            FromMenu<Reports.SelleTra.ForooshCompare1Date>("buttonItem71", form =>
            {
                // No invoices exist in 1403, so the comparison opens with an empty grid.
                Dates(form, "1403/08/01", "1403/08/30");
                Hand.Driving<Reports.SelleTra.ForooshCompare1>(compare =>
                {
                    Hand.Press(compare, "hvnToolStripMenuItem");
                    Hand.Press(compare, "sToolStripMenuItem");
                    // Set only after both menu items have been pressed and returned, so the
                    // assertion shows the action ran to its end with an empty grid.
                    asked = true;
                    compare.Close();
                }, () => Hand.Press(form, "buttonX1"));
            });
            Assert.True(asked);
        }
    }
}
