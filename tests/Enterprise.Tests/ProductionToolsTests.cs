using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // Production and the general tools, as a new user does them: logged in, each screen opened from the
    // main window's item, typed into and its buttons pressed, on a fresh database.
    [Collection("PublicVars")]
    public class ProductionToolsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly FreshDatabase db;
        private readonly MainForm.MainForm main;
        private readonly Timer answer = new Timer { Interval = 150 };
        private Func<Form, bool> hand = form => false;
        private readonly List<string> shown = new List<string>();
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ProductionToolsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            // As the program's first start seeds a database it makes: the default codes and settings.
            if (Select("select pk from settingSelleTra").Rows.Count == 0)
            {
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            foreach (string table in new[] { "tolidFormuleHeader", "tolidFormuleBody", "tolidFormuleReplace", "tolidDastoorHeader", "tolidDastoorBody", "shheader", "shbody", "factorBody", "factorHeader", "depo", "products", "productsScale", "productsUnits" })
                Sql("delete from " + table);
            Sql("insert into productsUnits (pk, name, fpCode) values (914, N'کارتن', 1), (915, N'عدد', 1)");
            Sql("insert into productsScale (pk, bigUnit, bigScale, littleUnit, littleScale, thirdUnit, thirdScale, fpCode) values (916, 914, 1, 915, 10, 915, 1, 1)");
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (17, 170, N'پیچ', 1, 916, 1), (18, 180, N'مهره', 1, 916, 1), (19, 190, N'میز', 1, 916, 1)");
            Sql("insert into depo (pk, code, name, fpCode) values (21, 1, N'انبار مرکزی', 1), (22, 2, N'انبار محصول', 1)");
            // Each window the hand does not take that waits for an answer is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hand(form) && form.Modal)
                    {
                        shown.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.Text);
                        var yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK");
                        if (yes != null) yes.PerformClick(); else form.Close();
                    }
            };
            answer.Start();
            var login = new Public.LogInSystem();
            login.Show();
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            ((Button)login.Controls.Find("button1", true)[0]).PerformClick();
            Application.DoEvents();
            main = Application.OpenForms.OfType<MainForm.MainForm>().Single();
        }

        public void Dispose()
        {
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

        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static string Rows(string query)
        {
            return string.Join(";", Select(query).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v is double || v is decimal ? Convert.ToDouble(v).ToString() : Convert.ToString(v)))));
        }

        private static T Field<T>(object form, string name)
        {
            Type type = form.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Presses the key on the control, as the message loop hands a key press on.</summary>
        private static void Key(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { message });
            Application.DoEvents();
        }

        /// <summary>Types the text into the cell's editing control and presses Enter.</summary>
        private static void Type(DataGridView grid, string column, int row, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Key(grid.EditingControl, Keys.Return);
        }

        /// <summary>The window is active again, as when a window it opened closes (Xvfb has no window manager to do it).</summary>
        private static void Activate(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
        }

        /// <summary>A hand that, in each list window of the type, picks the row whose column holds the text, with Enter.</summary>
        private static Func<Form, bool> Picking<T>(string column, Func<string> text) where T : Form
        {
            var picked = new HashSet<Form>();
            return list =>
            {
                if (!(list is T))
                    return false;
                if (picked.Add(list))
                {
                    var grid = Field<DataGridView>(list, "grid1");
                    grid.CurrentCell = grid[0, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == text()).Index];
                    list.BeginInvoke((Action)(() => Key(grid, Keys.Return)));
                }
                return true;
            };
        }

        /// <summary>Runs the work in the modal screen that the main window's item opens, then closes it.</summary>
        private void InScreen<T>(string item, Action<T> work) where T : Form
        {
            Exception failure = null;
            Func<Form, bool> others = hand;
            bool done = false;
            hand = form =>
            {
                var screen = form as T;
                if (screen != null && !done)
                {
                    done = true;
                    screen.BeginInvoke((Action)(() =>
                    {
                        try { work(screen); }
                        catch (Exception e) { failure = e; }
                        screen.Close();
                    }));
                }
                return screen != null || others(form);
            };
            Field<DevComponents.DotNetBar.BaseItem>(main, item).RaiseClick();
            Application.DoEvents();
            hand = others;
            if (failure != null)
                throw failure;
        }

        [Fact]
        public void A_formula_typed_as_a_user_types_is_saved_with_its_product_and_materials()
        {
            hand = Picking<Public.ProductSearch1>("name", () => "میز");
            var units = Picking<Public.UnitsSelect>("unit", () => "عدد");
            Func<Form, bool> products = hand;
            hand = form => products(form) || units(form);
            InScreen<Tolid.TolidFormule>("buttonItem163", formula =>
            {
                Field<TextBox>(formula, "textBox1").Text = "میز ساده";
                Field<DevComponents.DotNetBar.ButtonX>(formula, "buttonX1").PerformClick();
                Activate(formula);
                Field<Telerik.WinControls.UI.RadDropDownList>(formula, "radDropDownList1").SelectedIndex = 1;
                Field<Control>(formula, "nTextBox1").Text = "5";
                var grid = Field<DataGridView>(formula, "grid1");
                foreach (string[] line in new[] { new[] { "170", "littleUnitQuantity", "4" }, new[] { "180", "bigUnitQuantity", "1" } })
                {
                    int row = grid.Rows.Count - 1;
                    Type(grid, "code", row, line[0]);
                    Type(grid, "depo", row, "1");
                    Type(grid, "unit", row, "");
                    Activate(formula);
                    // A quantity begun and emptied again is not typed (each later edit of the row failed on it).
                    Type(grid, "bigUnitQuantity", row, "");
                    Type(grid, line[1], row, line[2]);
                }
                Field<ToolStripButton>(formula, "toolStripButton8").PerformClick();
            });

            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, shown);
            Assert.Equal("1|میز ساده|19|22|5", Rows("select code, name, productPK, depoPK, quantity from tolidFormuleHeader"));
            Assert.Equal("17|21|915|0|4|4;18|21|915|1|0|10", Rows("select productPK, depoPK, unitPK, bigUnitQuantity, littleUnitQuantity, quan from tolidFormuleBody order by pk"));
        }
    
        [Fact]
        public void A_production_order_on_a_formula_is_listed_and_moves_the_stock()
        {
            // Five tables take 4 screws and 10 nuts (as the formula screen stores them); 50 screws and 100 nuts were received.
            Sql("insert into tolidFormuleHeader (pk, code, name, productPK, depoPK, quantity, fpCode, active, date) values (31, 1, N'میز ساده', 19, 22, 5, 1, 1, '1405/01/05 10:00:00')");
            Sql("insert into tolidFormuleBody (productPK, depoPK, quan, littleUnitQuantity, unitPK, unitType, unitName, headerPK, fpCode) values (17, 21, 4, 4, 915, N'واحد2', N'کارتن-عدد', 31, 1), (18, 21, 10, 10, 915, N'واحد2', N'کارتن-عدد', 31, 1)");
            Sql("insert into factorHeader (pk, factorType, code, active, date, fpCode) values (41, 'resid', 1, 1, '1405/01/10 10:00:00', 1)");
            Sql("insert into factorBody (headerCode, productPK, depoPK, quantity, fpCode, recordType) values (41, 17, 21, 50, 1, ''), (41, 18, 21, 100, 1, '')");
            hand = Picking<Public.ProductSearch1>("name", () => "میز");
            InScreen<Tolid.TolidDastoor>("buttonItem164", order =>
            {
                Field<ToolStripButton>(order, "toolStripButton1").PerformClick();
                Field<DevComponents.DotNetBar.ButtonX>(order, "buttonX1").PerformClick();
                Activate(order);
                Field<Control>(order, "nTextBox1").Text = "10";
                var formulas = Field<DataGridView>(order, "grid2");
                formulas.Focus();
                formulas.CurrentCell = formulas[0, 0];
                Key(formulas, Keys.Return);
                Field<ToolStripButton>(order, "toolStripButton8").PerformClick();
            });
            // The order is listed, and chosen there it opens again.
            string[] reopened = null;
            hand = Picking<Tolid.DastoorList>("کد", () => "1");
            InScreen<Tolid.TolidDastoor>("buttonItem164", order =>
            {
                Field<ToolStripButton>(order, "toolStripButton10").PerformClick();
                Activate(order);
                var grid = Field<DataGridView>(order, "grid1");
                reopened = new[] { Field<Control>(order, "nTextBox5").Text, Field<Control>(order, "nTextBox1").Text, Field<TextBox>(order, "textBox2").Text }
                    .Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["product"].Value + " " + r.Cells["finalQuantity"].Value)).ToArray();
            });

            Assert.Equal(new[] { "1", "10", "190-میز-", "170-پیچ 8", "180-مهره 20" }, reopened);
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, shown);
            Assert.Equal("1|19|22|10|5|31", Rows("select code, productPK, depoPK, quantity, formuleQuantity, formulePK from tolidDastoorHeader"));
            Assert.Equal("17|21|8|1;18|21|20|1", Rows("select productPK, depoPK, quantity, accepted from tolidDastoorBody order by productPK"));
            Assert.Equal(new double[] { 42, 80, 10 }, new[] { Reports.Cardex.Cardex.CardexQuick(21, 17, "1300/01/01", "1405/12/29", 1), Reports.Cardex.Cardex.CardexQuick(21, 18, "1300/01/01", "1405/12/29", 1), Reports.Cardex.Cardex.CardexQuick(22, 19, "1300/01/01", "1405/12/29", 1) });
        }
    
        [Fact]
        public void A_backup_made_from_the_menu_is_restored_from_the_menu()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bak");
            try
            {
                Field<DevComponents.DotNetBar.BaseItem>(main, "buttonItem3").RaiseClick();
                var backup = Application.OpenForms.OfType<Public.BackUPDBManual>().Single();
                Field<TextBox>(backup, "textBox1").Text = file;
                Field<Button>(backup, "backupBtn").PerformClick();
                Sql("delete from depo where pk = 21");
                Sql("update products set name = N'پیچ بلند' where pk = 17");

                Field<DevComponents.DotNetBar.BaseItem>(main, "buttonItem59").RaiseClick();
                var restore = Application.OpenForms.OfType<Public.RestoreDBManual>().Single();
                Field<TextBox>(restore, "textBox1").Text = file;
                Field<Button>(restore, "restoreBtn").PerformClick();
            }
            finally
            {
                System.IO.File.Delete(file);
            }

            Assert.Equal(new[] { "عملیات با موفقیت انجام شد", "اطلاعات فعلی با اطلاعات فایل پشتیبان جایگزین می شود. ادامه می دهید؟", "عملیات با موفقیت انجام شد" }, shown);
            Assert.Equal("21|انبار مرکزی;22|انبار محصول", Rows("select pk, name from depo order by pk"));
            Assert.Equal("پیچ", Rows("select name from products where pk = 17"));
        }
    
        [Fact]
        public void The_next_years_opening_stock_and_balances_are_carried_from_this_year_through_the_menu()
        {
            // This year: 12 screws bought at 1,000 into the central depot; a customer owes 300,000.
            Sql("insert into factorHeader (pk, factorType, code, active, date, time, fpCode) values (41, 'kharid', 1, 1, '1405/02/01', '10:00:00', 1)");
            Sql("insert into factorBody (headerCode, productPK, depoPK, quantity, uniqPrice, totalPrice3, fpCode, recordType) values (41, 17, 21, 12, 1000, 12000, 1, '')");
            Sql("delete from contacts where code = 101");
            Sql("insert into contacts (fpCode, code, type, haName, haFamily, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 101, 'customer', N'علی', N'رضایی', 5, 6, 0, 0, 0, 0)");
            Sql("insert into shheader (pk, type, fpcode, date, code, status) values (51, 1, 1, '1405/05/01', 1, 2)");
            Sql("insert into shbody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, bedehkar, bestankar, type, fpCode, status) values (51, 5, 6, 0, 0, 0, 0, 300000, 0, 1, 1, 2)");
            // The next year, with its accounts, goods, depot and customer.
            Sql("delete from companyFP where code = 8");
            Sql("insert into companyFP (name, code, companyid, dateStart, dateEnd) values (N'1406', 8, 1, '1406/01/01', '1406/12/29')");
            Public.CreateDefaultCodes.fpc = 8;
            Public.CreateDefaultCodes.Create();
            Sql("insert into products (pk, code, name, type, scale, fpCode) values (117, 170, N'پیچ', 1, 916, 8)");
            Sql("insert into depo (pk, code, name, fpCode) values (121, 1, N'انبار مرکزی', 8)");
            Sql("insert into contacts (fpCode, code, type, haName, haFamily) values (8, 101, 'customer', N'علی', N'رضایی')");
            Public.PublicVars.fpCode = 8;
            hand = form =>
            {
                if (form is Public.AvaleDore && form.Tag == null)
                {
                    form.Tag = true;
                    form.BeginInvoke((Action)(() =>
                    {
                        Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX1").PerformClick();
                        form.Close();
                    }));
                }
                if (form is Public.GetEftetahiyehData1 && form.Tag == null)
                {
                    form.Tag = true;
                    form.BeginInvoke((Action)(() =>
                    {
                        var years = Field<DataGridView>(form, "grid1");
                        years.CurrentCell = years["company", years.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["fp"].Value == "1").Index];
                        Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX2").PerformClick();
                        foreach (string box in new[] { "checkBox1", "checkBox15", "checkBox10", "checkBox13", "checkBox17", "checkBox9" })
                            Field<CheckBox>(form, box).Checked = false;
                        Field<CheckBox>(form, "checkBox11").Checked = true;
                        Field<CheckBox>(form, "checkBox14").Checked = true;
                        Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX1").PerformClick();
                        if (form.Visible)
                            form.Close();
                    }));
                }
                return form is Public.AvaleDore || form is Public.GetEftetahiyehData1;
            };
            Field<DevComponents.DotNetBar.BaseItem>(main, "buttonItem84").RaiseClick();
            Application.DoEvents();

            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, shown);
            Assert.Equal("117|121|12|1000", Rows("select productPK, depoPK, quantity, price from productsAvvaleDore where fpCode = 8"));
            Assert.Equal("300000|1", Rows("select avaleDorePrice, avaleDoreMahiat from contacts where fpCode = 8 and code = 101"));
            Assert.Equal("", Rows("select b.kol, b.moeen, b.bedehkar, b.bestankar, b.description from shbody b where b.type = 41 and b.fpCode = 8"));
        }
    }
}
