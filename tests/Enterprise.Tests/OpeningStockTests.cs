using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // The opening stock typed on the product card, and the jobs that read it (sales, returns, pro-formas,
    // transfers, the next year's carrying), done from the main window on a fresh database.
    [Collection("PublicVars")]
    public class OpeningStockTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate, fpName = Public.PublicVars.fpName;
        private readonly long fpCode = Public.PublicVars.fpCode;
        private readonly string database;
        private readonly Timer answer = new Timer { Interval = 150 };
        // The message boxes shown, and the answer each is given.
        private readonly List<string> shown = new List<string>();
        private DialogResult reply = DialogResult.OK;
        // The windows a hand works in: they are not answered.
        private readonly HashSet<Type> driven = new HashSet<Type> { typeof(Public.CustomerSelect) };

        public OpeningStockTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = database = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.fpCode = 1;
            // As the program's first start seeds a database it makes: the default accounts, settings and the
            // opening-balance contact.
            if (Count("select count(*) from kol") == 0)
            {
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            foreach (string table in new[] { "factorHeader", "factorBody", "anbartoanbar", "products", "productsAvvaleDore", "productsScale", "depo", "brand", "brand2", "shheader", "shbody" })
                Sql("delete from " + table);
            Sql("delete from contacts where type = 'customer'");
            Sql("delete from companyFP where code <> 1");
            // The next year's admins that a carry made: its default codes would leave only the newest one admin.
            Sql("delete from users where fpCode <> 1");
            // The invoice screen loads its icon from beside the running program (here the test runner).
            string icon = System.IO.Path.Combine(Application.StartupPath, "mainLogo.ico");
            if (!System.IO.File.Exists(icon))
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mainLogo.ico"), icon);
            // Each message box is noted and answered; the lists a hand picks from are left to it.
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !driven.Contains(form.GetType()))
                    {
                        shown.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.GetType().Name + ": " + form.Text);
                        form.DialogResult = reply;
                    }
            };
            answer.Start();
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
        }

        public void Dispose()
        {
            answer.Stop();
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.setFPInfo(fpStartDate, fpEndDate, fpCode, fpName);
        }

        private static void Sql(string statement) { MainAction.PublicIUD(statement); }

        private static DataTable Select(string query) { return MainAction.PublicSelect(query); }

        private static long Count(string query) { return Convert.ToInt64(Select(query).Rows[0][0]); }

        /// <summary>The things of the fiscal period that the product card and the invoices ask to be chosen: a scale
        /// of one unit, the brands, the central (code 1) and shop (code 2) warehouses, and a customer (its key).</summary>
        private static long Basics(long fp)
        {
            Sql("insert into productsScale (fpCode, littleUnit, bigUnit, thirdUnit, littleScale, bigScale, thirdScale) select " + fp + ", min(pk), min(pk), min(pk), 1, 1, 1 from productsUnits where fpCode = " + fp);
            Sql("insert into brand (name, fpCode, code) values (N'عمومی', " + fp + ", 1)");
            Sql("insert into brand2 (name, fpCode, code) values (N'عمومی', " + fp + ", 1)");
            Sql("insert into depo (fpCode, code, name) values (" + fp + ", 1, N'انبار مرکزی'), (" + fp + ", 2, N'انبار فروشگاه')");
            Sql("insert into contacts (fpCode, haname, haFamily, code, type) values (" + fp + ", N'مینا', N'رحیمی', 9301, 'customer')");
            return Count("select max(pk) from contacts");
        }

        /// <summary>Logs in as admin to the fiscal period of the login's list at that place.</summary>
        private void LogIn(int period)
        {
            var login = Application.OpenForms.OfType<Public.LogInSystem>().LastOrDefault() ?? new Public.LogInSystem();
            login.Show();
            Application.DoEvents();
            Hand.Find<ComboBox>(login, "comboBox1").SelectedIndex = period;
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            Hand.Press(login, "button1");
            Application.DoEvents();
            main = Application.OpenForms.OfType<MainForm.MainForm>().Single(f => !f.IsDisposed);
        }

        /// <summary>Opens the product card from the main window («معرفی کالا»), makes a new product of that name
        /// kept in the central warehouse, with the quantity and the unit price typed on that warehouse's
        /// opening-stock line, and saves it; its code.</summary>
        private long ProductWithOpeningStock(string name, string quantity, string price)
        {
            Hand.Press(main, "buttonItem15");
            Application.DoEvents();
            var card = Application.OpenForms.OfType<Dossiers.Product.Products>().Last();
            Hand.Press(card, "toolStripButton1");
            Hand.Find<Control>(card, "textBox1").Text = name;
            // Its warehouse is the central one, where its opening stock is typed.
            var depot = Hand.Find<Telerik.WinControls.UI.RadDropDownList>(card, "comboBox4");
            depot.SelectedItem = depot.Items.Single(i => i.Text == "1 انبار مرکزی");
            var stock = Hand.Find<DataGridView>(card, "grid3");
            int central = stock.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["depo"].Value) == "انبار مرکزی").Index;
            Hand.Type(stock, central, "quantity", quantity);
            Hand.Type(stock, central, "price", price);
            Hand.Press(card, "toolStripButton2");
            card.Close();
            return Count("select code from products where name = N'" + name + "' and fpCode = " + Public.PublicVars.fpCode);
        }

        /// <summary>Opens the invoice screen of the main window's item, presses «جدید», picks the customer in
        /// its list, types one line (product code, warehouse, central by default, quantity, unit price) and presses «ثبت».</summary>
        private Selletra.MainFormFactor TypeInvoice(string item, long customer, long product, string quantity, string price, string depo = "1")
        {
            Hand.Press(main, item);
            Application.DoEvents();
            var form = Application.OpenForms.OfType<Selletra.MainFormFactor>().Last();
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Press(form, "toolStripButton1");
            Hand.Pick<Public.CustomerSelect>(form, "pk", customer.ToString(), () => Hand.Press(form, "buttonX7"));
            Hand.Type(grid, 0, "product", product.ToString());
            Hand.Type(grid, 0, "depo", depo);
            Hand.Type(grid, 0, "littleUnitQuantity", quantity);
            Hand.Type(grid, 0, "uniqPrice", price);
            Hand.Press(form, "toolStripButton2");
            return form;
        }

        /// <summary>Runs the action, which opens a window of type T: the hand works in it as a user does, then
        /// closes it; a failure in the hand fails the test.</summary>
        private void Drive<T>(Action<T> hand, Action open) where T : Form
        {
            var handed = new HashSet<Form>();
            Exception failure = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && handed.Add(f)).ToList())
                    form.BeginInvoke(new Action(() => { try { hand(form); } catch (Exception x) { failure = x; } form.Close(); }));
            };
            driven.Add(typeof(T));
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); driven.Remove(typeof(T)); }
            if (failure != null)
                throw new Exception("In " + typeof(T).Name, failure);
        }

        /// <summary>«فاکتور اول دوره» from the main window, made again with its button: its lines' quantity, unit price and total.</summary>
        private string[] Rebuilt()
        {
            Hand.Press(main, "buttonItem100");
            var invoice = Application.OpenForms.OfType<Reports.SelleTra.FactorAvvaleDore>().Last();
            reply = DialogResult.Yes;
            Hand.Press(invoice, "rebuildButton");
            reply = DialogResult.OK;
            string[] lines = Hand.Find<DataGridView>(invoice, "grid1").Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(3).Select(c => c.Value))).ToArray();
            invoice.Close();
            return lines;
        }

        /// <summary>«گزارش مدیریتی» from the main window, from the year's first day to its last, shown: its «ارزش انبار».</summary>
        private string StockValue()
        {
            string value = "";
            Drive<Reports.ManagementReport1>(report =>
            {
                foreach (string[] date in new[] { new[] { "date1Button", "1405/01/01" }, new[] { "date2Button", "1405/12/29" } })
                    Drive<Public.DateTimeCP>(picker =>
                    {
                        Hand.Find<WindowsFormsControlLibrary1.Calendar>(picker, "calendar2").SetDate(date[1]);
                        Hand.Press(picker, "buttonX1");
                    }, () => Hand.Press(report, date[0]));
                Hand.Press(report, "showButton");
                // Each figure is worked out on a thread of its own.
                Control box = Hand.Find<FlowLayoutPanel>(report, "panel1").Controls.Cast<Control>().Single(b => b.Controls.Find("textBox1", true)[0].Text == "ارزش انبار");
                for (int wait = 0; wait < 300 && value == ""; wait++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                    value = box.Controls.Find("textBox2", true)[0].Text;
                }
            }, () => Hand.Press(main, "buttonItem115"));
            return value;
        }

        /// <summary>The next fiscal year, with its accounts and settings as a new period has them, its admin, and the
        /// same goods and warehouses, logged into; the lines its «اول دوره» lists after carrying 1405's goods' stock.</summary>
        private string[] CarryStock()
        {
            Sql("insert into companyFP (code, companyId, dateStart, dateEnd, name, active) values (2, 1, '1406/01/01', '1406/12/29', N'1406', 1)");
            Public.CreateDefaultCodes.fpc = 2;
            Public.CreateDefaultCodes.Create();
            Basics(2);
            Sql("insert into products (fpCode, code, name, type, scale, brandPK) select 2, code, name, type, (select max(pk) from productsScale), (select max(pk) from brand) from products where fpCode = 1");
            Sql("insert into users (name, family, UserName, password, passwordText, fpCode, admin, active, code) select name, family, UserName, password, passwordText, 2, admin, active, code from users where fpCode = 1 and UserName = 'admin'");
            // «تغییر سال مالی», and the login to 1406.
            reply = DialogResult.Yes;
            Hand.Press(main, "buttonItem80");
            reply = DialogResult.OK;
            LogIn(1);

            // «اول دوره»: its carrying of another year's balances, this database's 1405 chosen and its goods' stock alone.
            string[] listed = null;
            Drive<Public.AvaleDore>(opening =>
            {
                Drive<Public.GetEftetahiyehData1>(carry =>
                {
                    // The database that holds the year, picked in the screen's list of databases, lists its years.
                    Hand.Choose(Hand.Find<ComboBox>(carry, "comboBoxEx2"), database);
                    var years = Hand.Find<DataGridView>(carry, "grid1");
                    years.CurrentCell = years["company", years.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["fp"].Value) == "1").Index];
                    Hand.Press(carry, "buttonX2");
                    foreach (CheckBox box in Hand.Find<Control>(carry, "tabControlPanel3").Controls.OfType<CheckBox>())
                        box.Checked = box.Name == "checkBox11";
                    Hand.Press(carry, "buttonX1");
                }, () => Hand.Press(opening, "buttonX1"));
                listed = Hand.Find<DataGridView>(opening, "grid2").Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
            }, () => Hand.Press(main, "buttonItem84"));
            return listed;
        }

        private void Close(Form form)
        {
            reply = DialogResult.Yes;
            form.Close();
            reply = DialogResult.OK;
        }

        [Fact]
        public void After_an_opening_stock_typed_on_the_product_card_a_sale_a_return_a_pro_forma_turned_into_an_invoice_and_a_transfer_show_no_error()
        {
            long customer = Basics(1);
            LogIn(0);
            long product = ProductWithOpeningStock("کابل", "10", "150000");
            // The opening stock is one line, of the central warehouse: 10 at the unit price typed, 1,500,000 in all,
            // kept by «فاکتور اول دوره» made again, and the capital report's stock.
            DataRow opening = Select("select b.quantity, b.uniqPrice, b.totalPrice1, b.totalPrice2 from factorBody b join factorHeader h on h.pk = b.headerCode where h.factorType = 'avaledore'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 10.0, 150000.0, 1500000.0, 1500000.0 }, opening.ItemArray.Select(Convert.ToDouble));
            shown.Clear();
            // The management report's stock value counts it, as the card stores it and as it is made again.
            string valued = StockValue();
            Assert.Equal(new[] { "10 150,000 1,500,000" }, Rebuilt());
            Assert.Equal(new[] { "1,500,000", "1,500,000" }, new[] { valued, StockValue() });
            object capital = null;
            Drive<Reports.Sarmayeh>(report => capital = Hand.Find<DataGridView>(report, "grid1").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["name"].Value) == "موجودی کالا").Cells["bedehkar"].Tag,
                () => Hand.Press(main, "buttonItem172"));
            Assert.Equal(1500000.0, Convert.ToDouble(capital));
            Assert.True(shown.All(m => m.EndsWith("ساخته شود؟")), string.Join(" / ", shown));
            shown.Clear();

            Close(TypeInvoice("buttonItem25", customer, product, "2", "200000"));
            Close(TypeInvoice("buttonItem27", customer, product, "1", "200000"));
            Close(TypeInvoice("buttonItem30", customer, product, "3", "200000"));
            Hand.Press(main, "buttonItem30");
            var proForma = Application.OpenForms.OfType<Selletra.MainFormFactor>().Last();
            var invoices = Hand.Find<DataGridView>(proForma, "grid2");
            invoices.CurrentCell = invoices["code2", 0];
            reply = DialogResult.Yes;
            Hand.Press(proForma, "ConvertToForooshBtn");
            Close(proForma);

            Hand.Press(main, "buttonItem105");
            var transfer = Application.OpenForms.OfType<Selletra.AnbarToAnbar>().Last();
            var lines = Hand.Find<DataGridView>(transfer, "grid1");
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(transfer, "calendar2").SetDate("1405/03/01");
            Hand.Type(lines, 0, "depoSource", "1");
            Hand.Type(lines, 0, "product", product.ToString());
            Hand.Type(lines, 0, "quantity", "4");
            Hand.Type(lines, 0, "depoDestination", "2");
            Hand.Press(transfer, "toolStripButton2");
            transfer.Close();

            // The cost calculation tells of each line it could not read as "error | line".
            Assert.True(!shown.Any(m => m.Contains(" | ")), string.Join(" / ", shown));
            Assert.Equal(3, Count("select count(*) from factorHeader where factorType in ('foroosh', 'bforoosh')"));
            Assert.Equal(1, Count("select count(*) from anbartoanbar"));
            // «سود فاکتور» of the first sale: 2 sold at 200,000 that cost 150,000 each.
            shown.Clear();
            object profit = null;
            Drive<Reports.SoodoZian.SZFrmMsg>(form => Drive<Reports.SoodoZian.SZFactor>(invoice =>
            {
                Hand.Write(Hand.Find<Control>(invoice, "nTextBox2"), "1");
                Hand.Press(invoice, "buttonX1");
                profit = Hand.Find<DataGridView>(invoice, "grid1")["sz", 0].Tag;
            }, () => Hand.Press(form, "buttonX2")), () => Hand.Press(main, "buttonItem160"));
            Assert.Equal(100000.0, Convert.ToDouble(profit));
            Assert.Empty(shown);
        }

        [Fact]
        public void The_stock_card_from_the_period_s_first_day_starts_with_the_opening_stock()
        {
            long customer = Basics(1);
            LogIn(0);
            Close(TypeInvoice("buttonItem25", customer, ProductWithOpeningStock("کابل", "10", "150000"), "2", "200000"));
            // «سود و زیان» for the year, its goods, the good's «کاردکس مقداری ریالی»: the central depot's row opens its goods, the good's row its card.
            shown.Clear();
            List<string> card = StockCard(r => r["factorType"] + "|" + r["mandehQuantity"]);
            Assert.Equal(new List<string> { "avaledore|10", "foroosh|8" }, card);
            Assert.Empty(shown);
        }

        [Fact]
        public void A_year_carried_forward_gets_the_opening_stock_typed_on_the_last_year_s_product_card()
        {
            Basics(1);
            LogIn(0);
            ProductWithOpeningStock("سیم", "12", "50000");
            string[] listed = CarryStock();
            // At once, the stock report of the good with its cost («میانگین قیمت خرید»): its quantity, cost and value.
            string[] carried = shown.ToArray();
            shown.Clear();
            string stock = null;
            Drive<Public.ProductsSelect>(goods =>
            {
                Hand.Tick(Hand.Find<DataGridView>(goods, "grid1"), "tik", r => true);
                Drive<Reports.SelleTra.MojoodiAnbar>(report =>
                {
                    var grid = Hand.Find<DataGridView>(report, "grid1");
                    stock = string.Join(" ", new[] { "totalDepo", "kharidAverage", "totalPrice" }.Select(c => grid[c, 0].Value));
                }, () => Hand.Press(goods, "buttonOK"));
            }, () => Hand.Press(main, "buttonItem124"));

            // At its cost, the unit price typed on last year's card; «فاکتور اول دوره» made again keeps it.
            Assert.True(new[] { "1 سیم انبار مرکزی 12 50,000" }.SequenceEqual(listed), string.Join(" / ", listed.Concat(carried)));
            Assert.Equal("12 50,000 600,000", stock);
            Assert.Equal(new[] { "12 50,000 600,000" }, Rebuilt());
            Assert.True(shown.All(m => m.EndsWith("ساخته شود؟")), string.Join(" / ", shown));
        }

        [Fact]
        public void A_good_held_in_two_warehouses_is_carried_with_each_warehouse_s_stock()
        {
            long customer = Basics(1);
            LogIn(0);
            // 8 in the central warehouse, typed on the card, and 2 bought into the shop.
            Close(TypeInvoice("buttonItem24", customer, ProductWithOpeningStock("سیم", "8", "50000"), "2", "60000", "2"));
            shown.Clear();
            string[] listed = CarryStock();
            Assert.True(new[] { "1 سیم انبار مرکزی 8 50,000", "1 سیم انبار فروشگاه 2 60,000" }.SequenceEqual(listed), string.Join(" / ", listed.Concat(shown)));
        }

        [Fact]
        public void A_good_sold_out_before_the_last_good_leaves_the_last_good_carried()
        {
            long customer = Basics(1);
            LogIn(0);
            // 2 bolts sold of the 2 held, then 3 nuts, the last good held.
            Close(TypeInvoice("buttonItem25", customer, ProductWithOpeningStock("پیچ", "2", "50000"), "2", "60000"));
            ProductWithOpeningStock("مهره", "3", "5000");
            shown.Clear();
            // The carry ends with its success message, not «0» and an error.
            string[] listed = CarryStock();
            Assert.True(new[] { "2 مهره انبار مرکزی 3 5,000" }.SequenceEqual(listed) && shown.Last() == "عملیات با موفقیت انجام شد", string.Join(" / ", listed.Concat(shown)));
        }

        [Fact]
        public void The_printed_sales_invoice_s_total_is_the_screen_s_with_an_amount_discount()
        {
            long customer = Basics(1);
            LogIn(0);
            long product = ProductWithOpeningStock("پیچ", "10", "100000");
            Hand.Press(main, "buttonItem25");
            var form = Application.OpenForms.OfType<Selletra.MainFormFactor>().Last();
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Press(form, "toolStripButton1");
            Hand.Pick<Public.CustomerSelect>(form, "pk", customer.ToString(), () => Hand.Press(form, "buttonX7"));
            Hand.Type(grid, 0, "product", product.ToString());
            Hand.Type(grid, 0, "depo", "1");
            Hand.Type(grid, 0, "littleUnitQuantity", "2");
            Hand.Type(grid, 0, "uniqPrice", "21000");
            // The discount on the whole invoice: its kind «مبلغی» chosen, and 2,000 typed.
            var kind = Hand.Find<ComboBox>(form, "comboBox3");
            kind.SelectedIndex = kind.Items.IndexOf("مبلغی");
            Hand.Write(Hand.Find<Control>(form, "nTextBox2"), "2000");
            string onScreen = Hand.Find<Control>(form, "label8").Text;
            Hand.Press(form, "toolStripButton2");
            // The invoice chosen in the screen's list, and «چاپ» on A5, portrait.
            var invoices = Hand.Find<DataGridView>(form, "grid2");
            invoices.CurrentCell = invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk2"].Value) == Count("select pk from factorHeader where factorType = 'foroosh'")).Cells["code2"];
            Hand.Press(form, "simpleA5PortratePrintBtn");
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Any());
            Stimulsoft.Report.StiReport report = viewer.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Single().Report;
            viewer.Close();
            Close(form);

            Assert.Equal("40,000", onScreen);
            Assert.Equal(40000.0, (double)report["total"]);
        }

        // The first good's «کاردکس مقداری ریالی» for the year, reached from «سود و زیان», its goods, their depot and the depot's goods; one line a row.
        private List<string> StockCard(Func<DataRowView, string> line)
        {
            List<string> card = null;
            Drive<Reports.SoodoZian.SZFrmMsg>(form =>
            {
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/01/01");
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/12/29");
                Drive<Reports.SoodoZian.SZKalaGrid>(goods =>
                {
                    var grid = Hand.Find<DataGridView>(goods, "grid1");
                    grid.CurrentCell = grid["name", 0];
                    Drive<Reports.Cardex.CardexMR1>(byDepot => Drive<Reports.Cardex.CardexMR2>(depoGoods => Drive<Reports.Cardex.CardexMR3>(one =>
                        card = ((DataView)Hand.Find<DataGridView>(one, "grid1").DataSource).Cast<DataRowView>().Select(line).ToList(),
                        () => Hand.Click(Hand.Find<DataGridView>(depoGoods, "grid1"), 0, "name", 2)),
                        () => Hand.Click(Hand.Find<DataGridView>(byDepot, "grid1"), 0, "name", 2)),
                        () => Hand.Press(goods, "کاردکسمقداریریالیToolStripMenuItem"));
                }, () => Hand.Press(form, "buttonX4"));
            }, () => Hand.Press(main, "buttonItem160"));
            return card;
        }

        [Fact]
        public void A_sale_past_the_sold_out_stock_keeps_the_stock_card_s_value_a_number()
        {
            long customer = Basics(1);
            LogIn(0);
            long product = ProductWithOpeningStock("کابل", "2", "150000");
            Close(TypeInvoice("buttonItem25", customer, product, "2", "200000"));
            Close(TypeInvoice("buttonItem25", customer, product, "1", "200000"));
            // «سود و زیان» for the year, its goods, the good's «کاردکس مقداری ریالی»: each row's quantity and value held.
            shown.Clear();
            List<string> card = StockCard(r => r["factorType"] + "|" + r["mandehQuantity"] + "|" + r["mandehRemain"]);
            Assert.Equal(new List<string> { "avaledore|2|300000", "foroosh|0|0", "foroosh|-1|0" }, card);
            Assert.Empty(shown);
        }
    }
}
