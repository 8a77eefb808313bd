/*
 * Drives the program's own windows on the fixture's database to check sales, purchase, return and
 * pro forma invoices, orders, depot transfers, purchase requests, quick pro formas, and the
 * vouchers and stock they leave. xUnit builds a new instance for each test: the constructor points
 * the static PublicVars session at the fixture database, starts a timer that answers any modal
 * window no test code claims, and logs in, and Dispose closes every window and puts the session
 * back. Answering, Driving and Pick build on that timer. Answering sets the button the timer gives
 * and collects the texts of the windows it answered, Driving registers a hand that works inside
 * the next window of one type, and Pick uses Driving to choose a row of a list. Tests seed rows
 * through MainAction, act through the screens, and then check stored rows, Cardex stock or the
 * collected messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // The invoice screen (Selletra.MainFormFactor) and the warehouse screens on a fresh database.
    [Collection("PublicVars")]
    public class SelletraTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// The main window that the login in the constructor returns; Open and the tests press its
        /// items to reach every screen they use.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = PublicVars.publicConString, dbName = PublicVars.publicDBName, userPK = PublicVars.userPK, databaseType = PublicVars.databaseType;
        /// <summary>
        /// Field initializers run before the constructor body changes the session to the test
        /// database, so these fields hold the values Dispose restores.
        /// </summary>
        private readonly string fpStartDate = PublicVars.fpStartDate, fpEndDate = PublicVars.fpEndDate;
        private readonly long fpCode = PublicVars.fpCode;
        // The hands at work: each tells whether it takes the window; a modal window that none takes is answered.
        private readonly List<Func<Form, bool>> hands = new List<Func<Form, bool>>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop, including the loop that a
        /// modal ShowDialog runs, so its handler still gets to run while the test's own code is
        /// blocked inside such a call. Every 100 ms it offers each open form to the hands.
        /// </summary>
        private readonly Timer driver = new Timer { Interval = 100 };
        /// <summary>
        /// Collects the answered windows' texts; Answering swaps in a new list for each of its
        /// calls and puts the enclosing one back afterwards.
        /// </summary>
        private List<string> shown = new List<string>();
        /// <summary>
        /// The button that the timer gives a modal window no hand claims; Answering sets it only
        /// for the length of its action.
        /// </summary>
        private DialogResult answer = DialogResult.OK;

        /// <summary>
        /// The FreshDatabase fixture is shared by every test of the class while this constructor
        /// runs once per test, so the session setup, the default codes check and the login happen
        /// before each test against the same database.
        /// </summary>
        public SelletraTests(FreshDatabase db)
        {
            // PublicVars is static and read by the program everywhere; the PublicVars collection
            // keeps xUnit from running these tests in parallel with other classes of that
            // collection.
            PublicVars.databaseType = "Microsoft SQL Server 2005";
            PublicVars.publicConString = FreshDatabase.Server + db.Name;
            PublicVars.publicDBName = db.Name;
            PublicVars.multiUserOrSingleUser = "singleuser";
            // The period's default accounts and invoice settings, which the program makes for a new period.
            if (Count("select count(*) from settingSelleTra") == 0)
            {
                // fpc is set before Create is called; the count check above keeps this to a
                // database whose settingSelleTra has no rows yet.
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            // The invoice screen loads its icon from beside the running program (here the test runner).
            string icon = System.IO.Path.Combine(Application.StartupPath, "mainLogo.ico");
            // Copied from the test assembly's folder only when the file is absent, so later tests
            // reuse the copy.
            if (!System.IO.File.Exists(icon))
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mainLogo.ico"), icon);
            // Registered once and running until Dispose. A form that some hand accepts is left to
            // that hand; Any stops at the first hand that returns true. A modal form that no hand
            // accepts is recorded and answered, and a non-modal one is left open.
            driver.Tick += (s, e) =>
            {
                // OpenForms is copied before the loop, because setting DialogResult on a modal
                // form closes it and so changes the collection being walked.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hands.ToList().Any(hand => hand(form)) && form.Modal)
                    {
                        // Mono's message box draws its text: it is read from the box's own field.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        // The record is the form's type name, a colon and its text, such as
                        // "MessageBoxForm: " followed by the message; the tests compare against
                        // strings of this shape.
                        shown.Add(form.GetType().Name + ": " + (text != null ? text.GetValue(form) : form.Text));
                        // Setting DialogResult on a form shown with ShowDialog ends its modal
                        // loop, so the call that showed it returns this button to the program.
                        form.DialogResult = answer;
                    }
            };
            driver.Start();
            // As the program starts: the lock server from the settings, then the login, after which the main
            // window checks the dongle.
            main = Hand.LogIn();
        }

        /// <summary>
        /// xUnit calls Dispose after each test, whether it passed or failed.
        /// </summary>
        public void Dispose()
        {
            // The timer stops first, so no tick touches the windows being disposed below.
            driver.Dispose();
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // The connection, database, user, database type and period go back to what the field
            // initializers saw.
            PublicVars.publicConString = conString;
            PublicVars.publicDBName = dbName;
            PublicVars.userPK = userPK;
            PublicVars.databaseType = databaseType;
            PublicVars.fpCode = fpCode;
            PublicVars.fpStartDate = fpStartDate;
            PublicVars.fpEndDate = fpEndDate;
        }

        /// <summary>
        /// Runs the action, answering every modal window it shows that no hand takes with the given button;
        /// their types and texts are returned.
        /// </summary>
        private List<string> Answering(DialogResult answer, Action action)
        {
            // Both names get the same new list. Windows answered during the action go only to it
            // and not to an enclosing Answering's list, which lets calls nest, as when Driving
            // runs inside Answering.
            List<string> outer = shown, messages = shown = new List<string>();
            // The enclosing call's button is kept and put back in finally, even if the action
            // throws.
            DialogResult before = this.answer;
            this.answer = answer;
            try { action(); }
            finally { shown = outer; this.answer = before; }
            // Returned after the outer list and button are restored; it holds each window answered
            // while the action ran.
            return messages;
        }

        /// <summary>
        /// Runs the action, which opens a window of type T: the hand works in it as a user does (and closes it
        /// if it is modal); a failure in the hand fails the test.
        /// </summary>
        private void Driving<T>(Action<T> work, Action open) where T : Form
        {
            // Forms already given the work: the timer offers the same form on every tick, and the
            // set makes the work start once per form.
            var handed = new HashSet<Form>();
            // An exception from the work is kept here, because the work runs from the message loop
            // and not on this method's stack.
            Exception failure = null;
            Func<Form, bool> hand = form =>
            {
                // Returning false leaves forms of other types to other hands or to the default
                // answer.
                if (!(form is T))
                    return false;
                // A form of type T that is not yet visible is still claimed, so the timer never
                // answers it, and it is worked on a later tick once shown. BeginInvoke posts the
                // work, so it starts after the tick handler returns. On an exception the window is
                // closed, so open can return.
                if (form.Visible && handed.Add(form))
                    form.BeginInvoke(new Action(() => { try { work((T)form); } catch (Exception e) { failure = e; form.Close(); } }));
                return true;
            };
            // Registered before open runs, because open may not return until the window it shows
            // has been closed.
            hands.Add(hand);
            // The hand is removed in finally, so a failing open leaves no hand claiming later
            // windows of this type.
            try { open(); }
            finally { hands.Remove(hand); }
            // Thrown only after open has returned, wrapping the work's exception with the window's
            // type name so the test fails on it.
            if (failure != null)
                throw new Exception("In " + typeof(T).Name, failure);
        }

        /// <summary>
        /// Runs the action, which opens a list of type T: there the row of its grid1 whose column holds the value
        /// is chosen with Enter (seen is shown the list first), and the screen that opened it is active again.
        /// </summary>
        private void Pick<T>(Form screen, string column, string value, Action open, Action<DataGridView> seen = null) where T : Form
        {
            // If no row's cell matches, First throws inside the work, which Driving turns into the
            // test's failure.
            Driving<T>(picker =>
            {
                var list = Hand.Find<DataGridView>(picker, "grid1");
                seen?.Invoke(list);
                // Cells are compared as text through Convert.ToString, so a key such as a pk is
                // passed as its ToString form. The first matching row wins.
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
                // A DataGridView refuses a hidden cell as current, so the first visible cell is
                // used; making it current selects the row that Enter then picks.
                list.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Hand.Key(list, Keys.Return);
                // The opening screen is activated again, so later keys and presses reach it and
                // not the window that was last active.
                Hand.Activate(screen);
            }, open);
        }

        /// <summary>Clicks the main window's item and returns the screen of type T that it opened.</summary>
        private T Open<T>(string item) where T : Form
        {
            // Any message the item's window shows on opening is answered with OK. DoEvents then
            // lets the new form finish showing before OpenForms is searched.
            Answering(DialogResult.OK, () => Hand.Press(main, item));
            Application.DoEvents();
            // Last takes the newest form of the type when an older one is still open; it throws if
            // the press opened none.
            return Application.OpenForms.OfType<T>().Last();
        }

        // The main window's items that open the invoice screen of each type.
        private static readonly Dictionary<string, string> invoiceItems = new Dictionary<string, string>
        {
            { "foroosh", "buttonItem25" }, { "kharid", "buttonItem24" }, { "bforoosh", "buttonItem27" }, { "bkharid", "buttonItem26" }, { "pishfactorforoosh", "buttonItem30" }
        };

        /// <summary>
        /// The keys are the factorType values stored in factorHeader, so a test passes the same
        /// text it later queries; an unknown type throws KeyNotFoundException.
        /// </summary>
        private Selletra.MainFormFactor OpenInvoices(string factorType)
        {
            return Open<Selletra.MainFormFactor>(invoiceItems[factorType]);
        }

        /// <summary>Lets the key go on the control, as the message loop hands it on.</summary>
        private static void KeyUp(Control control, Keys key)
        {
            // WndProc is protected, so reflection calls it with the Windows key-up message 0x101
            // carrying the key code, as the window receives when a key is released; handlers that
            // react to key-up run this way.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { Message.Create(control.Handle, 0x101, (IntPtr)key, IntPtr.Zero) });
            // DoEvents lets anything those handlers posted run before the caller goes on.
            Application.DoEvents();
        }

        private static long Count(string query)
        {
            // Reads the first column of the first row as a long, for counts as well as for single
            // keys and sums. A query with no row, or a NULL such as max over an empty table, makes
            // it throw, which is why some tests wrap max in coalesce.
            return Convert.ToInt64(MainAction.PublicSelect(query).Rows[0][0]);
        }

        /// <summary>
        /// Seeds 100 sales invoices directly and presses save on the invoice screen. The trial
        /// notice must be one of the windows shown, and the number of sales invoices must stay at
        /// 100.
        /// </summary>
        [Fact]
        public void Without_a_dongle_the_hundred_and_first_sales_invoice_is_refused_with_the_trial_notice()
        {
            // Emptied first, so the 100 headers below are all the sales invoices there are and the
            // save is the hundred and first.
            MainAction.PublicIUD("delete from factorHeader");
            for (int code = 1; code <= 100; code++)
                MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date) values ('foroosh', 1, 1, " + code + ", '1403/05/01 10:00')");
            // The main window checked the dongle at its start.
            Assert.False(PublicVars.hasLock);

            // toolStripButton2 is the screen's save; each window it shows is answered OK and
            // collected.
            var form = OpenInvoices("foroosh");
            List<string> shown = Answering(DialogResult.OK, () => Hand.Press(form, "toolStripButton2"));
            // Closing the invoice screen asks a question, answered Yes so that the window closes;
            // the other tests close it the same way.
            Answering(DialogResult.Yes, form.Close);

            // Each record starts with the window's type name, so the trial notice is found by the
            // ExamVersion prefix.
            Assert.Contains(shown, m => m.StartsWith("ExamVersion"));
            // Still 100: the refused save stored nothing.
            Assert.Equal(100, Count("select count(*) from factorHeader where factorType = 'foroosh'"));
        }

        /// <summary>
        /// Saves a new sales invoice on which no customer was picked; a message with the refusal
        /// text must be shown and no header stored.
        /// </summary>
        [Fact]
        public void An_invoice_with_no_customer_is_refused_and_nothing_is_stored()
        {
            // Emptied first, so any header found afterwards could only come from this save.
            MainAction.PublicIUD("delete from factorHeader");
            var form = OpenInvoices("foroosh");
            List<string> shown = Answering(DialogResult.OK, () => Hand.Press(form, "toolStripButton2"));
            Answering(DialogResult.Yes, form.Close);

            // The refusal is matched by a part of its text, so the rest of the message may vary.
            Assert.Contains(shown, m => m.Contains("مشتری انتخاب نشده است"));
            Assert.Equal(0, Count("select count(*) from factorHeader"));
        }

        /// <summary>
        /// Seeds a customer, two products and a sales invoice of two lines directly, prints it on
        /// A5 from the invoice screen, and checks the report's variables and the exported text.
        /// </summary>
        [Fact]
        public void Printing_the_invoice_chosen_on_the_invoice_screen_shows_its_rows_and_totals_in_the_viewer()
        {
            MainAction.PublicIUD("delete from factorHeader");
            MainAction.PublicIUD("delete from factorBody");
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code) values (1, N'رضا', N'کریمی', 9101)");
            // max(pk) right after an insert reads the row just inserted; the same is done for each
            // table below.
            long contactPK = Count("select max(pk) from contacts");
            // Both products go in one insert; the test takes the higher key as the second product
            // and productPK - 1 as the first.
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 7101, N'پیچ'), (1, 7102, N'مهره')");
            long productPK = Count("select max(pk) from products");
            // Invoice number 512, with takhfifPriceAll 1000 and hazinehPrice 500, both of which
            // enter the total checked below.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, Code, date, takhfiftypeAll, takhfifPriceAll, hazinehPrice) values ('foroosh', 1, " + contactPK + ", 512, '1403/05/01 10:00', 0, 1000, 500)");
            long headerPK = Count("select max(pk) from factorHeader");
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, fpCode, quantity, totalPrice1, takhfifPrice, afprice, totalPrice3, radif) values" +
                " (" + headerPK + ", " + (productPK - 1) + ", 1, 2, 20000, 0, 0, 20000, 1), (" + headerPK + ", " + productPK + ", 1, 3, 9000, 1000, 800, 8800, 2)");

            var form = OpenInvoices("foroosh");
            var invoices = Hand.Find<DataGridView>(form, "grid2");
            // Single throws unless exactly one row of the invoice list grid2 has this header's key
            // in pk2.
            DataGridViewRow invoice = invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk2"].Value) == headerPK);
            // A cell of that row is made current, which chooses the invoice the print button
            // prints.
            invoices.CurrentCell = invoice.Cells["code2"];
            // "چاپ" on A5, portrait.
            Answering(DialogResult.OK, () => Hand.Press(form, "simpleA5PortratePrintBtn"));
            // The viewer is the one open form hosting a StiViewerControl; Single fails if printing
            // opened none or more than one.
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Any());
            // The report is taken before the viewer is closed, so its variables can still be read
            // afterwards.
            Stimulsoft.Report.StiReport report = viewer.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Single().Report;
            viewer.Close();
            Answering(DialogResult.Yes, form.Close);

            // factorNo holds the header's code as text.
            Assert.Equal("512", report["factorNo"]);
            // 28800 is the two lines' totalPrice3 added (20000 + 8800); 28300 is that less the
            // header's 1000 plus its 500.
            Assert.Equal(28800.0, (double)report["totalPrice3"]);
            Assert.Equal(28300.0, (double)report["total"]);
            // The rendered report is exported to a PDF in a temporary file, whose raw text is
            // searched for both product names; the file is deleted before the checks.
            string file = System.IO.Path.GetTempFileName();
            report.ExportDocument("pdf", file);
            string text = System.IO.File.ReadAllText(file);
            System.IO.File.Delete(file);
            Assert.Contains("پیچ", text);
            Assert.Contains("مهره", text);
        }

        /// <summary>The customer button opens the picker, where the customer's row is chosen with Enter.</summary>
        private void PickCustomer(Form form, long customerPK)
        {
            // The picker's row is found by the pk column, so the customer is chosen by key and not
            // by name.
            Pick<CustomerSelect>(form, "pk", customerPK.ToString(), () => Hand.Press(form, "buttonX7"));
        }

        /// <summary>
        /// Types two sales invoices on one screen through TypeInvoices, then checks both headers,
        /// the lines and totals of each, and the windows shown in order.
        /// </summary>
        [Fact]
        public void A_sales_invoice_of_two_lines_typed_on_the_screen_and_a_second_one_after_it_are_stored_with_their_totals()
        {
            // Start clears the invoice and product tables, adds products 7201 and 7202 and the
            // depot, and returns the new customer's key.
            long contactPK = Start(7201, 7202);
            // The second invoice is typed on the screen that the first one's save left open.
            List<string> shown = TypeInvoices("foroosh", contactPK, new[] { new[] { 7201, 2, 15000 }, new[] { 7202, 3, 4000 } }, new[] { new[] { 7202, 5, 4000 } });

            // Ordered by code, so row 0 is invoice 1 and row 1 is invoice 2.
            DataTable header = MainAction.PublicSelect("select pk, customerPK from factorHeader where factorType = 'foroosh' order by code");
            // If the count is wrong, the failure message lists the windows answered, which tells
            // why a save did not happen.
            Assert.True(header.Rows.Count == 2, string.Join(" | ", shown));
            // The second invoice has one line: 5 × 4000 = 20000.
            Assert.Equal("7202 5 20000", string.Join(" ", MainAction.PublicSelect("select p.code, b.quantity, b.totalPrice3 from factorBody b join products p on p.pk = b.productPK where b.headerCode = " + header.Rows[1]["pk"]).Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
            // Each save shows three windows in this order: BedehkarList, the question whether to
            // print, and the saved message with the invoice's number, 1 for the first invoice and
            // 2 for the second.
            Assert.Equal(new[] { 1, 2 }.SelectMany(code => new[] { "BedehkarList: دریافت وجوه", "MessageBoxForm: آیا می خواهید این فاکتور را چاپ کنید؟", "MessageBoxForm: فاکتور با شماره " + code + " ثبت شد" }), shown);
            Assert.Equal(contactPK, Convert.ToInt64(header.Rows[0]["customerPK"]));
            DataTable body = MainAction.PublicSelect("select p.code, b.quantity, b.totalPrice1, b.totalPrice3 from factorBody b join products p on p.pk = b.productPK where b.headerCode = " + header.Rows[0]["pk"] + " order by p.code");
            Assert.Equal(2, body.Rows.Count);
            Assert.Equal(2.0, Convert.ToDouble(body.Rows[0]["quantity"]));
            // Product 7201 sorts first: 2 × 15000 = 30000.
            Assert.Equal(30000.0, Convert.ToDouble(body.Rows[0]["totalPrice1"]));
            Assert.Equal(3.0, Convert.ToDouble(body.Rows[1]["quantity"]));
            // Product 7202: 3 × 4000 = 12000.
            Assert.Equal(12000.0, Convert.ToDouble(body.Rows[1]["totalPrice3"]));
            // The invoice's total is 30000 + 12000 = 42000.
            Assert.Equal(42000.0, Convert.ToDouble(MainAction.PublicSelect("select sum(totalPrice3) from factorBody where headerCode = " + header.Rows[0]["pk"]).Rows[0][0]));
        }

        /// <summary>
        /// Picks a currency on the first line, inserts a second line above it, and closes that
        /// line's currency picker with Escape; the new line must stay without the first line's
        /// currency.
        /// </summary>
        [Fact]
        public void A_currency_picker_closed_without_a_pick_leaves_the_invoice_line_without_the_currency_picked_on_the_line_before()
        {
            long contactPK = Start(91502, 91503);
            // After this, one currency exists, so the picker lists only that row.
            MainAction.PublicIUD("delete from arz");
            MainAction.PublicIUD("insert into arz (name, fpCode) values (N'دلار hsk', 1)");
            var form = OpenInvoices("foroosh");
            var grid = Hand.Find<DataGridView>(form, "grid1");
            string first = null, second = null;
            Answering(DialogResult.OK, () =>
            {
                // New invoice (toolStripButton1), then the customer, then row 0's cells in order.
                Hand.Press(form, "toolStripButton1");
                PickCustomer(form, contactPK);
                Hand.Type(grid, 0, "product", "91502");
                Hand.Type(grid, 0, "depo", "1");
                Hand.Type(grid, 0, "littleUnitQuantity", "2");
                Hand.Type(grid, 0, "uniqPrice", "1000");
                // F5 on the line's currency opens the picker, where the dollar is chosen with Enter.
                Pick<ArzSelect>(form, "name", "دلار hsk", () => { grid.CurrentCell = grid["arz", 0]; Hand.Key(grid, Keys.F5); });
                // "درج سطر": a second line above, whose currency picker is closed with Escape.
                Hand.Press(form, "toolStripButton34");
                // The insert pushed the first line to row 1, so the second line is typed into row
                // 0.
                Hand.Type(grid, 0, "product", "91503");
                Hand.Type(grid, 0, "depo", "1");
                Hand.Type(grid, 0, "littleUnitQuantity", "3");
                Hand.Type(grid, 0, "uniqPrice", "1000");
                // Escape in the picker's grid closes it with no choice; the hand then activates
                // the invoice screen again.
                Driving<ArzSelect>(picker => { Hand.Key(Hand.Find<DataGridView>(picker, "grid1"), Keys.Escape); Hand.Activate(form); },
                    () => { grid.CurrentCell = grid["arz", 0]; Hand.Key(grid, Keys.F5); });
                // Row 1 is the first line, which keeps the picked currency; row 0 is the second
                // line, whose picker was escaped.
                first = Convert.ToString(grid["arz", 1].Value);
                second = Convert.ToString(grid["arz", 0].Value);
            });
            Answering(DialogResult.Yes, form.Close);

            Assert.Equal("دلار hsk", first);
            // The second line must not have taken the currency that was picked on the line before
            // it.
            Assert.NotEqual("دلار hsk", second);
        }

        /// <summary>
        /// A clean start: no invoices or products; one customer (its pk returned), the products of
        /// the codes given, each counted by the piece, and the central warehouse (code 1).
        /// </summary>
        private static long Start(params int[] productCodes)
        {
            // Contacts are not cleared, so the customer added below is the newest contact and
            // max(pk) returns it.
            foreach (string table in new[] { "factorHeader", "factorBody", "products", "productsUnits", "productsScale", "depo" })
                MainAction.PublicIUD("delete from " + table);
            // One unit stands as the little, big and third unit, all with scale 1, so a quantity
            // typed in any unit counts the same pieces: 7 in big units is 7 pieces.
            MainAction.PublicIUD("insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')");
            long unit = Count("select max(pk) from productsUnits");
            MainAction.PublicIUD("insert into productsScale (fpCode, littleUnit, bigUnit, thirdUnit, littleScale, bigScale, thirdScale) values (1, " + unit + ", " + unit + ", " + unit + ", 1, 1, 1)");
            long scale = Count("select max(pk) from productsScale");
            // Each product's name ends with its code, which lets QuickProFormaLine find a product
            // by typing the code into the name search.
            foreach (int code in productCodes)
                MainAction.PublicIUD("insert into products (fpCode, code, name, scale, type) values (1, " + code + ", N'کالا " + code + "', " + scale + ", 1)");
            // Depot code 1 is what the invoice lines type into their depo cell.
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'مینا', N'رحیمی', 9301, 'customer')");
            // Called with no codes, Start still makes the unit, the scale, the depot and the
            // customer.
            return Count("select max(pk) from contacts");
        }

        private static long ProductPK(int code)
        {
            // Throws when no product has the code, because Count needs a row.
            return Count("select pk from products where code = " + code);
        }

        /// <summary>
        /// Opens the invoice screen of the type, presses "جدید", picks the customer, types the lines
        /// (product code, quantity, price; from warehouse 1, by the piece), each further one into an empty line
        /// that "درج سطر" inserts above, and presses "ثبت"; the messages shown are returned.
        /// </summary>
        private List<string> TypeInvoice(string factorType, long customerPK, params int[][] lines)
        {
            // lines is an int[][], not an int[][][], so the params call passes it as the only
            // element of invoices.
            return TypeInvoices(factorType, customerPK, lines);
        }

        /// <summary>As TypeInvoice, each invoice in turn on the one screen, left open between them.</summary>
        private List<string> TypeInvoices(string factorType, long customerPK, params int[][][] invoices)
        {
            // One screen serves every invoice and is closed only after the last save.
            var form = OpenInvoices(factorType);
            var grid = Hand.Find<DataGridView>(form, "grid1");
            List<string> shown = Answering(DialogResult.OK, () =>
            {
                foreach (int[][] lines in invoices)
                {
                    // Each invoice starts with New and the customer's pick.
                    Hand.Press(form, "toolStripButton1");
                    PickCustomer(form, customerPK);
                    for (int i = 0; i < lines.Length; i++)
                    {
                        // From the second line on, an empty line is inserted above first, so every
                        // line is typed into row 0 and the earlier lines move down; on screen the
                        // lines end up in reverse order.
                        if (i > 0)
                            Hand.Press(form, "toolStripButton34");
                        Hand.Type(grid, 0, "product", lines[i][0].ToString());
                        Hand.Type(grid, 0, "depo", "1");
                        // A fourth value of 1 types the quantity in the big units' cell.
                        Hand.Type(grid, 0, lines[i].Length > 3 && lines[i][3] == 1 ? "bigUnitQuantity" : "littleUnitQuantity", lines[i][1].ToString());
                        Hand.Type(grid, 0, "uniqPrice", lines[i][2].ToString());
                    }
                    // Save; every window it shows is answered OK and collected in the list
                    // returned.
                    Hand.Press(form, "toolStripButton2");
                }
            });
            Answering(DialogResult.Yes, form.Close);
            return shown;
        }

        private static double Stock(long productPK)
        {
            // Stock of the product over every depot, within a date range wide enough for each date
            // these tests store.
            return Reports.Cardex.Cardex.CardexQuickNoDepo(productPK, "1300/01/01", "1450/01/01", 1);
        }

        /// <summary>
        /// Types two purchase invoices on one screen, one line's quantity in big units, and checks
        /// the second invoice's supplier and total, the stock of both products and the windows
        /// shown.
        /// </summary>
        [Fact]
        public void A_purchase_invoice_typed_on_the_screen_and_a_second_one_after_it_raise_the_stock_of_their_products()
        {
            // Start's customer serves as the supplier.
            long supplier = Start(7311, 7312);
            // The second line's quantity in big units, its little units left empty; a second invoice of 4 typed
            // on the screen after the first one's save.
            List<string> shown = TypeInvoices("kharid", supplier, new[] { new[] { 7311, 5, 2000 }, new[] { 7312, 7, 1000, 1 } }, new[] { new[] { 7311, 4, 2500 } });

            // The second purchase has code 2 and belongs to the supplier.
            Assert.Equal(supplier, Count("select customerPK from factorHeader where factorType = 'kharid' and code = 2"));
            // 4 × 2500 = 10000; Count's long is widened to double for the comparison.
            Assert.Equal(10000.0, Count("select sum(b.totalPrice3) from factorBody b join factorHeader h on h.pk = b.headerCode where h.code = 2"));
            // 7311: 5 from the first invoice and 4 from the second.
            Assert.Equal(9.0, Stock(ProductPK(7311)));
            // 7312: the 7 typed in big units, one piece each under Start's scale.
            Assert.Equal(7.0, Stock(ProductPK(7312)));
            // Each purchase shows BestankarList and then the saved message with its number; no
            // print question appears.
            Assert.Equal(new[] { 1, 2 }.SelectMany(code => new[] { "BestankarList: پرداخت وجوه", "MessageBoxForm: فاکتور با شماره " + code + " ثبت شد" }), shown);
        }

        // A sale, a sales return and a purchase return whose keys meet (the sale's line pk is the return's pk, the return's
        // line pk the purchase return's): their vouchers issued again from «صدور اسناد», the three kinds together and each
        // alone, leave each one's cost of goods (type 44) as its save posted it and each voucher balanced. The sales return,
        // then opened from its screen's list and deleted with the manager's password, takes all its voucher lines, the cost
        // of goods (posted per line and under the return) among them, and leaves the others'.
        [Fact]
        public void A_sales_return_brings_its_goods_back_into_stock_and_a_purchase_return_takes_them_out_their_vouchers_issued_again_keep_each_one_s_cost_of_goods_and_the_sales_return_deleted_takes_its_voucher_lines()
        {
            long customer = Start(7411);
            // Voucher lines from this key on belong to this test; coalesce keeps Count from
            // failing when shBody is empty.
            long first = Count("select coalesce(max(pk), 0) from shBody") + 1;
            // The purchase brings 10 pieces in at 1000.
            List<string> shown = TypeInvoice("kharid", customer, new[] { 7411, 10, 1000 });
            // The next line's key runs one ahead of the next header's.
            long next = Math.Max(Count("select max(pk) from factorHeader"), Count("select max(pk) from factorBody")) + 10;
            // A body row with key next + 1 and a header with key next, the header deleted again,
            // set up the keys of the rows to come so that they meet as the first checks below
            // require.
            MainAction.PublicIUD("insert into factorBody (pk, headerCode, fpCode) values (" + (next + 1) + ", 0, 1)");
            MainAction.PublicIUD("insert into factorHeader (pk, fpCode) values (" + next + ", 1)");
            MainAction.PublicIUD("delete from factorHeader where pk = " + next);
            // The sale takes 1 of the pieces at 3000.
            shown.AddRange(TypeInvoice("foroosh", customer, new[] { 7411, 1, 3000 }));
            // At the purchase price, so that each piece costs 1000 whichever of them is costed first.
            shown.AddRange(TypeInvoice("bforoosh", customer, new[] { 7411, 2, 1000 }));
            long salesReturn = Count("select pk from factorHeader where factorType = 'bforoosh'");
            // The purchase return takes 3 pieces out at 2500.
            shown.AddRange(TypeInvoice("bkharid", customer, new[] { 7411, 3, 2500 }));

            // The screen tells of each saved invoice once its lines and vouchers are stored.
            Assert.True(shown.Count(m => m.EndsWith("فاکتور با شماره 1 ثبت شد")) == 4, string.Join(" | ", shown));
            // The sale's header key is one below the sales return's, and the sale's line has the
            // sales return's key.
            Assert.Equal(salesReturn, Count("select pk from factorBody where headerCode = " + (salesReturn - 1)));
            // The purchase return's header key is the sales return's plus one.
            Assert.Equal(salesReturn + 1, Count("select pk from factorHeader where factorType = 'bkharid'"));
            // 10 bought − 1 sold + 2 returned by the customer − 3 sent back = 8.
            Assert.Equal(8.0, Stock(ProductPK(7411)));
            // Cost of goods lines (type 44) from first on, each as document type, sourcePK less
            // the sales return's key, debit and credit, sorted; the offset makes the expected text
            // independent of the actual keys.
            Func<string> cost = () => string.Join(" | ", MainAction.PublicSelect("select relatedSanadType, sourcePK - " + salesReturn + ", bedehkar, bestankar from shBody where type = 44 and pk >= " + first + " order by 1, 2, 3").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            string posted = cost();
            // Offset 0 is the sale's line and the sales return's header, offset 1 the return's
            // line and the purchase return's header. Amounts are pieces × 1000: 1 for the sale, 2
            // for the return and 3 for the purchase return.
            Assert.Equal("bforoosh 0 2000 0 | bforoosh 1 0 2000 | bkharid 1 0 3000 | bkharid 1 3000 0 | foroosh 0 0 1000 | foroosh 0 1000 0", posted);
            var issued = new List<string>();
            // The three kinds are ticked together, then each alone; each pass must leave the cost
            // lines as the saves posted them and every voucher balanced.
            foreach (string[] kinds in new[] { new[] { "فاکتور فروش", "برگشت از فروش", "برگشت از خرید" }, new[] { "فاکتور فروش" }, new[] { "برگشت از فروش" }, new[] { "برگشت از خرید" } })
            {
                // buttonItem63 opens the voucher issuing screen; the kinds are ticked by their
                // text in checkedListBox1.
                var issue = Open<SodooreAsnadTotal>("buttonItem63");
                foreach (string kind in kinds)
                    Hand.Click(Hand.Find<CheckedListBox>(issue, "checkedListBox1"), kind);
                // buttonX1 issues the vouchers; the message it shows gives how many were issued.
                issued.AddRange(Answering(DialogResult.OK, () => Hand.Press(issue, "buttonX1")));
                issue.Close();
                Assert.Equal(posted, cost());
                // Counts the vouchers from first on whose debit and credit sums differ.
                Assert.Equal(0, Count("select count(*) from (select headerPK from shBody where pk >= " + first + " group by headerPK having sum(bedehkar) <> sum(bestankar)) t"));
            }
            // Three vouchers with all three kinds ticked, then one for each kind alone.
            Assert.Equal(new[] { 3, 1, 1, 1 }.Select(n => "MessageBoxForm: اسناد " + n + " سند صادر شد"), issued);
            // Lines of every voucher that has no sales return line; after the return is deleted,
            // exactly these must remain.
            string others = VoucherLines("pk >= " + first + " and headerPK not in (select headerPK from shBody where relatedSanadType = 'bforoosh')");

            var form = OpenInvoices("bforoosh");
            var invoices = Hand.Find<DataGridView>(form, "grid2");
            // Clicking the return's code cell in the list loads it on the screen.
            Hand.Click(invoices, invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk2"].Value) == salesReturn).Index, "code2");
            // Delete (toolStripButton3) asks for the manager's password in GetPassword, whose hand
            // types it and confirms; the confirmation question is answered Yes.
            shown = Answering(DialogResult.Yes, () => Driving<GetPassword>(password =>
            {
                Hand.Write(Hand.Find<TextBox>(password, "textBox1"), "admin");
                Hand.Press(password, "buttonOK");
            }, () => Hand.Press(form, "toolStripButton3")));
            Answering(DialogResult.Yes, form.Close);

            // The only recorded window is the confirmation, because the hand claims the password
            // window.
            Assert.Equal(new[] { "MessageBoxForm: آیا مطمئن هستید که می خواهید این سند را حذف کنید؟" }, shown);
            Assert.Equal(0, Count("select count(*) from factorHeader where pk = " + salesReturn));
            // The sales return's voucher lines are gone and every other line from first on is
            // still there.
            Assert.Equal(others, VoucherLines("pk >= " + first));
        }

        /// <summary>Ten pieces of the product in the central warehouse, as the opening stock of the period.</summary>
        private static void OpeningStock(int productCode)
        {
            // An opening stock document (factorType avaledore) for customer 0, numbered 1.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date) values ('avaledore', 1, 0, 1, '1405/01/01 08:00')");
            // Ten pieces in the depot; select pk from depo reads the first row, the one depot that
            // Start made.
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, depoPK, quantity, fpCode) values (" + Count("select max(pk) from factorHeader") + ", " + ProductPK(productCode) + ", " + Count("select pk from depo") + ", 10, 1)");
        }

        /// <summary>
        /// Saves a pro forma of 4 pieces, converts it on its screen with ConvertToForooshBtn, and
        /// checks that the same header became sales invoice 1 and that stock fell only after the
        /// conversion.
        /// </summary>
        [Fact]
        public void A_pro_forma_invoice_turned_into_a_sales_invoice_takes_the_next_sales_number_and_its_goods_out_of_stock()
        {
            long customer = Start(7511);
            OpeningStock(7511);
            TypeInvoice("pishfactorforoosh", customer, new[] { 7511, 4, 3000 });
            long proForma = Count("select pk from factorHeader where factorType = 'pishfactorforoosh'");
            // The pro forma left the opening stock of 10 untouched.
            Assert.Equal(10.0, Stock(ProductPK(7511)));

            var form = OpenInvoices("pishfactorforoosh");
            var invoices = Hand.Find<DataGridView>(form, "grid2");
            // The pro forma's code cell in the list is made current so the conversion acts on it.
            invoices.CurrentCell = invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk2"].Value) == proForma).Cells["code2"];
            // "به فاکتور فروش".
            List<string> shown = Answering(DialogResult.Yes, () => Hand.Press(form, "ConvertToForooshBtn"));
            Answering(DialogResult.Yes, form.Close);

            DataTable header = MainAction.PublicSelect("select factorType, code from factorHeader where pk = " + proForma);
            // The same header row changes its factorType.
            Assert.True(header.Rows[0]["factorType"].ToString() == "foroosh", string.Join(" | ", shown));
            // Code 1, as Start left no other sales invoice.
            Assert.Equal(1L, Convert.ToInt64(header.Rows[0]["code"]));
            // 10 − 4 = 6 once it is a sale.
            Assert.Equal(6.0, Stock(ProductPK(7511)));
        }

        private static string VoucherLines(string where = "1 = 1")
        {
            // Keys of the matching voucher lines, joined by spaces in ascending order, so two
            // results are equal only when the same lines exist.
            return string.Join(" ", MainAction.PublicSelect("select pk from shBody where " + where + " order by pk").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        // Another sale's lines posted under this invoice's keys (its header's pk for the cost of goods of a line of
        // that key, a line's pk for a sale of that key) are left; the invoice's own lines are all taken. The next sale
        // typed on the same screen is stored as a new invoice.
        [Fact]
        public void A_sales_invoice_deleted_on_the_screen_takes_its_voucher_lines_and_leaves_other_documents_lines_under_its_keys_and_the_next_sale_typed_there_is_stored()
        {
            // Start's customer and product 7521, with 10 pieces of opening stock below.
            long customer = Start(7521);
            OpeningStock(7521);
            // The lines' keys run ahead of the headers', as in a database in use.
            MainAction.PublicIUD("insert into factorBody (pk, headerCode, fpCode) values (" + (Count("select max(pk) from factorBody") + Count("select max(pk) from factorHeader") + 10) + ", 0, 1)");
            // Every voucher line present before the sale; these must survive its deletion.
            string before = VoucherLines();
            TypeInvoice("foroosh", customer, new[] { 7521, 2, 3000 });
            // The sale's header key and the key of its one line.
            long invoice = Count("select pk from factorHeader where factorType = 'foroosh'"), line = Count("select pk from factorBody where headerCode = " + invoice);
            // The save posted cost of goods keyed by the sale's line; the failure message lists
            // the voucher lines.
            Assert.True(Count("select count(*) from shBody where type = 44 and sourcePK = " + line) > 0, VoucherLines());
            // Two lines of voucher 0 that share this sale's keys: cost of goods on the header's
            // key and a type 4 line on the line's key. Deleting the sale must keep both.
            MainAction.PublicIUD("insert into shBody (headerPK, type, sourcePK, bedehkar, bestankar, fpCode) values (0, 44, " + invoice + ", 100, 0, 1), (0, 4, " + line + ", 0, 100, 1)");
            string others = VoucherLines("headerPK = 0");

            var form = OpenInvoices("foroosh");
            var invoices = Hand.Find<DataGridView>(form, "grid2");
            Hand.Click(invoices, invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk2"].Value) == invoice).Index, "code2");
            // Delete with the manager's password, as for the sales return; the confirmation is
            // answered Yes.
            List<string> shown = Answering(DialogResult.Yes, () => Driving<GetPassword>(password =>
            {
                Hand.Write(Hand.Find<TextBox>(password, "textBox1"), "admin");
                Hand.Press(password, "buttonOK");
            }, () => Hand.Press(form, "toolStripButton3")));

            Assert.Equal(new[] { "MessageBoxForm: آیا مطمئن هستید که می خواهید این سند را حذف کنید؟" }, shown);
            Assert.Equal(0, Count("select count(*) from factorHeader where pk = " + invoice));
            // The lines before the sale and voucher 0's lines remain; Trim drops the leading space
            // when no line existed before.
            Assert.Equal((before + " " + others).Trim(), VoucherLines());
            // The number box the delete left empty is typed in, as the rest of the sale.
            Hand.Write(Hand.Find<Control>(form, "nTextBox1"), "1");
            PickCustomer(form, customer);
            var grid = Hand.Find<DataGridView>(form, "grid1");
            foreach (var cell in new[] { new[] { "product", "7521" }, new[] { "depo", "1" }, new[] { "littleUnitQuantity", "3" }, new[] { "uniqPrice", "3000" } })
                Hand.Type(grid, 0, cell[0], cell[1]);
            // The new sale is saved on the screen the delete left open.
            shown = Answering(DialogResult.OK, () => Hand.Press(form, "toolStripButton2"));
            Answering(DialogResult.Yes, form.Close);
            // Saved as number 1 again, since the deleted sale was the only one.
            Assert.Equal(new[] { "BedehkarList: دریافت وجوه", "MessageBoxForm: آیا می خواهید این فاکتور را چاپ کنید؟", "MessageBoxForm: فاکتور با شماره 1 ثبت شد" }, shown);
            // Only the new sale's line of 3 pieces exists.
            Assert.Equal("7521 3", string.Join(" ", MainAction.PublicSelect("select p.code, b.quantity from factorBody b join products p on p.pk = b.productPK join factorHeader h on h.pk = b.headerCode where h.factorType = 'foroosh'").Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
            // Every voucher with headerPK above 0 is balanced; voucher 0 holds the two lines added
            // by hand and is left out.
            Assert.Equal(0, Count("select count(*) from (select headerPK from shBody where headerPK > 0 group by headerPK having sum(bedehkar) <> sum(bestankar)) t"));
        }

        // «صدور مجدد اسناد حسابداری» with «فاکتور فروش» ticked, pressed twice: the cost of goods (posted per line) and the
        // line discount of the sale (posted per line and as a total under the invoice) stay one set.
        [Fact]
        public void Sales_vouchers_issued_again_twice_keep_one_set_of_cost_of_goods_and_discount_lines()
        {
            long customer = Start(7531);
            OpeningStock(7531);
            // The lines' keys run ahead of the headers', as in a database in use.
            MainAction.PublicIUD("insert into factorBody (pk, headerCode, fpCode) values (" + (Count("select max(pk) from factorBody") + Count("select max(pk) from factorHeader") + 10) + ", 0, 1)");
            TypeInvoice("foroosh", customer, new[] { 7531, 2, 3000 });
            // A fixed discount of 500 on the line, posted as discount vouchers.
            MainAction.PublicIUD("update factorBody set takhfifType = 1, takhfifPrice = 500 where headerCode = " + Count("select pk from factorHeader where factorType = 'foroosh'"));
            MainAction.PublicIUD("delete from settingTakhfifat");
            // One settingTakhfifat row with sanadHesabdariType 1, for this test only; it is
            // deleted again after the issuing.
            MainAction.PublicIUD("insert into settingTakhfifat (fpCode, sanadHesabdariType) values (1, 1)");
            // For types 8 and 44: type, line count, debit sum and credit sum, all in one string of
            // numbers.
            Func<string> lines = () => string.Join(" ", MainAction.PublicSelect("select type, count(*), sum(bedehkar), sum(bestankar) from shBody where type in (8, 44) group by type order by type").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray.Select(Convert.ToDouble)));
            // The save posted cost of goods; otherwise the failure message shows the counts.
            Assert.True(Count("select count(*) from shBody where type = 44") > 0, lines());

            var form = Open<SodooreAsnadTotal>("buttonItem63");
            Hand.Click(Hand.Find<CheckedListBox>(form, "checkedListBox1"), "فاکتور فروش");
            List<string> shown = Answering(DialogResult.OK, () => Hand.Press(form, "buttonX1"));
            // Taken after the first issue; the second issue must leave it as it is.
            string issued = lines();
            shown.AddRange(Answering(DialogResult.OK, () => Hand.Press(form, "buttonX1")));
            form.Close();
            MainAction.PublicIUD("delete from settingTakhfifat");

            // Each press reports one voucher issued.
            Assert.Equal(new[] { "MessageBoxForm: اسناد 1 سند صادر شد", "MessageBoxForm: اسناد 1 سند صادر شد" }, shown);
            // Two type 8 lines, 500 on each side; the figures for type 44 follow.
            Assert.StartsWith("8 2 500 500 ", issued);
            // The second issue added no line of either type.
            Assert.Equal(issued, lines());
        }

        // A sale opened again from the screen's list, its quantity changed to 3 and saved over (the manager's password
        // given): its cost of goods (posted per line) is one pair, of 3 pieces at the purchase price; another document's
        // line of a kind posted under a header's pk (type 4), keyed by the sale's line pk, is left.
        [Fact]
        public void A_sales_invoice_saved_over_on_the_screen_keeps_one_set_of_cost_of_goods_lines_and_other_documents_lines_under_its_line_keys()
        {
            long customer = Start(7541);
            // The lines' keys run ahead of the headers', as in a database in use.
            MainAction.PublicIUD("insert into factorBody (pk, headerCode, fpCode) values (" + (Count("select coalesce(max(pk), 0) from factorBody") + Count("select coalesce(max(pk), 0) from factorHeader") + 10) + ", 0, 1)");
            // Ten pieces bought at 1000, then two sold at 3000.
            List<string> typed = TypeInvoice("kharid", customer, new[] { 7541, 10, 1000 });
            typed.AddRange(TypeInvoice("foroosh", customer, new[] { 7541, 2, 3000 }));
            // The purchase shows BestankarList and its saved message; the sale shows BedehkarList,
            // the print question and its saved message.
            Assert.Equal(new[] { "BestankarList: پرداخت وجوه", "MessageBoxForm: فاکتور با شماره 1 ثبت شد", "BedehkarList: دریافت وجوه", "MessageBoxForm: آیا می خواهید این فاکتور را چاپ کنید؟", "MessageBoxForm: فاکتور با شماره 1 ثبت شد" }, typed);
            long invoice = Count("select pk from factorHeader where factorType = 'foroosh'");
            // Cost of goods lines keyed by any of the sale's lines: their count, debit sum and
            // credit sum.
            Func<string> cost = () => string.Join(" ", MainAction.PublicSelect("select count(*), sum(bedehkar), sum(bestankar) from shBody where type = 44 and sourcePK in (select pk from factorBody where headerCode = " + invoice + ")").Rows[0].ItemArray.Select(Convert.ToDouble));
            // One pair at 2 × 1000 = 2000.
            Assert.Equal("2 2000 2000", cost());
            // A type 4 line of voucher 0 keyed by the sale's line; saving over must keep it.
            MainAction.PublicIUD("insert into shBody (headerPK, type, sourcePK, bedehkar, bestankar, fpCode) values (0, 4, " + Count("select pk from factorBody where headerCode = " + invoice) + ", 0, 100, 1)");
            string others = VoucherLines("headerPK = 0");

            var form = OpenInvoices("foroosh");
            var invoices = Hand.Find<DataGridView>(form, "grid2");
            Hand.Click(invoices, invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk2"].Value) == invoice).Index, "code2");
            // Row 0, the sale's only line, gets quantity 3.
            Hand.Type(Hand.Find<DataGridView>(form, "grid1"), 0, "littleUnitQuantity", "3");
            // Saving a stored invoice asks for the password, which the hand gives; other windows
            // are answered OK.
            List<string> shown = Answering(DialogResult.OK, () => Driving<GetPassword>(password =>
            {
                Hand.Write(Hand.Find<TextBox>(password, "textBox1"), "admin");
                Hand.Press(password, "buttonOK");
            }, () => Hand.Press(form, "toolStripButton2")));
            Answering(DialogResult.Yes, form.Close);

            Assert.Equal(new[] { "MessageBoxForm: عملیات با موفقیت انجام شد" }, shown);
            // Still one pair, now 3 × 1000 = 3000 on each side.
            Assert.Equal("2 3000 3000", cost());
            // Voucher 0's line is unchanged.
            Assert.Equal(others, VoucherLines("headerPK = 0"));
        }

        // A saved sale of two lines opened again from the screen's list, one line removed with «حذف سطر» and saved over:
        // the removed line, its voucher lines and its stock movement are gone, the other line's voucher lines stand once,
        // and another sale's cost of goods keyed by this invoice's header pk is left.
        [Fact]
        public void A_line_removed_from_a_saved_sales_invoice_is_gone_with_its_voucher_lines_and_stock_and_the_rest_stands()
        {
            long customer = Start(7551, 7552);
            // The lines' keys run ahead of the headers', as in a database in use.
            MainAction.PublicIUD("insert into factorBody (pk, headerCode, fpCode) values (" + (Count("select coalesce(max(pk), 0) from factorBody") + Count("select coalesce(max(pk), 0) from factorHeader") + 10) + ", 0, 1)");
            // Ten of each product bought at 1000.
            TypeInvoice("kharid", customer, new[] { 7551, 10, 1000 }, new[] { 7552, 10, 1000 });
            // Sold: 2 of 7551 and 3 of 7552.
            TypeInvoice("foroosh", customer, new[] { 7551, 2, 3000 }, new[] { 7552, 3, 4000 });
            long invoice = Count("select pk from factorHeader where factorType = 'foroosh'");
            // The sale's line of each product: kept stays and removed goes.
            long kept = Count("select pk from factorBody where productPK = " + ProductPK(7551) + " and headerCode = " + invoice), removed = Count("select pk from factorBody where productPK = " + ProductPK(7552) + " and headerCode = " + invoice);
            // A line's voucher lines as type, debit and credit, sorted and joined by bars; the
            // text is empty when none exist.
            Func<long, string> lines = line => string.Join(" | ", MainAction.PublicSelect("select type, bedehkar, bestankar from shBody where sourcePK = " + line + " order by 1, 2, 3").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // Taken before the removal; the kept line's lines must read the same afterwards.
            string keptLines = lines(kept);
            // The line to be removed has cost of goods before the removal.
            Assert.Contains("44 ", lines(removed));
            // Another sale's cost of goods for its line whose pk is this invoice's header pk (under a voucher of its own).
            MainAction.PublicIUD("insert into shBody (headerPK, type, sourcePK, bedehkar, bestankar, fpCode, relatedSanadType) values (-1, 44, " + invoice + ", 100, 0, 1, 'foroosh')");
            // Voucher -1 holds only that added line.
            string others = VoucherLines("headerPK = -1");

            var form = OpenInvoices("foroosh");
            var invoices = Hand.Find<DataGridView>(form, "grid2");
            // Clicking the sale's code cell in the list loads it on the screen.
            Hand.Click(invoices, invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk2"].Value) == invoice).Index, "code2");
            var grid = Hand.Find<DataGridView>(form, "grid1");
            // The removed line's row is found by its pk cell; its product cell is made current for
            // the line delete.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["pk"].Value) == removed.ToString()).Cells["product"];
            // toolStripButton5 deletes the current line; its question is answered Yes.
            Answering(DialogResult.Yes, () => Hand.Press(form, "toolStripButton5"));
            List<string> shown = Answering(DialogResult.OK, () => Driving<GetPassword>(password =>
            {
                Hand.Write(Hand.Find<TextBox>(password, "textBox1"), "admin");
                Hand.Press(password, "buttonOK");
            }, () => Hand.Press(form, "toolStripButton2")));
            Answering(DialogResult.Yes, form.Close);

            Assert.Equal(new[] { "MessageBoxForm: عملیات با موفقیت انجام شد" }, shown);
            // One line remains, with the kept line's key.
            Assert.Equal(kept + " 1", string.Join(" ", MainAction.PublicSelect("select max(pk), count(*) from factorBody where headerCode = " + invoice).Rows[0].ItemArray));
            Assert.Equal(keptLines, lines(kept));
            // No voucher line keyed by the removed line remains.
            Assert.Equal("", lines(removed));
            Assert.Equal(0, Count("select count(*) from (select headerPK from shBody where headerPK > 0 group by headerPK having sum(bedehkar) <> sum(bestankar)) t"));
            // 7552 is back to the 10 bought; the 3 sold went with the line.
            Assert.Equal(10.0, Stock(ProductPK(7552)));
            // The other sale's line under voucher -1 is left.
            Assert.Equal(others, VoucherLines("headerPK = -1"));
        }

        /// <summary>
        /// Opens the customer's account statement as the program does («صورتحساب اشخاص» from the main window, the
        /// customer's row and «نمایش»), chooses the row of the document of that key and source, and hands the statement
        /// (the control that shows it) and its rows to the hand.
        /// </summary>
        private void InStatement(long customer, long document, string source, Action<Control, DataGridView> hand)
        {
            // buttonItem74 opens the people's statement screen, whose grid1 lists the contacts.
            var people = Open<Reports.SoorathesabeAshkhas>("buttonItem74");
            var list = Hand.Find<DataGridView>(people, "grid1");
            // Making the customer's name cell current chooses the contact that buttonX1 then
            // shows.
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["pk"].Value) == customer.ToString()).Cells["name"];
            Driving<Reports.ContactActionHistory>(history =>
            {
                var statement = Hand.Find<Control>(history, "soorathesabAshkhas1");
                var rows = Hand.Find<DataGridView>(statement, "grid1");
                // Rows are matched on both pk and source, because documents from different sources
                // can share a key; FirstOrDefault lets a missing row fail with the answered
                // windows listed.
                DataGridViewRow row = rows.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["pk"].Value) == document.ToString() && Convert.ToString(r.Cells["source"].Value) == source);
                Assert.True(row != null, "The statement lists no " + source + " " + document + ": " + string.Join(" | ", shown));
                // The first visible cell, because a hidden one cannot be made current.
                rows.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // The history window is closed even if the hand throws, so the press that opened
                // it can return.
                try { hand(statement, rows); }
                finally { history.Close(); }
            }, () => Answering(DialogResult.OK, () => Hand.Press(people, "buttonX1")));
            // The people screen is closed once the history has closed.
            people.Close();
        }

        /// <summary>
        /// Seeds a sales invoice, changes its date and hour through the statement row's menu, and
        /// checks both the date column, which holds date and time, and the time column.
        /// </summary>
        [Fact]
        public void Changing_an_invoice_s_date_on_the_screen_the_customer_statement_opens_stores_the_new_date_and_time()
        {
            long customer = Start(7611);
            // The date column holds the date and the time together; the time column holds the time
            // alone.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time) values ('foroosh', 1, " + customer + ", 1, '1405/02/01 10:00:00', '10:00:00')");
            long invoice = Count("select max(pk) from factorHeader");
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, depoPK, quantity, uniqPrice, totalPrice3, fpCode) values (" + invoice + ", " + ProductPK(7611) + ", " + Count("select pk from depo") + ", 1, 500, 500, 1)");

            // The statement's row menu «تغییر تاریخ یا ساعت سند» on the invoice's row.
            List<string> shown = null;
            // The menu item opens ChangeFactorDateTime; the hand sets a new date on calendar2 and
            // 11 in the hour box, then confirms, answering Yes.
            InStatement(customer, invoice, "foroosh", (statement, rows) => Driving<Selletra.ChangeFactorDateTime>(form => shown = Answering(DialogResult.Yes, () =>
            {
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/03/15");
                Hand.Find<MaskedTextBox>(form, "maskedTextBox1").Text = "11";
                Hand.Press(form, "buttonX1");
            }), () => Hand.Press(statement, "تغییرتاریخیاساعتسندToolStripMenuItem")));

            DataTable header = MainAction.PublicSelect("select date, time from factorHeader where pk = " + invoice);
            // The date column gets the new date with 11:00:00, and the time column gets 11:00:00
            // alone.
            Assert.True(header.Rows[0]["date"].ToString() == "1405/03/15 11:00:00", string.Join(" | ", shown));
            Assert.Equal("11:00:00", header.Rows[0]["time"].ToString());
        }

        /// <summary>
        /// Seeds a type 57 voucher that keeps its date and time in separate columns, changes only
        /// its date from the statement, and checks that the time column is unchanged.
        /// </summary>
        [Fact]
        public void Changing_only_the_date_of_a_voucher_that_keeps_its_time_apart_leaves_its_time()
        {
            // With no product codes, Start gives only the customer and depot.
            long customer = Start();
            MainAction.PublicIUD("insert into shHeader (type, fpCode, code, date, time) values (57, 1, 5, '1405/02/01', '10:20:30')");
            long voucher = Count("select max(pk) from shHeader");
            // A balanced pair of 700 on the voucher.
            MainAction.PublicIUD("insert into shBody (headerPK, type, fpCode, bedehkar, bestankar) values (" + voucher + ", 1, 1, 700, 0), (" + voucher + ", 2, 1, 0, 700)");

            List<string> shown = null;
            // Only the date is set; the hour box is left as it is.
            InStatement(customer, voucher, "hesabtohesab", (statement, rows) => Driving<Selletra.ChangeFactorDateTime>(form => shown = Answering(DialogResult.Yes, () =>
            {
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/03/15");
                Hand.Press(form, "buttonX1");
            }), () => Hand.Press(statement, "تغییرتاریخیاساعتسندToolStripMenuItem")));

            DataTable header = MainAction.PublicSelect("select date, time from shHeader where pk = " + voucher);
            // The date column gets the date alone, with no time appended.
            Assert.True(header.Rows[0]["date"].ToString() == "1405/03/15", string.Join(" | ", shown));
            // The time column is unchanged.
            Assert.Equal("10:20:30", header.Rows[0]["time"].ToString());
        }

        /// <summary>
        /// Seeds three sales invoices for two customers and two products, loads the by-customer and
        /// by-product lists on a plain Form, and checks which invoice codes each shows.
        /// </summary>
        [Fact]
        public void The_lists_of_invoices_by_customer_and_by_product_show_the_customer_s_and_the_product_s_invoices()
        {
            long customer = Start(7711, 7712);
            // A second customer, whose invoice the by-customer list must leave out.
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'بهرام', N'نادری', 9302, 'customer')");
            long other = Count("select max(pk) from contacts");
            // Each entry is invoice code, customer and product: 11 and 13 belong to the customer,
            // and 11 and 12 hold product 7711.
            foreach (long[] invoice in new[] { new[] { 11, customer, ProductPK(7711) }, new[] { 12, other, ProductPK(7711) }, new[] { 13, customer, ProductPK(7712) } })
            {
                // The day of the month is the code less 10, giving days 1, 2 and 3.
                MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date) values ('foroosh', 1, " + invoice[1] + ", " + invoice[0] + ", '1405/02/0" + (invoice[0] - 10) + " 10:00:00')");
                MainAction.PublicIUD("insert into factorBody (headerCode, productPK, quantity, uniqPrice, totalPrice3, fpCode) values (" + Count("select max(pk) from factorHeader") + ", " + invoice[2] + ", 2, 500, 1000, 1)");
            }

            // Nothing in the program hosts these two lists (no screen, menu or list makes them): they stay on a window of the test's.
            var host = new Form();
            var byCustomer = new WindowsFormsControlLibrary1.KF.FactorsListCustomer();
            var byProduct = new WindowsFormsControlLibrary1.KF.FactorsListProduct();
            host.Controls.Add(byCustomer);
            host.Controls.Add(byProduct);
            List<string> shown = Answering(DialogResult.OK, () =>
            {
                // Shown before loading, so any window the loading opens is answered inside this
                // Answering.
                host.Show();
                byCustomer.StartGetInfo(customer);
                byProduct.StartGetInfo(ProductPK(7711));
            });
            // sanadCode holds each invoice's code.
            var byCustomerCodes = Hand.Find<DataGridView>(byCustomer, "grid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sanadCode"].Value).ToList();
            var byProductRows = Hand.Find<DataGridView>(byProduct, "grid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sanadCode"].Value + " " + r.Cells["customer"].Value).ToList();
            host.Close();

            // The customer's invoices 11 and 13, in that order; the failure message lists the
            // windows answered.
            Assert.True(byCustomerCodes.SequenceEqual(new object[] { "11", "13" }), string.Join(" | ", shown));
            // The product's invoices 11 and 12, each followed by its customer's family and given
            // name.
            Assert.Equal(new[] { "11 رحیمی مینا", "12 نادری بهرام" }, byProductRows);
        }

        /// <summary>
        /// Picks a customer on a new sales invoice, deletes its only empty line and saves; a
        /// message about missing lines must be shown and no header stored.
        /// </summary>
        [Fact]
        public void An_invoice_whose_lines_are_all_deleted_is_refused_and_nothing_is_stored()
        {
            long customer = Start();
            var form = OpenInvoices("foroosh");
            List<string> shown = Answering(DialogResult.Yes, () =>
            {
                PickCustomer(form, customer);
                // A new invoice starts with one empty line; "حذف سطر" takes it away.
                Hand.Find<DataGridView>(form, "grid1").CurrentCell = Hand.Find<DataGridView>(form, "grid1")["product", 0];
                // toolStripButton5 deletes the current line; every question is answered Yes.
                Hand.Press(form, "toolStripButton5");
                // Save with no line left.
                Hand.Press(form, "toolStripButton2");
            });
            Answering(DialogResult.Yes, form.Close);

            // The refusal is matched by a part of its text.
            Assert.Contains(shown, m => m.Contains("هیچ سطری ثبت نشده است"));
            Assert.Equal(0, Count("select count(*) from factorHeader"));
        }

        /// <summary>A product of one unit (code 1) with the given code and name; its key.</summary>
        private static long Product(int code, string name)
        {
            // Each call adds a new unit and scale whatever already exists, and ties the product to
            // the scale just made.
            MainAction.PublicIUD("insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')");
            // Only the little unit is set, with big unit 0 and every scale 1.
            MainAction.PublicIUD("insert into productsScale (fpCode, littleUnit, bigUnit, littleScale, bigScale, thirdScale) values (1, " + Count("select max(pk) from productsUnits") + ", 0, 1, 1, 1)");
            MainAction.PublicIUD("insert into products (fpCode, code, name, scale, type) values (1, " + code + ", N'" + name + "', " + Count("select max(pk) from productsScale") + ", 1)");
            // max(pk) reads the product just inserted.
            return Count("select max(pk) from products");
        }

        /// <summary>
        /// Stores a product's opening stock of 12 in the depot, rebuilds the opening stock invoice
        /// on its screen, and checks the line shown and the depot's stock.
        /// </summary>
        [Fact]
        public void The_opening_stock_invoice_is_made_again_from_the_products_opening_stock_and_stocks_the_depot()
        {
            MainAction.PublicIUD("delete from factorHeader");
            MainAction.PublicIUD("delete from factorBody");
            MainAction.PublicIUD("delete from depo");
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            long depo = Count("select max(pk) from depo");
            // Product adds its own unit and scale.
            long product = Product(7301, "سیم");
            // As the product file stores a good's opening stock in a depot.
            MainAction.PublicIUD("insert into productsAvvaleDore (productPK, fpCode, depoPK, quantity, price) values (" + product + ", 1, " + depo + ", 12, 5000)");

            // buttonItem100 opens the opening stock invoice screen; rebuildButton makes the
            // invoice again, its question answered Yes.
            var form = Open<Reports.SelleTra.FactorAvvaleDore>("buttonItem100");
            Answering(DialogResult.Yes, () => Hand.Press(form, "rebuildButton"));
            DataGridView grid = Hand.Find<DataGridView>(form, "grid1");
            // One line, for the one product with opening stock.
            int rows = grid.Rows.Count;
            string quantity = Convert.ToString(grid["quantity", 0].Value);
            form.Close();

            Assert.Equal(1, rows);
            Assert.Equal("12", quantity);
            // 12 pieces in the depot, by CardexQuick, which takes the depot unlike Stock.
            Assert.Equal(12.0, Reports.Cardex.Cardex.CardexQuick(depo, product, "1300/01/01", "1450/01/01", 1));
        }
            /// <summary>
            /// Opens the order screen from the customer's statement, types and saves a new order,
            /// reloads it from the orders list, filters by the search box, and makes a sales
            /// invoice of it.
            /// </summary>
            [Fact]
        public void An_order_typed_on_the_order_screen_is_stored_and_turned_into_a_sales_invoice()
        {
            MainAction.PublicIUD("delete from factorHeader");
            MainAction.PublicIUD("delete from factorBody");
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code) values (1, N'مینا', N'رسولی', 9401)");
            long contactPK = Count("select max(pk) from contacts");
            // Product adds its own unit and scale.
            long product = Product(7401, "لامپ");
            MainAction.PublicIUD("delete from depo");
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            long depo = Count("select max(pk) from depo");

            // An earlier order of one piece, which the customer's statement lists.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time, exPK, exType) values ('order', 1, " + contactPK + ", 1, '1405/02/01 10:00:00', '10:00:00', 0, '')");
            long earlier = Count("select max(pk) from factorHeader");
            // unitPK is given the product's scale key; quantities are 1 piece at 2500.
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, depoPK, unitPK, littleUnitQuantity, bigUnitQuantity, quantity, uniqPrice, totalPrice3, fpCode) values (" + earlier + ", " + product + ", " + depo + ", " + Count("select scale from products where pk = " + product) + ", 1, 0, 1, 2500, 2500, 1)");

            // Enter on the order's row of the customer's statement opens it; "جدید" starts a new one.
            List<string> shown = null;
            // Values are filled inside the hand and checked after the statement closes.
            long orderPK = 0;
            int listed = 0;
            string reloaded = null;
            bool found = false;
            // Enter on the earlier order's row of the statement opens Orders; the hand works in
            // its Order control.
            InStatement(contactPK, earlier, "order", (statement, rows) => Driving<Selletra.Orders>(orders =>
            {
                var order = Hand.Find<WindowsFormsControlLibrary1.KF.Order>(orders, "order1");
                var grid = Hand.Find<DataGridView>(order, "grid1");
                shown = Answering(DialogResult.OK, () =>
                {
                    Hand.Press(order, "toolStripButton1");
                    // Under Mono a value set on the grid's add-row makes no line: "درج سطر" inserts one.
                    grid.CurrentCell = grid["product", 0];
                    Hand.Press(order, "toolStripButton34");
                    // Row 0 is the line that the insert made.
                    Hand.Type(grid, 0, "product", "7401");
                    Hand.Type(grid, 0, "depo", "1");
                    Hand.Type(grid, 0, "littleUnitQuantity", "4");
                    Hand.Type(grid, 0, "uniqPrice", "2500");
                    // Leaving the price cell, as a user does, works out the line's totals.
                    Hand.Type(grid, 0, "description", "فوری");
                    // "ثبت سفارش".
                    Hand.Press(order, "buttonX1");
                });
                // The order just saved has the largest order key.
                orderPK = Count("select max(pk) from factorHeader where factorType = 'order'");
                // On a new order, the customer's orders ("لیست سفارشات") hand the one stored back to the screen, which
                // shows its line again; "فاکتور فروش" makes a sales invoice of it.
                Answering(DialogResult.OK, () => Hand.Press(order, "toolStripButton1"));
                // toolStripButton3 opens OrdersList; seen counts its rows before the new order is
                // chosen by pk.
                Answering(DialogResult.OK, () => Pick<Selletra.OrdersList>(orders, "pk", orderPK.ToString(), () => Hand.Press(order, "toolStripButton3"), list => listed = list.Rows.Count));
                // Row 0 shows the reloaded line's quantity.
                reloaded = Convert.ToString(grid["littleUnitQuantity", 0].Value);
                // The search box keeps the lines that name the text typed.
                Hand.Write(Hand.Find<ToolStripTextBox>(order, "searchBox").TextBox, "لامپ");
                // The line stays visible, because its product's name contains the text.
                found = grid.Rows[0].Visible;
                // The menu item makes a sales invoice of the order on the screen.
                Answering(DialogResult.OK, () => Hand.Press(order, "فاکتورفروشToolStripMenuItem"));
                orders.Close();
            }, () => Hand.Key(rows, Keys.Return)));

            // A new order, not the seeded one; the failure message lists the windows answered.
            Assert.True(orderPK != earlier, string.Join(" | ", shown));
            Assert.Equal(contactPK, Count("select customerPK from factorHeader where pk = " + orderPK));
            DataTable body = MainAction.PublicSelect("select productPK, quantity, totalPrice3 from factorBody where headerCode = " + orderPK);
            Assert.Equal(product, Convert.ToInt64(body.Rows[0]["productPK"]));
            Assert.Equal(4.0, Convert.ToDouble(body.Rows[0]["quantity"]));
            // 4 × 2500 = 10000.
            Assert.Equal(10000.0, Convert.ToDouble(body.Rows[0]["totalPrice3"]));
            // The list held both of the customer's orders.
            Assert.Equal(2, listed);
            // The reloaded line shows 4.
            Assert.Equal("4", reloaded);
            Assert.True(found);

            DataTable invoice = MainAction.PublicSelect("select h.customerPK, b.depoPK, b.recordType, b.quantity, b.totalPrice3 from factorHeader h join factorBody b on b.headerCode = h.pk where h.factorType = 'foroosh'");
            Assert.Equal(1, invoice.Rows.Count);
            Assert.Equal(contactPK, Convert.ToInt64(invoice.Rows[0]["customerPK"]));
            Assert.Equal(4.0, Convert.ToDouble(invoice.Rows[0]["quantity"]));
            Assert.Equal(10000.0, Convert.ToDouble(invoice.Rows[0]["totalPrice3"]));
            // An invoice line: it leaves the order's depot and counts in the sales reports.
            Assert.Equal(depo, Convert.ToInt64(invoice.Rows[0]["depoPK"]));
            // recordType "factor" marks it as an invoice line.
            Assert.Equal("factor", invoice.Rows[0]["recordType"]);
        }
        /// <summary>
        /// Types an order line with both unit cells filled, empties each in turn, and checks the
        /// quantity, the line total and the total label after each.
        /// </summary>
        [Fact]
        public void An_order_line_whose_quantity_cell_is_emptied_is_counted_on_the_quantity_left()
        {
            long customer = Start(91511);
            // Start made one depot, so max(pk) is that depot.
            long product = ProductPK(91511), depo = Count("select max(pk) from depo");
            // An earlier order of the customer, which the customer's statement lists.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time, exPK, exType) values ('order', 1, " + customer + ", 1, '1405/02/01 10:00:00', '10:00:00', 0, '')");
            long earlier = Count("select max(pk) from factorHeader");
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, depoPK, unitPK, littleUnitQuantity, bigUnitQuantity, quantity, uniqPrice, totalPrice3, fpCode) values (" + earlier + ", " + product + ", " + depo + ", " + Count("select scale from products where pk = " + product) + ", 1, 0, 1, 2500, 2500, 1)");

            // A line of 2 big and 4 small units at 2,500 (a big unit holds one small one); then the small units' cell is
            // emptied, and later, with 3 small units typed again, the big units' cell.
            List<string> shown = null;
            string afterSmall = null, afterBig = null;
            InStatement(customer, earlier, "order", (statement, rows) => Driving<Selletra.Orders>(orders =>
            {
                var order = Hand.Find<WindowsFormsControlLibrary1.KF.Order>(orders, "order1");
                var grid = Hand.Find<DataGridView>(order, "grid1");
                // The line's quan and totalPrice3 cells and the total label, as shown text.
                Func<string> line = () => grid["quan", 0].Value + " " + grid["totalPrice3", 0].Value + " " + Hand.Find<Control>(order, "totalPriceLbl").Text;
                shown = Answering(DialogResult.OK, () =>
                {
                    Hand.Press(order, "toolStripButton1");
                    grid.CurrentCell = grid["product", 0];
                    Hand.Press(order, "toolStripButton34");
                    Hand.Type(grid, 0, "product", "91511");
                    Hand.Type(grid, 0, "depo", "1");
                    Hand.Type(grid, 0, "littleUnitQuantity", "4");
                    Hand.Type(grid, 0, "bigUnitQuantity", "2");
                    Hand.Type(grid, 0, "uniqPrice", "2500");
                    // The little units' cell is emptied; typing the description then leaves the
                    // row.
                    Hand.Type(grid, 0, "littleUnitQuantity", "");
                    Hand.Type(grid, 0, "description", "فوری");
                    afterSmall = line();
                    Hand.Type(grid, 0, "littleUnitQuantity", "3");
                    Hand.Type(grid, 0, "bigUnitQuantity", "");
                    Hand.Type(grid, 0, "description", "فوری");
                    afterBig = line();
                });
                orders.Close();
            }, () => Hand.Key(rows, Keys.Return)));

            // No window was shown at any step.
            Assert.Empty(shown);
            // With little units emptied, the 2 big units at scale 1 count 2 pieces: 2 × 2500 =
            // 5,000, shown with a thousands separator; the label equals the line, the only one.
            Assert.Equal("2 5,000 5,000", afterSmall);
            // With 3 little units and big units emptied: 3 × 2500 = 7,500.
            Assert.Equal("3 7,500 7,500", afterBig);
        }

        /// <summary>
        /// Turns kalatekrari on, types a line of 2 at 1000, inserts an empty line above it, sets
        /// the moved line's quantity to 5, and checks its totals; the setting is put back
        /// afterwards.
        /// </summary>
        [Fact]
        public void With_repeated_products_warned_of_an_order_line_s_new_quantity_is_totalled_though_an_empty_line_was_inserted_above()
        {
            long customer = Start(91531);
            long product = ProductPK(91531), depo = Count("select max(pk) from depo");
            // An earlier order of the customer, which the customer's statement lists.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time, exPK, exType) values ('order', 1, " + customer + ", 1, '1405/02/01 10:00:00', '10:00:00', 0, '')");
            long earlier = Count("select max(pk) from factorHeader");
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, depoPK, unitPK, littleUnitQuantity, bigUnitQuantity, quantity, uniqPrice, totalPrice3, fpCode) values (" + earlier + ", " + product + ", " + depo + ", " + Count("select scale from products where pk = " + product) + ", 1, 0, 1, 2500, 2500, 1)");
            // The current setting, kept so finally can restore it.
            long warned = Count("select kalatekrari from settingSelleTra where fpCode = 1");
            MainAction.PublicIUD("update settingSelleTra set kalatekrari = 1 where fpCode = 1");

            // A line of 2 at 1,000; "درج سطر" inserts an empty line above it, and then the line's quantity is made 5.
            List<string> shown = null;
            string line = null;
            try
            {
                InStatement(customer, earlier, "order", (statement, rows) => Driving<Selletra.Orders>(orders =>
                {
                    var order = Hand.Find<WindowsFormsControlLibrary1.KF.Order>(orders, "order1");
                    var grid = Hand.Find<DataGridView>(order, "grid1");
                    shown = Answering(DialogResult.OK, () =>
                    {
                        Hand.Press(order, "toolStripButton1");
                        grid.CurrentCell = grid["product", 0];
                        Hand.Press(order, "toolStripButton34");
                        Hand.Type(grid, 0, "product", "91531");
                        Hand.Type(grid, 0, "depo", "1");
                        Hand.Type(grid, 0, "littleUnitQuantity", "2");
                        Hand.Type(grid, 0, "uniqPrice", "1000");
                        Hand.Type(grid, 0, "description", "فوری");
                        // With row 0 current, the insert puts an empty line above, so the typed
                        // line moves to row 1.
                        grid.CurrentCell = grid["product", 0];
                        Hand.Press(order, "toolStripButton34");
                        // The moved line's quantity becomes 5.
                        Hand.Type(grid, 1, "littleUnitQuantity", "5");
                        line = grid["quan", 1].Value + " " + grid["totalPrice3", 1].Value + " " + Hand.Find<Control>(order, "totalPriceLbl").Text;
                    });
                    orders.Close();
                }, () => Hand.Key(rows, Keys.Return)));
            }
            finally
            {
                // Restored even if the hand fails, since the setting lives in the shared database.
                MainAction.PublicIUD("update settingSelleTra set kalatekrari = " + warned + " where fpCode = 1");
            }

            // 5 × 1000 = 5,000 on the line and in the total.
            Assert.Equal("5 5,000 5,000", line);
        }

        /// <summary>
        /// Marks the product as allowed a zero price, types it on a new order line, and checks that
        /// the line's canSaveZeroPrice cell copies the mark.
        /// </summary>
        [Fact]
        public void A_product_typed_on_the_order_screen_gives_its_line_the_product_s_own_leave_to_a_zero_price()
        {
            long customer = Start(7411);
            long product = ProductPK(7411), depo = Count("select max(pk) from depo");
            // The product's own leave to save a zero price.
            MainAction.PublicIUD("update products set canSaveZeroPrice = 1 where pk = " + product);
            // An earlier order of the customer, which the customer's statement lists.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time, exPK, exType) values ('order', 1, " + customer + ", 1, '1405/02/01 10:00:00', '10:00:00', 0, '')");
            long earlier = Count("select max(pk) from factorHeader");
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, depoPK, unitPK, littleUnitQuantity, bigUnitQuantity, quantity, uniqPrice, totalPrice3, fpCode) values (" + earlier + ", " + product + ", " + depo + ", " + Count("select scale from products where pk = " + product) + ", 1, 0, 1, 2500, 2500, 1)");

            // Enter on the order's row of the customer's statement opens it; "جدید" starts a new one, where the product is typed on a line.
            List<string> shown = null;
            string leave = null;
            InStatement(customer, earlier, "order", (statement, rows) => Driving<Selletra.Orders>(orders =>
            {
                var order = Hand.Find<WindowsFormsControlLibrary1.KF.Order>(orders, "order1");
                var grid = Hand.Find<DataGridView>(order, "grid1");
                shown = Answering(DialogResult.OK, () =>
                {
                    Hand.Press(order, "toolStripButton1");
                    grid.CurrentCell = grid["product", 0];
                    Hand.Press(order, "toolStripButton34");
                    Hand.Type(grid, 0, "product", "7411");
                });
                // The line's cell, read after the product is typed.
                leave = Convert.ToString(grid["canSaveZeroPrice", 0].Value);
                orders.Close();
            }, () => Hand.Key(rows, Keys.Return)));

            // No window was shown.
            Assert.Empty(shown);
            Assert.Equal("1", leave);
        }

            /// <summary>
            /// Seeds a purchase of 10 into the central depot, types a transfer of 4 to the shop
            /// depot, reloads it from the transfer list, and checks the stored transfer and both
            /// depots' stock.
            /// </summary>
            [Fact]
        public void A_transfer_typed_on_the_transfer_screen_moves_the_stock_from_one_depot_to_the_other()
        {
            MainAction.PublicIUD("delete from factorHeader");
            MainAction.PublicIUD("delete from factorBody");
            MainAction.PublicIUD("delete from anbartoanbar");
            MainAction.PublicIUD("delete from depo");
            // Two depots in one insert: the lower key is the central depot (code 1) and the higher
            // is the shop (code 2).
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی'), (1, 2, N'انبار فروشگاه')");
            long central = Count("select min(pk) from depo"), shop = Count("select max(pk) from depo");
            long product = Product(7501, "کابل");
            // Ten bought into the central depot at 1000.
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'بهرام', N'نادری', 9501, 'customer')");
            // An active purchase of 10 at 1000 into the central depot, seeded directly.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, active) values ('kharid', 1, " + Count("select max(pk) from contacts") + ", 1, '1405/02/01 10:00:00', 1)");
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, depoPK, fpCode, quantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3, recordType) values (" + Count("select max(pk) from factorHeader") + ", " + product + ", " + central + ", 1, 10, 1000, 10000, 10000, 10000, 'factor')");
            // The row the invoice screen makes on its first opening; the transfer lines read it.
            if (Count("select count(*) from settingSelleTra where fpCode = 1") == 0)
                MainAction.PublicIUD("insert into settingSelleTra (fpCode, showDepo) values (1, 1)");

            // buttonItem105 opens the transfer screen.
            var form = Open<Selletra.AnbarToAnbar>("buttonItem105");
            var grid = Hand.Find<DataGridView>(form, "grid1");
            List<string> shown = Answering(DialogResult.OK, () =>
            {
                // The transfer's date, checked later in the list.
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/03/01");
                // Depots are typed by code: from 1 to 2.
                Hand.Type(grid, 0, "depoSource", "1");
                Hand.Type(grid, 0, "product", "7501");
                Hand.Type(grid, 0, "quantity", "4");
                Hand.Type(grid, 0, "depoDestination", "2");
                Hand.Press(form, "toolStripButton2");
            });
            // The list of transfers ("لیست اسناد") hands the chosen one back to the screen.
            string listed = null;
            // buttonX1 opens the transfer list; seen records its row count and the first row's
            // date before transfer 1 is picked.
            Answering(DialogResult.OK, () => Pick<Selletra.AnbarToAnbarAsnadList>(form, "sanadNo", "1", () => Hand.Press(form, "buttonX1"),
                documents => listed = documents.Rows.Count + " " + documents["Date", 0].Value));
            // The reloaded row 0 shows 4.
            string reloaded = Convert.ToString(grid["quantity", 0].Value);
            form.Close();
            Assert.Equal("1 1405/03/01", listed);
            Assert.Equal("4", reloaded);

            DataTable transfer = MainAction.PublicSelect("select depoSource, depoDestination, quantity from anbartoanbar");
            // The failure message lists the windows answered.
            Assert.True(transfer.Rows.Count == 1, string.Join(" | ", shown));
            Assert.Equal(4.0, Convert.ToDouble(transfer.Rows[0]["quantity"]));
            Assert.Equal(shop, Convert.ToInt64(transfer.Rows[0]["depoDestination"]));
            // Central: 10 − 4 = 6.
            Assert.Equal(6.0, Reports.Cardex.Cardex.CardexQuick(central, product, "1300/01/01", "1450/01/01", 1));
            // Shop: the 4 moved.
            Assert.Equal(4.0, Reports.Cardex.Cardex.CardexQuick(shop, product, "1300/01/01", "1450/01/01", 1));
        }
            /// <summary>
            /// Types a purchase request on its screen, saves it, reloads it from the requests list,
            /// and checks the stored header and line and the list's receiver.
            /// </summary>
            [Fact]
        public void A_purchase_request_typed_on_its_screen_is_stored_and_listed()
        {
            MainAction.PublicIUD("delete from DKHeader");
            MainAction.PublicIUD("delete from DKBody");
            long product = Product(7601, "پیچ گوشتی");

            List<string> shown = null;
            DataGridView rows = null;
            string code = null;
            // Driving opens the screen itself with buttonItem111 and does all its work in the
            // hand.
            Driving<Selletra.DarkhastKharid>(form =>
            {
                var grid = Hand.Find<DataGridView>(form, "grid1");
                shown = Answering(DialogResult.OK, () =>
                {
                    // "جدید" numbers and dates a new request and picks the first user as its receiver.
                    Hand.Press(form, "toolStripButton1");
                    // The product is typed by its code into the code cell.
                    Hand.Type(grid, 0, "code", "7601");
                    // Tabbing on through the product's name notes its stock at the request's time.
                    Hand.Type(grid, 0, "product", Convert.ToString(grid["product", 0].Value));
                    Hand.Type(grid, 0, "littleUnitQuantity", "6");
                    Hand.Type(grid, 0, "estelam", "تلفنی");
                    Hand.Press(form, "toolStripButton2");
                });
                // The list of requests hands the chosen one back to the screen, which shows it again.
                string number = Convert.ToString(MainAction.PublicSelect("select code from DKHeader").Rows[0][0]);
                // The list's grid is kept for the checks after the screen closes.
                Answering(DialogResult.OK, () => Pick<Selletra.DarkhastKharidList>(form, "code", number, () => Hand.Press(form, "buttonX1"), list => rows = list));
                // The reloaded row 0's code cell holds the product's code.
                code = Convert.ToString(grid["code", 0].Value);
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem111"));

            DataTable header = MainAction.PublicSelect("select pk, code, userPK from DKHeader");
            Assert.True(header.Rows.Count == 1, string.Join(" | ", shown));
            // Receiver is user 1, the first user.
            Assert.Equal(1L, Convert.ToInt64(header.Rows[0]["userPK"]));
            DataTable body = MainAction.PublicSelect("select productPK, quantity, estelam from DKBody where headerPK = " + header.Rows[0]["pk"]);
            Assert.True(body.Rows.Count == 1, string.Join(" | ", shown));
            Assert.Equal(product, Convert.ToInt64(body.Rows[0]["productPK"]));
            // Quantity 6 as typed.
            Assert.Equal(6.0, Convert.ToDouble(body.Rows[0]["quantity"]));

            // The list showed the request with its receiver, the user chosen on the screen.
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("سیستم مدیر", rows["customer", 0].Value);
            Assert.Equal("7601", code);
        }

        /// <summary>
        /// Saves a request, reloads it, types a second line, deletes that line before saving, and
        /// checks that the save succeeds and only the first line is stored.
        /// </summary>
        [Fact]
        public void A_line_typed_into_a_reopened_purchase_request_and_deleted_before_saving_leaves_the_request_savable()
        {
            MainAction.PublicIUD("delete from DKHeader");
            MainAction.PublicIUD("delete from DKBody");
            Product(7603, "انبردست");
            Product(7604, "آچار");

            List<string> shown = null;
            Driving<Selletra.DarkhastKharid>(form =>
            {
                var grid = Hand.Find<DataGridView>(form, "grid1");
                Answering(DialogResult.OK, () =>
                {
                    Hand.Press(form, "toolStripButton1");
                    Hand.Type(grid, 0, "code", "7603");
                    Hand.Type(grid, 0, "product", Convert.ToString(grid["product", 0].Value));
                    Hand.Type(grid, 0, "littleUnitQuantity", "2");
                    Hand.Type(grid, 0, "estelam", "تلفنی");
                    Hand.Press(form, "toolStripButton2");
                });
                string number = Convert.ToString(MainAction.PublicSelect("select code from DKHeader").Rows[0][0]);
                Answering(DialogResult.OK, () => Pick<Selletra.DarkhastKharidList>(form, "code", number, () => Hand.Press(form, "buttonX1")));
                // «حذف سطر» on a line typed after the request was opened, then «ثبت».
                Hand.Type(grid, 1, "code", "7604");
                grid.CurrentCell = grid["code", 1];
                // The line delete's question is answered Yes.
                Answering(DialogResult.Yes, () => Hand.Press(form, "toolStripButton5"));
                shown = Answering(DialogResult.OK, () => Hand.Press(form, "toolStripButton2"));
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem111"));

            // Saving asks whether to print and then reports success.
            Assert.Equal(new[] { "MessageBoxForm: آیا فاکتور چاپ شود", "MessageBoxForm: عملیات با موفقیت انجام شد" }, shown);
            // Only the first line is stored.
            Assert.Equal(1, Count("select count(*) from DKBody"));
        }

        /// <summary>The customer's name typed on the quick pro forma, and Enter on the customer among those it lists.</summary>
        private static void QuickProFormaCustomer(Control quick, long customer)
        {
            // The text typed is the given name of the customer Start inserts; grid4 lists the
            // customers it matches.
            Hand.Write(Hand.Find<TextBox>(quick, "nameTxt"), "مینا");
            var customers = Hand.Find<DataGridView>(quick, "grid4");
            // The row is chosen by pk4, so other matches in the list do not matter.
            customers.CurrentCell = customers.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk4"].Value) == customer).Cells["name4"];
            Hand.Key(customers, Keys.Return);
        }

        /// <summary>
        /// Part of the product's name typed in the line's product cell; Down takes the focus to the products it lists, and
        /// Enter there picks the product; then the quantity and price.
        /// </summary>
        private static void QuickProFormaLine(Control quick, string code, string quantity, string price)
        {
            var grid = Hand.Find<DataGridView>(quick, "grid1");
            grid.Focus();
            grid.CurrentCell = grid["product", 0];
            // The product cell is put into edit, so the text goes to its editing control.
            grid.BeginEdit(true);
            Hand.Write(grid.EditingControl, code);
            // A digit's key-up follows the text, so the control's key-up handling sees what was
            // typed.
            KeyUp(grid.EditingControl, Keys.D1);
            // Down moves the focus to grid3, the products found.
            Hand.Key(grid.EditingControl, Keys.Down);
            var products = Hand.Find<DataGridView>(quick, "grid3");
            // The first product found is picked; the code typed ends the name that Start gives, so
            // typing 7701 finds that product's name.
            products.CurrentCell = products["name3", 0];
            Hand.Key(products, Keys.Return);
            // Quantity and price go into row 0 after the pick.
            Hand.Type(grid, 0, "littleUnitQuantity", quantity);
            Hand.Type(grid, 0, "uniqPrice", price);
        }

        /// <summary>
        /// Types two quick pro formas on one screen, products picked from the search list, and
        /// checks both headers, every line's code, quantity, total and unit, and that no product
        /// was created.
        /// </summary>
        [Fact]
        public void A_quick_pro_forma_of_two_products_picked_from_the_list_and_a_second_one_after_it_are_stored_with_their_totals()
        {
            long customer = Start(7701, 7702);
            List<string> shown = null;
            Driving<CRM.PishFactorForoosh>(form =>
            {
                var quick = Hand.Find<WindowsFormsControlLibrary1.KF.PishFactorQuick>(form, "pishFactorQuick1");
                shown = Answering(DialogResult.OK, () =>
                {
                    // Down in the list of pro formas, still empty, loads none.
                    Hand.Key(Hand.Find<DataGridView>(quick, "grid2"), Keys.Down);
                    QuickProFormaCustomer(quick, customer);
                    QuickProFormaLine(quick, "7701", "2", "15000");
                    // "درج سطر": the next product goes into an empty line above.
                    Hand.Press(quick, "toolStripButton34");
                    QuickProFormaLine(quick, "7702", "3", "4000");
                    // Save; the first pro forma gets number 1.
                    Hand.Press(quick, "toolStripButton2");
                    // The second is typed on the screen that the first one's save left open.
                    QuickProFormaCustomer(quick, customer);
                    QuickProFormaLine(quick, "7702", "5", "4000");
                    Hand.Press(quick, "toolStripButton2");
                });
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem125"));

            // The quick screen stores type pishfactorquick; ordered by code.
            DataTable header = MainAction.PublicSelect("select pk, customerPK from factorHeader where factorType = 'pishfactorquick' order by code");
            Assert.Equal(new[] { "MessageBoxForm: فاکتور با شماره 1 ثبت شد", "MessageBoxForm: فاکتور با شماره 2 ثبت شد" }, shown);
            Assert.Equal(new[] { customer, customer }, header.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["customerPK"])));
            // The lines hold the products picked (none made from the typed text).
            DataTable body = MainAction.PublicSelect("select p.code, b.quantity, b.totalPrice3, b.unitPK from factorBody b join products p on p.pk = b.productPK where b.headerCode = " + header.Rows[0]["pk"] + " order by p.code");
            // Still Start's 2 products.
            Assert.Equal(2, Count("select count(*) from products"));
            // Start's one scale; the lines' unitPK holds it.
            long scale = Count("select pk from productsScale");
            // 2 × 15000 = 30000 and 3 × 4000 = 12000.
            Assert.Equal(new[] { "7701 2 30000 " + scale, "7702 3 12000 " + scale }, body.Rows.Cast<DataRow>().Select(r => r["code"] + " " + Convert.ToDouble(r["quantity"]) + " " + Convert.ToDouble(r["totalPrice3"]) + " " + r["unitPK"]).ToArray());
            // The second pro forma: 5 × 4000 = 20000.
            Assert.Equal("7702 5 20000", string.Join(" ", MainAction.PublicSelect("select p.code, b.quantity, b.totalPrice3 from factorBody b join products p on p.pk = b.productPK where b.headerCode = " + header.Rows[1]["pk"]).Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
        }

        /// <summary>
        /// Saves a quick pro forma, gives its line a fixed discount of 1000 directly, reloads it,
        /// changes the discount to 2000 on screen and saves over with the password.
        /// </summary>
        [Fact]
        public void A_fixed_discount_changed_on_a_saved_quick_pro_forma_is_stored_with_the_totals_it_gives()
        {
            long customer = Start(7701);
            List<string> shown = null;
            Driving<CRM.PishFactorForoosh>(form =>
            {
                var quick = Hand.Find<WindowsFormsControlLibrary1.KF.PishFactorQuick>(form, "pishFactorQuick1");
                var grid = Hand.Find<DataGridView>(quick, "grid1");
                Answering(DialogResult.OK, () =>
                {
                    QuickProFormaCustomer(quick, customer);
                    QuickProFormaLine(quick, "7701", "2", "15000");
                    Hand.Press(quick, "toolStripButton2");
                });
                // Its line with a fixed discount of 1,000 (as the invoice screen gives one), which is then made 2,000.
                MainAction.PublicIUD("update factorBody set takhfifType = 1, takhfifPrice = 1000, totalPrice2 = 29000, totalPrice3 = 29000");
                var invoices = Hand.Find<DataGridView>(quick, "grid2");
                // Clicking row 0's code in the list reloads the saved pro forma.
                Hand.Click(invoices, 0, "code2");
                // The line discount becomes 2000.
                Hand.Type(grid, 0, "takhfifPrice", "2000");
                // Saving over asks for the password, which the hand gives.
                shown = Answering(DialogResult.OK, () => Driving<GetPassword>(password =>
                {
                    Hand.Write(Hand.Find<TextBox>(password, "textBox1"), "admin");
                    Hand.Press(password, "buttonOK");
                }, () => Hand.Press(quick, "toolStripButton2")));
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem125"));

            Assert.Equal(new[] { "MessageBoxForm: عملیات با موفقیت انجام شد" }, shown);
            // 2 × 15000 − 2000 = 28000 in both totals.
            Assert.Equal("2000 28000 28000", string.Join(" ", MainAction.PublicSelect("select takhfifPrice, totalPrice2, totalPrice3 from factorBody").Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
        }

        /// <summary>
        /// Adds an addition of 5000 on a quick pro forma and takes it back, then checks the payable
        /// label and the stored addition columns.
        /// </summary>
        [Fact]
        public void An_addition_taken_back_on_a_quick_pro_forma_leaves_the_payable_amount_and_is_not_stored()
        {
            long customer = Start(7701);
            List<string> shown = null;
            string payable = null;
            Driving<CRM.PishFactorForoosh>(form =>
            {
                var quick = Hand.Find<WindowsFormsControlLibrary1.KF.PishFactorQuick>(form, "pishFactorQuick1");
                var grid = Hand.Find<DataGridView>(quick, "grid1");
                // comboBox5 chooses the addition's kind and nTextBox4 holds its amount.
                var addition = Hand.Find<ComboBox>(quick, "comboBox5");
                var amount = Hand.Find<TextBox>(quick, "nTextBox4");
                shown = Answering(DialogResult.OK, () =>
                {
                    QuickProFormaCustomer(quick, customer);
                    QuickProFormaLine(quick, "7701", "2", "15000");
                    // An addition of 5,000 («مبلغی»), counted in as the quantity is typed again, then taken back («بدون هزینه»).
                    Hand.Choose(addition, "مبلغی");
                    amount.SelectAll();
                    Hand.Write(amount, "5000");
                    // Typing the quantity again makes the totals count the addition.
                    Hand.Type(grid, 0, "littleUnitQuantity", "2");
                    Hand.Choose(addition, "بدون هزینه");
                    Hand.Type(grid, 0, "littleUnitQuantity", "2");
                    // label9 shows the payable amount.
                    payable = Hand.Find<Label>(quick, "label9").Text;
                    Hand.Press(quick, "toolStripButton2");
                });
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem125"));

            Assert.Equal(new[] { "MessageBoxForm: فاکتور با شماره 1 ثبت شد" }, shown);
            // 2 × 15000 = 30,000 with the addition gone.
            Assert.Equal("30,000", payable);
            // hazinehType and hazinehPrice are both 0.
            Assert.Equal("0 0", string.Join(" ", MainAction.PublicSelect("select hazinehType, hazinehPrice from factorHeader where factorType = 'pishfactorquick'").Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
        }

        /// <summary>
        /// Adds a discount of 1000 on the whole quick pro forma and takes it back; the payable
        /// label must show the full amount.
        /// </summary>
        [Fact]
        public void A_discount_taken_back_on_a_quick_pro_forma_leaves_the_payable_amount_whole()
        {
            long customer = Start(7701);
            string payable = null;
            Driving<CRM.PishFactorForoosh>(form =>
            {
                var quick = Hand.Find<WindowsFormsControlLibrary1.KF.PishFactorQuick>(form, "pishFactorQuick1");
                var grid = Hand.Find<DataGridView>(quick, "grid1");
                // comboBox3 chooses the whole-invoice discount kind and nTextBox2 holds its
                // amount.
                var discount = Hand.Find<ComboBox>(quick, "comboBox3");
                var amount = Hand.Find<TextBox>(quick, "nTextBox2");
                Answering(DialogResult.OK, () =>
                {
                    QuickProFormaCustomer(quick, customer);
                    QuickProFormaLine(quick, "7701", "2", "15000");
                    // A discount of 1,000 on the whole («مبلغی»), counted in as the quantity is typed again, then taken back («بدون تخفیف»).
                    Hand.Choose(discount, "مبلغی");
                    amount.SelectAll();
                    Hand.Write(amount, "1000");
                    Hand.Type(grid, 0, "littleUnitQuantity", "2");
                    Hand.Choose(discount, "بدون تخفیف");
                    Hand.Type(grid, 0, "littleUnitQuantity", "2");
                    payable = Hand.Find<Label>(quick, "label9").Text;
                });
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem125"));

            // 2 × 15000 = 30,000 with no discount.
            Assert.Equal("30,000", payable);
        }

        /// <summary>
        /// Adds a discount of 1000 on the whole quick pro forma and empties its amount box; the
        /// payable label must show the full amount.
        /// </summary>
        [Fact]
        public void A_fixed_discount_whose_amount_is_emptied_on_a_quick_pro_forma_leaves_the_payable_amount_whole()
        {
            long customer = Start(91501);
            string payable = null;
            Driving<CRM.PishFactorForoosh>(form =>
            {
                var quick = Hand.Find<WindowsFormsControlLibrary1.KF.PishFactorQuick>(form, "pishFactorQuick1");
                var grid = Hand.Find<DataGridView>(quick, "grid1");
                var discount = Hand.Find<ComboBox>(quick, "comboBox3");
                var amount = Hand.Find<TextBox>(quick, "nTextBox2");
                Answering(DialogResult.OK, () =>
                {
                    QuickProFormaCustomer(quick, customer);
                    QuickProFormaLine(quick, "91501", "2", "15000");
                    // A discount of 1,000 on the whole («مبلغی»), counted in as the quantity is typed again; then its amount is emptied.
                    Hand.Choose(discount, "مبلغی");
                    amount.SelectAll();
                    Hand.Write(amount, "1000");
                    Hand.Type(grid, 0, "littleUnitQuantity", "2");
                    amount.SelectAll();
                    // Delete with all the text selected empties the box.
                    Hand.Key(amount, Keys.Delete);
                    Hand.Type(grid, 0, "littleUnitQuantity", "2");
                    payable = Hand.Find<Label>(quick, "label9").Text;
                });
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem125"));

            // 2 × 15000 = 30,000.
            Assert.Equal("30,000", payable);
        }

        /// <summary>
        /// Saves a quick pro forma with follow-up ticked and a text holding apostrophes, and checks
        /// the task stored for the customer.
        /// </summary>
        [Fact]
        public void A_quick_pro_forma_sent_for_follow_up_with_an_apostrophe_in_its_text_opens_a_request_with_that_text()
        {
            long customer = Start(7711);
            MainAction.PublicIUD("delete from CRMTasksShenavar");
            MainAction.PublicIUD("delete from CRMShenavarRequest");
            // One request kind exists for the follow-up.
            MainAction.PublicIUD("insert into CRMShenavarRequest (name, fpCode) values (N'پیگیری', 1)");
            Driving<CRM.PishFactorForoosh>(form =>
            {
                var quick = Hand.Find<WindowsFormsControlLibrary1.KF.PishFactorQuick>(form, "pishFactorQuick1");
                Answering(DialogResult.OK, () =>
                {
                    QuickProFormaCustomer(quick, customer);
                    QuickProFormaLine(quick, "7711", "2", "15000");
                    // "ارسال برای پیگیری" ticked, and the follow-up's text typed over the one it offers.
                    Hand.Find<CheckBox>(quick, "label31").Checked = true;
                    var text = Hand.Find<TextBox>(quick, "textBox2");
                    text.SelectAll();
                    // The text has apostrophes and must be stored exactly as typed.
                    Hand.Write(text, "مشتری 'فوری' است");
                    Hand.Press(quick, "toolStripButton2");
                });
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem125"));

            DataTable tasks = MainAction.PublicSelect("select contactPK, result from CRMTasksShenavar");
            // One task, for the customer, with the text unchanged.
            Assert.Single(tasks.Rows);
            Assert.Equal(customer, Convert.ToInt64(tasks.Rows[0]["contactPK"]));
            Assert.Equal("مشتری 'فوری' است", tasks.Rows[0]["result"]);
        }

        /// <summary>
        /// Defines a preset text with an apostrophe from the quick pro forma's texts window and
        /// checks the stored row and the list on the screen.
        /// </summary>
        [Fact]
        public void A_preset_text_with_an_apostrophe_defined_from_the_quick_pro_forma_is_stored_and_listed_there()
        {
            // Start's rows are not used here beyond the clean tables.
            Start();
            MainAction.PublicIUD("delete from DescriptionMng");
            List<string> shown = null, titles = null;
            Driving<CRM.PishFactorForoosh>(form =>
            {
                var quick = Hand.Find<WindowsFormsControlLibrary1.KF.PishFactorQuick>(form, "pishFactorQuick1");
                // "معرفی متنها": "جدید", the title and the text typed, "ثبت", and the window closed.
                shown = Answering(DialogResult.OK, () => Driving<Public.DescriptionMngDef>(texts =>
                {
                    Hand.Press(texts, "toolStripButton1");
                    Hand.Write(Hand.Find<TextBox>(texts, "textBox2"), "اعتبار");
                    Hand.Write(Hand.Find<TextBox>(texts, "textBox1"), "Prices hold for a week's time");
                    Hand.Press(texts, "buttonX1");
                    // The hand closes the texts window, so the press that opened it returns.
                    texts.Close();
                }, () => Hand.Press(quick, "toolStripButton12")));
                // grid5 lists the preset texts.
                var list = Hand.Find<DataGridView>(quick, "grid5");
                titles = list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["title5"].Value)).ToList();
                Answering(DialogResult.Yes, form.Close);
            }, () => Hand.Press(main, "buttonItem125"));

            Assert.Equal(new[] { "MessageBoxForm: عملیات با موفقیت انجام شد" }, shown);
            // Stored under source pishfactorforoosh with the apostrophe kept.
            Assert.Equal("اعتبار|Prices hold for a week's time", string.Join("|", MainAction.PublicSelect("select title, description from DescriptionMng where source = 'pishfactorforoosh'").Rows.Cast<DataRow>().Single().ItemArray));
            // The list's own first entry, then the new title.
            Assert.Equal(new[] { "بدون متن", "اعتبار" }, titles);
        }

        /// <summary>
        /// Saves a sale once, opens its history from the list's menu and presses the right side's
        /// restore; only the confirmation may show, and nothing may change.
        /// </summary>
        [Fact]
        public void The_right_side_restore_of_a_sale_saved_once_in_its_history_does_nothing_and_shows_no_error()
        {
            long customer = Start(7601);
            // Emptied first, so the sale's one save leaves one history header.
            MainAction.PublicIUD("delete from factorHeaderRec");
            TypeInvoice("foroosh", customer, new[] { 7601, 1, 1000 });
            string code = Count("select code from factorHeader where factorType = 'foroosh'").ToString();
            var form = OpenInvoices("foroosh");
            // The sale's row in the screen's list, its menu's "سابقه فاکتور"; there, the right side's restore, answered yes.
            var list = Hand.Find<DataGridView>(form, "grid2");
            // The sale's row is chosen by its code.
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["code2"].Value) == code).Cells["code2"];
            List<string> asked = null;
            Driving<Public.FactorHistory.FactorHistory>(history =>
            {
                // toolStripButton3 of the history window is the right side's restore; its
                // confirmation is answered Yes.
                asked = Answering(DialogResult.Yes, () => Hand.Press(history, "toolStripButton3"));
                history.Close();
            }, () => Hand.Press(form, "سابقهفاکتورToolStripMenuItem"));
            Answering(DialogResult.Yes, form.Close);

            // Still one history header; the restore added none.
            Assert.Equal(1, Count("select count(*) from factorHeaderRec"));
            // Only the confirmation was shown.
            Assert.Equal(new[] { "MessageBoxForm: آیا مطمئن هستید؟" }, asked);
            // The sale is still one invoice.
            Assert.Equal(1, Count("select count(*) from factorHeader where factorType = 'foroosh'"));
        }

        /// <summary>
        /// Inserts a history line with fractional values while the thread's culture uses a comma as
        /// decimal separator, and reads the values back.
        /// </summary>
        [Fact]
        public void A_history_line_with_a_fractional_quantity_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            MainAction.PublicIUD("delete from factorBodyRec");
            // Reset first; then only these fields are given values.
            Public.DBManagement.MainDB.FactorBodyRec.Reset();
            Public.DBManagement.MainDB.FactorBodyRec.FactorBody_headerCode = 905;
            Public.DBManagement.MainDB.FactorBodyRec.FactorBody_fpCode = 1;
            Public.DBManagement.MainDB.FactorBodyRec.FactorBody_quantity = 2.5;
            Public.DBManagement.MainDB.FactorBodyRec.FactorBody_afPercent = 9.5;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE writes 2.5 as 2,5; the insert runs under that culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            // The culture belongs to the thread, so it is put back in finally and does not reach
            // later tests.
            try { Public.DBManagement.MainDB.FactorBodyRec.Insert(PublicVars.publicConString); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            DataTable line = MainAction.PublicSelect("select quantity, afPercent from factorBodyRec where headerCode = 905");
            // Read back as 2.5 and 9.5.
            Assert.Equal(2.5, Convert.ToDouble(line.Rows[0]["quantity"]));
            Assert.Equal(9.5, Convert.ToDouble(line.Rows[0]["afPercent"]));
        }

        /// <summary>
        /// Inserts a history header with fractional values under a comma decimal culture and reads
        /// them back.
        /// </summary>
        [Fact]
        public void A_history_header_with_a_fractional_percent_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            MainAction.PublicIUD("delete from factorHeaderRec");
            Public.DBManagement.MainDB.FactorHeaderRec.Reset();
            Public.DBManagement.MainDB.FactorHeaderRec.FactorHeaderRec_code = 906;
            Public.DBManagement.MainDB.FactorHeaderRec.FactorHeaderRec_fpCode = 1;
            // 9.5 and 1250.75 each have a fractional part that a comma culture would write with a
            // comma.
            Public.DBManagement.MainDB.FactorHeaderRec.FactorHeaderRec_afPercent = 9.5;
            Public.DBManagement.MainDB.FactorHeaderRec.FactorHeaderRec_hamlPrice = 1250.75;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Public.DBManagement.MainDB.FactorHeaderRec.Insert(PublicVars.publicConString); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            DataTable header = MainAction.PublicSelect("select afPercent, hamlPrice from factorHeaderRec where code = 906");
            // Read back as 9.5 and 1250.75.
            Assert.Equal(9.5, Convert.ToDouble(header.Rows[0]["afPercent"]));
            Assert.Equal(1250.75, Convert.ToDouble(header.Rows[0]["hamlPrice"]));
        }

        /// <summary>
        /// Inserts a server-side invoice header with fractional values under a comma decimal
        /// culture, with the server connection pointed at this database, and reads them back.
        /// </summary>
        [Fact]
        public void A_server_header_with_a_fractional_price_and_percent_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            // The server's database is this one.
            string server = PublicVars.publicConStringServer, serverType = PublicVars.tServerDB;
            // The server connection and its type point at this database, so MainAction can read
            // the stored row back.
            PublicVars.publicConStringServer = PublicVars.publicConString;
            PublicVars.tServerDB = PublicVars.databaseType;
            Public.DBManagementServer.MainDB.FactorHeader.Reset();
            Public.DBManagementServer.MainDB.FactorHeader.FACTORHEADER_code = 81501;
            Public.DBManagementServer.MainDB.FactorHeader.FACTORHEADER_fpCode = 1;
            Public.DBManagementServer.MainDB.FactorHeader.FACTORHEADER_afPercent = 9.5;
            Public.DBManagementServer.MainDB.FactorHeader.FACTORHEADER_hamlPrice = 1250.75;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            // The insert is given the server connection.
            try { Public.DBManagementServer.MainDB.FactorHeader.Insert(PublicVars.publicConStringServer); }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                // The server settings are restored together with the culture, even if the insert
                // throws.
                PublicVars.publicConStringServer = server;
                PublicVars.tServerDB = serverType;
            }
            DataTable header = MainAction.PublicSelect("select afPercent, hamlPrice from factorHeader where code = 81501");
            // Read back as 9.5 and 1250.75.
            Assert.Equal(9.5, Convert.ToDouble(header.Rows[0]["afPercent"]));
            Assert.Equal(1250.75, Convert.ToDouble(header.Rows[0]["hamlPrice"]));
        }
    }
}
