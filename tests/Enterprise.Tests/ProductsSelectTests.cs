using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    // The goods list (Public.ProductsSelect) handing the ticked goods to the report its caller names.
    [Collection("PublicVars")]
    public class ProductsSelectTests : IClassFixture<FreshDatabase>, IDisposable
    {
        private readonly FreshDatabase db;
        private readonly string conString = Public.PublicVars.publicConString, databaseType = Public.PublicVars.databaseType;
        private readonly long fpCode = Public.PublicVars.fpCode;

        public ProductsSelectTests(FreshDatabase db)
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
        public void The_ticked_goods_open_in_the_stock_card_of_every_depot_and_a_depot_opens_its_goods()
        {
            Sql("insert into productsScale (pk, thirdScale, fpCode) values (1, 1, 1)");
            Sql("insert into products (pk, scale, fpCode, code, name, type) values (7, 1, 1, 100, N'پیچ', 1), (8, 1, 1, 101, N'مهره', 1)");
            Sql("insert into depo (pk, fpCode, code, name) values (1, 1, 1, N'مرکزی'), (2, 1, 2, N'شعبه')");
            Sql("insert into contacts (pk, fpCode, haname, haFamily, type, code) values (22, 1, N'حسن', N'کریمی', 'customer', 1)");
            Sql("insert into factorHeader (pk, factorType, fpCode, customerPK, time, Code, date, active) values (1, 'kharid', 1, 22, '10:00:00', 1, '1405/02/01', 1)");
            Sql("insert into factorBody (headerCode, productPK, fpCode, depoPK, quantity, uniqprice, totalPrice1, totalPrice2, totalPrice3, recordType) values" +
                " (1, 7, 1, 1, 10, 1000, 10000, 10000, 10000, 'factor'), (1, 7, 1, 2, 4, 1000, 4000, 4000, 4000, 'factor'), (1, 8, 1, 1, 6, 500, 3000, 3000, 3000, 'factor')");

            var select = new Public.ProductsSelect("cardexMR");
            select.Show();
            Application.DoEvents();
            var grid = (DataGridView)select.Controls.Find("grid1", true)[0];
            Assert.Equal(2, grid.Rows.Count);
            Hand.Tick(grid, "tik", r => r.Cells["pk"].Value.ToString() == "7");

            // The card lists the depots; the central depot's row opens its goods (CardexMR2).
            DataTable shown = null;
            DataGridView goods = null;
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (var depoGoods in Application.OpenForms.OfType<Reports.Cardex.CardexMR2>().Where(f => f.Visible).ToList())
                {
                    goods = (DataGridView)depoGoods.Controls.Find("grid1", true)[0];
                    depoGoods.Close();
                }
                foreach (var card in Application.OpenForms.OfType<Reports.Cardex.CardexMR1>().Where(f => f.Visible).ToList())
                {
                    if (goods != null)
                        card.Close();
                    else if (shown == null)
                    {
                        shown = card.tbl.Copy();
                        var depos = (DataGridView)card.Controls.Find("grid1", true)[0];
                        card.BeginInvoke((Action)(() => Hand.Click(depos, 0, depos.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Name, 2)));
                    }
                }
            };
            closer.Start();
            Hand.Press(select, "buttonOK");
            closer.Stop();

            Assert.NotNull(shown);
            Assert.Equal(2, shown.Rows.Count);
            Assert.Equal(1L, shown.Rows[0]["pk"]);
            Assert.Equal(10.0, shown.Rows[0]["mandeh"]);
            Assert.Equal(4.0, shown.Rows[1]["mandeh"]);
            Assert.NotNull(goods);
            Assert.Equal(1, goods.Rows.Count);
            Assert.Equal("7", goods["pk", 0].Value);
            Assert.Equal(10.0, Convert.ToDouble(goods["manQuantity_1", 0].Tag));
            Assert.Equal(10000.0, Convert.ToDouble(goods["manTotalPrice_1", 0].Tag));
            Assert.True(select.IsDisposed);
        }
    }
}
