/*
 * Drives the treasury, persons, messaging, till and report screens through their own controls, on
 * a database from the FreshDatabase fixture, and then checks by SQL the rows they stored. The
 * constructor points the static PublicVars session at that database. It starts a 100 ms timer that
 * records and answers every modal box exposing a msgbox_text field, then logs in to get the main
 * window. Dispose disposes every open form and restores the session values captured before the
 * constructor ran. Till seeds a shop once per fixture database, and Sell, Find and Count let the
 * till tests ring up, reopen and compare sales.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // Treasury, persons and messages as a new user does them: logged in, each screen opened from the main
    // window's item, typed into and its buttons pressed, on a fresh database.
    [Collection("PublicVars")]
    public class TreasuryPersonsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// The main window found after login; a test that logs in again replaces it.
        /// </summary>
        private MainForm.MainForm main;
        /// <summary>
        /// A WinForms timer ticks on the UI thread only while messages are pumped, which happens in
        /// DoEvents or inside a modal box's own message loop, so boxes get answered there.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 100 };
        /// <summary>
        /// Texts of every box answered, in order; they are used as assertion messages and compared
        /// against TillMessages.
        /// </summary>
        private readonly List<string> shown = new List<string>();
        /// <summary>
        /// Set as the DialogResult of each box; xUnit builds a new instance per test, so it starts
        /// as OK and a test sets Yes only before a delete that asks for confirmation.
        /// </summary>
        private DialogResult reply = DialogResult.OK;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// Runs before each test, so every test logs in afresh, while the fixture database is
        /// shared by this class's tests and keeps the rows earlier tests inserted.
        /// </summary>
        public TreasuryPersonsTests(FreshDatabase db)
        {
            // The session is switched before the lock calls and the login, which run against it.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            // The connection string is the fixture's server prefix with the database name
            // appended.
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            // The treasury screens load their cash-box and bank pictures from beside the running program (here the test runner).
            foreach (string picture in new[] { "evbera.png", "bank.png" })
                if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, picture)))
                    System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, picture), System.IO.Path.Combine(Application.StartupPath, picture));
            // Each message box is noted and answered with the reply (OK unless the test says Yes).
            answer.Tick += (s, e) =>
            {
                // The open forms are copied with ToList because setting DialogResult on a box can
                // change OpenForms while it is being walked.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms with a private instance field msgbox_text count as message boxes,
                    // and that field's value is the text recorded.
                    var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // A non-modal form carrying the same field is left alone.
                    if (form.Modal && text != null)
                    {
                        shown.Add((string)text.GetValue(form));
                        form.DialogResult = reply;
                    }
                }
            };
            // Started before LogIn, so a box raised during login is already answered.
            answer.Start();
            LogIn();
            // A box that what an earlier test class left shows while the login pumps messages is not this test's.
            shown.Clear();
        }

        /// <summary>
        /// Types admin into both boxes of the login window and presses button1; after one DoEvents
        /// exactly one MainForm must be open, or Single throws.
        /// </summary>
        private void LogIn()
        {
            var login = new Public.LogInSystem();
            login.Show();
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            Hand.Press(login, "button1");
            Application.DoEvents();
            main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
        }

        /// <summary>
        /// Runs after each test, even a failed one.
        /// </summary>
        public void Dispose()
        {
            answer.Dispose();
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // The captured values come from field initialisers, which ran before the constructor
            // body changed PublicVars, so these are the previous class's session.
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

        private static void Sql(string statement)
        {
            Public.DBManagement.MainAction.PublicIUD(statement);
        }

        /// <summary>Clicks the main window's item (a ribbon button or a bubble).</summary>
        private void Press(string item)
        {
            // DoEvents lets the screen the item opens finish loading before the test looks for it
            // in OpenForms.
            Hand.Press(main, item);
            Application.DoEvents();
        }

        /// <summary>In the expense (or income) screen: its heading and the cash box clicked, the description and amount typed, and saved.</summary>
        private void Spend(Form form, string description)
        {
            Hand.Click(Hand.Find<DataGridView>(form, "grid2"), 0, "name2");
            var boxes = Hand.Find<DataGridView>(form, "grid3");
            // The cash box is the grid3 row whose type3 cell is tagged evbera; First throws if no
            // such row is listed, so the test must have seeded an evbera row.
            Hand.Click(boxes, boxes.Rows.Cast<DataGridViewRow>().First(r => r.Cells["type3"].Tag.ToString() == "evbera").Index, "name3");
            Hand.Write(Hand.Find<Control>(form, "nTextBox4"), description);
            // Both screens get the same 800000 amount; only the description is checked afterwards.
            Hand.Write(Hand.Find<Control>(form, "nTextBox1"), "800000");
            Hand.Press(form, "buttonX1");
        }

        [Fact]
        public void An_income_and_an_expense_are_stored_with_the_Persian_description_typed_in_their_description_box()
        {
            // A cash box, plus one moeen row each under kol 8 and kol 9, which are the default
            // codes for the two screens, give the screens' grids rows to click.
            Sql("insert into evbera (fpCode, name, kol, moeen, tafsili1, priority) values (1, N'صندوق مرکزی', 1, 1, 1, 1)");
            Sql("insert into hazinehDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 8, 0, 0, 0, 0, 0)");
            Sql("insert into sayerDaramadhaDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 9, 0, 0, 0, 0, 0)");
            Sql("insert into moeen (code, kolPK, fpCode, name) values (1, 8, 1, N'اجاره'), (1, 9, 1, N'سود سپرده')");

            // buttonItem33 opens the expense screen without blocking, so it can be looked up in
            // OpenForms right after.
            Press("buttonItem33");
            Spend(Application.OpenForms.OfType<Khazaneh.Hazineh>().Single(), "اجاره خرداد");
            // The income screen is opened as a dialog.
            Hand.Driving<Khazaneh.Daramad>(form => { Spend(form, "سود بانک ملی"); form.Close(); }, () => Press("buttonItem56"));

            // The recorded box texts are the failure message, so a save that did not happen shows
            // what the screen said.
            Assert.True(Select("select description from hazineh").Rows.Count == 1, string.Join(" | ", shown));
            Assert.Equal("اجاره خرداد", Select("select description from hazineh").Rows[0][0]);
            Assert.Equal("سود بانک ملی", Select("select description from daramad").Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void Our_cheque_on_the_payment_screen_is_edited_through_its_menu_item_and_stored_changed()
        {
            // Contact pk 21 is the customer picked later by its pk in the selector.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (21, 1, N'حسن', N'کریمی', 'customer', 21)");
            // The only bank row, so one Down key in comboBox3 below picks it.
            Sql("insert into bank1 (fpCode, name, kol, moeen, tafsili1, priority, hesabNo) values (1, N'ملت مرکزی', 1, 3, 5, 1, '5555')");
            Press("buttonItem32");
            var form = Application.OpenForms.OfType<Khazaneh.Pardakht>().Single();
            // Enter in textBox5 opens the CustomerSelect list, from which the row with pk 21 is
            // picked.
            Hand.Pick<Public.CustomerSelect>(form, "pk", "21", () => Hand.Key(Hand.Find<TextBox>(form, "textBox5"), Keys.Return));
            var bank = Hand.Find<ComboBox>(form, "comboBox3");
            bank.Focus();
            Hand.Key(bank, Keys.Down);
            var number = Hand.Find<TextBox>(form, "textBox8");
            Hand.Write(number, "9001");
            var due = Hand.Find<Control>(form, "calendar3");
            // The due date goes into the year, month and day boxes inside calendar3 and is stored
            // as 1405/12/01, as asserted at the end.
            Hand.Write(Hand.Find<TextBox>(due, "textBoxYear"), "1405");
            Hand.Write(Hand.Find<TextBox>(due, "textBoxMonth"), "12");
            Hand.Write(Hand.Find<TextBox>(due, "textBoxDay"), "01");
            var amount = Hand.Find<TextBox>(form, "nTextBox7");
            // The trailing carriage return acts as Enter in the amount box and adds the cheque to
            // grid2, which the row count checks.
            Hand.Write(amount, "120000\r");
            Assert.True(Hand.Find<DataGridView>(form, "grid2").Rows.Count == 1, string.Join(" | ", shown));

            // The cheque in the list taken back into the boxes, its number and amount typed anew.
            Hand.Press(form, "ویرایشچکToolStripMenuItem");
            Assert.Equal("9001", number.Text);
            // SelectAll first, so the typed text replaces the old value instead of being appended.
            number.SelectAll();
            Hand.Write(number, "9002");
            amount.SelectAll();
            Hand.Write(amount, "150000\r");
            Hand.Press(form, "buttonX1");

            // Single shows that editing replaced the cheque rather than storing a second one.
            DataRow cheque = Select("select number, price, sarresidDate from cheque").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "9002", 150000.0, "1405/12/01" }, new object[] { cheque["number"].ToString(), Convert.ToDouble(cheque["price"]), cheque["sarresidDate"].ToString() });
        }

        /// <summary>The persons screen, from the main window's item: a person's name, and the box or group list of each column given, typed or chosen, and saved.</summary>
        private void MakePerson(string family, string box, string text, string group)
        {
            Press("buttonItem10");
            var persons = Application.OpenForms.OfType<Dossiers.Contacts.ContactsSimple1>().Single();
            Hand.Write(Hand.Find<TextBox>(persons, "HAFamily"), family);
            Hand.Write(Hand.Find<TextBox>(persons, box), text);
            var groups = Hand.Find<ComboBox>(persons, "group1Cmb");
            groups.Focus();
            // Needs the group to be in group1Cmb, which the calling test seeds into
            // ContactsGroups1.
            while (groups.Text != group)
                Hand.Key(groups, Keys.Down);
            // The save button is found by its Persian caption among the buttons of the form's only
            // FlowLayoutPanel.
            persons.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "ثبت").PerformClick();
            persons.Close();
        }

        /// <summary>What the stand-in at the address answers, asked again until it lists something (the main window's timers send meanwhile).</summary>
        private static Newtonsoft.Json.Linq.JArray Sent(string url, string list)
        {
            Newtonsoft.Json.Linq.JArray sent = null;
            // Reads the URL every 100 ms and stops at the first reply whose list has an entry, or
            // after 45 seconds; it then returns whatever was read last, possibly empty, and
            // Assert.Single fails on that.
            using (var client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                for (DateTime end = DateTime.Now.AddSeconds(45); DateTime.Now < end && (sent == null || sent.Count == 0); System.Threading.Thread.Sleep(100))
                {
                    Application.DoEvents();
                    // The reply must be a JSON object with the array under the given key, or the
                    // cast throws.
                    sent = (Newtonsoft.Json.Linq.JArray)Newtonsoft.Json.Linq.JObject.Parse(client.DownloadString(url))[list];
                }
            return sent;
        }

        [Fact]
        public void A_person_given_a_group_on_the_persons_screen_gets_the_groups_SMS_through_the_FarazSMS_account_typed_in_the_settings()
        {
            // Random mobile and line numbers keep this run's messages apart from any the receiving
            // service already holds.
            string mobile = "0912" + new Random().Next(1000000, 9999999), line = "3000" + new Random().Next(10000, 99999);
            // Two groups, so the loop below has to choose the right one by its text.
            Sql("insert into ContactsGroups1 (name, fpCode) values (N'همکاران', 1), (N'مشتریان', 1)");
            try
            {
                // The settings' SMS tab: the company, its key and line, and this computer as the one that sends.
                Press("تنظیماتنرمافزارToolStripMenuItem");
                var settings = Application.OpenForms.OfType<Public.Setting>().Single();
                var company = Hand.Find<ComboBox>(settings, "cbModemCompany");
                company.Focus();
                while (company.Text != "FarazSMS.COM")
                    Hand.Key(company, Keys.Down);
                // The API key is built from the mobile number, so it is unique per run.
                Hand.Write(Hand.Find<TextBox>(settings, "farazApiKeyTxt"), "key" + mobile);
                Hand.Write(Hand.Find<TextBox>(settings, "farazLineNoTextBox"), line);
                Hand.Find<CheckBox>(settings, "checkBox36").Checked = true;
                Hand.Press(settings, "buttonX42");
                settings.Close();
                // The program started again, this computer now sending the queue.
                main.Dispose();
                LogIn();

                MakePerson("کریمی", "HAMobile", mobile, "مشتریان");
                Hand.Driving<Public.PublicSMS.SMSAdvance>(panel =>
                {
                    var groups = Hand.Find<ComboBox>(panel, "groupCmb");
                    groups.Focus();
                    while (groups.Text != "مشتریان")
                        Hand.Key(groups, Keys.Down);
                    Hand.Write(Hand.Find<TextBox>(panel, "textTxt"), "جلسه فردا ساعت ده");
                    Hand.Press(panel, "sendBtn");
                    panel.Close();
                }, () => Press("buttonItem162"));

                // The smsUrl app setting is the base address; its sent endpoint, filtered by this
                // mobile, must list exactly one message.
                var message = Assert.Single(Sent(System.Configuration.ConfigurationManager.AppSettings["smsUrl"] + "sent?mobile=" + mobile, "messages"));
                Assert.Equal("جلسه فردا ساعت ده", message["text"].ToString());
                Assert.Equal(line, message["lineNumber"].ToString());
            }
            finally
            {
                // Runs even when an assertion fails, so the next test does not start with this
                // computer left as the sender.
                Public.PublicVars.setSMSServer(0);
            }
        }

        [Fact]
        public void A_person_given_an_email_on_the_persons_screen_and_put_in_a_phone_book_group_gets_the_groups_mail()
        {
            string smtp = "127.0.0.1:" + (Environment.GetEnvironmentVariable("ENTERPRISE_SMTP_PORT") ?? "13325");
            string to = "p" + new Random().Next(100000, 999999) + "@shop.ir";
            Sql("insert into ContactsGroups1 (name, fpCode) values (N'همکاران', 1)");
            Sql("insert into SMTP (fpCode, smtp, ssl) values (1, '" + smtp + "', 0)");
            // The sender account points to the SMTP row just inserted through max(pk).
            Sql("insert into SenderEmail (fpCode, email, userName, password, smtp) values (1, 'office@shop.ir', 'office', 'secret', (select max(pk) from SMTP))");
            MakePerson("رحیمی", "HAEmail", to, "همکاران");

            // The phone book: a group defined from its groups button, the person found and put in it.
            Hand.Press(main, "bubbleButton7");
            var book = Application.OpenForms.OfType<Public.PhoneBook>().Single();
            var groupsBtn = Hand.Find<Button>(book, "groupsBtn");
            // The groups button must lie wholly inside its parent's client area, so it is fully
            // shown and can be clicked.
            Assert.True(groupsBtn.Parent.ClientRectangle.Contains(groupsBtn.Bounds));
            Hand.Driving<Public.TableEditForm>(groups =>
            {
                var grid = Hand.Find<DataGridView>(groups, "grid1");
                // The group name is typed into the grid's new row, and that cell is made current
                // before saving.
                Hand.Type(grid, grid.NewRowIndex, "name", "نمایندگان");
                grid.CurrentCell = grid["name", grid.NewRowIndex];
                Hand.Press(groups, "saveBtn");
                groups.Close();
            }, () => Hand.Press(book, "groupsBtn"));
            Hand.Write(Hand.Find<TextBox>(book, "searchTxt"), "رحیمی");
            var bookGroups = Hand.Find<ComboBox>(book, "groupCmb");
            bookGroups.Focus();
            Hand.Key(bookGroups, Keys.Down);
            // The new group must be the one reached by a single Down from no selection.
            Assert.Equal("نمایندگان", bookGroups.Text);
            Hand.Press(book, "addBtn");
            book.Close();

            Hand.Driving<Email.EmailGroup>(screen =>
            {
                var groups = Hand.Find<ComboBox>(screen, "groupCmb");
                groups.Focus();
                Hand.Key(groups, Keys.Down);
                Hand.Write(Hand.Find<TextBox>(screen, "subjectTxt"), "دعوت");
                Hand.Write(Hand.Find<TextBox>(screen, "bodyTxt"), "به جلسه سالانه دعوت شده اید");
                Hand.Press(screen, "sendBtn");
            }, () => Press("bubbleButton11"));

            // The receiver's list is filtered by recipient, and exactly one mail must be there.
            var mail = Assert.Single(Sent("http://" + smtp + "/sent?to=" + to, "mails"));
            Assert.Equal("دعوت", mail["subject"].ToString());
            Assert.Equal("office@shop.ir", mail["from"].ToString());
        }

        // The till's questions and its note of success: any other message box is an error.
        private static readonly string[] TillMessages = { "آیا فاکتور چاپ شود؟", "عملیات با موفقیت انجام شد", "آیا مطمئن هستید که می خواهید این فاکتور را حذف کنید؟", "آیا سند دریافت این فاکتور حذف شود ؟ " };

        /// <summary>The till opened from the main window; its shop is set up first, once: the default customer, the dairy group's buttons (buttonX1 شیر at 30,000, buttonX2 پیچ at 11,000, buttonX3 مهره at 4,000), a depot, a cash box and a bank.</summary>
        private Evbera.EvberaMain Till()
        {
            // Product 951 marks the shop as set up; the fixture database persists across this
            // class's tests, so the seeding runs only in the first test that opens the till.
            if (Select("select pk from products where pk = 951").Rows.Count == 0)
            {
                // Sales and their receipts post a voucher of their own, at the default sales, cost-of-goods and stock accounts.
                Sql("insert into settingForoosh (fpCode, sanadHesabdariType) values (1, 1)");
                Sql("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
                Sql("insert into settingSabtMojoodi (fpCode, type) values (1, N'advari')");
                Sql("insert into ForooshDefCodes (fpCode, kol, moeen, tafsili1) values (1, 601, 1, 0)");
                // kol rows 501 and 105 are created here, and their pks, not their codes, go into
                // the cost-of-goods and stock default codes.
                Sql("insert into kol (code, fpCode, name, groupPK) values (501, 1, N'بهای تمام شده', 1), (105, 1, N'موجودی کالا', 1)");
                Sql("insert into bahayeTamamShodehDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) select 1, pk, 0, 0, 0, 0, 0 from kol where code = 501");
                Sql("insert into mojoodiyeKalaDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) select 1, pk, 0, 0, 0, 0, 0 from kol where code = 105");
                Sql("insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')");
                // One unit is used at every scale level with factor 1, so each product counts in
                // single units.
                Sql("insert into productsScale (fpCode, bigUnit, bigScale, littleUnit, littleScale, thirdUnit, thirdScale) select 1, pk, 1, pk, 1, pk, 1 from productsUnits");
                // Products 951 to 953 use the latest scale, and each has its sale price equal to
                // its minimum price (30000, 11000, 4000); these are the prices the tests pay in
                // cash.
                Sql("insert into products (pk, code, name, type, fpCode, scale, defualtDepo, salePrice, minForooshPrice) select 951, 51, N'شیر', 1, 1, max(pk), 0, 30000, 30000 from productsScale union all select 952, 52, N'پیچ', 1, 1, max(pk), 0, 11000, 11000 from productsScale union all select 953, 53, N'مهره', 1, 1, max(pk), 0, 4000, 4000 from productsScale");
                Sql("insert into depo (fpCode, code, name) values (1, 1, N'انبار فروشگاه')");
                Sql("insert into contacts (pk, code, HAName, HAFamily, type, fpCode) values (61, 61, N'مینا', N'صبور', 'customer', 1)");
                Sql("insert into evbera (fpCode, name) values (1, N'صندوق فروشگاه')");
                Sql("insert into bank1 (fpCode, name, hesabNo) values (1, N'ملی', '1111')");
                Sql("insert into evberaProductsGroup (fpCode, name) values (1, N'لبنیات')");
                // buttonX1 to buttonX3 of the latest product group map to products 951 to 953, and
                // the tests press them by these names.
                Sql("insert into evberaButtons (fpCode, productGroup, buttonName, productPK, productName) select 1, max(pk), 'buttonX1', 951, N'شیر' from evberaProductsGroup union all select 1, max(pk), 'buttonX2', 952, N'پیچ' from evberaProductsGroup union all select 1, max(pk), 'buttonX3', 953, N'مهره' from evberaProductsGroup");
                // Contact 61 is the default customer, so a sale can be saved without picking one.
                Sql("insert into settingEvberaMale (fpCode, defualtCustomer) values (1, 61)");
            }
            Press("buttonItem78");
            return Application.OpenForms.OfType<Evbera.EvberaMain>().Single();
        }

        /// <summary>In the till: the products' buttons pressed, the card box (it takes the sale's total) set to 0, the cash typed and the sale saved; its code is returned.</summary>
        private static string Sell(Evbera.EvberaMain till, string cash, params string[] buttons)
        {
            foreach (string button in buttons)
                Hand.Press(till, button);
            // The card box fills with the sale's total as products are added, so it is set to 0
            // and the cash must then equal the total; for example 11000 + 11000 + 4000 = 26000.
            foreach (var (name, amount) in new[] { ("bankPriceTXT", "0"), ("naqdPriceTXT", cash) })
            {
                var box = Hand.Find<TextBox>(till, name);
                box.SelectAll();
                Hand.Write(box, amount);
            }
            Hand.Press(till, "buttonX72");
            // The highest evbera invoice code is taken as the sale just saved.
            return Select("select max(code) from factorHeader where factorType = 'evbera'").Rows[0][0].ToString();
        }

        /// <summary>The till's sale of that code found from its invoice search and shown; its invoice's pk is returned.</summary>
        private static long Find(Evbera.EvberaMain till, string code)
        {
            Hand.Driving<Public.FactorSearch>(search =>
            {
                // The exact code, not every sale whose fields hold its digits.
                Hand.Find<RadioButton>(search, "radioButton1").PerformClick();
                Hand.Write(Hand.Find<TextBox>(search, "textBox1"), code);
                Hand.Press(search, "buttonX1");
                var found = Hand.Find<DataGridView>(search, "grid1");
                // The first visible cell of the first result row is made current, and Enter then
                // loads that sale into the till.
                found.CurrentCell = found.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Hand.Key(found, Keys.Return);
            }, () => Hand.Press(till, "toolStripButton6"));
            // The till is made active again once the search dialog has closed.
            Hand.Activate(till);
            return Convert.ToInt64(Select("select pk from factorHeader where factorType = 'evbera' and code = " + code).Rows[0][0]);
        }

        private static string Count(params string[] tables)
        {
            // Each argument is pasted after "from", so it may be a table or a filtered expression;
            // the counts are joined with spaces, such as "2 3 1 5 2", and compared as strings.
            return string.Join(" ", tables.Select(t => Select("select count(*) from " + t).Rows[0][0]));
        }

        [Fact]
        public void A_till_sale_with_a_products_button_pressed_twice_posts_its_voucher_at_the_sales_total()
        {
            // Two presses of buttonX2 (2 × 11000) and one of buttonX3 (4000) total 26000, which is
            // the cash typed.
            string code = Sell(Till(), "26000", "buttonX2", "buttonX2", "buttonX3");
            // Except leaves any box text that is not in TillMessages, and none may remain.
            Assert.Empty(shown.Except(TillMessages));
            // The type 4 voucher lines whose sourcePK is the sale's invoice pk must total 26000 on
            // both the debit and the credit side.
            var sale = Select("select sum(bedehkar), sum(bestankar) from shbody where type = 4 and sourcePK = (select pk from factorHeader where factorType = 'evbera' and code = " + code + ")").Rows[0];
            Assert.Equal(new[] { 26000.0, 26000.0 }, new[] { Convert.ToDouble(sale[0]), Convert.ToDouble(sale[1]) });
        }

        [Fact]
        public void A_product_found_from_the_tills_search_box_and_picked_with_Enter_is_sold_at_its_price()
        {
            var till = Till();
            // The products' tab: the name typed in its search box, the product found picked with Enter.
            var tabs = Hand.Find<DevComponents.DotNetBar.TabControl>(till, "tabControl1");
            // tabItem2 holds the search box textBox2 and the result grid grid1.
            tabs.SelectedTab = Hand.Find<DevComponents.DotNetBar.TabItem>(till, "tabItem2");
            var search = Hand.Find<TextBox>(till, "textBox2");
            search.Focus();
            Hand.Write(search, "مهره");
            var found = Hand.Find<DataGridView>(till, "grid1");
            found.Focus();
            // Exactly one result row may carry that product name; Enter on its first visible cell
            // adds the product to the sale.
            found.CurrentCell = found.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["name"].Value) == "مهره").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Hand.Key(found, Keys.Return);
            string code = Sell(till, "4000");
            DataTable line = Select("select productPK, totalPrice3 from factorBody where headerCode = (select pk from factorHeader where factorType = 'evbera' and code = " + code + ")");
            Assert.Equal("953 4000", string.Join(" ", line.Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
            Assert.Empty(shown.Except(TillMessages));
        }

        [Fact]
        public void A_till_sale_paid_by_card_under_each_card_terminal_setting_is_sent_to_the_terminal_and_kept_at_its_bank_and_cash_box()
        {
            // Opening and closing the till runs its one-time seeding, so the bank and cash box
            // rows read below exist.
            Till().Close();
            string bank = Select("select min(pk) from bank1 where name = N'ملی'").Rows[0][0].ToString();
            string desk = Select("select min(pk) from evbera where name = N'صندوق فروشگاه'").Rows[0][0].ToString();
            // Keeps the current posMethod to restore in finally; it is null when there is no
            // settings row, in which case a row is added so the updates below have one to change.
            object method = Select("select posMethod from settingPublic1 where fpCode = 1").Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault();
            if (method == null)
                Sql("insert into settingPublic1 (fpCode) values (1)");
            try
            {
                // PosBan: the shop's bank has its card reader, under a key of the reader's own.
                Sql("insert into PosBanBank (pk, bankpk, fpCode, device) values (" + bank + " + 700, " + bank + ", 1, N'POS1')");
                Sql("update settingPublic1 set posMethod = N'PosBan' where fpCode = 1");
                var till = Till();
                // The card box takes the sale's total, 30,000: sent to the reader (there is none here), then saved.
                Hand.Press(till, "buttonX1");
                // buttonX1 adds product 951, and the card box shows its total with a thousands
                // separator.
                Assert.Equal("30,000", Hand.Find<TextBox>(till, "bankPriceTXT").Text);
                // buttonX46 sends the card amount; with no device attached, the box asserted next
                // is recorded by the timer.
                Hand.Press(till, "buttonX46");
                Assert.Contains("دستگاه کارتخوان پیدا نشد", shown);
                Hand.Press(till, "buttonX72");
                string code = Select("select max(code) from factorHeader where factorType = 'evbera'").Rows[0][0].ToString();
                // The card payment is traced from the invoice through its daryaft receipt to a
                // single DaryaftBank row.
                DataTable card = Select("select bankPK, price from DaryaftBank where daryaftPK = (select pk from daryaft where relatedFactorSource = 'evbera' and relatedFactorPK = (select pk from factorHeader where factorType = 'evbera' and code = " + code + "))");
                Assert.Equal(bank + " 30000", string.Join(" ", card.Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
                till.Close();

                // PosInterface: the cash boxes with a terminal are listed, the first chosen, and the sale is saved there.
                Sql("insert into SettingPosInterface (bankPK, evberaPK, fpCode, connectionType) values (" + bank + ", " + desk + ", 1, N'LAN')");
                Sql("update settingPublic1 set posMethod = N'PosInterface' where fpCode = 1");
                till = Till();
                // With one SettingPosInterface row, the cash box list shows that cash box.
                Assert.Equal("صندوق فروشگاه", Hand.Find<Telerik.WinControls.UI.RadDropDownList>(till, "radDropDownList5").Text);
                Hand.Press(till, "buttonX1");
                Hand.Press(till, "buttonX72");
                // A different highest code shows that a second sale was saved under this setting.
                Assert.NotEqual(code, Select("select max(code) from factorHeader where factorType = 'evbera'").Rows[0][0].ToString());
                till.Close();
                // The no-reader message is allowed in addition to TillMessages.
                Assert.Empty(shown.Except(TillMessages).Except(new[] { "دستگاه کارتخوان پیدا نشد" }));
            }
            finally
            {
                // Puts back the saved method as text, or null when it was missing or DBNull, then
                // empties both terminal tables.
                Sql("update settingPublic1 set posMethod = " + (method == null || method == DBNull.Value ? "null" : "N'" + method + "'") + " where fpCode = 1");
                Sql("delete from PosBanBank");
                Sql("delete from SettingPosInterface");
            }
        }

        [Fact]
        public void A_two_line_till_sale_found_from_the_tills_search_and_deleted_leaves_none_of_its_lines_receipt_or_voucher_lines()
        {
            var till = Till();
            Sell(till, "30000", "buttonX1");
            // Counted after the first sale, so deleting the second sale must bring every table
            // back to exactly these numbers.
            string before = Count("factorHeader", "factorBody", "daryaft", "shbody", "shheader");
            // buttonX2 pressed twice plus buttonX3 give a two-line invoice, as checked next, so
            // the repeated button adds to its existing line.
            long sale = Find(till, Sell(till, "26000", "buttonX2", "buttonX2", "buttonX3"));
            Assert.Equal(2, Select("select pk from factorBody where headerCode = " + sale).Rows.Count);

            // Yes answers the delete confirmation and the question about the receipt document.
            reply = DialogResult.Yes;
            Hand.Press(till, "toolStripButton8");
            Assert.Equal(before, Count("factorHeader", "factorBody", "daryaft", "shbody", "shheader"));
            Assert.Empty(shown.Except(TillMessages));
        }

        [Fact]
        public void A_till_sale_paid_in_cash_and_saved_over_shows_its_cash_and_no_card_amount_when_found_again_from_the_tills_search_keeps_one_cash_receipt_and_its_delete_takes_its_receipt()
        {
            // Counted before any sale, so deleting the one sale must return to this count.
            string receipts = Count("daryaft");
            var till = Till();
            string code = Sell(till, "30000", "buttonX1");
            // The cost-of-goods lines (type 44, posted once a line) and the receipt's (24): saved over, the sale has one set of each, not two.
            string lines = Count("shbody where type = 44", "shbody where type = 24");
            till.Close();

            // The till opened again, the sale found from its invoice search and saved over; opened again, found again.
            till = Till();
            Find(till, code);
            // Found again, the sale shows its cash with a separator and a card amount of 0.
            Assert.Equal("30,000", Hand.Find<TextBox>(till, "naqdPriceTXT").Text);
            Assert.Equal("0", Hand.Find<TextBox>(till, "bankPriceTXT").Text);
            Hand.Press(till, "buttonX72");
            Assert.Equal(lines, Count("shbody where type = 44", "shbody where type = 24"));
            // The sale has one receipt row, with naqd 30000, bankPrice 0 and no DaryaftBank rows.
            Assert.Equal("30000 0 0", string.Join(" ", Select("select naqd, bankPrice, (select count(*) from DaryaftBank where daryaftPK = daryaft.pk) from daryaft where relatedFactorSource = 'evbera' and relatedFactorPK = (select pk from factorHeader where factorType = 'evbera' and code = " + code + ")").Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
            till.Close();
            till = Till();
            Find(till, code);
            Assert.Equal("30,000", Hand.Find<TextBox>(till, "naqdPriceTXT").Text);

            reply = DialogResult.Yes;
            Hand.Press(till, "toolStripButton8");
            Assert.Equal(receipts, Count("daryaft"));
            Assert.Empty(shown.Except(TillMessages));
        }

        [Fact]
        public void A_till_sale_whose_line_pks_meet_two_sales_returns_pks_saved_over_and_deleted_leaves_the_returns_cost_of_goods_lines()
        {
            Till().Close();
            // Two sales returns of pks p and p + 1, each with its cost of goods (type 44) under its pk and its line's; the till's next line is p.
            long p = Convert.ToInt64(Select("select greatest(coalesce(max(h.pk), 0), (select coalesce(max(pk), 0) from factorBody)) + 10 from factorHeader h").Rows[0][0]);
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, code, date) values (" + p + ", 'bforoosh', 1, 61, 1, '1405/02/01'), (" + (p + 1) + ", 'bforoosh', 1, 61, 2, '1405/02/01')");
            Sql("insert into shheader (type, fpcode, date, code) values (1, 1, '1405/02/01', 90)");
            // Each return gets a balanced pair of type 44 lines: 11000 debit under its own pk and
            // 11000 credit under pk + 100 or pk + 101, four rows in all.
            Sql("insert into shbody (headerPK, fpCode, type, relatedSanadType, sourcepk, bedehkar, bestankar) select max(pk), 1, 44, 'bforoosh', " + p + ", 11000, 0 from shheader union all select max(pk), 1, 44, 'bforoosh', " + (p + 100) + ", 0, 11000 from shheader union all select max(pk), 1, 44, 'bforoosh', " + (p + 1) + ", 11000, 0 from shheader union all select max(pk), 1, 44, 'bforoosh', " + (p + 101) + ", 0, 11000 from shheader");
            // A body row at p - 1 is inserted and deleted, so the next line pk handed out follows
            // it.
            Sql("insert into factorBody (pk, headerCode, fpCode) values (" + (p - 1) + ", 0, 1)");
            Sql("delete from factorBody where pk = " + (p - 1));

            var till = Till();
            string code = Sell(till, "11000", "buttonX2");
            // After the first save, the sale's line pk equals the first return's pk.
            Assert.Equal(p, Convert.ToInt64(Select("select pk from factorBody where headerCode = " + Find(till, code)).Rows[0][0]));
            Hand.Press(till, "buttonX72");
            // Saved over, the line is stored anew and its pk becomes p + 1, the second return's
            // pk.
            Assert.Equal(p + 1, Convert.ToInt64(Select("select pk from factorBody where headerCode = " + Find(till, code)).Rows[0][0]));
            reply = DialogResult.Yes;
            Hand.Press(till, "toolStripButton8");

            // After the delete, all four cost lines of the returns must remain.
            Assert.Equal("4", Count("shbody where relatedSanadType = 'bforoosh'"));
            // The subquery lists voucher headers whose debits and credits differ, and there must
            // be none.
            Assert.Equal("0", Count("(select headerPK from shbody group by headerPK having sum(bedehkar) <> sum(bestankar)) t"));
            Assert.Empty(shown.Except(TillMessages));
        }

        /// <summary>The goods list of the main window's item, the good ticked and «تایید» pressed: the report of type T that it opens is handed to the hand, then closed.</summary>
        private void Goods<T>(string item, long good, Action<T> hand) where T : Form
        {
            Hand.FromMenu<Public.ProductsSelect>(main, item, select =>
            {
                // Ticks the tik cell of the row whose pk is the good.
                Hand.Tick(Hand.Find<DataGridView>(select, "grid1"), "tik", r => Convert.ToInt64(r.Cells["pk"].Value) == good);
                Hand.Driving<T>(report => { hand(report); report.Close(); }, () => Hand.Press(select, "buttonOK"));
            });
        }

        /// <summary>Double-clicks the grid's row: the window of type T that it opens is handed to the hand, then closed.</summary>
        private static void Opening<T>(DataGridView grid, int row, Action<T> hand) where T : Form
        {
            // Double-clicks (a click count of 2) the row's first visible column.
            Hand.Driving<T>(shown => { hand(shown); shown.Close(); }, () => Hand.Click(grid, row, grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Name, 2));
        }

        [Fact]
        public void A_good_sold_at_the_till_is_taken_off_its_depots_stock_in_the_stock_by_warehouse_report_and_on_the_depots_stock_card()
        {
            Till().Close();
            // A washer on the till's fourth button, three of them bought into the shop depot (the till's, the first); one sold at the till.
            string depot = Select("select min(pk) from depo where fpCode = 1").Rows[0][0].ToString();
            Sql("insert into brand (fpCode, code, name) values (1, 54, N'عمومی')");
            Sql("insert into products (pk, code, name, type, fpCode, scale, brandPK, defualtDepo, salePrice, minForooshPrice) select 954, 54, N'واشر', 1, 1, max(pk), (select max(pk) from brand), 0, 2000, 2000 from productsScale");
            Sql("insert into evberaButtons (fpCode, productGroup, buttonName, productPK, productName) select 1, max(pk), 'buttonX4', 954, N'واشر' from evberaProductsGroup");
            // A kharid invoice for 3 washers at 1000 each into that depot gives a stock of 3
            // before the sale.
            Sql("insert into factorHeader (factorType, fpCode, customerPK, time, Code, date, active) values ('kharid', 1, 61, '10:00:00', 54, '1405/02/01 10:00:00', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) select max(pk), 954, 1, " + depot + ", 3, 1000, 3000, 3000, 3000, 'factor' from factorHeader");
            // Selling one washer for 2000 in cash should leave 2.
            string sale = Sell(Till(), "2000", "buttonX4");

            object left = null;
            List<string> card = null;
            // The warehouse report's grid1 has a column named by the depot pk, and the Tag of its
            // first row holds the quantity left.
            Goods<Reports.SelleTra.MojoodiAnbar>("buttonItem98", 954, report => left = Hand.Find<DataGridView>(report, "grid1")[depot, 0].Tag);
            // The stock card: the depot's row opens its goods, the good's row its card there.
            Goods<Reports.Cardex.CardexMR1>("buttonItem36", 954, byDepot =>
            {
                var depos = Hand.Find<DataGridView>(byDepot, "grid1");
                Opening<Reports.Cardex.CardexMR2>(depos, depos.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pk"].Value.ToString() == depot).Index, goods =>
                    Opening<Reports.Cardex.CardexMR3>(Hand.Find<DataGridView>(goods, "grid1"), 0, one =>
                        card = ((DataView)Hand.Find<DataGridView>(one, "grid1").DataSource).Cast<DataRowView>().Select(r => r["code"] + "|" + r["mandehQuantity"]).ToList()));
            });
            Assert.Equal(2.0, Convert.ToDouble(left));
            // The card lists the purchase (code 54) with a balance of 3, then the sale's code with
            // a balance of 2.
            Assert.Equal(new List<string> { "54|3", sale + "|2" }, card);
            Assert.Empty(shown.Except(TillMessages));
        }

        [Fact]
        public void The_cheque_cashing_screen_shows_its_cash_box_and_floating_accounts_whole_each_with_its_caption_at_its_right()
        {
            Sql("insert into evbera (fpCode, name) values (1, N'صندوق مرکزی')");
            Press("buttonItem43");
            var form = Application.OpenForms.OfType<Khazaneh.NaqdChequeCustomer>().Single();
            foreach (var pair in new[] { new[] { "comboBox1", "صندوق" }, new[] { "tShenavar1", "تفصیلی شناور" } })
            {
                var box = Hand.Find<Control>(form, pair[0]);
                // Each box must lie wholly inside the form's client area.
                Assert.True(form.ClientRectangle.Contains(box.Bounds), pair[0]);
                // A label with the box's caption must start at most 10 pixels to the box's right
                // and overlap it vertically.
                Assert.Contains(form.Controls.OfType<Label>(), l => l.Text == pair[1] && l.Left >= box.Right && l.Left - box.Right < 10 && l.Top < box.Bottom && l.Bottom > box.Top);
            }
            // The floating accounts' list shows under its tool bar.
            Assert.True(Hand.Find<Control>(Hand.Find<Control>(form, "tShenavar1"), "grid1").Height > 100);
        }
    }
}
