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
    // The lists that hand a choice to a sales screen (the invoices list, the price tiers, the visitors) and the
    // product enquiry, as a new user works them: logged in, each screen opened from the main window, on a fresh database.
    [Collection("PublicVars")]
    public class SalesListsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MainForm.MainForm main;
        private readonly Timer answer = new Timer { Interval = 150 };
        private readonly List<string> shown = new List<string>();
        // The lists the hand works in: they are left to it, every other window that waits for an answer is answered Yes.
        private static readonly Type[] lists = { typeof(Public.CustomerSelect), typeof(Public.FactorsList), typeof(Selletra.MainFormFactor), typeof(Selletra.PriceTypes), typeof(Selletra.VisitorsList), typeof(Public.ProductSearch1), typeof(Public.GetPassword) };
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public SalesListsTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            // As the program's first start seeds a database it makes: the default accounts and sales settings.
            if (Count("select count(*) from kol") == 0)
            {
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            foreach (string table in new[] { "factorHeader", "factorBody", "products", "productsUnits", "productsScale", "depo", "contacts", "priceType", "productToPriceType", "visitors", "shBody" })
                MainAction.PublicIUD("delete from " + table);
            // The invoice screen loads its icon from beside the running program (here the test runner).
            string icon = System.IO.Path.Combine(Application.StartupPath, "mainLogo.ico");
            if (!System.IO.File.Exists(icon))
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mainLogo.ico"), icon);
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !lists.Contains(form.GetType()))
                    {
                        shown.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.GetType().Name + ": " + form.Text);
                        form.DialogResult = DialogResult.Yes;
                    }
            };
            answer.Start();
            var login = new Public.LogInSystem();
            login.Show();
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            Hand.Press(login, "button1");
            Application.DoEvents();
            main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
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
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        private static DataTable Select(string query) { return MainAction.PublicSelect(query); }

        private static long Count(string query) { return Convert.ToInt64(Select(query).Rows[0][0]); }

        /// <summary>One customer (its key), the products of the codes given counted by the piece, and the central warehouse (code 1).</summary>
        private static long Start(params int[] productCodes)
        {
            MainAction.PublicIUD("insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')");
            MainAction.PublicIUD("insert into productsScale (fpCode, littleUnit, bigUnit, thirdUnit, littleScale, bigScale, thirdScale) values (1, (select max(pk) from productsUnits), (select max(pk) from productsUnits), (select max(pk) from productsUnits), 1, 1, 1)");
            foreach (int code in productCodes)
                MainAction.PublicIUD("insert into products (fpCode, code, name, scale, type) values (1, " + code + ", N'کالا " + code + "', (select max(pk) from productsScale), 1)");
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'مینا', N'رحیمی', 9301, 'customer')");
            return Count("select max(pk) from contacts");
        }

        [Fact]
        public void An_invoice_opened_with_Enter_from_the_sales_invoices_list_shows_its_lines()
        {
            long customer = Start(7401, 7402, 7403);
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date) values ('foroosh', 1, " + customer + ", 1, '1403/05/01 10:00'), ('foroosh', 1, " + customer + ", 2, '1403/05/02 10:00')");
            long first = Count("select pk from factorHeader where code = 1"), invoice = Count("select pk from factorHeader where code = 2");
            foreach (var line in new[] { (invoice, 7401, 1), (invoice, 7402, 2), (first, 7403, 1) })
                MainAction.PublicIUD("insert into factorBody (headerCode, productPK, depoPK, unitPK, fpCode, quantity, littleUnitQuantity, uniqPrice, totalPrice1, totalPrice3, radif, recordType)" +
                    " select " + line.Item1 + ", p.pk, (select max(pk) from depo), p.scale, 1, 2, 2, 1000, 2000, 2000, " + line.Item3 + ", 'factor' from products p where p.code = " + line.Item2);

            // «فاکتورهای فروش», its dates left empty, «مشاهده»; in the list the second invoice (above the first) is chosen with Enter.
            Hand.Press(main, "buttonItem90");
            Application.DoEvents();
            var dates = Application.OpenForms.OfType<Reports.SelleTra.GetDate>().Last();
            var lines = new List<string>();
            Hand.Driving<Public.FactorsList>(list =>
            {
                var rows = Hand.Find<DataGridView>(list, "grid1");
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk"].Value) == invoice).Cells["code"];
                Hand.Driving<Selletra.MainFormFactor>(form =>
                {
                    // The screen applies what it was handed once it is active (Xvfb has no window manager to make it so).
                    Hand.Activate(form);
                    var grid = Hand.Find<DataGridView>(form, "grid1");
                    lines.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["product"].Value)).Where(v => v != string.Empty));
                    form.Close();
                }, () => Hand.Key(rows, Keys.Return));
                list.Close();
            }, () => Hand.Press(dates, "buttonX1"));

            Assert.Equal(new[] { "کالا 7401", "کالا 7402" }, lines.OrderBy(l => l).ToArray());
        }

        /// <summary>Opens a new sales invoice from the main window's item, picks the customer and types a line of the product from warehouse 1.</summary>
        private Selletra.MainFormFactor NewLine(long customer, int product, int quantity)
        {
            Hand.Press(main, "buttonItem25");
            Application.DoEvents();
            var form = Application.OpenForms.OfType<Selletra.MainFormFactor>().Last();
            Hand.Press(form, "toolStripButton1");
            Hand.Pick<Public.CustomerSelect>(form, "pk", customer.ToString(), () => Hand.Press(form, "buttonX7"));
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Type(grid, 0, "product", product.ToString());
            Hand.Type(grid, 0, "depo", "1");
            Hand.Type(grid, 0, "littleUnitQuantity", quantity.ToString());
            return form;
        }

        [Fact]
        public void The_price_tier_chosen_for_a_line_with_no_price_lists_the_product_s_tiers_and_is_stored_as_its_price()
        {
            long customer = Start(7501);
            // The tiers عمده and خرده of the goods, priced on the product card, and the sales setting that offers them on a line with no price.
            MainAction.PublicIUD("insert into priceType (type, fpCode, name, code) values (1, 1, N'عمده', 1), (1, 1, N'خرده', 2)");
            MainAction.PublicIUD("insert into productToPriceType (fpCode, productCode, code, priceTypeCode, price) values (1, 7501, 1, 1, 16000), (1, 7501, 2, 2, 17000)");
            MainAction.PublicIUD("update settingSelleTra set insertSelleTraPrice = 1");
            var form = NewLine(customer, 7501, 2);
            var grid = Hand.Find<DataGridView>(form, "grid1");
            var tiers = new List<string>();
            Hand.Driving<Selletra.PriceTypes>(list =>
            {
                var rows = Hand.Find<DataGridView>(list, "grid1");
                tiers.AddRange(rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["type"].Value + " " + r.Cells["price"].Value));
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["type"].Value) == "خرده").Cells["type"];
                Hand.Key(rows, Keys.Return);
                Hand.Activate(form);
            }, () => Hand.Type(grid, 0, "uniqPrice", ""));
            Hand.Press(form, "toolStripButton2");

            Assert.Equal(new[] { "خرده 17,000", "عمده 16,000" }, tiers.ToArray());
            Assert.Equal(17000.0, Convert.ToDouble(Select("select uniqPrice from factorBody").Rows.Cast<DataRow>().Single()[0]));
        }

        [Fact]
        public void The_visitor_chosen_from_the_product_s_visitors_is_stored_with_the_line()
        {
            long customer = Start(7601);
            // Two users set on the product card as its visitors, one of them to be chosen for each line, at 5% of the line.
            MainAction.PublicIUD("insert into users (fpCode, name, family, UserName, password, admin, active, code) values (1, N'سارا', N'احمدی', 'sara', '1', 0, 1, 21), (1, N'علی', N'رضایی', 'ali', '1', 0, 1, 22)");
            long ali = Count("select pk from users where UserName = 'ali'");
            MainAction.PublicIUD("update products set visitorType = 'one'");
            MainAction.PublicIUD("insert into visitors (fpCode, productPK, userPK, visitorCalcType, visitorPriceType, visitorPrice) select 1, p.pk, u.pk, 'price', 'totalprice2', 5 from products p, users u where u.UserName in ('sara', 'ali')");
            var form = NewLine(customer, 7601, 2);
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Pick<Selletra.VisitorsList>(form, "pk", ali.ToString(), () => Hand.Type(grid, 0, "uniqPrice", "15000"));
            Hand.Press(form, "toolStripButton2");

            Assert.Equal(ali + "-price-totalprice2-5", Select("select visitors from factorBody").Rows.Cast<DataRow>().Single()[0].ToString());
        }

        [Fact]
        public void Every_visitor_of_a_product_shared_among_its_visitors_is_stored_with_the_line()
        {
            long customer = Start(7602);
            // Two users set on the product card as its visitors, all of them sharing each line, at 5% of the line.
            MainAction.PublicIUD("insert into users (fpCode, name, family, UserName, password, admin, active, code) values (1, N'نرگس', N'کریمی', 'narges', '1', 0, 1, 23), (1, N'رضا', N'نوری', 'reza', '1', 0, 1, 24)");
            long narges = Count("select pk from users where UserName = 'narges'"), reza = Count("select pk from users where UserName = 'reza'");
            MainAction.PublicIUD("update products set visitorType = 'many'");
            MainAction.PublicIUD("insert into visitors (fpCode, productPK, userPK, visitorCalcType, visitorPriceType, visitorPrice) select 1, p.pk, u.pk, 'price', 'totalprice2', 5 from products p, users u where u.UserName in ('narges', 'reza')");
            var form = NewLine(customer, 7602, 2);
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Type(grid, 0, "uniqPrice", "15000");
            Hand.Press(form, "toolStripButton2");

            string visitors = Select("select visitors from factorBody").Rows.Cast<DataRow>().Single()[0].ToString();
            Assert.Equal(new[] { narges + "-price-totalprice2-5", reza + "-price-totalprice2-5" }.OrderBy(v => v), visitors.Split(new[] { '%' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(v => v));
        }

        [Fact]
        public void A_product_typed_into_a_line_gives_it_the_product_s_own_leave_to_a_zero_price()
        {
            long customer = Start(7603);
            MainAction.PublicIUD("update products set canSaveZeroPrice = 1");
            var form = NewLine(customer, 7603, 2);
            Hand.Type(Hand.Find<DataGridView>(form, "grid1"), 0, "uniqPrice", "15000");
            Hand.Press(form, "toolStripButton2");

            Assert.Equal(1L, Convert.ToInt64(Select("select canSaveZeroPrice from factorBody").Rows.Cast<DataRow>().Single()[0]));
        }

        [Fact]
        public void A_product_enquiry_with_two_suppliers_and_two_products_is_stored_and_listed_again()
        {
            long customer = Start(7701, 7702);
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'پخش', N'البرز', 9302, 'customer'), (1, N'پخش', N'دنا', 9303, 'customer')");
            long alborz = Count("select pk from contacts where code = 9302"), dena = Count("select pk from contacts where code = 9303");

            // «استعلام کالا», «صورت جدید», the customer chosen in its list, the grid's first cell clicked, the two suppliers added with «انتخاب تامین کننده».
            Hand.Press(main, "buttonItem179");
            Application.DoEvents();
            var form = Application.OpenForms.OfType<Public.EstelamKala>().Last();
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Press(form, "toolStripButton2");
            var customers = Hand.Find<ComboBox>(form, "comboBox11");
            customers.SelectedIndex = customers.Items.Cast<object>().ToList().FindIndex(item => item.ToString().StartsWith("9301 "));
            Hand.Click(grid, 0, "product");
            foreach (long supplier in new[] { alborz, dena })
                Hand.Pick<Public.CustomerSelect>(form, "pk", supplier.ToString(), () => Hand.Press(form, "toolStripButton6"));
            // Each product chosen with «انتخاب کالا» on its row, then its quantity and each supplier's price typed.
            var lines = new[] { new[] { "7701", "2", "12000", "11500" }, new[] { "7702", "3", "8000", "8500" } };
            for (int row = 0; row < lines.Length; row++)
            {
                grid.CurrentCell = grid["product", row];
                Hand.Pick<Public.ProductSearch1>(form, "code", lines[row][0], () => Hand.Press(form, "toolStripButton5"));
                Hand.Type(grid, row, "quantity", lines[row][1]);
                Hand.Type(grid, row, alborz.ToString(), lines[row][2]);
                Hand.Type(grid, row, dena.ToString(), lines[row][3]);
            }
            Hand.Press(form, "buttonX1");

            Assert.Equal(new[] { "صورت با شماره 1 ثبت شد" }, shown.ToArray());
            Assert.Equal(new[] { "7701 2", "7702 3" }, Select("select p.code, b.quantity from factorBody b join factorHeader h on h.pk = b.headerCode join products p on p.pk = b.productPK where h.factorType = 'soorat' and h.customerPK = " + customer + " order by p.code")
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1])).ToArray());
            Assert.Equal(new[] { "7701 11500 " + dena, "7701 12000 " + alborz, "7702 8000 " + alborz, "7702 8500 " + dena }, Select("select p.code, c.price, c.colPK from DarkhastKharidCols c join products p on p.pk = c.productPK order by p.code, c.price")
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1]) + " " + r[2]).ToArray());
            // Listed again: the enquiry chosen in the list shows its products with the suppliers' prices.
            Hand.Click(Hand.Find<DataGridView>(form, "grid2"), 0, "customer", 2);
            Assert.Equal(new[] { "7701 - کالا 7701 12,000 11,500", "7702 - کالا 7702 8,000 8,500" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells["product"].Value + " " + r.Cells[alborz.ToString()].Value + " " + r.Cells[dena.ToString()].Value).ToArray());
        }

        [Fact]
        public void A_new_enquiry_stores_the_price_typed_anew_and_not_the_suppliers_earlier_prices_again()
        {
            long customer = Start(7701);
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'پخش', N'البرز', 9302, 'customer'), (1, N'پخش', N'دنا', 9303, 'customer')");
            long alborz = Count("select pk from contacts where code = 9302"), dena = Count("select pk from contacts where code = 9303");
            // Both suppliers' prices for the product, enquired today.
            MainAction.PublicIUD("delete from DarkhastKharidCols; delete from dkHeader");
            MainAction.PublicIUD("insert into dkHeader (fpCode, date, code, customerPK, active) values (1, '" + Public.Class1.GetCurrentDate() + "', 1, " + alborz + ", 1)");
            long sanad = Count("select max(pk) from dkHeader");
            MainAction.PublicIUD("insert into DarkhastKharidCols (sanadPK, fpCode, productPK, colPK, colName, price) select " + sanad + ", 1, pk, " + alborz + ", N'پخش البرز', 12000 from products where code = 7701");
            MainAction.PublicIUD("insert into DarkhastKharidCols (sanadPK, fpCode, productPK, colPK, colName, price) select " + sanad + ", 1, pk, " + dena + ", N'پخش دنا', 11500 from products where code = 7701");

            // «استعلام کالا», «صورت جدید», the customer chosen, the product chosen with «انتخاب کالا» (its suppliers' prices
            // are shown), its quantity and a new price of the first supplier typed, then «ثبت».
            Hand.Press(main, "buttonItem179");
            Application.DoEvents();
            var form = Application.OpenForms.OfType<Public.EstelamKala>().Last();
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Press(form, "toolStripButton2");
            var customers = Hand.Find<ComboBox>(form, "comboBox11");
            customers.SelectedIndex = customers.Items.Cast<object>().ToList().FindIndex(item => item.ToString().StartsWith("9301 "));
            Hand.Click(grid, 0, "product");
            Hand.Pick<Public.ProductSearch1>(form, "code", "7701", () => Hand.Press(form, "toolStripButton5"));
            Hand.Type(grid, 0, "quantity", "2");
            Hand.Type(grid, 0, alborz.ToString(), "11000");
            Hand.Press(form, "buttonX1");

            Assert.Equal(new[] { "صورت با شماره 1 ثبت شد" }, shown.ToArray());
            Assert.Equal(new[] { "11000 " + alborz, "11500 " + dena, "12000 " + alborz }, Select("select price, colPK from DarkhastKharidCols order by price")
                .Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0]) + " " + r[1]).ToArray());
        }

        [Fact]
        public void The_product_enquiry_opens_in_a_period_with_no_customers_yet()
        {
            // «استعلام کالا» opened before any person is defined, then «صورت جدید».
            Hand.Press(main, "buttonItem179");
            Application.DoEvents();
            var form = Application.OpenForms.OfType<Public.EstelamKala>().Last();
            Hand.Press(form, "toolStripButton2");
            Application.DoEvents();

            Assert.True(form.Visible);
            Assert.Empty(shown);
        }

        [Fact]
        public void A_warehouse_typed_into_a_line_is_stored_over_the_product_s_default_warehouse()
        {
            long customer = Start(7801);
            // The shop (code 2) is the product's default warehouse on its card; the line is typed for the central one (code 1).
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 2, N'فروشگاه')");
            long central = Count("select pk from depo where code = 1"), shop = Count("select pk from depo where code = 2");
            MainAction.PublicIUD("update products set defualtDepo = " + shop);
            var form = NewLine(customer, 7801, 2);
            Hand.Type(Hand.Find<DataGridView>(form, "grid1"), 0, "uniqPrice", "15000");
            Hand.Press(form, "toolStripButton2");

            Assert.Equal(central, Count("select depoPK from factorBody"));
        }

        [Fact]
        public void A_line_of_an_invoice_opened_from_the_list_lists_its_tiers_and_is_stored_again_only_with_a_manager_s_password()
        {
            long customer = Start(7901);
            MainAction.PublicIUD("insert into priceType (type, fpCode, name, code) values (1, 1, N'عمده', 1), (1, 1, N'خرده', 2)");
            MainAction.PublicIUD("insert into productToPriceType (fpCode, productCode, code, priceTypeCode, price) values (1, 7901, 1, 1, 16000), (1, 7901, 2, 2, 17000)");
            MainAction.PublicIUD("update settingSelleTra set insertSelleTraPrice = 1");
            var form = NewLine(customer, 7901, 2);
            Hand.Type(Hand.Find<DataGridView>(form, "grid1"), 0, "uniqPrice", "15000");
            Hand.Press(form, "toolStripButton2");
            form.Close();

            // On its line the price is cleared and the tier خرده chosen; «ذخیره» asks for a manager's password, which is given.
            var tiers = new List<string>();
            List<string> given = Edit(grid => Hand.Driving<Selletra.PriceTypes>(prices =>
            {
                var choices = Hand.Find<DataGridView>(prices, "grid1");
                tiers.AddRange(choices.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["type"].Value + " " + r.Cells["price"].Value));
                choices.CurrentCell = choices.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["type"].Value) == "خرده").Cells["type"];
                Hand.Key(choices, Keys.Return);
                Hand.Activate(grid.FindForm());
            }, () => Hand.Type(grid, 0, "uniqPrice", "")), "admin");
            // The next edit asks again: a wrong password, then «انصراف».
            List<string> refused = Edit(grid => Hand.Type(grid, 0, "uniqPrice", "18000"), "nimda");

            Assert.Equal(new[] { "خرده 17,000", "عمده 16,000" }, tiers.ToArray());
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد", "آیا مایل به خروج هستید؟" }, given);
            Assert.Equal(new[] { "رمز عبور اشتباه است", "شما امکان ویرایش فاکتور را ندارید", "آیا مایل به خروج هستید؟" }, refused);
            Assert.Equal("17000 factor", Select("select uniqPrice, recordType from factorBody").Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0]) + " " + r[1]).Single());
        }

        [Fact]
        public void A_sales_invoice_opened_from_the_list_is_deleted_with_its_lines_and_voucher_lines_only_with_a_manager_s_password()
        {
            long customer = Start(7911);
            var form = NewLine(customer, 7911, 2);
            Hand.Type(Hand.Find<DataGridView>(form, "grid1"), 0, "uniqPrice", "15000");
            Hand.Press(form, "toolStripButton2");
            form.Close();
            // Two older invoices of the customer, listed below it, which stay.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date) values ('foroosh', 1, " + customer + ", 2, '1400/01/01 10:00'), ('foroosh', 1, " + customer + ", 3, '1400/01/02 10:00')");
            Func<string> stored = () => string.Join(" ", new[] { "factorHeader where code = 1", "factorBody", "shBody" }.Select(table => Count("select count(*) from " + table) > 0));

            // «حذف» on the invoice, Yes to its question; a wrong password (then «انصراف»), and next time the right one,
            // after which the screen lists the invoices left.
            List<string> refused = Edit(grid => { }, "nimda", "toolStripButton3");
            string kept = stored(), listed = null;
            List<string> given = Edit(grid => { }, "admin", "toolStripButton3", invoice => listed = string.Join(" ", Hand.Find<DataGridView>(invoice, "grid2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["code2"].Value)));

            Assert.Equal(new[] { "آیا مطمئن هستید که می خواهید این سند را حذف کنید؟", "رمز عبور اشتباه است", "آیا مایل به خروج هستید؟" }, refused);
            Assert.Equal("True True True", kept);
            Assert.Equal(new[] { "آیا مطمئن هستید که می خواهید این سند را حذف کنید؟", "آیا مایل به خروج هستید؟" }, given);
            Assert.Equal("False False False", stored());
            Assert.Equal("3 2", listed);
        }

        /// <summary>
        /// «فاکتورهای فروش», «مشاهده», the invoice chosen with Enter; its grid is edited, then «ذخیره» (or the button given), and
        /// the password typed where the manager's password is asked and its button pressed (and «انصراف» if it is refused);
        /// the screen is then handed to done, if given, before it is closed.
        /// </summary>
        private List<string> Edit(Action<DataGridView> edit, string password, string button = "toolStripButton2", Action<Selletra.MainFormFactor> done = null)
        {
            // The message boxes are left to the hands, which note them and answer Yes.
            answer.Stop();
            Hand.Shown.Clear();
            Hand.Press(main, "buttonItem90");
            Application.DoEvents();
            Hand.Driving<Public.FactorsList>(list =>
            {
                var rows = Hand.Find<DataGridView>(list, "grid1");
                rows.CurrentCell = rows["code", 0];
                Hand.Driving<Selletra.MainFormFactor>(invoice =>
                {
                    Hand.Activate(invoice);
                    edit(Hand.Find<DataGridView>(invoice, "grid1"));
                    Hand.Driving<Public.GetPassword>(asking =>
                    {
                        Hand.Write(Hand.Find<TextBox>(asking, "textBox1"), password);
                        Hand.Press(asking, "buttonOK");
                        if (asking.Visible)
                            Hand.Press(asking, "buttonCancel");
                    }, () => Hand.Press(invoice, button), DialogResult.Yes);
                    done?.Invoke(invoice);
                    invoice.Close();
                }, () => Hand.Key(rows, Keys.Return), DialogResult.Yes);
                list.Close();
            }, () => Hand.Press(Application.OpenForms.OfType<Reports.SelleTra.GetDate>().Last(), "buttonX1"), DialogResult.Yes);
            answer.Start();
            return Hand.Shown.ToList();
        }
    }
}
