/*
 * Posts an invoice's header-level VAT amount as a balanced pair of accounting body rows, but only
 * when the invoice has the VAT flag af set to 1 and a positive amount. The invoice is read from
 * factorHeader joined to its body and product rows. The settingAF row for the fiscal code then
 * decides how rows are grouped. Setting "1" makes a new accounting header, while setting "2"
 * reuses a type 23 header already on the invoice date or makes one if none exists. Each row is
 * filled on the shared MainDB.SHBody record, inserted, and then passed to ShenavarToSH with its
 * header pk and a body pk taken from maxNumber.
 */
using System;
using System.Linq;
using System.Data;

using Public.DBManagement;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using Telerik.WinControls.UI;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// bKharidPK is the invoice header pk as text. shenavar is passed unchanged to every
        /// ShenavarToSH call, and fpCode filters every query and is stored on each row. Nothing is
        /// returned; the whole effect is the rows inserted into the accounting tables.
        /// </summary>
        public static void AFBKharidTotal(string bKharidPK, DataTable shenavar, long fpCode)
        {
            Class1 c = new Class1();

            // If bKharidPK is not a valid long, TryParse leaves kharidPK at 0, and the query below
            // looks up header pk 0 instead of throwing.
            long kharidPK;
            long.TryParse(bKharidPK, out kharidPK);

            DataTable dtForoosh = new DataTable();

            // Because of the inner joins, an invoice with no body rows, or whose body rows match
            // no product, returns no rows. Only Rows[0] is read later, and it is used for header
            // columns that are the same on every row of one invoice. The aliases keep the header's
            // pk, code, afPrice and afPercent apart from body columns of the same name that select
            // * also returns.
            dtForoosh = MainAction.PublicSelect("select *,factorHeader.afPrice as headerAFPrice,factorHeader.afPercent as headerAF,factorHeader.code as headerCode," +
                "factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = " +
                "factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + kharidPK);

            // An invoice that is not found, or has no joined rows, posts nothing.
            if (dtForoosh.Rows.Count < 1)
                return;

            long hpk = 0;
            DataTable dtt = new DataTable();

            // The first settingAF row for the fiscal code chooses the grouping mode; without that
            // row nothing is posted.
            dtt = MainAction.PublicSelect("select * from settingAF where fpCode = " + fpCode);
            if (dtt.Rows.Count < 1)
                return;
            // Mode "1" gives each call its own accounting header. A sanadHesabdariType other than
            // "1" or "2" matches neither block, so nothing is posted.
            if (dtt.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                bool fff = false;
                // fff needs both a positive header VAT amount and af equal to 1. When it is false,
                // hpk stays 0 and bsn stays 0, so no header is created and neither row is
                // inserted.
                if (Convert.ToDouble(dtForoosh.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 1)
                    fff = true;


                // The first 11 characters of the date column become the header date, so a date
                // string shorter than 11 characters makes Substring throw. The "23" passed here
                // matches the type stamped on both body rows below.
                if (fff)
                    hpk = CreateTitr((dtForoosh.Rows[0]["date"]).ToString().Substring(0,11), " ارزش افزوده برگشت ازخرید کلی", "2", "23", dtForoosh.Rows[0]["time"].ToString(), fpCode);

                DataTable dtcontacts = new DataTable();
                // The contact is found by the invoice's customerPK in the same fiscal code. Its
                // account codes feed only the debit row, so a contact must exist whenever bsn ends
                // up positive, or Rows[0] throws.
                dtcontacts = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtForoosh.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                DataTable dt = new DataTable();

                // The first afForooshDefCodes row for the fiscal code supplies the account codes
                // for the credit row.
                dt = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);


                // bsn is the one amount used by both rows, which keeps debit and credit equal.
                double bsn = 0;
                if (fff)
                {
                    if (Convert.ToDouble(dtForoosh.Rows[0]["headerAFPrice"]) > 0)
                    {
                        // Only a flag value of 1 reaches this point, so the credit row below
                        // always carries the rounded VAT amount.
                        if (Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 0)
                            bsn = 0;
                        // Math.Round with no mode rounds halves to even: 1234.5 becomes 1234,
                        // 1235.5 becomes 1236 and 1234.6 becomes 1235.
                        if (Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 1)
                            bsn = Math.Round(Convert.ToDouble(dtForoosh.Rows[0]["headerafPrice"]));

                        // Every row in this method follows the same order on the shared
                        // MainDB.SHBody record: Reset, then fill every field, then Insert, then
                        // ShenavarToSH.
                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = dtForoosh.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtForoosh.Rows[0]["date"].ToString();
                        // This is the credit side: bedehkar is 0 and bestankar is bsn, with bedBes
                        // 2 and sourceState 1 set below. The debit row mirrors it with bedBes 1
                        // and sourceState 0.
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = bsn;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور " + dtForoosh.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);

                        DBManagement.MainDB.SHBody.SHBody_type = 23;
                        // sourcePK links the row back to the invoice header pk read from the join.
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtForoosh.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // maxNumber is read right after Insert, and one less than its result is
                        // passed as the body row pk. This call must therefore stay after Insert
                        // and before any other shbody insert.
                        Class1.ShenavarToSH(shenavar, hpk, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 23, "afbkharidtotal", "ارزش افزوده کلی برگشت از خرید");
                    }
                }
                // The debit row is written only for a positive rounded amount. For example, a
                // header VAT of 0.4 passes the fff check but rounds to 0, so the credit row above
                // is inserted with 0 and no debit row follows.
                if (bsn > 0)
                {
                    DBManagement.MainDB.SHBody.Reset();

                    DBManagement.MainDB.SHBody.SHBody_atf = dtForoosh.Rows[0]["headerCode"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtForoosh.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = bsn;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dtForoosh.Rows[0]["headerCode"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                    // The debit account codes come from the contact, not from afForooshDefCodes,
                    // so the pair moves bsn between these two sets of accounts.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcontacts.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcontacts.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili4"]);

                    DBManagement.MainDB.SHBody.SHBody_type = 23;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtForoosh.Rows[0]["headerPK"]);
                    // sourceState 0 and bedBes 1 mark this as the debit half of the pair.
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;

                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, hpk, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 23, "afbkharidtotal", "ارزش افزوده کلی برگشت از خرید");

                }
            
            }
            // Mode "2" shares one type 23 accounting header per invoice date and fiscal code
            // across calls.
            if (dtt.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dtttt = new DataTable();
                
                // The 11-character date prefix, the same one CreateTitr receives below, is placed
                // into the query text and compared with SHHEADER.date. When several headers match,
                // only the first returned row is used later.
                dtttt = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + (dtForoosh.Rows[0]["date"]).ToString().Substring(0, 11) + "' and type = 23 and fpCode = " + fpCode);

                // No header exists on that date yet. This branch then does the same as mode "1":
                // it creates a header and inserts the pair under it.
                if (dtttt.Rows.Count < 1)
                {
                    bool fff = false;
                    // The same condition as in mode "1" decides whether a header is created and
                    // whether any row is written.
                    if (Convert.ToDouble(dtForoosh.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 1)
                        fff = true;

                    if(fff)
                        hpk = CreateTitr((dtForoosh.Rows[0]["date"]).ToString().Substring(0, 11), " ارزش افزوده برگشت از خرید کلی", "2", "23", dtForoosh.Rows[0]["time"].ToString(), fpCode);

                    DataTable dtcontacts = new DataTable();
                    dtcontacts = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtForoosh.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable dt = new DataTable();

                    // The credit row again takes its codes from the first afForooshDefCodes row.
                    dt = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);

                    double bsn = 0;

                    if (fff)
                    {
                        if (Convert.ToDouble(dtForoosh.Rows[0]["headerAFPrice"]) > 0)
                        {

                            if (Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 0)
                                bsn = 0;
                            // The rounding is the same as in mode "1": 2000.5 becomes 2000 and
                            // 2001.5 becomes 2002.
                            if (Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 1)
                                bsn = Math.Round(Convert.ToDouble(dtForoosh.Rows[0]["headerafPrice"]));

                            DBManagement.MainDB.SHBody.Reset();

                            DBManagement.MainDB.SHBody.SHBody_atf = dtForoosh.Rows[0]["headerCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtForoosh.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = bsn;
                            DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور  " + dtForoosh.Rows[0]["headerCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // hpk is the header just created by CreateTitr in this branch.
                            DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);

                            DBManagement.MainDB.SHBody.SHBody_type = 23;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtForoosh.Rows[0]["headerPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 2;

                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // The body pk is again derived from maxNumber after Insert, so this
                            // call's position must not change.
                            Class1.ShenavarToSH(shenavar, hpk, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 23, "afbkharidtotal", "ارزش افزوده کلی برگشت از خرید");
                        }
                    }
                    // The debit row is skipped when the amount rounds to 0, exactly as in mode
                    // "1".
                    if (bsn > 0)
                    {
                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = dtForoosh.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtForoosh.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = bsn;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dtForoosh.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = hpk;
                        // The debit account codes come from the invoice contact found above.
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcontacts.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcontacts.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili4"]);

                        DBManagement.MainDB.SHBody.SHBody_type = 23;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtForoosh.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // ShenavarToSH receives the same header pk as the credit row, so both
                        // halves of the pair sit under one header.
                        Class1.ShenavarToSH(shenavar, hpk, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 23, "afbkharidtotal", "ارزش افزوده کلی برگشت از خرید");

                    }

                    
                }
                else//در تاریخ فاکتور سند حسابداری وجود داشته است و اضافه به این سند میشود
                {
                    // A header already exists on the invoice date, so both rows are attached to it
                    // and CreateTitr is not called. hpk stays 0 in this branch and is not used.
                    DataTable dtcontacts= new DataTable();
                    dtcontacts = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtForoosh.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable dt = new DataTable();
                    // The codes are loaded before the amount check, so both lookups run even when
                    // no row is written.
                    dt = MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode);

                    bool xxx = false;
                    // xxx does the job fff does in the other branches: it needs a positive header
                    // VAT and af equal to 1.
                    if (Convert.ToDouble(dtForoosh.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 1)
                        xxx = true;
                    double bsn = 0;
                    if (xxx)
                    {
                        if (Convert.ToDouble(dtForoosh.Rows[0]["headerAFPrice"]) > 0)
                        {


                            if (Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 0)
                                bsn = 0;
                            if (Convert.ToInt16(dtForoosh.Rows[0]["af"]) == 1)
                                bsn = Math.Round(Convert.ToDouble(dtForoosh.Rows[0]["headerafPrice"]));

                            DBManagement.MainDB.SHBody.Reset();

                            DBManagement.MainDB.SHBody.SHBody_atf = dtForoosh.Rows[0]["headerCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtForoosh.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = bsn;
                            DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور  " + dtForoosh.Rows[0]["headerCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // headerPK comes from the first existing header row found by the date
                            // lookup, not from a new header.
                            DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtttt.Rows[0]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);

                            DBManagement.MainDB.SHBody.SHBody_type = 23;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtForoosh.Rows[0]["headerPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            // bedBes 2 and sourceState 1 mark the credit half, the same as in the
                            // other branches.
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 2;

                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // ShenavarToSH receives the existing header pk, and the body pk is
                            // derived from maxNumber read after the Insert.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtttt.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 23, "afbkharidtotal", "ارزش افزوده کلی برگشت از خرید");

                        }
                    }

                    // The debit row joins the same existing header only for a positive rounded
                    // amount, so the shared header gets either both rows or just a credit row of
                    // 0.
                    if (bsn > 0)
                    {

                       
                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = dtForoosh.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtForoosh.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = bsn;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dtForoosh.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The debit row uses the same existing header pk as the credit row,
                        // keeping the pair under one header.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtttt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtcontacts.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtcontacts.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtcontacts.Rows[0]["tafsili4"]);

                        DBManagement.MainDB.SHBody.SHBody_type = 23;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtForoosh.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        // sourceState 0 and bedBes 1 mark the debit half, matching the other
                        // branches.
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // This is the last step for the invoice. Both rows now belong to the
                        // existing dated header, and each has been passed to ShenavarToSH with its
                        // derived body pk.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtttt.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 23, "afbkharidtotal", "ارزش افزوده کلی برگشت از خرید");

                    }
                }
                     
                
                
            }

        }
    }
}
