/*
 * Drives the program's accounting screens end to end against a fresh database, one xUnit test per
 * behaviour. For each test, the constructor points the static session in Public.PublicVars at the
 * fixture's database and logs in. Dispose then disposes every open window and puts the saved
 * session values back. Tests seed rows with SQL through NewKol and NewSanad, open a screen from
 * the main window through Open or Hand, and work its controls by designer name through Field. They
 * then read grids with Rows and Row and check stored rows with Scalar. MessageBoxAnswer answers
 * the modal windows that appear while a voucher is saved or deleted.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // The accounting screens (Hesabdari, Dossiers.Mali) on a fresh database: logged in, each screen opened from
    // the main window's item (or the screen that opens it), driven as the user drives it.
    [Collection("PublicVars")]
    public class HesabdariTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// The main window this test logged in to; every item press that opens a screen goes
        /// through it, and Dispose disposes it with the other open forms.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the session as
        /// other classes left it, before the constructor overwrites the database values; the
        /// fiscal-period values are captured the same way and restored in Dispose.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs and logs in once per test, while
        /// the FreshDatabase fixture is shared by the whole class: rows one test inserts are still
        /// there for the next, which is why each test uses its own account codes.
        /// </summary>
        public HesabdariTests(FreshDatabase db)
        {
            // The database type is set before the connection string so that the login below works
            // against the fixture's server.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            // The connection string is the fixture's server part followed by the database name, so
            // it and publicDBName below must name the same database.
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            // Logs in only after all three session values above are set, so the login reads from
            // the fixture's database.
            main = Hand.LogIn<MainForm.MainForm>();
        }

        /// <summary>
        /// Runs after each test, whether it passed or failed, so a failing test still leaves no
        /// windows and no changed session behind.
        /// </summary>
        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Every value captured in the fields is put back, including the fiscal-period ones the
            // constructor never sets, so a change made to them during the test does not reach the
            // next class in the collection.
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        /// <summary>
        /// A thin wrapper so tests reach a control by its designer name; the lookup itself is
        /// Hand.Find's.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return Hand.Find<T>(form, name);
        }

        private static long Scalar(string query)
        {
            // Reads the first column of the first row as a long, so the query must return at least
            // one row, and a null result such as a sum over no rows fails the conversion.
            return Convert.ToInt64(MainAction.PublicSelect(query).Rows[0][0]);
        }

        private static long NewKol(long code, string name)
        {
            // Every kol made here is put in fiscal period 1 under group pk 1, which is why tests
            // that add their own groups delete them afterwards.
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (" + code + ", 1, N'" + name + "', 1)");
            // max(pk) picks the newest row if the same code was inserted earlier in the shared
            // database.
            return Scalar("select max(pk) from kol where code = " + code + " and fpCode = 1");
        }

        // A voucher as the voucher screen saves one: a header and its lines (kol, debit, credit).
        private static long NewSanad(long code, string date, int status, params object[][] lines)
        {
            // The voucher code doubles as its hesabdariCode and mabna; type 1 is the type the
            // voucher-screen tests below look saved vouchers up by.
            MainAction.PublicIUD("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna) values (1, 1, '" + date + "', " + code + ", N'سند " + code + "', " + status + ", " + code + ", " + code + ")");
            // Looked up by code within period 1, so each test gives its vouchers codes no other
            // test uses.
            long pk = Scalar("select max(pk) from shheader where code = " + code + " and fpCode = 1");
            // Each line is a {kol, debit, credit} triple; it takes the header's status, and radif
            // counts from 1 in the order given, e.g. two lines get radif 1 and 2.
            for (int i = 0; i < lines.Length; i++)
                MainAction.PublicIUD("insert into shbody (headerPK, kol, moeen, description, bedehkar, bestankar, status, type, fpCode, radif) values (" + pk + ", " + lines[i][0] + ", 0, N'ردیف', " + lines[i][1] + ", " + lines[i][2] + ", " + status + ", 1, 1, " + (i + 1) + ")");
            // The header pk is returned so tests can check its lines or pick it on a screen.
            return pk;
        }

        private static string[] Row(DataGridView grid, int row)
        {
            // One string per column in column order, hidden columns included; Convert.ToString
            // turns a null cell into an empty string rather than failing.
            return grid.Columns.Cast<DataGridViewColumn>().Select(c => Convert.ToString(grid[c.Index, row].Value)).ToArray();
        }

        /// <summary>Opens the main window's item, whose screen is modal: the hand works in it, then it is closed (message boxes are answered as given).</summary>
        private void Open<T>(string item, Action<T> hand, DialogResult answer = DialogResult.OK) where T : Form
        {
            // The press that opens the modal screen is passed to Hand.Driving as an action,
            // together with the work to do inside the screen and the answer for its message boxes.
            Hand.Driving(hand, () => Hand.Press(main, item), answer);
        }

        /// <summary>The grid's rows (each cell's text) once the screen is shown.</summary>
        private static string[][] Rows(Form form, string grid = "grid1")
        {
            // The grid is read when called, so callers call this only after the screen's button
            // has filled it.
            var rows = Field<DataGridView>(form, grid);
            // Each row becomes an array of cell texts, so assertions index columns by their
            // position on the screen.
            return Enumerable.Range(0, rows.Rows.Count).Select(i => Row(rows, i)).ToArray();
        }

        [Fact]
        public void The_detail_account_picker_lists_only_the_accounts_of_the_moeen_given_and_hands_the_chosen_one_to_the_voucher()
        {
            // The kol, its moeen and two detail accounts are made straight in the database; the
            // voucher screen finds them by code.
            long kol = NewKol(9051, "اشخاص تفصیلی");
            MainAction.PublicIUD("insert into moeen (code, fpCode, name, kolPK) values (1, 1, N'بدهکاران', " + kol + ")");
            long moeen = Scalar("select max(pk) from moeen where kolPK = " + kol);
            MainAction.PublicIUD("insert into tafsili1 (code, fpCode, name) values (3101, 1, N'شخص الف'), (3102, 1, N'شخص ب')");
            long first = Scalar("select pk from tafsili1 where code = 3101");
            // Only the first detail account is linked to this moeen; the second is linked to the
            // pk one above it, so the picker must filter by moeen to list just one name.
            MainAction.PublicIUD("insert into tafsili1Related (moeenPK, tafsili1PK, fpCode) values (" + moeen + ", " + first + ", 1), (" + (moeen + 1) + ", " + (first + 1) + ", 1)");
            // On the voucher screen a line's kol and moeen typed, its detail account left empty: the picker opens.
            Hand.Press(main, "buttonItem20");
            // The voucher screen is not opened through Open: it is fetched from
            // Application.OpenForms after the press and worked from outside.
            var sanad = Application.OpenForms.OfType<Hesabdari.SanadHesabdari>().Single();
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid1");
            // The kol and moeen go into row 0 before the detail account, since the picker lists
            // the accounts of the moeen already on the line.
            Hand.Type(grid, 0, "kol", "9051");
            Hand.Type(grid, 0, "moeen", "1");
            string[] listed = null;
            // Entering an empty detail account is what opens the picker; the hand reads the names
            // it lists, then chooses the first.
            Hand.Driving<Public.Tafsili1Select>(picker =>
            {
                var list = Field<DataGridView>(picker, "grid1");
                listed = list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["name"].Value)).ToArray();
                // CurrentCell is set to the first visible cell because DataGridView refuses an
                // invisible cell as the current one.
                list.CurrentCell = list.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Return confirms the choice, which hands the account back to the voucher line.
                Hand.Key(list, Keys.Return);
                Hand.Activate(sanad);
            }, () => Hand.Type(grid, 0, "tafsili1", ""));

            // The other account, linked to a different moeen, must not appear.
            Assert.Equal(new[] { "شخص الف" }, listed);
            Assert.Equal("3101", Convert.ToString(grid["tafsili1", 0].Value));
            // The line shows the account's code as its value and keeps the account's pk in the
            // cell's Tag.
            Assert.Equal(first.ToString(), Convert.ToString(grid["tafsili1", 0].Tag));
        }

        // Nothing in the program opens the kol screen (Dossiers.Mali.Kol): it is shown by itself.
        [Fact]
        public void The_kol_screen_defines_a_kol_account_in_its_group_and_renames_it_under_the_same_code()
        {
            // A group with code 1 fills the screen's group box, whose first item is chosen below.
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (1, 1, N'دارایی های جاری')");
            var kol = new Dossiers.Mali.Kol();
            kol.Show();
            // buttonX2 starts a new account and fills the code box; that code is kept to type in
            // again.
            Hand.Press(kol, "buttonX2");
            string code = Field<NumericTextBox.NTextBox>(kol, "textBox1").Text;
            Field<TextBox>(kol, "textBox2").Text = "صندوق مرکزی";
            Field<ComboBox>(kol, "comboBox1").SelectedIndex = 0;
            Hand.Press(kol, "buttonX1");

            // The same code is typed again with another name and saved; the Single below checks
            // that this updates the account under that code rather than adding a second one.
            Field<NumericTextBox.NTextBox>(kol, "textBox1").Text = code;
            Field<TextBox>(kol, "textBox2").Text = "بانک ملت";
            Hand.Press(kol, "buttonX1");

            // Joined to the group with code 1, so only an account filed under the group chosen on
            // the screen is counted.
            var rows = MainAction.PublicSelect("select kol.name from kol inner join groups on kol.groupPK = groups.pk where kol.fpCode = 1 and kol.code = " + code + " and groups.code = 1");
            Assert.Equal("بانک ملت", Assert.Single(rows.Rows.Cast<System.Data.DataRow>())["name"]);
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(kol, "grid1");
            // The screen's own list must show the new name under the same code after the second
            // save.
            Assert.Contains(Enumerable.Range(0, grid.Rows.Count), i => Equals(grid["name", i].Value, "بانک ملت") && Equals(grid["code", i].Value, code));
        }

        // The code typed in the kol screen's code box names the account: leaving the box shows its name and group, and
        // delete removes that account, whatever row of the list was clicked before.
        [Fact]
        public void The_kol_screen_shows_and_deletes_the_account_whose_code_is_typed_not_the_row_clicked_before()
        {
            // Two kols in a group of their own, one to click and one to type.
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (6, 1, N'حقوق صاحبان سهام')");
            long group = Scalar("select max(pk) from groups where code = 6");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (9811, 1, N'سرمایه', " + group + "), (9812, 1, N'اندوخته قانونی', " + group + ")");
            // The finally block removes the group and its accounts even when an assertion fails,
            // so later tests in the shared database do not meet them.
            try
            {
                var kol = new Dossiers.Mali.Kol();
                kol.Show();
                var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(kol, "grid1");
                int clicked = Enumerable.Range(0, grid.Rows.Count).Single(i => Equals(grid["code", i].Value, "9811"));
                // The row is scrolled into view before it is clicked.
                grid.FirstDisplayedScrollingRowIndex = clicked;
                // Clicking the 9811 row fills the code box, as checked next.
                Hand.Click(grid, clicked, "code");
                var code = Field<NumericTextBox.NTextBox>(kol, "textBox1");
                Assert.Equal("9811", code.Text);
                code.Focus();
                code.SelectAll();
                // The code box is selected and 9812 typed with Enter; the name and group shown
                // then come from 9812's account, though the row clicked was 9811's.
                Hand.Write(code, "9812\r");
                Assert.Equal("اندوخته قانونی", Field<TextBox>(kol, "textBox2").Text);
                // The group box shows its item as the group code, a space, then the group name.
                Assert.Equal("6 حقوق صاحبان سهام", Convert.ToString(Field<ComboBox>(kol, "comboBox1").SelectedItem));

                // Delete is confirmed with Yes; only 9812 goes, leaving 9811 as the group's one
                // account.
                Hand.Answering(() => Hand.Press(kol, "toolStripButton1"), DialogResult.Yes);
                Assert.Equal(new[] { "سرمایه" }, MainAction.PublicSelect("select name from kol where groupPK = " + group).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
            }
            finally
            {
                MainAction.PublicIUD("delete from kol where groupPK = " + group);
                MainAction.PublicIUD("delete from groups where pk = " + group);
            }
        }

        [Fact]
        public void The_six_column_trial_balance_gives_each_kol_its_opening_balance_turnover_and_closing_balance()
        {
            long cash = NewKol(9101, "صندوق");
            long sales = NewKol(9102, "فروش");
            // Three vouchers: a posted one before the report's start, a posted one inside the
            // window, and a draft (status 1) inside it that the report must leave out.
            NewSanad(9101, "1405/01/10", 2, new object[] { cash, 500, 0 }, new object[] { sales, 0, 500 });
            NewSanad(9102, "1405/03/10", 2, new object[] { cash, 0, 200 }, new object[] { sales, 200, 0 });
            NewSanad(9103, "1405/03/11", 1, new object[] { cash, 900, 0 }, new object[] { sales, 0, 900 });

            string[][] rows = null;
            Open<Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol6Col>("buttonItem182", taraz =>
            {
                // The window opens after the first voucher's date and runs to the end of the year.
                Hand.Date(Field<Control>(taraz, "calendar1"), "1405/02/01");
                Hand.Date(Field<Control>(taraz, "calendar2"), "1405/12/29");
                Hand.Press(taraz, "buttonX1");
                rows = Rows(taraz);
            });
            // After code and name come opening debit and credit, turnover debit and credit, and
            // closing debit and credit, with separators removed. Cash brings 500 forward, is
            // credited 200 inside the window, and closes at 500 − 200 = 300 debit. The draft's 900
            // counts nowhere.
            Assert.Equal(new[] { "500", "0", "0", "200", "300", "0" }, rows.Single(r => r[0] == "9101").Skip(2).Select(v => v.Replace(",", "")).ToArray());
            // Sales mirrors cash: 500 opening credit, 200 debit turnover, 300 closing credit.
            Assert.Equal(new[] { "0", "500", "200", "0", "0", "300" }, rows.Single(r => r[0] == "9102").Skip(2).Select(v => v.Replace(",", "")).ToArray());
        }

        [Fact]
        public void The_journal_lists_each_voucher_by_date_with_its_accounts_and_the_totals()
        {
            long bank = NewKol(9201, "بانک");
            long rent = NewKol(9202, "هزینه اجاره");
            // The voucher with the lower code carries the later date, so the order checked below
            // comes from the date, not the code.
            NewSanad(9201, "1405/05/02", 2, new object[] { rent, 300, 0 }, new object[] { bank, 0, 300 });
            NewSanad(9202, "1405/05/01", 2, new object[] { bank, 1000, 0 }, new object[] { rent, 0, 1000 });

            // The journal's dates are typed in its window, whose button shows the journal.
            string[][] rows = null;
            // buttonItem144 opens the date window as a modal screen; pressing its button opens the
            // journal grid, a second modal screen driven inside the first.
            Open<Reports.Mali.DaftarRooznameh>("buttonItem144", dates =>
            {
                Hand.Date(Field<Control>(dates, "calendar1"), "1405/05/01");
                Hand.Date(Field<Control>(dates, "calendar2"), "1405/05/02");
                Hand.Driving<Reports.Mali.DaftarRooznamehGrid>(journal => rows = Rows(journal), () => Hand.Press(dates, "buttonX1"));
            });
            // Two lines for each of the two vouchers, then a totals row: five rows.
            Assert.Equal(5, rows.Length);
            // Row 0 is voucher 9202, of the earlier date; its third column is the first line's
            // account as code and name.
            Assert.Equal(new[] { "1405/05/01", "9202", "9201 بانک" }, rows[0].Take(3).ToArray());
            // Row 2 begins the second voucher, 9201, whose first line is the rent account.
            Assert.Equal(new[] { "1405/05/02", "9201", "9202 هزینه اجاره" }, rows[2].Take(3).ToArray());
            // Totals: debits and credits are each 1000 + 300 = 1,300, shown with the thousands
            // separator.
            Assert.Equal(new[] { "1,300", "1,300" }, rows[4].Skip(4).ToArray());
        }

        [Fact]
        public void Merging_vouchers_moves_their_lines_into_the_first_and_removes_the_other_headers()
        {
            long kol = NewKol(9301, "حساب ادغام");
            long first = NewSanad(9301, "1405/06/01", 2, new object[] { kol, 10, 0 }, new object[] { kol, 0, 10 });
            long second = NewSanad(9302, "1405/06/02", 2, new object[] { kol, 20, 0 }, new object[] { kol, 0, 20 });
            Open<Hesabdari.EdghamAsnad>("buttonItem143", edgham =>
            {
                // Both vouchers are ticked by pk in the tik column; nothing else in the list is
                // ticked.
                Hand.Tick(Field<DataGridView>(edgham, "grid1"), "tik", r => r.Cells["pk"].Value.ToString() == first.ToString() || r.Cells["pk"].Value.ToString() == second.ToString());
                Hand.Press(edgham, "buttonX1");
            }, DialogResult.Yes);

            // The second header is gone.
            Assert.Equal(0, Scalar("select count(*) from shheader where pk = " + second));
            // The first voucher now holds four lines numbered 1 to 4, with no gap or repeat, so
            // the moved lines were renumbered.
            Assert.Equal(new long[] { 1, 2, 3, 4 }, MainAction.PublicSelect("select radif from shbody where headerPK = " + first + " order by radif").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray());
            // Debits add up to 10 + 20 = 30, so no line was lost or doubled.
            Assert.Equal(30, Scalar("select sum(bedehkar) from shbody where headerPK = " + first));
        }

        [Fact]
        public void A_deleted_voucher_comes_back_with_its_lines_and_a_new_code_when_its_own_was_taken()
        {
            long kol = NewKol(9401, "حساب بازیابی");
            // A deleted voucher is put straight into the recycle tables with code 9401 and two
            // lines of 70.
            MainAction.PublicIUD("insert into SHHeaderRecycle (date, description, status, type, fpCode, mabna, code, hesabdariCode) values ('1405/07/01', N'سند حذف شده', 2, 1, 1, 9401, 9401, 9401)");
            long recycled = Scalar("select max(pk) from SHHeaderRecycle");
            MainAction.PublicIUD("insert into SHBodyRecycle (headerPK, kol, description, bedehkar, bestankar, status, type, fpCode, radif) values (" + recycled + ", " + kol + ", N'ردیف', 70, 0, 2, 1, 1, 1), (" + recycled + ", " + kol + ", N'ردیف', 0, 70, 2, 1, 1, 2)");
            // A live voucher then takes code 9401, so the restore cannot give the old code back.
            NewSanad(9401, "1405/07/02", 2, new object[] { kol, 1, 0 }, new object[] { kol, 0, 1 });

            // The restore is opened from the voucher screen's tool bar.
            Hand.Press(main, "buttonItem20");
            // The restore screen is opened from this window, which is fetched from
            // Application.OpenForms.
            var sanad = Application.OpenForms.OfType<Hesabdari.SanadHesabdari>().Single();
            Hand.Driving<Hesabdari.RestoreDeletedSanad>(restore =>
            {
                // Only the recycled header is ticked.
                Hand.Tick(Field<DataGridView>(restore, "grid1"), "tik", r => r.Cells["pk"].Value.ToString() == recycled.ToString());
                Hand.Press(restore, "buttonX1");
            }, () => Hand.Press(sanad, "toolStripButton20"), DialogResult.Yes);

            // The restored header is found by its description, since its code changes.
            long restored = Scalar("select pk from shheader where description = N'سند حذف شده'");
            Assert.NotEqual(9401, Scalar("select code from shheader where pk = " + restored));
            // Both lines came back: the credit side still sums to 70.
            Assert.Equal(70, Scalar("select sum(bestankar) from shbody where headerPK = " + restored));
            // The recycled copy is removed once restored.
            Assert.Equal(0, Scalar("select count(*) from SHHeaderRecycle where pk = " + recycled));
        }

        [Fact]
        public void The_general_ledger_shows_a_kol_account_balance_brought_forward_then_each_voucher_with_the_running_balance()
        {
            long cash = NewKol(9501, "صندوق دفتر کل");
            long other = NewKol(9502, "طرف دفتر کل");
            NewSanad(9501, "1405/08/01", 2, new object[] { cash, 400, 0 }, new object[] { other, 0, 400 });
            // The second voucher credits cash on two lines, 100 and 50; the ledger shows them as
            // one row of 150.
            NewSanad(9502, "1405/08/10", 2, new object[] { cash, 0, 100 }, new object[] { cash, 0, 50 }, new object[] { other, 150, 0 });
            NewSanad(9503, "1405/08/20", 2, new object[] { cash, 0, 300 }, new object[] { other, 300, 0 });

            string[][] rows = null;
            Open<Reports.Mali.DaftarKol>("buttonItem23", daftar =>
            {
                // The kol is chosen by the combo text, code then name.
                Hand.Choose(Field<ComboBox>(daftar, "comboBox1"), "9501 صندوق دفتر کل");
                // The window opens after the first voucher's date, so that voucher becomes the
                // balance brought forward.
                Hand.Date(Field<Control>(daftar, "calendar1"), "1405/08/05");
                Hand.Date(Field<Control>(daftar, "calendar2"), "1405/08/31");
                Hand.Press(daftar, "buttonX1");
                rows = Rows(daftar);
            });
            // Four rows: brought forward, the two vouchers in the window, and one more that is not
            // checked here.
            Assert.Equal(4, rows.Length);
            // From the fourth column on: debit, credit, running balance and its side; brought
            // forward is 400 debit with a balance of 400 on the debit side.
            Assert.Equal(new[] { "400", "0", "400", "بد" }, rows[0].Skip(3).ToArray());
            Assert.Equal(new[] { "9502", "1405/08/10" }, rows[1].Take(2).ToArray());
            // 400 − 150 = 250, still on the debit side.
            Assert.Equal(new[] { "0", "150", "250", "بد" }, rows[1].Skip(3).ToArray());
            // 250 − 300 = −50, shown as 50 on the credit side.
            Assert.Equal(new[] { "0", "300", "50", "بس" }, rows[2].Skip(3).ToArray());
        }

        // The voucher screen as a user fills it from the main window's item: new voucher, a date, a description, then lines of kol code, text and amounts typed in.
        private Hesabdari.SanadHesabdari NewVoucherOnScreen(string date, params object[][] lines)
        {
            // The voucher screen is not modal; it is fetched from Application.OpenForms after the
            // press.
            Hand.Press(main, "buttonItem20");
            var sanad = Application.OpenForms.OfType<Hesabdari.SanadHesabdari>().Single();
            // toolStripButton1 starts a new voucher before its date and description are filled.
            Hand.Press(sanad, "toolStripButton1");
            Hand.Date(Field<Control>(sanad, "calendar2"), date);
            Hand.Write(Field<TextBox>(sanad, "textBox1"), "سند دستی");
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid1");
            for (int i = 0; i < lines.Length; i++)
            {
                // A line inserted above the empty one at the end, then typed in.
                grid.CurrentCell = grid["kol", grid.Rows.Count - 1];
                // toolStripButton2 inserts at the current cell, which was just set on the last
                // row.
                Hand.Press(sanad, "toolStripButton2");
                // Each line is {kol code, text, debit, credit}, typed into row i, the row just
                // inserted.
                Hand.Type(grid, i, "kol", lines[i][0].ToString());
                Hand.Type(grid, i, "description", (string)lines[i][1]);
                Hand.Type(grid, i, "bedehkar", lines[i][2].ToString());
                Hand.Type(grid, i, "bestankar", lines[i][3].ToString());
            }
            // Returned unsaved: the caller may choose a status, then saves under a
            // MessageBoxAnswer.
            return sanad;
        }

        [Fact]
        public void Closing_the_temporary_accounts_reverses_each_ticked_kol_balance_into_the_counter_account()
        {
            long sales = NewKol(9801, "فروش موقت");
            long rent = NewKol(9802, "اجاره موقت");
            long cash = NewKol(9803, "صندوق دائم");
            long capital = NewKol(9804, "سود و زیان انباشته");
            // Sales ends with a credit balance of 1000 and rent with a debit balance of 300; cash
            // is not ticked, so it is not closed.
            NewSanad(9801, "1405/10/01", 2, new object[] { cash, 1000, 0 }, new object[] { sales, 0, 1000 });
            NewSanad(9802, "1405/10/02", 2, new object[] { rent, 300, 0 }, new object[] { cash, 0, 300 });

            Open<Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat>("buttonItem188", close =>
            {
                // The closing date, after both vouchers.
                Hand.Date(Field<Control>(close, "calendar1"), "1405/12/29");
                // Only sales and rent are ticked by pk.
                Hand.Tick(Field<DataGridView>(close, "grid1"), "tik", r => r.Cells["pk"].Value.ToString() == sales.ToString() || r.Cells["pk"].Value.ToString() == rent.ToString());
                // The counter account chosen in the code picker that its button opens: the kol from the picker's kol list, then confirmed.
                Hand.Driving<Public.CodesSelect>(codes => Hand.Pick<Public.KolSelect>(codes, "code", "9804", () =>
                {
                    Hand.Press(codes, "buttonX1");
                    Hand.Press(codes, "buttonX7");
                }), () => Hand.Press(close, "buttonX1"));
                // buttonX2 runs the closing once the counter account is set; Yes answers its
                // confirmation.
                Hand.Press(close, "buttonX2");
            }, DialogResult.Yes);

            // The closing voucher is found by its header type.
            long header = Scalar("select pk from shheader where type = 67");
            var lines = MainAction.PublicSelect("select kol, bedehkar, bestankar from shbody where headerPK = " + header + " order by radif").Rows.Cast<System.Data.DataRow>()
                .Select(r => r["kol"] + ":" + Convert.ToDouble(r["bedehkar"]) + ":" + Convert.ToDouble(r["bestankar"])).ToArray();
            // Each ticked kol gets the opposite of its balance: sales debited 1000 and rent
            // credited 300. The counter account takes the difference, 1000 − 300 = 700 on the
            // credit side, so the voucher balances.
            Assert.Equal(new[] { sales + ":1000:0", rent + ":0:300", capital + ":0:700" }, lines);
        }

        [Fact]
        public void The_balance_sheet_shows_the_accounts_defined_for_cash_with_their_turnover_up_to_the_date()
        {
            long cash = NewKol(9901, "صندوق ترازنامه");
            long other = NewKol(9902, "طرف ترازنامه");
            // Only cash is defined under subject code '5' in the balance sheet's codes, so only
            // its turnover feeds that line.
            MainAction.PublicIUD("insert into TarazNamehCodesDefine (subjectCode, fpCode, kol, subjectName) values ('5', 1, " + cash + ", N'موجودی نقد')");
            NewSanad(9901, "1405/11/01", 2, new object[] { cash, 800, 0 }, new object[] { other, 0, 800 });
            NewSanad(9902, "1405/11/05", 2, new object[] { cash, 0, 250 }, new object[] { other, 250, 0 });
            // This third voucher falls after the report date and must not count.
            NewSanad(9903, "1405/11/20", 2, new object[] { cash, 90, 0 }, new object[] { other, 0, 90 });

            object[] cashLine = null;
            Open<Hesabdari.TarazNameh.TarazNameh>("buttonItem150", sheet =>
            {
                // Only the end date is set before buttonX2 builds the sheet.
                Hand.Date(Field<Control>(sheet, "calendar2"), "1405/11/10");
                Hand.Press(sheet, "buttonX2");
                var grid = Field<DataGridView>(sheet, "grid1");
                // The amounts are read from the cells' Tag on row 1, not from their text.
                cashLine = new[] { grid["bedehkar1", 1].Tag, grid["bestankar1", 1].Tag };
            });
            // Debits up to the date: 800, since the 90 comes later; credits: 250.
            Assert.Equal(800.0, Convert.ToDouble(cashLine[0]));
            Assert.Equal(250.0, Convert.ToDouble(cashLine[1]));
        }

        [Fact]
        public void The_two_column_trial_balance_puts_each_kol_used_on_the_side_of_its_balance_leaving_drafts_out()
        {
            long bank = NewKol(9911, "بانک دو ستونی");
            long loan = NewKol(9912, "وام دو ستونی");
            NewSanad(9911, "1405/04/01", 2, new object[] { bank, 900, 0 }, new object[] { loan, 0, 900 });
            NewSanad(9912, "1405/04/02", 2, new object[] { bank, 0, 100 }, new object[] { loan, 100, 0 });
            // A draft of 5000 that the report must leave out.
            NewSanad(9913, "1405/04/03", 1, new object[] { bank, 5000, 0 }, new object[] { loan, 0, 5000 });

            double[] balances = null;
            Open<Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol2Col>("buttonItem139", taraz =>
            {
                Field<RadioButton>(taraz, "radioButton2").PerformClick();
                // On this screen calendar2 takes the start date and calendar1 the end, the reverse
                // of the other reports.
                Hand.Date(Field<Control>(taraz, "calendar2"), "1405/01/01");
                Hand.Date(Field<Control>(taraz, "calendar1"), "1405/12/29");
                // buttonX3 builds the balance.
                Hand.Press(taraz, "buttonX3");
                var grid = Field<DataGridView>(taraz, "grid1");
                // Each row has a debit-side account (codeBed) and a credit-side one (codeBes), so
                // the bank is sought on the debit side and the loan on the credit side.
                int bed = Enumerable.Range(0, grid.Rows.Count).Single(i => Convert.ToString(grid["codeBed", i].Value) == "9911");
                int bes = Enumerable.Range(0, grid.Rows.Count).Single(i => Convert.ToString(grid["codeBes", i].Value) == "9912");
                balances = new[] { Convert.ToDouble(grid["bedehkarPrice", bed].Value), Convert.ToDouble(grid["bestankarPrice", bes].Value) };
            });
            // Bank is 900 − 100 = 800 on the debit side and the loan 900 − 100 = 800 on the credit
            // side; the draft's 5000 is in neither.
            Assert.Equal(new[] { 800.0, 800.0 }, balances);
        }

        [Fact]
        public void The_four_column_trial_balance_gives_each_kol_its_turnover_and_its_balance_on_one_side()
        {
            long cash = NewKol(9921, "صندوق چهار ستونی");
            long sales = NewKol(9922, "فروش چهار ستونی");
            NewSanad(9921, "1405/05/10", 2, new object[] { cash, 600, 0 }, new object[] { sales, 0, 600 });
            NewSanad(9922, "1405/05/11", 2, new object[] { cash, 0, 150 }, new object[] { sales, 150, 0 });

            string[][] rows = null;
            Open<Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol4Col>("buttonItem140", taraz =>
            {
                Hand.Date(Field<Control>(taraz, "calendar1"), "1405/05/01");
                Hand.Date(Field<Control>(taraz, "calendar2"), "1405/05/31");
                Hand.Press(taraz, "buttonX1");
                rows = Rows(taraz);
            });
            // After code and name: debit turnover, credit turnover, debit balance, credit balance;
            // cash has 600 and 150, leaving 600 − 150 = 450 on the debit side.
            Assert.Equal(new[] { "600", "150", "450", "0" }, rows.Single(r => r[0] == "9921").Skip(2).Select(v => v.Replace(",", "")).ToArray());
            // Sales mirrors cash, 450 on the credit side.
            Assert.Equal(new[] { "150", "600", "0", "450" }, rows.Single(r => r[0] == "9922").Skip(2).Select(v => v.Replace(",", "")).ToArray());
        }

        [Fact]
        public void An_unbalanced_voucher_is_kept_as_a_draft_whatever_status_is_chosen()
        {
            NewKol(9611, "صندوق نامتوازن");
            NewKol(9612, "درآمد نامتوازن");
            // 500 debited against 400 credited: the lines do not balance.
            var sanad = NewVoucherOnScreen("1405/09/02", new object[] { 9611, "دریافت", 500, 0 }, new object[] { 9612, "درآمد", 0, 400 });
            // A status is chosen by its text before saving.
            Hand.Choose(Field<ComboBox>(sanad, "comboBox1"), "قطعی");
            // The save runs under MessageBoxAnswer, which answers Yes to the messages the save
            // shows and closes any other modal window.
            using (new MessageBoxAnswer())
                Hand.Press(sanad, "buttonX1");

            long pk = Scalar("select pk from shheader where type = 1 and date = '1405/09/02'");
            // The header stays at status 1, the status the draft vouchers are seeded with in the
            // trial balance tests.
            Assert.Equal(1, Scalar("select status from shheader where pk = " + pk));
            // max over the lines is 1, so no line took a higher status either.
            Assert.Equal(1, Scalar("select max(status) from shbody where headerPK = " + pk));
        }

        [Fact]
        public void The_chart_of_accounts_shows_each_moeen_under_its_kol_under_its_group()
        {
            // A group, a kol and a moeen are made; the chart shows each node as code, a dash, then
            // the name.
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (7, 1, N'بدهی ها')");
            long group = Scalar("select max(pk) from groups where code = 7");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (9701, 1, N'حسابهای پرداختنی', " + group + ")");
            long kol = Scalar("select max(pk) from kol where code = 9701");
            MainAction.PublicIUD("insert into moeen (code, fpCode, name, kolPK) values (970101, 1, N'اسناد پرداختنی', " + kol + ")");

            // Only the group is removed in the finally block; the kol and moeen stay.
            try
            {
                string[] moeens = null;
                Open<Dossiers.Mali.Derakhtvareh2>("buttonItem178", chart =>
                {
                    var tree = Field<Telerik.WinControls.UI.RadTreeView>(chart, "treeView1");
                    // Nodes are matched by text: the group at the top level, the kol under it, the
                    // moeen under the kol.
                    var groupNode = tree.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Single(n => n.Text == "7 - بدهی ها");
                    var kolNode = groupNode.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Single(n => n.Text == "9701 - حسابهای پرداختنی");
                    moeens = kolNode.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Select(n => n.Text).ToArray();
                });
                Assert.Equal(new[] { "970101 - اسناد پرداختنی" }, moeens);
            }
            finally
            {
                // The other tests pick the first group.
                MainAction.PublicIUD("delete from groups where pk = " + group);
            }
        }

        // A moeen's code need only be free under its own kol, as when a moeen is made; a code with a letter is refused
        // with a message.
        [Fact]
        public void Editing_a_moeen_on_the_chart_of_accounts_refuses_a_code_with_a_letter_and_takes_one_used_only_under_another_kol()
        {
            // A group of its own, removed with its kols and moeens in the finally block.
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (8, 1, N'دارایی های ثابت')");
            long group = Scalar("select max(pk) from groups where code = 8");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (9821, 1, N'ساختمان ها', " + group + "), (9822, 1, N'ماشین آلات', " + group + ")");
            long buildings = Scalar("select pk from kol where code = 9821"), machines = Scalar("select pk from kol where code = 9822");
            // Code 11 is taken under buildings, 12 under machines; the crane (12) is the one
            // edited.
            MainAction.PublicIUD("insert into moeen (code, fpCode, name, kolPK) values (11, 1, N'ساختمان اداری', " + buildings + "), (12, 1, N'جرثقیل', " + machines + ")");
            long crane = Scalar("select pk from moeen where kolPK = " + machines);

            try
            {
                // Hand.Shown is cleared so it holds only the messages this edit shows.
                Hand.Shown.Clear();
                string shownAs = null;
                Open<Dossiers.Mali.Derakhtvareh2>("buttonItem178", chart =>
                {
                    var tree = Field<Telerik.WinControls.UI.RadTreeView>(chart, "treeView1");
                    var groupNode = tree.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Single(n => n.Text == "8 - دارایی های ثابت");
                    var kolNode = groupNode.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Single(n => n.Text == "9822 - ماشین آلات");
                    // The crane node is selected before the edit button is pressed, so the edit
                    // screen opens on it.
                    tree.SelectedNode = kolNode.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Single(n => n.Text == "12 - جرثقیل");
                    Hand.Driving<Dossiers.Mali.HesabMng>(edit =>
                    {
                        var code = Field<NumericTextBox.NTextBox>(edit, "textBox1");
                        Assert.Equal("12", code.Text);
                        // The first code ends with a letter and is refused with a message; 11 is
                        // then accepted, since 11 is used only under the other kol.
                        foreach (string typed in new[] { "1l", "11" })
                        {
                            code.SelectAll();
                            Hand.Write(code, typed);
                            Hand.Press(edit, "buttonX1");
                        }
                    }, () => Hand.Press(chart, "toolStripButton2"));
                    // Read after the edit screen closes: the selected node's text is updated in
                    // place.
                    shownAs = tree.SelectedNode.Text;
                });

                // The refused code is the only thing that produced a message.
                Assert.Equal(new[] { "کاربر گرامی ، لطفا کد را وارد نمائید" }, Hand.Shown);
                Assert.Equal("11 - جرثقیل", shownAs);
                // The stored code changed, on the same row.
                Assert.Equal(11, Scalar("select code from moeen where pk = " + crane));
            }
            finally
            {
                // Cleanup runs from the bottom up: moeens, then kols, then the group.
                MainAction.PublicIUD("delete from moeen where kolPK in (" + buildings + ", " + machines + ")");
                MainAction.PublicIUD("delete from kol where groupPK = " + group);
                MainAction.PublicIUD("delete from groups where pk = " + group);
            }
        }

        // The level-4 detail accounts (from the main window's item): the account shown on opening is edited as it stands,
        // and a new account refused for a code in use is added under the next code typed, the others left as they were.
        [Fact]
        public void The_level_4_accounts_screen_renames_the_account_shown_first_and_adds_a_new_one_after_refusing_a_used_code()
        {
            // Two accounts, the first by name being 501.
            MainAction.PublicIUD("insert into tafsili4 (code, fpCode, name) values (501, 1, N'پروژه الف'), (502, 1, N'پروژه ب')");
            // This screen is worked after opening rather than inside a Driving hand.
            var screen = Hand.Open<Dossiers.Mali.Tafsili4Define>(main, "buttonItem9");
            var code = Field<NumericTextBox.NTextBox>(screen, "textBox1");
            var name = Field<TextBox>(screen, "textBox2");
            // The first by name is shown.
            Assert.Equal("501", code.SimpleText);

            // The name box of the account shown on opening is overwritten and saved.
            name.SelectAll();
            Hand.Write(name, "حساب اول");
            // Hand.Answering returns the texts of the messages shown during the press; the save
            // shows exactly one.
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, Hand.Answering(() => Hand.Press(screen, "buttonX1")));
            Assert.Equal("حساب اول", Convert.ToString(MainAction.PublicSelect("select name from tafsili4 where fpCode = 1 and code = 501").Rows[0][0]));

            // buttonX2 starts a new account.
            Hand.Press(screen, "buttonX2");
            code.SelectAll();
            Hand.Write(code, "502");
            name.SelectAll();
            Hand.Write(name, "پروژه ج");
            // 502 is in use, so the save is refused with a different message.
            Assert.Equal(new[] { "این کد قبل استفاده شده ، لطفا کد دیگری وارد نمائید" }, Hand.Answering(() => Hand.Press(screen, "buttonX1")));
            code.SelectAll();
            Hand.Write(code, "503");
            name.SelectAll();
            Hand.Write(name, "پروژه ج");
            // The same new account under 503 saves with the same message as the first save.
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, Hand.Answering(() => Hand.Press(screen, "buttonX1")));

            var stored = MainAction.PublicSelect("select code, name from tafsili4 where fpCode = 1 and code in (501, 502, 503) order by code").Rows.Cast<System.Data.DataRow>()
                .Select(r => r["code"] + " " + r["name"]).ToArray();
            // 501 keeps its new name, 502 keeps its old one, and 503 is added.
            Assert.Equal(new[] { "501 حساب اول", "502 پروژه ب", "503 پروژه ج" }, stored);
        }

        // One level-3 account to many level-4 ones (the level-4 screen's menu): the links it has are ticked on opening, so
        // ticking one more and saving keeps them.
        [Fact]
        public void Linking_a_level_3_account_to_one_more_level_4_account_keeps_the_links_it_had()
        {
            MainAction.PublicIUD("insert into tafsili3 (code, fpCode, name) values (601, 1, N'انبار مرکزی')");
            long store = Scalar("select pk from tafsili3 where code = 601");
            MainAction.PublicIUD("insert into tafsili4 (code, fpCode, name) values (611, 1, N'کالای الف'), (612, 1, N'کالای ب')");
            long linked = Scalar("select pk from tafsili4 where code = 611"), added = Scalar("select pk from tafsili4 where code = 612");
            // The one link the level-3 account already has.
            MainAction.PublicIUD("insert into tafsili4Related (tafsili3PK, tafsili4PK, fpCode) values (" + store + ", " + linked + ", 1)");
            // The level-4 screen stays open; its menu item opens the links screen below.
            var screen = Hand.Open<Dossiers.Mali.Tafsili4Define>(main, "buttonItem9");

            // Cleared so only the links save's message is checked.
            Hand.Shown.Clear();
            Hand.Driving<Dossiers.Mali.Tafsili4>(links =>
            {
                var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(links, "grid1");
                // The user ticks the one account to add, the others left as shown.
                Hand.Tick(grid, "tik1", r => Convert.ToString(r.Cells["name1"].Value) == "کالای ب" || Convert.ToBoolean(r.Cells["tik1"].Value));
                // buttonX1 saves the ticked links.
                Hand.Press(links, "buttonX1");
            }, () => Hand.Press(screen, "اختصاصیکمعینبهچندتفصیلیToolStripMenuItem"));

            // One message, from the save.
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, Hand.Shown);
            // Both links are stored: the old one survived the save.
            Assert.Equal(new[] { linked, added }, MainAction.PublicSelect("select tafsili4PK from tafsili4Related where fpCode = 1 and tafsili3PK = " + store + " order by tafsili4PK")
                .Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray());
        }

        // The floating detail accounts (from the main window's item): an account with no lines, picked after another, keeps
        // its own title when lines are added to it, and a line edited and saved while still in its cell is stored as typed.
        [Fact]
        public void A_floating_account_with_no_lines_keeps_its_title_and_a_line_saved_while_still_in_its_cell_is_stored_as_typed()
        {
            // Two headers, only the first of which has a line.
            MainAction.PublicIUD("insert into tafsiliShenavarHeader (fpCode, name) values (1, N'شناور الف'), (1, N'شناور ب')");
            long full = Scalar("select pk from tafsiliShenavarHeader where name = N'شناور الف'"), empty = Scalar("select pk from tafsiliShenavarHeader where name = N'شناور ب'");
            // The full header's old line, which the edit below must replace.
            MainAction.PublicIUD("insert into tafsiliShenavarBody (fpCode, headerPK, name) values (1, " + full + ", N'خط قدیم')");

            Hand.Shown.Clear();
            Open<Dossiers.Mali.TafsiliShenavar>("buttonItem120", screen =>
            {
                var headers = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(screen, "grid1");
                var lines = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(screen, "grid2");
                // pick clicks a header row by its title, which loads that header's lines into
                // grid2.
                Action<string> pick = title => Hand.Click(headers, Enumerable.Range(0, headers.Rows.Count).Single(i => Equals(Convert.ToString(headers["name", i].Value), title)), "name");
                pick("شناور الف");
                // The empty header is picked right after the full one; its new line is typed in
                // row 0 and saved.
                pick("شناور ب");
                Hand.Type(lines, 0, "name2", "خط یک");
                Hand.Press(screen, "toolStripButton2");

                pick("شناور الف");
                // The full header's line is edited in the cell editor, and save is pressed without
                // leaving the cell, so the value is still in the editing control when saved.
                lines.CurrentCell = lines["name2", 0];
                lines.BeginEdit(true);
                lines.EditingControl.Text = "خط نو";
                Hand.Press(screen, "toolStripButton2");
            });

            // Two saves, two messages.
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد", "عملیات با موفقیت انجام شد" }, Hand.Shown);
            Func<long, string[]> stored = header => MainAction.PublicSelect("select h.name, b.name from tafsiliShenavarHeader h inner join tafsiliShenavarBody b on b.headerPK = h.pk where h.pk = " + header)
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0] + ": " + r[1]).ToArray();
            // The empty header keeps its own title, with its new line under it.
            Assert.Equal(new[] { "شناور ب: خط یک" }, stored(empty));
            // The old line of the full header is replaced, not joined by a second one.
            Assert.Equal(new[] { "شناور الف: خط نو" }, stored(full));
        }

        // A user who may only see the floating accounts presses delete on one and confirms: he is refused and it stays.
        [Fact]
        public void A_user_who_may_only_see_the_floating_accounts_is_refused_their_delete_and_the_account_stays()
        {
            MainAction.PublicIUD("insert into tafsiliShenavarHeader (fpCode, name) values (1, N'شناور ج')");
            long account = Scalar("select pk from tafsiliShenavarHeader where name = N'شناور ج'");
            MainAction.PublicIUD("insert into tafsiliShenavarBody (fpCode, headerPK, name) values (1, " + account + ", N'خط ج')");
            // The password is stored hashed as a parameter; admin is 0, so this user's rights come
            // only from the group below.
            Public.ParamSql.Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'سارا', N'کاظمی', 'sara', @p0, '1', 0, 1, 4)", new Security.HashPassword().GetHash("1"));
            MainAction.PublicIUD("insert into userGroups (fpCode, name) values (1, N'بینندگان')");
            MainAction.PublicIUD("insert into UsersToGroups (fpCode, groupPK, userPK) select 1, (select max(pk) from userGroups), pk from users where UserName = 'sara'");
            // The group is given only the floating-accounts form.
            MainAction.PublicIUD("insert into AccessForms (fpCode, groupPK, form) select 1, max(pk), 'tafsilishenavar' from userGroups");
            // A second main window is logged in as this user; the screen is opened from it, not
            // from main.
            var viewer = Hand.LogIn<MainForm.MainForm>("sara", "1");

            Hand.Shown.Clear();
            Hand.Driving<Dossiers.Mali.TafsiliShenavar>(screen =>
            {
                var headers = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(screen, "grid1");
                Hand.Click(headers, Enumerable.Range(0, headers.Rows.Count).Single(i => Equals(Convert.ToString(headers["name", i].Value), "شناور ج")), "name");
                // Delete is pressed on the picked header; Yes answers the confirmation.
                Hand.Press(screen, "toolStripButton3");
            }, () => Hand.Press(viewer, "buttonItem120"), DialogResult.Yes);

            // The refusal is the one message shown.
            Assert.Equal(new[] { "کاربر گرامی ، شما مجاز به انجام این عمل نیستید" }, Hand.Shown);
            // Header and its one line both remain: 1 + 1 = 2.
            Assert.Equal(2L, Scalar("select (select count(*) from tafsiliShenavarHeader where pk = " + account + ") + (select count(*) from tafsiliShenavarBody where headerPK = " + account + ")"));
        }

        [Fact]
        public void A_voucher_of_several_lines_saved_on_the_voucher_screen_is_stored_with_its_lines_and_the_status_chosen()
        {
            long cash = NewKol(9601, "صندوق سند");
            long bank = NewKol(9602, "بانک سند");
            long income = NewKol(9603, "درآمد سند");
            // Three lines: 700 and 300 debited, 1000 credited, so the voucher balances.
            var sanad = NewVoucherOnScreen("1405/09/01", new object[] { 9601, "دریافت نقد", 700, 0 }, new object[] { 9602, "واریز", 300, 0 }, new object[] { 9603, "درآمد", 0, 1000 });
            using (new MessageBoxAnswer())
                Hand.Press(sanad, "buttonX1");

            var header = MainAction.PublicSelect("select pk, status, date, description from shheader where type = 1 and date = '1405/09/01'").Rows.Cast<System.Data.DataRow>().Single();
            // No status was chosen on the screen, and the header is stored with status 2.
            Assert.Equal(2L, Convert.ToInt64(header["status"]));
            var body = MainAction.PublicSelect("select kol, bedehkar, bestankar, bedBes, status from shbody where headerPK = " + header["pk"] + " order by radif").Rows.Cast<System.Data.DataRow>().ToArray();
            Assert.Equal(new[] { cash, bank, income }, body.Select(r => Convert.ToInt64(r["kol"])).ToArray());
            Assert.Equal(new[] { 700.0, 300.0, 0.0 }, body.Select(r => Convert.ToDouble(r["bedehkar"])).ToArray());
            // bedBes marks each line's side: 1 for the two debit lines, 2 for the credit one.
            Assert.Equal(new long[] { 1, 1, 2 }, body.Select(r => Convert.ToInt64(r["bedBes"])).ToArray());
            // Every line takes the header's status.
            Assert.All(body, r => Assert.Equal(2L, Convert.ToInt64(r["status"])));

            // Opened again from the list, the cash line becomes 600 and the income 900, and it is saved over itself.
            var list = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid2");
            // open clicks the list row whose pk1 is this voucher, which loads it into grid1.
            Action open = () => Hand.Click(list, Enumerable.Range(0, list.Rows.Count).Single(i => Convert.ToString(list["pk1", i].Value) == header["pk"].ToString()), "hesabdaricode");
            open();
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid1");
            // The three lines and one more row: four.
            Assert.Equal(4, grid.Rows.Count);
            Hand.Type(grid, 0, "bedehkar", "600");
            // 600 + 300 = 900 debited against 900 credited, so the voucher still balances.
            Hand.Type(grid, 2, "bestankar", "900");
            using (new MessageBoxAnswer())
                Hand.Press(sanad, "buttonX1");
            // The cash line changed and the bank line kept its 300.
            Assert.Equal(new[] { 600.0, 300.0, 0.0 }, MainAction.PublicSelect("select bedehkar from shbody where headerPK = " + header["pk"] + " order by radif").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r[0])).ToArray());
            Assert.Equal(900, Scalar("select sum(bestankar) from shbody where headerPK = " + header["pk"]));

            // Deleted from the list, it leaves a copy to restore from.
            open();
            // Delete is pressed on the reloaded voucher under a MessageBoxAnswer.
            using (new MessageBoxAnswer())
                Hand.Press(sanad, "toolStripButton3");
            // The header leaves the live table.
            Assert.Equal(0, Scalar("select count(*) from shheader where pk = " + header["pk"]));
            // Its lines leave the live table too.
            Assert.Equal(0, Scalar("select count(*) from shbody where headerPK = " + header["pk"]));
            // The three lines are found in the recycle tables under a header with the same date.
            Assert.Equal(3, Scalar("select count(*) from SHBodyRecycle inner join SHHeaderRecycle on SHHeaderRecycle.pk = SHBodyRecycle.headerPK where SHHeaderRecycle.date = '1405/09/01'"));
        }

        [Fact]
        public void The_account_browser_leaves_out_the_vouchers_of_a_status_unticked_in_its_status_list()
        {
            long bank = NewKol(9931, "بانک مرور");
            long capital = NewKol(9932, "سرمایه مرور");
            // A status-4 voucher and a draft (status 1), both on the bank.
            NewSanad(9931, "1405/04/01", 4, new object[] { bank, 700, 0 }, new object[] { capital, 0, 700 });
            NewSanad(9932, "1405/04/02", 1, new object[] { bank, 300, 0 }, new object[] { capital, 0, 300 });
            // The browser is fetched from Application.OpenForms rather than driven as a modal
            // screen.
            Hand.Press(main, "buttonItem22");
            var browser = Application.OpenForms.OfType<Hesabdari.CytaRo.TarazMain>().Single();
            // The drafts are unticked in the status list.
            Field<Telerik.WinControls.UI.RadCheckedDropDownList>(browser, "radCheckedDropDownList4").Items.Single(i => i.Text == "پیش نویس").Checked = false;
            string[] bankRow = null;
            // buttonX2 opens the kol view, read inside this hand.
            Hand.Driving<Hesabdari.CytaRo.Kol>(kol =>
            {
                var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(kol, "grid1");
                bankRow = Row(grid, Enumerable.Range(0, grid.Rows.Count).Single(i => Convert.ToString(grid[0, i].Value) == "9931"));
                // The hand closes the view itself after reading the row.
                kol.Close();
            }, () => Hand.Press(browser, "buttonX2"));
            // Only the status-4 voucher counts: 700 debit, 0 credit; the draft's 300 is left out.
            Assert.Equal(new[] { "9931", "بانک مرور", "700", "0" }, bankRow.Take(4).ToArray());
        }
    }

    /// <summary>
    /// Answers Yes to the message boxes shown while it lives (any other modal window is closed), noting their text.
    /// </summary>
    public class MessageBoxAnswer : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread while a modal window's message
        /// loop is pumping; every 100 ms it looks for modal windows.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Texts of the windows handled, in order; this list is separate from Hand.Shown.
        /// </summary>
        public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        public MessageBoxAnswer()
        {
            // Each tick handles every modal form open at that moment, so a confirmation followed
            // by a result message is answered in turn.
            timer.Tick += (s, e) =>
            {
                // ToList copies the list first, because clicking or closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Yes is found by its DialogResult, or by its text with any & accelerator mark
                    // removed.
                    var yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                    // The first label's text is noted, or the window title when the window has no
                    // label.
                    Shown.Add(form.Controls.OfType<Label>().Select(l => l.Text).FirstOrDefault() ?? form.Text);
                    // A window without a Yes button is closed instead.
                    if (yes != null)
                        yes.PerformClick();
                    else
                        form.Close();
                }
            };
            // Starts on construction, so the object is made just before the press that shows the
            // messages.
            timer.Start();
        }

        public void Dispose()
        {
            // Stopped before disposal so no tick runs after the using block ends.
            timer.Stop();
            timer.Dispose();
        }
    }
}
