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
    }
}
