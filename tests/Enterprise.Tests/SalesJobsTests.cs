using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The sales jobs around the invoices as a new user does them: logged in, each screen opened from the
    // main window's item, typed into and its buttons pressed, on a fresh database.
    [Collection("PublicVars")]
    public class SalesJobsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MainForm.MainForm main;
        private readonly Timer answer = new Timer { Interval = 150 };
        private Func<Form, bool> hand = form => false;
        private readonly List<string> shown = new List<string>();
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public SalesJobsTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            // As the program's first start seeds a database it makes: the default accounts and sales settings.
            if (Convert.ToInt64(Select("select count(*) from kol").Rows[0][0]) == 0)
            {
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            foreach (string table in new[] { "factorHeader", "factorBody", "products", "productsUnits", "productsScale", "depo", "contacts", "shheader", "shbody" })
                Public.DBManagement.MainAction.PublicIUD("delete from " + table);
            // The invoice screen loads its icon from beside the running program (here the test runner).
            string icon = System.IO.Path.Combine(Application.StartupPath, "mainLogo.ico");
            if (!System.IO.File.Exists(icon))
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mainLogo.ico"), icon);
            // Each window the hand does not take that waits for an answer is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hand(form) && form.Modal)
                    {
                        shown.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.GetType().Name + ": " + form.Text);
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

        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static T Field<T>(object form, string name)
        {
            Type type = form.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Presses the key on the focused window, as the keyboard does: its messages go through the message loop.</summary>
        private static void Press(Keys key)
        {
            const BindingFlags statics = BindingFlags.Static | BindingFlags.NonPublic;
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI"), msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            object focus = xplat.GetMethod("GetFocus", statics).Invoke(null, null);
            MethodInfo post = xplat.GetMethods(statics).First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            foreach (int message in new[] { 0x100, 0x101 })
                post.Invoke(null, new object[] { focus, Enum.ToObject(msg, message), (IntPtr)key, (IntPtr)1 });
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        /// <summary>A hand that, in a list window of the type, picks once the row whose key column holds the key, with Enter.</summary>
        private static Func<Form, bool> Picking<T>(string keyColumn, long key) where T : Form
        {
            bool picked = false;
            return list =>
            {
                if (!(list is T))
                    return false;
                if (!picked)
                {
                    picked = true;
                    var grid = Field<DataGridView>(list, "grid1");
                    grid.CurrentCell = grid[0, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells[keyColumn].Value) == key).Index];
                    list.BeginInvoke((Action)(() => grid.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Return) })));
                }
                return true;
            };
        }

        private static long Count(string query) { return Convert.ToInt64(Select(query).Rows[0][0]); }

        /// <summary>One customer (its key), the products of the codes given counted by the piece, and the central warehouse (code 1).</summary>
        private static long Start(params int[] productCodes)
        {
            Public.DBManagement.MainAction.PublicIUD("insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')");
            long unit = Count("select max(pk) from productsUnits");
            Public.DBManagement.MainAction.PublicIUD("insert into productsScale (fpCode, littleUnit, bigUnit, thirdUnit, littleScale, bigScale, thirdScale) values (1, " + unit + ", " + unit + ", " + unit + ", 1, 1, 1)");
            long scale = Count("select max(pk) from productsScale");
            foreach (int code in productCodes)
                Public.DBManagement.MainAction.PublicIUD("insert into products (fpCode, code, name, scale, type) values (1, " + code + ", N'کالا " + code + "', " + scale + ", 1)");
            Public.DBManagement.MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            Public.DBManagement.MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'مینا', N'رحیمی', 9301, 'customer')");
            return Count("select max(pk) from contacts");
        }

        private static void TypeIn(DataGridView grid, int row, string column, string value)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            Message enter = Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            grid.EditingControl.PreProcessMessage(ref enter);
        }

        private static void Activate(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
        }

        /// <summary>Opens a new sales invoice from the main window's item and picks the customer in the customer list.</summary>
        private Selletra.MainFormFactor NewInvoice(long customer)
        {
            Field<DevComponents.DotNetBar.BaseItem>(main, "buttonItem25").RaiseClick();
            Application.DoEvents();
            var form = Application.OpenForms.OfType<Selletra.MainFormFactor>().Last();
            Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
            hand = Picking<Public.CustomerSelect>("pk", customer);
            Field<DevComponents.DotNetBar.ButtonX>(form, "buttonX7").PerformClick();
            Activate(form);
            return form;
        }

        [Fact]
        public void A_price_typed_key_by_key_into_the_invoice_s_price_cell_is_kept_and_stored_with_the_line_s_total()
        {
            long customer = Start(7201);
            var form = NewInvoice(customer);
            var grid = Field<DataGridView>(form, "grid1");
            TypeIn(grid, 0, "product", "7201");
            TypeIn(grid, 0, "depo", "1");
            TypeIn(grid, 0, "littleUnitQuantity", "2");
            // The price cell chosen, its digits pressed one by one, then Enter.
            grid.CurrentCell = grid["uniqPrice", 0];
            grid.Focus();
            foreach (char digit in "15000")
                Press((Keys)digit);
            Press(Keys.Return);
            Assert.Equal("15,000", grid["uniqPrice", 0].Value);
            Field<ToolStripButton>(form, "toolStripButton2").PerformClick();

            DataRow line = Select("select uniqPrice, totalPrice1, totalPrice3 from factorBody").Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 15000.0, 30000.0, 30000.0 }, new[] { line["uniqPrice"], line["totalPrice1"], line["totalPrice3"] }.Select(Convert.ToDouble).ToArray());
        }
    }
}
