/*
 * Turns one varizNaqdi row, a transfer of an amount between two accounts, into a balanced pair of
 * shbody rows under a header row. Each account is looked up in either evbera or bank1. The
 * settingKhazaneh row for the fiscal code decides the header: mode "1" creates a new header for
 * every transfer, and mode "2" reuses a type-3 SHHEADER with the same date and creates one only if
 * none exists. Each body row is staged in the shared static DBManagement.MainDB.SHBody object by
 * Reset, then field assignments, then Insert, so only one row can be staged at a time. After each
 * Insert, Class1.ShenavarToSH gets the shenavar table, the header key and a value read from shbody
 * through maxNumber.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts the ledger rows for the varizNaqdi row whose key is pk, under fiscal code fpCode.
        /// shenavar is not read here and is only passed on to ShenavarToSH. Nothing is written when
        /// the transfer row is missing, when either end key is 0, when no settingKhazaneh row
        /// exists for fpCode, or when sanadHesabdariType is neither "1" nor "2". The method returns
        /// nothing, so a caller cannot tell a skipped transfer from a posted one.
        /// </summary>
        public static void VarizNaqdi(long pk, DataTable shenavar, long fpCode)
        {
            // This instance is needed only for maxNumber, which is an instance method.
            // ShenavarToSH is static and is called on the class.
            Class1 main = new Class1();

            DataTable dtvariz = new DataTable();
            // pk is a long, so the concatenated text is always a plain integer. Only Rows[0] is
            // read below, and any further matching rows are ignored.
            dtvariz = DBManagement.MainAction.PublicSelect("select * from varizNaqdi where pk = " + pk.ToString());
            if (dtvariz.Rows.Count < 1)
            {
                return;
            }
            // A 0 in either key means one end of the transfer is unset, and such a row is left
            // unposted. Convert.ToInt64 throws if either column holds DBNull, so a null key raises
            // an exception instead of returning quietly.
            if (Convert.ToInt64(dtvariz.Rows[0]["sourcePK"]) == 0 || Convert.ToInt64(dtvariz.Rows[0]["destPK"]) == 0)
            {
                return;
            }

            long headerPK = 0;
            DataTable dtkh = new DataTable();
            // Only the first settingKhazaneh row for the fiscal code is used. Its
            // sanadHesabdariType is compared as text and chooses how the header is found or made.
            dtkh = DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode.ToString());
            if (dtkh.Rows.Count < 1)
            {
                return;
            }
            // Mode "1": each transfer gets its own header. The header is created before any body
            // row, so headerPK can be stamped on both rows.
            if (dtkh.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The returned key is the only link between the header and the body rows in this
                // branch. The date and time come straight from the transfer row as text.
                headerPK = CreateTitr(dtvariz.Rows[0]["date"].ToString(), "سند واریز نقدی", "2", "3", dtvariz.Rows[0]["time"].ToString(), fpCode);

                DataTable sourceDt = new DataTable();
                // Only "evbera" and "bank" are handled. Any other sourcetype leaves sourceDt with
                // no rows, and the later Rows[0] read throws after the header has already been
                // written.
                if (dtvariz.Rows[0]["sourcetype"].ToString() == "evbera")
                {
                    // The source key is converted to long before concatenation, so a non-numeric
                    // value throws here and never reaches the query.
                    sourceDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from evbera where pk = " + Convert.ToInt64(dtvariz.Rows[0]["sourcePK"]));
                }
                else if (dtvariz.Rows[0]["sourcetype"].ToString() == "bank")
                {
                    sourceDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + Convert.ToInt64(dtvariz.Rows[0]["sourcePK"]));
                }

                // The destination lookup mirrors the source lookup. An unmatched desttype likewise
                // leaves destDt with no rows, and the first destDt.Rows[0] read below then throws.
                DataTable destDt = new DataTable();
                if (dtvariz.Rows[0]["desttype"].ToString() == "evbera")
                {
                    destDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from evbera where pk = " + Convert.ToInt64(dtvariz.Rows[0]["destPK"]));
                }
                else if (dtvariz.Rows[0]["desttype"].ToString() == "bank")
                {
                    destDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + Convert.ToInt64(dtvariz.Rows[0]["destPK"]));
                }

                // Debit row. SHBody is one shared static object, so Reset comes first and every
                // field of this row is assigned before Insert. Assigning after Insert would only
                // affect the next staged row.
                DBManagement.MainDB.SHBody.Reset();
                DBManagement.MainDB.SHBody.SHBody_atf = dtvariz.Rows[0]["pk"].ToString();
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtvariz.Rows[0]["date"].ToString();
                // The debit carries the full price with zero credit, and the credit row below uses
                // the same price, so the pair balances. For a price of 2500000, the debit row
                // holds 2500000/0 and the credit row holds 0/2500000.
                DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtvariz.Rows[0]["price"]);
                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                // Both rows carry the same text: the amount, the source name, the destination
                // name, then the transfer's own description. destDt is read through "Name" while
                // sourceDt uses "name". DataTable column lookup falls back to a case-insensitive
                // match, so both resolve to the selected name column.
                DBManagement.MainDB.SHBody.SHBody_description = "انتقال  " + dtvariz.Rows[0]["price"] + " ریال از "
                                                                + sourceDt.Rows[0]["name"] + " به " + destDt.Rows[0]["Name"] + " | " +
                                                                dtvariz.Rows[0]["description"];
                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                // In the debit row the account codes come from the destination, and in the credit
                // row from the source. So the amount is recorded as entering the destination and
                // leaving the source. A DBNull in any code column makes Convert.ToInt64 throw.
                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(destDt.Rows[0]["kol"]);
                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(destDt.Rows[0]["moeen"]);
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(destDt.Rows[0]["tafsili1"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(destDt.Rows[0]["tafsili2"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(destDt.Rows[0]["tafsili3"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(destDt.Rows[0]["tafsili4"]);
                DBManagement.MainDB.SHBody.SHBody_type = 3;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "variznaqdi";
                // code is stored as a double in relatedSanadVal and is also embedded in the
                // relatedSanadDes text, so both fields carry the same transfer number.
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtvariz.Rows[0]["code"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند انتقال " + dtvariz.Rows[0]["code"];
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtvariz.Rows[0]["pk"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                // bedBes 1 marks the debit side. The credit row sets 2, and the pair is otherwise
                // told apart only by which of bedehkar and bestankar is nonzero.
                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                // This call must follow the Insert, because its third argument is read from shbody
                // by maxNumber at this moment and then reduced by one. If maxNumber returns 58
                // here, 57 is passed. Moving the call before Insert, or inserting another shbody
                // row in between, changes that number.
                Class1.ShenavarToSH(shenavar, headerPK, main.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 3, "variznaqdi", "جابجایی بین صندوق و بانک");

                //بستانکار
                DBManagement.MainDB.SHBody.Reset();
                // Credit row. Reset above clears the staged debit values before the credit values
                // are assigned.
                DBManagement.MainDB.SHBody.SHBody_atf = dtvariz.Rows[0]["pk"].ToString();
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtvariz.Rows[0]["date"].ToString();
                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtvariz.Rows[0]["price"]);
                DBManagement.MainDB.SHBody.SHBody_description = "انتقال  " + dtvariz.Rows[0]["price"] + " ریال از "
                                                                + sourceDt.Rows[0]["name"] + " به " + destDt.Rows[0]["Name"] + " | " +
                                                                dtvariz.Rows[0]["description"];
                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                // These are the source account codes, matching the destination codes used by the
                // debit row.
                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(sourceDt.Rows[0]["kol"]);
                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(sourceDt.Rows[0]["moeen"]);
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(sourceDt.Rows[0]["tafsili1"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(sourceDt.Rows[0]["tafsili2"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(sourceDt.Rows[0]["tafsili3"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(sourceDt.Rows[0]["tafsili4"]);
                DBManagement.MainDB.SHBody.SHBody_type = 3;
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtvariz.Rows[0]["pk"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "variznaqdi";
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtvariz.Rows[0]["code"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند انتقال " + dtvariz.Rows[0]["code"];
                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                // This is the same call as after the debit row, but it is evaluated after the
                // credit Insert. maxNumber is therefore read with the credit row already in
                // shbody.
                Class1.ShenavarToSH(shenavar, headerPK, main.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 3, "variznaqdi", "جابجایی بین صندوق و بانک");
            }
            else if (dtkh.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                // Mode "2": look for an existing type-3 header with the same date and fiscal code,
                // so transfers on one date share a header.
                DataTable dtSHH = new DataTable();
                // The date goes inside a quoted literal, so each single quote in it is doubled.
                // fpCode is a long and needs no quoting. If several headers match, only the first
                // returned row is used later.
                dtSHH = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtvariz.Rows[0]["date"].ToString().Replace("'", "''") +
                                                "' and type = 3 and fpCode = " + fpCode);
                // No header exists for that date yet. One is created, and both rows are posted
                // exactly as in mode 1 with the new headerPK.
                if (dtSHH.Rows.Count < 1)
                {
                    // Only the title text differs from the mode 1 call. The date, time, codes and
                    // fiscal code are passed the same way.
                    headerPK = CreateTitr(dtvariz.Rows[0]["date"].ToString(), "واریز نقدی", "2", "3", dtvariz.Rows[0]["time"].ToString(), fpCode);

                    // The account lookups are repeated in each branch, under the same sourcetype
                    // and desttype rules as mode 1.
                    DataTable sourceDt = new DataTable();
                    if (dtvariz.Rows[0]["sourcetype"].ToString() == "evbera")
                    {
                        sourceDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from evbera where pk = " + Convert.ToInt64(dtvariz.Rows[0]["sourcePK"]));
                    }
                    else if (dtvariz.Rows[0]["sourcetype"].ToString() == "bank")
                    {
                        sourceDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + Convert.ToInt64(dtvariz.Rows[0]["sourcePK"]));
                    }

                    DataTable destDt = new DataTable();
                    if (dtvariz.Rows[0]["desttype"].ToString() == "evbera")
                    {
                        destDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from evbera where pk = " + Convert.ToInt64(dtvariz.Rows[0]["destPK"]));
                    }
                    else if (dtvariz.Rows[0]["desttype"].ToString() == "bank")
                    {
                        destDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + Convert.ToInt64(dtvariz.Rows[0]["destPK"]));
                    }

                    //بدهکار
                    DBManagement.MainDB.SHBody.Reset();
                    // This debit row is the same as in mode 1 and is stamped with the header just
                    // created.
                    DBManagement.MainDB.SHBody.SHBody_atf = dtvariz.Rows[0]["pk"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtvariz.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtvariz.Rows[0]["price"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    DBManagement.MainDB.SHBody.SHBody_description = "انتقال  " + dtvariz.Rows[0]["price"] + " ریال از "
                                                                    + sourceDt.Rows[0]["name"] + " به " + destDt.Rows[0]["Name"] + " | " +
                                                                    dtvariz.Rows[0]["description"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(destDt.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(destDt.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(destDt.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(destDt.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(destDt.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(destDt.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 3;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtvariz.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "variznaqdi";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtvariz.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند انتقال " + dtvariz.Rows[0]["code"];
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // As in mode 1, the value passed here depends on the Insert just above having
                    // run.
                    Class1.ShenavarToSH(shenavar, headerPK, main.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 3, "variznaqdi",
                        "جابجایی بین صندوق و بانک");

                    //بستانکار
                    DBManagement.MainDB.SHBody.Reset();
                    // The credit row against the new header. Its account codes come from sourceDt,
                    // like the mode 1 credit row.
                    DBManagement.MainDB.SHBody.SHBody_atf = dtvariz.Rows[0]["pk"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtvariz.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtvariz.Rows[0]["price"]);
                    DBManagement.MainDB.SHBody.SHBody_description = "انتقال  " + dtvariz.Rows[0]["price"] + " ریال از "
                                                                    + sourceDt.Rows[0]["name"] + " به " + destDt.Rows[0]["Name"] + " | " +
                                                                    dtvariz.Rows[0]["description"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(sourceDt.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(sourceDt.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(sourceDt.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(sourceDt.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(sourceDt.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(sourceDt.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 3;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtvariz.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "variznaqdi";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtvariz.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند انتقال " + dtvariz.Rows[0]["code"];
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // This is the last write in this path. The new header now holds exactly this
                    // transfer's debit and credit rows.
                    Class1.ShenavarToSH(shenavar, headerPK, main.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 3, "variznaqdi",
                     "جابجایی بین صندوق و بانک");
                }
                else
                {
                    // A header already exists for the date. headerPK stays 0 in this branch, and
                    // every header reference below reads dtSHH.Rows[0]["pk"] instead.
                    DataTable sourceDt = new DataTable();
                    if (dtvariz.Rows[0]["sourcetype"].ToString() == "evbera")
                    {
                        sourceDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from evbera where pk = " + Convert.ToInt64(dtvariz.Rows[0]["sourcePK"]));
                    }
                    else if (dtvariz.Rows[0]["sourcetype"].ToString() == "bank")
                    {
                        sourceDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + Convert.ToInt64(dtvariz.Rows[0]["sourcePK"]));
                    }

                    DataTable destDt = new DataTable();
                    if (dtvariz.Rows[0]["desttype"].ToString() == "evbera")
                    {
                        destDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from evbera where pk = " + Convert.ToInt64(dtvariz.Rows[0]["destPK"]));
                    }
                    else if (dtvariz.Rows[0]["desttype"].ToString() == "bank")
                    {
                        destDt = DBManagement.MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + Convert.ToInt64(dtvariz.Rows[0]["destPK"]));
                    }

                    //بدهکار
                    DBManagement.MainDB.SHBody.Reset();
                    // The debit row joins the existing day header. All fields except the header
                    // key match the other two paths.
                    DBManagement.MainDB.SHBody.SHBody_atf = dtvariz.Rows[0]["pk"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtvariz.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtvariz.Rows[0]["price"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    DBManagement.MainDB.SHBody.SHBody_description = "انتقال  " + dtvariz.Rows[0]["price"] + " ریال از "
                                                                    + sourceDt.Rows[0]["name"] + " به " + destDt.Rows[0]["Name"] + " | " +
                                                                    dtvariz.Rows[0]["description"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The existing header key is converted afresh at each use. Both rows and both
                    // ShenavarToSH calls get the same value because dtSHH is not re-queried.
                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSHH.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(destDt.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(destDt.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(destDt.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(destDt.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(destDt.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(destDt.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 3;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtvariz.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "variznaqdi";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtvariz.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند انتقال " + dtvariz.Rows[0]["code"];
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // This passes the existing header's key rather than headerPK, which is still 0
                    // here.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSHH.Rows[0]["pk"]), main.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 3, "variznaqdi",
                        "جابجایی بین صندوق و بانک");

                    //بستانکار
                    DBManagement.MainDB.SHBody.Reset();
                    // The credit row under the same existing header, with its source account codes
                    // taken from sourceDt.
                    DBManagement.MainDB.SHBody.SHBody_atf = dtvariz.Rows[0]["pk"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtvariz.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtvariz.Rows[0]["price"]);
                    DBManagement.MainDB.SHBody.SHBody_description = "انتقال  " + dtvariz.Rows[0]["price"] + " ریال از "
                                                                    + sourceDt.Rows[0]["name"] + " به " + destDt.Rows[0]["Name"] + " | " +
                                                                    dtvariz.Rows[0]["description"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The same header key as the debit row, so the pair stays together under one
                    // header.
                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSHH.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(sourceDt.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(sourceDt.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(sourceDt.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(sourceDt.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(sourceDt.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(sourceDt.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 3;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtvariz.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "variznaqdi";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtvariz.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند انتقال " + dtvariz.Rows[0]["code"];
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // After this call the transfer has one debit and one credit row under the
                    // shared header, alongside any rows that earlier transfers on that date
                    // already placed there.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSHH.Rows[0]["pk"]), main.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 3, "variznaqdi",
                        "جابجایی بین صندوق و بانک");
                }
            }
        }
    }
}
