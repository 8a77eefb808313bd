/*
 * Drives the program's treasury screens through their own windows against a fresh database, then
 * checks what those screens store, show and post. xUnit builds a new instance of each class for
 * every test, so each test logs in again in the constructor after the shared PublicVars session is
 * pointed at the fixture's database. Dispose disposes every open window and puts the session
 * values back; both classes sit in the one "PublicVars" collection, so their tests do not run at
 * the same time. Tests seed rows with raw SQL through Sql, reach screens by pressing the main
 * window's items through Hand, and read results back with ParamSql.Select. Modal boxes shown along
 * the way are closed by a polling timer in ClosingMessages, and their texts are checked for
 * success or error.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The treasury on a fresh database: cheques listed by state, bank balances, a loan and its instalments, each
    // screen opened from the main window's item.
    [Collection("PublicVars")]
    public class TreasuryTests : IClassFixture<FreshDatabase>, System.IDisposable
    {
        /// <summary>
        /// The class fixture: one database shared by all tests of this class. None of them deletes
        /// anything, so rows one test inserts are still there for the tests that run after it.
        /// </summary>
        private readonly FreshDatabase db;
        /// <summary>
        /// The main window logged in by the constructor. Open clicks its items, and Dispose
        /// disposes it along with every other open window.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// fpStartDate, fpEndDate and fpCode as they stood before this test's login. The
        /// constructor never sets them itself, but Dispose writes them back along with the session
        /// values above.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// Runs once per test. The session is pointed at the fixture's database before Hand.LogIn,
        /// so the login and every screen opened after it read and write there, not in the database
        /// the previous session named.
        /// </summary>
        public TreasuryTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            // The connection string is the fixture's server part with the database name appended.
            // Sql builds the same string for its statements, so seeded rows and screens meet in
            // one database.
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            main = Hand.LogIn<MainForm.MainForm>();
        }

        /// <summary>
        /// Runs after each test, passed or failed. A window left open would make Open's Single see
        /// two screens of one type in the next test. A session left changed would send the next
        /// class's tests to this database.
        /// </summary>
        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Every captured value goes back, including userPK, which this class never sets
            // directly.
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        /// <summary>
        /// Runs a seed statement on the fixture database through FreshDatabase rather than the
        /// program's ParamSql, so it builds its own connection from db.Name instead of relying on
        /// the session.
        /// </summary>
        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        /// <summary>Clicks the main window's item and gives the screen it shows.</summary>
        private T Open<T>(string item) where T : Form
        {
            // The item is clicked, and DoEvents then processes pending messages so the screen
            // finishes showing and loading before it is looked up. Single throws if no screen of
            // that type opened or if more than one is open, so a failed open stops the test here.
            Hand.Press(main, item);
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Three received cheques: 111 in state 7 and 222 in state 2, both with fpCode 1, and 333
        /// in state 7 with fpCode 2. The bounced list must hold 111 alone, leaving out 222 by state
        /// and 333 by fpCode.
        /// </summary>
        [Fact]
        public void The_cheque_lists_show_the_cheques_of_their_state()
        {
            // Contact 11 is the dahandeh of all three cheques. The bounced list shows its HAFamily
            // followed by its HAName in one cell.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (11, 1, N'علی', N'رضایی', 'customer', 1)");
            // Every cheque's bank column holds 1, and the bounced list shows this bank2 row's name
            // for it.
            Sql("insert into bank2 (fpCode, name, code) values (1, N'ملت', 1)");
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, sarresidDate, fpCode, source, bank, date) values" +
                " (1000000, 7, 11, 0, '111', '1405/02/01', 1, 'daryaft', 1, '1405/01/10'), (250000, 2, 11, 0, '222', '1405/03/01', 1, 'daryaft', 1, '1405/01/11')," +
                " (400000, 7, 11, 0, '333', '1405/04/01', 2, 'daryaft', 1, '1405/01/12')");

            object[][] bounced = null;
            // The cell values are copied out inside the delegate, while the BargashtiCustomer
            // screen that buttonItem48 brings up is still open. Each row becomes number, bank and
            // dahandeh, the order the expected array uses.
            Hand.Driving<Reports.khazaneh.BargashtiCustomer>(list => bounced = Hand.Find<DataGridView>(list, "grid1").Rows.Cast<DataGridViewRow>()
                .Select(r => new[] { r.Cells["number"].Value, r.Cells["bank"].Value, r.Cells["dahandeh"].Value }).ToArray(), () => Hand.Press(main, "buttonItem48"));
            // Assert.Single fails unless exactly one row was listed; that row is then compared
            // cell by cell.
            Assert.Equal(new object[] { "111", "ملت", "رضایی علی" }, Assert.Single(bounced));

            var all = Open<Reports.khazaneh.DaftarTotalCheques>("buttonItem50");
            // Two rows are expected: 111 and 222, both with fpCode 1. Cheque 333 has fpCode 2.
            Assert.Equal(2, Hand.Find<DataGridView>(all, "grid1").Rows.Count);
        }

        // Our cheque, drawn on our bank (bank1) whose key a customers' bank (bank2) shares: the payable list, the cheque book
        // and the screen that collects it name our bank.
        [Fact]
        public void Our_cheques_are_listed_under_our_bank()
        {
            // The bank1 and bank2 rows both get pk 41. A screen that looked the cheque's bank up
            // in bank2 would show that row's name instead of the bank1 name asserted below.
            Sql("insert into bank1 (pk, fpCode, name, code) values (41, 1, N'ملت جاری', 1)");
            Sql("insert into bank2 (pk, fpCode, name, code) values (41, 1, N'ملی', 41)");
            // State 6 with source 'pardakht' marks the cheque as one of ours given. Its bank
            // column, 41, matches both rows above.
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, sarresidDate, fpCode, source, bank, date) values (300000, 6, 0, 0, '900501', '1405/05/01', 1, 'pardakht', 41, '1405/01/15')");

            // The array opens all three screens before the loop begins. They are of three
            // different types, so each Open's Single still finds just one, and each screen is
            // closed once it has been checked.
            foreach (Form list in new Form[] { Open<Reports.khazaneh.AsnadPardakhtaniUS>("buttonItem40"), Open<Reports.khazaneh.DaftarTotalCheques>("buttonItem50"), Open<Khazaneh.VosooleChequeUs>("buttonItem42") })
            {
                // Controls.Find with false searches only the form's direct children, so grid1 must
                // sit directly on each of the three screens.
                var grid = (DataGridView)list.Controls.Find("grid1", false)[0];
                // The row is found by cheque number rather than position, since a list may hold
                // other cheques. Single fails if 900501 is missing or appears twice.
                Assert.Equal("ملت جاری", grid["bank", Enumerable.Range(0, grid.Rows.Count).Single(i => (string)grid["number", i].Value == "900501")].Value);
                list.Close();
            }
        }

        /// <summary>
        /// Two banks sit on accounts 1/3/5 and 1/3/6, and one voucher has three lines. Bank 1/3/5
        /// gets 700,000 debit and 200,000 credit, a balance of 500,000. Bank 1/3/6 gets 50,000
        /// debit, a balance of 50,000. Their total is 550,000.
        /// </summary>
        [Fact]
        public void The_bank_balances_are_their_accounts_debit_less_credit()
        {
            // Each bank is tied to its account by kol, moeen and tafsili1 to tafsili4. The bank
            // with priority 1 is expected in the grid's first row.
            Sql("insert into bank1 (fpCode, name, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, priority) values" +
                " (1, N'ملت مرکزی', 1, 3, 5, 0, 0, 0, 1), (1, N'صادرات', 1, 3, 6, 0, 0, 0, 2)");
            // The lines below name this header through headerPK 900.
            Sql("insert into shHeader (pk, date, fpcode, code, type) values (900, '1405/01/05', 1, 1, 1)");
            Sql("insert into shBody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, bedehkar, bestankar, fpCode) values" +
                " (900, 1, 3, 5, 0, 0, 0, 700000, 0, 1), (900, 1, 3, 5, 0, 0, 0, 0, 200000, 1), (900, 1, 3, 6, 0, 0, 0, 50000, 0, 1)");

            // The balances window opens from buttonItem86 as a plain window, so Open finds it
            // among the open forms.
            var balances = Open<Reports.khazaneh.MojoodiBank>("buttonItem86");
            var grid = Hand.Find<DataGridView>(balances, "grid1");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("ملت مرکزی", grid["name", 0].Value);
            // Each balance is read from its row's Tag rather than from the formatted cell text, so
            // the check does not depend on number formatting.
            Assert.Equal(500000.0, (double)grid.Rows[0].Tag);
            Assert.Equal(50000.0, (double)grid.Rows[1].Tag);
            // label1's Tag holds the sum of the listed balances: 500,000 + 50,000.
            Assert.Equal(550000.0, (double)Hand.Find<Control>(balances, "label1").Tag);
        }

        /// <summary>
        /// A loan of 1,000,000 with 20 in soodTxt over 3 instalments from the typed start date. The
        /// saved loan's total is 1,200,000, the instalments fall a month apart from that date, and
        /// their prices add up to the total.
        /// </summary>
        [Fact]
        public void A_loan_is_saved_with_its_instalments()
        {
            // Contact 12 is the one offered in the loan screen's comboBox1. Its pk differs from
            // the other test's contact 11, so both can sit in the shared database.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (12, 1, N'مریم', N'احمدی', 'customer', 2)");
            // The delegate works on the VamMainForm that the press of buttonItem185 brings up.
            Hand.Driving<Hesabdari.Vam.VamMainForm>(form =>
            {
                // The contact is chosen by its shown text, family name before given name.
                Hand.Choose(Hand.Find<ComboBox>(form, "comboBox1"), "احمدی مریم");
                // Each box's current text is selected first, so Write replaces it rather than
                // appending to it.
                foreach (var box in new[] { new[] { "startDateTxt", "1405/11/15" }, new[] { "priceTxt", "1000000" }, new[] { "soodTxt", "20" }, new[] { "aqsatNoTxt", "3" } })
                {
                    var text = Hand.Find<TextBox>(form, box[0]);
                    text.SelectAll();
                    Hand.Write(text, box[1]);
                }
                // buttonSave is pressed inside the delegate, while the loan screen is still open.
                Hand.Press(form, "buttonSave");
            }, () => Hand.Press(main, "buttonItem185"));

            // Read back through the program's ParamSql, which follows the session the constructor
            // pointed at the fixture database.
            DataTable vam = Public.ParamSql.Select("select * from vam");
            Assert.Equal(1, vam.Rows.Count);
            Assert.Equal(1200000.0, System.Convert.ToDouble(vam.Rows[0]["vamTotalPrice"]));
            // The instalments are tied to the loan through vamPK and read in pk order, the order
            // the expected dates are listed in.
            DataTable aqsat = Public.ParamSql.Select("select date, price from vamHistory where vamPK = " + vam.Rows[0]["pk"] + " order by pk");
            Assert.Equal(new[] { "1405/11/15", "1405/12/15", "1406/01/15" }, aqsat.Rows.Cast<DataRow>().Select(r => r["date"].ToString()));
            // The instalment prices must sum to the loan total, 1,200,000. The test does not fix
            // how that total is split among the three.
            Assert.Equal(1200000.0, aqsat.Rows.Cast<DataRow>().Sum(r => System.Convert.ToDouble(r["price"])));
        }
    }

    // The treasury's jobs as a user does them on screen: logged in, each screen opened from the main window's item,
    // receipts and payments in cash and by cheque, cheques to the bank, collected and bounced, cash moved, expenses
    // and incomes.
    [Collection("PublicVars")]
    public class TreasuryJobsTests : IClassFixture<FreshDatabase>, System.IDisposable
    {
        private readonly FreshDatabase db;
        private readonly MainForm.MainForm main;
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// Same session setup and per-test login as TreasuryTests, but the tables are emptied
        /// first.
        /// </summary>
        public TreasuryJobsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            // The fixture database is shared by all tests of this class, so the tables listed here
            // are emptied before the login opens the main window. A test's rows in these tables
            // therefore do not reach the next test.
            foreach (string table in new[] { "contacts", "evbera", "bank1", "bank2", "daryaft", "daryaftCheque", "daryaftBank", "pardakht", "pardakhtChequeUS", "pardakhtChequeCustomer", "cheque", "chequeToHesab", "vosooleChequeCustomer", "bargashtChequeCustomer", "varizNaqdi", "settingKhazaneh", "asnadDaryaftaniDefCodes", "asnadPardakhtaniDefCodes", "shHeader", "shBody", "hazineh", "daramad", "hazinehDefCodes", "sayerDaramadhaDefCodes", "moeen", "SettingPublic1", "factorHeader", "factorBody" })
                Sql("delete from " + table);
            // The expense and income screens load their cash-box and bank pictures from beside the running program (here the test runner).
            foreach (string picture in new[] { "evbera.png", "bank.png" })
                if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, picture)))
                    System.IO.File.Copy(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, picture), System.IO.Path.Combine(Application.StartupPath, picture));
            // The login comes last, once the tables are emptied and the pictures are in place.
            main = Hand.LogIn<MainForm.MainForm>();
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

        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        /// <summary>
        /// Collects the Text of every control beneath the given one, depth first, each parent
        /// before its children; the form's own Text is left out. ClosingMessages and DeleteLast use
        /// it for boxes that have no msgbox_text field.
        /// </summary>
        private static IEnumerable<string> Texts(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(Texts(c)));
        }

        /// <summary>
        /// Runs the action while a 200 ms WinForms timer closes every modal window it finds and
        /// notes its text. The timer ticks on the UI thread, so it fires only while the action
        /// pumps messages, as ShowDialog does. A box the action opens is closed from inside that
        /// box's own loop, and the action then carries on to its end. BargashtChequeCustomerStatus
        /// is left open for the tests' own timers to answer.
        /// </summary>
        private static List<string> ClosingMessages(System.Action action)
        {
            var messages = new List<string>();
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                // A copy of OpenForms is walked, because closing a form changes the collection.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !(form is Khazaneh.BargashtChequeCustomerStatus))
                    {
                        // The text comes from the box type's private msgbox_text field, read
                        // through reflection, when that field exists and holds a string. Otherwise
                        // it is joined from the box's controls' texts.
                        messages.Add(form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) as string ?? string.Join(" ", Texts(form)));
                        // Close on a modal form sets its DialogResult to Cancel, so any question
                        // box closed here is answered as its caller treats Cancel.
                        form.Close();
                    }
            };
            closer.Start();
            action();
            // Stopped as soon as the action returns, so boxes that a later step opens are not
            // closed here.
            closer.Stop();
            return messages;
        }

        private static T Field<T>(object form, string name)
        {
            return Hand.Find<T>(form, name);
        }

        /// <summary>Types the text into the box over what it held.</summary>
        private static void Retype(Control box, string text)
        {
            ((TextBoxBase)box).SelectAll();
            // SelectAll beforehand makes the write replace the box's text. The cast requires a
            // TextBoxBase, so any other control throws.
            Hand.Write(box, text);
        }

        // A customer, a cash box, one of our banks and one of the customers' banks, as a new user defines them first.
        private void Basics()
        {
            // Contact 21, code 21, is the customer the tests pick by pk and the one their cheques
            // name.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (21, 1, N'حسن', N'کریمی', 'customer', 21)");
            // The cash box's account 1/1/1 is the credit side of the cash postings checked below.
            Sql("insert into evbera (fpCode, name, kol, moeen, tafsili1, priority) values (1, N'صندوق مرکزی', 1, 1, 1, 1)");
            // Account 1/3/5 is the bank side of postings. hesabNo 5555 is what our cheques' hesab
            // column is expected to hold.
            Sql("insert into bank1 (fpCode, name, kol, moeen, tafsili1, priority, hesabNo) values (1, N'ملت مرکزی', 1, 3, 5, 1, '5555')");
            // The customers' bank, chosen by its name in the cheque forms' comboBox1.
            Sql("insert into bank2 (fpCode, name, code) values (1, N'تجارت', 1)");
        }

        /// <summary>Clicks the main window's item (whose screen is shown, not modal) and gives the screen; the messages it shows are closed and noted.</summary>
        private T Open<T>(string item, List<string> messages) where T : Form
        {
            // Boxes shown while the screen opens are closed and noted, so a test can check that
            // opening showed nothing. A modal screen would itself be closed by ClosingMessages,
            // which is why the item must open a plain one.
            messages.AddRange(ClosingMessages(() => Hand.Press(main, item)));
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void The_first_receipt_asked_for_while_the_database_server_cannot_be_reached_fails_instead_of_showing_none()
        {
            // A receipt is seeded so the lookup has a row to find; an empty result would then be a
            // wrong answer rather than a correct one.
            Sql("insert into daryaft (fpCode, code, date, time, customerPK, naqd) values (1, 81503, '1405/02/10 11:00:00', '11:00:00', 0, 600000)");
            var form = Open<Khazaneh.Daryaft>("buttonItem31", new List<string>());
            // The database server stops answering: connections go to a port where nothing listens.
            string port = System.Environment.GetEnvironmentVariable("ENTERPRISE_DB_PORT");
            // Set only around the press and put back in finally, so later tests reach the server
            // again. The screen was opened before this, while connections still worked.
            System.Environment.SetEnvironmentVariable("ENTERPRISE_DB_PORT", "1");
            // ThrowsAny accepts DbException or any subtype of it, such as a provider's own
            // exception type.
            try { Assert.ThrowsAny<System.Data.Common.DbException>(() => Hand.Press(form, "buttonX13")); }
            finally { System.Environment.SetEnvironmentVariable("ENTERPRISE_DB_PORT", port); }
        }

        // Cheques 777 (250,000) and 778 (100,000) typed into a receipt, each ended with Enter in its amount.
        private void TypeTwoCheques(Form form, List<string> messages)
        {
            // Retype is used rather than Write because the boxes still hold the first cheque's
            // text when the second is typed. The Enter at the end of the amount puts the cheque
            // into the receipt's grid1, where the removal test looks for it.
            foreach (string[] cheque in new[] { new[] { "777", "250000" }, new[] { "778", "100000" } })
            {
                Retype(Field<TextBox>(form, "textBox2"), cheque[0]);
                Retype(Field<TextBox>(form, "textBox3"), "1234");
                Hand.Date(Field<Control>(form, "calendar2"), "1405/11/01");
                Hand.Choose(Field<ComboBox>(form, "comboBox1"), "تجارت");
                messages.AddRange(ClosingMessages(() => Retype(Field<Control>(form, "nTextBox4"), cheque[1] + "\r")));
            }
        }

        // Opens the receipt or payment screen from the main window's item, with the customer picked in the list that Enter in its empty customer box opens.
        private T OpenForCustomer<T>(string item, List<string> messages) where T : Form
        {
            // Basics seeds the data before the open, so the screen can see contact 21 and the
            // banks when it loads.
            Basics();
            var form = Open<T>(item, messages);
            // Pick works the CustomerSelect list that Enter in textBox5 opens, choosing the row
            // whose pk cell is 21.
            Hand.Pick<Public.CustomerSelect>(form, "pk", "21", () => Hand.Key(Field<TextBox>(form, "textBox5"), Keys.Return));
            return form;
        }

        [Fact]
        public void A_receipt_by_cheque_stores_the_cheque_in_the_received_state()
        {
            var messages = new List<string>();
            var form = OpenForCustomer<Khazaneh.Daryaft>("buttonItem31", messages);
            Hand.Write(Field<TextBox>(form, "textBox2"), "777");
            Hand.Write(Field<TextBox>(form, "textBox3"), "1234");
            Hand.Date(Field<Control>(form, "calendar2"), "1405/11/01");
            Hand.Choose(Field<ComboBox>(form, "comboBox1"), "تجارت");
            // Nothing may be shown while the cheque is added. This is checked before the save;
            // boxes shown by the save itself are not checked.
            messages.AddRange(ClosingMessages(() => Retype(Field<Control>(form, "nTextBox4"), "250000\r")));
            Assert.Empty(messages);
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable cheque = Public.ParamSql.Select("select * from cheque");
            Assert.Equal(1, cheque.Rows.Count);
            Assert.Equal("777", cheque.Rows[0]["number"].ToString());
            Assert.Equal("1405/11/01", cheque.Rows[0]["sarresidDate"].ToString());
            // State 1 is the received state, as the test's name says.
            Assert.Equal("1", cheque.Rows[0]["state"].ToString());
            // dahandeh holds the customer's pk, 21.
            Assert.Equal(21L, System.Convert.ToInt64(cheque.Rows[0]["dahandeh"]));
            Assert.Equal(250000.0, System.Convert.ToDouble(cheque.Rows[0]["price"]));
            // daryaftCheque links the receipt to its cheque. Its daryaftPK then finds the receipt,
            // whose asnad must equal the cheque's 250,000.
            DataTable link = Public.ParamSql.Select("select daryaftPK, chequePK from daryaftCheque");
            Assert.Equal(cheque.Rows[0]["pk"].ToString(), link.Rows[0]["chequePK"].ToString());
            Assert.Equal(250000.0, System.Convert.ToDouble(Public.ParamSql.Select("select asnad from daryaft where pk = " + link.Rows[0]["daryaftPK"]).Rows[0][0]));
        }

        // On a new receipt, an earlier receipt's number typed in the number box and «چاپ»: the printed total is that
        // receipt's own, not the new receipt's.
        [Fact]
        public void A_receipt_printed_by_its_number_from_a_new_receipt_shows_its_own_total()
        {
            // The seeded receipt has naqd 150,000, bankPrice 50,000 and no asnad or takhfifPrice,
            // so its total is 200,000.
            Basics();
            Sql("insert into daryaft (code, customerPK, fpCode, naqd, asnad, bankPrice, takhfifPrice, date, time, createDate, userPKCreate, bankbank, naqdDescription) values" +
                " (91702, 21, 1, 150000, 0, 50000, 0, '1405/02/01 10:00:00', '10:00:00', '1405/02/01 10:00:00', 1, '0', N'')");
            var messages = new List<string>();
            // The receipt screen is opened after the seed. The number box then names the seeded
            // receipt while the screen itself holds a new one with no amounts.
            var form = Open<Khazaneh.Daryaft>("buttonItem31", messages);
            Retype(Field<Control>(form, "nTextBox5"), "91702");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "toolStripButton5")));
            // The report viewer is found as the one open form holding a Stimulsoft viewer control.
            // Single fails if printing opened none or more than one.
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Any());
            // The report object is taken before the viewer is closed, and its variables are read
            // afterwards.
            Stimulsoft.Report.StiReport report = viewer.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Single().Report;
            viewer.Close();

            // The messages become the failure text, so any box shown while printing can be seen if
            // the wrong receipt was printed.
            Assert.True("91702" == (string)report["sanadNo"], string.Join(" | ", messages));
            // 150,000 + 50,000, formatted with thousands separators.
            Assert.Equal("200,000", report["totalPrice"]);
        }

        // Of two cheques entered in a receipt, the one removed again with «حذف» leaves the receipt's cheques' total at the one kept.
        [Fact]
        public void A_receipt_with_a_cheque_removed_stores_the_cheque_kept_and_its_total()
        {
            var messages = new List<string>();
            var form = OpenForCustomer<Khazaneh.Daryaft>("buttonItem31", messages);
            TypeTwoCheques(form, messages);
            var grid1 = Field<DataGridView>(form, "grid1");
            // Cheque 777's row is clicked in its checkNo cell, so the menu item below acts on that
            // row.
            Hand.Click(grid1, grid1.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["checkNo"].Value.ToString() == "777").Index, "checkNo");
            // toolStripMenuItem1 removes the clicked cheque; any boxes it shows are closed and
            // noted.
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "toolStripMenuItem1")));
            // 300,000 in cash is added. The receipt must then be saved with naqd 300,000 and an
            // asnad of 100,000 from the kept cheque 778 alone, not 350,000.
            Retype(Field<Control>(form, "nTextBox1"), "300000");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable daryaft = Public.ParamSql.Select("select naqd, asnad from daryaft");
            Assert.True(daryaft.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(300000.0, System.Convert.ToDouble(daryaft.Rows[0]["naqd"]));
            Assert.Equal(100000.0, System.Convert.ToDouble(daryaft.Rows[0]["asnad"]));
            Assert.Equal(new[] { "778" }, Public.ParamSql.Select("select number from cheque").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Only texts starting with the success text, and the print offer, may have been shown.
            Assert.All(messages, m => Assert.True(m.StartsWith("عملیات با موفقیت انجام شد") || m == "آیا می خواهید رسید چاپ شود", m));
        }

        // A receipt for a sales invoice: its code typed in the invoice box and Enter shows its price with the currency's unit,
        // and F3 in the card amount takes that price.
        [Fact]
        public void A_receipt_for_an_invoice_takes_its_price_into_the_card_amount_with_F3()
        {
            // vahedPooli supplies the unit text that follows the invoice's price in label34.
            Sql("insert into SettingPublic1 (fpCode, vahedPooli) values (1, N'ریال')");
            // Invoice header pk 31 has code 5. Its body rows link through headerCode to the
            // header's pk, not to its code.
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, code) values (31, 'foroosh', 1, 21, 5)");
            // Body totals of 1,000,000 + 250,000 give the invoice price of 1,250,000 that is shown
            // and then taken below.
            Sql("insert into factorBody (headerCode, totalPrice3, fpCode) values (31, 1000000, 1), (31, 250000, 1)");
            var messages = new List<string>();
            var form = OpenForCustomer<Khazaneh.Daryaft>("buttonItem31", messages);
            // comboBox4 sets the kind of invoice in which the typed code 5 is looked up.
            Hand.Choose(Field<ComboBox>(form, "comboBox4"), "فروش");
            Hand.Write(Field<TextBox>(form, "factorCodeTxt"), "5");
            messages.AddRange(ClosingMessages(() => Hand.Key(Field<TextBox>(form, "factorCodeTxt"), Keys.Return)));
            // The price is formatted with thousands separators and followed by the unit.
            Assert.Equal("1,250,000 ریال", Field<Label>(form, "label34").Text);
            Hand.Choose(Field<ComboBox>(form, "comboBox2"), "ملت مرکزی");
            var amount = Field<Control>(form, "nTextBox8");
            // F3 in the card amount box takes the invoice price into it. buttonX14 then adds that
            // amount for the bank chosen in comboBox2.
            messages.AddRange(ClosingMessages(() => Hand.Key(amount, Keys.F3)));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX14")));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable daryaft = Public.ParamSql.Select("select bankPrice from daryaft");
            Assert.True(daryaft.Rows.Count == 1, string.Join(" | ", messages));
            // The whole invoice price becomes the receipt's bankPrice.
            Assert.Equal(1250000.0, System.Convert.ToDouble(daryaft.Rows[0]["bankPrice"]));
            Assert.All(messages, m => Assert.True(m.StartsWith("عملیات با موفقیت انجام شد") || m == "آیا می خواهید رسید چاپ شود", m));
        }

        [Fact]
        public void A_receipt_by_card_stores_the_amount_per_bank()
        {
            var messages = new List<string>();
            var form = OpenForCustomer<Khazaneh.Daryaft>("buttonItem31", messages);
            Hand.Choose(Field<ComboBox>(form, "comboBox2"), "ملت مرکزی");
            var amount = Field<Control>(form, "nTextBox8");
            // Two amounts go to one bank, 150,000 and 50,000, each added with buttonX14. The
            // receipt's bankPrice is their sum, 200,000, and daryaftBank keeps one row per amount.
            Retype(amount, "150000");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX14")));
            Retype(amount, "50000");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX14")));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable daryaft = Public.ParamSql.Select("select pk, bankPrice, bankbank from daryaft");
            Assert.True(daryaft.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(200000.0, System.Convert.ToDouble(daryaft.Rows[0]["bankPrice"]));
            string bank = Public.ParamSql.Select("select pk from bank1").Rows[0][0].ToString();
            // bankbank holds the pk of the bank1 row from Basics.
            Assert.Equal(bank, daryaft.Rows[0]["bankbank"].ToString());
            // Ordered by price descending, to match the expected 150,000 then 50,000.
            DataTable banks = Public.ParamSql.Select("select bankPK, price from daryaftBank where daryaftPK = " + daryaft.Rows[0]["pk"] + " order by price desc");
            Assert.Equal(new[] { 150000.0, 50000.0 }, banks.Rows.Cast<DataRow>().Select(r => System.Convert.ToDouble(r["price"])));
            Assert.All(banks.Rows.Cast<DataRow>(), r => Assert.Equal(bank, r["bankPK"].ToString()));
        }

        [Fact]
        public void A_receipt_with_no_amount_saves_nothing()
        {
            var messages = new List<string>();
            var form = OpenForCustomer<Khazaneh.Daryaft>("buttonItem31", messages);
            // Saving with no cash, cheque or card amount must show nothing and write no receipt.
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            Assert.Empty(messages);
            Assert.Equal(0, Public.ParamSql.Select("select * from daryaft").Rows.Count);
        }

        // The loans window's «دریافت» opens a loan receipt; one opened from the main window after it is a plain receipt.
        [Fact]
        public void A_cash_receipt_after_the_loans_windows_receipt_is_stored()
        {
            Basics();
            // The loans window is created and shown directly, not through the main window.
            var loans = new MainForm.Vam();
            loans.Show();
            // Its buttonItem11 opens a receipt screen with comboBox4 at index 2, as asserted
            // below.
            Hand.Press(loans, "buttonItem11");
            Application.DoEvents();
            var loan = Application.OpenForms.OfType<Khazaneh.Daryaft>().Single();
            Assert.Equal(2, Field<ComboBox>(loan, "comboBox4").SelectedIndex);
            // Closed before the main window's receipt is opened, so Open's Single finds only the
            // new screen.
            loan.Close();
            var messages = new List<string>();
            var form = Open<Khazaneh.Daryaft>("buttonItem31", messages);
            Hand.Pick<Public.CustomerSelect>(form, "pk", "21", () => Hand.Key(Field<TextBox>(form, "textBox5"), Keys.Return));
            // Only 300,000 in cash is entered; the stored naqd shows that the second screen's save
            // went through.
            Retype(Field<Control>(form, "nTextBox1"), "300000");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            Assert.All(messages, m => Assert.True(m.StartsWith("عملیات با موفقیت انجام شد") || m == "آیا می خواهید رسید چاپ شود", m));
            Assert.Equal(300000.0, System.Convert.ToDouble(Public.ParamSql.Select("select naqd from daryaft").Rows[0][0]));
        }

        [Fact]
        public void A_payment_in_cash_and_by_our_cheque_is_saved_for_the_supplier()
        {
            var messages = new List<string>();
            // The payment screen is reached like the receipt's, with contact 21 as the supplier.
            var form = OpenForCustomer<Khazaneh.Pardakht>("buttonItem32", messages);
            Retype(Field<Control>(form, "nTextBox1"), "300000");
            Hand.Write(Field<Control>(form, "textBox8"), "9001");
            Hand.Date(Field<Control>(form, "calendar3"), "1405/12/01");
            Hand.Choose(Field<ComboBox>(form, "comboBox3"), "ملت مرکزی");
            // Our cheque 9001 for 120,000 on the Basics bank is ended with Enter in its amount,
            // which puts it in grid2 before the save.
            messages.AddRange(ClosingMessages(() => Retype(Field<Control>(form, "nTextBox7"), "120000\r")));
            Assert.True(Field<DataGridView>(form, "grid2").Rows.Count == 1, string.Join(" | ", messages));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable pardakht = Public.ParamSql.Select("select * from pardakht");
            Assert.True(pardakht.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(300000.0, System.Convert.ToDouble(pardakht.Rows[0]["naqd"]));
            Assert.Equal(21L, System.Convert.ToInt64(pardakht.Rows[0]["customerPK"]));
            DataTable cheque = Public.ParamSql.Select("select * from cheque");
            // The failure text adds the payment's asnad2, showing what the payment recorded for
            // our cheques when no cheque row was stored.
            Assert.True(cheque.Rows.Count == 1, string.Join(" | ", messages) + " asnad2 " + pardakht.Rows[0]["asnad2"]);
            Assert.Equal("9001", cheque.Rows[0]["number"].ToString());
            Assert.Equal("1405/12/01", cheque.Rows[0]["sarresidDate"].ToString());
            // girandeh is the supplier's pk 21, source is 'pardakht', and hesab carries the bank's
            // hesabNo 5555.
            Assert.Equal(21L, System.Convert.ToInt64(cheque.Rows[0]["girandeh"]));
            Assert.Equal("pardakht", cheque.Rows[0]["source"].ToString());
            Assert.Equal("5555", cheque.Rows[0]["hesab"].ToString());
            Assert.Equal(120000.0, System.Convert.ToDouble(cheque.Rows[0]["price"]));
        }

        [Fact]
        public void A_payment_in_cash_is_posted_debit_supplier_credit_cash_box()
        {
            var messages = new List<string>();
            // sanadHesabdariType 1 in settingKhazaneh is set in every test here that checks shBody
            // lines.
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            var form = OpenForCustomer<Khazaneh.Pardakht>("buttonItem32", messages);
            // The supplier's accounts are set after the screen opens but before the save, so the
            // save reads them. 2/4/21 is the debit side.
            Sql("update contacts set kol = 2, moeen = 4, tafsili1 = 21 where pk = 21");
            Retype(Field<Control>(form, "nTextBox1"), "300000");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            Assert.True(Public.ParamSql.Select("select * from pardakht").Rows.Count == 1, string.Join(" | ", messages));
            // Ordered by bedehkar descending, so the debit line comes first.
            DataTable lines = Public.ParamSql.Select("select kol, moeen, tafsili1, bedehkar, bestankar from shBody order by bedehkar desc");
            Assert.True(lines.Rows.Count == 2, string.Join(" | ", messages));
            // Debit 300,000 to the supplier's 2/4/21, credit 300,000 to the cash box's 1/1/1. Line
            // turns the integer columns into longs so they match the expected array.
            Assert.Equal(new object[] { 2L, 4L, 21L, 300000.0, 0.0 }, Line(lines.Rows[0]));
            Assert.Equal(new object[] { 1L, 1L, 1L, 0.0, 300000.0 }, Line(lines.Rows[1]));
        }

        // F4 in the cash box fills in the supplier's balance; before a supplier is picked there is none.
        [Fact]
        public void F4_in_the_payments_cash_box_before_a_supplier_is_picked_leaves_the_amount_as_it_is()
        {
            var messages = new List<string>();
            Basics();
            var form = Open<Khazaneh.Pardakht>("buttonItem32", messages);
            // The cash box nTextBox1 starts at 0. F4 pressed with no supplier must leave it at 0,
            // keep the screen open and show nothing.
            var cash = Field<Control>(form, "nTextBox1");
            messages.AddRange(ClosingMessages(() => Hand.Key(cash, Keys.F4)));

            Assert.False(form.IsDisposed, string.Join(" | ", messages));
            Assert.Empty(messages);
            Assert.Equal("0", cash.Text);
        }

        [Fact]
        public void A_supplier_code_that_no_contact_has_typed_in_the_payment_picks_no_one()
        {
            var messages = new List<string>();
            Basics();
            var form = Open<Khazaneh.Pardakht>("buttonItem32", messages);
            var supplier = Field<TextBox>(form, "textBox5");
            // 999 is a code no contact has; Basics seeds only code 21.
            Hand.Write(supplier, "999");
            messages.AddRange(ClosingMessages(() => Hand.Key(supplier, Keys.Return)));

            Assert.False(form.IsDisposed, string.Join(" | ", messages));
            Assert.Empty(messages);
            // Convert.ToString gives an empty string for a null Tag, so a Tag left null and a Tag
            // set to empty both pass.
            Assert.Equal(string.Empty, System.Convert.ToString(supplier.Tag));
        }

        /// <summary>
        /// The shBody keys in key order, joined with spaces, so a test can compare the whole set of
        /// lines before and after a step.
        /// </summary>
        private static string VoucherLines()
        {
            return string.Join(" ", Public.ParamSql.Select("select pk from shBody order by pk").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        // The document on the screen loaded with «آخرین» and deleted with «حذف», Yes to its questions and the manager's password; the questions are returned.
        private static List<string> DeleteLast(Form form)
        {
            // buttonX11 loads the last document into the screen.
            Hand.Press(form, "buttonX11");
            // Shown is cleared so the returned list holds only what the delete shows.
            Hand.Shown.Clear();
            Hand.Driving<Public.GetPassword>(password =>
            {
                // The password box gets the admin password and is confirmed with OK.
                Hand.Write(Field<TextBox>(password, "textBox1"), "admin");
                Hand.Press(password, "buttonOK");
            }, () => Hand.Press(form, "toolStripButton3"), DialogResult.Yes);
            return Hand.Shown.ToList();
        }

        // As DeleteLast, but the question of that text is answered No; the questions and messages are returned.
        private static List<string> DeleteLast(Form form, string answeredNo)
        {
            // Unlike the other overload, the boxes here are handled by a 100 ms timer.
            // answered.Add returns false for a box already handled, so a box still open at the
            // next tick is not handled twice.
            Hand.Press(form, "buttonX11");
            var shown = new List<string>();
            var answered = new HashSet<Form>();
            var hand = new Timer { Interval = 100 };
            hand.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    if (box is Public.GetPassword && box.Visible && answered.Add(box))
                        box.BeginInvoke(new System.Action(() =>
                        {
                            Hand.Write(Field<TextBox>(box, "textBox1"), "admin");
                            Hand.Press(box, "buttonOK");
                        }));
                    else if (box.Modal && !(box is Public.GetPassword) && answered.Add(box))
                    {
                        string text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) as string ?? string.Join(" ", Texts(box));
                        shown.Add(text);
                        // Setting DialogResult on a modal form closes it with that answer: No for
                        // the named question, Yes for any other.
                        box.DialogResult = text == answeredNo ? DialogResult.No : DialogResult.Yes;
                    }
            };
            hand.Start();
            // The timer is disposed in finally even if the press throws, so it stops answering
            // boxes that later steps show.
            try { Hand.Press(form, "toolStripButton3"); }
            finally { hand.Dispose(); }
            return shown;
        }

        // A payment spending a customer's cheque and one of ours, loaded with «آخرین» and saved over unchanged, keeps one set of
        // its voucher lines and leaves another payment's lines posted under its cheques' keys; deleted, it leaves none of its
        // own (their lines are posted under the payment's key); a receipt of a cheque, deleted, leaves another receipt's lines
        // posted under the key that its cheque has. The cheques' keys run ahead of the documents', as in a database in use.
        [Fact]
        public void A_payment_with_cheques_saved_over_keeps_one_set_of_its_voucher_lines_and_deleted_like_a_receipt_takes_its_own_only()
        {
            // Both default cheque-account tables get 1/4/0. The bounce tests below show what
            // happens when such a table is empty.
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            foreach (string codes in new[] { "asnadDaryaftaniDefCodes", "asnadPardakhtaniDefCodes" })
                Sql("insert into " + codes + " (fpCode, kol, moeen, tafsili1) values (1, 1, 4, 0)");
            var messages = new List<string>();
            Form form = OpenForCustomer<Khazaneh.Pardakht>("buttonItem32", messages);
            // The supplier's accounts are set after the open and before any save.
            Sql("update contacts set kol = 2, moeen = 4, tafsili1 = 21 where pk = 21");
            // The union with select 0 gives max a row even when all three tables are empty, so
            // ahead is at least 50 and lies 50 above every payment, receipt and cheque key.
            string ahead = Public.ParamSql.Select("select max(pk) + 50 from (select pk from pardakht union all select pk from daryaft union all select pk from cheque union all select 0) k").Rows[0][0].ToString();
            // INSERT…SELECT takes the highest bank2 pk as the cheque's bank. State 1 and source
            // 'daryaft' make 601 a received customer cheque that the payment can spend.
            Sql("insert into cheque (pk, price, state, dahandeh, girandeh, number, hesab, sarresidDate, fpCode, source, bank, date) select " + ahead + ", 400000, 1, 21, 0, '601', '11', '1405/10/01', 1, 'daryaft', max(pk), '1405/01/10' from bank2");
            // The lines posted before this payment. After the delete, exactly these, plus the
            // foreign lines added below, must remain.
            string before = VoucherLines();
            // The trailing \r is Enter, which takes cheque 601 into the payment.
            Hand.Write(Field<TextBox>(form, "textBox2"), "601\r");
            Hand.Write(Field<Control>(form, "textBox8"), "9001");
            Hand.Date(Field<Control>(form, "calendar3"), "1405/12/01");
            Hand.Choose(Field<ComboBox>(form, "comboBox3"), "ملت مرکزی");
            messages.AddRange(ClosingMessages(() => Retype(Field<Control>(form, "nTextBox7"), "120000\r")));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
            // Four lines of types 29 and 30 after the first save: the set that the save over must
            // not double.
            Assert.True(Public.ParamSql.Select("select * from shBody where type in (29, 30)").Rows.Count == 4, string.Join(" | ", messages));
            // Lines with headerPK 0 stand for another document's lines posted under these cheques'
            // keys: type 29 under 601's pk and type 30 under 9001's. They must survive both the
            // save over and the delete.
            Sql("insert into shBody (headerPK, type, sourcePK, bedehkar, bestankar, fpCode) select 0, case when number = '601' then 29 else 30 end, pk, 100, 0, 1 from cheque");
            // Trim drops the leading space when before was empty.
            before = (before + " " + string.Join(" ", Public.ParamSql.Select("select pk from shBody where headerPK = 0 order by pk").Rows.Cast<DataRow>().Select(r => r[0].ToString()))).Trim();
            // buttonX11 loads the saved payment back, and it is saved over unchanged.
            Hand.Press(form, "buttonX11");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
            // The payment still has four lines of its own, not eight, and the two foreign lines
            // are untouched.
            Assert.True(Public.ParamSql.Select("select * from shBody where type in (29, 30) and headerPK <> 0").Rows.Count == 4, string.Join(" | ", messages));
            Assert.Equal(2, Public.ParamSql.Select("select * from shBody where headerPK = 0").Rows.Count);
            // Three texts: the confirmation and the question about spent cheques, both answered
            // Yes, then the success box after the password.
            Assert.Equal(new[] { "آیا مطمئن هستید که می خواهید این سند را حذف کنید", "در این سند چکهای مشتری یا خودمان خرج شده اند ، آیا هنوز مطمئن به حذف هستید ؟", "عملیات با موفقیت انجام شد" }, DeleteLast(form));
            // Every line of the payment is gone. The earlier lines plus the two foreign ones
            // remain, in key order.
            Assert.Equal(before, VoucherLines());

            // The receipt part reuses messages, so the check at the end covers the saves of both
            // documents.
            form = Open<Khazaneh.Daryaft>("buttonItem31", messages);
            Hand.Pick<Public.CustomerSelect>(form, "pk", "21", () => Hand.Key(Field<TextBox>(form, "textBox5"), Keys.Return));
            Hand.Write(Field<TextBox>(form, "textBox2"), "777");
            Hand.Write(Field<TextBox>(form, "textBox3"), "1234");
            Hand.Date(Field<Control>(form, "calendar2"), "1405/11/01");
            Hand.Choose(Field<ComboBox>(form, "comboBox1"), "تجارت");
            messages.AddRange(ClosingMessages(() => Retype(Field<Control>(form, "nTextBox4"), "250000\r")));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
            // The receipt's save posts two lines of type 2.
            Assert.True(Public.ParamSql.Select("select * from shBody where type = 2").Rows.Count == 2, string.Join(" | ", messages));
            // A foreign line of type 2 under cheque 777's pk stands for another receipt's line.
            // Its key is kept in other.
            Sql("insert into shBody (headerPK, type, sourcePK, bedehkar, bestankar, fpCode) select 0, 2, pk, 100, 0, 1 from cheque where number = '777'");
            string other = Public.ParamSql.Select("select pk from shBody where headerPK = 0 and type = 2").Rows[0][0].ToString();
            // For a receipt, the second question is about the cheques it records rather than
            // cheques spent.
            Assert.Equal(new[] { "آیا مطمئن هستید که می خواهید این سند را حذف کنید", "در این سند چکهایی ثبت شده اند ، آیا هنوز مایل به حذف هستید؟", "عملیات با موفقیت انجام شد" }, DeleteLast(form));
            // The receipt's own two lines are gone, and the foreign type 2 line joins the lines
            // that remain.
            Assert.Equal((before + " " + other).Trim(), VoucherLines());
            // The saves tell of their success and offer to print, nothing else.
            Assert.All(messages, m => Assert.True(m.StartsWith("عملیات با موفقیت انجام شد") || m == "آیا می خواهید رسید چاپ شود", m));
        }

        // A receipt of a cheque loaded with «آخرین» and «حذف» pressed, answered No at the question about its cheques: the
        // receipt and its cheque stay, and no success is told.
        [Fact]
        public void A_receipt_kept_at_the_question_about_its_cheques_stays_with_its_cheque_and_no_success_is_told()
        {
            var messages = new List<string>();
            var form = OpenForCustomer<Khazaneh.Daryaft>("buttonItem31", messages);
            Hand.Write(Field<TextBox>(form, "textBox2"), "777");
            Hand.Write(Field<TextBox>(form, "textBox3"), "1234");
            Hand.Date(Field<Control>(form, "calendar2"), "1405/11/01");
            Hand.Choose(Field<ComboBox>(form, "comboBox1"), "تجارت");
            messages.AddRange(ClosingMessages(() => Retype(Field<Control>(form, "nTextBox4"), "250000\r")));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
            // One receipt with one cheque is in place before the delete.
            Assert.True(Public.ParamSql.Select("select * from daryaft").Rows.Count == 1, string.Join(" | ", messages));

            string question = "در این سند چکهایی ثبت شده اند ، آیا هنوز مایل به حذف هستید؟";
            // The question about the receipt's cheques is answered No, so the delete stops there:
            // just two texts are shown, with no success.
            Assert.Equal(new[] { "آیا مطمئن هستید که می خواهید این سند را حذف کنید", question }, DeleteLast(form, question));
            // The receipt, its daryaftCheque link and cheque 777 all remain.
            Assert.Equal(1, Public.ParamSql.Select("select * from daryaft").Rows.Count);
            Assert.Equal(1, Public.ParamSql.Select("select * from daryaftCheque").Rows.Count);
            Assert.Equal(new[] { "777" }, Public.ParamSql.Select("select number from cheque").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        // A payment spending two customer's cheques and two of ours, saved once, has one set of each kind of cheque line; loaded
        // with «آخرین», one cheque of each grid removed, ours left edited and saved over, it keeps one set of its remaining lines,
        // leaves other documents' lines posted under its cheques' keys and stores the customer's cheque left at its amount.
        [Fact]
        public void A_payment_with_two_customer_cheques_posts_them_once_and_its_cheques_removed_or_edited_on_a_save_over_leave_others_lines()
        {
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            Sql("insert into asnadDaryaftaniDefCodes (fpCode, kol, moeen, tafsili1) values (1, 1, 4, 0)");
            Sql("insert into asnadPardakhtaniDefCodes (fpCode, kol, moeen, tafsili1) values (1, 1, 4, 0)");
            var messages = new List<string>();
            Form form = OpenForCustomer<Khazaneh.Pardakht>("buttonItem32", messages);
            Sql("update contacts set kol = 2, moeen = 4, tafsili1 = 21 where pk = 21");
            // ahead lies 50 above every payment and cheque key; the union with 0 keeps it defined
            // on empty tables.
            string ahead = Public.ParamSql.Select("select max(pk) + 50 from (select pk from pardakht union all select pk from cheque union all select 0) k").Rows[0][0].ToString();
            // Cheques 601 and 602 get keys ahead + 1 and ahead + 2, from number - 600. Both are
            // received customer cheques of 400,000 each.
            foreach (string number in new[] { "601", "602" })
                Sql("insert into cheque (pk, price, state, dahandeh, girandeh, number, hesab, sarresidDate, fpCode, source, bank, date) select " + ahead + " + " + number + " - 600, 400000, 1, 21, 0, '" + number + "', '11', '1405/10/01', 1, 'daryaft', max(pk), '1405/01/10' from bank2");
            // Both customer cheques are entered within one ClosingMessages. Retype overwrites 601
            // with 602 before the second Enter.
            messages.AddRange(ClosingMessages(() => { Hand.Write(Field<TextBox>(form, "textBox2"), "601\r"); Retype(Field<TextBox>(form, "textBox2"), "602\r"); }));
            // Our cheques 9001 and 9002, 120,000 each, are added to grid2 in turn.
            foreach (string number in new[] { "9001", "9002" })
            {
                Retype(Field<Control>(form, "textBox8"), number);
                Hand.Date(Field<Control>(form, "calendar3"), "1405/12/01");
                Hand.Choose(Field<ComboBox>(form, "comboBox3"), "ملت مرکزی");
                messages.AddRange(ClosingMessages(() => Retype(Field<Control>(form, "nTextBox7"), "120000\r")));
            }
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
            // One set of each kind: four lines of type 30 and four of type 29 for the two cheques
            // in each grid.
            Assert.True(Public.ParamSql.Select("select * from shBody where type = 30").Rows.Count == 4, string.Join(" | ", messages));
            Assert.Equal(4, Public.ParamSql.Select("select * from shBody where type = 29").Rows.Count);

            // Three foreign lines are posted under the cheques' keys: type 29 under 602's, type 2
            // under 9001's and type 30 under 9002's. All must remain after the save over.
            Sql("insert into shBody (headerPK, type, sourcePK, bedehkar, bestankar, fpCode) select 0, case number when '602' then 29 when '9001' then 2 else 30 end, pk, 100, 0, 1 from cheque where number in ('602', '9001', '9002')");
            Hand.Press(form, "buttonX11");
            DataGridView grid1 = Field<DataGridView>(form, "grid1"), grid2 = Field<DataGridView>(form, "grid2");
            // Customer cheque 602 is removed from grid1 with toolStripMenuItem1.
            Hand.Click(grid1, grid1.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["checkNo"].Value.ToString() == "602").Index, "checkNo");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "toolStripMenuItem1")));
            // Our cheque 9002 is removed from grid2 with toolStripMenuItem4.
            Hand.Click(grid2, grid2.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["checkNo2"].Value.ToString() == "9002").Index, "checkNo2");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "toolStripMenuItem4")));
            // The row left in grid2, 9001, is opened for editing. Its number becomes 9003, and
            // Enter in nTextBox7 with nothing else typed takes the edit back.
            Hand.Click(grid2, 0, "checkNo2");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "ویرایشچکToolStripMenuItem")));
            Retype(Field<Control>(form, "textBox8"), "9003");
            messages.AddRange(ClosingMessages(() => Hand.Write(Field<Control>(form, "nTextBox7"), "\r")));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
            Assert.True(Public.ParamSql.Select("select * from cheque where number = '9003'").Rows.Count == 1, string.Join(" | ", messages));
            // Two lines each of types 29 and 30 remain, for the one cheque left in each grid.
            Assert.Equal(new[] { "2 29", "2 30" }, Public.ParamSql.Select("select count(*), type from shBody where headerPK <> 0 group by type order by type").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            // The three foreign lines are untouched.
            Assert.Equal(3, Public.ParamSql.Select("select * from shBody where headerPK = 0").Rows.Count);
            Assert.All(messages, m => Assert.True(m.StartsWith("عملیات با موفقیت انجام شد") || m == "آیا می خواهید رسید چاپ شود", m));
            // The customer's cheque left is stored at its own amount, and the person's statement shows that.
            Assert.Equal(400000.0, System.Convert.ToDouble(Public.ParamSql.Select("select asnad1 from pardakht").Rows[0][0]));
            // The people's statement opens from buttonItem74 as a plain window.
            var statement = Open<Reports.SoorathesabeAshkhas>("buttonItem74", messages);
            var people = Field<DataGridView>(statement, "grid1");
            // Contact 21's row is clicked in its name cell; buttonX1 then opens that person's
            // history.
            Hand.Click(people, people.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pk"].Value.ToString() == "21").Index, "name");
            var rows = new List<string>();
            // Only rows whose description starts with the customer-cheque payment text are kept;
            // ?. with == true counts a null description as no match. The bedehkar cell's Tag holds
            // the unformatted amount.
            Hand.Driving<Reports.ContactActionHistory>(history => rows.AddRange(Field<DataGridView>(history, "grid1").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["description"].Value?.ToString().StartsWith("پرداخت 1 فقره چک مشتری") == true).Select(r => r.Cells["bedehkar"].Tag?.ToString())), () => Hand.Press(statement, "buttonX1"));
            // One such row at 400,000: the one customer cheque left, at its own amount.
            Assert.Equal(new[] { "400000" }, rows);
        }

        // The cheque's number typed in the screen's number box, and Enter.
        private static void TypeCheque(Form form, string number)
        {
            Retype(Field<TextBox>(form, "textBox1"), number);
            Hand.Key(Field<TextBox>(form, "textBox1"), Keys.Return);
        }

        // A customer's cheque received (state 1) is passed to our bank account (2), then collected (3);
        // another, passed to the account, bounces (7); a third comes back from the bank to the cash box (1).
        [Fact]
        public void A_customers_cheque_goes_to_the_bank_and_is_collected_bounces_or_comes_back()
        {
            Basics();
            // The cheques' bank column is the bank2 pk that Basics created, read back because the
            // database assigns the key.
            string bank = Public.ParamSql.Select("select pk from bank2").Rows[0][0].ToString();
            // Three received cheques of contact 21: 501 for 400,000, 502 for 90,000 and 503 for
            // 60,000.
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, hesab, sarresidDate, fpCode, source, bank, date) values" +
                " (400000, 1, 21, 0, '501', '11', '1405/10/01', 1, 'daryaft', " + bank + ", '1405/01/10'), (90000, 1, 21, 0, '502', '11', '1405/10/05', 1, 'daryaft', " + bank + ", '1405/01/10')," +
                " (60000, 1, 21, 0, '503', '11', '1405/10/06', 1, 'daryaft', " + bank + ", '1405/01/10')");
            var messages = new List<string>();
            var toBank = Open<Khazaneh.ChequeToHesab>("buttonItem39", messages);
            TypeCheque(toBank, "501");
            TypeCheque(toBank, "502");
            TypeCheque(toBank, "503");
            // The deposit date, and the Basics bank1 row chosen in comboBox2.
            Hand.Date(Field<Control>(toBank, "calendar1"), "1405/09/20");
            Hand.Choose(Field<ComboBox>(toBank, "comboBox2"), "ملت مرکزی");
            messages.AddRange(ClosingMessages(() => Hand.Press(toBank, "buttonX1")));
            DataTable cheques = Public.ParamSql.Select("select number, state from cheque order by number");
            // All three cheques must be in state 2 after the deposit, with one chequeToHesab row
            // each.
            Assert.True(cheques.Rows.Cast<DataRow>().All(r => r["state"].ToString() == "2"), string.Join(" | ", messages));
            Assert.Equal(3, Public.ParamSql.Select("select * from chequeToHesab").Rows.Count);
            toBank.Close();

            var collect = Open<Khazaneh.VosooleChequeCustomer>("buttonItem41", messages);
            var waiting = Field<DataGridView>(collect, "grid1");
            Assert.Equal(3, waiting.Rows.Count);
            // The first waiting row is ticked; the state check below expects it to be 501.
            Hand.Tick(waiting, "tik", r => r.Index == 0);
            messages.AddRange(ClosingMessages(() => Hand.Press(collect, "buttonX1")));
            Assert.Equal("3", Public.ParamSql.Select("select state from cheque where number = '501'").Rows[0][0].ToString());
            // The collection records the bank1 pk the cheques were deposited to.
            Assert.Equal(System.Convert.ToInt64(Public.ParamSql.Select("select pk from bank1").Rows[0][0]), System.Convert.ToInt64(Public.ParamSql.Select("select bank from vosooleChequeCustomer").Rows[0][0]));
            collect.Close();

            var bounce = Open<Khazaneh.BargashtChequeCustomer>("buttonItem34", messages);
            TypeCheque(bounce, "502");
            TypeCheque(bounce, "503");
            Hand.Date(Field<Control>(bounce, "calendar1"), "1405/09/25");
            // A second 200 ms timer answers each BargashtChequeCustomerStatus, which
            // ClosingMessages skips. Both timers tick while the press runs its modal loops.
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var status in Application.OpenForms.OfType<Khazaneh.BargashtChequeCustomerStatus>().ToList())
                {
                    // 502 is kept as bounced against the customer, 503 goes back to the cash box.
                    bool back = Field<Label>(status, "label1").Text.Contains("503");
                    // PerformClick selects the radio button before OK is clicked.
                    Field<RadioButton>(status, back ? "radioButton1" : "radioButton2").PerformClick();
                    Field<Button>(status, "buttonOK").PerformClick();
                }
            };
            answer.Start();
            messages.AddRange(ClosingMessages(() => Hand.Press(bounce, "buttonX1")));
            answer.Stop();
            // 502 ends bounced in state 7 and 503 back in state 1, and both returns are recorded.
            Assert.True(Public.ParamSql.Select("select state from cheque where number = '502'").Rows[0][0].ToString() == "7", string.Join(" | ", messages));
            Assert.Equal("1", Public.ParamSql.Select("select state from cheque where number = '503'").Rows[0][0].ToString());
            Assert.Equal(2, Public.ParamSql.Select("select * from bargashtChequeCustomer").Rows.Count);
        }

        // A customer's cheque in the bank bounces against the customer in a period with no default in-collection accounts:
        // its voucher can't be posted, so the error is shown and no success; the return stays recorded.
        [Fact]
        public void A_customers_cheque_bounced_with_no_in_collection_accounts_tells_its_error_and_no_success()
        {
            Basics();
            // Posting is set and a default receivables account is given. asnadDarJaryanDefCodes is
            // emptied here because the constructor's list leaves it alone.
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            Sql("insert into asnadDaryaftaniDefCodes (fpCode, kol, moeen, tafsili1) values (1, 1, 2, 91701)");
            Sql("delete from asnadDarJaryanDefCodes");
            string bank = Public.ParamSql.Select("select pk from bank2").Rows[0][0].ToString();
            // Cheque 91701 is seeded already in the bank, in state 2, together with its receipt,
            // the daryaftCheque link and a chequeToHesab row.
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, hesab, sarresidDate, fpCode, source, bank, date) values (91700, 2, 21, 0, '91701', '11', '1405/10/01', 1, 'daryaft', " + bank + ", '1405/01/10')");
            Sql("insert into daryaft (code, customerPK, fpCode, asnad, date, time) values (91701, 21, 1, 91700, '1405/01/10 10:00:00', '10:00:00')");
            Sql("insert into daryaftCheque (daryaftPK, chequePK, fpCode) select max(daryaft.pk), max(cheque.pk), 1 from daryaft, cheque");
            Sql("insert into chequeToHesab (chequePK, date, fpCode, bank) select max(cheque.pk), '1405/09/20', 1, max(bank1.pk) from cheque, bank1");
            var messages = new List<string>();
            var bounce = Open<Khazaneh.BargashtChequeCustomer>("buttonItem34", messages);
            TypeCheque(bounce, "91701");
            Hand.Date(Field<Control>(bounce, "calendar1"), "1405/09/25");
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var status in Application.OpenForms.OfType<Khazaneh.BargashtChequeCustomerStatus>().ToList())
                {
                    // radioButton2 keeps the cheque bounced against the customer.
                    Field<RadioButton>(status, "radioButton2").PerformClick();
                    Field<Button>(status, "buttonOK").PerformClick();
                }
            };
            answer.Start();
            messages.AddRange(ClosingMessages(() => Hand.Press(bounce, "buttonX1")));
            answer.Stop();
            // State 7 shows the return was recorded even though its voucher was not posted.
            Assert.True(Public.ParamSql.Select("select state from cheque where number = '91701'").Rows[0][0].ToString() == "7", string.Join(" | ", messages));
            // At least one box, the error, was shown, and none of the boxes was the success text.
            Assert.NotEmpty(messages);
            Assert.DoesNotContain("عملیات با موفقیت انجام شد", messages);
        }

        // One of our cheques given (6) bounces in a period with no default payables accounts: the return fails, the cheque
        // stays given, none of the return's voucher lines is left and no success is shown.
        [Fact]
        public void Our_cheque_bounced_with_no_payables_accounts_stays_given_and_leaves_no_voucher_line()
        {
            Basics();
            // asnadPardakhtaniDefCodes was emptied by the constructor and is not refilled, which
            // leaves fpCode 1 without default payables accounts.
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            // Contact 81601, on accounts 2/4/81601, is the girandeh of our cheque.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (81601, 1, N'رضا', N'صالحی', 'customer', 81601, 2, 4, 81601, 0, 0, 0)");
            // Our cheque 81602, in state 6 with source 'pardakht', is drawn on the highest bank1
            // pk.
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, sarresidDate, fpCode, source, bank, date) select 300000, 6, 0, 81601, '81602', '1405/10/01', 1, 'pardakht', max(pk), '1405/01/10' from bank1");
            var messages = new List<string>();
            var bounce = Open<Khazaneh.BargashtChequeUs>("buttonItem35", messages);
            // The cheque is ticked by its number in BargashtChequeUs's list.
            Hand.Tick(Field<DataGridView>(bounce, "grid1"), "tik", r => (string)r.Cells["number"].Value == "81602");
            Hand.Date(Field<Control>(bounce, "calendar1"), "1405/09/25");
            // A failure that leaves the button's handler is shown by the message loop, as the window's error.
            messages.AddRange(ClosingMessages(() => { try { Hand.Press(bounce, "buttonX1"); } catch (System.Exception e) { messages.Add(e.Message); } }));
            // State 6 means the failed return left the cheque given; no type 36 line and no
            // success text may be left behind.
            Assert.True(Public.ParamSql.Select("select state from cheque where number = '81602'").Rows[0][0].ToString() == "6", string.Join(" | ", messages));
            Assert.Equal(0, Public.ParamSql.Select("select * from shBody where type = 36").Rows.Count);
            Assert.DoesNotContain("عملیات با موفقیت انجام شد", messages);
        }

        // A customer's cheque passed to our bank account, its deposit cancelled: the cheque is back in the cash box (1) and
        // the deposits' count and total show none left.
        [Fact]
        public void A_cheques_deposit_cancelled_gives_the_cheque_back_and_leaves_no_deposit_counted()
        {
            Basics();
            string bank = Public.ParamSql.Select("select pk from bank2").Rows[0][0].ToString();
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, hesab, sarresidDate, fpCode, source, bank, date) values" +
                " (400000, 1, 21, 0, '501', '11', '1405/10/01', 1, 'daryaft', " + bank + ", '1405/01/10')");
            var messages = new List<string>();
            var toBank = Open<Khazaneh.ChequeToHesab>("buttonItem39", messages);
            TypeCheque(toBank, "501");
            Hand.Date(Field<Control>(toBank, "calendar1"), "1405/09/20");
            Hand.Choose(Field<ComboBox>(toBank, "comboBox2"), "ملت مرکزی");
            messages.AddRange(ClosingMessages(() => Hand.Press(toBank, "buttonX1")));
            Assert.True(Public.ParamSql.Select("select state from cheque").Rows[0][0].ToString() == "2", string.Join(" | ", messages));
            // label4 counts the deposited cheques and label5 totals them: 1 and 400,000.
            Assert.Equal(new[] { "1", "400,000" }, new[] { Field<Label>(toBank, "label4").Text, Field<Label>(toBank, "label5").Text });

            // Answering presses toolStripButton3, answers Yes and returns the texts shown. The
            // first text, the question itself, is skipped, so only the rest are checked for
            // success.
            messages.AddRange(Hand.Answering(() => Hand.Press(toBank, "toolStripButton3"), DialogResult.Yes).Skip(1));
            Assert.Equal("1", Public.ParamSql.Select("select state from cheque").Rows[0][0].ToString());
            Assert.Equal(0, Public.ParamSql.Select("select * from chequeToHesab").Rows.Count);
            // Both labels drop to 0 once the deposit is gone.
            Assert.Equal(new[] { "0", "0" }, new[] { Field<Label>(toBank, "label4").Text, Field<Label>(toBank, "label5").Text });
            Assert.All(messages, m => Assert.StartsWith("عملیات با موفقیت انجام شد", m));
        }

        // A customer's cheque ticked in the list of received cheques that «لیست چک ها» opens, chosen, and passed to our bank account.
        [Fact]
        public void A_customers_cheque_chosen_from_the_list_goes_to_the_bank()
        {
            Basics();
            string bank = Public.ParamSql.Select("select pk from bank2").Rows[0][0].ToString();
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, hesab, sarresidDate, fpCode, source, bank, date) values" +
                " (400000, 1, 21, 0, '501', '11', '1405/10/01', 1, 'daryaft', " + bank + ", '1405/01/10'), (90000, 1, 21, 0, '502', '11', '1405/10/05', 1, 'daryaft', " + bank + ", '1405/01/10')");
            var messages = new List<string>();
            var toBank = Open<Khazaneh.ChequeToHesab>("buttonItem39", messages);
            var listed = new List<string>();
            // Shown is cleared so the check after picking sees only boxes from the list.
            Hand.Shown.Clear();
            Hand.Driving<Public.ChequeSelect>(picker =>
            {
                var cheques = Field<DataGridView>(picker, "grid1");
                // The list's rows are noted before anything is ticked: both received cheques, 501
                // and 502.
                listed.AddRange(cheques.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["checkNo"].Value.ToString()));
                Hand.Tick(cheques, "tik", r => r.Cells["checkNo"].Value.ToString() == "502");
                // buttonX1 takes the ticked cheque into the deposit screen, and Activate brings
                // that screen back to the front.
                Hand.Press(picker, "buttonX1");
                Hand.Activate(toBank);
            }, () => Hand.Press(toBank, "buttonX4"));
            Assert.Empty(Hand.Shown);
            Assert.Equal(new[] { "501", "502" }, listed);
            Hand.Date(Field<Control>(toBank, "calendar1"), "1405/09/20");
            Hand.Choose(Field<ComboBox>(toBank, "comboBox2"), "ملت مرکزی");
            messages.AddRange(ClosingMessages(() => Hand.Press(toBank, "buttonX1")));
            Assert.All(messages, m => Assert.StartsWith("عملیات با موفقیت انجام شد", m));
            // Only 502, the ticked cheque, is deposited: it moves to state 2 while 501 stays at 1.
            Assert.Equal(new[] { "501 1", "502 2" }, Public.ParamSql.Select("select number, state from cheque order by number").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            Assert.Equal(1, Public.ParamSql.Select("select * from chequeToHesab").Rows.Count);
        }

        [Fact]
        public void Cash_moved_from_the_cash_box_to_the_bank_is_posted_debit_bank_credit_cash_box()
        {
            Basics();
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            var messages = new List<string>();
            var form = Open<Khazaneh.VarizNaqdi>("buttonItem73", messages);
            // Cash box as source and bank as destination. The accounts come from the one cash box
            // and the one bank1 row that Basics made.
            Hand.Choose(Field<ComboBox>(form, "comboSourceType"), "صندوق");
            Hand.Choose(Field<ComboBox>(form, "comboDestType"), "بانک");
            Retype(Field<Control>(form, "nTextBoxPrice"), "200000");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonSave")));

            DataTable variz = Public.ParamSql.Select("select sourceType, destType, price from varizNaqdi");
            Assert.True(variz.Rows.Count == 1, string.Join(" | ", messages));
            // The two kinds are stored as 'evbera' and 'bank'.
            Assert.Equal("evbera", variz.Rows[0]["sourceType"].ToString());
            Assert.Equal("bank", variz.Rows[0]["destType"].ToString());
            DataTable lines = Public.ParamSql.Select("select kol, moeen, tafsili1, bedehkar, bestankar from shBody order by bedehkar desc");
            Assert.Equal(2, lines.Rows.Count);
            // Debit 200,000 to the bank's 1/3/5, credit 200,000 to the cash box's 1/1/1.
            Assert.Equal(new object[] { 1L, 3L, 5L, 200000.0, 0.0 }, Line(lines.Rows[0]));
            Assert.Equal(new object[] { 1L, 1L, 1L, 0.0, 200000.0 }, Line(lines.Rows[1]));
        }

        // An expense (or other income) heading under account 8, paid from (or into) the cash box, with the treasury posting vouchers.
        private void Headings(string defCodes)
        {
            // The given default-codes table gets kol 8 with moeen 0, a heading defined at kol
            // level.
            Basics();
            Sql("insert into " + defCodes + " (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 8, 0, 0, 0, 0, 0)");
            // Moeen pk 81, code 1, under kolPK 8: the heading whose pk is stored and whose account
            // 8/81 is posted.
            Sql("insert into moeen (pk, code, kolPK, fpCode, name) values (81, 1, 8, 1, N'اجاره')");
            // settingKhazaneh is set as in the other posting tests.
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
        }

        // On the expense (or income) screen: the date, description and amount typed, the cash box or bank chosen, the heading and the cash box clicked, and saved.
        private static void Spend(Form form)
        {
            Hand.Date(Field<Control>(form, "calendar1"), "1405/03/10");
            Hand.Write(Field<Control>(form, "nTextBox4"), "اجاره خرداد");
            Retype(Field<Control>(form, "nTextBox1"), "800000");
            Field<RadioButton>(form, "radioButton2").PerformClick();
            Hand.Click(Field<DataGridView>(form, "grid2"), 0, "name2");
            var boxes = Field<DataGridView>(form, "grid3");
            // First takes the first grid3 row whose type3 Tag is 'evbera', the cash box, so a bank
            // row listed alongside it is not picked.
            Hand.Click(boxes, boxes.Rows.Cast<DataGridViewRow>().First(r => r.Cells["type3"].Tag.ToString() == "evbera").Index, "name3");
            Hand.Press(form, "buttonX1");
        }

        private static IEnumerable<object> Line(DataRow row)
        {
            // Every value that isn't a double becomes a long, so integer columns of any width
            // compare equal to the long literals in the expected arrays. Doubles stay as they are,
            // for the amounts.
            return row.ItemArray.Select(v => v is double ? v : (object)System.Convert.ToInt64(v));
        }

        [Fact]
        public void An_expense_paid_from_the_cash_box_is_saved_and_posted_debit_expense_credit_cash_box()
        {
            Headings("hazinehDefCodes");
            var messages = new List<string>();
            var form = Open<Khazaneh.Hazineh>("buttonItem33", messages);
            messages.AddRange(ClosingMessages(() => Spend(form)));

            DataTable hazineh = Public.ParamSql.Select("select price, hazinehPK, bedKol, bedMoeen, besKol, besMoeen, besTafsili1, description from hazineh");
            Assert.True(hazineh.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(800000.0, System.Convert.ToDouble(hazineh.Rows[0]["price"]));
            // hazinehPK and bedMoeen both hold the heading's moeen pk 81, and bedKol holds 8. The
            // credit columns besKol, besMoeen and besTafsili1 hold the cash box's 1/1/1.
            Assert.Equal(new long[] { 81, 8, 81, 1, 1, 1 }, new[] { "hazinehPK", "bedKol", "bedMoeen", "besKol", "besMoeen", "besTafsili1" }.Select(c => System.Convert.ToInt64(hazineh.Rows[0][c])));
            DataTable lines = Public.ParamSql.Select("select kol, moeen, tafsili1, bedehkar, bestankar from shBody order by bedehkar desc");
            Assert.Equal(2, lines.Rows.Count);
            // Debit 800,000 to 8/81 with tafsili1 0, credit 800,000 to the cash box's 1/1/1.
            Assert.Equal(new object[] { 8L, 81L, 0L, 800000.0, 0.0 }, Line(lines.Rows[0]));
            Assert.Equal(new object[] { 1L, 1L, 1L, 0.0, 800000.0 }, Line(lines.Rows[1]));
        }

        [Fact]
        public void Other_income_paid_into_the_cash_box_is_saved_and_posted_debit_cash_box_credit_income()
        {
            Headings("sayerDaramadhaDefCodes");
            // The income screen is opened as a dialog.
            Hand.Driving<Khazaneh.Daramad>(form => { Spend(form); form.Close(); }, () => Hand.Press(main, "buttonItem56"));

            DataTable daramad = Public.ParamSql.Select("select price, daramadPK, besKol, besMoeen, bedKol, bedMoeen, bedTafsili1 from daramad");
            Assert.Equal(1, daramad.Rows.Count);
            Assert.Equal(800000.0, System.Convert.ToDouble(daramad.Rows[0]["price"]));
            // The reverse of the expense: heading 8/81 is the credit side and the cash box's 1/1/1
            // the debit side.
            Assert.Equal(new long[] { 81, 8, 81, 1, 1, 1 }, new[] { "daramadPK", "besKol", "besMoeen", "bedKol", "bedMoeen", "bedTafsili1" }.Select(c => System.Convert.ToInt64(daramad.Rows[0][c])));
            DataTable lines = Public.ParamSql.Select("select kol, moeen, tafsili1, bedehkar, bestankar from shBody order by bedehkar desc");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(new object[] { 1L, 1L, 1L, 800000.0, 0.0 }, Line(lines.Rows[0]));
            Assert.Equal(new object[] { 8L, 81L, 0L, 0.0, 800000.0 }, Line(lines.Rows[1]));
        }

        // Headings defined down to a moeen list its detail accounts, found through their link rows (whose own keys
        // differ): the detail account picked is the one stored and posted.
        [Fact]
        public void An_expense_and_an_income_under_a_moeen_heading_are_posted_to_the_detail_account_picked()
        {
            Headings("hazinehDefCodes");
            // With moeen 81 in hazinehDefCodes, the expense heading sits at moeen level.
            Sql("update hazinehDefCodes set moeen = 81");
            Sql("insert into sayerDaramadhaDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 8, 81, 0, 0, 0, 0)");
            Sql("insert into tafsili1 (pk, code, fpCode, name) values (9301, 1, 1, N'اجاره انبار')");
            // The link row has pk 9007 and points to detail account 9301. The screens must take
            // 9301, its tafsili1PK, not the link row's own key.
            Sql("insert into tafsili1Related (pk, moeenPK, tafsili1PK, fpCode) values (9007, 81, 9301, 1)");
            var messages = new List<string>();
            var form = Open<Khazaneh.Hazineh>("buttonItem33", messages);
            messages.AddRange(ClosingMessages(() => Spend(form)));
            // The income is spent the same way, in its dialog.
            Hand.Driving<Khazaneh.Daramad>(income => { Spend(income); income.Close(); }, () => Hand.Press(main, "buttonItem56"));

            DataTable hazineh = Public.ParamSql.Select("select bedTafsili1, hazinehPK from hazineh");
            Assert.True(hazineh.Rows.Count == 1, string.Join(" | ", messages));
            // bedTafsili1 and hazinehPK both hold 9301.
            Assert.Equal(new long[] { 9301, 9301 }, hazineh.Rows[0].ItemArray.Select(v => System.Convert.ToInt64(v)));
            Assert.Equal(new long[] { 9301, 9301 }, Public.ParamSql.Select("select besTafsili1, daramadPK from daramad").Rows.Cast<DataRow>().Single().ItemArray.Select(v => System.Convert.ToInt64(v)));
            // Each posted line under moeen 81, one for the expense and one for the income, carries
            // tafsili1 9301.
            Assert.Equal(new long[] { 9301, 9301 }, Public.ParamSql.Select("select tafsili1 from shBody where moeen = 81").Rows.Cast<DataRow>().Select(r => System.Convert.ToInt64(r[0])));
        }

        // The cheque option chosen and its cheque window closed unsaved: no person is behind the cheque, so nothing is
        // saved, and the screen says so instead of giving a document number.
        [Fact]
        public void An_income_and_an_expense_by_cheque_whose_cheque_was_not_saved_are_not_reported_saved()
        {
            Headings("hazinehDefCodes");
            // The income also gets a heading at kol 8.
            Sql("insert into sayerDaramadhaDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 8, 0, 0, 0, 0, 0)");
            var messages = new List<string>();
            var form = Open<Khazaneh.Hazineh>("buttonItem33", messages);
            // Hand.Shown is cleared so that, by the end, it holds only the boxes of the two saves,
            // which are then added to messages.
            Hand.Shown.Clear();
            Hand.Driving<Khazaneh.Daramad>(income => { ByCheque(income, messages); income.Close(); }, () => Hand.Press(main, "buttonItem56"));
            ByCheque(form, messages);
            messages.AddRange(Hand.Shown);

            // The same text, shown once for each screen.
            Assert.Equal(2, messages.Count(m => m == "طرف حساب مورد نظر در این دوره مالی یافت نشد"));
            // No document number was reported, and neither table got a row.
            Assert.DoesNotContain(messages, m => m.StartsWith("شماره سند عبارت است از"));
            Assert.Equal(0, Public.ParamSql.Select("select pk from hazineh union all select pk from daramad").Rows.Count);
        }

        // An expense and an income of the cash box under a heading since removed, each opened from its list and saved
        // again: with no heading to take, the new copy can't be made, and each stays as it was.
        [Fact]
        public void An_expense_and_an_income_whose_edit_can_not_be_saved_are_kept()
        {
            Headings("hazinehDefCodes");
            Sql("insert into sayerDaramadhaDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 8, 0, 0, 0, 0, 0)");
            // An expense of code 7 for 800,000 under heading 81, paid from the cash box's 1/1/1.
            Sql("insert into hazineh (fpCode, code, date, time, price, description, hazinehPK, hazinehName, bedKol, bedMoeen, besKol, besMoeen, besTafsili1, bardashtPK) values (1, 7, '1405/03/10 10:00', '10:00', 800000, N'اجاره خرداد', 81, N'اجاره', 8, 81, 1, 1, 1, 1)");
            // An income of code 7 for 800,000 under heading 81, paid into the cash box's 1/1/1.
            Sql("insert into daramad (fpCode, code, date, time, price, description, daramadPK, daramadName, besKol, besMoeen, bedKol, bedMoeen, bedTafsili1, varizPK) values (1, 7, '1405/03/10', '10:00', 800000, N'اجاره خرداد', 81, N'اجاره', 8, 81, 1, 1, 1, 1)");
            // Emptying moeen removes the heading that both documents name.
            Sql("delete from moeen");
            var messages = new List<string>();
            var form = Open<Khazaneh.Hazineh>("buttonItem33", messages);
            // The one listed expense is loaded by clicking its code1 cell, then saved again.
            Hand.Click(Field<DataGridView>(form, "grid1"), 0, "code1");
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
            Hand.Driving<Khazaneh.Daramad>(income => { Hand.Click(Field<DataGridView>(income, "grid1"), 0, "code1"); Hand.Press(income, "buttonX1"); income.Close(); }, () => Hand.Press(main, "buttonItem56"));

            foreach (string table in new[] { "hazineh", "daramad" })
            {
                DataTable kept = Public.ParamSql.Select("select code, price from " + table);
                Assert.True(kept.Rows.Count == 1, table + ": " + string.Join(" | ", messages));
                // Each document still has its code 7 and its price of 800,000; Line turns the code
                // into a long.
                Assert.Equal(new object[] { 7L, 800000.0 }, Line(kept.Rows[0]));
            }
        }

        // On the expense (or income) screen: the date, description and amount typed, the heading clicked, the cheque
        // window opened and closed, and saved.
        private static void ByCheque(Form form, List<string> messages)
        {
            Hand.Date(Field<Control>(form, "calendar1"), "1405/03/10");
            Hand.Write(Field<Control>(form, "nTextBox4"), "اجاره خرداد");
            Retype(Field<Control>(form, "nTextBox1"), "800000");
            Hand.Click(Field<DataGridView>(form, "grid2"), 0, "name2");
            // buttonX5 opens the cheque window, and ClosingMessages closes it unsaved. The save
            // after it then runs with no person behind the cheque.
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX5")));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
        }

        [Fact]
        public void An_income_ticked_and_deleted_is_asked_about_as_one_document_and_leaves_a_zero_total()
        {
            Headings("sayerDaramadhaDefCodes");
            // One income is saved first, in its own dialog.
            Hand.Driving<Khazaneh.Daramad>(form => { Spend(form); form.Close(); }, () => Hand.Press(main, "buttonItem56"));
            Hand.Shown.Clear();
            object total = null;
            bool ticked = false;
            Hand.Driving<Khazaneh.Daramad>(form =>
            {
                var list = Field<DataGridView>(form, "grid1");
                // The saved income is loaded, then its tik box is ticked.
                Hand.Click(list, 0, "code1");
                Hand.Tick(list, "tik", r => r.Index == 0);
                // ticked records whether the tick took, so a tick that failed shows as that rather
                // than as a failed delete.
                ticked = System.Convert.ToBoolean(list["tik", 0].Value);
                // toolStripButton2 deletes the ticked documents; Driving answers its question Yes.
                Hand.Press(form, "toolStripButton2");
                // label6's Tag, the total shown, is read after the delete: 0 with nothing left.
                total = Field<Control>(form, "label6").Tag;
                form.Close();
            }, () => Hand.Press(main, "buttonItem56"), DialogResult.Yes);

            Assert.True(ticked);
            Assert.Equal(0, Public.ParamSql.Select("select pk from daramad").Rows.Count);
            // The question counts one document, for the one tick.
            Assert.Contains("کاربر گرامی ، آیا مطمئن هستید که می خواهید تعداد  1 سند را حذف کنید", Hand.Shown);
            Assert.Equal(0.0, System.Convert.ToDouble(total));
        }

        // Two expenses ticked and deleted together, one of them paid by cheque: each is logged as an expense deleted.
        [Fact]
        public void Expenses_ticked_and_deleted_together_are_logged_as_expenses_deleted()
        {
            Headings("hazinehDefCodes");
            // Two expenses with fish codes 81911 and 81912. The second has pardakhtPK 81903 and is
            // the one paid by cheque.
            Sql("insert into hazineh (fpCode, code, date, time, price, description, fishCode, hazinehPK, hazinehName, bedKol, bedMoeen, besKol, besMoeen, besTafsili1, bardashtPK, pardakhtPK) values (1, 81901, '1405/04/12 10:00', '10:00', 300000, N'اجاره تیر', 81911, 81, N'اجاره', 8, 81, 1, 1, 1, 1, 0), (1, 81902, '1405/04/13 10:00', '10:00', 400000, N'اجاره انبار', 81912, 81, N'اجاره', 8, 81, 1, 1, 1, 1, 81903)");
            // usersHistory is emptied so the log holds only this delete's rows.
            Sql("delete from usersHistory");
            var messages = new List<string>();
            var form = Open<Khazaneh.Hazineh>("buttonItem33", messages);
            var list = Field<DataGridView>(form, "grid1");
            Hand.Click(list, 0, "code1");
            // Every listed row is ticked.
            Hand.Tick(list, "tik", r => true);
            messages.AddRange(Hand.Answering(() => Hand.Press(form, "toolStripButton2"), DialogResult.Yes));

            Assert.True(Public.ParamSql.Select("select pk from hazineh").Rows.Count == 0, string.Join(" | ", messages));
            DataTable history = Public.ParamSql.Select("select source, description from usersHistory order by pk");
            Assert.Equal(new[] { "hazineh", "hazineh" }, history.Rows.Cast<DataRow>().Select(r => r["source"].ToString()));
            // Both entries begin with the same text followed by 8191, the start of both fish
            // codes, 81911 and 81912.
            Assert.All(history.Rows.Cast<DataRow>(), r => Assert.StartsWith("حذف هزینه فیش شماره 8191", r["description"].ToString()));
        }

        // The login opens the main window that the settings name («mainWindow» in the program's config file, which Mono
        // reads once per run): the button main window is opened as the login opens it.
        [Fact]
        public void The_button_main_windows_cheque_printing_item_opens_the_cheque_printing()
        {
            // Created and shown directly, without a login.
            var buttons = new MainForm.ButtonForm.ButtonMain();
            buttons.Show();
            Application.DoEvents();
            // The item is found by its text among kfToolStripMenuItem's drop-down items and
            // clicked. Single fails if no item or more than one has that text.
            Hand.Find<ToolStripDropDownItem>(buttons, "kfToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "چاپ چک").PerformClick();
            Assert.Single(Application.OpenForms.OfType<Reports.ChequePrint.MainCheques>());
        }

        // A receipt of two cheques: the movements of a range («گردش یک بازه»), opened from the main window, list each cheque with its own amount.
        [Fact]
        public void A_receipt_of_two_cheques_lists_each_cheque_with_its_amount_in_the_movements_of_a_range()
        {
            var messages = new List<string>();
            var form = OpenForCustomer<Khazaneh.Daryaft>("buttonItem31", messages);
            // The receipt holds cheque 777 for 250,000 and cheque 778 for 100,000.
            TypeTwoCheques(form, messages);
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));
            // Two daryaftCheque links must exist before the report is read.
            Assert.True(Public.ParamSql.Select("select * from daryaftCheque").Rows.Count == 2, string.Join(" | ", messages));
            var cheques = new List<double>();
            Hand.Shown.Clear();
            // FromMenu works the CardexADate range window reached from buttonItem70. Its two
            // bounds are set far apart so the receipt falls between them.
            Hand.FromMenu<Reports.CardexADate>(main, "buttonItem70", range =>
            {
                Hand.Date(Field<Control>(range, "calendar1"), "1300/01/01");
                Hand.Date(Field<Control>(range, "calendar2"), "1450/01/01");
                Hand.Driving<Reports.CardexADateGrid>(report =>
                {
                    // Rows of type daryaftcheque give their amounts from the price cell's Tag.
                    cheques.AddRange(Field<DataGridView>(report, "grid1").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["type"].Value?.ToString() == "daryaftcheque").Select(r => System.Convert.ToDouble(r.Cells["price"].Tag)));
                    report.Close();
                }, () => Hand.Press(range, "buttonX1"));
            });
            // Sorted, so the order in which the report lists the cheques does not matter: 100,000
            // and 250,000.
            Assert.Equal(new[] { 100000.0, 250000.0 }, cheques.OrderBy(c => c));
            // Nothing else was shown along the way.
            Assert.Empty(Hand.Shown);
        }

        // A user who may see the movements of a range but not the waste documents double-clicks a waste row: he is refused and it stays shut.
        [Fact]
        public void A_waste_row_double_clicked_in_the_movements_of_a_range_by_a_user_without_the_waste_screen_does_not_open_it()
        {
            // A zayeat document, code 71, which should appear as a row in the range's movements.
            Sql("insert into factorHeader (fpCode, factorType, code, date, time) values (1, 'zayeat', 71, '1405/04/01', '10:00:00')");
            // A second user, not an admin, whose password hash comes from HashPassword and is
            // passed as parameter @p0.
            Public.ParamSql.Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'مینا', N'صادقی', 'mina', @p0, '1', 0, 1, 5)", new Security.HashPassword().GetHash("1"));
            Sql("insert into userGroups (fpCode, name) values (1, N'گزارش')");
            // The user joins a group whose one AccessForms row is 'cardexadate'.
            Sql("insert into UsersToGroups (fpCode, groupPK, userPK) select 1, (select max(pk) from userGroups), pk from users where UserName = 'mina'");
            Sql("insert into AccessForms (fpCode, groupPK, form) select 1, max(pk), 'cardexadate' from userGroups");
            // This second login opens another main window beside the constructor's; Dispose
            // disposes both.
            var reader = Hand.LogIn<MainForm.MainForm>("mina", "1");
            bool opened = false;
            Hand.Shown.Clear();
            Hand.FromMenu<Reports.CardexADate>(reader, "buttonItem70", range =>
            {
                Hand.Date(Field<Control>(range, "calendar1"), "1300/01/01");
                Hand.Date(Field<Control>(range, "calendar2"), "1450/01/01");
                Hand.Driving<Reports.CardexADateGrid>(report =>
                {
                    var grid = Field<DataGridView>(report, "grid1");
                    int row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["type"].Value?.ToString() == "zayeat").Index;
                    // A double click, the 2 passed to Click, on the zayeat row's sanadNo cell.
                    // opened is set only if a Zayeat screen appears.
                    Hand.Driving<Selletra.Zayeat>(waste => { opened = true; waste.Close(); }, () => Hand.Click(grid, row, "sanadNo", 2));
                    report.Close();
                }, () => Hand.Press(range, "buttonX1"));
            });
            Assert.False(opened);
            // The refusal is the one box shown.
            Assert.Equal(new[] { "کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید" }, Hand.Shown);
        }

        [Fact]
        public void An_expense_with_a_fractional_price_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            // The insert takes its values from MainDB.Hazineh's own members. Reset clears whatever
            // is left there before the needed values are set.
            Public.DBManagement.MainDB.Hazineh.Reset();
            Public.DBManagement.MainDB.Hazineh.Hazineh_fpCode = 1;
            Public.DBManagement.MainDB.Hazineh.Hazineh_code = 907;
            // The fractional part makes the culture matter: de-DE writes 1250.5 as 1250,5.
            Public.DBManagement.MainDB.Hazineh.Hazineh_price = 1250.5;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as the decimal separator. It is set only for the insert and
            // restored in finally, so later tests run under the former culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Public.DBManagement.MainDB.Hazineh.Insert(Public.PublicVars.publicConString); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            // Read back through MainAction.PublicSelect; the stored price must be 1250.5 exactly.
            Assert.Equal(1250.5, System.Convert.ToDouble(Public.DBManagement.MainAction.PublicSelect("select price from hazineh where code = 907").Rows[0][0]));
        }

        [Fact]
        public void A_bank_interest_deposit_with_a_fractional_price_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            // varizSoodeBanki is not in the constructor's list, so it is emptied here to keep code
            // 908 to one row.
            Sql("delete from varizSoodeBanki");
            Public.DBManagement.MainDB.VarizSoodeBanki.Reset();
            Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_fpCode = 1;
            Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_code = 908;
            Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_price = 1250.5;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            // As in the expense test, the comma culture covers only the insert.
            try { Public.DBManagement.MainDB.VarizSoodeBanki.Insert(Public.PublicVars.publicConString); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(1250.5, System.Convert.ToDouble(Public.DBManagement.MainAction.PublicSelect("select price from varizSoodeBanki where code = 908").Rows[0][0]));
        }
    }
}
