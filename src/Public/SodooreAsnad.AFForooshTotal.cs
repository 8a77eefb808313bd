/*
 * Posts the invoice-level VAT of one sales invoice as two balanced accounting rows: a credit to
 * the accounts in afForooshDefCodes and a debit to the customer's accounts from contacts, each for
 * the rounded header VAT amount. It reads the invoice header with its body and product rows, then
 * the settingAF row for fpCode, whose sanadHesabdariType picks the mode. In mode "1" each invoice
 * gets a new header through CreateTitr. In mode "2" an existing type 20 header with the same date
 * is reused, and one is created only when none exists. Every row is built on the shared
 * MainDB.SHBody object, inserted, and then passed with its header pk and the shenavar table to
 * Class1.ShenavarToSH.
 */
using Public.DBManagement;

using System;
using System.Data;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// forooshPK is the factorHeader pk as text, and a value that does not parse as a long ends
        /// the call with no effect. fpCode filters every lookup and is stamped on each row written.
        /// shenavar is passed unchanged to every ShenavarToSH call.
        /// </summary>
        public static void AFForooshTotal(string forooshPK, DataTable shenavar, long fpCode)
        {
            // cls is used only for maxNumber, which is read right after each Insert.
            Class1 cls = new Class1();
            DataTable dt_forooshH = new DataTable();

            long forooshID;
            if (!long.TryParse(forooshPK, out forooshID))
                return;

            // The inner joins mean an invoice with no body lines, or with lines that point at no
            // product, yields no rows, and the method returns at the next check. Header values
            // repeat on every joined row, so only Rows[0] is read below.
            dt_forooshH = MainAction.PublicSelect("select *,factorHeader.afPrice as headerAFPrice,factorHeader.afPercent as headerAF,factorHeader.code as headerCode,factorHeader.pk as headerpk ,factorbody.pk as bodyPK " +
            "from factorHeader " +
            "inner join factorBody on factorHeader.pk = factorBody.headerCode " +
            "inner join products on factorBody.productPK = products.pk " +
            "where factorHeader.pk = " + forooshID);

            if (dt_forooshH.Rows.Count < 1)
                return;

            long headerSanadPK = 0;


            DataTable asnadSetting = new DataTable();
            // Without a settingAF row for fpCode nothing is posted. Only sanadHesabdariType "1"
            // and "2" are handled below, and any other value leaves the method without writing
            // anything.
            asnadSetting = MainAction.PublicSelect("select * from settingAF where fpCode = " + fpCode);

            if (asnadSetting.Rows.Count < 1)
                return;


            // In mode 1 every call that passes ac1 opens its own document header through
            // CreateTitr, so two invoices on the same day get two separate headers.
            if (asnadSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                bool ac1 = false;
                // ac1 needs a positive header VAT and aftypeall equal to 1, and any other
                // aftypeall, such as 0, skips both the header and the rows. The lowercase
                // headerafPrice still finds the headerAFPrice alias because DataRow column lookup
                // falls back to a case-insensitive match when the name is unique.
                if (Convert.ToDouble(dt_forooshH.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dt_forooshH.Rows[0]["aftypeall"]) == 1)
                {
                    ac1 = true;
                }

                if (ac1)
                {
                    // The header gets the first 11 characters of the invoice date, which throws if
                    // the stored date is shorter, along with the invoice time. headerSanadPK stays
                    // 0 when ac1 is false, but no row is written in that case.
                    headerSanadPK = CreateTitr(dt_forooshH.Rows[0]["date"].ToString().Substring(0, 11), " ارزش افزوده فروش کلی", "2", "20", dt_forooshH.Rows[0]["time"].ToString(), fpCode);
                }

                DataTable ca1a = new DataTable();
                // ca1a holds the customer's account codes for the debit row, and ca1b holds the
                // default VAT account codes for the credit row. Both are read at Rows[0] without a
                // count check, so each needs a matching row for fpCode whenever VAT is posted.
                ca1a = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt_forooshH.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                DataTable ca1b = new DataTable();
                ca1b = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);

                // svatPrice is set only inside the ac1 block, so it also decides whether the debit
                // row below is written.
                double svatPrice = 0;

                if (ac1)
                {
                    // This repeats part of the ac1 test, so it always holds once ac1 is true.
                    if (Convert.ToDouble(dt_forooshH.Rows[0]["headerAFPrice"]) > 0)
                    {
                        // Only aftypeall 1 reaches this point. The VAT is rounded to a
                        // whole number, for example 1234.5 becomes 1234 and 1235.5 becomes 1236
                        // under Math.Round's banker's rounding.
                        if (Convert.ToInt16(dt_forooshH.Rows[0]["aftypeall"]) == 0)
                        {
                            svatPrice = 0;
                        }

                        if (Convert.ToInt16(dt_forooshH.Rows[0]["aftypeall"]) == 1)
                        {
                            // A header VAT below 0.5, for example 0.4, rounds to 0. The credit row
                            // is then still written with 0, while the svatPrice > 0 test further
                            // down skips the debit row.
                            svatPrice = Math.Round(Convert.ToDouble(dt_forooshH.Rows[0]["headerafPrice"]));
                        }

                        // This builds the credit row. bestankar carries the VAT, the account codes
                        // come from ca1b, and the row uses sourceState 1 with bedBes 2, against 0
                        // and 1 on the debit row. MainDB.SHBody is one shared object, so each row
                        // block sets every field again after Reset.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt_forooshH.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt_forooshH.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = svatPrice;
                        MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور " + dt_forooshH.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerSanadPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(ca1b.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ca1b.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ca1b.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ca1b.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ca1b.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ca1b.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 20;
                        // sourcePK links the row to the invoice header pk rather than to a body
                        // line, so both rows of the pair point at the same invoice.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_forooshH.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;

                        MainDB.SHBody.SHBody_bedBes = 2;

                    


                    // maxNumber is read after the Insert, so the row just written is counted in
                    // its result. One less than that result is passed to ShenavarToSH together
                    // with type 20 and the afforooshtotal source name.
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, headerSanadPK,
                        cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 20,
                        "afforooshtotal", "ارزش افزوده کلی فروش");
                    }
                }


                //Bedehkar
                if (svatPrice > 0)
                {
                    // The debit row carries the same amount as the credit row, so the pair
                    // balances. It differs in the account codes, which come from the customer in
                    // ca1a, and in sourceState 0 and bedBes 1.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt_forooshH.Rows[0]["headerCode"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt_forooshH.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = svatPrice;
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dt_forooshH.Rows[0]["headerCode"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerSanadPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(ca1a.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ca1a.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ca1a.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ca1a.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ca1a.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ca1a.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 20;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_forooshH.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;

                    MainDB.SHBody.SHBody_bedBes = 1;

                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Each row gets its own ShenavarToSH call, so shenavar is applied once for the
                    // credit row and once for the debit row.
                    Class1.ShenavarToSH(shenavar, headerSanadPK,
                        cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 20,
                        "afforooshtotal", "ارزش افزوده کلی فروش");
                }
            }

            // In mode 2 the invoices of one date share a single type 20 header. The lookup matches
            // on the same 11-character date prefix that is passed to CreateTitr, within fpCode.
            if (asnadSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dtSanadCafe = new DataTable();
                // If several headers match, the else branch uses only the first row returned.
                dtSanadCafe = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt_forooshH.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 20 and fpCode = " + fpCode);
                // When no header exists yet for that date, the steps are the same as in mode 1,
                // and a header is created through CreateTitr when ac1 holds.
                if (dtSanadCafe.Rows.Count < 1)
                {
                    bool ac1 = false;
                    if (Convert.ToDouble(dt_forooshH.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dt_forooshH.Rows[0]["aftypeall"]) == 1)
                    {
                        ac1 = true;
                    }

                    if (ac1)
                    {
                        headerSanadPK = CreateTitr(dt_forooshH.Rows[0]["date"].ToString().Substring(0, 11), " ارزش افزوده فروش کلی", "2", "20", dt_forooshH.Rows[0]["time"].ToString(), fpCode);
                    }

                    DataTable ca1a = new DataTable();
                    ca1a = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt_forooshH.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable ca1b = new DataTable();
                    ca1b = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);

                    double avPrice = 0;

                    if (ac1)
                    {
                        if (Convert.ToDouble(dt_forooshH.Rows[0]["headerAFPrice"]) > 0)
                        {
                            // Here aftypeall is compared as a double rather than as Int16, which
                            // gives the same result for 0 and 1.
                            if (Convert.ToDouble(dt_forooshH.Rows[0]["aftypeall"]) == 0)
                            {
                                avPrice = 0;
                            }

                            if (Convert.ToDouble(dt_forooshH.Rows[0]["aftypeall"]) == 1)
                            {
                                avPrice = Math.Round(Convert.ToDouble(dt_forooshH.Rows[0]["headerafPrice"]));
                            }

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt_forooshH.Rows[0]["headerCode"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt_forooshH.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = avPrice;
                            MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور  " + dt_forooshH.Rows[0]["headerCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerSanadPK;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(ca1b.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ca1b.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ca1b.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ca1b.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ca1b.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ca1b.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 20;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_forooshH.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;

                            MainDB.SHBody.SHBody_bedBes = 2;

                            // As in mode 1, the Insert has to run before maxNumber is read for the
                            // ShenavarToSH call.
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, headerSanadPK,
                            cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 20,
                            "afforooshtotal", "ارزش افزوده کلی فروش");
                        }
                    }


                    //Bedehkar
                    if (avPrice > 0)
                    {
                        // This is the debit side again, written only when the rounded VAT is
                        // positive.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt_forooshH.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt_forooshH.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = avPrice;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dt_forooshH.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerSanadPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(ca1a.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ca1a.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ca1a.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ca1a.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ca1a.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ca1a.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 20;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_forooshH.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;

                        MainDB.SHBody.SHBody_bedBes = 1;


                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, headerSanadPK,
                        cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 20,
                        "afforooshtotal", "ارزش افزوده کلی فروش");
                    }
                }
                else
                {
                    //سند قبلا صادر شده و باید نوشته ها به سند قبل متصل شود .
                    DataTable ca1a = new DataTable();
                    // A header for the date already exists, so CreateTitr is not called, and both
                    // rows attach to the pk in dtSanadCafe.Rows[0]. headerSanadPK stays 0 on this
                    // path and is not used.
                    ca1a = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt_forooshH.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable ca1b = new DataTable();
                    ca1b = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);

                    bool ac1 = false;
                    if (Convert.ToDouble(dt_forooshH.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dt_forooshH.Rows[0]["aftypeall"]) == 1)
                    {
                        ac1 = true;
                    }
                    double avPrice = 0;
                    if (ac1)
                    {
                        if (Convert.ToDouble(dt_forooshH.Rows[0]["headerAFPrice"]) > 0)
                        {
                            if (Convert.ToInt16(dt_forooshH.Rows[0]["aftypeall"]) == 0)
                            {
                                avPrice = 0;
                            }

                            if (Convert.ToInt16(dt_forooshH.Rows[0]["aftypeall"]) == 1)
                            {
                                avPrice = Math.Round(Convert.ToDouble(dt_forooshH.Rows[0]["headerafPrice"]));
                            }

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt_forooshH.Rows[0]["headerCode"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt_forooshH.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = avPrice;
                            MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور  " + dt_forooshH.Rows[0]["headerCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The same existing header pk goes on the row and into ShenavarToSH,
                            // so both refer to the shared day document.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadCafe.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(ca1b.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ca1b.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ca1b.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ca1b.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ca1b.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ca1b.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 20;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_forooshH.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSanadCafe.Rows[0]["pk"]),
                          cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 20,
                          "afforooshtotal", "ارزش افزوده کلی فروش");
                        }
                    }

                    // For example, with a matching header already present, invoices with VAT 100
                    // and 250 each add a credit row and a debit row to it, so its rows reach 350
                    // on each side.
                    if (avPrice > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt_forooshH.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt_forooshH.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = avPrice;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dt_forooshH.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadCafe.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(ca1a.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ca1a.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ca1a.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ca1a.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ca1a.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ca1a.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 20;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_forooshH.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Every ShenavarToSH call in this branch also receives the existing
                        // header's pk instead of headerSanadPK.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSanadCafe.Rows[0]["pk"]),
                        cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 20,
                        "afforooshtotal", "ارزش افزوده کلی فروش");
                    }
                }
            }
        }
    }
}
