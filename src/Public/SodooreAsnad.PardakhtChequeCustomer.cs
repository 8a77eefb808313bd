/*
 * Posts the accounting entries for one payment made with customer cheques: the payment row is read
 * with its linked invoice code, then the fiscal period's treasury setting, the customer's account
 * codes and the receivable-cheque account codes are loaded. For every cheque linked to the
 * payment, two body lines of equal amount are written through the shared static SHBody object: one
 * on the receivable-cheque codes with the amount in bestankar, and one on the customer's codes
 * with the amount in bedehkar. The setting column sanadHesabdariType chooses the header. With "1",
 * each call creates a new header. With "2", one header per date, type 29 and fiscal period is
 * reused, and a new one is created only when none exists. After each line is inserted,
 * ShenavarToSH attaches the shenavar table to that header and line. Any exception ends in a
 * message box that shows the payment code.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// pardakhtPK selects the payment row and its linked cheques, shenavar is forwarded
        /// unchanged to every ShenavarToSH call, and fpCode limits the settings, code tables,
        /// header lookup and inserted lines to one fiscal period. Nothing is returned. Results
        /// exist only as inserted rows, or as a message box when something fails.
        /// </summary>
        public static void PardakhtChequeCustomer(long pardakhtPK, System.Data.DataTable shenavar, long fpCode)
        {
            // Declared outside the try so the catch block can print it. If the failure happens
            // before the payment row is read, the message shows 0 as the payment number.
            long atf = 0;
            try
            {
                // This one helper instance serves every GetFactorType, GetCustomerName and
                // maxNumber call below.
                Class1 pc = new Class1();
                System.Data.DataTable dt = new System.Data.DataTable();
                // The left join keeps payments that have no linked invoice. For those, factorCode
                // comes back as DBNull. pardakhtPK is a long, so only digits are concatenated into
                // the SQL text.
                dt = Public.DBManagement.MainAction.PublicSelect("select pardakht.asnad1,pardakht.asnad2,pardakht.bankbank,factorHeader.code as factorCode,pardakht.relatedFactorPK,pardakht.relatedFactorSource,pardakht.pk,pardakht.code,pardakht.date,pardakht.naqd,pardakht.naqdDescription,pardakht.bankPrice,pardakht.bankbank,pardakht.fpCode,pardakht.customerPK,pardakht.evberaPK,pardakht.time,pardakht.takhfifPrice,pardakht.userPKCreate,pardakht.shenavar,pardakht.createDate from pardakht left join factorHeader on pardakht.relatedFactorPK = factorHeader.pk where pardakht.pk = " + pardakhtPK.ToString());
                // An unknown payment key returns silently, without a message and without inserting
                // anything.
                if (dt.Rows.Count < 1) { return; }
                // Captured before any further work, so a later failure reports this payment code
                // instead of 0.
                atf = Convert.ToInt64(dt.Rows[0]["code"]);
                // Entries are posted only when asnad1 is positive; zero or negative posts nothing.
                // A DBNull here makes Convert.ToInt64 throw, which ends in the message box.
                if (Convert.ToInt64(dt.Rows[0]["asnad1"]) > 0)
                {
                    // Receives the header key from CreateTitr in the type "1" path and in the "no
                    // header yet" part of the type "2" path. The reuse path takes its key from
                    // dtSH instead.
                    long evberaHPK = 0;
                    System.Data.DataTable dtSQ = new System.Data.DataTable();
                    dtSQ = Public.DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode.ToString());
                    // A fiscal period with no treasury setting row returns silently. Unlike
                    // missing account codes, this case shows no message.
                    if (dtSQ.Rows.Count < 1) { return; }
                    System.Data.DataTable dtC = new System.Data.DataTable();
                    // The customer's contact row supplies the debit line's account codes. Only the
                    // first row is read; if the customer is missing, nothing is inserted.
                    dtC = Public.DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + dt.Rows[0]["customerPK"]?.ToString());
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    // Holds the credit-side account codes set for receivable cheques in this
                    // fiscal period. The first row is used; an empty table stops the method
                    // before any header or line is inserted.
                    dt1 = Public.DBManagement.MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpcode = " + fpCode.ToString());
                    // This throw lands in the catch below, so the user sees this text together
                    // with the payment number. No header has been created at this point.
                    if (dtC.Rows.Count < 1 || dt1.Rows.Count < 1) { throw new InvalidOperationException("Customer account codes or receivable cheque codes are not defined."); }
                    // The setting is compared as text, and the type "2" test below is a separate
                    // if, not an else. Any value other than "1" or "2" posts nothing and reports
                    // nothing.
                    if (dtSQ.Rows[0]["sanadHesabdariType"].ToString() == "1")
                    {
                        // A fresh header is created on every call in this mode, even when no
                        // cheque is linked. With zero linked cheques, the header stays without
                        // lines. The returned key is used for every line and every ShenavarToSH
                        // call in the loop.
                        evberaHPK = CreateTitr(dt.Rows[0]["date"].ToString(), "پرداخت چک مشتری", "2", "29", dt.Rows[0]["time"].ToString(), fpCode);
                        System.Data.DataTable dtCq = new System.Data.DataTable();
                        // Reads the cheques linked to this payment through pardakhtChequeCustomer.
                        // Each row produces two lines. For example, cheques of 500 and 300 produce
                        // four lines: 500 bestankar, 500 bedehkar, 300 bestankar, 300 bedehkar.
                        // The header therefore balances cheque by cheque.
                        dtCq = Public.DBManagement.MainAction.PublicSelect("select * from cheque inner join pardakhtChequeCustomer on pardakhtchequeCustomer.chequePK = cheque.pk where pardakhtchequeCustomer.pardakhtPK = " + pardakhtPK.ToString());
                        for (int i = 0; i < dtCq.Rows.Count; i++)
                        {
                            // SHBody is one static object shared by all inserts. It is reset
                            // before each line is filled so it starts from its reset state rather
                            // than keeping the previous line's values.
                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            // This first line of the pair carries the cheque price as bestankar
                            // with bedehkar zero. The account codes below come from dt1.
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCq.Rows[i]["price"]);
                            string rr = string.Empty;
                            // Adds an invoice suffix (invoice type name and invoice code) only
                            // when relatedFactorPK is not the text "0". rr is rebuilt for each
                            // cheque, so the value always follows the same payment row.
                            if (dt.Rows[0]["relatedFactorPK"].ToString() != "0") { rr = " | بابت " + pc.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString(); }
                            // Two description forms that differ in one place only. When
                            // naqdDescription is non-empty, it is inserted after the customer name
                            // with a "-" separator and before the invoice suffix. Both forms end
                            // with the cheque number and the payment code. For example, cheque
                            // 1234 on payment 57 yields text containing 1234, the customer's name
                            // and finally 57.
                            if (string.Equals(dt.Rows[0]["naqdDescription"].ToString(), string.Empty))
                            {
                                Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                            }
                            else
                            {
                                Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                            }
                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = evberaHPK;
                            // Every account level for the first line (kol, moeen, tafsili1 to
                            // tafsili4) is taken from the first row of the receivable-cheque code
                            // table. Every cheque therefore posts to the same accounts.
                            Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt1.Rows[0]["kol"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                            // Type 29 matches the "29" passed to CreateTitr and the type used in
                            // the header lookup of the "2" path. The lookup can only find headers
                            // created with this value.
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 29;
                            // sourcePK, sourceState and the relatedSanad fields link the line back
                            // to this payment row. relatedSanadVal holds the payment code
                            // converted to double.
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            // bedBes 2 goes with the line whose amount is in bestankar. The
                            // matching bedehkar line below uses 1.
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                            // The cheque number is read here with a capitalised column name and
                            // above with a lower-case one. DataRow name lookup is
                            // case-insensitive, so both reach the same column.
                            Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtCq.Rows[i]["Number"].ToString();
                            // The line must be inserted before the next statement. ShenavarToSH
                            // receives a value computed from the shbody keys at that moment.
                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // The line reference is maxNumber over shbody pk for this fiscal
                            // period, minus one, computed right after this insert. Moving the call
                            // before Insert, or after the second line's insert, changes the
                            // reference that is passed.
                            Class1.ShenavarToSH(shenavar, evberaHPK, pc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 29, "pardakhtchequecustomer", "پرداخت چک مشتری");
                            // Second line of the pair. Same amount, description, header and links,
                            // but the amount is in bedehkar and the account codes come from the
                            // customer's contact row.
                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCq.Rows[i]["price"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            if (dt.Rows[0]["relatedFactorPK"].ToString() != "0") { rr = " | بابت " + pc.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString(); }
                            if (string.Equals(dt.Rows[0]["naqdDescription"].ToString(), string.Empty))
                            {
                                Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                            }
                            else { 
                            Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                        }
                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = evberaHPK;
                            // kol, moeen and tafsili1 to tafsili4 come from the first row of dtC.
                            // The customer therefore takes the opposite side of the
                            // receivable-cheque account for each cheque.
                            Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 29;
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            // bedBes 1 pairs with the bedehkar amount set above, mirroring the 2
                            // used on the first line.
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtCq.Rows[i]["Number"].ToString();
                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // Called once per inserted line, so each cheque triggers ShenavarToSH
                            // twice. Both calls use the same header key and each line's own
                            // computed reference.
                            Class1.ShenavarToSH(shenavar, evberaHPK, pc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 29, "pardakhtchequecustomer", "پرداخت چک مشتری");
                        }
                    }
                    // In this mode, entries of one date share a header. Repeated calls for
                    // payments on the same date add lines to that single header instead of
                    // creating new ones.
                    if (dtSQ.Rows[0]["sanadHesabdariType"].ToString() == "2")
                    {
                        System.Data.DataTable dtSH = new System.Data.DataTable();
                        // Matches headers on the first ten characters of the payment date
                        // (trimmed), type 29 and the fiscal period. A date string shorter than ten
                        // characters makes Substring throw, which ends in the message box.
                        dtSH = Public.DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 10).Trim() + "' and type = 29" + " and fpCode = " + fpCode.ToString());
                        // No matching header yet, so one is created exactly as in the type "1"
                        // path. A later payment on the same date will find it and take the reuse
                        // branch.
                        if (dtSH.Rows.Count < 1)
                        {
                            // The new header's key is kept in evberaHPK and used for every line
                            // and ShenavarToSH call in this loop.
                            evberaHPK = CreateTitr(dt.Rows[0]["date"].ToString(), "پرداخت چک مشتری", "2", "29", dt.Rows[0]["time"].ToString(), fpCode);
                            System.Data.DataTable dtCq = new System.Data.DataTable();
                            // Same cheque query and same two lines per cheque as in the type "1"
                            // path. Only the source of the header key differs between the two
                            // paths.
                            dtCq = Public.DBManagement.MainAction.PublicSelect("select * from cheque inner join pardakhtChequeCustomer on pardakhtchequeCustomer.chequePK = cheque.pk where pardakhtchequeCustomer.pardakhtPK = " + pardakhtPK.ToString());
                            for (int i = 0; i < dtCq.Rows.Count; i++)
                            {
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCq.Rows[i]["price"]);
                                string rr = string.Empty;
                                if (dt.Rows[0]["relatedFactorPK"].ToString() != "0") { rr = " | بابت " + pc.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString(); }
                                if (string.Equals(dt.Rows[0]["naqdDescription"].ToString(), string.Empty))
                                {
                                    Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                                }
                                else
                                {
                                    Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                                }
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = evberaHPK;
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt1.Rows[0]["kol"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 29;
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtCq.Rows[i]["Number"].ToString();
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The reference is computed right after the bestankar line's
                                // insert, the same way as in the type "1" path.
                                Class1.ShenavarToSH(shenavar, evberaHPK, pc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 29, "pardakhtchequecustomer", "پرداخت چک مشتری");
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCq.Rows[i]["price"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                if (dt.Rows[0]["relatedFactorPK"].ToString() != "0") { rr = " | بابت " + pc.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString(); }
                                if (string.Equals(dt.Rows[0]["naqdDescription"].ToString(), string.Empty))
                                {
                                    Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                                }
                                else
                                {
                                    Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                                }
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = evberaHPK;
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 29;
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtCq.Rows[i]["Number"].ToString();
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Same ordering rule: ShenavarToSH follows the bedehkar line's
                                // insert directly.
                                Class1.ShenavarToSH(shenavar, evberaHPK, pc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 29, "pardakhtchequecustomer", "پرداخت چک مشتری");
                            }
                        }
                        else
                        {
                            // A header already exists for this date. No new header is created, and
                            // every line is attached to the first matching header row.
                            System.Data.DataTable dtCq = new System.Data.DataTable();
                            dtCq = Public.DBManagement.MainAction.PublicSelect("select * from cheque inner join pardakhtChequeCustomer on pardakhtchequeCustomer.chequePK = cheque.pk where pardakhtchequeCustomer.pardakhtPK = " + pardakhtPK.ToString());
                            for (int i = 0; i < dtCq.Rows.Count; i++)
                            {
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCq.Rows[i]["price"]);
                                string rr = string.Empty;
                                if (dt.Rows[0]["relatedFactorPK"].ToString() != "0") { rr = " | بابت " + pc.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString(); }
                                if (string.Equals(dt.Rows[0]["naqdDescription"].ToString(), string.Empty))
                                {
                                    Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                                }
                                else
                                {
                                    Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                                }
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // If more than one header matches the date, type and period, only
                                // the first returned row's key is used, for both lines and for
                                // ShenavarToSH.
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSH.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt1.Rows[0]["kol"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 29;
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();                
                                Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtCq.Rows[i]["Number"].ToString();
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The existing header key is passed instead of evberaHPK, which
                                // stays 0 in this branch.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSH.Rows[0]["pk"]), pc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 29, "pardakhtchequecustomer", "پرداخت چک مشتری");
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCq.Rows[i]["price"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                if (dt.Rows[0]["relatedFactorPK"].ToString() != "0") { rr = " | بابت " + pc.GetFactorType(dt.Rows[0]["relatedFactorSource"].ToString()) + " " + dt.Rows[0]["factorCode"].ToString(); }
                                if (string.Equals(dt.Rows[0]["naqdDescription"].ToString(), string.Empty))
                                {
                                    Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                                }
                                else
                                {
                                    Public.DBManagement.MainDB.SHBody.SHBody_description = "پرداخت چک مشتری به شماره " + dtCq.Rows[i]["number"]?.ToString() + " به " + pc.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dt.Rows[0]["naqdDescription"].ToString() + rr + " | پرداخت شماره " + dt.Rows[0]["code"].ToString();
                                }
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // The bedehkar line goes to the same existing header as its
                                // bestankar pair, so each cheque's two amounts stay together.
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSH.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 29;
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dt.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtCq.Rows[i]["Number"].ToString();
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Last per-cheque step in this branch. Once all cheques are
                                // processed, the method ends without returning a value.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSH.Rows[0]["pk"]), pc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 29, "pardakhtchequecustomer", "پرداخت چک مشتری");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches every exception from the steps above, including the thrown missing-codes
                // error, conversion failures and database errors. It shows the payment number with
                // the exception message. Lines and headers inserted before the failure are not
                // removed by this method, so a partial posting can remain.
                System.Windows.Forms.MessageBox.Show("سند پرداخت شماره : " + atf.ToString() + System.Environment.NewLine + ex.Message);
            }
        }

    }
}
