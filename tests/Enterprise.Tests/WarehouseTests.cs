/*
 * Works the receipt, transfer, waste, stock-taking and production screens through their windows
 * against the class's fresh database. The constructor sets the PublicVars session to period 1,
 * 1405/01/01 to 1405/12/29, and user 1, and seeds default codes when settingSelleTra is empty. It
 * clears the stock tables and inserts a unit, a scale, products 17 and 18 and depots 21 and 22.
 * Press logs in on first use. Driving's timer hands open forms to a test's callback and answers
 * the other modal ones. It notes their texts in messages, which the tests check along with the
 * stored rows.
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
    // The warehouse, production and general tools, each opened from the main window on a fresh database.
    [Collection("PublicVars")]
    public class WarehouseTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// Kept for Sql, which writes straight to this database instead of going through the
        /// program.
        /// </summary>
        private readonly FreshDatabase db;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        /// <summary>
        /// Texts of the modal windows Driving answered; a new instance per test starts it empty.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Null until the first Press, which logs in and keeps the main window.
        /// </summary>
        private MainForm.MainForm main;

        public WarehouseTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // fpCode 1 and the period dates match the fpCode and dates of the rows the tests
            // insert.
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
            Public.PublicVars.fpStartDate = "1405/01/01";
            Public.PublicVars.fpEndDate = "1405/12/29";
            // As AttachDatabase seeds a database it makes: the first period's default codes and settings.
            if (Select("select pk from settingSelleTra").Rows.Count == 0)
            {
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            // Rows that name others go first: products point at scale 916 and the scale at unit
            // 915, so deletion runs in the reverse order of the inserts below.
            foreach (string table in new[] { "anbarToAnbar", "factorBody", "factorHeader", "depo", "products", "productsScale", "productsUnits" })
                Sql("delete from " + table);
            Sql("insert into productsUnits (pk, name, fpCode) values (915, N'عدد', 1)");
            Sql("insert into productsScale (pk, littleUnit, littleScale, fpCode) values (916, 915, 1, 1)");
            // Both products use scale 916, whose little unit is 915 at scale 1.
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (17, 170, N'پیچ', 1, 916, 1), (18, 180, N'مهره', 1, 916, 1)");
            // Depot codes 1 and 2 are what the tests type; pks 21 and 22 are what they read back.
            Sql("insert into depo (pk, code, name, fpCode) values (21, 1, N'انبار مرکزی', 1), (22, 2, N'انبار دوم', 1)");
        }

        /// <summary>
        /// No timer is stopped here: each Driving call stops its own.
        /// </summary>
        public void Dispose()
        {
            // Disposed, not closed: closing the main window asks whether to leave the program.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.publicDBName = dbName;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.fpStartDate = fpStartDate;
            Public.PublicVars.fpEndDate = fpEndDate;
        }

        /// <summary>
        /// Goes around the program's data layer, with the same Server plus database name the
        /// constructor gives the session.
        /// </summary>
        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static T Field<T>(object form, string name)
        {
            // Reads an instance field by name, public or not. A name with no such field makes
            // GetField return null, so the call fails with a null reference; a field of another
            // type fails the cast.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Runs the action; each window open meanwhile is handed to the user's hand (which tells whether it took
        /// it), and every other modal window is answered with the given button, its text noted in messages.
        /// </summary>
        private void Driving(DialogResult answer, Func<Form, bool> hand, Action action)
        {
            // A Windows Forms timer, so its ticks run on the UI thread while the action's modal
            // loops pump messages.
            var driver = new Timer { Interval = 200 };
            driver.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hand(form) && form.Modal)
                    {
                        // A window with a private msgbox_text field gives that text; any other
                        // gives its title.
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        // Setting DialogResult on a modal form closes it with that result.
                        form.DialogResult = answer;
                    }
            };
            // Started before the action, so the windows it opens are met while it runs; stopped
            // once it returns.
            driver.Start();
            action();
            driver.Stop();
        }

        private void Answering(DialogResult answer, Action action)
        {
            // A hand that takes no form, so every modal window is answered.
            Driving(answer, form => false, action);
        }

        /// <summary>Clicks the main window's menu or ribbon item (logged in first).</summary>
        private void Press(string item)
        {
            // Logs in once per test and reuses the main window afterwards.
            Hand.Press(main = main ?? Hand.LogIn(), item);
            Application.DoEvents();
        }

        /// <summary>Types the text into the cell's editing control (or chooses it in its list) and presses Enter.</summary>
        private static void TypeInto(DataGridView grid, string column, int row, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            // Under Mono the form's binding context, made when a list cell first edits, ends that edit: the user clicks again.
            if (grid.EditingControl == null)
                grid.BeginEdit(true);
            var list = grid.EditingControl as ComboBox;
            // A list cell is chosen by exact item text; FindStringExact gives -1 when nothing
            // matches, which clears the selection.
            if (list != null)
                list.SelectedIndex = list.FindStringExact(text);
            else
                grid.EditingControl.Text = text;
            // Enter commits the edit.
            Hand.Key(grid.EditingControl, Keys.Return);
        }

        [Fact]
        public void A_receipt_stores_the_chosen_goods_and_depots_and_opens_again_by_its_number()
        {
            // buttonItem79 opens the receipt screen.
            Press("buttonItem79");
            var receipt = Application.OpenForms.OfType<Selletra.ResidHavaleh>().Single();
            var grid = Field<DataGridView>(receipt, "grid1");
            TypeInto(grid, "product", 0, "پیچ");
            TypeInto(grid, "depo", 0, "انبار مرکزی");
            TypeInto(grid, "quantity", 0, "12");
            TypeInto(grid, "product", 1, "مهره");
            TypeInto(grid, "depo", 1, "انبار دوم");
            TypeInto(grid, "quantity", 1, "5");
            var code = Field<TextBox>(receipt, "codeTXT");
            // With factorHeader emptied by the constructor, the screen offers number 1.
            Assert.Equal("1", code.Text);
            // The second toolbar item saves; its confirmation is answered OK and its text noted.
            Answering(DialogResult.OK, () => Field<ToolStrip>(receipt, "toolStrip1").Items[1].PerformClick());

            Assert.Equal(new[] { "سند ذخیره شد" }, messages);
            DataTable rows = Select("select factorType, code, active, productPK, depoPK, quantity from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode order by factorBody.pk");
            Assert.Equal(new[] { "resid|1|1|17|21|12", "resid|1|1|18|22|5" },
                rows.Rows.Cast<DataRow>().Select(r => string.Join("|", r["factorType"], r["code"], r["active"], r["productPK"], r["depoPK"], Convert.ToDouble(r["quantity"]))).ToArray());

            // The first toolbar item starts a new receipt, leaving only the empty new row.
            Field<ToolStrip>(receipt, "toolStrip1").Items[0].PerformClick();
            Assert.Equal(1, grid.Rows.Count);
            code.Text = "1";
            // Enter in the code box loads the receipt with that number.
            Hand.Key(code, Keys.Return);
            // The new row is skipped, and products are read by their shown text.
            Assert.Equal(new[] { "پیچ", "مهره" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["product"].FormattedValue).ToArray());
            Assert.Equal("انبار دوم", grid["depo", 1].FormattedValue);
        }

        [Fact]
        public void Waste_goes_to_the_waste_depot_marked_in_the_depots_screen()
        {
            Press("buttonItem13");
            var depots = Application.OpenForms.OfType<Dossiers.Depo.Depo>().Single();
            // A new depot is named, marked with the waste check box and saved.
            depots.Controls.Find("textBoxName", true)[0].Text = "ضایعات";
            ((CheckBox)depots.Controls.Find("checkBoxZayeat", true)[0]).Checked = true;
            ((Button)depots.Controls.Find("buttonSave", true)[0]).PerformClick();
            depots.Close();
            // Rows[0] throws if the save stored no depot marked zayeat.
            long wastePK = Convert.ToInt64(Select("select pk from depo where zayeat = 1").Rows[0][0]);

            // Flags so each window is worked only once, however many ticks see it.
            bool typed = false, picked = false;
            // Work queued through BeginInvoke runs outside this test's call stack, so its
            // exception is kept here and thrown after Driving returns.
            Exception failure = null;
            Driving(DialogResult.OK, form =>
            {
                var list = form as Public.DepoSearchZayeat;
                if (list != null && !picked)
                {
                    picked = true;
                    var depotsGrid = Field<DataGridView>(list, "grid1");
                    depotsGrid.CurrentCell = depotsGrid[0, 0];
                    // Enter on the first depot is queued with BeginInvoke so the tick returns
                    // before the list reacts.
                    list.BeginInvoke((Action)(() => Hand.Key(depotsGrid, Keys.Return)));
                }
                var waste = form as Selletra.Zayeat;
                if (waste != null && !typed)
                {
                    typed = true;
                    // Queued so the tick handler returns; later ticks then meet the list that
                    // depo2Button opens.
                    waste.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            var grid = Field<DataGridView>(waste, "grid1");
                            TypeInto(grid, "product", 0, "مهره");
                            TypeInto(grid, "depo", 0, "انبار مرکزی");
                            TypeInto(grid, "quantity", 0, "3");
                            grid.CurrentCell = grid[0, 0];
                            Field<Button>(waste, "depo2Button").PerformClick();
                            // The screen is active again once the list closes (Xvfb has no window manager to do it).
                            Hand.Activate(waste);
                            // The second toolbar item saves.
                            Field<ToolStrip>(waste, "toolStrip1").Items[1].PerformClick();
                        }
                        catch (Exception e)
                        {
                            failure = e;
                        }
                        // Closed whether or not the steps failed.
                        waste.Close();
                    }));
                }
                // True for either screen, so Driving never answers them; any other modal window
                // gets OK.
                return list != null || waste != null;
            }, () => Press("buttonItem72"));
            if (failure != null)
                throw failure;

            Assert.Equal(new[] { "سند ذخیره شد" }, messages);
            DataTable rows = Select("select factorType, iszayeatHazineh, productPK, depoPK, depo2PK, quantity from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode");
            // One line: type zayeat, iszayeatHazineh 0, nut 18 from central depot 21 to the waste
            // depot.
            Assert.Equal(new[] { "zayeat|0|18|21|" + wastePK + "|3" },
                rows.Rows.Cast<DataRow>().Select(r => string.Join("|", r["factorType"], r["iszayeatHazineh"], r["productPK"], r["depoPK"], r["depo2PK"], Convert.ToDouble(r["quantity"]))).ToArray());
        }

        [Fact]
        public void The_waste_depot_list_opens_empty_while_no_depot_is_marked_for_waste()
        {
            // On the waste screen, the waste depot's button pressed before any depot is marked for waste.
            int listed = -1;
            Exception failure = null;
            Driving(DialogResult.OK, form =>
            {
                var list = form as Public.DepoSearchZayeat;
                if (list != null && listed < 0)
                {
                    listed = Field<DataGridView>(list, "grid1").Rows.Count;
                    list.BeginInvoke((Action)(() => list.Close()));
                }
                var waste = form as Selletra.Zayeat;
                // Tag serves as the once-only flag here.
                if (waste != null && waste.Tag == null)
                {
                    waste.Tag = true;
                    waste.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            Field<Button>(waste, "depo2Button").PerformClick();
                        }
                        catch (Exception e)
                        {
                            failure = e;
                        }
                        waste.Close();
                    }));
                }
                return list != null || waste != null;
            }, () => Press("buttonItem72"));
            if (failure != null)
                throw failure;

            // No depot is marked for waste, so the list is empty and no window needed answering.
            Assert.Equal(0, listed);
            Assert.Empty(messages);
        }

        [Fact]
        public void The_stock_taking_counts_a_typed_receipt_and_keeps_the_count_with_its_difference()
        {
            // A receipt of 12 screws into the central depot gives the stock to count.
            Press("buttonItem79");
            var receipt = Application.OpenForms.OfType<Selletra.ResidHavaleh>().Single();
            var lines = Field<DataGridView>(receipt, "grid1");
            TypeInto(lines, "product", 0, "پیچ");
            TypeInto(lines, "depo", 0, "انبار مرکزی");
            TypeInto(lines, "quantity", 0, "12");
            Answering(DialogResult.OK, () => Field<ToolStrip>(receipt, "toolStrip1").Items[1].PerformClick());
            receipt.Close();

            Press("buttonItem132");
            var count = Application.OpenForms.OfType<Public.AnbarGardani.AnbarGardani1>().Single();
            // The count screen starts on the central depot.
            Assert.Equal("انبار مرکزی", count.Controls.Find("comboBox1", true)[0].Text);
            // The last day of the period, after the receipt.
            count.Controls.Find("textBox1", true)[0].Text = "1405/12/29";
            Field<DevComponents.DotNetBar.ButtonX>(count, "buttonX1").PerformClick();
            var grid = Field<DataGridView>(count, "grid1");
            Assert.Equal("پیچ", grid["name", 0].Value);
            Assert.Equal("12", grid["mojoodi", 0].Value);
            TypeInto(grid, "shomaresh", 0, "10");
            // The difference is the count less the stock: 10 - 12 = -2.
            Assert.Equal("-2", grid["difference", 0].Value);
            Answering(DialogResult.OK, () => Field<DevComponents.DotNetBar.ButtonX>(count, "buttonX3").PerformClick());

            // The shomaresh filter keeps only counted rows.
            DataTable rows = Select("select productPK, depoPK, date, mojoodi, shomaresh from AnbarGardani where shomaresh is not null");
            Assert.Equal(new[] { "17|21|1405/12/29|12|10" },
                rows.Rows.Cast<DataRow>().Select(r => string.Join("|", r["productPK"], r["depoPK"], r["date"], Convert.ToDouble(r["mojoodi"]), Convert.ToDouble(r["shomaresh"]))).ToArray());
        }

        [Fact]
        public void A_transfer_typed_by_the_depots_and_goods_codes_is_stored_between_the_two_depots()
        {
            Press("buttonItem105");
            var transfer = Application.OpenForms.OfType<Selletra.AnbarToAnbar>().Single();
            var grid = Field<DataGridView>(transfer, "grid1");
            // A code that is found shows its name and opens no search; the product's stock is told.
            Answering(DialogResult.OK, () =>
            {
                // Depot 1 is pk 21, product 170 is pk 17 and depot 2 is pk 22.
                TypeInto(grid, "depoSource", 0, "1");
                TypeInto(grid, "product", 0, "170");
                TypeInto(grid, "quantity", 0, "5");
                TypeInto(grid, "depoDestination", 0, "2");
            });
            // The stock told for the screw is 0, since this test buys none, yet the line of 5 is
            // still stored below.
            Assert.Equal(new[] { "حداکثر تعداد مجاز :  0" }, messages);
            // A found code's cell shows the code and then the name.
            Assert.Equal("170 پیچ", grid["product", 0].Value);
            Assert.Equal("2 انبار دوم", grid["depoDestination", 0].Value);
            // The date is set only after the line is typed.
            Field<WindowsFormsControlLibrary1.Calendar>(transfer, "calendar2").SetDate("1405/10/01");
            Answering(DialogResult.OK, () => Field<ToolStripButton>(transfer, "toolStripButton2").PerformClick());

            // The save's message carries the new document number 1.
            Assert.Equal("سند انتقال بین انبارها با شماره 1 ثبت شد", messages.Last());
            DataTable rows = Select("select sanadNo, productPK, depoSource, depoDestination, quantity from anbarToAnbar");
            Assert.Equal(new[] { "1|17|21|22|5" },
                rows.Rows.Cast<DataRow>().Select(r => string.Join("|", r["sanadNo"], r["productPK"], r["depoSource"], r["depoDestination"], Convert.ToDouble(r["quantity"]))).ToArray());
        }

        [Fact]
        public void A_transfer_after_a_purchase_is_stored_at_the_average_cost_and_the_management_report_s_stock_equals_the_capital_report_s()
        {
            // 10 screws bought from Karimi into the central depot at 1,000 and 10 at 2,000: 1,500 each on average.
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code) values (31, 1, N'حسن', N'کریمی', 'customer', 1)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, code, date, active) values (1, 'kharid', 1, 31, '10:00:00', 1, '1405/02/01', 1)");
            // Two lines of 10 at 1000 and at 2000: 30000 for 20 screws.
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3, recordType) values" +
                " (1, 17, 1, 21, 10, 1000, 10000, 10000, 10000, 'factor'), (1, 17, 1, 21, 10, 2000, 20000, 20000, 20000, 'factor')");
            Press("buttonItem105");
            var transfer = Application.OpenForms.OfType<Selletra.AnbarToAnbar>().Single();
            var grid = Field<DataGridView>(transfer, "grid1");
            // Dated after the 1405/02/01 purchase.
            Field<WindowsFormsControlLibrary1.Calendar>(transfer, "calendar2").SetDate("1405/03/01");
            Answering(DialogResult.OK, () =>
            {
                TypeInto(grid, "depoSource", 0, "1");
                TypeInto(grid, "product", 0, "170");
                TypeInto(grid, "quantity", 0, "4");
                TypeInto(grid, "depoDestination", 0, "2");
                Field<ToolStripButton>(transfer, "toolStripButton2").PerformClick();
            });
            // The product's stock is told, then the save.
            Assert.Equal(new[] { "حداکثر تعداد مجاز :  20", "سند انتقال بین انبارها با شماره 1 ثبت شد" }, messages);
            DataRow row = Select("select uniqPrice, totalPrice from anbarToAnbar").Rows.Cast<DataRow>().Single();
            // The average is 30000 / 20 = 1500 a screw, so the 4 moved make 6000.
            Assert.Equal(new[] { 1500.0, 6000.0 }, row.ItemArray.Select(Convert.ToDouble));

            // Empty means the figure is not worked out yet.
            string value = "";
            double capital = 0;
            // Emptied so the final check covers only the two reports.
            Hand.Shown.Clear();
            Hand.FromMenu<Reports.ManagementReport1>(main, "buttonItem115", report =>
            {
                // Each date button opens a date picker, which is driven to set its date and
                // confirm.
                foreach (string[] date in new[] { new[] { "date1Button", "1405/01/01" }, new[] { "date2Button", "1405/12/29" } })
                    Hand.Driving<Public.DateTimeCP>(picker =>
                    {
                        Hand.Find<WindowsFormsControlLibrary1.Calendar>(picker, "calendar2").SetDate(date[1]);
                        Hand.Press(picker, "buttonX1");
                    }, () => Hand.Press(report, date[0]));
                Hand.Press(report, "showButton");
                // Each figure is worked out on a thread of its own.
                Control box = Hand.Find<FlowLayoutPanel>(report, "panel1").Controls.Cast<Control>().Single(b => b.Controls.Find("textBox1", true)[0].Text == "ارزش انبار");
                // Polls up to 300 times at 50 ms, about 15 seconds, pumping messages so the
                // worked-out figure can reach the text box.
                for (int wait = 0; wait < 300 && value == ""; wait++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                    value = box.Controls.Find("textBox2", true)[0].Text;
                }
            });
            // The stock row's debit is read from its Tag as a number rather than from its shown
            // text.
            Hand.FromMenu<Reports.Sarmayeh>(main, "buttonItem172", report => capital = Convert.ToDouble(Hand.Find<DataGridView>(report, "grid1").Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToString(r.Cells["name"].Value) == "موجودی کالا").Cells["bedehkar"].Tag));
            // The stock is still 20 screws at 1500: 16 in the central depot and 4 moved, 24000 +
            // 6000 = 30000, and both reports must agree.
            Assert.Equal("30,000", value);
            Assert.Equal(30000.0, capital);
            Assert.Empty(Hand.Shown);
        }

        [Fact]
        public void A_sale_from_a_depot_stocked_by_a_transfer_is_costed_at_the_transfer_s_price_in_the_goods_profit_list()
        {
            // 3 nuts bought from Nazari into the central depot at 5,000; 2 moved to the second depot, then 1 sold there at 7,000.
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code) values (32, 1, N'رضا', N'نظری', 'customer', 2)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, code, date, active) values (1, 'kharid', 1, 32, '10:00:00', 1, '1405/02/01', 1)");
            // 3 nuts at 5000, 15000 in all.
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3, recordType) values (1, 18, 1, 21, 3, 5000, 15000, 15000, 15000, 'factor')");
            Press("buttonItem105");
            var transfer = Application.OpenForms.OfType<Selletra.AnbarToAnbar>().Single();
            var grid = Field<DataGridView>(transfer, "grid1");
            Field<WindowsFormsControlLibrary1.Calendar>(transfer, "calendar2").SetDate("1405/03/01");
            Answering(DialogResult.OK, () =>
            {
                // Depot code 1, nut code 180, 2 moved, to depot code 2.
                foreach (string[] cell in new[] { new[] { "depoSource", "1" }, new[] { "product", "180" }, new[] { "quantity", "2" }, new[] { "depoDestination", "2" } })
                    TypeInto(grid, cell[0], 0, cell[1]);
                Field<ToolStripButton>(transfer, "toolStripButton2").PerformClick();
            });
            // The told stock is the 3 bought.
            Assert.Equal(new[] { "حداکثر تعداد مجاز :  3", "سند انتقال بین انبارها با شماره 1 ثبت شد" }, messages);
            // The sale of 1 at 7000 is written directly, from depot 22 and dated after the
            // transfer's 1405/03/01.
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, code, date, active) values (2, 'foroosh', 1, 32, '10:00:00', 1, '1405/04/01', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqPrice, totalPrice1, totalPrice2, totalPrice3, recordType) values (2, 18, 1, 22, 1, 7000, 7000, 7000, 7000, 'factor')");

            // «سود و زیان», its goods: the nut's profit, the sale less the transfer's 5,000.
            object profit = null;
            Hand.Shown.Clear();
            // buttonX4 on the report's form opens the goods list, which is read and then closed.
            Hand.FromMenu<Reports.SoodoZian.SZFrmMsg>(main, "buttonItem160", form => Hand.Driving<Reports.SoodoZian.SZKalaGrid>(goods =>
            {
                profit = Hand.Find<DataGridView>(goods, "grid1").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["pk"].Value) == "18").Cells["sz"].Value;
                goods.Close();
            }, () => Hand.Press(form, "buttonX4")));
            // 7000 sold less 5000 from the transfer gives 2000.
            Assert.Equal(2000.0, Convert.ToDouble(profit));
            Assert.Empty(Hand.Shown);
        }

        [Fact]
        public void A_production_formulas_product_and_depot_typed_by_their_codes_show_their_names()
        {
            // Null until the formula screen is first seen, so it also serves as the once-only
            // flag.
            DataGridView grid = null;
            Exception failure = null;
            Driving(DialogResult.OK, form =>
            {
                var formula = form as Tolid.TolidFormule;
                if (formula != null && grid == null)
                {
                    grid = Field<DataGridView>(formula, "grid1");
                    formula.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            // Product by code 170 and depot by code 1.
                            TypeInto(grid, "code", 0, "170");
                            TypeInto(grid, "depo", 0, "1");
                            TypeInto(grid, "littleUnitQuantity", 0, "2");
                        }
                        catch (Exception e)
                        {
                            failure = e;
                        }
                        formula.Close();
                    }));
                }
                return formula != null;
            }, () => Press("buttonItem163"));
            if (failure != null)
                throw failure;

            Assert.Empty(messages);
            // The names show in the cells, with kalaPK and anbarPK holding 17 and 21, the pks
            // behind codes 170 and 1.
            Assert.Equal("پیچ", grid["product", 0].Value);
            Assert.Equal("17", Convert.ToString(grid["kalaPK", 0].Value));
            Assert.Equal("1 انبار مرکزی", grid["depo", 0].Value);
            Assert.Equal("21", Convert.ToString(grid["anbarPK", 0].Value));
        }
    }
}
