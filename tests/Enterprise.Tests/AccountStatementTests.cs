using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // A person's account statement (Reports.SoorathesabeAshkhas picks the person and the dates and
    // opens ContactActionHistory, which shows WindowsFormsControlLibrary1.SoorathesabAshkhas).
    [Collection("PublicVars")]
    public class AccountStatementTests : IClassFixture<FreshDatabase>
    {
        public AccountStatementTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
        }

        [Fact]
        public void The_statement_over_a_date_range_opens_with_the_earlier_balance_and_runs_its_balance_through_the_documents()
        {
            MainAction.PublicIUD("insert into contacts (fpCode, haName, haFamily, code) values (1, N'مریم', N'رضایی', 9501)");
            long contact = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from contacts").Rows[0][0]);
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 9601, N'کالا')");
            long product = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from products").Rows[0][0]);
            // A sale before the range, a sale in it with an amount off the whole invoice, and a
            // cash receipt in it.
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, code, date, time, takhfifTypeAll, takhfifPriceAll, afPrice) values" +
                " ('foroosh', 1, " + contact + ", 1, '1403/01/15 10:00:00', '10:00:00', 0, 0, 0), ('foroosh', 1, " + contact + ", 2, '1403/02/05 09:00:00', '09:00:00', 1, 50000, 0)");
            DataRowsOf("select pk, code from factorHeader").ForEach(h =>
                MainAction.PublicIUD("insert into factorBody (headerCode, fpCode, productPK, quantity, totalPrice3) values (" + h[0] + ", 1, " + product + ", 1, " + (h[1].ToString() == "1" ? 1000000 : 400000) + ")"));
            MainAction.PublicIUD("insert into daryaft (fpCode, code, date, time, customerPK, naqd) values (1, 1, '1403/02/10 11:00:00', '11:00:00', " + contact + ", 600000)");

            var rows = new List<string[]>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form statement = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Reports.ContactActionHistory);
                if (statement == null || !statement.Visible) return;
                var grid = (DataGridView)statement.Controls.Find("grid1", true)[0];
                if (grid.Rows.Count == 0) return;
                timer.Stop();
                foreach (DataGridViewRow r in grid.Rows)
                    rows.Add(new[] { r.Cells["source"].Value?.ToString(), r.Cells["bedehkar"].Tag?.ToString(), r.Cells["bestankar"].Tag?.ToString(), r.Cells["mandeh"].Tag?.ToString() });
                statement.Close();
            };
            var screen = new Reports.SoorathesabeAshkhas();
            screen.Show();
            Application.DoEvents();
            var people = (DataGridView)screen.Controls.Find("grid1", true)[0];
            people.CurrentCell = people.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pk"].Value.ToString() == contact.ToString()).Cells["name"];
            ((WindowsFormsControlLibrary1.Calendar)screen.Controls.Find("calendar1", true)[0]).SetDate("1403/02/01");
            ((WindowsFormsControlLibrary1.Calendar)screen.Controls.Find("calendar2", true)[0]).SetDate("1403/02/31");
            timer.Start();
            ((DevComponents.DotNetBar.ButtonX)screen.Controls.Find("buttonX1", true)[0]).PerformClick();
            timer.Stop();
            screen.Close();

            // Debit balances run negative: 1,000,000 brought forward, the sale of 400,000 less
            // 50,000 off, then the 600,000 received (the purchase totals follow, with nothing in them).
            var documents = rows.Where(r => r[0] != string.Empty).ToList();
            Assert.Equal(new[] { "mandeh", "foroosh", "daryaft" }, documents.Select(r => r[0]).ToArray());
            Assert.Equal(new[] { "-1000000", "350000", "0" }, documents.Select(r => r[1]).ToArray());
            Assert.Equal(new[] { "-1000000", "-1350000", "-750000" }, documents.Select(r => r[3]).ToArray());
            Assert.Equal("-750000", rows.Last()[3]);
        }

        private static List<object[]> DataRowsOf(string query)
        {
            return MainAction.PublicSelect(query).Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray).ToList();
        }
    }
}
