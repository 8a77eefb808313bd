using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // CylaNo's customisation (src/Customization/CylaNo) on a fresh database.
    [Collection("PublicVars")]
    public class CylaNoTests : IClassFixture<FreshDatabase>
    {
        public CylaNoTests(FreshDatabase db)
        {
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.publicDBName = db.Name;
            Public.PublicVars.fpCode = 1;
        }

        [Fact]
        public void Order_price_takes_area_fabric_iron_and_accessories_with_the_stored_factors()
        {
            Public.DBManagement.MainAction.PublicIUD("insert into cylaNoZarayeb (fpCode, zaribPerimeter, zarib1CoveredFloor, zarib2CoveredFloor) values (1, 2, 1.1, 0.5)");
            Public.DBManagement.MainAction.PublicIUD("insert into dibatszarayeb (fpCode, zaribFabricPrice, euro, ironConstruction, zaribBenefit) values (1, 1.2, 50000, '30', 1.3)");

            // 2 x 3 m: covered floor 6*1.5*1.1 + (2+3)*2*0.5 = 14.9 m2 of fabric at 10 euro * 50000 * 1.2,
            // fabrication 6*1.5*100, iron 6*4*30, accessories 50; then the benefit factor 1.3.
            Assert.Equal(11624171, Customization.CylaNo.Class1.FinalPriceCalc(2, 3, 1.5, 10, 100, 4, 50));
            Assert.Equal(11624171 / 6.0, Customization.CylaNo.Class1.Price1Calc(2, 3, 1.5, 10, 100, 4, 50), 6);
        }

        [Fact]
        public void A_product_is_saved_with_its_form_type_unit_and_brands()
        {
            Public.PublicVars.userPK = "1";
            Public.DBManagement.MainAction.PublicIUD("insert into cylaNoFormType (fpCode, name) values (1, N'چادر')");
            Public.DBManagement.MainAction.PublicIUD("insert into productsUnits (fpCode, name) values (1, N'عدد')");
            Public.DBManagement.MainAction.PublicIUD("insert into productsScale (fpCode, bigUnit, littleUnit, bigScale, littleScale) values (1, 1, 1, 1, 1)");
            Public.DBManagement.MainAction.PublicIUD("insert into brand (fpCode, name) values (1, N'برزنت')");
            Public.DBManagement.MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار مرکزی')");
            Public.DBManagement.MainAction.PublicIUD("insert into contacts (fpCode, HAname, hafamily) values (1, N'رضا', N'کریمی')");
            Public.DBManagement.MainAction.PublicIUD("insert into brand2 (fpCode, name) values (1, N'ایرانی')");
            var shown = new System.Collections.Generic.List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (o, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add((form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) ?? form.Text).ToString());
                        form.Close();
                    }
                };
                timer.Start();
                var screen = new Customization.CylaNo.Products();
                screen.Show();
                Application.DoEvents();
                screen.Controls.Find("textBox1", true)[0].Text = "سایبان ۳ در ۴";
                ((ToolStripButton)typeof(Customization.CylaNo.Products).GetField("toolStripButton2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen)).PerformClick();
                screen.Close();
                DataTable saved = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = 1");
                Assert.True(saved.Rows.Count == 1, string.Join("|", shown));
                Assert.Equal("سایبان ۳ در ۴", saved.Rows[0]["name"].ToString());
            }
        }
    }
}
