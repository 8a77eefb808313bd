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
            main?.Dispose();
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

        private MainForm.MainForm main;

        /// <summary>
        /// Presses the main window's item; the screen of type T that it opens is handed to the hand, then closed
        /// (a message box meanwhile is answered, its text noted in messages).
        /// </summary>
        private void FromMenu<T>(string item, Action<T> hand) where T : Form
        {
            if (main == null)
            {
                // As Program.Main reads them: the main window checks the lock with them.
                Public.PublicVars.GetSoftLock();
                Public.PublicVars.GetLockServer();
                main = new MainForm.MainForm();
                main.Show();
                Application.DoEvents();
            }
            bool handed = false;
            Hand.Driving<T>(form => { handed = true; hand(form); form.Close(); }, () => Hand.Press(main, item));
            if (handed)
                return;
            // A screen shown without waiting is there once the item is pressed.
            T shown = System.Linq.Enumerable.Last(System.Linq.Enumerable.OfType<T>(Application.OpenForms));
            hand(shown);
            shown.Dispose();
        }

        /// <summary>The grid's rows as they read, their cells' values joined by '|'.</summary>
        private static List<string> Lines(DataGridView grid)
        {
            var lines = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                var cells = new List<string>();
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.Visible)
                        cells.Add(Convert.ToString(cell.Value));
                lines.Add(string.Join("|", cells));
            }
            return lines;
        }

        /// <summary>Types the text over what the box holds, as a user who selects it all first.</summary>
        private static void Retype(Control box, string text)
        {
            ((TextBoxBase)box).SelectAll();
            Hand.Write(box, text);
        }

        /// <summary>The screen's button that reads so (one the designer left unnamed).</summary>
        private static Button Labelled(Control form, string text)
        {
            foreach (Control control in form.Controls)
            {
                Button button = control as Button ?? (control.HasChildren ? Labelled(control, text) : null);
                if (button != null && (button.Text == text || button != control))
                    return button;
            }
            return null;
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
            [Fact]
        public void The_purchase_and_sale_difference_lists_each_product_bought_and_sold_in_the_dates_typed()
        {
            List<string> rows = null;
            FromMenu<Reports.SelleTra.KFEkhtelafDate>("buttonItem133", form =>
            {
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/02/01");
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/02/05");
                Hand.Press(form, "showButton");
                rows = Lines(Hand.Find<DataGridView>(form, "grid1"));
            });
            Assert.Equal(new List<string> { "100|پیچ|10|10,000|3|4,500|-5,500" }, rows);
        }

        [Fact]
        public void The_invoices_summary_counts_and_totals_each_kind_of_invoice()
        {
            List<string> rows = null;
            FromMenu<Reports.SelleTra.KFCP1>("buttonItem135", form =>
            {
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/01/01");
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/12/29");
                Hand.Press(form, "showButton");
                rows = Lines(Hand.Find<DataGridView>(form, "grid1"));
            });
            Assert.Equal("فاکتور فروش|1|4,500|4,500", rows[0]);
            Assert.Equal("فاکتور خرید|1|10,000|10,000", rows[1]);
            Assert.Equal("فاکتور برگشت از فروش|0|0|0", rows[2]);
        }

        [Fact]
        public void The_gathered_purchases_and_sales_and_the_goods_in_and_out_follow_the_dates_typed()
        {
            List<string> gathered = null, inOut = null;
            FromMenu<Reports.Tajmiee.Tajmiee>("buttonItem112", form =>
            {
                Retype(Hand.Find<Control>(form, "calendar1"), "1405/01/01");
                Retype(Hand.Find<Control>(form, "calendar2"), "1405/12/29");
                Labelled(form, "نمایش").PerformClick();
                gathered = Lines(Hand.Find<DataGridView>(form, "grid1"));
            });
            FromMenu<Reports.InputOutput.InputOutput>("buttonItem114", form =>
            {
                Retype(Hand.Find<Control>(form, "calendar1"), "1405/01/01");
                Retype(Hand.Find<Control>(form, "calendar2"), "1405/12/29");
                Labelled(form, "نمایش").PerformClick();
                inOut = Lines(Hand.Find<DataGridView>(form, "grid1"));
            });
            Assert.Equal(new List<string> { "100|پیچ|3|4500|0|0|10|10000|0|0" }, gathered);
            Assert.Equal(new List<string> { "100|پیچ|10|3" }, inOut);
        }

        [Fact]
        public void The_product_view_shows_the_chosen_products_stock_and_its_invoices()
        {
            string label = null;
            List<string> rows = null;
            FromMenu<Reports.OneView>("bubbleButton12", form =>
            {
                var products = Hand.Find<ComboBox>(form, "comboBox1");
                products.SelectedIndex = products.FindStringExact("پیچ");
                label = Hand.Find<Label>(form, "label1").Text;
                rows = Lines(Hand.Find<DataGridView>(form, "grid1"));
            });
            Assert.Contains("موجودی : 7", label);
            Assert.Equal(2, rows.Count);
            Assert.StartsWith("foroosh|1|1405/02/05|3|1500", rows[0]);
        }

        [Fact]
        public void The_settlement_dates_list_the_invoices_due_with_their_customer_and_total()
        {
            Sql("update factorHeader set tasviyehDate = '1405/03/05' where pk = 2");
            List<string> rows = null;
            FromMenu<Reports.SelleTra.SarresidFactor>("buttonItem147", form => rows = Lines(Hand.Find<DataGridView>(form, "grid1")));
            Assert.Equal(new List<string> { "فاکتور فروش|1|رضایی علی|1405/02/05|1405/03/05|4,500" }, rows);
        }

        [Fact]
        public void The_customer_search_finds_a_customer_by_the_name_typed()
        {
            List<string> rows = null;
            FromMenu<Reports.CustomerHistory.CustomerSearch1>("buttonItem130", form =>
            {
                Hand.Write(Hand.Find<TextBox>(form, "textBox1"), "کریمی");
                rows = Lines(Hand.Find<DataGridView>(form, "grid1"));
            });
            Assert.Equal(new List<string> { "2|حسن|کریمی||" }, rows);
        }

        [Fact]
        public void The_sales_invoices_list_shows_the_sales_of_the_dates_chosen()
        {
            List<string> rows = null;
            FromMenu<Reports.SelleTra.GetDate>("buttonItem90", form =>
            {
                Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/01/01");
                Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/12/29");
                Hand.Driving<Public.FactorsList>(list => { rows = Lines(Find<DataGridView>(list, "grid1")); list.Close(); }, () => Hand.Press(form, "buttonX1"));
            });
            Assert.Equal(1, rows.Count);
            Assert.Contains("رضایی علی", rows[0]);
        }

        [Fact]
        public void The_purchase_requests_report_sums_what_was_asked_and_approved_for_each_product()
        {
            Sql("insert into DKHeader (pk, fpCode, date, code) values (1, 1, '1405/03/01', 1), (2, 1, '1405/03/02', 2)");
            Sql("insert into DKBody (headerPK, fpCode, productPK, quantity, managerQuantity) values (1, 1, 7, 5, 4), (2, 1, 7, 2, 2)");
            List<string> rows = null;
            FromMenu<Reports.SelleTra.DKGetDate>("buttonItem134", form =>
            {
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/01/01");
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/12/29");
                Hand.Driving<Form>(report => { if (report.Name == "DKReport") { rows = Lines(Find<DataGridView>(report, "grid1")); report.Close(); } }, () => Hand.Press(form, "showButton"));
            });
            Assert.Equal(new List<string> { "100|پیچ|7|6|2" }, rows);
        }

        [Fact]
        public void The_stock_count_differences_list_each_product_counted_otherwise_than_the_books()
        {
            Sql("insert into AGHeader (pk, fpCode, subject, date, depoPK) values (1, 1, N'شمارش', '1405/06/01', 1)");
            Sql("insert into AGBody (headerPK, fpCode, productPK, mojoodiDepo, shomaresh, moghayerat, aMoghayeratAverage, aMoghayeratLastKharid) values (1, 1, 7, 7, 6, -1, -1000, -1000), (1, 1, 9, 0, 0, 0, 0, 0)");
            List<string> rows = null;
            FromMenu<Reports.DepoDifferent>("buttonItem123", form => rows = Lines(Hand.Find<DataGridView>(form, "grid1")));
            Assert.Equal(new List<string> { "1405/06/01|شمارش|مرکزی|100|پیچ|7|6|-1|-1,000|-1,000" }, rows);
        }

        [Fact]
        public void The_reorder_point_report_lists_the_goods_at_or_below_their_reorder_point_in_the_depot_chosen()
        {
            Sql("update products set ns = 8 where pk = 7");
            List<string> rows = null;
            FromMenu<Reports.SelleTra.NSDepo>("buttonItem109", form =>
            {
                var depos = Hand.Find<ComboBox>(form, "comboBox1");
                depos.SelectedIndex = depos.FindStringExact("مرکزی");
                Hand.Driving<Reports.SelleTra.NS>(ns => { rows = Lines(Hand.Find<DataGridView>(ns, "grid1")); ns.Close(); }, () => Hand.Press(form, "showButton"));
            });
            Assert.Equal(new List<string> { "100|پیچ|8|7" }, rows);
        }
            [Fact]
        public void The_monthly_journal_sums_each_accounts_debits_and_credits_of_the_months_ticked()
        {
            Sql("insert into kol (pk, fpCode, code, name) values (1, 1, 1, N'اشخاص')");
            List<string> rows = null;
            string debits = null, credits = null;
            FromMenu<Reports.Mali.DaftarRooznamehMahaneh>("buttonItem145", form =>
            {
                Retype(Hand.Find<Control>(form, "nTextBox1"), "1405");
                var months = Hand.Find<CheckedListBox>(form, "checkedListBox1");
                months.Focus();
                months.SelectedIndex = 1;
                Hand.Write(months, " ");
                Hand.Driving<Reports.Mali.DaftarRooznamehMahanehGrid>(journal =>
                {
                    rows = Lines(Hand.Find<DataGridView>(journal, "grid1"));
                    debits = Hand.Find<Label>(journal, "label1").Text;
                    credits = Hand.Find<Label>(journal, "label3").Text;
                    journal.Close();
                }, () => Hand.Press(form, "buttonX1"));
            });
            Assert.Equal(3, rows.Count);
            Assert.EndsWith("اردیبهشت|اشخاص|4,500|0", rows[0]);
            Assert.EndsWith("اردیبهشت|       اشخاص|0|10,000", rows[1]);
            Assert.EndsWith("|به شرح سند|0|0", rows[2]);
            Assert.Equal("4,500", debits);
            Assert.Equal("10,000", credits);
        }
            [Fact]
        public void The_expenses_and_incomes_list_each_document_of_the_dates_with_their_totals_and_difference()
        {
            // In a later year than the invoices, which the other reports sum.
            Sql("insert into hazineh (fpCode, code, date, hazinehName, Price, description) values (1, 1, '1406/01/10', N'اجاره', 3000, N'فروردین')");
            Sql("insert into daramad (fpCode, code, date, daramadName, Price, description) values (1, 1, '1406/01/20', N'کارمزد', 5000, '')");
            List<string> rows = null, totals = null;
            FromMenu<Reports.Hazineh>("buttonItem64", form =>
            {
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1406/01/01");
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1406/01/31");
                Hand.Press(form, "buttonX1");
                rows = Lines(Hand.Find<DataGridView>(form, "grid1"));
                totals = new List<string> { Hand.Find<Label>(form, "label4").Text, Hand.Find<Label>(form, "label6").Text, Hand.Find<Label>(form, "label8").Text };
            });
            Assert.Equal(new List<string> { "هزینه|1|1406/01/10|اجاره|3,000|فروردین", "درآمد|1|1406/01/20|کارمزد|5,000|" }, rows);
            Assert.Equal(new List<string> { "3,000", "5,000", "2,000" }, totals);
        }
    }
}
