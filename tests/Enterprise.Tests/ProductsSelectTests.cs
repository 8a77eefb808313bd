/*
 * Drives the goods selection window from the main window's menu on a fresh database. It ticks one
 * good and follows it through three nested stock card windows, collecting rows and captions at
 * each level, and asserts on them once every window has closed. The constructor points the static
 * session in Public.PublicVars at the fixture's database and Dispose puts it back. That shared
 * state is why the class sits in the "PublicVars" xUnit collection, whose classes never run in
 * parallel. Each window is worked and closed inside its callback so that the call that opened it
 * can return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The goods list (Public.ProductsSelect) the main window's stock card item opens, handing the ticked goods to the card.
    [Collection("PublicVars")]
    public class ProductsSelectTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// One FreshDatabase per test class. xUnit builds a new instance of this class for each
        /// test, so the constructor and Dispose run around every test while the database is shared.
        /// </summary>
        private readonly FreshDatabase db;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the session values as
        /// they were before the constructor overwrites them; Dispose writes them back.
        /// </summary>
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, databaseType = Public.PublicVars.databaseType, userPK = Public.PublicVars.userPK;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ProductsSelectTests(FreshDatabase db)
        {
            this.db = db;
            // The session is pointed at this class's database in single-user mode with fiscal
            // period 1, which matches the fpCode the seeded rows use.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.fpCode = 1;
        }

        /// <summary>
        /// Runs after each test, even a failing one, so windows left open by one test do not leak
        /// into the next.
        /// </summary>
        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Restores the static session captured by the field initializers so that other classes
            // in the collection see their own settings.
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        /// <summary>
        /// Runs one statement against this class's fixture database through the shared Execute
        /// helper.
        /// </summary>
        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        /// <summary>Double-clicks the grid's first row in the window and hands the window of type T that it opens to the hand, then closes it.</summary>
        private static void Opening<T>(Form window, DataGridView grid, Action<T> hand) where T : Form
        {
            // The window is closed right after the callback, because Driving only returns once the
            // window it waits for is gone. Without the close, the nested Opening calls would never
            // unwind.
            Hand.Driving<T>(shown => { hand(shown); shown.Close(); },
                () => Hand.Click(grid, 0, grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Name, 2));
        }

        [Fact]
        public void The_ticked_goods_open_in_the_stock_card_of_every_depot_a_depot_opens_its_goods_and_a_good_its_card()
        {
            // Only one scale row is seeded; both goods point at scale 1.
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (1, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (7, 1, 1, 100, N'پیچ', 1), (8, 1, 1, 101, N'مهره', 1)");
            Sql("insert into depo (pk, fpCode, code, name) values (1, 1, 1, N'مرکزی'), (2, 1, 2, N'شعبه')");
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code) values (22, 1, N'حسن', N'کریمی', 'customer', 1)");
            // Into the central depot 10 screws at 1,000 and 6 nuts, into the branch 4 screws; 3 screws sold from the central depot, then 2 sent to the branch.
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values (1, 'kharid', 1, 22, '10:00:00', 1, '1405/02/01', 1), (2, 'foroosh', 1, 22, '11:00:00', 1, '1405/02/05', 1)");
            // Stock of good 7 in depot 1: +10 bought, −3 sold. In depot 2: +4 bought. Good 8 has 6
            // in depot 1 only. Each row's totals are quantity × unit price, for example 10 × 1000
            // = 10000.
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values" +
                " (1, 7, 1, 1, 10, 1000, 10000, 10000, 10000, 'factor'), (1, 7, 1, 2, 4, 1000, 4000, 4000, 4000, 'factor'), (1, 8, 1, 1, 6, 500, 3000, 3000, 3000, 'factor'), (2, 7, 1, 1, 3, 1500, 4500, 4500, 4500, 'factor')");
            // A depot transfer of 2 screws at 1000 from depot 1 to depot 2. It counts as an output
            // of depot 1 and an input of depot 2.
            Sql("insert into anbartoanbar (fpCode, productPK, depoSource, depoDestination, date, quantity, time, sanadNo, uniqPrice) values (1, 7, 1, 2, '1405/03/01', 2, '09:00:00', 1, 1000)");

            // Values are copied out of the windows into these locals and asserted only after every
            // window is closed. An assertion thrown inside a callback would leave modal windows
            // open.
            int listed = 0;
            List<string> depos = null, goods = null, card = null, depoHeaders = null, cardHeaders = null, cardCells = null;
            Hand.FromMenu<Public.ProductsSelect>(Hand.LogIn(), "buttonItem36", select =>
            {
                var grid = Hand.Find<DataGridView>(select, "grid1");
                // The row count is read before ticking, so it counts every listed good and not
                // just the ticked ones.
                listed = grid.Rows.Count;
                // Only good 7 is ticked. The nuts in depot 1 must therefore not appear in any
                // depot total below.
                Hand.Tick(grid, "tik", r => r.Cells["pk"].Value.ToString() == "7");
                // «تایید»: the card lists the depots; the central depot's row opens its goods (CardexMR2), and the good's row its card there (CardexMR3).
                Hand.Driving<Reports.Cardex.CardexMR1>(byDepot =>
                {
                    var depoRows = Hand.Find<DataGridView>(byDepot, "grid1");
                    // Each depot row is flattened to "pk|in|out|mandeh|rmandeh" so one list
                    // equality checks every figure. The DataSource is expected to be a DataTable
                    // here.
                    depos = ((DataTable)depoRows.DataSource).Rows.Cast<DataRow>().Select(r => string.Join("|", r["pk"], r["inQuantity"], r["outQuantity"], r["mandeh"], r["rmandeh"])).ToList();
                    depoHeaders = Headers(depoRows);
                    Opening<Reports.Cardex.CardexMR2>(byDepot, depoRows, depoGoods =>
                    {
                        var goodsRows = Hand.Find<DataGridView>(depoGoods, "grid1");
                        // The cells' Tag, not their shown Value, is compared, so the display
                        // formatting of these cells does not enter the check.
                        goods = goodsRows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pk"].Value + "|" + r.Cells["manQuantity_1"].Tag + "|" + r.Cells["manTotalPrice_1"].Tag).ToList();
                        Opening<Reports.Cardex.CardexMR3>(depoGoods, goodsRows, one =>
                        {
                            var lines = Hand.Find<DataGridView>(one, "grid1");
                            // This grid is bound through a DataView, not a DataTable, so the
                            // running balance is read through DataRowView.
                            card = ((DataView)lines.DataSource).Cast<DataRowView>().Select(r => Convert.ToString(r["mandehQuantity"])).ToList();
                            cardHeaders = Headers(lines);
                            // The formatted text of every visible cell in every row, used to check
                            // what the user actually sees.
                            cardCells = lines.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => Convert.ToString(c.FormattedValue))).ToList();
                        });
                    });
                    // Closing the depot window lets the Driving started by the OK press return.
                    byDepot.Close();
                }, () => Hand.Press(select, "buttonOK"));
            });

            // Both goods in the table are listed in the selection window, though only one is
            // ticked.
            Assert.Equal(2, listed);
            // Depot 1: in 10, out 3 sold + 2 sent = 5, remaining 5, worth 5 × 1000 = 5000. Depot
            // 2: in 4 bought + 2 received = 6, out 0, worth 6000. The nuts are left out.
            Assert.Equal(new List<string> { "1|10|5|5|5000", "2|6|0|6|6000" }, depos);
            // The central depot's goods list shows only the ticked good, with 5 left worth 5000.
            Assert.Equal(new List<string> { "7|5|5000" }, goods);
            // The card's running balance after each line: 10 after the purchase, 10 − 3 = 7 after
            // the sale, 7 − 2 = 5 after the transfer.
            Assert.Equal(new List<string> { "10", "7", "5" }, card);
            // Captions, not field names, and no internal code of a line's kind.
            Assert.Equal(new List<string> { "انبار", "تعداد وارده", "جمع قیمت وارده", "تعداد خروجی", "جمع قیمت خروجی ب.ت.ش", "تعداد مانده", "قیمت مانده", "مانده امانی" }, depoHeaders);
            Assert.Equal(new List<string> { "تاریخ", "ساعت", "شماره", "شرح", "تعداد وارده", "فی", "تعداد خروجی", "جمع قیمت خروجی ب.ت.ش", "تعداد مانده", "قیمت مانده" }, cardHeaders);
            // None of the raw kind values used in the stored rows may show up in any visible cell.
            Assert.DoesNotContain(cardCells, text => new[] { "input", "output", "kharid", "foroosh", "anbartoanbar" }.Contains(text));
            Assert.Contains("1405/02/05", cardCells);
        }

        /// <summary>The captions of the grid's shown columns, in the order shown.</summary>
        private static List<string> Headers(DataGridView grid)
        {
            // Hidden columns are dropped and the rest are sorted by DisplayIndex, so the result
            // follows the on-screen order rather than the order in the Columns collection.
            return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToList();
        }
    }
}
