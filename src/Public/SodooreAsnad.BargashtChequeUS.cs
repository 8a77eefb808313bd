/*
 * Posts the accounting lines for a returned cheque stored in BargashtchequeUS, as one member of
 * the partial SodooreAsnad class. It reads the return row, the fiscal period's treasury settings
 * and the cheque. It then writes two type 36 lines through the shared DBManagement.MainDB.SHBody
 * object: a credit to codes taken from the cheque joined with its contact, and a debit of the same
 * price to the period's default payables codes. The settings value sanadHesabdariType chooses the
 * header. With "1" each return gets a new header, and with "2" the type 36 header already on the
 * return's date is reused or created. After each Insert, ShenavarToSH receives the shenavar table
 * with the header and a value derived from maxNumber.
 */
using Public;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {

        #region برگشت چک خودمان

        /// <summary>
        /// Posts the voucher for a returned cheque the business itself issued. Two lines are
        /// written under one header: a credit of the cheque price to the payee's accounts and a
        /// debit of the same price to the default payables accounts. On any exception the rows
        /// inserted before the failure are deleted and the exception is passed on to the caller.
        /// </summary>
        public static void BargashtChequeUS(string bargashtChequePK, DataTable shenavar,long fpCode)
        {
            // Everything, the early returns included, sits inside the try. Any exception from the
            // selects, the conversions or the inserts therefore reaches the catch block.
            try
            {
                // This instance is used only for maxNumber. ShenavarToSH is called on the class
                // itself.
                Class1 myFun = new Class1();
                DataTable dt = new DataTable();

                long bargashtPK;
                // A key that is not a number ends the call with nothing written and no exception.
                // This check comes before any write, so the catch block only runs for keys that
                // parse, and its own conversion of the same string gives the same number.
                if(!long.TryParse(bargashtChequePK, out bargashtPK))
                    return;

                // The return row supplies the date, time, pk and chequepk used in every later
                // step. If no row is found, the call ends with nothing written.
                dt = DBManagement.MainAction.PublicSelect("select * from BargashtchequeUS where pk = " + bargashtPK.ToString());
                if(dt.Rows.Count < 1)
                    return;

                long id = 0;

                DataTable setDT = new DataTable();
                // Treasury settings are kept per fiscal period. Without a row for fpCode there is
                // no sanadHesabdariType to branch on, so nothing is posted.
                setDT = DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode.ToString());

                if(setDT.Rows.Count < 1)
                    return;

                DataTable chequeDT = new DataTable();
                // The cheque supplies the number and price used on both lines. It is indexed at
                // row 0 with no row count test, so a missing cheque throws at its first use and
                // goes to the catch block.
                chequeDT = DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + dt.Rows[0]["chequepk"]?.ToString());

                // In mode 1 every return gets its own header. A settings value other than "1" or
                // "2" matches neither branch, so the method then ends normally without posting
                // anything.
                if(setDT.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    // The header takes the return's trimmed date and time, with "2" and "36"
                    // passed as strings. The value 36 is the same type set on every line and
                    // passed to Delete, so header, lines and cleanup agree on it.
                    id = CreateTitr(dt.Rows[0]["date"].ToString().Trim(), " برگشت چک خودمان", "2", "36", dt.Rows[0]["time"].ToString().Trim(), fpCode);

                    DataTable tafsiliasnd = new DataTable();
                    DataTable konDT = new DataTable();

                    // Only the first row of these defaults is read, and only by the debit line.
                    tafsiliasnd = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadpardakhtaniDefCodes where fpCode = " + fpCode.ToString());
                    // The credit line's kol, moeen and tafsili codes come from the first row of
                    // this join of the cheque with the contact in its girandeh column. If no
                    // contact matches, the first read below throws before any line is inserted
                    // under this header.
                    konDT = DBManagement.MainAction.PublicSelect("select * from cheque inner join contacts on cheque.girandeh = contacts.pk where cheque.pk = " + dt.Rows[0]["chequePK"]?.ToString());

                    // SHBody is one shared object reused for every line. It is reset, filled and
                    // inserted in that order, so every field of a line must be set between its
                    // Reset and its Insert.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = chequeDT.Rows[0]["number"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // This is the credit side: bedehkar is 0 and bestankar holds the cheque price.
                    // For a price of 2500000 this line carries 2500000 as credit and the second
                    // line carries the same amount as debit, so the two lines balance.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeDT.Rows[0]["price"]);
                    DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خودمان به شماره " + chequeDT.Rows[0]["number"]?.ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = id;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(konDT.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(konDT.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(konDT.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(konDT.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(konDT.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(konDT.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 36;
                    // sourcePK, the return row's pk, together with type 36 names the return as the
                    // source of this line. The catch block deletes by these same two values.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    // A bedBes of 2 goes with the credit amounts above, and the debit line uses 1.
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_chequeNumber = chequeDT.Rows[0]["Number"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // This call runs right after the Insert and before the next Reset. The value
                    // passed is one less than what maxNumber returns for shbody's pk in this
                    // period, read while this credit line is the latest write; a result of 901,
                    // for example, passes 900. Moving the call past the next Insert would change
                    // that value.
                    Class1.ShenavarToSH(shenavar, id, myFun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 36, "bargashtchequeus", "برگشت چک خودمان");

                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = chequeDT.Rows[0]["number"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    // The debit line mirrors the credit line, with the same header, date, cheque
                    // number and source. The price moves to bedehkar and bestankar becomes 0.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeDT.Rows[0]["price"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خودمان به شماره " + chequeDT.Rows[0]["number"]?.ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = id;
                    // The debit goes to the default payables codes for this fiscal period. If no
                    // default row exists, these reads throw and the catch deletes the credit line
                    // already inserted.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(tafsiliasnd.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tafsiliasnd.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 36;
                    DBManagement.MainDB.SHBody.SHBody_chequeNumber = chequeDT.Rows[0]["Number"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // This is the same call as after the credit line. It now runs after the debit
                    // Insert, so its derived value is read once both lines exist.
                    Class1.ShenavarToSH(shenavar, id, myFun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 36, "bargashtchequeus", "برگشت چک خودمان");
                }

                // In mode 2 there is one type 36 header per date in this period, and several
                // returns on the same day add their lines to it.
                if(setDT.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {
                    DataTable dt1 = new DataTable();
                    // Looks for a type 36 header on the return's exact date string in this period.
                    // Single quotes in the date are doubled so they stay inside the SQL literal.
                    // The code column is selected, but only pk is read later.
                    dt1 = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"]?.ToString().Replace("'", "''") + "' and type = 36 and fpCode = " + fpCode.ToString());
                    // When no header exists for that date, this branch posts the same two lines as
                    // mode 1 under a newly created header. Later returns on that date will find
                    // this header and take the else branch.
                    if(dt1.Rows.Count < 1)
                    {
                        id = CreateTitr(dt.Rows[0]["date"].ToString().Trim(), "برگشت چک خودمان", "2", "36", dt.Rows[0]["time"].ToString().Trim(), fpCode);
                        DataTable tafsiliasnd = new DataTable();
                        DataTable konDT = new DataTable();

                        tafsiliasnd = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadpardakhtaniDefCodes where fpCode = " + fpCode.ToString());
                        konDT = DBManagement.MainAction.PublicSelect("select * from cheque inner join contacts on cheque.girandeh = contacts.pk where cheque.pk = " + dt.Rows[0]["chequePK"]?.ToString());
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = chequeDT.Rows[0]["number"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeDT.Rows[0]["price"]);
                        DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خودمان به شماره " + chequeDT.Rows[0]["number"]?.ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = id;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(konDT.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(konDT.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(konDT.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(konDT.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(konDT.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(konDT.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 36;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_chequeNumber = chequeDT.Rows[0]["Number"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The same order applies as in mode 1: this call stays between this Insert
                        // and the next Reset.
                        Class1.ShenavarToSH(shenavar, id, myFun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 36, "bargashtchequeus", "برگشت چک خودمان");

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = chequeDT.Rows[0]["number"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeDT.Rows[0]["price"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خودمان به شماره " + chequeDT.Rows[0]["number"]?.ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = id;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(tafsiliasnd.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tafsiliasnd.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 36;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_chequeNumber = chequeDT.Rows[0]["Number"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        Class1.ShenavarToSH(shenavar, id, myFun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 36, "bargashtchequeus", "برگشت چک خودمان");
                    }
                    else
                    {
                        // When a header exists, both lines go under the first header row the
                        // lookup returns, and no new header is created. If several headers match
                        // the date, only that first row is used.
                        DataTable tafsiliasnd = new DataTable();
                        DataTable konDT = new DataTable();

                        tafsiliasnd = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadpardakhtaniDefCodes where fpCode = " + fpCode.ToString());
                        konDT = DBManagement.MainAction.PublicSelect("select * from cheque inner join contacts on cheque.girandeh = contacts.pk where cheque.pk = " + dt.Rows[0]["chequePK"]?.ToString());
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = chequeDT.Rows[0]["number"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeDT.Rows[0]["price"]);
                        DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خودمان به شماره " + chequeDT.Rows[0]["number"]?.ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // headerPK comes from the header that was looked up, because id is never
                        // assigned in this branch and stays 0.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt1.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(konDT.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(konDT.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(konDT.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(konDT.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(konDT.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(konDT.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 36;
                        DBManagement.MainDB.SHBody.SHBody_chequeNumber = chequeDT.Rows[0]["Number"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The looked-up header pk is passed here as well, so it matches the
                        // headerPK set on the line.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt1.Rows[0]["pk"]), myFun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 36, "bargashtchequeus", "برگشت چک خودمان");

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = chequeDT.Rows[0]["number"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeDT.Rows[0]["price"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خودمان به شماره " + chequeDT.Rows[0]["number"]?.ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt1.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(tafsiliasnd.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tafsiliasnd.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tafsiliasnd.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 36;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_chequeNumber = chequeDT.Rows[0]["Number"].ToString();
                        // With this Insert and the call below, the day's header holds this
                        // return's pair of lines next to those of earlier returns on the same
                        // date.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt1.Rows[0]["pk"]), myFun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 36, "bargashtchequeus", "برگشت چک خودمان");
                    }
                }
            }
            catch(Exception)
            {
                // The lines already posted for this return are taken out again, so no half
                // voucher stays, and the failure goes on to the caller, which then leaves the
                // cheque as it was, as it does when its other postings fail.
                Delete(Convert.ToInt64(bargashtChequePK), 36, fpCode);
                // A bare throw passes the original exception, with its stack trace, on to the
                // caller.
                throw;
            }
        }
        #endregion
    }
}
