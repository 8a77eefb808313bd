using System;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The fixed print settings of the warehouse exit sheet (Selletra.DepoOutPrintSetting), read by Public.Print.
    [Collection("PublicVars")]
    public class DepoOutPrintSettingTests : IClassFixture<FreshDatabase>
    {
        public DepoOutPrintSettingTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void The_sheet_size_and_orientation_chosen_are_kept_for_the_print_and_shown_again()
        {
            var form = new Selletra.DepoOutPrintSetting();
            form.Show();
            Application.DoEvents();
            Find<RadioButton>(form, "radioButtonA4").Checked = true;
            Find<RadioButton>(form, "radioButtonLandscape").Checked = true;
            Find<Button>(form, "buttonSave").PerformClick();

            var c = new Public.Class1();
            Assert.Equal("A4", c.GetCustomeVariable(1, 0, "depoOutPrintSizeStatic"));
            Assert.Equal("land", c.GetCustomeVariable(1, 0, "depoOutPortLandStatic"));
            Assert.Equal("2", c.GetCustomeVariable(1, 0, "depoOutWichPrintStatic"));

            var again = new Selletra.DepoOutPrintSetting();
            again.Show();
            Application.DoEvents();
            Assert.True(Find<RadioButton>(again, "radioButtonA4").Checked);
            Assert.True(Find<RadioButton>(again, "radioButtonLandscape").Checked);
            Assert.True(Find<RadioButton>(again, "radioButtonDefault").Checked);
            again.Close();
        }
    }
}
