/*
 * Records a technician's share of each line of one service invoice as paired voucher rows for one
 * period code (fpCode). It first reads the credit-side accounts from cyleniaTamirkarDefCodes, then
 * loads the invoice lines and reads the voucher mode from settingCylenia. For each line whose
 * technician user has a contact in the same period, it writes a debit row to that technician's
 * accounts and a matching credit row to the configured accounts. After each insert it calls
 * Class1.ShenavarToSH with the voucher pk and a body pk derived from c.maxNumber. Mode 1 opens a
 * new type-61 voucher header through CreateTitr on every call. Mode 2 reuses a type-61 header with
 * the same date and period, and creates one only when none exists.
 */
using System;
using System.Data;
using System.Linq;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Takes the invoice header pk as text, the shenavar table that is passed unchanged to
        /// every ShenavarToSH call, and the period code that filters every query and is stamped on
        /// every row written. Every early return happens before anything is written. Once a mode
        /// has created a header through CreateTitr, that header stays even if no line ends up
        /// posted.
        /// </summary>
        public static void CyleniaBkhadamatTamirkar(string bkhadamatPK, DataTable shenavar,long fpCode)
        {

            // c is used only for c.maxNumber, which is read after each body insert to derive the
            // row pk handed to ShenavarToSH.
            Class1 c = new Class1();
            DataTable dtSetting;

            dtSetting = new DataTable();
            // Only the first row for the period is read; any further rows are ignored. fpCode is a
            // long, so it goes into the query as a plain number.
            dtSetting = MainAction.PublicSelect("select * from cyleniaTamirkarDefCodes where fpCode = " + fpCode);
            if (dtSetting.Rows.Count>0)
            {
                // These are the credit-side accounts. Convert.ToInt64 throws on a DBNull column,
                // so every bkhadamat column in the setting row must hold a number.
                besKol = Convert.ToInt64(dtSetting.Rows[0]["bkhadamatkol"]);
                besMoeen = Convert.ToInt64(dtSetting.Rows[0]["bkhadamatmoeen"]);
                besTafsili1 = Convert.ToInt64(dtSetting.Rows[0]["bkhadamattafsili1"]);
                besTafsili2 = Convert.ToInt64(dtSetting.Rows[0]["bkhadamattafsili2"]);
                besTafsili3 = Convert.ToInt64(dtSetting.Rows[0]["bkhadamattafsili3"]);
                besTafsili4 = Convert.ToInt64(dtSetting.Rows[0]["bkhadamattafsili4"]);
            }
            else
            {
                // besKol and the other bes* values are class members, not locals, so this branch
                // sets them to zero rather than leaving values from an earlier call. Nothing is
                // posted in this case, because the block below needs the same setting row.
                besKol = 0;
                besMoeen = 0;
                besTafsili1 = 0;
                besTafsili2 = 0;
                besTafsili3 = 0;
                besTafsili4 = 0;
            }


            // Everything below runs only when a setting row exists; without one, the method ends
            // after only clearing the bes* values.
            if (dtSetting.Rows.Count>0)
            {

                // A zero in the kol column of the setting row, or in the bkhadamatkol column read
                // above, stops the whole posting.
                if (Convert.ToInt64(dtSetting.Rows[0]["kol"])== 0 || besKol == 0)
                {
                    return;
                }

                DataTable dtFactor = new DataTable();

                long factorHeaderPK;
                // A non-numeric bkhadamatPK leaves factorHeaderPK at 0, so the query below then
                // looks for header pk 0.
                long.TryParse(bkhadamatPK, out factorHeaderPK);
                // Returns one row per invoice body line, each carrying the header fields as well.
                // factorCode, productCode, productName, headerpk and bodyPK are aliased so the
                // header and body codes and pks can be told apart. The inner joins drop any line
                // whose product, header or customer row is missing.
                dtFactor = MainAction.PublicSelect("select *,factorheader.code as factorCode,products.code as productCode,products.Name as productName,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk inner join contacts on contacts.pk = factorHeader.customerPK where factorHeader.pk = " + factorHeaderPK);
                if (dtFactor.Rows.Count < 1)
                {
                    // An invoice with no lines posts nothing, and no voucher header has been
                    // created at this point.
                    return;
                }

                // Holds the header pk returned by CreateTitr. It stays 0 in the mode 2 branch that
                // appends to an existing header, which uses that header's own pk instead.
                long sanadPK = 0;

                DataTable dtSetting2 = new DataTable();
                // Without a settingCylenia row for this fpCode, the method cannot choose between
                // the new-voucher and same-day-voucher modes, so it posts nothing.
                dtSetting2 = MainAction.PublicSelect("select * from settingCylenia where fpCode = " + fpCode);
                if (dtSetting2.Rows.Count < 1)
                {
                    return;
                }

            // Mode 1 creates a new voucher header on each call, even when one already exists for
            // the same date. The mode is compared as text, so only exactly 1 or 2 posts anything;
            // any other value leaves the method with nothing written.
            if (dtSetting2.Rows[0]["sanadHesabdariTamirkarType"].ToString() == "1")
            {
                // The header date is the first 11 characters of the invoice date, so that string
                // must be at least 11 characters long or Substring throws. The time is passed
                // whole. Both come from row 0, because every line carries the same header fields.
                sanadPK = CreateTitr(dtFactor.Rows[0]["date"].ToString().Substring(0, 11), "تکنسین برگشت خدمات تعمیرگاه خودرو", "2", "61", dtFactor.Rows[0]["time"].ToString(),fpCode);

                // Each body line is handled on its own: its own technician lookup, its own share
                // and its own pair of rows.
                for (int i = 0; i < dtFactor.Rows.Count; i++)
                {

                    DataTable dtTamirkar = new DataTable();
                    // Finds the technician through the line's cyleniaUserPK and takes the accounts
                    // from that user's contact, but only when the contact belongs to the same
                    // period. Only row 0 of the result is read.
                    dtTamirkar = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + dtFactor.Rows[i]["cyleniaUserPK"] + " and contacts.fpCode = "+fpCode);

                    // A line whose technician has no matching contact is skipped silently: no rows
                    // are inserted and ShenavarToSH is not called.
                    if (dtTamirkar.Rows.Count > 0)
                    {

                        // These are the debit-side accounts. They are overwritten for each line,
                        // so lines with different technicians debit different accounts within the
                        // same voucher.
                        bedKol = Convert.ToInt64(dtTamirkar.Rows[0]["kol"]);
                        bedMoeen = Convert.ToInt64(dtTamirkar.Rows[0]["moeen"]);
                        bedTafsili1 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili1"]);
                        bedTafsili2 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili2"]);
                        bedTafsili3 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili3"]);
                        bedTafsili4 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili4"]);

                        // The share is totalprice2 × CyleNiaTamirkarPercent / 100; for example,
                        // 1,500,000 at 20 gives 300,000. A zero share, from a zero price or a zero
                        // percent, skips the line so no empty debit or credit pair is written. The
                        // comparison is an exact double equality, so only a result of exactly 0 is
                        // skipped.
                        if (Convert.ToDouble(dtFactor.Rows[i]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[i]["CyleNiaTamirkarPercent"]) / 100 == 0)
                        {
                            continue;
                        }

                        // MainDB.SHBody is one shared object that is reset and refilled before
                        // each Insert. Every field set below therefore describes only the row
                        // about to be inserted.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtFactor.Rows[i]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtFactor.Rows[0]["date"].ToString();
                        // Debit and credit recompute the share from the same two columns, so each
                        // pair balances; for example, 800,000 at 15 gives 120,000 on both rows.
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFactor.Rows[i]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[i]["CyleNiaTamirkarPercent"]) / 100;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        // The description joins the quantity, the name column, the technician's
                        // name and family, and the invoice code. After a pipe it adds haname,
                        // hafamily and honame; Trim removes the spaces left over when those fields
                        // are empty.
                        MainDB.SHBody.SHBody_description = "برگشت خدمات سهم تکنسین" + dtFactor.Rows[i]["quantity"] + " " + dtFactor.Rows[i]["name"] + " توسط " + dtTamirkar.Rows[0]["name"] + " " + dtTamirkar.Rows[0]["family"] + " طی فاکتور شماره " + dtFactor.Rows[i]["factorCode"] + "|" + (dtFactor.Rows[i]["haname"] + " " + dtFactor.Rows[i]["hafamily"] + " " + dtFactor.Rows[i]["honame"]).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = sanadPK;
                        MainDB.SHBody.SHBody_kol = bedKol;
                        MainDB.SHBody.SHBody_moeen = bedMoeen;
                        // Status 2 and type 61 are the same on both rows of each pair, and 61
                        // matches the type given to CreateTitr and ShenavarToSH.
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                        MainDB.SHBody.SHBody_type = 61;
                        // sourcePK ties the row to its invoice body line, so a line's debit and
                        // credit rows share the same sourcePK.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactor.Rows[i]["bodyPK"]);
                        // sourceState 1 together with bedBes 1 marks the debit row; the credit row
                        // below uses 0 and 2.
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactor.Rows[0]["factorCode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + dtFactor.Rows[0]["factorCode"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // This call comes right after the debit insert, so c.maxNumber on shbody
                        // for this period, minus one, is computed with the new row in place.
                        // Moving another insert in between would change that pk.
                        Class1.ShenavarToSH(shenavar, sanadPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 61, "cyleniaBkhadamatTamirkar", "اجرت تکنسین برگشت خدمات تعمیرگاه خودرو");

                        // The credit row repeats the debit row's fields except the amount, the
                        // accounts, sourceState and bedBes.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtFactor.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtFactor.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // The same share as the debit above, now on the credit side, so the pair
                        // nets to zero.
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtFactor.Rows[i]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[i]["CyleNiaTamirkarPercent"]) / 100;
                        MainDB.SHBody.SHBody_description = "برگشت خدمات سهم تکنسین" + dtFactor.Rows[i]["quantity"] + " " + dtFactor.Rows[i]["name"] + " توسط " + dtTamirkar.Rows[0]["name"] + " " + dtTamirkar.Rows[0]["family"] + " طی فاکتور شماره " + dtFactor.Rows[i]["factorCode"] + "|" + (dtFactor.Rows[i]["haname"] + " " + dtFactor.Rows[i]["hafamily"] + " " + dtFactor.Rows[i]["honame"]).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = sanadPK;
                        // The credit goes to the bes* accounts loaded from cyleniaTamirkarDefCodes,
                        // which are the same for every line of the invoice.
                        MainDB.SHBody.SHBody_kol = besKol;
                        MainDB.SHBody.SHBody_moeen = besMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        MainDB.SHBody.SHBody_type = 61;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactor.Rows[i]["bodyPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactor.Rows[0]["factorCode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + dtFactor.Rows[0]["factorCode"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Links the credit row through the same maxNumber-minus-one pk taken right
                        // after its insert; the loop then moves on to the next line.
                        Class1.ShenavarToSH(shenavar, sanadPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 61, "cyleniaBkhadamatTamirkar", "اجرت تکنسین برگشت از خدمات تعمیرگاه خودرو");
                    }
                }
            }

            // Mode 2 puts rows into one type-61 header per date and period, so several invoices
            // from the same day share a voucher. This check runs after mode 1, but the mode cannot
            // be both values, so at most one branch posts.
            if (dtSetting2.Rows[0]["sanadHesabdariTamirkarType"].ToString() == "2")
            { 
                DataTable checkExistanceOfSanad = new DataTable();
                // Looks for a header whose date equals the same 11-character prefix used when
                // creating headers. Single quotes are doubled because the date is placed inside a
                // quoted SQL literal. Below, only the pk of the first header found is used.
                checkExistanceOfSanad = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtFactor.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "' and type = 61 and fpCode = "+fpCode);
                if (checkExistanceOfSanad.Rows.Count < 1)
                {
                    // No header exists for that day yet, so one is created exactly as in mode 1
                    // and this invoice's rows go into it. Later invoices with the same date will
                    // find it through the lookup above.
                    sanadPK = CreateTitr(dtFactor.Rows[0]["date"].ToString().Substring(0, 11), "تکنسین برگشت خدمات تعمیرگاه خودرو", "2", "61", dtFactor.Rows[0]["time"].ToString(), fpCode);

                    // This loop follows the mode 1 loop step by step: technician lookup,
                    // zero-share skip, then two inserts, each followed by ShenavarToSH.
                    for (int i = 0; i < dtFactor.Rows.Count; i++)
                    {
                            DataTable dtTamirkar = new DataTable();
                            // Same technician lookup as in mode 1, limited to contacts in this
                            // period.
                            dtTamirkar = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + dtFactor.Rows[i]["cyleniaUserPK"] + " and contacts.fpCode = " + fpCode);

                        if (dtTamirkar.Rows.Count > 0)
                        {

                            bedKol = Convert.ToInt64(dtTamirkar.Rows[0]["kol"]);
                            bedMoeen = Convert.ToInt64(dtTamirkar.Rows[0]["moeen"]);
                            bedTafsili1 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili1"]);
                            bedTafsili2 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili2"]);
                            bedTafsili3 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili3"]);
                            bedTafsili4 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili4"]);

                            if (Convert.ToDouble(dtFactor.Rows[i]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[i]["CyleNiaTamirkarPercent"]) / 100 == 0)
                            {
                                // The header has already been created here, so if every line is
                                // skipped it remains without body rows.
                                continue;
                            }

                            MainDB.SHBody.Reset();
                            // atf is read from row 0, so it is the same on every row of this
                            // invoice.
                            MainDB.SHBody.SHBody_atf = dtFactor.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtFactor.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFactor.Rows[i]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[i]["CyleNiaTamirkarPercent"]) / 100;
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "برگشت خدمات سهم تکنسین" + dtFactor.Rows[i]["quantity"] + " " + dtFactor.Rows[i]["name"] + " توسط " + dtTamirkar.Rows[0]["name"] + " " + dtTamirkar.Rows[0]["family"] + " طی فاکتور شماره " + dtFactor.Rows[i]["factorCode"] + "|" + (dtFactor.Rows[i]["haname"] + " " + dtFactor.Rows[i]["hafamily"] + " " + dtFactor.Rows[i]["honame"]).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // sanadPK is the header just created by CreateTitr above.
                            MainDB.SHBody.SHBody_headerPK = sanadPK;
                            MainDB.SHBody.SHBody_kol = bedKol;
                            MainDB.SHBody.SHBody_moeen = bedMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            MainDB.SHBody.SHBody_type = 61;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactor.Rows[i]["bodyPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactor.Rows[0]["factorCode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + dtFactor.Rows[0]["factorCode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // As in mode 1, the pk passed on is c.maxNumber minus one, read
                            // immediately after the debit insert.
                            Class1.ShenavarToSH(shenavar, sanadPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 61, "cyleniaBkhadamatTamirkar", "اجرت تکنسین برگشت از خدمات تعمیرگاه خودرو");

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtFactor.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtFactor.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // Credit amount equals the debit amount above for the same line.
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtFactor.Rows[i]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[i]["CyleNiaTamirkarPercent"]) / 100;
                            MainDB.SHBody.SHBody_description = "برگشت خدمات سهم تکنسین" + dtFactor.Rows[i]["quantity"] + " " + dtFactor.Rows[i]["name"] + " توسط " + dtTamirkar.Rows[0]["name"] + " " + dtTamirkar.Rows[0]["family"] + " طی فاکتور شماره " + dtFactor.Rows[i]["factorCode"] + "|" + (dtFactor.Rows[i]["haname"] + " " + dtFactor.Rows[i]["hafamily"] + " " + dtFactor.Rows[i]["honame"]).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = sanadPK;
                            MainDB.SHBody.SHBody_kol = besKol;
                            MainDB.SHBody.SHBody_moeen = besMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                            MainDB.SHBody.SHBody_type = 61;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactor.Rows[i]["bodyPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactor.Rows[0]["factorCode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + dtFactor.Rows[0]["factorCode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Links the credit row to shenavar under the newly created header.
                            Class1.ShenavarToSH(shenavar, sanadPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 61, "cyleniaBkhadamatTamirkar", "اجرت تکنسین برگشت از خدمات تعمیرگاه خودرو");
                            }

                    }
                }
                else
                {
                    // A header already exists for this date, so no header is created and every row
                    // of this invoice is appended to it.
                    for (int k = 0; k < dtFactor.Rows.Count; k++)
                    {

                        DataTable dtTamirkar = new DataTable();
                        // Same per-line technician lookup; a line without a matching contact in
                        // this period adds no rows to the day's voucher.
                        dtTamirkar = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + dtFactor.Rows[k]["cyleniaUserPK"] + " and contacts.fpCode = " + fpCode);

                        if (dtTamirkar.Rows.Count > 0)
                        {

                            bedKol = Convert.ToInt64(dtTamirkar.Rows[0]["kol"]);
                            bedMoeen = Convert.ToInt64(dtTamirkar.Rows[0]["moeen"]);
                            bedTafsili1 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili1"]);
                            bedTafsili2 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili2"]);
                            bedTafsili3 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili3"]);
                            bedTafsili4 = Convert.ToInt64(dtTamirkar.Rows[0]["tafsili4"]);

                                // A zero share skips only this line; the loop continues with the
                                // remaining lines.
                                if (Convert.ToDouble(dtFactor.Rows[k]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[k]["CyleNiaTamirkarPercent"]) / 100 == 0)
                                {
                                    continue;
                                }

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtFactor.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtFactor.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFactor.Rows[k]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[k]["CyleNiaTamirkarPercent"]) / 100;
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "برگشت خدمات سهم تکنسین" + dtFactor.Rows[k]["quantity"] + " " + dtFactor.Rows[k]["name"] + " توسط " + dtTamirkar.Rows[0]["name"] + " " + dtTamirkar.Rows[0]["family"] + " طی فاکتور شماره " + dtFactor.Rows[k]["factorCode"] + "|" + (dtFactor.Rows[k]["haname"] + " " + dtFactor.Rows[k]["hafamily"] + " " + dtFactor.Rows[k]["honame"]).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The header pk comes from row 0 of checkExistanceOfSanad rather than
                            // from sanadPK, which stays 0 in this branch.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(checkExistanceOfSanad.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = bedKol;
                            MainDB.SHBody.SHBody_moeen = bedMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            MainDB.SHBody.SHBody_type = 61;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactor.Rows[k]["bodyPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactor.Rows[0]["factorCode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + dtFactor.Rows[0]["factorCode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Both ShenavarToSH calls in this branch pass the existing header's pk
                            // as the voucher pk.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(checkExistanceOfSanad.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 61, "cyleniaBkhadamatTamirkar", "اجرت تکنسین برگشت از خدمات تعمیرگاه خودرو");

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtFactor.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtFactor.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtFactor.Rows[k]["totalprice2"]) * Convert.ToDouble(dtFactor.Rows[k]["CyleNiaTamirkarPercent"]) / 100;
                            MainDB.SHBody.SHBody_description = "برگشت خدمات سهم تکنسین" + dtFactor.Rows[k]["quantity"] + " " + dtFactor.Rows[k]["name"] + " توسط " + dtTamirkar.Rows[0]["name"] + " " + dtTamirkar.Rows[0]["family"] + " طی فاکتور شماره " + dtFactor.Rows[k]["factorCode"] + "|" + (dtFactor.Rows[k]["haname"] + " " + dtFactor.Rows[k]["hafamily"] + " " + dtFactor.Rows[k]["honame"]).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The credit row goes into the same existing header as its debit row.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(checkExistanceOfSanad.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = besKol;
                            MainDB.SHBody.SHBody_moeen = besMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                            MainDB.SHBody.SHBody_type = 61;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFactor.Rows[k]["bodyPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFactor.Rows[0]["factorCode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + dtFactor.Rows[0]["factorCode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // This is the last call for each line; once all lines are done, the
                            // invoice's rows sit in the day's existing voucher.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(checkExistanceOfSanad.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 61, "cyleniaBkhadamatTamirkar", "اجرت تکنسین برگشت از خدمات تعمیرگاه خودرو");
                        }
                    }
                }
            }

            }
        }
    }
}
