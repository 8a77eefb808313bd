using System.Data;
using Xunit;

namespace Enterprise.Tests
{
    // The stock card (Reports.Cardex) on a fresh database: a purchase, a sale and a transfer out of one depot.
    [Collection("PublicVars")]
    public class ReportsTests : IClassFixture<FreshDatabase>, System.IDisposable
    {
        private readonly FreshDatabase db;
        private readonly string conString = Public.PublicVars.publicConString, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ReportsTests(FreshDatabase db)
        {
            this.db = db;
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.fpCode = 1;
        }

        public void Dispose()
        {
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
        }

        private void Sql(string statement)
        {
            FreshDatabase.Execute(FreshDatabase.Server + db.Name, statement);
        }

        [Fact]
        public void The_stock_card_follows_the_documents_and_an_empty_period_shows_nothing()
        {
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (1, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name) values (7, 1, 1, 100, N'پیچ')");
            Sql("insert into depo (pk, fpCode, code, name) values (1, 1, 1, N'مرکزی'), (2, 1, 2, N'شعبه')");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values" +
                " (1, 'kharid', 1, 0, '10:00:00', 1, '1405/02/01', 1), (2, 'foroosh', 1, 0, '11:00:00', 1, '1405/02/05', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice) values (1, 7, 1, 1, 10, 1000), (2, 7, 1, 1, 3, 1500)");
            Sql("insert into anbartoanbar (fpCode, productPK, depoSource, depoDestination, date, quantity, time, sanadNo, uniqPrice) values (1, 7, 1, 2, '1405/03/01', 2, '09:00:00', 1, 1000)");

            Assert.Equal(5, Reports.Cardex.Cardex.CardexQuick(1, 7, "1405/01/01", "1405/12/29", 1));
            Assert.Equal(2, Reports.Cardex.Cardex.CardexQuick(2, 7, "1405/01/01", "1405/12/29", 1));

            DataView card = Reports.Cardex.Cardex.proccess(1, 7, "1405/01/01", "1405/12/29", new DataTable(), new DataTable(), 1, 0);
            Assert.Equal(3, card.Count);
            Assert.Equal(10.0, card[0]["mandehQuantity"]);
            Assert.Equal(7.0, card[1]["mandehQuantity"]);
            Assert.Equal(5.0, card[2]["mandehQuantity"]);

            Assert.Equal(0, Reports.Cardex.Cardex.proccess(1, 7, "1404/01/01", "1404/12/29", new DataTable(), new DataTable(), 1, 0).Count);
            Assert.Equal(0, Reports.Cardex.Cardex.CardexQuick(1, 7, "1404/01/01", "1404/12/29", 1));
        }
    }
}
