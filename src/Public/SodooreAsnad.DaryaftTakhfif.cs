/*
 * Posts the accounting rows for the discount on one daryaft record. It reads the daryaft row, the
 * settingKhazaneh and takhfifDaryaftDefCodes rows for fpCode, and the customer's contacts row,
 * then writes two balancing SHBody rows under an SHHEADER. The credit row uses the customer's kol,
 * moeen and tafsili codes, and the debit row uses the codes from takhfifDaryaftDefCodes. Each
 * insert is followed by a Class1.ShenavarToSH call that receives the shenavar table.
 * sanadHesabdariType decides whether every call creates a new header ("1") or shares one type 43
 * header per date ("2"). All rows are built on the shared Public.DBManagement.MainDB.SHBody
 * object, so for each row the steps must run in order: Reset, field assignments, Insert, then
 * ShenavarToSH.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Does nothing if the daryaft row is missing, if takhfifPrice is not above zero, or if
        /// settingKhazaneh has no row for fpCode. Otherwise it inserts two SHBody rows and may
        /// create one header through CreateTitr. shenavar is not read here; it is only passed on to
        /// each ShenavarToSH call.
        /// </summary>
        public static void DaryaftTakhfif(long daryaftPK, DataTable shenavar, long fpCode)
        {
            // cs supplies GetFactorType for the description text and maxNumber for the row number
            // handed to ShenavarToSH.
            Class1 cs = new Class1();
            DataTable dtd = new DataTable();
            // The left join keeps the daryaft row even when relatedFactorPK matches no
            // factorHeader. In that case factorCode comes back as DBNull and prints as an empty
            // string in the description.
            dtd = Public.DBManagement.MainAction.PublicSelect("select factorHeader.code as factorCode,daryaft.relatedFactorPK,daryaft.relatedFactorSource,daryaft.pk,daryaft.code,daryaft.date,daryaft.naqd,daryaft.naqdDescription,daryaft.asnad,daryaft.bankPrice,daryaft.bankbank,daryaft.fpCode,daryaft.customerPK,daryaft.evberaPK,daryaft.time,daryaft.takhfifPrice,daryaft.userPKCreate,daryaft.shenavar,daryaft.createDate from daryaft left join factorHeader on daryaft.relatedFactorPK = factorHeader.pk where daryaft.pk = " + daryaftPK.ToString());
            // An unknown daryaftPK returns before anything is read or written.
            if (dtd.Rows.Count < 1)
            {
                return;
            }
            if (Convert.ToInt64(dtd.Rows[0]["takhfifPrice"]) > 0)
            {
                long shPK = 0;
                DataTable dts = new DataTable();
                // Only the first settingKhazaneh row for fpCode is consulted. If there is none,
                // the method returns before any header or row is written.
                dts = Public.DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode.ToString());
                if (dts.Rows.Count < 1)
                {
                    return;
                }
                DataTable dtC = new DataTable();
                // The credit row reads Rows[0] of this table with no count check. A customerPK
                // with no contacts row therefore throws IndexOutOfRangeException when the
                // description is built, which happens after CreateTitr has already run in the
                // branches that call it.
                dtC = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haname,honame,hafamily from contacts where pk = " + dtd.Rows[0]["customerPK"]?.ToString());
                DataTable dt = new DataTable();
                // Default debit-side account codes, keyed only by fpCode. The debit row reads
                // Rows[0], so the first row is used. An empty result throws only when the debit
                // row is built, which is after the credit row has been inserted.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from takhfifDaryaftDefCodes where fpCode = " + fpCode.ToString());
                // Mode "1" creates a new header for every posted discount. Any value other than
                // "1" or "2", including an empty or DBNull setting, leaves the method without
                // posting.
                if (dts.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    // CreateTitr returns the header key that both rows of this mode use as
                    // SHBody_headerPK and pass to ShenavarToSH.
                    shPK = CreateTitr(dtd.Rows[0]["date"].ToString(), "دریافت تخفیف", "2", "43", dtd.Rows[0]["time"].ToString(), fpCode);
                    string rsDes = string.Empty;
                    // relatedFactorPK is compared as text, and "0" means no related factor, so
                    // rsDes stays empty. Otherwise rsDes becomes the " | بابت " prefix, then the
                    // GetFactorType result for relatedFactorSource, then a space and factorCode;
                    // with factorCode 120 it ends in " 120".
                    if (dtd.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        rsDes = " | بابت " + cs.GetFactorType(dtd.Rows[0]["relatedFactorSource"].ToString()) + " " + dtd.Rows[0]["factorCode"].ToString();
                    }
                    // First row: the credit side (bedBes 2) on the customer's account codes.
                    // bestankar carries the whole discount and bedehkar is zero.
                    Public.DBManagement.MainDB.SHBody.Reset();
                    Public.DBManagement.MainDB.SHBody.SHBody_atf = dtd.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtd.Rows[0]["date"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0.0;
                    // Worked example: a takhfifPrice of 500 gives this row bestankar 500 and
                    // bedehkar 0. The second row gets bedehkar 500 and bestankar 0, so the two
                    // rows under the header balance.
                    Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtd.Rows[0]["takhfifPrice"]);
                    // The three name parts are joined with single spaces and then trimmed. With
                    // haname "A" and the other two empty, "A  " becomes "A". An empty middle part
                    // still leaves a double space between the outer parts.
                    Public.DBManagement.MainDB.SHBody.SHBody_description = ("پرداخت تخفیف به " + (dtC.Rows[0]["haname"]?.ToString() + " " + dtC.Rows[0]["hafamily"]?.ToString() + " " + dtC.Rows[0]["honame"]?.ToString()).Trim()) + rsDes + " | دریافت شماره " + dtd.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_FPCode = Convert.ToInt64(fpCode);
                    Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(shPK);
                    // Convert.ToInt64 throws on DBNull, so kol, moeen and tafsili1 to tafsili4
                    // must all hold values in the contacts row.
                    Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_type = Convert.ToInt64(43);
                    // sourcePK, sourceState, relatedSanadType "daryaft" and relatedSanadVal link
                    // the row back to this daryaft record by both pk and code.
                    Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtd.Rows[0]["pk"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourceState = Convert.ToInt64(1);
                    Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtd.Rows[0]["code"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtd.Rows[0]["code"].ToString();
                    // Insert must finish before the next line, because the number handed to
                    // ShenavarToSH is queried from shbody afterwards.
                    Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                    // The third argument is cs.maxNumber over pk of shbody for this fpCode, minus
                    // one. It is queried only after the insert, so the new row is already in the
                    // table when it is computed.
                    Class1.ShenavarToSH(shenavar, shPK, cs.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 43, "daryafttakhfif", "دریافت تخفیف");
                    // Second row: the debit side (bedBes 1) with the same amount, description,
                    // header and source links as the first row.
                    Public.DBManagement.MainDB.SHBody.Reset();
                    Public.DBManagement.MainDB.SHBody.SHBody_atf = dtd.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtd.Rows[0]["date"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtd.Rows[0]["takhfifPrice"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0.0;
                    Public.DBManagement.MainDB.SHBody.SHBody_description = ("پرداخت تخفیف به " + (dtC.Rows[0]["haname"]?.ToString() + " " + dtC.Rows[0]["hafamily"]?.ToString() + " " + dtC.Rows[0]["honame"]?.ToString()).Trim()) + rsDes + " | دریافت شماره " + dtd.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_FPCode = Convert.ToInt64(fpCode);
                    Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(shPK);
                    // Only the account codes change source in this row: dt is used instead of dtC.
                    Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_type = Convert.ToInt64(43);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtd.Rows[0]["pk"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourceState = Convert.ToInt64(1);
                    Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtd.Rows[0]["code"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtd.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                    // ShenavarToSH runs again with the same shenavar table, this time after the
                    // debit insert, so maxNumber is queried again.
                    Class1.ShenavarToSH(shenavar, shPK, cs.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 43, "daryafttakhfif", "دریافت تخفیف");
                }
                // Mode "2" shares one type 43 header across all discounts posted on the same date
                // for this fpCode.
                if (dts.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable dt_SH = new DataTable();
                    // The date is cut to its first 10 characters and any quotes are doubled before
                    // it enters the query. A date string shorter than 10 characters makes
                    // Substring throw ArgumentOutOfRangeException. Only a header whose date equals
                    // exactly that 10-character text matches.
                    dt_SH = Public.DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtd.Rows[0]["date"].ToString().Substring(0, 10).Trim().Replace("'", "''") + "' and type = 43 and fpCode = " + fpCode.ToString());
                    // No matching header yet: one is created, and the two rows then follow exactly
                    // as in mode "1".
                    if (dt_SH.Rows.Count < 1)
                    {
                        // The full date string is passed to CreateTitr, while the lookup above
                        // searched with only its first 10 characters.
                        shPK = CreateTitr(dtd.Rows[0]["date"].ToString(), "دریافت تخفیف", "2", "43", dtd.Rows[0]["time"].ToString(), fpCode);

                        string rsDes = string.Empty;
                        if (dtd.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            rsDes = " | بابت " + cs.GetFactorType(dtd.Rows[0]["relatedFactorSource"].ToString()) + " " + dtd.Rows[0]["factorCode"].ToString();
                        }
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtd.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0.0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtd.Rows[0]["takhfifPrice"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_description = ("پرداخت تخفیف به " + (dtC.Rows[0]["haname"]?.ToString() + " " + dtC.Rows[0]["hafamily"]?.ToString() + " " + dtC.Rows[0]["honame"]?.ToString()).Trim()) + rsDes + " | دریافت شماره " + dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = Convert.ToInt64(fpCode);
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(shPK);
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = Convert.ToInt64(43);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtd.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = Convert.ToInt64(1);
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtd.Rows[0]["code"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, shPK, cs.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 43, "daryafttakhfif", "دریافت تخفیف");
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtd.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtd.Rows[0]["takhfifPrice"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0.0;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = ("پرداخت تخفیف به " + (dtC.Rows[0]["haname"]?.ToString() + " " + dtC.Rows[0]["hafamily"]?.ToString() + " " + dtC.Rows[0]["honame"]?.ToString()).Trim()) + rsDes + " | دریافت شماره " + dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = Convert.ToInt64(fpCode);
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(shPK);
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = Convert.ToInt64(43);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtd.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = Convert.ToInt64(1);
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtd.Rows[0]["code"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, shPK, cs.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 43, "daryafttakhfif", "دریافت تخفیف");
                    }
                    else
                    {
                        // A header already exists, so CreateTitr is not called. shPK stays 0 and
                        // is not used in this branch; both rows attach to the found header's pk
                        // instead.
                        string rsDes = string.Empty;
                        if (dtd.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            rsDes = " | بابت " + cs.GetFactorType(dtd.Rows[0]["relatedFactorSource"].ToString()) + " " + dtd.Rows[0]["factorCode"].ToString();
                        }
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtd.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0.0;
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtd.Rows[0]["takhfifPrice"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_description = ("پرداخت تخفیف به " + (dtC.Rows[0]["haname"]?.ToString() + " " + dtC.Rows[0]["hafamily"]?.ToString() + " " + dtC.Rows[0]["honame"]?.ToString()).Trim()) + rsDes + " | دریافت شماره " + dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = Convert.ToInt64(fpCode);
                        // If several SHHEADER rows match the date, the first row returned by the
                        // query receives both SHBody rows.
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt_SH.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = Convert.ToInt64(43);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtd.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = Convert.ToInt64(1);
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtd.Rows[0]["code"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                        // The found header's pk is passed to ShenavarToSH, matching the headerPK
                        // the credit row was inserted with.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt_SH.Rows[0]["pk"]), cs.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 43, "daryafttakhfif", "دریافت تخفیف");
                        // Debit row under the same found header, using the takhfifDaryaftDefCodes
                        // accounts.
                        Public.DBManagement.MainDB.SHBody.Reset();
                        Public.DBManagement.MainDB.SHBody.SHBody_atf = dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtd.Rows[0]["date"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtd.Rows[0]["takhfifPrice"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0.0;
                        Public.DBManagement.MainDB.SHBody.SHBody_description = ("پرداخت تخفیف به " + (dtC.Rows[0]["haname"]?.ToString() + " " + dtC.Rows[0]["hafamily"]?.ToString() + " " + dtC.Rows[0]["honame"]?.ToString()).Trim()) + rsDes + " | دریافت شماره " + dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.SHBody_FPCode = Convert.ToInt64(fpCode);
                        Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt_SH.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_type = Convert.ToInt64(43);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtd.Rows[0]["pk"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_sourceState = Convert.ToInt64(1);
                        Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtd.Rows[0]["code"]);
                        Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtd.Rows[0]["code"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(Public.PublicVars.publicConString);
                        // Last ShenavarToSH call for this discount. The maxNumber lookup again
                        // runs after the debit insert, under the shared header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt_SH.Rows[0]["pk"]), cs.maxNumber("pk", "shbody", fpCode, Public.PublicVars.publicConString) - 1, 43, "daryafttakhfif", "دریافت تخفیف");
                    }
                }
            }
        }
    }
}
