using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The accounting and treasury jobs as a new user does them: logged in, each screen opened from the
    // main window's item, typed into and its buttons pressed, on a fresh database with its default accounts.
    [Collection("PublicVars")]
    public class AccountingJobsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// A new main window for each test: xUnit builds a fresh instance of the class per test,
        /// while the fixture's database, and every row earlier tests left in it, is shared.
        /// </summary>
        private readonly MainForm.MainForm main;
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread and only while messages are
        /// pumped, as inside a modal window's loop or Application.DoEvents.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 150 };
        /// <summary>
        /// Called for every open form on every tick. Returning true means the hand has taken that
        /// form and the timer leaves it alone; the default declines all forms, so every modal
        /// window is answered. A hand sees the same form many times, so it must act only once:
        /// Picking keeps a flag and the other hands mark the form's Tag.
        /// </summary>
        private Func<Form, bool> hand = form => false;
        /// <summary>
        /// Texts of the modal windows the timer answered, in order. Tests clear it just before the
        /// step whose messages they check.
        /// </summary>
        private readonly System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the session as it was
        /// before this test changed it.
        /// </summary>
        private readonly long fpCode = Public.PublicVars.fpCode;

        public AccountingJobsTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            // As the program's first start seeds a database it makes: the default chart of accounts.
            if (Convert.ToInt64(Select("select count(*) from kol").Rows[0][0]) == 0)
            {
                // Set before Create, so the seeded accounts carry the fiscal period code 1 that
                // every query and insert in these tests uses.
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            // Cleared for each test, so Single, Rows[0] and the counts below see only what the
            // current test made.
            foreach (string table in new[] { "shheader", "shbody", "evbera", "bank1", "daryaft", "pardakht", "cheque" })
                Public.DBManagement.MainAction.PublicIUD("delete from " + table);
            // Each window the hand does not take that waits for an answer is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hand(form) && form.Modal)
                    {
                        // The message text comes from the form's private msgbox_text field when
                        // its type has one holding a string; otherwise the window's caption is
                        // recorded.
                        shown.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.Text);
                        // The ampersand is removed so a mnemonic caption such as "&Yes" still
                        // matches; "OK" is compared as it is.
                        var yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK");
                        if (yes != null) yes.PerformClick(); else form.Close();
                    }
            };
            // Started before LogIn, so a window that waits for an answer while logging in is
            // answered as well.
            answer.Start();
            main = Hand.LogIn<MainForm.MainForm>();
        }

        public void Dispose()
        {
            // Stopped first, so no tick offers a form to the hand while the forms are being
            // disposed.
            answer.Stop();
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

        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static T Field<T>(object form, string name)
        {
            return Hand.Find<T>(form, name);
        }

        /// <summary>Clicks the main window's item and gives the screen it opened.</summary>
        private T Open<T>(string item) where T : Form
        {
            Hand.Press(main, item);
            Application.DoEvents();
            // Last, because an earlier screen of the same type may still be open.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Types the characters into the box, as the keyboard hands them on.</summary>
        private static void Type(Control box, string text)
        {
            box.Focus();
            foreach (char c in text)
            {
                // Each character goes out as a character message with its code as the message's
                // first parameter.
                Message message = Message.Create(box.Handle, 0x102, (IntPtr)c, IntPtr.Zero);
                // PreProcessMessage gets each message first, as the message loop would give it;
                // only when it is not handled there does it reach the control's own WndProc.
                if (!box.PreProcessMessage(ref message))
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { message });
            }
            Application.DoEvents();
        }

        /// <summary>Clicks the button: the focus goes to it first, as under the mouse.</summary>
        private static void Press(Button button)
        {
            // Focusing first lets leaving the previous control run its handlers before the click,
            // as a mouse click would.
            button.Focus();
            Application.DoEvents();
            button.PerformClick();
        }

        /// <summary>A hand that, in a list window of the type, picks once the row whose key column holds the key, with Enter.</summary>
        private static Func<Form, bool> Picking<T>(string keyColumn, long key) where T : Form
        {
            // One flag for each hand, so the row is picked only the first time the list window is
            // offered.
            bool picked = false;
            return list =>
            {
                if (!(list is T))
                    return false;
                if (!picked)
                {
                    picked = true;
                    var grid = Field<DataGridView>(list, "grid1");
                    // First throws when no row holds the key, so a missing record fails the test
                    // there.
                    grid.CurrentCell = grid[0, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells[keyColumn].Value) == key).Index];
                    // Enter is posted rather than sent at once, so the list reacts after the
                    // timer's tick has returned from going over the open forms.
                    list.BeginInvoke((Action)(() => Hand.Key(grid, Keys.Return)));
                }
                // Still true after the pick, so the timer never answers the list window with Yes
                // while it closes.
                return true;
            };
        }

        /// <summary>A cash box and a bank account of ours defined on their screens, and a customer (a person) as the quick invoice makes one; the customer's key.</summary>
        private long CashBoxBankAndCustomer()
        {
            foreach (string[] box in new[] { new[] { "buttonItem19", "صندوق مرکزی" }, new[] { "buttonItem18", "ملت" } })
            {
                var screen = Open<Public.DefineSpecialCodes>(box[0]);
                Type(Field<TextBox>(screen, "textBox1"), box[1]);
                // Both screens are saved with 0 typed into nTextBox1.
                Type(Field<Control>(screen, "nTextBox1"), "0");
                Hand.Press(screen, "buttonX1");
                screen.Dispose();
            }
            object[] fields = new object[60];
            for (int i = 0; i < 59; i++)
                fields[i] = "";
            fields[59] = 1L;
            Public.Class1.CreateContact(0, 0, 101, "علی", "رضایی", "", "", "", "", "", "0912", "", "", 0, "", "", 0, "", "customer", "", "male", fields);
            // Every test that calls this adds another contact with code 101, since contacts are
            // not cleared; max(pk) gives the one just made.
            return Convert.ToInt64(Select("select max(pk) from contacts where code = 101").Rows[0][0]);
        }

        [Fact]
        public void A_cash_receipt_from_a_customer_picked_in_the_list_debits_the_cash_box_and_credits_the_customer()
        {
            long customer = CashBoxBankAndCustomer();
            var receipt = Open<Khazaneh.Daryaft>("buttonItem31");
            // Entering the customer box opens the customer list; the customer is picked there by name.
            hand = Picking<Public.CustomerSelect>("pk", customer);
            // Focusing the box is what opens the customer list; DoEvents lets it open and the
            // timer's hand pick the row, and Activate gives the receipt screen the focus back.
            Field<TextBox>(receipt, "textBox5").Focus();
            Application.DoEvents();
            Hand.Activate(receipt);
            Assert.Equal("علی رضایی", Field<TextBox>(receipt, "textBox5").Text);
            var cash = Field<TextBox>(receipt, "nTextBox1");
            // Selected first, so the typed digits replace what the box already holds instead of
            // being added to it.
            cash.SelectAll();
            Type(cash, "300000");
            Hand.Press(receipt, "buttonX1");

            // Single holds because daryaft was emptied in the constructor.
            DataRow daryaft = Select("select customerPK, naqd from daryaft").Rows.Cast<DataRow>().Single();
            Assert.Equal(customer, Convert.ToInt64(daryaft["customerPK"]));
            Assert.Equal(300000.0, Convert.ToDouble(daryaft["naqd"]));
            // Ordered by bedBes, which the expected array takes as debit line first. Accounts are
            // compared by kol and moeen keys, not codes: cash box 300000/0, then the customer
            // 0/300000.
            var lines = Select("select b.kol, b.moeen, b.bedehkar, b.bestankar from shbody b order by b.bedBes").Rows.Cast<DataRow>().Select(r => r["kol"] + "/" + r["moeen"] + "/" + Convert.ToDouble(r["bedehkar"]) + "/" + Convert.ToDouble(r["bestankar"])).ToArray();
            DataRow box = Select("select kol, moeen from evbera").Rows[0], account = Select("select kol, moeen from contacts where pk = " + customer).Rows[0];
            Assert.Equal(new[] { box["kol"] + "/" + box["moeen"] + "/300000/0", account["kol"] + "/" + account["moeen"] + "/0/300000" }, lines);
        }

        [Fact]
        public void A_voucher_typed_line_by_line_is_saved_with_its_accounts_and_sides()
        {
            var sanad = Open<Hesabdari.SanadHesabdari>("buttonItem20");
            Type(Field<TextBox>(sanad, "textBox1"), "سرمایه اولیه");
            Hand.Date(Field<Control>(sanad, "calendar2"), "1405/02/01");
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid1");
            // Petty cash (kol 11, moeen 3) debited, capital (kol 51, moeen 1) credited.
            foreach (string[] line in new[] { new[] { "11", "3", "واریز سرمایه", "bedehkar" }, new[] { "51", "1", "سرمایه", "bestankar" } })
            {
                // The last row is the grid's new row; typing into it makes another one below, so
                // each line goes into a fresh row.
                int row = grid.Rows.Count - 1;
                Hand.Type(grid, row, "kol", line[0]);
                Hand.Type(grid, row, "moeen", line[1]);
                Hand.Type(grid, row, "description", line[2]);
                Hand.Type(grid, row, line[3], "500000");
            }
            // Only the debit line counts toward this total, which is shown with thousands
            // separators.
            Assert.Equal("500,000", Field<Label>(sanad, "TotalBedLbl").Text);
            Hand.Press(sanad, "buttonX1");

            // Joined to kol and moeen so lines are compared by account codes, in the order of
            // their radif.
            var lines = Select("select k.code as kol, m.code as moeen, b.description, b.bedehkar, b.bestankar from shbody b inner join kol k on k.pk = b.kol inner join moeen m on m.pk = b.moeen order by b.radif").Rows;
            Assert.Equal(new[] { "11/3/واریز سرمایه/500000/0", "51/1/سرمایه/0/500000" },
                lines.Cast<DataRow>().Select(r => r["kol"] + "/" + r["moeen"] + "/" + r["description"] + "/" + Convert.ToDouble(r["bedehkar"]) + "/" + Convert.ToDouble(r["bestankar"])).ToArray());
        }

        [Fact]
        public void A_voucher_whose_lines_have_no_description_is_refused_with_the_lines_named()
        {
            var sanad = Open<Hesabdari.SanadHesabdari>("buttonItem20");
            Type(Field<TextBox>(sanad, "textBox1"), "بی شرح");
            Hand.Date(Field<Control>(sanad, "calendar2"), "1405/02/01");
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid1");
            foreach (string[] line in new[] { new[] { "11", "3", "bedehkar" }, new[] { "51", "1", "bestankar" } })
            {
                int row = grid.Rows.Count - 1;
                Hand.Type(grid, row, "kol", line[0]);
                Hand.Type(grid, row, "moeen", line[1]);
                Hand.Type(grid, row, line[2], "1000");
            }
            // The cursor is left on the new row, where Mono keeps no value: each description the save filled in
            // flagged that row as edited again and again, until the stack overflowed.
            int changes = 0;
            grid.CellValueChanged += (s, e) => changes++;
            Hand.Press(sanad, "buttonX1");

            Assert.InRange(changes, 1, 10);
            // The expected text keeps its spacing exactly, two spaces before each line number.
            Assert.Contains(shown, text => text.Contains("شرح در خط های  1 و  2"));
            Assert.Equal(0L, Convert.ToInt64(Select("select count(*) from shbody").Rows[0][0]));
        }

        [Fact]
        public void Closing_the_temporary_accounts_moves_the_ticked_kols_balances_to_the_account_typed_in_the_account_picker()
        {
            // Salaries 120,000 paid, sales of 80,000 received, in one voucher.
            Public.DBManagement.MainAction.PublicIUD("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna) values (1, 1, '1405/05/01', 1, N'سند', 2, 1, 1)");
            long header = Convert.ToInt64(Select("select max(pk) from shheader").Rows[0][0]);
            foreach (string[] line in new[] { new[] { "71", "1", "120000", "0" }, new[] { "61", "1", "0", "80000" }, new[] { "11", "3", "0", "40000" } })
                Public.DBManagement.MainAction.PublicIUD("insert into shbody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, description, bedehkar, bestankar, status, type, fpCode) select " + header +
                    ", k.pk, m.pk, 0, 0, 0, 0, N'ردیف', " + line[2] + ", " + line[3] + ", 2, 1, 1 from kol k inner join moeen m on m.kolPK = k.pk where k.code = " + line[0] + " and m.code = " + line[1]);
            hand = form =>
            {
                // Tag marks the picker as taken, so the typing is posted once; BeginInvoke runs it
                // after the current tick has returned.
                if (form is Public.CodesSelect && form.Tag == null)
                {
                    // The current profit and loss account, 56-1, typed code by code.
                    form.Tag = true;
                    form.BeginInvoke((Action)(() =>
                    {
                        Type(form.Controls.Find("nTextBox1", true)[0], "56");
                        Type(form.Controls.Find("nTextBox2", true)[0], "1");
                        Hand.Press(form, "buttonX7");
                        // Codes it could not read (or no account picked) leave the window open.
                        if (form.Visible)
                            form.Close();
                    }));
                }
                // Ticks only kols 61 and 71, so 11/3 is left out of the closing.
                if (form is Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat && form.Tag == null)
                {
                    form.Tag = true;
                    form.BeginInvoke((Action)(() =>
                    {
                        var kols = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(form, "grid1");
                        foreach (DataGridViewRow row in kols.Rows)
                            if (new[] { "61", "71" }.Contains(row.Cells["code"].Value.ToString()))
                                Hand.Click(kols, row.Index, "tik");
                        Hand.Press(form, "buttonX1");
                        Press(Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX2"));
                        if (form.Visible)
                            form.Close();
                    }));
                }
                // True for both types even after they are taken, so the timer never answers them
                // itself.
                return form is Public.CodesSelect || form is Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat;
            };
            Hand.Press(main, "buttonItem188");

            // Worked through the expected lines: the 80,000 credit on 61/1 is reversed as a debit,
            // the 120,000 debit on 71/1 as a credit, and the 40,000 left over (120,000 − 80,000)
            // is debited to 56/1, the account typed in the picker.
            var lines = Select("select k.code as kol, m.code as moeen, b.bedehkar, b.bestankar from shbody b inner join shheader h on h.pk = b.headerPK inner join kol k on k.pk = b.kol inner join moeen m on m.pk = b.moeen where h.type = 67 order by b.radif").Rows;
            Assert.Equal(new[] { "61/1/80000/0", "71/1/0/120000", "56/1/40000/0" },
                lines.Cast<DataRow>().Select(r => r["kol"] + "/" + r["moeen"] + "/" + Convert.ToDouble(r["bedehkar"]) + "/" + Convert.ToDouble(r["bestankar"])).ToArray());
        }

        [Fact]
        public void A_customers_cheque_cashed_goes_into_the_cash_box_chosen()
        {
            long customer = CashBoxBankAndCustomer();
            // A customer's cheque of 60,000 in state 1, given by the customer just made.
            Public.DBManagement.MainAction.PublicIUD("insert into cheque (price, state, dahandeh, girandeh, number, hesab, sarresidDate, fpCode, source, bank, date) values (60000, 1, " + customer + ", 0, '781', '11', '1405/11/01', 1, 'daryaft', 1, '1405/09/01')");
            var cash = Open<Khazaneh.NaqdChequeCustomer>("buttonItem43");
            var waiting = Field<DataGridView>(cash, "grid1");
            // The only cash box is offered already.
            Assert.Equal("صندوق مرکزی", Field<ComboBox>(cash, "comboBox1").Text);
            Hand.Click(waiting, 0, "tik");
            Press(Field<Button>(cash, "buttonX1"));

            // After cashing, the cheque is expected in state 4.
            Assert.Equal("4", Select("select state from cheque where number = '781'").Rows[0][0].ToString());
            DataRow box = Select("select kol, moeen from evbera").Rows[0], cheques = Select("select kol, moeen from asnadDaryaftaniDefCodes").Rows[0];
            // The cash box is debited 60,000 and the account held in asnadDaryaftaniDefCodes
            // credited the same.
            Assert.Equal(new[] { box["kol"] + "/" + box["moeen"] + "/60000/0", cheques["kol"] + "/" + cheques["moeen"] + "/0/60000" },
                Select("select kol, moeen, bedehkar, bestankar from shbody order by pk").Rows.Cast<DataRow>().Select(r => r["kol"] + "/" + r["moeen"] + "/" + Convert.ToDouble(r["bedehkar"]) + "/" + Convert.ToDouble(r["bestankar"])).ToArray());
        }

        [Fact]
        public void A_cash_box_moved_down_the_list_changes_places_with_the_one_below_it_only()
        {
            // All at priority 0, so at first the list falls back to name order, 1 to 5.
            foreach (string name in new[] { "صندوق 1", "صندوق 2", "صندوق 3", "صندوق 4", "صندوق 5" })
                Public.DBManagement.MainAction.PublicIUD("insert into evbera (fpCode, name, priority) values (1, N'" + name + "', 0)");
            var screen = Open<Public.DefineSpecialCodes>("buttonItem19");
            var list = Field<ListBox>(screen, "listBox2");
            // The screen opens on a new cash box; cancelling it gives the list back.
            Hand.Press(screen, "buttonX3");
            Hand.Click(list, "صندوق 4");
            Hand.Press(screen, "toolStripButton5");

            Assert.Equal(new[] { "صندوق 1", "صندوق 2", "صندوق 3", "صندوق 5", "صندوق 4" }, list.Items.Cast<string>().ToArray());
            // Ordered by priority first, so the move must have given the boxes different
            // priorities for 5 to come before 4.
            Assert.Equal(new[] { "صندوق 1", "صندوق 2", "صندوق 3", "صندوق 5", "صندوق 4" },
                Select("select name from evbera order by priority, name").Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray());
            // No message box may appear during the move.
            Assert.Empty(shown);
        }

        [Fact]
        public void Two_cash_boxes_whose_default_account_leaves_only_the_fourth_detail_level_get_detail_codes_of_their_own()
        {
            // The cash boxes' default account taken down to a third detail level, so each new box is a fourth-level detail.
            DataRow defaults = Select("select pk, tafsili1, tafsili2, tafsili3 from evberaDefCodes where fpCode = 1").Rows[0];
            // Codes 91801 to 91803, one for each level, kept apart from any other detail codes in
            // the database.
            for (int level = 1; level <= 3; level++)
                Public.DBManagement.MainAction.PublicIUD("insert into tafsili" + level + " (code, fpCode, name) values (9180" + level + ", 1, N'صندوقها hvo " + level + "')");
            Public.DBManagement.MainAction.PublicIUD("update evberaDefCodes set tafsili1 = (select max(pk) from tafsili1 where code = 91801), tafsili2 = (select max(pk) from tafsili2 where code = 91802), tafsili3 = (select max(pk) from tafsili3 where code = 91803) where pk = " + defaults["pk"]);
            try
            {
                foreach (string name in new[] { "صندوق hvo 1", "صندوق hvo 2" })
                {
                    // A fresh screen for each box; shown is cleared after it opens, so only the
                    // save's messages count.
                    var screen = Open<Public.DefineSpecialCodes>("buttonItem19");
                    shown.Clear();
                    Type(Field<TextBox>(screen, "textBox1"), name);
                    Type(Field<Control>(screen, "nTextBox1"), "0");
                    Hand.Press(screen, "buttonX1");
                    screen.Dispose();
                    Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, shown);
                }

                var codes = Select("select e.pk, t.code from evbera e inner join tafsili4 t on t.pk = e.tafsili4 where e.name like N'صندوق hvo %' order by e.pk").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["code"])).ToArray();
                Assert.Equal(2, codes.Length);
                // The second box's fourth-level detail code follows the first's by one.
                Assert.Equal(codes[0] + 1, codes[1]);
            }
            finally
            {
                // Restored even on failure, since later tests in the class use the same default
                // account.
                Public.DBManagement.MainAction.PublicIUD("update evberaDefCodes set tafsili1 = " + defaults["tafsili1"] + ", tafsili2 = " + defaults["tafsili2"] + ", tafsili3 = " + defaults["tafsili3"] + " where pk = " + defaults["pk"]);
            }
        }

        [Fact]
        public void A_cash_box_whose_default_account_is_a_kol_alone_gets_the_next_moeen_code_of_that_kol()
        {
            // A kol of its own whose moeen holds the highest moeen code of the year, as the cash boxes' default account.
            DataRow defaults = Select("select pk, kol, moeen from evberaDefCodes where fpCode = 1").Rows[0];
            Public.DBManagement.MainAction.PublicIUD("insert into kol (code, fpCode, name) values (91810, 1, N'صندوقها hvo')");
            // This kol's only moeen holds code 91898.
            Public.DBManagement.MainAction.PublicIUD("insert into moeen (code, fpCode, name, kolPK) select 91898, 1, N'صندوق hvo قدیم', max(pk) from kol where fpCode = 1 and code = 91810");
            Public.DBManagement.MainAction.PublicIUD("update evberaDefCodes set kol = (select max(pk) from kol where fpCode = 1 and code = 91810), moeen = 0 where pk = " + defaults["pk"]);
            try
            {
                var screen = Open<Public.DefineSpecialCodes>("buttonItem19");
                shown.Clear();
                Type(Field<TextBox>(screen, "textBox1"), "صندوق hvo جدید");
                Type(Field<Control>(screen, "nTextBox1"), "0");
                Hand.Press(screen, "buttonX1");
                screen.Dispose();

                Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, shown);
                // The new box's moeen takes the next code after 91898, giving 91898 and 91899 in
                // the order they were made.
                Assert.Equal(new[] { 91898L, 91899L }, Select("select m.pk, m.code from moeen m inner join kol k on k.pk = m.kolPK where k.code = 91810 order by m.pk").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["code"])).ToArray());
            }
            finally
            {
                Public.DBManagement.MainAction.PublicIUD("update evberaDefCodes set kol = " + defaults["kol"] + ", moeen = " + defaults["moeen"] + " where pk = " + defaults["pk"]);
            }
        }

        [Fact]
        public void The_repairmens_accounts_saved_after_their_returned_services_accounts_keep_those_accounts()
        {
            // Emptied, so Single below sees only the row these saves make.
            Public.DBManagement.MainAction.PublicIUD("delete from CyleniaTamirkarDefCodes");
            var codes = Open<Public.DefineSpecialCodes>("buttonItem62");
            // The returned services first (kol 61), then the repairmen themselves (kol 71), each account typed in the picker.
            foreach (string[] use in new[] { new[] { "تعمیرکاران - برگشت خدمات", "61" }, new[] { "تعمیرکاران", "71" } })
            {
                Hand.Click(Field<ListBox>(codes, "listBox1"), use[0]);
                hand = form =>
                {
                    if (form is Public.CodesSelect && form.Tag == null)
                    {
                        form.Tag = true;
                        form.BeginInvoke((Action)(() =>
                        {
                            Type(form.Controls.Find("nTextBox1", true)[0], use[1]);
                            Type(form.Controls.Find("nTextBox2", true)[0], "1");
                            Hand.Press(form, "buttonX7");
                            if (form.Visible)
                                form.Close();
                        }));
                    }
                    return form is Public.CodesSelect;
                };
                // buttonX5 opens the account picker, which the hand fills; Activate gives the
                // codes screen the focus back before buttonX4 saves.
                Hand.Press(codes, "buttonX5");
                Hand.Activate(codes);
                Hand.Press(codes, "buttonX4");
            }

            DataRow row = Select("select k.code as kol, b.code as bkhadamatKol from CyleniaTamirkarDefCodes d left join kol k on k.pk = d.kol left join kol b on b.pk = d.bkhadamatKol").Rows.Cast<DataRow>().Single();
            Assert.Equal("71/61", row["kol"] + "/" + row["bkhadamatKol"]);
            Assert.All(shown, text => Assert.Equal("عملیات با موفقیت به پایان رسید", text));
        }

        [Fact]
        public void A_user_who_may_see_the_cash_boxes_but_not_add_one_is_refused_and_no_account_is_made_for_it()
        {
            // The password goes in as its hash, as parameter @p0; the user is not an admin.
            Public.ParamSql.Execute("insert into users (fpCode, name, family, UserName, password, passwordText, admin, active, code) values (1, N'کسری', N'نادری', 'kasra', @p0, '1', 0, 1, 3)", new Security.HashPassword().GetHash("1"));
            Public.DBManagement.MainAction.PublicIUD("insert into userGroups (fpCode, name) values (1, N'صندوقداران')");
            Public.DBManagement.MainAction.PublicIUD("insert into UsersToGroups (fpCode, groupPK, userPK) select 1, (select max(pk) from userGroups), pk from users where UserName = 'kasra'");
            // The group may open this screen only by the one form entry it is given.
            Public.DBManagement.MainAction.PublicIUD("insert into AccessForms (fpCode, groupPK, form) select 1, max(pk), 'sandoqdefine' from userGroups");
            var cashier = Hand.LogIn<MainForm.MainForm>("kasra", "1");
            Hand.Press(cashier, "buttonItem19");
            Application.DoEvents();
            // The screen opened by this user's main window; the constructor's main window is still
            // open too.
            var screen = Application.OpenForms.OfType<Public.DefineSpecialCodes>().Last();
            shown.Clear();
            Type(Field<TextBox>(screen, "textBox1"), "صندوق فرعی");
            Type(Field<Control>(screen, "nTextBox1"), "0");
            Hand.Press(screen, "buttonX1");

            Assert.Equal(new[] { "کاربر گرامی ، شما مجاز به انجام این عمل نیستید" }, shown);
            // The three counts must add up to zero: no moeen and no first-level detail named after
            // the box, and no cash box at all, evbera having been emptied in the constructor.
            Assert.Equal(0L, Convert.ToInt64(Select("select (select count(*) from moeen where name = N'صندوق فرعی') + (select count(*) from tafsili1 where name = N'صندوق فرعی') + (select count(*) from evbera)").Rows[0][0]));
        }
    }
}
