using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // The accounting screens the main window opens (trial balance by moeen, bulk voucher delete, cheque
    // discrepancies) and the receipt delete, on a fresh database.
    [Collection("PublicVars")]
    public class AccountingScreensTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MessageBoxAnswer answer = new MessageBoxAnswer();

        public AccountingScreensTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.fpStartDate = "1405/01/01";
            Public.PublicVars.fpEndDate = "1405/12/29";
            foreach (string table in new[] { "kol", "moeen", "shheader", "shbody", "SHHeaderRecycle", "SHBodyRecycle", "cheque", "daryaft", "daryaftCheque" })
                MainAction.PublicIUD("delete from " + table);
        }

        public void Dispose()
        {
            answer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static long Scalar(string query)
        {
            return Convert.ToInt64(MainAction.PublicSelect(query).Rows[0][0]);
        }

        // A voucher header of a type and status, then its lines: { kol, moeen, debit, credit, sourcePK, chequeNumber }.
        private static long NewSanad(long code, int type, int status, params object[][] lines)
        {
            MainAction.PublicIUD("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna) values (" + type + ", 1, '1405/02/01', " + code + ", N'سند', " + status + ", " + code + ", " + code + ")");
            long pk = Scalar("select max(pk) from shheader where code = " + code + " and fpCode = 1");
            foreach (object[] l in lines)
                MainAction.PublicIUD("insert into shbody (headerPK, kol, moeen, description, bedehkar, bestankar, status, type, fpCode, sourcepk, chequeNumber) values (" + pk + ", " + l[0] + ", " + l[1] + ", N'ردیف', " + l[2] + ", " + l[3] + ", " + status + ", " + type + ", 1, " + (l.Length > 4 ? l[4] : 0) + ", '" + (l.Length > 5 ? l[5] : "") + "')");
            return pk;
        }

        [Fact]
        public void The_moeen_trial_balance_shows_the_moeens_of_the_kols_ticked_from_posted_vouchers()
        {
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (1, 1, N'صندوق')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (2, 1, N'بانک')");
            long kol1 = Scalar("select pk from kol where code = 1"), kol2 = Scalar("select pk from kol where code = 2");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (11, " + kol1 + ", 1, N'صندوق مرکزی')");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (21, " + kol2 + ", 1, N'بانک ملت')");
            long moeen1 = Scalar("select pk from moeen where code = 11"), moeen2 = Scalar("select pk from moeen where code = 21");
            NewSanad(1, 1, 2, new object[] { kol1, moeen1, 700, 0 }, new object[] { kol2, moeen2, 0, 700 });
            NewSanad(2, 1, 2, new object[] { kol1, moeen1, 0, 200 }, new object[] { kol2, moeen2, 200, 0 });
            NewSanad(3, 1, 1, new object[] { kol1, moeen1, 9000, 0 });

            var form = new Public.KolMultiSelect("TarazAzemayeshiMoeen4Col");
            form.Show();
            var kols = Field<DataGridView>(form, "grid1");
            Hand.Tick(kols, "tik", r => Convert.ToString(r.Cells["code"].Value) == "1");
            Hand.Press(form, "buttonX1");

            var grid = Field<DataGridView>(form, "grid2");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("1-11", grid["code2", 0].Value);
            Assert.Equal(Public.Class1.money("700"), grid["bed", 0].Value);
            Assert.Equal(Public.Class1.money("200"), grid["bes", 0].Value);
            Assert.Equal(Public.Class1.money("500"), grid["mandehBed", 0].Value);
            Assert.Equal(Public.Class1.money("0"), grid["mandehBes", 0].Value);
        }

        [Fact]
        public void The_bulk_delete_removes_only_the_vouchers_of_the_types_ticked_and_keeps_a_copy()
        {
            long kept = NewSanad(1, 1, 2, new object[] { 1, 1, 100, 0 }, new object[] { 2, 2, 0, 100 });
            long gone = NewSanad(2, 57, 2, new object[] { 1, 1, 300, 0 }, new object[] { 2, 2, 0, 300 });

            var form = new Public.DeleteAsnadTotal();
            form.Show();
            var grid = Field<DataGridView>(form, "grid1");
            Hand.Tick(grid, "tik", r => Convert.ToString(r.Cells["type"].Value) == "57");
            Hand.Press(form, "buttonX1");

            Assert.Equal(0, Scalar("select count(*) from shheader where pk = " + gone));
            Assert.Equal(0, Scalar("select count(*) from shbody where headerPK = " + gone));
            Assert.Equal(2, Scalar("select count(*) from shbody where headerPK = " + kept));
            Assert.Equal(1, Scalar("select count(*) from SHHeaderRecycle where type = 57"));
            Assert.Equal(2, Scalar("select count(*) from SHBodyRecycle where type = 57"));
        }

        [Fact]
        public void Deleting_a_receipt_removes_its_voucher_lines_and_cheques_but_not_other_lines()
        {
            MainAction.PublicIUD("insert into daryaft (fpCode, date, code) values (1, '1405/02/01', 7)");
            long daryaft = Scalar("select max(pk) from daryaft");
            MainAction.PublicIUD("insert into cheque (price, number, fpCode) values (500, '123', 1)");
            long cheque = Scalar("select max(pk) from cheque");
            MainAction.PublicIUD("insert into daryaftCheque (chequePK, fpCode, daryaftpk) values (" + cheque + ", 1, " + daryaft + ")");
            long naqd = NewSanad(1, 25, 2, new object[] { 1, 1, 1000, 0, daryaft });
            long shared = NewSanad(2, 2, 2, new object[] { 1, 1, 500, 0, cheque }, new object[] { 1, 1, 800, 0, cheque + 1000 });
            long other = NewSanad(3, 25, 2, new object[] { 1, 1, 40, 0, daryaft + 1000 });

            Public.Class1.DeleteDaryaftSanad(daryaft);

            Assert.Equal(0, Scalar("select count(*) from daryaft where pk = " + daryaft));
            Assert.Equal(0, Scalar("select count(*) from cheque where pk = " + cheque));
            Assert.Equal(0, Scalar("select count(*) from daryaftCheque"));
            Assert.Equal(0, Scalar("select count(*) from shheader where pk = " + naqd));
            Assert.Equal(1, Scalar("select count(*) from shbody where headerPK = " + shared));
            Assert.Equal(1, Scalar("select count(*) from shheader where pk = " + shared));
            Assert.Equal(1, Scalar("select count(*) from shbody where headerPK = " + other));
        }

        [Fact]
        public void The_cheque_discrepancies_list_the_cheques_no_voucher_line_holds_with_their_amount()
        {
            foreach (string[] c in new[] { new[] { "111", "1000" }, new[] { "222", "2000" }, new[] { "333", "3000" } })
                MainAction.PublicIUD("insert into cheque (price, number, fpCode, date) values (" + c[1] + ", '" + c[0] + "', 1, '1405/02/01')");
            NewSanad(1, 2, 2, new object[] { 1, 1, 1000, 0, 0, "111" }, new object[] { 1, 1, 1500, 0, 0, "222" });

            var form = new Hesabdari.MoghayeratCheque();
            form.Show();
            Hand.Press(form, "buttonX1");

            var grid = Field<DataGridView>(form, "grid1");
            Assert.Equal(new[] { "222", "333" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["number"].Value)).ToArray());
        }

        [Fact]
        public void The_account_browser_lists_the_accounts_with_nothing_under_them_after_a_blank_row()
        {
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (3, 1, N'سرمایه')");
            MainAction.PublicIUD("insert into kol (code, fpCode, name) values (4, 1, N'فروش')");
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) values (31, " + Scalar("select pk from kol where code = 3") + ", 1, N'سرمایه اولیه')");

            var form = new Hesabdari.CytaRo.TarazMain("");
            form.Show();
            var grid = Field<DataGridView>(form, "grid3");
            var accounts = Enumerable.Range(1, grid.Rows.Count - 1).Select(i => grid["name3", i].Value + "/" + grid["levelEn3", i].Value).ToList();
            Assert.Null(grid["name3", 0].Value);
            Assert.Contains("31-سرمایه اولیه/moeen", accounts);
            Assert.Contains("4-فروش/kol", accounts);
            Assert.DoesNotContain("3-سرمایه/kol", accounts);
            Assert.Equal("عنوان (" + accounts.Count + ")", grid.Columns["name3"].HeaderText);
        }
    }
}
