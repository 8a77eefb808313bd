/*
 * Turns one bank payment into accounting voucher entries. It reads the payment's bank lines, the
 * fee coding and treasury settings for fpCode, and the customer's account codes.
 * settingKhazaneh.sanadHesabdariType then picks the header. Mode "1" creates a header per payment
 * through CreateTitr. Mode "2" shares one header per date and creates it only when none exists.
 * For each bank line it fills and inserts the shared MainDB.SHBody object for a bank credit, a
 * customer debit and, on a nonzero karmozd, fee entries, handing each entry to Class1.ShenavarToSH
 * with shenavar. Nothing is posted without bank lines, a positive bankPrice or a settings row.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts one payment's bank lines as voucher entries. For each row of the
        /// pardakht/pardakhtBank join it writes a bank credit and a customer debit, and, when that
        /// row has a nonzero karmozd, a fee credit to the bank and a fee debit to the configured
        /// fee account. fpCode selects the settings row, the voucher, the entries and the fee
        /// coding.
        /// </summary>
        public static void PardakhtBank(long pardakhtPK, DataTable shenavar , long fpCode)
        {

            // classObject supplies the instance helpers GetFactorType and maxNumber. The static
            // Class1 helpers ShenavarToSH and GetBankUSName are called on the type itself.
            Class1 classObject = new Class1();
            DataTable pardakhtDT = new DataTable();
            // Returns one row per pardakhtBank line of this payment. The inner join yields no rows
            // for a payment without bank lines. The left join keeps rows whose relatedFactorPK
            // matches no factorHeader, leaving factorCode null. Every row comes from the same
            // pardakht record, so the pardakht columns (code, date, naqdDescription, customerPK,
            // relatedFactorPK) are equal on every row. Only karmozd, pardakhtBankPrice and
            // pardakhtbankBankPK differ from row to row.
            pardakhtDT = MainAction.PublicSelect("select pardakht.naqdDescription,factorHeader.code as factorCode,pardakht.code,pardakht.date,pardakht.time,pardakht.customerPK,pardakht.relatedFactorPK,pardakht.relatedFactorSource,pardakht.bankPrice,pardakht.pk as pardakhtPK,pardakhtBank.karmozd,pardakhtBank.price as pardakhtBankPrice,pardakhtBank.bankPK as pardakhtbankBankPK from pardakht inner join pardakhtBank on pardakht.pk = pardakhtBank.pardakhtPK left join factorHeader on factorHeader.pk = pardakht.relatedFactorPK where pardakht.pk = " + pardakhtPK.ToString());
           
             


                
            // No rows means no bank lines for this payment, or no such payment. The method returns
            // before reading any settings or writing anything.
            if (pardakhtDT.Rows.Count<1)
                return;

            DataTable tafsiliesKarmozd = new DataTable();
            // The fee coding is read once for the whole call, with fpCode passed as the @p0
            // parameter. Only its first row is ever used. An empty result matters only when a fee
            // debit is about to be written.
            tafsiliesKarmozd = ParamSql.Select("select * from PardakhtKarmozdBankiDefCodes where fpCode = @p0", fpCode);

            // Posting is gated on the payment-level bankPrice of the first row, not on the
            // per-line prices. For a numeric column Convert.ToInt64 rounds to the nearest whole
            // number. A bankPrice of 0.4 therefore becomes 0 and nothing is posted, while 0.6
            // becomes 1 and passes.
            if (Convert.ToInt64(pardakhtDT.Rows[0]["bankPrice"]) > 0)
            {
                
          

                    // titrPK gets a header key only from CreateTitr. The branch that reuses an
                    // existing daily header reads its key from titrDT instead, and titrPK stays 0
                    // there.
                    long titrPK = 0;
                DataTable khazanehDT = new DataTable();
                // Settings row for this fpCode. Without it the method returns silently, writing no
                // voucher and showing no message.
                khazanehDT = MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode.ToString());
                if (khazanehDT.Rows.Count < 1)
                    return;

                DataTable opDesDT = new DataTable();
                // Account coding and name parts of the customer. Every entry reads row 0, so
                // customerPK must match a contacts row. kol, moeen and tafsili1 to tafsili4 become
                // the debit side, and haname, hafamily and honame build the description text.
                opDesDT = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haname,honame,hafamily from contacts where pk = " + pardakhtDT.Rows[0]["customerPK"].ToString());


                // Mode 1 gives each payment its own header. This test and the mode 2 test below
                // are separate ifs on the same string, so at most one of them runs. Any other
                // value posts nothing.
                if (khazanehDT.Rows[0]["sanadHesabdariType"].ToString() == "1" )
                    {

                    // CreateTitr receives the full date and time strings, the title "پرداخت بانک"
                    // (bank payment), "2", "28" and fpCode. Its returned key becomes headerPK for
                    // every entry of this payment. The "28" matches the type 28 given to the main
                    // entries below.
                    titrPK = CreateTitr(pardakhtDT.Rows[0]["date"].ToString(), "پرداخت بانک" ,"2","28", pardakhtDT.Rows[0]["time"].ToString() ,fpCode);
                
                   
                    // Each bank line yields a bank credit and a customer debit of equal amount,
                    // plus up to two fee entries when it has a fee. With fee coding present, a
                    // payment split across two banks with a fee on one of them writes six entries
                    // under one header.
                    for (int i = 0; i < pardakhtDT.Rows.Count; i++)                 {
                        

                        DataTable bankDT = new DataTable();
                        // Looks up the bank by this line's own bankPK, so each line credits the
                        // coding of the bank it was paid from. The same bankDT row is reused for
                        // the fee credit further down.
                        bankDT = MainAction.PublicSelect("select * from bank1 where pk = " + pardakhtDT.Rows[i]["pardakhtbankbankPK"].ToString());



                        // The same static SHBody object is filled and inserted for every entry, so
                        // each entry starts with Reset before its fields are assigned.
                        MainDB.SHBody.Reset();
                        // atf carries the payment code, which is equal on every row.
                        MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // Credit side of the main pair: the bank account pays out this line's
                        // price. A line of 1,000,000 gives bestankar 1,000,000 here and bedehkar
                        // 1,000,000 on the customer entry, so each pair balances by itself.
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[i]["pardakhtBankPrice"]);
                        string factorDes = string.Empty;
                        // factorDes is appended only when the payment is tied to a factor. A null
                        // relatedFactorPK converts to an empty string, which is not "0", so the
                        // suffix is still built. factorCode is then empty when the left join found
                        // no factorHeader. Example: type text T from GetFactorType and factorCode
                        // 15 give " | بابت T 15".
                        if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                            factorDes = " | بابت " + classObject.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();

                        // The description is "پرداخت از طریق بانک به" (payment through bank to),
                        // then the contact name, the factor suffix and the payment number. The
                        // three name parts are joined with single spaces and only the ends are
                        // trimmed. haname A with empty hafamily and honame gives A. An empty
                        // hafamily between two filled parts leaves two spaces inside.
                        if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                            MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        else
                            MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + "-" + pardakhtDT.Rows[i]["naqdDescription"].ToString() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        // fpCode tags the entry with the same code used to find its header,
                        // settings and fee coding.
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = titrPK;
                        // The credit goes to the bank's own kol, moeen and four tafsili codes from
                        // bank1. These columns must hold numbers, since Convert.ToInt64 cannot
                        // convert a database null.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankDT.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankDT.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankDT.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankDT.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankDT.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankDT.Rows[0]["tafsili4"]);

                        // Type 28 marks the main bank payment entries. The fee entries further
                        // down use 63.
                        MainDB.SHBody.SHBody_type = 28;
                        // sourcePK links the entry to the pardakht row, which is the pardakhtPK
                        // passed in. sourceState 1 is set on every entry this method writes.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64( pardakhtDT.Rows[0]["pardakhtpk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes follows the side that carries the amount: 2 on entries with a
                        // bestankar value and 1 on entries with a bedehkar value, throughout this
                        // method.
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        // relatedSanadVal is the payment code converted to double, so the code
                        // column has to hold a number or numeric text.
                        MainDB.SHBody.SHBody_relatedSanadVal =Convert.ToDouble( pardakhtDT.Rows[0]["code"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();

                        // Insert writes the filled entry through the shared connection string
                        // before ShenavarToSH is called for it.
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The body key handed to ShenavarToSH is maxNumber of shbody's pk for this
                        // fpCode, minus one, computed right after Insert. Every entry repeats this
                        // Insert-then-ShenavarToSH pair. The two calls must stay adjacent so the
                        // computed key refers to the entry just written. Type 28 and the
                        // pardakhtbank tag go with the main entries.
                        Class1.ShenavarToSH(shenavar, titrPK, classObject.maxNumber("pk", "shbody" , fpCode,PublicVars.publicConString) - 1, 28, "pardakhtbank", "پرداخت بانک");



                        // Debit side of the pair: the customer receives the same line price, coded
                        // to the contact's accounts instead of the bank's.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[i]["pardakhtBankPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        // Recomputed from the same row-0 columns as before, so factorDes holds the
                        // same text as on the credit entry.
                        if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                            factorDes = " | بابت " + classObject.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();

                        if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                            MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        else
                            MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + "-" + pardakhtDT.Rows[i]["naqdDescription"].ToString() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = titrPK;
                        // kol, moeen and tafsili come from the contacts row here, which makes this
                        // the customer's side of the pair.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(opDesDT.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(opDesDT.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(opDesDT.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(opDesDT.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(opDesDT.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(opDesDT.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 28;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pardakhtpk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 1 pairs with the bedehkar amount set above.
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, titrPK, classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1, 28, "pardakhtbank", "پرداخت بانک");

                            
                            if (Convert.ToDouble( pardakhtDT.Rows[i]["karmozd"]) != 0)
                            {
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                            // The fee is credited to the same bank account as the line price. A
                            // fee of 5,000 gives the bank 5,000 in bestankar here and the fee
                            // account 5,000 in bedehkar on the next entry.
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[i]["karmozd"]);
                                // The fee description is "پرداخت کارمزد بانکی ، بانک" followed by
                                // the name GetBankUSName gives for this line's bank, then the
                                // factor suffix and payment number. It uses neither
                                // naqdDescription nor the contact name.
                                MainDB.SHBody.SHBody_description = "پرداخت کارمزد بانکی ، بانک " + Class1.GetBankUSName(Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtBankBankPK"])) + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = titrPK;
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankDT.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankDT.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankDT.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankDT.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankDT.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankDT.Rows[0]["tafsili4"]);
                                // Type 63 separates fee entries from the type 28 entries.
                                // ShenavarToSH below gets 63 and the pardakhtkarmozdbank tag to
                                // match.
                                MainDB.SHBody.SHBody_type = 63;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pardakhtpk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, titrPK, classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1, 63, "pardakhtkarmozdbank", "پرداخت کارمزد بانک");
                                // The fee debit needs a fee coding row for this fpCode. Without
                                // one, the fee credit above is already inserted, no debit is
                                // written for it, and a warning asking for the bank fee coding is
                                // shown. With several fee lines the warning appears once per line.
                                if (tafsiliesKarmozd.Rows.Count > 0)
                                {
                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[i]["karmozd"]);
                                    MainDB.SHBody.SHBody_bestankar = 0;
                                    MainDB.SHBody.SHBody_description = "پرداخت کارمزد بانکی ، بانک " + Class1.GetBankUSName(Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtBankBankPK"])) + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = titrPK;
                                    // The debit goes to the kol, moeen and tafsili codes of the
                                    // first fee coding row, whichever bank the line used.
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 63;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[0]["pardakhtpk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 1;
                                    MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                                    MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // Last entry of a fee-bearing line in mode 1. The loop then
                                    // continues with the next bank line under the same titrPK.
                                    Class1.ShenavarToSH(shenavar, titrPK, classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1,63, "pardakhtkarmozdbank", "پرداخت کارمزد بانک");
                                }
                                else
                                    MessageBox.Show("لطفا کدینگ کارمزد بانکی را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                            }
                            


                        }
                    }
                // Mode 2 collects a day's bank payments under one header. It looks for an existing
                // type 28 header with this payment's date and fpCode and creates one only when
                // none is found.
                if( khazanehDT.Rows[0]["sanadHesabdariType"].ToString() == "2" )
                    {
                        DataTable titrDT = new DataTable();
                    // The date is matched on its first ten characters after trimming, so anything
                    // past them, such as a time part, is ignored. A date string shorter than ten
                    // characters makes Substring throw ArgumentOutOfRangeException. The date is
                    // placed in quotes directly in the SQL text.
                    titrDT = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + pardakhtDT.Rows[0]["date"].ToString().Substring(0, 10).Trim() + "' and type = 28 and fpCode = " + fpCode.ToString());
                    // No header for this day yet: one is created with the same CreateTitr
                    // arguments as in mode 1. CreateTitr gets the full date string, while this
                    // lookup compares only the first ten characters.
                    if (titrDT.Rows.Count < 1)
                    {

                        // The new header's key is kept in titrPK and used for every entry of this
                        // payment, just as in mode 1.
                        titrPK = CreateTitr(pardakhtDT.Rows[0]["date"].ToString(), "پرداخت بانک" ,"2","28", pardakhtDT.Rows[0]["time"].ToString() ,fpCode);

                        // From here to the end of this loop the entries match mode 1. The only
                        // difference is that sourcePK is read from the current row, which holds
                        // the same pardakhtpk value.
                        for (int i = 0; i < pardakhtDT.Rows.Count; i++)
                        {


                            DataTable bankDT = new DataTable();
                            // bankDT is declared inside the loop, so each bank line and its fee
                            // credit use that line's bank coding.
                            bankDT = MainAction.PublicSelect("select * from bank1 where pk = " + pardakhtDT.Rows[i]["pardakhtbankbankPK"].ToString());



                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // Credit of this line's price to the bank account, as in mode 1.
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[i]["pardakhtBankPrice"]);
                            // factorDes is declared per iteration here too, so each line rebuilds
                            // its factor suffix from the payment columns.
                            string factorDes = string.Empty;
                            if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                                factorDes = " | بابت " + classObject.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();

                            if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                            else
                                MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + "-" + pardakhtDT.Rows[i]["naqdDescription"].ToString() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = titrPK;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankDT.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankDT.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankDT.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankDT.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankDT.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankDT.Rows[0]["tafsili4"]);

                            MainDB.SHBody.SHBody_type = 28;
                            // pardakhtpk is read from row i where mode 1 reads row 0. Both give
                            // the pardakhtPK passed in, because the query filters on it.
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtpk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();

                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // Same Insert-then-ShenavarToSH pairing as in mode 1, using the newly
                            // created header key.
                            Class1.ShenavarToSH(shenavar, titrPK, classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1, 28, "pardakhtbank", "پرداخت بانک");



                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                            // Customer debit for the same line price, balancing the bank credit
                            // just written.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[i]["pardakhtBankPrice"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                                factorDes = " | بابت " + classObject.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();

                            if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                            else
                                MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + "-" + pardakhtDT.Rows[i]["naqdDescription"].ToString() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = titrPK;
                            // Contact coding from opDesDT gives the customer side, as in mode 1.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(opDesDT.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(opDesDT.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(opDesDT.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(opDesDT.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(opDesDT.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(opDesDT.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 28;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtpk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, titrPK, classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1, 28, "pardakhtbank", "پرداخت بانک");


                            // Fee entries follow the same nonzero-karmozd rule as mode 1.
                            if (Convert.ToDouble(pardakhtDT.Rows[i]["karmozd"]) != 0)
                            {
                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // Fee credit to the line's bank account, using the bankDT row
                                // loaded for this line.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[i]["karmozd"]);
                                MainDB.SHBody.SHBody_description = "پرداخت کارمزد بانکی ، بانک " + Class1.GetBankUSName(Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtBankBankPK"])) + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = titrPK;
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankDT.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankDT.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankDT.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankDT.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankDT.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankDT.Rows[0]["tafsili4"]);
                                // Type 63 again marks the fee entries in this branch.
                                MainDB.SHBody.SHBody_type = 63;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtpk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, titrPK, classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1, 63, "pardakhtkarmozdbank", "پرداخت کارمزد بانک");
                                // Same rule as in mode 1: without a fee coding row the fee credit
                                // stays without a debit and the warning is shown.
                                if (tafsiliesKarmozd.Rows.Count > 0)
                                {
                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[i]["karmozd"]);
                                    MainDB.SHBody.SHBody_bestankar = 0;
                                    MainDB.SHBody.SHBody_description = "پرداخت کارمزد بانکی ، بانک " + Class1.GetBankUSName(Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtBankBankPK"])) + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = titrPK;
                                    // The fee debit uses the first fee coding row's kol, moeen and
                                    // tafsili codes.
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 63;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtpk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 1;
                                    MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                                    MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // Last entry for a fee-bearing line under the newly created
                                    // daily header.
                                    Class1.ShenavarToSH(shenavar, titrPK, classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1,63, "pardakhtkarmozdbank", "پرداخت کارمزد بانک");
                                }
                                else
                                    MessageBox.Show("لطفا کدینگ کارمزد بانکی را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                            }



                        }

                    }
                    else
                    {


                            // Header found for this date: entries are appended to the first
                            // matching header. Its key is read from titrDT on each use rather than
                            // from titrPK, which stays 0 in this branch.
                            for (int i = 0; i < pardakhtDT.Rows.Count; i++)
                            {


                                DataTable bankDT = new DataTable();
                                // Per-line bank lookup, as in the other branches.
                                bankDT = MainAction.PublicSelect("select * from bank1 where pk = " + pardakhtDT.Rows[i]["pardakhtbankbankPK"].ToString());



                                MainDB.SHBody.Reset();
                                MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                                MainDB.SHBody.SHBody_bedehkar = 0;
                                // Credit of the line price to the bank account, now under the
                                // reused header.
                                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[i]["pardakhtBankPrice"]);
                                string factorDes = string.Empty;
                                // factorDes is rebuilt per line from row-0 payment columns and
                                // reused by the customer and fee entries of that line.
                                if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                                    factorDes = " | بابت " + classObject.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();

                                if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                    MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                else
                                    MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + "-" + pardakhtDT.Rows[i]["naqdDescription"].ToString() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                // headerPK is the existing header's pk. If several headers match
                                // the date, type and fpCode, the first row the query returns is
                                // used.
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(titrDT.Rows[0]["pk"]);
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankDT.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankDT.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankDT.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankDT.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankDT.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankDT.Rows[0]["tafsili4"]);

                                MainDB.SHBody.SHBody_type = 28;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtpk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 2;
                                MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();

                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // ShenavarToSH receives the reused header's key in place of
                                // titrPK.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(titrDT.Rows[0]["pk"]), classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1, 28, "pardakhtbank", "پرداخت بانک");



                                MainDB.SHBody.Reset();
                                // atf reads the code from row 0 instead of row i. Every row shares
                                // the pardakht columns, so the value is the same.
                                MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                                // Customer debit equal to the line price, balancing the bank
                                // credit just written.
                                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[i]["pardakhtBankPrice"]);
                                MainDB.SHBody.SHBody_bestankar = 0;
                                if (pardakhtDT.Rows[0]["relatedFactorPK"].ToString() != "0")
                                    factorDes = " | بابت " + classObject.GetFactorType(pardakhtDT.Rows[0]["relatedFactorSource"].ToString()) + " " + pardakhtDT.Rows[0]["factorCode"].ToString();

                                if (pardakhtDT.Rows[0]["naqdDescription"].ToString() == string.Empty)
                                    MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                else
                                    MainDB.SHBody.SHBody_description = "پرداخت از طریق بانک به " + (opDesDT.Rows[0]["haname"].ToString() + " " + opDesDT.Rows[0]["hafamily"].ToString() + " " + opDesDT.Rows[0]["honame"].ToString()).Trim() + "-" + pardakhtDT.Rows[0]["naqdDescription"].ToString() + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                MainDB.SHBody.SHBody_FPCode = fpCode;
                                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(titrDT.Rows[0]["pk"]);
                                // Contact coding gives the customer side, as in the other
                                // branches.
                                MainDB.SHBody.SHBody_kol = Convert.ToInt64(opDesDT.Rows[0]["kol"]);
                                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(opDesDT.Rows[0]["moeen"]);
                                MainDB.SHBody.SHBody_status = 2;
                                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(opDesDT.Rows[0]["tafsili1"]);
                                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(opDesDT.Rows[0]["tafsili2"]);
                                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(opDesDT.Rows[0]["tafsili3"]);
                                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(opDesDT.Rows[0]["tafsili4"]);
                                MainDB.SHBody.SHBody_type = 28;
                                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtpk"]);
                                MainDB.SHBody.SHBody_sourceState = 1;
                                MainDB.SHBody.SHBody_bedBes = 1;
                                MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                                MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                                MainDB.SHBody.Insert(PublicVars.publicConString);
                                // Main pair for this line is complete under the reused header. Fee
                                // entries follow only for a nonzero karmozd.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(titrDT.Rows[0]["pk"]), classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1, 28, "pardakhtbank", "پرداخت بانک");


                                // A nonzero fee, negative included, adds the fee credit and, with
                                // coding present, the fee debit.
                                if (Convert.ToDouble(pardakhtDT.Rows[i]["karmozd"]) != 0)
                                {
                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[i]["code"].ToString();
                                    MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                                    MainDB.SHBody.SHBody_bedehkar = 0;
                                    // The fee amount is credited to the bank that took the line
                                    // price.
                                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(pardakhtDT.Rows[i]["karmozd"]);
                                    MainDB.SHBody.SHBody_description = "پرداخت کارمزد بانکی ، بانک " + Class1.GetBankUSName(Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtBankBankPK"])) + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = fpCode;
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(titrDT.Rows[0]["pk"]);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankDT.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankDT.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_status = 2;
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankDT.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankDT.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankDT.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankDT.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = 63;
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtpk"]);
                                    MainDB.SHBody.SHBody_sourceState = 1;
                                    MainDB.SHBody.SHBody_bedBes = 2;
                                    MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                                    MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // Type 63 and the pardakhtkarmozdbank tag mark this fee credit
                                    // for ShenavarToSH.
                                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(titrDT.Rows[0]["pk"]), classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1, 63, "pardakhtkarmozdbank", "پرداخت کارمزد بانک");
                                    // The fee debit is written only when a fee coding row exists.
                                    // Otherwise the warning is shown once for this line.
                                    if (tafsiliesKarmozd.Rows.Count > 0)
                                    {
                                        MainDB.SHBody.Reset();
                                        // Row 0 code again, equal to the current row's code.
                                        MainDB.SHBody.SHBody_atf = pardakhtDT.Rows[0]["code"].ToString();
                                        MainDB.SHBody.SHBody_baseSanadDate = pardakhtDT.Rows[0]["date"].ToString();
                                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(pardakhtDT.Rows[i]["karmozd"]);
                                        MainDB.SHBody.SHBody_bestankar = 0;
                                        MainDB.SHBody.SHBody_description = "پرداخت کارمزد بانکی ، بانک " + Class1.GetBankUSName(Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtBankBankPK"])) + factorDes + " | پرداخت شماره " + pardakhtDT.Rows[0]["code"].ToString();
                                        MainDB.SHBody.SHBody_FPCode = fpCode;
                                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(titrDT.Rows[0]["pk"]);
                                        // The fee account codes come from the first fee coding
                                        // row, the same for every bank.
                                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["kol"]);
                                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["moeen"]);
                                        MainDB.SHBody.SHBody_status = 2;
                                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili1"]);
                                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili2"]);
                                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili3"]);
                                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tafsiliesKarmozd.Rows[0]["tafsili4"]);
                                        MainDB.SHBody.SHBody_type = 63;
                                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(pardakhtDT.Rows[i]["pardakhtpk"]);
                                        MainDB.SHBody.SHBody_sourceState = 1;
                                        MainDB.SHBody.SHBody_bedBes = 1;
                                        MainDB.SHBody.SHBody_relatedSanadType = "pardakht";
                                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(pardakhtDT.Rows[0]["code"]);
                                        MainDB.SHBody.SHBody_relatedSanadDes = "سند پرداخت " + pardakhtDT.Rows[0]["code"].ToString();
                                        MainDB.SHBody.Insert(PublicVars.publicConString);
                                        // Last entry of a fee-bearing line. The loop then moves to
                                        // the next bank line under the same reused header.
                                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(titrDT.Rows[0]["pk"]), classObject.maxNumber("pk", "shbody" , fpCode, PublicVars.publicConString) - 1,63, "pardakhtkarmozdbank", "پرداخت کارمزد بانک");
                                    }
                                    else
                                        MessageBox.Show("لطفا کدینگ کارمزد بانکی را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                                }



                            }
                    }
                }


                

                
            }
            
        }

    }
}
