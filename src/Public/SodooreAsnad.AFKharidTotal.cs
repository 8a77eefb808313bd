/*
 * Posts the value-added-tax entries of a purchase invoice as a whole into the accounting document
 * tables. AFKharidTotal loads the invoice with its body and product rows and reads the
 * fiscal-period settings. When the invoice carries a positive tax amount with af = 1, it writes a
 * debit row on the accounts from afForooshDefCodes and a credit row on the customer's accounts,
 * each followed by a ShenavarToSH call that passes the shenavar table on. Rows are built through
 * the shared MainDB.SHBody object: Reset, set fields, then Insert. Setting type 1 opens a document
 * header per invoice, while type 2 files entries under one header per date, reusing it when one
 * exists.
 */
using System;
using System.Management;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        #region ارزش افزوده خرید کلی
        /// <summary>
        /// Writes the tax rows for the invoice whose key is kharidPK within fiscal period fpCode;
        /// it returns without writing when the key is not numeric, the invoice query is empty, no
        /// settingAF row exists for the period, or sanadHesabdariType is neither "1" nor "2".
        /// </summary>
        public static void AFKharidTotal(string kharidPK, DataTable shenavar, Int64 fpCode)
        {
            // The instance is used only for the maxNumber calls that follow each Insert.
            Class1 svcs = new Class1();

            long kharidPKValue;
            // Only the parsed number is placed into the invoice query below, so text such as "12a"
            // ends the method before any database work.
            if (!long.TryParse(kharidPK, out kharidPKValue))
            {
                return;
            }

            DataTable dt_header = new DataTable();

            // The inner joins give one row per body line whose product exists, so an invoice with
            // no body lines returns no rows; the code reads header fields from row 0 only, and
            // these are the same on every joined row.
            dt_header = MainAction.PublicSelect("select *,factorHeader.afPrice as headerAFPrice,factorbody.afpercent as bodyafpercent,factorHeader.afPercent as headerAF,factorHeader.code as headerCode,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + kharidPKValue);
            if (dt_header.Rows.Count < 1)
            {
                return;
            }


            // Stays 0 unless CreateTitr runs, but then flagAf is false and neither insert below
            // runs either.
            Int64 sanadPK = 0;

            //تنظیمات
            DataTable dt_setting = new DataTable();

            // Only row 0 of the period's settings is consulted.
            dt_setting = MainAction.PublicSelect("select * from settingAF where fpCode = " + fpCode);
            if (dt_setting.Rows.Count < 1)
            {
                return;
            }
            #region اسناد تمام محاسبه 
            // Type "1" gives each invoice its own document header.
            if (dt_setting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                bool flagAf = false;
                // Tax is posted only when both conditions hold; a DBNull in either column makes
                // the Convert call throw before any row is written.
                if (Convert.ToDouble(dt_header.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dt_header.Rows[0]["af"]) == 1)
                {
                    flagAf = true;
                }
                if (flagAf)
                {
                    // The first 11 characters of the date text become the document date, so a date
                    // string shorter than 11 characters throws here.
                    sanadPK = CreateTitr(dt_header.Rows[0]["date"].ToString().Substring(0, 11), " ارزش افزوده خرید کلی", "2", "22", dt_header.Rows[0]["time"].ToString(), fpCode);
                }
                DataTable dt_customer = new DataTable();
                // The customer key is concatenated as read from the invoice row; an empty result
                // makes the Rows[0] reads in the credit row throw after the debit row is already
                // inserted.
                dt_customer = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt_header.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                DataTable dt_setAF = new DataTable();

                // Row 0 supplies the kol, moeen and tafsili accounts of the debit row; an empty
                // table throws at the first of them.
                dt_setAF = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);
                double headerAFPrice = 0;


                if (flagAf)
                {
                    if (Convert.ToDouble(dt_header.Rows[0]["headerAFPrice"]) > 0)
                    {
                        // flagAf already requires af to be 1, so on this path the amount always
                        // comes from the rounding below.
                        if (Convert.ToInt16(dt_header.Rows[0]["af"]) == 0)
                        {
                            headerAFPrice = 0;
                        }
                        if (Convert.ToInt16(dt_header.Rows[0]["af"]) == 1)
                        {
                            // Math.Round with no mode rounds halves to even: 1234.5 becomes 1234
                            // and 1235.5 becomes 1236.
                            headerAFPrice = Math.Round(Convert.ToDouble(dt_header.Rows[0]["headerafPrice"]));
                        }
                        // The same static SHBody object serves every row, so Reset is called first
                        // and every field used is set again after it.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt_header.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt_header.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = headerAFPrice;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور " + dt_header.Rows[0]["headerCode"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = sanadPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_setAF.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_setAF.Rows[0]["moeen"]);
                        // On this debit row bedBes is 2 and sourceState is 1; the matching credit
                        // row uses 1 and 0.
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 22;
                        // sourcePK ties the row back to the invoice header key from the joined
                        // query.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_header.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = Convert.ToInt32(2);
                        // The insert must come before the maxNumber call below, whose result is
                        // read from shbody after this row exists.
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                      

                        #region ثبت شناور سته
                        // The row number passed is one less than what maxNumber returns for
                        // shbody's pk once the debit row is in, so moving this call ahead of the
                        // Insert changes the value.
                        Class1.ShenavarToSH(shenavar, sanadPK, svcs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 22, "afkharidtotal", "ارزش افزوده کلی خرید");
                        #endregion

                    }
                }
                // headerAFPrice is above zero only when it was set inside the flagAf block, so the
                // credit row follows a debit row; a raw amount of 0.4 rounds to 0, leaving a zero
                // debit row and no credit row.
                if (headerAFPrice > 0)
                {
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt_header.Rows[0]["headerCode"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt_header.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    // The credit equals the rounded debit amount, so the two rows balance within
                    // the same header.
                    MainDB.SHBody.SHBody_bestankar = headerAFPrice;
                    MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dt_header.Rows[0]["headerCode"];
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = sanadPK;
                    // Unlike the debit row, the accounts here come from the invoice customer's
                    // contact row.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_customer.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_customer.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_customer.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_customer.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_customer.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_customer.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 22;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_header.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = Convert.ToInt32(1);
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    #region ثبت شناور سته
                    // Called again with the key read after the credit insert, so the shenavar
                    // table is applied to both rows in turn.
                    Class1.ShenavarToSH(shenavar, sanadPK, svcs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 22, "afkharidtotal", "ارزش افزوده کلی خرید");
                    #endregion

                }

            }
            #endregion
            #region اسناد روزانه
            // Type "2" gathers all tax rows of one date under a single header of type 22.
            if (dt_setting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dt_sh = new DataTable();

                // The date is cut to 11 characters as when the header is created, and single
                // quotes are doubled before it is placed in the string literal.
                dt_sh = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt_header.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "' and type = 22 and fpCode = " + fpCode);

                // No header yet for this date: this branch repeats the type "1" steps, creating
                // the header only when tax is posted.
                if (dt_sh.Rows.Count < 1)
                {
                    bool flagAf = false;
                    if (Convert.ToDouble(dt_header.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dt_header.Rows[0]["af"]) == 1)
                    {
                        flagAf = true;
                    }
                    if (flagAf)
                    {
                        // Once this header exists, later calls for the same date find it through
                        // the query above and take the else branch.
                        sanadPK = CreateTitr(dt_header.Rows[0]["date"].ToString().Substring(0, 11), " ارزش افزوده خرید کلی", "2", "22", dt_header.Rows[0]["time"].ToString(), fpCode);
                    }
                    DataTable dt_customer = new DataTable();
                    dt_customer = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt_header.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable dt_setAF = new DataTable();
                    dt_setAF = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);
                    double headerAFPrice = 0;
                    if (flagAf)
                    {
                        if (Convert.ToDouble(dt_header.Rows[0]["headerAFPrice"]) > 0)
                        {
                            if (Convert.ToInt16(dt_header.Rows[0]["af"]) == 0)
                            {
                                headerAFPrice = 0;
                            }
                            if (Convert.ToInt16(dt_header.Rows[0]["af"]) == 1)
                            {
                                headerAFPrice = Math.Round(Convert.ToDouble(dt_header.Rows[0]["headerafPrice"]));
                            }

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt_header.Rows[0]["headerCode"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt_header.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = headerAFPrice;
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور  " + dt_header.Rows[0]["headerCode"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = sanadPK;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_setAF.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_setAF.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 22;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_header.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = Convert.ToInt32(2);
                            MainDB.SHBody.Insert(PublicVars.publicConString);


                            #region ثبت شناور سته
                            // sanadPK here is the header just created by CreateTitr.
                            Class1.ShenavarToSH(shenavar, sanadPK, svcs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 22, "afkharidtotal", "ارزش افزوده کلی خرید");
                            #endregion
                        }
                    }
                    // As in type "1", only a positive rounded amount produces the credit row.
                    if (headerAFPrice > 0)
                    {                     
                    
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt_header.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt_header.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = headerAFPrice;
                        MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dt_header.Rows[0]["headerCode"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = sanadPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_customer.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_customer.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2; MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_customer.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_customer.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_customer.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_customer.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 22;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_header.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = Convert.ToInt32(1);
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        #region ثبت شناور سته
                        Class1.ShenavarToSH(shenavar, sanadPK, svcs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 22, "afkharidtotal", "ارزش افزوده کلی خرید");
                        #endregion

                    }
                }
                else
                {                  

                    // A header already exists for this date, so no CreateTitr call is made and
                    // rows are appended to it.
                    DataTable dt_customer = new DataTable();
                    dt_customer = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt_header.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable dt_setAF = new DataTable();
                    
                    dt_setAF = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);
                    
                    bool flagAf = false;


                    // The same af and amount check decides whether anything is posted to the
                    // existing header.
                    if (Convert.ToDouble(dt_header.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dt_header.Rows[0]["af"]) == 1)
                    {
                        flagAf = true;
                    }
                    double headerAFPrice = 0;


                    if (flagAf)
                    {
                        if (Convert.ToDouble(dt_header.Rows[0]["headerAFPrice"]) > 0)
                        {
                            if (Convert.ToInt16(dt_header.Rows[0]["af"]) == 0)
                            {
                                headerAFPrice = 0;
                            }
                            if (Convert.ToInt16(dt_header.Rows[0]["af"]) == 1)
                            {
                                headerAFPrice = Math.Round(Convert.ToDouble(dt_header.Rows[0]["headerafPrice"]));
                            }
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt_header.Rows[0]["headerCode"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt_header.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = headerAFPrice;
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور  " + dt_header.Rows[0]["headerCode"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // Only row 0 of the date lookup is used, so if several headers match,
                            // the first returned receives the rows.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt_sh.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_setAF.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_setAF.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_setAF.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 22;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_header.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = Convert.ToInt32(2);
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                          

                            #region ثبت شناور سته
                            // The existing header key is passed instead of sanadPK, which stays 0
                            // in this branch.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt_sh.Rows[0]["pk"]), svcs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 22, "afkharidtotal", "ارزش افزوده کلی خرید");
                            #endregion
                        }
                    }
                    // The credit row goes under the same existing header as the debit row above.
                    if (headerAFPrice > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt_header.Rows[0]["headerCode"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt_header.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = headerAFPrice;
                        MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dt_header.Rows[0]["headerCode"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // Read again from the date lookup so both rows share that header key.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt_sh.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_customer.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_customer.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2; MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_customer.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_customer.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_customer.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_customer.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 22;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_header.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = Convert.ToInt32(1);
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        #region ثبت شناور سته
                        // Last write of the method; the shenavar table is handed over against the
                        // credit row's key under the reused header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt_sh.Rows[0]["pk"]), svcs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 22, "afkharidtotal", "ارزش افزوده کلی خرید");
                        #endregion
                    }
                }
            }

            #endregion
        }
        #endregion
    }
}
