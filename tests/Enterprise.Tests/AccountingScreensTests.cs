/*
 * Drives the accounting screens end to end against a fresh SQL Server database. Each test seeds
 * rows with direct SQL through MainAction, opens a screen from a main-window item or another
 * form's button, and works its grids, buttons and keys through the Hand helpers. It then checks
 * either the database or what the screen's grid holds. The constructor points the static session
 * in Public.PublicVars at the fixture's database, empties the shared voucher, account and cheque
 * tables and logs in; Dispose disposes every open form and restores the session captured by the
 * field initializers. The PublicVars collection keeps these tests from running in parallel with
 * other tests of that collection that share the static session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // The accounting screens the main window opens (trial balance by moeen, bulk voucher delete, cheque
    // discrepancies, account browser) and a till sale's delete with its receipt, on a fresh database: logged in,
    // each screen opened from the main window's item and driven as the user drives it.
    [Collection("PublicVars")]
    public class AccountingScreensTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// The logged-in main window returned by Hand.LogIn; tests open their screens by pressing
        /// its named items.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the fiscal-period
        /// values as they stood before this test; Dispose puts them back whatever the test's
        /// screens did to them.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each test while the
        /// FreshDatabase fixture, and so its database, is shared by the whole class.
        /// </summary>
        public AccountingScreensTests(FreshDatabase db)
        {
            // Set before the deletes and the login below, so both work against this fixture's
            // database; the connection string is the fixture's server prefix with the database
            // name appended.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            // Because the database is shared across the class, these tables are emptied before
            // every test so counts such as the recycle-table checks are exact; tables only some
            // tests use (costCenter, tafsili1, TarazNamehCodesDefine, shenavarToSH) are cleared
            // inside those tests.
            foreach (string table in new[] { "kol", "moeen", "shheader", "shbody", "SHHeaderRecycle", "SHBodyRecycle", "cheque", "daryaft", "daryaftCheque" })
                MainAction.PublicIUD("delete from " + table);
            // Logging in comes after the reset, so the main window opens over empty voucher and
            // account tables.
            main = Hand.LogIn<MainForm.MainForm>();
        }

        /// <summary>
        /// Runs after each test, even a failed one, so one test's open screens and session changes
        /// do not leak into the next.
        /// </summary>
        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Restored in full, including userPK, which the login may have set for this test.
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        /// <summary>
        /// Looks up a designer-named member such as grid1 or buttonX1 on a form through Hand.Find,
        /// typed as T.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return Hand.Find<T>(form, name);
        }

        /// <summary>
        /// First column of the first row as a long; a query returning no rows throws on Rows[0],
        /// and a DBNull cell (for example max(pk) over an empty table) throws in Convert.ToInt64.
        /// </summary>
        private static long Scalar(string query)
        {
            return Convert.ToInt64(MainAction.PublicSelect(query).Rows[0][0]);
        }

        // A voucher header of a type and status, then its lines: { kol, moeen, debit, credit, sourcePK, chequeNumber }.
        private static long NewSanad(long code, int type, int status, params object[][] lines)
        {
            // The header always gets fpCode 1 and the same date; the voucher code is reused as
            // hesabdariCode and mabna. Tests use status 2 for vouchers that should count and 1 for
            // one that should not.
            MainAction.PublicIUD("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna) values (" + type + ", 1, '1405/02/01', " + code + ", N'سند', " + status + ", " + code + ", " + code + ")");
            // The header's pk is read back by code and fiscal period; max(pk) picks the newest if
            // a code was used twice.
            long pk = Scalar("select max(pk) from shheader where code = " + code + " and fpCode = 1");
            // Each line copies the header's status and type; sourcepk defaults to 0 and
            // chequeNumber to an empty string when the array is shorter. For example, { kol1,
            // moeen1, 700, 0 } gives sourcepk 0 and chequeNumber '', and { 1, 1, 500, 0, cheque }
            // ties the line to that cheque's pk.
            foreach (object[] l in lines)
                MainAction.PublicIUD("insert into shbody (headerPK, kol, moeen, description, bedehkar, bestankar, status, type, fpCode, sourcepk, chequeNumber) values (" + pk + ", " + l[0] + ", " + l[1] + ", N'ردیف', " + l[2] + ", " + l[3] + ", " + status + ", " + type + ", 1, " + (l.Length > 4 ? l[4] : 0) + ", '" + (l.Length > 5 ? l[5] : "") + "')");
            // Returned so tests can count the header's lines after a screen has acted on them.
            return pk;
        }

        [Fact]
        public void The_moeen_trial_balance_shows_the_moeens_of_the_kols_ticked_from_posted_vouchers()
        {
            // Two kols, each with one moeen, so ticking kol 1 alone should leave moeen 21 out.
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (1, 1, N'صندوق')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (2, 1, N'بانک')");
            long kol1 = Scalar("select pk from kol where code = 1"), kol2 = Scalar("select pk from kol where code = 2");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (11, " + kol1 + ", 1, N'صندوق مرکزی')");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (21, " + kol2 + ", 1, N'بانک ملت')");
            long moeen1 = Scalar("select pk from moeen where code = 11"), moeen2 = Scalar("select pk from moeen where code = 21");
            // Moeen 11 gets 700 debit here and 200 credit below, so its turnover is 700/200 and
            // its balance 500 on the debit side.
            NewSanad(1, 1, 2, new object[] { kol1, moeen1, 700, 0 }, new object[] { kol2, moeen2, 0, 700 });
            NewSanad(2, 1, 2, new object[] { kol1, moeen1, 0, 200 }, new object[] { kol2, moeen2, 200, 0 });
            // Status 1 and unbalanced: if this voucher were counted, moeen 11's debit would be
            // 9700 instead of 700.
            NewSanad(3, 1, 1, new object[] { kol1, moeen1, 9000, 0 });

            object[][] rows = null;
            // The second lambda opens the screen (the main window's buttonItem146); the first
            // works it and copies the results out into rows.
            Hand.Driving<Public.KolMultiSelect>(form =>
            {
                // Only kol code 1 is ticked in the selection grid before the report button.
                Hand.Tick(Field<DataGridView>(form, "grid1"), "tik", r => Convert.ToString(r.Cells["code"].Value) == "1");
                Hand.Press(form, "buttonX1");
                var grid = Field<DataGridView>(form, "grid2");
                // Each row becomes its code, debit, credit and the two balance columns, read while
                // the form is still open.
                rows = grid.Rows.Cast<DataGridViewRow>().Select(r => new[] { "code2", "bed", "bes", "mandehBed", "mandehBes" }.Select(c => r.Cells[c].Value).ToArray()).ToArray();
            }, () => Hand.Press(main, "buttonItem146"));

            // Two rows come back for one ticked kol with one moeen; only the first is checked
            // here.
            Assert.Equal(2, rows.Length);
            // Moeen 11 is shown as "1-11": 700 debit, 200 credit, balance 500 = 700 − 200 on the
            // debit side and 0 credit; expected amounts go through Public.Class1.money so they
            // compare equal to the grid's cell values.
            Assert.Equal(new object[] { "1-11", Public.Class1.money("700"), Public.Class1.money("200"), Public.Class1.money("500"), Public.Class1.money("0") }, rows[0]);
        }

        [Fact]
        public void The_bulk_delete_removes_only_the_vouchers_of_the_types_ticked_and_keeps_a_copy()
        {
            // Type 1 voucher, which should survive; the type 57 voucher below is the one ticked
            // for deletion.
            long kept = NewSanad(1, 1, 2, new object[] { 1, 1, 100, 0 }, new object[] { 2, 2, 0, 100 });
            long gone = NewSanad(2, 57, 2, new object[] { 1, 1, 300, 0 }, new object[] { 2, 2, 0, 300 });

            Hand.Driving<Public.DeleteAsnadTotal>(form =>
            {
                // Only the type 57 row is ticked; the DialogResult.Yes passed to Driving answers
                // the screen's confirmation.
                Hand.Tick(Field<DataGridView>(form, "grid1"), "tik", r => Convert.ToString(r.Cells["type"].Value) == "57");
                Hand.Press(form, "buttonX1");
            }, () => Hand.Press(main, "buttonItem137"), DialogResult.Yes);

            // Header and both lines of the ticked type are gone, while the type 1 voucher keeps
            // its two lines.
            Assert.Equal(0, Scalar("select count(*) from shheader where pk = " + gone));
            Assert.Equal(0, Scalar("select count(*) from shbody where headerPK = " + gone));
            Assert.Equal(2, Scalar("select count(*) from shbody where headerPK = " + kept));
            // One header and two lines of type 57 now sit in the recycle tables, which the
            // constructor emptied so these counts are exact.
            Assert.Equal(1, Scalar("select count(*) from SHHeaderRecycle where type = 57"));
            Assert.Equal(2, Scalar("select count(*) from SHBodyRecycle where type = 57"));
        }

        // A till sale's receipt under the till's name for it («evbera», as the till writes it when a sale is saved again
        // and reads it when a sale is opened), with a cheque and voucher lines; the sale is found from the till's invoice
        // search and deleted there, its receipt too.
        [Fact]
        public void Deleting_a_till_sale_with_its_receipt_removes_the_receipt_s_voucher_lines_and_cheques_but_not_other_lines()
        {
            // Seeds a customer, an evbera sale with code 98 (the number searched for below) and a
            // receipt tied to that sale by relatedFactorPK and relatedFactorSource.
            MainAction.PublicIUD("insert into evberaProductsGroup (fpCode, name) values (1, N'گروه صندوق')");
            MainAction.PublicIUD("insert into contacts (fpCode, haName, haFamily, code, type) values (1, N'رضا', N'کاظمی', 9801, 'customer')");
            long customer = Scalar("select max(pk) from contacts");
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time) values ('evbera', 1, " + customer + ", 98, '1405/02/01', '10:00:00')");
            long sale = Scalar("select max(pk) from factorHeader");
            MainAction.PublicIUD("insert into daryaft (fpCode, date, code, customerPK, naqd, relatedFactorPK, relatedFactorSource) values (1, '1405/02/01', 7, " + customer + ", 1000, " + sale + ", 'evbera')");
            long daryaft = Scalar("select max(pk) from daryaft");
            // A cheque linked to the receipt through daryaftCheque, so deleting the receipt should
            // take the cheque and the link too.
            MainAction.PublicIUD("insert into cheque (price, number, fpCode) values (500, '123', 1)");
            long cheque = Scalar("select max(pk) from cheque");
            MainAction.PublicIUD("insert into daryaftCheque (chequePK, fpCode, daryaftpk) values (" + cheque + ", 1, " + daryaft + ")");
            // Type 25 voucher whose only line points at the receipt through sourcepk: the whole
            // voucher is expected to go.
            long naqd = NewSanad(1, 25, 2, new object[] { 1, 1, 1000, 0, daryaft });
            // Type 2 voucher with one line pointing at the cheque and one at cheque + 1000, a
            // cheque pk no row has: only the first line should be removed and the header kept.
            long shared = NewSanad(2, 2, 2, new object[] { 1, 1, 500, 0, cheque }, new object[] { 1, 1, 800, 0, cheque + 1000 });
            // Type 25 line pointing at daryaft + 1000, a receipt that does not exist, so it must
            // survive the delete.
            long other = NewSanad(3, 25, 2, new object[] { 1, 1, 40, 0, daryaft + 1000 });

            // Nested driving: the till is opened from buttonItem78, and inside it the invoice
            // search from toolStripButton6.
            Hand.Driving<Evbera.EvberaMain>(till =>
            {
                Hand.Driving<Public.FactorSearch>(search =>
                {
                    // Searches by the sale's code 98 and opens the first hit with Enter.
                    Hand.Write(Field<TextBox>(search, "textBox1"), "98");
                    Hand.Press(search, "buttonX1");
                    var found = Field<DataGridView>(search, "grid1");
                    // Setting CurrentCell to a hidden cell throws in WinForms, so the first
                    // visible cell of the first row is chosen.
                    found.CurrentCell = found.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Hand.Key(found, Keys.Return);
                }, () => Hand.Press(till, "toolStripButton6"));
                // Focus is handed back to the till before its delete button is pressed; the Yes
                // passed to the outer Driving answers its confirmations.
                Hand.Activate(till);
                Hand.Press(till, "toolStripButton8");
            }, () => Hand.Press(main, "buttonItem78"), DialogResult.Yes);

            // Sale, receipt, cheque and the only cheque link are gone, along with the whole
            // receipt voucher.
            Assert.Equal(0, Scalar("select count(*) from factorHeader where pk = " + sale));
            Assert.Equal(0, Scalar("select count(*) from daryaft where pk = " + daryaft));
            Assert.Equal(0, Scalar("select count(*) from cheque where pk = " + cheque));
            Assert.Equal(0, Scalar("select count(*) from daryaftCheque"));
            Assert.Equal(0, Scalar("select count(*) from shheader where pk = " + naqd));
            // The shared voucher keeps its header and just the line tied to the non-existent
            // cheque; the other type 25 voucher keeps its line.
            Assert.Equal(1, Scalar("select count(*) from shbody where headerPK = " + shared));
            Assert.Equal(1, Scalar("select count(*) from shheader where pk = " + shared));
            Assert.Equal(1, Scalar("select count(*) from shbody where headerPK = " + other));
        }

        [Fact]
        public void The_cheque_discrepancies_list_the_cheques_no_voucher_line_holds_with_their_amount()
        {
            // Three cheques of 1000, 2000 and 3000 with numbers 111, 222 and 333.
            foreach (string[] c in new[] { new[] { "111", "1000" }, new[] { "222", "2000" }, new[] { "333", "3000" } })
                MainAction.PublicIUD("insert into cheque (price, number, fpCode, date) values (" + c[1] + ", '" + c[0] + "', 1, '1405/02/01')");
            // Voucher lines hold cheque 111 at its own 1000 but cheque 222 at 1500 instead of
            // 2000; no line holds 333.
            NewSanad(1, 2, 2, new object[] { 1, 1, 1000, 0, 0, "111" }, new object[] { 1, 1, 1500, 0, 0, "222" });

            string[] numbers = null;
            Hand.Driving<Hesabdari.MoghayeratCheque>(form =>
            {
                Hand.Press(form, "buttonX1");
                // Cheque numbers are read from grid1 in the order the screen lists them.
                numbers = Field<DataGridView>(form, "grid1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["number"].Value)).ToArray();
            }, () => Hand.Press(main, "buttonItem136"));
            // 111 matches both number and amount and is left out; 222 is listed for its amount,
            // 333 for having no line. The order is part of the check.
            Assert.Equal(new[] { "222", "333" }, numbers);
        }

        [Fact]
        public void The_account_browser_lists_the_accounts_with_nothing_under_them_after_a_blank_row()
        {
            // Kol 3 gets moeen 31 under it, while kol 4 has nothing under it.
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (3, 1, N'سرمایه')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (4, 1, N'فروش')");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (31, " + Scalar("select pk from kol where code = 3") + ", 1, N'سرمایه اولیه')");

            // The browser is opened by the item and then found among open forms; Single throws
            // unless exactly one TarazMain is open.
            Hand.Press(main, "buttonItem22");
            var form = Application.OpenForms.OfType<Hesabdari.CytaRo.TarazMain>().Single();
            var grid = Field<DataGridView>(form, "grid3");
            // Row 0 is skipped (it is the blank row checked below); each other row becomes
            // "name/level", for example "31-سرمایه اولیه/moeen".
            var accounts = Enumerable.Range(1, grid.Rows.Count - 1).Select(i => grid["name3", i].Value + "/" + grid["levelEn3", i].Value).ToList();
            Assert.Null(grid["name3", 0].Value);
            // Listed are moeen 31 and kol 4, which has no moeen; kol 3 is not, since moeen 31 sits
            // under it.
            Assert.Contains("31-سرمایه اولیه/moeen", accounts);
            Assert.Contains("4-فروش/kol", accounts);
            Assert.DoesNotContain("3-سرمایه/kol", accounts);
            // The name column's header carries the count of listed accounts in parentheses, the
            // blank row not counted.
            Assert.Equal("عنوان (" + accounts.Count + ")", grid.Columns["name3"].HeaderText);
        }

        // The codes of the moeens that the browser's moeen report (its first switch on, opened with its run button) lists.
        private static string[] MoeensReported(Form browser)
        {
            // The browser's buttonX2 opens the moeen report, whose codes are read from its grid;
            // it is closed before returning so the browser can be driven again without a second
            // Moeen form open.
            string[] codes = null;
            Hand.Driving<Hesabdari.CytaRo.Moeen>(moeen =>
            {
                var grid = Field<DataGridView>(moeen, "grid1");
                codes = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["code"].Value)).ToArray();
                moeen.Close();
            }, () => Hand.Press(browser, "buttonX2"));
            return codes;
        }

        [Fact]
        public void The_account_browser_reports_every_account_again_once_the_accounts_picked_into_its_list_are_removed()
        {
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (1, 1, N'صندوق')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (2, 1, N'بانک')");
            long kol1 = Scalar("select pk from kol where code = 1"), kol2 = Scalar("select pk from kol where code = 2");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (11, " + kol1 + ", 1, N'صندوق مرکزی')");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (21, " + kol2 + ", 1, N'بانک ملت')");
            long moeen1 = Scalar("select pk from moeen where code = 11"), moeen2 = Scalar("select pk from moeen where code = 21");
            NewSanad(1, 1, 2, new object[] { kol1, moeen1, 700, 0 }, new object[] { kol2, moeen2, 0, 700 });

            Hand.Press(main, "buttonItem22");
            var browser = Application.OpenForms.OfType<Hesabdari.CytaRo.TarazMain>().Single();
            // The first switch is turned on so that the browser's buttonX2 opens the moeen report
            // read by MoeensReported.
            Field<Telerik.WinControls.UI.RadToggleSwitch>(browser, "radToggleSwitch1").Value = true;
            // Kol 1's moeen 11 picked into the list of accounts with the code picker: the report covers it alone.
            Hand.Driving<Public.CodesSelect>(codes =>
            {
                // Kol 1 is picked with buttonX1, then moeen 11 with buttonX2; after buttonX7, the
                // browser's grid2 holds the picked account.
                Hand.Pick<Public.KolSelect>(codes, "code", "1", () => Hand.Press(codes, "buttonX1"));
                Hand.Pick<Public.MoeenSelect>(codes, "code", "11", () => Hand.Press(codes, "buttonX2"));
                Hand.Press(codes, "buttonX7");
            }, () => Hand.Press(browser, "toolStripButton4"));
            var picked = Field<DataGridView>(browser, "grid2");
            // Exactly one row in the list, and the report then covers moeen 11 alone even though
            // moeen 21 has turnover too.
            Assert.Equal(1, picked.Rows.Count);
            Assert.Equal(new[] { "11" }, MoeensReported(browser));

            // The account removed from the list: the report covers every account again.
            picked.CurrentCell = picked.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Removing the selected row is confirmed with Yes; once the list is empty, both moeens
            // are reported again.
            Hand.Answering(() => Hand.Press(browser, "toolStripButton3"), DialogResult.Yes);
            Assert.Equal(0, picked.Rows.Count);
            // Sorted before comparing, since only which moeens appear is checked here, not their
            // order.
            Assert.Equal(new[] { "11", "21" }, MoeensReported(browser).OrderBy(c => c).ToArray());
        }

        // Cost centre 1 ticked in the browser's floating items: its moeen report covers the lines tagged with it, not
        // those of cost centre 12.
        [Fact]
        public void The_account_browser_with_a_tag_ticked_reports_its_lines_and_not_those_of_a_key_it_begins()
        {
            // costCenter is not emptied by the constructor, so it is cleared here before pks 1 and
            // 12 are inserted explicitly.
            MainAction.PublicIUD("delete from costCenter");
            // Cost centre 12's key begins with the digits of cost centre 1's, which is the case
            // the test guards against.
            MainAction.PublicIUD("insert into costCenter (pk, name, fpCode) values (1, N'اداری', 1), (12, N'تولید', 1)");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (1, 1, N'صندوق')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (2, 1, N'بانک')");
            long kol1 = Scalar("select pk from kol where code = 1"), kol2 = Scalar("select pk from kol where code = 2");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (11, " + kol1 + ", 1, N'صندوق مرکزی')");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (21, " + kol2 + ", 1, N'بانک ملت')");
            long moeen1 = Scalar("select pk from moeen where code = 11"), moeen2 = Scalar("select pk from moeen where code = 21");
            long sanad = NewSanad(1, 1, 2, new object[] { kol1, moeen1, 700, 0 }, new object[] { kol2, moeen2, 0, 700 });
            // Tags are written as group^pk^name: moeen 11's line gets cost centre 1, moeen 21's
            // line gets cost centre 12.
            MainAction.PublicIUD("update shbody set shenavar = N'costCenter^1^اداری' where moeen = " + moeen1 + " and headerPK = " + sanad);
            MainAction.PublicIUD("update shbody set shenavar = N'costCenter^12^تولید' where moeen = " + moeen2 + " and headerPK = " + sanad);

            Hand.Press(main, "buttonItem22");
            var browser = Application.OpenForms.OfType<Hesabdari.CytaRo.TarazMain>().Single();
            Field<Telerik.WinControls.UI.RadToggleSwitch>(browser, "radToggleSwitch1").Value = true;
            // The floating-items control tShenavar1 holds its own grid1; only the row with group
            // costCenter and pk 1 is ticked.
            Hand.Tick(Field<DataGridView>(Field<Control>(browser, "tShenavar1"), "grid1"), "tik", r => Convert.ToString(r.Cells["groupEnglish"].Value) == "costCenter" && Convert.ToInt64(r.Cells["pk"].Value) == 1);
            // Only moeen 11 is reported; moeen 21's line, tagged 12, is left out.
            Assert.Equal(new[] { "11" }, MoeensReported(browser));
        }

        // An article whose detail account is gone is listed as such at the browser's detail level (kol, moeen, then
        // detail account, each opened with Enter), where Delete removes such articles: once the user confirms, and
        // only those of the kol and moeen browsed.
        [Fact]
        public void Deleting_the_articles_of_a_missing_detail_account_in_the_browser_keeps_those_of_other_kols()
        {
            // tafsili1 is emptied so that the one row inserted below is the only detail account.
            MainAction.PublicIUD("delete from tafsili1");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (1, 1, N'صندوق')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (2, 1, N'بانک')");
            long kol1 = Scalar("select pk from kol where code = 1"), kol2 = Scalar("select pk from kol where code = 2");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (11, " + kol1 + ", 1, N'صندوق مرکزی')");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (21, " + kol2 + ", 1, N'بانک ملت')");
            long moeen1 = Scalar("select pk from moeen where code = 11"), moeen2 = Scalar("select pk from moeen where code = 21");
            MainAction.PublicIUD("insert into tafsili1 (code, fpCode, name) values (101, 1, N'صندوقدار')");
            // gone is kept + 1000, a pk no detail account has once the table holds a single row.
            long kept = Scalar("select pk from tafsili1 where code = 101"), gone = kept + 1000;
            // Four lines: a 500 pair and a 70 pair, each with a kol 1 debit and a kol 2 credit.
            long sanad = NewSanad(1, 1, 2, new object[] { kol1, moeen1, 500, 0 }, new object[] { kol2, moeen2, 0, 500 }, new object[] { kol1, moeen1, 70, 0 }, new object[] { kol2, moeen2, 0, 70 });
            // Both 500 lines point at the missing account and both 70 lines at the existing one,
            // so kol 1 and kol 2 each get one line of each.
            MainAction.PublicIUD("update shbody set tafsili1 = " + gone + " where headerPK = " + sanad + " and bedehkar + bestankar = 500");
            MainAction.PublicIUD("update shbody set tafsili1 = " + kept + " where headerPK = " + sanad + " and bedehkar + bestankar = 70");

            Hand.Press(main, "buttonItem22");
            var browser = Application.OpenForms.OfType<Hesabdari.CytaRo.TarazMain>().Single();
            // With the first switch left off, the browser's buttonX2 is driven here as opening the
            // kol level; Enter on kol 1 opens its moeens, Enter on moeen 11 its detail accounts,
            // and each level is closed after its child so control returns up the chain.
            Hand.Driving<Hesabdari.CytaRo.Kol>(kol =>
            {
                var kols = Field<DataGridView>(kol, "grid1");
                kols.CurrentCell = kols.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["code"].Value) == "1").Cells["code"];
                Hand.Driving<Hesabdari.CytaRo.Moeen>(moeen =>
                {
                    var moeens = Field<DataGridView>(moeen, "grid1");
                    moeens.CurrentCell = moeens.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["code"].Value) == "11").Cells["code"];
                    Hand.Driving<Hesabdari.CytaRo.Tafsili1>(detail =>
                    {
                        var details = Field<DataGridView>(detail, "grid1");
                        // The missing account's row is found through its deletePK column, and the
                        // code cell of that row is selected before Delete.
                        details.CurrentCell = details.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["deletePK"].Value) == gone.ToString()).Cells["code"];
                        Hand.Key(details, Keys.Delete);
                        detail.Close();
                    }, () => Hand.Key(moeens, Keys.Return), DialogResult.Yes);
                    moeen.Close();
                }, () => Hand.Key(kols, Keys.Return), DialogResult.Yes);
                kol.Close();
            }, () => Hand.Press(browser, "buttonX2"), DialogResult.Yes);

            // Kol 1's line for the missing account is deleted, kol 2's is kept, and both 70 lines
            // on the existing account remain.
            Assert.Equal(0, Scalar("select count(*) from shbody where tafsili1 = " + gone + " and kol = " + kol1));
            Assert.Equal(1, Scalar("select count(*) from shbody where tafsili1 = " + gone + " and kol = " + kol2));
            Assert.Equal(2, Scalar("select count(*) from shbody where tafsili1 = " + kept));
        }

        // The balance sheet's line of cash defined by a moeen alone, its kol left open (0): the line shows that moeen's turnover.
        [Fact]
        public void The_balance_sheet_sums_a_line_defined_by_a_moeen_alone()
        {
            // TarazNamehCodesDefine is not emptied by the constructor, so it is cleared here.
            MainAction.PublicIUD("delete from TarazNamehCodesDefine");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (1, 1, N'صندوق')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (2, 1, N'سرمایه')");
            long kol1 = Scalar("select pk from kol where code = 1"), kol2 = Scalar("select pk from kol where code = 2");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (11, " + kol1 + ", 1, N'صندوق مرکزی')");
            long moeen1 = Scalar("select pk from moeen where code = 11");
            // Subject '5' is defined by moeen 11 alone, with kol 0 left open.
            MainAction.PublicIUD("insert into TarazNamehCodesDefine (subjectCode, fpCode, kol, moeen, subjectName) values ('5', 1, 0, " + moeen1 + ", N'موجودی نقد')");
            // Moeen 11 takes 800 debit and 250 credit across two vouchers; the kol 2 lines have
            // moeen 0, so they fall outside the line.
            NewSanad(1, 1, 2, new object[] { kol1, moeen1, 800, 0 }, new object[] { kol2, 0, 0, 800 });
            NewSanad(2, 1, 2, new object[] { kol1, moeen1, 0, 250 }, new object[] { kol2, 0, 250, 0 });

            object[] cash = null;
            // Cleared so the check below sees only the messages shown while the balance sheet ran.
            Hand.Shown.Clear();
            Hand.Driving<Hesabdari.TarazNameh.TarazNameh>(sheet =>
            {
                // The end date is set late in the year, so both vouchers dated 1405/02/01 fall
                // inside the range.
                Hand.Date(Field<Control>(sheet, "calendar2"), "1405/12/29");
                Hand.Press(sheet, "buttonX2");
                var grid = Field<DataGridView>(sheet, "grid1");
                // The raw amounts are read from the cells' Tag, not their displayed Value, then
                // compared as doubles.
                cash = new[] { grid["bedehkar1", 1].Tag, grid["bestankar1", 1].Tag };
                sheet.Close();
            }, () => Hand.Press(main, "buttonItem150"));
            Assert.Empty(Hand.Shown);
            // Turnover, not balance: 800 debit and 250 credit rather than a net 550.
            Assert.Equal(800.0, Convert.ToDouble(cash[0]));
            Assert.Equal(250.0, Convert.ToDouble(cash[1]));
        }

        // On the balance sheet's account list, the code picker closed without a choice after an earlier pick adds no row.
        [Fact]
        public void The_balance_sheet_s_account_list_keeps_one_row_when_the_code_picker_is_next_closed_without_a_choice()
        {
            MainAction.PublicIUD("delete from TarazNamehCodesDefine");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (1, 1, N'صندوق')");
            long kol1 = Scalar("select pk from kol where code = 1");

            Hand.Driving<Hesabdari.TarazNameh.TarazNamehCodeDefine>(define =>
            {
                // The subject is chosen by its name in the dropdown; the check below expects it to
                // be stored under subject code '5'.
                Hand.Choose(Field<ComboBox>(define, "radDropDownList1"), "موجودی نقد");
                // The first picker run picks kol 1 and ends with buttonX7, which should add one
                // row.
                Hand.Driving<Public.CodesSelect>(codes => Hand.Pick<Public.KolSelect>(codes, "code", "1", () =>
                {
                    Hand.Press(codes, "buttonX1");
                    Hand.Press(codes, "buttonX7");
                }), () => Hand.Press(define, "buttonX1"));
                // The picker is opened again and closed with no choice, which must not add a
                // second row.
                Hand.Driving<Public.CodesSelect>(codes => codes.Close(), () => Hand.Press(define, "buttonX1"));
                // buttonX2 is pressed before closing, and the stored rows for subject '5' are then
                // checked.
                Hand.Press(define, "buttonX2");
                define.Close();
            }, () => Hand.Press(main, "buttonItem149"));
            // Exactly one stored row, holding kol 1's pk.
            Assert.Equal(new[] { kol1 }, MainAction.PublicSelect("select kol from TarazNamehCodesDefine where subjectCode = '5' and fpCode = 1").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r["kol"])).ToArray());
        }

        // On the voucher screen's article copy, articles moved from one voucher to another: the articles of both
        // vouchers are shown anew; with no destination voucher found, a move is refused.
        [Fact]
        public void Moving_articles_between_vouchers_shows_both_anew_and_is_refused_where_no_destination_is_found()
        {
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (1, 1, N'صندوق')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (2, 1, N'بانک')");
            long kol1 = Scalar("select pk from kol where code = 1"), kol2 = Scalar("select pk from kol where code = 2");
            // The source voucher has two lines and the target voucher one; moeen is 0 on all of
            // them.
            long source = NewSanad(1, 1, 2, new object[] { kol1, 0, 500, 0 }, new object[] { kol2, 0, 0, 500 });
            long target = NewSanad(2, 1, 2, new object[] { kol1, 0, 90, 0 });
            // The voucher screen is opened from buttonItem20, and the article copy is opened from
            // its toolStripButton21.
            var sanad = Hand.Open<Hesabdari.SanadHesabdari>(main, "buttonItem20");

            int[] after = null;
            System.Collections.Generic.List<string> refused = null;
            Hand.Driving<Hesabdari.CopyArticle>(copy =>
            {
                var sources = Field<DataGridView>(copy, "grid2");
                var targets = Field<DataGridView>(copy, "grid3");
                var articles = Field<DataGridView>(copy, "grid1");
                var targetArticles = Field<DataGridView>(copy, "grid4");
                // Source voucher code 1 and target voucher code 2 are chosen by clicking their
                // rows.
                Hand.Click(sources, sources.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["code2"].Value) == "1").Index, "code2");
                Hand.Click(targets, targets.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["code3"].Value) == "2").Index, "code3");
                // With radioButton2 chosen, the ticked first article is moved: afterwards the
                // source shows 1 article and the target 2.
                Field<RadioButton>(copy, "radioButton2").PerformClick();
                Hand.Tick(articles, "tik1", r => r.Index == 0);
                Hand.Press(copy, "buttonX1");
                after = new[] { articles.Rows.Count, targetArticles.Rows.Count };

                // The destination searched by a voucher number that no voucher has.
                Field<RadioButton>(copy, "radioButton6").PerformClick();
                // The destination is then searched by number 99, which neither voucher has (their
                // codes are 1 and 2).
                Hand.Write(Field<TextBox>(copy, "textBox1"), "99");
                Hand.Press(copy, "buttonX2");
                Hand.Tick(articles, "tik1", r => r.Index == 0);
                // Cleared so refused holds only the messages from this second press.
                Hand.Shown.Clear();
                Hand.Press(copy, "buttonX1");
                refused = Hand.Shown.ToList();
                copy.Close();
            }, () => Hand.Press(sanad, "toolStripButton21"), DialogResult.Yes);

            // The first move showed both vouchers' articles anew: 2 − 1 = 1 in the source and 1 +
            // 1 = 2 in the target.
            Assert.Equal(new[] { 1, 2 }, after);
            // A single refusal message, and the database shows only the first move took place.
            Assert.Equal(new[] { "سندی یافت نشد" }, refused);
            Assert.Equal(1, Scalar("select count(*) from shbody where headerPK = " + source));
            Assert.Equal(2, Scalar("select count(*) from shbody where headerPK = " + target));
        }

        // The floating-items report («گزارش اشخاص», opened from the button main window as the login opens it) with
        // cost centre 1 ticked sums the lines tagged with it, not those of cost centre 12 too.
        [Fact]
        public void The_floating_items_report_sums_the_lines_of_the_tag_ticked_and_not_those_of_a_key_it_begins()
        {
            // Both tables are emptied here because the constructor leaves them alone.
            foreach (string table in new[] { "costCenter", "shenavarToSH" })
                MainAction.PublicIUD("delete from " + table);
            MainAction.PublicIUD("insert into costCenter (pk, name, fpCode) values (1, N'اداری', 1), (12, N'تولید', 1)");
            // A voucher with 700 and 300 debit lines and a 1000 credit line, with kol and moeen 0
            // on all three.
            long sanad = NewSanad(1, 1, 2, new object[] { 0, 0, 700, 0 }, new object[] { 0, 0, 300, 0 }, new object[] { 0, 0, 0, 1000 });
            MainAction.PublicIUD("update shbody set shenavarTitle = 'sanad', shenavar = N'costCenter^1^اداری' where bedehkar = 700 and headerPK = " + sanad);
            MainAction.PublicIUD("update shbody set shenavarTitle = 'sanad', shenavar = N'costCenter^12^تولید' where bedehkar = 300 and headerPK = " + sanad);
            // Each tagged line also gets its shenavarToSH link row; selecting by amount over all
            // of shbody finds just this voucher's lines, since the constructor emptied shbody.
            MainAction.PublicIUD("insert into shenavarToSH (fpCode, shenavarGroup, shenavarPK, shBodyPK, shHeaderPK, sanadType, titleEnglish, titleFarsi) select 1, 'costCenter', 1, pk, headerPK, 1, 'sanad', N'سند' from shbody where bedehkar = 700");
            MainAction.PublicIUD("insert into shenavarToSH (fpCode, shenavarGroup, shenavarPK, shBodyPK, shHeaderPK, sanadType, titleEnglish, titleFarsi) select 1, 'costCenter', 12, pk, headerPK, 1, 'sanad', N'سند' from shbody where bedehkar = 300");

            // The button main window is built and shown here, and DoEvents lets it process its
            // pending messages before its menu item is used.
            var buttons = new MainForm.ButtonForm.ButtonMain();
            buttons.Show();
            Application.DoEvents();
            var report = Hand.Open<Reports.CRM.ShenavarReport1>(buttons, "گزارشاشخاصToolStripMenuItem");
            Hand.Tick(Field<DataGridView>(Field<Control>(report, "tShenavar1"), "grid1"), "tik", r => Convert.ToString(r.Cells["groupEnglish"].Value) == "costCenter" && Convert.ToInt64(r.Cells["pk"].Value) == 1);
            // Answering returns the messages shown during the press, which must be none.
            var shown = Hand.Answering(() => Hand.Press(report, "buttonX1"));

            Assert.Empty(shown);
            var rows = Field<DataGridView>(report, "grid1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["titleFarsi"].Value) + "|" + Convert.ToDouble(r.Cells["bedehkar"].Value)).ToList();
            // One row of 700: the 300 line tagged with cost centre 12 is not summed along with
            // cost centre 1.
            Assert.Equal(new[] { "سند|700" }, rows);
        }
    }
}
