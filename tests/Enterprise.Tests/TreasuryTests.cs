using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The treasury on a fresh database: cheques listed by state, bank balances, a loan and its instalments.
    [Collection("PublicVars")]
    public class TreasuryTests : IClassFixture<FreshDatabase>, System.IDisposable
    {
        private readonly FreshDatabase db;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public TreasuryTests(FreshDatabase db)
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

        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        [Fact]
        public void The_cheque_lists_show_the_cheques_of_their_state()
        {
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (11, 1, N'علی', N'رضایی', 'customer', 1)");
            Sql("insert into bank2 (fpCode, name, code) values (1, N'ملت', 1)");
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, sarresidDate, fpCode, source, bank, date) values" +
                " (1000000, 7, 11, 0, '111', '1405/02/01', 1, 'daryaft', 1, '1405/01/10'), (250000, 2, 11, 0, '222', '1405/03/01', 1, 'daryaft', 1, '1405/01/11')," +
                " (400000, 7, 11, 0, '333', '1405/04/01', 2, 'daryaft', 1, '1405/01/12')");

            var bounced = new Reports.khazaneh.BargashtiCustomer();
            bounced.GetInfo();
            var grid = (DataGridView)bounced.Controls.Find("grid1", true)[0];
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal("111", grid["number", 0].Value);
            Assert.Equal("ملت", grid["bank", 0].Value);
            Assert.Equal("رضایی علی", grid["dahandeh", 0].Value);

            var all = new Reports.khazaneh.DaftarTotalCheques();
            all.GetInfo();
            Assert.Equal(2, ((DataGridView)all.Controls.Find("grid1", true)[0]).Rows.Count);
        }

        [Fact]
        public void The_bank_balances_are_their_accounts_debit_less_credit()
        {
            Sql("insert into bank1 (fpCode, name, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, priority) values" +
                " (1, N'ملت مرکزی', 1, 3, 5, 0, 0, 0, 1), (1, N'صادرات', 1, 3, 6, 0, 0, 0, 2)");
            Sql("insert into shHeader (pk, date, fpcode, code, type) values (900, '1405/01/05', 1, 1, 1)");
            Sql("insert into shBody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, bedehkar, bestankar, fpCode) values" +
                " (900, 1, 3, 5, 0, 0, 0, 700000, 0, 1), (900, 1, 3, 5, 0, 0, 0, 0, 200000, 1), (900, 1, 3, 6, 0, 0, 0, 50000, 0, 1)");

            var balances = new Reports.khazaneh.MojoodiBank();
            balances.GetInfo();
            var grid = (DataGridView)balances.Controls.Find("grid1", true)[0];
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("ملت مرکزی", grid["name", 0].Value);
            Assert.Equal(500000.0, (double)grid.Rows[0].Tag);
            Assert.Equal(50000.0, (double)grid.Rows[1].Tag);
            Assert.Equal(550000.0, (double)balances.Controls.Find("label1", true)[0].Tag);
        }

        /// <summary>
        /// Runs the action, closing the message boxes it shows; their texts are returned.
        /// </summary>
        private static List<string> ClosingMessages(System.Action action)
        {
            var messages = new List<string>();
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal)
                    {
                        messages.Add(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                        form.Close();
                    }
            };
            closer.Start();
            action();
            closer.Stop();
            return messages;
        }

        [Fact]
        public void A_loan_is_saved_with_its_instalments()
        {
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (12, 1, N'مریم', N'احمدی', 'customer', 2)");
            var form = new Hesabdari.Vam.VamMain();
            var contacts = (ComboBox)form.Controls.Find("comboBox1", true)[0];
            contacts.SelectedIndex = contacts.Items.IndexOf("احمدی مریم");
            form.Controls.Find("startDateTxt", true)[0].Text = "1405/11/15";
            form.Controls.Find("priceTxt", true)[0].Text = "1000000";
            form.Controls.Find("soodTxt", true)[0].Text = "20";
            form.Controls.Find("aqsatNoTxt", true)[0].Text = "3";
            var messages = ClosingMessages(() => form.buttonSave_Click(null, System.EventArgs.Empty));

            Assert.Single(messages);
            DataTable vam = Public.ParamSql.Select("select * from vam");
            Assert.Equal(1, vam.Rows.Count);
            Assert.Equal(1200000.0, System.Convert.ToDouble(vam.Rows[0]["vamTotalPrice"]));
            DataTable aqsat = Public.ParamSql.Select("select date, price from vamHistory where vamPK = " + vam.Rows[0]["pk"] + " order by pk");
            Assert.Equal(new[] { "1405/11/15", "1405/12/15", "1406/01/15" }, aqsat.Rows.Cast<DataRow>().Select(r => r["date"].ToString()));
            Assert.Equal(1200000.0, aqsat.Rows.Cast<DataRow>().Sum(r => System.Convert.ToDouble(r["price"])));
        }
    }
}
