/*
 * Seeds a contact, two products, a sales invoice header and its two rows straight into the
 * fixture's database, then checks the report built for that invoice: header fields, totals, the
 * text of its PDF, and a null result for a key with no invoice. A second test deletes a receipt
 * and reads back the SMS row queued for the manager.
 */
using System;
using System.IO;
using Public;
using Public.DBManagement;
using Xunit;

namespace Enterprise.Tests
{
    // An invoice's print: the report carries the invoice's rows and totals read from the database.
    [Collection("PublicVars")]
    public class PrintTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these shared statics are set again before
        /// every test; the PublicVars collection keeps the test classes that share them from
        /// running at the same time.
        /// </summary>
        public PrintTests(FreshDatabase db)
        {
            PublicVars.databaseType = "Microsoft SQL Server 2005";
            PublicVars.publicConString = FreshDatabase.Server + db.Name;
            PublicVars.publicDBName = db.Name;
            PublicVars.fpCode = 1;
            PublicVars.userPK = "1";
        }

        [Fact]
        public void An_invoice_print_registers_the_invoices_rows_and_its_totals_after_the_discount_of_the_whole_invoice()
        {
            MainAction.PublicIUD("insert into contacts (fpCode, haname, haFamily, code) values (1, N'رضا', N'کریمی', 9001)");
            long contactPK = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from contacts").Rows[0][0]);
            MainAction.PublicIUD("insert into products (fpCode, code, name) values (1, 7001, N'پیچ'), (1, 7002, N'مهره')");
            // Both products come from one insert, and the first is taken as productPK - 1, which
            // relies on the two rows getting consecutive keys.
            long productPK = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from products").Rows[0][0]);
            MainAction.PublicIUD("insert into factorHeader (factorType, fpCode, customerPK, Code, date, takhfiftypeAll, takhfifPriceAll, hazinehPrice) values ('foroosh', 1, " + contactPK + ", 512, '1403/05/01 10:00', 0, 1000, 500)");
            long headerPK = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from factorHeader").Rows[0][0]);
            MainAction.PublicIUD("insert into factorBody (headerCode, productPK, fpCode, quantity, totalPrice1, takhfifPrice, afprice, totalPrice3, radif) values" +
                " (" + headerPK + ", " + (productPK - 1) + ", 1, 2, 20000, 0, 0, 20000, 1), (" + headerPK + ", " + productPK + ", 1, 3, 9000, 1000, 800, 8800, 2)");

            Stimulsoft.Report.StiReport report = Class1.FactorReport(headerPK, 1, false);

            Assert.Equal("512", report["factorNo"]);
            Assert.Equal("رضا کریمی", report["customer"]);
            // The two rows' totalPrice3 add up: 20000 + 8800 = 28800.
            Assert.Equal(28800.0, (double)report["totalPrice3"]);
            // The expected total is 28800 less the invoice's takhfifPriceAll of 1000 plus its
            // hazinehPrice of 500, that is 28300.
            Assert.Equal(28300.0, (double)report["total"]);
            // The report is exported to a temporary PDF, read as text and deleted before the
            // product names are looked for in it.
            string file = Path.GetTempFileName();
            report.ExportDocument("pdf", file);
            string text = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("پیچ", text);
            Assert.Contains("مهره", text);
            // A header key 1000 past the one just made has no invoice, and no report is expected
            // for it.
            Assert.Null(Class1.FactorReport(headerPK + 1000, 1, false));
        }
    
        [Fact]
        public void A_deleted_receipt_queues_a_message_to_each_manager_that_the_sms_timer_finds_due()
        {
            // Emptied first so the single due row counted below can only come from this deletion.
            MainAction.PublicIUD("delete from smsBuffer");
            MainAction.PublicIUD("insert into SettingSMS (fpCode, daryaftDel) values (1, 1)");
            MainAction.PublicIUD("insert into smsPattern (part, fpCode, pattern) values ('daryaftDelete', 1, N'سند دریافت حذف شد')");
            // User 1 gets this number and is registered as the one manager below, so the queued
            // message is expected to carry it.
            MainAction.PublicIUD("update users set mobile = '09120000001' where pk = 1");
            MainAction.PublicIUD("insert into SMSModir (userPK, fpCode) values (1, 1)");
            MainAction.PublicIUD("insert into daryaft (fpCode, customerPK) values (1, 0)");
            long daryaftPK = Convert.ToInt64(MainAction.PublicSelect("select max(pk) from daryaft").Rows[0][0]);

            Class1.SendSMSDeleteDaryaft(daryaftPK);

            // The main window's SMS timer takes rows not reserved whose Miladi send time has come.
            System.Data.DataTable due = MainAction.PublicSelect("select text, mobile, sanadPK from smsBuffer where reserve = 0 and senddatetimeMiladi <= '" +
                Class1.ConvertShamsiDateToMiladiDateHMS(Class1.GetCurrentDate() + " " + DateTime.Now.AddSeconds(1).ToString("HH:mm:ss")) + "' and fpCode = 1");
            // One row is expected, since the buffer was emptied and one manager registered; the
            // cutoff is the current Shamsi date and time one second ahead, converted to Miladi, so
            // a row queued in this same second still counts as due.
            Assert.Equal(1, due.Rows.Count);
            Assert.Equal("09120000001", due.Rows[0]["mobile"]);
            Assert.Equal("سند دریافت حذف شد", due.Rows[0]["text"]);
            // sanadPK ties the queued message to the deleted receipt's key.
            Assert.Equal(daryaftPK, Convert.ToInt64(due.Rows[0]["sanadPK"]));
        }
    }
}
