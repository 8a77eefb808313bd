/*
 * Turns one customer-cheque cashing record (a naqdchequeCustomer row) into a balanced pair of
 * accounting body rows for fiscal period fpCode. The method reads the record, the period's
 * settingKhazaneh row and the linked cheque. It then fills and inserts two rows through the shared
 * MainDB.SHBody object, and after each insert passes the shenavar table to Class1.ShenavarToSH.
 * The settingKhazaneh field sanadHesabdariType decides the header: with "1" every call creates its
 * own header, and with "2" all type-31 rows of the same date and period share one header.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using System.Data;
using System.Data.SqlClient;
using Public.DBManagement;


namespace Public {
    public partial class SodooreAsnad
    {
        /// <summary>
        /// naqdChequeCustomerPK arrives as text and is parsed here. shenavar is handed unchanged to
        /// ShenavarToSH after each row. fpCode filters every lookup and is written on each row.
        /// Nothing is returned, and the early exits write nothing.
        /// </summary>
        public static void NaqdChequeCustomer(string naqdChequeCustomerPK, DataTable shenavar,long fpCode)
        {
            // This instance is used only for maxNumber, whose result is passed to ShenavarToSH
            // after each insert.
            Class1 maxNu = new Class1();

            long customerPK;
            // Text that does not parse as a long ends the method before any query runs, so only a
            // numeric key is concatenated into the select below.
            if (!long.TryParse(naqdChequeCustomerPK, out customerPK)) return;

            DataTable dt4 = new DataTable();
            dt4 = MainAction.PublicSelect("select * from naqdchequeCustomer where pk = " + customerPK);
            // An unknown pk posts nothing.
            if (dt4.Rows.Count < 1) return;
            // This keeps 0 in the branch that reuses an existing header, because that branch reads
            // the header pk from dt7 instead.
            long headerPK = 0;
            

            DataTable dt2 = new DataTable();
            dt2 = MainAction.PublicSelect("select * from settingKhazaneh where fpCode =" + fpCode);
            // Without a settings row for this period the posting mode is unknown, so nothing is
            // written.
            if (dt2.Rows.Count < 1) return;
            DataTable dt3 = new DataTable();
            // The cheque supplies the amount (price) and number used on both rows. Its pk comes
            // from the chequepk column of the cashing record.
            dt3 = MainAction.PublicSelect("select * from cheque where pk = " + dt4.Rows[0]["chequepk"]);
            // Mode "1" creates a fresh header on every call, even when a header of type 31 already
            // exists for that date.
            if (dt2.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The code "31" passed here is the same type set on each body row and searched for
                // by the mode "2" lookup.
                headerPK = CreateTitr(dt4.Rows[0]["date"].ToString(), "نقد کردن چک مشتری", "2", "31", dt4.Rows[0]["time"].ToString(), fpCode);

                DataTable dt5 = new DataTable();
                // These default codes give the account that is credited on the second row.
                dt5 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);

                DataTable dt6 = new DataTable();
                // The evbera row gives the debited account on the first row and the name used in
                // both descriptions.
                dt6 = MainAction.PublicSelect("select * from evbera where pk = " + dt4.Rows[0]["evbera"]);

                // MainDB.SHBody is one shared object, so each row starts with Reset. Every field
                // is then assigned again before Insert.
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = dt3.Rows[0]["number"].ToString();
                MainDB.SHBody.SHBody_baseSanadDate = dt4.Rows[0]["date"].ToString();
                // Debit side: the full cheque price goes in bedehkar and bestankar is 0. The
                // credit row mirrors this, so a price of 5,000,000 gives 5,000,000 debit and
                // 5,000,000 credit under one header.
                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt3.Rows[0]["price"]);
                MainDB.SHBody.SHBody_bestankar = 0;
                MainDB.SHBody.SHBody_description = "نقد کردن چک مشتری شماره " + dt3.Rows[0]["number"] + "به صندوق " + dt6.Rows[0]["name"];
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = headerPK;
                // The kol, moeen and tafsili1–4 codes come from the evbera row, not from the
                // default codes.
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt6.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt6.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt6.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt6.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt6.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt6.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 31;
                // sourcePK and the naqdchequecustomer table name passed to ShenavarToSH both point
                // back to the record being posted.
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt4.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                // bedBes 1 marks this as the debit row. The second row uses 2.
                MainDB.SHBody.SHBody_bedBes = 1;
                MainDB.SHBody.SHBody_chequeNumber = dt3.Rows[0]["Number"].ToString();
                // The insert must come before the maxNumber call below, because that call reads
                // shbody after this row is written.
                MainDB.SHBody.Insert((PublicVars.publicConString));

                // The row pointer passed is maxNumber on shbody minus one, taken right after the
                // insert. Moving this call before Insert would change the value passed.
                Class1.ShenavarToSH(shenavar, headerPK, maxNu.maxNumber("pk", "shbody",fpCode, PublicVars.publicConString) - 1, 31, "naqdchequecustomer","نقدکردن چک مشتری");



                // The second row reuses the same shared object, so it resets again before filling
                // the credit side.
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = dt3.Rows[0]["number"].ToString();
                MainDB.SHBody.SHBody_baseSanadDate = dt4.Rows[0]["date"].ToString();
                MainDB.SHBody.SHBody_bedehkar = 0;
                // Credit side: the same cheque price, now in bestankar, which keeps the pair
                // balanced.
                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt3.Rows[0]["price"]);
                MainDB.SHBody.SHBody_description = "نقد کردن چک مشتری به شماره " + dt3.Rows[0]["number"] + "به صندوق " + dt6.Rows[0]["name"];
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = headerPK;
                // The credited account comes from asnaddaryaftaniDefCodes for this period, not
                // from evbera.
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt5.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt5.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt5.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt5.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt5.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt5.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 31;
                MainDB.SHBody.SHBody_chequeNumber = dt3.Rows[0]["Number"].ToString();
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt4.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                // bedBes 2 marks the credit row.
                MainDB.SHBody.SHBody_bedBes = 2;
                MainDB.SHBody.Insert((PublicVars.publicConString));

                // The same Insert-then-maxNumber order holds for the second row.
                Class1.ShenavarToSH(shenavar, headerPK, maxNu.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 31, "naqdchequecustomer", "نقدکردن چک مشتری");
            }
            // Mode "2" groups postings by date. A value other than "1" or "2" posts nothing, since
            // neither branch runs.
            if (dt2.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {

                DataTable dt7 = new DataTable();
                // The lookup uses the record's date value as stored, type 31 and the period. Only
                // the pk column is used later, and with several matches the first returned row
                // wins.
                dt7 = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt4.Rows[0]["date"]+ "' and type = 31 and fpCode = "+fpCode);
                // When no header of type 31 exists for this date, this path creates one and posts
                // exactly as mode "1" does.
                if (dt7.Rows.Count < 1)
                {
                    // The header created here becomes the one that later calls on the same date
                    // find through the lookup above, so they add rows to it.
                    headerPK = CreateTitr(dt4.Rows[0]["date"].ToString(), "نقد کردن چک مشتری", "2", "31", dt4.Rows[0]["time"].ToString(), fpCode);

                    DataTable dt5 = new DataTable();
                    dt5 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);

                    DataTable dt6 = new DataTable();
                    dt6 = MainAction.PublicSelect("select * from evbera where pk = " + dt4.Rows[0]["evbera"]);

                    // Same debit row as in mode "1": evbera account, full price in bedehkar,
                    // bedBes 1.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt3.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt4.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt3.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "نقد کردن چک مشتری به شماره " + dt3.Rows[0]["number"] + "به صندوق " + dt6.Rows[0]["name"];
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt6.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt6.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt6.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt6.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt6.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt6.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 31;
                    MainDB.SHBody.SHBody_chequeNumber = dt3.Rows[0]["Number"].ToString();
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt4.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.Insert((PublicVars.publicConString));

                    Class1.ShenavarToSH(shenavar, headerPK, maxNu.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 31, "naqdchequecustomer", "نقدکردن چک مشتری");



                    // Credit row with the default codes and bedBes 2, written under the newly
                    // created header.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt3.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt4.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt3.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "نقد کردن چک مشتری به شماره " + dt3.Rows[0]["number"] + "به صندوق " + dt6.Rows[0]["name"];
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt5.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt5.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt5.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt5.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt5.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt5.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 31;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt4.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_chequeNumber = dt3.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert((PublicVars.publicConString));

                    Class1.ShenavarToSH(shenavar, headerPK, maxNu.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 31, "naqdchequecustomer", "نقدکردن چک مشتری");
                }
                else
                {
                    // Reuse path: no header is created. Both rows are attached to the pk found by
                    // the date lookup.
                    DataTable dt5 = new DataTable();
                    dt5 = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);

                    DataTable dt6 = new DataTable();
                    dt6 = MainAction.PublicSelect("select * from evbera where pk = " + dt4.Rows[0]["evbera"]);

                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt3.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt4.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt3.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "نقد کردن چک مشتری به شماره " + dt3.Rows[0]["number"] + "به صندوق " + dt6.Rows[0]["name"];
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // headerPK stays 0 on this path, so the existing header's pk is read from dt7
                    // for the row.
                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt7.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt6.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt6.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt6.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt6.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt6.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt6.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 31;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt4.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_chequeNumber = dt3.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert((PublicVars.publicConString));

                    // ShenavarToSH also gets the existing header pk here. It is still called after
                    // Insert, using the maxNumber-minus-one value.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt7.Rows[0]["pk"]), maxNu.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 31, "naqdchequecustomer", "نقدکردن چک مشتری");



                    // The credit row on the reused header. It matches the debit above in amount
                    // and differs only in account codes and bedBes.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt3.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt4.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt3.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "نقد کردن چک مشتری به شماره " + dt3.Rows[0]["number"] + "به صندوق " + dt6.Rows[0]["name"];
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // Both rows must carry the same header pk, or the debit and credit would land
                    // under different headers.
                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt7.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt5.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt5.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt5.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt5.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt5.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt5.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 31;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt4.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_chequeNumber = dt3.Rows[0]["Number"].ToString();
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.Insert((PublicVars.publicConString));

                    // This is the last write of the method. Any later step for this record belongs
                    // to the caller.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt7.Rows[0]["pk"]), maxNu.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 31, "naqdchequecustomer", "نقدکردن چک مشتری");
                }
            }
        }
    }
}
