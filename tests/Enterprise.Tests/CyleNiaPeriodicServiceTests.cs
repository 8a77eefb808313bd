/*
 * Two tests run against a fresh database fixture, with the shared PublicVars session pointed at it
 * for the life of each test and given back afterwards. The first test seeds lookup rows with Sql
 * and calls SubmitReceptionSD with names, then reads the ReceptionBasic row that call wrote. The
 * second test opens the button main window and presses a menu item. A timer answers every modal
 * window so that the press returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The cars taken in for periodic service from an import (Class1.SubmitReceptionSD) on a fresh database.
    [Collection("PublicVars")]
    public class CyleNiaPeriodicServiceTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly FreshDatabase db;
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the session as it was
        /// before this class changed it; Dispose puts it back.
        /// </summary>
        private readonly string conString = Public.PublicVars.publicConString, databaseType = Public.PublicVars.databaseType, userPK = Public.PublicVars.userPK;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public CyleNiaPeriodicServiceTests(FreshDatabase db)
        {
            this.db = db;
            // Public's calls read the connection, database type, period and user from these
            // statics, so they are set before any test body runs.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
        }

        public void Dispose()
        {
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
            Public.PublicVars.userPK = userPK;
        }

        private void Sql(string statement)
        {
            // Writes straight to the fixture's database, not through Public's session.
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        [Fact]
        public void An_imported_car_is_kept_with_the_type_brand_model_color_customer_and_service_its_names_give()
        {
            // The same names in another fiscal period must not be taken.
            Sql("insert into CarType (description, fpCode) values (N'سواری', 2), (N'سواری', 1)");
            Sql("insert into carBrand (description, fpCode) values (N'پژو', 1)");
            Sql("insert into carModel (description, brandPK, fpCode) values (N'206', 1, 1)");
            Sql("insert into CarColor (description, fpCode) values (N'سفید', 1)");
            Sql("insert into contacts (code, haname, type, fpCode) values (501, N'علی', 'customer', 1)");
            Sql("insert into CarSD (name, fpCode) values (N'سرویس 5000', 1)");

            new Public.Class1().SubmitReceptionSD("1403/02/01", 501, "سواری", "پژو", "206", "SH-1", "سفید", "سرویس 5000");

            DataTable rows = Public.DBManagement.MainAction.PublicSelect("select * from ReceptionBasic");
            Assert.Equal(1, rows.Rows.Count);
            DataRow row = rows.Rows[0];
            // The CarType row in period 1 is the second one inserted, so on the fresh table it has
            // pk 2. A 2 here shows the name was matched within fpCode 1 and the period-2 row was
            // passed over.
            Assert.Equal(2L, Convert.ToInt64(row["typePK"]));
            Assert.Equal(1L, Convert.ToInt64(row["brandPK"]));
            Assert.Equal(1L, Convert.ToInt64(row["modelPK"]));
            Assert.Equal(1L, Convert.ToInt64(row["colorPK"]));
            Assert.Equal(1L, Convert.ToInt64(row["customerPK"]));
            Assert.Equal("1", row["sdPK"].ToString());
            Assert.Equal("SH-1", row["shasiNo"].ToString());
            Assert.Equal("1403/02/01", row["date"].ToString());
            Assert.Equal(1L, Convert.ToInt64(row["active"]));
        }

        [Fact]
        public void The_button_main_windows_periodic_service_item_drops_down_the_item_that_opens_the_periodic_services()
        {
            // The lock settings are read before the window is built, as Hand.LogIn does before its
            // login.
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            Form opened = null;
            // The timer ticks on the message loop every 200 ms, so it runs while a dialog's
            // ShowDialog is waiting. It answers each modal window OK so that the click returns.
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The ?? keeps the first CarSD seen, and later ticks cannot overwrite it with
                    // null.
                    opened = opened ?? (form is CyleNia.CarDossiers.CarSD ? form : null);
                    form.DialogResult = DialogResult.OK;
                }
            };
            using (var main = new MainForm.ButtonForm.ButtonMain())
            {
                answer.Start();
                main.Show();
                // Lets the window create and lay out its controls before its items are looked up.
                Application.DoEvents();
                var item = Hand.Find<ToolStripMenuItem>(main, "defineCarSdBtn");
                Assert.Single(item.DropDownItems);
                // The click does not return until the timer has answered the dialog it opens.
                item.DropDownItems[0].PerformClick();
                // The item drops its menus down again; under Xvfb they fail to paint.
                Hand.Find<ToolStripDropDownButton>(main, "toolStripButton1").HideDropDown();
                // The timer is disposed before the window, so no tick runs against a window that
                // is gone.
                answer.Dispose();
            }
            Assert.NotNull(opened);
        }
    }
}
