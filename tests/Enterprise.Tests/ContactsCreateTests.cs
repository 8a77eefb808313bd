/*
 * Drives Class1.CreateContact and ChangeArziForooshPrice against the database the FreshDatabase
 * fixture provides, then reads the stored rows back through ParamSql. The constructor runs before
 * each test and points the static PublicVars session at that database as user 1 in period 1. The
 * PublicVars collection keeps these tests from running alongside others that change the same
 * session.
 */
using System;
using System.Data;
using Public;
using Xunit;

namespace Enterprise.Tests
{
    // Contacts and currency prices that the data import and the quick invoice make through
    // Class1, on a fresh database.
    [Collection("PublicVars")]
    public class ContactsCreateTests : IClassFixture<FreshDatabase>
    {
        public ContactsCreateTests(FreshDatabase db)
        {
            PublicVars.databaseType = "Microsoft SQL Server 2005";
            PublicVars.publicConString = FreshDatabase.Server + db.Name;
            PublicVars.publicDBName = db.Name;
            PublicVars.fpCode = 1;
            PublicVars.userPK = "1";
        }

        /// <summary>An imported contact gets its own account under the period's default contact codes.</summary>
        [Fact]
        public void An_imported_contact_gets_an_account_under_the_default_contact_codes()
        {
            // The period's default codes are replaced so the new contact's kol and moeen are
            // known: 3 and 12.
            ParamSql.Execute("delete from contactsDefCodes");
            ParamSql.Execute("insert into contactsDefCodes(fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4) values(1,3,12,0,0,0,0)");
            // Sixty extra field values: all but the last are empty strings, index 14 carries the
            // work telephone checked below, and index 59 is a long.
            object[] fields = new object[60];
            for (int i = 0; i < 59; i++)
                fields[i] = "";
            fields[14] = "021-555";
            fields[59] = 1L;
            // Group 4 and code 31 are the first and third arguments; the assertions find them in
            // group1PK and code.
            Class1.CreateContact(4, 0, 31, "علی", "رضایی", "", "", "", "", "", "0912", "", "", 0, "", "", 0, "", "customer", "", "male", fields);

            DataTable contact = ParamSql.Select("select code, type, group1PK, HAMobile, HAWorkTel, kol, moeen, tafsili1 from contacts where HAFamily = @p0 and fpCode = 1", "رضایی");
            Assert.Single(contact.Rows);
            Assert.Equal(31L, Convert.ToInt64(contact.Rows[0]["code"]));
            Assert.Equal("customer", contact.Rows[0]["type"].ToString());
            Assert.Equal(4L, Convert.ToInt64(contact.Rows[0]["group1PK"]));
            Assert.Equal("021-555", contact.Rows[0]["HAWorkTel"].ToString());
            Assert.Equal(3L, Convert.ToInt64(contact.Rows[0]["kol"]));
            Assert.Equal(12L, Convert.ToInt64(contact.Rows[0]["moeen"]));
            // The contact's tafsili1 points at an account of its own, coded like the contact and
            // named with name and family joined by a space.
            DataTable account = ParamSql.Select("select code, name from tafsili1 where pk = @p0", Convert.ToInt64(contact.Rows[0]["tafsili1"]));
            Assert.Single(account.Rows);
            Assert.Equal(31L, Convert.ToInt64(account.Rows[0]["code"]));
            Assert.Equal("علی رضایی", account.Rows[0]["name"].ToString());
        }

        /// <summary>The sale price in a currency is the purchase price plus the product's currency profit percent, rounded only when asked.</summary>
        [Fact]
        public void A_currency_sale_price_adds_the_products_profit_percent_and_rounds_only_when_asked()
        {
            // The product's currency profit percent is 15.
            ParamSql.Execute("insert into products(fpCode,code,type,name,lastKharidProductSoodArzi) values(1,900,1,N'کالای ارزی',15)");
            long productPK = Convert.ToInt64(ParamSql.Scalar("select max(pk) from products where code = 900"));
            Class1 cls = new Class1();

            // 10.5 plus 15% is 12.075. With the last flag false, it is stored unrounded, together
            // with currency 2.
            cls.ChangeArziForooshPrice(productPK, 2, 10.5, true, false);
            DataTable product = ParamSql.Select("select minForooshPriceArz, arzPK from products where pk = @p0", productPK);
            Assert.Equal(12.075, Convert.ToDouble(product.Rows[0]["minForooshPriceArz"]), 6);
            Assert.Equal(2L, Convert.ToInt64(product.Rows[0]["arzPK"]));

            // With the last flag true, the same price is rounded to 12.
            cls.ChangeArziForooshPrice(productPK, 2, 10.5, true, true);
            Assert.Equal(12, Convert.ToDouble(ParamSql.Scalar("select minForooshPriceArz from products where pk = @p0", productPK)), 6);
        }
    }
}
