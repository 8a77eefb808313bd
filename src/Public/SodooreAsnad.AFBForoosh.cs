/*
 * Posts the af amounts of one invoice in the factor tables as voucher lines. AFBForoosh loads the
 * invoice's body rows joined with their products. It then reads the period's settingAF row to
 * choose between a new header per invoice (type "1") and one header shared by all invoices of a
 * date (type "2"). For each row with a positive af percent, it fills the shared MainDB.SHBody
 * record and inserts a debit line against the default accounts in AFBForooshDefCodes. The summed
 * debits are then posted as one credit line on the customer's accounts from contacts. Each Insert
 * is followed by ShenavarToSH, so the order Reset, fill, Insert, ShenavarToSH has to be kept.
 */
using Public.DBManagement;
using System;
using System.Data;


namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// bForooshPK is the factorHeader pk as text, and fpCode scopes every query to one fiscal
        /// period. shenavar is only passed through to each ShenavarToSH call. The method returns
        /// without writing anything if the pk is not numeric, the invoice has no body rows, or
        /// settingAF has no row for the period. It also writes nothing when sanadHesabdariType is
        /// neither "1" nor "2".
        /// </summary>
        public static void AFBForoosh(string bForooshPK, DataTable shenavar, long fpCode)
        {
            {
                // This instance is used only for maxNumber, which finds the shbody pk handed to
                // ShenavarToSH after each insert.
                Public.Class1 p = new Class1();
                // These hold the debit-side account codes. Every loop iteration reassigns them
                // before a line is built, so no value carries over from an earlier row.
                long
                igener,
                imoeen,
                itafsili,
                itafsili2,
                itafsili3,
                itafsili4;
                long factorPK;
                // Parsing to long first means only a number is ever spliced into the SQL below;
                // empty or non-numeric input returns before any query runs.
                if (!long.TryParse(bForooshPK, out factorPK)) { return; }
                DataTable dta01 = new DataTable();
                // Returns one row per body line, each carrying its header and product columns. The
                // aliases separate header and body columns that share a name (date, afpercent,
                // code, pk). DataTable column lookups ignore case, so later spellings such as
                // bodyafPercent, bodypk and headercode still resolve to these aliases.
                // Header-level fields are always read from Rows[0].
                dta01 = MainAction.PublicSelect("select *,factorHeader.date as factorDate,factorbody.afpercent as bodyafpercent,factorHeader.code as headerCode,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + factorPK);
                // With no body rows there is nothing to post, and every later Rows[0] access
                // depends on this guard.
                if (dta01.Rows.Count < 1) { return; }
                // Stays 0 unless CreateTitr runs. Lines that use hpk are posted only when have is
                // true, and that is also when the header is created.
                long hpk = 0;
                DataTable dta02 = new DataTable();
                // Only the first settings row of the period is read. Its sanadHesabdariType picks
                // one of the two branches below.
                dta02 = MainAction.PublicSelect("select * from settingAF where fpCode = " + fpCode);
                if (dta02.Rows.Count < 1) { return; }
                // Per-invoice mode: each call creates its own header for this invoice.
                if (dta02.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    bool have = false;
                    // Sets have if any body row has af equal to 1. Convert.ToInt16 throws on a
                    // DBNull af, so af must be filled on every row.
                    for (int i = 0; i < dta01.Rows.Count; i++)
                    {
                        if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                        {
                            have = true;
                        }
                    }
                    if (have)
                    {
                        // Substring(0, 11) throws if the date text is shorter than 11 characters.
                        // The date and time come from the first row, and the type passed here is
                        // the same 17 written to every line.
                        hpk = CreateTitr(dta01.Rows[0]["date"].ToString().Substring(0, 11), "ارزش افزوده برگشت از فروش", "2", "17", dta01.Rows[0]["time"].ToString(), fpCode);
                    }
                    DataTable dt = new DataTable();
                    // Reads the customer's account codes, but they are used only for the credit
                    // line. If no contact row matches, Rows[0] throws there, after the debit lines
                    // have already been inserted.
                    dt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dta01.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    DataTable dt1 = new DataTable();
                    double valueAf = 0;
                    for (int i = 0; i < dta01.Rows.Count; i++)
                    {
                        dt1.Rows.Clear();
                        // The query depends only on fpCode, so every row of the invoice gets the
                        // same default account codes.
                        dt1 = MainAction.PublicSelect("select * from AFBForooshDefCodes where fpCode = " + fpCode);
                        if (dt1.Rows.Count < 1)
                        {
                            // Without a defaults row for the period, the debit lines are posted
                            // with all account codes at 0.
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
                            // Rows with a zero or negative body percent are skipped entirely: no
                            // line is posted and nothing is added to the total.
                            if (Convert.ToDouble(dta01.Rows[i]["bodyafpercent"]) > 0)
                            {
                                double valueA = 0;
                                // A row with af 0 but a positive percent still gets a line, with a
                                // debit of 0.
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 0)
                                {
                                    valueA = 0;
                                }
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                                {
                                    // Example: 9 percent of a totalPrice2 of 1,250,005 gives
                                    // 112,500.45, which rounds to 112,500. Math.Round rounds
                                    // halves to even, so 2.5 becomes 2. Each line is rounded on
                                    // its own before it is summed.
                                    valueA = Math.Round((Convert.ToDouble(dta01.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dta01.Rows[i]["totalPrice2"])) / 100);
                                }
                                // SHBody is one shared static record. Resetting first makes every
                                // line start from the reset state instead of the previous line's
                                // values.
                                Public.DBManagement.MainDB.SHBody.Reset();
                                // The atf and base date come from the first row and are the same
                                // on every line of the invoice.
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = valueA;
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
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
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 17;
                                // sourceState 1 together with the body pk ties this debit line to
                                // its body row. The credit line instead uses sourceState 0 with
                                // the header pk.
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[i]["bodypk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                // bedBes 1 marks a debit line here, and bedBes 2 marks the credit
                                // line below.
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dta01.Rows[0]["headercode"];
                                // Insert writes the fields set above through the shared connection
                                // string.
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // maxNumber is evaluated after Insert, and maxNumber minus one is
                                // passed as the line reference. Moving this call before Insert
                                // would change the value it passes.
                                Public.Class1.ShenavarToSH(shenavar, hpk, p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afbforoosh", "ارزش افزوده برگشت از فروش");
                                // Adds the rounded line amount, so the credit below equals the sum
                                // of the debits exactly.
                                valueAf = valueAf + valueA;
                            }
                        }
                    }
                    // Example: debits of 112,500 and 45,000 give one credit of 157,500. If every
                    // amount is 0, no credit line is written.
                    if (valueAf > 0)
                    {
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = valueAf;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dta01.Rows[0]["headerCode"];
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                        // The credit goes to the customer's own account codes rather than the
                        // defaults used for the debits.
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = 17;
                        // The credit line points at the invoice header, not at a body row.
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[0]["headerPK"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dta01.Rows[0]["headercode"];
                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Same ordering rule as for the debit lines: maxNumber must follow Insert.
                        Public.Class1.ShenavarToSH(shenavar, hpk, p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afbforoosh", "ارزش افزوده برگشت از فروش");
                    }
                }
                // Daily mode: one header of type 17 per date is shared by every invoice posted on
                // that date.
                if (dta02.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable dtx = new DataTable();
                    // Looks for an existing type-17 header with the same first 11 date characters
                    // in this period. Replace doubles any single quote so the date stays one SQL
                    // string literal.
                    dtx = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dta01.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "' and type = 17 and fpCode = " + fpCode);
                    // No header exists for the date yet, so one is created exactly as in
                    // per-invoice mode.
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
                            // When have is false no header is created, and the have check below
                            // keeps any line from being posted with hpk 0.
                            hpk = CreateTitr(dta01.Rows[0]["date"].ToString().Substring(0, 11), "ارزش افزوده برگشت از فروش", "2", "17", dta01.Rows[0]["time"].ToString(), fpCode);
                        }
                        DataTable dt = new DataTable();
                        // As in per-invoice mode, the contact row is needed only when the credit
                        // line is written.
                        dt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dta01.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                        DataTable dt1 = new DataTable();
                        double valueAf = 0;
                        for (int i = 0; i < dta01.Rows.Count; i++)
                        {
                            dt1.Rows.Clear();
                            dt1 = MainAction.PublicSelect("select * from AFBForooshDefCodes where fpCode = " + fpCode);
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
                            // As in the per-invoice branch, lines are posted only when have is
                            // true, so a header has been created for them.
                            if (have && Convert.ToDouble(dta01.Rows[i]["bodyafpercent"]) > 0)
                            {
                                double valueA = 0;
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 0)
                                {
                                    valueA = 0;
                                }
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                                {
                                    // Same rounding as the other paths: the percent times
                                    // totalPrice2 divided by 100, rounded half to even.
                                    valueA = Math.Round((Convert.ToDouble(dta01.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dta01.Rows[i]["totalPrice2"])) / 100);
                                }
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = valueA;
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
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
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 17;
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[i]["bodypk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dta01.Rows[0]["headercode"];
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The new header's pk is passed together with the line reference
                                // taken right after Insert.
                                Public.Class1.ShenavarToSH(shenavar, hpk, p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afbforoosh", "ارزش افزوده برگشت از فروش");
                                valueAf = valueAf + valueA;
                            }
                        }
                        // The credit equals the sum of this invoice's debits, so each invoice's
                        // share of the header balances on its own.
                        if (valueAf > 0)
                        {
                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = valueAf;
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
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 17;
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[0]["headerPK"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dta01.Rows[0]["headercode"];
                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            Public.Class1.ShenavarToSH(shenavar, hpk, p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afbforoosh", "ارزش افزوده برگشت از فروش");
                        }
                    }
                    else
                    {
                        // Reuse branch: lines attach to the first matching header found by the
                        // date lookup, and no header is created.
                        DataTable dt = new DataTable();
                        // If the customer has no contact row, Rows[0] throws in the credit block
                        // after the debit lines are in.
                        dt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dta01.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                        DataTable dt1 = new DataTable();
                        double valueAf = 0;
                        for (int i = 0; i < dta01.Rows.Count; i++)
                        {
                            dt1.Rows.Clear();
                            dt1 = MainAction.PublicSelect("select * from AFBForooshDefCodes where fpCode = " + fpCode);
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
                            // This branch has no have check. Every row with a positive percent
                            // gets a line, and rows with af 0 get a debit of 0.
                            if (Convert.ToDouble(dta01.Rows[i]["bodyafPercent"]) > 0)
                            {
                                double valueA = 0;
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 0)
                                {
                                    valueA = 0;
                                }
                                if (Convert.ToInt16(dta01.Rows[i]["af"]) == 1)
                                {
                                    // When an existing daily voucher is reused, the tax base is
                                    // totalPrice2, as in the other two paths.
                                    valueA = Math.Round((Convert.ToDouble(dta01.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dta01.Rows[i]["totalPrice2"])) / 100);
                                }
                                Public.DBManagement.MainDB.SHBody.Reset();
                                Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = valueA;
                                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده کالای  " + dta01.Rows[i]["name"].ToString() + " از فاکتور " + dta01.Rows[0]["headerCode"];
                                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // The reused header's pk replaces hpk, which stays 0 in this
                                // branch.
                                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtx.Rows[0]["pk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_kol = igener;
                                Public.DBManagement.MainDB.SHBody.SHBody_moeen = imoeen;
                                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = itafsili;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = itafsili2;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = itafsili3;
                                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = itafsili4;
                                Public.DBManagement.MainDB.SHBody.SHBody_type = 17;
                                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[i]["bodypk"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dta01.Rows[0]["headercode"];
                                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Passes the same reused header pk so the ShenavarToSH entries
                                // match the line just inserted.
                                Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtx.Rows[0]["pk"]), p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afbforoosh", "ارزش افزوده برگشت از فروش");
                                valueAf = valueAf + valueA;
                            }
                        }
                        // Credit lines are written only for a positive total, so an invoice with
                        // no af rows adds nothing to the shared header.
                        if (valueAf > 0)
                        {
                            Public.DBManagement.MainDB.SHBody.Reset();
                            Public.DBManagement.MainDB.SHBody.SHBody_atf = dta01.Rows[0]["code"].ToString();
                            Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = (dta01.Rows[0]["date"].ToString());
                            Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_bestankar = valueAf;
                            Public.DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dta01.Rows[0]["headerCode"];
                            Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // Attaches the credit line to the same reused header as this invoice's
                            // debit lines.
                            Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtx.Rows[0]["pk"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_type = 17;
                            Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dta01.Rows[0]["headerPK"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                            Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dta01.Rows[0]["headercode"]);
                            Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dta01.Rows[0]["headercode"];
                            Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // As everywhere else, the reference is taken right after Insert and is
                            // tied to the reused header.
                            Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtx.Rows[0]["pk"]), p.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 17, "afbforoosh", "ارزش افزوده برگشت از فروش");
                        }
                    }
                }
            }
        }
    }
}
