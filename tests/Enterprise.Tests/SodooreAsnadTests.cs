/*
 * Runs the voucher-issuing methods of Public.SodooreAsnad against a FreshDatabase and checks the
 * headers they write to shHeader and the lines they write to shBody. xUnit builds a new instance
 * for each test. The constructor points the static Public.PublicVars session at the fixture's
 * database, empties the tables the tests read, and seeds one customer and one cash box. Dispose
 * puts the session back. Each test inserts its own settings, default accounts and source document,
 * calls one method with an empty or small tag table, then queries the voucher tables. The
 * PublicVars collection keeps these tests from running in parallel with other classes in it, since
 * all of them rewrite the same static values.
 */
using System;
using System.Data;
using System.Linq;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // Accounting vouchers issued from the other documents (Public.SodooreAsnad) on a fresh database.
    [Collection("PublicVars")]
    public class SodooreAsnadTests : IClassFixture<FreshDatabase>, IDisposable
    {
        // Other test classes set the session once for all their tests: it is given back after each test.
        private readonly string conString = Public.PublicVars.publicConString, userPK = Public.PublicVars.userPK, databaseType = Public.PublicVars.databaseType;
        /// <summary>
        /// Read when the instance is built, before the constructor body overwrites the session, so
        /// Dispose can restore what was there before this test.
        /// </summary>
        private readonly long fpCode = Public.PublicVars.fpCode;

        /// <summary>
        /// Runs before every test. The fixture's database is shared by the whole class, so rows
        /// left by an earlier test are deleted here rather than relied on.
        /// </summary>
        public SodooreAsnadTests(FreshDatabase db)
        {
            // FpCode 1 and user 1 match the fpCode = 1 written by every insert in this class.
            Public.PublicVars.databaseType = "Microsoft SQL Server 2005";
            Public.PublicVars.publicConString = FreshDatabase.Server + db.Name;
            Public.PublicVars.fpCode = 1;
            Public.PublicVars.userPK = "1";
            // Clearing shHeader and shBody lets the asserts use Single() and unfiltered sums.
            // Clearing contacts and evbera makes every later max(pk) lookup find the customer and
            // cash box seeded next.
            foreach (string table in new[] { "daryaft", "contacts", "evbera", "settingKhazaneh", "shHeader", "shBody" })
                MainAction.PublicIUD("delete from " + table);
            // A customer on account 103/1/7 and a cash box on account 101/2/5.
            MainAction.PublicIUD("insert into contacts (fpCode, code, type, haName, haFamily, kol, moeen, tafsili1) values (1, 1, 'customer', N'علی', N'رضایی', 103, 1, 7)");
            // The cash box's account is what the receipt tests expect on the debit line, as
            // 101/2/5.
            MainAction.PublicIUD("insert into evbera (fpCode, code, name, kol, moeen, tafsili1) values (1, 1, N'صندوق', 101, 2, 5)");
        }

        /// <summary>
        /// Restores the four session values saved in the fields, so classes that set their session
        /// once keep it after this test.
        /// </summary>
        public void Dispose()
        {
            Public.PublicVars.publicConString = conString;
            Public.PublicVars.userPK = userPK;
            Public.PublicVars.fpCode = fpCode;
            Public.PublicVars.databaseType = databaseType;
        }

        /// <summary>
        /// Inserts one cash receipt dated 1403/02/10 with the given code and cash amount. It links
        /// the receipt to the latest customer and cash box and sets relatedFactorPK 0, then returns
        /// the new row's pk.
        /// </summary>
        private static long Receipt(long code, double naqd)
        {
            // The insert ... select form lets subqueries fill customerPK and evberaPK. The amount
            // is concatenated as text, so 500000 becomes the literal 500000.
            MainAction.PublicIUD("insert into daryaft (fpCode, code, date, time, naqd, customerPK, evberaPK, relatedFactorPK) select 1, " + code + ", N'1403/02/10', N'10:00', " + naqd + ", (select max(pk) from contacts), (select max(pk) from evbera), 0");
            // max(pk) is the row just inserted, because nothing else writes daryaft while a test
            // of this collection runs.
            return Convert.ToInt64(MainAction.PublicSelect("select max(pk) from daryaft").Rows[0][0]);
        }

        [Fact]
        public void A_cash_receipt_debits_the_cash_box_and_credits_the_customer_with_its_amount()
        {
            // With setting 1 a single receipt is posted. The next test uses 2 and expects receipts
            // of one day to share a header.
            MainAction.PublicIUD("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");
            long pk = Receipt(12, 500000);

            // The empty DataTable passes no tags. The receipt's pk identifies the document to
            // post.
            Public.SodooreAsnad.DaryaftNaqd(pk, new DataTable(), 1);

            // Single() fails on zero or several headers, so this also checks that exactly one
            // voucher was made.
            var header = MainAction.PublicSelect("select pk, type, date from shHeader where fpCode = 1").Rows.Cast<DataRow>().Single();
            // Checks the header type code the method writes for a cash receipt.
            Assert.Equal(24L, Convert.ToInt64(header["type"]));
            // The voucher takes the receipt's date unchanged.
            Assert.Equal("1403/02/10", header["date"]);
            // Ordering by bedehkar descending puts the debit line first and the credit line
            // second.
            var lines = MainAction.PublicSelect("select kol, moeen, tafsili1, bedehkar, bestankar, sourcepk from shBody where headerPK = " + header["pk"] + " order by bedehkar desc").Rows.Cast<DataRow>().ToList();
            Assert.Equal(2, lines.Count);
            // Normal makes integer columns long and money columns double, so the comparison does
            // not depend on the provider's column types. sourcepk links the line back to the
            // receipt.
            Assert.Equal(new object[] { 101L, 2L, 5L, 500000.0, 0.0, pk }, lines[0].ItemArray.Select(Normal).ToArray());
            // The customer's account gets the same 500000 on the credit side, so the voucher
            // balances.
            Assert.Equal(new object[] { 103L, 1L, 7L, 0.0, 500000.0, pk }, lines[1].ItemArray.Select(Normal).ToArray());
        }

        [Fact]
        public void With_one_voucher_a_day_two_receipts_of_a_day_go_into_the_same_voucher()
        {
            // Setting 2 puts all receipts of one day into a single voucher.
            MainAction.PublicIUD("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 2)");

            // Both receipts carry the same date from Receipt: 200000 and then 300000.
            Public.SodooreAsnad.DaryaftNaqd(Receipt(13, 200000), new DataTable(), 1);
            Public.SodooreAsnad.DaryaftNaqd(Receipt(14, 300000), new DataTable(), 1);

            // Only one header exists after both calls, so the second call added to the first
            // voucher.
            Assert.Equal(1L, Convert.ToInt64(MainAction.PublicSelect("select count(*) from shHeader where fpCode = 1").Rows[0][0]));
            // Each receipt adds one debit and one credit line. That gives 4 lines, and 200000 +
            // 300000 = 500000 on each side.
            var sums = MainAction.PublicSelect("select sum(bedehkar), sum(bestankar), count(*) from shBody where fpCode = 1").Rows[0];
            Assert.Equal(500000.0, Convert.ToDouble(sums[0]));
            Assert.Equal(500000.0, Convert.ToDouble(sums[1]));
            Assert.Equal(4L, Convert.ToInt64(sums[2]));
        }

        [Fact]
        public void A_receipt_with_no_cash_issues_no_voucher()
        {
            MainAction.PublicIUD("insert into settingKhazaneh (fpCode, sanadHesabdariType) values (1, 1)");

            // A receipt whose cash amount is 0.
            Public.SodooreAsnad.DaryaftNaqd(Receipt(15, 0), new DataTable(), 1);

            // Counts shBody with no fpCode filter, so no line of any kind may have been written.
            Assert.Equal(0L, Convert.ToInt64(MainAction.PublicSelect("select count(*) from shBody").Rows[0][0]));
        }

        [Fact]
        public void A_sales_invoice_voucher_debits_the_customer_and_credits_sales_with_the_invoice_total()
        {
            // These static fields of SodooreAsnad keep their values between calls. Setting them
            // here keeps what an earlier test left in them from carrying into this one.
            Public.SodooreAsnad.sanadHesabdariType = -1;
            Public.SodooreAsnad.saleMaliType = string.Empty;
            Array.Clear(Public.SodooreAsnad.btsDefCodes, 0, 6);
            Array.Clear(Public.SodooreAsnad.mojoodiyeKalaDefCodes, 0, 6);
            // Clears the sales, stock and chart tables this test fills, besides those the
            // constructor clears.
            foreach (string table in new[] { "depo", "settingForoosh", "settingSabtMojoodi", "ForooshDefCodes", "factorHeader", "factorBody", "products", "productsUnits", "productsScale", "kol", "moeen", "tafsili1", "bahayeTamamShodehDefCodes", "mojoodiyeKalaDefCodes" })
                MainAction.PublicIUD("delete from " + table);
            // What the user defines first: sales settings, the default sales, cost-of-goods and stock accounts
            // (as DefineSpecialCodes stores them: the kol's pk), and a product with its unit scale.
            MainAction.PublicIUD("insert into settingForoosh (fpCode, sanadHesabdariType) values (1, 1)");
            // Stock type advari, as the transfer and return tests also use.
            MainAction.PublicIUD("insert into settingSabtMojoodi (fpCode, type) values (1, N'advari')");
            // The default sales account, 601/1, which the assert below expects on the credit side.
            MainAction.PublicIUD("insert into ForooshDefCodes (fpCode, kol, moeen, tafsili1) values (1, 601, 1, 0)");
            // The kol rows exist so the default codes below can point at them by pk.
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (501, 1, N'بهای تمام شده', 1)");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (105, 1, N'موجودی کالا', 1)");
            // Selecting from kol stores the pk of the kol with code 501, with every lower level 0.
            MainAction.PublicIUD("insert into bahayeTamamShodehDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) select 1, pk, 0, 0, 0, 0, 0 from kol where code = 501");
            MainAction.PublicIUD("insert into mojoodiyeKalaDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) select 1, pk, 0, 0, 0, 0, 0 from kol where code = 105");
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار')");
            MainAction.PublicIUD("insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')");
            // All three units are the same unit with scale 1, so every unit quantity means the
            // same count.
            MainAction.PublicIUD("insert into productsScale (fpCode, bigUnit, bigScale, littleUnit, littleScale, thirdUnit, thirdScale) select 1, pk, 1, pk, 1, pk, 1 from productsUnits");
            // The product uses the scale row just made.
            MainAction.PublicIUD("insert into products (fpCode, code, name, scale) select 1, 1, N'کالا', max(pk) from productsScale");
            // Invoice 21 with two lines, its date stored as the invoice screens store it (date and time).
            MainAction.PublicIUD("insert into factorHeader (fpCode, code, date, time, customerPK) select 1, 21, N'1403/02/10 10:00', N'10:00', max(pk) from contacts");
            // Each string fills bigUnitQuantity and totalPrice1: 1 at 300000 and 2 at 200000, so
            // the invoice totals 500000.
            foreach (string line in new[] { "1, 300000", "2, 200000" })
                MainAction.PublicIUD("insert into factorBody (fpCode, headerCode, productPK, depoPK, recordType, littleUnitQuantity, bigUnitQuantity, totalPrice1) select 1, (select max(pk) from factorHeader), (select max(pk) from products), (select max(pk) from depo), N'factor', 0, " + line);
            // The invoice pk. Foroosh takes it as a string.
            long pk = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from factorHeader").Rows[0][0]);

            // The call runs inside a MessageBoxAnswer scope that is disposed after it. Unlike the
            // freight and return tests, this test does not check what the scope records.
            using (new MessageBoxAnswer())
                Public.SodooreAsnad.Foroosh(pk.ToString(), new DataTable(), 1);

            // One header of type 4 for the invoice.
            var header = MainAction.PublicSelect("select pk, type from shHeader where fpCode = 1").Rows.Cast<DataRow>().Single();
            Assert.Equal(4L, Convert.ToInt64(header["type"]));
            // The customer line must be unique. It holds the whole 500000 as a debit, and its
            // sourcepk is the invoice.
            var customer = MainAction.PublicSelect("select bedehkar, bestankar, sourcepk from shBody where kol = 103 and moeen = 1 and tafsili1 = 7 and headerPK = " + header["pk"]).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 500000.0, 0.0, pk }, customer.ItemArray.Select(Normal).ToArray());
            // The sales account gets one credit line per invoice line: 300000 + 200000 = 500000
            // over 2 rows.
            var sales = MainAction.PublicSelect("select sum(bedehkar), sum(bestankar), count(*) from shBody where kol = 601 and moeen = 1 and headerPK = " + header["pk"]).Rows[0];
            // Casting the count to object makes new[] infer object[], so it compares element by
            // element with the expected array.
            Assert.Equal(new object[] { 0.0, 500000.0, 2L }, new[] { Convert.ToDouble(sales[0]), Convert.ToDouble(sales[1]), (object)Convert.ToInt64(sales[2]) });
        }

        /// <summary>
        /// Doubles and floats become double. Anything else goes through Convert.ToInt64, so an int
        /// 101 and a long 101 both compare as 101L.
        /// </summary>
        private static object Normal(object value)
        {
            return value is double || value is float ? Convert.ToDouble(value) : (object)Convert.ToInt64(value);
        }

        [Fact]
        public void A_transfer_between_stores_credits_the_sending_store_and_debits_the_receiving_one()
        {
            // Clears the tables this transfer reads. shBody is already empty from the constructor.
            foreach (string table in new[] { "depo", "products", "settingForoosh", "settingSabtMojoodi", "anbarToAnbarDefCodes", "anbartoanbar" })
                MainAction.PublicIUD("delete from " + table);
            // One voucher a transfer; stock kept periodically, the sending store on account 105/1, the receiving one on 105/2.
            MainAction.PublicIUD("insert into settingForoosh (fpCode, sanadHesabdariType) values (1, 1)");
            MainAction.PublicIUD("insert into settingSabtMojoodi (fpCode, type) values (1, N'advari')");
            // kol and moeen are the sending store's account 105/1. kharidkol and kharidMoeen are
            // the receiving store's account 105/2.
            MainAction.PublicIUD("insert into anbarToAnbarDefCodes (fpCode, kol, moeen, kharidkol, kharidMoeen) values (1, 105, 1, 105, 2)");
            // Two stores in one insert. The transfer below takes min(pk) as the source and max(pk)
            // as the destination.
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار'), (1, 2, N'فروشگاه')");
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 1, N'کالا')");
            // Moves 2 of the product, total 400000, from the first store to the second.
            MainAction.PublicIUD("insert into anbartoanbar (fpCode, productPK, depoSource, depoDestination, date, time, quantity, sanadNo, totalPrice) select 1, (select max(pk) from products), min(pk), max(pk), N'1403/02/10', N'10:00', 2, 5, 400000 from depo");
            long pk = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from anbartoanbar").Rows[0][0]);

            Public.SodooreAsnad.AnbarToAnbar(pk.ToString(), new DataTable(), 1);

            // No header filter is needed, since the constructor emptied shBody and this is the
            // only voucher.
            var lines = MainAction.PublicSelect("select kol, moeen, bedehkar, bestankar from shBody where fpCode = 1 order by bedehkar desc").Rows.Cast<DataRow>().ToList();
            Assert.Equal(2, lines.Count);
            // The receiving store's 105/2 is debited the 400000.
            Assert.Equal(new object[] { 105L, 2L, 400000.0, 0.0 }, lines[0].ItemArray.Select(Normal).ToArray());
            // The sending store's 105/1 is credited the same amount.
            Assert.Equal(new object[] { 105L, 1L, 0.0, 400000.0 }, lines[1].ItemArray.Select(Normal).ToArray());
        }

        [Fact]
        public void With_one_voucher_a_day_the_tags_of_the_first_issue_slip_of_the_day_are_recorded_as_an_issue()
        {
            // Also clears shenavarToSH, so only the tags written by this call are counted.
            foreach (string table in new[] { "depo", "products", "settingForoosh", "settingSabtMojoodi", "anbarToAnbarDefCodes", "HesabdariDefCodes", "factorHeader", "factorBody", "shenavarToSH" })
                MainAction.PublicIUD("delete from " + table);
            // One issue voucher a day, stock kept periodically; slip 51 issues two of a product from the store, tagged with a cost centre.
            MainAction.PublicIUD("insert into settingForoosh (fpCode, sanadHesabdariType) values (1, 2)");
            MainAction.PublicIUD("insert into settingSabtMojoodi (fpCode, type) values (1, N'advari')");
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار')");
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 1, N'کالا')");
            // The slip is marked active and dated 1403/02/10 for the seeded customer.
            MainAction.PublicIUD("insert into factorHeader (fpCode, code, date, time, customerPK, active) select 1, 51, N'1403/02/10', N'10:00', max(pk), 1 from contacts");
            MainAction.PublicIUD("insert into factorBody (fpCode, headerCode, productPK, depoPK, quantity) select 1, (select max(pk) from factorHeader), (select max(pk) from products), (select max(pk) from depo), 2");
            // The tag table has a group column and a pk column. Its one row is group costCenter
            // with pk 3.
            var tags = new DataTable();
            tags.Columns.Add("group", typeof(string));
            tags.Columns.Add("pk", typeof(long));
            tags.Rows.Add("costCenter", 3L);

            // Posts the issue slip with that tag table.
            Public.SodooreAsnad.HavalehAnbar(Convert.ToInt64(MainAction.PublicSelect("select max(pk) from factorHeader").Rows[0][0]), tags, 1);

            // Reads the sanadType of every tag row written, in insertion order.
            var types = MainAction.PublicSelect("select sanadType from shenavarToSH where fpCode = 1 order by pk").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToList();
            // Two tag rows are expected, both with sanadType 66.
            Assert.Equal(new[] { 66L, 66L }, types);
        }

        [Fact]
        public void With_one_freight_voucher_a_day_the_second_invoice_of_the_day_debits_the_freight_account_too()
        {
            // Only the invoice header and the freight setting and account matter to this test.
            foreach (string table in new[] { "factorHeader", "SettingHazinehHamlTotal", "HazinehHamlDefCodes" })
                MainAction.PublicIUD("delete from " + table);
            // Setting 2 groups freight of one day into one voucher.
            MainAction.PublicIUD("insert into SettingHazinehHamlTotal (fpCode, sanadHesabdariType) values (1, 2)");
            // The freight account, 702/3.
            MainAction.PublicIUD("insert into HazinehHamlDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 702, 3, 0, 0, 0, 0)");
            // Collects the messages of both calls, so the assert sees a box from either invoice.
            var shown = new System.Collections.Generic.List<string>();
            // Each string fills code and hamlPrice: invoice 31 with freight 150000, then invoice
            // 32 with 250000.
            foreach (string invoice in new[] { "31, 150000", "32, 250000" })
            {
                // Both invoices share the date 1403/02/10 10:00 and the seeded customer.
                MainAction.PublicIUD("insert into factorHeader (fpCode, code, hamlPrice, date, time, customerPK) select 1, " + invoice + ", N'1403/02/10 10:00', N'10:00', max(pk) from contacts");
                using (var boxes = new MessageBoxAnswer())
                {
                    // Posts the freight of the invoice just inserted. Each loop pass uses its own
                    // MessageBoxAnswer.
                    Public.SodooreAsnad.HazinehHamlTotal(MainAction.PublicSelect("select max(pk) from factorHeader").Rows[0][0].ToString(), 1);
                    shown.AddRange(boxes.Shown);
                }
            }

            // Neither call may have shown a message box.
            Assert.Empty(shown);
            // Single() shows both invoices went into one header of type 46.
            var header = MainAction.PublicSelect("select pk from shHeader where type = 46 and fpCode = 1").Rows.Cast<DataRow>().Single();
            var freight = MainAction.PublicSelect("select sum(bedehkar), count(*) from shBody where kol = 702 and moeen = 3 and headerPK = " + header["pk"]).Rows[0];
            // 150000 + 250000 = 400000 debited to freight over 2 lines, one per invoice.
            Assert.Equal(new object[] { 400000.0, 2L }, new[] { Convert.ToDouble(freight[0]), (object)Convert.ToInt64(freight[1]) });
            var customer = MainAction.PublicSelect("select sum(bestankar) from shBody where kol = 103 and moeen = 1 and tafsili1 = 7 and headerPK = " + header["pk"]).Rows[0];
            // The customer is credited the same 400000.
            Assert.Equal(400000.0, Convert.ToDouble(customer[0]));
        }

        [Fact]
        public void With_one_vat_voucher_a_day_the_second_sales_return_of_the_day_posts_its_vat_on_the_line_price()
        {
            // Clears the tables of the sales-return VAT posting.
            foreach (string table in new[] { "factorHeader", "factorBody", "products", "settingAF", "AFBForooshDefCodes" })
                MainAction.PublicIUD("delete from " + table);
            // Setting 2 groups the VAT of one day's returns into one voucher.
            MainAction.PublicIUD("insert into settingAF (fpCode, sanadHesabdariType) values (1, 2)");
            // The VAT account, 311/4.
            MainAction.PublicIUD("insert into AFBForooshDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) values (1, 311, 4, 0, 0, 0, 0)");
            // The product is marked with af 1.
            MainAction.PublicIUD("insert into products (fpCode, code, name, af) values (1, 1, N'کالا', 1)");
            // Two returns of the day, each one line of 200000 before tax (totalPrice2) with 10 percent VAT (220000 with it).
            foreach (long code in new long[] { 41, 42 })
            {
                MainAction.PublicIUD("insert into factorHeader (fpCode, code, date, time, customerPK) select 1, " + code + ", N'1403/02/10 10:00', N'10:00', max(pk) from contacts");
                // One line per return with afpercent 10, afprice 20000, totalPrice2 200000 and
                // totalPrice3 220000.
                MainAction.PublicIUD("insert into factorBody (fpCode, headerCode, productPK, afpercent, af, afprice, totalPrice2, totalPrice3) select 1, (select max(pk) from factorHeader), (select max(pk) from products), 10, 1, 20000, 200000, 220000");
                // Each return is posted right after it is inserted, so the second call finds the
                // day's voucher from the first.
                using (new MessageBoxAnswer())
                    Public.SodooreAsnad.AFBForoosh(MainAction.PublicSelect("select max(pk) from factorHeader").Rows[0][0].ToString(), new DataTable(), 1);
            }

            // Both returns share one header of type 17.
            var header = MainAction.PublicSelect("select pk from shHeader where type = 17 and fpCode = 1").Rows.Cast<DataRow>().Single();
            var vat = MainAction.PublicSelect("select sum(bedehkar), count(*) from shBody where kol = 311 and moeen = 4 and headerPK = " + header["pk"]).Rows[0];
            // 20000 per return makes 40000 debited to VAT over 2 lines. That is 10 percent of each
            // 200000 totalPrice2.
            Assert.Equal(new object[] { 40000.0, 2L }, new[] { Convert.ToDouble(vat[0]), (object)Convert.ToInt64(vat[1]) });
            var customer = MainAction.PublicSelect("select sum(bestankar) from shBody where kol = 103 and moeen = 1 and tafsili1 = 7 and headerPK = " + header["pk"]).Rows[0];
            // The customer is credited the same 40000, so the VAT lines balance.
            Assert.Equal(40000.0, Convert.ToDouble(customer[0]));
        }

        [Fact]
        public void A_sales_return_debits_the_stock_account_set_down_to_tafsili4_with_the_cost_it_credits_cost_of_goods()
        {
            // Also clears the whole chart down to tafsili4, so each max(pk) below finds the rows
            // this test adds.
            foreach (string table in new[] { "depo", "settingBForoosh", "settingSabtMojoodi", "BForooshDefCodes", "factorHeader", "factorBody", "products", "productsUnits", "productsScale", "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4", "bahayeTamamShodehDefCodes", "mojoodiyeKalaDefCodes" })
                MainAction.PublicIUD("delete from " + table);
            // A voucher for each return; cost of goods set to its kol only, the stock account down to tafsili4.
            MainAction.PublicIUD("insert into settingBForoosh (fpCode, sanadHesabdariType) values (1, 1)");
            MainAction.PublicIUD("insert into settingSabtMojoodi (fpCode, type) values (1, N'advari')");
            // The default sales-return account, 602/1.
            MainAction.PublicIUD("insert into BForooshDefCodes (fpCode, kol, moeen, tafsili1) values (1, 602, 1, 0)");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (501, 1, N'بهای تمام شده', 1)");
            MainAction.PublicIUD("insert into kol (code, fpCode, name, groupPK) values (105, 1, N'موجودی کالا', 1)");
            // Moeen 2 is placed under the kol with code 105 through that kol's pk.
            MainAction.PublicIUD("insert into moeen (code, kolPK, fpCode, name) select 2, pk, 1, N'کالای تجاری' from kol where code = 105");
            // Adds one row with code 9 to each tafsili level.
            foreach (string level in new[] { "tafsili1", "tafsili2", "tafsili3", "tafsili4" })
                MainAction.PublicIUD("insert into " + level + " (code, fpCode, name) values (9, 1, N'مرکزی')");
            MainAction.PublicIUD("insert into bahayeTamamShodehDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) select 1, pk, 0, 0, 0, 0, 0 from kol where code = 501");
            // Stores the stock account by pks: kol, moeen, and the tafsili rows just added.
            MainAction.PublicIUD("insert into mojoodiyeKalaDefCodes (fpCode, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4) select 1, kolPK, pk, (select max(pk) from tafsili1), (select max(pk) from tafsili2), (select max(pk) from tafsili3), (select max(pk) from tafsili4) from moeen");
            // Reads those six pks back to compare with the stock line posted below.
            long[] stock = MainAction.PublicSelect("select kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 from mojoodiyeKalaDefCodes").Rows[0].ItemArray.Select(Convert.ToInt64).ToArray();
            MainAction.PublicIUD("insert into depo (fpCode, code, name) values (1, 1, N'انبار')");
            MainAction.PublicIUD("insert into productsUnits (fpCode, code, name) values (1, 1, N'عدد')");
            MainAction.PublicIUD("insert into productsScale (fpCode, bigUnit, bigScale, littleUnit, littleScale, thirdUnit, thirdScale) select 1, pk, 1, pk, 1, pk, 1 from productsUnits");
            MainAction.PublicIUD("insert into products (fpCode, code, name, scale) select 1, 1, N'کالا', max(pk) from productsScale");
            // Return 31: one line sold at 250,000 that cost 180,000.
            MainAction.PublicIUD("insert into factorHeader (fpCode, code, date, time, customerPK) select 1, 31, N'1403/02/11 10:00', N'10:00', max(pk) from contacts");
            // One line with quantity 1, totalPrice1 250000 as the sale amount and totalPrice2
            // 180000 as its cost.
            MainAction.PublicIUD("insert into factorBody (fpCode, headerCode, productPK, depoPK, recordType, littleUnitQuantity, bigUnitQuantity, quantity, totalPrice1, totalPrice2) select 1, (select max(pk) from factorHeader), (select max(pk) from products), (select max(pk) from depo), N'factor', 0, 1, 1, 250000, 180000");
            long pk = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from factorHeader").Rows[0][0]);

            using (var boxes = new MessageBoxAnswer())
            {
                // BForoosh takes the return's pk as a string.
                Public.SodooreAsnad.BForoosh(pk.ToString(), new DataTable(), 1);
                // Checked inside the scope, before it is disposed.
                Assert.Empty(boxes.Shown);
            }

            var header = MainAction.PublicSelect("select pk, type from shHeader where fpCode = 1").Rows.Cast<DataRow>().Single();
            // The header of the return has type 6.
            Assert.Equal(6L, Convert.ToInt64(header["type"]));
            // Line type 44 with a debit picks the stock line. Single() fails if there is none or
            // more than one.
            var stockLine = MainAction.PublicSelect("select kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, bedehkar from shBody where type = 44 and bedehkar > 0 and headerPK = " + header["pk"]).Rows.Cast<DataRow>().Single();
            // The stock line carries all six levels of the stored account and the 180000 cost.
            Assert.Equal(stock.Cast<object>().Concat(new object[] { 180000.0 }).ToArray(), stockLine.ItemArray.Select(Normal).ToArray());
            var sums = MainAction.PublicSelect("select sum(bedehkar), sum(bestankar) from shBody where headerPK = " + header["pk"]).Rows[0];
            // The 250000 sale amount plus the 180000 cost give 430000 on each side.
            Assert.Equal(430000.0, Convert.ToDouble(sums[0]));
            // Equal debit and credit totals mean the voucher balances.
            Assert.Equal(430000.0, Convert.ToDouble(sums[1]));
        }
    }
}
