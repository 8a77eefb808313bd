/*
 * Drives the screens under Public on fresh databases the way a user does, and checks the rows they
 * write. Each test seeds tables with SQL through MainAction, opens a screen from a logged-in main
 * window or builds it directly, and works it under a WinForms Timer. The timer ticks on the UI
 * thread while the test's own call sits in a modal loop: it finds the screen or message box that
 * opened, works in it or answers it, and records the texts. The session lives in static
 * Public.PublicVars fields: the constructor points them at the fixture's database and Dispose
 * restores them.
 */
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
    // The screens of src/Public (data transfer between fiscal years, ...) on a fresh database, driven as the user drives them:
    // each opened from the main window after the login, or from the screen that opens it. Nothing in the program opens the
    // contacts' import, the seasonal report (MF2) or the data transfer, which their tests make themselves.
    [Collection("PublicVars")]
    public class PublicScreensTests : IClassFixture<FreshDatabase>, IDisposable
    {
        // Other test classes set the session once for all their tests: it is given back after each test, and the
        // period a login chose is kept as the next login's choice.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Saved alongside the session fields above for Dispose; defaultFP is compared there, so
        /// setDefaultFP is called only when a test's login changed it.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate, defaultFP = Public.PublicVars.defaultFP;
        private readonly long fpCode = Public.PublicVars.fpCode;
        /// <summary>
        /// The fixture's database name, kept for the opening balances test, which picks it by exact
        /// text in another screen's list of databases.
        /// </summary>
        private readonly string database;

        /// <summary>
        /// No login happens here. Each test logs in itself, through LogIn, LogInAs or Hand.LogIn
        /// with a period of its own, or builds its screen without one. fpCode starts at 1, the
        /// period most seeded rows use.
        /// </summary>
        public PublicScreensTests(FreshDatabase db)
        {
            database = db.Name;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
        }

        /// <summary>
        /// ToList copies Application.OpenForms, which shrinks as each form is disposed. defaultFP
        /// is restored through setDefaultFP, not by assignment like the rest, and only when it
        /// differs from the saved value.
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
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
            if (Public.PublicVars.defaultFP != defaultFP)
                Public.PublicVars.setDefaultFP(defaultFP);
        }

        /// <summary>The login into the database's first period (the other tests' periods come after it in the login's list).</summary>
        private static MainForm.MainForm LogIn()
        {
            return Hand.LogIn(period: "1405");
        }

        /// <summary>
        /// Runs the action; the screen of type T that it opens is handed once to the hand, which works in it as a user
        /// does; the open-file dialog gets the file given, and every other window that waits on the user the answer
        /// (but one that Hand.Driving drives).
        /// The texts of the message boxes are returned.
        /// </summary>
        private static List<string> Driving<T>(Action<T> hand, Action action, string file = null, DialogResult answer = DialogResult.OK) where T : Form
        {
            // Texts of every modal window the timer answers, in the order its ticks meet them.
            var messages = new List<string>();
            // Screens already given to the hand; a screen still open on the next tick, 200 ms
            // later, is not worked a second time.
            var handed = new HashSet<Form>();
            // An exception thrown by the hand can not leave the timer's tick, so it is kept here
            // and rethrown after the action returns, wrapped with the screen type's name.
            Exception failure = null;
            // A System.Windows.Forms.Timer raises Tick on the UI thread, including while the
            // action is blocked inside a modal ShowDialog; that is how the screen and its message
            // boxes get handled at all.
            var driver = new Timer { Interval = 200 };
            driver.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form is T && form.Visible)
                    {
                        if (handed.Add(form))
                            form.BeginInvoke(new Action(() => { try { hand((T)form); } catch (Exception x) { failure = x; } finally { form.Close(); } }));
                    }
                    else if (form.Modal && !Hand.driven.Any(t => t.IsInstanceOfType(form)) && !(file != null && Hand.ChooseFile(form, file)))
                    {
                        // Any other modal window is taken as a message box, unless its type is
                        // listed in Hand.driven or it is the open-file dialog that Hand.ChooseFile
                        // filled in with file. Its text is kept and it is answered.
                        messages.Add(MessageText(form));
                        // Setting DialogResult on a modal form closes it and makes its ShowDialog
                        // return that value.
                        form.DialogResult = answer;
                    }
            };
            driver.Start();
            // Disposed in finally, so an action that throws leaves no timer ticking into the next
            // test.
            try { action(); }
            finally { driver.Dispose(); }
            // An assert that failed inside the hand surfaces here as the inner exception.
            if (failure != null)
                throw new Exception("In " + typeof(T).Name, failure);
            return messages;
        }

        /// <summary>
        /// Reads a private instance field by name through reflection, which is how the tests reach
        /// a screen's designer controls; a wrong name makes GetField return null and the GetValue
        /// call throw, and a wrong T throws on the cast.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs the action, answering every message box it shows with the given button; their
        /// texts are returned.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            var messages = new List<string>();
            // The same polling as Driving, with no screen to hand over: every modal window,
            // whatever its type, is recorded and answered the same way.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal)
                    {
                        messages.Add(MessageText(form));
                        form.DialogResult = answer;
                    }
            };
            closer.Start();
            action();
            closer.Stop();
            return messages;
        }

        /// <summary>
        /// Runs the action, choosing the given file in the open-file dialog that it shows and
        /// answering every other message box with the given button; their texts are returned.
        /// </summary>
        private static List<string> ChoosingFile(string file, DialogResult answer, Action action)
        {
            var messages = new List<string>();
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !Hand.ChooseFile(form, file))
                    {
                        messages.Add(MessageText(form));
                        form.DialogResult = answer;
                    }
            };
            closer.Start();
            action();
            closer.Stop();
            return messages;
        }

        /// <summary>The text of a message box (Mono's message box draws it itself), or of a dialog's controls.</summary>
        private static string MessageText(Form form)
        {
            // Looked up on the form's runtime type; a form with no such field gets the texts of
            // its direct child controls joined with spaces instead, nested controls left out.
            var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(form) : string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>
        /// Walks the control tree depth first, each child before its own children, so controls
        /// inside panels and tabs are reached too; Controls alone lists only direct children.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control c in Descendants(child))
                    yield return c;
            }
        }

        /// <summary>
        /// Writes a new .xlsx under a unique name in the temp folder: a header row, then two
        /// products with the code in column 1 and the name in column 2. Callers delete the file
        /// when they are done.
        /// </summary>
        private static string ProductsWorkbook()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Sheet1");
                sheet.Cell(1, 1).Value = "کد";
                sheet.Cell(1, 2).Value = "نام کالا";
                sheet.Cell(2, 1).Value = 1;
                sheet.Cell(2, 2).Value = "پیچ گوشتی";
                sheet.Cell(3, 1).Value = 2;
                sheet.Cell(3, 2).Value = "آچار فرانسه";
                book.SaveAs(file);
            }
            return file;
        }

        /// <summary>The products' import, opened from the product card's menu item (the card from the main window), reads the workbook that its button picks; then the work is done in it.</summary>
        private static List<string> ImportProducts(string file, Action<Public.DataImport> work, string item = "ورودیToolStripMenuItem")
        {
            // The unit, brands and depot that the product card asks to be defined first.
            if (Convert.ToInt64(MainAction.PublicSelect("select count(*) from depo where fpCode = 1").Rows[0][0]) == 0)
                foreach (string statement in new[] { "insert into productsUnits (name, fpCode, code) values (N'عدد', 1, 1)",
                    "insert into productsScale (bigUnit, littleUnit, thirdUnit, bigScale, littleScale, thirdScale, fpCode) values ((select max(pk) from productsUnits), (select max(pk) from productsUnits), (select max(pk) from productsUnits), 1, 1, 1, 1)",
                    "insert into brand (name, fpCode, code) values (N'عمومی', 1, 1)", "insert into brand2 (name, fpCode, code) values (N'عمومی', 1, 1)", "insert into depo (code, name, fpCode) values (1, N'انبار مرکزی', 1)" })
                    MainAction.PublicIUD(statement);
            // The seed above is skipped once period 1 has a depot, so several imports against this
            // shared database do not insert the unit, brands and depot twice. The card is opened
            // from a fresh login, and the menu item named by item opens the import screen that
            // Driving hands over.
            var card = Hand.Open<Dossiers.Product.Products>(LogIn(), "buttonItem15");
            // toolStripButton11 is pressed first, and Driving fills its open-file dialog with
            // file; every other box is answered Yes.
            return Driving<Public.DataImport>(import =>
            {
                Hand.Press(import, "toolStripButton11");
                work(import);
            }, () => Hand.Press(card, item), file, DialogResult.Yes);
        }

        [Fact]
        public void Products_read_from_a_workbook_are_stored_with_their_Persian_names_once_the_name_column_is_marked()
        {
            // Products are emptied first: IClassFixture shares one database among all tests of the
            // class, and the asserts list every product.
            MainAction.PublicIUD("delete from products");
            string file = ProductsWorkbook();
            // Set inside the hand, on the UI thread, and checked only after Driving has returned.
            int read = 0;
            ImportProducts(file, import =>
            {
                // The grid holds one row per product row of the sheet, the header not counted: 2
                // here.
                read = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(import, "grid1").Rows.Count;
                // The user marks the second column of the sheet as the product name.
                Mark(import, 2, "name");
                Hand.Press(import, "buttonX1");
            });
            System.IO.File.Delete(file);
            Assert.Equal(2, read);

            var names = MainAction.PublicSelect("select name from products where fpCode = 1 order by name").Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToArray();
            Assert.Equal(new[] { "آچار فرانسه", "پیچ گوشتی" }, names);
        }

        [Fact]
        public void A_products_sheet_with_no_name_column_marked_is_refused_with_the_screens_message()
        {
            MainAction.PublicIUD("delete from products");
            string file = ProductsWorkbook();
            // No column is marked before buttonX1, so the import must refuse; the refusal is one
            // of the boxes Driving's timer records.
            var messages = ImportProducts(file, import => Hand.Press(import, "buttonX1"));
            System.IO.File.Delete(file);

            Assert.Contains(messages, m => m.Contains("ستون نام کالا به عنوان مهمترین ستون مشخص نشده است"));
            // And nothing reaches products.
            Assert.Equal(0L, Convert.ToInt64(MainAction.PublicSelect("select count(*) from products").Rows[0][0]));
        }

        [Fact]
        public void Opening_stock_read_from_a_workbook_with_no_currency_columns_is_stored_for_every_product_when_currency_prices_follow_automatically()
        {
            MainAction.PublicIUD("delete from products");
            MainAction.PublicIUD("delete from productsAvvaleDore");
            MainAction.PublicIUD("delete from AvaleDoreQuantityHistory");
            MainAction.PublicIUD("delete from settingSelleTra");
            // A single settingSelleTra row for period 1 with changeForooshPriceArziAuto set, the
            // case the test's name covers.
            MainAction.PublicIUD("insert into settingSelleTra (fpCode, changeForooshPriceArziAuto) values (1, 1)");
            // Codes 1 and 2 match the code column of the sheet below.
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 1, N'پیچ'), (1, 2, N'مهره')");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Sheet1");
                // Each inner array is one sheet row after the header: code, quantity, price.
                int[][] cells = { new[] { 1, 5, 1000 }, new[] { 2, 3, 2000 } };
                sheet.Cell(1, 1).Value = "کد";
                sheet.Cell(1, 2).Value = "تعداد";
                sheet.Cell(1, 3).Value = "مبلغ";
                for (int row = 0; row < 2; row++)
                    for (int column = 0; column < 3; column++)
                        sheet.Cell(row + 2, column + 1).Value = cells[row][column];
                book.SaveAs(file);
            }

            // Read inside the hand, after ImportProducts has seeded the depot, since the fields to
            // mark are built from its pk: a depot pk of 3 gives '3-quantity' and '3-Price'.
            string depo = null;
            var messages = ImportProducts(file, import =>
            {
                depo = MainAction.PublicSelect("select max(pk) from depo where fpCode = 1").Rows[0][0].ToString();
                Mark(import, 1, "code");
                Mark(import, 2, depo + "-quantity");
                Mark(import, 3, depo + "-Price");
                Hand.Press(import, "buttonX1");
            }, "ورودیاولدورهکالاهاToolStripMenuItem");
            System.IO.File.Delete(file);
            // Cleared again so the automatic setting does not stay for the other tests of this
            // database.
            MainAction.PublicIUD("delete from settingSelleTra");

            DataTable stock = MainAction.PublicSelect("select products.code, productsAvvaleDore.quantity, productsAvvaleDore.price, productsAvvaleDore.depoPK from productsAvvaleDore inner join products on products.pk = productsAvvaleDore.productPK order by products.code");
            Assert.True(stock.Rows.Count == 2, string.Join(" | ", messages));
            // Each stored row is flattened to code|quantity|price|depot so both rows compare in
            // one assert: product 1 with 5 at 1000, product 2 with 3 at 2000, both in the marked
            // depot.
            Assert.Equal(new[] { "1|5|1000|" + depo, "2|3|2000|" + depo }, stock.Rows.Cast<DataRow>().Select(r => string.Join("|", r["code"], Convert.ToDouble(r["quantity"]), Convert.ToDouble(r["price"]), r["depoPK"])).ToArray());
            // One quantity history row per product imported.
            Assert.Equal(2L, Convert.ToInt64(MainAction.PublicSelect("select count(*) from AvaleDoreQuantityHistory").Rows[0][0]));
            // Only texts starting with one of the two given openings may have shown; any other
            // fails with that text as the message.
            Assert.All(messages, m => Assert.True(m.StartsWith("آیا مطمئن هستید") || m.StartsWith("عملیات با موفقیت انجام شد"), m));
        }

        [Fact]
        public void A_field_chosen_with_Enter_on_the_last_row_of_the_field_list_names_the_column()
        {
            MainAction.PublicIUD("delete from products");
            string file = ProductsWorkbook();
            string chosen = null, named = null;
            ImportProducts(file, import =>
            {
                var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(import, "grid1");
                // The cell at column index 2 of row 0 is made current, and toolStripButton3 opens
                // the field list in grid2 for that column.
                grid1.CurrentCell = grid1[2, 0];
                Hand.Press(import, "toolStripButton3");
                var grid2 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(import, "grid2");
                // The field list's last row, as the test's name requires; its colName is what the
                // column must be named after the key.
                DataGridViewRow last = grid2.Rows[grid2.Rows.Count - 1];
                chosen = (string)last.Cells["colName"].Value;
                grid2.CurrentCell = last.Cells["colTitle"];
                Hand.Key(grid2, Keys.Return);
                // A second message built with Message.Create for Keys.Return is passed to the
                // protected Control.WndProc through reflection, so it goes through the grid's own
                // window procedure rather than through Hand.Key.
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid2, new object[] { Message.Create(grid2.Handle, 0x101, (IntPtr)Keys.Return, IntPtr.Zero) });
                // The column's Name, not its header text, is compared with the field chosen.
                named = grid1.Columns[2].Name;
            });
            System.IO.File.Delete(file);

            Assert.Equal(chosen, named);
        }

        /// <summary>Marks the grid's column at the given index as the import field of that name.</summary>
        private static void Mark(Public.DataImport import, int column, string field)
        {
            var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(import, "grid1");
            grid1.CurrentCell = grid1[column, 0];
            Hand.Press(import, "toolStripButton3");
            var grid2 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(import, "grid2");
            // First throws when no row has that colName, so marking a field the screen does not
            // offer fails the test at once.
            Hand.Click(grid2, grid2.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["colName"].Value == field).Index, "colTitle", 2);
        }

        [Fact]
        public void Contacts_read_from_a_workbook_are_stored_with_their_Persian_names_and_accounts_under_the_contacts_kol()
        {
            // A fiscal year of its own, with the default codes (the contacts' kol 17) the program makes for it.
            MainAction.PublicIUD("insert into companyFp (name, code, companyid, dateStart, dateEnd) values (N'1408', 6, 9, N'1408/01/01', N'1408/12/29')");
            // CreateDefaultCodes works on the period in its static fpc field, which must be set
            // before Create; the period's companyFp row is inserted first.
            Public.CreateDefaultCodes.fpc = 6;
            Public.CreateDefaultCodes.Create();
            // The import is built below with no login, so the period it writes in comes from this
            // assignment; the contacts select filters on fpCode 6.
            Public.PublicVars.fpCode = 6;

            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Sheet1");
                sheet.Cell(1, 1).Value = "نام";
                sheet.Cell(1, 2).Value = "نام خانوادگی";
                sheet.Cell(1, 3).Value = "نوع";
                sheet.Cell(2, 1).Value = "علی";
                sheet.Cell(2, 2).Value = "رضایی";
                sheet.Cell(2, 3).Value = "customer";
                sheet.Cell(3, 1).Value = "مریم";
                sheet.Cell(3, 2).Value = "کریمی";
                sheet.Cell(3, 3).Value = "customer";
                book.SaveAs(file);
            }
            // Built from its 'contacts' argument and shown modelessly, so the test calls Mark and
            // presses buttons itself between steps; ChoosingFile only covers the file dialog that
            // toolStripButton11 raises.
            var import = new Public.DataImport("contacts");
            import.Show();
            ChoosingFile(file, DialogResult.OK, () => Hand.Press(import, "toolStripButton11"));
            // The workbook can go once it has been read into the grid, before any column is
            // marked.
            System.IO.File.Delete(file);
            Mark(import, 1, "HAName");
            Mark(import, 2, "HAFamily");
            Mark(import, 3, "type");
            // Yes answers each question the import asks; the texts go into the failure message
            // below.
            var messages = Answering(DialogResult.Yes, () => Hand.Press(import, "buttonX1"));

            // Only period 6 rows with a positive code, ordered by code so the sheet's order is
            // kept; the left joins read the moeen and kol each contact was given.
            var contacts = MainAction.PublicSelect("select contacts.HAName, contacts.HAFamily, contacts.type, moeen.name as account, kol.code as kolCode from contacts left join moeen on moeen.pk = contacts.moeen left join kol on kol.pk = contacts.kol where contacts.fpCode = 6 and contacts.code > 0 order by contacts.code");
            Assert.True(contacts.Rows.Count == 2, string.Join(" | ", messages));
            Assert.Equal(new[] { "علی رضایی", "مریم کریمی" }, contacts.Rows.Cast<DataRow>().Select(r => r["HAName"] + " " + r["HAFamily"]).ToArray());
            // Each contact's moeen account carries the contact's name and family joined by a
            // space.
            Assert.Equal(new[] { "علی رضایی", "مریم کریمی" }, contacts.Rows.Cast<DataRow>().Select(r => r["account"].ToString()).ToArray());
            Assert.All(contacts.Rows.Cast<DataRow>(), r => Assert.Equal(17L, Convert.ToInt64(r["kolCode"])));
            Assert.All(contacts.Rows.Cast<DataRow>(), r => Assert.Equal("customer", r["type"]));
        }

        [Fact]
        public void Transfers_read_from_a_workbook_on_the_transfer_screen_are_posted_to_the_accounts_under_the_transfer_saved()
        {
            MainAction.PublicIUD("delete from anbarToAnbar");
            MainAction.PublicIUD("delete from shBody");
            MainAction.PublicIUD("delete from settingForoosh");
            MainAction.PublicIUD("delete from settingSabtMojoodi");
            // Period 1 gets one settingForoosh row with sanadHesabdariType 1 and one
            // settingSabtMojoodi row of type 'advari'; the shBody lines asserted below are written
            // under these settings.
            MainAction.PublicIUD("insert into settingForoosh (fpCode, sanadHesabdariType) values (1, 1)");
            MainAction.PublicIUD("insert into settingSabtMojoodi (fpCode, type) values (1, N'advari')");
            // Depots named the way the sheet names source and destination; codes 31 and 32 let
            // them be deleted again after the import.
            MainAction.PublicIUD("insert into depo (code, name, fpCode) values (31, N'انبار مبدا', 1), (32, N'انبار مقصد', 1)");
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 7701, N'کابل')");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Sheet1");
                // A header and one transfer: its date, product 7701 seeded above, both depots by
                // name and a quantity of 4, every cell written as text.
                string[][] cells = { new[] { "تاریخ", "کد", "مبدا", "مقصد", "تعداد" }, new[] { "1405/03/01", "7701", "انبار مبدا", "انبار مقصد", "4" } };
                for (int row = 0; row < 2; row++)
                    for (int column = 0; column < 5; column++)
                        sheet.Cell(row + 1, column + 1).Value = cells[row][column];
                book.SaveAs(file);
            }

            // The transfer screen's import of several documents: the file read, its columns marked, checked, then saved.
            var transfer = Hand.Open<Selletra.AnbarToAnbar>(LogIn(), "buttonItem105");
            var messages = Driving<Public.DataImport>(import =>
            {
                Hand.Press(import, "toolStripButton11");
                // Fields are marked in sheet order, Select giving each name its 1-based column:
                // date in 1 through quantity in 5.
                foreach (var field in new[] { "date", "code", "depoSource", "depoDestination", "quantity" }.Select((name, i) => new { name, column = i + 1 }))
                    Mark(import, field.column, field.name);
                Hand.Press(import, "buttonX1");
                Hand.Press(import, "buttonX1");
            }, () => Hand.Press(transfer, "ورودیچندسندToolStripMenuItem"), file, DialogResult.Yes);
            System.IO.File.Delete(file);
            // Depots and settings go again so the other tests of this database do not see them;
            // anbarToAnbar and shBody keep their rows for the asserts.
            foreach (string statement in new[] { "delete from depo where code in (31, 32)", "delete from settingForoosh", "delete from settingSabtMojoodi" })
                MainAction.PublicIUD(statement);

            // Type 42 lines tied to the transfer through sourcePK, the quantity of 4 picking out
            // this transfer; ordered by bedBes, which must read 1 and 2, one line each.
            DataTable lines = MainAction.PublicSelect("select shBody.bedBes from shBody inner join anbarToAnbar on anbarToAnbar.pk = shBody.sourcePK where shBody.type = 42 and anbarToAnbar.quantity = 4 order by shBody.bedBes");
            Assert.True(lines.Rows.Count == 2, string.Join(" | ", messages));
            Assert.Equal(new[] { 1L, 2L }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["bedBes"])).ToArray());
            Assert.All(messages, m => Assert.True(m.StartsWith("آیا مطمئن هستید") || m.StartsWith("عملیات با موفقیت انجام شد"), m));
        }

        [Fact]
        public void Closing_the_depot_picker_of_a_transfers_import_without_a_choice_leaves_the_cells_depot_as_it_was()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Sheet1");
                string[][] cells = { new[] { "تاریخ", "کد", "مبدا", "مقصد", "تعداد" }, new[] { "1405/03/01", "7701", "انبار مبدا", "انبار مقصد", "4" } };
                for (int row = 0; row < 2; row++)
                    for (int column = 0; column < 5; column++)
                        sheet.Cell(row + 1, column + 1).Value = cells[row][column];
                book.SaveAs(file);
            }

            // The source depot's cell chosen, its picker opened from the screen's button and closed with no depot chosen.
            var transfer = Hand.Open<Selletra.AnbarToAnbar>(LogIn(), "buttonItem105");
            // Read inside the hand, while the import screen is still open, since Driving closes it
            // in finally.
            object depot = null;
            var messages = Driving<Public.DataImport>(import =>
            {
                Hand.Press(import, "toolStripButton11");
                Mark(import, 3, "depoSource");
                var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(import, "grid1");
                Hand.Click(grid1, 0, "depoSource");
                // The depoSource cell of the first row is made current by the click, then
                // toolStripButton10 opens the depot picker; Driving's answer, Cancel, closes it
                // with no choice.
                Hand.Press(import, "toolStripButton10");
                depot = grid1["depoSource", 0].Value;
            }, () => Hand.Press(transfer, "ورودیچندسندToolStripMenuItem"), file, DialogResult.Cancel);
            System.IO.File.Delete(file);

            // The cell still holds the name read from the sheet.
            Assert.Equal("انبار مبدا", depot);
        }

        [Fact]
        public void Settings_saved_on_the_settings_screen_come_back_when_it_is_opened_again()
        {
            MainAction.PublicIUD("delete from settingSelleTra");
            MainAction.PublicIUD("delete from SettingKhazaneh");
            MainForm.MainForm main = LogIn();
            var setting = Hand.Open<Public.Setting>(main, "تنظیماتنرمافزارToolStripMenuItem");
            // Both controls are set through their private fields rather than clicked; the checked
            // box and 12 must come back on a second screen.
            Field<CheckBox>(setting, "checkBox1").Checked = true;
            Field<DevComponents.Editors.IntegerInput>(setting, "integerInput9").Value = 12;
            // buttonX12 saves; its message box is answered OK.
            Answering(DialogResult.OK, () => Hand.Press(setting, "buttonX12"));
            // Closed, and a new instance opened, so the values checked come from the database.
            setting.Close();

            var again = Hand.Open<Public.Setting>(main, "تنظیماتنرمافزارToolStripMenuItem");
            Assert.True(Field<CheckBox>(again, "checkBox1").Checked);
            Assert.Equal(12, Field<DevComponents.Editors.IntegerInput>(again, "integerInput9").Value);
            // The checked checkBox1 is stored as lastPrice 1 in period 1's settingSelleTra row.
            Assert.Equal("1", MainAction.PublicSelect("select lastPrice from settingSelleTra where fpCode = 1").Rows[0][0].ToString());
        }

        [Fact]
        public void The_seasonal_report_sums_the_small_untaxed_sales_of_real_persons_into_one_row()
        {
            MainAction.PublicIUD("delete from af");
            MainAction.PublicIUD("delete from settingSelleTra");
            MainAction.PublicIUD("insert into af (fpCode, part1, part2) values (1, 6, 3)");
            // A threshold of 1,000,000 in mfMinPrice; both sales below, of 300,000 and 400,000,
            // stay under it.
            MainAction.PublicIUD("insert into settingSelleTra (fpCode, mfMinPrice) values (1, 1000000)");
            MainAction.PublicIUD("insert into contacts (fpCode, code, type, haName, haFamily, hahoType) values (1, 51, 'customer', N'مریم', N'کاظمی', 'haqiqi')");
            foreach (var price in new[] { 300000, 400000 })
            {
                // Each price makes one sales header for the customer just inserted, coded price /
                // 1000 (300 and 400) so the codes differ, and one body line with afPercent 0.
                MainAction.PublicIUD("insert into factorHeader (fpCode, factorType, code, date, customerPK) select 1, 'foroosh', " + price / 1000 + ", '1403/04/05', max(pk) from contacts");
                MainAction.PublicIUD("insert into factorBody (headerCode, totalPrice2, totalPrice3, afPercent) select max(pk), " + price + ", " + price + ", 0 from factorHeader");
            }

            // Built directly with the season's bounds and the name of the summed row, and shown
            // modelessly so its grid can be read after toolStripButton11 runs.
            var report = new Public.MoamelatFasli.MF2("1403/04/01", "1403/06/31", "کالای فصل", 0);
            report.Show();
            Answering(DialogResult.OK, () => Hand.Press(report, "toolStripButton11"));

            var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(report, "grid1");
            var row = Assert.Single(grid1.Rows.Cast<DataGridViewRow>());
            Assert.Equal("کالای فصل", row.Cells["name"].Value);
            // The summed row holds 300,000 + 400,000 = 700,000, read from the price cell's Tag
            // rather than its Value.
            Assert.Equal(700000L, Convert.ToInt64(row.Cells["price"].Tag));
        }

        [Fact]
        public void A_cash_box_carried_from_the_chosen_year_opens_the_current_one_as_a_debit()
        {
            // The next fiscal year, with its accounts as the program makes them for a new period.
            MainAction.PublicIUD("insert into companyFp (name, code, companyid, dateStart) values (N'1409', 8, 1, '1409/01/01')");
            // Period 8 gets its default codes. evbera then holds the same cash box, code 7 on kol
            // 101 and moeen 2, in periods 1 and 8.
            Public.CreateDefaultCodes.fpc = 8;
            Public.CreateDefaultCodes.Create();
            MainAction.PublicIUD("delete from evbera");
            MainAction.PublicIUD("delete from shBody");
            MainAction.PublicIUD("insert into evbera (fpCode, code, name, kol, moeen) values (1, 7, N'صندوق', 101, 2), (8, 7, N'صندوق', 101, 2)");
            // Period 1's lines on that account, 500,000 debit and 120,000 credit, leave 500,000 -
            // 120,000 = 380,000 to carry into period 8.
            MainAction.PublicIUD("insert into shBody (fpCode, kol, moeen, bedehkar, bestankar) values (1, 101, 2, 500000, 0), (1, 101, 2, 0, 120000)");
            // The new year has the users of the last, and the login enters it, chosen in the login's list of periods.
            MainAction.PublicIUD("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) select 8, name, family, UserName, password, passwordText, admin, active, code from users where fpCode = 1");
            MainForm.MainForm main = Hand.LogIn(period: "1409");
            // The login must have moved the session to period 8.
            Assert.Equal(8L, Public.PublicVars.fpCode);

            // From the main window: the opening balances screen, its carrying of another year's balances
            // (the year chosen, the cash boxes alone), and the message boxes. Each window is driven by a
            // timer of its own, as a timer does not tick again while its tick waits on a window.
            var driven = new HashSet<Form>();
            var shown = new List<string>();
            // Each tick takes the newest visible modal window not yet driven and marks it, so the
            // other timers pass over it; screens are worked by type, then every window is recorded
            // and closed.
            EventHandler drive = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !driven.Contains(f));
                if (form == null)
                    return;
                driven.Add(form);
                // buttonX1 of the opening balances screen leads on to the carrying screen; while
                // this tick waits in PerformClick, another timer drives what opens.
                if (form is Public.AvaleDore)
                    Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX1").PerformClick();
                if (form is Public.GetEftetahiyehData1)
                {
                    // The database that holds the year, picked in the screen's list of databases, lists its years.
                    var databases = Field<ComboBox>(form, "comboBoxEx2");
                    // Picked by exact text; FindStringExact gives -1 when no item matches, and
                    // SelectedIndex -1 leaves the list with no choice.
                    databases.SelectedIndex = databases.FindStringExact(database);
                    var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(form, "grid1");
                    // The period is found in grid1 by its fp cell being '1', and its company cell
                    // made current.
                    grid1.CurrentCell = grid1["company", grid1.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["fp"].Value == "1").Index];
                    Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX2").PerformClick();
                    // Of every check box anywhere in the screen, only checkBox1 is left ticked.
                    foreach (var box in Descendants(form).OfType<CheckBox>())
                        box.Checked = box.Name == "checkBox1";
                    Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX1").PerformClick();
                }
                shown.Add(MessageText(form));
                form.Close();
            };
            // Three timers, so up to three windows can be waiting in their ticks at the same time.
            var timers = Enumerable.Range(0, 3).Select(i => new Timer { Interval = 200 }).ToList();
            timers.ForEach(t => { t.Tick += drive; t.Start(); });
            Hand.Press(main, "buttonItem84");
            timers.ForEach(t => t.Stop());

            DataTable box8 = MainAction.PublicSelect("select avaledorePrice, avaledoreStatus from evbera where fpCode = 8");
            // The 380,000 worked out above, as a debit ('bed').
            Assert.Equal(380000.0, Convert.ToDouble(box8.Rows[0]["avaledorePrice"]));
            Assert.Equal("bed", box8.Rows[0]["avaledoreStatus"]);
            // One type 41 line in period 8 on the cash account, 380,000 in bedehkar and nothing in
            // bestankar.
            DataTable line = MainAction.PublicSelect("select bedehkar, bestankar from shBody where type = 41 and fpCode = 8 and kol = 101 and moeen = 2");
            Assert.True(line.Rows.Count == 1, string.Join(" | ", shown));
            Assert.Equal(new[] { 380000.0, 0.0 }, new[] { Convert.ToDouble(line.Rows[0]["bedehkar"]), Convert.ToDouble(line.Rows[0]["bestankar"]) });
        }

        [Fact]
        public void The_opening_voucher_issued_again_when_its_cheques_can_not_be_posted_tells_the_error_and_no_success()
        {
            // A year with its accounts as the program makes them for a new period, but no default receivables
            // accounts, and a customer's cheque among its opening balances.
            MainAction.PublicIUD("insert into companyFp (name, code, companyid, dateStart) values (N'81601', 81601, 1, '1416/01/01')");
            Public.CreateDefaultCodes.fpc = 81601;
            Public.CreateDefaultCodes.Create();
            MainAction.PublicIUD("delete from asnadDaryaftaniDefCodes where fpCode = 81601");
            // One cheque of 250,000 among period 81601's opening balances, source 'avaledore'.
            MainAction.PublicIUD("insert into cheque (price, state, dahandeh, girandeh, number, sarresidDate, fpCode, source, bank, date) values (250000, 1, 0, 0, '81602', '1416/03/01', 81601, 'avaledore', 0, '1416/01/01')");
            MainAction.PublicIUD("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) select 81601, name, family, UserName, password, passwordText, admin, active, code from users where fpCode = 1");
            MainForm.MainForm main = Hand.LogIn(period: "81601");

            // From the main window: the opening balances screen, its «issue the opening voucher again» answered Yes.
            var driven = new HashSet<Form>();
            var shown = new List<string>();
            EventHandler drive = (s, e) =>
            {
                // As in the previous test, except that boxes are answered Yes rather than closed,
                // and the opening balances screen is closed and left after buttonX2.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !driven.Contains(f));
                if (form == null)
                    return;
                driven.Add(form);
                if (form is Public.AvaleDore)
                {
                    Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX2").PerformClick();
                    form.Close();
                    return;
                }
                shown.Add(MessageText(form));
                form.DialogResult = DialogResult.Yes;
            };
            var timers = Enumerable.Range(0, 3).Select(i => new Timer { Interval = 200 }).ToList();
            timers.ForEach(t => { t.Tick += drive; t.Start(); });
            Hand.Press(main, "buttonItem84");
            timers.ForEach(t => t.Stop());

            // The text .NET gives for reading row 0 of an empty DataTable, shown in a message box,
            // and no success text with it.
            Assert.Contains("There is no row at position 0.", shown);
            Assert.DoesNotContain("عملیات با موفقیت انجام شد", shown);
        }

        [Fact]
        public void Two_prices_asked_for_a_product_on_a_day_are_listed_side_by_side_on_its_row()
        {
            MainAction.PublicIUD("delete from estelamPriceHistory");
            MainAction.PublicIUD("delete from products");
            // The price history opened from the main window: its date given, then each asking typed in the entry its new button opens.
            DataGridViewRow row = null;
            // Emptied first, as it is read together with messages at the end; the nested
            // Hand.Driving records its texts there.
            Hand.Shown.Clear();
            var messages = Driving<Public.EstelamPriceHistory>(history =>
            {
                // The day the history lists, set through the Calendar as text.
                Field<WindowsFormsControlLibrary1.Calendar>(history, "calendar2").SetDate("1403/03/01");
                foreach (var asked in new[] { new[] { "250000", "علی" }, new[] { "270000", "رضا" } })
                    Hand.Driving<Public.EstelamPriceHistoryNewEdit>(entry =>
                    {
                        Hand.Write(Field<TextBox>(entry, "textBox1"), "پیچ گوشتی");
                        // The first asking makes the product; the second picks it from the list under the box.
                        if (asked[1] == "رضا")
                            Hand.Key(Field<DataGridView>(entry, "grid3"), Keys.Return);
                        Hand.Write(Field<TextBox>(entry, "textBox2"), asked[1]);
                        Hand.Write(Field<NumericTextBox.NTextBox>(entry, "nTextBox1"), asked[0]);
                        // buttonX1 saves each entry; toolStripButton3 of the history opens it,
                        // once per asking.
                        Hand.Press(entry, "buttonX1");
                    }, () => Hand.Press(history, "toolStripButton3"));
                Hand.Press(history, "buttonX1");
                // buttonX1 of the history lists the day; both askings must fall on one row.
                row = Assert.Single(Field<DevComponents.DotNetBar.Controls.DataGridViewX>(history, "grid1").Rows.Cast<DataGridViewRow>());
            }, () => Hand.Press(LogIn(), "buttonItem173"));
            Assert.Equal("پیچ گوشتی", row.Cells["product"].Value);
            // The prices sit in columns 2 and 3 by index, each cell starting with the price in
            // thousands-separated form; the first also ends with the asker's name.
            Assert.StartsWith("250,000", (string)row.Cells[2].Value);
            Assert.EndsWith("علی", (string)row.Cells[2].Value);
            Assert.StartsWith("270,000", (string)row.Cells[3].Value);
            Assert.All(messages.Concat(Hand.Shown), m => Assert.StartsWith("عملیات با موفقیت انجام شد", m));
        }

        [Fact]
        public void A_price_typed_in_a_price_list_is_kept_for_that_list_and_a_cleared_one_is_dropped()
        {
            MainAction.PublicIUD("delete from products");
            MainAction.PublicIUD("delete from PriceList");
            MainAction.PublicIUD("delete from PriceListType");
            MainAction.PublicIUD("insert into PriceListType (fpCode, code, name) values (1, 1, N'عمده')");
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 1, N'پیچ'), (1, 2, N'مهره')");
            // The second product starts with a price of 900 in the single list type.
            MainAction.PublicIUD("insert into PriceList (fpCode, priceTypePK, productPK, price) select 1, (select max(pk) from PriceListType), pk, 900 from products where name = N'مهره'");

            Driving<Public.PriceList.PriceListMain>(list =>
            {
                var grid1 = Field<DataGridView>(list, "grid1");
                // Rows come by name: پیچ, then مهره.
                Hand.Type(grid1, 0, "price", "12,500");
                Hand.Type(grid1, 1, "price", "");
                Hand.Press(list, "buttonX1");
            }, () => Hand.Press(LogIn(), "buttonItem69"));

            // Single: only the first product's price remains, stored as 12500.
            var kept = MainAction.PublicSelect("select products.name, PriceList.price from PriceList inner join products on products.pk = PriceList.productPK").Rows.Cast<DataRow>().Single();
            Assert.Equal("پیچ", kept["name"]);
            Assert.Equal(12500.0, Convert.ToDouble(kept["price"]));
        }

        [Fact]
        public void Data_transfer_carries_the_chart_of_accounts_of_one_fiscal_year_into_the_next()
        {
            // The schema's own company has fiscal year 1; the next year is 2.
            MainAction.PublicIUD("insert into companyFp (name, code, companyid) values (N'1406', 2, 1)");
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (1, 1, N'دارایی های جاری')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) select 101, 1, N'صندوق', max(pk) from groups where fpCode = 1");

            var transfer = new Public.DataTransfer();
            transfer.Show();
            var combo1 = Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(transfer, "comboBoxEx1");
            var combo2 = Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(transfer, "comboBoxEx2");
            // Both combo boxes are set to their first item before the grids are used.
            combo1.SelectedIndex = 0;
            combo2.SelectedIndex = 0;
            var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid1");
            var grid2 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid2");
            grid1.CurrentCell = grid1["name1", 0];
            // The first row of grid1 is made current, and the row of grid2 whose fpCode2 is '2',
            // the next year inserted above.
            grid2.CurrentCell = grid2["name2", grid2.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["fpCode2"].Value == "2").Index];
            var grid3 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid3");
            // Only the 'hesabdaricodes' row of grid3 is ticked, so only that kind of data goes
            // across.
            Hand.Tick(grid3, "tik3", r => r.Cells["ename3"].Value.ToString() == "hesabdaricodes");
            // buttonX1 runs the transfer; no message box may appear.
            var messages = Answering(DialogResult.OK, () => Hand.Press(transfer, "buttonX1"));
            Assert.Empty(messages);

            // The kol must arrive with code 101 and point at period 2's copy of the group, code 1;
            // a link to period 1's group matches no row here.
            var rows = MainAction.PublicSelect("select kol.name, groups.code from kol inner join groups on kol.groupPK = groups.pk where kol.fpCode = 2 and kol.code = 101 and groups.fpCode = 2");
            var row = Assert.Single(rows.Rows.Cast<DataRow>());
            Assert.Equal("صندوق", row["name"]);
            Assert.Equal(1L, Convert.ToInt64(row["code"]));
        }

        [Fact]
        public void Data_transfer_puts_each_contact_into_the_new_years_copies_of_its_own_groups()
        {
            MainAction.PublicIUD("insert into companyFp (name, code, companyid) values (N'1410', 7, 1)");
            // Two group1 rows, each with a group2 child; the first contact is put in the second
            // pair, the other contact in no group.
            MainAction.PublicIUD("insert into contactsGroups1 (fpCode, name) values (1, N'مشتریان'), (1, N'تامین کنندگان')");
            MainAction.PublicIUD("insert into contactsGroups2 (fpCode, name, group1PK) select 1, N'تهران', pk from contactsGroups1 where fpCode = 1 and name = N'مشتریان'");
            MainAction.PublicIUD("insert into contactsGroups2 (fpCode, name, group1PK) select 1, N'اصفهان', pk from contactsGroups1 where fpCode = 1 and name = N'تامین کنندگان'");
            MainAction.PublicIUD("insert into contacts (fpCode, code, type, haName, haFamily, group1PK, group2PK) select 1, 9801, 'supplier', N'حسن', N'صالحی', group1PK, pk from contactsGroups2 where fpCode = 1 and name = N'اصفهان'");
            MainAction.PublicIUD("insert into contacts (fpCode, code, type, haName, haFamily) values (1, 9802, 'customer', N'نرگس', N'امینی')");

            var transfer = new Public.DataTransfer();
            transfer.Show();
            Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(transfer, "comboBoxEx1").SelectedIndex = 0;
            Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(transfer, "comboBoxEx2").SelectedIndex = 0;
            var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid1");
            var grid2 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid2");
            grid1.CurrentCell = grid1["name1", 0];
            grid2.CurrentCell = grid2["name2", grid2.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["fpCode2"].Value == "7").Index];
            Hand.Tick(Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid3"), "tik3", r => r.Cells["ename3"].Value.ToString() == "ashkhas");
            var messages = Answering(DialogResult.OK, () => Hand.Press(transfer, "buttonX1"));
            Assert.Empty(messages);

            // Both joins demand period 7 groups, so a contact still pointing at period 1's groups
            // gives no row.
            var row = Assert.Single(MainAction.PublicSelect("select contactsGroups1.name as group1, contactsGroups2.name as group2 from contacts inner join contactsGroups1 on contactsGroups1.pk = contacts.group1PK and contactsGroups1.fpCode = 7 inner join contactsGroups2 on contactsGroups2.pk = contacts.group2PK and contactsGroups2.fpCode = 7 where contacts.fpCode = 7 and contacts.haFamily = N'صالحی'").Rows.Cast<DataRow>());
            Assert.Equal("تامین کنندگان", row["group1"]);
            Assert.Equal("اصفهان", row["group2"]);
            // A contact without groups keeps 0 in both columns.
            var ungrouped = Assert.Single(MainAction.PublicSelect("select group1PK, group2PK from contacts where fpCode = 7 and haFamily = N'امینی'").Rows.Cast<DataRow>());
            Assert.Equal(new[] { 0L, 0L }, new[] { Convert.ToInt64(ungrouped["group1PK"]), Convert.ToInt64(ungrouped["group2PK"]) });
        }

        [Fact]
        public void Data_transfer_copies_a_default_code_at_moeen_level_with_no_tafsili()
        {
            // The sales VAT code as the default codes make it: a kol and a moeen, every tafsili level 0.
            MainAction.PublicIUD("insert into companyFp (name, code, companyid) values (N'1411', 9, 1)");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (31, 1, N'بدهی های جاری')");
            MainAction.PublicIUD("insert into moeen (code, fpCode, name, kolPK) select 3105, 1, N'مالیات بر ارزش افزوده فروش', max(pk) from kol where fpCode = 1 and code = 31");
            // The default code row gets kol and moeen only.
            MainAction.PublicIUD("insert into afForooshDefCodes (fpCode, kol, moeen) select 1, kolPK, pk from moeen where fpCode = 1 and code = 3105");

            var transfer = new Public.DataTransfer();
            transfer.Show();
            Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(transfer, "comboBoxEx1").SelectedIndex = 0;
            Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(transfer, "comboBoxEx2").SelectedIndex = 0;
            var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid1");
            var grid2 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid2");
            grid1.CurrentCell = grid1["name1", 0];
            grid2.CurrentCell = grid2["name2", grid2.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["fpCode2"].Value == "9").Index];
            // Both the chart and the default codes are ticked; the row is then joined to period
            // 9's moeen 3105.
            Hand.Tick(Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid3"), "tik3", r => r.Cells["ename3"].Value.ToString() == "hesabdaricodes" || r.Cells["ename3"].Value.ToString() == "defcodes");
            var messages = Answering(DialogResult.OK, () => Hand.Press(transfer, "buttonX1"));
            Assert.Empty(messages);

            var row = Assert.Single(MainAction.PublicSelect("select afForooshDefCodes.tafsili1, afForooshDefCodes.tafsili2, afForooshDefCodes.tafsili3, afForooshDefCodes.tafsili4 from afForooshDefCodes inner join moeen on moeen.pk = afForooshDefCodes.moeen and moeen.fpCode = 9 and moeen.code = 3105 where afForooshDefCodes.fpCode = 9").Rows.Cast<DataRow>());
            // All four tafsili columns of the copied row must read 0.
            Assert.Equal(new[] { 0L, 0L, 0L, 0L }, new[] { "tafsili1", "tafsili2", "tafsili3", "tafsili4" }.Select(c => Convert.ToInt64(row[c])));
        }

        [Fact]
        public void Data_transfer_links_a_bank_to_the_new_years_copy_of_its_account_though_the_banks_are_listed_before_the_chart()
        {
            MainAction.PublicIUD("insert into companyFp (name, code, companyid) values (N'1412', 82001, 1)");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (82002, 1, N'موجودی نقد و بانک')");
            MainAction.PublicIUD("insert into moeen (code, fpCode, name, kolPK) select 82003, 1, N'بانک ملت', max(pk) from kol where fpCode = 1 and code = 82002");
            MainAction.PublicIUD("insert into bank1 (fpCode, name, kol, moeen) select 1, N'ملت مرکزی', kolPK, pk from moeen where fpCode = 1 and code = 82003");

            var transfer = new Public.DataTransfer();
            transfer.Show();
            Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(transfer, "comboBoxEx1").SelectedIndex = 0;
            Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(transfer, "comboBoxEx2").SelectedIndex = 0;
            var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid1");
            var grid2 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid2");
            grid1.CurrentCell = grid1["name1", 0];
            grid2.CurrentCell = grid2["name2", grid2.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["fpCode2"].Value == "82001").Index];
            // Both bank1 and the chart are ticked; bank1 is listed before the chart in grid3, as
            // the test's name says.
            Hand.Tick(Field<DevComponents.DotNetBar.Controls.DataGridViewX>(transfer, "grid3"), "tik3", r => r.Cells["ename3"].Value.ToString() == "hesabdaricodes" || r.Cells["ename3"].Value.ToString() == "bank1");
            var messages = Answering(DialogResult.OK, () => Hand.Press(transfer, "buttonX1"));
            Assert.Empty(messages);

            // The bank's kol and moeen must both be period 82001 rows, with the codes of period 1.
            var row = Assert.Single(MainAction.PublicSelect("select kol.code as kolCode, moeen.code as moeenCode from bank1 inner join kol on kol.pk = bank1.kol and kol.fpCode = 82001 inner join moeen on moeen.pk = bank1.moeen and moeen.fpCode = 82001 where bank1.fpCode = 82001 and bank1.name = N'ملت مرکزی'").Rows.Cast<DataRow>());
            Assert.Equal(new[] { 82002L, 82003L }, new[] { Convert.ToInt64(row["kolCode"]), Convert.ToInt64(row["moeenCode"]) });
        }

        [Fact]
        public void Default_codes_give_a_fiscal_year_its_chart_of_accounts_and_the_cash_box_codes()
        {
            MainAction.PublicIUD("insert into companyFp (name, code, companyid, dateStart, dateEnd) values (N'1407', 3, 9, N'1407/01/01', N'1407/12/29')");
            Public.CreateDefaultCodes.fpc = 3;
            Public.CreateDefaultCodes.Create();

            // Exactly one evberaDefCodes row for period 3, joined to period 3's kol and moeen; kol
            // code 11 and the moeen's name are checked.
            var evbera = MainAction.PublicSelect("select kol.code as kolCode, moeen.code as moeenCode, moeen.name from evberaDefCodes inner join kol on evberaDefCodes.kol = kol.pk inner join moeen on evberaDefCodes.moeen = moeen.pk where evberaDefCodes.fpCode = 3 and kol.fpCode = 3 and moeen.fpCode = 3");
            var row = Assert.Single(evbera.Rows.Cast<DataRow>());
            Assert.Equal(11L, Convert.ToInt64(row["kolCode"]));
            Assert.Equal("صندوق", row["name"]);
        }

        [Fact]
        public void Emptying_a_fiscal_year_deletes_its_rows_and_keeps_the_other_years()
        {
            // Periods 4 and 5 each get one group and one kol; only period 4 is emptied.
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (1, 4, N'دارایی'), (1, 5, N'دارایی')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (101, 4, N'صندوق', 0), (101, 5, N'صندوق', 0)");

            Public.EmptyDataBase.EmptyDatabase(4);

            Assert.Equal(0L, Convert.ToInt64(MainAction.PublicSelect("select count(*) from kol where fpCode = 4").Rows[0][0]));
            Assert.Equal(0L, Convert.ToInt64(MainAction.PublicSelect("select count(*) from groups where fpCode = 4").Rows[0][0]));
            // Period 5's kol is still there.
            Assert.Equal(1L, Convert.ToInt64(MainAction.PublicSelect("select count(*) from kol where fpCode = 5").Rows[0][0]));
        }

        [Fact]
        public void The_seasonal_report_lists_a_large_taxed_sale_on_its_buyers_own_row()
        {
            MainAction.PublicIUD("delete from af");
            MainAction.PublicIUD("delete from settingSelleTra");
            MainAction.PublicIUD("insert into af (fpCode, part1, part2) values (1, 6, 3)");
            MainAction.PublicIUD("insert into settingSelleTra (fpCode, mfMinPrice) values (1, 1000000)");
            MainAction.PublicIUD("insert into Ostan (code, name) values (21, N'تهران')");
            MainAction.PublicIUD("insert into City (code, name, ostanPK) select 2101, N'تهران', max(pk) from Ostan");
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 61, N'یخچال')");
            MainAction.PublicIUD("insert into contacts (fpCode, code, type, haName, haFamily, hahoType, OstanPK, CityPK) select 1, 52, 'customer', N'رضا', N'نادری', 'haqiqi', max(Ostan.pk), max(City.pk) from Ostan, City");
            MainAction.PublicIUD("insert into factorHeader (fpCode, factorType, code, date, customerPK) select 1, 'foroosh', 81, '1403/08/10', max(pk) from contacts");
            // One sales line of 5,000,000 with afPercent 9, split 6 and 3; above the 1,000,000
            // threshold, it gets its buyer's own row.
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, totalPrice2, totalPrice3, afPercent, afPart1Percent, afPart2Percent) select max(factorHeader.pk), max(products.pk), 5000000, 5000000, 9, 6, 3 from factorHeader, products");

            var report = new Public.MoamelatFasli.MF2("1403/07/01", "1403/09/30", "کالای فصل", 0);
            report.Show();
            var messages = Answering(DialogResult.OK, () => Hand.Press(report, "toolStripButton11"));

            var grid1 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(report, "grid1");
            var row = Assert.Single(grid1.Rows.Cast<DataGridViewRow>());
            Assert.Equal("رضا", row.Cells["buyerName"].Value);
            Assert.Equal(5000000L, Convert.ToInt64(row.Cells["price"].Tag));
            // 5,000,000 × 6% = 300,000 in maliat and 5,000,000 × 3% = 150,000 in avarez, both read
            // from the cells' Tags.
            Assert.Equal(300000.0, Convert.ToDouble(row.Cells["maliat"].Tag));
            Assert.Equal(150000.0, Convert.ToDouble(row.Cells["avarez"].Tag));
            Assert.All(messages, m => Assert.StartsWith("عملیات با موفقیت انجام شد", m));
        }

        [Fact]
        public void The_seasonal_report_lists_a_small_sales_return_of_a_legal_entity_on_its_own_row()
        {
            // A setting row is inserted only when there is none, so the update below has a row to
            // change.
            if (MainAction.PublicSelect("select pk from setting").Rows.Count == 0)
                MainAction.PublicIUD("insert into setting (mfMinPrice) values (0)");
            MainAction.PublicIUD("update setting set mfMinPrice = 1000000, ArzesheAfzoodehMaliatPercent = 6, ArzesheAfzoodehAvarezPercent = 3");
            MainAction.PublicIUD("insert into customersOstan (code) values (31)");
            MainAction.PublicIUD("insert into CustomersCity (code) values (3101)");
            MainAction.PublicIUD("insert into ProductIdentification (PrdIdfProductCode, productTypeCode) values (71, 1)");
            // The buyer is a legal entity ('hoquqi'), code 91, in the province and city inserted
            // above.
            MainAction.PublicIUD("insert into customerInformation (custInfoCode, custInfoName, custInfoCompany, custInfoType, custInfoOstanPK, custInfoCityPK) values (91, N'شرکت', N'پارس', 'hoquqi', 31, 3101)");
            MainAction.PublicIUD("insert into SaleMBBackFactor (ftrcode, ftrDate, ftrcustomerCode) values (92, '1403/11/05', 91)");
            // One return line of 400,000, under the 1,000,000 threshold.
            MainAction.PublicIUD("insert into SaleMBBackFactorOrders (ftrOdrFactorCode, FtrOdrProductCode, totalPrice2, totalPrice3) values (92, 71, 400000, 400000)");

            var report = new Public.MoamelatFasli.MF2("1403/10/01", "1403/12/29", "کالای فصل", 0);
            report.Show();
            // toolStripButton22 fills grid4, where the return must come out.
            var messages = Answering(DialogResult.OK, () => Hand.Press(report, "toolStripButton22"));

            var grid4 = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(report, "grid4");
            var row = Assert.Single(grid4.Rows.Cast<DataGridViewRow>());
            Assert.Equal("پارس", row.Cells["buyerFamily4"].Value);
            // 'hoquqi' is shown as customer type 2.
            Assert.Equal(2, Convert.ToInt32(row.Cells["customerType4"].Value));
            Assert.Equal(400000L, Convert.ToInt64(row.Cells["price4"].Tag));
            Assert.All(messages, m => Assert.StartsWith("عملیات با موفقیت انجام شد", m));
        }

        [Fact]
        public void A_pre_invoice_found_in_the_invoice_search_opens_on_its_invoice_screen()
        {
            MainAction.PublicIUD("insert into contacts (fpCode, haName, haFamily, code, type) values (1, N'سارا', N'نیکو', 9701, 'customer')");
            // A 'pishfactorforoosh' header numbered 9702 for the contact just inserted.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time) select 'pishfactorforoosh', 1, max(pk), 9702, '1405/02/01', '10:00:00' from contacts");
            // The main window's invoice search: the pre-invoice's number searched exactly, its row opened with Enter.
            var messages = Driving<Public.FactorSearch>(search =>
            {
                Field<RadioButton>(search, "radioButton1").PerformClick();
                Hand.Write(Field<TextBox>(search, "textBox1"), "9702");
                Hand.Press(search, "buttonX1");
                var found = Field<DataGridView>(search, "grid1");
                // The first visible cell of the first row, as a hidden cell can not be made the
                // current cell of a DataGridView.
                found.CurrentCell = found.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Hand.Key(found, Keys.Return);
            }, () => Hand.Press(LogIn(), "buttonItem67"));
            Assert.Empty(messages);
            // The invoice screen is still open after Driving has closed the search.
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Selletra.MainFormFactor);
        }

        [Fact]
        public void Prices_asked_for_two_products_on_a_day_stand_on_their_own_products_rows()
        {
            MainAction.PublicIUD("delete from estelamPriceHistory");
            MainAction.PublicIUD("delete from products");
            // Two products of type 1, code 1 and code 2.
            MainAction.PublicIUD("insert into products (fpCode, code, name, type) values (1, 1, N'مهره', 1), (1, 2, N'واشر', 1)");
            // The product made later is asked for first; each picked from the list under the entry's box.
            DataGridViewRow[] rows = null;
            Hand.Shown.Clear();
            var messages = Driving<Public.EstelamPriceHistory>(history =>
            {
                Field<WindowsFormsControlLibrary1.Calendar>(history, "calendar2").SetDate("1403/03/01");
                foreach (var asked in new[] { new[] { "واشر", "300" }, new[] { "مهره", "100" } })
                    Hand.Driving<Public.EstelamPriceHistoryNewEdit>(entry =>
                    {
                        Hand.Write(Field<TextBox>(entry, "textBox1"), asked[0]);
                        Hand.Key(Field<DataGridView>(entry, "grid3"), Keys.Return);
                        Hand.Write(Field<TextBox>(entry, "textBox2"), "علی");
                        Hand.Write(Field<NumericTextBox.NTextBox>(entry, "nTextBox1"), asked[1]);
                        Hand.Press(entry, "buttonX1");
                    }, () => Hand.Press(history, "toolStripButton3"));
                Hand.Press(history, "buttonX1");
                rows = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(history, "grid1").Rows.Cast<DataGridViewRow>().ToArray();
            }, () => Hand.Press(LogIn(), "buttonItem173"));
            // Each row reduced to its product and the first line of its first price cell, then
            // sorted, so the rows' order does not matter.
            Assert.Equal(new[] { "مهره 100", "واشر 300" }, rows.Select(r => r.Cells["product"].Value + " " + ((string)r.Cells[2].Value).Split('\n')[0].Trim()).OrderBy(t => t).ToArray());
            Assert.All(messages.Concat(Hand.Shown), m => Assert.StartsWith("عملیات با موفقیت انجام شد", m));
        }

        [Fact]
        public void A_product_picked_from_the_list_and_renamed_in_its_box_is_asked_for_under_a_product_of_the_new_name()
        {
            MainAction.PublicIUD("delete from estelamPriceHistory");
            MainAction.PublicIUD("insert into products (fpCode, code, name, type) values (1, 82010, N'مهره خروسکی', 1)");
            // The product picked from the list under the entry's box, then its name typed over.
            Hand.Shown.Clear();
            var messages = Driving<Public.EstelamPriceHistory>(history =>
            {
                Field<WindowsFormsControlLibrary1.Calendar>(history, "calendar2").SetDate("1403/04/01");
                Hand.Driving<Public.EstelamPriceHistoryNewEdit>(entry =>
                {
                    var box = Field<TextBox>(entry, "textBox1");
                    Hand.Write(box, "مهره خروسکی");
                    Hand.Key(Field<DataGridView>(entry, "grid3"), Keys.Return);
                    // Selected so the new name replaces the picked one.
                    box.SelectAll();
                    Hand.Write(box, "پرچ آلومینیومی");
                    Hand.Write(Field<TextBox>(entry, "textBox2"), "علی");
                    Hand.Write(Field<NumericTextBox.NTextBox>(entry, "nTextBox1"), "500");
                    Hand.Press(entry, "buttonX1");
                }, () => Hand.Press(history, "toolStripButton3"));
            }, () => Hand.Press(LogIn(), "buttonItem173"));
            // The left join leaves name null when the history row links to no product.
            var row = Assert.Single(MainAction.PublicSelect("select estelamPriceHistory.productName, products.name from estelamPriceHistory left join products on products.pk = estelamPriceHistory.productPK").Rows.Cast<DataRow>());
            // The history row and the product it links to must both carry the new name.
            Assert.Equal(new object[] { "پرچ آلومینیومی", "پرچ آلومینیومی" }, new[] { row["productName"], row["name"] });
            Assert.All(messages.Concat(Hand.Shown), m => Assert.StartsWith("عملیات با موفقیت انجام شد", m));
        }

        /// <summary>The login, into the first period, of a new user whose one group may open the forms given and do nothing else.</summary>
        private static MainForm.MainForm LogInAs(string user, long code, params string[] forms)
        {
            // password gets the hash of '1' from Security.HashPassword and passwordText the plain
            // '1', the password the login below gives.
            Public.ParamSql.Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'سارا', N'کریمی', @p0, @p1, '1', 0, 1, @p2)", user, new Security.HashPassword().GetHash("1"), code);
            Public.ParamSql.Execute("insert into userGroups (fpCode, name) values (1, @p0)", user);
            // The user goes into the newest group, the one just inserted under the user's name.
            Public.ParamSql.Execute("insert into UsersToGroups (fpCode, groupPK, userPK) select 1, (select max(pk) from userGroups), pk from users where UserName = @p0", user);
            // One AccessForms row per form name; with none given, the group gets no row at all.
            foreach (string form in forms)
                Public.ParamSql.Execute("insert into AccessForms (fpCode, groupPK, form) select 1, max(pk), @p0 from userGroups", form);
            return Hand.LogIn(user, "1", "1405");
        }

        [Fact]
        public void A_user_who_may_see_the_price_list_types_but_not_delete_one_is_refused_and_the_type_stays()
        {
            MainAction.PublicIUD("delete from PriceListType");
            MainAction.PublicIUD("insert into PriceListType (fpCode, code, name) values (1, 1, N'عمده')");
            var main = LogInAs("sara", 21, "pricelist");
            Hand.Shown.Clear();
            // Two screens are driven: the price list from the main window, and inside it the types
            // screen that buttonX2 opens. toolStripButton3 there is pressed on the selected type,
            // and every box is answered Yes.
            var messages = Driving<Public.PriceList.PriceListMain>(list => Hand.Driving<Public.PriceList.PriceListType>(types =>
            {
                Hand.Click(Field<ListBox>(types, "listBox1"), "عمده");
                Hand.Press(types, "toolStripButton3");
            }, () => Hand.Press(list, "buttonX2"), DialogResult.Yes), () => Hand.Press(main, "buttonItem69"), answer: DialogResult.Yes);
            // Distinct collapses repeats of the same text, so the refusal may show more than once
            // but nothing else may show.
            Assert.Equal(new[] { "کاربر گرامی ، شما مجاز به انجام این عمل نیستید" }, messages.Concat(Hand.Shown).Distinct());
            // The type is still there.
            Assert.Equal(1L, Convert.ToInt64(MainAction.PublicSelect("select count(*) from PriceListType").Rows[0][0]));
        }

        [Fact]
        public void A_user_who_may_not_move_money_between_accounts_is_refused_the_transfer_on_the_shortcuts_window()
        {
            // No form names are passed, so the group has no AccessForms rows.
            var main = LogInAs("nima", 22);
            Hand.Shown.Clear();
            // F11 on the main window opens the shortcuts window, whose buttonX2 must be refused.
            var messages = Driving<Public.ShortCut>(shortcuts => Hand.Press(shortcuts, "buttonX2"), () => Hand.Key(main, Keys.F11));
            Assert.Equal(new[] { "کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید" }, messages.Concat(Hand.Shown).Distinct());
        }

        [Fact]
        public void A_new_period_s_first_codes_go_to_the_database_whose_connection_string_is_given()
        {
            using (var other = new FreshDatabase())
            {
                // Reset clears the static fields before the needed ones are set; Insert gets the
                // other database's connection string.
                Public.DBManagement.MainDB.FirstTime.Reset();
                Public.DBManagement.MainDB.FirstTime.FirstTime_fpCode = 7;
                Public.DBManagement.MainDB.FirstTime.FirstTime_forooshCodingKol = 41;
                Public.DBManagement.MainDB.FirstTime.Insert(FreshDatabase.Server + other.Name);
                // The row must be in the other database, read through PublicSelectThread with its
                // connection string.
                Assert.Equal("41", new MainAction().PublicSelectThread("select forooshCodingKol from firstTime where fpCode = 7", FreshDatabase.Server + other.Name).Rows.Cast<DataRow>().Single()[0].ToString());
                // And not in the session's database.
                Assert.Empty(MainAction.PublicSelect("select pk from firstTime where fpCode = 7").Rows);
            }
        }

        [Fact]
        public void A_new_period_s_stock_entry_setting_goes_to_the_database_whose_connection_string_is_given()
        {
            using (var other = new FreshDatabase())
            {
                // Same pattern for the stock entry setting: Reset, the fields, then Insert with
                // the other database's connection string.
                Public.DBManagement.MainDB.SettingSabtMojoodi.Reset();
                Public.DBManagement.MainDB.SettingSabtMojoodi.SettingSabtMojoodi_fpCode = 7;
                Public.DBManagement.MainDB.SettingSabtMojoodi.SettingSabtMojoodi_type = "2";
                Public.DBManagement.MainDB.SettingSabtMojoodi.Insert(FreshDatabase.Server + other.Name);
                // Found in the other database, absent from the session's one.
                Assert.Equal("2", new MainAction().PublicSelectThread("select type from settingSabtMojoodi where fpCode = 7", FreshDatabase.Server + other.Name).Rows.Cast<DataRow>().Single()[0].ToString());
                Assert.Empty(MainAction.PublicSelect("select fpCode from settingSabtMojoodi where fpCode = 7").Rows);
            }
        }
    }

    // The invoice lists (Public.FactorsList) opened from the main window after the login, on a database seeded as the
    // program's first start seeds it, with two sales (one after the last day asked) and a purchase.
    [Collection("PublicVars")]
    public class InvoiceListsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// The constructor's login; each test gets a new instance and so its own login.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public InvoiceListsTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // The seed runs only while factorHeader is empty, that is on the first test of the
            // class, since the fixture's database is shared: default codes for period 1, then
            // sales 5 and 7 and purchase 6.
            if (Convert.ToInt64(MainAction.PublicSelect("select count(*) from factorHeader").Rows[0][0]) == 0)
            {
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
                MainAction.PublicIUD("insert into factorHeader (fpCode, factorType, code, date, customerPK) values (1, 'foroosh', 5, '1403/02/10', 0), (1, 'kharid', 6, '1403/02/10', 0), (1, 'foroosh', 7, '1403/05/01', 0)");
            }
            // The invoice screen loads its icon from beside the running program (here the test runner).
            string icon = System.IO.Path.Combine(Application.StartupPath, "mainLogo.ico");
            // Copied only once, from the test's base directory into Application.StartupPath.
            if (!System.IO.File.Exists(icon))
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mainLogo.ico"), icon);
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
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        private static string[] Codes(Form list)
        {
            // grid1's code cells, cast to string, in the order the list shows them.
            return Hand.Find<DataGridView>(list, "grid1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["code"].Value).ToArray();
        }

        [Fact]
        public void The_sales_invoices_list_shows_the_sales_of_the_dates_chosen_up_to_the_last_day()
        {
            var dates = Hand.Open<Reports.SelleTra.GetDate>(main, "buttonItem90");
            // GetDate's two calendars get the first and the last day; buttonX1 opens the list.
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(dates, "calendar1").SetDate("1403/02/01");
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(dates, "calendar2").SetDate("1403/02/10");
            string[] listed = null;
            // The codes are read before the hand closes the list itself.
            Hand.Driving<Public.FactorsList>(list => { listed = Codes(list); list.Close(); }, () => Hand.Press(dates, "buttonX1"));
            // Only sale 5: code 6 is a purchase, and sale 7 falls after the last day set above.
            Assert.Equal(new[] { "5" }, listed);
        }

        [Fact]
        public void The_invoices_picked_in_the_list_of_the_batch_output_are_handed_back_to_it()
        {
            // The batch output, from the sales invoice screen's menu: the sales ticked among its invoice types, then its list opened.
            var invoice = Hand.Open<Selletra.MainFormFactor>(main, "buttonItem25");
            string[] listed = null;
            string ticked = null, picked = null;
            Hand.Driving<Public.Output.FactorsOutput>(output =>
            {
                var types = Hand.Find<Telerik.WinControls.UI.RadCheckedDropDownList>(output, "radCheckedDropDownList1");
                types.Focus();
                Hand.Key(types, Keys.Down);
                Hand.Key(types, Keys.Down);
                // Two Down presses and Space tick one item of the Telerik checked list; its Tag
                // must be 'foroosh'.
                Hand.Key(types, Keys.Space);
                ticked = string.Join(",", types.CheckedItems.Select(i => i.Tag));
                // The first sale picked in the list with Enter.
                Hand.Driving<Public.FactorsList>(list =>
                {
                    listed = Codes(list);
                    var grid = Hand.Find<DataGridView>(list, "grid1");
                    // The row of code 5 is found among the codes read, not by position.
                    grid.CurrentCell = grid["code", Array.IndexOf(listed, "5")];
                    Hand.Key(grid, Keys.Return);
                }, () => Hand.Press(output, "buttonX1"));
                picked = Hand.Find<TextBox>(output, "textBox1").Text;
                output.Close();
            }, () => Hand.Press(invoice, "خروجیدستهایToolStripMenuItem"));
            Assert.Equal("foroosh", ticked);
            // Sorted, since the order is not checked: both sales, the purchase left out.
            Assert.Equal(new[] { "5", "7" }, listed.OrderBy(c => c).ToArray());
            // The picked invoice comes back in textBox1 as its code followed by '-'.
            Assert.Equal("5-", picked);
        }
    }
}
