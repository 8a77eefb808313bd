using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The web shops' setting screens (src/Customization): their settings saved and read back.
    [Collection("PublicVars")]
    public class WebShopSettingTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly FreshDatabase db;
        private readonly MessageBoxAnswer answer = new MessageBoxAnswer();

        public WebShopSettingTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
        }

        public void Dispose()
        {
            answer.Dispose();
        }

        [Fact]
        public void The_WordPress_shops_database_setting_is_saved_once_per_period_and_read_back_on_opening()
        {
            var setting = new Customization.WordPress.Setting();
            setting.Show();
            Application.DoEvents();
            Control Find(Form f, string name) => f.Controls.Find(name, true)[0];
            Find(setting, "textBox4").Text = "shop";
            Find(setting, "textBox3").Text = "secret";
            Find(setting, "textBox5").Text = db.Name;
            Find(setting, "ipAddressInput1").Text = "127.0.0.1";
            ((DevComponents.DotNetBar.ButtonX)Find(setting, "buttonX1")).PerformClick();
            Find(setting, "textBox3").Text = "secret2";
            ((DevComponents.DotNetBar.ButtonX)Find(setting, "buttonX1")).PerformClick();
            setting.Close();

            DataTable saved = Public.DBManagement.MainAction.PublicSelect("select * from settingWP where fpCode = 1");
            Assert.Single(saved.Rows);
            Assert.Equal("shop", saved.Rows[0]["username"].ToString());
            Assert.Equal("secret2", saved.Rows[0]["password"].ToString());

            var again = new Customization.WordPress.Setting();
            again.Show();
            Application.DoEvents();
            Assert.Equal("secret2", Find(again, "textBox3").Text);
            Assert.Equal(db.Name, Find(again, "textBox5").Text);
            Assert.Equal("127.0.0.1", Find(again, "ipAddressInput1").Text);
            again.Close();
        }
    }
}
