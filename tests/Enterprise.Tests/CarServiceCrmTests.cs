/*
 * Drives the program's car-service and CRM screens as a user would, then checks with queries what
 * the screens wrote to the database that the FreshDatabase fixture shares among this class's
 * tests. The constructor points the static session in Public.PublicVars at that database and
 * empties the reception and task tables. Dispose disposes every open window and puts back the
 * session values read when the instance was built. Tests seed rows with Sql, open windows through
 * Press, which logs in on first use and clicks items of the main window, and handle or answer the
 * windows that appear from a timer while an action runs (Answering, Driving, Picking and the Hand
 * helpers). Private controls are reached by their field names through reflection, so a renamed
 * control only fails when its test runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The car service and CRM screens (CyleNia, CRM) on a fresh database, opened from the main window after the login
    // or from the screens that open them.
    [Collection("PublicVars")]
    public class CarServiceCrmTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// This is the fixture that xUnit builds once for the whole class. Its Name is the database
        /// that every test here seeds and reads.
        /// </summary>
        private readonly FreshDatabase db;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        /// <summary>
        /// The main window of the current test, created by the first Press. xUnit builds a new
        /// instance for each test, so every test logs in again on its first press.
        /// </summary>
        private MainForm.MainForm main;

        /// <summary>
        /// Runs before every test. The static session must name the fixture's database, period 1
        /// and user 1 before any screen opens, because the program's screens and Select read their
        /// connection and period from there.
        /// </summary>
        public CarServiceCrmTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            // The screens run as in a single-user install.
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // Seeded rows use fpCode 1 so that the screens show them in the current period. Rows
            // given fpCode 2 check that another period's data stays out.
            Public.PublicVars.fpCode = 1;
            // User 1 is the user at the desk. Tasks sent to that user are asserted with userPK 1.
            Public.PublicVars.userPK = "1";
            // The tests of this class share one database: each starts with no receptions and no tasks.
            Sql("delete from carreception");
            Sql("delete from CRMTasksShenavar");
            Sql("delete from CRMTasks");
        }

        /// <summary>
        /// Runs after every test, whether it passed or failed, so windows left open by a failed
        /// assert do not carry over into the next test.
        /// </summary>
        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Puts back the values copied into the readonly fields when this instance was built,
            // so other classes find their session as they set it.
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        /// <summary>
        /// Writes straight to the fixture's database through FreshDatabase.Execute, outside the
        /// program's data layer. It is used to seed rows and clear tables.
        /// </summary>
        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        private static DataTable Select(string query)
        {
            // Reads through the program's own data layer, which uses the connection string that
            // the constructor put in the session.
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static T Field<T>(object form, string name)
        {
            // The field is looked up by name, public or not. A name with no such field gives a
            // null FieldInfo and so a NullReferenceException. A field of another type throws
            // InvalidCastException at the cast.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Runs the action, answering every message box it shows with the given button.</summary>
        private static void Answering(DialogResult answer, Action action)
        {
            // The hand takes no window, so every modal window gets the answer.
            Driving(answer, form => false, action);
        }

        /// <summary>
        /// Runs the action; each window open meanwhile is handed to the user's hand (which tells
        /// whether it took it), and every other modal window is answered with the given button.
        /// </summary>
        private static void Driving(DialogResult answer, Func<Form, bool> hand, Action action)
        {
            // A Windows Forms timer ticks on the UI thread's message loop. It fires only while the
            // action pumps messages, as the loop of a modal window does, and its handler may touch
            // forms directly.
            var driver = new Timer { Interval = 200 };
            driver.Tick += (s, e) =>
            {
                // The open windows are copied to a list first, because an answered form closes and
                // leaves Application.OpenForms while the list is being walked. The hand is asked
                // first about every window, modal or not, and only windows it declines that are
                // modal get the answer.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hand(form) && form.Modal)
                        form.DialogResult = answer;
            };
            // The timer starts before the action so that its first tick can reach a window the
            // action opens modally. Each tick comes 200 ms after the last one.
            driver.Start();
            action();
            // The timer stops once the action returns, so windows shown after that get no answer.
            driver.Stop();
        }

        /// <summary>Clicks the menu, ribbon or bubble item of the main window that the login opened.</summary>
        private void Press(string item)
        {
            // The login happens only on the first press of a test; later presses reuse the same
            // main window.
            if (main == null)
                main = Hand.LogIn();
            // The item is read before it is clicked so that its chain of owner menus can be walked
            // afterwards. A field that is not a ToolStripItem, such as a ribbon or bubble button,
            // gives null and the loop does nothing.
            object control = Field<object>(main, item);
            Hand.Press(main, item);
            // Escape closes the menus that the item drops down again (under Xvfb they fail to paint).
            for (var menu = control as ToolStripItem; menu != null; menu = menu.OwnerItem)
                ((ToolStripDropDownItem)menu).HideDropDown();
        }

        /// <summary>The CRM desk, opened from the main window's item.</summary>
        private CRM.MizKar Desk()
        {
            // The desk may show messages while it loads, and OK closes them. Single throws unless
            // exactly one desk is open, so each test opens the desk only once.
            Answering(DialogResult.OK, () => Press("buttonItem158"));
            return Application.OpenForms.OfType<CRM.MizKar>().Single();
        }

        /// <summary>The desk's list of the user's requests, its row of the task chosen.</summary>
        private static void ChooseRequest(CRM.MizKar desk, long task)
        {
            // The request list is a user control inside the desk, and its grid is one of that
            // control's own private fields.
            var requests = Field<DataGridView>(Field<WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestsList>(desk, "crmRequestsList1"), "grid1");
            // The first row whose taskPK matches becomes current, on its contactName cell. First
            // throws if the task is not listed, which fails the test at this point.
            requests.CurrentCell = requests["contactName", requests.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["taskPK"].Value) == task).Index];
        }

        /// <summary>A hand that, in a list window of the type, picks once the row whose key column holds the key, with Enter.</summary>
        private static Func<Form, bool> Picking<T>(string keyColumn, long key) where T : Form
        {
            // The flag lives in the closure. The timer calls the hand again on every later tick,
            // and the flag keeps the row from being picked a second time.
            bool picked = false;
            return list =>
            {
                // Windows of other types are left to Driving's answer.
                if (!(list is T))
                    return false;
                if (!picked)
                {
                    picked = true;
                    var grid = Field<DataGridView>(list, "grid1");
                    // The row whose key column matches becomes current, on its first column. First
                    // throws if no row holds the key.
                    grid.CurrentCell = grid[0, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells[keyColumn].Value) == key).Index];
                    // The Enter is queued with BeginInvoke so that it reaches the grid from the
                    // list's own message loop after this tick returns, not from inside the timer
                    // handler.
                    list.BeginInvoke((Action)(() => Hand.Key(grid, Keys.Return)));
                }
                // The hand returns true even after the pick, so Driving never sets a DialogResult
                // on this list while it is closing.
                return true;
            };
        }

        [Fact]
        public void An_appointment_for_a_customer_is_booked_with_the_car_and_hour_given()
        {
            // The constructor does not empty the appointments, so this test clears them itself.
            Sql("delete from cyleniaNobatdehi");
            // The brand that the booking picks by name. Its pk 7 is what the stored row must hold.
            Sql("insert into carBrand (pk, description, fpCode) values (7, N'پژو', 1)");

            // The CRM bubble's screen, its appointments, and their new one: its day, hour, customer, car and request typed
            // (the program hands the booking no customer of its own).
            bool closed = false;
            // Each Hand.Driving is given a handler for one window type and the action that opens
            // that window. Pressing the bubble opens the CRM screen, the CRM screen's button opens
            // the appointment search, and the search's new button opens the booking, so the
            // handlers nest in that order.
            Hand.Driving<CRM.CRMMainFormCylenia>(crm =>
            {
                Hand.Driving<CRM.CarNobatDehiSearch>(search =>
                {
                    Hand.Driving<CRM.CarNobatDehiNewEdit>(form =>
                    {
                        // The booking's fields live in a user control placed on the form.
                        var booking = Field<WindowsFormsControlLibrary1.CyleNiaNobatDehi>(form, "cyleNiaNobatDehi1");
                        Field<WindowsFormsControlLibrary1.Calendar>(booking, "calendar1").SetDate("1405/02/10");
                        Field<WindowsFormsControlLibrary1.Time>(booking, "time1").SetTime("10:30");
                        Hand.Write(Field<TextBox>(booking, "haFamily"), "کریمی");
                        Hand.Write(Field<TextBox>(booking, "mobile"), "09120000000");
                        var brand = Field<ComboBox>(booking, "brand");
                        // The brand is picked by its exact display text. If the brand is not
                        // listed the index is -1, nothing is selected and the brandPK assert
                        // fails.
                        brand.SelectedIndex = brand.FindStringExact("پژو");
                        Hand.Write(Field<TextBox>(booking, "request"), "تعویض روغن");
                        // The booking closes itself once saved.
                        bool closing = false;
                        // The flag is set by the form's own close, not by the test.
                        form.FormClosed += (sender, e) => closing = true;
                        Hand.Press(booking, "saveBtn");
                        // The flag is copied right after the save, so closed is true only if
                        // saving closed the booking.
                        closed = closing;
                    }, () => Hand.Press(search, "newBtn"));
                    // The search window is closed by its own handler once the booking is done, and
                    // the CRM screen after that.
                    search.Close();
                }, () => Hand.Press(crm, "nobatBtn"));
                crm.Close();
            }, () => Press("bubbleButton16"));

            // Every appointment row is read. The table was emptied first, so exactly one row must
            // be there.
            DataTable rows = Select("select * from cyleniaNobatdehi");
            Assert.Single(rows.Rows);
            Assert.Equal("کریمی", rows.Rows[0]["haFamily"]);
            Assert.Equal("09120000000", rows.Rows[0]["mobile"]);
            Assert.Equal("1405/02/10", rows.Rows[0]["nobatDate"]);
            // The time is typed without seconds and stored with them.
            Assert.Equal("10:30:00", rows.Rows[0]["nobatTime"]);
            Assert.Equal(7L, Convert.ToInt64(rows.Rows[0]["brandPK"]));
            Assert.Equal("تعویض روغن", rows.Rows[0]["request"]);
            Assert.True(closed);
        }

        // Nothing in the program opens this screen (CRM.ChangeShenavarUserGardesh): the test makes it.
        [Fact]
        public void The_open_floating_tasks_of_the_ticked_sessions_move_to_the_other_user()
        {
            // Two active users of period 1: user 41 hands over tasks and user 42 receives them.
            Sql("insert into users (pk, name, family, active, fpCode) values (41, N'علی', N'احمدی', 1, 1), (42, N'مینا', N'نوری', 1, 1)");
            // Three open tasks of user 41. Sessions 5 and 6 have no reason of finishing (etmamPK
            // 0); session 7 has one (etmamPK 3).
            Sql("insert into CRMTasksShenavar (active, session, contactPK, etmamPK, userPK, fpCode, startDateTime) values" +
                " (1, 5, 0, 0, 41, 1, '1405/01/01 09:00'), (1, 6, 0, 0, 41, 1, '1405/01/02 09:00'), (1, 7, 0, 3, 41, 1, '1405/01/03 09:00')");

            // The screen is built and shown directly, then given one round of messages so that it
            // can load its lists.
            var form = new CRM.ChangeShenavarUserGardesh();
            form.Show();
            Application.DoEvents();
            // The first list is the user the tasks leave and the second is the user they go to.
            var from = Field<Telerik.WinControls.UI.RadDropDownList>(form, "radDropDownList1");
            var to = Field<Telerik.WinControls.UI.RadDropDownList>(form, "radDropDownList2");
            // Each item's Tag holds a user's pk. A user that is not listed gives index -1 and no
            // selection.
            from.SelectedIndex = from.Items.ToList().FindIndex(i => Convert.ToInt64(i.Tag) == 41);
            to.SelectedIndex = to.Items.ToList().FindIndex(i => Convert.ToInt64(i.Tag) == 42);
            var grid = Field<DataGridView>(form, "grid1");
            // Only sessions 5 and 6 are listed; the task that has a reason of finishing (session
            // 7) is not offered.
            Assert.Equal(2, grid.Rows.Count);
            // The row is found by its session value, since this test does not rely on the grid's
            // row order.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["session"].Value) == 5).Index;
            // Only session 5 is ticked; session 6 stays with user 41.
            Hand.Tick(grid, "tik", r => r.Index == row);
            // Yes answers the confirmation that the move asks for.
            Answering(DialogResult.Yes, () => Hand.Press(form, "buttonX1"));
            // The moved task leaves the grid, which leaves session 6 alone.
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            form.Close();

            // Rows are ordered by session. Session 5 moved to user 42, while session 6 (not
            // ticked) and session 7 (not listed) stay with user 41.
            DataTable tasks = Select("select session, userPK from CRMTasksShenavar order by session");
            Assert.Equal(42L, Convert.ToInt64(tasks.Rows[0]["userPK"]));
            Assert.Equal(41L, Convert.ToInt64(tasks.Rows[1]["userPK"]));
            Assert.Equal(41L, Convert.ToInt64(tasks.Rows[2]["userPK"]));
        }

        [Fact]
        public void A_technicians_percent_for_a_car_model_is_kept()
        {
            // The technician is picked in the grid by family name.
            Sql("insert into users (pk, name, family, active, fpCode) values (51, N'حسن', N'صادقی', 1, 1)");
            Sql("insert into carBrand (pk, description, fpCode) values (8, N'سمند', 1)");
            // Model 81 belongs to brand 8, so the model list offers it once the brand is picked.
            Sql("insert into carModel (pk, description, brandPK, fpCode) values (81, N'LX', 8, 1)");

            // The percent screen opens from a main-window menu item. Its handler types one row and
            // saves it.
            Hand.Driving<CyleNia.CarDossiers.CarUsersPercent>(form =>
            {
                var grid = Field<DataGridView>(form, "grid1");
                // Typed on the grid's new row: a technician, brand and model picked from their lists, then the percent.
                foreach (var (column, text) in new[] { ("userPK", "صادقی"), ("brandPK", "سمند"), ("modelPK", "LX"), ("percent", "12.5") })
                {
                    // Each cell is made current and put into edit mode, which creates that cell's
                    // editing control.
                    grid.CurrentCell = grid[column, 0];
                    grid.BeginEdit(true);
                    // Combo-box columns get a ComboBox editor and are picked by exact text; other
                    // columns take the text typed.
                    if (grid.EditingControl is ComboBox list)
                        list.SelectedIndex = list.FindStringExact(text);
                    else
                        grid.EditingControl.Text = text;
                }
                // Moving to the grid's new row ends the edit of row 0 and commits its values
                // before save is pressed.
                grid.CurrentCell = grid["userPK", grid.NewRowIndex];
                Hand.Press(form, "saveBtn");
                form.Close();
            }, () => Press("تعییمدرصدتکنسینهاToolStripMenuItem"));

            // The whole table is read, and it must hold one row whose period comes from the
            // session's fpCode.
            DataTable rows = Select("select userPK, brandPK, modelPK, percent, fpCode from CyleniaUsersPercent");
            Assert.Single(rows.Rows);
            Assert.Equal(51L, Convert.ToInt64(rows.Rows[0]["userPK"]));
            Assert.Equal(81L, Convert.ToInt64(rows.Rows[0]["modelPK"]));
            // The percent was typed as the text 12.5 and is read back as a number.
            Assert.Equal(12.5, Convert.ToDouble(rows.Rows[0]["percent"]));
            Assert.Equal(1L, Convert.ToInt64(rows.Rows[0]["fpCode"]));
        }

        [Fact]
        public void A_car_received_for_a_chosen_customer_takes_the_next_reception_number_and_opens_again_for_editing()
        {
            // Reception numbers 14 in period 1 and 90 in period 2. The new reception's number must
            // come from period 1 alone.
            Sql("insert into carreception (pcode, fpCode, name, pdate) values (14, 1, N'قدیمی', '1405/01/01'), (90, 2, N'دوره دیگر', '1404/01/01')");
            // The customer that the customer list must offer under pk 95.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (95, 1, N'مریم', N'توکلی', 'customer', 95)");
            Sql("insert into carBrand (pk, description, fpCode) values (9, N'پراید', 1), (10, N'پژو', 1)");
            // Model 91 belongs to brand 9 and model 101 to brand 10.
            Sql("insert into carModel (pk, description, brandPK, fpCode) values (91, N'131', 9, 1), (101, N'206', 10, 1)");

            // Press opens the reception screen without a handler, and the screen is then found
            // among the open windows.
            Press("cyleniaReceptionBtn");
            var form = Application.OpenForms.OfType<CyleNia.Reception>().Single();
            // Controls.Find searches nested controls too. A name that is not found makes the [0]
            // throw.
            Func<string, Control> find = name => form.Controls.Find(name, true)[0];
            // The number shown is 14, the highest number in period 1, plus one; period 2's 90 is
            // not counted.
            Assert.Equal("15", find("pcode").Text);
            // The customer button opens the customer list, where the hand picks the row with pk 95
            // using Enter. Any other modal window gets OK.
            Driving(DialogResult.OK, Picking<Public.CustomerSelect>("pk", 95), () => ((Button)find("customerBtn")).PerformClick());
            // Picking the customer fills the name box with the contact's first name followed by
            // the family name.
            Assert.Equal("مریم توکلی", find("name").Text);
            // The four plate boxes are stored in one column: the first three parts joined by
            // spaces, then " - " and the last part.
            find("pelakIran1").Text = "22";
            find("pelakIran2").Text = "ب";
            find("pelakIran3").Text = "365";
            find("pelakIran4").Text = "11";
            // The current mileage.
            find("karkardNow").Text = "84000";
            var brand = (ComboBox)find("brandPK");
            var model = (ComboBox)find("modelPk");
            // Brand 9 is chosen by its pk in the bound rows, not by its text.
            brand.SelectedIndex = brand.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt64(r["pk"]) == 9);
            // Picking brand 9 narrows the model list to its own models: only 131, not brand 10's
            // 206.
            Assert.Equal(new[] { "131" }, model.Items.Cast<DataRowView>().Select(r => r["description"].ToString()).ToArray());
            model.SelectedIndex = 0;
            find("malekProb").Text = "صدای ترمز";
            // The toolstrip save button is clicked directly, and any message gets OK.
            Answering(DialogResult.OK, () => Field<ToolStripButton>(form, "saveBtn").PerformClick());
            form.Close();

            // The query filters by period and number, so the existing receptions 14 and 90 are
            // left out.
            DataTable rows = Select("select pk, pcode, name, customerPK, pelakIran, karkardNow, brandPK, modelPk, malekProb from carreception where fpCode = 1 and pcode = 15");
            Assert.Single(rows.Rows);
            Assert.Equal(95L, Convert.ToInt64(rows.Rows[0]["customerPK"]));
            // The plate boxes joined as the screen stores them: 22, the letter and 365 with
            // spaces, then " - 11".
            Assert.Equal("22 ب 365 - 11", rows.Rows[0]["pelakIran"]);
            Assert.Equal(84000L, Convert.ToInt64(rows.Rows[0]["karkardNow"]));
            // The model is stored by its pk, 91, the only item the model list offered.
            Assert.Equal(91L, Convert.ToInt64(rows.Rows[0]["modelPk"]));

            // Opened again from today's receptions list, from the main window's menu, with a double click on its row.
            Hand.Driving<Public.Modules.CyleNia.Reports1.ReceptionsReport>(list =>
            {
                var receptions = Field<DataGridView>(list, "grid1");
                // The row with the saved reception's pk, on its reception-number column. The last
                // argument makes the click a double click.
                Hand.Click(receptions, receptions.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["pk"].Value) == Convert.ToInt64(rows.Rows[0]["pk"])).Index, "شماره پذیرش", 2);
                list.Close();
            }, () => Press("لیستپذیرشهاToolStripMenuItem"));
            // The reception window that the double click opened.
            var again = Application.OpenForms.OfType<CyleNia.Reception>().Last();
            // Lets the form finish loading the stored reception before its boxes are read.
            Application.DoEvents();
            Hand.Activate(again);
            Assert.Equal("15", again.Controls.Find("pcode", true)[0].Text);
            Assert.Equal("صدای ترمز", again.Controls.Find("malekProb", true)[0].Text);
            // SelectedValue is compared as an object, so it must hold a boxed long equal to 91.
            Assert.Equal(91L, ((ComboBox)again.Controls.Find("modelPk", true)[0]).SelectedValue);
            // Only the mileage changes before the second save.
            again.Controls.Find("karkardNow", true)[0].Text = "85000";
            Answering(DialogResult.OK, () => Field<ToolStripButton>(again, "saveBtn").PerformClick());
            again.Close();
            // The static key of the reception being edited is cleared once the window closes. A
            // key left set would still be there for the next Reception window opened in this
            // process.
            Assert.Equal(0L, CyleNia.Reception.receptionPK);
            rows = Select("select karkardNow, customerPK from carreception where pcode = 15 and fpCode = 1");
            // There is still one row with this number: the second save edits the reception and
            // does not add a new one.
            Assert.Single(rows.Rows);
            Assert.Equal(85000L, Convert.ToInt64(rows.Rows[0]["karkardNow"]));
            // The customer chosen the first time survives the edit.
            Assert.Equal(95L, Convert.ToInt64(rows.Rows[0]["customerPK"]));
        }

        [Fact]
        public void A_cars_history_lists_its_receptions_of_every_period_with_their_invoices()
        {
            // Receptions 701 and 702 are the same car (chassis NAS1) in periods 1 and 2. Reception
            // 703 is another car and must not be listed.
            Sql("insert into carreception (pk, pcode, fpCode, name, pelakIran, shasiNo, pdate, karkardNow) values" +
                " (701, 3, 1, N'ناصر', N'44 ج 123 - 22', 'NAS1', '1404/05/01', 50000), (702, 8, 2, N'ناصر', N'44 ج 123 - 22', 'NAS1', '1405/02/01', 61000)," +
                " (703, 9, 2, N'دیگری', N'11 ب 111 - 11', 'OTH', '1405/02/02', 10)");
            // An invoice numbered 40, in period 2.
            Sql("insert into factorHeader (pk, code, date, fpCode, factorType) values (7001, 40, '1405/02/03', 2, 'cylenia')");
            // The invoice is tied to reception 702 through the assignment table, not through a
            // column of its header.
            Sql("insert into CarFactorReceptionAssign (factorPK, receptionPK, fpCode) values (7001, 702, 2)");

            DataGridView grid = null;
            Hand.Driving<CyleNia.Reports1.CarHistory>(form =>
            {
                // The search is by chassis number.
                Hand.Write(Field<TextBox>(form, "textBox1"), "NAS1");
                Hand.Press(form, "searchBtn");
                // The grid is kept so that it can be read after the window closes.
                grid = Field<DataGridView>(form, "grid1");
                form.Close();
            }, () => Press("CyleNiaHistoryBtn"));
            // Both receptions of the car are listed, although the session's period is 1.
            Assert.Equal(2, grid.Rows.Count);
            // Row 0 is the reception of period 1, with its mileage of 50000.
            Assert.Equal(50000L, Convert.ToInt64(grid.Rows[0].Cells["کارکرد"].Value));
            // Row 1 is reception 702 and shows the number of the invoice assigned to it.
            Assert.Equal(40L, Convert.ToInt64(grid.Rows[1].Cells["شماره فاکتور"].Value));
        }

        [Fact]
        public void A_service_invoice_on_a_reception_typed_by_its_number_shows_in_the_cars_history()
        {
            // The invoice tables are emptied so that the single header read later is this test's
            // invoice.
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (711, 1, N'پیمان', N'رادان', 'customer', 711)");
            // Reception pk 712, numbered 61 in period 1, for customer 711, chassis HIS1.
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, customerPK, shasiNo) values (712, 61, 1, N'پیمان رادان', '1405/06/01', 711, 'HIS1')");
            Sql("insert into productsUnits (pk, name, fpCode) values (715, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (716, 715, 1)");
            // Product 717 (code 7170) is of type 2, the kind typed on the services tab. Its scale
            // gives the line its unit.
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (717, 7170, N'تنظیم موتور', 2, 716, 1)");

            // Every message shown during the whole invoice flow gets OK.
            Answering(DialogResult.OK, () =>
            {
                Press("cyleniaFactorBtn");
                var invoice = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
                var customer = Field<ComboBox>(invoice, "comboBox1");
                // Items read as a pk, " - ", then the names. Matching the prefix "711 - " keeps a
                // longer code that begins with 711 from matching.
                customer.SelectedIndex = customer.Items.Cast<object>().ToList().FindIndex(c => c.ToString().StartsWith("711 - "));
                // The reception is given by its number, 61, and the stored header must point at
                // its pk, 712.
                Field<NumericTextBox.NTextBox>(invoice, "nTextBox4").Text = "61";
                // The services tab, then its grid.
                Field<DevComponents.DotNetBar.TabControl>(invoice, "tabControl1").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(invoice, "tabItem2");
                var services = Field<DataGridView>(invoice, "grid2");
                // The grid is focused so that typed keys reach it.
                services.Focus();
                // The service's code, quantity and price are each typed into row 0.
                Hand.Type(services, 0, "product1", "7170");
                Hand.Type(services, 0, "littleUnitQuantity1", "1");
                Hand.Type(services, 0, "uniqPrice1", "250000");
                // The invoice's save button.
                Field<ToolStripButton>(invoice, "toolStripButton2").PerformClick();
                invoice.Close();
            });
            DataTable header = Select("select code, carReceptionPK from factorHeader");
            Assert.Single(header.Rows);
            // The reception number 61 was turned into reception pk 712 on the header.
            Assert.Equal(712L, Convert.ToInt64(header.Rows[0]["carReceptionPK"]));

            DataGridView history = null;
            // This hand handles the history window; every other modal window gets OK.
            Driving(DialogResult.OK, open =>
            {
                if (!(open is CyleNia.Reports1.CarHistory))
                    return false;
                // history stays null until the first tick that sees the window, so the search runs
                // only once even though the timer keeps calling.
                if (history == null)
                {
                    open.Controls.Find("textBox1", true)[0].Text = "HIS1";
                    ((Button)open.Controls.Find("searchBtn", true)[0]).PerformClick();
                    // The grid is kept for the asserts, which read it after the window has closed.
                    history = Field<DataGridView>(open, "grid1");
                    open.Close();
                }
                // The hand returns true so that the history window is never given a DialogResult.
                return true;
            }, () => Press("CyleNiaHistoryBtn"));
            // One reception has chassis HIS1: the one the invoice was typed on.
            Assert.Single(history.Rows);
            Assert.Equal(61L, Convert.ToInt64(history.Rows[0].Cells["شماره پذیرش"].Value));
            // The history shows whatever invoice number the program gave on saving, read here from
            // the stored header.
            Assert.Equal(Convert.ToInt64(header.Rows[0]["code"]), Convert.ToInt64(history.Rows[0].Cells["شماره فاکتور"].Value));
        }

        [Fact]
        public void The_receptions_list_shows_the_periods_receptions_between_the_dates()
        {
            // The brand whose name the report must show for reception 801.
            Sql("insert into carBrand (pk, description, fpCode) values (12, N'رنو', 1)");
            // Receptions 801 and 802 fall between the dates searched. Reception 803 falls after
            // the end date, and 804 is inside the dates but belongs to period 2.
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, brandPK) values (801, 21, 1, N'الف', '1405/03/01', 12), (802, 22, 1, N'ب', '1405/03/05', 0)," +
                " (803, 23, 1, N'ج', '1405/04/01', 0), (804, 24, 2, N'د', '1405/03/02', 0)");

            // Both values are filled inside the handler and asserted after the window has closed.
            long[] codes = null;
            object brand = null;
            Hand.Driving<Public.Modules.CyleNia.Reports1.ReceptionsReport>(form =>
            {
                Field<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/03/01");
                Field<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/03/31");
                // The show button fills the grid for the dates set on the two calendars.
                Hand.Press(form, "showBtn");
                DataGridView grid = Field<DataGridView>(form, "grid1");
                // Reception numbers are read in grid order.
                codes = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["شماره پذیرش"].Value)).ToArray();
                brand = grid.Rows[0].Cells["برند"].Value;
                form.Close();
            }, () => Press("لیستپذیرشهاToolStripMenuItem"));
            // Only 21 and 22 appear, in that order: 803 lies outside the dates and 804 outside the
            // period.
            Assert.Equal(new[] { 21L, 22L }, codes);
            // Brand pk 12 is shown by its name.
            Assert.Equal("رنو", brand);
        }
    

        [Fact]
        public void A_work_plan_is_the_request_a_ticked_contact_is_sent_under_and_the_desk_lists_it_for_its_user()
        {
            // Contact 61 is the one ticked and sent.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (61, 1, N'سارا', N'امینی', 'customer', 5)");
            // The request table is emptied so that the one request the work plan makes can be read
            // back.
            Sql("delete from CRMShenavarRequest");

            // The work plan is defined in its screen.
            bool defined = false;
            // The work plan screen is handled once; every other modal window gets OK.
            Driving(DialogResult.OK, open =>
            {
                if (!(open is CRM.Lead.TarhKar))
                    return false;
                if (!defined)
                {
                    defined = true;
                    // The clicks are queued with BeginInvoke so that they run from the screen's
                    // message loop after the tick returns.
                    open.BeginInvoke((Action)(() =>
                    {
                        // New, name, save, close, in that order.
                        Field<ToolStripButton>(open, "toolStripButton1").PerformClick();
                        Field<TextBox>(open, "textBox1").Text = "پیگیری فروش";
                        Field<DevComponents.DotNetBar.ButtonX>(open, "buttonX1").PerformClick();
                        open.Close();
                    }));
                }
                // The hand returns true so that Driving does not answer the work plan screen.
                return true;
            }, () => Press("buttonItem174"));
            // Saving a work plan also keeps a request of the same name, and exactly one is
            // expected.
            DataTable request = Select("select pk, name, fpCode from CRMShenavarRequest");
            Assert.Single(request.Rows);
            Assert.Equal("پیگیری فروش", request.Rows[0]["name"]);

            // Opens the desk and answers its messages with OK.
            Answering(DialogResult.OK, () => Press("buttonItem158"));
            var desk = Application.OpenForms.OfType<CRM.MizKar>().Single();
            var grid = Field<DataGridView>(desk, "grid1");
            // The contact's row in the desk's contact grid, found by its pk column.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["pk1"].Value) == 61).Index;
            grid.CurrentCell = grid["name1", row];
            // Only contact 61 is ticked.
            Hand.Tick(grid, "tik1", r => r.Index == row);
            // Sent to the user at the desk himself, under the plan.
            bool sent = false;
            // The send window is handled once; everything else that is modal gets OK.
            Driving(DialogResult.OK, open =>
            {
                if (!(open is CRM.ContactSendTo))
                    return false;
                if (!sent)
                {
                    sent = true;
                    // The request and the user are picked by their display text. The user shown
                    // for pk 1 is the desk's own user, as the assert on userPK 1 shows.
                    var plan = Field<ComboBox>(open, "requestCmb");
                    var user = Field<ComboBox>(open, "userCmb");
                    plan.SelectedIndex = plan.Items.Cast<object>().ToList().FindIndex(u => u.ToString() == "پیگیری فروش");
                    user.SelectedIndex = user.Items.Cast<object>().ToList().FindIndex(u => u.ToString() == "سیستم مدیر");
                    // Send is queued to run after this tick, as with the work plan.
                    open.BeginInvoke((Action)(() => Field<Button>(open, "sendBtn").PerformClick()));
                }
                return true;
            }, () => Field<ToolStripMenuItem>(desk, "ارسالبهToolStripMenuItem").PerformClick());
            // sent is set only if the send window opened.
            Assert.True(sent);
            // The task that the send created.
            DataTable tasks = Select("select active, contactPK, userPK, requestPK, etmamPK, fpCode from CRMTasksShenavar");
            Assert.Single(tasks.Rows);
            Assert.Equal(61L, Convert.ToInt64(tasks.Rows[0]["contactPK"]));
            Assert.Equal(1L, Convert.ToInt64(tasks.Rows[0]["userPK"]));
            // The task points at the request that the work plan made.
            Assert.Equal(request.Rows[0]["pk"], tasks.Rows[0]["requestPK"]);
            Assert.Equal(1L, Convert.ToInt64(tasks.Rows[0]["active"]));
            // Active, with no reason of finishing: an open task.
            Assert.Equal(0L, Convert.ToInt64(tasks.Rows[0]["etmamPK"]));

            // The desk's list of the user's requests, read again, holds it.
            Answering(DialogResult.OK, () => Field<ToolStripButton>(desk, "toolStripButton15").PerformClick());
            // The desk's list of requests, inside its user control.
            var requests = Field<DataGridView>(Field<WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestsList>(desk, "crmRequestsList1"), "grid1");
            // The grid's new row, if there is one, is left out of the count.
            Assert.Single(requests.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
            // The contact cell's Tag holds the contact's pk.
            Assert.Equal(61L, Convert.ToInt64(requests["contactName", 0].Tag));
            // The request column shows the work plan's name.
            Assert.Equal("پیگیری فروش", requests["request", 0].Value);
            desk.Close();
        }

        [Fact]
        public void A_double_click_on_the_desk_s_empty_list_of_requests_shows_no_error()
        {
            // The desk opens with no tasks, because the constructor deleted them.
            var desk = Desk();
            var requests = Field<DataGridView>(Field<WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestsList>(desk, "crmRequestsList1"), "grid1");
            // There are no rows, so a double click on the grid can only land on empty space.
            Assert.Empty(requests.Rows);
            // Double-clicked below the column headers, where no row is.
            var at = (IntPtr)((requests.ColumnHeadersHeight + 20) << 16 | 20);
            // Collects every message the program shows while the double click is handled; none may
            // appear.
            var messages = Hand.Answering(() =>
            {
                // Left button down, up, double click and up, the order Windows sends for a double
                // click. Button-down and double click carry the left-button flag (1); button-up
                // carries none. The messages are handed to the grid's WndProc by reflection, so no
                // real mouse is needed.
                foreach (int message in new[] { 0x201, 0x202, 0x203, 0x202 })
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(requests, new object[] { Message.Create(requests.Handle, message, (IntPtr)(message == 0x202 ? 0 : 1), at) });
                // Lets anything the handlers queued run before the messages are checked.
                Application.DoEvents();
            });
            Assert.Empty(messages);
            desk.Close();
        }

        [Fact]
        public void The_desk_sends_no_request_when_no_contact_is_ticked()
        {
            // A contact that is listed but not ticked.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (66, 1, N'کاوه', N'مرادی', 'customer', 6)");
            // A request that the send window could offer.
            Sql("insert into CRMShenavarRequest (pk, name, fpCode) values (67, N'تماس', 1)");

            var desk = Desk();
            var grid = Field<DataGridView>(desk, "grid1");
            // A row is current, but no tick is set.
            grid.CurrentCell = grid["name1", 0];
            bool dialog = false;
            // This test uses a timer of its own because, unlike Answering, it must notice the send
            // window and close it rather than answer it.
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The send window opening at all is recorded as the failure.
                    if (form is CRM.ContactSendTo)
                    {
                        dialog = true;
                        form.Close();
                    }
                    else if (form.Modal)
                        form.DialogResult = DialogResult.OK;
                }
            };
            // The timer only fires while Hand.Press is pumping messages.
            answer.Start();
            Hand.Press(desk, "ارسالبهToolStripMenuItem");
            answer.Stop();
            desk.Close();

            // No send window opened and no task was stored.
            Assert.False(dialog);
            Assert.Empty(Select("select pk from CRMTasksShenavar").Rows);
        }

        [Fact]
        public void The_desk_asks_for_ticked_contacts_when_its_search_finds_none()
        {
            var desk = Desk();
            // A search text that matches no contact empties the grid.
            Hand.Write(Field<ToolStripTextBox>(desk, "CustomerSearchBox").TextBox, "ناموجود");
            Assert.Empty(Field<DataGridView>(desk, "grid1").Rows);

            // Send and delete are both pressed with nothing ticked. Each must show the same
            // ask-to-tick message once.
            List<string> shown = Hand.Answering(() => Hand.Press(desk, "ارسالبهToolStripMenuItem"));
            shown.AddRange(Hand.Answering(() => Hand.Press(desk, "deleteContactBtn")));
            desk.Close();
            Assert.Equal(new[] { "لطفا گزینه های مورد نظر را تیک بزنید", "لطفا گزینه های مورد نظر را تیک بزنید" }, shown);
        }
    

        [Fact]
        public void A_request_referred_to_another_user_closes_with_its_result_and_opens_for_him_in_the_same_session()
        {
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (72, 1, N'لیلا', N'صالحی', 'customer', 7)");
            Sql("insert into users (pk, name, family, active, fpCode) values (74, N'بهرام', N'شریفی', 1, 1)");
            Sql("insert into CRMShenavarRequest (pk, name, fpCode) values (73, N'نصب', 1)");
            // Task 71 is open, in session 9, for contact 72, user 1 and request 73, with priority
            // 2 and fori 0.
            Sql("insert into CRMTasksShenavar (pk, active, session, contactPK, etmamPK, userPK, requestPK, fori, priority, fpCode, startDateTime) values (71, 1, 9, 72, 0, 1, 73, 0, 2, 1, '1405/01/05 10:00')");

            // The request chosen in the desk's list and acted on with the desk's button: its result written and referred to the other user.
            var desk = Desk();
            // Task 71 becomes current in the desk's request list.
            ChooseRequest(desk, 71);
            string info = null;
            bool closed = false;
            // The desk's button opens the action window for the current request.
            Hand.Driving<CRM.RequestAction>(form =>
            {
                var action = Field<WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestAction>(form, "crmRequestAction1");
                // The label read before acting must name the contact.
                info = Field<Label>(action, "infoLbl").Text;
                Hand.Write(Field<TextBox>(action, "resultTxt"), "تماس گرفته شد");
                var user = Field<ComboBox>(action, "userCmb");
                // User 74 is picked by first name and family name.
                user.SelectedIndex = user.Items.Cast<object>().ToList().FindIndex(u => u.ToString() == "بهرام شریفی");
                // The start of the referred task is typed as text.
                Field<TextBox>(action, "startTxt").Text = "1405/01/06 09:00";
                // The request closes itself once referred.
                bool closing = false;
                form.FormClosed += (sender, e) => closing = true;
                // The refer button.
                Hand.Press(action, "erjaBtn");
                closed = closing;
            }, () => Hand.Press(desk, "toolStripButton14"));
            Assert.Contains("صالحی", info);
            // The window closed itself on referral.
            Assert.True(closed);

            // Rows ordered by pk: the old task first, the new one second.
            DataTable tasks = Select("select pk, active, session, contactPK, userPK, requestPK, priority, result, startDateTime from CRMTasksShenavar order by pk");
            Assert.Equal(2, tasks.Rows.Count);
            // The old task is closed and keeps the result typed.
            Assert.Equal(0L, Convert.ToInt64(tasks.Rows[0]["active"]));
            Assert.Equal("تماس گرفته شد", tasks.Rows[0]["result"]);
            Assert.Equal(1L, Convert.ToInt64(tasks.Rows[1]["active"]));
            // The new task stays in session 9 for user 74, with the same contact, request and
            // priority, starting at the time typed.
            Assert.Equal(9L, Convert.ToInt64(tasks.Rows[1]["session"]));
            Assert.Equal(74L, Convert.ToInt64(tasks.Rows[1]["userPK"]));
            Assert.Equal(72L, Convert.ToInt64(tasks.Rows[1]["contactPK"]));
            Assert.Equal(73L, Convert.ToInt64(tasks.Rows[1]["requestPK"]));
            Assert.Equal(2L, Convert.ToInt64(tasks.Rows[1]["priority"]));
            Assert.Equal("1405/01/06 09:00", tasks.Rows[1]["startDateTime"]);
        }
    

        [Fact]
        public void A_leads_task_is_kept_and_finished_with_a_reason_into_the_work_plans_last_level()
        {
            // A lead: contact type lead, period 0, code 0.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (81, 0, N'پرویز', N'عباسی', 'lead', 0)");
            // Two levels of plan 82. Level 83 has priority 1 and level 84 priority 9, so 84 is the
            // last level.
            Sql("insert into CRMLevels (pk, name, tarhKarPK, priority, FpCode) values (83, N'تماس اول', 82, 1, 1), (84, N'پایان', 82, 9, 1)");
            Sql("insert into CRMEtmam (pk, name, fpCode) values (85, N'خرید کرد', 1)");

            // The plan gives the lead to the desk's user, from the time given.
            Sql("delete from CRMTarhKarContacts");
            // Plan 82 is active, with an expiry far after any date used here.
            Sql("insert into CRMTarhKar (pk, name, fpCode, active, etmamDate) values (82, N'فروش', 1, 1, '1450/01/01')");
            // The lead is given to user 1, the desk's user, from a start time.
            Sql("insert into CRMTarhKarContacts (tarhKarPK, contactPK, userPK, fpCode, startDateTime) values (82, 81, 1, 1, '1405/01/10 10:00:00')");

            // The lead opened from the desk's lead list with a double click: written about and saved, then finished with a reason.
            var desk = Desk();
            // The lead list is reached as an object, then through its own grid field.
            var leads = Field<DataGridView>(Field<object>(desk, "leadList1"), "grid1");
            DataTable first = null;
            bool finished = false;
            // The lead window opens on a double click. Its handler saves first, then finishes the
            // lead.
            Hand.Driving<CRM.Lead.LeadAction>(form =>
            {
                var info = Field<WindowsFormsControlLibrary1.CRM1.Lead.LeadInfo>(form, "leadInfo1");
                // A description is typed and saved before finishing.
                Hand.Write(Field<TextBox>(info, "descriptionTxt"), "پیش فاکتور خواست");
                Hand.Press(info, "saveBtn");
                // A snapshot of the tasks taken right after the first save.
                first = Select("select pk, levelPK, contactPK, finished, description, startDateTime from CRMTasks");
                // The finish button asks first, and Yes answers that. The reason window then picks
                // its first reason and confirms.
                Hand.Driving<CRM.Lead.Etmam>(etmam =>
                {
                    finished = true;
                    Field<Telerik.WinControls.UI.RadDropDownList>(etmam, "radDropDownList1").SelectedIndex = 0;
                    Hand.Press(etmam, "buttonX1");
                }, () => Hand.Press(info, "etmamBtn"), DialogResult.Yes);
                // Finishing may close the lead window by itself, so Close is called only if the
                // window is still there.
                if (!form.IsDisposed)
                    form.Close();
            }, () => Hand.Click(leads, leads.Rows.Cast<DataGridViewRow>().First(r => r.Cells["contact"].Value.ToString() == "عباسی پرویز").Index, "contact", 2), DialogResult.Yes);
            desk.Close();
            Assert.Single(first.Rows);
            // The first save puts the lead's task on level 83, the plan's lowest priority.
            Assert.Equal(83L, Convert.ToInt64(first.Rows[0]["levelPK"]));
            // The task starts at the time the plan gave the lead.
            Assert.Equal("1405/01/10 10:00:00", first.Rows[0]["startDateTime"]);

            Assert.True(finished);
            DataTable tasks = Select("select pk, levelPK, finished, erjaLevelPK, etmampk, description from CRMTasks order by pk");
            // Finishing adds a second task.
            Assert.Equal(2, tasks.Rows.Count);
            Assert.Equal(1L, Convert.ToInt64(tasks.Rows[0]["finished"]));
            // The first task is finished and referred to level 84, the plan's last level.
            Assert.Equal(84L, Convert.ToInt64(tasks.Rows[0]["erjaLevelPK"]));
            Assert.Equal(84L, Convert.ToInt64(tasks.Rows[1]["levelPK"]));
            // The new task sits on level 84 with reason 85, and its description opens with the
            // reason's text.
            Assert.Equal(85L, Convert.ToInt64(tasks.Rows[1]["etmampk"]));
            Assert.StartsWith("اتمام به دلیل خرید کرد", tasks.Rows[1]["description"].ToString());
        }
    

        [Fact]
        public void A_request_finished_with_a_reason_closes_its_whole_session()
        {
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (751, 1, N'فرهاد', N'کاظمی', 'customer', 751)");
            Sql("insert into CRMShenavarRequest (pk, name, fpCode) values (752, N'شکایت', 1)");
            // Only reason 753 remains, so the first item of the reason list is that reason.
            Sql("delete from CRMEtmam");
            Sql("insert into CRMEtmam (pk, name, fpCode) values (753, N'حل شد', 1)");
            // Tasks 754 (closed) and 755 (open) share session 12; task 756 is open in session 13.
            Sql("insert into CRMTasksShenavar (pk, active, session, contactPK, etmamPK, userPK, requestPK, fpCode, startDateTime) values" +
                " (754, 0, 12, 751, 0, 1, 752, 1, '1405/01/05 10:00'), (755, 1, 12, 751, 0, 1, 752, 1, '1405/01/06 10:00'), (756, 1, 13, 751, 0, 1, 752, 1, '1405/01/06 11:00')");

            // The request chosen in the desk's list and acted on with the desk's button: its result written, then finished with a reason.
            var desk = Desk();
            // The open task of session 12 is the one acted on.
            ChooseRequest(desk, 755);
            bool finished = false;
            Hand.Driving<CRM.RequestAction>(form =>
            {
                var action = Field<WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestAction>(form, "crmRequestAction1");
                Hand.Write(Field<TextBox>(action, "resultTxt"), "پیگیری و حل شد");
                // The finish button asks first, and Yes answers that. The reason window then takes
                // reason 753.
                Hand.Driving<CRM.Lead.Etmam>(etmam =>
                {
                    finished = true;
                    Field<Telerik.WinControls.UI.RadDropDownList>(etmam, "radDropDownList1").SelectedIndex = 0;
                    Hand.Press(etmam, "buttonX1");
                }, () => Hand.Press(action, "etmamBtn"), DialogResult.Yes);
                if (!form.IsDisposed)
                    form.Close();
            }, () => Hand.Press(desk, "toolStripButton14"), DialogResult.Yes);
            desk.Close();

            Assert.True(finished);
            DataTable tasks = Select("select pk, active, etmamPK, etmamText, result from CRMTasksShenavar order by pk");
            // By pk: 754 and 755 are closed, while 756, in the other session, stays open.
            Assert.Equal(new[] { 0L, 0L, 1L }, tasks.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["active"])).ToArray());
            // The reason is stored on the task acted on, both by pk and by its text.
            Assert.Equal(753L, Convert.ToInt64(tasks.Rows[1]["etmamPK"]));
            Assert.Equal("حل شد", tasks.Rows[1]["etmamText"]);
            Assert.Equal("پیگیری و حل شد", tasks.Rows[1]["result"]);
            // The other session's task gets no reason.
            Assert.Equal(0L, Convert.ToInt64(tasks.Rows[2]["etmamPK"]));
        }

        [Fact]
        public void A_new_lead_is_put_in_a_work_plan_with_its_starting_user()
        {
            // Both plan tables are emptied so that the one member row read at the end belongs to
            // this test.
            Sql("delete from CRMTarhKarContacts");
            Sql("delete from CRMTarhKar");
            // User 761, picked later as the lead's starting user.
            Sql("insert into users (pk, name, family, active, fpCode) values (761, N'رضا', N'فروشنده', 1, 1)");
            // Plan 762, active.
            Sql("insert into CRMTarhKar (pk, name, fpCode, active, etmamDate) values (762, N'نمایشگاه', 1, 1, '1450/01/01')");

            // The lead definition screen opens from its main-window item.
            Hand.Driving<CRM.Lead.LeadDefine>(define =>
            {
                Hand.Write(Field<TextBox>(define, "haFamilyTxt"), "یزدانی");
                Hand.Write(Field<TextBox>(define, "mobileTxt"), "09350000000");
                Hand.Press(define, "saveBtn");
                // Saving may close the screen, so Close is called only if it is still open.
                if (!define.IsDisposed)
                    define.Close();
            }, () => Press("buttonItem153"));
            // The new lead is found by its family name.
            DataTable lead = Select("select pk, type, code, fpCode from contacts where haFamily = N'یزدانی'");
            Assert.Single(lead.Rows);
            Assert.Equal("lead", lead.Rows[0]["type"]);
            // The lead's pk, used to tick it among the plan's contacts.
            long leadPK = Convert.ToInt64(lead.Rows[0]["pk"]);

            // The work plan screen, opened from its item.
            Hand.Driving<CRM.Lead.TarhKar>(plan =>
            {
                var plans = Field<DataGridView>(plan, "grid1");
                // The plan clicked in the list, the new lead ticked among its contacts, its starting user picked in the user list, and saved.
                Hand.Click(plans, plans.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["pk"].Value) == 762).Index, "name");
                // The plan's button opens the contact screen. Rows ticked there are taken into the
                // plan when OK is pressed.
                Hand.Driving<CRM.Lead.TarhKarContactsDefine>(open =>
                {
                    // Ticks the new lead (each row's Tag holds a boxed long pk) and keeps every
                    // row that was already ticked.
                    Hand.Tick(Field<DataGridView>(open, "grid1"), "tik", r => (long)r.Tag == leadPK || Convert.ToBoolean(r.Cells["tik"].Value));
                    Hand.Press(open, "okBtn");
                }, () => Hand.Press(plan, "toolStripButton5"));
                // The plan's button opens the user list, where user 761 is picked by pk.
                Hand.Pick<UserManagement.UsersList>(plan, "pk", "761", () => Hand.Press(plan, "toolStripButton2"));
                // Saves the plan with its contacts and starting user.
                Hand.Press(plan, "buttonX1");
                plan.Close();
            }, () => Press("buttonItem174"));

            // One member row: plan 762, the lead and user 761.
            DataTable members = Select("select tarhKarPK, contactPK, userPK, fpCode from CRMTarhKarContacts");
            Assert.Single(members.Rows);
            Assert.Equal(762L, Convert.ToInt64(members.Rows[0]["tarhKarPK"]));
            Assert.Equal(leadPK, Convert.ToInt64(members.Rows[0]["contactPK"]));
            Assert.Equal(761L, Convert.ToInt64(members.Rows[0]["userPK"]));
        }

        [Fact]
        public void A_receptions_QC_is_stored_once_and_opens_again_for_editing()
        {
            // QC rows are emptied so that the single row read at the end belongs to this test.
            Sql("delete from carQC");
            // Reception 901, the one the QC is typed for.
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, shasiNo) values (901, 31, 1, N'هادی', '1405/04/02', 'QC1')");

            string shownAgain = null;
            Hand.Driving<CyleNia.QC>(form =>
            {
                var grid = Field<DataGridView>(form, "grid2");
                // The reception's row in the QC screen's reception grid becomes current.
                grid.CurrentCell = grid["code2", grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["pk2"].Value) == 901).Index];
                // Enter on that row loads the reception into the form; the same key is used again
                // later.
                Action select = () => Hand.Key(grid, Keys.Return);
                select();
                Field<TextBox>(form, "textBox9").Text = "تنظیم فرمان";
                Field<NumericTextBox.NTextBox>(form, "nTextBox2").Text = "91000";
                // This checkbox is stored as cleanIN 1.
                Field<CheckBox>(form, "checkBox7").Checked = true;
                // The first save.
                Hand.Press(form, "buttonX9");

                // Loading the reception again shows its stored QC.
                select();
                // The text is read before it is changed.
                shownAgain = Field<TextBox>(form, "textBox9").Text;
                Field<TextBox>(form, "textBox9").Text = "تنظیم فرمان و باد";
                // The second save, of the changed text.
                Hand.Press(form, "buttonX9");
                form.Close();
            }, () => Press("CyleniaQCBtn"));
            // The loaded QC shows what the first save stored.
            Assert.Equal("تنظیم فرمان", shownAgain);

            DataTable rows = Select("select receptionPK, anotherWorks, tahvilKarkard, cleanIN, fpCode from carQC");
            // One row only: the second save updated the first.
            Assert.Single(rows.Rows);
            Assert.Equal(901L, Convert.ToInt64(rows.Rows[0]["receptionPK"]));
            // The second text is the one stored.
            Assert.Equal("تنظیم فرمان و باد", rows.Rows[0]["anotherWorks"]);
            Assert.Equal(91000L, Convert.ToInt64(rows.Rows[0]["tahvilKarkard"]));
            Assert.Equal(1L, Convert.ToInt64(rows.Rows[0]["cleanIN"]));
        }

        [Fact]
        public void A_receptions_QC_whose_call_time_was_saved_with_one_minute_digit_opens_again_whole()
        {
            Sql("delete from carQC");
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, shasiNo) values (903, 33, 1, N'نادر', '1405/04/03', 'QC3')");

            string minute = null, works = null;
            // Hand.Shown is cleared so that only this test's messages are compared.
            Hand.Shown.Clear();
            Hand.Driving<CyleNia.QC>(form =>
            {
                var grid = Field<DataGridView>(form, "grid2");
                grid.CurrentCell = grid["code2", grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["pk2"].Value) == 903).Index];
                Action select = () => Hand.Key(grid, Keys.Return);
                select();
                Field<TextBox>(form, "textBox9").Text = "تعویض لامپ";
                // The hour box.
                Field<MaskedTextBox>(form, "maskedTextBox9").Text = "09";
                // One minute digit. It is stored as 09:5, the two boxes joined with a colon and
                // not padded.
                Field<MaskedTextBox>(form, "maskedTextBox8").Text = "5";
                Hand.Press(form, "buttonX9");

                select();
                // After loading again, the minute box and the works text are read.
                minute = Field<MaskedTextBox>(form, "maskedTextBox8").Text;
                works = Field<TextBox>(form, "textBox9").Text;
                form.Close();
            }, () => Press("CyleniaQCBtn"));
            // The time is stored as typed.
            Assert.Equal("09:5", Select("select CallCustomerTime from carQC").Rows[0]["CallCustomerTime"]);
            // The minute box shows the single digit back, and the rest of the record loads with
            // it.
            Assert.Equal("5", minute);
            Assert.Equal("تعویض لامپ", works);
            // Only the save's message is shown; loading again shows none.
            Assert.Equal(new List<string> { "عملیات با موفقیت انجام شد" }, Hand.Shown);
        }

        [Fact]
        public void A_QC_with_a_fractional_price_is_stored_whole_where_the_decimal_separator_is_a_comma()
        {
            Sql("delete from carQC");
            // Clears the static QC record's fields before setting the few this row needs.
            Public.DBManagement.MainDB.CarQC.Reset();
            // No reception 904 is inserted; the row is found again by this key alone.
            Public.DBManagement.MainDB.CarQC.CarQC_receptionPK = 904;
            Public.DBManagement.MainDB.CarQC.CarQC_fpCode = 1;
            // A fractional price. In a culture whose decimal separator is a comma, 12.5 turns into
            // the text 12,5.
            Public.DBManagement.MainDB.CarQC.CarQC_anotherPrice = 12.5;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // German formatting uses a comma for decimals.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            // The culture is put back in finally, even if the insert throws, so later tests run in
            // the original culture.
            try { Public.DBManagement.MainDB.CarQC.Insert(Public.PublicVars.publicConString); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            // The price reads back as 12.5.
            Assert.Equal(12.5, Convert.ToDouble(Select("select anotherPrice from carQC where receptionPK = 904").Rows[0][0]));
        }
    

        [Fact]
        public void A_work_plan_with_an_expiry_is_kept_only_once_its_date_is_given()
        {
            Sql("delete from CRMTarhKar");

            // Starts at -1 so that the assert fails if the handler never ran.
            int keptWithoutDate = -1;
            Hand.Driving<CRM.Lead.TarhKar>(form =>
            {
                // A new plan.
                Hand.Press(form, "toolStripButton1");
                Hand.Write(Field<TextBox>(form, "textBox1"), "جشنواره بهار");
                // The expiry checkbox is ticked while no expiry date has been set.
                Field<CheckBox>(form, "checkBox2").Checked = true;
                Hand.Press(form, "buttonX1");
                // The plans are counted right after the first save.
                keptWithoutDate = Select("select pk from CRMTarhKar").Rows.Count;

                // Only now is the date given and the plan saved again.
                Field<WindowsFormsControlLibrary1.Calendar>(form, "calendar1").SetDate("1405/12/29");
                Hand.Press(form, "buttonX1");
                form.Close();
            }, () => Press("buttonItem174"));
            // Nothing was kept without the date.
            Assert.Equal(0, keptWithoutDate);

            DataTable plans = Select("select name, etmamDate, active, fpCode from CRMTarhKar");
            Assert.Single(plans.Rows);
            Assert.Equal("جشنواره بهار", plans.Rows[0]["name"]);
            // The expiry date given is stored, and the plan is active.
            Assert.Equal("1405/12/29", plans.Rows[0]["etmamDate"]);
            Assert.Equal(1L, Convert.ToInt64(plans.Rows[0]["active"]));
        }
    
        [Fact]
        public void A_service_invoice_with_a_service_and_a_part_is_stored_with_its_lines_and_totals_with_periodic_services_defined_and_their_tab_never_opened()
        {
            // The invoice tables are emptied so that the single header read later belongs to this
            // invoice.
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            // A periodic service is defined, although its tab is never opened.
            Sql("insert into CarSD (name, fpCode) values (N'سرویس 10000', 1)");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (661, 1, N'سارا', N'امینی', 'customer', 661)");
            Sql("insert into productsUnits (pk, name, fpCode) values (665, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (666, 665, 1)");
            // Product 671 is a part (type 1) with no default depot; product 672 is a service (type
            // 2) with defualtDepo -1.
            Sql("insert into products (pk, code, name, type, scale, fpCode, defualtDepo) values (671, 6710, N'فیلتر روغن', 1, 666, 1, 0), (672, 6720, N'تعویض روغن', 2, 666, 1, -1)");
            // Depot 663, typed by its code 6630 on the part's line.
            Sql("insert into depo (pk, code, name, fpCode) values (663, 6630, N'انبار قطعات', 1)");

            Press("cyleniaFactorBtn");
            // Press opened the invoice screen, and exactly one must be open.
            var form = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            // With no customer chosen the save is refused, and the customer list drops down (closed again with Escape).
            Assert.Equal(new List<string> { "مشتری انتخاب نشده است" }, Hand.Answering(() => Hand.Press(form, "toolStripButton2")));
            var customer = Field<ComboBox>(form, "comboBox1");
            // Escape closes the customer list that the refused save dropped down.
            Hand.Key(customer, Keys.Escape);
            // Customer 661 is chosen by its pk prefix.
            customer.SelectedIndex = customer.Items.Cast<object>().ToList().FindIndex(c => c.ToString().StartsWith("661 - "));

            // The part (no default depot on its card): its code, its depot's code, its quantity and price typed.
            var parts = Field<DataGridView>(form, "grid1");
            // Cells of row 0 are typed in order: product code, depot code, quantity and price.
            foreach (var cell in new[] { new[] { "product", "6710" }, new[] { "depo", "6630" }, new[] { "littleUnitQuantity", "2" }, new[] { "uniqPrice", "150000" } })
                Hand.Type(parts, 0, cell[0], cell[1]);

            // The service, on the services tab: its code typed, then its quantity and price.
            Field<DevComponents.DotNetBar.TabControl>(form, "tabControl1").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(form, "tabItem2");
            // The services grid on the services tab, focused so that it takes keys.
            var services = Field<DataGridView>(form, "grid2");
            services.Focus();
            // Typing the service's code fills in its name.
            Hand.Type(services, 0, "product1", "6720");
            Assert.Equal("تعویض روغن", services["product1", 0].Value);
            Hand.Type(services, 0, "littleUnitQuantity1", "1");
            Hand.Type(services, 0, "uniqPrice1", "400000");

            // The total is 2 × 150,000 for the part plus 1 × 400,000 for the service: 700,000,
            // shown with thousands separators.
            Assert.Equal("700,000", Field<Label>(form, "label6").Text);
            // The save now shows its single message.
            Assert.Equal(new List<string> { "عملیات با موفقیت انجام شد" }, Hand.Answering(() => Hand.Press(form, "toolStripButton2")));
            form.Close();

            DataTable header = Select("select pk, factorType, customerPK from factorHeader");
            Assert.Single(header.Rows);
            Assert.Equal("cylenia", header.Rows[0]["factorType"]);
            Assert.Equal(661L, Convert.ToInt64(header.Rows[0]["customerPK"]));
            // Lines are ordered by record type, so the part (factor) comes before the service
            // (khadamat).
            DataTable lines = Select("select recordType, productPK, depoPK, quantity, uniqPrice, totalPrice1, totalPrice3 from factorBody where headerCode = " + header.Rows[0]["pk"] + " order by recordType");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal("factor", lines.Rows[0]["recordType"]);
            Assert.Equal(671L, Convert.ToInt64(lines.Rows[0]["productPK"]));
            // The depot typed on the line is stored, since the part has no default depot.
            Assert.Equal(663L, Convert.ToInt64(lines.Rows[0]["depoPK"]));
            Assert.Equal(2.0, Convert.ToDouble(lines.Rows[0]["quantity"]));
            // Both totals of the part line are 2 × 150,000.
            Assert.Equal(300000.0, Convert.ToDouble(lines.Rows[0]["totalPrice1"]));
            Assert.Equal(300000.0, Convert.ToDouble(lines.Rows[0]["totalPrice3"]));
            Assert.Equal("khadamat", lines.Rows[1]["recordType"]);
            Assert.Equal(672L, Convert.ToInt64(lines.Rows[1]["productPK"]));
            Assert.Equal(400000.0, Convert.ToDouble(lines.Rows[1]["totalPrice1"]));
            // Both totals of the service line are its single 400,000.
            Assert.Equal(400000.0, Convert.ToDouble(lines.Rows[1]["totalPrice3"]));
        }

        // A part sold by the box: its code, depot and price typed, then only its count of boxes (12 pieces a box). The
        // line's pieces and the invoice's total follow at once; the count of pieces is asked for on saving.
        [Fact]
        public void A_part_with_only_its_boxes_typed_on_a_service_invoice_shows_its_pieces_and_their_total()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (91621, 1, N'hcy', N'صالحی', 'customer', 91621)");
            // The scale's two units: the little unit and the big unit.
            Sql("insert into productsUnits (pk, name, fpCode) values (91625, N'عدد', 1), (91626, N'جعبه', 1)");
            // 12 little units make one big unit.
            Sql("insert into productsScale (pk, littleUnit, bigUnit, littleScale, bigScale, fpCode) values (91627, 91625, 91626, 12, 1, 1)");
            // A part with no default depot.
            Sql("insert into products (pk, code, name, type, scale, fpCode, defualtDepo) values (91628, 91628, N'پیچ چرخ', 1, 91627, 1, 0)");
            // The part's depot, removed again at the end.
            Sql("insert into depo (pk, code, name, fpCode) values (91623, 91623, N'انبار پیچ', 1)");

            Press("cyleniaFactorBtn");
            var form = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            var customer = Field<ComboBox>(form, "comboBox1");
            // Customer 91621 is chosen by its pk prefix.
            customer.SelectedIndex = customer.Items.Cast<object>().ToList().FindIndex(c => c.ToString().StartsWith("91621 - "));
            var parts = Field<DataGridView>(form, "grid1");
            // Collects the messages shown while typing; none may appear.
            List<string> boxes = Hand.Answering(() =>
            {
                // The count of big units is typed last, and the pieces and total are read right
                // after it.
                foreach (var cell in new[] { new[] { "product", "91628" }, new[] { "depo", "91623" }, new[] { "uniqPrice", "1000" }, new[] { "bigUnitQuantity", "2" } })
                    Hand.Type(parts, 0, cell[0], cell[1]);
            });
            // Both values are read before the form closes.
            string pieces = Convert.ToString(parts["quan", 0].Value), total = Field<Label>(form, "label6").Text;
            form.Close();
            // The depot is taken away again: another test's screen defaults to the first depot of the list.
            Sql("delete from depo where pk = 91623");

            Assert.Empty(boxes);
            // 2 boxes × 12 pieces = 24 pieces.
            Assert.Equal("24", pieces);
            // 24 pieces × 1,000 = 24,000.
            Assert.Equal("24,000", total);
        }

        [Fact]
        public void A_service_invoice_dated_outside_the_fiscal_period_is_refused_with_a_message_and_keeps_its_lines()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (4501, 1, N'بهرام', N'نوری', 'customer', 4501)");
            Sql("insert into productsUnits (pk, name, fpCode) values (4505, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (4506, 4505, 1)");
            Sql("insert into products (pk, code, name, type, scale, fpCode, defualtDepo) values (4507, 45070, N'واشر سرسیلندر', 1, 4506, 1, 0)");
            Sql("insert into depo (pk, code, name, fpCode) values (4503, 45030, N'انبار واشر', 1)");

            Press("cyleniaFactorBtn");
            var form = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            // The customer is chosen by the item's full text, which ends with a space after the
            // name.
            Hand.Choose(Field<ComboBox>(form, "comboBox1"), "4501 - نوری بهرام ");
            var parts = Field<DataGridView>(form, "grid1");
            // The part's line is typed on row 0.
            foreach (var cell in new[] { new[] { "product", "45070" }, new[] { "depo", "45030" }, new[] { "littleUnitQuantity", "1" }, new[] { "uniqPrice", "300000" } })
                Hand.Type(parts, 0, cell[0], cell[1]);
            // A day of the next year, past the period's end (1405/12/29).
            Hand.Date(Hand.Find<Control>(form, "calendar2"), "1406/01/10");
            // The save is refused with exactly one message.
            Assert.Equal(new List<string> { "تاریخ وارد شده خارج از محدوده سال مالی است" }, Hand.Answering(() => Hand.Press(form, "toolStripButton2")));
            // The line typed is still there after the refusal.
            Assert.Equal("واشر سرسیلندر", parts["product", 0].Value);
            form.Close();
            // No header was written.
            Assert.Empty(Select("select pk from factorHeader").Rows);
        }

        [Fact]
        public void A_part_typed_by_its_code_on_a_service_invoice_is_stored_with_its_products_zero_price_permission()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            // During the save, the sales settings table holds only this test's row for period 1.
            Sql("delete from settingSelleTra");
            Sql("insert into settingSelleTra (fpCode) values (1)");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (4551, 1, N'نادر', N'کاظمی', 'customer', 4551)");
            Sql("insert into productsUnits (pk, name, fpCode) values (4555, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (4556, 4555, 1)");
            // A part that may be sold at a zero price.
            Sql("insert into products (pk, code, name, type, scale, fpCode, defualtDepo, canSaveZeroPrice) values (4557, 45570, N'پیچ چرخ', 1, 4556, 1, 0, 1)");
            // The part's depot, removed at the end.
            Sql("insert into depo (pk, code, name, fpCode) values (4553, 45530, N'انبار پیچ', 1)");

            Press("cyleniaFactorBtn");
            var form = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            Hand.Choose(Field<ComboBox>(form, "comboBox1"), "4551 - کاظمی نادر ");
            // The part's line is typed on row 0 of the parts grid.
            foreach (var cell in new[] { new[] { "product", "45570" }, new[] { "depo", "45530" }, new[] { "littleUnitQuantity", "1" }, new[] { "uniqPrice", "20000" } })
                Hand.Type(Field<DataGridView>(form, "grid1"), 0, cell[0], cell[1]);
            Assert.Equal(new List<string> { "عملیات با موفقیت انجام شد" }, Hand.Answering(() => Hand.Press(form, "toolStripButton2")));
            form.Close();
            // The settings table is emptied again after use.
            Sql("delete from settingSelleTra");
            // Its depot goes again, so that it is no other test's default depot.
            Sql("delete from depo where pk = 4553");

            // Single throws unless exactly one line was stored. Its canSaveZeroPrice copies the
            // product's 1.
            Assert.Equal(1L, Convert.ToInt64(Select("select canSaveZeroPrice from factorBody").Rows.Cast<DataRow>().Single()[0]));
        }

        [Fact]
        public void A_receipt_taken_on_saving_a_new_service_invoice_is_tied_to_that_invoice()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            // Receipts are emptied so that the one read later was made by this save.
            Sql("delete from daryaft");
            // A new invoice's amount is sent on to a receipt.
            Sql("delete from settingKhazaneh");
            // The treasury setting that sends a new invoice's amount on to a receipt, for period
            // 1.
            Sql("insert into settingKhazaneh (fpCode, sendPriceToDaryaft) values (1, 1)");
            // A cash box, one of our banks and one of the customers' banks, as the receipt screen lists them.
            Sql("insert into evbera (fpCode, name, kol, moeen, tafsili1, priority) values (1, N'صندوق تعمیرگاه', 1, 1, 1, 1)");
            Sql("insert into bank1 (fpCode, name, kol, moeen, tafsili1, priority, hesabNo) values (1, N'ملت تعمیرگاه', 1, 3, 5, 1, '4444')");
            Sql("insert into bank2 (fpCode, name, code) values (1, N'صادرات', 1)");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (4511, 1, N'فرید', N'سلامی', 'customer', 4511)");
            Sql("insert into productsUnits (pk, name, fpCode) values (4515, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (4516, 4515, 1)");
            // A service of type 2; its price is typed later.
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (4517, 45170, N'سرویس ترمز', 2, 4516, 1)");

            Press("cyleniaFactorBtn");
            var form = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            // The customer is chosen by the item's full text.
            Hand.Choose(Field<ComboBox>(form, "comboBox1"), "4511 - سلامی فرید ");
            Field<DevComponents.DotNetBar.TabControl>(form, "tabControl1").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(form, "tabItem2");
            // A service line of 500,000 on the services grid.
            foreach (var cell in new[] { new[] { "product1", "45170" }, new[] { "littleUnitQuantity1", "1" }, new[] { "uniqPrice1", "500000" } })
                Hand.Type(Field<DataGridView>(form, "grid2"), 0, cell[0], cell[1]);
            // Saved, «دریافت وجه» is pressed in the question that follows, and the receipt's cash typed and saved.
            Hand.Driving<Selletra.BedehkarList>(question => Hand.Driving<Khazaneh.Daryaft>(receipt =>
            {
                // Activated so that the keys typed reach the receipt.
                Hand.Activate(receipt);
                // The cash amount field.
                var cash = Field<Control>(receipt, "nTextBox1");
                ((TextBoxBase)cash).SelectAll();
                // Typed over the selection, so any amount already shown is replaced by 500000.
                Hand.Write(cash, "500000");
                // Saves the receipt.
                Hand.Press(receipt, "buttonX1");
            }, () => Hand.Press(question, "buttonX2")), () => Hand.Press(form, "toolStripButton2"));
            form.Close();
            // The setting is removed so that other tests' invoices do not open a receipt.
            Sql("delete from settingKhazaneh");

            // Single throws unless exactly one service invoice was stored.
            long invoice = Convert.ToInt64(Select("select pk from factorHeader where factorType = 'cylenia'").Rows.Cast<DataRow>().Single()[0]);
            DataRow receipt1 = Select("select naqd, relatedFactorPK from daryaft").Rows.Cast<DataRow>().Single();
            Assert.Equal(500000.0, Convert.ToDouble(receipt1["naqd"]));
            // The receipt's related invoice is that invoice's pk.
            Assert.Equal(invoice, Convert.ToInt64(receipt1["relatedFactorPK"]));
        }

        [Fact]
        public void The_parts_invoice_preview_shows_the_buyers_address()
        {
            Sql("delete from settingCylenia");
            // Print kind 3 for period 1; removed right after printing.
            Sql("insert into settingCylenia (fpCode, factorType) values (1, 3)");
            // A customer with a home address.
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, HAHomeAddress, type, code) values (4521, 1, N'سیما', N'راد', N'تهران خیابان آزادی', 'customer', 4521)");

            Press("cyleniaFactorBtn");
            var form = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            // The customer is chosen by the item's full text.
            Hand.Choose(Field<ComboBox>(form, "comboBox1"), "4521 - راد سیما ");
            // «چاپ», the kind of print chosen in the settings: the parts invoice, previewed.
            Assert.Empty(Hand.Answering(() => Hand.Press(form, "toolStripButton14")));
            Sql("delete from settingCylenia");
            // The preview is the one open window that holds a Stimulsoft viewer control; Single
            // throws if there is none or more than one.
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Any());
            // The report shown, read before the window closes.
            Stimulsoft.Report.StiReport report = viewer.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Single().Report;
            viewer.Close();
            form.Close();
            // The buyer's name, family name first.
            Assert.Equal("راد سیما", report["buyerName"]);
            // The buyer's home address.
            Assert.Equal("تهران خیابان آزادی", report["buyerAddress"]);
        }

        [Fact]
        public void A_delivery_note_gives_the_picked_receptions_car_its_typed_parts_from_the_depot()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            // User 691, picked as the technician when the note is saved.
            Sql("insert into users (pk, name, family, active, fpCode) values (691, N'جواد', N'مکانیک', 1, 1)");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (681, 1, N'امیر', N'رستمی', 'customer', 681)");
            // Reception 682, number 41, of customer 681.
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, customerPK, shasiNo) values (682, 41, 1, N'امیر رستمی', '1405/05/01', 681, 'HV1')");
            Sql("insert into productsUnits (pk, name, fpCode) values (685, N'عدد', 1)");
            // littleScale 1: one little unit counts as one.
            Sql("insert into productsScale (pk, littleUnit, littleScale, fpCode) values (686, 685, 1, 1)");
            // Part 687, code 6870.
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (687, 6870, N'لنت ترمز', 1, 686, 1)");
            Sql("insert into depo (pk, code, name, fpCode) values (683, 6830, N'انبار قطعات', 1)");

            // Set inside the action and closed after it.
            CyleNia.CarResidHavaleh form = null;
            // Two separate hands, each picking its own row once.
            Func<Form, bool> reception = Picking<CyleNia.ReceptionList>("pk", 682), technician = Picking<CyleNia.TamirkarList>("pk", 691);
            // The reception is picked in the list that the button beside its box opens; messages are answered No (no print).
            Driving(DialogResult.No, open => reception(open) || technician(open), () =>
            {
                // The delivery note screen, found among the open windows.
                Press("CyleNiaHavalehBtn");
                form = Application.OpenForms.OfType<CyleNia.CarResidHavaleh>().Single();
                // The button beside the reception box opens the reception list, where the hand
                // picks reception 682.
                Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX2").PerformClick();
                // Focus goes back to the note after the list closes.
                Hand.Activate(form);
                // Picking the reception fills in its number and its customer, family name first.
                Assert.Equal("41", Field<NumericTextBox.NTextBox>(form, "nTextBox3").Text);
                Assert.Equal("رستمی امیر", Field<NumericTextBox.NTextBox>(form, "nTextBox4").Text);
                // The note's date.
                Field<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/05/02");
                // The part's code, its depot's code and the quantity typed; the technician is then asked for.
                var grid = Field<DataGridView>(form, "grid1");
                // Focused so that it takes typed keys.
                grid.Focus();
                Hand.Type(grid, 0, "code", "6870");
                // The code typed fills in the part's name.
                Assert.Equal("لنت ترمز", grid["product", 0].Value);
                Hand.Type(grid, 0, "depo", "6830");
                Hand.Type(grid, 0, "littleUnitQuantity", "3");
                Hand.Activate(form);
                // Saving asks for the technician, whom the list hand picks as 691, then asks about
                // printing, which is answered No.
                Field<ToolStripButton>(form, "toolStripButton2").PerformClick();
            });
            form.Close();

            DataTable header = Select("select pk, code, factorType, carReceptionPK, customerPK, defDepo, active from factorHeader");
            Assert.Single(header.Rows);
            // The note is stored as a header of its own type.
            Assert.Equal("havalehcarfix", header.Rows[0]["factorType"]);
            Assert.Equal(682L, Convert.ToInt64(header.Rows[0]["carReceptionPK"]));
            Assert.Equal(681L, Convert.ToInt64(header.Rows[0]["customerPK"]));
            // The header's default depot is the depot typed on the line.
            Assert.Equal(683L, Convert.ToInt64(header.Rows[0]["defDepo"]));
            DataTable lines = Select("select productPK, depoPK, quantity, unitPK, userPK from factorBody where headerCode = " + header.Rows[0]["pk"]);
            Assert.Single(lines.Rows);
            Assert.Equal(687L, Convert.ToInt64(lines.Rows[0]["productPK"]));
            Assert.Equal(683L, Convert.ToInt64(lines.Rows[0]["depoPK"]));
            Assert.Equal(3.0, Convert.ToDouble(lines.Rows[0]["quantity"]));
            // The line's unit is the scale's little unit.
            Assert.Equal(685L, Convert.ToInt64(lines.Rows[0]["unitPK"]));
            // The technician picked on saving is stored on the line.
            Assert.Equal(691L, Convert.ToInt64(lines.Rows[0]["userPK"]));

            // Opened again from its list (the list button, Enter on its row), its quantity typed anew and saved.
            Press("CyleNiaHavalehBtn");
            // A new, empty note screen.
            var again = Application.OpenForms.OfType<CyleNia.CarResidHavaleh>().Single();
            // Its list button opens the saved notes, where the note's row is picked by pk.
            Hand.Pick<CyleNia.CarResidHavalehList>(again, "pk", header.Rows[0]["pk"].ToString(), () => Hand.Press(again, "buttonX1"));
            var grid2 = Field<DataGridView>(again, "grid1");
            // The stored line loads back.
            Assert.Equal("لنت ترمز", grid2["product", 0].Value);
            grid2.Focus();
            // No answers every question, the print question included.
            Answering(DialogResult.No, () =>
            {
                // The quantity is typed anew and saved.
                Hand.Type(grid2, 0, "littleUnitQuantity", "5");
                Field<ToolStripButton>(again, "toolStripButton2").PerformClick();
            });
            again.Close();
            // The same line now holds 5: the note was saved over, not added to.
            Assert.Equal(5.0, Convert.ToDouble(Select("select quantity from factorBody where headerCode = " + header.Rows[0]["pk"]).Rows[0]["quantity"]));
        }

        // A part given by the box, with none in its depot: its code and depot typed, then only its count of boxes (12
        // pieces a box). The line's pieces follow at once, and so does the warning that the stock goes below zero.
        [Fact]
        public void A_delivery_note_line_with_only_its_boxes_typed_counts_its_pieces_and_warns_of_the_stock()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (91632, 1, N'hcy', N'توکلی', 'customer', 91632)");
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, customerPK) values (91633, 91633, 1, N'hcy توکلی', '1405/05/01', 91632)");
            Sql("insert into productsUnits (pk, name, fpCode) values (91635, N'عدد', 1), (91636, N'جعبه', 1)");
            // 12 little units make one big unit.
            Sql("insert into productsScale (pk, littleUnit, bigUnit, littleScale, bigScale, fpCode) values (91637, 91635, 91636, 12, 1, 1)");
            // A part with no default depot.
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (91638, 91638, N'پیچ چرخ', 1, 91637, 1)");
            // An empty depot, holding no stock of the part.
            Sql("insert into depo (pk, code, name, fpCode) values (91634, 91634, N'انبار پیچ', 1)");

            CyleNia.CarResidHavaleh form = null;
            // The reception is picked in the list that the button beside its box opens.
            Driving(DialogResult.OK, Picking<CyleNia.ReceptionList>("pk", 91633), () =>
            {
                Press("CyleNiaHavalehBtn");
                form = Application.OpenForms.OfType<CyleNia.CarResidHavaleh>().Single();
                // The button beside the reception box opens the reception list, where reception
                // 91633 is picked.
                Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX2").PerformClick();
            });
            // Focus goes back to the note.
            Hand.Activate(form);
            var grid = Field<DataGridView>(form, "grid1");
            grid.Focus();
            Hand.Type(grid, 0, "code", "91638");
            Hand.Type(grid, 0, "depo", "91634");
            // Only the box count is typed here, and the messages shown meanwhile are collected.
            List<string> boxes = Hand.Answering(() => Hand.Type(grid, 0, "bigUnitQuantity", "2"));
            // 2 boxes × 12 = 24 pieces.
            string pieces = Convert.ToString(grid["quan", 0].Value);
            form.Close();
            // The depot is taken away again: another test's screen defaults to the first depot of the list.
            Sql("delete from depo where pk = 91634");

            Assert.Equal("24", pieces);
            // Exactly one message: the warning that the stock goes below zero.
            Assert.Equal(new List<string> { "موجودی این کالا منفی می شود " }, boxes);
        }

        [Fact]
        public void A_delivery_notes_printout_gives_the_receptions_chassis_and_engine_numbers_each_under_its_own_name()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("insert into users (pk, name, family, active, fpCode) values (951, N'رضا', N'مکانیک', 1, 1)");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (952, 1, N'مهدی', N'کاظمی', 'customer', 952)");
            // Reception 953, with chassis number SH5501 and engine number MO7702.
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, customerPK, shasiNo, motorNo) values (953, 43, 1, N'مهدی کاظمی', '1405/05/03', 952, 'SH5501', 'MO7702')");
            Sql("insert into productsUnits (pk, name, fpCode) values (954, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, littleScale, fpCode) values (955, 954, 1, 1)");
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (956, 9560, N'شمع موتور', 1, 955, 1)");
            Sql("insert into depo (pk, code, name, fpCode) values (957, 9570, N'انبار قطعات', 1)");

            // The time of the last print before the test, so that only a later print is read.
            DateTime before = Hand.LastPrinted();
            // Two once-only pick hands: reception 953 and technician 951.
            Func<Form, bool> reception = Picking<CyleNia.ReceptionList>("pk", 953), technician = Picking<CyleNia.TamirkarList>("pk", 951);
            // The reception is picked in its list, a part typed and saved; asked whether to print, Yes.
            Driving(DialogResult.Yes, open => reception(open) || technician(open), () =>
            {
                Press("CyleNiaHavalehBtn");
                var form = Application.OpenForms.OfType<CyleNia.CarResidHavaleh>().Single();
                Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX2").PerformClick();
                Hand.Activate(form);
                // The note's date.
                Field<WindowsFormsControlLibrary1.Calendar>(form, "calendar2").SetDate("1405/05/04");
                var grid = Field<DataGridView>(form, "grid1");
                grid.Focus();
                Hand.Type(grid, 0, "code", "9560");
                Hand.Type(grid, 0, "depo", "9570");
                Hand.Type(grid, 0, "littleUnitQuantity", "1");
                Hand.Activate(form);
                // Saving asks for the technician, then asks about printing, which is answered Yes.
                Field<ToolStripButton>(form, "toolStripButton2").PerformClick();
                // Closed inside the action while the timer is still running.
                form.Close();
            });

            // The printout made after the time taken, or null if there was none.
            string printed = Hand.PrintedSince(before);
            Assert.NotNull(printed);
            // Each number follows its own field name.
            Assert.Contains("motorNo: MO7702", printed);
            Assert.Contains("shasiNo: SH5501", printed);
        }

        [Fact]
        public void The_services_report_from_a_day_counts_a_service_invoice_stamped_at_that_days_midnight()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            // A service with no scale.
            Sql("insert into products (pk, code, name, type, fpCode) values (961, 9610, N'تنظیم موتور', 2, 1)");
            // The invoice's date carries a midnight time after the day.
            Sql("insert into factorHeader (pk, code, factorType, date, fpCode) values (962, 962, 'cylenia', '1405/05/10 00:00:00', 1)");
            // A service line whose totalPrice2 is 250,000.
            Sql("insert into factorBody (pk, headerCode, productPK, recordType, quantity, totalPrice2, fpCode) values (963, 962, 961, 'khadamat', 1, 250000, 1)");

            DataTable shown = null;
            Hand.Driving<CyleNia.Reports1.KhadamatReport1>(form =>
            {
                // Both ends of the range are the same day.
                Hand.Date(Field<Control>(form, "calendar1"), "1405/05/10");
                Hand.Date(Field<Control>(form, "calendar2"), "1405/05/10");
                // The first window's button opens the report window, whose grid's data source is
                // read as a DataTable.
                Hand.Driving<CyleNia.Reports1.KhadamatReport2>(report =>
                {
                    shown = (DataTable)Field<DataGridView>(report, "grid1").DataSource;
                    report.Close();
                }, () => Hand.Press(form, "buttonX1"));
                form.Close();
            }, () => Press("toolStripMenuItem9"));

            // The invoice stamped at midnight of that day is counted: one row.
            Assert.Single(shown.Rows);
            Assert.Equal("تنظیم موتور", shown.Rows[0]["khedmat"]);
            // The price comes from totalPrice2.
            Assert.Equal(250000.0, Convert.ToDouble(shown.Rows[0]["price"]));
        }

        // The list of visitors over a month: a customer's service invoice with a discount on the whole invoice and none
        // on its lines shows that discount. The list's menu item opens nothing, so the list is made here.
        [Fact]
        public void The_visitors_list_shows_the_discount_on_a_whole_invoice_whose_lines_have_none()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (91601, 1, N'hcy', N'کریمی', 'customer', 91601)");
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, customerPK) values (91602, 91602, 1, N'hcy کریمی', '1405/06/10', 91601)");
            // A header with a whole-invoice discount of 5,000 (takhfifTypeAll 1), on reception
            // 91602 of customer 91601.
            Sql("insert into factorHeader (pk, code, factorType, date, customerPK, carReceptionPK, takhfifTypeAll, takhfifPriceAll, fpCode) values (91603, 91603, 'cylenia', '1405/06/10', 91601, 91602, 1, 5000, 1)");
            // A line with no discount of its own (takhfifType 0).
            Sql("insert into factorBody (pk, headerCode, productPK, quantity, totalPrice1, totalPrice3, takhfifType, fpCode) values (91604, 91603, 0, 1, 100000, 100000, 0, 1)");

            // The list is built directly for the month that holds the invoice.
            var list = new CyleNia.Reports1.CustomersList1("1405/06/01", "1405/06/30");
            // Shown and given one round of messages; any messages shown meanwhile are collected.
            List<string> boxes = Hand.Answering(() => { list.Show(); Application.DoEvents(); });
            var grid = Field<DataGridView>(list, "grid1");
            // If there is not exactly one row, the row count is kept in takhfif so that the
            // assert's failure shows it.
            string takhfif = grid.Rows.Count == 1 ? Convert.ToString(grid["takhfif", 0].Tag) : grid.Rows.Count + " rows";
            list.Close();

            Assert.Empty(boxes);
            // The discount cell's Tag holds the whole invoice's 5,000.
            Assert.Equal("5000", takhfif);
        }

        [Fact]
        public void A_service_invoices_services_are_summed_in_its_services_total()
        {
            Sql("insert into productsUnits (pk, name, fpCode) values (725, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (726, 725, 1)");
            // Two services, codes 7270 and 7280.
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (727, 7270, N'تعویض لنت', 2, 726, 1), (728, 7280, N'تنظیم فرمان', 2, 726, 1)");

            // OK answers every message while the invoice is filled in and closed.
            Answering(DialogResult.OK, () =>
            {
                Press("cyleniaFactorBtn");
                var invoice = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
                Field<DevComponents.DotNetBar.TabControl>(invoice, "tabControl1").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(invoice, "tabItem2");
                var services = Field<DataGridView>(invoice, "grid2");
                services.Focus();
                // Each service goes on its own row, 0 and 1.
                foreach (var (row, code, price) in new[] { (0, "7270", "450000"), (1, "7280", "1200000") })
                {
                    Hand.Type(services, row, "product1", code);
                    Hand.Type(services, row, "littleUnitQuantity1", "1");
                    Hand.Type(services, row, "uniqPrice1", price);
                }
                // 450,000 + 1,200,000 = 1,650,000 in the services total.
                Assert.Equal("1,650,000", Field<Label>(invoice, "label29").Text);
                invoice.Close();
            });
        }

        [Fact]
        public void Workshop_units_ticked_one_after_another_with_space_are_saved()
        {
            // Workshop units are emptied; the three groups are ticked here.
            Sql("delete from CyleNiaVahed");
            // Three user groups, offered as units.
            Sql("insert into userGroups (pk, name, fpCode) values (731, N'مکانیک', 1), (732, N'برق', 1), (733, N'صافکاری', 1)");

            Hand.Driving<CyleNia.CarDossiers.CyleNiaVahed>(units =>
            {
                // Space ticks the current unit and goes on to the next, from the first.
                var grid = Field<DataGridView>(units, "grid1");
                // One Space per row, starting on the first, so each row is ticked once.
                for (int i = 0; i < grid.Rows.Count; i++)
                    Hand.Key(grid, Keys.Space);
                // Saved with the button.
                Hand.Press(units, "buttonX1");
                units.Close();
            }, () => Press("defineCarUnitsBtn"));

            DataTable units = Select("select groupPK from CyleNiaVahed where fpCode = 1 order by groupPK");
            // All three groups are saved, in group order.
            Assert.Equal(new[] { 731L, 732L, 733L }, units.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["groupPK"])).ToArray());
        }

        [Fact]
        public void Workshop_units_ticked_are_saved_with_F2()
        {
            Sql("delete from CyleNiaVahed");
            // The one group that gets ticked.
            Sql("insert into userGroups (pk, name, fpCode) values (781, N'نقاشی', 1)");

            Hand.Driving<CyleNia.CarDossiers.CyleNiaVahed>(units =>
            {
                var grid = Field<DataGridView>(units, "grid1");
                // Only group 781 is ticked; any other groups in the list stay unticked and are not
                // saved.
                Hand.Tick(grid, "tik", r => Convert.ToInt64(r.Cells["pk"].Value) == 781);
                // F2 saves.
                Hand.Key(grid, Keys.F2);
                units.Close();
            }, () => Press("defineCarUnitsBtn"));
            // The group is removed so that later unit lists do not offer it.
            Sql("delete from userGroups where pk = 781");

            DataTable units = Select("select groupPK from CyleNiaVahed where fpCode = 1");
            // Only group 781 is saved.
            Assert.Equal(new[] { 781L }, units.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["groupPK"])).ToArray());
        }

        [Fact]
        public void A_car_type_deleted_right_after_the_screen_opens_is_named_in_the_users_history()
        {
            // A single car type.
            Sql("delete from cartype");
            Sql("insert into cartype (pk, description, fpCode) values (765, N'سواری', 1)");

            Hand.Driving<CyleNia.CarDossiers.CarType>(form =>
            {
                // Delete is pressed without a row clicked first, and Yes confirms.
                Hand.Press(form, "toolStripButton3");
                form.Close();
            }, () => Press("defineCarTypeBtn"), DialogResult.Yes);

            Assert.Empty(Select("select pk from cartype").Rows);
            // Newest first, so row 0 is the latest history row of the car-type source.
            DataTable history = Select("select description from UsersHistory where source = 'carType' order by pk desc");
            // The history names the type that was deleted.
            Assert.Equal("حذف نوع خودرو - سواری", history.Rows[0]["description"]);
        }

        [Fact]
        public void A_car_type_chosen_and_deleted_leaves_the_next_ones_name_as_it_was_when_save_is_pressed()
        {
            Sql("delete from cartype");
            // Two types: 766 is chosen and deleted, 767 is left.
            Sql("insert into cartype (pk, description, fpCode) values (766, N'سواری', 1), (767, N'وانت', 1)");

            Hand.Driving<CyleNia.CarDossiers.CarType>(form =>
            {
                var grid = Field<DataGridView>(form, "grid1");
                // Clicking the row loads it into the edit fields.
                Hand.Click(grid, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["pk"].Value) == "766").Index, "description");
                // Delete, confirmed with Yes.
                Hand.Press(form, "toolStripButton3");
                // Save is pressed right after the delete.
                Hand.Press(form, "buttonX1");
                form.Close();
            }, () => Press("defineCarTypeBtn"), DialogResult.Yes);

            DataTable types = Select("select pk, description from cartype");
            Assert.Single(types.Rows);
            // Type 767 keeps its own name.
            Assert.Equal("وانت", types.Rows[0]["description"]);
        }

        [Fact]
        public void An_insurance_chosen_and_deleted_leaves_the_next_ones_name_as_it_was_when_save_is_pressed()
        {
            Sql("delete from CarBimeh");
            // Two insurances: 768 is chosen and deleted, 769 is left.
            Sql("insert into CarBimeh (pk, description, fpCode) values (768, N'ایران', 1), (769, N'پارسیان', 1)");

            Hand.Driving<CyleNia.CarDossiers.CarBimeh>(form =>
            {
                var grid = Field<DataGridView>(form, "grid1");
                Hand.Click(grid, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["pk"].Value) == "768").Index, "description");
                Hand.Press(form, "toolStripButton3");
                // Save is pressed right after the delete.
                Hand.Press(form, "buttonX1");
                form.Close();
            }, () => Press("defineCarBimehBtn"), DialogResult.Yes);

            DataTable insurances = Select("select pk, description from CarBimeh");
            Assert.Single(insurances.Rows);
            // Insurance 769 keeps its own name.
            Assert.Equal("پارسیان", insurances.Rows[0]["description"]);
        }

        [Fact]
        public void A_new_service_saved_under_an_existing_services_code_leaves_the_model_prices_of_the_service_chosen_in_the_list()
        {
            Sql("insert into userGroups (pk, name, fpCode) values (771, N'تعمیرات', 1)");
            // Group 771 is made a workshop unit for the services screen.
            Sql("insert into CyleNiaVahed (groupPK, fpCode) values (771, 1)");
            // Model 772, with brand 0.
            Sql("insert into carModel (pk, description, brandPK, fpCode) values (772, N'پارس', 0, 1)");
            // Services 773 and 774, each with a code equal to its pk.
            Sql("insert into products (pk, code, name, type, fpCode) values (773, 773, N'تعویض کلاچ', 2, 1), (774, 774, N'تنظیم باد', 2, 1)");
            // Service 773 is priced for model 772.
            Sql("insert into CyleniaKhadamatPrice (khedmatPK, modelPK, price, fpCode) values (773, 772, 50000, 1)");

            // The list points at the clutch service; a new service is typed under the code of the other one.
            Hand.Driving<CyleNia.CarDossiers.Khadamat>(form =>
            {
                var services = Field<DataGridView>(form, "grid1");
                // The list points at service 773.
                Hand.Click(services, services.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["pk"].Value) == "773").Index, "name");
                // New.
                Hand.Press(form, "toolStripButton1");
                var code = Field<TextBoxBase>(form, "nTextBox1");
                // SelectAll followed by Write replaces the code shown.
                code.SelectAll();
                // The code of the existing service 774.
                Hand.Write(code, "774");
                Hand.Write(Field<TextBox>(form, "textBox1"), "تنظیم باد");
                // Save.
                Hand.Press(form, "toolStripButton2");
                form.Close();
            }, () => Press("defineCarKhadamatBtn"));
            // The group is removed so that later screens do not offer it.
            Sql("delete from userGroups where pk = 771");

            DataTable prices = Select("select khedmatPK, price from CyleniaKhadamatPrice where modelPK = 772");
            Assert.Single(prices.Rows);
            // The model price stays with service 773; nothing is moved to 774.
            Assert.Equal(773L, Convert.ToInt64(prices.Rows[0]["khedmatPK"]));
        }

        [Fact]
        public void A_service_name_shorter_than_the_beginning_typed_in_the_search_is_hidden()
        {
            Sql("insert into userGroups (pk, name, fpCode) values (782, N'کارواش', 1)");
            // Group 782 is made a workshop unit.
            Sql("insert into CyleNiaVahed (groupPK, fpCode) values (782, 1)");
            // One name is shorter than the beginning typed below, and the other starts with it.
            Sql("insert into products (pk, code, name, type, fpCode) values (783, 783, N'شستشو', 2, 1), (784, 784, N'شستشو موتور', 2, 1)");

            var shown = new List<string>();
            Hand.Driving<CyleNia.CarDossiers.Khadamat>(form =>
            {
                // The search by the beginning of the name.
                Hand.Press(form, "buttonItem2");
                // The beginning typed is longer than the first name.
                Hand.Write(Field<TextBox>(form, "textBox4"), "شستشو م");
                // Only visible rows are read, since hidden rows stay in the grid.
                shown.AddRange(Field<DataGridView>(form, "grid1").Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => Convert.ToString(r.Cells["name"].Value)));
                form.Close();
            }, () => Press("defineCarKhadamatBtn"));
            Sql("delete from userGroups where pk = 782");

            // Only the longer name stays visible.
            Assert.Equal(new[] { "شستشو موتور" }, shown.ToArray());
        }

        [Fact]
        public void A_second_work_plan_of_the_same_name_is_asked_about_and_not_stored_when_refused()
        {
            Sql("delete from CRMTarhKar");
            Sql("delete from CRMShenavarRequest");
            // An existing plan with the name about to be typed.
            Sql("insert into CRMTarhKar (pk, name, fpCode, active, etmamDate) values (741, N'جشنواره پاییز', 1, 1, '1450/01/01')");

            Hand.Driving<CRM.Lead.TarhKar>(plan =>
            {
                Hand.Press(plan, "toolStripButton1");
                // The same name, set directly.
                Field<TextBox>(plan, "textBox1").Text = "جشنواره پاییز";
                // Saving asks about the name already in use, and No refuses.
                Hand.Press(plan, "buttonX1");
                plan.Close();
            }, () => Press("buttonItem174"), DialogResult.No);

            // Still one plan.
            Assert.Single(Select("select pk from CRMTarhKar").Rows);
            // No request is made for the refused plan either.
            Assert.Empty(Select("select pk from CRMShenavarRequest").Rows);
        }

        [Fact]
        public void A_work_plan_named_with_an_apostrophe_is_kept_as_a_request_of_that_name()
        {
            Sql("delete from CRMTarhKar");
            Sql("delete from CRMShenavarRequest");

            Hand.Driving<CRM.Lead.TarhKar>(plan =>
            {
                Hand.Press(plan, "toolStripButton1");
                // A name holding apostrophes.
                Hand.Write(Field<TextBox>(plan, "textBox1"), "فروش 'ویژه'");
                Hand.Press(plan, "buttonX1");
                plan.Close();
            }, () => Press("buttonItem174"));

            DataTable requests = Select("select name from CRMShenavarRequest");
            Assert.Single(requests.Rows);
            // The name is stored with its apostrophes.
            Assert.Equal("فروش 'ویژه'", requests.Rows[0]["name"]);
        }

        [Fact]
        public void A_work_plan_kept_without_an_expiry_opens_again_without_one()
        {
            Sql("delete from CRMTarhKarContacts");
            Sql("delete from CRMTarhKar");
            // Plan 771, with etmamDate far after any date used here.
            Sql("insert into CRMTarhKar (pk, name, fpCode, active, etmamDate) values (771, N'تابستان', 1, 1, '1450/01/01')");

            // Starts as true so that the assert fails if the handler never runs.
            bool expiry = true;
            Hand.Driving<CRM.Lead.TarhKar>(plan =>
            {
                // Clicking row 0 loads the plan.
                Hand.Click(Field<DataGridView>(plan, "grid1"), 0, "name");
                expiry = Field<CheckBox>(plan, "checkBox2").Checked;
                plan.Close();
            }, () => Press("buttonItem174"));
            // The expiry box stays unticked.
            Assert.False(expiry);
        }

        [Fact]
        public void A_work_plan_deleted_and_then_saved_leaves_the_other_plan_as_it_was()
        {
            Sql("delete from CRMTarhKarContacts");
            Sql("delete from CRMTarhKar");
            // Two plans: 772 is deleted, 773 is kept.
            Sql("insert into CRMTarhKar (pk, name, fpCode, active, etmamDate) values (772, N'زمستان', 1, 1, '1450/01/01'), (773, N'بهار', 1, 1, '1450/01/01')");

            Hand.Driving<CRM.Lead.TarhKar>(plan =>
            {
                var plans = Field<DataGridView>(plan, "grid1");
                Hand.Click(plans, plans.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["pk"].Value) == 772).Index, "name");
                Hand.Press(plan, "toolStripButton3");
                // Save is pressed after the delete.
                Hand.Press(plan, "buttonX1");
                plan.Close();
            }, () => Press("buttonItem174"), DialogResult.Yes);

            DataTable plans = Select("select pk, name from CRMTarhKar");
            Assert.Single(plans.Rows);
            Assert.Equal(773L, Convert.ToInt64(plans.Rows[0]["pk"]));
            // Plan 773 keeps its name.
            Assert.Equal("بهار", plans.Rows[0]["name"]);
        }

        [Fact]
        public void A_reason_of_only_spaces_is_not_kept()
        {
            Sql("delete from CRMEtmam");

            Hand.Driving<CRM.Lead.EtmamDefine>(reasons =>
            {
                Hand.Press(reasons, "toolStripButton1");
                // The name typed is only spaces.
                Hand.Write(Field<TextBox>(reasons, "textBox1"), "   ");
                Hand.Press(reasons, "buttonX1");
                reasons.Close();
            }, () => Press("buttonItem168"));
            // Nothing is stored.
            Assert.Empty(Select("select pk from CRMEtmam").Rows);
        }

        [Fact]
        public void A_reason_deleted_and_then_saved_leaves_the_other_reason_as_it_was()
        {
            Sql("delete from CRMEtmam");
            // Two reasons: 791 is deleted, 792 is kept.
            Sql("insert into CRMEtmam (pk, name, fpCode) values (791, N'انصراف مشتری', 1), (792, N'خرید انجام شد', 1)");

            Hand.Driving<CRM.Lead.EtmamDefine>(reasons =>
            {
                var grid = Field<DataGridView>(reasons, "grid1");
                Hand.Click(grid, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["pk"].Value) == 791).Index, "description");
                Hand.Press(reasons, "toolStripButton3");
                // Save is pressed after the delete.
                Hand.Press(reasons, "buttonX1");
                reasons.Close();
            }, () => Press("buttonItem168"), DialogResult.Yes);

            DataTable rows = Select("select pk, name from CRMEtmam");
            Assert.Single(rows.Rows);
            // Reason 792 keeps its name.
            Assert.Equal("خرید انجام شد", rows.Rows[0]["name"]);
        }

        [Fact]
        public void A_reason_whose_name_was_typed_over_is_logged_by_its_own_name_when_deleted()
        {
            Sql("delete from CRMEtmam");
            Sql("insert into CRMEtmam (pk, name, fpCode) values (795, N'بدهی معوق', 1)");

            Hand.Driving<CRM.Lead.EtmamDefine>(reasons =>
            {
                // The only reason is loaded into the fields.
                Hand.Click(Field<DataGridView>(reasons, "grid1"), 0, "description");
                // A new name is typed over the loaded one before the delete.
                Hand.Write(Field<TextBox>(reasons, "textBox1"), "جدید ");
                // Delete, confirmed with Yes.
                Hand.Press(reasons, "toolStripButton3");
                reasons.Close();
            }, () => Press("buttonItem168"), DialogResult.Yes);

            Assert.Empty(Select("select pk from CRMEtmam").Rows);
            // The history names the stored name, not the text typed.
            Assert.Equal("حذف دلیل اتمام - بدهی معوق", Select("select description from UsersHistory where source = 'crmetmam' order by pk desc").Rows[0]["description"]);
        }

        [Fact]
        public void A_saved_service_invoice_opened_from_the_invoice_search_shows_its_lines_and_its_parts_and_services_totals()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (791, 1, N'نادر', N'کیانی', 'customer', 791)");
            // Product 793 is a part (type 1) and product 794 a service (type 2).
            Sql("insert into products (pk, code, name, type, fpCode) values (793, 7930, N'شمع موتور', 1, 1), (794, 7940, N'تعویض شمع', 2, 1)");
            // Invoice number 75, found again by that number.
            Sql("insert into factorHeader (pk, fpCode, factorType, code, customerPK, date, time) values (792, 1, 'cylenia', 75, 791, '1405/07/01 10:00', '10:00')");
            // The part line is 4 × 80,000 = 320,000 with af 1; the service line is 150,000 with af
            // 0.
            Sql("insert into factorBody (headerCode, fpCode, productPK, recordType, quantity, littleUnitQuantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3, af) values "
                + "(792, 1, 793, 'factor', 4, 4, 80000, 320000, 320000, 320000, 1), (792, 1, 794, 'khadamat', 1, 1, 150000, 150000, 150000, 150000, 0)");

            string parts = null, services = null, total = null;
            object partTax = null;
            // Opened from the invoice search; the hand reads the labels before the invoice closes.
            Searched("75", invoice =>
            {
                parts = Field<Label>(invoice, "label28").Text;
                services = Field<Label>(invoice, "label29").Text;
                total = Field<Label>(invoice, "label6").Text;
                // The af cell of the part's line.
                partTax = Field<DataGridView>(invoice, "grid1")["af", 0].Value;
            });
            Assert.Equal("320,000", parts);
            Assert.Equal("150,000", services);
            // 320,000 + 150,000 = 470,000.
            Assert.Equal("470,000", total);
            // af 1 is shown as text, not as the number.
            Assert.Equal("محاسبه شود", partTax);
        }

        /// <summary>The invoice found by its number in the main window's invoice search, opened with Enter on its row and handed to the hand.</summary>
        private void Searched(string code, Action<CyleNia.KhadamatFactor> hand)
        {
            // The outer driver handles the invoice window. Its opening action is the inner driver
            // for the search window, whose own action presses the main window's search item.
            Hand.Driving<CyleNia.KhadamatFactor>(invoice =>
            {
                // Activated so that whatever the hand types reaches the invoice.
                Hand.Activate(invoice);
                hand(invoice);
                // This helper closes the invoice, so the hand must not.
                invoice.Close();
            }, () => Hand.Driving<Public.FactorSearch>(search =>
            {
                // The exact number, not every invoice whose fields hold its digits.
                Field<RadioButton>(search, "radioButton1").PerformClick();
                // The number typed exactly.
                Field<TextBox>(search, "textBox1").Text = code;
                Hand.Press(search, "buttonX1");
                var found = Field<DataGridView>(search, "grid1");
                // The first visible cell of the first row, because a DataGridView refuses a hidden
                // cell as its CurrentCell. Rows[0] throws if nothing was found.
                found.CurrentCell = found.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Enter opens the invoice on that row.
                Hand.Key(found, Keys.Return);
                search.Close();
            }, () => Press("buttonItem67")));
        }

        [Fact]
        public void A_service_invoice_found_again_and_saved_over_with_its_parts_new_quantity_and_price_keeps_one_set_of_its_voucher_lines_leaves_other_invoices_and_moves_the_stock_by_the_difference()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            // Sales post a voucher of their own, at the default sales, cost-of-goods and stock accounts (the codes cached by another database cleared).
            Public.SodooreAsnad.sanadHesabdariType = -1;
            // The cached sales voucher settings are emptied so that the program reads this
            // database's settings again.
            Public.SodooreAsnad.saleMaliType = string.Empty;
            // The first 6 cached codes of each account set are zeroed.
            Array.Clear(Public.SodooreAsnad.btsDefCodes, 0, 6);
            Array.Clear(Public.SodooreAsnad.mojoodiyeKalaDefCodes, 0, 6);
            // Sales post a voucher of their own in period 1.
            Sql("insert into settingForoosh (fpCode, sanadHesabdariType) values (1, 1)");
            Sql("insert into settingSabtMojoodi (fpCode, type) values (1, N'advari')");
            // The sales account 601.
            Sql("insert into ForooshDefCodes (fpCode, kol, moeen, tafsili1) values (1, 601, 1, 0)");
            // The cost-of-goods account 501 and the stock account 105, stored with pks of their
            // own.
            Sql("insert into kol (code, fpCode, name, groupPK) values (501, 1, N'بهای تمام شده', 1), (105, 1, N'موجودی کالا', 1)");
            // The default codes point at each account's pk, found by its code.
            Sql("insert into bahayeTamamShodehDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) select 1, pk, 0, 0, 0, 0, 0 from kol where code = 501");
            Sql("insert into mojoodiyeKalaDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) select 1, pk, 0, 0, 0, 0, 0 from kol where code = 105");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (861, 1, N'پرویز', N'صادقی', 'customer', 861)");
            Sql("insert into productsUnits (pk, name, fpCode) values (865, N'عدد', 1)");
            // Every unit of the scale is unit 865 at scale 1, so any quantity counts one for one.
            Sql("insert into productsScale (pk, bigUnit, bigScale, littleUnit, littleScale, thirdUnit, thirdScale, fpCode) values (866, 865, 1, 865, 1, 865, 1, 1)");
            // Part 867 has no default depot; 868 is the service.
            Sql("insert into products (pk, code, name, type, scale, fpCode, defualtDepo) values (867, 8670, N'لنت جلو', 1, 866, 1, 0), (868, 8680, N'تعویض لنت', 2, 866, 1, -1)");
            Sql("insert into depo (pk, code, name, fpCode) values (863, 8630, N'انبار لنت', 1)");
            // 10 of the part bought at 150,000.
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, code, date, active) values (869, 'kharid', 1, 861, '08:00', 901, '1405/01/01', 1)");
            // 10 bought at 150,000 into depot 863. The cost-of-goods lines asserted later use
            // 150,000 a piece.
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, recordType, quantity, littleUnitQuantity, bigUnitQuantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3) values (869, 867, 1, 863, 'factor', 10, 10, 0, 150000, 1500000, 1500000, 1500000)");

            // One of the part at 200,000 and the service at 400,000, saved.
            Press("cyleniaFactorBtn");
            // Found among the open windows.
            var form = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            // The invoice date, inside the period.
            Hand.Date(Hand.Find<Control>(form, "calendar2"), "1405/06/20");
            Hand.Choose(Field<ComboBox>(form, "comboBox1"), "861 - صادقی پرویز ");
            foreach (var cell in new[] { new[] { "product", "8670" }, new[] { "depo", "8630" }, new[] { "littleUnitQuantity", "1" }, new[] { "uniqPrice", "200000" } })
                Hand.Type(Field<DataGridView>(form, "grid1"), 0, cell[0], cell[1]);
            Field<DevComponents.DotNetBar.TabControl>(form, "tabControl1").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(form, "tabItem2");
            foreach (var cell in new[] { new[] { "product1", "8680" }, new[] { "littleUnitQuantity1", "1" }, new[] { "uniqPrice1", "400000" } })
                Hand.Type(Field<DataGridView>(form, "grid2"), 0, cell[0], cell[1]);
            // One save, one message.
            Assert.Equal(new List<string> { "عملیات با موفقیت انجام شد" }, Hand.Answering(() => Hand.Press(form, "toolStripButton2")));
            form.Close();
            DataRow invoice = Select("select pk, code from factorHeader where factorType = 'cylenia'").Rows.Cast<DataRow>().Single();
            // The part line's pk, which the vouchers use as their sourcePK.
            string line = Select("select pk from factorBody where productPK = 867 and headerCode = " + invoice["pk"]).Rows[0][0].ToString();
            // The part's stock in depot 863 after the first save.
            double stock = Reports.Cardex.Cardex.CardexQuick(863, 867, "1300/01/01", "1450/01/01", 1);
            // A sales return's cost of goods (type 44) in a voucher of its own, under pks that meet the part line's and the invoice's.
            Sql("insert into shheader (type, fpcode, date, code) values (1, 1, '1405/02/01', 90)");
            // Two lines under the return's header, the one with the highest pk. One debits 11,000
            // against the part line's pk and the other credits 11,000 against the invoice's pk, so
            // they balance.
            Sql("insert into shbody (headerPK, fpCode, type, relatedSanadType, sourcepk, bedehkar, bestankar) select max(pk), 1, 44, 'bforoosh', " + line + ", 11000, 0 from shheader union all select max(pk), 1, 44, 'bforoosh', " + invoice["pk"] + ", 0, 11000 from shheader");
            // And other sales': a cost of goods and a discount (types 44, 8) under a line's pk that meets the invoice's, and the sales (type 4) of two invoices whose pks meet its lines'.
            string others = "select " + invoice["pk"] + " as s, 44 as t union select " + invoice["pk"] + ", 8 union select pk, 4 from factorBody where headerCode = " + invoice["pk"];
            // The source-and-type pairs are the invoice pk with types 44 and 8, plus each line pk
            // of the invoice with type 4. Crossed with d of 0 and 50,000, each pair gives one
            // 50,000 debit and one 50,000 credit. Two invoice lines make 4 pairs and so 8 voucher
            // lines.
            Sql("insert into shbody (headerPK, fpCode, type, relatedSanadType, sourcepk, bedehkar, bestankar) select (select max(pk) from shheader), 1, t, 'foroosh', s, d, 50000 - d from (" + others + ") o, (select 0 as d union select 50000) a");

            // Found again, the part's quantity made 2 and its price 250,000, saved over, twice.
            Hand.Shown.Clear();
            // The same invoice is searched for and saved twice.
            for (int time = 0; time < 2; time++) Searched(invoice["code"].ToString(), again =>
            {
                // The part becomes 2 at 250,000.
                Hand.Type(Field<DataGridView>(again, "grid1"), 0, "littleUnitQuantity", "2");
                Hand.Type(Field<DataGridView>(again, "grid1"), 0, "uniqPrice", "250000");
                Hand.Press(again, "toolStripButton2");
            });
            // The settings and the cached voucher type are reset for the tests that follow.
            Sql("delete from settingForoosh");
            Public.SodooreAsnad.sanadHesabdariType = -1;

            // Each save shows its message once.
            Assert.Equal(new List<string> { "عملیات با موفقیت انجام شد", "عملیات با موفقیت انجام شد" }, Hand.Shown);
            // The line is saved over in place: quantity 2 and price 250000.
            Assert.Equal("2 250000", string.Join(" ", Select("select quantity, uniqPrice from factorBody where pk = " + line).Rows[0].ItemArray.Select(Convert.ToDouble)));
            // Every voucher still balances after the saves.
            Assert.Empty(Select("select headerPK from shBody group by headerPK having sum(bedehkar) <> sum(bestankar)").Rows);
            // The part's cost of goods once: 2 at 150,000, debited and credited.
            Assert.Equal("2 300000 300000", string.Join(" ", Select("select count(*), sum(bedehkar), sum(bestankar) from shBody where type = 44 and relatedSanadType = 'foroosh' and sourcePK = " + line).Rows[0].ItemArray.Select(Convert.ToDouble)));
            // Its sales once: the customer debited 900,000, the parts and the service credited.
            Assert.Equal("3 900000 900000", string.Join(" ", Select("select count(*), sum(bedehkar), sum(bestankar) from shBody where type = 4 and sourcePK = " + invoice["pk"]).Rows[0].ItemArray.Select(Convert.ToDouble)));
            // One more piece leaves the depot, the difference between 2 and 1, although the
            // invoice was saved twice.
            Assert.Equal(stock - 1, Reports.Cardex.Cardex.CardexQuick(863, 867, "1300/01/01", "1450/01/01", 1));
            // The other invoices' lines all stay: the sales return's 2 and the sales' 8.
            Assert.Equal("10", Select("select count(*) from shBody where bedehkar + bestankar in (11000, 50000)").Rows[0][0].ToString());
        }

        [Fact]
        public void The_one_page_invoice_with_VAT_of_a_service_invoice_found_again_lists_its_part_whose_stored_product_is_gone_and_a_part_typed_on_it()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("delete from settingCylenia");
            // Print kind 7 for period 1.
            Sql("insert into settingCylenia (fpCode, factorType) values (1, 7)");
            Sql("delete from settingSelleTra");
            // A sales settings row for the period.
            Sql("insert into settingSelleTra (fpCode) values (1)");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (4541, 1, N'کامران', N'شریفی', 'customer', 4541)");
            Sql("insert into carreception (pk, pcode, fpCode, name, pdate, customerPK, shasiNo) values (4542, 77, 1, N'کامران شریفی', '1405/07/01', 4541, 'AF1')");
            Sql("insert into productsUnits (pk, name, fpCode) values (4545, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (4546, 4545, 1)");
            // Parts 4547 and 4548.
            Sql("insert into products (pk, code, name, type, scale, fpCode, defualtDepo) values (4547, 45470, N'تسمه دینام', 1, 4546, 1, 0), (4548, 45480, N'بلبرینگ چرخ', 1, 4546, 1, 0)");
            Sql("insert into depo (pk, code, name, fpCode) values (4543, 45430, N'انبار تسمه', 1)");
            // The invoice's part stood in for another product, since removed.
            Sql("insert into factorHeader (pk, fpCode, factorType, code, customerPK, date, time) values (4544, 1, 'cylenia', 76, 4541, '1405/07/01 10:00', '10:00')");
            // The stored line's product is 4547, with a substitute name and pk 4549; no product
            // 4549 is inserted here.
            Sql("insert into factorBody (headerCode, fpCode, productPK, depoPK, recordType, quantity, littleUnitQuantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3, mostarName, mostarPK) values "
                + "(4544, 1, 4547, 4543, 'factor', 1, 1, 70000, 70000, 70000, 70000, N'تسمه قدیمی', 4549)");
            // The invoice is tied to reception 4542.
            Sql("insert into CarFactorReceptionAssign (factorPK, receptionPK, fpCode) values (4544, 4542, 1)");

            var errors = new List<string>();
            string printed = null;
            // Hand.Shown is cleared so that only this test's messages count.
            Hand.Shown.Clear();
            Searched("76", invoice =>
            {
                // The second part is typed on row 1, after the stored line.
                foreach (var cell in new[] { new[] { "product", "45480" }, new[] { "depo", "45430" }, new[] { "littleUnitQuantity", "2" }, new[] { "uniqPrice", "50000" } })
                    Hand.Type(Field<DataGridView>(invoice, "grid1"), 1, cell[0], cell[1]);
                // «چاپ», the kind of print chosen in the settings: one invoice with VAT, shown.
                errors.AddRange(Hand.Answering(() => Hand.Press(invoice, "toolStripButton14")));
                // Every viewer window that the print opened.
                foreach (Form viewer in Application.OpenForms.Cast<Form>().Where(f => f.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Any()).ToList())
                {
                    // A temp file for the export.
                    string file = System.IO.Path.GetTempFileName();
                    // Exported as a PDF, then read back as text and searched for the parts' names.
                    viewer.Controls.OfType<Stimulsoft.Report.Viewer.StiViewerControl>().Single().Report.ExportDocument("pdf", file);
                    printed = System.IO.File.ReadAllText(file);
                    // The temp file is removed.
                    System.IO.File.Delete(file);
                    viewer.Close();
                }
            });
            Sql("delete from settingCylenia");
            Sql("delete from settingSelleTra");

            Assert.Empty(errors);
            // Nothing else was shown.
            Assert.Empty(Hand.Shown);
            // An empty string stands in when nothing was printed, so Contains fails rather than
            // being handed null.
            Assert.Contains("تسمه دینام", printed ?? string.Empty);
            Assert.Contains("بلبرینگ چرخ", printed ?? string.Empty);
        }

        [Fact]
        public void The_monthly_sales_chart_lists_and_draws_a_months_goods_and_services_of_sales_and_service_invoices_and_totals_the_months_parts_profit()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            // In Azar, 81,000 of goods on a sales invoice, and a service invoice of 9,000 of parts and 25,000 of service.
            Sql("insert into factorHeader (pk, fpCode, factorType, code, date, time) values (4401, 1, 'foroosh', 1, '1405/09/10', '10:00'), (4402, 1, 'cylenia', 1, '1405/09/20', '11:00')");
            // Products 4403 and 4404. The lines hold 81,000 of goods on the sales invoice, and
            // 9,000 of parts and 25,000 of service on the service invoice.
            Sql("insert into factorBody (headerCode, fpCode, productPK, recordType, quantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3) values"
                + " (4401, 1, 4403, 'factor', 3, 27000, 81000, 81000, 81000), (4402, 1, 4403, 'factor', 1, 9000, 9000, 9000, 9000), (4402, 1, 4404, 'khadamat', 1, 25000, 25000, 25000, 25000)");

            var errors = new List<string>();
            var listed = new List<string>();
            var drawn = new List<string>();
            var profit = new List<double>();
            // The chart window, opened from its main-window item.
            Hand.Driving<CyleNia.Reports1.ForooshKPChart1>(window =>
            {
                var report = Field<WindowsFormsControlLibrary1.Cylenia.ForooshKPChart>(window, "forooshKPChart1");
                // The year.
                Hand.Choose(Field<ComboBox>(report, "comboBoxEx1"), "1405");
                // Every product and service.
                Hand.Choose(Field<ComboBox>(report, "radDropDownList1"), "همه کالاها و خدمات");
                // The net amount.
                Hand.Choose(Field<ComboBox>(report, "radDropDownList4"), "مبلغ خالص");
                // A column chart.
                Hand.Choose(Field<ComboBox>(report, "radDropDownList5"), "Column");
                var chart = Field<System.Windows.Forms.DataVisualization.Charting.Chart>(report, "chart1");
                // Each measure is drawn and listed in turn.
                foreach (string measure in new[] { "فروش خدمات(کلی)", "فروش قطعات" })
                {
                    // The measure is chosen by its text.
                    Hand.Choose(Field<ComboBox>(report, "radDropDownList3"), measure);
                    // The draw button; messages are collected.
                    errors.AddRange(Hand.Answering(() => Hand.Press(report, "buttonX47")));
                    var grid = Field<DataGridView>(report, "grid1");
                    // Row 8 is the ninth month, since rows 0 to 11 are the months.
                    listed.Add(grid["name", 8].Value + "|" + grid["khadamat", 8].Value + "|" + grid["products", 8].Value);
                    // Azar's column, the only one not empty, and the chart's title; the chart is drawn as the window shows it.
                    drawn.Add(string.Join("|", chart.Series.Where(s => s.Points[0].YValues[0] != 0).Select(s => s.LegendText + "|" + s.Points[0].Label)) + "|" + chart.Titles[0].Text);
                    // Drawing to a bitmap makes the chart paint, so a drawing error surfaces here.
                    using (var picture = new System.Drawing.Bitmap(chart.Width, chart.Height))
                        chart.DrawToBitmap(picture, new System.Drawing.Rectangle(0, 0, chart.Width, chart.Height));
                }
                // The parts profit of the months (rows 0-11) and of the totals row (12).
                Hand.Choose(Field<ComboBox>(report, "radDropDownList3"), "سود و زیان قطعات");
                // The profit measure is drawn.
                errors.AddRange(Hand.Answering(() => Hand.Press(report, "buttonX47")));
                // Rows 0 to 12, reading each row's profit Tag as a number.
                profit.AddRange(Enumerable.Range(0, 13).Select(r => Convert.ToDouble(Field<DataGridView>(report, "grid1")["sz", r].Tag)));
                window.Close();
            }, () => Press("forooshKPChartBtn"));

            Assert.Empty(errors);
            // Services row: 25,000 of services and no parts. Parts row: 81,000 + 9,000 = 90,000 of
            // parts and no services.
            Assert.Equal(new List<string> { "آذر|25,000|0", "آذر|0|90,000" }, listed);
            Assert.Equal(new List<string> { "آذر|25,000|جمع خدمات : 25,000", "آذر|90,000|جمع قطعات : 90,000" }, drawn);
            // The ninth month shows a profit.
            Assert.NotEqual(0, profit[8]);
            // The totals row equals the sum of the twelve months.
            Assert.Equal(profit.Take(12).Sum(), profit[12]);
        }

        [Fact]
        public void The_monthly_sales_chart_of_a_brand_with_no_model_ticked_lists_the_services_of_all_its_models()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            // A brand with two models, a car of each received, and in Azar a service invoice on each reception: 25,000 and 15,000.
            Sql("insert into carBrand (pk, description, fpCode) values (4411, N'هایما', 1)");
            // Two models of brand 4411.
            Sql("insert into carModel (pk, description, brandPK, fpCode) values (4412, N'S5', 4411, 1), (4413, N'S7', 4411, 1)");
            // One reception for each model.
            Sql("insert into carreception (pk, fpCode, brandPK, modelPk) values (4414, 1, 4411, 4412), (4415, 1, 4411, 4413)");
            // Each service invoice is tied to a reception through carreceptionPK.
            Sql("insert into factorHeader (pk, fpCode, factorType, code, date, time, carreceptionPK) values (4416, 1, 'cylenia', 1, '1405/09/10', '10:00', 4414), (4417, 1, 'cylenia', 2, '1405/09/20', '11:00', 4415)");
            // Services of 25,000 and 15,000.
            Sql("insert into factorBody (headerCode, fpCode, productPK, recordType, quantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3) values"
                + " (4416, 1, 4418, 'khadamat', 1, 25000, 25000, 25000, 25000), (4417, 1, 4418, 'khadamat', 1, 15000, 15000, 15000, 15000)");

            var errors = new List<string>();
            string listed = null;
            Hand.Driving<CyleNia.Reports1.ForooshKPChart1>(window =>
            {
                var report = Field<WindowsFormsControlLibrary1.Cylenia.ForooshKPChart>(window, "forooshKPChart1");
                Hand.Choose(Field<ComboBox>(report, "comboBoxEx1"), "1405");
                // The brand chosen, none of its models ticked.
                Hand.Choose(Field<ComboBox>(report, "radDropDownList1"), "هایما");
                Hand.Choose(Field<ComboBox>(report, "radDropDownList4"), "مبلغ خالص");
                // Services overall.
                Hand.Choose(Field<ComboBox>(report, "radDropDownList3"), "فروش خدمات(کلی)");
                errors.AddRange(Hand.Answering(() => Hand.Press(report, "buttonX47")));
                var grid = Field<DataGridView>(report, "grid1");
                // Row 8, the ninth month.
                listed = grid["name", 8].Value + "|" + grid["khadamat", 8].Value;
                window.Close();
            }, () => Press("forooshKPChartBtn"));

            Assert.Empty(errors);
            // 25,000 + 15,000 = 40,000: both models are counted.
            Assert.Equal("آذر|40,000", listed);
        }

        [Fact]
        public void A_part_left_empty_in_a_service_invoice_is_chosen_from_the_product_list()
        {
            Sql("insert into productsUnits (pk, name, fpCode) values (795, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (796, 795, 1)");
            // Part 797.
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (797, 7970, N'روغن ترمز', 1, 796, 1)");

            Press("cyleniaFactorBtn");
            var invoice = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            var parts = Field<DataGridView>(invoice, "grid1");
            // Focused so that it takes keys.
            parts.Focus();
            // Enter on the empty product cell opens the product list, where the part is chosen with Enter.
            Hand.Pick<Public.ProductSearch1>(invoice, "name", "روغن ترمز", () => Hand.Type(parts, 0, "product", ""));
            // The product's name, its pk (as text) and its unit are filled in from the choice.
            Assert.Equal("روغن ترمز", parts["product", 0].Value);
            Assert.Equal("797", parts["kalaPK", 0].Value);
            Assert.Equal("عدد", parts["unit", 0].Value);
            invoice.Close();
        }

        [Fact]
        public void The_visitor_chosen_for_a_part_in_a_service_invoice_is_stored_with_the_line()
        {
            Sql("delete from factorBody");
            Sql("delete from factorHeader");
            Sql("insert into contacts (pk, fpCode, HAName, HAFamily, type, code) values (851, 1, N'کاوه', N'مرادی', 'customer', 851)");
            Sql("insert into users (pk, name, family, active, fpCode) values (852, N'نیما', N'فرهادی', 1, 1), (853, N'لیلا', N'کریمی', 1, 1)");
            Sql("insert into productsUnits (pk, name, fpCode) values (855, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, fpCode) values (856, 855, 1)");
            // The part has visitorType one.
            Sql("insert into products (pk, code, name, type, scale, fpCode, visitorType) values (857, 8570, N'تسمه تایم', 1, 856, 1, 'one')");
            // Depot 858.
            Sql("insert into depo (pk, code, name, fpCode) values (858, 8580, N'انبار لوازم', 1)");
            // Both users are the part's visitors on its card, at 3% of the line.
            Sql("insert into visitors (fpCode, productPK, userPK, visitorCalcType, visitorPriceType, visitorPrice) values (1, 857, 852, 'price', 'totalprice2', 3), (1, 857, 853, 'price', 'totalprice2', 3)");

            Press("cyleniaFactorBtn");
            var invoice = Application.OpenForms.OfType<CyleNia.KhadamatFactor>().Single();
            var customer = Field<ComboBox>(invoice, "comboBox1");
            // The customer is chosen by its pk prefix.
            customer.SelectedIndex = customer.Items.Cast<object>().ToList().FindIndex(c => c.ToString().StartsWith("851 - "));
            var parts = Field<DataGridView>(invoice, "grid1");
            // The part's line.
            foreach (var cell in new[] { new[] { "product", "8570" }, new[] { "depo", "8580" }, new[] { "littleUnitQuantity", "1" }, new[] { "uniqPrice", "900000" } })
                Hand.Type(parts, 0, cell[0], cell[1]);
            // F5 on the line's visitor cell opens the part's visitors, where the second is chosen with Enter.
            parts.CurrentCell = parts["visitor", 0];
            // F5 on the visitor cell opens the part's visitor list, where pk 853 is picked.
            Hand.Pick<Selletra.VisitorsList>(invoice, "pk", "853", () => Hand.Key(parts, Keys.F5));
            // Save, with OK to any message.
            Answering(DialogResult.OK, () => Hand.Press(invoice, "toolStripButton2"));
            invoice.Close();

            // The line's visitors value joins the user pk, calculation type, price type and rate
            // with hyphens: 853-price-totalprice2-3.
            Assert.Equal("853-price-totalprice2-3", Select("select visitors from factorBody").Rows.Cast<DataRow>().Single()[0].ToString());
        }
    }
}
