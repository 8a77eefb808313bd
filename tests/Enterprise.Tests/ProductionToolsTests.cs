/*
 * Drives the Windows Forms program through its main window against a fresh database, as a user
 * would. The constructor points the shared session at the fixture's database, seeds default codes
 * once, empties the production and stock tables, inserts fixed units, scales, products and depots,
 * starts a timer and logs in. On each tick the timer offers every open form to the current hand,
 * and a modal form the hand refuses is recorded in shown and answered. InScreen and Picking swap
 * in hands that run work inside a screen or choose a row in a list. Tests check shown, table rows
 * and stock, and Dispose restores the session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // Production and the general tools, as a new user does them: logged in, each screen opened from the
    // main window's item, typed into and its buttons pressed, on a fresh database.
    [Collection("PublicVars")]
    public class ProductionToolsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// Kept so Sql can build the fixture database's connection string.
        /// </summary>
        private readonly FreshDatabase db;
        private readonly MainForm.MainForm main;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop, so it runs while a modal
        /// screen's own loop or DoEvents runs; that is how it reaches dialogs that block the test.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 150 };
        /// <summary>
        /// The current hand, offered every open form on each tick; it returns true for a form it
        /// deals with so the tick leaves that form alone. By default it takes none.
        /// </summary>
        private Func<Form, bool> hand = form => false;
        /// <summary>
        /// The texts of the modal windows the tick answered, in order, which tests compare with the
        /// messages they expect.
        /// </summary>
        private readonly List<string> shown = new List<string>();
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Field initializers run before the constructor body, so these keep the session as it was
        /// before this class switched it.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ProductionToolsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // As the program's first start seeds a database it makes: the default codes and settings.
            if (Select("select pk from settingSelleTra").Rows.Count == 0)
            {
                // xUnit makes a new instance for each test but shares the fixture, so this seeding
                // runs once per fresh database and later tests find settingSelleTra filled.
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            // Emptied before every test so rows an earlier test saved don't change the codes,
            // counts or stock later tests expect.
            foreach (string table in new[] { "tolidFormuleHeader", "tolidFormuleBody", "tolidFormuleReplace", "tolidDastoorHeader", "tolidDastoorBody", "shheader", "shbody", "factorBody", "factorHeader", "depo", "products", "productsScale", "productsUnits" })
                Sql("delete from " + table);
            // Fixed keys the tests refer to: units 914 and 915, scale 916, products 17, 18 and 19,
            // depots 21 and 22.
            Sql("insert into productsUnits (pk, name, fpCode) values (914, N'کارتن', 1), (915, N'عدد', 1)");
            // Scale 916 has big unit 914 and little unit 915 with littleScale 10; the formula test
            // expects one big unit of nuts to be saved as quan 10.
            Sql("insert into productsScale (pk, bigUnit, bigScale, littleUnit, littleScale, thirdUnit, thirdScale, fpCode) values (916, 914, 1, 915, 10, 915, 1, 1)");
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (17, 170, N'پیچ', 1, 916, 1), (18, 180, N'مهره', 1, 916, 1), (19, 190, N'میز', 1, 916, 1)");
            Sql("insert into depo (pk, code, name, fpCode) values (21, 1, N'انبار مرکزی', 1), (22, 2, N'انبار محصول', 1)");
            // Each window the hand does not take that waits for an answer is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                // A copy is walked, since clicking a button or closing a form changes OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hand(form) && form.Modal)
                    {
                        // The message is read from a private msgbox_text field where the form has
                        // one; otherwise its title is recorded.
                        shown.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.Text);
                        // Ampersands are stripped so a mnemonic "&Yes" still matches; with no such
                        // button the window is closed instead.
                        var yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK");
                        if (yes != null) yes.PerformClick(); else form.Close();
                    }
            };
            answer.Start();
            // The timer is started first so a modal window raised while logging in is already
            // answered.
            main = Hand.LogIn();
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

        private void Sql(string statement)
        {
            // Writes straight through the fixture on the database's connection string, not through
            // the program's data layer that Select uses.
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static string Rows(string query)
        {
            // Cells are joined with | and rows with ;. Doubles and decimals print as doubles, so a
            // stored 4.00 reads 4, and a NULL reads as an empty string, as in 62| for a contact in
            // no group.
            return string.Join(";", Select(query).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v is double || v is decimal ? Convert.ToDouble(v).ToString() : Convert.ToString(v)))));
        }

        /// <summary>A hand that, in each list window of the type, picks the row whose column holds the text, with Enter.</summary>
        private static Func<Form, bool> Picking<T>(string column, Func<string> text) where T : Form
        {
            // Lists already handled: the tick offers the same window again on every pass, and
            // Enter must be sent only once.
            var picked = new HashSet<Form>();
            return list =>
            {
                // Any other form is left to the other hands.
                if (!(list is T))
                    return false;
                if (picked.Add(list))
                {
                    var grid = Hand.Find<DataGridView>(list, "grid1");
                    // The row is the first whose cell matches the text asked for at this moment,
                    // and its first column becomes current.
                    grid.CurrentCell = grid[0, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == text()).Index];
                    // Enter is posted so it runs after the tick handler returns, on the list's own
                    // message loop.
                    list.BeginInvoke((Action)(() => Hand.Key(grid, Keys.Return)));
                }
                // True even after picking, so the tick never answers the list itself.
                return true;
            };
        }

        /// <summary>Runs the work in the modal screen that the main window's item opens, then closes it.</summary>
        private void InScreen<T>(string item, Action<T> work) where T : Form
        {
            Exception failure = null;
            // The hand in force is kept so forms other than the screen still go to it, and it is
            // put back afterwards.
            Func<Form, bool> others = hand;
            bool done = false;
            hand = form =>
            {
                var screen = form as T;
                // done makes the work run once, though the tick offers the screen on every pass.
                if (screen != null && !done)
                {
                    done = true;
                    // Posted rather than run in the tick so the work runs on the screen's own
                    // message loop after the tick handler returns.
                    screen.BeginInvoke((Action)(() =>
                    {
                        try { work(screen); }
                        catch (Exception e) { failure = e; }
                        // Closed even when the work failed, so the screen's modal loop ends; the
                        // failure is kept for the test thread.
                        screen.Close();
                    }));
                }
                return screen != null || others(form);
            };
            Hand.Press(main, item);
            // DoEvents lets messages still queued run before the hand is put back and any failure
            // is rethrown.
            Application.DoEvents();
            hand = others;
            if (failure != null)
                throw failure;
        }

        [Fact]
        public void A_formula_typed_as_a_user_types_is_saved_with_its_product_and_materials()
        {
            // The product search picks the table, product 19; the units list picks the piece, unit
            // 915.
            hand = Picking<Public.ProductSearch1>("name", () => "میز");
            var units = Picking<Public.UnitsSelect>("unit", () => "عدد");
            Func<Form, bool> products = hand;
            // Either picker may take a form, and a form neither takes falls to the tick's answer.
            hand = form => products(form) || units(form);
            InScreen<Tolid.TolidFormule>("buttonItem163", formula =>
            {
                Hand.Find<TextBox>(formula, "textBox1").Text = "میز ساده";
                Hand.Press(formula, "buttonX1");
                Hand.Activate(formula);
                Hand.Find<Telerik.WinControls.UI.RadDropDownList>(formula, "radDropDownList1").SelectedIndex = 1;
                Hand.Find<Control>(formula, "nTextBox1").Text = "5";
                var grid = Hand.Find<DataGridView>(formula, "grid1");
                // Each line holds a product code, the quantity column to fill and its value: 4
                // little units of screws and 1 big unit of nuts.
                foreach (string[] line in new[] { new[] { "170", "littleUnitQuantity", "4" }, new[] { "180", "bigUnitQuantity", "1" } })
                {
                    // The grid's last row is the one a new line is typed into.
                    int row = grid.Rows.Count - 1;
                    Hand.Type(grid, row, "code", line[0]);
                    // Depot code 1 is depot 21.
                    Hand.Type(grid, row, "depo", "1");
                    Hand.Type(grid, row, "unit", "");
                    Hand.Activate(formula);
                    // A quantity begun and emptied again is not typed (each later edit of the row failed on it).
                    Hand.Type(grid, row, "bigUnitQuantity", "");
                    Hand.Type(grid, row, line[1], line[2]);
                }
                Hand.Press(formula, "toolStripButton8");
            });

            // Only the success message appeared; a refusal or warning would have added another
            // text.
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, shown);
            Assert.Equal("1|میز ساده|19|22|5", Rows("select code, name, productPK, depoPK, quantity from tolidFormuleHeader"));
            // Screws: 4 little units give quan 4. Nuts: 1 big unit times littleScale 10 gives quan
            // 10. Both rows are in depot 21 with unit 915.
            Assert.Equal("17|21|915|0|4|4;18|21|915|1|0|10", Rows("select productPK, depoPK, unitPK, bigUnitQuantity, littleUnitQuantity, quan from tolidFormuleBody order by pk"));
        }

        [Fact]
        public void A_substitute_moved_down_twice_is_saved_as_the_last_choice()
        {
            // The screws of the formula may be replaced by nuts, then washers, then nails.
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (20, 200, N'واشر', 1, 916, 1), (24, 240, N'میخ', 1, 916, 1)");
            Sql("insert into tolidFormuleHeader (pk, code, name, productPK, depoPK, quantity, fpCode, active, date) values (31, 1, N'میز ساده', 19, 22, 5, 1, 1, '1405/01/05 10:00:00')");
            Sql("insert into tolidFormuleBody (pk, productPK, depoPK, quan, littleUnitQuantity, unitPK, unitType, unitName, headerPK, fpCode) values (32, 17, 21, 4, 4, 915, N'واحد2', N'کارتن-عدد', 31, 1)");
            Sql("insert into tolidFormuleReplace (bodyPK, productPK, depoPK, quan, littleUnitQuantity, unitPK, unitType, unitName, priority, fpCode) values (32, 18, 21, 4, 4, 915, N'واحد2', N'کارتن-عدد', 1, 1), (32, 20, 21, 4, 4, 915, N'واحد2', N'کارتن-عدد', 2, 1), (32, 24, 21, 4, 4, 915, N'واحد2', N'کارتن-عدد', 3, 1)");
            // Formula code 1 is picked from the formula list when the screen shows it.
            hand = Picking<Tolid.FormuleList>("کد", () => "1");
            InScreen<Tolid.TolidFormule>("buttonItem163", formula =>
            {
                Hand.Press(formula, "toolStripButton10");
                Hand.Activate(formula);
                // Clicking the screw row shows its substitutes in grid2.
                Hand.Click(Hand.Find<DataGridView>(formula, "grid1"), 0, "product");
                var substitutes = Hand.Find<DataGridView>(formula, "grid2");
                // The first substitute, nuts at priority 1, is made current.
                substitutes.CurrentCell = substitutes["product2", 0];
                // Each press moves it one place down: nuts go from 1 to 2, then from 2 to 3, while
                // washers and nails rise to 1 and 2.
                Hand.Press(formula, "toolStripButton9");
                Hand.Press(formula, "toolStripButton9");
                Hand.Press(formula, "toolStripButton8");
            });

            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, shown);
            Assert.Equal("20|1;24|2;18|3", Rows("select productPK, priority from tolidFormuleReplace order by priority, productPK"));
        }

        /// <summary>Orders the tables on the formula that five tables take 4 screws and 10 nuts for, from the menu, with 50 screws and 100 nuts in stock.</summary>
        private void Order(string quantity, Action<Tolid.TolidDastoor> beforeSaving = null)
        {
            // Five tables take 4 screws and 10 nuts (as the formula screen stores them); 50 screws and 100 nuts were received.
            Sql("insert into tolidFormuleHeader (pk, code, name, productPK, depoPK, quantity, fpCode, active, date) values (31, 1, N'میز ساده', 19, 22, 5, 1, 1, '1405/01/05 10:00:00')");
            Sql("insert into tolidFormuleBody (productPK, depoPK, quan, littleUnitQuantity, unitPK, unitType, unitName, headerPK, fpCode) values (17, 21, 4, 4, 915, N'واحد2', N'کارتن-عدد', 31, 1), (18, 21, 10, 10, 915, N'واحد2', N'کارتن-عدد', 31, 1)");
            Sql("insert into factorHeader (pk, factorType, code, active, date, fpCode) values (41, 'resid', 1, 1, '1405/01/10 10:00:00', 1)");
            Sql("insert into factorBody (headerCode, productPK, depoPK, quantity, fpCode, recordType) values (41, 17, 21, 50, 1, ''), (41, 18, 21, 100, 1, '')");
            // The product search picks the table, product 19, which the formula makes.
            hand = Picking<Public.ProductSearch1>("name", () => "میز");
            InScreen<Tolid.TolidDastoor>("buttonItem164", order =>
            {
                Hand.Press(order, "toolStripButton1");
                Hand.Press(order, "buttonX1");
                Hand.Activate(order);
                // The number of tables ordered, which the formula's materials scale by against the
                // formula's quantity of 5.
                Hand.Find<Control>(order, "nTextBox1").Text = quantity;
                var formulas = Hand.Find<DataGridView>(order, "grid2");
                formulas.Focus();
                // The first formula row, formula 31, is chosen with Enter.
                formulas.CurrentCell = formulas[0, 0];
                Hand.Key(formulas, Keys.Return);
                // Runs just before saving, while the screen still shows its computed values.
                beforeSaving?.Invoke(order);
                Hand.Press(order, "toolStripButton8");
            });
        }

        [Fact]
        public void A_production_order_on_a_formula_is_listed_and_moves_the_stock()
        {
            // Ten tables on a formula for five need 4 × 10 / 5 = 8 screws and 10 × 10 / 5 = 20
            // nuts.
            Order("10");
            // The order is listed, and chosen there it opens again.
            string[] reopened = null;
            hand = Picking<Tolid.DastoorList>("کد", () => "1");
            InScreen<Tolid.TolidDastoor>("buttonItem164", order =>
            {
                Hand.Press(order, "toolStripButton10");
                Hand.Activate(order);
                var grid = Hand.Find<DataGridView>(order, "grid1");
                reopened = new[] { Hand.Find<Control>(order, "nTextBox5").Text, Hand.Find<Control>(order, "nTextBox1").Text, Hand.Find<TextBox>(order, "textBox2").Text }
                    .Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["product"].Value + " " + r.Cells["finalQuantity"].Value)).ToArray();
            });

            // Code 1, quantity 10 and the table's product text come first, then each material with
            // its final quantity.
            Assert.Equal(new[] { "1", "10", "190-میز-", "170-پیچ 8", "180-مهره 20" }, reopened);
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, shown);
            Assert.Equal("1|19|22|10|5|31", Rows("select code, productPK, depoPK, quantity, formuleQuantity, formulePK from tolidDastoorHeader"));
            Assert.Equal("17|21|8|1;18|21|20|1", Rows("select productPK, depoPK, quantity, accepted from tolidDastoorBody order by productPK"));
            // Cardex stock: screws 50 − 8 = 42 and nuts 100 − 20 = 80 in depot 21, and 10 tables
            // in depot 22.
            Assert.Equal(new double[] { 42, 80, 10 }, new[] { Reports.Cardex.Cardex.CardexQuick(21, 17, "1300/01/01", "1405/12/29", 1), Reports.Cardex.Cardex.CardexQuick(21, 18, "1300/01/01", "1405/12/29", 1), Reports.Cardex.Cardex.CardexQuick(22, 19, "1300/01/01", "1405/12/29", 1) });
        }

        [Fact]
        public void A_production_order_costs_one_table_at_the_materials_of_one_table()
        {
            // Ten screws were bought at 100 and ten nuts at 30: one table takes 0.8 screws and 2 nuts, 140; ten tables 1,400.
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code) values (63, 1, N'علی', N'رضایی', 'customer', 603)");
            Sql("insert into factorHeader (pk, factorType, code, active, date, time, customerPK, fpCode) values (42, 'kharid', 2, 1, '1405/01/09', '10:00:00', 63, 1)");
            Sql("insert into factorBody (headerCode, productPK, depoPK, depo2PK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, fpCode, recordType) values (42, 17, 21, 0, 10, 100, 1000, 1000, 1000, 1, 'factor'), (42, 18, 21, 0, 10, 30, 300, 300, 300, 1, 'factor')");
            string[] cost = null;
            // Both labels are read before saving: label7 is expected to hold the cost of one table
            // and label8 the cost of ten, with a thousands separator.
            Order("10", order => cost = new[] { Hand.Find<Label>(order, "label7").Text, Hand.Find<Label>(order, "label8").Text });

            Assert.Equal(new[] { "140", "1,400" }, cost);
        }

        [Fact]
        public void A_production_order_needing_more_material_than_in_stock_is_refused()
        {
            // A hundred tables need 4 × 100 / 5 = 80 screws and 10 × 100 / 5 = 200 nuts, against
            // 50 and 100 in stock.
            Order("100");

            Assert.Contains(shown, m => m.Contains("مواد اولیه کافی جهت تولید وجود ندارند"));
            // Nothing of the refused order is saved, neither header nor body.
            Assert.Empty(Select("select pk from tolidDastoorHeader").Rows);
            Assert.Empty(Select("select pk from tolidDastoorBody").Rows);
        }

        [Fact]
        public void A_backup_made_from_the_menu_is_restored_from_the_menu()
        {
            // A unique name in the temp folder, deleted in finally whatever the outcome.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bak");
            try
            {
                Hand.Press(main, "buttonItem3");
                // The backup window is still open after the press, so it is found among the open
                // forms, and exactly one is expected.
                var backup = Application.OpenForms.OfType<Public.BackUPDBManual>().Single();
                Hand.Find<TextBox>(backup, "textBox1").Text = file;
                Hand.Press(backup, "backupBtn");
                // Changes made after the backup, which the restore is expected to undo.
                Sql("delete from depo where pk = 21");
                Sql("update products set name = N'پیچ بلند' where pk = 17");

                Hand.Press(main, "buttonItem59");
                var restore = Application.OpenForms.OfType<Public.RestoreDBManual>().Single();
                Hand.Find<TextBox>(restore, "textBox1").Text = file;
                Hand.Press(restore, "restoreBtn");
            }
            finally
            {
                System.IO.File.Delete(file);
            }

            // The backup's success, the restore's confirmation answered Yes by the tick, then the
            // restore's success.
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد", "اطلاعات فعلی با اطلاعات فایل پشتیبان جایگزین می شود. ادامه می دهید؟", "عملیات با موفقیت انجام شد" }, shown);
            Assert.Equal("21|انبار مرکزی;22|انبار محصول", Rows("select pk, name from depo order by pk"));
            Assert.Equal("پیچ", Rows("select name from products where pk = 17"));
        }

        [Fact]
        public void A_contact_found_in_the_phone_book_is_put_in_a_group_and_listed_as_its_member()
        {
            // Contacts 61 and 62 are reset here, since contacts is not among the tables the
            // constructor empties.
            Sql("delete from contacts where pk in (61, 62)");
            Sql("insert into contacts (pk, fpCode, code, type, haName, haFamily, hamobile) values (61, 1, 601, 'customer', N'علی', N'رضایی', '09120000001'), (62, 1, 602, 'customer', N'مینا', N'کریمی', '09120000002')");
            Sql("delete from phoneBookGroups");
            Sql("insert into phoneBookGroups (pk, fpCode, name) values (71, 1, N'همکاران')");
            Hand.Press(main, "bubbleButton7");
            var book = Application.OpenForms.OfType<Public.PhoneBook>().Single();
            // Typed as a user would; only علی رضایی is expected to match, as his family name
            // contains the text.
            Hand.Write(Hand.Find<TextBox>(book, "searchTxt"), "رضا");
            // Index 1 is expected to be group 71, as the saved membership below shows.
            Hand.Find<ComboBox>(book, "groupCmb").SelectedIndex = 1;
            Hand.Press(book, "addBtn");
            Hand.Find<TextBox>(book, "searchTxt").Clear();
            // With the search cleared and only members shown, the grid lists the group's members.
            Hand.Find<CheckBox>(book, "membersChk").Checked = true;

            Assert.Equal(new[] { "رضایی علی|09120000001" }, Hand.Find<DataGridView>(book, "grid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value + "|" + r.Cells["mobile"].Value));
            // Contact 62 was never added, so its group is NULL and shows as nothing after the bar.
            Assert.Equal("61|71;62|", Rows("select pk, phoneBookGroupsPK from contacts where pk in (61, 62) order by pk"));
        }
    }
}
