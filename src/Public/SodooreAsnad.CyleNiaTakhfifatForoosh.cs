/*
 * Turns the discounts on one repair-shop sales invoice into accounting voucher lines. The method
 * loads the invoice's header, body and product rows, then reads a per-fpCode setting that decides
 * how lines are grouped. With setting "1" it opens a new voucher header for this invoice; with
 * setting "2" it reuses or opens a single type-62 header for the invoice date. In either case it
 * writes one debit line per discounted body row against default discount accounts, then one credit
 * line for their total against the customer's own account codes. Each line is written through the
 * shared MainDB.SHBody record and then passed to Class1.ShenavarToSH with the shenavar table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// forooshPK is the invoice header key as text, shenavar is handed unchanged to every
        /// ShenavarToSH call, and fpCode scopes every query and every written line. Nothing is
        /// posted when the key is not a number, the invoice has no joined rows, no setting row
        /// exists, or the setting is neither "1" nor "2".
        /// </summary>
        public static void CyleNiaTakhfifatForoosh(string forooshPK, DataTable shenavar, long fpCode)
        {
            // Instance used only for its maxNumber lookup after each insert.
            Class1 c = new Class1();
            // Debit-side account codes, loaded from CyleNiaDefCodes in each branch before the body
            // loop runs.
            long codeHaKol, codeHaMoeen, codeHaTaf1, codeHaTaf2, codeHaTaf3, codeHaTaf4;
            long forooshPKValue;
            // Parsing into a long before building the SQL means only a numeric value reaches the
            // query text; a non-numeric key ends the method without posting anything.
            if (!long.TryParse(forooshPK, out forooshPKValue)) { return; }
            DataTable dtFinal = new DataTable();
            // The inner joins give one row per invoice body line that has a matching product, with
            // header fields repeated on each row. Aliases separate the header discount text
            // (takhfifatText) from the per-line discount amount (takhfifatPrice), and the header
            // key from the body key. Body lines with no product row drop out and are never posted.
            dtFinal = DBManagement.MainAction.PublicSelect("select *,factorHeader.takhfifat as takhfifatText,factorBody.takhfifat as takhfifatPrice," +
                "factorHeader.code as headerCode1,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode" +
               " inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + forooshPKValue.ToString());
            // No joined rows means nothing to post, and all later code reads Rows[0] without
            // checking.
            if (dtFinal.Rows.Count < 1) { return; }
            long headerPK = 0;
            DataTable dtSetting = new DataTable();
            // Only the first setting row for fpCode is consulted; its sanadHesabdariTakhfifat
            // value picks the mode below.
            dtSetting = DBManagement.MainAction.PublicSelect("select * from SettingCyleNia where fpCode = " +
                fpCode);
            if (dtSetting.Rows.Count < 1) { return; }
            // Mode "1": a fresh voucher header for each invoice whose discounts add up to more
            // than zero.
            if (dtSetting.Rows[0]["sanadHesabdariTakhfifat"].ToString() == "1")
            {
                double takhfifatPrice = 0;
                // Example: line discounts 100, 0 and 50 sum to 150, so a header is created; a
                // total of 0 leaves headerPK at 0 and creates no header.
                for (int i1 = 0; i1 < dtFinal.Rows.Count; i1++)
                {
                    takhfifatPrice += Convert.ToDouble(dtFinal.Rows[i1]["takhfifatPrice"]);
                }
                if (takhfifatPrice > 0)
                {
                    // Only the first 11 characters of the date text go to the header, so a date
                    // string shorter than that makes Substring throw ArgumentOutOfRangeException.
                    headerPK = CreateTitr(dtFinal.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات (طرح) فروش تعمیرگاه", "2",
 "62", dtFinal.Rows[0]["time"].ToString(), fpCode);
                }

                DataTable dtTafsiliCustomer = new DataTable();
                // The customer's kol, moeen and tafsili codes become the credit side. The credit
                // line reads Rows[0] of this result, so a contact with this pk must exist for the
                // same fpCode.
                dtTafsiliCustomer = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName" +
                    " from contacts where pk = " + dtFinal.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                DataTable dtDefSH = new DataTable();
                double bedehkarAzSanad = 0; dtDefSH.Rows.Clear();
                // When no default row exists for fpCode, the discount lines are written with
                // all-zero account codes.
                dtDefSH = DBManagement.MainAction.PublicSelect("select * from CyleNiaDefCodes where fpCode = " + fpCode);
                if (dtDefSH.Rows.Count < 1)
                {
                    codeHaKol = 0; codeHaMoeen = 0;
                    codeHaTaf1 = 0; codeHaTaf2 = 0; codeHaTaf3 = 0; codeHaTaf4 = 0;
                }
                else
                {
                    // Each default column must hold a value, because Convert.ToInt64 throws on
                    // DBNull.
                    codeHaKol = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatKol"]);
                    codeHaMoeen = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatMoeen"]);
                    codeHaTaf1 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili1"]);
                    codeHaTaf2 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili2"]);
                    codeHaTaf3 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili3"]);
                    codeHaTaf4 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili4"]);
                }

                // Rows whose discount is zero or less are skipped, so only discounted lines get a
                // debit. With 100, 0 and 50 this writes two debit lines, 100 and 50.
                for (int g = 0; g < dtFinal.Rows.Count; g++)
                {
                    if (Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]) > 0)
                    {
                        // MainDB.SHBody is one shared record: for each line it is reset, every
                        // field is set again, and Insert writes it, in that order.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtFinal.Rows[g]["code"].ToString();
                        // Each line keeps the full date text from row 0, not the 11-character
                        // prefix given to the header.
                        MainDB.SHBody.SHBody_baseSanadDate = dtFinal.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        // The discount scheme text is read from row 0 because it is a header
                        // column repeated on every joined row. It is passed through
                        // Class1.GetCyleniaTakhfifatNames before being appended.
                        MainDB.SHBody.SHBody_description = "تخفیفات کالا/خدمات  " + dtFinal.Rows[g]["name"].ToString() +
                            " از فاکتور " + dtFinal.Rows[g]["headerCode1"].ToString() + " | طرح تخفیف : " + Class1.GetCyleniaTakhfifatNames(dtFinal.Rows[0]["takhfifatText"].ToString());
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = codeHaKol;
                        MainDB.SHBody.SHBody_moeen = codeHaMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = codeHaTaf1;
                        MainDB.SHBody.SHBody_tafsili2 = codeHaTaf2;
                        MainDB.SHBody.SHBody_tafsili3 = codeHaTaf3;
                        MainDB.SHBody.SHBody_tafsili4 = codeHaTaf4;
                        MainDB.SHBody.SHBody_type = 62;
                        // Debit lines point back to the invoice body row with sourceState 1 and
                        // bedBes 1; the closing credit line points to the header with sourceState
                        // 0 and bedBes 2. "bodypk" finds the "bodyPK" alias because DataRow column
                        // lookup falls back to a case-insensitive match.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFinal.Rows[g]["bodypk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFinal.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + dtFinal.Rows[0]["headercode1"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // maxNumber runs only after Insert, so it sees the row just written; its
                        // result minus one is the body reference ShenavarToSH receives. This call
                        // must therefore stay directly after Insert.
                        Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 62, "carfixtakhfifatforoosh", "تخفیفات (طرح) فاکتور فروش تعمیرگاه");
                        // Running total of the posted debits. It becomes the single balancing
                        // credit below, so debits and credit match: 100 + 50 gives one credit of
                        // 150.
                        bedehkarAzSanad += Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]);
                    }
                }

                // Skips the credit line when no row had a positive discount, so no zero-amount
                // credit is written.
                if(bedehkarAzSanad > 0)
                {
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtFinal.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dtFinal.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = bedehkarAzSanad;
                    MainDB.SHBody.SHBody_description = "تخفیفات فاکتور شماره  " + dtFinal.Rows[0]["headerCode1"].ToString() + " | طرح : " + Class1.GetCyleniaTakhfifatNames(dtFinal.Rows[0]["takhfifatText"].ToString());
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    // Convert.ToInt64 throws on DBNull, so each of the customer's code columns
                    // must hold a value.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 62;
                    // "headerPK" here resolves case-insensitively to the headerpk alias, the
                    // invoice header key, not to the local headerPK variable that holds the
                    // voucher key.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFinal.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFinal.Rows[0]["headercode1"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + dtFinal.Rows[0]["headercode1"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 62, "carfixtakhfifatforoosh", "تخفیفات (طرح) فاکتور فروش تعمیرگاه");
                }
            }

            // Mode "2": one type-62 voucher header per date and fpCode, shared by every invoice
            // posted on that date.
            if (dtSetting.Rows[0]["sanadHesabdariTakhfifat"].ToString() == "2")
            {
                DataTable dtSanadMaaloomBood = new DataTable();
                // The date prefix is placed in a quoted SQL literal with its single quotes
                // doubled; the match is exact text equality with the stored header date.
                dtSanadMaaloomBood = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtFinal.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") +
                    "' and type = 62 and fpCode = " + fpCode);
                // No header exists yet for this date: one is created only if the invoice has any
                // discount, and then lines are posted as in mode 1.
                if (dtSanadMaaloomBood.Rows.Count < 1)
                {
                    double takhfifat = 0;
                    for (int i1 = 0; i1 < dtFinal.Rows.Count; i1++)
                    {
                        takhfifat += Convert.ToDouble(dtFinal.Rows[i1]["takhfifatPrice"]);
                    }
                    // A positive total means at least one row has a positive discount, so the
                    // credit line after the loop is written without its own check. With a total of
                    // 0 or less, this branch writes nothing at all.
                    if (takhfifat > 0)
                    {
                        // The new header is stored with the same 11-character date prefix, so the
                        // lookup above can match it for the next invoice on this date.
                        headerPK = CreateTitr(dtFinal.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات (طرح) فروش تعمیرگاه", "2",
    "62", dtFinal.Rows[0]["time"].ToString(), fpCode);

                        DataTable dtTafsiliCustomer = new DataTable();
                        dtTafsiliCustomer = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName" +
                            " from contacts where pk = " + dtFinal.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                        DataTable dtDefSH = new DataTable();
                        double bedehkarAzSanad = 0; dtDefSH.Rows.Clear();
                        dtDefSH = DBManagement.MainAction.PublicSelect("select * from CyleNiaDefCodes where fpCode = " + fpCode);
                        if (dtDefSH.Rows.Count < 1)
                        {
                            codeHaKol = 0; codeHaMoeen = 0;
                            codeHaTaf1 = 0; codeHaTaf2 = 0; codeHaTaf3 = 0; codeHaTaf4 = 0;
                        }
                        else
                        {
                            codeHaKol = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatKol"]);
                            codeHaMoeen = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatMoeen"]);
                            codeHaTaf1 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili1"]);
                            codeHaTaf2 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili2"]);
                            codeHaTaf3 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili3"]);
                            codeHaTaf4 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili4"]);
                        }

                        // Same per-row debit loop as mode 1, attached to the header just created.
                        for (int g = 0; g < dtFinal.Rows.Count; g++)
                        {
                            if (Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]) > 0)
                            {
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtFinal.Rows[g]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtFinal.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "تخفیفات کالا/خدمات  " + dtFinal.Rows[g]["name"].ToString() +
                                    " از فاکتور " + dtFinal.Rows[g]["headerCode1"].ToString() + " | طرح تخفیف : " + Class1.GetCyleniaTakhfifatNames(dtFinal.Rows[0]["takhfifatText"].ToString());
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPK;
                                MainDB.SHBody.SHBody_kol = codeHaKol;
                                MainDB.SHBody.SHBody_moeen = codeHaMoeen;
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = codeHaTaf1;
                                MainDB.SHBody.SHBody_tafsili2 = codeHaTaf2;
                                MainDB.SHBody.SHBody_tafsili3 = codeHaTaf3;
                                MainDB.SHBody.SHBody_tafsili4 = codeHaTaf4;
                                MainDB.SHBody.SHBody_type = 62;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFinal.Rows[g]["bodypk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFinal.Rows[0]["headercode1"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + dtFinal.Rows[0]["headercode1"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 62, "carfixtakhfifatforoosh", "تخفیفات (طرح) فاکتور فروش تعمیرگاه");
                                bedehkarAzSanad += Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]);
                            }
                        }

                        // Credit line for the new header; bedehkarAzSanad is positive here because
                        // the sum checked above was positive.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtFinal.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtFinal.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = bedehkarAzSanad;
                        MainDB.SHBody.SHBody_description = "تخفیفات فاکتور شماره  " + dtFinal.Rows[0]["headerCode1"].ToString() + " | طرح : " + Class1.GetCyleniaTakhfifatNames(dtFinal.Rows[0]["takhfifatText"].ToString());
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 62;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFinal.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFinal.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + dtFinal.Rows[0]["headercode1"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 62, "carfixtakhfifatforoosh", "تخفیفات (طرح) فاکتور فروش تعمیرگاه");
                    }
                }
                else
                {
                    // A header for this date already exists, so no header is created, even when
                    // every discount is zero. Its pk, taken from the first matching row, receives
                    // this invoice's lines.
                    DataTable dtTafsiliCustomer = new DataTable();
                    dtTafsiliCustomer = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName" +
                        " from contacts where pk = " + dtFinal.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    DataTable dtDefSH = new DataTable();
                    double bedehkarAzSanad = 0; dtDefSH.Rows.Clear();
                    dtDefSH = DBManagement.MainAction.PublicSelect("select * from CyleNiaDefCodes where fpCode = " + fpCode);
                    if (dtDefSH.Rows.Count < 1)
                    {
                        codeHaKol = 0; codeHaMoeen = 0;
                        codeHaTaf1 = 0; codeHaTaf2 = 0; codeHaTaf3 = 0; codeHaTaf4 = 0;
                    }
                    else
                    {
                        codeHaKol = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatKol"]);
                        codeHaMoeen = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatMoeen"]);
                        codeHaTaf1 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili1"]);
                        codeHaTaf2 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili2"]);
                        codeHaTaf3 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili3"]);
                        codeHaTaf4 = Convert.ToInt64(dtDefSH.Rows[0]["takhfifatTafsili4"]);
                    }

                    for (int g = 0; g < dtFinal.Rows.Count; g++)
                    {
                        if (Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]) > 0)
                        {
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtFinal.Rows[g]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtFinal.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "تخفیفات کالا/خدمات  " + dtFinal.Rows[g]["name"].ToString() +
                                " از فاکتور " + dtFinal.Rows[g]["headerCode1"].ToString() + " | طرح تخفیف : " + Class1.GetCyleniaTakhfifatNames(dtFinal.Rows[0]["takhfifatText"].ToString());
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // If several headers share the date, lines go to the pk in the first
                            // returned row.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadMaaloomBood.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = codeHaKol;
                            MainDB.SHBody.SHBody_moeen = codeHaMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = codeHaTaf1;
                            MainDB.SHBody.SHBody_tafsili2 = codeHaTaf2;
                            MainDB.SHBody.SHBody_tafsili3 = codeHaTaf3;
                            MainDB.SHBody.SHBody_tafsili4 = codeHaTaf4;
                            MainDB.SHBody.SHBody_type = 62;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFinal.Rows[g]["bodypk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFinal.Rows[0]["headercode1"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + dtFinal.Rows[0]["headercode1"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // Same ordering rule as above: the shbody number is read after Insert,
                            // and the existing header's pk is passed instead of a new one.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSanadMaaloomBood.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 62, "carfixtakhfifatforoosh", "تخفیفات (طرح) فاکتور فروش تعمیرگاه");
                            bedehkarAzSanad += Convert.ToDouble(dtFinal.Rows[g]["takhfifatPrice"]);
                        }
                    }

                    // This check is needed here, unlike the new-header branch: the header already
                    // exists whether or not the invoice has any positive discount.
                    if (bedehkarAzSanad > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtFinal.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtFinal.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = bedehkarAzSanad;
                        MainDB.SHBody.SHBody_description = "تخفیفات فاکتور شماره  " + dtFinal.Rows[0]["headerCode1"].ToString() + " | طرح : " + Class1.GetCyleniaTakhfifatNames(dtFinal.Rows[0]["takhfifatText"].ToString());
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The credit line joins the same existing header as this invoice's debit
                        // lines, so the day's voucher gains one balanced debit-and-credit group
                        // per invoice.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadMaaloomBood.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtTafsiliCustomer.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 62;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtFinal.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtFinal.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + dtFinal.Rows[0]["headercode1"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSanadMaaloomBood.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 62, "carfixtakhfifatforoosh", "تخفیفات (طرح) فاکتور فروش تعمیرگاه");
                    }
                }
            }
        }
    }
}
