/*
 * Posts voucher lines for the tax on one purchase-return invoice. It loads the invoice's header,
 * body and product rows and works out each taxable body row's amount from bodyafpercent and
 * totalPrice2. For each such row it inserts one credit line on the accounts read from
 * AFBKharidDefCodes, then one debit line for the total on the customer's contact accounts, so the
 * voucher balances. The settingAF row for the fiscal code picks the mode: type 1 creates a new
 * voucher header through CreateTitr, while type 2 reuses a type-19 header with the same date if
 * one exists. Every line is written by calling Reset on the shared DBManagement.MainDB.SHBody
 * object, setting its fields and calling Insert. After each Insert, ShenavarToSH gets shenavar,
 * the header key and a key taken from maxNumber on shbody.
 */
using System;
using System.Data;
using System.Linq;

namespace Public
{
    public partial class SodooreAsnad
    {

    /// <summary>
    /// bKharidPK is the factorHeader key as text, shenavar is passed unchanged to every
    /// ShenavarToSH call, and fpCode scopes every query and every inserted line. The method returns
    /// nothing and writes nothing when the key does not parse, the invoice has no joined rows, or
    /// settingAF has no row for fpCode.
    /// </summary>
    public static void AFBKharid(string bKharidPK, DataTable shenavar, long fpCode)
    {

        // This instance is used only for maxNumber, which gives the key passed to ShenavarToSH
        // after each Insert.
        Class1 classThis = new Class1();

        // These hold the ledger codes for the credit lines. They are reloaded for every body row,
        // and all are set to 0 when AFBKharidDefCodes has no row for fpCode.
        long kolSetting, moeenSetting, t1Setting, t2Setting, t3Setting;
        long tafsili4Setting = 0;

        long bKharidId;
        // A key that is not a whole number (empty, text or out of long range) ends the method
        // quietly before any query runs.
        if (!long.TryParse(bKharidPK, out bKharidId))
        {
            return;
        }

        DataTable dr = new DataTable();
        // The inner joins return one row per factorBody line whose product exists. Header columns
        // repeat on every row, so later code reads header fields from Rows[0] and line fields from
        // Rows[i]. The aliases bodyafpercent, headerCode, headerpk and bodyPK keep the joined
        // tables' same-named columns apart.
        dr = Public.DBManagement.MainAction.PublicSelect(
            "select *,factorbody.afpercent as bodyafpercent,factorHeader.code as headerCode,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + bKharidId);
        // If the invoice has no body lines, or none of its lines match a product, no voucher is
        // created.
        if (dr.Rows.Count < 1)
        {
            return;
        }

        long headerPK = 0;

        DataTable settings = new DataTable();
        // Only Rows[0] of settingAF is used. If there are several rows for fpCode, the others are
        // ignored.
        settings = Public.DBManagement.MainAction.PublicSelect("select * from settingAF where fpCode = " + fpCode);
        if (settings.Rows.Count < 1)
        {
            return;
        }

        // Mode 1 always posts into a header made for this call. Values other than "1" and "2" fall
        // through both branches and post nothing.
        if (settings.Rows[0]["sanadHesabdariType"].ToString() == "1")
        {

            // A header is created only when at least one line has af equal to 1. Otherwise
            // headerPK stays 0, and the isCreateTitr check below blocks every line, so nothing is
            // written at all. Convert.ToInt16 throws on a DBNull af.
            bool isCreateTitr = false;
            for (int i = 0; i < dr.Rows.Count; i++)
            {
                if (Convert.ToInt16(dr.Rows[i]["af"]) == 1)
                {
                    isCreateTitr = true;
                }
            }
            if (isCreateTitr)
            {
                // The header date is the first 11 characters of the invoice date, while the lines
                // below keep the full date string. A date shorter than 11 characters makes
                // Substring throw before anything is inserted.
                headerPK = CreateTitr(dr.Rows[0]["date"].ToString().Substring(0, 11), "ارزش افزوده برگشت ازخرید", "2", "19",
                    dr.Rows[0]["time"].ToString(), fpCode);
            }


            DataTable customer = new DataTable();
            // These are the customer's kol, moeen and tafsili1–4 codes, used only for the
            // balancing debit line. If no contact matches, Rows[0] throws when that line is built,
            // after the credit lines are already inserted.
            customer = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " +
                                                dr.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
            DataTable settingDef = new DataTable();

            double moredian = 0;
            // The loop visits every joined row. Rows whose bodyafpercent is 0 or less post nothing
            // and add nothing to moredian.
            for (int i = 0; i < dr.Rows.Count; i++)
            {
                // The default codes are queried again for every row, so each credit line uses
                // whatever AFBKharidDefCodes holds at that moment. The Clear only empties the
                // previous table before the query replaces it.
                settingDef.Rows.Clear();
                settingDef = Public.DBManagement.MainAction.PublicSelect("select * from AFBKharidDefCodes where fpCode = " + fpCode);
                if (settingDef.Rows.Count < 1)
                {
                    kolSetting = 0;
                    moeenSetting = 0;
                    t1Setting = 0;
                    t2Setting = 0;
                    t3Setting = 0;
                    tafsili4Setting = 0;
                }
                else
                {
                    kolSetting = Convert.ToInt64(settingDef.Rows[0]["kol"]);
                    moeenSetting = Convert.ToInt64(settingDef.Rows[0]["moeen"]);
                    t1Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili1"]);
                    t2Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili2"]);
                    t3Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili3"]);
                    tafsili4Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili4"]);
                }

                if (isCreateTitr)
                {
                    // A row with af 0 but a positive percent still passes this check and posts a
                    // credit line, with an amount of 0.
                    if (Convert.ToDouble(dr.Rows[i]["bodyafpercent"]) > 0)
                    {
                        double afval = 0;
                        if (Convert.ToInt16(dr.Rows[i]["af"]) == 0)
                        {
                            afval = 0;
                        }

                        if (Convert.ToInt16(dr.Rows[i]["af"]) == 1)
                        {
                            // The amount is percent × totalPrice2 / 100, rounded by Math.Round's
                            // default midpoint-to-even rule. For example, 9 × 1,250,000 / 100 =
                            // 112,500, and 9 × 50 / 100 = 4.5 rounds to 4.
                            afval = Math.Round(Convert.ToDouble(dr.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dr.Rows[i]["totalPrice2"]) /
                                               100);
                        }

                        // Reset comes first so no field from the previous line carries over into
                        // this one. Every field the line needs is then set again before Insert.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dr.Rows[0]["code"].ToString(); ;
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dr.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        // The body line is a credit (bestankar) with bedBes 2. The matching debit
                        // comes later as the single total line.
                        DBManagement.MainDB.SHBody.SHBody_bestankar = afval;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده کالای  " +
                                                                        dr.Rows[i]["name"].ToString() + " در فاکتور " +
                                                                        dr.Rows[0]["headerCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = kolSetting;
                        DBManagement.MainDB.SHBody.SHBody_moeen = moeenSetting;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = t1Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = t2Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = t3Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4Setting;
                        DBManagement.MainDB.SHBody.SHBody_type = 19;
                        // sourcePK points at the factorBody row and sourceState is 1. The total
                        // line instead uses the header key with sourceState 0, which is how the
                        // two kinds of line differ in shbody.
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dr.Rows[i]["bodypk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dr.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " +
                                                                            dr.Rows[0]["headercode"].ToString();
                        // Insert writes the line to the database using the shared connection
                        // string. The ShenavarToSH call must follow it, because the key it passes
                        // is read from shbody after this insert.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The key passed is one less than what maxNumber returns for shbody's pk,
                        // read right after the Insert, so it refers to shbody as it stands once
                        // this line is written.
                        Class1.ShenavarToSH(shenavar,
                            headerPK, classThis.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 19,
                            "afbkharid", "ارزش افزوده برگشت از خرید");
                        // moredian adds up the rounded line amounts, so the debit posted below
                        // equals the sum of the credits exactly.
                        moredian = moredian + afval;
                    }

                }
            }
            // The debit line is written only when the total is positive. If every amount rounds to
            // 0, the voucher gets only zero-amount credit lines.
            if (moredian > 0)
            {

                DBManagement.MainDB.SHBody.Reset();
                DBManagement.MainDB.SHBody.SHBody_atf = dr.Rows[0]["code"].ToString(); ;
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dr.Rows[0]["date"].ToString();
                // The total goes on the debit side (bedehkar) with bedBes 1. For example, line
                // amounts of 112,500 and 45,000 give one debit of 157,500.
                DBManagement.MainDB.SHBody.SHBody_bedehkar = moredian;
                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " +
                                                                dr.Rows[0]["headerCode"];
                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                // Unlike the body lines, the debit uses the customer's own ledger codes from
                // contacts. Convert.ToInt64 throws on any DBNull code.
                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customer.Rows[0]["kol"]);
                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customer.Rows[0]["moeen"]);
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customer.Rows[0]["tafsili1"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customer.Rows[0]["tafsili2"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customer.Rows[0]["tafsili3"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customer.Rows[0]["tafsili4"]);
                DBManagement.MainDB.SHBody.SHBody_type = 19;
                // Every joined row carries the same headerPK, so Rows[0] identifies the invoice.
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dr.Rows[0]["headerPK"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dr.Rows[0]["headercode"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " +
                                                                    dr.Rows[0]["headercode"].ToString();
                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                Class1.ShenavarToSH(shenavar,
                    headerPK, classThis.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 19,
                    "afbkharid", "ارزش افزوده برگشت از خرید");
            }
        }

        // Mode 2 groups the tax lines of all invoices on one date under a single type-19 header
        // for that date, creating the header only when none exists yet.
        if (settings.Rows[0]["sanadHesabdariType"].ToString() == "2")
        {
            DataTable sanadMojod = new DataTable();
            // The match uses the same 11-character date prefix that CreateTitr receives, type 19
            // and fpCode. If several headers match, only Rows[0] is used in the reuse branch.
            sanadMojod = Public.DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" +
                                                      dr.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 19 and fpCode = " +
                                                      fpCode);
            // With no header for that date, this branch works like mode 1: a header is created
            // only when some line has af 1, and every line is gated on that.
            if (sanadMojod.Rows.Count < 1)
            {
                bool isCreateTitr = false;
                for (int i = 0; i < dr.Rows.Count; i++)
                {
                    if (Convert.ToInt16(dr.Rows[i]["af"]) == 1)
                    {
                        isCreateTitr = true;
                    }
                }
                if (isCreateTitr)
                {
                    // The header created here becomes the one the lookup above finds for later
                    // invoices on the same date in this fiscal code.
                    headerPK = CreateTitr(dr.Rows[0]["date"].ToString().Substring(0, 11), "ارزش افزوده برگشت از خرید", "2", "19",
                        dr.Rows[0]["time"].ToString(), fpCode);
                }
                DataTable customer = new DataTable();
                customer = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " +
                                                    dr.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                DataTable settingDef = new DataTable();

                // moredian is local to this branch, so its debit line covers only this invoice's
                // lines, even when the header is shared.
                double moredian = 0;
                for (int i = 0; i < dr.Rows.Count; i++)
                {
                    settingDef.Rows.Clear();
                    settingDef = Public.DBManagement.MainAction.PublicSelect("select * from AFBKharidDefCodes where fpCode = " + fpCode);
                    if (settingDef.Rows.Count < 1)
                    {
                        kolSetting = 0;
                        moeenSetting = 0;
                        t1Setting = 0;
                        t2Setting = 0;
                        t3Setting = 0;
                        tafsili4Setting = 0;
                    }
                    else
                    {
                        kolSetting = Convert.ToInt64(settingDef.Rows[0]["kol"]);
                        moeenSetting = Convert.ToInt64(settingDef.Rows[0]["moeen"]);
                        t1Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili1"]);
                        t2Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili2"]);
                        t3Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili3"]);
                        tafsili4Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili4"]);
                    }

                    // The two checks are combined here, while mode 1 nests them. The result is the
                    // same: with no af-1 row there is no header and no line.
                    if (isCreateTitr && Convert.ToDouble(dr.Rows[i]["bodyafpercent"]) > 0)
                    {
                        double afval = 0;
                        if (Convert.ToInt16(dr.Rows[i]["af"]) == 0)
                        {
                            afval = 0;
                        }

                        if (Convert.ToInt16(dr.Rows[i]["af"]) == 1)
                        {
                            // This is the same rounded percent-of-totalPrice2 rule as mode 1, so
                            // both modes post equal amounts for the same invoice.
                            afval = Math.Round(Convert.ToDouble(dr.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dr.Rows[i]["totalPrice2"]) /
                                               100);
                        }

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dr.Rows[0]["code"].ToString(); ;
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dr.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = afval;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده کالای  " +
                                                                        dr.Rows[i]["name"].ToString() + " از فاکتور " +
                                                                        dr.Rows[0]["headerCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // headerPK is the key CreateTitr returned above. It is non-zero here
                        // because this line is reached only when isCreateTitr is true.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = kolSetting;
                        DBManagement.MainDB.SHBody.SHBody_moeen = moeenSetting;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = t1Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = t2Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = t3Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4Setting;
                        DBManagement.MainDB.SHBody.SHBody_type = 19;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dr.Rows[i]["bodypk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dr.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " +
                                                                            dr.Rows[0]["headercode"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The header key and the derived shbody key are passed together, as in
                        // mode 1, right after the Insert.
                        Class1.ShenavarToSH(shenavar,
                            headerPK, classThis.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 19,
                            "afbkharid", "ارزش افزوده برگشت از خرید");
                        moredian = moredian + afval;
                    }
                }

                // The debit line again equals the sum of this invoice's credit lines, on the
                // customer's accounts.
                if (moredian > 0)
                {

                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dr.Rows[0]["code"].ToString(); ;
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dr.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = moredian;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " +
                                                                    dr.Rows[0]["headerCode"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customer.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customer.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customer.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customer.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customer.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customer.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 19;
                    // The invoice header is the source of the total line, with sourceState 0, as
                    // in mode 1.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dr.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dr.Rows[0]["headercode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " +
                                                                        dr.Rows[0]["headercode"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar,
                        headerPK, classThis.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 19,
                        "afbkharid", "ارزش افزوده برگشت از خرید");
                }
            }
            else
            {
                // In the reuse branch nothing checks af for the invoice as a whole. Every row with
                // a positive percent posts a line, and a row with af 0 posts a line of amount 0.
                DataTable customer = new DataTable();
                customer = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " +
                                                    dr.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                DataTable settingDef = new DataTable();

                double moredian = 0;
                // Each line here goes under the existing header from sanadMojod rather than
                // headerPK, which stays 0 in this branch.
                for (int i = 0; i < dr.Rows.Count; i++)
                {
                    settingDef.Rows.Clear();
                    settingDef = Public.DBManagement.MainAction.PublicSelect("select * from AFBKharidDefCodes where fpCode = " + fpCode);
                    if (settingDef.Rows.Count < 1)
                    {
                        kolSetting = 0;
                        moeenSetting = 0;
                        t1Setting = 0;
                        t2Setting = 0;
                        t3Setting = 0;
                        tafsili4Setting = 0;
                    }
                    else
                    {
                        kolSetting = Convert.ToInt64(settingDef.Rows[0]["kol"]);
                        moeenSetting = Convert.ToInt64(settingDef.Rows[0]["moeen"]);
                        t1Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili1"]);
                        t2Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili2"]);
                        t3Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili3"]);
                        tafsili4Setting = Convert.ToInt64(settingDef.Rows[0]["tafsili4"]);
                    }

                    // This is the only gate on the row in this branch, because no header has to be
                    // created first.
                    if (Convert.ToDouble(dr.Rows[i]["bodyafPercent"]) > 0)
                    {
                        double afval = 0;
                        if (Convert.ToInt16(dr.Rows[i]["af"]) == 0)
                        {
                            afval = 0;
                        }

                        if (Convert.ToInt16(dr.Rows[i]["af"]) == 1)
                        {
                            // This branch computes tax on totalPrice2, like the two branches
                            // above, so the amount posted does not depend on whether that day's
                            // voucher already existed.
                            afval = Math.Round(Convert.ToDouble(dr.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dr.Rows[i]["totalPrice2"]) /
                                               100);
                        }

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dr.Rows[0]["code"].ToString(); ;
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dr.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = afval;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده کالای  " +
                                                                        dr.Rows[i]["name"].ToString() + " از فاکتور " +
                                                                        dr.Rows[0]["headerCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // sanadMojod.Rows[0]["pk"] is the existing header of that date. It is read
                        // again for each line and for each ShenavarToSH call, rather than kept in
                        // headerPK.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sanadMojod.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = kolSetting;
                        DBManagement.MainDB.SHBody.SHBody_moeen = moeenSetting;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = t1Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = t2Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = t3Setting;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4Setting;
                        DBManagement.MainDB.SHBody.SHBody_type = 19;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dr.Rows[i]["bodypk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dr.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " +
                                                                            dr.Rows[0]["headercode"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // ShenavarToSH gets the existing header's key together with the newest
                        // shbody key, the same pairing used in the other branches.
                        Class1.ShenavarToSH(shenavar,
                            Convert.ToInt64(sanadMojod.Rows[0]["pk"]), classThis.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 19,
                            "afbkharid", "ارزش افزوده برگشت از خرید");
                        moredian = moredian + afval;
                    }
                }

                // A positive total adds one debit line to the shared daily header. Each invoice
                // posted on that date adds its own debit line, not a merged one.
                if (moredian > 0)
                {

                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dr.Rows[0]["code"].ToString(); ;
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dr.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = moredian;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " +
                                                                    dr.Rows[0]["headerCode"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The debit joins the credit lines under the same existing header, so they
                    // stay balanced within that voucher.
                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sanadMojod.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customer.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customer.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customer.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customer.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customer.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customer.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 19;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dr.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dr.Rows[0]["headercode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " +
                                                                        dr.Rows[0]["headercode"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar,
                        Convert.ToInt64(sanadMojod.Rows[0]["pk"]), classThis.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 19,
                        "afbkharid", "ارزش افزوده برگشت از خرید");
                }
            }


        }

    }
    }
}
