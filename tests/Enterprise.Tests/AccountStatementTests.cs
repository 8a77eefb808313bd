/*
 * Each test seeds a person's documents into the fixture's database with SQL, then drives the real
 * screens from a logged-in main window and checks what the statement shows or stored.
 * TwoSalesTheFirstTicked builds a person with two sales and one stored tick. OnStatement picks a
 * person over 1403/02/01 to 1403/02/31, hands the statement and its account control to the test,
 * and fails if a message box appeared. The constructor points the static PublicVars session at the
 * fixture's database before logging in; Dispose disposes every open form and puts the saved
 * session back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // A person's account statement: logged in, the statement screen (Reports.SoorathesabeAshkhas) opened from the
    // main window's item, where the person and the dates are chosen and its button opens ContactActionHistory,
    // which shows WindowsFormsControlLibrary1.SoorathesabAshkhas.
    [Collection("PublicVars")]
    public class AccountStatementTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// A new main window for each test: xUnit builds a fresh instance of the class per test,
        /// while the fixture's database and the rows earlier tests left in it are shared.
        /// </summary>
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the session as it was
        /// before this test changed it; Dispose puts back all of them.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public AccountStatementTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            // Set before LogIn, so the queries below and the screens opened from the main window
            // work on the fixture's database.
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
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

        [Fact]
        public void The_statement_over_a_date_range_opens_with_the_earlier_balance_and_runs_its_balance_through_the_documents()
        {
            MainAction.PublicIUD("insert into contacts (fpCode, haName, haFamily, code) values (1, N'مریم', N'رضایی', 9501)");
            // max(pk) gives the row just inserted.
            long contact = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from contacts").Rows[0][0]);
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 9601, N'کالا')");
            long product = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from products").Rows[0][0]);
            // A sale before the range, a sale in it with an amount off the whole invoice, a
            // cash receipt and a cash payment in it.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time, takhfifTypeAll, takhfifPriceAll, afPrice) values" +
                " ('foroosh', 1, " + contact + ", 1, '1403/01/15 10:00:00', '10:00:00', 0, 0, 0), ('foroosh', 1, " + contact + ", 2, '1403/02/05 09:00:00', '09:00:00', 1, 50000, 0)");
            // headerCode takes each header's pk. The header with code 1, dated before the range,
            // gets a 1,000,000 line; any other gets 400,000.
            DataRowsOf("select pk, code from factorHeader").ForEach(h =>
                MainAction.PublicIUD("insert into factorBody (headerCode, fpCode, productPK, quantity, totalPrice3) values (" + h[0] + ", 1, " + product + ", 1, " + (h[1].ToString() == "1" ? 1000000 : 400000) + ")"));
            MainAction.PublicIUD("insert into daryaft (fpCode, code, date, time, customerPK, naqd) values (1, 1, '1403/02/10 11:00:00', '11:00:00', " + contact + ", 600000)");
            MainAction.PublicIUD("insert into pardakht (naqd, asnad1, asnad2, bankPrice, takhfifPrice, customerPK, fpCode, date, time, code, evberaPK, relatedFactorPK) values" +
                " (300000, 0, 0, 0, 0, " + contact + ", 1, '1403/02/20 10:00:00', '10:00:00', 1, 0, 0)");

            Hand.Press(main, "buttonItem74");
            var screen = Application.OpenForms.OfType<Reports.SoorathesabeAshkhas>().Single();
            var people = Hand.Find<DataGridView>(screen, "grid1");
            // Single throws unless the person appears exactly once in the list.
            Hand.Click(people, people.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pk"].Value.ToString() == contact.ToString()).Index, "name");
            // The range holds the sale of 02/05, the receipt of 02/10 and the payment of 02/20;
            // the sale of 01/15 falls before it and comes in as the brought-forward row.
            Hand.Date(Hand.Find<Control>(screen, "calendar1"), "1403/02/01");
            Hand.Date(Hand.Find<Control>(screen, "calendar2"), "1403/02/31");
            var rows = new List<string[]>();
            // The second callback presses the button that opens the statement; the first reads the
            // statement's grid, and the rows gathered there are checked once Driving returns.
            Hand.Driving<Reports.ContactActionHistory>(statement =>
            {
                foreach (DataGridViewRow r in Hand.Find<DataGridView>(statement, "grid1").Rows)
                    rows.Add(new[] { r.Cells["source"].Value?.ToString(), r.Cells["bedehkar"].Tag?.ToString(), r.Cells["bestankar"].Tag?.ToString(), r.Cells["mandeh"].Tag?.ToString() });
            }, () => Hand.Press(screen, "buttonX1"));

            // Debit balances run negative: 1,000,000 brought forward, the sale of 400,000 less
            // 50,000 off, the 600,000 received, then the 300,000 paid (the purchase totals follow,
            // with nothing in them).
            var documents = rows.Where(r => r[0] != string.Empty).ToList();
            Assert.Equal(new[] { "mandeh", "foroosh", "daryaft", "pardakht" }, documents.Select(r => r[0]).ToArray());
            Assert.Equal(new[] { "1000000", "350000", "0", "300000" }, documents.Select(r => r[1]).ToArray());
            // Worked through: −1,000,000 brought forward; −1,000,000 − 350,000 = −1,350,000; +
            // 600,000 = −750,000; − 300,000 = −1,050,000.
            Assert.Equal(new[] { "-1000000", "-1350000", "-750000", "-1050000" }, documents.Select(r => r[3]).ToArray());
            // The last row of the grid, past the purchase totals, ends on the same balance.
            Assert.Equal("-1050000", rows.Last()[3]);
        }

        [Fact]
        public void Ticking_every_row_where_one_is_ticked_stores_one_tick_a_row_and_totals_them_all()
        {
            // Each test gives its own code, since contacts and products stay in the shared
            // database between tests.
            long contact = TwoSalesTheFirstTicked(9502);
            int rows = 0;
            string debit = null;
            OnStatement(contact, (statement, account) =>
            {
                Hand.Press(account, "همهراتیکبزنToolStripMenuItem");
                rows = Hand.Find<DataGridView>(statement, "grid1").Rows.Count;
                debit = Hand.Find<Label>(account, "label10").Tag?.ToString();
            });

            // Every grid row must have exactly one stored tick, the sale ticked beforehand
            // included, so nothing is stored twice.
            Assert.Equal(rows, Convert.ToInt32(MainAction.PublicSelect("select count(*) from contactActionHistoryTiks where customerPK = " + contact).Rows[0][0]));
            // The debit total takes both sales: 700,000 + 300,000 = 1,000,000.
            Assert.Equal("1000000", debit);
        }

        [Fact]
        public void Hiding_the_ticked_rows_totals_the_rows_left()
        {
            long contact = TwoSalesTheFirstTicked(9503);
            string debit = null;
            OnStatement(contact, (statement, account) =>
            {
                Hand.Press(account, "toolStripButton11");
                debit = Hand.Find<Label>(account, "totalBedLBL").Tag?.ToString();
            });

            // Hiding the ticked 700,000 sale leaves only the 300,000 sale: 1,000,000 − 700,000.
            Assert.Equal("300000", debit);
        }

        [Fact]
        public void The_opening_stock_invoice_of_the_person_it_is_made_for_shows_in_the_statement()
        {
            MainAction.PublicIUD("insert into contacts (fpCode, haName, haFamily, code, type) values (1, N'افتتاحیه', N'حساب', 9504, 'eftetahiyeh')");
            long contact = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from contacts").Rows[0][0]);
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 9504, N'کالا')");
            long product = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from products").Rows[0][0]);
            // The period's opening stock of 250,000, made for the opening contact.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time, active) values ('avaledore', 1, " + contact + ", 1, '1403/02/05 00:00:00', '00:00:00', 1)");
            // The body row is tied to this contact's header only. The credit expected below is the
            // line's totalPrice3 of 250,000, not multiplied by the quantity of 5.
            MainAction.PublicIUD("insert into factorBody (headerCode, fpCode, productPK, quantity, totalPrice3) select pk, 1, " + product + ", 5, 250000 from factorHeader where customerPK = " + contact);
            var credits = new List<string>();
            OnStatement(contact, (statement, account) => credits.AddRange(Hand.Find<DataGridView>(statement, "grid1").Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells["source"].Value?.ToString() == "avaledore").Select(r => r.Cells["bestankar"].Tag?.ToString())));

            // Exactly one opening stock row, holding the 250,000 as its credit.
            Assert.Equal(new[] { "250000" }, credits);
        }

        /// <summary>A person with sales of 700,000 and 300,000 in the range, the first ticked earlier.</summary>
        private static long TwoSalesTheFirstTicked(int code)
        {
            MainAction.PublicIUD("insert into contacts (fpCode, haName, haFamily, code) values (1, N'علی', N'کریمی', " + code + ")");
            long contact = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from contacts").Rows[0][0]);
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, " + code + ", N'کالا')");
            long product = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from products").Rows[0][0]);
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time, takhfifTypeAll, takhfifPriceAll, afPrice) values" +
                " ('foroosh', 1, " + contact + ", 11, '1403/02/05 09:00:00', '09:00:00', 0, 0, 0), ('foroosh', 1, " + contact + ", 12, '1403/02/12 09:00:00', '09:00:00', 0, 0, 0)");
            // Filtered by the contact, so only this person's two headers get lines: code 11 gets
            // 700,000, code 12 gets 300,000.
            DataRowsOf("select pk, code from factorHeader where customerPK = " + contact).ForEach(h =>
                MainAction.PublicIUD("insert into factorBody (headerCode, fpCode, productPK, quantity, totalPrice3) values (" + h[0] + ", 1, " + product + ", 1, " + (h[1].ToString() == "11" ? 700000 : 300000) + ")"));
            // The stored tick points at the 700,000 sale, with source foroosh and sanadPK1 0.
            MainAction.PublicIUD("insert into contactActionHistoryTiks (fpCode, customerPK, sanadPK, source, sanadPK1) select 1, customerPK, pk, 'foroosh', 0 from factorHeader where code = 11 and customerPK = " + contact);
            return contact;
        }

        /// <summary>Opens the person's statement over 1403/02 and works in it; no message box may show.</summary>
        private void OnStatement(long contact, Action<Reports.ContactActionHistory, Control> hand)
        {
            Hand.Press(main, "buttonItem74");
            var screen = Application.OpenForms.OfType<Reports.SoorathesabeAshkhas>().Single();
            var people = Hand.Find<DataGridView>(screen, "grid1");
            Hand.Click(people, people.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pk"].Value.ToString() == contact.ToString()).Index, "name");
            Hand.Date(Hand.Find<Control>(screen, "calendar1"), "1403/02/01");
            Hand.Date(Hand.Find<Control>(screen, "calendar2"), "1403/02/31");
            // Cleared just before the statement opens, so only message boxes shown from here on
            // make the check below fail.
            Hand.Shown.Clear();
            // The test's callback gets the statement and, as its second argument, the control
            // named soorathesabAshkhas1 inside it.
            Hand.Driving<Reports.ContactActionHistory>(statement => hand(statement, Hand.Find<Control>(statement, "soorathesabAshkhas1")), () => Hand.Press(screen, "buttonX1"));
            Assert.Empty(Hand.Shown);
        }

        private static List<object[]> DataRowsOf(string query)
        {
            // Each row is turned into its ItemArray, so h[0] and h[1] are the columns in the order
            // the query selects them.
            return MainAction.PublicSelect(query).Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray).ToList();
        }
    }
}
