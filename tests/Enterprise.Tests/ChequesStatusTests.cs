using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The cheques of one person, opened from the person's account statement.
    [Collection("PublicVars")]
    public class ChequesStatusTests : IClassFixture<FreshDatabase>, System.IDisposable
    {
        private readonly FreshDatabase db;
        private readonly string conString = Public.PublicVars.publicConString, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ChequesStatusTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
        }

        public void Dispose()
        {
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
        }

        [Fact]
        public void A_persons_cheques_are_those_given_and_received_in_the_period_with_their_state()
        {
            string con = FreshDatabase.Server + db.Name;
            FreshDatabase.Execute(con, "insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (21, 1, N'علی', N'رضایی', 'customer', 1), (22, 1, N'رضا', N'احمدی', 'customer', 2)");
            FreshDatabase.Execute(con, "insert into cheque (price, state, dahandeh, girandeh, number, sarresidDate, fpCode, bank) values" +
                " (1000000, 7, 21, 0, '111', '1405/02/01', 1, 0), (300000, 6, 0, 21, '222', '1405/03/01', 1, 0)," +
                " (500000, 1, 22, 0, '333', '1405/04/01', 1, 0), (400000, 1, 21, 0, '444', '1405/05/01', 2, 0)");

            var status = new Reports.khazaneh.ChequesStatus(21);
            status.Show();
            Application.DoEvents();
            var grid = (DataGridView)status.Controls.Find("grid1", true)[0];
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("111", grid["number", 0].Value);
            Assert.Equal("دریافتی", grid["kind", 0].Value);
            Assert.Equal("برگشت خورده", grid["state", 0].Value);
            Assert.Equal("پرداختی", grid["kind", 1].Value);
            Assert.Equal("داده ایم", grid["state", 1].Value);
            string totals = status.Controls.Find("label1", true)[0].Text;
            Assert.Contains("برگشت خورده : 1", totals);
            Assert.DoesNotContain("در صندوق است", totals);
        }
    }
}
