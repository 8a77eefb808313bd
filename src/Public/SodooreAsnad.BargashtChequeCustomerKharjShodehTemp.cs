/*
 * Posts voucher lines for one BargashtchequeCustomer record. It loads that record, the
 * settingKhazaneh row for the fiscal code and each distinct customer in pardakhtChequeCustomer for
 * the record's cheque, then writes two type 34 lines per customer. The first line credits the
 * cheque price to the customer's contact account codes and the second debits the same price to the
 * asnaddaryaftaniDefCodes codes. The sanadHesabdariType setting decides whether each customer gets
 * a fresh header or joins a type 34 header already posted for that date. Every line is built in
 * the shared MainDB.SHBody object, and its shenavar entries are linked right after it is inserted.
 */
using System;
using System.Data;
using System.Linq;
using Public.DBManagement;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// bargashtChequePK must parse as a long, or nothing happens. shenavar is handed unchanged
        /// to every ShenavarToSH call, so its rows are attached to each inserted line. Nothing is
        /// returned, and an early return leaves in place any lines already posted for earlier
        /// customers.
        /// </summary>
        public static void BargashtChequeCustomerKharjShodeh_Temp(string bargashtChequePK, DataTable shenavar, long fpCode)
        {
            try
            {
                // Only used for maxNumber, which finds the key of the line just inserted.
                Class1 cls = new Class1();
                long bargashtChequeKey;
                // A non-numeric key returns before any query runs, so the concatenated SQL below
                // only ever gets a number from this parameter.
                if (!long.TryParse(bargashtChequePK, out bargashtChequeKey))
                {
                    return;
                }
                DataTable dt_bargashtCheque = new DataTable();
                // Only Rows[0] of this result is read; it supplies chequePK, date, time and pk for
                // every line posted below.
                dt_bargashtCheque = MainAction.PublicSelect("select * from BargashtchequeCustomer where pk = " + bargashtChequeKey);
                if (dt_bargashtCheque.Rows.Count < 1)
                {
                    return;
                }
                // Stays 0 unless a new header is created; the branch that reuses an existing
                // header reads its key from dt_header instead.
                long headerPK = 0;
                DataTable dt_settingKhazaneh = new DataTable();
                // Without treasury settings for this fiscal code there is no sanadHesabdariType to
                // choose a posting mode, so the method exits.
                dt_settingKhazaneh = MainAction.PublicSelect("select * from settingKhazaneh where fpcode = " + fpCode);
                if (dt_settingKhazaneh.Rows.Count < 1)
                {
                    return;
                }
                DataTable dt_pardakhtChequeCustomer = new DataTable();
                // distinct collapses repeated (chequePK, customerPK) pairs. If several pardakht
                // rows for the same customer carried this cheque, that customer is posted once.
                dt_pardakhtChequeCustomer = MainAction.PublicSelect("select distinct pardakhtChequeCustomer.chequePK, pardakht.customerPK from pardakhtChequeCustomer inner join pardakht on pardakhtChequeCustomer.pardakhtPK = pardakht.pk where pardakhtChequeCustomer.chequePK = " + dt_bargashtCheque.Rows[0]["chequePK"] + " and pardakhtChequeCustomer.fpCode = " + fpCode);
                if (dt_pardakhtChequeCustomer.Rows.Count < 1)
                {
                    return;
                }
                // Each pass posts for one customer. With two customers and mode "1", two separate
                // headers with two lines each are created.
                for (int i = 0; i < dt_pardakhtChequeCustomer.Rows.Count; i++)
                {
                    DataTable dt_contact = new DataTable();
                    // The contact supplies the kol, moeen and tafsili1 to tafsili4 codes for the
                    // credit line. Convert.ToInt64 throws on a DBNull in any of them, which lands
                    // in the catch below.
                    dt_contact = MainAction.PublicSelect("select contacts.pk,contacts.HAName,contacts.HAFamily,contacts.kol,contacts.moeen,contacts.tafsili1,contacts.tafsili2,contacts.tafsili3,contacts.tafsili4 from contacts where pk = " + dt_pardakhtChequeCustomer.Rows[i]["customerPK"] + " and fpCode = " + fpCode);
                    if (dt_contact.Rows.Count < 1)
                    {
                        // A customer with no contact row for this fiscal code is skipped, and the
                        // loop goes on to the next customer.
                        continue;
                    }

                    DataTable dt_cheque = new DataTable();
                    // The cheque row gives number and price to both lines. If no row matches,
                    // Rows[0] throws and the catch shows the message.
                    dt_cheque = MainAction.PublicSelect("select * from cheque where pk = " + dt_bargashtCheque.Rows[0]["chequepk"]);

                    // Only the exact strings "1" and "2" post anything. Any other setting runs the
                    // queries for each customer but inserts no lines.
                    if (dt_settingKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "1")
                    {
                        DataTable dt_def = new DataTable();
                        // The default codes are read before the header and lines are created; a
                        // missing asnaddaryaftaniDefCodes row for this fpCode ends the method
                        // silently with nothing posted.
                        dt_def = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);
                        if (dt_def.Rows.Count < 1)
                        {
                            return;
                        }

                        // Mode "1" always opens a new header dated and timed from the return
                        // record, even when a type 34 header for that date already exists.
                        headerPK = CreateTitr(dt_bargashtCheque.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", dt_bargashtCheque.Rows[0]["time"].ToString(), fpCode);

                        // SHBody is shared state, so Reset runs first to keep values from the
                        // previous line out of this one.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt_cheque.Rows[0]["number"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt_bargashtCheque.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // Credit side: with a price of 2500, this line has bedehkar 0 and
                        // bestankar 2500, and the second line mirrors it, so the header stays
                        // balanced.
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt_cheque.Rows[0]["price"]);
                        MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + dt_cheque.Rows[0]["number"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        // The credit line is booked to the customer's own contact codes.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_contact.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_contact.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_contact.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_contact.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_contact.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_contact.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 34;

                        // sourcePK and sourceState tie the line back to the BargashtchequeCustomer
                        // record it came from.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_bargashtCheque.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 2 marks this as the credit line, matching the nonzero bestankar;
                        // the debit line uses 1.
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_chequeNumber = dt_cheque.Rows[0]["Number"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The line key passed here is maxNumber over shbody pk minus one, not a
                        // value returned by Insert. So this call must follow its Insert directly,
                        // with no other shbody insert in between.
                        Class1.ShenavarToSH(shenavar, headerPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                        // Reset again, so no contact codes or credit amount carry over into the
                        // debit line.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt_cheque.Rows[0]["number"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt_bargashtCheque.Rows[0]["date"].ToString();
                        // Debit side: the same cheque price, so both lines of the pair always
                        // carry equal amounts.
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt_cheque.Rows[0]["price"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + dt_cheque.Rows[0]["number"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        // The debit line takes its codes from the first asnaddaryaftaniDefCodes
                        // row for the fiscal code, not from the customer.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_def.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_def.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_def.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_def.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_def.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_def.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 34;

                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_bargashtCheque.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 1 marks the debit line.
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_chequeNumber = dt_cheque.Rows[0]["Number"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Links the shenavar rows to the debit line just inserted, using the same
                        // maxNumber minus one lookup as the credit line.
                        Class1.ShenavarToSH(shenavar, headerPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                    }

                    // Mode "2" groups lines under one type 34 header per date and fiscal code
                    // instead of one header per customer.
                    if (dt_settingKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "2")
                    {
                        DataTable dt_header = new DataTable();
                        // The return record's date is matched as a string, with any single quote
                        // doubled so the literal stays intact. Only Rows[0] is used if several
                        // headers match.
                        dt_header = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + Convert.ToString(dt_bargashtCheque.Rows[0]["date"]).Replace("'", "''") + "' and type = 34 and fpCode = " + fpCode);
                        // No header for this date yet: create one and post the pair exactly as in
                        // mode "1". A later customer in the loop repeats this query and may find
                        // the header made here.
                        if (dt_header.Rows.Count < 1)
                        {
                            // Unlike the branch that reuses a header, the default codes are
                            // checked before CreateTitr runs. A missing row therefore leaves no
                            // empty header behind.
                            DataTable dt_def = new DataTable();
                            dt_def = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnaddaryaftaniDefCodes where fpCode = " + fpCode);
                            if (dt_def.Rows.Count < 1)
                            {
                                return;
                            }

                            // The new key goes into headerPK and is used for both lines and both
                            // ShenavarToSH calls of this pair.
                            headerPK = CreateTitr(dt_bargashtCheque.Rows[0]["date"].ToString(), "برگشت چک مشتری", "2", "34", dt_bargashtCheque.Rows[0]["time"].ToString(), fpCode);

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt_cheque.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt_bargashtCheque.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt_cheque.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + dt_cheque.Rows[0]["number"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_contact.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_contact.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_contact.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_contact.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_contact.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_contact.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 34;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_bargashtCheque.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_chequeNumber = dt_cheque.Rows[0]["Number"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // Same maxNumber minus one lookup, so it again relies on no shbody
                            // insert happening between the Insert and this call.
                            Class1.ShenavarToSH(shenavar, headerPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");


                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt_cheque.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt_bargashtCheque.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt_cheque.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + dt_cheque.Rows[0]["number"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_def.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_def.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_def.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_def.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_def.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_def.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 34;

                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_bargashtCheque.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_chequeNumber = dt_cheque.Rows[0]["Number"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, headerPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");

                        }
                        else
                        {

                            // An existing header was found. The default codes are still required,
                            // and if they are missing the method returns before any line is added
                            // to that header.
                            DataTable dt_def = new DataTable();
                            dt_def = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from asnadDaryaftaniDefCodes where fpCode = " + fpCode);
                            if (dt_def.Rows.Count < 1)
                            {
                                return;
                            }

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt_cheque.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt_bargashtCheque.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt_cheque.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + dt_cheque.Rows[0]["number"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The lines join the header found by the date query, so several
                            // returns on the same date add lines under one header.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt_header.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_contact.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_contact.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_contact.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_contact.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_contact.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_contact.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 34;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_bargashtCheque.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_chequeNumber = dt_cheque.Rows[0]["Number"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // The found header's key is read again here, instead of from headerPK,
                            // which is still 0 in this branch.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt_header.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");


                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt_cheque.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt_bargashtCheque.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt_cheque.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "برگشت چک خرج شده به شماره " + dt_cheque.Rows[0]["number"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt_header.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt_def.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt_def.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt_def.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt_def.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt_def.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt_def.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 34;

                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt_bargashtCheque.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_chequeNumber = dt_cheque.Rows[0]["Number"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // The last link of the pair. After it, the loop moves to the next
                            // customer, or the method ends with everything it posted left in
                            // place.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt_header.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 34, "bargashtchequecustomer", "برگشت چک مشتری");
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Every exception, including a missing Rows[0] or a DBNull in a code column, is
                // shown as a message and not rethrown. Lines inserted before the failure stay
                // posted.
                MessageBox.Show(exp.Message);
            }
        }
    }
}
