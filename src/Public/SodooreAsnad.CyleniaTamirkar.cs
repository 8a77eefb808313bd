/*
 * Turns one repair-shop sales invoice into accounting voucher lines that move each invoice line's
 * technician share from a default account to that technician's own account. The default account is
 * loaded once into the class-level bed* members, and each technician's account is loaded per
 * invoice line into the bes* members. Both are copied into the shared DB.SHBody record, which is
 * reset, filled and inserted once per voucher line. The settingCylenia value
 * sanadHesabdariTamirkarType picks the header: "1" opens a new header on every call, and "2"
 * reuses a type 58 header already dated on the invoice's day or opens one if none exists. Each
 * Insert is followed at once by ShenavarToSH, and that pairing and order must be kept.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Public.DBManagement;
using DB = Public.DBManagement.MainDB;
namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts the technician labour share of one sales invoice as voucher lines of type 58. Each
        /// invoice line with a nonzero share gets a debit line on the default account loaded for
        /// fpCode and a matching credit line on the technician's own account, and each posted line
        /// is then passed to ShenavarToSH. Nothing is posted when no default account row exists,
        /// its kol is 0, the invoice has no rows or there is no settingCylenia row for fpCode.
        /// </summary>
        public static void CyleniaTamirkar(string forooshPK,DataTable shenavar,Int64 fpCode)
        {
            // One Class1 instance serves every ShenavarToSH and maxNumber call below, across all
            // invoice lines and both header modes.
            Class1 Class1 = new Class1();

            DataTable dt2 = new DataTable();
            // fpCode is an Int64, so concatenating it puts only digits into the where clause. If
            // several default rows share one fpCode, only the first row returned is read.
            dt2 = MainAction.PublicSelect("select * from cyleniaTamirkarDefCodes where fpCode = " + fpCode);
            if (dt2.Rows.Count > 0)
            {
                // The default debit account is stored in class-level members rather than locals,
                // and the debit lines in every mode below read it from there.
                bedKol = Convert.ToInt64(dt2.Rows[0]["kol"]);
                bedMoeen = Convert.ToInt64(dt2.Rows[0]["moeen"]);
                bedTafsili1 = Convert.ToInt64(dt2.Rows[0]["tafsili1"]);
                bedTafsili2 = Convert.ToInt64(dt2.Rows[0]["tafsili2"]);
                bedTafsili3 = Convert.ToInt64(dt2.Rows[0]["tafsili3"]);
                bedTafsili4 = Convert.ToInt64(dt2.Rows[0]["tafsili4"]);
            }
            else
            {
                // With no default row the six members are zeroed, which also overwrites any values
                // left by an earlier call. Nothing is posted in this case, because the next check
                // needs a row.
                bedKol = 0;
                bedMoeen = 0;
                bedTafsili1 = 0;
                bedTafsili2 = 0;
                bedTafsili3 = 0;
                bedTafsili4 = 0;
            }

            if (dt2.Rows.Count > 0)
            {
                // A kol of 0 counts as no default account, and the empty branch leaves the invoice
                // unposted even if the moeen or tafsili columns hold nonzero values.
                if (Convert.ToInt64(dt2.Rows[0]["kol"]) == 0)
                {

                }
                else
                {
                    long forooshKey;
                    // TryParse leaves forooshKey at 0 when forooshPK is null or not a whole
                    // number, so the query then looks for header pk 0 and posts only if such a
                    // header exists.
                    long.TryParse(forooshPK, out forooshKey);
                    DataTable forooshDT = new DataTable();
                    // The joins give one row per invoice body line, with the header, product and
                    // customer columns repeated on each row, so Rows[0] supplies header-level
                    // values such as date, time, factorCode and headerpk. Because the joins are
                    // inner, a body line whose product is not found yields no row, and a header
                    // whose customer contact is not found yields no rows at all. The aliases keep
                    // the header code, product code and the two keys apart from the joined tables'
                    // columns of the same name.
                    forooshDT = MainAction.PublicSelect("select *,factorheader.code as factorCode,products.code as productCode,products.Name as productName,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk inner join contacts on contacts.pk = factorHeader.customerPK where factorHeader.pk = " + forooshKey);
                    
                    // An invoice with no joined rows posts nothing, and no header is created,
                    // because CreateTitr is only reached further in.
                    if (forooshDT.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        // Stays 0 unless a new header is created. The reuse path in mode 2 takes
                        // its header key from dtSH instead and never reads this variable.
                        Int64 HeaderPK = 0;
                        DataTable settingCyleniaDT = new DataTable();
                        // Without a settingCylenia row for this fpCode, no header is created and
                        // nothing is posted.
                        settingCyleniaDT = MainAction.PublicSelect("select * from settingCylenia where fpCode = " + fpCode);
                        if (settingCyleniaDT.Rows.Count<1)
                        {

                        }
                        else{
                            // The setting is compared as text, so only exactly "1" or "2" leads to
                            // posting. Any other value, including DBNull, whose ToString is empty,
                            // posts nothing.
                            if (settingCyleniaDT.Rows[0]["sanadHesabdariTamirkarType"].ToString()=="1")
                            {
                                // Mode 1 opens a new header on every call, with no check for an
                                // earlier posting of the same invoice. Only the first 11
                                // characters of the date go to the header, so a shorter date
                                // string makes Substring throw. The header is created before any
                                // line is checked, so it remains even when every line is later
                                // skipped.
                                HeaderPK = CreateTitr(forooshDT.Rows[0]["date"].ToString().Substring(0, 11), "تکنسین تعمیرگاه خودرو", "2", "58", forooshDT.Rows[0]["time"].ToString(), fpCode);
                                
                                // Each joined row is one invoice line. Lines are handled
                                // independently, and a skipped line does not stop the loop.
                                for (int i = 0; i < forooshDT.Rows.Count; i++)
                                {
                                DataTable cyleniaUserKol = new DataTable();
                                // cyleniaUserPK is concatenated straight into the SQL. If it is
                                // DBNull its ToString is empty, the where clause ends in "users.pk
                                // = ", and the query fails.
                                cyleniaUserKol = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + forooshDT.Rows[i]["cyleniaUserPK"]?.ToString() + " and contacts.fpCode = " + fpCode);
                                
                                // A line whose technician has no users row linked to a contact of
                                // this fpCode is skipped without posting either side.
                                if (cyleniaUserKol.Rows.Count > 0)
                                {
                                    // The technician's account overwrites the bes* members for
                                    // each line, so the credit below always uses the account of
                                    // the current line's technician.
                                    besKol = Convert.ToInt64(cyleniaUserKol.Rows[0]["kol"]);
                                    besMoeen = Convert.ToInt64(cyleniaUserKol.Rows[0]["moeen"]);
                                    besTafsili1 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili1"]);
                                    besTafsili2 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili2"]);
                                    besTafsili3 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili3"]);
                                    besTafsili4 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili4"]);
                                    
                                    // The share is the line total times the technician's percent
                                    // over 100. For example, totalprice2 = 2,000,000 with
                                    // cyleniaTamirkarPercent = 15 gives 300,000. A zero share, from
                                    // a zero price or a zero percent, writes no lines. The product
                                    // is recomputed with the same expression for the debit and for
                                    // the credit, so the two amounts always match exactly.
                                    if (Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100 != 0)
                                    {
//بدهکار                                        
                                    DB.SHBody.Reset();
                                    DB.SHBody.SHBody_atf = forooshDT.Rows[i]["code"].ToString();
                                    // baseSanadDate keeps the full date string, while the header
                                    // received only its first 11 characters.
                                    DB.SHBody.SHBody_baseSanadDate = forooshDT.Rows[0]["date"].ToString();
                                    DB.SHBody.SHBody_bedehkar = Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100;
                                    DB.SHBody.SHBody_bestankar = 0;
                                    // The description joins the quantity, the product name, the
                                    // technician's name and family and the invoice code, then a
                                    // bar and the haname, hafamily and honame columns. Trim
                                    // removes only leading and trailing spaces: with honame empty,
                                    // "A B " becomes "A B", but an empty hafamily still leaves a
                                    // double space between the other two.
                                    DB.SHBody.SHBody_description = "اجرت" + forooshDT.Rows[i]["quantity"].ToString() + " " + forooshDT.Rows[i]["name"].ToString() + " توسط " + cyleniaUserKol.Rows[0]["name"].ToString() + " " + cyleniaUserKol.Rows[0]["family"].ToString() + " طی فاکتور شماره " + forooshDT.Rows[i]["factorCode"]?.ToString() + "|" + (forooshDT.Rows[i]["haname"].ToString() + " " + forooshDT.Rows[i]["hafamily"].ToString() + " " + forooshDT.Rows[i]["honame"].ToString()).Trim();
                                    DB.SHBody.SHBody_FPCode = fpCode;
                                    // Every voucher line from this call gets the same header key,
                                    // so the whole invoice's shares sit under one voucher.
                                    DB.SHBody.SHBody_headerPK = HeaderPK;
                                    DB.SHBody.SHBody_kol = bedKol;
                                    DB.SHBody.SHBody_moeen = bedMoeen;
                                    DB.SHBody.SHBody_status = 2;
                                    DB.SHBody.SHBody_tafsili1 = bedTafsili1;
                                    DB.SHBody.SHBody_tafsili2 = bedTafsili2;
                                    DB.SHBody.SHBody_tafsili3 = bedTafsili3;
                                    DB.SHBody.SHBody_tafsili4 = bedTafsili4;
                                    // Type 58 here must stay equal to the "58" given to CreateTitr
                                    // and to the type searched in SHHEADER by mode 2, or reused
                                    // headers would no longer be found.
                                    DB.SHBody.SHBody_type = 58;
                                    // The debit points back to the single invoice body line
                                    // through bodyPK with sourceState 1, while the credit points
                                    // to the invoice header with sourceState 0.
                                    DB.SHBody.SHBody_sourcePK = Convert.ToInt64(forooshDT.Rows[i]["bodyPK"]);
                                    DB.SHBody.SHBody_sourceState = 1;
                                    // bedBes 1 marks the debit side of the pair; the credit line
                                    // uses 2.
                                    DB.SHBody.SHBody_bedBes = 1;
                                    DB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                                    DB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forooshDT.Rows[0]["factorCode"]);
                                    DB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + forooshDT.Rows[0]["factorCode"].ToString();
                                        // DB.SHBody is one shared record. Reset clears the
                                        // previous line's values before refilling, and Insert
                                        // writes the current values using the public connection
                                        // string.
                                        DB.SHBody.Insert(PublicVars.publicConString);
                                        // maxNumber reads the shbody pk for this fpCode right
                                        // after the Insert, and its result minus one goes to
                                        // ShenavarToSH together with the header key. This call
                                        // must stay after its own Insert and before the next one,
                                        // since the number is read from the table as it stands at
                                        // that moment.
                                        Class1.ShenavarToSH(shenavar, HeaderPK, Class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 58, "cyleniaTamirkar", "اجرت تکنسین تعمیرگاه خودرو");
//بستانکار
                                    DB.SHBody.Reset();
                                    DB.SHBody.SHBody_atf = forooshDT.Rows[0]["code"].ToString();
                                    DB.SHBody.SHBody_baseSanadDate = forooshDT.Rows[0]["date"].ToString();
                                    DB.SHBody.SHBody_bedehkar = 0;
                                    DB.SHBody.SHBody_bestankar = Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100;
                                    DB.SHBody.SHBody_description = "اجرت" + forooshDT.Rows[i]["quantity"].ToString() + " " + forooshDT.Rows[i]["name"].ToString() + " توسط " + cyleniaUserKol.Rows[0]["name"].ToString() + " " + cyleniaUserKol.Rows[0]["family"].ToString() + " طی فاکتور شماره " + forooshDT.Rows[i]["factorCode"]?.ToString() + "|" + (forooshDT.Rows[i]["haname"].ToString() + " " + forooshDT.Rows[i]["hafamily"].ToString() + " " + forooshDT.Rows[i]["honame"].ToString()).Trim();
                                    DB.SHBody.SHBody_FPCode = fpCode;
                                    DB.SHBody.SHBody_headerPK = HeaderPK;
                                    // The credit goes to the technician's account loaded for this
                                    // line, not to the default account used by the debit.
                                    DB.SHBody.SHBody_kol = besKol;
                                    DB.SHBody.SHBody_moeen = besMoeen;
                                    DB.SHBody.SHBody_status = 2;
                                    DB.SHBody.SHBody_tafsili1 = besTafsili1;
                                    DB.SHBody.SHBody_tafsili2 = besTafsili2;
                                    DB.SHBody.SHBody_tafsili3 = besTafsili3;
                                    DB.SHBody.SHBody_tafsili4 = besTafsili4;
                                    DB.SHBody.SHBody_type = 58;
                                    // headerPK resolves to the headerpk alias, the invoice header
                                    // key, so every credit line of the invoice shares this source.
                                    DB.SHBody.SHBody_sourcePK = Convert.ToInt64(forooshDT.Rows[0]["headerPK"]);
                                    DB.SHBody.SHBody_sourceState = 0;
                                    DB.SHBody.SHBody_bedBes = 2;
                                    DB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                                    DB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forooshDT.Rows[0]["factorCode"]);
                                    DB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + forooshDT.Rows[0]["factorCode"].ToString();

                                        DB.SHBody.Insert(PublicVars.publicConString);
                                        // Same pairing as after the debit insert: the value
                                        // computed here is read once the credit line has been
                                        // written.
                                        Class1.ShenavarToSH(shenavar, HeaderPK, Class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 58,"cyleniaTamirkar","اجرت تکنسین تعمیرگاه خودرو");
                                    }
                                }
                                }
                            }
                        // This is a separate if rather than an else, but one text value cannot
                        // equal both "1" and "2", so at most one mode runs per call.
                        if (settingCyleniaDT.Rows[0]["sanadHesabdariTamirkarType"].ToString() == "2")
                        {
                            DataTable dtSH = new DataTable();
                            // Looks for a type 58 header of this fpCode whose date equals the
                            // first 11 characters of the invoice date. Doubling single quotes
                            // keeps a quote in the date from ending the SQL literal. If several
                            // headers match, only the first row returned is used.
                            dtSH = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + forooshDT.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "' and type = 58 and fpCode = " + fpCode);
                            if (dtSH.Rows.Count<1)
                            {
                                // No header exists for this day yet, so one is created here. Later
                                // invoices of the same day then find it through the lookup above
                                // and are appended to it.
                                HeaderPK = CreateTitr(forooshDT.Rows[0]["date"].ToString().Substring(0, 11), "تکنسین تعمیرگاه خودرو", "2", "58", forooshDT.Rows[0]["time"].ToString(), fpCode);
                                // Posts each line exactly as mode 1 does, under the header just
                                // created.
                                for (int i = 0; i < forooshDT.Rows.Count; i++)
                                {
                                    DataTable cyleniaUserKol = new DataTable();
                                    cyleniaUserKol = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + forooshDT.Rows[i]["cyleniaUserPK"]?.ToString() + " and contacts.fpCode = " + fpCode);
                                    
                                    // As in mode 1, a line whose technician has no contact account
                                    // under this fpCode is skipped.
                                    if (cyleniaUserKol.Rows.Count > 0)
                                    {
                                        besKol = Convert.ToInt64(cyleniaUserKol.Rows[0]["kol"]);
                                        besMoeen = Convert.ToInt64(cyleniaUserKol.Rows[0]["moeen"]);
                                        besTafsili1 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili1"]);
                                        besTafsili2 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili2"]);
                                        besTafsili3 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili3"]);
                                        besTafsili4 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili4"]);

                                        // Zero shares are skipped here, as in the other two loops,
                                        // so no zero-amount pair is written.
                                        if (Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100 != 0)
                                        {
                                            //بدهکار                                        
                                            DB.SHBody.Reset();
                                            DB.SHBody.SHBody_atf = forooshDT.Rows[0]["code"].ToString();
                                            DB.SHBody.SHBody_baseSanadDate = forooshDT.Rows[0]["date"].ToString();
                                            DB.SHBody.SHBody_bedehkar = Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100;
                                            DB.SHBody.SHBody_bestankar = 0;
                                            DB.SHBody.SHBody_description = "اجرت" + forooshDT.Rows[i]["quantity"].ToString() + " " + forooshDT.Rows[i]["name"].ToString() + " توسط " + cyleniaUserKol.Rows[0]["name"].ToString() + " " + cyleniaUserKol.Rows[0]["family"].ToString() + " طی فاکتور شماره " + forooshDT.Rows[i]["factorCode"]?.ToString() + "|" + (forooshDT.Rows[i]["haname"].ToString() + " " + forooshDT.Rows[i]["hafamily"].ToString() + " " + forooshDT.Rows[i]["honame"].ToString()).Trim();
                                            DB.SHBody.SHBody_FPCode = fpCode;
                                            // HeaderPK holds the header just created, and all
                                            // lines of this invoice are written under it.
                                            DB.SHBody.SHBody_headerPK = HeaderPK;
                                            DB.SHBody.SHBody_kol = bedKol;
                                            DB.SHBody.SHBody_moeen = bedMoeen;
                                            DB.SHBody.SHBody_status = 2;
                                            DB.SHBody.SHBody_tafsili1 = bedTafsili1;
                                            DB.SHBody.SHBody_tafsili2 = bedTafsili2;
                                            DB.SHBody.SHBody_tafsili3 = bedTafsili3;
                                            DB.SHBody.SHBody_tafsili4 = bedTafsili4;
                                            DB.SHBody.SHBody_type = 58;
                                            DB.SHBody.SHBody_sourcePK = Convert.ToInt64(forooshDT.Rows[i]["bodyPK"]);
                                            DB.SHBody.SHBody_sourceState = 1;
                                            DB.SHBody.SHBody_bedBes = 1;
                                            DB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                                            DB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forooshDT.Rows[0]["factorCode"]);
                                            DB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + forooshDT.Rows[0]["factorCode"].ToString();
                                            // Insert and the following ShenavarToSH call stay
                                            // paired, as in mode 1, so the computed value belongs
                                            // to this debit line.
                                            DB.SHBody.Insert(PublicVars.publicConString);
                                            Class1.ShenavarToSH(shenavar, HeaderPK, Class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 58, "cyleniaTamirkar", "اجرت تکنسین تعمیرگاه خودرو");
                                            
                                            //بستانکار
                                            DB.SHBody.Reset();
                                            DB.SHBody.SHBody_atf = forooshDT.Rows[0]["code"].ToString();
                                            DB.SHBody.SHBody_baseSanadDate = forooshDT.Rows[0]["date"].ToString();
                                            DB.SHBody.SHBody_bedehkar = 0;
                                            DB.SHBody.SHBody_bestankar = Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100;
                                            DB.SHBody.SHBody_description = "اجرت" + forooshDT.Rows[i]["quantity"].ToString() + " " + forooshDT.Rows[i]["name"].ToString() + " توسط " + cyleniaUserKol.Rows[0]["name"].ToString() + " " + cyleniaUserKol.Rows[0]["family"].ToString() + " طی فاکتور شماره " + forooshDT.Rows[i]["factorCode"]?.ToString() + "|" + (forooshDT.Rows[i]["haname"].ToString() + " " + forooshDT.Rows[i]["hafamily"].ToString() + " " + forooshDT.Rows[i]["honame"].ToString()).Trim();
                                            DB.SHBody.SHBody_FPCode = fpCode;
                                            DB.SHBody.SHBody_headerPK = HeaderPK;
                                            // The credit uses the technician's account loaded for
                                            // this line, balancing the debit on the default
                                            // account.
                                            DB.SHBody.SHBody_kol = besKol;
                                            DB.SHBody.SHBody_moeen = besMoeen;
                                            DB.SHBody.SHBody_status = 2;
                                            DB.SHBody.SHBody_tafsili1 = besTafsili1;
                                            DB.SHBody.SHBody_tafsili2 = besTafsili2;
                                            DB.SHBody.SHBody_tafsili3 = besTafsili3;
                                            DB.SHBody.SHBody_tafsili4 = besTafsili4;
                                            DB.SHBody.SHBody_type = 58;
                                            // DataTable column lookup falls back to a
                                            // case-insensitive match, so "HeaderPK" reads the same
                                            // headerpk alias as the credit line in mode 1.
                                            DB.SHBody.SHBody_sourcePK = Convert.ToInt64(forooshDT.Rows[0]["HeaderPK"]);
                                            DB.SHBody.SHBody_sourceState = 0;
                                            DB.SHBody.SHBody_bedBes = 2;
                                            DB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                                            DB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forooshDT.Rows[0]["factorCode"]);
                                            DB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + forooshDT.Rows[0]["factorCode"].ToString();
                                            // The credit is inserted and its ShenavarToSH call
                                            // follows before the loop moves to the next line.
                                            DB.SHBody.Insert(PublicVars.publicConString);
                                            Class1.ShenavarToSH(shenavar, HeaderPK, Class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 58, "cyleniaTamirkar", "اجرت تکنسین تعمیرگاه خودرو");
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // A header for this day already exists, so no header is created
                                // and every line of this invoice is appended to it. The loop
                                // matches the one above except for where the header key comes
                                // from.
                                for (int i = 0; i < forooshDT.Rows.Count; i++)
                                {
                                    DataTable cyleniaUserKol = new DataTable();
                                    // The technician lookup is repeated for each line, because one
                                    // invoice can name a different technician on each line.
                                    cyleniaUserKol = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,users.Name,users.family from contacts inner join users on users.customerPK = contacts.pk where users.pk = " + forooshDT.Rows[i]["cyleniaUserPK"]?.ToString() + " and contacts.fpCode = " + fpCode);
                                    
                                    if (cyleniaUserKol.Rows.Count > 0)
                                    {
                                        // These values replace any left by the previous line or by
                                        // an earlier call, and the credit below reads them.
                                        besKol = Convert.ToInt64(cyleniaUserKol.Rows[0]["kol"]);
                                        besMoeen = Convert.ToInt64(cyleniaUserKol.Rows[0]["moeen"]);
                                        besTafsili1 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili1"]);
                                        besTafsili2 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili2"]);
                                        besTafsili3 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili3"]);
                                        besTafsili4 = Convert.ToInt64(cyleniaUserKol.Rows[0]["tafsili4"]);

                                        // A share of zero writes nothing for this line, so an
                                        // invoice whose shares are all zero adds no lines to the
                                        // existing header.
                                        if (Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100 != 0)
                                        {
                                            //بدهکار                                        
                                            DB.SHBody.Reset();
                                            DB.SHBody.SHBody_atf = forooshDT.Rows[0]["code"].ToString();
                                            DB.SHBody.SHBody_baseSanadDate = forooshDT.Rows[0]["date"].ToString();
                                            DB.SHBody.SHBody_bedehkar = Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100;
                                            DB.SHBody.SHBody_bestankar = 0;
                                            DB.SHBody.SHBody_description = "اجرت" + forooshDT.Rows[i]["quantity"].ToString() + " " + forooshDT.Rows[i]["name"].ToString() + " توسط " + cyleniaUserKol.Rows[0]["name"].ToString() + " " + cyleniaUserKol.Rows[0]["family"].ToString() + " طی فاکتور شماره " + forooshDT.Rows[i]["factorCode"]?.ToString() + "|" + (forooshDT.Rows[i]["haname"].ToString() + " " + forooshDT.Rows[i]["hafamily"].ToString() + " " + forooshDT.Rows[i]["honame"].ToString()).Trim();
                                            DB.SHBody.SHBody_FPCode = fpCode;
                                            // The reused header's pk is converted again for each
                                            // line; HeaderPK stays 0 on this path and is not read.
                                            DB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSH.Rows[0]["pk"]);
                                            DB.SHBody.SHBody_kol = bedKol;
                                            DB.SHBody.SHBody_moeen = bedMoeen;
                                            DB.SHBody.SHBody_status = 2;
                                            DB.SHBody.SHBody_tafsili1 = bedTafsili1;
                                            DB.SHBody.SHBody_tafsili2 = bedTafsili2;
                                            DB.SHBody.SHBody_tafsili3 = bedTafsili3;
                                            DB.SHBody.SHBody_tafsili4 = bedTafsili4;
                                            DB.SHBody.SHBody_type = 58;
                                            // As in the other modes, the debit is tied to the
                                            // invoice body line and the credit to the invoice
                                            // header.
                                            DB.SHBody.SHBody_sourcePK = Convert.ToInt64(forooshDT.Rows[i]["bodyPK"]);
                                            DB.SHBody.SHBody_sourceState = 1;
                                            DB.SHBody.SHBody_bedBes = 1;
                                            DB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                                            DB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forooshDT.Rows[0]["factorCode"]);
                                            DB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + forooshDT.Rows[0]["factorCode"].ToString();
                                            DB.SHBody.Insert(PublicVars.publicConString);
                                            // ShenavarToSH gets the same reused header key as the
                                            // line itself, so its data joins the existing header
                                            // rather than a new one.
                                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSH.Rows[0]["pk"]), Class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 58, "cyleniaTamirkar", "اجرت تکنسین تعمیرگاه خودرو");
                                            //بستانکار
                                            DB.SHBody.Reset();
                                            DB.SHBody.SHBody_atf = forooshDT.Rows[0]["code"].ToString();
                                            DB.SHBody.SHBody_baseSanadDate = forooshDT.Rows[0]["date"].ToString();
                                            DB.SHBody.SHBody_bedehkar = 0;
                                            DB.SHBody.SHBody_bestankar = Convert.ToDouble(forooshDT.Rows[i]["totalprice2"]) * Convert.ToDouble(forooshDT.Rows[i]["cyleniaTamirkarPercent"]) / 100;
                                            DB.SHBody.SHBody_description = "اجرت" + forooshDT.Rows[i]["quantity"].ToString() + " " + forooshDT.Rows[i]["name"].ToString() + " توسط " + cyleniaUserKol.Rows[0]["name"].ToString() + " " + cyleniaUserKol.Rows[0]["family"].ToString() + " طی فاکتور شماره " + forooshDT.Rows[i]["factorCode"]?.ToString() + "|" + (forooshDT.Rows[i]["haname"].ToString() + " " + forooshDT.Rows[i]["hafamily"].ToString() + " " + forooshDT.Rows[i]["honame"].ToString()).Trim();
                                            DB.SHBody.SHBody_FPCode = fpCode;
                                            // The credit goes under the same reused header as its
                                            // debit, keeping the pair in one voucher.
                                            DB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSH.Rows[0]["pk"]);
                                            DB.SHBody.SHBody_kol = besKol;
                                            DB.SHBody.SHBody_moeen = besMoeen;
                                            DB.SHBody.SHBody_status = 2;
                                            DB.SHBody.SHBody_tafsili1 = besTafsili1;
                                            DB.SHBody.SHBody_tafsili2 = besTafsili2;
                                            DB.SHBody.SHBody_tafsili3 = besTafsili3;
                                            DB.SHBody.SHBody_tafsili4 = besTafsili4;
                                            DB.SHBody.SHBody_type = 58;
                                            // The credit's source is the invoice header key read
                                            // from the first joined row, the same for every line
                                            // of the invoice.
                                            DB.SHBody.SHBody_sourcePK = Convert.ToInt64(forooshDT.Rows[0]["HeaderPK"]);
                                            DB.SHBody.SHBody_sourceState = 0;
                                            DB.SHBody.SHBody_bedBes = 2;
                                            DB.SHBody.SHBody_relatedSanadType = "carfixforoosh";
                                            DB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(forooshDT.Rows[0]["factorCode"]);
                                            DB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش تعمیرگاه " + forooshDT.Rows[0]["factorCode"].ToString();
                                            // The final Insert of each pair must again come
                                            // directly before its ShenavarToSH call so the
                                            // computed value refers to this credit line.
                                            DB.SHBody.Insert(PublicVars.publicConString);
                                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSH.Rows[0]["pk"]), Class1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 58, "cyleniaTamirkar", "اجرت تکنسین تعمیرگاه خودرو");
                                        }
                                    }
                                }
                            }
                            

                        }
                        }
                    }
                }
            }
        }
    }




}
