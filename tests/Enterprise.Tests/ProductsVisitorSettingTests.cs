using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The visitors' commission on a product (WindowsFormsControlLibrary1.ProductsVisitorSetting).
    [Collection("PublicVars")]
    public class ProductsVisitorSettingTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly FreshDatabase db;
        private readonly Form host = new Form();

        public ProductsVisitorSettingTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
        }

        public void Dispose()
        {
            host.Close();
        }

        [Fact]
        public void A_visitor_ticked_with_a_percentage_is_saved_for_the_product_and_shown_again()
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, "insert into users (fpCode, name, family, UserName, password, admin, active, code) values (1, N'رضا', N'کریمی', 'reza', '1', 0, 1, 2)");
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, "insert into products (fpCode, name, code) values (1, N'کالا', 1)");
            long productPK = Convert.ToInt64(Public.DBManagement.MainAction.PublicSelect("select max(pk) as pk from products").Rows[0]["pk"]);

            var setting = new WindowsFormsControlLibrary1.ProductsVisitorSetting();
            host.Controls.Add(setting);
            host.Show();
            Application.DoEvents();
            var grid = (DataGridView)setting.Controls.Find("grid1", true)[0];
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["pk"].Value.ToString() == "2").Index;
            ((RadioButton)setting.Controls.Find("radioButton3", true)[0]).Checked = true;
            Hand.Tick(grid, "tik", r => r.Index == row);
            setting.Controls.Find("nTextBox1", true)[0].Text = "5";
            ((Button)setting.Controls.Find("buttonX2", true)[0]).PerformClick();
            setting.SetProductPK(productPK);
            setting.SaveData();

            DataTable saved = Public.DBManagement.MainAction.PublicSelect("select * from visitors where productPK = " + productPK);
            Assert.Single(saved.Rows);
            Assert.Equal(2L, Convert.ToInt64(saved.Rows[0]["userPK"]));
            Assert.Equal(5.0, Convert.ToDouble(saved.Rows[0]["visitorPrice"]));
            Assert.Equal("price", saved.Rows[0]["visitorCalcType"].ToString());
            Assert.Equal("totalprice2", saved.Rows[0]["visitorPriceType"].ToString());
            Assert.Equal("one", Public.DBManagement.MainAction.PublicSelect("select visitorType from products where pk = " + productPK).Rows[0]["visitorType"].ToString());

            setting.ClearData();
            setting.ShowData();
            Assert.True(Convert.ToBoolean(grid["tik", row].Value));
            Assert.Equal("5 %", grid["visitorPrice", row].Value.ToString());
        }
    }
}
