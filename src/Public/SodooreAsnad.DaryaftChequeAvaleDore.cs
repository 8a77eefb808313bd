/*
 * Posts the opening-balance accounting lines for one cheque into a type-41 voucher. It reads the
 * cheque row, the opening date and the treasury setting for the fiscal code. With
 * sanadHesabdariType "1" it creates a new header on every call. With "2" it reuses the first
 * type-41 header found for fpCode and creates one only when none exists. In either mode, states 6,
 * 8, 9 and 10 debit the opening codes and credit the payable codes, and every other state credits
 * the opening codes and debits the receivable codes. Each line is built in the shared
 * MainDB.SHBody record, which is reset before it is filled and then inserted.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// The method returns nothing. It ends silently and posts nothing when the cheque is
        /// missing, when the treasury settings are missing, when a received cheque has no
        /// receivable codes, or when sanadHesabdariType is neither "1" nor "2". Otherwise it writes
        /// two body lines for the same amount, one debit and one credit, so each cheque leaves the
        /// voucher balanced.
        /// </summary>
        public static void DaryaftChequeAvaleDore(long chequePK, long fpCode)
        {
            // Any exception from the queries, the Convert calls or the inserts goes to the catch
            // at the end. The catch shows the message and the method returns normally, so the
            // caller gets no error signal.
            try
            {
                Class1 cs = new Class1();
                DataTable chequeTable = new DataTable();
                // chequePK is a long, so the filter is a plain number. Only Rows[0] is read
                // afterwards, which is the row whose pk equals chequePK.
                chequeTable = MainAction.PublicSelect("select * from cheque where pk = " + chequePK);
                // With no cheque row there is nothing to post, so the method leaves before it
                // reads any settings or creates a header.
                if (chequeTable.Rows.Count < 1)
                {
                    return ;
                }
                else
                {
                    DataTable settingPObject = new DataTable();
                    // Only eftetahiyehDate is taken from this table, and it becomes the date of
                    // any header created below. The row count is not checked, so with no
                    // SettingPublic row the Rows[0] access at header creation throws and the catch
                    // reports it.
                    settingPObject = MainAction.PublicSelect("select eftetahiyehDate from SettingPublic where fpcode = " + fpCode);

                    DataTable settingKhazanehObj = new DataTable();
                    // The first row's sanadHesabdariType selects between the two posting modes
                    // below.
                    settingKhazanehObj = MainAction.PublicSelect("select * from settingKhazaneh where fpCode =" + fpCode);
                    // Without a treasury settings row the mode cannot be chosen, so nothing is
                    // posted.
                    if (settingKhazanehObj.Rows.Count < 1)
                    {
                        return ;
                    }

                    // A received cheque needs the notes-receivable codes; without them nothing is posted,
                    // in either mode, rather than leaving a header and a lone credit line.
                    if (chequeTable.Rows[0]["state"].ToString() != "6" && chequeTable.Rows[0]["state"].ToString() != "8" && chequeTable.Rows[0]["state"].ToString() != "9" && chequeTable.Rows[0]["state"].ToString() != "10"
                        && ParamSql.Select("select pk from asnadDaryaftaniDefCodes where fpCode = @p0", fpCode).Rows.Count < 1)
                    {
                        return ;
                    }

                    // headerPk stays 0 unless a header is created. In mode "2" with an existing
                    // header it is never assigned, and those lines take the pk from
                    // eftetahiSanadTable instead.
                    long headerPk = 0;
                    // In mode "1" a fresh header is created on every call, so each cheque gets its
                    // own opening voucher. The two ifs at this level compare the same field
                    // against different strings, so at most one runs, and any other value posts
                    // nothing.
                    if (settingKhazanehObj.Rows[0]["sanadHesabdariType"].ToString() == "1")
                    {
                        // The result becomes SHBody_headerPK for both lines posted below. The
                        // header's date is the opening date from SettingPublic, not the cheque's
                        // date. The "41" passed here matches the SHBody_type written on each line
                        // and the type that mode "2" searches for.
                        headerPk = CreateTitr(settingPObject.Rows[0]["eftetahiyehDate"].ToString(), "سند افتتاحیه", "2", "41", "00:00:01", fpCode);


                        
                        DataTable eftetahiyehDefCodesTable = new DataTable();
                        // Only the first row is used. It supplies the opening-account codes for
                        // one side of every line pair in this mode, whether the cheque was
                        // received or paid.
                        eftetahiyehDefCodesTable = MainAction.PublicSelect("select * from EftetahiyehDefCodes where fpCode = " + fpCode);

                        // The state is compared as a string after ToString(). Every value other
                        // than "6", "8", "9" or "10" takes this received branch, and that includes
                        // a DBNull state, which becomes "". For example, state "3" comes here and
                        // state "8" goes to the else.
                        if (chequeTable.Rows[0]["state"].ToString() != "6" && chequeTable.Rows[0]["state"].ToString() != "8" && chequeTable.Rows[0]["state"].ToString() != "9" && chequeTable.Rows[0]["state"].ToString() != "10")
                        {
                            // Reset clears the shared record, so any field this block does not set
                            // starts fresh instead of keeping the previous insert's value. The
                            // same Reset, fill, Insert order is repeated for every line below.
                            MainDB.SHBody.Reset();
                            // atf takes the cheque number, and chequeNumber below reads the same
                            // column.
                            MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                            // The line date is the cheque's own date while the header date is the
                            // opening date, so a line and its header can carry different dates.
                            MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " از افتتاحیه ";
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            // Convert.ToInt64 throws on DBNull, so kol, moeen and tafsili1 to
                            // tafsili4 in the first EftetahiyehDefCodes row must all hold values.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 41;
                            // sourcePK links the line back to the cheque. It equals chequePK
                            // because the cheque query filtered on pk.
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            // bedBes follows the amount column. In every line of this method, 1
                            // goes with a bedehkar amount and 2 goes with a bestankar amount.
                            MainDB.SHBody.SHBody_bedBes = 2;
                            // "Number" differs only in case from "number". DataRow lookup by name
                            // falls back to a case-insensitive match, so both read the same
                            // column.
                            MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                            // Insert writes the record as it stands. It must come after every
                            // assignment and before the next Reset, or the line would be stored
                            // with missing or stale fields.
                            MainDB.SHBody.Insert(PublicVars.publicConString);




                            DataTable asnadDaryaftaniDefCodesTable = new DataTable();
                            // These are the notes-receivable account codes. The first row for
                            // fpCode is used. An empty result is detected before the header is
                            // created, so nothing is posted in that case.
                            asnadDaryaftaniDefCodesTable = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode);


                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                            // This is the debit side of the received pair, posted against the
                            // receivable codes for the same price as the credit line above.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " از افتتاحیه";
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 41;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            // bedBes 1 goes with the bedehkar amount set above.
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                        }
                        else
                        {
                            // The paid path covers states 6, 8, 9 and 10, and its directions are
                            // the reverse of the received path: the opening codes are debited and
                            // the payable codes are credited. For example, a price of 1,200,000
                            // gives bedehkar 1,200,000 on the opening codes here and bestankar
                            // 1,200,000 on the payable codes below.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            // The description differs from the received branch but still includes
                            // the cheque number and sarresidDate.
                            MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " به افتتاحیه ";
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 41;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            // The opening codes take the debit here, so bedBes is 1.
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);


                            DataTable asnadPardakhtaniDefCodesTable = new DataTable();
                            // Only the first AsnadPardakhtaniDefCodes row for fpCode is used.
                            // Unlike the receivable codes, this table is read without a prior row
                            // check, so with no row the Rows[0] access throws and the catch
                            // reports it.
                            asnadPardakhtaniDefCodesTable = MainAction.PublicSelect("select * from AsnadPardakhtaniDefCodes where fpCode = " + fpCode);

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                            // This is the credit side of the paid pair, and bedBes 2 below matches
                            // the bestankar amount.
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                            MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " به افتتاحیه";
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 41;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                        }
                    }
                    // In mode "2", all opening cheques of a fiscal code share one type-41 header.
                    // The query below finds it, and a new one is created only the first time.
                    if (settingKhazanehObj.Rows[0]["sanadHesabdariType"].ToString() == "2")
                    {
                        DataTable eftetahiSanadTable = new DataTable();
                        // If more than one type-41 header exists for fpCode, the pk of the first
                        // returned row is used.
                        eftetahiSanadTable = MainAction.PublicSelect("select code,pk from SHHEADER where type = 41 and fpCode = " + fpCode);
                        // When no header exists yet, one is created here and both lines are posted
                        // exactly as in mode "1". Later calls find it and take the else branch
                        // instead.
                        if (eftetahiSanadTable.Rows.Count < 1)
                        {
                            

                            // The arguments match the mode "1" header, so the lookup on type 41
                            // and fpCode above finds this header on the next call.
                            headerPk = CreateTitr(settingPObject.Rows[0]["eftetahiyehDate"].ToString(), "سند افتتاحیه", "2", "41", "00:00:01", fpCode);


                            DataTable eftetahiyehDefCodesTable = new DataTable();
                            eftetahiyehDefCodesTable = MainAction.PublicSelect("select * from EftetahiyehDefCodes where fpCode = " + fpCode);

                            // The same four paid states are split off as in mode "1".
                            if (chequeTable.Rows[0]["state"].ToString() != "6" && chequeTable.Rows[0]["state"].ToString() != "8" && chequeTable.Rows[0]["state"].ToString() != "9" && chequeTable.Rows[0]["state"].ToString() != "10")
                            {
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // The received pair under the newly created header: the opening
                                // codes are credited here, and the receivable codes are debited
                                // for the same price below.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " از افتتاحیه ";
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPk;
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 41;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);




                                DataTable asnadDaryaftaniDefCodesTable = new DataTable();
                                // The guard near the top has already confirmed that a row exists
                                // for this fpCode.
                                asnadDaryaftaniDefCodesTable = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode);


                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                                // This debit matches the credit above, so the new header is
                                // balanced after the two inserts.
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " از افتتاحیه ";
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPk;
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 41;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);

                            }
                            else
                            {
                                // The paid pair under the newly created header: the opening codes
                                // are debited here.
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " به افتتاحیه ";
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPk;
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 41;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);


                                DataTable asnadPardakhtaniDefCodesTable = new DataTable();
                                // Only the first payable-codes row is used, with no prior row
                                // check.
                                asnadPardakhtaniDefCodesTable = MainAction.PublicSelect("select * from AsnadPardakhtaniDefCodes where fpCode = " + fpCode);

                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // The credit to the payable codes completes the paid pair for the
                                // same price.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " به افتتاحیه";
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerPk;
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 41;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);

                            }
                        }
                        else
                        {
                            // With an existing header, both code tables are loaded before the
                            // state split, although the receivable table is read only on the
                            // received path.
                            DataTable eftetahiyehDefCodesTable = new DataTable();
                            eftetahiyehDefCodesTable = MainAction.PublicSelect("select * from EftetahiyehDefCodes where fpCode = " + fpCode);

                            DataTable asnadDaryaftaniDefCodesTable = new DataTable();
                            asnadDaryaftaniDefCodesTable = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode);

                            if (chequeTable.Rows[0]["state"].ToString() != "6" && chequeTable.Rows[0]["state"].ToString() != "8" && chequeTable.Rows[0]["state"].ToString() != "9" && chequeTable.Rows[0]["state"].ToString() != "10")
                            {
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " از افتتاحیه ";
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // The lines attach to the found header's pk rather than headerPk,
                                // which stays 0 on this branch. Each call adds two more lines to
                                // the same shared header.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(eftetahiSanadTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 41;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);




                                // This debit against the receivable codes balances the credit
                                // above, so the shared header stays balanced as cheques are added.
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " از افتتاحیه ";
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(eftetahiSanadTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(asnadDaryaftaniDefCodesTable.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 41;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);

                            }
                            else
                            {
                                // The paid pair is appended to the shared header, with the opening
                                // codes debited here.
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " به افتتاحیه ";
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(eftetahiSanadTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(eftetahiyehDefCodesTable.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 41;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);


                                DataTable asnadPardakhtaniDefCodesTable = new DataTable();
                                // The first payable-codes row is used for the credit line that
                                // follows.
                                asnadPardakhtaniDefCodesTable = MainAction.PublicSelect("select * from AsnadPardakhtaniDefCodes where fpCode = " + fpCode);

                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = chequeTable.Rows[0]["number"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = chequeTable.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // The credit to the payable codes mirrors the debit above for the
                                // same price.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chequeTable.Rows[0]["price"]);
                                MainDB.SHBody.SHBody_description = "پرداخت یک فقره چک به شماره " + chequeTable.Rows[0]["number"] + " و سررسید " + chequeTable.Rows[0]["sarresidDate"] + " به افتتاحیه";
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(eftetahiSanadTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(asnadPardakhtaniDefCodesTable.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 41;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(chequeTable.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_chequeNumber = chequeTable.Rows[0]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);

                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The message is the only trace of a failure. No code in this method removes lines
                // that were inserted before the exception.
                MessageBox.Show(ex.Message);
            }
        }

       
    }

   


}
