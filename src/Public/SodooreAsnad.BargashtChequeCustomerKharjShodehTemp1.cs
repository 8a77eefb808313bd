/*
 * Posts the accounting entries for a returned customer cheque that had been spent, for one
 * financial period identified by fpCode. It starts from a BargashtchequeCustomer key, finds the
 * cheque it refers to, and finds the customers whose pardakht records used that cheque. It also
 * finds the matching return rows dated at or after each such payment. For each match it writes one
 * balanced pair of SHBody lines: a credit on the customer's contact accounts and an equal debit on
 * the accounts from asnaddaryaftaniDefCodes. A setting row in settingKhazaneh decides whether
 * every pair gets a new SHHEADER from CreateTitr, or whether pairs on the same date share one
 * type-34 header.
 */
using System;
using System.Data;
using System.Linq;
using Telerik.WinControls.UI;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
namespace Public
{
    public partial class SodooreAsnad
    {
        #region
        /// <summary>
        /// bargashtChequePK is the key of a BargashtchequeCustomer row, shenavar is handed on to
        /// Class1.ShenavarToSH after every line insert, and fpCode limits almost every query to one
        /// financial period. The method returns nothing. It reports failures only through the
        /// message box in the catch block.
        /// </summary>
        public static void BargashtChequeCustomerKharjShodeh_Temp1(string bargashtChequePK, DataTable shenavar, long fpCode)
        {
            try
            {
                // One instance is created up front, so every call to maxNumber below goes through
                // the same Class1 object.
                Class1 c = new Class1();
                long bargashtChequePkValue;
                // If the string is not a valid number, TryParse leaves the value at 0 and the
                // query below looks up pk = 0. The bool result is not checked.
                long.TryParse(bargashtChequePK, out bargashtChequePkValue);
                DataTable bargashtCheque = new DataTable();
                // The key is joined into the SQL text as a number. Each step below builds its SQL
                // the same way, from values read out of earlier result tables.
                bargashtCheque = DBManagement.MainAction.PublicSelect("select distinct chequePK from BargashtchequeCustomer where pk = " + bargashtChequePkValue.ToString());
                // With no matching return row the method ends without writing anything and without
                // showing a message.
                if (bargashtCheque.Rows.Count < 1)
                {
                }
                else
                {
                    // The loop runs once per distinct chequePK. The customer query below always
                    // reads row 0, while the payment query reads row r.
                    for (int r = 0; r < bargashtCheque.Rows.Count; r++)
                    {
                        DataTable chequeCustomer = new DataTable();
                        // This collects the distinct customers whose pardakht records were paid
                        // with this cheque in this period. A cheque that passed through several
                        // customers gives several rows here, and each one is handled separately.
                        chequeCustomer = DBManagement.MainAction.PublicSelect("select distinct pardakht.customerPK from pardakhtChequeCustomer inner join pardakht on pardakhtChequeCustomer.pardakhtPK = pardakht.pk where pardakhtChequeCustomer.chequePK = " + bargashtCheque.Rows[0]["chequePK"]?.ToString() + " and pardakhtChequeCustomer.fpCode = " + fpCode.ToString());
                        for (int i = 0; i < chequeCustomer.Rows.Count; i++)
                        {
                            DataTable chequeCustomers = new DataTable();
                            // This returns every payment by customer i that used the cheque, with
                            // the payment date and time aliased as pDate and pTime. The later
                            // string comparison relies on those two aliases.
                            chequeCustomers = DBManagement.MainAction.PublicSelect("select *,pardakht.date as pDate,pardakht.time as pTime from pardakht inner join pardakhtchequeCustomer on pardakht.PK = pardakhtChequeCustomer.pardakhtPK  where pardakhtChequeCustomer.chequePk = " + bargashtCheque.Rows[r]["chequePK"]?.ToString() + " and pardakht.customerPK = " + chequeCustomer.Rows[i]["customerPK"]?.ToString() + " and pardakht.fpCode = " + fpCode.ToString());
                            long pk = 0;
                            DataTable dt = new DataTable();
                            // The treasury settings are read again for each customer. Only row 0
                            // is used later, and its sanadHesabdariType column picks the voucher
                            // mode.
                            dt = DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpcode = " + fpCode.ToString());
                            // If the period has no settings row, no entries are written for this
                            // customer, even when payments exist.
                            if (dt.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                // Each payment row is handled on its own. A customer with two
                                // payments of the same cheque can therefore get two pairs of
                                // lines.
                                for (int j = 0; j < chequeCustomers.Rows.Count; j++)
                                {
                                    DataTable BrgasheChequeKharjShodeh = new DataTable();
                                    // The filter compares the text date + ' ' + time with the
                                    // payment's text pDate + ' ' + pTime, so the comparison is by
                                    // string, not by date type. Only return rows at or after the
                                    // payment are kept. Ordering by pk makes row 0 the
                                    // earliest-inserted match, and that row supplies the date and
                                    // time used for the voucher.
                                    BrgasheChequeKharjShodeh = DBManagement.MainAction.PublicSelect("select *,(date + ' ' + time) as dt from bargashtChequeCustomer where (date + ' ' + time) >= '" + chequeCustomers.Rows[j]["pDate"]?.ToString() + " " + chequeCustomers.Rows[j]["ptime"]?.ToString() + "' and chequePK = " + chequeCustomers.Rows[j]["chequePK"]?.ToString() + " and bargashtChequeCustomer.fpCode = " + fpCode.ToString() + " order by pk");
                                    // A payment with no later return row gets no entries.
                                    if (BrgasheChequeKharjShodeh.Rows.Count < 1)
                                    {
                                    }
                                    else
                                    {
                                        DataTable contact = new DataTable();
                                        // The customer's ledger codes (kol, moeen, tafsili1 to
                                        // tafsili4) come from contacts in the same period. They
                                        // become the credit side of each pair.
                                        contact = DBManagement.MainAction.PublicSelect("select contacts.pk,contacts.HAName,contacts.HAFamily,contacts.kol,contacts.moeen,contacts.tafsili1,contacts.tafsili2,contacts.tafsili3,contacts.tafsili4 from contacts where pk = " + chequeCustomer.Rows[i]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                                        // A customer with no contacts row in this period is
                                        // skipped silently.
                                        if (contact.Rows.Count < 1)
                                        {
                                        }
                                        else
                                        {
                                            DataTable cheque = new DataTable();
                                            // The cheque is loaded by the chequepk in row 0 of the
                                            // return lookup. Its number fills atf, description and
                                            // chequeNumber, and its price becomes both the debit
                                            // and the credit amount.
                                            cheque = DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + bargashtCheque.Rows[0]["chequepk"]?.ToString());
                                            // In mode "1", every matching payment gets its own new
                                            // header. Any other value except "2" writes nothing.
                                            if (dt.Rows[0]["sanadHesabdariType"].ToString() == "1")
                                            {
                                                // CreateTitr makes a new header dated and timed from
                                                // the earliest matching return row, with type "34".
                                                // Its returned key links both lines below through
                                                // SHBody_headerPK.
                                                pk = CreateTitr(BrgasheChequeKharjShodeh.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", BrgasheChequeKharjShodeh.Rows[0]["time"].ToString(), fpCode);
                                                DataTable dtS = new DataTable();
                                                // These default codes are the debit side of the
                                                // pair. Row 0 is read without a count check, so an
                                                // empty result throws, and the catch block reports
                                                // it.
                                                dtS = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode.ToString());
                                                // SHBody is one shared object. Reset clears the
                                                // previous line's values before each line is filled,
                                                // so a field left unset is not carried over from the
                                                // last insert.
                                                DBManagement.MainDB.SHBody.Reset();
                                                DBManagement.MainDB.SHBody.SHBody_atf = cheque.Rows[0]["number"].ToString();
                                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = BrgasheChequeKharjShodeh.Rows[0]["date"].ToString();
                                                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                                DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
                                                DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + cheque.Rows[0]["number"]?.ToString();
                                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                                DBManagement.MainDB.SHBody.SHBody_headerPK = pk;
                                                // Convert.ToInt64 throws on a DBNull code. A contact
                                                // with any empty ledger column therefore stops
                                                // posting at this point.
                                                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
                                                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
                                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
                                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
                                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
                                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
                                                DBManagement.MainDB.SHBody.SHBody_type = 34;
                                                // Unlike the TryParse above, Convert.ToInt64 throws
                                                // if the key text is not numeric. sourcePK and
                                                // sourceState tie each line back to the return row
                                                // key.
                                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(bargashtChequePK);
                                                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                                // bedBes 2 goes with the bestankar (credit) amount,
                                                // and bedBes 1 goes with the bedehkar (debit) amount
                                                // in the second line.
                                                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                                DBManagement.MainDB.SHBody.SHBody_chequeNumber = cheque.Rows[0]["Number"].ToString();
                                                // The credit line must be inserted before maxNumber
                                                // is called, so that the shbody row just written is
                                                // counted in the value passed to ShenavarToSH.
                                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                                // ShenavarToSH gets the header key, one less than
                                                // what maxNumber returns for shbody.pk, type 34, the
                                                // source table name and the title. It runs once per
                                                // inserted line.
                                                Class1.ShenavarToSH(shenavar, pk, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                                // The second line of the pair starts from a cleared
                                                // object, so only the fields set below apply.
                                                DBManagement.MainDB.SHBody.Reset();
                                                DBManagement.MainDB.SHBody.SHBody_atf = cheque.Rows[0]["number"].ToString();
                                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = BrgasheChequeKharjShodeh.Rows[0]["date"].ToString();
                                                // The same price goes on the debit side, so the pair
                                                // balances. For example, a price of 2,500,000 gives
                                                // a credit of 2,500,000 on the customer and a debit
                                                // of 2,500,000 on the default codes.
                                                DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(cheque.Rows[0]["price"]);
                                                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                                DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + cheque.Rows[0]["number"]?.ToString();
                                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                                DBManagement.MainDB.SHBody.SHBody_headerPK = pk;
                                                // The debit side takes its codes from
                                                // asnaddaryaftaniDefCodes row 0, not from the
                                                // contact, and that is the only account difference
                                                // from the first line.
                                                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtS.Rows[0]["kol"]);
                                                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtS.Rows[0]["moeen"]);
                                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtS.Rows[0]["tafsili1"]);
                                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtS.Rows[0]["tafsili2"]);
                                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtS.Rows[0]["tafsili3"]);
                                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtS.Rows[0]["tafsili4"]);
                                                DBManagement.MainDB.SHBody.SHBody_type = 34;
                                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(bargashtChequePK);
                                                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                                // bedBes 1 marks this as the debit line, matching
                                                // the bedehkar value set above.
                                                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                                DBManagement.MainDB.SHBody.SHBody_chequeNumber = cheque.Rows[0]["Number"].ToString();
                                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                                // This call follows the second Insert in the same
                                                // way, so each of the two lines gets its own
                                                // ShenavarToSH call with a freshly read maxNumber.
                                                Class1.ShenavarToSH(shenavar, pk, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                                            }
                                            // Mode "2" groups lines by day. Pairs whose earliest
                                            // return date matches an existing type-34 header in
                                            // this period are added to that header instead of
                                            // creating a new one.
                                            if (dt.Rows[0]["sanadHesabdariType"].ToString() == "2")
                                            {

                                                DataTable sh = new DataTable();
                                                // Headers are matched only on exact date text, type
                                                // 34 and fpCode. If several match, row 0 is used
                                                // below.
                                                sh = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + BrgasheChequeKharjShodeh.Rows[0]["date"]?.ToString() + "' and type = 34 and fpCode = " + fpCode.ToString());
                                                // With no header yet for that date, a new one is
                                                // created, and the lines below are the same as in
                                                // mode "1".
                                                if (sh.Rows.Count < 1)
                                                {

                                                    // The new header gets this return row's date. Later
                                                    // pairs in the same loop with the same date find it
                                                    // in the SHHEADER lookup above and reuse it.
                                                    pk = CreateTitr(BrgasheChequeKharjShodeh.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", BrgasheChequeKharjShodeh.Rows[0]["time"].ToString(), fpCode);
                                                    DataTable dtS = new DataTable();
                                                    dtS = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode.ToString());
                                                    DBManagement.MainDB.SHBody.Reset();
                                                    DBManagement.MainDB.SHBody.SHBody_atf = cheque.Rows[0]["number"].ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = BrgasheChequeKharjShodeh.Rows[0]["date"].ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
                                                    DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + cheque.Rows[0]["number"]?.ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                                    DBManagement.MainDB.SHBody.SHBody_headerPK = pk;
                                                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
                                                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
                                                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
                                                    DBManagement.MainDB.SHBody.SHBody_type = 34;
                                                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(bargashtChequePK);
                                                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                                    DBManagement.MainDB.SHBody.SHBody_chequeNumber = cheque.Rows[0]["Number"].ToString();
                                                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                                    Class1.ShenavarToSH(shenavar, pk, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                                                    // Reset comes right after ShenavarToSH here and
                                                    // before filling the debit line, the same order as
                                                    // in mode "1".
                                                    DBManagement.MainDB.SHBody.Reset();

                                                    DBManagement.MainDB.SHBody.SHBody_atf = cheque.Rows[0]["number"].ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = BrgasheChequeKharjShodeh.Rows[0]["date"].ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_bedehkar =Convert.ToDouble( cheque.Rows[0]["price"]);
                                                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                                    DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + cheque.Rows[0]["number"]?.ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                                    DBManagement.MainDB.SHBody.SHBody_headerPK = pk;
                                                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtS.Rows[0]["kol"]);
                                                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtS.Rows[0]["moeen"]);
                                                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtS.Rows[0]["tafsili1"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtS.Rows[0]["tafsili2"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtS.Rows[0]["tafsili3"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtS.Rows[0]["tafsili4"]);
                                                    DBManagement.MainDB.SHBody.SHBody_type = 34;
                                                    DBManagement.MainDB.SHBody.SHBody_sourcePK =Convert.ToInt64( bargashtChequePK);
                                                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                                    DBManagement.MainDB.SHBody.SHBody_chequeNumber = cheque.Rows[0]["Number"].ToString();
                                                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                                    Class1.ShenavarToSH(shenavar, pk, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                                                }
                                                else
                                                {

                                                    // In the branch that reuses a header, no CreateTitr
                                                    // call is made, so the local pk stays unused and the
                                                    // existing header key is used instead.
                                                    DataTable dtS = new DataTable();
                                                    dtS = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
                                                    DBManagement.MainDB.SHBody.Reset();
                                                    DBManagement.MainDB.SHBody.SHBody_atf = cheque.Rows[0]["number"].ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = BrgasheChequeKharjShodeh.Rows[0]["date"].ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
                                                    DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + cheque.Rows[0]["number"]?.ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                                    // headerPK comes from the found SHHEADER row, which
                                                    // places both lines of the pair under that day's
                                                    // existing voucher.
                                                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                                                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
                                                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
                                                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
                                                    DBManagement.MainDB.SHBody.SHBody_type = 34;
                                                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(bargashtChequePK);
                                                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                                    DBManagement.MainDB.SHBody.SHBody_chequeNumber = cheque.Rows[0]["Number"].ToString();
                                                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                                    // The key of the existing header is passed to
                                                    // ShenavarToSH instead of pk, so the link points to
                                                    // the voucher that actually holds the line.
                                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                                                    // The debit half of the pair goes under the same
                                                    // existing header, with the default codes and the
                                                    // same price.
                                                    DBManagement.MainDB.SHBody.Reset();
                                                    DBManagement.MainDB.SHBody.SHBody_atf = cheque.Rows[0]["number"].ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = BrgasheChequeKharjShodeh.Rows[0]["date"].ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(cheque.Rows[0]["price"]);
                                                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                                    DBManagement.MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + cheque.Rows[0]["number"]?.ToString();
                                                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                                                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtS.Rows[0]["kol"]);
                                                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtS.Rows[0]["moeen"]);
                                                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtS.Rows[0]["tafsili1"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtS.Rows[0]["tafsili2"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtS.Rows[0]["tafsili3"]);
                                                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtS.Rows[0]["tafsili4"]);
                                                    DBManagement.MainDB.SHBody.SHBody_type = 34;
                                                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(bargashtChequePK);
                                                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                                    DBManagement.MainDB.SHBody.SHBody_chequeNumber = cheque.Rows[0]["Number"].ToString();
                                                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                                    // This is the last write for a payment. The loops
                                                    // then move to the next payment, customer or cheque
                                                    // row. Nothing here undoes lines already inserted if
                                                    // a later step throws.
                                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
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
            catch (Exception ex)
            {

                // Any exception from a query, a conversion or an insert is shown only as its
                // message text. The method then returns normally, and lines already written stay
                // in place.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
