using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // The accounting screens (Hesabdari, Dossiers.Mali) on a fresh database, driven as the user drives them.
    [Collection("PublicVars")]
    public class HesabdariTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MessageBoxAnswer answer = new MessageBoxAnswer();

        public HesabdariTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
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

        private static long NewKol(long code, string name)
        {
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (" + code + ", 1, N'" + name + "', 1)");
            return Scalar("select max(pk) from kol where code = " + code + " and fpCode = 1");
        }

        // A voucher as the voucher screen saves one: a header and its lines (kol, debit, credit).
        private static long NewSanad(long code, string date, int status, params object[][] lines)
        {
            MainAction.PublicIUD("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna) values (1, 1, '" + date + "', " + code + ", N'سند " + code + "', " + status + ", " + code + ", " + code + ")");
            long pk = Scalar("select max(pk) from shheader where code = " + code + " and fpCode = 1");
            for (int i = 0; i < lines.Length; i++)
                MainAction.PublicIUD("insert into shbody (headerPK, kol, moeen, description, bedehkar, bestankar, status, type, fpCode, radif) values (" + pk + ", " + lines[i][0] + ", 0, N'ردیف', " + lines[i][1] + ", " + lines[i][2] + ", " + status + ", 1, 1, " + (i + 1) + ")");
            return pk;
        }

        private static string[] Row(DataGridView grid, int row)
        {
            return grid.Columns.Cast<DataGridViewColumn>().Select(c => Convert.ToString(grid[c.Index, row].Value)).ToArray();
        }

        [Fact]
        public void The_detail_account_picker_lists_only_the_accounts_of_the_moeen_given_and_hands_the_chosen_one_to_the_voucher()
        {
            MainAction.PublicIUD("insert into tafsili1 (code, fpCode, name) values (3101, 1, N'شخص الف'), (3102, 1, N'شخص ب')");
            long first = Scalar("select pk from tafsili1 where code = 3101");
            MainAction.PublicIUD("insert into tafsili1Related (moeenPK, tafsili1PK, fpCode) values (77, " + first + ", 1), (78, " + (first + 1) + ", 1)");
            var picker = new Public.Tafsili1Select("SanadHesabdari", 77);
            picker.Show();
            DataGridView grid = (DataGridView)picker.Controls.Find("grid1", true)[0];
            Assert.Equal(new[] { "شخص الف" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["name"].Value)).ToArray());

            grid.CurrentCell = grid[0, 0];
            Hand.Key(grid, Keys.Return);
            Assert.Equal(first, Hesabdari.SanadHesabdari.tafsili1PK);
            Assert.Equal(3101, Hesabdari.SanadHesabdari.tafsili1Code);
        }

        [Fact]
        public void The_kol_screen_defines_a_kol_account_in_its_group_and_renames_it_under_the_same_code()
        {
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (1, 1, N'دارایی های جاری')");
            var kol = new Dossiers.Mali.Kol();
            kol.Show();
            Hand.Press(kol, "buttonX2");
            string code = Field<NumericTextBox.NTextBox>(kol, "textBox1").Text;
            Field<TextBox>(kol, "textBox2").Text = "صندوق مرکزی";
            Field<ComboBox>(kol, "comboBox1").SelectedIndex = 0;
            Hand.Press(kol, "buttonX1");

            Field<NumericTextBox.NTextBox>(kol, "textBox1").Text = code;
            Field<TextBox>(kol, "textBox2").Text = "بانک ملت";
            Hand.Press(kol, "buttonX1");

            var rows = MainAction.PublicSelect("select kol.name from kol inner join groups on kol.groupPK = groups.pk where kol.fpCode = 1 and kol.code = " + code + " and groups.code = 1");
            Assert.Equal("بانک ملت", Assert.Single(rows.Rows.Cast<System.Data.DataRow>())["name"]);
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(kol, "grid1");
            Assert.Contains(Enumerable.Range(0, grid.Rows.Count), i => Equals(grid["name", i].Value, "بانک ملت") && Equals(grid["code", i].Value, code));
        }
        [Fact]
        public void The_six_column_trial_balance_gives_each_kol_its_opening_balance_turnover_and_closing_balance()
        {
            long cash = NewKol(9101, "صندوق");
            long sales = NewKol(9102, "فروش");
            NewSanad(9101, "1405/01/10", 2, new object[] { cash, 500, 0 }, new object[] { sales, 0, 500 });
            NewSanad(9102, "1405/03/10", 2, new object[] { cash, 0, 200 }, new object[] { sales, 200, 0 });
            NewSanad(9103, "1405/03/11", 1, new object[] { cash, 900, 0 }, new object[] { sales, 0, 900 });

            var taraz = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol6Col("1405/02/01", "1405/12/29");
            taraz.Show();
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(taraz, "grid1");
            var cashRow = Enumerable.Range(0, grid.Rows.Count).Select(i => Row(grid, i)).Single(r => r[0] == "9101");
            var salesRow = Enumerable.Range(0, grid.Rows.Count).Select(i => Row(grid, i)).Single(r => r[0] == "9102");
            Assert.Equal(new[] { "500", "0", "0", "200", "300", "0" }, cashRow.Skip(2).Select(v => v.Replace(",", "")).ToArray());
            Assert.Equal(new[] { "0", "500", "200", "0", "0", "300" }, salesRow.Skip(2).Select(v => v.Replace(",", "")).ToArray());
        }

        [Fact]
        public void The_journal_lists_each_voucher_by_date_with_its_accounts_and_the_totals()
        {
            long bank = NewKol(9201, "بانک");
            long rent = NewKol(9202, "هزینه اجاره");
            NewSanad(9201, "1405/05/02", 2, new object[] { rent, 300, 0 }, new object[] { bank, 0, 300 });
            NewSanad(9202, "1405/05/01", 2, new object[] { bank, 1000, 0 }, new object[] { rent, 0, 1000 });

            var journal = new Reports.Mali.DaftarRooznamehGrid("1405/05/01", "1405/05/02");
            journal.Show();
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(journal, "grid1");
            Assert.Equal(5, grid.Rows.Count);
            Assert.Equal(new[] { "1405/05/01", "9202", "9201 بانک" }, Row(grid, 0).Take(3).ToArray());
            Assert.Equal(new[] { "1405/05/02", "9201", "9202 هزینه اجاره" }, Row(grid, 2).Take(3).ToArray());
            Assert.Equal(new[] { "1,300", "1,300" }, Row(grid, 4).Skip(4).ToArray());
        }

        [Fact]
        public void Merging_vouchers_moves_their_lines_into_the_first_and_removes_the_other_headers()
        {
            long kol = NewKol(9301, "حساب ادغام");
            long first = NewSanad(9301, "1405/06/01", 2, new object[] { kol, 10, 0 }, new object[] { kol, 0, 10 });
            long second = NewSanad(9302, "1405/06/02", 2, new object[] { kol, 20, 0 }, new object[] { kol, 0, 20 });
            var edgham = new Hesabdari.EdghamAsnad();
            edgham.Show();
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(edgham, "grid1");
            Hand.Tick(grid, "tik", r => r.Cells["pk"].Value.ToString() == first.ToString() || r.Cells["pk"].Value.ToString() == second.ToString());
            Hand.Press(edgham, "buttonX1");

            Assert.Equal(0, Scalar("select count(*) from shheader where pk = " + second));
            Assert.Equal(new long[] { 1, 2, 3, 4 }, MainAction.PublicSelect("select radif from shbody where headerPK = " + first + " order by radif").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray());
            Assert.Equal(30, Scalar("select sum(bedehkar) from shbody where headerPK = " + first));
        }

        [Fact]
        public void A_deleted_voucher_comes_back_with_its_lines_and_a_new_code_when_its_own_was_taken()
        {
            long kol = NewKol(9401, "حساب بازیابی");
            MainAction.PublicIUD("insert into SHHeaderRecycle (date, description, status, type, fpCode, mabna, code, hesabdariCode) values ('1405/07/01', N'سند حذف شده', 2, 1, 1, 9401, 9401, 9401)");
            long recycled = Scalar("select max(pk) from SHHeaderRecycle");
            MainAction.PublicIUD("insert into SHBodyRecycle (headerPK, kol, description, bedehkar, bestankar, status, type, fpCode, radif) values (" + recycled + ", " + kol + ", N'ردیف', 70, 0, 2, 1, 1, 1), (" + recycled + ", " + kol + ", N'ردیف', 0, 70, 2, 1, 1, 2)");
            NewSanad(9401, "1405/07/02", 2, new object[] { kol, 1, 0 }, new object[] { kol, 0, 1 });

            var restore = new Hesabdari.RestoreDeletedSanad();
            restore.Show();
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(restore, "grid1");
            Hand.Tick(grid, "tik", r => r.Cells["pk"].Value.ToString() == recycled.ToString());
            Hand.Press(restore, "buttonX1");

            long restored = Scalar("select pk from shheader where description = N'سند حذف شده'");
            Assert.NotEqual(9401, Scalar("select code from shheader where pk = " + restored));
            Assert.Equal(70, Scalar("select sum(bestankar) from shbody where headerPK = " + restored));
            Assert.Equal(0, Scalar("select count(*) from SHHeaderRecycle where pk = " + recycled));
        }

        [Fact]
        public void The_general_ledger_shows_a_kol_account_balance_brought_forward_then_each_voucher_with_the_running_balance()
        {
            long cash = NewKol(9501, "صندوق دفتر کل");
            long other = NewKol(9502, "طرف دفتر کل");
            NewSanad(9501, "1405/08/01", 2, new object[] { cash, 400, 0 }, new object[] { other, 0, 400 });
            NewSanad(9502, "1405/08/10", 2, new object[] { cash, 0, 100 }, new object[] { cash, 0, 50 }, new object[] { other, 150, 0 });
            NewSanad(9503, "1405/08/20", 2, new object[] { cash, 0, 300 }, new object[] { other, 300, 0 });

            var daftar = new Reports.Mali.DaftarKol();
            daftar.Show();
            var combo = Field<ComboBox>(daftar, "comboBox1");
            combo.SelectedIndex = combo.Items.IndexOf("9501 صندوق دفتر کل");
            Field<WindowsFormsControlLibrary1.Calendar>(daftar, "calendar1").SetDate("1405/08/05");
            Field<WindowsFormsControlLibrary1.Calendar>(daftar, "calendar2").SetDate("1405/08/31");
            Hand.Press(daftar, "buttonX1");

            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(daftar, "grid1");
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal(new[] { "400", "0", "400", "بد" }, Row(grid, 0).Skip(3).ToArray());
            Assert.Equal(new[] { "9502", "1405/08/10" }, Row(grid, 1).Take(2).ToArray());
            Assert.Equal(new[] { "0", "150", "250", "بد" }, Row(grid, 1).Skip(3).ToArray());
            Assert.Equal(new[] { "0", "300", "50", "بس" }, Row(grid, 2).Skip(3).ToArray());
        }
        // The voucher screen as a user fills it: new voucher, a date, a description, then lines of kol code, text and amounts typed in.
        private static Hesabdari.SanadHesabdari NewVoucherOnScreen(string date, params object[][] lines)
        {
            Public.PublicVars.userPK = "1";
            Public.PublicVars.fpStartDate = "1405/01/01";
            Public.PublicVars.fpEndDate = "1405/12/29";
            var sanad = new Hesabdari.SanadHesabdari();
            sanad.Show();
            Hand.Press(sanad, "toolStripButton1");
            Field<WindowsFormsControlLibrary1.Calendar>(sanad, "calendar2").SetDate(date);
            Field<TextBox>(sanad, "textBox1").Text = "سند دستی";
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid1");
            for (int i = 0; i < lines.Length; i++)
            {
                // A line inserted above the empty one at the end, then typed in.
                grid.CurrentCell = grid["kol", grid.Rows.Count - 1];
                Hand.Press(sanad, "toolStripButton2");
                Hand.Type(grid, i, "kol", lines[i][0].ToString());
                Hand.Type(grid, i, "description", (string)lines[i][1]);
                Hand.Type(grid, i, "bedehkar", lines[i][2].ToString());
                Hand.Type(grid, i, "bestankar", lines[i][3].ToString());
            }
            return sanad;
        }

        [Fact]
        public void Closing_the_temporary_accounts_reverses_each_ticked_kol_balance_into_the_counter_account()
        {
            long sales = NewKol(9801, "فروش موقت");
            long rent = NewKol(9802, "اجاره موقت");
            long cash = NewKol(9803, "صندوق دائم");
            long capital = NewKol(9804, "سود و زیان انباشته");
            NewSanad(9801, "1405/10/01", 2, new object[] { cash, 1000, 0 }, new object[] { sales, 0, 1000 });
            NewSanad(9802, "1405/10/02", 2, new object[] { rent, 300, 0 }, new object[] { cash, 0, 300 });

            var close = new Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat();
            close.Show();
            Field<WindowsFormsControlLibrary1.Calendar>(close, "calendar1").SetDate("1405/12/29");
            Hand.Tick(Field<DevComponents.DotNetBar.Controls.DataGridViewX>(close, "grid1"), "tik", r => r.Cells["pk"].Value.ToString() == sales.ToString() || r.Cells["pk"].Value.ToString() == rent.ToString());
            // The counter account chosen in the code picker that its button opens: the kol from the picker's kol list, then confirmed.
            answer.Dispose();
            Hand.Driving<Public.CodesSelect>(codes => Hand.Pick<Public.KolSelect>(codes, "code", "9804", () =>
            {
                Hand.Press(codes, "buttonX1");
                Hand.Press(codes, "buttonX7");
            }), () => Hand.Press(close, "buttonX1"));
            using (new MessageBoxAnswer())
                Hand.Press(close, "buttonX2");

            long header = Scalar("select pk from shheader where type = 67");
            var lines = MainAction.PublicSelect("select kol, bedehkar, bestankar from shbody where headerPK = " + header + " order by radif").Rows.Cast<System.Data.DataRow>()
                .Select(r => r["kol"] + ":" + Convert.ToDouble(r["bedehkar"]) + ":" + Convert.ToDouble(r["bestankar"])).ToArray();
            Assert.Equal(new[] { sales + ":1000:0", rent + ":0:300", capital + ":0:700" }, lines);
        }

        [Fact]
        public void The_balance_sheet_shows_the_accounts_defined_for_cash_with_their_turnover_up_to_the_date()
        {
            long cash = NewKol(9901, "صندوق ترازنامه");
            long other = NewKol(9902, "طرف ترازنامه");
            MainAction.PublicIUD("insert into TarazNamehCodesDefine (subjectCode, fpCode, kol, subjectName) values ('5', 1, " + cash + ", N'موجودی نقد')");
            NewSanad(9901, "1405/11/01", 2, new object[] { cash, 800, 0 }, new object[] { other, 0, 800 });
            NewSanad(9902, "1405/11/05", 2, new object[] { cash, 0, 250 }, new object[] { other, 250, 0 });
            NewSanad(9903, "1405/11/20", 2, new object[] { cash, 90, 0 }, new object[] { other, 0, 90 });

            var sheet = new Hesabdari.TarazNameh.TarazNameh();
            sheet.Show();
            Field<WindowsFormsControlLibrary1.Calendar>(sheet, "calendar2").SetDate("1405/11/10");
            Hand.Press(sheet, "buttonX2");

            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sheet, "grid1");
            Assert.Equal(800.0, Convert.ToDouble(grid["bedehkar1", 1].Tag));
            Assert.Equal(250.0, Convert.ToDouble(grid["bestankar1", 1].Tag));
        }

        [Fact]
        public void The_two_column_trial_balance_puts_each_kol_used_on_the_side_of_its_balance_leaving_drafts_out()
        {
            Public.PublicVars.userPK = "1";
            long bank = NewKol(9911, "بانک دو ستونی");
            long loan = NewKol(9912, "وام دو ستونی");
            NewSanad(9911, "1405/04/01", 2, new object[] { bank, 900, 0 }, new object[] { loan, 0, 900 });
            NewSanad(9912, "1405/04/02", 2, new object[] { bank, 0, 100 }, new object[] { loan, 100, 0 });
            NewSanad(9913, "1405/04/03", 1, new object[] { bank, 5000, 0 }, new object[] { loan, 0, 5000 });

            var taraz = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol2Col();
            taraz.Show();
            Field<RadioButton>(taraz, "radioButton2").Checked = true;
            Field<WindowsFormsControlLibrary1.Calendar>(taraz, "calendar2").SetDate("1405/01/01");
            Field<WindowsFormsControlLibrary1.Calendar>(taraz, "calendar1").SetDate("1405/12/29");
            Hand.Press(taraz, "buttonX3");

            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(taraz, "grid1");
            int bed = Enumerable.Range(0, grid.Rows.Count).Single(i => Convert.ToString(grid["codeBed", i].Value) == "9911");
            int bes = Enumerable.Range(0, grid.Rows.Count).Single(i => Convert.ToString(grid["codeBes", i].Value) == "9912");
            Assert.Equal(800.0, Convert.ToDouble(grid["bedehkarPrice", bed].Value));
            Assert.Equal(800.0, Convert.ToDouble(grid["bestankarPrice", bes].Value));
        }

        [Fact]
        public void The_four_column_trial_balance_gives_each_kol_its_turnover_and_its_balance_on_one_side()
        {
            long cash = NewKol(9921, "صندوق چهار ستونی");
            long sales = NewKol(9922, "فروش چهار ستونی");
            NewSanad(9921, "1405/05/10", 2, new object[] { cash, 600, 0 }, new object[] { sales, 0, 600 });
            NewSanad(9922, "1405/05/11", 2, new object[] { cash, 0, 150 }, new object[] { sales, 150, 0 });

            var taraz = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol4Col();
            taraz.Show();
            Field<WindowsFormsControlLibrary1.Calendar>(taraz, "calendar1").SetDate("1405/05/01");
            Field<WindowsFormsControlLibrary1.Calendar>(taraz, "calendar2").SetDate("1405/05/31");
            Hand.Press(taraz, "buttonX1");

            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(taraz, "grid1");
            var rows = Enumerable.Range(0, grid.Rows.Count).Select(i => Row(grid, i)).ToArray();
            Assert.Equal(new[] { "600", "150", "450", "0" }, rows.Single(r => r[0] == "9921").Skip(2).Select(v => v.Replace(",", "")).ToArray());
            Assert.Equal(new[] { "150", "600", "0", "450" }, rows.Single(r => r[0] == "9922").Skip(2).Select(v => v.Replace(",", "")).ToArray());
        }

        [Fact]
        public void An_unbalanced_voucher_is_kept_as_a_draft_whatever_status_is_chosen()
        {
            NewKol(9611, "صندوق نامتوازن");
            NewKol(9612, "درآمد نامتوازن");
            var sanad = NewVoucherOnScreen("1405/09/02", new object[] { 9611, "دریافت", 500, 0 }, new object[] { 9612, "درآمد", 0, 400 });
            Field<ComboBox>(sanad, "comboBox1").SelectedIndex = 3;
            Hand.Press(sanad, "buttonX1");

            long pk = Scalar("select pk from shheader where type = 1 and date = '1405/09/02'");
            Assert.Equal(1, Scalar("select status from shheader where pk = " + pk));
            Assert.Equal(1, Scalar("select max(status) from shbody where headerPK = " + pk));
        }

        [Fact]
        public void The_chart_of_accounts_shows_each_moeen_under_its_kol_under_its_group()
        {
            MainAction.PublicIUD("insert into groups (code, fpCode, name) values (7, 1, N'بدهی ها')");
            long group = Scalar("select max(pk) from groups where code = 7");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (9701, 1, N'حسابهای پرداختنی', " + group + ")");
            long kol = Scalar("select max(pk) from kol where code = 9701");
            MainAction.PublicIUD("insert into moeen (code, fpCode, name, kolPK) values (970101, 1, N'اسناد پرداختنی', " + kol + ")");

            try
            {
                var chart = new Dossiers.Mali.Derakhtvareh2();
                chart.Show();
                var tree = Field<Telerik.WinControls.UI.RadTreeView>(chart, "treeView1");
                var groupNode = tree.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Single(n => n.Text == "7 - بدهی ها");
                var kolNode = groupNode.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Single(n => n.Text == "9701 - حسابهای پرداختنی");
                Assert.Equal("970101 - اسناد پرداختنی", kolNode.Nodes.Cast<Telerik.WinControls.UI.RadTreeNode>().Single().Text);
            }
            finally
            {
                // The other tests pick the first group.
                MainAction.PublicIUD("delete from groups where pk = " + group);
            }
        }

        [Fact]
        public void A_voucher_of_several_lines_saved_on_the_voucher_screen_is_stored_with_its_lines_and_the_status_chosen()
        {
            long cash = NewKol(9601, "صندوق سند");
            long bank = NewKol(9602, "بانک سند");
            long income = NewKol(9603, "درآمد سند");
            var sanad = NewVoucherOnScreen("1405/09/01", new object[] { 9601, "دریافت نقد", 700, 0 }, new object[] { 9602, "واریز", 300, 0 }, new object[] { 9603, "درآمد", 0, 1000 });
            Hand.Press(sanad, "buttonX1");

            var header = MainAction.PublicSelect("select pk, status, date, description from shheader where type = 1 and date = '1405/09/01'").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(2L, Convert.ToInt64(header["status"]));
            var body = MainAction.PublicSelect("select kol, bedehkar, bestankar, bedBes, status from shbody where headerPK = " + header["pk"] + " order by radif").Rows.Cast<System.Data.DataRow>().ToArray();
            Assert.Equal(new[] { cash, bank, income }, body.Select(r => Convert.ToInt64(r["kol"])).ToArray());
            Assert.Equal(new[] { 700.0, 300.0, 0.0 }, body.Select(r => Convert.ToDouble(r["bedehkar"])).ToArray());
            Assert.Equal(new long[] { 1, 1, 2 }, body.Select(r => Convert.ToInt64(r["bedBes"])).ToArray());
            Assert.All(body, r => Assert.Equal(2L, Convert.ToInt64(r["status"])));

            // Opened again from the list, the cash line becomes 600 and the income 900, and it is saved over itself.
            var list = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid2");
            Action open = () => Hand.Click(list, Enumerable.Range(0, list.Rows.Count).Single(i => Convert.ToString(list["pk1", i].Value) == header["pk"].ToString()), "hesabdaricode");
            open();
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid1");
            Assert.Equal(4, grid.Rows.Count);
            Hand.Type(grid, 0, "bedehkar", "600");
            Hand.Type(grid, 2, "bestankar", "900");
            Hand.Press(sanad, "buttonX1");
            Assert.Equal(new[] { 600.0, 300.0, 0.0 }, MainAction.PublicSelect("select bedehkar from shbody where headerPK = " + header["pk"] + " order by radif").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r[0])).ToArray());
            Assert.Equal(900, Scalar("select sum(bestankar) from shbody where headerPK = " + header["pk"]));

            // Deleted from the list, it leaves a copy to restore from.
            open();
            Hand.Press(sanad, "toolStripButton3");
            Assert.Equal(0, Scalar("select count(*) from shheader where pk = " + header["pk"]));
            Assert.Equal(0, Scalar("select count(*) from shbody where headerPK = " + header["pk"]));
            Assert.Equal(3, Scalar("select count(*) from SHBodyRecycle inner join SHHeaderRecycle on SHHeaderRecycle.pk = SHBodyRecycle.headerPK where SHHeaderRecycle.date = '1405/09/01'"));
        }

        [Fact]
        public void The_account_browser_leaves_out_the_vouchers_of_a_status_unticked_in_its_status_list()
        {
            long bank = NewKol(9931, "بانک مرور");
            long capital = NewKol(9932, "سرمایه مرور");
            NewSanad(9931, "1405/04/01", 4, new object[] { bank, 700, 0 }, new object[] { capital, 0, 700 });
            NewSanad(9932, "1405/04/02", 1, new object[] { bank, 300, 0 }, new object[] { capital, 0, 300 });
            // The report window is read by the hand below, not closed at once; the main window is disposed, not closed (closing it asks).
            answer.Dispose();
            string userPK = Public.PublicVars.userPK;
            Public.PublicVars.userPK = "1";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            var main = new MainForm.MainForm();
            try
            {
                main.Show();
                Hand.Press(main, "buttonItem22");
                var browser = Application.OpenForms.OfType<Hesabdari.CytaRo.TarazMain>().Single();
                // The drafts are unticked in the status list.
                Field<Telerik.WinControls.UI.RadCheckedDropDownList>(browser, "radCheckedDropDownList4").Items.Single(i => i.Text == "پیش نویس").Checked = false;
                string[] bankRow = null;
                Hand.Driving<Hesabdari.CytaRo.Kol>(kol =>
                {
                    var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(kol, "grid1");
                    bankRow = Row(grid, Enumerable.Range(0, grid.Rows.Count).Single(i => Convert.ToString(grid[0, i].Value) == "9931"));
                    kol.Close();
                }, () => Hand.Press(browser, "buttonX2"));
                Assert.Equal(new[] { "9931", "بانک مرور", "700", "0" }, bankRow.Take(4).ToArray());
            }
            finally
            {
                main.Dispose();
                Public.PublicVars.userPK = userPK;
            }
        }
    }

    /// <summary>
    /// Answers Yes to the message boxes shown while it lives (any other modal window is closed), noting their text.
    /// </summary>
    public class MessageBoxAnswer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        public MessageBoxAnswer()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                    Shown.Add(form.Controls.OfType<Label>().Select(l => l.Text).FirstOrDefault() ?? form.Text);
                    if (yes != null)
                        yes.PerformClick();
                    else
                        form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
