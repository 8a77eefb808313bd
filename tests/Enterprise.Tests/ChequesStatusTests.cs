/*
 * Tests the cheque-status screen for one person by driving the real windows against a fresh
 * database. The constructor points the shared static connection values at that database and logs
 * in. The test inserts two contacts and four cheques, then clicks through the people screen, the
 * account statement and its menu. It checks the rows and the totals label that the screen shows.
 * Dispose disposes every open form and puts the shared static values back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The cheques of one person, opened from the menu of the person's account statement, which the statement
    // screen opened from the main window's item shows.
    [Collection("PublicVars")]
    public class ChequesStatusTests : IClassFixture<FreshDatabase>, System.IDisposable
    {
        private readonly FreshDatabase db;
        private readonly MainForm.MainForm main;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the values from before
        /// this test changed them, and Dispose restores them.
        /// </summary>
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ChequesStatusTests(FreshDatabase db)
        {
            this.db = db;
            // Set before logging in, together with the connection string and database name below.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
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
        public void A_persons_cheques_are_those_given_and_received_in_the_period_with_their_state()
        {
            string con = FreshDatabase.Server + db.Name;
            FreshDatabase.Execute(con, "insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (21, 1, N'علی', N'رضایی', 'customer', 1), (22, 1, N'رضا', N'احمدی', 'customer', 2)");
            // Contact 21 gives cheque 111 and receives cheque 222, both with fpCode 1. Cheque 333
            // belongs to contact 22, and cheque 444 has fpCode 2.
            FreshDatabase.Execute(con, "insert into cheque (price, state, dahandeh, girandeh, number, sarresidDate, fpCode, bank) values" +
                " (1000000, 7, 21, 0, '111', '1405/02/01', 1, 0), (300000, 6, 0, 21, '222', '1405/03/01', 1, 0)," +
                " (500000, 1, 22, 0, '333', '1405/04/01', 1, 0), (400000, 1, 21, 0, '444', '1405/05/01', 2, 0)");

            Hand.Press(main, "buttonItem74");
            var screen = Application.OpenForms.OfType<Reports.SoorathesabeAshkhas>().Single();
            var people = Hand.Find<DataGridView>(screen, "grid1");
            // Picks the row for contact 21 in the "name" column.
            Hand.Click(people, people.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pk"].Value.ToString() == "21").Index, "name");
            object[][] rows = null;
            string totals = null;
            // The outer step presses buttonX1 and the inner step presses the statement's menu
            // item. The grid rows and the label text are copied into locals for the asserts below.
            Hand.Driving<Reports.ContactActionHistory>(statement => Hand.Driving<Reports.khazaneh.ChequesStatus>(status =>
            {
                rows = Hand.Find<DataGridView>(status, "grid1").Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Cells["number"].Value, r.Cells["kind"].Value, r.Cells["state"].Value }).ToArray();
                totals = Hand.Find<Control>(status, "label1").Text;
            }, () => Hand.Press(Hand.Find<Control>(statement, "soorathesabAshkhas1"), "toolStripMenuItem1")), () => Hand.Press(screen, "buttonX1"));

            // Only 111 and 222 are expected, in that order.
            Assert.Equal(2, rows.Length);
            Assert.Equal(new object[] { "111", "دریافتی", "برگشت خورده" }, rows[0]);
            // The second row's number is not compared; only its kind and state are.
            Assert.Equal(new object[] { "پرداختی", "داده ایم" }, rows[1].Skip(1).ToArray());
            Assert.Contains("برگشت خورده : 1", totals);
            Assert.DoesNotContain("در صندوق است", totals);
        }
    }
}
