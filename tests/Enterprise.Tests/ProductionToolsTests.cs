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
            foreach (string table in new[] { "tolidFormuleHeader", "tolidFormuleBody", "tolidFormuleReplace", "factorBody", "factorHeader", "depo", "products", "productsScale", "productsUnits" })
                Sql("delete from " + table);
            Sql("insert into productsUnits (pk, name, fpCode) values (914, N'کارتن', 1), (915, N'عدد', 1)");
            Sql("insert into productsScale (pk, bigUnit, bigScale, littleUnit, littleScale, fpCode) values (916, 914, 1, 915, 10, 1)");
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
    }
}
