/*
 * Turns one sales invoice into value-added tax voucher rows. It reads the invoice's header, lines
 * and products, then reads the fiscal period's settingAF row. Through the shared static
 * MainDB.SHBody object it writes one credit row per qualifying line and one debit row for their
 * total. The voucher header comes from CreateTitr, or, in mode "2", from an existing type 16
 * SHHEADER row on the same date when one exists. Each Insert is followed by Class1.ShenavarToSH,
 * which gets the header key and a value read from p.maxNumber on shbody, so every such call must
 * come after its Insert.
 */
using Public.DBManagement;
using System;
using System.Data;


namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts the tax entries for one sales invoice (type 16, like AFBForoosh for a return):
        /// a credit per taxed line on the afForooshDefCodes accounts and one debit of their sum
        /// to the customer. sanadHesabdariType "1" gives the invoice its own voucher, "2" shares
        /// one voucher per date.
        /// </summary>
        public static void AFForoosh(string forooshPK, DataTable shenavar, long fpCode)
        {
            {
                // p is used only for maxNumber, which supplies the shbody value handed to
                // ShenavarToSH after each insert.
                Public.Class1 p = new Class1();
                // These are the account codes for the credit side. They are filled from
                // afForooshDefCodes for every line, or all set to zero when that table has no row
                // for fpCode.
                long
                igener,
                imoeen,
                itafsili,
                itafsili2,
                itafsili3,
                itafsili4;
                long factorPK;
                // A key that is not a valid long ends the method before any query runs, so a
                // malformed forooshPK posts nothing.
                if (!long.TryParse(forooshPK, out factorPK)) { return; }
                DataTable dta01 = new DataTable();
                // Returns one row per invoice line, joined to its header and product. Header
                // fields repeat on every row, so header values are read from Rows[0] and per-line
                // values from Rows[i]. The aliases separate columns that share a name:
                // bodyafpercent is the line's percent, headerCode and headerpk are the invoice
                // number and key, and bodyPK is the line key.
                dta01 = MainAction.PublicSelect("select *,factorHeader.date as factorDate,factorbody.afpercent as bodyafpercent,factorHeader.code as headerCode,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + factorPK);
                // An invoice with no joined lines returns here with nothing posted.
                if (dta01.Rows.Count < 1) { return; }
                // hpk stays 0 unless CreateTitr runs. When no line has af 1, no row is inserted
                // either, so the zero never reaches a row in the branches that use hpk.
                long hpk = 0;
                DataTable dta02 = new DataTable();
                // The fiscal period's settingAF row decides the voucher mode, and only its first
                // row is read; a missing row ends the method.
                dta02 = MainAction.PublicSelect("select * from settingAF where fpCode = " + fpCode);
                if (dta02.Rows.Count < 1) { return; }
                // Mode 1 gives each invoice a header of its own, created only when at least one
                // line is taxed.
                if (dta02.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    // have becomes true if any line has af equal to 1. The loop does not stop
                    // early; only the final value matters.
                    bool have = false;
                    for (int i = 0; i < dta01.Rows.Count; i++)
                    {
                        if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                        {
                            have = true;
                        }
                    }
                    if (have)
                    {
                        // The header takes the first 11 characters of the date text and the time
                        // from the first row. The "16" passed here is the same number the mode 2
                        // branch uses to search SHHEADER.
                        hpk = CreateTitr(dta01.Rows[0]["date"].ToString().Substring(0, 11), "ارزش افزوده فروش", "2", "16", dta01.Rows[0]["time"].ToString(), fpCode);
                    }
                    DataTable dt = new DataTable();
                    // These are the customer's account codes for this fiscal period. They are used
                    // only for the closing debit row.
                    dt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dta01.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    DataTable dt1 = new DataTable();
                    double valueAf = 0;
                    // Each line is examined in turn. valueAf accumulates the rounded tax of every
                    // line that got a credit row, so the debit equals the sum of the credits.
                    for (int i = 0; i < dta01.Rows.Count; i++)
                    {
                        dt1.Rows.Clear();
                        // The same afForooshDefCodes query is repeated for every line and only its
                        // first row is used, so all credit rows of one invoice land on one account
                        // set.
                        dt1 = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);
                        if (dt1.Rows.Count < 1)
                        {
                            // With no default-code row the credit rows are still written, carrying
                            // zero at every account level.
                            igener = 0; imoeen = 0; itafsili = 0; itafsili2 = 0; itafsili3 = 0; itafsili4 = 0;
                        }
                        else
                        {
                            igener = Convert.ToInt64(dt1.Rows[0]["kol"]);
                            imoeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                            itafsili = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                            itafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                            itafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                            itafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                        }
                        if (have)
                        {
                            // A line is posted only when its own percent is positive. A line whose
                            // percent is zero or below gets no row, even if af is 1.
                            if (Convert.ToDouble(dta01.Rows[i]["bodyafpercent"]) > 0)
                            {
                                double valueA = 0;
                                // af decides whether the line is taxed. A value of 0, or any value
                                // other than 1, leaves valueA at 0, so a line with a positive
                                // percent but no af 1 still gets a zero credit row.
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 0)
                                {
                                    valueA = 0;
                                }
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                                {
                                    // The tax is the percent times totalPrice2, divided by 100 and
                                    // rounded to a whole amount by Math.Round's default
                                    // round-half-to-even rule. For example, 9 and 1,250,000 give
                                    // 112,500, while 10 and 905 give 90.5, which rounds to 90.
                                    valueA = Math.Round((Convert.ToDouble(dta01.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dta01.Rows[i]["totalPrice2"])) / 100);
                                }
                                // Every row starts with Reset on the shared static SHBody and ends
                                // with Insert. The fields set between those two calls are what
                                // that row writes, so the order must stay.
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                // bedehkar 0 and bestankar valueA make this a credit row. bedBes
                                // 2, sourceState 1 and the line key in sourcePK mark it as a line
                                // row; the debit row instead uses 1, 0 and the header key.
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = valueA;
                                Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده کالای  " + dta01.Rows[i]["name"].ToString() + " در فاکتور " + dta01.Rows[0]["headerCode"];
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = igener;
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = imoeen;
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = itafsili;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = itafsili2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = itafsili3;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = itafsili4;
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 16;
                                // sourcePK ties this credit row to the individual invoice line.
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[i]["bodypk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                // relatedSanadVal converts the invoice number to double, so the
                                // header code must be numeric text for this conversion to succeed.
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dta01.Rows[0]["headercode"];
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The maxNumber value is read right after Insert, with this row
                                // already in shbody. Moving the call before Insert would change
                                // the value passed to ShenavarToSH.
                                Public.Class1.ShenavarToSH(shenavar, hpk, p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afforoosh", "ارزش افزوده فروش");
                                // Only lines that reach this point add to the total, and zero
                                // credit rows add nothing.
                                valueAf = valueAf + valueA;
                            }
                        }
                    }
                    // The debit is skipped when no line carried tax. When it is written,
                    // dt.Rows[0] is read, so the customer must have a contacts row in this fiscal
                    // period.
                    if (valueAf > 0)
                    {
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                        // This is the debit for the whole invoice's tax. Two lines taxed at
                        // 112,500 and 90 give a debit of 112,590 on the customer's accounts.
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = valueAf;
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dta01.Rows[0]["headerCode"];
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                        // The debit side uses the customer's own codes from contacts, not the
                        // afForooshDefCodes set used by the credits.
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = 16;
                        // The debit points at the invoice header key with sourceState 0, while the
                        // credits point at line keys with sourceState 1.
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[0]["headerPK"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dta01.Rows[0]["headercode"];
                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The same maxNumber-after-Insert order applies to the debit row.
                        Public.Class1.ShenavarToSH(shenavar, hpk, p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afforoosh", "ارزش افزوده فروش");
                    }
                }
                // Mode 2 keeps one header per date. A setting other than "1" or "2" matches
                // neither test, and the method ends without posting.
                if (dta02.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable dtx = new DataTable();
                    // Looks for a type 16 header on the invoice's date for this fiscal period. The
                    // date is cut to 11 characters, as in the CreateTitr call, and single quotes
                    // are doubled before it goes into the SQL literal.
                    dtx = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dta01.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "' and type = 16 and fpCode = " + fpCode);
                    // No header exists yet for this date, so the mode 1 steps repeat and the
                    // header created here can be found by later invoices with the same date.
                    if (dtx.Rows.Count < 1)
                    {
                        bool have = false;
                        for (int i = 0; i < dta01.Rows.Count; i++)
                        {
                            if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                            {
                                have = true;
                            }
                        }
                        if (have)
                        {
                            // The header is created only when some line is taxed. If the first
                            // invoice of a day has no taxed line, no header is made and the next
                            // invoice on that date arrives here again.
                            hpk = CreateTitr(dta01.Rows[0]["date"].ToString().Substring(0, 11), "ارزش افزوده فروش", "2", "16", dta01.Rows[0]["time"].ToString(), fpCode);
                        }
                        DataTable dt = new DataTable();
                        dt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dta01.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                        DataTable dt1 = new DataTable();
                        double valueAf = 0;
                        for (int i = 0; i < dta01.Rows.Count; i++)
                        {
                            dt1.Rows.Clear();
                            // As in mode 1, the default-code lookup is re-run per line and only
                            // the first row is used.
                            dt1 = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);
                            if (dt1.Rows.Count < 1)
                            {
                                igener = 0; imoeen = 0; itafsili = 0; itafsili2 = 0; itafsili3 = 0; itafsili4 = 0;
                            }
                            else
                            {
                                igener = Convert.ToInt64(dt1.Rows[0]["kol"]);
                                imoeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                                itafsili = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                                itafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                                itafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                                itafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                            }
                            // This is the same test as mode 1, joined into one condition: some
                            // line must be taxed and this line's percent must be positive.
                            if (have && Convert.ToDouble(dta01.Rows[i]["bodyafpercent"]) > 0)
                            {
                                double valueA = 0;
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 0)
                                {
                                    valueA = 0;
                                }
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                                {
                                    valueA = Math.Round((Convert.ToDouble(dta01.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dta01.Rows[i]["totalPrice2"])) / 100);
                                }
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = valueA;
                                Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده کالای  " + dta01.Rows[i]["name"].ToString() + " از فاکتور " + dta01.Rows[0]["headerCode"];
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = igener;
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = imoeen;
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = itafsili;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = itafsili2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = itafsili3;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = itafsili4;
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 16;
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[i]["bodypk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dta01.Rows[0]["headercode"];
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Passes hpk, the header just created, together with the maxNumber
                                // value read after the insert.
                                Public.Class1.ShenavarToSH(shenavar, hpk, p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afforoosh", "ارزش افزوده فروش");
                                valueAf = valueAf + valueA;
                            }
                        }
                        // Writes the same closing debit as mode 1, attached to the newly created
                        // header.
                        if (valueAf > 0)
                        {
                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = valueAf;
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dta01.Rows[0]["headerCode"];
                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                            Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 16;
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[0]["headerPK"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dta01.Rows[0]["headercode"];
                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            Public.Class1.ShenavarToSH(shenavar, hpk, p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afforoosh", "ارزش افزوده فروش");
                        }
                    }
                    else
                    {
                        // A header already exists for this date. The pk from its first matching
                        // row is used for every row in place of hpk, and no new header is created.
                        DataTable dt = new DataTable();
                        dt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dta01.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                        DataTable dt1 = new DataTable();
                        double valueAf = 0;
                        // This branch does not compute have, so lines are posted without first
                        // checking that any line has af 1.
                        for (int i = 0; i < dta01.Rows.Count; i++)
                        {
                            dt1.Rows.Clear();
                            dt1 = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);
                            if (dt1.Rows.Count < 1)
                            {
                                igener = 0; imoeen = 0; itafsili = 0; itafsili2 = 0; itafsili3 = 0; itafsili4 = 0;
                            }
                            else
                            {
                                igener = Convert.ToInt64(dt1.Rows[0]["kol"]);
                                imoeen = Convert.ToInt64(dt1.Rows[0]["moeen"]);
                                itafsili = Convert.ToInt64(dt1.Rows[0]["tafsili1"]);
                                itafsili2 = Convert.ToInt64(dt1.Rows[0]["tafsili2"]);
                                itafsili3 = Convert.ToInt64(dt1.Rows[0]["tafsili3"]);
                                itafsili4 = Convert.ToInt64(dt1.Rows[0]["tafsili4"]);
                            }
                            // The only condition here is a positive percent, so a line whose af is
                            // not 1 still yields a zero credit row on the shared header.
                            if (Convert.ToDouble(dta01.Rows[i]["bodyafPercent"]) > 0)
                            {
                                double valueA = 0;
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 0)
                                {
                                    valueA = 0;
                                }
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                                {
                                    valueA = Math.Round((Convert.ToDouble(dta01.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dta01.Rows[i]["totalPrice2"])) / 100);
                                }
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = valueA;
                                Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده کالای  " + dta01.Rows[i]["name"].ToString() + " از فاکتور " + dta01.Rows[0]["headerCode"];
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // Rows attach to the existing header's pk rather than hpk, which
                                // stays 0 in this branch.
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtx.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = igener;
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = imoeen;
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = itafsili;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = itafsili2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = itafsili3;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = itafsili4;
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 16;
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[i]["bodypk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dta01.Rows[0]["headercode"];
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // ShenavarToSH receives the same existing header key, again with
                                // the maxNumber value read after the insert.
                                Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtx.Rows[0]["pk"]), p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afforoosh", "ارزش افزوده فروش");
                                valueAf = valueAf + valueA;
                            }
                        }
                        // If no line in this invoice was taxed, no debit is written, even though
                        // zero credit rows may already be on the shared header.
                        if (valueAf > 0)
                        {
                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = valueAf;
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dta01.Rows[0]["headerCode"];
                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The debit goes to the shared date header. That header collects the
                            // credits and debits of every invoice posted through this path on that
                            // date.
                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtx.Rows[0]["pk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 16;
                            // As in the other branches, the debit's sourcePK is the invoice header
                            // key, not a line key.
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[0]["headerPK"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dta01.Rows[0]["headercode"];
                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // The shbody value is read after the debit's Insert, keeping the same
                            // order as the credit rows.
                            Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtx.Rows[0]["pk"]), p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afforoosh", "ارزش افزوده فروش");
                        }
                    }
                }
            }
        }
    }
}
