/*
 * Drives the voucher screen and the date boxes of some reports through their windows, against the
 * class's fresh database. The constructor points the shared PublicVars session at that database.
 * It seeds the default accounts when kol is empty, starts a timer that answers modal windows and
 * logs in as admin. Dispose stops the timer, disposes every open form and restores the saved
 * session. Each test opens a screen from a main-window item, types or clicks, then checks the
 * stored rows through Select or the screen's controls. Tests that read a message's text stop the
 * timer and press through Hand.Answering.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The voucher screen and the date boxes of some reports, as a new user finds them: logged in, each screen
    // opened from the main window's item, typed into key by key, on a fresh database with its default accounts.
    [Collection("PublicVars")]
    public class VoucherEntryTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// The main window found right after login; Open clicks its items, and one test presses
        /// some of them directly.
        /// </summary>
        private readonly MainForm.MainForm main;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
        /// inside a modal dialog's loop. So it can answer a dialog while the click that opened it
        /// is still running.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 150 };
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the session as it
        /// stood before this test's constructor overwrote it.
        /// </summary>
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// xUnit builds a new instance for each test while the class shares the fixture's database,
        /// so every test logs in anew against whatever rows earlier tests left.
        /// </summary>
        public VoucherEntryTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            // The connection string is the fixture's Server text with this class's database name
            // appended.
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            // As the program's first start seeds a database it makes: the default chart of accounts.
            if (Convert.ToInt64(Select("select count(*) from kol").Rows[0][0]) == 0)
            {
                // Period 1 is given for the seeding, the same fpcode the tests' own inserts use.
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            // Each window that waits for an answer is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                // OpenForms is copied first because clicking a button or closing a form changes
                // it, and enumerating a changed collection throws.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal)
                    {
                        // Replace drops the mnemonic ampersand, so a Yes button with an underlined
                        // letter still matches; a modal form with neither button is closed
                        // instead.
                        var yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK");
                        if (yes != null) yes.PerformClick(); else form.Close();
                    }
            };
            // Started before login so that any dialog raised while logging in is answered too.
            answer.Start();
            var login = new Public.LogInSystem();
            login.Show();
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            Hand.Press(login, "button1");
            // DoEvents lets the window opened by the login button appear in OpenForms; Single then
            // throws unless exactly one main window is open.
            Application.DoEvents();
            main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
        }

        public void Dispose()
        {
            // Stopped first so no tick runs against forms that are being disposed.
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

        /// <summary>
        /// Queries go through the program's own data layer rather than the fixture, the same path
        /// the screens use.
        /// </summary>
        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        /// <summary>Clicks the main window's item and gives the screen it opened.</summary>
        private T Open<T>(string item) where T : Form
        {
            // DoEvents lets the new screen register; Last takes the most recently opened form of
            // that type and throws if none opened.
            Hand.Press(main, item);
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Types the text into the cell's editing control key by key and presses Enter.</summary>
        private static void TypeKeys(DataGridView grid, int row, string column, string text)
        {
            // BeginEdit(true) opens the editor with its text selected, so the first typed
            // character replaces what the cell held.
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            foreach (char c in text)
            {
                // Each key pressed, its character typed, the key let go.
                Control box = grid.EditingControl;
                Hand.Write(box, c.ToString());
                // WndProc is protected, so it is called by reflection. The message sent is key-up
                // with Keys.A as its key code, whatever the character, so each character gets its
                // own key release.
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { Message.Create(box.Handle, 0x101, (IntPtr)Keys.A, IntPtr.Zero) });
                // Pumps whatever the key-up posted before the next character is typed.
                Application.DoEvents();
            }
            // Enter ends the edit, committing the typed text to the cell.
            Hand.Key(grid.EditingControl, Keys.Return);
        }

        [Fact]
        public void A_voucher_whose_line_descriptions_are_typed_key_by_key_stores_each_description()
        {
            // buttonItem20 opens the voucher screen; the title and date are set before any line is
            // typed.
            var sanad = Open<Hesabdari.SanadHesabdari>("buttonItem20");
            Hand.Find<TextBox>(sanad, "textBox1").Text = "سند دو خطی";
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(sanad, "calendar2").SetDate("1405/02/01");
            var grid = Hand.Find<DataGridView>(sanad, "grid1");
            // Each entry is kol code, moeen code, description and the amount column. The first
            // line debits 120000 and the second credits 120000, so the voucher balances. Only the
            // description goes through TypeKeys; the other cells are typed by Hand.Type.
            foreach (string[] line in new[] { new[] { "11", "3", "شرح اول", "bedehkar" }, new[] { "51", "1", "شرح دوم", "bestankar" } })
            {
                // The last row is where the next line is entered.
                int row = grid.Rows.Count - 1;
                Hand.Type(grid, row, "kol", line[0]);
                Hand.Type(grid, row, "moeen", line[1]);
                TypeKeys(grid, row, "description", line[2]);
                Hand.Type(grid, row, line[3], "120000");
            }
            Hand.Press(sanad, "buttonX1");

            // Expects exactly these two lines in shbody, so it relies on the other tests removing
            // the lines they insert.
            var lines = Select("select description from shbody order by radif").Rows.Cast<DataRow>().Select(r => Convert.ToString(r["description"])).ToArray();
            Assert.Equal(new[] { "شرح اول", "شرح دوم" }, lines);
        }

        [Fact]
        public void A_voucher_dated_outside_the_fiscal_period_is_refused_with_a_message_keeping_what_was_typed()
        {
            var sanad = Open<Hesabdari.SanadHesabdari>("buttonItem20");
            Hand.Write(Hand.Find<TextBox>(sanad, "textBox1"), "سند سال گذشته");
            // The date is typed into the date box by hand rather than set with SetDate.
            Hand.Date(Hand.Find<Control>(sanad, "calendar2"), "1404/12/20");
            var grid = Hand.Find<DataGridView>(sanad, "grid1");
            foreach (string[] line in new[] { new[] { "11", "3", "bedehkar" }, new[] { "51", "1", "bestankar" } })
            {
                int row = grid.Rows.Count - 1;
                Hand.Type(grid, row, "kol", line[0]);
                Hand.Type(grid, row, "moeen", line[1]);
                Hand.Type(grid, row, "description", "شرح سال گذشته");
                // Each side gets 70000, so the amounts balance and only the date stands in the way
                // of the save.
                Hand.Type(grid, row, line[2], "70000");
            }
            // The save's message boxes are read as they are answered.
            answer.Stop();
            var shown = Hand.Answering(() => Hand.Press(sanad, "buttonX1"));

            // One shown text must contain the expected fragment. The title must stay, the debit
            // total must still read 70000 with a thousands separator, and no header with that date
            // may be stored.
            Assert.Contains(shown, text => text.Contains("محدوده سال مالی"));
            Assert.Equal("سند سال گذشته", Hand.Find<TextBox>(sanad, "textBox1").Text);
            Assert.Equal("70,000", Hand.Find<Label>(sanad, "TotalBedLbl").Text);
            Assert.Equal(0L, Convert.ToInt64(Select("select count(*) from shheader where date = '1404/12/20'").Rows[0][0]));
        }

        [Fact]
        public void An_edited_voucher_given_a_taken_code_keeps_its_removed_line_and_saved_as_a_draft_stores_status_1_on_every_line()
        {
            // Two vouchers of the period: 801 of three lines (petty cash 11-3 debited, capital 51-1 credited twice), and 802.
            long[] header = new long[2];
            // Headers are inserted with status 2 and codes 801 and 802; hesabdariCode and mabna
            // carry the same number as the code.
            for (int v = 0; v < 2; v++)
            {
                Public.DBManagement.MainAction.PublicIUD("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna) values (1, 1, '1405/03/0" + (v + 1) + "', " + (801 + v) + ", N'سند " + (801 + v) + "', 2, " + (801 + v) + ", " + (801 + v) + ")");
                // The highest pk is taken as the row just inserted.
                header[v] = Convert.ToInt64(Select("select max(pk) from shheader").Rows[0][0]);
            }
            int radif = 0;
            // Each line is kol code, moeen code, debit and credit: 500 debited against 300 plus
            // 200 credited. The insert-select joins kol and moeen by code to store their pks, and
            // a code pair that is not found inserts nothing.
            foreach (string[] line in new[] { new[] { "11", "3", "500", "0" }, new[] { "51", "1", "0", "300" }, new[] { "51", "1", "0", "200" } })
                Public.DBManagement.MainAction.PublicIUD("insert into shbody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, description, bedehkar, bestankar, status, type, fpCode, radif) select " + header[0] +
                    ", k.pk, m.pk, 0, 0, 0, 0, N'ردیف', " + line[2] + ", " + line[3] + ", 2, 1, 1, " + radif++ + " from kol k inner join moeen m on m.kolPK = k.pk where k.code = " + line[0] + " and m.code = " + line[1]);
            // The finally removes both vouchers even when an assertion fails.
            try
            {
                var sanad = Open<Hesabdari.SanadHesabdari>("buttonItem20");
                var list = Hand.Find<DataGridView>(sanad, "grid2");
                // Single finds the one list row whose pk1 is voucher 801's pk and throws
                // otherwise; clicking its hesabdaricode cell loads that voucher into grid1.
                Hand.Click(list, Enumerable.Range(0, list.Rows.Count).Single(i => Convert.ToString(list["pk1", i].Value) == header[0].ToString()), "hesabdaricode");
                var grid = Hand.Find<DataGridView>(sanad, "grid1");
                // Three stored lines plus the grid's empty new row.
                Assert.Equal(4, grid.Rows.Count);
                // The third line removed from the lines' menu, a credit of 200 typed in its place.
                grid.CurrentCell = grid["description", 2];
                // The menu item removes the current line, the third, which leaves two lines with
                // the new row at index 2.
                Hand.Press(sanad, "حذفیکسطرسطرانتخابشدهToolStripMenuItem");
                int row = grid.Rows.Count - 1;
                Hand.Type(grid, row, "kol", "51");
                Hand.Type(grid, row, "moeen", "1");
                Hand.Type(grid, row, "description", "ردیف تازه");
                Hand.Type(grid, row, "bestankar", "200");
                Hand.Choose(Hand.Find<ComboBox>(sanad, "comboBox1"), "پیش نویس");
                var code = Hand.Find<NumericTextBox.NTextBox>(sanad, "nTextBox1");
                // SelectAll makes the typed code replace the current one.
                code.SelectAll();
                Hand.Write(code, "802");
                answer.Stop();
                var shown = Hand.Answering(() => Hand.Press(sanad, "buttonX1"));

                // 802 is taken: the save is refused before anything is written.
                Assert.Contains(shown, text => text.Contains("قبلا ثبت شده"));
                // Still three lines are stored for 801: the refused save changed none of them.
                Assert.Equal(3L, Convert.ToInt64(Select("select count(*) from shbody where headerPK = " + header[0]).Rows[0][0]));

                code.SelectAll();
                Hand.Write(code, "801");
                Hand.Answering(() => Hand.Press(sanad, "buttonX1"));

                // Status 1 comes from the option chosen in comboBox1, on the header and below on
                // each line.
                Assert.Equal(1L, Convert.ToInt64(Select("select status from shheader where pk = " + header[0]).Rows[0][0]));
                var lines = Select("select bestankar, status from shbody where headerPK = " + header[0] + " order by radif").Rows.Cast<DataRow>().ToArray();
                // Credits by radif: the debit line, the kept 300, and the retyped 200 where the
                // removed one was.
                Assert.Equal(new[] { 0.0, 300.0, 200.0 }, lines.Select(r => Convert.ToDouble(r["bestankar"])).ToArray());
                Assert.All(lines, r => Assert.Equal(1L, Convert.ToInt64(r["status"])));
            }
            finally
            {
                // The other tests read every line stored.
                Public.DBManagement.MainAction.PublicIUD("delete from shbody where headerPK in (" + header[0] + ", " + header[1] + ")");
                // 802 is deleted too, though only 801 was edited.
                Public.DBManagement.MainAction.PublicIUD("delete from shheader where pk in (" + header[0] + ", " + header[1] + ")");
            }
        }

        [Fact]
        public void The_voucher_screens_toolbar_shows_every_item_side_by_side()
        {
            var sanad = Open<Hesabdari.SanadHesabdari>("buttonItem20");
            // Only the ToolStrips placed directly on the form are checked and counted.
            foreach (ToolStrip strip in sanad.Controls.OfType<ToolStrip>())
            {
                var items = strip.Items.Cast<ToolStripItem>().ToList();
                // Placement Main means an item sits on the strip itself, not in its overflow; the
                // next check compares each item's bounds with every other item's.
                Assert.All(items, item => Assert.Equal(ToolStripItemPlacement.Main, item.Placement));
                Assert.All(items, item => Assert.DoesNotContain(items, other => other != item && other.Bounds.IntersectsWith(item.Bounds)));
            }
            // 23 items in all across those strips.
            Assert.Equal(23, sanad.Controls.OfType<ToolStrip>().Sum(strip => strip.Items.Count));
        }

        /// <summary>Whether the control lies whole inside its parent's client area, and so each parent up to the window.</summary>
        private static bool Whole(Control control)
        {
            // Bounds are in the parent's coordinates and ClientRectangle starts at 0,0, so the two
            // compare directly. The walk needs a Form among the ancestors, or Parent runs out.
            for (; !(control is Form); control = control.Parent)
                if (!control.Parent.ClientRectangle.Contains(control.Bounds))
                    return false;
            return true;
        }

        /// <summary>What the date box shows wrong: a day, month or year box cut off, or no caption at its right.</summary>
        private static string Fault(WindowsFormsControlLibrary1.Calendar date, string caption)
        {
            // Returns at the first cut-off box in day, month, year order, so only one fault is
            // reported per date box.
            foreach (string box in new[] { "textBoxDay", "textBoxMonth", "textBoxYear" })
                if (!Whole(Hand.Find<TextBox>(date, box)))
                    return caption + ": " + box + " cut off";
            // The caption must be a label in the same parent with exactly this text. It must start
            // 0 to 19 pixels right of the date box and overlap it vertically past its first 20
            // pixels. Example: a date box from Top 10 to Bottom 35 accepts a label from 12 to 32,
            // since 12 < 35 and 32 > 30.
            if (!date.Parent.Controls.OfType<Label>().Any(label => label.Text == caption && label.Left >= date.Right && label.Left - date.Right < 20 && label.Top < date.Bottom && label.Bottom > date.Top + 20))
                return caption + ": no caption";
            // null means the box is whole and captioned; the tests assert on it or join it in as
            // empty text.
            return null;
        }

        /// <summary>Types the date into the date box's day, month and year boxes.</summary>
        private static void TypeDate(WindowsFormsControlLibrary1.Calendar date, string text)
        {
            // The text is year/month/day; a text without three parts throws on the index.
            string[] parts = text.Split('/');
            // Filled day first, then month, then year, each box's content selected so the typed
            // part replaces it.
            foreach (var box in new[] { Tuple.Create("textBoxDay", parts[2]), Tuple.Create("textBoxMonth", parts[1]), Tuple.Create("textBoxYear", parts[0]) })
            {
                var field = Hand.Find<TextBox>(date, box.Item1);
                field.SelectAll();
                Hand.Write(field, box.Item2);
            }
        }

        [Fact]
        public void The_expenses_and_incomes_report_lists_from_the_date_typed_in_its_date_box()
        {
            // hazineh is emptied so the list can hold only these two rows: 500 dated 1405/03/10
            // and 70 dated 1405/06/10.
            Public.DBManagement.MainAction.PublicIUD("delete from hazineh");
            Public.DBManagement.MainAction.PublicIUD("insert into hazineh (fpCode, code, date, hazinehName, Price, description) values (1, 1, '1405/03/10', N'اجاره', 500, N''), (1, 2, '1405/06/10', N'آب', 70, N'')");
            var report = Open<Reports.Hazineh>("buttonItem64");
            var from = Hand.Find<WindowsFormsControlLibrary1.Calendar>(report, "calendar1");
            // Both date boxes are checked for layout before any date is typed.
            Assert.Null(Fault(from, "از تاریخ"));
            Assert.Null(Fault(Hand.Find<WindowsFormsControlLibrary1.Calendar>(report, "calendar2"), "تا تاریخ"));
            TypeDate(from, "1405/05/01");
            Hand.Press(report, "buttonX1");

            var grid = Hand.Find<DataGridView>(report, "grid1");
            // From 1405/05/01 only the 1405/06/10 row qualifies, so exactly one name is listed.
            Assert.Equal(new[] { "آب" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["name"].Value)).ToArray());
        }

        [Fact]
        public void The_moeen_trial_balance_the_invoices_summary_and_the_cheque_collection_show_their_date_boxes_whole_with_captions()
        {
            // Their windows are worked in by the hand, not answered.
            answer.Stop();
            // Each entry is the screen's type name, a space and Fault's result; a null result
            // leaves just the name and the space, which is what the final check expects.
            var faults = new System.Collections.Generic.List<string>();
            Action<Form> fromTo = screen =>
            {
                faults.Add(screen.GetType().Name + " " + Fault(Hand.Find<WindowsFormsControlLibrary1.Calendar>(screen, "calendar1"), "از تاریخ"));
                faults.Add(screen.GetType().Name + " " + Fault(Hand.Find<WindowsFormsControlLibrary1.Calendar>(screen, "calendar2"), "تا تاریخ"));
                screen.Close();
            };
            Hand.Driving<Public.KolMultiSelect>(fromTo, () => Hand.Press(main, "buttonItem141"));
            Hand.Driving<Reports.SelleTra.KFCP1>(fromTo, () => Hand.Press(main, "buttonItem135"));
            // The cheque screen is found through Open; it has a single date box with its own
            // caption.
            var cheques = Open<Khazaneh.VosooleChequeCustomer>("buttonItem41");
            faults.Add(cheques.GetType().Name + " " + Fault(Hand.Find<WindowsFormsControlLibrary1.Calendar>(cheques, "calendar1"), "تاریخ"));
            Assert.Equal(new[] { "KolMultiSelect ", "KolMultiSelect ", "KFCP1 ", "KFCP1 ", "VosooleChequeCustomer " }, faults);
        }

        [Fact]
        public void The_stock_card_opened_from_the_product_list_shows_no_internal_code()
        {
            // A depot, a scale, product 901 and a customer, then a purchase of 10 and a sale of 3
            // of that product, one body line each.
            foreach (string statement in new[]
            {
                "insert into depo (pk, code, name, fpCode) values (1, 10, N'انبار مرکزی', 1)",
                "insert into productsScale (pk, thirdScale, fpCode) values (901, 1, 1)",
                "insert into products (pk, scale, fpCode, code, name, type) values (901, 901, 1, 901, N'مهره کارت', 1)",
                "insert into contacts (pk, fpCode, haname, haFamily, type, code) values (901, 1, N'حسن', N'کریمی', 'customer', 901)",
                "insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values (901, 'kharid', 1, 901, '10:00:00', 1, '1405/02/01', 1), (902, 'foroosh', 1, 901, '11:00:00', 1, '1405/02/05', 1)",
                "insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values (901, 901, 1, 1, 10, 1000, 10000, 10000, 10000, 'factor'), (902, 901, 1, 1, 3, 1500, 4500, 4500, 4500, 'factor')",
            })
                Public.DBManagement.MainAction.PublicIUD(statement);
            var products = Open<Dossiers.Product.Products>("buttonItem15");
            // Stopped after the list opens so that Hand.Driving handles the stock card's window
            // instead of the timer answering it.
            answer.Stop();
            // The product found by the name typed into the list's search box.
            Hand.Write(Hand.Find<TextBox>(products, "textBox4"), "مهره کارت");
            var list = Hand.Find<DataGridView>(products, "grid1");
            // CurrentCell must be a visible cell, so the first visible cell of product 901's row
            // is chosen.
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["pk"].Value) == "901").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            string[][] lines = null;
            Hand.Driving<Reports.SelleTra.CardexOneProductGrid>(card =>
            {
                var grid = Hand.Find<DataGridView>(card, "grid1");
                // Each row is read as the formatted text of its visible cells.
                lines = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToArray();
                card.Close();
            }, () => Hand.Press(products, "گردشیککالاToolStripMenuItem"));

            // One line for each of the two invoices, and no cell reading input or output.
            Assert.Equal(2, lines.Length);
            Assert.All(lines, line => Assert.DoesNotContain(line, text => text == "input" || text == "output"));
        }
    }
}
