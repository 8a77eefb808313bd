using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The sales jobs as a new user does them: logged in, each screen opened from the main window's item,
    // typed into and its buttons pressed, on a fresh database.
    [Collection("PublicVars")]
    public class SalesJobsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MainForm.MainForm main;
        private readonly Timer answer = new Timer { Interval = 150 };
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
            // As the program's first start seeds a database it makes: the default accounts and sales settings.
            if (Count("select count(*) from kol") == 0)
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
            // Each window that waits for an answer, other than a list the hand picks from, is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !(form is Public.CustomerSelect))
                    {
                        shown.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.GetType().Name + ": " + form.Text);
                        form.DialogResult = DialogResult.Yes;
                    }
            };
            answer.Start();
            main = Hand.LogIn();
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

        private static DataTable Select(string query) { return Public.DBManagement.MainAction.PublicSelect(query); }

        private static long Count(string query) { return Convert.ToInt64(Select(query).Rows[0][0]); }

        /// <summary>One customer (its key), the products of the codes given counted by the piece, and the central warehouse (code 1).</summary>
        private static long Start(params int[] productCodes)
        {
            Public.DBManagement.MainAction.PublicIUD("insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')");
            Public.DBManagement.MainAction.PublicIUD("insert into productsScale (fpCode, littleUnit, bigUnit, thirdUnit, littleScale, bigScale, thirdScale) values (1, (select max(pk) from productsUnits), (select max(pk) from productsUnits), (select max(pk) from productsUnits), 1, 1, 1)");
            foreach (int code in productCodes)
                Public.DBManagement.MainAction.PublicIUD("insert into products (fpCode, code, name, scale, type) values (1, " + code + ", N'کالا " + code + "', (select max(pk) from productsScale), 1)");
            Public.DBManagement.MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            Public.DBManagement.MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'مینا', N'رحیمی', 9301, 'customer')");
            return Count("select max(pk) from contacts");
        }

        /// <summary>Opens a new sales invoice from the main window's item and picks the customer in the customer list.</summary>
        private Selletra.MainFormFactor NewInvoice(long customer)
        {
            Hand.Press(main, "buttonItem25");
            Application.DoEvents();
            var form = Application.OpenForms.OfType<Selletra.MainFormFactor>().Last();
            Hand.Press(form, "toolStripButton1");
            Hand.Pick<Public.CustomerSelect>(form, "pk", customer.ToString(), () => Hand.Press(form, "buttonX7"));
            return form;
        }

        [Fact]
        public void A_price_typed_key_by_key_into_the_invoice_s_price_cell_is_kept_and_stored_with_the_line_s_total()
        {
            var form = NewInvoice(Start(7201));
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Type(grid, 0, "product", "7201");
            Hand.Type(grid, 0, "depo", "1");
            Hand.Type(grid, 0, "littleUnitQuantity", "2");
            // The price cell chosen and its digits pressed one by one: each opens the editing control (the screen ends the edit after each) and is typed there.
            grid.CurrentCell = grid["uniqPrice", 0];
            foreach (char digit in "15000")
            {
                Hand.Key(grid, (Keys)digit);
                Hand.Write(grid.EditingControl, digit.ToString());
            }
            Assert.Equal("15,000", grid["uniqPrice", 0].Value);
            Hand.Press(form, "toolStripButton2");

            DataRow line = Select("select uniqPrice, totalPrice1, totalPrice3 from factorBody").Rows.Cast<DataRow>().Single();
            Assert.True(new[] { 15000.0, 30000.0, 30000.0 }.SequenceEqual(line.ItemArray.Select(Convert.ToDouble)), string.Join(" | ", shown));
        }

        [Fact]
        public void A_price_corrected_with_Backspace_in_the_invoice_s_price_cell_is_stored_as_corrected()
        {
            var form = NewInvoice(Start(7202));
            var grid = Hand.Find<DataGridView>(form, "grid1");
            Hand.Type(grid, 0, "product", "7202");
            Hand.Type(grid, 0, "depo", "1");
            Hand.Type(grid, 0, "littleUnitQuantity", "2");
            grid.CurrentCell = grid["uniqPrice", 0];
            foreach (char digit in "15000")
            {
                Hand.Key(grid, (Keys)digit);
                Hand.Write(grid.EditingControl, digit.ToString());
            }
            // The cell opened again with a double click, and its last digit taken back with Backspace.
            Hand.Click(grid, 0, "uniqPrice", 2);
            Hand.Key(grid.EditingControl, Keys.Back);
            Hand.Write(grid.EditingControl, "\b");
            Hand.Press(form, "toolStripButton2");

            DataRow[] lines = Select("select uniqPrice, totalPrice1, totalPrice3 from factorBody").Rows.Cast<DataRow>().ToArray();
            Assert.True(lines.Length == 1 && new[] { 1500.0, 3000.0, 3000.0 }.SequenceEqual(lines[0].ItemArray.Select(Convert.ToDouble)), string.Join(" | ", shown));
        }

        [Fact]
        public void A_letter_typed_into_the_line_filter_of_a_new_invoice_hides_its_empty_line()
        {
            var grid = Hand.Find<DataGridView>(NewInvoice(Start(7203)), "grid1");
            Hand.Write(Hand.Find<ToolStripTextBox>(grid.FindForm(), "toolStripButton10").TextBox, "ک");
            Assert.False(grid.Rows[0].Visible);
        }
    }
}
