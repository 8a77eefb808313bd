/*
 * Drives the product card the way a user would, through the shared Hand helper, and checks the
 * visitors' commission it stores. Each test seeds a visitor and the lookup rows with SQL, opens
 * the card from the logged-in main window, fills in the visitors' tab and saves, then queries the
 * visitors and products tables. The constructor points the static Public.PublicVars session at the
 * fixture's fresh database and logs in. Dispose disposes every open form and puts the saved
 * session back. The PublicVars collection keeps xUnit from running these tests in parallel with
 * other classes that share those statics.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The visitors' commission on a product (WindowsFormsControlLibrary1.ProductsVisitorSetting), on its tab of the
    // product card opened from the main window after the login.
    [Collection("PublicVars")]
    public class ProductsVisitorSettingTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// Set by the constructor's login; xUnit builds a new instance of the class for each test,
        /// so every test gets its own login and main window.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Field initializers run before the constructor body, so this and the fields above hold
        /// the session as it stood before this test changed it; Dispose writes them back from here.
        /// </summary>
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// The database type, the fixture's connection string (server prefix followed by the
        /// database name), its name and single-user mode are all in place before Hand.LogIn runs.
        /// userPK and fpCode are not set here, though Dispose restores them.
        /// </summary>
        public ProductsVisitorSettingTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            main = Hand.LogIn();
        }

        /// <summary>
        /// Runs after each test, a failed one included. The open forms are copied with ToList
        /// first, because disposing a form takes it out of Application.OpenForms while the loop is
        /// walking it; the session values are put back after that.
        /// </summary>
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

        /// <summary>
        /// Switches the card's DotNetBar tab control straight to tabItem11 by setting SelectedTab;
        /// both tests call it before searching for productsVisitorSetting1, and again on each newly
        /// opened card.
        /// </summary>
        private static void VisitorsTab(Form card)
        {
            Hand.Find<DevComponents.DotNetBar.TabControl>(card, "tabControl1").SelectedTab = Hand.Find<DevComponents.DotNetBar.TabItem>(card, "tabItem11");
        }

        [Fact]
        public void A_visitor_ticked_with_a_percentage_is_saved_for_the_product_and_shown_again()
        {
            // A visitor, and the unit, brands and depot the product card asks to be chosen.
            foreach (string statement in new[] { "insert into users (fpCode, name, family, UserName, password, admin, active, code) values (1, N'رضا', N'کریمی', 'reza', '1', 0, 1, 2)",
                "insert into productsUnits (name, fpCode, code) values (N'عدد', 1, 1)", "insert into productsScale (bigUnit, littleUnit, thirdUnit, bigScale, littleScale, thirdScale, fpCode) values (1, 1, 1, 1, 1, 1, 1)",
                "insert into brand (name, fpCode, code) values (N'عمومی', 1, 1)", "insert into brand2 (name, fpCode, code) values (N'عمومی', 1, 1)", "insert into depo (code, name, fpCode) values (1, N'انبار مرکزی', 1)" })
                Public.DBManagement.MainAction.PublicIUD(statement);
            // The database assigns the visitor's pk on insert, so it is read back by user name; it
            // finds the visitor's row in the setting grid and is compared with the saved userPK.
            long reza = Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect("select pk from users where UserName = 'reza'").Rows[0][0]);

            var card = Hand.Open<Dossiers.Product.Products>(main, "buttonItem15");
            Hand.Press(card, "toolStripButton1");
            Hand.Write(Hand.Find<Control>(card, "textBox1"), "کالا");
            // On the visitors' tab: the visitor ticked, a percentage of the price given to him, then the product saved.
            VisitorsTab(card);
            var setting = Hand.Find<WindowsFormsControlLibrary1.ProductsVisitorSetting>(card, "productsVisitorSetting1");
            var grid = Hand.Find<DataGridView>(setting, "grid1");
            // The row is found by comparing the pk cell as text with the visitor's pk, so its
            // position does not matter; the same index is reused on the reopened card, which
            // relies on that grid listing the users in the same order.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["pk"].Value.ToString() == reza.ToString()).Index;
            Hand.Find<RadioButton>(setting, "radioButton3").Checked = true;
            Hand.Tick(grid, "tik", r => r.Index == row);
            // The calculation type list is left untouched in this test, so the 'price' asserted
            // below is what the setting stores when no choice is made; the second test picks
            // another item and expects 'quantity'.
            var share = Hand.Find<TextBox>(setting, "nTextBox1");
            // Selected first so that the text written replaces whatever the box already shows.
            share.SelectAll();
            Hand.Write(share, "5");
            // Hand.Answering answers the message boxes raised by the setting's buttonX2 and the
            // card's save, and returns their texts; they serve only as the failure message of the
            // row count assert, so a refused save explains itself.
            var shown = Hand.Answering(() =>
            {
                Hand.Press(setting, "buttonX2");
                Hand.Press(card, "toolStripButton2");
            });
            long productPK = Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect("select pk from products where name = N'کالا'").Rows[0][0]);

            DataTable saved = Public.DBManagement.MainAction.PublicSelect("select * from visitors where productPK = " + productPK);
            Assert.True(saved.Rows.Count == 1, string.Join(" | ", shown));
            Assert.Equal(reza, Convert.ToInt64(saved.Rows[0]["userPK"]));
            Assert.Equal(5.0, Convert.ToDouble(saved.Rows[0]["visitorPrice"]));
            Assert.Equal("price", saved.Rows[0]["visitorCalcType"].ToString());
            Assert.Equal("totalprice2", saved.Rows[0]["visitorPriceType"].ToString());
            Assert.Equal("one", Public.DBManagement.MainAction.PublicSelect("select visitorType from products where pk = " + productPK).Rows[0]["visitorType"].ToString());

            // The card opened again, on the visitors' tab: the product clicked in its list shows the visitor ticked with his share.
            card.Close();
            // A fresh card, so what the assertions below see is loaded from the database and not
            // left over in the old card's controls.
            card = Hand.Open<Dossiers.Product.Products>(main, "buttonItem15");
            VisitorsTab(card);
            var products = Hand.Find<DataGridView>(card, "grid1");
            // The saved product is clicked in the card's own list by its pk, which loads it; the
            // visitor grid is then searched for again through the new card.
            Hand.Click(products, products.Rows.Cast<DataGridViewRow>().First(r => r.Cells["pk"].Value.ToString() == productPK.ToString()).Index, "name");
            grid = Hand.Find<DataGridView>(Hand.Find<object>(card, "productsVisitorSetting1"), "grid1");
            Assert.True(Convert.ToBoolean(grid["tik", row].Value));
            // The grid shows the share with a percent sign, '5 %', while visitorPrice holds the
            // plain 5.
            Assert.Equal("5 %", grid["visitorPrice", row].Value.ToString());
        }

        [Fact]
        public void A_visitors_commission_per_unit_is_kept_when_the_product_is_opened_again_and_saved()
        {
            foreach (string statement in new[] { "insert into users (fpCode, name, family, UserName, password, admin, active, code) values (1, N'سارا', N'احمدی', 'sara', '1', 0, 1, 3)",
                "insert into productsUnits (name, fpCode, code) values (N'عدد', 1, 1)", "insert into productsScale (bigUnit, littleUnit, thirdUnit, bigScale, littleScale, thirdScale, fpCode) values (1, 1, 1, 1, 1, 1, 1)",
                "insert into brand (name, fpCode, code) values (N'عمومی', 1, 1)", "insert into brand2 (name, fpCode, code) values (N'عمومی', 1, 1)", "insert into depo (code, name, fpCode) values (1, N'انبار مرکزی', 1)" })
                Public.DBManagement.MainAction.PublicIUD(statement);
            long sara = Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect("select pk from users where UserName = 'sara'").Rows[0][0]);

            // A new product whose visitor gets 2,000 for each unit sold.
            var card = Hand.Open<Dossiers.Product.Products>(main, "buttonItem15");
            Hand.Press(card, "toolStripButton1");
            Hand.Write(Hand.Find<Control>(card, "textBox1"), "کالای تعدادی");
            VisitorsTab(card);
            var setting = Hand.Find<WindowsFormsControlLibrary1.ProductsVisitorSetting>(card, "productsVisitorSetting1");
            var grid = Hand.Find<DataGridView>(setting, "grid1");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["pk"].Value.ToString() == sara.ToString()).Index;
            Hand.Find<RadioButton>(setting, "radioButton3").Checked = true;
            Hand.Tick(grid, "tik", r => r.Index == row);
            // Choosing this item of radDropDownList1 is what makes the stored visitorCalcType
            // 'quantity', against 'price' in the first test, where the list is left alone.
            Hand.Choose(Hand.Find<ComboBox>(setting, "radDropDownList1"), "مبلغ به ازای هر عدد");
            var share = Hand.Find<TextBox>(setting, "nTextBox1");
            share.SelectAll();
            Hand.Write(share, "2000");
            var shown = Hand.Answering(() =>
            {
                Hand.Press(setting, "buttonX2");
                Hand.Press(card, "toolStripButton2");
            });
            long productPK = Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect("select pk from products where name = N'کالای تعدادی'").Rows[0][0]);

            // The card opened again, the product clicked in its list and saved unchanged.
            card.Close();
            card = Hand.Open<Dossiers.Product.Products>(main, "buttonItem15");
            VisitorsTab(card);
            var products = Hand.Find<DataGridView>(card, "grid1");
            Hand.Click(products, products.Rows.Cast<DataGridViewRow>().First(r => r.Cells["pk"].Value.ToString() == productPK.ToString()).Index, "name");
            // This second save is the one under test: it runs on the reloaded product. Its message
            // texts join those of the first save, so a failed count below shows both.
            shown.AddRange(Hand.Answering(() => Hand.Press(card, "toolStripButton2")));

            DataTable saved = Public.DBManagement.MainAction.PublicSelect("select * from visitors where productPK = " + productPK);
            // Still one row after two saves: saving unchanged must neither drop nor duplicate the
            // visitor's row, and must keep its type and amount.
            Assert.True(saved.Rows.Count == 1, string.Join(" | ", shown));
            Assert.Equal(sara, Convert.ToInt64(saved.Rows[0]["userPK"]));
            Assert.Equal("quantity", saved.Rows[0]["visitorCalcType"].ToString());
            Assert.Equal(2000.0, Convert.ToDouble(saved.Rows[0]["visitorPrice"]));
        }
    }
}
