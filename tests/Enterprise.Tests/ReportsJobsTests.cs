using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The main window's reports over one purchase and one sale, with their accounting documents:
    // debtors and creditors, liquidity, capital and the profit of a period.
    [Collection("PublicVars")]
    public class ReportsJobsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly FreshDatabase db;
        private readonly string conString = Public.PublicVars.publicConString, databaseType = Public.PublicVars.databaseType, userPK = Public.PublicVars.userPK;
        private readonly long fpCode = Public.PublicVars.fpCode;
        private static bool seeded;

        public ReportsJobsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
            if (seeded)
                return;
            seeded = true;
            // Bought 10 at 1,000 from Karimi (owed 10,000), sold 3 at 1,500 to Rezaei (owing 4,500).
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (1, 1, 1)");
            // Nut (9) has no document at all.
            Sql("insert into brand (pk, fpCode, code, name) values (1, 1, 1, N'عمومی')");
            Sql("insert into products (pk, scale, fpCode, code, name, type, brandPK) values (7, 1, 1, 100, N'پیچ', 1, 1), (9, 1, 1, 101, N'مهره', 1, 1)");
            Sql("insert into depo (pk, fpCode, code, name) values (1, 1, 1, N'مرکزی')");
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code, kol, moeen, tafsili1) values" +
                " (21, 1, N'علی', N'رضایی', 'customer', 1, 1, 1, 21), (22, 1, N'حسن', N'کریمی', 'customer', 2, 1, 1, 22)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (1, 'kharid', 1, 22, '10:00:00', 1, '1405/02/01', 1), (2, 'foroosh', 1, 21, '11:00:00', 1, '1405/02/05', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values" +
                " (1, 7, 1, 1, 10, 1000, 10000, 10000, 10000, 'factor'), (2, 7, 1, 1, 3, 1500, 4500, 4500, 4500, 'factor')");
            Sql("insert into shheader (pk, fpcode, date, code) values (1, 1, '1405/02/01', 1), (2, 1, '1405/02/05', 2)");
            Sql("insert into shbody (headerPK, fpCode, kol, moeen, tafsili1, bedehkar, bestankar) values (1, 1, 1, 1, 22, 0, 10000), (2, 1, 1, 1, 21, 4500, 0)");
        }

        public void Dispose()
        {
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.userPK = userPK;
        }

        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static DataGridView Shown(Form form)
        {
            form.Show();
            Application.DoEvents();
            return Find<DataGridView>(form, "grid1");
        }

        // Whether the control, drawn as on screen, shows any pixel of the colour its text is written in.
        private static bool Draws(Control control, System.Drawing.Color colour)
        {
            using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == colour.ToArgb())
                            return true;
            }
            return false;
        }

        [Fact]
        public void Debtors_and_creditors_list_the_balances_of_the_documents_and_an_earlier_period_lists_nobody()
        {
            var both = new List<long> { 21, 22 };
            // The dates as the debtors/creditors date screen (BedBesDate) hands them on.
            using (var debtors = new Reports.BedehkararanGrid("1405/01/01 00:00:01", "1405/12/29 23:59:59", both))
            {
                DataGridView grid = Shown(debtors);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(21L, Convert.ToInt64(grid["pk", 0].Value));
                Assert.Equal(4500.0, grid["price", 0].Tag);
            }
            using (var creditors = new Reports.BestankararanGrid("1405/01/01 00:00:01", "1405/12/29 23:59:59", both))
            {
                DataGridView grid = Shown(creditors);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(22L, Convert.ToInt64(grid["pk", 0].Value));
                Assert.Equal(10000.0, Convert.ToDouble(grid["price", 0].Tag));
            }
            using (var none = new Reports.BedehkararanGrid("1404/01/01 00:00:01", "1404/12/29 23:59:59", both))
                Assert.Equal(0, Shown(none).Rows.Count);
        }

        [Fact]
        public void Liquidity_sets_what_debtors_owe_against_what_is_owed_to_creditors()
        {
            using (var answer = new MessageBoxAnswer())
            using (var form = new Reports.Naqdinegi())
            {
                form.Show();
                Application.DoEvents();
                Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/01/01");
                Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/12/29");
                Find<Button>(form, "buttonX1").PerformClick();
                Assert.Empty(answer.Shown);
                DataGridView debtors = Find<DataGridView>(form, "grid5"), creditors = Find<DataGridView>(form, "grid6");
                Assert.Equal(21L, Convert.ToInt64(debtors["pk5", 0].Value));
                Assert.Equal(4500.0, debtors["price5", 0].Tag);
                Assert.Equal(22L, Convert.ToInt64(creditors["pk6", 0].Value));
                Assert.Equal(10000.0, creditors["price6", 0].Tag);
                // What is owed to creditors less what debtors owe, both taken ticked.
                Assert.Equal(5500.0, Convert.ToDouble(Find<Label>(form, "label9").Tag));
            }
        }

        [Fact]
        public void Capital_is_the_stock_and_debtors_less_the_creditors()
        {
            using (var answer = new MessageBoxAnswer())
            using (var form = new Reports.Sarmayeh("total"))
            {
                DataGridView grid = Shown(form);
                Assert.Empty(answer.Shown);
                // 7 left at 1,000, Rezaei's 4,500, less Karimi's 10,000.
                Assert.Equal(1500.0, Convert.ToDouble(Find<Label>(form, "label5").Tag));
                // The creditors' row is written in red, in its column's 12pt font.
                Assert.True(Draws(grid, System.Drawing.Color.Red));
            }
        }

        [Fact]
        public void The_management_report_totals_the_period()
        {
            using (var answer = new MessageBoxAnswer())
            using (var form = new Reports.ManagementReport1())
            {
                form.Show();
                Application.DoEvents();
                form.PutDateTime1("1405/01/01", "");
                form.PutDateTime2("1405/12/29", "");
                ((Button)form.Controls[1].Controls[2]).PerformClick();
                var boxes = new List<Control>();
                foreach (Control box in form.Controls[0].Controls)
                    boxes.Add(box);
                // Each figure is worked out on a thread of its own; sums over no row (returns, no bank) stay blank.
                var shown = new Dictionary<string, string>();
                for (int wait = 0; wait < 300 && shown.Count < 9; wait++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                    foreach (Control box in boxes)
                        if (box.Controls.Find("textBox2", true)[0].Text != "")
                            shown[box.Controls.Find("textBox1", true)[0].Text] = box.Controls.Find("textBox2", true)[0].Text;
                }
                Assert.Empty(answer.Shown);
                Assert.Equal("4,500", shown["فروش"]);
                Assert.Equal("10,000", shown["خرید"]);
                Assert.Equal("4,500", shown["بدهکاران"]);
                Assert.Equal("10,000", shown["بستانکاران"]);
                Assert.Equal("7,000", shown["ارزش انبار"]);
                Assert.Contains("1,500", shown["سود و زیان"]);
                // The profit box's markup shows its words in green.
                foreach (Control box in boxes)
                    if (box.Controls.Find("textBox1", true)[0].Text == "سود و زیان")
                        Assert.True(Draws(box.Controls.Find("textBox2", true)[0], System.Drawing.Color.Green));
            }
        }

        [Fact]
        public void The_buyers_of_a_product_show_each_name_beside_its_quantity()
        {
            // The name column is added after the grid was bound: each value must still land in its own column.
            using (var buyers = new Reports.SoodoZian.CustomersSaleProduct(7))
            {
                DataGridView grid = Shown(buyers);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("علی رضایی", grid["customer", 0].Value.ToString().Trim());
                Assert.Equal(3.0, Convert.ToDouble(grid["quantity", 0].Value));
            }
        }

        [Fact]
        public void The_profit_screen_gives_the_period_then_the_goods_and_a_month_then_the_period_again_and_an_empty_period_earns_nothing()
        {
            // The main window's profit screen used as a user does: each result closed before the next button.
            var shown = new List<string>();
            string periodProfit = null, monthProfit = null;
            using (var form = new Reports.SoodoZian.SZFrmMsg())
            {
                form.Show();
                Application.DoEvents();
                Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/01/01");
                Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/12/29");
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    Form open = null;
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal && f.Visible)
                            open = f;
                    // The calculation's window closes itself once its result is closed.
                    if (open == null || open is Reports.SoodoZian.SoodoZianCalc)
                        return;
                    DataGridView grid = Find<DataGridView>(open, "grid1");
                    if (open is Reports.SoodoZian.SZKalaGrid && !shown.Contains("SZMahaneh"))
                    {
                        // The row's menu: the product's profit over periods, by month.
                        shown.Add(open.Name);
                        grid.CurrentCell = grid["name", RowOf(grid, "pk", 7, false)];
                        open.BeginInvoke((Action)(() => ((ToolStripMenuItem)grid.ContextMenuStrip.Items.Find("آمارفروشماهانهوفصلیToolStripMenuItem", false)[0]).DropDownItems.Find("ماهانهToolStripMenuItem1", false)[0].PerformClick()));
                        return;
                    }
                    shown.Add(open.Name);
                    if (open is Reports.SoodoZian.SoodoZianShow)
                        periodProfit = grid["price", grid.Rows.Count - 1].Value.ToString();
                    if (open is Reports.SoodoZian.SZMahaneh)
                        monthProfit = grid["period", 0].FormattedValue + " " + grid["sz", 0].FormattedValue;
                    open.Close();
                };
                closer.Start();
                Find<Button>(form, "buttonX1").PerformClick();
                Find<Button>(form, "buttonX4").PerformClick();
                Find<Button>(form, "buttonX1").PerformClick();
                closer.Stop();
            }
            Assert.Equal(new[] { "SoodoZianShow", "SZKalaGrid", "SZMahaneh", "SZKalaGrid", "SoodoZianShow" }, shown);
            // 3 sold at 1,500 that cost 1,000 each.
            Assert.Equal("1,500", periodProfit);
            Assert.Equal("1405/02 1500", monthProfit);
            Assert.Equal(4500.0, Reports.SoodoZian.SoodoZianShow.forooshNaKhales);
            Assert.Equal(0.0, new Reports.SoodoZian.SoodoZianCalc("1404/01/01 00:00:01", "1404/12/29 23:59:59", 0, "all").calc(true));
        }

        private static System.Data.DataTable Goods(params long[] pks)
        {
            // The goods list as ProductsSelect hands it on.
            var goods = new System.Data.DataTable();
            goods.Columns.Add("pk", typeof(long));
            goods.Columns.Add("name", typeof(string));
            goods.Columns.Add("serialNo", typeof(string));
            foreach (long pk in pks)
                goods.Rows.Add(pk, pk == 7 ? "پیچ" : "مهره", "");
            return goods;
        }

        private static int RowOf(DataGridView grid, string column, long pk, bool byTag)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
                if (Convert.ToInt64(byTag ? grid[column, i].Tag : grid[column, i].Value) == pk)
                    return i;
            return -1;
        }

        [Fact]
        public void The_stock_card_and_stock_by_warehouse_show_what_is_left_and_the_goods_without_movement_are_the_untouched_ones()
        {
            var depos = new System.Data.DataTable();
            depos.Columns.Add("pk", typeof(long));
            depos.Columns.Add("name", typeof(string));
            depos.Rows.Add(1L, "مرکزی");
            using (var answer = new MessageBoxAnswer())
            {
                using (var stock = new Reports.SelleTra.MojoodiAnbar(Goods(7, 9), false, "1405/01/01", "1405/12/29", depos))
                {
                    DataGridView grid = Shown(stock);
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal(7.0, Convert.ToDouble(grid["1", RowOf(grid, "code", 7, true)].Tag));
                    Assert.Equal(0.0, Convert.ToDouble(grid["1", RowOf(grid, "code", 9, true)].Tag));
                }
                using (var earlier = new Reports.SelleTra.MojoodiAnbar(Goods(7), false, "1404/01/01", "1404/12/29", depos))
                    Assert.Equal(0.0, Convert.ToDouble(Shown(earlier)["1", 0].Tag));
                // One product's card, as the product search hands it on: every contact, every depot.
                using (var card = new Reports.SelleTra.CardexOneProductGrid(7, "1300/01/01", "1450/01/01", new System.Collections.ArrayList { "21", "22" }, true, new System.Data.DataTable(), true))
                {
                    DataGridView grid = Shown(card);
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal(10.0, Convert.ToDouble(grid["mandehQuantity", 0].Value));
                    Assert.Equal(7.0, Convert.ToDouble(grid["mandehQuantity", 1].Value));
                }
                using (var still = new Reports.SelleTra.ProductsNoGardesh(Goods(7, 9)))
                {
                    DataGridView grid = Shown(still);
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal("9", grid["pk", 0].Value);
                }
                Assert.Empty(answer.Shown);
            }
        }

        [Fact]
        public void The_turnover_of_the_goods_ticked_in_the_goods_list_sums_their_purchases_and_sales()
        {
            var select = new Public.ProductsSelect("gardeshkala");
            DataGridView list = Shown(select);
            Hand.Tick(list, "tik", r => r.Cells["pk"].Value.ToString() == "7");
            System.Data.DataTable shown = null;
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form.Text == "گردش کالا")
                    {
                        shown = (System.Data.DataTable)Find<DataGridView>(form, "grid1").DataSource;
                        form.Close();
                        break;
                    }
            };
            closer.Start();
            Hand.Press(select, "buttonOK");
            closer.Stop();

            Assert.NotNull(shown);
            Assert.Single(shown.Rows);
            Assert.Equal(7L, shown.Rows[0]["productPK"]);
            Assert.Equal(10.0, shown.Rows[0]["kharidQuantity"]);
            Assert.Equal(10000.0, shown.Rows[0]["kharidPrice"]);
            Assert.Equal(3.0, shown.Rows[0]["forooshQuantity"]);
            Assert.Equal(4500.0, shown.Rows[0]["forooshPrice"]);
        }

        private static Dictionary<long, double> ProductsProfitShown(string date1, string date2)
        {
            var shown = new Dictionary<long, double>();
            using (var form = new Reports.SoodoZian.SZFrmMsg())
            {
                form.Show();
                Application.DoEvents();
                Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate(date1);
                Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate(date2);
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open.Modal)
                        {
                            // Anything else shown (a message) leaves the figures out and fails the test.
                            if (open is Reports.SoodoZian.SZKalaGrid)
                            {
                                DataGridView grid = Find<DataGridView>(open, "grid1");
                                for (int i = 0; i < grid.Rows.Count; i++)
                                    shown[Convert.ToInt64(grid["pk", i].Value)] = Convert.ToDouble(grid["sz", i].Tag);
                            }
                            open.Close();
                            break;
                        }
                };
                closer.Start();
                Find<Button>(form, "buttonX4").PerformClick();
                closer.Stop();
            }
            return shown;
        }

        [Fact]
        public void The_profit_of_an_invoice_of_a_product_and_the_trade_of_each_customer_follow_the_documents()
        {
            // Each product's profit, from the main window's profit screen.
            Dictionary<long, double> products = ProductsProfitShown("1405/01/01", "1405/12/29");
            Assert.Equal(1500.0, products[7]);
            Assert.Equal(0.0, products[9]);
            Assert.Equal(0.0, ProductsProfitShown("1404/01/01", "1404/12/29")[7]);
            using (var answer = new MessageBoxAnswer())
            {
                using (var invoice = new Reports.SoodoZian.SZFactor("foroosh", new List<string> { "foroosh" }))
                {
                    invoice.Show();
                    Application.DoEvents();
                    Find<NumericTextBox.NTextBox>(invoice, "nTextBox2").Text = "1";
                    Find<DevComponents.DotNetBar.ButtonX>(invoice, "buttonX1").PerformClick();
                    DataGridView grid = Find<DataGridView>(invoice, "grid1");
                    Assert.Equal(1, grid.Rows.Count);
                    // 3 sold at 1,500 that cost 1,000 each.
                    Assert.Equal(1500.0, Convert.ToDouble(grid["sz", 0].Tag));
                    Assert.Equal("سود", Find<Control>(invoice, "label2").Text);
                }
                // A product's profit invoice by invoice, at its average purchase price, names each invoice's customer.
                using (var invoices = new Reports.SoodoZian.SZOneProduct(7, "1405/01/01", "1405/12/29"))
                {
                    DataGridView grid = Shown(invoices);
                    Assert.Equal("علی رضایی", grid["customer", 0].Value.ToString().Trim());
                    Assert.Equal(1500.0, grid["sz", 0].Value);
                }
                using (var customers = new Reports.SoodoZian.SZCustomers())
                {
                    DataGridView grid = Shown(customers);
                    Assert.Equal(4500.0, grid["salePrice", RowOf(grid, "pk", 21, false)].Tag);
                    Assert.Equal(10000.0, grid["buyPrice", RowOf(grid, "pk", 22, false)].Tag);
                }
                Assert.Empty(answer.Shown);
            }
        }
    }
}
