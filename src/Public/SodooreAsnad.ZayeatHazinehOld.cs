/*
 * Posts a waste-expense accounting voucher for one waste invoice. It reads the invoice header and
 * its product lines, then writes one debit voucher row per line and one credit row for their total
 * through the shared MainDB.SHBody object. The setting for the fiscal code picks the mode: a new
 * voucher header on each call, or a header shared by every call on the same date. After each
 * insert, ShenavarToSH is called with the voucher header and the new row's number, so it must
 * always follow that row's Insert. The credit account codes are left in the class fields kol,
 * moeen and tafsili1 to tafsili4 once the method returns.
 */
using System;
using System.Linq;
using System.Data;
using Public.DBManagement;
using Public.DBManagement.MainDB;


namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// zayeatPK is the factorHeader pk of the waste invoice, fpCode limits every query and row
        /// to one fiscal code, and shenavar is passed unchanged to ShenavarToSH after every
        /// inserted row. The method writes nothing unless the invoice exists, is flagged for
        /// expense posting and has a setting row for fpCode.
        /// </summary>
        public static void ZayeatHazinehOld(long zayeatPK, DataTable shenavar, long fpCode)//سند هزینه ضایعات
        {
            // This instance is only used to call maxNumber after each insert, to find the number
            // of the row just written.
            Class1 cls = new Class1();
            DataTable dtHeader = new DataTable();
            // The key is joined into the SQL text, and only Rows[0] is read from here on.
            dtHeader = MainAction.PublicSelect("select * from factorHeader where pk = " + zayeatPK);
            // If the invoice is not found, the method returns before any voucher row or header is
            // created.
            if (dtHeader.Rows.Count < 1)
                return;
            // The flag is compared as text, so only a value that prints exactly as "1" leads to
            // posting. Any other value, including null, posts nothing.
            if (dtHeader.Rows[0]["iszayeathazineh"].ToString() == "1")
            {
                long headerPK = 0;
                DataTable dtSettingHazine = new DataTable();
                // Only the first setting row for the fiscal code is read. If there is none,
                // nothing is posted.
                dtSettingHazine = MainAction.PublicSelect("select * from settingHazinehZayeat where fpCode = " + fpCode);
                if (dtSettingHazine.Rows.Count < 1)
                    return;
                // Mode "1" creates a fresh voucher header on every call, even for invoices on the
                // same date. The two modes are tested with separate ifs, so a setting value other
                // than "1" or "2" posts nothing.
                if (dtSettingHazine.Rows[0]["sanadHesabdariType"].ToString() == "1")//بدهکار هر کالا به تفکیک حسابش بستانکار طرف حساب
                {
                    // Substring(0, 11) keeps the first 11 characters of the invoice date and
                    // throws if the stored text is shorter. The header is created before the lines
                    // are read, and the returned key ties every row below to it.
                    headerPK = CreateTitr(dtHeader.Rows[0]["date"].ToString().Substring(0, 11), "سند هزینه ضایعات ", "2", "55", dtHeader.Rows[0]["time"].ToString(), fpCode);
                    DataTable dtFactorBody = new DataTable();
                    // Each invoice line is joined to its product so the description can carry the
                    // name and serial number. Lines whose product row is missing drop out of the
                    // join, and their amounts are not posted.
                    dtFactorBody = MainAction.PublicSelect("select factorBody.totalPrice1,factorBody.quantity,products.name as productName,products.serialNo from factorBody inner join products on products.pk = factorBody.productPK where factorBody.headerCode = " + dtHeader.Rows[0]["pk"] + " and factorBody.fpCode = " + fpCode);
                    // With no matching lines, the method returns before any body row is written,
                    // so no credit row is made.
                    if (dtFactorBody.Rows.Count < 1)
                        return;
                    // This running total becomes the single credit amount. For two lines of 300
                    // and 200, the debit rows are 300 and 200 and the credit row is 500, so the
                    // voucher balances.
                    double sumPriceZayeat = 0;
                    for (int i = 0; i < dtFactorBody.Rows.Count; i++)
                    {
                        // SHBody is one shared object, so Reset clears the values of the previous
                        // row before this one is filled. Without it, fields not set here would
                        // carry over.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["pk"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFactorBody.Rows[i]["totalPrice1"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "هزینه ضایعات تعداد " + dtFactorBody.Rows[i]["quantity"] + " واحد " + dtFactorBody.Rows[i]["productName"]+ " " + dtFactorBody.Rows[i]["serialNo"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        // The debit side always uses the waste account codes stored on the invoice
                        // header, so every line gets the same account. A null code column makes
                        // Convert.ToInt64 throw.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHeader.Rows[0]["zayeatkol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHeader.Rows[0]["zayeatmoeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili4"]);
                        // Type 55 matches the header type passed to CreateTitr and the type
                        // searched for in mode "2".
                        MainDB.SHBody.SHBody_type = 55;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 1 goes with the debit amount set above. The credit row below uses
                        // 2.
                        MainDB.SHBody.SHBody_bedBes = 1;

                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Subtracting one from maxNumber gives the number passed as the row just
                        // inserted. This works only because the call comes right after Insert,
                        // with no other insert on the same fiscal code in between.
                        Class1.ShenavarToSH(shenavar, headerPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");

                        // The total is built from the same column used for each debit amount, so
                        // the credit row always equals the sum of the debit rows.
                        sumPriceZayeat = sumPriceZayeat + Convert.ToDouble(dtFactorBody.Rows[i]["totalPrice1"]);
                    }
                    DataTable dtDefsBestankar = new DataTable();
                    // The credit account comes from a per-fiscal-code table, and only its first
                    // row is used.
                    dtDefsBestankar = MainAction.PublicSelect("select * from ZayeatHazinehBestankarDefCodes where fpCode = " + fpCode);
                    // Without a row, every credit account code is set to zero and the credit row
                    // is still written. These are class fields, not locals, so the values stay set
                    // after the method returns.
                    if (dtDefsBestankar.Rows.Count < 1)
                    {
                        kol = 0;
                        moeen = 0;
                        tafsili1 = 0;
                        tafsili2 = 0;
                        tafsili3 = 0;
                        tafsili4 = 0;
                    }
                    else
                    {
                        kol = Convert.ToInt64(dtDefsBestankar.Rows[0]["kol"]);
                        moeen = Convert.ToInt64(dtDefsBestankar.Rows[0]["moeen"]);
                        tafsili1 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili1"]);
                        tafsili2 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili2"]);
                        tafsili3 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili3"]);
                        tafsili4 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili4"]);
                    }
                    // The credit row is written once, after the loop. Its amount is the loop
                    // total, and its description carries the invoice code instead of product
                    // details.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["pk"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = sumPriceZayeat;
                    MainDB.SHBody.SHBody_description = "سند هزینه ضایعات شماره " + dtHeader.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = kol;
                    MainDB.SHBody.SHBody_moeen = moeen;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                    MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                    MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                    MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                    MainDB.SHBody.SHBody_type = 55;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 2 marks the credit side, to match the bestankar amount set above.
                    MainDB.SHBody.SHBody_bedBes = 2;

                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // The credit row is linked the same way as each debit row, using the row
                    // number found right after its own Insert.
                    Class1.ShenavarToSH(shenavar, headerPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");
                }
                // Mode "2" collects all waste postings for one date under a single voucher header
                // of type 55, so several invoices can add rows to the same voucher.
                if (dtSettingHazine.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable dtSanadHesabdari = new DataTable();
                    // The lookup uses the same 11-character date prefix that CreateTitr is given,
                    // so a header made by an earlier call on that date is found here. The date
                    // text is joined straight into the SQL.
                    dtSanadHesabdari = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtHeader.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 55 and fpCode = " + fpCode);

                    // If no voucher header exists for the date and fiscal code, the branch creates
                    // one and repeats the whole mode "1" posting against it.
                    if (dtSanadHesabdari.Rows.Count < 1)
                    {
                        // The description here has no trailing space, unlike the one in mode "1".
                        headerPK = CreateTitr(dtHeader.Rows[0]["date"].ToString().Substring(0, 11), "سند هزینه ضایعات", "2", "55", dtHeader.Rows[0]["time"].ToString(), fpCode);
                        DataTable dtFactorBody = new DataTable();
                        dtFactorBody = MainAction.PublicSelect("select factorBody.totalPrice1,factorBody.quantity,products.name as productName,products.serialNo from factorBody inner join products on products.pk = factorBody.productPK where factorBody.headerCode = " + dtHeader.Rows[0]["pk"] + " and factorBody.fpCode = " + fpCode);
                        if (dtFactorBody.Rows.Count < 1)
                            return;
                        double sumPriceZayeat = 0;
                        for (int i = 0; i < dtFactorBody.Rows.Count; i++)
                        {
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFactorBody.Rows[i]["totalPrice1"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "هزینه ضایعات تعداد " + dtFactorBody.Rows[i]["quantity"] + " واحد " + dtFactorBody.Rows[i]["productName"] + " " + dtFactorBody.Rows[i]["serialNo"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHeader.Rows[0]["zayeatkol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHeader.Rows[0]["zayeatmoeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili4"]);
                            MainDB.SHBody.SHBody_type = 55;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;

                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            Class1.ShenavarToSH(shenavar, headerPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");

                            sumPriceZayeat = sumPriceZayeat + Convert.ToDouble(dtFactorBody.Rows[i]["totalPrice1"]);
                        }
                        DataTable dtDefsBestankar = new DataTable();
                        dtDefsBestankar = MainAction.PublicSelect("select * from ZayeatHazinehBestankarDefCodes where fpCode = " + fpCode);
                        if (dtDefsBestankar.Rows.Count < 1)
                        {
                            kol = 0;
                            moeen = 0;
                            tafsili1 = 0;
                            tafsili2 = 0;
                            tafsili3 = 0;
                            tafsili4 = 0;
                        }
                        else
                        {
                            kol = Convert.ToInt64(dtDefsBestankar.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dtDefsBestankar.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili4"]);
                        }
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["pk"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = sumPriceZayeat;
                        MainDB.SHBody.SHBody_description = "سند هزینه ضایعات شماره " + dtHeader.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = kol;
                        MainDB.SHBody.SHBody_moeen = moeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        MainDB.SHBody.SHBody_type = 55;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;

                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, headerPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");
                    }
                    else
                    {
                        // An existing header was found, so no header is created. Every row in this
                        // branch takes the pk of the first header returned by the lookup.
                        DataTable dtFactorBody = new DataTable();
                        dtFactorBody = MainAction.PublicSelect("select factorBody.totalPrice1,factorBody.quantity,products.name as productName,products.serialNo from factorBody inner join products on products.pk = factorBody.productPK where factorBody.headerCode = " + dtHeader.Rows[0]["pk"] + " and factorBody.fpCode = " + fpCode);
                        // With no lines, the method returns and the existing header is left
                        // unchanged.
                        if (dtFactorBody.Rows.Count < 1)
                            return;
                        double sumPriceZayeat = 0;
                        for (int i = 0; i < dtFactorBody.Rows.Count; i++)
                        {
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                            // The column name differs in case from the query's alias. DataTable
                            // column lookup falls back to a case-insensitive match, so it still
                            // resolves to totalPrice1.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFactorBody.Rows[i]["totalprice1"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "هزینه ضایعات تعداد " + dtFactorBody.Rows[i]["quantity"] + " واحد " + dtFactorBody.Rows[i]["productName"] + " " + dtFactorBody.Rows[i]["serialNo"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // Taking Rows[0] attaches the rows to the first matching header if the
                            // lookup returned more than one.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadHesabdari.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHeader.Rows[0]["zayeatkol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHeader.Rows[0]["zayeatmoeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHeader.Rows[0]["zayeattafsili4"]);
                            MainDB.SHBody.SHBody_type = 55;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;

                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The header pk passed here must be the same one stored on the row, so
                            // the existing header's pk is read again rather than using headerPK,
                            // which stays 0 in this branch.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSanadHesabdari.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");

                            // The total covers only this invoice's lines, so the credit row below
                            // balances this invoice's debit rows, not the whole shared voucher.
                            sumPriceZayeat = sumPriceZayeat + Convert.ToDouble(dtFactorBody.Rows[i]["totalPrice1"]);
                        }
                        DataTable dtDefsBestankar = new DataTable();
                        // The credit account codes are read again in this branch, with the same
                        // zero fallback when the table has no row for fpCode.
                        dtDefsBestankar = MainAction.PublicSelect("select * from ZayeatHazinehBestankarDefCodes where fpCode = " + fpCode);
                        if (dtDefsBestankar.Rows.Count < 1)
                        {
                            kol = 0;
                            moeen = 0;
                            tafsili1 = 0;
                            tafsili2 = 0;
                            tafsili3 = 0;
                            tafsili4 = 0;
                        }
                        else
                        {
                            kol = Convert.ToInt64(dtDefsBestankar.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dtDefsBestankar.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(dtDefsBestankar.Rows[0]["tafsili4"]);
                        }
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["pk"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = sumPriceZayeat;
                        MainDB.SHBody.SHBody_description = "سند هزینه ضایعات شماره " + dtHeader.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The credit row joins the same existing header as the debit rows above,
                        // so each invoice adds its own balanced set of debit rows and one credit
                        // row to the day's voucher.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadHesabdari.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = kol;
                        MainDB.SHBody.SHBody_moeen = moeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        MainDB.SHBody.SHBody_type = 55;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;

                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // This is the last write. Like every other ShenavarToSH call, it must
                        // follow the Insert directly so that maxNumber minus one still points to
                        // this credit row.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSanadHesabdari.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");
                    }
                }
            }
        }
    }
}
