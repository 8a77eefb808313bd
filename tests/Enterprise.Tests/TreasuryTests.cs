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
            bounced.Show();
            Application.DoEvents();
            var grid = (DataGridView)bounced.Controls.Find("grid1", true)[0];
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal("111", grid["number", 0].Value);
            Assert.Equal("ملت", grid["bank", 0].Value);
            Assert.Equal("رضایی علی", grid["dahandeh", 0].Value);

            var all = new Reports.khazaneh.DaftarTotalCheques();
            all.Show();
            Application.DoEvents();
            Assert.Equal(2, ((DataGridView)all.Controls.Find("grid1", true)[0]).Rows.Count);
        }

        // Our cheque, drawn on our bank (bank1) whose key a customers' bank (bank2) shares: the payable list, the cheque book
        // and the screen that collects it name our bank.
        [Fact]
        public void Our_cheques_are_listed_under_our_bank()
        {
            Sql("insert into bank1 (pk, fpCode, name, code) values (41, 1, N'ملت جاری', 1)");
            Sql("insert into bank2 (pk, fpCode, name, code) values (41, 1, N'ملی', 41)");
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, sarresidDate, fpCode, source, bank, date) values (300000, 6, 0, 0, '900501', '1405/05/01', 1, 'pardakht', 41, '1405/01/15')");

            foreach (Form list in new Form[] { new Reports.khazaneh.AsnadPardakhtaniUS(), new Reports.khazaneh.DaftarTotalCheques(), new Khazaneh.VosooleChequeUs() })
            {
                list.Show();
                Application.DoEvents();
                var grid = (DataGridView)list.Controls.Find("grid1", false)[0];
                Assert.Equal("ملت جاری", grid["bank", Enumerable.Range(0, grid.Rows.Count).Single(i => (string)grid["number", i].Value == "900501")].Value);
                list.Close();
            }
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
            balances.Show();
            Application.DoEvents();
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
            form.Show();
            var contacts = (ComboBox)form.Controls.Find("comboBox1", true)[0];
            contacts.SelectedIndex = contacts.Items.IndexOf("احمدی مریم");
            form.Controls.Find("startDateTxt", true)[0].Text = "1405/11/15";
            form.Controls.Find("priceTxt", true)[0].Text = "1000000";
            form.Controls.Find("soodTxt", true)[0].Text = "20";
            form.Controls.Find("aqsatNoTxt", true)[0].Text = "3";
            var messages = ClosingMessages(() => Hand.Press(form, "buttonSave"));

            Assert.Single(messages);
            DataTable vam = Public.ParamSql.Select("select * from vam");
            Assert.Equal(1, vam.Rows.Count);
            Assert.Equal(1200000.0, System.Convert.ToDouble(vam.Rows[0]["vamTotalPrice"]));
            DataTable aqsat = Public.ParamSql.Select("select date, price from vamHistory where vamPK = " + vam.Rows[0]["pk"] + " order by pk");
            Assert.Equal(new[] { "1405/11/15", "1405/12/15", "1406/01/15" }, aqsat.Rows.Cast<DataRow>().Select(r => r["date"].ToString()));
            Assert.Equal(1200000.0, aqsat.Rows.Cast<DataRow>().Sum(r => System.Convert.ToDouble(r["price"])));
        }
    }

    // The treasury's jobs as a user does them on screen: receipts and payments in cash and by cheque.
    [Collection("PublicVars")]
    public class TreasuryJobsTests : IClassFixture<FreshDatabase>, System.IDisposable
    {
        private readonly FreshDatabase db;
        private readonly string conString = Public.PublicVars.publicConString, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public TreasuryJobsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
            foreach (string table in new[] { "contacts", "evbera", "bank1", "bank2", "daryaft", "daryaftCheque", "daryaftBank", "pardakht", "pardakhtChequeUS", "pardakhtChequeCustomer", "cheque", "chequeToHesab", "vosooleChequeCustomer", "bargashtChequeCustomer", "varizNaqdi", "settingKhazaneh", "shHeader", "shBody", "hazineh", "daramad", "hazinehDefCodes", "sayerDaramadhaDefCodes", "moeen" })
                Sql("delete from " + table);
            // The expense and income screens load their cash-box and bank pictures from beside the running program (here the test runner).
            foreach (string picture in new[] { "evbera.png", "bank.png" })
                if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, picture)))
                    System.IO.File.Copy(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, picture), System.IO.Path.Combine(Application.StartupPath, picture));
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
        }

        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        private static IEnumerable<string> Texts(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(Texts(c)));
        }

        private static List<string> ClosingMessages(System.Action action)
        {
            var messages = new List<string>();
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !(form is Khazaneh.BargashtChequeCustomerStatus))
                    {
                        messages.Add(form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) as string ?? string.Join(" ", Texts(form)));
                        form.Close();
                    }
            };
            closer.Start();
            action();
            closer.Stop();
            return messages;
        }

        private static T Field<T>(object form, string name)
        {
            var type = form.GetType();
            while (type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        // A customer, a cash box, one of our banks and one of the customers' banks, as a new user defines them first.
        private void Basics()
        {
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (21, 1, N'حسن', N'کریمی', 'customer', 21)");
            Sql("insert into evbera (fpCode, name, kol, moeen, tafsili1, priority) values (1, N'صندوق مرکزی', 1, 1, 1, 1)");
            Sql("insert into bank1 (fpCode, name, kol, moeen, tafsili1, priority, hesabNo) values (1, N'ملت مرکزی', 1, 3, 5, 1, '5555')");
            Sql("insert into bank2 (fpCode, name, code) values (1, N'تجارت', 1)");
        }

        // Opens a receipt or payment screen the way the main window does, with the customer picked in the list that Enter in its empty customer box opens.
        private T Open<T>(List<string> messages) where T : Form, new()
        {
            Basics();
            Public.PublicVars.fpStartDate = "1405/01/01";
            Public.PublicVars.fpEndDate = "1405/12/29";
            var form = new T();
            messages.AddRange(ClosingMessages(() => form.Show()));
            Hand.Pick<Public.CustomerSelect>(form, "pk", "21", () => Hand.Key(Field<TextBox>(form, "textBox5"), Keys.Return));
            return form;
        }

        [Fact]
        public void A_receipt_in_cash_is_saved_for_the_customer()
        {
            var messages = new List<string>();
            var form = Open<Khazaneh.Daryaft>(messages);
            Field<Control>(form, "nTextBox1").Text = "500000";
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable daryaft = Public.ParamSql.Select("select * from daryaft");
            Assert.Equal(1, daryaft.Rows.Count);
            Assert.Equal(500000.0, System.Convert.ToDouble(daryaft.Rows[0]["naqd"]));
            Assert.Equal(21L, System.Convert.ToInt64(daryaft.Rows[0]["customerPK"]));
            form.Close();
        }

        [Fact]
        public void A_receipt_by_cheque_stores_the_cheque_in_the_received_state()
        {
            var messages = new List<string>();
            var form = Open<Khazaneh.Daryaft>(messages);
            Field<TextBox>(form, "textBox2").Text = "777";
            Field<TextBox>(form, "textBox3").Text = "1234";
            Field<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/11/01");
            Field<ComboBox>(form, "comboBox1").SelectedIndex = 0;
            Field<Control>(form, "nTextBox4").Text = "250000";
            messages.AddRange(ClosingMessages(() => Hand.Write(Field<Control>(form, "nTextBox4"), "\r")));
            Assert.Empty(messages);
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable cheque = Public.ParamSql.Select("select * from cheque");
            Assert.Equal(1, cheque.Rows.Count);
            Assert.Equal("777", cheque.Rows[0]["number"].ToString());
            Assert.Equal("1405/11/01", cheque.Rows[0]["sarresidDate"].ToString());
            Assert.Equal("1", cheque.Rows[0]["state"].ToString());
            Assert.Equal(21L, System.Convert.ToInt64(cheque.Rows[0]["dahandeh"]));
            Assert.Equal(250000.0, System.Convert.ToDouble(cheque.Rows[0]["price"]));
            DataTable link = Public.ParamSql.Select("select daryaftPK, chequePK from daryaftCheque");
            Assert.Equal(cheque.Rows[0]["pk"].ToString(), link.Rows[0]["chequePK"].ToString());
            Assert.Equal(250000.0, System.Convert.ToDouble(Public.ParamSql.Select("select asnad from daryaft where pk = " + link.Rows[0]["daryaftPK"]).Rows[0][0]));
            form.Close();
        }

        [Fact]
        public void A_receipt_by_card_stores_the_amount_per_bank()
        {
            var messages = new List<string>();
            var form = Open<Khazaneh.Daryaft>(messages);
            Field<ComboBox>(form, "comboBox2").SelectedIndex = 0;
            Field<Control>(form, "nTextBox8").Text = "150000";
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX14")));
            Field<Control>(form, "nTextBox8").Text = "50000";
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX14")));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable daryaft = Public.ParamSql.Select("select pk, bankPrice, bankbank from daryaft");
            Assert.True(daryaft.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(200000.0, System.Convert.ToDouble(daryaft.Rows[0]["bankPrice"]));
            string bank = Public.ParamSql.Select("select pk from bank1").Rows[0][0].ToString();
            Assert.Equal(bank, daryaft.Rows[0]["bankbank"].ToString());
            DataTable banks = Public.ParamSql.Select("select bankPK, price from daryaftBank where daryaftPK = " + daryaft.Rows[0]["pk"] + " order by price desc");
            Assert.Equal(new[] { 150000.0, 50000.0 }, banks.Rows.Cast<DataRow>().Select(r => System.Convert.ToDouble(r["price"])));
            Assert.All(banks.Rows.Cast<DataRow>(), r => Assert.Equal(bank, r["bankPK"].ToString()));
            form.Close();
        }

        [Fact]
        public void A_receipt_with_no_amount_saves_nothing()
        {
            var messages = new List<string>();
            var form = Open<Khazaneh.Daryaft>(messages);
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            Assert.Empty(messages);
            Assert.Equal(0, Public.ParamSql.Select("select * from daryaft").Rows.Count);
            form.Close();
        }

        [Fact]
        public void A_payment_in_cash_and_by_our_cheque_is_saved_for_the_supplier()
        {
            var messages = new List<string>();
            var form = Open<Khazaneh.Pardakht>(messages);
            Field<Control>(form, "nTextBox1").Text = "300000";
            Field<Control>(form, "textBox8").Text = "9001";
            Field<WindowsFormsControlLibrary1.Calendar>(form, "calendar3").SetDate("1405/12/01");
            Field<ComboBox>(form, "comboBox3").SelectedIndex = 0;
            Field<Control>(form, "nTextBox7").Text = "120000";
            messages.AddRange(ClosingMessages(() => Hand.Write(Field<Control>(form, "nTextBox7"), "\r")));
            Assert.True(Field<DataGridView>(form, "grid2").Rows.Count == 1, string.Join(" | ", messages));
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable pardakht = Public.ParamSql.Select("select * from pardakht");
            Assert.True(pardakht.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(300000.0, System.Convert.ToDouble(pardakht.Rows[0]["naqd"]));
            Assert.Equal(21L, System.Convert.ToInt64(pardakht.Rows[0]["customerPK"]));
            DataTable cheque = Public.ParamSql.Select("select * from cheque");
            Assert.True(cheque.Rows.Count == 1, string.Join(" | ", messages) + " asnad2 " + pardakht.Rows[0]["asnad2"]);
            Assert.Equal("9001", cheque.Rows[0]["number"].ToString());
            Assert.Equal("1405/12/01", cheque.Rows[0]["sarresidDate"].ToString());
            Assert.Equal(21L, System.Convert.ToInt64(cheque.Rows[0]["girandeh"]));
            Assert.Equal("pardakht", cheque.Rows[0]["source"].ToString());
            Assert.Equal("5555", cheque.Rows[0]["hesab"].ToString());
            Assert.Equal(120000.0, System.Convert.ToDouble(cheque.Rows[0]["price"]));
            form.Close();
        }

        [Fact]
        public void A_payment_in_cash_is_posted_debit_supplier_credit_cash_box()
        {
            var messages = new List<string>();
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            var form = Open<Khazaneh.Pardakht>(messages);
            Sql("update contacts set kol = 2, moeen = 4, tafsili1 = 21 where pk = 21");
            Field<Control>(form, "nTextBox1").Text = "300000";
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            Assert.True(Public.ParamSql.Select("select * from pardakht").Rows.Count == 1, string.Join(" | ", messages));
            DataTable lines = Public.ParamSql.Select("select kol, moeen, tafsili1, bedehkar, bestankar from shBody order by bedehkar desc");
            Assert.True(lines.Rows.Count == 2, string.Join(" | ", messages));
            Assert.Equal(new object[] { 2L, 4L, 21L, 300000.0, 0.0 }, Line(lines.Rows[0]));
            Assert.Equal(new object[] { 1L, 1L, 1L, 0.0, 300000.0 }, Line(lines.Rows[1]));
            form.Close();
        }

        // The cheque's number typed in the screen's number box, and Enter.
        private static void TypeCheque(Form form, string number)
        {
            Field<TextBox>(form, "textBox1").Text = number;
            Hand.Key(Field<TextBox>(form, "textBox1"), Keys.Return);
        }

        // A customer's cheque received (state 1) is passed to our bank account (2), then collected (3);
        // another, passed to the account, bounces (7); a third comes back from the bank to the cash box (1).
        [Fact]
        public void A_customers_cheque_goes_to_the_bank_and_is_collected_bounces_or_comes_back()
        {
            Basics();
            Public.PublicVars.fpStartDate = "1405/01/01";
            Public.PublicVars.fpEndDate = "1405/12/29";
            string bank = Public.ParamSql.Select("select pk from bank2").Rows[0][0].ToString();
            Sql("insert into cheque (price, state, dahandeh, girandeh, number, hesab, sarresidDate, fpCode, source, bank, date) values" +
                " (400000, 1, 21, 0, '501', '11', '1405/10/01', 1, 'daryaft', " + bank + ", '1405/01/10'), (90000, 1, 21, 0, '502', '11', '1405/10/05', 1, 'daryaft', " + bank + ", '1405/01/10')," +
                " (60000, 1, 21, 0, '503', '11', '1405/10/06', 1, 'daryaft', " + bank + ", '1405/01/10')");
            var toBank = new Khazaneh.ChequeToHesab();
            var messages = ClosingMessages(() => toBank.Show());
            TypeCheque(toBank, "501");
            TypeCheque(toBank, "502");
            TypeCheque(toBank, "503");
            Field<WindowsFormsControlLibrary1.Calendar>(toBank, "calendar1").SetDate("1405/09/20");
            Field<ComboBox>(toBank, "comboBox2").SelectedIndex = 0;
            messages.AddRange(ClosingMessages(() => Hand.Press(toBank, "buttonX1")));
            DataTable cheques = Public.ParamSql.Select("select number, state from cheque order by number");
            Assert.True(cheques.Rows.Cast<DataRow>().All(r => r["state"].ToString() == "2"), string.Join(" | ", messages));
            Assert.Equal(3, Public.ParamSql.Select("select * from chequeToHesab").Rows.Count);
            toBank.Close();

            var collect = new Khazaneh.VosooleChequeCustomer();
            messages.AddRange(ClosingMessages(() => collect.Show()));
            var waiting = Field<DataGridView>(collect, "grid1");
            Assert.Equal(3, waiting.Rows.Count);
            Hand.Tick(waiting, "tik", r => r.Index == 0);
            messages.AddRange(ClosingMessages(() => Hand.Press(collect, "buttonX1")));
            Assert.Equal("3", Public.ParamSql.Select("select state from cheque where number = '501'").Rows[0][0].ToString());
            Assert.Equal(System.Convert.ToInt64(Public.ParamSql.Select("select pk from bank1").Rows[0][0]), System.Convert.ToInt64(Public.ParamSql.Select("select bank from vosooleChequeCustomer").Rows[0][0]));
            collect.Close();

            var bounce = new Khazaneh.BargashtChequeCustomer();
            messages.AddRange(ClosingMessages(() => bounce.Show()));
            TypeCheque(bounce, "502");
            TypeCheque(bounce, "503");
            Field<WindowsFormsControlLibrary1.Calendar>(bounce, "calendar1").SetDate("1405/09/25");
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var status in Application.OpenForms.OfType<Khazaneh.BargashtChequeCustomerStatus>().ToList())
                {
                    // 502 is kept as bounced against the customer, 503 goes back to the cash box.
                    bool back = Field<Label>(status, "label1").Text.Contains("503");
                    Field<RadioButton>(status, back ? "radioButton1" : "radioButton2").Checked = true;
                    Field<Button>(status, "buttonOK").PerformClick();
                }
            };
            answer.Start();
            messages.AddRange(ClosingMessages(() => Hand.Press(bounce, "buttonX1")));
            answer.Stop();
            Assert.True(Public.ParamSql.Select("select state from cheque where number = '502'").Rows[0][0].ToString() == "7", string.Join(" | ", messages));
            Assert.Equal("1", Public.ParamSql.Select("select state from cheque where number = '503'").Rows[0][0].ToString());
            Assert.Equal(2, Public.ParamSql.Select("select * from bargashtChequeCustomer").Rows.Count);
            bounce.Close();
        }

        [Fact]
        public void Cash_moved_from_the_cash_box_to_the_bank_is_posted_debit_bank_credit_cash_box()
        {
            Basics();
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            var form = new Khazaneh.VarizNaqdi();
            var messages = ClosingMessages(() => form.Show());
            Field<ComboBox>(form, "comboSourceType").SelectedIndex = 0;
            Field<ComboBox>(form, "comboDestType").SelectedIndex = 1;
            Field<Control>(form, "nTextBoxPrice").Text = "200000";
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonSave")));

            DataTable variz = Public.ParamSql.Select("select sourceType, destType, price from varizNaqdi");
            Assert.True(variz.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal("evbera", variz.Rows[0]["sourceType"].ToString());
            Assert.Equal("bank", variz.Rows[0]["destType"].ToString());
            DataTable lines = Public.ParamSql.Select("select kol, moeen, tafsili1, bedehkar, bestankar from shBody order by bedehkar desc");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(new object[] { 1L, 3L, 5L, 200000.0, 0.0 }, lines.Rows[0].ItemArray.Select(v => v is double ? v : (object)System.Convert.ToInt64(v)));
            Assert.Equal(new object[] { 1L, 1L, 1L, 0.0, 200000.0 }, lines.Rows[1].ItemArray.Select(v => v is double ? v : (object)System.Convert.ToInt64(v)));
            form.Close();
        }

        // An expense (or other income) heading under account 8, paid from (or into) the cash box, with the treasury posting vouchers.
        private T OpenHeadings<T>(string defCodes, List<string> messages) where T : Form, new()
        {
            Basics();
            Public.PublicVars.fpStartDate = "1405/01/01";
            Public.PublicVars.fpEndDate = "1405/12/29";
            Sql("insert into " + defCodes + " (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 8, 0, 0, 0, 0, 0)");
            Sql("insert into moeen (pk, code, kolPK, fpCode, name) values (81, 1, 8, 1, N'اجاره')");
            Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            var form = new T();
            messages.AddRange(ClosingMessages(() => form.Show()));
            Field<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/03/10");
            Field<Control>(form, "nTextBox4").Text = "اجاره خرداد";
            Field<Control>(form, "nTextBox1").Text = "800000";
            Field<RadioButton>(form, "radioButton2").Checked = true;
            var headings = Field<DataGridView>(form, "grid2");
            headings.CurrentCell = headings["name2", 0];
            var boxes = Field<DataGridView>(form, "grid3");
            boxes.CurrentCell = boxes["name3", boxes.Rows.Cast<DataGridViewRow>().First(r => r.Cells["type3"].Tag.ToString() == "evbera").Index];
            return form;
        }

        private static IEnumerable<object> Line(DataRow row)
        {
            return row.ItemArray.Select(v => v is double ? v : (object)System.Convert.ToInt64(v));
        }

        [Fact]
        public void An_expense_paid_from_the_cash_box_is_saved_and_posted_debit_expense_credit_cash_box()
        {
            var messages = new List<string>();
            var form = OpenHeadings<Khazaneh.Hazineh>("hazinehDefCodes", messages);
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable hazineh = Public.ParamSql.Select("select price, hazinehPK, bedKol, bedMoeen, besKol, besMoeen, besTafsili1, description from hazineh");
            Assert.True(hazineh.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(800000.0, System.Convert.ToDouble(hazineh.Rows[0]["price"]));
            Assert.Equal(new long[] { 81, 8, 81, 1, 1, 1 }, new[] { "hazinehPK", "bedKol", "bedMoeen", "besKol", "besMoeen", "besTafsili1" }.Select(c => System.Convert.ToInt64(hazineh.Rows[0][c])));
            DataTable lines = Public.ParamSql.Select("select kol, moeen, tafsili1, bedehkar, bestankar from shBody order by bedehkar desc");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(new object[] { 8L, 81L, 0L, 800000.0, 0.0 }, Line(lines.Rows[0]));
            Assert.Equal(new object[] { 1L, 1L, 1L, 0.0, 800000.0 }, Line(lines.Rows[1]));
            form.Close();
        }

        [Fact]
        public void Other_income_paid_into_the_cash_box_is_saved_and_posted_debit_cash_box_credit_income()
        {
            var messages = new List<string>();
            var form = OpenHeadings<Khazaneh.Daramad>("sayerDaramadhaDefCodes", messages);
            messages.AddRange(ClosingMessages(() => Hand.Press(form, "buttonX1")));

            DataTable daramad = Public.ParamSql.Select("select price, daramadPK, besKol, besMoeen, bedKol, bedMoeen, bedTafsili1 from daramad");
            Assert.True(daramad.Rows.Count == 1, string.Join(" | ", messages));
            Assert.Equal(800000.0, System.Convert.ToDouble(daramad.Rows[0]["price"]));
            Assert.Equal(new long[] { 81, 8, 81, 1, 1, 1 }, new[] { "daramadPK", "besKol", "besMoeen", "bedKol", "bedMoeen", "bedTafsili1" }.Select(c => System.Convert.ToInt64(daramad.Rows[0][c])));
            DataTable lines = Public.ParamSql.Select("select kol, moeen, tafsili1, bedehkar, bestankar from shBody order by bedehkar desc");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(new object[] { 1L, 1L, 1L, 800000.0, 0.0 }, Line(lines.Rows[0]));
            Assert.Equal(new object[] { 8L, 81L, 0L, 0.0, 800000.0 }, Line(lines.Rows[1]));
            form.Close();
        }

        // The person's account statement lists the receipts (credit) and payments (debit) of the range, with the running balance.
        [Fact]
        public void The_account_statement_lists_receipts_and_payments_with_the_balance()
        {
            Basics();
            Sql("insert into daryaft (naqd, asnad, bankPrice, takhfifPrice, customerPK, fpCode, date, time, code, evberaPK, relatedFactorPK) values" +
                " (500000, 0, 0, 0, 21, 1, '1405/02/01 10:00:00', '10:00:00', 1, 0, 0), (70000, 0, 0, 0, 21, 1, '1404/12/01 10:00:00', '10:00:00', 2, 0, 0)");
            Sql("insert into pardakht (naqd, asnad1, asnad2, bankPrice, takhfifPrice, customerPK, fpCode, date, time, code, evberaPK, relatedFactorPK) values" +
                " (300000, 0, 0, 0, 0, 21, 1, '1405/03/01 10:00:00', '10:00:00', 1, 0, 0)");
            var host = new Reports.ContactActionHistory("21", "1405/01/01 00:00:00", "1405/12/29 23:59:59");
            var messages = ClosingMessages(() => { host.Show(); Application.DoEvents(); });

            var grid = (DataGridView)host.Controls.Find("grid1", true)[0];
            var rows = grid.Rows.Cast<DataGridViewRow>().ToList();
            string Shown() => string.Join(" | ", messages.Concat(rows.Select(r => r.Cells["description"].Value + "/" + r.Cells["bedehkar"].Tag + "/" + r.Cells["bestankar"].Tag)));
            var before = rows.FindIndex(r => r.Cells["description"].Value.ToString() == "مانده از قبل");
            var receipt = rows.FindIndex(r => r.Cells["description"].Value.ToString().StartsWith("دریافت نقدی"));
            var payment = rows.FindIndex(r => r.Cells["description"].Value.ToString().StartsWith("پرداخت نقدی"));
            Assert.True(before >= 0 && before < receipt && receipt < payment && payment == rows.Count - 1, Shown());
            Assert.Equal(70000.0, System.Convert.ToDouble(grid["bestankar", before].Tag));
            Assert.Equal(500000.0, System.Convert.ToDouble(grid["bestankar", receipt].Tag));
            Assert.Equal(300000.0, System.Convert.ToDouble(grid["bedehkar", payment].Tag));
            Assert.Equal(270000.0, System.Convert.ToDouble(grid["mandeh", payment].Tag));
            host.Close();
        }
    }
}
