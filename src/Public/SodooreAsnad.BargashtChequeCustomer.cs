/*
 * Posts the accounting entries for a returned customer cheque into the shbody line table, then
 * hands each new line to Class1.ShenavarToSH together with the caller's shenavar table.
 * BargashtChequeCustomer loads the return record and checks the cheque's chequeToHesab and payment
 * dates to decide whether to post at all. It then reads the settingKhazaneh row for the fiscal
 * code, which picks one of two modes: mode "1" opens a new header for every run, and mode "2"
 * shares one type-34 header per return date. Every line is built on the shared static
 * MainDB.SHBody object, so each line needs Reset, then the field assignments, then Insert, then
 * ShenavarToSH, in that order. The return's status decides how many lines are written: status "2"
 * gives four lines, status "1" gives two, and any other status gives none.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Takes the return record's primary key as text, the shenavar table (passed unchanged to
        /// every ShenavarToSH call) and the fiscal-period code (used to filter every query). It
        /// returns nothing. Each exit before posting, whether from bad input, a missing row or a
        /// failed date check, is silent, so a caller cannot tell "posted" from "skipped".
        /// </summary>
        public static void BargashtChequeCustomer(string bargashtChequePK, DataTable shenavar, long fpCode)
        {
            // This instance is used only for its maxNumber calls after each Insert.
            // ConvertShamsiDateToMiladiDate and ShenavarToSH are called statically.
            Class1 cl = new Class1();
            long bargashtChequeCode;
            // A key that is not a valid long, such as an empty or non-numeric string, ends the
            // method before any query runs.
            if (!long.TryParse(bargashtChequePK, out bargashtChequeCode)) return;
            DataTable dtbargashtCheque = new DataTable();
            // Only Rows[0] of this result is used from here on. Its chequePK, date, time, status
            // and pk columns feed every later query and every posted line.
            dtbargashtCheque = MainAction.PublicSelect("select * from BargashtchequeCustomer where pk = " + bargashtChequeCode);
            if (dtbargashtCheque.Rows.Count < 1) return;
            bool isOkay = false;
            DataTable dt1 = new DataTable();
            // Looks for the date in chequeToHesab for the same cheque and fiscal code. The query
            // has no ORDER BY, so if there are several rows, the date compared below is whichever
            // row the database returns first.
            dt1 = MainAction.PublicSelect("select date from chequeToHesab where chequePk = " + dtbargashtCheque.Rows[0]["chequePK"].ToString() + " and fpCode = " + fpCode);
            // With no chequeToHesab row, isOkay stays false and nothing is posted for this return.
            if (dt1.Rows.Count == 0)
            {
                isOkay = false;
            }
            else
            {
                DataTable dt2 = new DataTable();
                // Gathers the dates of the cheque's payments (pardakht rows linked through
                // PardakhtChequeCustomer) that fall on or before the return date in this fiscal
                // period. They are newest first, so Rows[0] is the latest such payment. The date
                // filter compares the stored text against the return date's text.
                dt2 = MainAction.PublicSelect("select pardakht.date from PardakhtChequeCustomer inner join pardakht on pardakht.pk = PardakhtChequeCustomer.pardakhtPK where PardakhtChequeCustomer.chequePk = " + dtbargashtCheque.Rows[0]["chequePK"].ToString() + " and pardakht.date <= '" + dtbargashtCheque.Rows[0]["date"].ToString() + "' and pardakht.fpCode = " + fpCode + " order by pardakht.date desc");
                // With a chequeToHesab row but no payment up to the return date, posting goes
                // ahead without a date comparison.
                if (dt2.Rows.Count == 0)
                {
                    isOkay = true;
                }
                else
                {
                    // Both values are Shamsi date strings. They are converted to Gregorian text,
                    // parsed with Convert.ToDateTime, and then compared. Posting needs the
                    // chequeToHesab date to be strictly later than the latest payment. For
                    // example, a chequeToHesab date three days after the latest payment gives
                    // true, and a date one day before it gives false.
                    if (Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(dt1.Rows[0]["date"].ToString())) > Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(dt2.Rows[0]["date"].ToString())))
                    {
                        isOkay = true;
                    }
                    else
                    {
                        // Equal dates also land here. A payment on the same day as the
                        // chequeToHesab date blocks posting.
                        isOkay = false;
                    }
                }
            }
            // All posting below depends on this flag, so a false result leaves shbody and the
            // headers untouched.
            if (isOkay)
            {
                // کد تید دسته حسابداری
                long kodeTitrDaste = 0;
                // بررسی فعال بودن سند حسابداری صندوق برای قسمت دریافت ها
                DataTable dtQasemat = new DataTable();
                // The settings row for the fiscal code holds sanadHesabdariType, which picks
                // between the per-run header and the daily shared header. Only Rows[0] is read.
                dtQasemat = MainAction.PublicSelect("select * from settingKhazaneh where fpcode = " + fpCode);
                // Without a settings row for fpCode the method returns, after the date checks have
                // already passed, and posts nothing.
                if (dtQasemat.Rows.Count < 1) return;
                DataTable dthy = new DataTable();
                // Lists the distinct cheque and customer pairs from the receipts (daryaft) that
                // took in this cheque. Every row has the same chequePK, so the rows differ only by
                // customerPK. The loop below runs once per row.
                dthy = MainAction.PublicSelect("select distinct daryaftCheque.chequePK, daryaft.customerPK from daryaftCheque inner join daryaft on daryaftCheque.daryaftPK = daryaft.pk where daryaftCheque.chequePK = " + dtbargashtCheque.Rows[0]["chequePK"].ToString() + " and daryaftCheque.fpCode = " + fpCode);
                // A cheque with no daryaftCheque row in this fiscal period gets no entries.
                if (dthy.Rows.Count < 1) return;
                // Each iteration posts a full set of lines. If two distinct customerPK values come
                // back for the cheque, the set is written twice.
                for (int i = 0; i < dthy.Rows.Count; i++)
                {
                    DataTable dtCheckToSDF = new DataTable();
                    // Reloads the same cheque row on every iteration; it gives each line its
                    // number and price. DataRow column lookup is case-insensitive, so "chequepk",
                    // "chequePK", "number" and "Number" all resolve to the same columns.
                    dtCheckToSDF = MainAction.PublicSelect("select * from cheque where pk = " + dtbargashtCheque.Rows[0]["chequepk"].ToString());

                    #region سند جداگانه برای هر برگشت چک
                    // Mode "1" creates a fresh header on every iteration through CreateTitr, so
                    // each run gets its own header even when another return falls on the same
                    // date.
                    if (dtQasemat.Rows[0]["sanadHesabdariType"].ToString() == "1")
                    {
                        DataTable dtCon = new DataTable();
                        // Joins the cheque to contacts through its dahandeh column. The contact
                        // row's kol, moeen and tafsili1 to tafsili4 columns give the account for
                        // the customer line.
                        dtCon = MainAction.PublicSelect("select * from cheque inner join contacts on cheque.dahandeh = contacts.pk where cheque.pk = " + dthy.Rows[i]["chequePK"].ToString());
                        // The header is created before the status check. If the status is neither
                        // "1" nor "2", a header is still made but no lines are inserted under it.
                        // The returned key goes into every line's headerPK in this branch.
                        kodeTitrDaste = CreateTitr(dtbargashtCheque.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", dtbargashtCheque.Rows[0]["time"].ToString(), fpCode);
                        DataTable dtDefComboAsnadDaryaft = new DataTable();
                        // Loads the default account codes for the receivable-cheque account.
                        // Rows[0] is read without a count check, so if there is no row for fpCode,
                        // the first access throws IndexOutOfRangeException.
                        dtDefComboAsnadDaryaft = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);
                        DataTable dtDefComboAsnadJaryanVosol = new DataTable();
                        // Loads the default codes for the in-collection account used by the
                        // closing credit line. It has the same Rows[0] assumption as the
                        // receivable-cheque defaults.
                        dtDefComboAsnadJaryanVosol = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from AsnadDarJaryanDefCodes where fpCode = " + fpCode);
                        // Status "2" adds an extra pair ahead of the common pair: the customer is
                        // debited and the receivable-cheque account is credited. With a price of
                        // 1,200,000 this gives four lines, each 1,200,000. The total debits and
                        // credits are each 2,400,000, and the receivable-cheque account nets to
                        // zero.
                        if (dtbargashtCheque.Rows[0]["status"].ToString() == "2")
                        {
                            //چک مشتری
                            MainDB.SHBody.Reset();
                            // Reset comes first because SHBody is one shared static object.
                            // Without it, a field left unset could carry over from the previous
                            // line. The cheque number goes into atf.
                            MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "برگشت چک شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // Ties the line to the header made by CreateTitr in this iteration.
                            MainDB.SHBody.SHBody_headerPK = kodeTitrDaste;
                            // The account codes come from the contact row. A DBNull in any of
                            // these columns makes Convert.ToInt64 throw, after earlier lines may
                            // already be inserted.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCon.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCon.Rows[0]["moeen"]);
                            // status 2, type 34 and sourceState 1 are the same in every line this
                            // method writes. The type matches the "34" passed to CreateTitr and
                            // the type filter used to find daily headers.
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCon.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCon.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCon.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCon.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 34;
                            // sourcePK points each line back to the return record's pk.
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            // bedBes 1 goes with a filled bedehkar, and bedBes 2 goes with a
                            // filled bestankar, in every line below.
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                            // Each Insert runs on its own. If a later line fails, the lines
                            // already inserted stay in shbody.
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // Runs right after Insert, so the maxNumber-based key it receives is
                            // computed with the new line already in shbody. Moving it before
                            // Insert would change that value. The header key and the type 34 are
                            // passed along with the table name and caption.
                            Class1.ShenavarToSH(shenavar, kodeTitrDaste, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                            //اسناد دریافتنی
                            MainDB.SHBody.Reset();
                            // Second line of the status "2" pair: the credit side on the
                            // receivable-cheque default account, for the same price.
                            MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // The credit equals the debit above, which keeps the pair balanced.
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = kodeTitrDaste;
                            // The account codes come from the receivable-cheque default row, not
                            // from the contact.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 34;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            // Marks this line as the credit side.
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                            // Inserts the credit line; the maxNumber lookup below sees it.
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // Same call pattern as the first line, made after this line's Insert.
                            Class1.ShenavarToSH(shenavar, kodeTitrDaste, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                        }
                        // Runs for status "1" and status "2". For status "2" it follows the pair
                        // above, so the receivable-cheque account is debited here after being
                        // credited just before.
                        if (dtbargashtCheque.Rows[0]["status"].ToString() == "1" || dtbargashtCheque.Rows[0]["status"].ToString() == "2")
                        {
                            //اسناد دریافتنی
                            MainDB.SHBody.Reset();
                            // Reset clears the values left by the previous line before this pair
                            // starts.
                            MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                            // Debit on the receivable-cheque default account, for the full cheque
                            // price.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "برگشت چک شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = kodeTitrDaste;
                            // Same default codes as the credit line above, here on the debit side.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 34;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            // Debit side marker.
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                            // Insert, then the ShenavarToSH call, in the same order as the earlier
                            // lines.
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // Links the shenavar data to the debit line just written.
                            Class1.ShenavarToSH(shenavar, kodeTitrDaste, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                            //اسناد جاری وصول
                            MainDB.SHBody.Reset();
                            // Closing line: the in-collection account is credited with the cheque
                            // price.
                            MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // For status "1" the two lines of this block balance by themselves.
                            // For example, 500,000 debit and 500,000 credit.
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = kodeTitrDaste;
                            // The account codes come from the in-collection default row loaded
                            // before the status check.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 34;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            // Credit side marker.
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                            // Last Insert for this iteration in mode "1".
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // After this call the loop moves to the next customer row, if there is
                            // one, and starts again with a new header.
                            Class1.ShenavarToSH(shenavar, kodeTitrDaste, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                        }
                    }
                    #endregion

                    #region سند روزانه برگشت چک
                    // Mode "2" gathers all customer cheque returns for one date under a single
                    // type-34 header. Any value other than "1" or "2" posts nothing.
                    if (dtQasemat.Rows[0]["sanadHesabdariType"].ToString() == "2")
                    {
                        DataTable dtCont = new DataTable();
                        // Looks for an existing type-34 header with the same date text and fiscal
                        // code. Its pk is used as the header when one is found.
                        dtCont = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtbargashtCheque.Rows[0]["date"].ToString() + "' and type = 34 and fpCode = " + fpCode);
                        // No header yet for this date: one is created here and the same lines as
                        // in mode "1" are posted under it.
                        if (dtCont.Rows.Count<1)
                        {
                            DataTable dtc = new DataTable();
                            // Contact account codes for the customer debit line, found the same
                            // way as in mode "1".
                            dtc = MainAction.PublicSelect("select * from cheque inner join contacts on cheque.dahandeh = contacts.pk where cheque.pk = " + dthy.Rows[i]["chequePK"].ToString());
                            // The new header's key is kept in kodeTitrDaste for the lines below. A
                            // later iteration runs the header lookup again before deciding.
                            kodeTitrDaste = CreateTitr(dtbargashtCheque.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", dtbargashtCheque.Rows[0]["time"].ToString(), fpCode);
                            DataTable dtDefComboAsnadDaryaft = new DataTable();
                            // Receivable-cheque default codes, with the same Rows[0] assumption as
                            // in mode "1".
                            dtDefComboAsnadDaryaft = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);
                            DataTable dtDefComboAsnadJaryanVosol = new DataTable();
                            // In-collection default codes for the closing credit line.
                            dtDefComboAsnadJaryanVosol = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from AsnadDarJaryanDefCodes where fpCode = " + fpCode);
                            // Status "2" adds the customer debit and the receivable-cheque credit
                            // before the common pair.
                            if (dtbargashtCheque.Rows[0]["status"].ToString() == "2")
                            {
                                //چک مشتری
                                MainDB.SHBody.Reset();
                                // Reset first, because the static SHBody still holds the previous
                                // line's values.
                                MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                                // Customer debit for the full price; the description text differs
                                // slightly from the other lines.
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "برگشت چک به شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // Uses the header just created for this date.
                                MainDB.SHBody.SHBody_headerPK = kodeTitrDaste;
                                // The account codes come from the contact row. A DBNull here makes
                                // Convert.ToInt64 throw.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtc.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtc.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtc.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtc.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtc.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtc.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // Debit side marker.
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Called after Insert so that the maxNumber value covers the new
                                // line.
                                Class1.ShenavarToSH(shenavar, kodeTitrDaste, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                //اسناد دریافتنی
                                MainDB.SHBody.Reset();
                                // Credit on the receivable-cheque account, balancing the customer
                                // debit.
                                MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // The credit amount equals the cheque price.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = kodeTitrDaste;
                                // Default receivable-cheque codes.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // Credit side marker.
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Links the shenavar data to the credit line just inserted.
                                Class1.ShenavarToSH(shenavar, kodeTitrDaste, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                            }
                            // Common pair for status "1" and status "2", with the same amounts and
                            // accounts as in mode "1".
                            if (dtbargashtCheque.Rows[0]["status"].ToString() == "1" || dtbargashtCheque.Rows[0]["status"].ToString() == "2")
                            {
                                //اسناد دریافتنی
                                MainDB.SHBody.Reset();
                                // Reset before the receivable-cheque debit.
                                MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                                // Debit for the full price on the receivable-cheque account.
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "برگشت چک شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = kodeTitrDaste;
                                // Default receivable-cheque codes.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                                // Insert, then ShenavarToSH, in that order.
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, kodeTitrDaste, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                //اسناد جاری وصول
                                MainDB.SHBody.Reset();
                                // In-collection credit closes this block.
                                MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // The credit matches the debit above.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = kodeTitrDaste;
                                // Codes from the in-collection default row.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // Credit side marker.
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Last call on the path where a new header was created.
                                Class1.ShenavarToSH(shenavar, kodeTitrDaste, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                            }
                        }
                        else
                        {
                            // A header already exists for this date. The lines are added under it
                            // and CreateTitr is not called, so kodeTitrDaste stays at zero and is
                            // not used here.
                            DataTable dtc = new DataTable();
                            // Contact account codes, loaded the same way as on the other paths.
                            dtc = MainAction.PublicSelect("select * from cheque inner join contacts on cheque.dahandeh = contacts.pk where cheque.pk = " + dthy.Rows[i]["chequePK"].ToString());
                            DataTable dtDefComboAsnadDaryaft = new DataTable();
                            // Receivable-cheque default codes for the shared header's lines.
                            dtDefComboAsnadDaryaft = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);
                            DataTable dtDefComboAsnadJaryanVosol = new DataTable();
                            // In-collection default codes.
                            dtDefComboAsnadJaryanVosol = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from AsnadDarJaryanDefCodes where fpCode = " + fpCode);
                            // Status "2" adds the customer pair, here posted into the existing
                            // header.
                            if (dtbargashtCheque.Rows[0]["status"].ToString() == "2")
                            {
                                //چک مشتری
                                MainDB.SHBody.Reset();
                                // Reset before building the customer debit line.
                                MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                                // Customer debit for the full cheque price.
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // headerPK comes from the first header the lookup found. If
                                // several type-34 headers share the date, the one that comes back
                                // first is used.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtCont.Rows[0]["pk"]);
                                // Contact account codes for the debit.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtc.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtc.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtc.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtc.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtc.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtc.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // Debit side marker.
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                                // Insert before the ShenavarToSH call.
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Passes the existing header's key, not kodeTitrDaste, which stays
                                // at zero on this path.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtCont.Rows[0]["pk"]), cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                //اسناد دریافتنی
                                MainDB.SHBody.Reset();
                                // Reset before the receivable-cheque credit.
                                MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // The credit equals the customer debit.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // Same existing header as the debit line.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtCont.Rows[0]["pk"]);
                                // Default receivable-cheque codes.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // Credit side marker.
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Links the shenavar data to the credit line under the shared
                                // header.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtCont.Rows[0]["pk"]), cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                            }
                            // Common pair for status "1" and status "2" under the shared header.
                            if (dtbargashtCheque.Rows[0]["status"].ToString() == "1" || dtbargashtCheque.Rows[0]["status"].ToString() == "2")
                            {
                                //اسناد دریافتنی
                                MainDB.SHBody.Reset();
                                // Reset before the receivable-cheque debit.
                                MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                                // Debit for the full price on the receivable-cheque account.
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "برگشت چک شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // Shared header key again.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtCont.Rows[0]["pk"]);
                                // Default receivable-cheque codes.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadDaryaft.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // Debit side marker.
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Called after Insert, with the shared header's key.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtCont.Rows[0]["pk"]), cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                //اسناد جاری وصول
                                MainDB.SHBody.Reset();
                                // Reset before the closing in-collection credit.
                                MainDB.SHBody.SHBody_atf = dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtbargashtCheque.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // The credit balances the debit above. For status "1" these two
                                // lines are the whole posting for this iteration.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheckToSDF.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "برگشت چک مشتری به شماره " + dtCheckToSDF.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // Same shared header key.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtCont.Rows[0]["pk"]);
                                // Codes from the in-collection default row.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDefComboAsnadJaryanVosol.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 34;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbargashtCheque.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // Credit side marker.
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = dtCheckToSDF.Rows[0]["Number"].ToString();
                                // Final Insert for this iteration when the header already existed.
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Last ShenavarToSH call. The loop then goes on with the next
                                // customer row, if any, and repeats the header lookup.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtCont.Rows[0]["pk"]), cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                            }
                        }
                    }
                    #endregion
                }
            }
        }
    }
}
