using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The fixed print settings of the warehouse exit sheet (Selletra.DepoOutPrintSetting), asked for by the exit
    // sheet's print (Public.Print) the first time it is printed after a sale, read by that print.
    [Collection("PublicVars")]
    public class DepoOutPrintSettingTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MainForm.MainForm main;
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public DepoOutPrintSettingTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            // As the program's first start seeds a database it makes: the default accounts and sales settings.
            Public.CreateDefaultCodes.fpc = 1;
            Public.CreateDefaultCodes.Create();
            // The invoice screen loads its icon from beside the running program (here the test runner).
            string icon = System.IO.Path.Combine(Application.StartupPath, "mainLogo.ico");
            if (!System.IO.File.Exists(icon))
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mainLogo.ico"), icon);
            main = Hand.LogIn();
        }

        public void Dispose()
        {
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

        [Fact]
        public void The_sheet_size_and_orientation_chosen_when_the_exit_sheet_is_first_printed_are_kept_for_its_print()
        {
            // The sales settings ask for the exit sheet after each sale.
            var settings = Hand.Open<Public.Setting>(main, "تنظیماتنرمافزارToolStripMenuItem");
            Hand.Find<CheckBox>(settings, "checkBox29").Checked = true;
            Hand.Answering(() => Hand.Press(settings, "buttonX12"));
            settings.Close();
            foreach (string statement in new[] { "insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')",
                "insert into productsScale (fpCode, littleUnit, bigUnit, thirdUnit, littleScale, bigScale, thirdScale) values (1, (select max(pk) from productsUnits), (select max(pk) from productsUnits), (select max(pk) from productsUnits), 1, 1, 1)",
                "insert into products (fpCode, code, name, scale, type) values (1, 7301, N'کالا', (select max(pk) from productsScale), 1)",
                "insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')", "insert into contacts (fpCode, haname, haFamily, code, type) values (1, N'مینا', N'رحیمی', 9301, 'customer')" })
                Public.DBManagement.MainAction.PublicIUD(statement);

            // A sale: its customer picked in the customer list, a line typed, then saved.
            var invoice = Hand.Open<Selletra.MainFormFactor>(main, "buttonItem25");
            Hand.Press(invoice, "toolStripButton1");
            Hand.Pick<Public.CustomerSelect>(invoice, "pk", Public.DBManagement.MainAction.PublicSelect("select max(pk) from contacts").Rows[0][0].ToString(), () => Hand.Press(invoice, "buttonX7"));
            var grid = Hand.Find<DataGridView>(invoice, "grid1");
            Hand.Type(grid, 0, "product", "7301");
            Hand.Type(grid, 0, "depo", "1");
            Hand.Type(grid, 0, "littleUnitQuantity", "2");
            // The exit sheet's print opens with no error and, answered Yes, asks for its settings first: A4 and landscape chosen and
            // saved; Yes again prints the sheet to the default printer (the printer's stand-in, whose job lands in its file).
            DateTime before = Hand.LastPrinted();
            bool asked = false;
            var errors = new List<Exception>();
            Hand.Shown.Clear();
            System.Threading.ThreadExceptionEventHandler noted = (sender, e) => errors.Add(e.Exception);
            Application.ThreadException += noted;
            try
            {
                Hand.Driving<Public.Print>(print =>
                {
                    Hand.Driving<Selletra.DepoOutPrintSetting>(setting =>
                    {
                        asked = true;
                        Hand.Find<RadioButton>(setting, "radioButtonA4").Checked = true;
                        Hand.Find<RadioButton>(setting, "radioButtonLandscape").Checked = true;
                        Hand.Press(setting, "buttonSave");
                    }, () => Hand.Press(print, "buttonX12"));
                    Hand.Press(print, "buttonX12");
                }, () => Hand.Press(invoice, "toolStripButton2"), DialogResult.No);
            }
            finally
            {
                Application.ThreadException -= noted;
            }

            Assert.Empty(errors);
            Assert.True(asked);
            var c = new Public.Class1();
            Assert.Equal("A4", c.GetCustomeVariable(1, 0, "depoOutPrintSizeStatic"));
            Assert.Equal("land", c.GetCustomeVariable(1, 0, "depoOutPortLandStatic"));
            Assert.Equal("2", c.GetCustomeVariable(1, 0, "depoOutWichPrintStatic"));
            // No other message than the invoice's print question (answered No), the size not yet set and the sale's number; the sale stored once.
            Assert.True(Hand.Shown.Distinct().OrderBy(m => m).SequenceEqual(new[] { "آیا می خواهید این فاکتور را چاپ کنید؟", "سایز ثابت برگه ورود و خروج انبار مشخص نشده است", "فاکتور با شماره 1 ثبت شد" }.OrderBy(m => m)), string.Join(" | ", Hand.Shown));
            Assert.Equal(1, Convert.ToInt32(Public.DBManagement.MainAction.PublicSelect("select count(*) from factorHeader where factorType = 'foroosh'").Rows[0][0]));
            Assert.Contains("factorCode: 1", Hand.PrintedSince(before));
        }
    }
}
