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
        private readonly MainForm.MainForm main;
        private readonly Timer answer = new Timer { Interval = 150 };
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, dbName = Public.PublicVars.publicDBName, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        private readonly string fpStartDate = Public.PublicVars.fpStartDate, fpEndDate = Public.PublicVars.fpEndDate;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public VoucherEntryTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            // As the program's first start seeds a database it makes: the default chart of accounts.
            if (Convert.ToInt64(Select("select count(*) from kol").Rows[0][0]) == 0)
            {
                Public.CreateDefaultCodes.fpc = 1;
                Public.CreateDefaultCodes.Create();
            }
            // Each window that waits for an answer is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal)
                    {
                        var yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK");
                        if (yes != null) yes.PerformClick(); else form.Close();
                    }
            };
            answer.Start();
            var login = new Public.LogInSystem();
            login.Show();
            login.Controls.Find("textBox1", true)[0].Text = "admin";
            login.Controls.Find("textBox2", true)[0].Text = "admin";
            Hand.Press(login, "button1");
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

        /// <summary>Clicks the main window's item and gives the screen it opened.</summary>
        private T Open<T>(string item) where T : Form
        {
            Hand.Press(main, item);
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Types the text into the cell's editing control key by key and presses Enter.</summary>
        private static void TypeKeys(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            foreach (char c in text)
            {
                // Each key pressed, its character typed, the key let go.
                Control box = grid.EditingControl;
                Hand.Write(box, c.ToString());
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { Message.Create(box.Handle, 0x101, (IntPtr)Keys.A, IntPtr.Zero) });
                Application.DoEvents();
            }
            Hand.Key(grid.EditingControl, Keys.Return);
        }

        [Fact]
        public void A_voucher_whose_line_descriptions_are_typed_key_by_key_stores_each_description()
        {
            var sanad = Open<Hesabdari.SanadHesabdari>("buttonItem20");
            Hand.Find<TextBox>(sanad, "textBox1").Text = "سند دو خطی";
            Hand.Find<WindowsFormsControlLibrary1.Calendar>(sanad, "calendar2").SetDate("1405/02/01");
            var grid = Hand.Find<DataGridView>(sanad, "grid1");
            foreach (string[] line in new[] { new[] { "11", "3", "شرح اول", "bedehkar" }, new[] { "51", "1", "شرح دوم", "bestankar" } })
            {
                int row = grid.Rows.Count - 1;
                Hand.Type(grid, row, "kol", line[0]);
                Hand.Type(grid, row, "moeen", line[1]);
                TypeKeys(grid, row, "description", line[2]);
                Hand.Type(grid, row, line[3], "120000");
            }
            Hand.Press(sanad, "buttonX1");

            var lines = Select("select description from shbody order by radif").Rows.Cast<DataRow>().Select(r => Convert.ToString(r["description"])).ToArray();
            Assert.Equal(new[] { "شرح اول", "شرح دوم" }, lines);
        }
    }
}
