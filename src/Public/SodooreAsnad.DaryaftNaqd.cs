/*
 * Turns one saved cash receipt into a balanced pair of accounting voucher lines. It reads the
 * receipt row by its key, the treasury settings for the given fiscal-period code, the customer's
 * contact row and the receipt's cash-box row. Then, per the settings' voucher mode, it either
 * opens a new voucher header for this receipt or attaches to the header already opened for the
 * receipt's date. Every line is built on the shared `Public.DBManagement.MainDB.SHBody` object by
 * Reset, field assignment, then Insert. After each Insert, `Class1.ShenavarToSH` is called with
 * the header key and a number derived from `shbody`.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Telerik.WinControls.UI.JsonSerialization;
using Telerik.WinControls.RenderOptimization;
using Telerik.WinControls.RenderOptimization.Interfaces.Layers;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Data;
using System.Data.SqlClient;
namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// `daryaftPK` picks the receipt. `shenavar` is only forwarded to every `ShenavarToSH`
        /// call. `fpCode` scopes the settings lookup, the header search, every line's
        /// `SHBody_FPCode` and each `maxNumber` call. Nothing is returned; the method either writes
        /// two lines or returns early without writing.
        /// </summary>
        public static void DaryaftNaqd(long daryaftPK, System.Data.DataTable shenavar,long fpCode)
        {


            // This instance is needed for `GetFactorType`, which builds the memo, and for
            // `maxNumber`, which feeds `ShenavarToSH`; both are instance calls.
            Class1 cls1 = new Class1();

            DataTable daryaftHeader = new DataTable();
            // The left join keeps the receipt even when `relatedFactorPK` matches no
            // `factorHeader` row. In that case `factorCode` comes back as DBNull, whose
            // `ToString()` is an empty string, so a memo built from it ends in a bare space.
            daryaftHeader = Public.DBManagement.MainAction.PublicSelect("select factorHeader.code as factorCode,daryaft.relatedFactorPK,daryaft.relatedFactorSource,daryaft.pk,daryaft.code,daryaft.date,daryaft.naqd,daryaft.naqdDescription,daryaft.asnad,daryaft.bankPrice,daryaft.bankbank,daryaft.fpCode,daryaft.customerPK,daryaft.evberaPK,daryaft.time,daryaft.takhfifPrice,daryaft.userPKCreate,daryaft.shenavar,daryaft.createDate from daryaft left join factorHeader on daryaft.relatedFactorPK = factorHeader.pk where daryaft.pk = " + daryaftPK.ToString());
            // An unknown receipt key ends the method before any settings or vouchers are touched.
            if (daryaftHeader.Rows.Count < 1) return;

            // Only a positive cash amount is posted. Zero or negative `naqd` writes nothing, so
            // receipts paid wholly by cheque or bank produce no cash voucher here. A DBNull `naqd`
            // makes `Convert.ToInt64` throw instead of returning.
            if (Convert.ToInt64(daryaftHeader.Rows[0]["naqd"]) <= 0)
            {
                
                return;
            }

            // Holds the header key when this method creates the header. In the mode that reuses an
            // existing header it stays 0 and the existing header's key is read from `sh` instead.
            long shPk = 0;
            DataTable setting = new DataTable();
            // Only the first settings row is read. With no row for this fiscal period the method
            // returns, so nothing is posted for periods whose treasury settings were never saved.
            setting = Public.DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode =" + fpCode.ToString());

            if (setting.Rows.Count < 1) return;


            DataTable tinfo = new DataTable();
            // The customer's account codes (kol, moeen, tafsili1-4) become the credit side. The
            // name parts go into the line description. This lookup and the evbera lookup below are
            // not checked for zero rows, so a missing contact or cash box fails on the first
            // Rows[0] access after the voucher header may already exist.
            tinfo = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haname,honame,hafamily from contacts where pk = " + daryaftHeader.Rows[0]["customerPK"]?.ToString());

            DataTable evbera = new DataTable();
            // The cash box's account codes become the debit side of the voucher, opposite the
            // customer's credit side taken from `tinfo`.
            evbera = DBManagement.MainAction.PublicSelect("select * from evbera where pk = " + daryaftHeader.Rows[0]["evberaPK"]?.ToString());
            // Mode "1" gives every receipt its own voucher header. The comparison is on the string
            // form, so a stored value of "1" with padding would not match.
            if (setting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The "2" and "24" arguments, together with the literal 24 used for `SHBody_type`
                // and in the header search of mode "2", tie the header and its lines to one
                // voucher type. The returned key is what both lines below store in
                // `SHBody_headerPK`.
                shPk = CreateTitr(daryaftHeader.Rows[0]["date"].ToString(), "دریافت نقدی", "2", "24", daryaftHeader.Rows[0]["time"].ToString(), fpCode);
                // `SHBody` is one shared object reused for every line. Reset must come first so no
                // field from an earlier line (for example the other side's amount) leaks into this
                // one.
                Public.DBManagement.MainDB.SHBody.Reset();
                // The receipt code is stored as the line's reference, the same value that appears
                // in the description and in `SHBody_relatedSanadVal`.
                Public.DBManagement.MainDB.SHBody.SHBody_atf = daryaftHeader.Rows[0]["code"].ToString();
                // The debit line carries the whole cash amount and zero credit. The second line
                // mirrors it, so a receipt of 500000 yields 500000/0 here and 0/500000 below, and
                // the voucher balances.
                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(daryaftHeader.Rows[0]["naqd"]);
                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(0);
                // Stays empty when the receipt is linked to nothing, so the description then goes
                // straight from the name (and note) to the receipt number.
                string relatedMemo = string.Empty;
                // A stored key of 0 means no linked document. DBNull turns into an empty string,
                // which is not "0", so an unlinked receipt with a null key still enters this
                // block.
                if (daryaftHeader.Rows[0]["relatedFactorPK"].ToString() != "0")
                {
                    // For source "vam" the memo quotes the stored key itself, because the joined
                    // `factorCode` only comes from `factorHeader`.
                    if(daryaftHeader.Rows[0]["relatedFactorSource"].ToString() == "vam")
                    {
                        relatedMemo = " | بابت وام شماره " + daryaftHeader.Rows[0]["relatedFactorPK"].ToString();

                    }
                    else
                    {
                        // Other sources get a label from `GetFactorType` for the source string,
                        // followed by the joined invoice code.
                        relatedMemo = " | بابت " + cls1.GetFactorType(daryaftHeader.Rows[0]["relatedFactorSource"].ToString()) + " " + daryaftHeader.Rows[0]["factorCode"].ToString();

                    }
                    
                }
                // An empty note selects the shorter description. Otherwise the note is inserted
                // after the name with a "-" separator and before the memo.
                if (daryaftHeader.Rows[0]["naqdDescription"].ToString() == string.Empty)
                {
                    
                    // Null name parts become empty strings through `?.ToString()`. `Trim` only
                    // removes outer spaces, so with just `hafamily` set, " F " becomes "F", but a
                    // missing middle part leaves a double space between the other two.
                    Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                }
                else
                {
                    Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + "-" + daryaftHeader.Rows[0]["naqdDescription"].ToString() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                }

                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                // The full stored date string is kept here. Only the mode "2" header search cuts
                // it to ten characters.
                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = daryaftHeader.Rows[0]["date"].ToString();
                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = shPk;
                // Cash-box account codes fill the debit line. A DBNull in any of these six columns
                // makes `Convert.ToInt64` throw after the header was already created.
                Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(evbera.Rows[0]["kol"]);
                Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(evbera.Rows[0]["moeen"]);
                // Both lines are written with status 2 and source state 1. Any filter that looks
                // for receipt lines has to match these values as well as type 24.
                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(evbera.Rows[0]["tafsili1"]);
                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(evbera.Rows[0]["tafsili2"]);
                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(evbera.Rows[0]["tafsili3"]);
                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(evbera.Rows[0]["tafsili4"]);
                Public.DBManagement.MainDB.SHBody.SHBody_type = 24;
                // Every line points back to the receipt's key, which is how lines belonging to a
                // given receipt can be found later.
                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(daryaftHeader.Rows[0]["pk"]);
                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                // `bedBes` 1 marks this as the debit line and matches the non-zero `bedehkar`
                // above. The credit line uses 2.
                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(daryaftHeader.Rows[0]["code"]);
                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + daryaftHeader.Rows[0]["code"].ToString();
                // Nothing is written until this call, so the order of the field assignments above
                // does not matter, but all of them must come before it.
                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                // The third argument is one less than what `maxNumber` returns for `shbody.pk` in
                // this fiscal period. It is read after the Insert, so moving this call before the
                // Insert would change the number passed.
                Class1.ShenavarToSH(shenavar, shPk, cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 24, "daryaftnaqd", "دریافت نقد");


                // The second line starts from a fresh Reset, so the debit-side accounts and
                // amounts set above do not carry over.
                Public.DBManagement.MainDB.SHBody.Reset();
                Public.DBManagement.MainDB.SHBody.SHBody_atf = daryaftHeader.Rows[0]["code"].ToString();
                Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(0);
                // The credit side equals the same `naqd` value as the debit side, which keeps the
                // two lines equal in total.
                Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(daryaftHeader.Rows[0]["naqd"]);

                // The same receipt row is read again, so this produces the same memo text as for
                // the debit line.
                if (daryaftHeader.Rows[0]["relatedFactorPK"].ToString() != "0")
                {
                    if (daryaftHeader.Rows[0]["relatedFactorSource"].ToString() == "vam")
                    {
                        relatedMemo = " | بابت وام شماره " + daryaftHeader.Rows[0]["relatedFactorPK"].ToString();

                    }
                    else
                    {
                        relatedMemo = " | بابت " + cls1.GetFactorType(daryaftHeader.Rows[0]["relatedFactorSource"].ToString()) + " " + daryaftHeader.Rows[0]["factorCode"].ToString();

                    }

                }
                if (daryaftHeader.Rows[0]["naqdDescription"].ToString() == string.Empty)
                {
                    Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                }
                else
                {
                    Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + "-" + daryaftHeader.Rows[0]["naqdDescription"].ToString() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                }
                Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = daryaftHeader.Rows[0]["date"].ToString();
                Public.DBManagement.MainDB.SHBody.SHBody_headerPK = shPk;
                // The customer's account codes fill the credit line. This is the only place where
                // `tinfo`'s account columns are used, alongside its name columns in the
                // descriptions.
                Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(tinfo.Rows[0]["kol"]);
                Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tinfo.Rows[0]["moeen"]);
                Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tinfo.Rows[0]["tafsili1"]);
                Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tinfo.Rows[0]["tafsili2"]);
                Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tinfo.Rows[0]["tafsili3"]);
                Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tinfo.Rows[0]["tafsili4"]);
                Public.DBManagement.MainDB.SHBody.SHBody_type = 24;
                Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(daryaftHeader.Rows[0]["pk"]);
                Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                // `bedBes` 2 marks the credit line and matches the non-zero `bestankar` set above.
                Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(daryaftHeader.Rows[0]["code"]);
                Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + daryaftHeader.Rows[0]["code"].ToString();
                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                // Same call and same derivation as after the debit line, now read after the credit
                // line's Insert, so each line gets its own follow-up call.
                Class1.ShenavarToSH(shenavar, shPk, cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 24, "daryaftnaqd", "دریافت نقد");

            }


            // A separate `if`, not an `else`: a settings value other than "1" or "2" passes both
            // tests and the method ends having written nothing.
            if (setting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable sh = new DataTable();
                // Looks for a type-24 header of this fiscal period whose date equals the first ten
                // characters of the receipt date. For example, a date string with a time part
                // appended matches on its date part only. A date string shorter than ten
                // characters makes `Substring` throw.
                sh = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + daryaftHeader.Rows[0]["date"].ToString().Substring(0,10).Trim() + "' and type = 24 and fpCode = " + fpCode.ToString());
                // No header for that day yet, so this receipt opens one, and later receipts on the
                // same date attach to it through the `else` branch.
                if (sh.Rows.Count < 1)
                {
                    // The header is created from this receipt's date and time. Later receipts
                    // sharing the header do not change it.
                    shPk = CreateTitr(daryaftHeader.Rows[0]["date"].ToString(), "دریافت نقدی", "2", "24", daryaftHeader.Rows[0]["time"].ToString(), fpCode);
                    Public.DBManagement.MainDB.SHBody.Reset();
                    Public.DBManagement.MainDB.SHBody.SHBody_atf = daryaftHeader.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(daryaftHeader.Rows[0]["naqd"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(0);
                    string relatedMemo = string.Empty;
                    if (daryaftHeader.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        if (daryaftHeader.Rows[0]["relatedFactorSource"].ToString() == "vam")
                        {
                            relatedMemo = " | بابت وام شماره " + daryaftHeader.Rows[0]["relatedFactorPK"].ToString();

                        }
                        else
                        {
                            relatedMemo = " | بابت " + cls1.GetFactorType(daryaftHeader.Rows[0]["relatedFactorSource"].ToString()) + " " + daryaftHeader.Rows[0]["factorCode"].ToString();

                        }


                    }
                    if (daryaftHeader.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                    }
                    else
                    {
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + "-" + daryaftHeader.Rows[0]["naqdDescription"].ToString() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                    }
                    Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The line keeps the receipt's full date even though the header was chosen by
                    // the ten-character date.
                    Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = daryaftHeader.Rows[0]["date"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_headerPK = shPk;
                    Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(evbera.Rows[0]["kol"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(evbera.Rows[0]["moeen"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(evbera.Rows[0]["tafsili1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(evbera.Rows[0]["tafsili2"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(evbera.Rows[0]["tafsili3"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(evbera.Rows[0]["tafsili4"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_type = 24;
                    Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(daryaftHeader.Rows[0]["pk"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(daryaftHeader.Rows[0]["code"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + daryaftHeader.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Passes the new header key in `shPk`, as in mode "1".
                    Class1.ShenavarToSH(shenavar, shPk, cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 24, "daryaftnaqd", "دریافت نقد");


                    Public.DBManagement.MainDB.SHBody.Reset();
                    Public.DBManagement.MainDB.SHBody.SHBody_atf = daryaftHeader.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(0);
                    Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(daryaftHeader.Rows[0]["naqd"]);
                    if (daryaftHeader.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        if (daryaftHeader.Rows[0]["relatedFactorSource"].ToString() == "vam")
                        {
                            relatedMemo = " | بابت وام شماره " + daryaftHeader.Rows[0]["relatedFactorPK"].ToString();

                        }
                        else
                        {
                            relatedMemo = " | بابت " + cls1.GetFactorType(daryaftHeader.Rows[0]["relatedFactorSource"].ToString()) + " " + daryaftHeader.Rows[0]["factorCode"].ToString();

                        }

                    }
                    if (daryaftHeader.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                    }
                    else
                    {
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + "-" + daryaftHeader.Rows[0]["naqdDescription"].ToString() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                    }
                    Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = daryaftHeader.Rows[0]["date"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_headerPK = shPk;
                    Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(tinfo.Rows[0]["kol"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tinfo.Rows[0]["moeen"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tinfo.Rows[0]["tafsili1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tinfo.Rows[0]["tafsili2"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tinfo.Rows[0]["tafsili3"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tinfo.Rows[0]["tafsili4"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_type = 24;
                    Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(daryaftHeader.Rows[0]["pk"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(daryaftHeader.Rows[0]["code"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + daryaftHeader.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Closes the new-header path; the two lines written above are identical in
                    // content to those of mode "1".
                    Class1.ShenavarToSH(shenavar, shPk, cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 24, "daryaftnaqd", "دریافت نقد");

                }
                else
                {
                    Public.DBManagement.MainDB.SHBody.Reset();
                    Public.DBManagement.MainDB.SHBody.SHBody_atf = daryaftHeader.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(daryaftHeader.Rows[0]["naqd"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(0);
                    string relatedMemo = string.Empty;
                    if (daryaftHeader.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        if (daryaftHeader.Rows[0]["relatedFactorSource"].ToString() == "vam")
                        {
                            relatedMemo = " | بابت وام شماره " + daryaftHeader.Rows[0]["relatedFactorPK"].ToString();

                        }
                        else
                        {
                            relatedMemo = " | بابت " + cls1.GetFactorType(daryaftHeader.Rows[0]["relatedFactorSource"].ToString()) + " " + daryaftHeader.Rows[0]["factorCode"].ToString();

                        }

                    }
                    if (daryaftHeader.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                    }
                    else
                    {
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + "-" + daryaftHeader.Rows[0]["naqdDescription"].ToString() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                    }

                    Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = daryaftHeader.Rows[0]["date"].ToString();
                    // If several headers share the date, this uses whichever row the query
                    // returned first.
                    Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(evbera.Rows[0]["kol"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(evbera.Rows[0]["moeen"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(evbera.Rows[0]["tafsili1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(evbera.Rows[0]["tafsili2"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(evbera.Rows[0]["tafsili3"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(evbera.Rows[0]["tafsili4"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_type = 24;
                    Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(daryaftHeader.Rows[0]["pk"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(daryaftHeader.Rows[0]["code"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + daryaftHeader.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // The existing header's key is passed here instead of `shPk`, which is still 0
                    // in this branch.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 24, "daryaftnaqd", "دریافت نقد");


                    // Credit line for the shared header: same amounts, customer accounts and
                    // description as the credit line in the other paths.
                    Public.DBManagement.MainDB.SHBody.Reset();
                    Public.DBManagement.MainDB.SHBody.SHBody_atf = daryaftHeader.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(0);
                    Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(daryaftHeader.Rows[0]["naqd"]);
                    if (daryaftHeader.Rows[0]["relatedFactorPK"].ToString() != "0")
                    {
                        if (daryaftHeader.Rows[0]["relatedFactorSource"].ToString() == "vam")
                        {
                            relatedMemo = " | بابت وام شماره " + daryaftHeader.Rows[0]["relatedFactorPK"].ToString();

                        }
                        else
                        {
                            relatedMemo = " | بابت " + cls1.GetFactorType(daryaftHeader.Rows[0]["relatedFactorSource"].ToString()) + " " + daryaftHeader.Rows[0]["factorCode"].ToString();

                        }

                    }
                    if (daryaftHeader.Rows[0]["naqdDescription"].ToString() == string.Empty)
                    {
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                    }
                    else
                    {
                        Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت نقدی از " + (tinfo.Rows[0]["haname"]?.ToString() + " " + tinfo.Rows[0]["hafamily"]?.ToString() + " " + tinfo.Rows[0]["honame"]?.ToString()).Trim() + "-" + daryaftHeader.Rows[0]["naqdDescription"].ToString() + relatedMemo + " | دریافت شماره " + daryaftHeader.Rows[0]["code"].ToString();
                    }

                    Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = daryaftHeader.Rows[0]["date"].ToString();
                    // Uses the same reused header as the debit line, so both lines of this receipt
                    // sit under one header.
                    Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(tinfo.Rows[0]["kol"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tinfo.Rows[0]["moeen"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_status = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tinfo.Rows[0]["tafsili1"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tinfo.Rows[0]["tafsili2"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tinfo.Rows[0]["tafsili3"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tinfo.Rows[0]["tafsili4"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_type = 24;
                    Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(daryaftHeader.Rows[0]["pk"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(daryaftHeader.Rows[0]["code"]);
                    Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + daryaftHeader.Rows[0]["code"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Last follow-up call. After it both lines of the receipt are in place and the
                    // method returns with nothing to report to its caller.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 24, "daryaftnaqd", "دریافت نقد");
                }



            }
        }

    }

}
