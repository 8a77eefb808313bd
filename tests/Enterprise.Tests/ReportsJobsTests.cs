/*
 * Drives the main window's report screens through the Hand helper as a user would, then checks
 * what they show against a small set of documents in a fresh database. Each test logs in once,
 * opens a screen from a menu item, fills in its dates, ticks or typed text, presses its buttons,
 * and reads the grids, labels and cell tags. The constructor points the shared PublicVars at the
 * fixture's database and inserts one purchase of product 7 from contact 22 and one sale to contact
 * 21, with matching accounting rows. Dispose puts PublicVars back and disposes the main window.
 * Tests that need more rows insert them, and most delete them in a finally block so the shared
 * figures hold for the rest. FromMenu, FromGoods, Balances, InGoodsProfit and FromRowMenu chain
 * the navigation, each handing the opened screen to a callback and closing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The main window's reports over one purchase and one sale, with their accounting documents:
    // debtors and creditors, liquidity, capital and the profit of a period.
    [Collection("PublicVars")]
    public class ReportsJobsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// The class fixture, shared by every test of the class; its Name is the database that all
        /// SQL here and the PublicVars connection string point at.
        /// </summary>
        private readonly FreshDatabase db;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the PublicVars values
        /// from before this test overwrote them, and Dispose writes them back.
        /// </summary>
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, databaseType = Public.PublicVars.databaseType, userPK = Public.PublicVars.userPK;
        /// <summary>
        /// The constructor leaves the period dates alone, but they are saved and restored with the
        /// others, so any change made during a test is undone in Dispose.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;
        /// <summary>
        /// Static, so it outlives the instances xUnit creates for each test: the rows below are
        /// inserted only once per run, while the PublicVars settings are applied for every test.
        /// </summary>
        private static bool seeded;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; the settings
        /// above the seeded check must run each time because Dispose undoes them after every test.
        /// </summary>
        public ReportsJobsTests(FreshDatabase db)
        {
            this.db = db;
            // Every test reads and writes these statics, which is why the class sits in the
            // PublicVars collection: xUnit does not run tests of one collection in parallel.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // Period 1 is the fpCode that every row inserted here carries, so reports filtered by
            // period find them.
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
            if (seeded)
                return;
            // From here on, only the first test of the run inserts these rows.
            seeded = true;
            // Bought 10 at 1,000 from Karimi (owed 10,000), sold 3 at 1,500 to Rezaei (owing 4,500).
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (1, 1, 1)");
            // Nut (9) has no document at all.
            Sql("insert into brand (pk, fpCode, code, name) values (1, 1, 1, N'عمومی')");
            // Product 7 is the one traded, and product 9 gets no invoice or document, which the
            // no-movement and zero-profit checks rely on. Both use scale 1, whose thirdScale is 1,
            // so one unit is one piece on the card.
            Sql("insert into products (pk, scale, fpCode, code, name, type, brandPK) values (7, 1, 1, 100, N'پیچ', 1, 1), (9, 1, 1, 101, N'مهره', 1, 1)");
            Sql("insert into depo (pk, fpCode, code, name) values (1, 1, 1, N'مرکزی')");
            // Contact 21 is the buyer and contact 22 the seller; tafsili1 equals the pk, so the
            // accounting rows below, keyed by kol, moeen and tafsili1, tie to each contact.
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code, kol, moeen, tafsili1) values" +
                " (21, 1, N'علی', N'رضایی', 'customer', 1, 1, 1, 21), (22, 1, N'حسن', N'کریمی', 'customer', 2, 1, 1, 22)");
            // Header 1 is a 'kharid' invoice from contact 22 on 1405/02/01, and header 2 a
            // 'foroosh' invoice to contact 21 on 1405/02/05; both carry Code 1 and are active.
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (1, 'kharid', 1, 22, '10:00:00', 1, '1405/02/01', 1), (2, 'foroosh', 1, 21, '11:00:00', 1, '1405/02/05', 1)");
            // Bodies link to the header pk through headerCode: 10 × 1,000 = 10,000 bought and 3 ×
            // 1,500 = 4,500 sold, with all three totals equal, leaving 7 in depot 1.
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values" +
                " (1, 7, 1, 1, 10, 1000, 10000, 10000, 10000, 'factor'), (2, 7, 1, 1, 3, 1500, 4500, 4500, 4500, 'factor')");
            // Accounting documents dated the same as the two invoices.
            Sql("insert into shheader (pk, fpcode, date, code) values (1, 1, '1405/02/01', 1), (2, 1, '1405/02/05', 2)");
            // Document 1 credits contact 22 with 10,000 and document 2 debits contact 21 with
            // 4,500; these are the balances that the debtor, creditor, liquidity and capital
            // reports read.
            Sql("insert into shbody (headerPK, fpCode, kol, moeen, tafsili1, bedehkar, bestankar) values (1, 1, 1, 1, 22, 0, 10000), (2, 1, 1, 1, 21, 4500, 0)");
        }

        /// <summary>
        /// Runs after every test and restores everything the constructor changed, so code outside
        /// this class sees the earlier PublicVars.
        /// </summary>
        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            main?.Dispose();
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        /// <summary>
        /// Runs one statement straight against this class's database, whatever PublicVars holds at
        /// the time.
        /// </summary>
        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        /// <summary>
        /// Searches all descendants and takes the first match; an absent name throws on the [0]
        /// index.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Created by the first FromMenu of a test and kept for the rest of it, so a test logs in
        /// only once; it stays null until then, which Dispose allows for.
        /// </summary>
        private MainForm.MainForm main;

        /// <summary>Presses the main window's item (logged in first): the screen of type T that it opens is handed to the hand, then closed.</summary>
        private void FromMenu<T>(string item, Action<T> hand) where T : Form
        {
            // The ?? logs in only when this test has no main window yet.
            Hand.FromMenu(main = main ?? Hand.LogIn(), item, hand);
        }

        /// <summary>
        /// Opens the goods list from the main window's item, ticks the goods of the keys given and presses «تایید»:
        /// the report of type T that it opens is handed to the hand, then closed.
        /// </summary>
        private void FromGoods<T>(string item, long[] goods, Action<T> hand) where T : Form
        {
            // The menu item opens the goods selection screen, and the rest runs while that screen
            // is shown.
            FromMenu<Public.ProductsSelect>(item, select =>
            {
                // Ticks the «tik» cell of each row whose pk is among the keys given; other rows
                // are left as they are.
                Hand.Tick(Find<DataGridView>(select, "grid1"), "tik", r => goods.Contains(Convert.ToInt64(r.Cells["pk"].Value)));
                // Driving may meet more than one form of type T while «تایید» runs. Only a modal
                // one that is not the selection screen itself is taken, which matters when T is
                // plain Form, as in the turnover test. The report is closed after the hand
                // returns.
                Hand.Driving<T>(report => { if (report.Modal && !(report is Public.ProductsSelect)) { hand(report); report.Close(); } }, () => Hand.Press(select, "buttonOK"));
            });
        }

        /// <summary>The screen's dates («از تاریخ», «تا تاریخ»).</summary>
        private static void Dates(Form form, string date1, string date2)
        {
            // Sets the date directly on the calendar controls, unlike Retype, which types into
            // them.
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate(date1);
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate(date2);
        }

        /// <summary>The grid's rows as they read, their cells' values joined by '|'.</summary>
        private static List<string> Lines(DataGridView grid)
        {
            // Hidden cells are skipped, so the text covers only the visible columns, and an empty
            // cell still adds an empty field, as in "2|حسن|کریمی||". Convert.ToString writes a
            // number stored in a cell without separators, so expectations hold "4500" or "4,500"
            // depending on what the screen put in the cell.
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
            // Because everything is selected first, the typed text replaces the old date instead
            // of joining it.
            Hand.Write(box, text);
        }

        /// <summary>The screen's button that reads so (one the designer left unnamed).</summary>
        private static Button Labelled(Control form, string text)
        {
            // Searches depth-first over the child controls in their collection order and returns
            // null if no button with that text is found.
            foreach (Control control in form.Controls)
            {
                // A button is tested directly; any other control with children is searched
                // recursively, and one without children yields null.
                Button button = control as Button ?? (control.HasChildren ? Labelled(control, text) : null);
                // A button that came from the recursive call differs from control and has already
                // matched, so it is returned as it is; a direct child button must carry the text
                // itself. The inside of a button is never searched.
                if (button != null && (button.Text == text || button != control))
                    return button;
            }
            return null;
        }

        // Whether the control, drawn as on screen, shows any pixel of the colour its text is written in.
        private static bool Draws(Control control, System.Drawing.Color colour)
        {
            // The bitmap has the control's own size, so every drawn pixel is checked. The scan
            // stops at the first pixel whose ARGB equals the colour exactly, so blended shades
            // near the colour do not count.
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

        /// <summary>
        /// The debtors' (TGrid BedehkararanGrid, from item buttonItem52) or creditors' list (BestankararanGrid, buttonItem53)
        /// of the year, every customer ticked as the screen opens: each row's customer and balance.
        /// </summary>
        private List<string> Balances<TGrid>(string item, string year) where TGrid : Form
        {
            // The dates cover 01/01 to 12/29 of the year given. «buttonX1» opens the list, which
            // is read and closed inside the driving call.
            var rows = new List<string>();
            FromMenu<Reports.BedBesDate>(item, form =>
            {
                Dates(form, year + "/01/01", year + "/12/29");
                Hand.Driving<TGrid>(list =>
                {
                    DataGridView grid = Find<DataGridView>(list, "grid1");
                    for (int i = 0; i < grid.Rows.Count; i++)
                        rows.Add(grid["pk", i].Value + "|" + Convert.ToDouble(grid["price", i].Tag));
                    list.Close();
                }, () => Hand.Press(form, "buttonX1"));
            });
            return rows;
        }

        [Fact]
        public void Debtors_and_creditors_list_the_balances_of_the_documents_and_an_earlier_period_lists_nobody()
        {
            // Contact 21 owes the 4,500 debited on document 2, and contact 22 is owed the 10,000
            // credited on document 1.
            Assert.Equal(new List<string> { "21|4500" }, Balances<Reports.BedehkararanGrid>("buttonItem52", "1405"));
            Assert.Equal(new List<string> { "22|10000" }, Balances<Reports.BestankararanGrid>("buttonItem53", "1405"));
            // Both documents are dated 1405, so a 1404 list finds no balance and comes back empty.
            Assert.Empty(Balances<Reports.BedehkararanGrid>("buttonItem52", "1404"));
        }

        [Fact]
        public void Liquidity_sets_what_debtors_owe_against_what_is_owed_to_creditors()
        {
            string[] shown = null;
            FromMenu<Reports.Naqdinegi>("buttonItem171", form =>
            {
                Dates(form, "1405/01/01", "1405/12/29");
                Hand.Press(form, "buttonX1");
                // grid5 lists the debtors and grid6 the creditors; only the first row of each is
                // read, which is enough because each side has one contact.
                DataGridView debtors = Find<DataGridView>(form, "grid5"), creditors = Find<DataGridView>(form, "grid6");
                // label9's Tag holds the net as a number, 10,000 − 4,500 = 5,500, and every figure
                // comes from a Tag, so none carries separators.
                shown = new[] { debtors["pk5", 0].Value + "|" + debtors["price5", 0].Tag, creditors["pk6", 0].Value + "|" + creditors["price6", 0].Tag, Convert.ToString(Find<Label>(form, "label9").Tag) };
            });
            // What is owed to creditors less what debtors owe, both taken ticked.
            Assert.Equal(new[] { "21|4500", "22|10000", "5500" }, shown);
        }

        [Fact]
        public void Liquidity_takes_in_a_bounced_cheque_due_later_of_a_customer_with_no_other_cheque_on_its_side()
        {
            // Our cheque to Ahmadi came back (state 10), Saberi's to us came back (state 7), both due after the dates;
            // neither has a cheque in another state. Taken away again for the other tests.
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code, kol, moeen, tafsili1) values" +
                " (82101, 1, N'رضا', N'احمدی', 'customer', 82101, 1, 1, 82101), (82102, 1, N'مریم', N'صابری', 'customer', 82102, 1, 1, 82102)");
            // Cheque 82101 is in state 10 and names contact 82101 in girandeh; cheque 82102 is in
            // state 7 and names contact 82102 in dahandeh. Both fall due in 1406, after the
            // report's dates, and each price differs from its pk so the assertion can tell price
            // from key.
            Sql("insert into cheque (pk, price, state, girandeh, dahandeh, number, sarresidDate, fpCode) values" +
                " (82101, 82110, 10, 82101, 0, '82101', '1406/02/01', 1), (82102, 82120, 7, 0, 82102, '82102', '1406/02/01', 1)");
            var shown = new List<string>();
            // Cleared so that only what this report records is checked at the end.
            Hand.Shown.Clear();
            // The finally removes the cheques and then the contacts, whatever the report did, so
            // later liquidity and balance tests see only the rows the constructor inserted.
            try
            {
                FromMenu<Reports.Naqdinegi>("buttonItem171", form =>
                {
                    Dates(form, "1405/01/01", "1405/12/29");
                    Hand.Press(form, "buttonX1");
                    foreach (string side in new[] { "5", "6" })
                    {
                        DataGridView grid = Find<DataGridView>(form, "grid" + side);
                        for (int i = 0; i < grid.Rows.Count; i++)
                            if (Convert.ToInt64(grid["pk" + side, i].Value) > 82100)
                                shown.Add(side + "|" + grid["pk" + side, i].Value + "|" + grid["price" + side, i].Tag);
                    }
                });
            }
            finally
            {
                // Cheques go first, ahead of the contacts they name.
                Sql("delete from cheque where pk in (82101, 82102)");
                Sql("delete from contacts where pk in (82101, 82102)");
            }
            // State 10 is added to the net, so Ahmadi is a debtor; state 7 is taken from it, so Saberi is a creditor.
            Assert.Equal(new List<string> { "5|82101|82110", "6|82102|82120" }, shown);
            // Nothing may be recorded in Hand.Shown while the report ran.
            Assert.Empty(Hand.Shown);
        }

        /// <summary>The capital report's «موجودی کالا».</summary>
        private static double Stock(Form form)
        {
            // Single throws unless exactly one row carries that name; the figure is the Tag of its
            // bedehkar cell, a plain number.
            return Convert.ToDouble(Find<DataGridView>(form, "grid1").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["name"].Value) == "موجودی کالا").Cells["bedehkar"].Tag);
        }

        [Fact]
        public void Capital_is_the_stock_and_debtors_less_the_creditors_and_its_stock_goes_down_with_a_part_sold_on_a_service_invoice_and_at_the_till()
        {
            double capital = 0;
            bool red = false;
            var stock = new List<double>();
            // Cleared so that only what the capital screens record in this test is checked.
            Hand.Shown.Clear();
            FromMenu<Reports.Sarmayeh>("buttonItem172", form =>
            {
                // label5's Tag holds the capital as a number.
                capital = Convert.ToDouble(Find<Label>(form, "label5").Tag);
                // Draws scans the whole grid's image for pixels that are exactly red.
                red = Draws(Find<DataGridView>(form, "grid1"), System.Drawing.Color.Red);
                stock.Add(Stock(form));
            });
            // 7 left at 1,000, Rezaei's 4,500, less Karimi's 10,000.
            Assert.Equal(1500.0, capital);
            // The creditors' row is written in red, in its column's 12pt font.
            Assert.True(red);
            // One sold to Rezaei on a service invoice, then one at the till; taken away again for the other tests.
            try
            {
                // Each array gives the header pk, the header's factorType and the body's
                // recordType. After each insert the report is opened again, so stock gains one
                // figure per sale.
                foreach (string[] sale in new[] { new[] { "3", "cylenia", "factor" }, new[] { "4", "evbera", "evbera" } })
                {
                    // Both sales are one piece of product 7 to contact 21 on 1405/02/06, each
                    // lowering stock by its cost of 1,000.
                    Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values (" + sale[0] + ", '" + sale[1] + "', 1, 21, '12:00:00', 1, '1405/02/06', 1)");
                    Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values (" + sale[0] + ", 7, 1, 1, 1, 1500, 1500, 1500, 1500, '" + sale[2] + "')");
                    FromMenu<Reports.Sarmayeh>("buttonItem172", form => stock.Add(Stock(form)));
                }
            }
            finally
            {
                // Bodies go first, then headers; invoices 1 and 2 are left untouched.
                Sql("delete from factorBody where headerCode in (3, 4)");
                Sql("delete from factorHeader where pk in (3, 4)");
            }
            // 7 × 1,000 = 7,000 before the sales, then 6 × 1,000 and 5 × 1,000 after each one.
            Assert.Equal(new List<double> { 7000, 6000, 5000 }, stock);
            Assert.Empty(Hand.Shown);
        }

        [Fact]
        public void The_management_report_totals_the_period()
        {
            var shown = new Dictionary<string, string>();
            bool green = false;
            FromMenu<Reports.ManagementReport1>("buttonItem115", form =>
            {
                // Each date button opens the date and time screen, whose «تایید» hands the date back.
                foreach (string[] date in new[] { new[] { "date1Button", "1405/01/01" }, new[] { "date2Button", "1405/12/29" } })
                    Hand.Driving<Public.DateTimeCP>(picker =>
                    {
                        // Each picker's calendar2 carries the date handed back.
                        Hand.Find<WindowsFormsControlLibrary1.Calendar>(picker, "calendar2").SetDate(date[1]);
                        Hand.Press(picker, "buttonX1");
                    }, () => Hand.Press(form, date[0]));
                Hand.Press(form, "showButton");
                // The figure boxes are collected once, after «showButton»; each holds its caption
                // in textBox1 and its figure in textBox2.
                List<Control> boxes = Hand.Find<FlowLayoutPanel>(form, "panel1").Controls.Cast<Control>().ToList();
                // Each figure is worked out on a thread of its own; sums over no row (returns) stay blank, no bank shows 0.
                for (int wait = 0; wait < 300 && shown.Count < 9; wait++)
                {
                    // Polls up to 300 times at 50 ms, about 15 seconds, and stops once nine
                    // captions have a figure. DoEvents lets the window handle pending messages
                    // between polls, a blank figure is not recorded, and a box that fills in later
                    // overwrites its entry under the same caption.
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                    foreach (Control box in boxes)
                        if (box.Controls.Find("textBox2", true)[0].Text != "")
                            shown[box.Controls.Find("textBox1", true)[0].Text] = box.Controls.Find("textBox2", true)[0].Text;
                }
                // The profit box's markup shows its words in green.
                green = Draws(boxes.Single(box => box.Controls.Find("textBox1", true)[0].Text == "سود و زیان").Controls.Find("textBox2", true)[0], System.Drawing.Color.Green);
            });
            // Sales and purchases are the invoice totals, 4,500 and 10,000.
            Assert.Equal("4,500", shown["فروش"]);
            Assert.Equal("10,000", shown["خرید"]);
            // Debtors and creditors are the contacts' balances from the accounting documents.
            Assert.Equal("4,500", shown["بدهکاران"]);
            Assert.Equal("10,000", shown["بستانکاران"]);
            // Stock value is 7 left × 1,000.
            Assert.Equal("7,000", shown["ارزش انبار"]);
            // Contains is used because the profit box's text wraps markup around 1,500 = 4,500 − 3
            // × 1,000.
            Assert.Contains("1,500", shown["سود و زیان"]);
            Assert.True(green);
        }

        /// <summary>The profit screen from the main window, for the year: its «کالا» list of each product's profit, handed to the hand.</summary>
        private void InGoodsProfit(string year, Action<Reports.SoodoZian.SZKalaGrid> hand)
        {
            // buttonX4 opens the per-product list. The hand runs before that list is closed, and
            // FromMenu then closes the profit screen.
            FromMenu<Reports.SoodoZian.SZFrmMsg>("buttonItem160", form =>
            {
                Dates(form, year + "/01/01", year + "/12/29");
                Hand.Driving<Reports.SoodoZian.SZKalaGrid>(goods => { hand(goods); goods.Close(); }, () => Hand.Press(form, "buttonX4"));
            });
        }

        /// <summary>The product's row chosen in the list (its grid1, the product's key in pk); the grid.</summary>
        private static DataGridView Choose(Form list, long pk)
        {
            DataGridView grid = Find<DataGridView>(list, "grid1");
            // Matches on the pk cell's Value; if no row has the key, RowOf gives -1 and the
            // indexer throws. Setting CurrentCell selects the row as a click would, before a row
            // menu item is pressed.
            grid.CurrentCell = grid["name", RowOf(grid, "pk", pk, false)];
            return grid;
        }

        /// <summary>In the product's row of a report's list, the row menu's item opens the window of type T: its grid1's rows.</summary>
        private static List<string> FromRowMenu<T>(Form list, long pk, string menuItem) where T : Form
        {
            List<string> rows = null;
            Choose(list, pk);
            // Hand.Press is given the menu item's name; the window it opens has its grid1 read
            // through Lines and is then closed.
            Hand.Driving<T>(shown => { rows = Lines(Find<DataGridView>(shown, "grid1")); shown.Close(); }, () => Hand.Press(list, menuItem));
            return rows;
        }

        [Fact]
        public void The_buyers_of_a_product_show_each_name_beside_its_quantity()
        {
            // «لیست مشتریانی که این کالا را خریده اند» on the product's row of the profit of each product.
            List<string> buyers = null;
            // Contact 21 bought 3 of product 7 for 4,500; contact 22 only sold to us, so it is not
            // listed.
            InGoodsProfit("1405", goods => buyers = FromRowMenu<Reports.SoodoZian.CustomersBuyProduct>(goods, 7, "لیستمشتریانیکهاینکالاراخریدهاندToolStripMenuItem"));
            Assert.Equal(new List<string> { "علی رضایی|3|4500" }, buyers);
        }

        /// <summary>«محاسبه» on the profit screen: the profit that the result shows in its last row.</summary>
        private static string PeriodProfit(Form form)
        {
            string profit = null;
            // «buttonX1» opens the result screen, which is read and closed before this returns.
            Hand.Driving<Reports.SoodoZian.SoodoZianShow>(result =>
            {
                DataGridView grid = Find<DataGridView>(result, "grid1");
                // The last row's Value is read as displayed text, so it keeps its separators,
                // "1,500"; a period with no documents gives "0".
                profit = grid["price", grid.Rows.Count - 1].Value.ToString();
                result.Close();
            }, () => Hand.Press(form, "buttonX1"));
            return profit;
        }

        [Fact]
        public void The_profit_screen_gives_the_period_then_the_goods_and_a_month_then_the_period_again_and_an_empty_period_earns_nothing()
        {
            // The main window's profit screen used as a user does: each result closed before the next button.
            var shown = new List<string>();
            double sold = 0;
            FromMenu<Reports.SoodoZian.SZFrmMsg>("buttonItem160", form =>
            {
                Dates(form, "1405/01/01", "1405/12/29");
                shown.Add(PeriodProfit(form));
                // A static field filled by the result screen, read right after the first «محاسبه»
                // for 1405: the period's net sales, 4,500.
                sold = Reports.SoodoZian.SoodoZianShow.forooshNaKhales;
                // The product's row menu: its profit over periods, by month.
                Hand.Driving<Reports.SoodoZian.SZKalaGrid>(goods =>
                {
                    // The month row reads 1405/02, 3 sold, 4,500 in sales, 3,000 in cost and 1,500
                    // profit.
                    shown.AddRange(FromRowMenu<Reports.SoodoZian.SZMahaneh>(goods, 7, "ماهانهToolStripMenuItem1"));
                    goods.Close();
                }, () => Hand.Press(form, "buttonX4"));
                shown.Add(PeriodProfit(form));
                // 1404 has no documents, so the last computation gives "0".
                Dates(form, "1404/01/01", "1404/12/29");
                shown.Add(PeriodProfit(form));
            });
            // 3 sold at 1,500 that cost 1,000 each.
            Assert.Equal(new List<string> { "1,500", "1405/02|3|4500|3000|1500", "1,500", "0" }, shown);
            Assert.Equal(4500.0, sold);
        }

        /// <summary>
        /// Returns the first row whose column equals pk, read from the Tag when byTag is set and
        /// from the Value otherwise, or -1 when there is none. Convert.ToInt64 turns an empty cell
        /// into 0 and throws on text it cannot read.
        /// </summary>
        private static int RowOf(DataGridView grid, string column, long pk, bool byTag)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
                if (Convert.ToInt64(byTag ? grid[column, i].Tag : grid[column, i].Value) == pk)
                    return i;
            return -1;
        }

        [Fact]
        public void The_stock_by_warehouse_shows_what_is_left_a_good_opens_its_card_and_the_goods_without_movement_are_the_untouched_ones()
        {
            List<string> stock = new List<string>(), card = null, still = null;
            FromGoods<Reports.SelleTra.MojoodiAnbar>("buttonItem98", new long[] { 7, 9 }, report =>
            {
                DataGridView grid = Find<DataGridView>(report, "grid1");
                for (int i = 0; i < grid.Rows.Count; i++)
                    stock.Add(grid["code", i].Tag + "|" + grid["1", i].Tag);
                // Enter on a good opens its card: every contact, every depot.
                grid.CurrentCell = grid["code", RowOf(grid, "code", 7, true)];
                Hand.Driving<Reports.SelleTra.CardexOneProductGrid>(one =>
                {
                    DataGridView lines = Find<DataGridView>(one, "grid1");
                    // Each card line shows the running balance: 10 after the purchase and 10 − 3 =
                    // 7 after the sale. Converting through double writes whole numbers without
                    // decimals.
                    card = lines.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(Convert.ToDouble(r.Cells["mandehQuantity"].Value))).ToList();
                    one.Close();
                }, () => Hand.Key(grid, Keys.Return));
            });
            FromGoods<Reports.SelleTra.ProductsNoGardesh>("buttonItem121", new long[] { 7, 9 }, report => still = Lines(Find<DataGridView>(report, "grid1")));
            // Sorted, so the grid's row order does not matter.
            Assert.Equal(new[] { "7|7", "9|0" }, stock.OrderBy(s => s));
            Assert.Equal(new List<string> { "10", "7" }, card);
            // Of the two keys ticked, only product 9 has no movement.
            Assert.Single(still);
            Assert.Contains("مهره", still[0]);
        }

        [Fact]
        public void A_good_sold_by_the_box_on_a_service_invoice_shows_on_its_card_at_the_price_of_one_piece()
        {
            // A box of 12 washers, 2 boxes sold to Rezaei on a service invoice at 1,200 a box; taken away again for the other tests.
            List<string> card = null;
            Hand.Shown.Clear();
            try
            {
                // Scale 2's thirdScale of 12 turns each unit sold into 12 pieces on the card: 2 ×
                // 12 = 24 go out, at 1,200 ÷ 12 = 100 a piece.
                Sql("insert into productsScale (pk, thirdScale, fpCode) values (2, 12, 1)");
                Sql("insert into products (pk, scale, fpCode, code, name, type, brandPK) values (10, 2, 1, 102, N'واشر', 1, 1)");
                // A 'cylenia' header with Code 2 for contact 21, whose body line carries
                // recordType 'factor'.
                Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values (5, 'cylenia', 1, 21, '12:00:00', 2, '1405/02/07', 1)");
                Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values (5, 10, 1, 1, 2, 1200, 2400, 2400, 2400, 'factor')");
                FromGoods<Reports.SelleTra.MojoodiAnbar>("buttonItem98", new long[] { 10 }, report =>
                {
                    DataGridView grid = Find<DataGridView>(report, "grid1");
                    grid.CurrentCell = grid["code", RowOf(grid, "code", 10, true)];
                    Hand.Driving<Reports.SelleTra.CardexOneProductGrid>(one =>
                    {
                        // Each card line is read as outQuantity|uniqPrice.
                        card = Find<DataGridView>(one, "grid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["outQuantity"].Value + "|" + r.Cells["uniqPrice"].Value).ToList();
                        one.Close();
                    }, () => Hand.Key(grid, Keys.Return));
                });
            }
            finally
            {
                // Removed in reverse order of insertion, from the body down to the scale.
                Sql("delete from factorBody where headerCode = 5");
                Sql("delete from factorHeader where pk = 5");
                Sql("delete from products where pk = 10");
                Sql("delete from productsScale where pk = 2");
            }
            // 24 washers out, at 100 each.
            Assert.Equal(new List<string> { "24|100" }, card);
            // No message may be recorded in Hand.Shown during the run.
            Assert.Empty(Hand.Shown);
        }

        [Fact]
        public void The_turnover_of_the_goods_ticked_in_the_goods_list_sums_their_purchases_and_sales()
        {
            System.Data.DataTable shown = null;
            // T is plain Form here, so FromGoods's check for a modal form that is not the
            // selection screen is what picks the report; its grid's DataSource is read as a
            // DataTable.
            FromGoods<Form>("buttonItem187", new long[] { 7 }, report => shown = (System.Data.DataTable)Find<DataGridView>(report, "grid1").DataSource);

            Assert.Single(shown.Rows);
            // Assert.Equal compares boxed values, so each expected value must have the column's
            // own type: Int64 for the key and double for the sums.
            Assert.Equal(7L, shown.Rows[0]["productPK"]);
            Assert.Equal(10.0, shown.Rows[0]["kharidQuantity"]);
            Assert.Equal(10000.0, shown.Rows[0]["kharidPrice"]);
            Assert.Equal(3.0, shown.Rows[0]["forooshQuantity"]);
            Assert.Equal(4500.0, shown.Rows[0]["forooshPrice"]);
        }

        /// <summary>Each product's profit in the profit screen's «کالا» list for the year.</summary>
        private Dictionary<long, double> ProductsProfitShown(string year)
        {
            var shown = new Dictionary<long, double>();
            InGoodsProfit(year, goods =>
            {
                DataGridView grid = Find<DataGridView>(goods, "grid1");
                for (int i = 0; i < grid.Rows.Count; i++)
                    shown[Convert.ToInt64(grid["pk", i].Value)] = Convert.ToDouble(grid["sz", i].Tag);
            });
            return shown;
        }

        [Fact]
        public void The_profit_of_an_invoice_of_a_product_and_the_trade_of_each_customer_follow_the_documents()
        {
            // Each product's profit, from the main window's profit screen.
            Dictionary<long, double> products = ProductsProfitShown("1405");
            // Product 7 earns 3 × (1,500 − 1,000) = 1,500, and product 9 has a row at 0.
            Assert.Equal(1500.0, products[7]);
            Assert.Equal(0.0, products[9]);
            // In 1404, product 7 still has a row, but at 0.
            Assert.Equal(0.0, ProductsProfitShown("1404")[7]);
            // «سود فاکتور»: the invoice's number typed.
            double invoiceProfit = 0;
            string label = null;
            int invoiceRows = 0;
            // buttonX2 on the profit screen opens the invoice profit window; no dates are set
            // first.
            FromMenu<Reports.SoodoZian.SZFrmMsg>("buttonItem160", form => Hand.Driving<Reports.SoodoZian.SZFactor>(invoice =>
            {
                // Invoice number 1 is the Code the sale carries (the purchase has Code 1 as well);
                // the grid is expected to show one row.
                Hand.Write(Find<Control>(invoice, "nTextBox2"), "1");
                Hand.Press(invoice, "buttonX1");
                DataGridView grid = Find<DataGridView>(invoice, "grid1");
                invoiceRows = grid.Rows.Count;
                invoiceProfit = Convert.ToDouble(grid["sz", 0].Tag);
                // label2 reads «سود» for this gain.
                label = Find<Control>(invoice, "label2").Text;
                invoice.Close();
            }, () => Hand.Press(form, "buttonX2")));
            Assert.Equal(1, invoiceRows);
            // 3 sold at 1,500 that cost 1,000 each.
            Assert.Equal(1500.0, invoiceProfit);
            Assert.Equal("سود", label);
            // A product's profit invoice by invoice («ریز سود و زیان» on its row), at its average purchase price, names each invoice's customer.
            List<string> invoices = null;
            // The row menu item on product 7 opens its invoice-by-invoice profit list.
            InGoodsProfit("1405", goods => invoices = FromRowMenu<Reports.SoodoZian.SZOneProduct>(goods, 7, "ریزسودوزیانToolStripMenuItem1"));
            Assert.Single(invoices);
            Assert.Contains("|علی رضایی|", invoices[0]);
            // The one line names the customer between separators and ends with the profit of
            // 1,500.
            Assert.EndsWith("|1500", invoices[0]);
            // «مشتریان»: each customer's sales and purchases.
            var trade = new List<double>();
            // buttonX3 opens the customers' trade window.
            FromMenu<Reports.SoodoZian.SZFrmMsg>("buttonItem160", form => Hand.Driving<Reports.SoodoZian.SZCustomers>(customers =>
            {
                DataGridView grid = Find<DataGridView>(customers, "grid1");
                // Contact 21's sales and contact 22's purchases are read from Tags, 4,500 and
                // 10,000.
                trade.Add(Convert.ToDouble(grid["salePrice", RowOf(grid, "pk", 21, false)].Tag));
                trade.Add(Convert.ToDouble(grid["buyPrice", RowOf(grid, "pk", 22, false)].Tag));
                // A name typed in the search box leaves only its customer shown.
                Hand.Write(Find<Control>(customers, "textBox4"), "حسن");
                // After typing, one row is visible, and the next check makes sure it is contact
                // 22's.
                trade.Add(grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                trade.Add(grid.Rows[RowOf(grid, "pk", 22, false)].Visible ? 1 : 0);
                customers.Close();
            }, () => Hand.Press(form, "buttonX3")));
            Assert.Equal(new List<double> { 4500, 10000, 1, 1 }, trade);
        }
            [Fact]
        public void The_purchase_and_sale_difference_lists_each_product_bought_and_sold_in_the_dates_typed()
        {
            List<string> rows = null;
            FromMenu<Reports.SelleTra.KFEkhtelafDate>("buttonItem133", form =>
            {
                // The two invoice dates bound the period exactly, so both invoices fall inside it.
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/02/01");
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/02/05");
                Hand.Press(form, "showButton");
                rows = Lines(Hand.Find<DataGridView>(form, "grid1"));
            });
            // Product 7's code and name, 10 bought for 10,000, 3 sold for 4,500, and 4,500 −
            // 10,000 = -5,500.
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
            // A kind with no invoice still gets a row of zeros, as the sale returns row shows.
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
                // These date boxes are typed into rather than set, and «نمایش» has no name, so
                // Labelled finds it by its text.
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
            // Product 7 shows 3 sold for 4,500 and 10 bought for 10,000; the pairs with no
            // matching invoice stay 0.
            Assert.Equal(new List<string> { "100|پیچ|3|4500|0|0|10|10000|0|0" }, gathered);
            // 10 in and 3 out of product 7.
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
                // Choosing the product by its exact text fills the label and grid; no button is
                // pressed.
                products.SelectedIndex = products.FindStringExact("پیچ");
                label = Hand.Find<Label>(form, "label1").Text;
                rows = Lines(Hand.Find<DataGridView>(form, "grid1"));
            });
            // The label shows 7 in stock, and the grid lists the purchase and the sale, with the
            // sale first.
            Assert.Contains("موجودی : 7", label);
            Assert.Equal(2, rows.Count);
            Assert.StartsWith("foroosh|1|1405/02/05|3|1500", rows[0]);
        }

        [Fact]
        public void The_settlement_dates_list_the_invoices_due_with_their_customer_and_total()
        {
            // Sale invoice 2 gets a settlement date, which the due list shows beside its invoice
            // date.
            Sql("update factorHeader set tasviyehDate = '1405/03/05' where pk = 2");
            List<string> rows = null;
            FromMenu<Reports.SelleTra.SarresidFactor>("buttonItem147", form => rows = Lines(Hand.Find<DataGridView>(form, "grid1")));
            // The customer is shown family name first, followed by the dates and the 4,500 total.
            Assert.Equal(new List<string> { "فاکتور فروش|1|رضایی علی|1405/02/05|1405/03/05|4,500" }, rows);
        }

        [Fact]
        public void The_customer_search_finds_a_customer_by_the_name_typed()
        {
            List<string> rows = null;
            FromMenu<Reports.CustomerHistory.CustomerSearch1>("buttonItem130", form =>
            {
                // Typing alone filters the grid; only contact 22, with code 2, matches.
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
                // buttonX1 opens the invoice list. Only the sale is listed, with its customer
                // written family name first.
                Hand.Driving<Public.FactorsList>(list => { rows = Lines(Find<DataGridView>(list, "grid1")); list.Close(); }, () => Hand.Press(form, "buttonX1"));
            });
            Assert.Equal(1, rows.Count);
            Assert.Contains("رضایی علی", rows[0]);
        }

        [Fact]
        public void The_purchase_requests_report_sums_what_was_asked_and_approved_for_each_product()
        {
            // Two requests for product 7: 5 asked and 4 approved, then 2 asked and 2 approved.
            Sql("insert into DKHeader (pk, fpCode, date, code) values (1, 1, '1405/03/01', 1), (2, 1, '1405/03/02', 2)");
            Sql("insert into DKBody (headerPK, fpCode, productPK, quantity, managerQuantity) values (1, 1, 7, 5, 4), (2, 1, 7, 2, 2)");
            List<string> rows = null;
            FromMenu<Reports.SelleTra.DKGetDate>("buttonItem134", form =>
            {
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/01/01");
                Hand.Find<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/12/29");
                // Driving runs over any Form, and only the one named DKReport is read and closed.
                Hand.Driving<Form>(report => { if (report.Name == "DKReport") { rows = Lines(Find<DataGridView>(report, "grid1")); report.Close(); } }, () => Hand.Press(form, "showButton"));
            });
            // 7 = 5 + 2 asked and 6 = 4 + 2 approved for product 7.
            Assert.Equal(new List<string> { "100|پیچ|7|6|2" }, rows);
        }

        [Fact]
        public void The_stock_count_differences_list_each_product_counted_otherwise_than_the_books()
        {
            Sql("insert into AGHeader (pk, fpCode, subject, date, depoPK) values (1, 1, N'شمارش', '1405/06/01', 1)");
            // Product 7 was counted at 6 against 7 on the books, a difference of -1 worth -1,000;
            // product 9's count matches its books at 0.
            Sql("insert into AGBody (headerPK, fpCode, productPK, mojoodiDepo, shomaresh, moghayerat, aMoghayeratAverage, aMoghayeratLastKharid) values (1, 1, 7, 7, 6, -1, -1000, -1000), (1, 1, 9, 0, 0, 0, 0, 0)");
            List<string> rows = null;
            FromMenu<Reports.DepoDifferent>("buttonItem123", form => rows = Lines(Hand.Find<DataGridView>(form, "grid1")));
            // Only product 7 is listed, since product 9 shows no difference.
            Assert.Equal(new List<string> { "1405/06/01|شمارش|مرکزی|100|پیچ|7|6|-1|-1,000|-1,000" }, rows);
        }

        [Fact]
        public void The_reorder_point_report_lists_the_goods_at_or_below_their_reorder_point_in_the_depot_chosen()
        {
            // Product 7 gets a reorder point of 8 while 7 are in stock, so 7 ≤ 8 lists it.
            Sql("update products set ns = 8 where pk = 7");
            List<string> rows = null;
            FromMenu<Reports.SelleTra.NSDepo>("buttonItem109", form =>
            {
                var depos = Hand.Find<ComboBox>(form, "comboBox1");
                depos.SelectedIndex = depos.FindStringExact("مرکزی");
                // showButton opens the list for the depot chosen, which is read and closed.
                Hand.Driving<Reports.SelleTra.NS>(ns => { rows = Lines(Hand.Find<DataGridView>(ns, "grid1")); ns.Close(); }, () => Hand.Press(form, "showButton"));
            });
            Assert.Equal(new List<string> { "100|پیچ|8|7" }, rows);
        }
            [Fact]
        public void The_monthly_journal_sums_each_accounts_debits_and_credits_of_the_months_ticked()
        {
            // The kol row gives account 1 the name that the journal shows.
            Sql("insert into kol (pk, fpCode, code, name) values (1, 1, 1, N'اشخاص')");
            List<string> rows = null;
            string debits = null, credits = null;
            FromMenu<Reports.Mali.DaftarRooznamehMahaneh>("buttonItem145", form =>
            {
                // nTextBox1 takes the year.
                Retype(Hand.Find<Control>(form, "nTextBox1"), "1405");
                var months = Hand.Find<CheckedListBox>(form, "checkedListBox1");
                months.Focus();
                // Index 1 is the second month, in which both documents fall; the space written
                // into the focused list ticks that selected item, as CheckedListBox does for the
                // space key.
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
            // One debit row, one credit row whose name is indented with spaces, and a third row of
            // zeros.
            Assert.Equal(3, rows.Count);
            Assert.EndsWith("اردیبهشت|اشخاص|4,500|0", rows[0]);
            Assert.EndsWith("اردیبهشت|       اشخاص|0|10,000", rows[1]);
            Assert.EndsWith("|به شرح سند|0|0", rows[2]);
            // label1 totals the debits at 4,500 and label3 the credits at 10,000.
            Assert.Equal("4,500", debits);
            Assert.Equal("10,000", credits);
        }
            [Fact]
        public void The_expenses_and_incomes_list_each_document_of_the_dates_with_their_totals_and_difference()
        {
            // In a later year than the invoices, which the other reports sum.
            Sql("insert into hazineh (fpCode, code, date, hazinehName, Price, description) values (1, 1, '1406/01/10', N'اجاره', 3000, N'فروردین')");
            // An expense of 3,000 and an income of 5,000, both in the first month of 1406.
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
            // Each row starts with its kind, followed by code, date, name, amount and description;
            // the empty description leaves a trailing field.
            Assert.Equal(new List<string> { "هزینه|1|1406/01/10|اجاره|3,000|فروردین", "درآمد|1|1406/01/20|کارمزد|5,000|" }, rows);
            // The totals are expenses, incomes and their difference, 5,000 − 3,000 = 2,000.
            Assert.Equal(new List<string> { "3,000", "5,000", "2,000" }, totals);
        }

        [Fact]
        public void The_goods_without_turnover_list_is_empty_where_every_good_ticked_has_a_document()
        {
            List<string> still = null;
            // Product 7 has invoices, so the list comes back empty.
            FromGoods<Reports.SelleTra.ProductsNoGardesh>("buttonItem121", new long[] { 7 }, report => still = Lines(Find<DataGridView>(report, "grid1")));
            Assert.Empty(still);
        }

        [Fact]
        public void Ctrl_P_on_the_creditors_list_prints_it_in_its_default_size()
        {
            // A default print setting for source 'BestankaranGrid' in period 1; afterwards every
            // defPrint row is deleted.
            Sql("insert into defPrint (fpCode, source, defCode) values (1, 'BestankaranGrid', 1)");
            // The time of the last print before the test, so PrintedSince counts only prints made
            // during it.
            DateTime before = Hand.LastPrinted();
            try
            {
                FromMenu<Reports.BedBesDate>("buttonItem53", form =>
                {
                    Dates(form, "1405/01/01", "1405/12/29");
                    Hand.Driving<Reports.BestankararanGrid>(list =>
                    {
                        // Ctrl+P is sent to the list's grid.
                        Hand.Key(Find<DataGridView>(list, "grid1"), Keys.Control | Keys.P);
                        list.Close();
                    }, () => Hand.Press(form, "buttonX1"));
                });
            }
            finally
            {
                Sql("delete from defPrint");
            }
            Assert.NotNull(Hand.PrintedSince(before));
        }

        [Fact]
        public void A_creditor_ticked_on_the_creditors_list_stays_ticked_once_the_list_is_sorted()
        {
            bool ticked = false;
            try
            {
                FromMenu<Reports.BedBesDate>("buttonItem53", form =>
                {
                    Dates(form, "1405/01/01", "1405/12/29");
                    Hand.Driving<Reports.BestankararanGrid>(list =>
                    {
                        DataGridView grid = Find<DataGridView>(list, "grid1");
                        // Ticks every row and then clicks the name column's header, row -1, to
                        // sort.
                        Hand.Tick(grid, "tik", row => true);
                        Hand.Click(grid, -1, "name");
                        // After the sort, row 0 must still be ticked.
                        ticked = Convert.ToBoolean(grid["tik", 0].Value);
                        list.Close();
                    }, () => Hand.Press(form, "buttonX1"));
                });
            }
            finally
            {
                // Empties ItemsTiks so that ticks made in this test do not show in other tests'
                // lists.
                Sql("delete from ItemsTiks");
            }
            Assert.True(ticked);
        }
    }
}
