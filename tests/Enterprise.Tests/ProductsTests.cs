/*
 * Exercises the product and service cards and the screens they open: groups, features, places,
 * price changes, and the till started from the main window. Each test seeds rows with raw SQL,
 * drives the forms through Hand and through reflection on their fields, then reads the tables back
 * to check what was stored. The constructor points the static session at the class fixture's
 * database, clears products and usersHistory and logs in, so every test starts from a fresh main
 * window. Dispose disposes all open forms and restores the session. Modal dialogs block the
 * calling code, so Answering, Handling and InScreen work them from a WinForms timer or a callback
 * while the call that opened them is still inside the dialog's loop.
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
    // The product file's screens (Dossiers.Product, Dossiers.Products) on a fresh database, opened from the main window
    // after the login or from the screens that open them.
    [Collection("PublicVars")]
    public class ProductsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// Shared by every test of the class, so rows left by one test stay for the next unless the
        /// constructor or Basics deletes them.
        /// </summary>
        private readonly FreshDatabase db;
        /// <summary>
        /// A fresh main window per test, from the login in the constructor. The tests open their
        /// screens from its menu items.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Like the strings above, captured by the initializer before the constructor runs. It is
        /// restored in Dispose, although this constructor never changes it.
        /// </summary>
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ProductsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // The tests of this class share one database: each starts with no products.
            Sql("delete from products");
            Sql("delete from usersHistory");
            // Logging in happens after the deletes, so the main window starts on a database with
            // no products.
            main = Hand.LogIn();
        }

        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
        }

        private void Sql(string statement)
        {
            // Same helper as in the other test classes: one statement on this class's own
            // database.
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        private static DataTable Select(string query)
        {
            // Reads go through the application's own select helper, so they use whatever
            // connection string the session currently holds, which the constructor set to this
            // database.
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a field of the form's runtime type by name, including private designer fields.
            // If no such field exists on that type, GetField returns null and GetValue throws a
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Runs the action, answering every message box it shows with the given button; their
        /// texts are returned.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            var messages = new List<string>();
            // A WinForms Timer ticks on the UI thread, and its ticks still run while a modal
            // dialog's own message loop is running. That is how dialogs opened inside the action
            // get answered.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal)
                    {
                        // The text is gathered from the dialog's controls plus its msgbox_text
                        // field when the form has one. The null-conditional skips the field on
                        // forms that lack it.
                        messages.Add(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)) + " " + form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form));
                        // Setting DialogResult on a modal form ends its ShowDialog, so the action
                        // resumes. A dialog still open at the next tick, 200 ms later, is recorded
                        // and answered again.
                        form.DialogResult = answer;
                    }
            };
            closer.Start();
            // The timer runs only while the action runs. Dialogs opened after it returns are left
            // alone.
            action();
            closer.Stop();
            return messages;
        }

        /// <summary>
        /// Runs the action; each dialog it opens is handed once to fill, which fills it and presses
        /// its button as the user does (returning true), or is answered OK. The texts of the
        /// dialogs answered are returned.
        /// </summary>
        private static List<string> Handling(Func<Form, bool> fill, Action action)
        {
            var messages = new List<string>();
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && form.Tag == null)
                    {
                        form.Tag = "seen";
                        // When fill returns true it has taken the dialog over, for example by
                        // posting clicks with BeginInvoke. The dialog is then neither recorded nor
                        // answered here.
                        if (fill(form))
                            continue;
                        messages.Add(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)) + " " + form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form));
                        // Any dialog fill declines is recorded and answered OK.
                        form.DialogResult = DialogResult.OK;
                    }
            };
            closer.Start();
            action();
            closer.Stop();
            return messages;
        }

        /// <summary>Runs the work in the modal screen of type T that the action opens, then closes it; every other modal window is answered.</summary>
        private static void InScreen<T>(Action open, Action<T> work, DialogResult answer = DialogResult.OK) where T : Form
        {
            Exception failure = null;
            Hand.Driving<T>(screen =>
            {
                // An exception inside work is caught so that the screen still closes and Driving
                // can return. It is thrown again only after the modal loop has unwound.
                try { work(screen); }
                catch (Exception e) { failure = e; }
                screen.Close();
            }, open, answer);
            if (failure != null)
                throw failure;
        }

        /// <summary>The product card, opened from the main window's item.</summary>
        private Dossiers.Product.Products Card()
        {
            return Hand.Open<Dossiers.Product.Products>(main, "buttonItem15");
        }

        // Fills a group's name into the NewGroup dialog and presses its button.
        private static void NewGroupNamed(Form form, string name)
        {
            // The NewGroup dialog's name box and its button. It is pressed with the dialog still
            // open, so InScreen's close follows the save.
            Field<TextBox>(form, "textBox1").Text = name;
            Hand.Press(form, "button1");
        }

        [Fact]
        public void Groups_and_a_sub_group_are_defined_products_put_in_them_and_the_product_screen_shows_them()
        {
            // Basics first: the product card needs a unit, scale, brands and a depot to choose
            // from.
            Basics();
            Sql("delete from productGroupLevel");
            Sql("insert into products (pk, code, name, type, fpCode) values (801, 31, N'آچار فرانسه', 1, 1)");
            // The product card's groups button opens the groups, whose buttons ask for a new group's name.
            var products = Card();
            InScreen<Dossiers.Product.ProductsGroup>(() => Hand.Press(products, "toolStripButton6"), groups =>
            {
                // The first group is made at the top level, since no tree node is selected yet.
                InScreen<Dossiers.Product.NewGroup>(() => Hand.Press(groups, "toolStripButton1"), named => NewGroupNamed(named, "ابزار"));
                var tree = Field<TreeView>(groups, "treeView1");
                // Selecting the new top node is what makes the next button, toolStripButton3, add
                // its group beneath that node.
                tree.SelectedNode = tree.Nodes[0];
                InScreen<Dossiers.Product.NewGroup>(() => Hand.Press(groups, "toolStripButton3"), named => NewGroupNamed(named, "آچار"));
            });
            // Ordered by parent, so the top group, whose parent is 0, comes first and the
            // sub-group second.
            DataTable levels = Select("select pk, parent, name, type from productGroupLevel order by parent");
            Assert.Equal(2, levels.Rows.Count);
            long root = Convert.ToInt64(levels.Rows[0]["pk"]), sub = Convert.ToInt64(levels.Rows[1]["pk"]);
            Assert.Equal(0L, Convert.ToInt64(levels.Rows[0]["parent"]));
            Assert.Equal(root, Convert.ToInt64(levels.Rows[1]["parent"]));
            Assert.Equal("آچار", levels.Rows[1]["name"].ToString());

            // The card's menu item puts the products in a group.
            int listed = 0;
            InScreen<Dossiers.Products.ProductsToGroup>(() => Hand.Press(products, "اختصاصگروهیکالاهابهدستههاToolStripMenuItem"), toGroup =>
            {
                // The sub-group is chosen by its name as shown in the combo box.
                Field<ComboBox>(toGroup, "comboBox1").SelectedItem = "آچار";
                var list = Field<DataGridView>(toGroup, "grid1");
                listed = list.Rows.Count;
                // Every listed product is ticked. Only 801 exists, since the constructor cleared
                // products.
                Hand.Tick(list, "tik", r => true);
                Hand.Press(toGroup, "button1");
            });
            Assert.Equal(1, listed);
            // The product's group column now holds the sub-group's pk, not the top group's.
            Assert.Equal(sub, Convert.ToInt64(Select("select [group] from products where pk = 801").Rows[0][0]));

            TreeView productTree = Field<TreeView>(products, "treeView1");
            var inGroup = new List<string>();
            Answering(DialogResult.OK, () =>
            {
                productTree.Focus();
                // The sub-group is the first child of the first top node. Selecting it is what
                // loads that group's products into radGridView3.
                productTree.SelectedNode = productTree.Nodes[0].Nodes[0];
                // DoEvents lets the selection's handlers run before the grid is read.
                Application.DoEvents();
                inGroup = Field<Telerik.WinControls.UI.RadGridView>(products, "radGridView3").Rows.Select(r => r.Cells["Name"].Value.ToString()).ToList();
                products.Close();
            });
            Assert.Equal("ابزار", productTree.Nodes[0].Text);
            Assert.Equal(new[] { "آچار فرانسه" }, inGroup);
        }

        [Fact]
        public void A_till_invoice_made_with_the_buttons_defined_for_a_group_is_stored_with_its_rows_and_totals()
        {
            Basics();
            // Every table the till reads or writes is emptied, so the single header and body row
            // asserted below can only come from this run.
            foreach (string table in new[] { "evberaProductsGroup", "evberaButtons", "evbera", "settingEvberaMale", "settingSelleTra", "contacts", "factorHeader", "factorBody" })
                Sql("delete from " + table);
            // The sales settings, whose footer lines the till's print reads.
            Sql("insert into settingSelleTra (fpCode, printpanevis1) values (1, N'با تشکر')");
            Sql("insert into products (pk, code, name, type, fpCode, scale, defualtDepo, salePrice, minForooshPrice) values (901, 41, N'نان', 1, 1, 1, 1, 5000, 5000)");
            Sql("insert into contacts (pk, code, HAName, HAFamily, type, fpCode) values (71, 1, N'علی', N'رضایی', 'customer', 1)");
            Sql("insert into evbera (pk, name, fpCode) values (1, N'صندوق یک', 1)");

            // The till's groups, from the main window's menu.
            InScreen<Evbera.ProductsGroup>(() => Hand.Press(main, "معرفیگروههاToolStripMenuItem"), groups =>
            {
                Field<TextBox>(groups, "nameTXT").Text = "نانوایی";
                Hand.Press(groups, "addButton");
            });

            // The till, from the main window's menu: the default customer is asked for once; its buttons' screen,
            // from its tool bar, puts the product on the group's first button, chosen in the product list; then the
            // till's first button is pressed twice, and the invoice saved and printed (to the machine's printer).
            DateTime before = Hand.LastPrinted();
            DataTable stored = null;
            var messages = Handling(f =>
            {
                // The print prompt is recognised by its exact msgbox_text and answered Yes, so the
                // invoice is printed.
                if (f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f)?.ToString() == "آیا فاکتور چاپ شود؟")
                {
                    f.DialogResult = DialogResult.Yes;
                    return true;
                }
                if (f is Evbera.DefualtCustomer)
                {
                    // Index 0 is the only customer seeded, pk 71, which the header's customerPK is
                    // checked against below.
                    Field<ComboBox>(f, "comboBox1").SelectedIndex = 0;
                    // The click is posted with BeginInvoke, so it runs once the dialog's modal
                    // loop is running rather than inside the timer tick that found it.
                    f.BeginInvoke(new Action(() => Field<Button>(f, "button1").PerformClick()));
                    return true;
                }
                if (f is Public.ProductSearch1)
                {
                    f.BeginInvoke(new Action(() =>
                    {
                        var list = Field<DataGridView>(f, "grid1");
                        // The bread row is chosen by name, and its first visible cell made
                        // current, so Enter acts on that row.
                        list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["name"].Value) == "نان").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        Hand.Key(list, Keys.Return);
                        // After the pick, the buttons screen is activated again so that the
                        // presses on it go to that window.
                        Hand.Activate(Application.OpenForms.OfType<Evbera.DefineButtons>().Single());
                    }));
                    return true;
                }
                if (f is Evbera.DefineButtons buttons)
                {
                    f.BeginInvoke(new Action(() =>
                    {
                        // buttonX1 is pressed on the buttons screen, and toolStripButton1 stores
                        // the assignment. The table is read while the screen is still open, then
                        // the screen is closed.
                        Hand.Press(buttons, "buttonX1");
                        Hand.Press(buttons, "toolStripButton1");
                        stored = Select("select buttonName, productPK from evberaButtons");
                        buttons.Close();
                    }));
                    return true;
                }
                if (f is Evbera.EvberaMain till)
                {
                    // Its load waits on the default customer: the till is worked in once it is shown.
                    till.Shown += (sender, e) => till.BeginInvoke(new Action(() =>
                    {
                        Hand.Press(till, "toolStripButton4");
                        Field<ComboBox>(till, "comboBox1").SelectedIndex = 0;
                        Hand.Press(till, "buttonX1");
                        // Two presses of the same button. The body row below is expected with
                        // quantity 2 at 5000 each, so 2 × 5000 = 10000.
                        Hand.Press(till, "buttonX1");
                        Hand.Press(till, "buttonX72");
                        till.Close();
                    }));
                    return true;
                }
                // Any other dialog is recorded and answered OK by Handling.
                return false;
            }, () => Hand.Press(main, "صندوقToolStripMenuItem"));
            // The collected dialog texts become the failure message, so a dialog that blocked the
            // flow shows up in the test output.
            Assert.True(stored != null, string.Join(" | ", messages));
            // Exactly one button assignment is stored, on buttonX1.
            Assert.Equal("buttonX1", stored.Rows.Cast<DataRow>().Single()["buttonName"].ToString());

            DataTable header = Select("select pk, customerPK, factorType from factorHeader");
            Assert.True(header.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(71L, Convert.ToInt64(header.Rows[0]["customerPK"]));
            DataTable body = Select("select productPK, quantity, uniqPrice, totalPrice3, headerCode from factorBody");
            // Both presses add up on one body row rather than making two rows.
            Assert.Single(body.Rows);
            Assert.Equal(2.0, Convert.ToDouble(body.Rows[0]["quantity"]));
            Assert.Equal(5000.0, Convert.ToDouble(body.Rows[0]["uniqPrice"]));
            Assert.Equal(10000.0, Convert.ToDouble(body.Rows[0]["totalPrice3"]));
            // The body row points at the header through headerCode, which holds the header's pk.
            Assert.Equal(Convert.ToInt64(header.Rows[0]["pk"]), Convert.ToInt64(body.Rows[0]["headerCode"]));
            // The till's print: its row (its total, unit price and quantity, in the order the right-to-left line shows them).
            Assert.Contains("10000  |  5000  |  2", Hand.PrintedSince(before) ?? string.Join(" | ", messages));
        }

        [Fact]
        public void The_till_opened_from_the_menu_with_no_group_defined_says_so_and_closes_itself()
        {
            Sql("delete from evberaProductsGroup");
            // The till itself is left to close on its own; the messages it shows are answered.
            var messages = Handling(f => f is Evbera.EvberaMain, () => Hand.Press(main, "صندوقToolStripMenuItem"));
            Assert.Contains(messages, m => m.Contains("هیچ گروهی تعریف نشده"));
        }

        [Fact]
        public void A_feature_defined_under_its_heading_is_attached_to_a_new_product_with_its_price()
        {
            Basics();
            // Features, their headings and the product links are cleared so the single feature and
            // link asserted below come from this test.
            Sql("delete from featuresHeader"); Sql("delete from features"); Sql("delete from productFeatures");
            // The product card's features button opens the features, whose button opens their headings.
            var form = Card();
            InScreen<Dossiers.Products.Features>(() => Hand.Press(form, "toolStripDropDownButton2"), features =>
            {
                InScreen<Dossiers.Products.FeaturesHeader>(() => Hand.Press(features, "buttonX2"), headers =>
                {
                    Field<TextBox>(headers, "textBox1").Text = "رنگ";
                    Hand.Press(headers, "button1");
                });
                // Index 0 is the heading just added, the only one in the list.
                Field<Telerik.WinControls.UI.RadDropDownList>(features, "radDropDownList1").SelectedIndex = 0;
                Field<TextBox>(features, "textBox1").Text = "قرمز";
                Hand.Press(features, "buttonX1");
            });
            DataTable feature = Select("select features.pk, featuresHeader.name from features inner join featuresHeader on featuresHeader.pk = features.headerPK where features.name = N'قرمز'");
            Assert.Equal("رنگ", feature.Rows.Cast<DataRow>().Single()["name"].ToString());

            // A fill that always returns false answers every dialog OK and records its text.
            var messages = Handling(f => false, () =>
            {
                Hand.Press(form, "toolStripButton1");
                Field<Control>(form, "textBox1").Text = "پیراهن";
                // Only the first row of the card's features grid is ticked, which is the one
                // feature defined above.
                Hand.Tick(Field<DataGridView>(form, "grid7"), "tik7", r => r.Index == 0);
                Field<Control>(form, "nTextBox16").Text = "120000";
                Hand.Press(form, "buttonX7");
                Hand.Press(form, "toolStripButton2");
                form.Close();
            });
            DataTable attached = Select("select products.name, productFeatures.featurePK, productFeatures.minForooshPrice from productFeatures inner join products on products.pk = productFeatures.productPK");
            Assert.True(attached.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal("پیراهن", attached.Rows[0]["name"].ToString());
            // The link stores the feature's pk with a leading minus sign as text; feature pk 5,
            // for example, is expected as "-5".
            Assert.Equal("-" + feature.Rows[0]["pk"], attached.Rows[0]["featurePK"].ToString());
            Assert.Equal(120000.0, Convert.ToDouble(attached.Rows[0]["minForooshPrice"]));
        }

        [Fact]
        public void A_feature_loaded_and_left_with_Page_Down_is_saved_as_the_feature_moved_to()
        {
            Basics();
            Sql("delete from featuresHeader"); Sql("delete from features"); Sql("delete from productFeatures");
            Sql("insert into featuresHeader (pk, name, fpCode) values (1, N'رنگ', 1)");
            Sql("insert into features (name, headerPK, fpCode) values (N'آبی', 1, 1), (N'قرمز', 1, 1)");
            var form = Card();
            InScreen<Dossiers.Products.Features>(() => Hand.Press(form, "toolStripDropDownButton2"), features =>
            {
                var grid = Field<DataGridView>(features, "grid1");
                // Loading the first feature, blue, into the editor.
                Hand.Click(grid, 0, "feature");
                // Page Down goes down and comes up on the grid, which moves to the last feature.
                Hand.Key(grid, Keys.PageDown);
                // Hand.Key gives the key-down. This sends the matching key-up message, 0x101,
                // straight to the grid's WndProc, so the grid sees a full Page Down press.
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Message.Create(grid.Handle, 0x101, (IntPtr)Keys.PageDown, IntPtr.Zero) });
                // With two features, Page Down lands on the last row, index 1.
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                Hand.Press(features, "buttonX1");
            });
            // Both names are unchanged in pk order. Saving after the move must not write the blue
            // name loaded earlier over red.
            Assert.Equal(new[] { "آبی", "قرمز" }, Select("select name from features order by pk").Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray());
        }

        [Fact]
        public void A_feature_moved_to_another_heading_is_saved_under_it()
        {
            Basics();
            Sql("delete from featuresHeader"); Sql("delete from features"); Sql("delete from productFeatures");
            Sql("insert into featuresHeader (pk, name, fpCode) values (1, N'رنگ', 1), (2, N'جنس', 1)");
            Sql("insert into features (name, headerPK, fpCode) values (N'قرمز', 1, 1)");
            var form = Card();
            InScreen<Dossiers.Products.Features>(() => Hand.Press(form, "toolStripDropDownButton2"), features =>
            {
                Hand.Click(Field<DataGridView>(features, "grid1"), 0, "feature");
                var headings = Field<Telerik.WinControls.UI.RadDropDownList>(features, "radDropDownList1");
                // The heading is chosen by its text, since the list's order is not assumed.
                headings.SelectedIndex = headings.Items.Cast<Telerik.WinControls.UI.RadListDataItem>().ToList().FindIndex(i => i.Text == "جنس");
                Hand.Press(features, "buttonX1");
            });
            // The feature now points at heading 2.
            Assert.Equal(2L, Convert.ToInt64(Select("select headerPK from features where name = N'قرمز'").Rows[0][0]));
        }

        [Fact]
        public void A_feature_that_a_product_has_is_kept_on_delete_and_an_unused_one_is_deleted()
        {
            Basics();
            Sql("delete from featuresHeader"); Sql("delete from features"); Sql("delete from productFeatures");
            Sql("insert into featuresHeader (pk, name, fpCode) values (1, N'رنگ', 1)");
            Sql("insert into features (pk, name, headerPK, fpCode) values (1, N'آبی', 1, 1), (2, N'قرمز', 1, 1)");
            // featurePK '-2' links a product to feature pk 2, red, in the minus-prefixed form the
            // card stores.
            Sql("insert into productFeatures (productPk, featurePK, active, fpCode) values (801, '-2', 1, 1)");
            var form = Card();
            // Shown collects the texts of shown messages; it is cleared so only this test's
            // messages are searched.
            Hand.Shown.Clear();
            // The red one, which a product has, is chosen and deleted first, then the blue one.
            InScreen<Dossiers.Products.Features>(() => Hand.Press(form, "toolStripDropDownButton2"), features =>
            {
                Hand.Click(Field<DataGridView>(features, "grid1"), 1, "feature");
                Hand.Press(features, "toolStripButton3");
                Hand.Click(Field<DataGridView>(features, "grid1"), 0, "feature");
                Hand.Press(features, "toolStripButton3");
            }, DialogResult.Yes);
            // Red survives because a product still uses it; blue, with no product, is gone.
            Assert.Equal(new[] { "قرمز" }, Select("select name from features").Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray());
            // The refusal for red is shown as a message.
            Assert.Contains(Hand.Shown, m => m.Contains("قابل حذف نیست"));
        }

        [Fact]
        public void A_product_with_fractional_prices_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            var product = new Public.DBManagement.MainDB.Products();
            product.Reset();
            // Fractional values go straight into the insert. Reset comes first, so unset fields
            // have its values.
            product.code = 71; product.name = "پیچ"; product.fpCode = 1; product.buyPrice = 12.5; product.afMaliat = 1.5;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE, doubles format with a comma as the decimal separator, so 12.5 becomes
            // "12,5". The stored value is checked back as 12.5.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { product.Insert(Public.PublicVars.publicConString); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            DataTable stored = Select("select buyPrice, afMaliat from products where code = 71");
            Assert.Equal(12.5, Convert.ToDouble(stored.Rows[0]["buyPrice"]));
            Assert.Equal(1.5, Convert.ToDouble(stored.Rows[0]["afMaliat"]));
        }

        [Fact]
        public void A_product_feature_with_fractional_prices_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            // Only productFeatures is cleared. productPK 91903 need not exist in products for the
            // insert or the read-back.
            Sql("delete from productFeatures");
            var feature = new Public.DBManagement.MainDB.ProductFeatures();
            feature.Reset();
            feature.active = 1; feature.fpCode = 1; feature.featurePK = "-91903"; feature.productPK = 91903; feature.minForooshPrice = 12.5; feature.arzPrice = 1.5;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { feature.Insert(Public.PublicVars.publicConString); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            DataTable stored = Select("select minForooshPrice, arzPrice from productFeatures where productPK = 91903");
            Assert.Equal(12.5, Convert.ToDouble(stored.Rows[0]["minForooshPrice"]));
            Assert.Equal(1.5, Convert.ToDouble(stored.Rows[0]["arzPrice"]));
        }

        [Fact]
        public void A_place_defined_in_a_depot_holds_the_products_ticked_for_it()
        {
            Basics();
            Sql("delete from ProductPlaceGroupLevel"); Sql("delete from ProductToPlace");
            Sql("insert into products (pk, code, name, type, fpCode) values (811, 51, N'پیچ', 1, 1), (812, 52, N'مهره', 1, 1)");
            // The product card's places button opens the depot's places.
            var form = Card();
            InScreen<Dossiers.Products.ProductsPlace>(() => Hand.Press(form, "buttonX21"), places =>
            {
                // A place is named and added, then selected in the tree so that the ticks are
                // saved against it.
                Field<TextBox>(places, "textBoxPlace").Text = "قفسه الف";
                Hand.Press(places, "buttonAddPlace");
                var tree = Field<TreeView>(places, "treeView1");
                tree.SelectedNode = tree.Nodes[0];
                var list = Field<DataGridView>(places, "grid1");
                // Only the nut is ticked, so exactly one product is placed.
                Hand.Tick(list, "tik", r => r.Cells["name"].Value.ToString() == "مهره");
                Hand.Press(places, "buttonSave");
            });
            form.Close();
            DataTable placed = Select("select ProductToPlace.productPK, ProductToPlace.depoPK, ProductPlaceGroupLevel.name from ProductToPlace inner join ProductPlaceGroupLevel on ProductPlaceGroupLevel.pk = ProductToPlace.placePK");
            Assert.Single(placed.Rows);
            Assert.Equal(812L, Convert.ToInt64(placed.Rows[0]["productPK"]));
            // The link carries depot 1, the only depot Basics creates.
            Assert.Equal(1L, Convert.ToInt64(placed.Rows[0]["depoPK"]));
            Assert.Equal("قفسه الف", placed.Rows[0]["name"].ToString());
        }

        [Fact]
        public void Foreign_currency_prices_rise_by_the_percent_given_on_the_ticked_products()
        {
            // Currency and products are inserted before Basics, which does not touch products.
            Sql("insert into arz (name, fpCode) values (N'دلار', 1)");
            Sql("insert into products (pk, code, name, type, fpCode, arzPK, minForooshPriceArz) values (501, 1, N'پیچ', 1, 1, 1, 200), (502, 2, N'مهره', 1, 1, 1, 50)");

            // The product card's group change opens the product list, where both products are ticked for the currency price change.
            Basics();
            var card = Card();
            int listed = 0;
            InScreen<Public.ProductsSelect>(() => Hand.Press(card, "buttonX1"), select =>
            {
                // Both products are ticked in the selection, so both reach the price-change
                // screen.
                Hand.Tick(Field<DataGridView>(select, "grid1"), "tik", r => true);
                InScreen<Dossiers.Products.ChangePriceCPArzi>(() => Hand.Press(select, "buttonOK"), form =>
                {
                    var grid = Field<Telerik.WinControls.UI.RadGridView>(form, "grid1");
                    listed = grid.Rows.Count;
                    var screw = grid.Rows.First(r => r.Cells["name"].Value.ToString() == "پیچ");
                    // Only the screw is ticked in the change screen, so only it is raised.
                    screw.Cells["tik"].Value = true;
                    Field<TextBox>(form, "textBox1").Text = "10";
                    // buttonX1 computes the preview from the percent; buttonX2 stores it. The
                    // prompts are confirmed with Yes.
                    Hand.Press(form, "buttonX1");
                    Hand.Press(form, "buttonX2");
                }, DialogResult.Yes);
            }, DialogResult.Yes);

            Assert.Equal(2, listed);

            DataTable prices = Select("select pk, minForooshPriceArz from products order by pk");
            // Screw: 200 + 10% = 220. Nut: not ticked in the change screen, so it stays 50.
            Assert.Equal(220.0, Convert.ToDouble(prices.Rows[0]["minForooshPriceArz"]));
            Assert.Equal(50.0, Convert.ToDouble(prices.Rows[1]["minForooshPriceArz"]));
            // One history row, for the one product whose price changed.
            Assert.Single(Select("select * from usersHistory where source = 'products'").Rows);
        }

        [Fact]
        public void A_previewed_foreign_price_replaced_with_zero_and_a_product_with_no_currency_are_neither_stored_nor_logged()
        {
            Sql("insert into arz (name, fpCode) values (N'دلار', 1)");
            // The dollar's pk is read back rather than assumed, since arz is not cleared first.
            long dollar = Convert.ToInt64(Select("select max(pk) from arz").Rows[0][0]);
            // The nut has no currency (null arzPK); the screw and the washer are in dollars.
            Sql("insert into products (pk, code, name, type, fpCode, arzPK, minForooshPriceArz) values (501, 1, N'پیچ', 1, 1, " + dollar + ", 200), (502, 2, N'مهره', 1, 1, null, 50), (503, 3, N'واشر', 1, 1, " + dollar + ", 100)");
            Basics();
            var card = Card();
            InScreen<Public.ProductsSelect>(() => Hand.Press(card, "buttonX1"), select =>
            {
                Hand.Tick(Field<DataGridView>(select, "grid1"), "tik", r => true);
                InScreen<Dossiers.Products.ChangePriceCPArzi>(() => Hand.Press(select, "buttonOK"), form =>
                {
                    var grid = Field<Telerik.WinControls.UI.RadGridView>(form, "grid1");
                    foreach (var row in grid.Rows)
                        row.Cells["tik"].Value = true;
                    Field<TextBox>(form, "textBox1").Text = "10";
                    Hand.Press(form, "buttonX1");
                    // The screw's previewed 220 is replaced with 0: it is to keep its price.
                    Hand.Type(grid, grid.Rows.First(r => r.Cells["name"].Value.ToString() == "پیچ").Index, "minPrice2", "0");
                    Hand.Press(form, "buttonX2");
                }, DialogResult.Yes);
            }, DialogResult.Yes);

            DataTable prices = Select("select minForooshPriceArz from products order by pk");
            // In pk order: the screw keeps 200, the nut with no currency keeps 50, the washer
            // rises 100 → 110.
            Assert.Equal(new[] { 200.0, 50.0, 110.0 }, prices.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));
            DataTable logged = Select("select description from usersHistory where source = 'products'");
            // Only the washer's change is logged, so there is a single row and it names the
            // washer.
            Assert.Single(logged.Rows);
            Assert.Contains("واشر", logged.Rows[0][0].ToString());
        }
            [Fact]
        public void Minimum_sale_prices_of_the_products_handed_over_fall_by_the_percent_given()
        {
            // Three products with minimum prices 1000, 500 and 300.
            Sql("insert into products (pk, code, name, type, fpCode, minForooshPrice) values (601, 11, N'لوله', 1, 1, 1000), (602, 12, N'زانو', 1, 1, 500), (603, 13, N'شیر', 1, 1, 300)");
            // The product card's button opens the product list, where the products are ticked for the price change.
            Basics();
            var form = Card();
            int listed = 0;
            InScreen<Public.ProductsSelect>(() => Hand.Press(form, "buttonX17"), select =>
            {
                // Every product but the third is ticked, so the change screen lists two.
                Hand.Tick(Field<DataGridView>(select, "grid1"), "tik", r => r.Cells["name"].Value.ToString() != "شیر");
                InScreen<Dossiers.Products.MinPriceCP>(() => Hand.Press(select, "buttonOK"), change =>
                {
                    var grid = Field<Telerik.WinControls.UI.RadGridView>(change, "Grid1");
                    listed = grid.Rows.Count;
                    foreach (var row in grid.Rows)
                        row.Cells["tik"].Value = true;
                    // radioButton2 is the choice that, per this test, lowers the prices by the
                    // percent typed.
                    Field<RadioButton>(change, "radioButton2").Checked = true;
                    Field<TextBox>(change, "textBox1").Text = "10";
                    Hand.Press(change, "buttonX1");
                    Hand.Press(change, "buttonX2");
                }, DialogResult.Yes);
            }, DialogResult.Yes);
            form.Close();

            Assert.Equal(2, listed);
            DataTable prices = Select("select minForooshPrice from products order by pk");
            // 1000 − 10% = 900, 500 − 10% = 450. The third was never handed over and keeps 300.
            Assert.Equal(new[] { 900.0, 450.0, 300.0 }, prices.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["minForooshPrice"])));
        }

        [Fact]
        public void A_previewed_minimum_price_replaced_with_zero_is_not_stored()
        {
            Sql("insert into products (pk, code, name, type, fpCode, minForooshPrice) values (601, 11, N'لوله', 1, 1, 1000), (602, 12, N'زانو', 1, 1, 500)");
            Basics();
            var form = Card();
            InScreen<Public.ProductsSelect>(() => Hand.Press(form, "buttonX17"), select =>
            {
                Hand.Tick(Field<DataGridView>(select, "grid1"), "tik", r => true);
                InScreen<Dossiers.Products.MinPriceCP>(() => Hand.Press(select, "buttonOK"), change =>
                {
                    var grid = Field<Telerik.WinControls.UI.RadGridView>(change, "Grid1");
                    foreach (var row in grid.Rows)
                        row.Cells["tik"].Value = true;
                    Field<RadioButton>(change, "radioButton2").Checked = true;
                    Field<TextBox>(change, "textBox1").Text = "10";
                    Hand.Press(change, "buttonX1");
                    // The elbow's previewed 450 is replaced with 0: it is to keep its price.
                    Hand.Type(grid, grid.Rows.First(r => r.Cells["name"].Value.ToString() == "زانو").Index, "minPrice2", "0");
                    Hand.Press(change, "buttonX2");
                }, DialogResult.Yes);
            }, DialogResult.Yes);
            form.Close();

            DataTable prices = Select("select minForooshPrice from products order by pk");
            // The pipe falls to 900; the elbow, whose preview was zeroed, keeps 500.
            Assert.Equal(new[] { 900.0, 500.0 }, prices.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["minForooshPrice"])));
        }

        // A unit, a scale, both brands and a depot: what the product card asks to be chosen.
        private void Basics()
        {
            // Each lookup table is emptied first, so the pk 1 rows below can be inserted again in
            // every test.
            Sql("delete from productsUnits"); Sql("delete from productsScale"); Sql("delete from brand"); Sql("delete from brand2"); Sql("delete from depo");
            Sql("insert into productsUnits (pk, name, fpCode, code) values (1, N'عدد', 1, 1)");
            // Scale 1 uses unit 1 at every level with a factor of 1 each.
            Sql("insert into productsScale (pk, bigUnit, littleUnit, thirdUnit, bigScale, littleScale, thirdScale, fpCode) values (1, 1, 1, 1, 1, 1, 1, 1)");
            Sql("insert into brand (name, fpCode, code) values (N'عمومی', 1, 1)");
            Sql("insert into brand2 (name, fpCode, code) values (N'عمومی', 1, 1)");
            Sql("insert into depo (pk, code, name, fpCode) values (1, 1, N'انبار مرکزی', 1)");
        }

        /// <summary>
        /// Opens a new card, types the name, saves and closes. Every dialog is answered OK and its
        /// text returned, so a caller can look for a refusal.
        /// </summary>
        private List<string> SaveProduct(string name)
        {
            var form = Card();
            var messages = Answering(DialogResult.OK, () =>
            {
                Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                Field<Control>(form, "textBox1").Text = name;
                Field<ToolStripButton>(form, "toolStripButton2").PerformClick();
                form.Close();
            });
            return messages;
        }

        [Fact]
        public void A_new_product_is_stored_with_its_unit_brands_depot_and_opening_stock()
        {
            Basics();
            // brand2 is emptied, so the product's second brand must come from the one made in the
            // dialog below.
            Sql("delete from brand2"); Sql("delete from productsAvvaleDore"); Sql("delete from factorHeader"); Sql("delete from factorBody");
            var form = Card();
            var messages = Handling(f =>
            {
                // Brand 2's list, opened by its button on the card: a name typed and "جدید" pressed.
                if (!(f is Public.CodeNameDefine))
                    return false;
                // Posted so it runs once the CodeNameDefine dialog's own loop is running. The
                // dialog is closed after the new brand is added, which returns control to the
                // card.
                f.BeginInvoke(new Action(() =>
                {
                    ((TextBox)typeof(Public.CodeNameDefine).GetField("textBox1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text = "ایرانی";
                    ((Button)typeof(Public.CodeNameDefine).GetField("buttonNew", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
                    f.Close();
                }));
                return true;
            }, () =>
            {
                Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                Field<Control>(form, "textBox1").Text = "پیچ";
                // buttonX16 opens the brand 2 list that the handler above fills.
                Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX16").PerformClick();
                Field<ComboBox>(form, "comboBox6").SelectedIndex = 0;
                // The opening stock of the depot's line: its quantity and unit price typed in their cells.
                var stock = Field<DataGridView>(form, "grid3");
                // Row 0 of the opening stock grid is the only depot's line: 5 at 15000.
                Hand.Type(stock, 0, "quantity", "5");
                Hand.Type(stock, 0, "price", "15000");
                Field<ToolStripButton>(form, "toolStripButton2").PerformClick();
                form.Close();
            });
            // The inner join on brand2 drops a product whose brand2PK does not point at the brand
            // just made, so a count of 1 proves the link.
            DataTable stored = Select("select products.name, type, scale, defualtDepo, brand2.name as brand2 from products inner join brand2 on brand2.pk = products.brand2PK");
            Assert.True(stored.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal("پیچ", stored.Rows[0]["name"].ToString());
            Assert.Equal(1L, Convert.ToInt64(stored.Rows[0]["type"]));
            Assert.Equal(1L, Convert.ToInt64(stored.Rows[0]["scale"]));
            Assert.Equal(1L, Convert.ToInt64(stored.Rows[0]["defualtDepo"]));
            Assert.Equal("ایرانی", stored.Rows[0]["brand2"].ToString());
            DataTable opening = Select("select depoPK, quantity, price from productsAvvaleDore");
            // One opening stock row for depot 1: quantity 5 at 15000.
            Assert.Equal("1 5 15000", string.Join(";", opening.Rows.Cast<DataRow>().Select(r => r["depoPK"] + " " + Convert.ToDouble(r["quantity"]) + " " + Convert.ToDouble(r["price"]))));
            // CardexQuick gives the product's stock in depot 1 over a wide period. The 5 in
            // opening stock alone should make it 5.
            Assert.Equal(5.0, Reports.Cardex.Cardex.CardexQuick(1, Convert.ToInt64(Select("select pk from products").Rows[0][0]), "1300/01/01", "1450/01/01", 1));
        }

        [Fact]
        public void A_currency_picker_closed_without_a_pick_leaves_the_opening_stock_line_without_the_currency_picked_on_the_line_before()
        {
            Basics();
            // A second depot gives the opening stock grid a second line to test the picker on.
            Sql("insert into depo (pk, code, name, fpCode) values (91521, 91521, N'انبار hsk', 1)");
            Sql("delete from arz");
            Sql("insert into arz (name, fpCode) values (N'دلار hsk', 1)");
            var form = Card();
            string first = null, second = null;
            Answering(DialogResult.OK, () =>
            {
                Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                var stock = Field<DataGridView>(form, "grid3");
                // F5 on the first depot's line opens the currency picker, where the dollar is chosen with Enter;
                // on the second depot's line the picker is closed with Escape.
                Hand.Pick<Public.ArzSelect>(form, "name", "دلار hsk", () => { stock.CurrentCell = stock["arz", 0]; Hand.Key(stock, Keys.F5); });
                Hand.Driving<Public.ArzSelect>(picker => { Hand.Key(Field<DataGridView>(picker, "grid1"), Keys.Escape); Hand.Activate(form); },
                    () => { stock.CurrentCell = stock["arz", 1]; Hand.Key(stock, Keys.F5); });
                first = Convert.ToString(stock["arz", 0].Value);
                second = Convert.ToString(stock["arz", 1].Value);
                form.Close();
            });

            Assert.Equal("دلار hsk", first);
            Assert.NotEqual("دلار hsk", second);
        }

        [Fact]
        public void A_new_product_is_stored_with_the_similar_product_picked_for_it_and_no_description()
        {
            Basics();
            Sql("delete from productsMoshabeh");
            Sql("insert into products (pk, code, name, type, fpCode, scale) values (731, 1, N'پیچ', 1, 1, 1)");
            var form = Card();
            var messages = Hand.Answering(() =>
            {
                Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                Field<Control>(form, "textBox1").Text = "مهره";
                // buttonX18 opens the product search, where the screw is picked as similar.
                Hand.Pick<Public.ProductSearch1>(form, "name", "پیچ", () => Hand.Press(form, "buttonX18"));
                // The similar-products grid holds the one pick.
                Assert.Equal(1, Field<DataGridView>(form, "grid6").Rows.Count);
                Field<ToolStripButton>(form, "toolStripButton2").PerformClick();
                form.Close();
            });
            Assert.All(messages, m => Assert.Contains("ثبت شد", m));
            long nut = Convert.ToInt64(Select("select pk from products where name = N'مهره'").Rows[0][0]);
            DataTable links = Select("select productPK, productMoshabehPK from productsMoshabeh order by productPK");
            // Both directions are stored, 731 → nut and nut → 731. The expected order assumes the
            // nut's new pk sorts after 731.
            Assert.Equal(new[] { "731 " + nut, nut + " 731" }, links.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void A_product_with_no_name_is_refused()
        {
            Basics();
            // An empty name: the save must be refused with a message and leave products empty.
            var messages = SaveProduct("");
            Assert.Contains(messages, m => m.Contains("لطفا نام کالا را وارد نمائید"));
            Assert.Empty(Select("select pk from products").Rows);
        }

        [Fact]
        public void Automatic_barcodes_ticked_on_the_card_of_a_new_period_leave_the_settings_screen_opening_with_no_letterhead()
        {
            // With SettingPublic1 emptied, ticking the box on the card must itself store the
            // setting row read below.
            Sql("delete from SettingPublic1");
            var form = Card();
            Field<CheckBox>(form, "checkBox4").Checked = true;
            Assert.Equal("1", Select("select createBarcodeAutoforProducts from SettingPublic1").Rows[0][0].ToString());

            Assert.Empty(Hand.Answering(() => Hand.Press(main, "تنظیماتنرمافزارToolStripMenuItem")));
            // The settings screen opens without any message and with no image in pictureBox1.
            Assert.Null(Field<PictureBox>(Application.OpenForms.OfType<Public.Setting>().Single(), "pictureBox1").Image);
        }

        [Fact]
        public void A_new_product_with_automatic_barcodes_ticked_and_a_barcode_typed_is_stored_with_its_own_key_after_that_barcode()
        {
            Basics();
            var form = Card();
            var messages = Hand.Answering(() =>
            {
                Hand.Press(form, "toolStripButton1");
                Field<Control>(form, "textBox1").Text = "واشر";
                Field<CheckBox>(form, "checkBox4").Checked = true;
                // The barcode is typed with Write and buttonX10 pressed with the automatic box
                // ticked.
                Hand.Write(Field<TextBox>(form, "textBox3"), "81801");
                Hand.Press(form, "buttonX10");
                Hand.Press(form, "toolStripButton2");
                form.Close();
            });
            Assert.All(messages, m => Assert.Contains("ثبت شد", m));
            DataTable stored = Select("select pk, barcode from products");
            // The stored barcode is the typed one, then "%", then the product's own pk. For pk 12,
            // for example: "81801%12".
            Assert.Equal("81801%" + stored.Rows[0]["pk"], stored.Rows[0]["barcode"].ToString());
        }

        [Fact]
        public void On_a_product_card_with_empty_lists_their_keys_and_items_show_no_error()
        {
            Basics();
            var card = Card();
            var messages = Hand.Answering(() =>
            {
                // No product listed: Up in the list, and the list's overview item.
                var list = Field<DataGridView>(card, "grid1");
                list.Focus();
                // Up with no rows, and the overview item, must raise no error message.
                Hand.Key(list, Keys.Up);
                Hand.Press(card, "دریکنگاهToolStripMenuItem");
                // A new product with no barcode and no variant: Delete in the barcodes, and the variants' delete button.
                var barcodes = Field<DataGridView>(card, "grid5");
                barcodes.Focus();
                Hand.Key(barcodes, Keys.Delete);
                // toolStripButton21 deletes variants. Its confirmation is answered Yes by
                // Hand.Answering.
                Hand.Press(card, "toolStripButton21");
            }, DialogResult.Yes);
            // The only message expected is the one confirmation; any error text would make the
            // list longer.
            Assert.Equal(new[] { "آیا مطمئن هستید؟" }, messages);
        }

        [Fact]
        public void A_unit_scale_with_its_big_unit_left_empty_is_refused_and_the_product_card_still_opens()
        {
            Basics();
            var scale = Hand.Open<Dossiers.Product.ProductsScale>(main, "buttonItem12");
            var grid = Hand.Find<DataGridView>(scale, "grid1");
            grid.Focus();
            // bigScale is typed on the new row; the big unit itself is left empty.
            Hand.Type(grid, grid.NewRowIndex, "bigScale", "12");
            foreach (string unit in new[] { "littleUnit", "thirdUnit" })
            {
                // Row 1 is the new scale, since Basics put scale 1 at row 0.
                grid.CurrentCell = grid[unit, 1];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedIndex = 0;
            }
            Assert.Equal(new[] { "لطفا واحدها را وارد نمائید" }, Hand.Answering(() => Hand.Press(scale, "saveBtn")));
            // The refused scale is not stored: only Basics' scale remains.
            Assert.Single(Select("select pk from ProductsScale").Rows);
            scale.Close();
            // Opening the product card afterwards raises no message.
            Assert.Empty(Hand.Answering(() => Hand.Press(main, "buttonItem15")));
        }

        [Fact]
        public void A_unit_deleted_while_a_scale_names_it_leaves_the_product_card_listing_its_products_each_on_its_own_scale()
        {
            Basics();
            Sql("insert into productsUnits (pk, name, fpCode, code) values (2, N'کارتن', 1, 2)");
            Sql("insert into productsScale (pk, bigUnit, littleUnit, thirdUnit, bigScale, littleScale, thirdScale, fpCode) values (2, 2, 1, 1, 12, 1, 1, 1)");
            var card = Card();
            Answering(DialogResult.OK, () =>
            {
                // Each product is saved with a scale picked by its shown text: the screw on scale
                // 1, the nut on scale 2 (carton of 12).
                foreach (var product in new[] { new { name = "پیچ", scale = "عدد(1) - عدد(1) - عدد(1)" }, new { name = "مهره", scale = "کارتن(12) - عدد(1) - عدد(1)" } })
                {
                    Hand.Press(card, "toolStripButton1");
                    Field<Control>(card, "textBox1").Text = product.name;
                    Hand.Choose(Field<ComboBox>(card, "comboBox2"), product.scale);
                    Hand.Press(card, "toolStripButton2");
                }
                card.Close();
            });
            // Ordered by scale, descending, so the nut on scale 2 comes first.
            Assert.Equal("مهره 2;پیچ 1", string.Join(";", Select("select name, scale from products order by scale desc").Rows.Cast<DataRow>().Select(r => r["name"] + " " + r["scale"])));

            // The unit is deleted from the units while scale 2 still names it as its big unit.
            Sql("delete from productsUnits where pk = 2");
            // The card opens again with no message, even though scale 2 now names a deleted unit.
            Assert.Empty(Hand.Answering(() => Hand.Press(main, "buttonItem15")));
            // Last() takes the card just opened, since earlier cards may still be listed in
            // OpenForms.
            card = Application.OpenForms.OfType<Dossiers.Product.Products>().Last();
            var list = Field<DataGridView>(card, "grid1");
            Assert.Equal(2, list.Rows.Count);
            // Finds a product's row index by its name.
            Func<string, int> row = name => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == name).Index;
            var unit = Field<ComboBox>(card, "comboBox2");
            string shown = null;
            Answering(DialogResult.OK, () =>
            {
                // The product on scale 1 is looked at, then the one on scale 2, which is saved as it is.
                Hand.Click(list, row("پیچ"), "name");
                Hand.Click(list, row("مهره"), "name");
                shown = unit.Text;
                Hand.Press(card, "toolStripButton2");
                card.Close();
            });
            // After moving from the screw to the nut, the scale box must not still show scale 1's
            // text.
            Assert.NotEqual("عدد(1) - عدد(1) - عدد(1)", shown);
            // Saving the nut as it is keeps it on scale 2.
            Assert.Equal(2L, Convert.ToInt64(Select("select scale from products where name = N'مهره'").Rows[0][0]));
        }

        [Fact]
        public void A_product_that_does_not_load_says_so_and_Save_writes_nothing_of_the_product_shown_before_over_it()
        {
            Basics();
            Sql("insert into products (pk, code, name, type, fpCode, scale, buyPrice, brandPK, brand2PK) select 741, 1, N'پیچ', 1, 1, 1, 1500, brand.pk, brand2.pk from brand, brand2");
            // The nut's sale period is empty (null), as in a row an earlier version left.
            Sql("insert into products (pk, code, name, type, fpCode, scale, buyPrice, brandPK, brand2PK, lastForooshTime) select 742, 2, N'مهره', 1, 1, 1, 200, brand.pk, brand2.pk, null from brand, brand2");
            var card = Card();
            var list = Field<DataGridView>(card, "grid1");
            Func<string, int> row = name => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == name).Index;
            // The screw loads without messages, so its values fill the card first.
            Assert.Empty(Hand.Answering(() => Hand.Click(list, row("پیچ"), "name")));
            List<string> loaded = Hand.Answering(() => Hand.Click(list, row("مهره"), "name"));
            List<string> saved = Hand.Answering(() => Hand.Press(card, "toolStripButton2"));
            Assert.NotEmpty(loaded);
            Assert.Empty(saved);
            // The nut's buy price stays 200 rather than taking the screw's 1500 from the card.
            Assert.Equal(200.0, Convert.ToDouble(Select("select buyPrice from products where pk = 742").Rows[0][0]));
        }

        [Fact]
        public void A_product_whose_code_is_changed_on_its_card_is_stored_under_the_new_code()
        {
            Basics();
            Sql("insert into products (pk, code, name, type, fpCode, scale, brandPK, brand2PK) select 91901, 91901, N'پیچ', 1, 1, 1, brand.pk, brand2.pk from brand, brand2");
            var card = Card();
            var list = Field<DataGridView>(card, "grid1");
            var messages = Hand.Answering(() =>
            {
                Hand.Click(list, list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == "پیچ").Index, "name");
                // nTextBox1 holds the code. Only the code changes before the save.
                Field<Control>(card, "nTextBox1").Text = "91902";
                Hand.Press(card, "toolStripButton2");
            });
            Assert.All(messages, m => Assert.Contains("عملیات با موفقیت انجام شد", m));
            // The same pk now carries code 91902, so the row was updated rather than a new one
            // inserted.
            Assert.Equal(91902L, Convert.ToInt64(Select("select code from products where pk = 91901").Rows[0][0]));
        }

        [Fact]
        public void Without_a_dongle_the_seventeenth_product_is_not_stored()
        {
            Basics();
            // Sixteen products are stored directly, bypassing the card.
            for (int i = 1; i <= 16; i++)
                Sql("insert into products (code, name, type, fpCode) values (" + i + ", N'کالا" + i + "', 1, 1)");
            SaveProduct("پیچ");
            // The seventeenth, saved through the card, is not stored, so the count stays 16.
            Assert.Equal(16, Select("select pk from products").Rows.Count);
        }

        [Fact]
        public void A_new_service_is_stored_as_a_service_with_its_unit()
        {
            Basics();
            // buttonItem14 opens the services card.
            InScreen<Dossiers.Product.Khadamat>(() => Hand.Press(main, "buttonItem14"), form =>
            {
                Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                Field<Control>(form, "textBox1").Text = "نصب";
                Field<ComboBox>(form, "comboBox2").SelectedIndex = 0;
                Field<ToolStripButton>(form, "toolStripButton2").PerformClick();
            });
            DataTable stored = Select("select name, type, scale from products");
            Assert.Single(stored.Rows);
            Assert.Equal("نصب", stored.Rows[0]["name"].ToString());
            // The service is stored with type 4, where goods in these tests use type 1.
            Assert.Equal(4L, Convert.ToInt64(stored.Rows[0]["type"]));
            Assert.Equal(1L, Convert.ToInt64(stored.Rows[0]["scale"]));
        }

        [Fact]
        public void A_new_service_is_stored_with_the_similar_service_picked_for_it_and_no_description()
        {
            Basics();
            Sql("delete from productsMoshabeh");
            Sql("insert into products (pk, code, name, type, fpCode, scale) values (701, 1, N'نصب', 4, 1, 1)");
            // Cleared, so the Assert.All below checks only this test's messages.
            Hand.Shown.Clear();
            InScreen<Dossiers.Product.Khadamat>(() => Hand.Press(main, "buttonItem14"), form =>
            {
                Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                Field<Control>(form, "textBox1").Text = "تعمیر";
                Field<ComboBox>(form, "comboBox2").SelectedIndex = 0;
                Hand.Pick<Public.ProductSearch1>(form, "name", "نصب", () => Hand.Press(form, "buttonX18"));
                Assert.Equal(1, Field<DataGridView>(form, "grid6").Rows.Count);
                Field<ToolStripButton>(form, "toolStripButton2").PerformClick();
            });
            Assert.All(Hand.Shown, m => Assert.Contains("ثبت شد", m));
            long repair = Convert.ToInt64(Select("select pk from products where name = N'تعمیر'").Rows[0][0]);
            DataTable links = Select("select productPK, productMoshabehPK from productsMoshabeh order by productPK");
            // Links both ways, as for goods. The order assumes the new service's pk sorts after
            // 701.
            Assert.Equal(new[] { "701 " + repair, repair + " 701" }, links.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void A_service_that_does_not_load_says_so_and_Save_writes_nothing_of_the_service_shown_before_over_it()
        {
            Basics();
            Sql("insert into products (pk, code, name, type, fpCode, scale, minForooshPrice) values (761, 1, N'نصب', 4, 1, 1, 500)");
            // The repair's sale period is empty (null), as in a row an earlier version left.
            Sql("insert into products (pk, code, name, type, fpCode, scale, minForooshPrice, lastForooshTime) values (762, 2, N'تعمیر', 4, 1, 1, 80, null)");
            List<string> loaded = null, saved = null;
            InScreen<Dossiers.Product.Khadamat>(() => Hand.Press(main, "buttonItem14"), form =>
            {
                var list = Field<DataGridView>(form, "grid1");
                Func<string, int> row = name => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == name).Index;
                Hand.Click(list, row("نصب"), "name");
                // Messages from loading the first service are dropped, so loaded holds only the
                // failing service's.
                Hand.Shown.Clear();
                Hand.Click(list, row("تعمیر"), "name");
                // DoEvents lets any message posted by the load show before it is collected.
                Application.DoEvents();
                loaded = Hand.Shown.ToList();
                Hand.Shown.Clear();
                Hand.Press(form, "toolStripButton2");
                saved = Hand.Shown.ToList();
            });
            Assert.NotEmpty(loaded);
            Assert.Empty(saved);
            // The repair keeps its own 80, not the 500 of the service shown before it.
            Assert.Equal(80.0, Convert.ToDouble(Select("select minForooshPrice from products where pk = 762").Rows[0][0]));
        }

        [Fact]
        public void A_service_whose_code_is_changed_on_its_card_is_stored_under_the_new_code()
        {
            Basics();
            Sql("insert into products (pk, code, name, type, fpCode, scale) values (91904, 91904, N'نصب', 4, 1, 1)");
            List<string> saved = null;
            InScreen<Dossiers.Product.Khadamat>(() => Hand.Press(main, "buttonItem14"), form =>
            {
                var list = Field<DataGridView>(form, "grid1");
                Hand.Click(list, list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == "نصب").Index, "name");
                Field<Control>(form, "nTextBox1").Text = "91905";
                // Cleared just before the save, so saved holds only the save's messages.
                Hand.Shown.Clear();
                Hand.Press(form, "toolStripButton2");
                saved = Hand.Shown.ToList();
            });
            Assert.All(saved, m => Assert.Contains("عملیات با موفقیت انجام شد", m));
            Assert.Equal(91905L, Convert.ToInt64(Select("select code from products where pk = 91904").Rows[0][0]));
        }

        [Fact]
        public void On_an_empty_service_list_the_at_a_glance_item_and_Delete_in_the_barcodes_do_nothing()
        {
            Basics();
            InScreen<Dossiers.Product.Khadamat>(() => Hand.Press(main, "buttonItem14"), form =>
            {
                Hand.Press(form, "دریکنگاهToolStripMenuItem");
                var barcodes = Field<DataGridView>(form, "grid5");
                barcodes.Focus();
                Hand.Key(barcodes, Keys.Delete);
            });
            // With no service listed, the overview item must not open a OneView window.
            Assert.False(Application.OpenForms.OfType<Reports.OneView>().Any());
        }

        [Fact]
        public void A_service_on_an_invoice_is_refused_deletion_with_no_success_message()
        {
            Basics();
            Sql("delete from factorHeader"); Sql("delete from factorBody");
            Sql("insert into products (pk, code, name, type, fpCode, scale) values (721, 1, N'نصب', 4, 1, 1)");
            Sql("insert into factorHeader (pk, factorType, fpCode, code, date, time) values (722, 'forosh', 1, 1, '1405/02/01', '10:00:00')");
            // A body row naming service 721 gives it movement on an invoice.
            Sql("insert into factorBody (headerCode, productPK, quantity, fpCode) values (722, 721, 1, 1)");
            Hand.Shown.Clear();
            InScreen<Dossiers.Product.Khadamat>(() => Hand.Press(main, "buttonItem14"), form =>
            {
                Hand.Click(Field<DataGridView>(form, "grid1"), 0, "name");
                Hand.Press(form, "toolStripButton3");
            }, DialogResult.Yes);
            Assert.Contains(Hand.Shown, m => m.Contains("دارای گردش است"));
            Assert.DoesNotContain(Hand.Shown, m => m.Contains("عملیات با موفقیت انجام شد"));
            // The service is still stored after the refused delete.
            Assert.Single(Select("select pk from products where pk = 721").Rows);
        }
    }
}
