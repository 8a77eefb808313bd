using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The accounting and treasury jobs as a new user does them: logged in, each screen opened from the
    // main window's item, typed into and its buttons pressed, on a fresh database with its default accounts.
    [Collection("PublicVars")]
    public class AccountingJobsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly MainForm.MainForm main;
        private readonly Timer answer = new Timer { Interval = 150 };
        private Func<Form, bool> hand = form => false;

        public AccountingJobsTests(FreshDatabase db)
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
            foreach (string table in new[] { "shheader", "shbody" })
                Public.DBManagement.MainAction.PublicIUD("delete from " + table);
            // Each window the hand does not take that waits for an answer is answered Yes (or closed).
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (!hand(form) && form.Modal)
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
        }

        private static DataTable Select(string query)
        {
            return Public.DBManagement.MainAction.PublicSelect(query);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Clicks the main window's item and gives the screen it opened.</summary>
        private T Open<T>(string item) where T : Form
        {
            Field<DevComponents.DotNetBar.BaseItem>(main, item).RaiseClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Presses the key on the control, as the message loop hands a key press on.</summary>
        private static void Key(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { message });
            Application.DoEvents();
        }

        /// <summary>Types the text into the cell (in its editing control) and presses Enter.</summary>
        private static void Type(DataGridView grid, string column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Key(grid.EditingControl, Keys.Return);
        }

        [Fact]
        public void A_voucher_typed_line_by_line_is_saved_with_its_accounts_and_sides()
        {
            var sanad = Open<Hesabdari.SanadHesabdari>("buttonItem20");
            Field<TextBox>(sanad, "textBox1").Text = "سرمایه اولیه";
            Field<WindowsFormsControlLibrary1.Calendar>(sanad, "calendar2").SetDate("1405/02/01");
            var grid = Field<DevComponents.DotNetBar.Controls.DataGridViewX>(sanad, "grid1");
            // Cash box (kol 11, moeen 2) debited, capital (kol 51, moeen 1) credited.
            foreach (string[] line in new[] { new[] { "11", "2", "واریز سرمایه", "bedehkar" }, new[] { "51", "1", "سرمایه", "bestankar" } })
            {
                int row = grid.Rows.Count - 1;
                Type(grid, "kol", row, line[0]);
                Type(grid, "moeen", row, line[1]);
                Type(grid, "description", row, line[2]);
                Type(grid, line[3], row, "500000");
            }
            Assert.Equal("500,000", Field<Label>(sanad, "TotalBedLbl").Text);
            Field<DevComponents.DotNetBar.ButtonX>(sanad, "buttonX1").PerformClick();

            var lines = Select("select k.code as kol, m.code as moeen, b.description, b.bedehkar, b.bestankar from shbody b inner join kol k on k.pk = b.kol inner join moeen m on m.pk = b.moeen order by b.radif").Rows;
            Assert.Equal(new[] { "11/2/واریز سرمایه/500000/0", "51/1/سرمایه/0/500000" },
                lines.Cast<DataRow>().Select(r => r["kol"] + "/" + r["moeen"] + "/" + r["description"] + "/" + Convert.ToDouble(r["bedehkar"]) + "/" + Convert.ToDouble(r["bestankar"])).ToArray());
        }
    }
}
