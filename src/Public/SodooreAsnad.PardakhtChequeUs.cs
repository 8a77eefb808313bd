/*
 * Turns one saved payment made with the company's own cheques into accounting voucher lines.
 * PardakhtChequeUs first reads the payment, the treasury setting for the fiscal code, the payee
 * contact and the default code row. The setting's sanadHesabdariType then picks the mode: "1"
 * opens a new voucher header on every call, while "2" reuses the header already written for the
 * same day and type 30 and creates one only when none exists. For each linked cheque it fills the
 * shared MainDB.SHBody object twice and inserts it: a credit line on the default accounts and a
 * debit line on the contact's accounts, both for the cheque price. Class1.ShenavarToSH is called
 * after each insert, so Insert must always come first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Telerik.WinControls.UI;
using Public;
using System.Data;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Static, so one table is shared by every caller in the process; it starts with no columns
        /// or rows, and PardakhtChequeUs neither reads nor writes it.
        /// </summary>
        public static DataTable depoCache = new DataTable();
        /// <summary>
        /// Both arrays have six slots, indexes 0 to 5, and start as all zeros because long elements
        /// default to 0; being static, values written anywhere persist for later callers.
        /// </summary>
        public static long[] mojoodiyeKalaDefCodes = new long[6];
        public static long[] btsDefCodes = new long[6];
        /// <summary>
        /// Starts at -1 until code elsewhere assigns it; the method below does not use it and
        /// instead branches on the sanadHesabdariType column read from settingKhazaneh on each
        /// call.
        /// </summary>
        public static int sanadHesabdariType = -1;
        public static string saleMaliType = string.Empty;
        /// <summary>
        /// Four static values declared together, each starting at 0 and shared by every call in the
        /// process.
        /// </summary>
        public static long tafsili4 = 0, firsttafsili4 = 0, firsttafsili4MK = 0, besTafsili4 = 0;

        /// <summary>
        /// pardakhtPK selects the payment row, and shenavar is handed unchanged to ShenavarToSH
        /// after every inserted line. fpCode scopes the settings, default codes, header lookup and
        /// maxNumber. Nothing is written and no error is raised when the payment is missing, asnad2
        /// is not above 0, no setting row exists, or sanadHesabdariType is neither "1" nor "2".
        /// </summary>
        public static void PardakhtChequeUs(long pardakhtPK, DataTable shenavar,long fpCode)
        {
            // One Class1 instance serves GetFactorType, GetCustomerName and maxNumber for the
            // whole call.
            Class1 c1 = new Class1();
            DataTable dtUs = new DataTable();
            // The left join keeps the payment even when relatedFactorPK matches no factor header;
            // factorCode is then DBNull and prints as empty text. Only Rows[0] of this result is
            // read afterwards.
            dtUs = MainAction.PublicSelect("select pardakht.asnad1,pardakht.asnad2,pardakht.bankbank,factorHeader.code as factorCode,pardakht.relatedFactorPK,pardakht.relatedFactorSource,pardakht.pk,pardakht.code"
                + ",pardakht.date,pardakht.naqd,pardakht.naqdDescription,pardakht.bankPrice,pardakht.bankbank,pardakht.fpCode,pardakht.customerPK,pardakht.evberaPK,pardakht.time,pardakht.takhfifPrice"
                + ",pardakht.userPKCreate,pardakht.shenavar,pardakht.createDate from pardakht left join factorHeader on pardakht.relatedFactorPK = factorHeader.pk where pardakht.pk = " + pardakhtPK.ToString());
            // An unknown pardakhtPK yields zero rows, and the method then ends without touching
            // any table.
            if(dtUs.Rows.Count < 1)
            {

            }
            else
            {
                // Voucher lines are produced only when asnad2 is above 0; Convert.ToInt64 throws
                // InvalidCastException if the column holds DBNull.
                if(Convert.ToInt64(dtUs.Rows[0]["asnad2"]) > 0)
                {
                    // Holds the pk returned by CreateTitr. On the mode "2" path that reuses an
                    // existing header it stays 0, and tr's pk is used instead.
                    long headerpk = 0;
                    DataTable dtSetting = new DataTable();
                    // Setting row for this fiscal code; only its first row decides the voucher
                    // mode.
                    dtSetting = MainAction.PublicSelect("select * from settingKhazaneh where fpcode = " + fpCode.ToString());
                    // Without a setting row for fpCode, nothing is posted for this payment.
                    if (dtSetting.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        DataTable dtContact = new DataTable();
                        // Supplies kol, moeen and tafsili1 to tafsili4 for the debit line of every
                        // cheque; only Rows[0] is read.
                        dtContact = MainAction.PublicSelect("select * from contacts where pk = " + dtUs.Rows[0]["customerPK"]?.ToString());
                        DataTable dtCodes = new DataTable();
                        // Supplies the account codes for the credit line of every cheque; only
                        // Rows[0] is read, so one default set applies to all cheques of the
                        // payment.
                        dtCodes = MainAction.PublicSelect("select * from asnadpardakhtaniDefCodes where fpcode = " + fpCode.ToString());
                        // Mode "1": a fresh voucher header is created on each call, so two
                        // payments on the same day land in two separate headers.
                        if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
                        {
                            // The "30" passed here matches the type 30 given to every body line
                            // and the type = 30 filter of the mode "2" header lookup.
                            headerpk = SodooreAsnad.CreateTitr(dtUs.Rows[0]["date"].ToString(), "پرداخت چک خودمان", "2", "30", dtUs.Rows[0]["time"].ToString(), fpCode);
                            DataTable dtCheques = new DataTable();
                            // The alias gives cheque.description a name of its own beside the
                            // columns pulled in by *. When no cheques are linked, the loop does
                            // not run and the new header gets no body lines.
                            dtCheques = MainAction.PublicSelect("select cheque.description as chequeDescription,* from cheque inner join pardakhtChequeUs on pardakhtchequeUs.chequePK = cheque.pk where pardakhtchequeUs.pardakhtPK = " + pardakhtPK.ToString());
                            // Each cheque yields two inserted lines, credit then debit, with equal
                            // amounts. For example, cheques of 3,000,000 and 2,000,000 produce
                            // four lines whose credits and debits each total 5,000,000.
                            for (int i = 0; i < dtCheques.Rows.Count; i++)
                            {
                                DataTable dtBank = new DataTable();
                                // Bank name for the description text; dtBank.Rows[0] is read for
                                // both lines of this cheque.
                                dtBank = MainAction.PublicSelect("select name from bank1 where pk = " + dtCheques.Rows[i]["bank"]?.ToString());

                                // MainDB.SHBody is one shared object that is filled and inserted
                                // repeatedly, so Reset runs before each line is populated.
                                MainDB.SHBody.Reset();
                                // atf takes the payment code, the same value used in the
                                // description tail and in relatedSanadVal.
                                MainDB.SHBody.SHBody_atf = dtUs.Rows[0]["code"].ToString();
                                // The full date string is stored here, while mode "2" matches
                                // headers on only its first 10 characters.
                                MainDB.SHBody.SHBody_baseSanadDate = dtUs.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // The credit line carries the full cheque price with bedehkar 0;
                                // the debit line below mirrors it.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheques.Rows[i]["price"]);
                                string relatedfactor = string.Empty;
                                // relatedFactorPK is compared as text, so only the exact string
                                // "0" counts as no related factor. Otherwise the suffix adds the
                                // factor type from GetFactorType and the factor code from the
                                // join.
                                if (dtUs.Rows[0]["relatedFactorPK"].ToString() != "0")
                                {
                                    relatedfactor = " | بابت " + c1.GetFactorType(dtUs.Rows[0]["relatedFactorSource"].ToString()) + " " + dtUs.Rows[0]["factorCode"].ToString();
                                }
                                string chequeDescription = string.Empty;
                                // Blank or whitespace-only cheque descriptions add nothing; any
                                // other description is trimmed and prefixed with a " | "
                                // separator.
                                if (dtCheques.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
                                {
                                    chequeDescription = " | " + dtCheques.Rows[i]["chequeDescription"].ToString().Trim();
                                }
                                // The two forms differ only in whether "-" plus naqdDescription
                                // follows the customer name. The remaining order is cheque number,
                                // bank, customer, cheque description, factor suffix, then payment
                                // code.
                                if (dtUs.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                {
                                    MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + chequeDescription + relatedfactor + " | پرداخت شماره "+ dtUs.Rows[0]["code"].ToString(); 
                                }
                                else
                                {
                                    MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dtUs.Rows[0]["naqdDescription"].ToString() + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                }
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK =headerpk;
                                // Credit-side accounts come from the default code row, not from
                                // the contact.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCodes.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCodes.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCodes.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCodes.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCodes.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCodes.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 30;
                                // sourcePK and sourceState tie the line back to this payment row.
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtUs.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // DataRow looks up columns without regard to case when the name is
                                // unambiguous, so "Number" here reads the same value as "number"
                                // in the description.
                                MainDB.SHBody.SHBody_chequeNumber = dtCheques.Rows[i]["Number"].ToString();
                                // bedBes is 2 on the line carrying bestankar and 1 on the one
                                // carrying bedehkar, so the marker and the amount fields must be
                                // changed together.
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtUs.Rows[0]["code"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dtUs.Rows[0]["code"].ToString();
                                // Insert must run before ShenavarToSH, because the row id passed
                                // there is computed from maxNumber after this insert.
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The row id argument is maxNumber for shbody.pk minus 1, read
                                // right after the insert; the header pk, type 30 and source name
                                // are the same for both lines of each cheque.
                                Class1.ShenavarToSH(shenavar, headerpk, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 30, "pardakhtchequeus", "پرداخت چک خودمان");

                                // Second line of the pair: the debit side for the same cheque and
                                // amount.
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = dtUs.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = dtUs.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheques.Rows[i]["price"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                // Rebuilt from the same payment values, so it equals the credit
                                // line's suffix.
                                if (dtUs.Rows[0]["relatedFactorPK"].ToString() != "0")
                                {
                                    relatedfactor = " | بابت " + c1.GetFactorType(dtUs.Rows[0]["relatedFactorSource"].ToString()) + " " + dtUs.Rows[0]["factorCode"].ToString();
                                }
                                 // Reassigned rather than redeclared, because the variable already
                                 // exists in this loop body.
                                 chequeDescription = string.Empty;
                                if (dtCheques.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
                                {
                                    chequeDescription = " | " + dtCheques.Rows[i]["chequeDescription"].ToString().Trim();
                                }
                                if (dtUs.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                {
                                    MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                }
                                else
                                {
                                    MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dtUs.Rows[0]["naqdDescription"].ToString() + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                }
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = headerpk;
                                // Debit-side accounts come from the payee contact's kol, moeen and
                                // tafsili columns.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContact.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContact.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContact.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContact.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContact.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContact.Rows[0]["tafsili4"]);

                                MainDB.SHBody.SHBody_type = 30;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtUs.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                // 1 marks the debit line, pairing with bedehkar set above.
                                MainDB.SHBody.SHBody_bedBes = 1;

                                MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtUs.Rows[0]["code"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dtUs.Rows[0]["code"].ToString();

                                MainDB.SHBody.SHBody_chequeNumber = dtCheques.Rows[i]["Number"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Same call as after the credit line, now run after the debit row
                                // has been inserted.
                                Class1.ShenavarToSH(shenavar, headerpk, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 30, "pardakhtchequeus", "پرداخت چک خودمان");
                            }
                        }
                        // This is a separate if rather than an else if, but the setting value
                        // cannot be both "1" and "2", so at most one mode runs per call.
                        if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
                        {

                            DataTable tr = new DataTable();
                            // The first 10 characters of the stored date, trimmed, form the day
                            // key. Substring throws ArgumentOutOfRangeException if the date text
                            // is shorter than 10 characters. Only headers with type 30 under the
                            // same fpCode match.
                            tr = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtUs.Rows[0]["date"].ToString().Substring(0, 10).Trim() + "' and type = 30 and fpCode = " + fpCode.ToString());
                            // No header exists yet for this day, so one is created and lines are
                            // posted into it as in mode "1"; the header takes the date and time of
                            // this first payment.
                            if (tr.Rows.Count < 1)
                            {
                                headerpk = SodooreAsnad.CreateTitr(dtUs.Rows[0]["date"].ToString(), "پرداخت چک خودمان", "2", "30", dtUs.Rows[0]["time"].ToString(), fpCode);
                                DataTable dtCheques = new DataTable();
                                dtCheques = MainAction.PublicSelect("select cheque.description as chequeDescription,* from cheque inner join pardakhtChequeUs on pardakhtchequeUs.chequePK = cheque.pk where pardakhtchequeUs.pardakhtPK = " + pardakhtPK.ToString());
                                // Same two-line-per-cheque posting as mode "1", attached to the
                                // header just created.
                                for (int i = 0; i < dtCheques.Rows.Count; i++)
                                {
                                    DataTable dtBank = new DataTable();
                                    // Bank name is looked up per cheque, as in mode "1".
                                    dtBank = MainAction.PublicSelect("select name from bank1 where pk = " + dtCheques.Rows[i]["bank"]?.ToString());
                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtUs.Rows[0]["code"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtUs.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = 0;
                                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheques.Rows[i]["price"]);
                                    string relatedfactor = string.Empty;
                                    if (dtUs.Rows[0]["relatedFactorPK"].ToString() != "0")
                                    {
                                        relatedfactor = " | بابت " + c1.GetFactorType(dtUs.Rows[0]["relatedFactorSource"].ToString()) + " " + dtUs.Rows[0]["factorCode"].ToString();
                                    }
                                    string chequeDescription = string.Empty;
                                    if (dtCheques.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
                                    {
                                        chequeDescription = " | " + dtCheques.Rows[i]["chequeDescription"].ToString().Trim();
                                    }
                                    if (dtUs.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                    {
                                        MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                    }
                                    else
                                    {
                                        MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dtUs.Rows[0]["naqdDescription"].ToString() + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                    }
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    // headerpk is the header just created, so later payments on
                                    // this date find it through the lookup above.
                                    MainDB.SHBody.SHBody_headerPK = headerpk;
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCodes.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCodes.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCodes.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCodes.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCodes.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCodes.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 30;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtUs.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 2;

                                    MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtUs.Rows[0]["code"]);
                                    MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dtUs.Rows[0]["code"].ToString();

                                    MainDB.SHBody.SHBody_chequeNumber = dtCheques.Rows[i]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // Runs after the credit insert so the row id computed from
                                    // maxNumber refers to this line.
                                    Class1.ShenavarToSH(shenavar, headerpk, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 30, "pardakhtchequeus", "پرداخت چک خودمان");

                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtUs.Rows[0]["code"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtUs.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheques.Rows[i]["price"]);
                                    MainDB.SHBody.SHBody_bestankar = 0;
                                    if (dtUs.Rows[0]["relatedFactorPK"].ToString() != "0")
                                    {
                                        relatedfactor = " | بابت " + c1.GetFactorType(dtUs.Rows[0]["relatedFactorSource"].ToString()) + " " + dtUs.Rows[0]["factorCode"].ToString();
                                    }
                                    chequeDescription = string.Empty;
                                    if (dtCheques.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
                                    {
                                        chequeDescription = " | " + dtCheques.Rows[i]["chequeDescription"].ToString().Trim();
                                    }
                                    if (dtUs.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                    {
                                        MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                    }
                                    else
                                    {
                                        MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dtUs.Rows[0]["naqdDescription"].ToString() + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                    }
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = headerpk;
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContact.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContact.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContact.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContact.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContact.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContact.Rows[0]["tafsili4"]);

                                    MainDB.SHBody.SHBody_type = 30;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtUs.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 1;

                                    MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtUs.Rows[0]["code"]);
                                    MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dtUs.Rows[0]["code"].ToString();

                                    MainDB.SHBody.SHBody_chequeNumber = dtCheques.Rows[i]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // Same call for the debit row of this cheque.
                                    Class1.ShenavarToSH(shenavar, headerpk, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 30, "pardakhtchequeus", "پرداخت چک خودمان");
                                }

                            }
                            else
                            {
                                // A header already exists for this day, so CreateTitr is not
                                // called and every line is attached to tr.Rows[0]; if several
                                // headers match, the first returned row wins.
                                DataTable dtCheques = new DataTable();
                                dtCheques = MainAction.PublicSelect("select cheque.description as chequeDescription,* from cheque inner join pardakhtChequeUs on pardakhtchequeUs.chequePK = cheque.pk where pardakhtchequeUs.pardakhtPK = " + pardakhtPK.ToString());
                                for (int i = 0; i < dtCheques.Rows.Count; i++)
                                {
                                    DataTable dtBank = new DataTable();
                                    dtBank = MainAction.PublicSelect("select name from bank1 where pk = " + dtCheques.Rows[i]["bank"]?.ToString());
                                    // Reset again per line for the same shared-object reason as in
                                    // mode "1".
                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtUs.Rows[0]["code"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtUs.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = 0;
                                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtCheques.Rows[i]["price"]);
                                    string relatedfactor = string.Empty;
                                    if (dtUs.Rows[0]["relatedFactorPK"].ToString() != "0")
                                    {
                                        relatedfactor = " | بابت " + c1.GetFactorType(dtUs.Rows[0]["relatedFactorSource"].ToString()) + " " + dtUs.Rows[0]["factorCode"].ToString();
                                    }
                                    string chequeDescription = string.Empty;
                                    if (dtCheques.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
                                    {
                                        chequeDescription = " | " + dtCheques.Rows[i]["chequeDescription"].ToString().Trim();
                                    }
                                    if (dtUs.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                    {
                                        MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                    }
                                    else
                                    {
                                        MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dtUs.Rows[0]["naqdDescription"].ToString() + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                    }
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    // The header pk comes from the lookup, not from headerpk,
                                    // which is still 0 on this path.
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(tr.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCodes.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCodes.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCodes.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCodes.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCodes.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCodes.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 30;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtUs.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    // Credit marker, paired with the bestankar amount above.
                                    MainDB.SHBody.SHBody_bedBes = 2;

                                    MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtUs.Rows[0]["code"]);
                                    MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dtUs.Rows[0]["code"].ToString();

                                    MainDB.SHBody.SHBody_chequeNumber = dtCheques.Rows[i]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // tr's pk is passed here too, keeping ShenavarToSH on the same
                                    // header as the lines.
                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(tr.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 30, "pardakhtchequeus", "پرداخت چک خودمان");

                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dtUs.Rows[0]["code"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = dtUs.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtCheques.Rows[i]["price"]);
                                    MainDB.SHBody.SHBody_bestankar = 0;
                                    if (dtUs.Rows[0]["relatedFactorPK"].ToString() != "0")
                                    {
                                        relatedfactor = " | بابت " + c1.GetFactorType(dtUs.Rows[0]["relatedFactorSource"].ToString()) + " " + dtUs.Rows[0]["factorCode"].ToString();
                                    }
                                    chequeDescription = string.Empty;
                                    if (dtCheques.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
                                    {
                                        chequeDescription = " | " + dtCheques.Rows[i]["chequeDescription"].ToString().Trim();
                                    }
                                    if (dtUs.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                    {
                                        MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                    }
                                    else
                                    {
                                        MainDB.SHBody.SHBody_description = "پرداخت چک خودمان به شماره " + dtCheques.Rows[i]["number"]?.ToString() + " بانک " + dtBank.Rows[0]["name"]?.ToString() + " به " + c1.GetCustomerName(Convert.ToInt64(dtUs.Rows[0]["customerPK"]), PublicVars.publicConString) + "-" + dtUs.Rows[0]["naqdDescription"].ToString() + chequeDescription + relatedfactor + " | پرداخت شماره " + dtUs.Rows[0]["code"].ToString();
                                    }
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    // The debit line goes into the same reused header as its
                                    // credit line.
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(tr.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtContact.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtContact.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtContact.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtContact.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtContact.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtContact.Rows[0]["tafsili4"]);

                                    MainDB.SHBody.SHBody_type = 30;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtUs.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    // Debit marker, paired with bedehkar set from the cheque
                                    // price.
                                    MainDB.SHBody.SHBody_bedBes = 1;

                                    MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtUs.Rows[0]["code"]);
                                    MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + dtUs.Rows[0]["code"].ToString();

                                    MainDB.SHBody.SHBody_chequeNumber = dtCheques.Rows[i]["Number"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // Final call for each cheque on this path, again after the
                                    // insert so the computed row id follows it.
                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(tr.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 30, "pardakhtchequeus", "پرداخت چک خودمان");
                                }



                            }

                        }
                    }
                }

               

            }
        }
    }
}
