using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // CylaNo's customisation (src/Customization/CylaNo) on a fresh database.
    [Collection("PublicVars")]
    public class CylaNoTests : IClassFixture<FreshDatabase>, IDisposable
    {
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public CylaNoTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
        }

        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
        }

        [Fact]
        public void Order_price_takes_area_fabric_iron_and_accessories_with_the_stored_factors()
        {
            Public.DBManagement.MainAction.PublicIUD("insert into cylaNoZarayeb (fpCode, zaribPerimeter, zarib1CoveredFloor, zarib2CoveredFloor) values (1, 2, 1.1, 0.5)");
            Public.DBManagement.MainAction.PublicIUD("insert into dibatszarayeb (fpCode, zaribFabricPrice, euro, ironConstruction, zaribBenefit) values (1, 1.2, 50000, '30', 1.3)");

            // 2 x 3 m: covered floor 6*1.5*1.1 + (2+3)*2*0.5 = 14.9 m2 of fabric at 10 euro * 50000 * 1.2,
            // fabrication 6*1.5*100, iron 6*4*30, accessories 50; then the benefit factor 1.3.
            Assert.Equal(11624171, Customization.CylaNo.Class1.FinalPriceCalc(2, 3, 1.5, 10, 100, 4, 50));
            Assert.Equal(11624171 / 6.0, Customization.CylaNo.Class1.Price1Calc(2, 3, 1.5, 10, 100, 4, 50), 6);
        }

        [Fact]
        public void A_product_is_saved_with_its_form_type_unit_and_brands()
        {
            Public.DBManagement.MainAction.PublicIUD("insert into cylaNoFormType (fpCode, name) values (1, N'چادر')");
            Public.DBManagement.MainAction.PublicIUD("insert into productsUnits (fpCode, name) values (1, N'عدد')");
            Public.DBManagement.MainAction.PublicIUD("insert into productsScale (fpCode, bigUnit, littleUnit, bigScale, littleScale) values (1, 1, 1, 1, 1)");
            Public.DBManagement.MainAction.PublicIUD("insert into brand (fpCode, name) values (1, N'برزنت')");
            Public.DBManagement.MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            Public.DBManagement.MainAction.PublicIUD("insert into contacts (fpCode, HAname, hafamily) values (1, N'رضا', N'کریمی')");
            Public.DBManagement.MainAction.PublicIUD("insert into brand2 (fpCode, name) values (1, N'ایرانی')");
            // The settings' customization chosen as CylaNo's: the main window's products item then opens CylaNo's products screen.
            MainForm.MainForm main = Hand.LogIn();
            var settings = Hand.Open<Public.Setting>(main, "تنظیماتنرمافزارToolStripMenuItem");
            Hand.Find<RadioButton>(settings, "radioButton23").Checked = true;
            var customization = Hand.Find<ComboBox>(settings, "comboBox2");
            customization.SelectedIndex = customization.FindStringExact("CylaNo");
            Hand.Answering(() => Hand.Press(settings, "buttonX37"));
            settings.Close();

            var shown = new List<string>();
            Hand.Driving<Customization.CylaNo.Products>(screen =>
            {
                Hand.Write(screen.Controls.Find("textBox1", true)[0], "سایبان ۳ در ۴");
                shown = Hand.Answering(() => Hand.Press(screen, "toolStripButton2"));
                screen.Close();
            }, () => Hand.Press(main, "buttonItem15"));
            DataTable saved = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = 1");
            Assert.True(saved.Rows.Count == 1, string.Join("|", shown));
            Assert.Equal("سایبان ۳ در ۴", saved.Rows[0]["name"].ToString());
        }

        // A new product, saved with its only customer ticked; it has no size, so no price revision is made.
        [Fact]
        public void A_new_product_is_linked_to_its_ticked_customer()
        {
            Public.DBManagement.MainAction.PublicIUD("delete from contacts");
            Public.DBManagement.MainAction.PublicIUD("insert into contacts (fpCode, HAname, hafamily) values (1, N'سارا', N'احمدی')");
            var shown = OnProducts(screen =>
            {
                Hand.Write(Hand.Find<TextBox>(screen, "textBox1"), "سایبان برقی");
                Hand.Tick(Hand.Find<DataGridView>(screen, "grid7"), "tik7", r => r.Index == 0);
                return Hand.Answering(() => Hand.Press(screen, "toolStripButton2"));
            });
            DataTable linked = Public.DBManagement.MainAction.PublicSelect("select customerPK from norvofenProductCustomer where productPK in (select pk from products where fpCode = 1)");
            Public.DBManagement.MainAction.PublicIUD("delete from products");

            Assert.True(linked.Rows.Count == 1, string.Join("|", shown));
            Assert.Equal(Public.DBManagement.MainAction.PublicSelect("select pk from contacts").Rows[0][0].ToString(), linked.Rows[0][0].ToString());
        }

        // A saved product chosen in the list, its code and name typed over and saved.
        [Fact]
        public void An_edited_product_keeps_its_new_code_and_name()
        {
            var shown = OnProducts(screen =>
            {
                var name = Hand.Find<TextBox>(screen, "textBox1");
                Hand.Write(name, "سایبان");
                var messages = Hand.Answering(() => Hand.Press(screen, "toolStripButton2"));
                Hand.Click(Hand.Find<DataGridView>(screen, "grid1"), 0, "name");
                var code = Hand.Find<TextBox>(screen, "nTextBox1");
                code.SelectAll();
                Hand.Write(code, "777");
                name.SelectAll();
                Hand.Write(name, "سایبان تاشو");
                messages.AddRange(Hand.Answering(() => Hand.Press(screen, "toolStripButton2")));
                return messages;
            });
            string saved = string.Join("|", Public.DBManagement.MainAction.PublicSelect("select code, name from products where fpCode = 1").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            Public.DBManagement.MainAction.PublicIUD("delete from products");

            Assert.True(saved == "777 سایبان تاشو", saved + " " + string.Join("|", shown));
        }

        // A saved product with figures stored for its tab, chosen in the list.
        [Fact]
        public void A_chosen_product_shows_its_stored_tab_height()
        {
            string height = OnProducts(screen =>
            {
                Hand.Write(Hand.Find<TextBox>(screen, "textBox1"), "سایبان");
                Hand.Answering(() => Hand.Press(screen, "toolStripButton2"));
                Public.DBManagement.MainAction.PublicIUD("insert into cylanoProductsTab (productPK, fpCode, height) select pk, 1, 3 from products");
                Hand.Answering(() => Hand.Click(Hand.Find<DataGridView>(screen, "grid1"), 0, "name"));
                return Hand.Find<TextBox>(screen, "nTextBox148").Text;
            });
            Public.DBManagement.MainAction.PublicIUD("delete from products");

            Assert.Equal("3", height);
        }

        // A saved product with an order revision stored for it (3 x 4 m, 2 kg of iron per square metre, no accessories
        // factor), chosen in the list: its order figures are numbers, with no accessories.
        [Fact]
        public void A_chosen_product_with_no_accessories_factor_shows_no_accessories_and_a_price_per_square_metre()
        {
            string[] figures = OnProducts(screen =>
            {
                Hand.Write(Hand.Find<TextBox>(screen, "textBox1"), "سایبان");
                Hand.Answering(() => Hand.Press(screen, "toolStripButton2"));
                Public.DBManagement.MainAction.PublicIUD("insert into cylaNoProductsOrders (productPK, fpCode, revisionCode, revisionDate, width, length, area, ironWeightKilooSQ) select pk, 1, 81700, '1405/01/01', 3, 4, 12, 2 from products");
                Hand.Answering(() => Hand.Click(Hand.Find<DataGridView>(screen, "grid1"), 0, "name"));
                return new[] { "nTextBox50", "nTextBox54", "nTextBox55", "nTextBox71" }.Select(box => Hand.Find<TextBox>(screen, box).Text).ToArray();
            });
            Public.DBManagement.MainAction.PublicIUD("delete from products");
            Public.DBManagement.MainAction.PublicIUD("delete from cylaNoProductsOrders");

            Assert.Equal(new[] { "24", "0", "0" }, figures.Take(3));
            Assert.True(double.TryParse(figures[3], out double perSquareMetre) && !double.IsNaN(perSquareMetre) && !double.IsInfinity(perSquareMetre), figures[3]);
        }

        // As A_product_is_saved_with_its_form_type_unit_and_brands, on no product: the form type, unit, brands, depot, a
        // fabric and the factors of Order_price_takes_area_fabric_iron_and_accessories_with_the_stored_factors made once in
        // the class's database, the settings' customization chosen as CylaNo's and CylaNo's products screen opened from the
        // main window's products item; the hand works in it and gives back what it saw, then the screen is closed.
        private static T OnProducts<T>(Func<Customization.CylaNo.Products, T> hand)
        {
            Public.DBManagement.MainAction.PublicIUD("delete from products");
            if (Public.DBManagement.MainAction.PublicSelect("select pk from cylaNoFormType").Rows.Count == 0)
                foreach (string seed in new[] { "cylaNoFormType (fpCode, name) values (1, N'چادر')", "productsUnits (fpCode, name) values (1, N'عدد')",
                    "productsScale (fpCode, bigUnit, littleUnit, bigScale, littleScale) values (1, 1, 1, 1, 1)", "brand (fpCode, name) values (1, N'برزنت')",
                    "depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')", "brand2 (fpCode, name) values (1, N'ایرانی')",
                    "mehler (fpCode, name, price) values (1, N'برزنت', 10)",
                    "cylaNoZarayeb (fpCode, zaribPerimeter, zarib1CoveredFloor, zarib2CoveredFloor) values (1, 2, 1.1, 0.5)",
                    "dibatszarayeb (fpCode, zaribFabricPrice, euro, ironConstruction, zaribBenefit) values (1, 1.2, 50000, '30', 1.3)" })
                    Public.DBManagement.MainAction.PublicIUD("insert into " + seed);
            MainForm.MainForm main = Hand.LogIn();
            var settings = Hand.Open<Public.Setting>(main, "تنظیماتنرمافزارToolStripMenuItem");
            Hand.Find<RadioButton>(settings, "radioButton23").Checked = true;
            var customization = Hand.Find<ComboBox>(settings, "comboBox2");
            customization.SelectedIndex = customization.FindStringExact("CylaNo");
            Hand.Answering(() => Hand.Press(settings, "buttonX37"));
            settings.Close();
            T seen = default(T);
            Hand.Driving<Customization.CylaNo.Products>(screen =>
            {
                seen = hand(screen);
                screen.Close();
            }, () => Hand.Press(main, "buttonItem15"));
            return seen;
        }
    }

    // CylaNo's own order screen (Customization.CylaNo.MainFormFactor), on a database of its own. The program opens it
    // only for the CylaNo customization of the machine's settings (customizeName), which lifts the lock's trial
    // limits and so is set by no test: the test makes the screen.
    [Collection("PublicVars")]
    public class CylaNoOrderTests : IClassFixture<FreshDatabase>
    {
        public CylaNoOrderTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
        }

        private static List<string> Answering(DialogResult answer, Action action)
        {
            var messages = new List<string>();
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal)
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        messages.Add(form.GetType().Name + ": " + (text != null ? text.GetValue(form) : form.Text));
                        form.DialogResult = answer;
                    }
            };
            closer.Start();
            try { action(); }
            finally { closer.Stop(); }
            return messages;
        }

        // The order screen as ShortCut/CRMMainForm open it; the row's price comes from the product's
        // stored dimensions, fabric, iron and accessories (the "fixed cover" project type).
        [Fact]
        public void An_order_of_two_rows_is_priced_from_each_products_area_fabric_iron_and_accessories_and_saved_with_its_totals()
        {
            var shown = new List<string>();
            Answering(DialogResult.Yes, SaveOrder(shown, out string total).Close);
            DataTable body = Public.DBManagement.MainAction.PublicSelect("select p.code, b.quantity, b.uniqPrice, b.totalPrice3, c.a, c.b from factorBody b join products p on p.pk = b.productPK left join cylaNoFactorBody c on c.bodyPK = b.pk order by p.code");

            Assert.True(body.Rows.Count == 2, string.Join(" | ", shown));
            // 2 x 3 m (as in CylaNoTests): 11624171 each, two of them. 4 x 5 m, surface factor 1:
            // fabric (20*1.1 + 18*0.5) m2 * 600000, fabrication 20*200, iron 20*2*30, accessories
            // 1000, then the benefit factor: 24188060.
            Assert.Equal(new object[] { 2.0, 11624171.0, 23248342.0, 3.0, 2.0 }, body.Rows[0].ItemArray.Skip(1).Select(Convert.ToDouble).Cast<object>().ToArray());
            Assert.Equal(new object[] { 1.0, 24188060.0, 24188060.0, 5.0, 4.0 }, body.Rows[1].ItemArray.Skip(1).Select(Convert.ToDouble).Cast<object>().ToArray());
            Assert.Equal(23248342.0 + 24188060.0, Convert.ToDouble(total));
            Assert.Equal("pooshSabet", Public.DBManagement.MainAction.PublicSelect("select factorType from cylaNoFactorHeader").Rows[0][0]);
        }

        // The order chosen in the screen's list of orders, «حذف», Yes to its question and the manager's password. Another
        // sale's voucher lines under the order's keys (the cost of goods of a line of its header's key, a sale of its line's
        // key) are left.
        [Fact]
        public void A_saved_order_is_deleted_with_its_lines_and_voucher_lines_with_the_manager_s_password()
        {
            var shown = new List<string>();
            // The lines' keys run ahead of the headers', as in a database in use.
            Public.DBManagement.MainAction.PublicIUD("insert into factorBody (pk, headerCode, fpCode) select coalesce(max(pk), 0) + 100, 0, 1 from factorBody");
            var form = SaveOrder(shown, out _);
            Func<string> stored = () => string.Join(" ", new[] { "factorHeader", "factorBody", "shBody" }.Select(table => Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect("select count(*) from " + table).Rows[0][0]) > 0));
            string saved = stored();
            Func<string> lines = () => string.Join(" ", Public.DBManagement.MainAction.PublicSelect("select pk from shBody order by pk").Rows.Cast<DataRow>().Select(r => r[0]));
            Public.DBManagement.MainAction.PublicIUD("insert into shBody (headerPK, type, sourcePK, bedehkar, bestankar, fpCode) select 0, 44, pk, 100, 0, 1 from factorHeader union all select 0, 4, min(pk), 0, 100, 1 from factorBody");
            string others = string.Join(" ", Public.DBManagement.MainAction.PublicSelect("select pk from shBody where headerPK = 0 order by pk").Rows.Cast<DataRow>().Select(r => r[0]));
            Hand.Shown.Clear();
            Hand.Choose(Hand.Find<ComboBox>(form, "comboBox2"), Hand.Find<ComboBox>(form, "comboBox2").Items[0].ToString());
            Hand.Driving<Public.GetPassword>(asking =>
            {
                Hand.Write(Hand.Find<TextBox>(asking, "textBox1"), "admin");
                Hand.Press(asking, "buttonOK");
            }, () => Hand.Press(form, "toolStripButton3"), DialogResult.Yes);
            form.Dispose();

            Assert.True(saved == "True True True", saved + " " + string.Join(" | ", shown));
            Assert.Equal(new[] { "آیا مطمئن هستید که می خواهید این سند را حذف کنید؟" }, Hand.Shown);
            Assert.Equal("False False True", stored());
            Assert.Equal(others, lines());
        }

        // The saved order chosen in the list, a fixed discount typed, then the discount type set back to «بدون تخفیف»:
        // the order's total is whole again.
        [Fact]
        public void A_discount_taken_off_the_order_again_leaves_its_total_whole()
        {
            var shown = new List<string>();
            var form = SaveOrder(shown, out _);
            var types = Hand.Find<ComboBox>(form, "comboBox3");
            Func<double> total = () => Convert.ToDouble(Hand.Find<Label>(form, "label9").Tag);
            List<string> boxes = Hand.Answering(() =>
            {
                Hand.Choose(Hand.Find<ComboBox>(form, "comboBox2"), Hand.Find<ComboBox>(form, "comboBox2").Items[0].ToString());
                double whole = total();
                Hand.Choose(types, "مبلغی");
                var amount = Hand.Find<TextBox>(form, "nTextBox2");
                amount.SelectAll();
                Hand.Write(amount, "1000");
                Assert.Equal(whole - 1000, total());
                Hand.Choose(types, "بدون تخفیف");
                Assert.Equal(whole, total());
            });
            form.Dispose();
            Assert.Empty(boxes);
        }

        // The saved order chosen in the list, a subject typed on its quote tab and the order saved again: its one quote
        // header holds the subject.
        [Fact]
        public void An_edited_order_keeps_one_quote_header_with_the_typed_subject()
        {
            var shown = new List<string>();
            var form = SaveOrder(shown, out _);
            shown.AddRange(Answering(DialogResult.Yes, () =>
            {
                Hand.Choose(Hand.Find<ComboBox>(form, "comboBox2"), Hand.Find<ComboBox>(form, "comboBox2").Items[0].ToString());
                Hand.Write(Hand.Find<TextBox>(form, "textBox8"), "سایبان حیاط");
                Hand.Press(form, "toolStripButton2");
            }));
            form.Dispose();
            string headers = string.Join("|", Public.DBManagement.MainAction.PublicSelect("select subject from cylaNoFactorHeader").Rows.Cast<DataRow>().Select(r => r[0]));

            Assert.True(headers == "سایبان حیاط", headers + " " + string.Join(" | ", shown));
        }

        // The saved order chosen in the list, its first row's quantity typed anew and the order saved again: each line
        // still has one row of its size.
        [Fact]
        public void An_edited_order_line_keeps_one_row_of_its_size()
        {
            var shown = new List<string>();
            var form = SaveOrder(shown, out _);
            var grid = Hand.Find<DataGridView>(form, "grid1");
            shown.AddRange(Answering(DialogResult.Yes, () =>
            {
                Hand.Choose(Hand.Find<ComboBox>(form, "comboBox2"), Hand.Find<ComboBox>(form, "comboBox2").Items[0].ToString());
                Hand.Type(grid, 0, "littleUnitQuantity", "3");
                Hand.Press(form, "toolStripButton2");
            }));
            form.Dispose();
            string sizes = string.Join("|", Public.DBManagement.MainAction.PublicSelect("select b.quantity, count(c.pk) from factorBody b left join cylaNoFactorBody c on c.bodyPK = b.pk group by b.pk, b.quantity order by b.pk").Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0]) + ":" + r[1]));

            Assert.True(sizes == "3:1|1:1", sizes + " " + string.Join(" | ", shown));
        }

        [Fact]
        public void A_quote_header_with_fractional_figures_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            Public.DBManagement.MainDB.CylaNoFactorHeader.Reset();
            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_fpCode = 1;
            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_headerPK = 81700;
            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hamlNasb = 1250.75;
            Public.DBManagement.MainDB.CylaNoFactorHeader.CylaNoFactorHeader_hnZaribSood = 1.3;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Public.DBManagement.MainDB.CylaNoFactorHeader.Insert(Public.PublicVars.publicConString); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            DataTable header = Public.DBManagement.MainAction.PublicSelect("select hamlNasb, hnZaribSood from cylaNoFactorHeader where headerPK = 81700");
            Public.DBManagement.MainAction.PublicIUD("delete from cylaNoFactorHeader where headerPK = 81700");

            Assert.Equal(1, header.Rows.Count);
            Assert.Equal(1250.75, Convert.ToDouble(header.Rows[0]["hamlNasb"]));
            Assert.Equal(1.3, Convert.ToDouble(header.Rows[0]["hnZaribSood"]));
        }

        // On a new order screen the saved order is chosen in the list, then an order of the same customer that has no
        // lines: the first order's lines are no longer shown.
        [Fact]
        public void An_order_with_no_lines_chosen_after_another_shows_no_lines()
        {
            var shown = new List<string>();
            SaveOrder(shown, out _).Dispose();
            Public.DBManagement.MainAction.PublicIUD("insert into factorHeader (fpCode, factorType, code, customerPK, date, time) select fpCode, factorType, code + 1, customerPK, date, time from factorHeader");
            Customization.CylaNo.MainFormFactor form = null;
            shown.AddRange(Answering(DialogResult.OK, () => { form = new Customization.CylaNo.MainFormFactor("foroosh", "advance"); form.Show(); Application.DoEvents(); }));
            var list = Hand.Find<ComboBox>(form, "comboBox2");
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Func<int> lines = () => grid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["kalaPK"].Value != null);
            int saved = -1, after = -1;
            List<string> boxes = Hand.Answering(() =>
            {
                // The list is ordered by code, highest first: the order with no lines, then the saved one.
                Hand.Choose(list, list.Items[1].ToString());
                saved = lines();
                Hand.Choose(list, list.Items[0].ToString());
                after = lines();
            });
            form.Dispose();

            Assert.True(saved == 2, string.Join(" | ", shown));
            Assert.Equal(0, after);
            Assert.Empty(boxes);
        }

        // An order of two rows (8101 twice, 8102 once) saved on a new order screen, which is left open.
        private Customization.CylaNo.MainFormFactor SaveOrder(List<string> shown, out string total)
        {
            Public.PublicVars.userPK = "1";
            // The class's database is seeded once; the orders of an earlier test are removed.
            if (Public.DBManagement.MainAction.PublicSelect("select pk from contacts where code = 9301").Rows.Count == 0)
                Seed();
            foreach (string table in new[] { "factorHeader", "factorBody", "shBody", "cylaNoFactorHeader", "cylaNoFactorBody" })
                Public.DBManagement.MainAction.PublicIUD("delete from " + table);
            long contact = Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect("select pk from contacts where code = 9301").Rows[0][0]);

            Customization.CylaNo.MainFormFactor form = null;
            string sum = null;
            shown.AddRange(Answering(DialogResult.OK, () => { form = new Customization.CylaNo.MainFormFactor("foroosh", "advance"); form.Show(); Application.DoEvents(); }));
            var grid = (DataGridView)form.Controls.Find("grid1", true)[0];
            // The customer picked in the list that F5 in the customer box opens.
            Hand.Pick<Public.CustomerSelect>(form, "pk", contact.ToString(), () => Hand.Key(Hand.Find<Control>(form, "comboBox1"), Keys.F5));
            shown.AddRange(Answering(DialogResult.OK, () =>
            {
                // Each row's product, depot and quantity typed.
                foreach (var line in new[] { new[] { "8101", "2" }, new[] { "8102", "1" } })
                {
                    int row = grid.Rows.Count - (line[0] == "8101" ? 2 : 1);
                    Hand.Type(grid, row, "product", line[0]);
                    Hand.Type(grid, row, "depo", "1");
                    Hand.Type(grid, row, "littleUnitQuantity", line[1]);
                }
                sum = ((Label)form.Controls.Find("label6", true)[0]).Tag.ToString();
                Hand.Press(form, "toolStripButton2");
            }));
            total = sum;
            return form;
        }

        private static void Seed()
        {
            Public.CreateDefaultCodes.fpc = 1;
            Public.CreateDefaultCodes.Create();
            string icon = System.IO.Path.Combine(Application.StartupPath, "mainLogo.ico");
            if (!System.IO.File.Exists(icon))
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mainLogo.ico"), icon);
            Public.DBManagement.MainAction.PublicIUD("insert into cylaNoZarayeb (fpCode, zaribPerimeter, zarib1CoveredFloor, zarib2CoveredFloor) values (1, 2, 1.1, 0.5)");
            Public.DBManagement.MainAction.PublicIUD("insert into dibatszarayeb (fpCode, zaribFabricPrice, euro, ironConstruction, zaribBenefit) values (1, 1.2, 50000, '30', 1.3)");
            Public.DBManagement.MainAction.PublicIUD("insert into mehler (fpCode, name, price) values (1, N'برزنت', 10)");
            long fabric = Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect("select max(pk) from mehler").Rows[0][0]);
            Public.DBManagement.MainAction.PublicIUD("insert into productsUnits (fpCode, name) values (1, N'عدد')");
            Public.DBManagement.MainAction.PublicIUD("insert into productsScale (fpCode, littleUnit, bigUnit, thirdUnit, littleScale, bigScale, thirdScale) values (1, (select max(pk) from productsUnits), 0, (select max(pk) from productsUnits), 1, 1, 1)");
            Public.DBManagement.MainAction.PublicIUD("insert into products (fpCode, code, name, scale) values (1, 8101, N'سایبان ثابت', (select max(pk) from productsScale)), (1, 8102, N'سایبان بزرگ', (select max(pk) from productsScale))");
            Public.DBManagement.MainAction.PublicIUD("insert into cylanoProducts (productPK, fpCode, width, length, surfaceFactor, fabricPriceEuroPK, fabrication_m2, iron1, priceAccessories) values" +
                " ((select pk from products where code = 8101), 1, 2, 3, 1.5, " + fabric + ", 100, 4, 50), ((select pk from products where code = 8102), 1, 4, 5, 1, " + fabric + ", 200, 2, 1000)");
            Public.DBManagement.MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            Public.DBManagement.MainAction.PublicIUD("insert into contacts (fpCode, HAname, hafamily, code, type) values (1, N'رضا', N'کریمی', 9301, 'customer')");
        }
    }
}
