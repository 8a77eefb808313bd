/*
 * Posts the cheques whose source is 'avaledore' for one fpCode as body lines under a type-41
 * voucher header, and returns the received and paid totals. It reads the cheques and the
 * settingKhazaneh row, then creates or reuses the header according to sanadHesabdariType. It makes
 * two passes over the same cheque rows. The first writes a debit line for each cheque whose state
 * is not 6, 8, 9 or 10, then one credit line for their sum; the second writes a credit line for
 * each remaining cheque, then one debit line for their sum. Every line is built in the one shared
 * DBManagement.MainDB.SHBody object and inserted before the next is started. Account codes come
 * from three code tables read by fpCode.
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
        /// Returns a two-element array: index 0 holds the total of cheques posted as received
        /// entries, index 1 the total posted as paid entries. Both stay 0 when there are no opening
        /// cheques, when the treasury setting row is missing, when sanadHesabdariType is neither
        /// "1" nor "2". An exception is passed on to the caller.
        /// </summary>
        public double[] DaryaftChequeAvaleDoreTajmiee(long fpCode)
        {
            // Result layout is fixed: slot 0 holds the received total and slot 1 the paid total.
            // The early returns below hand back this array untouched, so callers get {0, 0} rather
            // than null.
            double[] t = new double[2];
            // Running totals, filled by whichever branch runs and copied into t only after the try
            // block finishes without throwing. Because the catch rethrows, a caller never sees a
            // partly summed result.
            double daryaftCheque = 0;
            double pardakhtCheque = 0;

            // Everything that reads or writes the database sits inside this try, so any exception
            // from a query, a conversion or an Insert leaves the method at the catch below.
            try
            {
                DataTable dtChequeTable = new DataTable();
                // fpCode is a long joined into the SQL text, so it always appears as a plain
                // number. These rows feed all four loops and all summary lines, which read them by
                // index.
                dtChequeTable = DBManagement.MainAction.PublicSelect("select * from cheque where source = 'avaledore' and fpCode = " + fpCode);

                // Returning here happens before any header or body line is written, so a period
                // with no such cheques leaves the database unchanged.
                if (dtChequeTable.Rows.Count < 1)
                    return t;

                DataTable tablEftetahieTTable = new DataTable();
                // The date from row 0 is only read when CreateTitr is called. In mode "2" with an
                // existing header, this result is fetched but never used.
                tablEftetahieTTable = DBManagement.MainAction.PublicSelect("select eftetahiyehDate from SettingPublic where fpcode = " + fpCode);

                DataTable dtKhazaneh = new DataTable();
                // Only row 0 of the treasury settings is consulted; any further rows for the same
                // fpCode are ignored.
                dtKhazaneh = DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode =" + fpCode);
                // This exit also comes before any write, so a missing settings row never leaves a
                // header behind.
                if (dtKhazaneh.Rows.Count < 1)
                    return t;

                // Holds the key returned by CreateTitr. The branch that reuses an existing header
                // reads the key from its own query instead and never sets this variable.
                long SHBODY_headerPK = 0;

                // Mode "1" calls CreateTitr without first looking for an existing type-41 header,
                // unlike mode "2" below, which checks SHHEADER first.
                if (dtKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    // CreateTitr returns the header key that every body line below is tied to.
                    // This reads row 0 of the SettingPublic result with no count check, so a
                    // missing row throws and the catch below passes it on.
                    SHBODY_headerPK = CreateTitr(tablEftetahieTTable.Rows[0]["eftetahiyehDate"].ToString(), "سند افتتاحیه", "2", "41", "00:00:01", fpCode);

                    DataTable dtHSenadModatmar = new DataTable();
                    // Supplies the account codes for the two summary lines. Only row 0 is read,
                    // and only when a summary line is written, so an empty table throws only if
                    // some sum is greater than 0.
                    dtHSenadModatmar = DBManagement.MainAction.PublicSelect("select * from EftetahiyehDefCodes where fpCode = " + fpCode);

                    DataTable dtHSenadAsnadDaryaftani = new DataTable();
                    // Supplies the account codes for each received-cheque line. Row 0 is read once
                    // per such cheque, so an empty table throws on the first received cheque and
                    // not before.
                    dtHSenadAsnadDaryaftani = DBManagement.MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode);

                    DataTable dtHSenadAsnadPardakhtani = new DataTable();
                    // Supplies the account codes for each paid-cheque line, read from row 0 under
                    // the same rule as the received table.
                    dtHSenadAsnadPardakhtani = DBManagement.MainAction.PublicSelect("select * from AsnadPardakhtaniDefCodes where fpCode = " + fpCode);


                    // Per-branch sums that decide whether each summary line is written. Only one
                    // of the mode branches runs in a call, so these end equal to daryaftCheque and
                    // pardakhtCheque.
                    double jammemlghaDaryaftani = 0;
                    double jammemlghaPardakhtani = 0;

                    // First pass covers received cheques only. Paid cheques are handled in a
                    // separate second pass, so all received lines and their summary come before
                    // any paid line.
                    for (int i = 0; i < dtChequeTable.Rows.Count; i++)
                    {
                        // The state is compared as text. Any value other than exactly "6", "8",
                        // "9" or "10" counts as received, including an empty string from a null
                        // state. The second pass uses the same four values inverted, so each
                        // cheque is posted exactly once.
                        if (dtChequeTable.Rows[i]["state"].ToString() != "6"
                            && dtChequeTable.Rows[i]["state"].ToString() != "8"
                            && dtChequeTable.Rows[i]["state"].ToString() != "9"
                            && dtChequeTable.Rows[i]["state"].ToString() != "10")
                        {


                            // The same SHBody instance carries every line. Each line starts with
                            // Reset and sets all of its fields before Insert, so moving or
                            // dropping one of these assignments changes what that line stores.
                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = dtChequeTable.Rows[i]["number"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            // The description is built from the cheque number and the sarresidDate
                            // column of the same row.
                            DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dtChequeTable.Rows[i]["number"].ToString() + " و سررسید " + dtChequeTable.Rows[i]["sarresidDate"].ToString() + " از افتتاحیه";
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = SHBODY_headerPK;
                            // The kol, moeen and tafsili codes of every received line come from
                            // the single row 0 of asnadDaryaftaniDefCodes, so all received cheques
                            // post to the same account. A null code makes Convert.ToInt64 throw.
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 41;
                            // Each line is tied back to its cheque through the cheque's pk. The
                            // summary lines use 0 here because they belong to no single cheque.
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeTable.Rows[i]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            // bedBes 1 goes with a debit amount and 2 with a credit amount
                            // throughout this method.
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtChequeTable.Rows[i]["Number"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                            // Each line is inserted on its own call with
                            // PublicVars.publicConString, so lines already inserted stay if a
                            // later cheque fails.
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Both totals grow by the same price. The first feeds the summary
                            // line; the second is what the method returns.
                            jammemlghaDaryaftani += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                            daryaftCheque += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                        }
                    }

                    // One credit line for the sum balances the received debits. Example: cheques
                    // in states "2" at 1000 and "5" at 250 give debits of 1000 and 250, then a
                    // credit of 1250 here. If every received price is 0, the per-cheque lines are
                    // still written but this line is skipped.
                    if (jammemlghaDaryaftani > 0)
                    {
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = "";
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        // The credit equals the debits written in the loop above, so the received
                        // half of the voucher balances.
                        DBManagement.MainDB.SHBody.SHBody_bestankar = jammemlghaDaryaftani;
                        DBManagement.MainDB.SHBody.SHBody_description = "چکهای دریافتی در افتتاحیه";
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = SHBODY_headerPK;
                        // This line posts to the account in row 0 of EftetahiyehDefCodes, and the
                        // paid summary further down uses the same account.
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadModatmar.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadModatmar.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 41;
                        // A sourcePK of 0 marks this as an aggregate line rather than one linked
                        // to a cheque row.
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = 0;
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 2 goes with the credit amount set above.
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_chequeNumber = "";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    }

                    // Second pass, over the same rows, covers paid cheques, meaning those in
                    // states 6, 8, 9 or 10.
                    for (int i = 0; i < dtChequeTable.Rows.Count; i++)
                    {
                        // The then-branch is empty on purpose, so received cheques are skipped
                        // here and only the else-branch writes lines.
                        if (dtChequeTable.Rows[i]["state"].ToString() != "6"
                            && dtChequeTable.Rows[i]["state"].ToString() != "8"
                            && dtChequeTable.Rows[i]["state"].ToString() != "9"
                            && dtChequeTable.Rows[i]["state"].ToString() != "10")
                        {

                        }
                        else
                        {
                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = dtChequeTable.Rows[i]["number"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            // A paid cheque posts its price as a credit, the opposite side from a
                            // received cheque.
                            DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + dtChequeTable.Rows[i]["number"].ToString() + " و سررسید " + dtChequeTable.Rows[i]["sarresidDate"].ToString() + " به افتتاحیه";
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = SHBODY_headerPK;
                            // All paid lines use the codes in row 0 of AsnadPardakhtaniDefCodes.
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 41;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeTable.Rows[i]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            // bedBes 2 goes with the credit amount set above.
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtChequeTable.Rows[i]["Number"].ToString();
                            // relatedSanadType tags paid lines "pardakht" and received lines
                            // "daryaft"; the matching summary line carries the same tag.
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Example: a single cheque in state "8" at 400 adds 400 to both totals
                            // and gets a credit line of 400.
                            jammemlghaPardakhtani += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                            pardakhtCheque += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                        }
                    }

                    // One debit for the paid sum balances the paid credits. With the earlier
                    // example, the voucher then holds debits 1000 + 250 + 400 and credits 1250 +
                    // 400, both 1650.
                    if (jammemlghaPardakhtani > 0)
                    {
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = "";
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                        // The debit equals the credits written in the second pass.
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = jammemlghaPardakhtani;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "چک های پرداختی در افتتاحیه ";
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = SHBODY_headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadModatmar.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadModatmar.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 41;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = 0;
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 1 goes with the debit amount set above.
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_chequeNumber = "";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    }
                }

                // This is a separate if rather than else-if, but the value cannot equal both "1"
                // and "2", so at most one mode branch runs per call.
                if (dtKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable dtSanadEftetahiyeh = new DataTable();
                    // Looks for a type-41 header already present for this fpCode. Only the pk of
                    // row 0 is used later; the code column is not read.
                    dtSanadEftetahiyeh = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where type = 41 and fpCode = " + fpCode);

                    // With no existing header, this path does the same as mode "1": it creates a
                    // header and posts both passes under it.
                    if (dtSanadEftetahiyeh.Rows.Count < 1)
                    {
                        // As in mode "1", this reads row 0 of the SettingPublic result without a
                        // count check.
                        SHBODY_headerPK = CreateTitr(tablEftetahieTTable.Rows[0]["eftetahiyehDate"].ToString(), "سند افتتاحیه", "2", "41", "00:00:01", fpCode);

                        // The three code tables are fetched again in each branch, so each branch
                        // reads the same tables for the same fpCode.
                        DataTable dtHSenadModatmar = new DataTable();
                        dtHSenadModatmar = DBManagement.MainAction.PublicSelect("select * from EftetahiyehDefCodes where fpCode = " + fpCode);

                        DataTable dtHSenadAsnadDaryaftani = new DataTable();
                        dtHSenadAsnadDaryaftani = DBManagement.MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode);

                        DataTable dtHSenadAsnadPardakhtani = new DataTable();
                        dtHSenadAsnadPardakhtani = DBManagement.MainAction.PublicSelect("select * from AsnadPardakhtaniDefCodes where fpCode = " + fpCode);

                        double jammemlghaDaryaftani = 0;
                        double jammemlghaPardakhtani = 0;

                        // The received pass follows the same state rule and line layout as in mode
                        // "1".
                        for (int i = 0; i < dtChequeTable.Rows.Count; i++)
                        {
                            if (dtChequeTable.Rows[i]["state"].ToString() != "6"
                            && dtChequeTable.Rows[i]["state"].ToString() != "8"
                            && dtChequeTable.Rows[i]["state"].ToString() != "9"
                            && dtChequeTable.Rows[i]["state"].ToString() != "10")
                            {

                                DBManagement.MainDB.SHBody.Reset();
                                DBManagement.MainDB.SHBody.SHBody_atf = dtChequeTable.Rows[i]["number"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                // Apart from the trailing space in the description, this line
                                // matches the mode "1" received line.
                                DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dtChequeTable.Rows[i]["number"].ToString() + " و سررسید " + dtChequeTable.Rows[i]["sarresidDate"].ToString() + " از افتتاحیه ";
                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                DBManagement.MainDB.SHBody.SHBody_headerPK = SHBODY_headerPK;
                                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["kol"]);
                                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["moeen"]);
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili1"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili2"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili3"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili4"]);
                                DBManagement.MainDB.SHBody.SHBody_type = 41;
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeTable.Rows[i]["pk"]);
                                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtChequeTable.Rows[i]["Number"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                                jammemlghaDaryaftani += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                                daryaftCheque += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                            }
                        }

                        // The credit summary follows the same rule as before: it is written only
                        // when the received sum is above 0.
                        if (jammemlghaDaryaftani > 0)
                        {
                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = "";
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = jammemlghaDaryaftani;
                            DBManagement.MainDB.SHBody.SHBody_description = "چک های دریافتی در افتتاحیه ";
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = SHBODY_headerPK;
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadModatmar.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadModatmar.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 41;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = 0;
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            DBManagement.MainDB.SHBody.SHBody_chequeNumber = "";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        }

                        // The paid pass uses the same four states as in mode "1".
                        for (int i = 0; i < dtChequeTable.Rows.Count; i++)
                        {
                            if (dtChequeTable.Rows[i]["state"].ToString() != "6"
                                        && dtChequeTable.Rows[i]["state"].ToString() != "8"
                                        && dtChequeTable.Rows[i]["state"].ToString() != "9"
                                        && dtChequeTable.Rows[i]["state"].ToString() != "10")
                            {

                            }
                            else
                            {
                                DBManagement.MainDB.SHBody.Reset();
                                DBManagement.MainDB.SHBody.SHBody_atf = dtChequeTable.Rows[i]["number"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                                DBManagement.MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + dtChequeTable.Rows[i]["number"].ToString() + " و سررسید " + dtChequeTable.Rows[i]["sarresidDate"].ToString() + " به افتتاحیه";
                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                DBManagement.MainDB.SHBody.SHBody_headerPK = SHBODY_headerPK;
                                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["kol"]);
                                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["moeen"]);
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili1"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili2"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili3"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili4"]);
                                DBManagement.MainDB.SHBody.SHBody_type = 41;
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeTable.Rows[i]["pk"]);
                                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtChequeTable.Rows[i]["Number"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                                jammemlghaPardakhtani += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                                pardakhtCheque += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                            }
                        }

                        // The debit summary balances the paid credits of this pass.
                        if (jammemlghaPardakhtani > 0)
                        {
                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = "";
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = jammemlghaPardakhtani;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "چک های پرداختی در افتتاحیه ";
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = SHBODY_headerPK;
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadModatmar.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadModatmar.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 41;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = 0;
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_chequeNumber = "";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        }
                    }
                    else
                    {
                        // An existing header is reused, so CreateTitr is not called and every line
                        // below attaches to the pk in row 0. The query has no ORDER BY, so when
                        // several type-41 headers exist, the one used is whichever the database
                        // returns first.
                        DataTable dtHSenadModatmar = new DataTable();
                        dtHSenadModatmar = DBManagement.MainAction.PublicSelect("select * from EftetahiyehDefCodes where fpCode = " + fpCode);

                        DataTable dtHSenadAsnadDaryaftani = new DataTable();
                        dtHSenadAsnadDaryaftani = DBManagement.MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode);

                        DataTable dtHSenadAsnadPardakhtani = new DataTable();
                        dtHSenadAsnadPardakhtani = DBManagement.MainAction.PublicSelect("select * from AsnadPardakhtaniDefCodes where fpCode = " + fpCode);

                        double jammemlghaDaryaftani = 0;
                        double jammemlghaPardakhtani = 0;

                        for (int i = 0; i < dtChequeTable.Rows.Count; i++)
                        {
                            // The same state rule splits the cheques here as in the other
                            // branches.
                            if (dtChequeTable.Rows[i]["state"].ToString() != "6"
                                    && dtChequeTable.Rows[i]["state"].ToString() != "8"
                                    && dtChequeTable.Rows[i]["state"].ToString() != "9"
                                    && dtChequeTable.Rows[i]["state"].ToString() != "10")
                            {

                                DBManagement.MainDB.SHBody.Reset();
                                DBManagement.MainDB.SHBody.SHBody_atf = dtChequeTable.Rows[i]["number"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + dtChequeTable.Rows[i]["number"].ToString() + " و سررسید " + dtChequeTable.Rows[i]["sarresidDate"].ToString() + " از افتتاحیه ";
                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // The header key is converted from row 0 for every line, and the
                                // same value is used in every line of this branch.
                                DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadEftetahiyeh.Rows[0]["pk"]);
                                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["kol"]);
                                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["moeen"]);
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili1"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili2"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili3"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadAsnadDaryaftani.Rows[0]["tafsili4"]);
                                DBManagement.MainDB.SHBody.SHBody_type = 41;
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeTable.Rows[i]["pk"]);
                                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtChequeTable.Rows[i]["Number"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                                // The totals accumulate exactly as in the other branches, so the
                                // returned values do not depend on whether the header was new or
                                // reused.
                                jammemlghaDaryaftani += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                                daryaftCheque += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                            }
                        }

                        // The received summary goes under the reused header.
                        if (jammemlghaDaryaftani > 0)
                        {

                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = "";
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = jammemlghaDaryaftani;
                            DBManagement.MainDB.SHBody.SHBody_description = "چک های دریافتی در افتتاحیه ";
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The same row-0 pk keeps this summary in the same voucher as the
                            // cheque lines above.
                            DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadEftetahiyeh.Rows[0]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadModatmar.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadModatmar.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 41;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = 0;
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            DBManagement.MainDB.SHBody.SHBody_chequeNumber = "";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        }

                        // The paid pass runs under the reused header.
                        for (int i = 0; i < dtChequeTable.Rows.Count; i++)
                        {
                            if (dtChequeTable.Rows[i]["state"].ToString() != "6"
                                 && dtChequeTable.Rows[i]["state"].ToString() != "8"
                                 && dtChequeTable.Rows[i]["state"].ToString() != "9"
                                 && dtChequeTable.Rows[i]["state"].ToString() != "10")
                            {

                            }
                            else
                            {
                                DBManagement.MainDB.SHBody.Reset();
                                DBManagement.MainDB.SHBody.SHBody_atf = dtChequeTable.Rows[i]["number"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                                DBManagement.MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + dtChequeTable.Rows[i]["number"].ToString() + " و سررسید " + dtChequeTable.Rows[i]["sarresidDate"].ToString() + " به افتتاحیه";
                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // The paid lines attach to the same reused header pk as the
                                // received lines.
                                DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadEftetahiyeh.Rows[0]["pk"]);
                                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["kol"]);
                                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["moeen"]);
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili1"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili2"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili3"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadAsnadPardakhtani.Rows[0]["tafsili4"]);
                                DBManagement.MainDB.SHBody.SHBody_type = 41;
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtChequeTable.Rows[i]["pk"]);
                                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                DBManagement.MainDB.SHBody.SHBody_chequeNumber = dtChequeTable.Rows[i]["Number"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                                jammemlghaPardakhtani += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                                pardakhtCheque += Convert.ToDouble(dtChequeTable.Rows[i]["price"]);
                            }
                        }

                        // The paid summary is written only when the sum is above 0, as in the
                        // other branches.
                        if (jammemlghaPardakhtani > 0)
                        {
                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = "";
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtChequeTable.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = jammemlghaPardakhtani;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "چک های پرداختی در افتتاحیه ";
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The same header pk is used so the debit summary balances within that
                            // voucher.
                            DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanadEftetahiyeh.Rows[0]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtHSenadModatmar.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtHSenadModatmar.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtHSenadModatmar.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 41;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = 0;
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_chequeNumber = "";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing settings or code-table row, a non-numeric price
                // or account code, or a database error, goes on to the caller, which shows it and
                // tells no success. Lines inserted before the failure are not rolled back here;
                // issuing the opening voucher again deletes them first.
                throw;


            }


            // Reached only when the try block completes. When sanadHesabdariType is neither "1"
            // nor "2", both totals are still 0 and nothing has been written.
            t[0] = daryaftCheque;
            t[1] = pardakhtCheque;
            // Example from above: received cheques at 1000 and 250 and one paid cheque at 400
            // return {1250, 400}.
            return t;
        }
    }
}
