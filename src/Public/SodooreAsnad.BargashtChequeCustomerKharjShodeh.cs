/*
 * Posts accounting-document lines for one cheque, based on records in bargashtChequeCustomer that
 * fall on or after each customer's payments with that cheque. Each customer who paid with the
 * cheque is handled separately. For that customer, the first payment with at least one such record
 * supplies the status that decides whether two or four lines are written. Every line goes through
 * InsertBargashtChequeLine, which refills the shared SHBody object, inserts it and then passes
 * shenavar on to Class1.ShenavarToSH. The sanadHesabdariType setting decides the header: with "1"
 * each run gets a new one, and with "2" one header is shared per date.
 */
namespace Public
{
    public partial class SodooreAsnad

    {
        /// <summary>
        /// chequePK arrives as text and is converted with Convert.ToInt64, so a non-numeric value
        /// throws before any query runs. fpCode narrows every query and is stamped on every line
        /// written.
        /// </summary>
        public static void BargashtChequeCustomerKharjShodeh(string chequePK, System.Data.DataTable shenavar, long fpCode)
        {
            // Any exception stops the remaining customers and payments. It is shown in a message
            // box and not rethrown, so the caller cannot tell that the run ended early.
            try {
                Class1 c = new Class1();
                long chequeKey = System.Convert.ToInt64(chequePK);
                System.Data.DataTable customerDt = new System.Data.DataTable();
                // distinct gives each customer one pass, even when several payment rows of that
                // customer used the same cheque.
                customerDt = Public.DBManagement.MainAction.PublicSelect("select distinct pardakht.customerPK from pardakhtChequeCustomer inner join pardakht on pardakhtChequeCustomer.pardakhtPK = pardakht.pk where pardakhtChequeCustomer.chequePK = " + chequeKey + " and pardakhtChequeCustomer.fpCode = " + fpCode);
                for (var j = 0; j < customerDt.Rows.Count; j++) {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // The pDate and pTime aliases let the code below read the payment's own date
                    // and time under names that cannot clash with other columns returned by select
                    // *.
                    dt = Public.DBManagement.MainAction.PublicSelect("select *,pardakht.date as pDate,pardakht.time as pTime from pardakht inner join pardakhtchequeCustomer on pardakht.PK = pardakhtChequeCustomer.pardakhtPK  where pardakhtChequeCustomer.chequePk = " + chequeKey + " and pardakht.customerPK = " + System.Convert.ToInt64(customerDt.Rows[j]["customerPK"]) + " and pardakht.fpCode = " + fpCode);
                    var shPayCode = 0L;
                    System.Data.DataTable settingKhazanehDT = new System.Data.DataTable();
                    // The setting is read once per customer. If no row exists for fpCode, that
                    // customer is skipped and no lines are posted.
                    settingKhazanehDT = Public.DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpcode = " + fpCode);
                    if (settingKhazanehDT.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        for (var i = 0; i < dt.Rows.Count; i++)
                        {
                            System.Data.DataTable bargashtChequeCustomerDT = new System.Data.DataTable();
                            // The filter compares concatenated date and time strings, so the order
                            // is text order and an equal timestamp matches (>=). Ordering by pk
                            // makes Rows[0] the matching record with the lowest pk. Only
                            // SqlText-escaped text is spliced inside quotes, and the numeric keys
                            // go through Convert.ToInt64 first.
                            bargashtChequeCustomerDT = Public.DBManagement.MainAction.PublicSelect("select *,(date + ' ' + time) as dt from bargashtChequeCustomer where (date + ' ' + time) >= '" + SqlText(dt.Rows[i]["pDate"]) + " " + SqlText(dt.Rows[i]["ptime"]) + "' and chequePK = " + System.Convert.ToInt64(dt.Rows[i]["chequePK"]) + " and bargashtChequeCustomer.fpCode = " + fpCode + " order by pk");
                            // If this payment has no matching record, the loop moves on to the
                            // customer's next payment.
                            if (bargashtChequeCustomerDT.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                System.Data.DataTable settingDt = new System.Data.DataTable();
                                // Despite its name, settingDt holds the customer's own contacts
                                // row. Its kol, moeen and tafsili columns become the account of
                                // the customer's line.
                                settingDt = Public.DBManagement.MainAction.PublicSelect("select contacts.pk,contacts.HAName,contacts.HAFamily,contacts.kol,contacts.moeen,contacts.tafsili1,contacts.tafsili2,contacts.tafsili3,contacts.tafsili4 from contacts where pk = " + System.Convert.ToInt64(customerDt.Rows[j]["customerPK"]) + " and fpCode = " + fpCode);
                                if (settingDt.Rows.Count < 1)
                                {
                                }
                                else
                                {
                                    System.Data.DataTable chequeDt = new System.Data.DataTable();
                                    chequeDt = Public.DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + chequeKey);
                                    // Only the first matching record's status is used. It selects
                                    // which pairs of lines are written below.
                                    string status = bargashtChequeCustomerDT.Rows[0]["status"].ToString();

                                    // Type "1" creates a new header on every run, dated with the
                                    // record's date and time.
                                    if (settingKhazanehDT.Rows[0]["sanadHesabdariType"].ToString() == "1")
                                    {
                                        // The key returned by CreateTitr becomes headerPK for
                                        // every line of this run.
                                        shPayCode = CreateTitr(bargashtChequeCustomerDT.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", bargashtChequeCustomerDT.Rows[0]["time"].ToString(), fpCode);
                                        System.Data.DataTable defCodesDt = new System.Data.DataTable();
                                        defCodesDt = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);
                                        // Status "1" or "2" writes a credit to the customer
                                        // account and an equal debit to the default codes.
                                        // Example: with a cheque price of 1000, the customer line
                                        // has bestankar 1000 and the defCodes line has bedehkar
                                        // 1000.
                                        if (status == "1" || status == "2")
                                        {
                                            InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], settingDt.Rows[0], shPayCode, false, fpCode);
                                            InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], defCodesDt.Rows[0], shPayCode, true, fpCode);
                                        }
                                        System.Data.DataTable dahandehDt = new System.Data.DataTable();
                                        // The cheque's dahandeh column is the contacts pk whose
                                        // account takes the extra debit. It is looked up whatever
                                        // the status is.
                                        dahandehDt = Public.DBManagement.MainAction.PublicSelect("select contacts.pk,contacts.HAName,contacts.HAFamily,contacts.kol,contacts.moeen,contacts.tafsili1,contacts.tafsili2,contacts.tafsili3,contacts.tafsili4 from contacts where pk = " + System.Convert.ToInt64(chequeDt.Rows[0]["dahandeh"]) + " and fpCode = " + fpCode);
                                        // Status "2" adds the opposite pair, so the default codes
                                        // end with one debit and one credit of the same price
                                        // across four lines. For any other status the header
                                        // exists but no lines are written.
                                        if (status == "2")
                                        {
                                            InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], dahandehDt.Rows[0], shPayCode, true, fpCode);
                                            InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], defCodesDt.Rows[0], shPayCode, false, fpCode);
                                        }
                                    }
                                    // Type "2" gathers all type-34 lines of one date under a
                                    // single header.
                                    if (settingKhazanehDT.Rows[0]["sanadHesabdariType"].ToString() == "2")
                                    {
                                        System.Data.DataTable headerDt = new System.Data.DataTable();
                                        // If several headers share the date, the first returned
                                        // row is used.
                                        headerDt = Public.DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + SqlText(bargashtChequeCustomerDT.Rows[0]["date"]) + "' and type = 34 and fpCode = " + fpCode);
                                        if (headerDt.Rows.Count < 1)
                                        {
                                            // No header exists for this date yet, so one is
                                            // created and the same lines as in type "1" follow.
                                            shPayCode = CreateTitr(bargashtChequeCustomerDT.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", bargashtChequeCustomerDT.Rows[0]["time"].ToString(), fpCode);
                                            System.Data.DataTable defCodesDt = new System.Data.DataTable();
                                            defCodesDt = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);
                                            if (status == "1" || status == "2")
                                            {
                                                InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], settingDt.Rows[0], shPayCode, false, fpCode);
                                                InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], defCodesDt.Rows[0], shPayCode, true, fpCode);
                                            }
                                            System.Data.DataTable dahandehDt = new System.Data.DataTable();
                                            dahandehDt = Public.DBManagement.MainAction.PublicSelect("select contacts.pk,contacts.HAName,contacts.HAFamily,contacts.kol,contacts.moeen,contacts.tafsili1,contacts.tafsili2,contacts.tafsili3,contacts.tafsili4 from contacts where pk = " + System.Convert.ToInt64(chequeDt.Rows[0]["dahandeh"]) + " and fpCode = " + fpCode);
                                            if (status == "2")
                                            {
                                                InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], dahandehDt.Rows[0], shPayCode, true, fpCode);
                                                InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], defCodesDt.Rows[0], shPayCode, false, fpCode);
                                            }
                                        }
                                        else
                                        {
                                            // An existing header's pk is reused, so no new header
                                            // is created for this date.
                                            long headerPK = System.Convert.ToInt64(headerDt.Rows[0]["pk"]);
                                            System.Data.DataTable defCodesDt = new System.Data.DataTable();
                                            defCodesDt = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadDaryaftaniDefCodes where fpCode = " + fpCode);
                                            if (status == "1" || status == "2")
                                            {
                                                InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], settingDt.Rows[0], headerPK, false, fpCode);
                                                InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], defCodesDt.Rows[0], headerPK, true, fpCode);
                                            }
                                            System.Data.DataTable dahandehDt = new System.Data.DataTable();
                                            dahandehDt = Public.DBManagement.MainAction.PublicSelect("select contacts.pk,contacts.HAName,contacts.HAFamily,contacts.kol,contacts.moeen,contacts.tafsili1,contacts.tafsili2,contacts.tafsili3,contacts.tafsili4 from contacts where pk = " + System.Convert.ToInt64(chequeDt.Rows[0]["dahandeh"]) + " and fpCode = " + fpCode);
                                            if (status == "2")
                                            {
                                                InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], dahandehDt.Rows[0], headerPK, true, fpCode);
                                                InsertBargashtChequeLine(c, shenavar, bargashtChequeCustomerDT.Rows[0], chequeDt.Rows[0], defCodesDt.Rows[0], headerPK, false, fpCode);
                                            }
                                        }
                                    }
                                }
                                // This break sits outside the contact check. The first payment
                                // with a matching record ends the customer's loop even when no
                                // contact row was found, so a customer gets at most one set of
                                // lines.
                                break;
                            }

                        }
                    }

                }
            } catch (System.Exception ex) {
                // Only the message text is shown. No log entry is made and the stack trace is not
                // kept.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Turns a value into text and doubles every single quote, so it can sit inside a quoted
        /// SQL literal. Example: O'Hara becomes O''Hara.
        /// </summary>
        private static string SqlText(object value)
        {
            return System.Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Writes one journal line of the cheque's full price into accountRow's account. isBedehkar
        /// decides the side: true makes the line a debit and false makes it a credit.
        /// </summary>
        private static void InsertBargashtChequeLine(Class1 c, System.Data.DataTable shenavar, System.Data.DataRow bargashtRow, System.Data.DataRow chequeRow, System.Data.DataRow accountRow, long headerPK, bool isBedehkar, long fpCode)
        {
            // Every line of one run carries this same price, which keeps the debits and credits of
            // each pair equal.
            double price = System.Convert.ToDouble(chequeRow["price"]);
            // SHBody is reached through a static path and reused from line to line. Reset clears
            // values left by the previous call before the new fields are set.
            Public.DBManagement.MainDB.SHBody.Reset();
            Public.DBManagement.MainDB.SHBody.SHBody_atf = chequeRow["number"].ToString();
            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = bargashtRow["date"].ToString();
            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = isBedehkar ? price : 0d;
            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = isBedehkar ? 0d : price;
            Public.DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + chequeRow["number"];
            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
            Public.DBManagement.MainDB.SHBody.SHBody_kol = System.Convert.ToInt64(accountRow["kol"]);
            Public.DBManagement.MainDB.SHBody.SHBody_moeen = System.Convert.ToInt64(accountRow["moeen"]);
            Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = System.Convert.ToInt64(accountRow["tafsili1"]);
            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = System.Convert.ToInt64(accountRow["tafsili2"]);
            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = System.Convert.ToInt64(accountRow["tafsili3"]);
            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = System.Convert.ToInt64(accountRow["tafsili4"]);
            // Type 34 matches the type passed to CreateTitr and the type searched for in SHHEADER.
            // sourcePK below ties the line to its bargashtChequeCustomer row.
            Public.DBManagement.MainDB.SHBody.SHBody_type = 34L;
            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = System.Convert.ToInt64(bargashtRow["pk"]);
            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1L;
            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = isBedehkar ? 1 : 2;
            Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = chequeRow["Number"].ToString();
            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
            // This call runs after Insert, so the c.maxNumber lookup over shbody's pk, minus one,
            // is taken with the new row already stored. It also passes the same type 34 and the
            // source table name.
            Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1L, 34L, "bargashtchequecustomer", "برگشت چک مشتری");
        }
    }
}
