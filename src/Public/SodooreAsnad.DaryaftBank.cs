/*
 * Posts the accounting lines for a bank receipt. It reads the receipt together with each of its
 * bank rows. For every bank row it writes a balanced pair of lines: a debit on that bank's
 * accounts and a credit of the same amount on the customer's accounts. The treasury setting for
 * fpCode picks the header: type "1" creates a new header on every call, and type "2" reuses the
 * first type 25 header on the receipt's date, creating one only when none exists. Each line is
 * built in the shared static MainDB.SHBody, which is Reset, filled and inserted one line at a
 * time. Every insert is followed at once by Class1.ShenavarToSH for that line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {

        /// <summary>
        /// daryaftPK selects the receipt and fpCode scopes the settings, headers and pk numbering.
        /// shenavar is passed unchanged to every ShenavarToSH call. The method returns early, with
        /// nothing written, when the receipt has no bank rows, when its bankPrice is zero or less,
        /// or when no setting row exists for fpCode.
        /// </summary>
        public static void DaryaftBank(long daryaftPK, DataTable shenavar,long fpCode)
        {
            // This instance is used only for GetFactorType when building descriptions and for
            // maxNumber when deriving the pk handed to ShenavarToSH.
            Class1 classMain = new Class1();
            DataTable dtbldaryaft = new DataTable();
            // The query returns one row per daryaftBank row of the receipt. The inner join means a
            // receipt with no bank rows yields an empty table. The left join leaves factorCode
            // null when there is no linked invoice. The receipt's own columns repeat on every row,
            // so reading them from Rows[0] or Rows[dt] gives the same value. Only daryaftBankPrice
            // and DaryaftbankBankPK differ from row to row.
            dtbldaryaft = MainAction.PublicSelect("select daryaft.naqdDescription,factorHeader.code as factorCode,daryaft.code,daryaft.date,daryaft.time,daryaft.customerPK,daryaft.relatedFactorPK,daryaft.relatedFactorSource,daryaft.bankPrice,daryaft.pk as daryaftPK,daryaftBank.price as daryaftBankPrice,daryaftBank.bankPK as DaryaftbankBankPK from daryaft inner join daryaftBank on daryaft.pk = daryaftBank.daryaftPK left join factorHeader on factorHeader.pk = daryaft.relatedFactorPK where daryaft.pk = " + daryaftPK);
            // An empty result means no bank rows, so no header and no lines are created.
            if (dtbldaryaft.Rows.Count < 1)
            {
                return;
            }

            // The gate reads the receipt-level bankPrice from the first row. The amounts actually
            // posted come from each row's daryaftBankPrice. Convert.ToInt64 throws if bankPrice is
            // DBNull.
            if (Convert.ToInt64(dtbldaryaft.Rows[0]["bankPrice"]) > 0)
            {
                // headerPK is set only where a new header is created. The reuse branch below reads
                // the existing header pk from dtblsh instead.
                long headerPK = 0;
                DataTable dtblsettingkhazaneh = new DataTable();
                // Only the first setting row is read, and only for sanadHesabdariType.
                dtblsettingkhazaneh = MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode);
                if (dtblsettingkhazaneh.Rows.Count < 1)
                {
                    return;
                }


                DataTable dtblcust = new DataTable();
                // The customer row serves two uses: kol, moeen and tafsili1 to tafsili4 become the
                // credit side of every pair, and the three name columns build each line's
                // description.
                dtblcust = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haname,honame,hafamily from contacts where pk = " + dtbldaryaft.Rows[0]["customerPK"]);

                // The "1" and "2" checks are separate ifs on the same value, so at most one of
                // them runs. Any other value leaves the method after the queries without posting
                // anything.
                if (dtblsettingkhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "1") ///////////////////tafsili Type
                {


                    // Type "1" creates a fresh header on every call, even when one for the same
                    // date already exists. The returned pk is attached to every line written in
                    // the loop. The 25 passed here is the same type set on each line and used as
                    // the filter in the type "2" lookup.
                    headerPK = CreateTitr(dtbldaryaft.Rows[0]["date"].ToString(), "دریافت بانک", "2", "25", dtbldaryaft.Rows[0]["time"].ToString(), fpCode);


                    // Each bank row produces two lines of equal amount. For example, bank rows of
                    // 500 and 300 give four lines: debits of 500 and 300 on the two banks, and
                    // credits of 500 and 300 on the customer. The header therefore stays balanced
                    // at 800 on each side.
                    for (int dt = 0; dt < dtbldaryaft.Rows.Count; dt++)
                    {

                        DataTable dtblbankSHSetting = new DataTable();
                        // The bank1 row chosen by this row's bank pk supplies the debit accounts.
                        // The code asks for "daryaftbankbankPK" while the query aliases
                        // "DaryaftbankBankPK"; DataRow column lookup ignores case, so both find
                        // the same column.
                        dtblbankSHSetting = MainAction.PublicSelect("select * from bank1 where pk = " + dtbldaryaft.Rows[dt]["daryaftbankbankPK"]);



                        // SHBody is a single shared object, so it is reset before each line.
                        // Without the reset, fields set for the previous line, such as its amount
                        // or accounts, would carry into this one.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtbldaryaft.Rows[0]["code"].ToString();
                        // The debit side takes this bank row's own amount, not the receipt-level
                        // bankPrice.
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtbldaryaft.Rows[dt]["daryaftbankPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        // rName holds the optional invoice or loan part of the description. It is
                        // computed for the debit line and is still in scope for the credit line of
                        // the same iteration.
                        string rName = "";
                        // The string "0" in relatedFactorPK means no linked document, and rName
                        // stays empty. For source "vam" the relatedFactorPK itself is shown as the
                        // number. Any other source is turned into text by GetFactorType and
                        // followed by factorCode, which is empty when the left join found no
                        // invoice header.
                        if (dtbldaryaft.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            if (dtbldaryaft.Rows[0]["relatedFactorSource"].ToString() == "vam")
                            {
                                rName = " | بابت وام شماره " + dtbldaryaft.Rows[0]["relatedFactorPK"].ToString();
                            }
                            else
                            {
                                rName = " | بابت " + classMain.GetFactorType(dtbldaryaft.Rows[0]["relatedFactorSource"].ToString()) + " " + dtbldaryaft.Rows[0]["factorCode"].ToString();
                            }
                        }

                        // The description is the customer's name, an optional "-" plus
                        // naqdDescription, then rName, then the receipt code. Each DBNull name
                        // part becomes empty and only the outer spaces are trimmed. For example,
                        // haname "A", hafamily null and honame "B" give "A  B" with two inner
                        // spaces.
                        if (dtbldaryaft.Rows[0]["naqdDescription"].ToString() == string.Empty)
                        {
                            MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                        }
                        else
                        {
                            MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + "-" + dtbldaryaft.Rows[0]["naqdDescription"].ToString() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                        }

                        // fpCode, the date and the header pk must be set again after every Reset.
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_baseSanadDate = dtbldaryaft.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        // The debit line's accounts all come from the bank row. Convert.ToInt64
                        // throws if the bank has a null in any of these columns.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtblbankSHSetting.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtblbankSHSetting.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili4"]);
                        // The line type 25 matches the header type used in the type "2" lookup.
                        MainDB.SHBody.SHBody_type = 25;
                       

                        // sourcePK and sourceState tie the line back to this receipt; every line
                        // written here has the same sourcePK.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbldaryaft.Rows[0]["daryaftpk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 1 is paired with the debit amount above, and the credit line
                        // below sets 2.
                        MainDB.SHBody.SHBody_bedBes = 1;

                        MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        MainDB.SHBody.SHBody_relatedSanadVal =Convert.ToDouble(dtbldaryaft.Rows[dt]["code"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtbldaryaft.Rows[dt]["code"].ToString();
                        // The line is written first, so the maxNumber call on the next line runs
                        // after the new row exists.
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The pk handed over is one less than what maxNumber returns for shbody pk
                        // within fpCode. The call must stay directly after its Insert: with
                        // another insert in between, the derived pk would point at a different
                        // line.
                        Class1.ShenavarToSH(shenavar, headerPK, classMain.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 25, "daryaftbank", "دریافت بانک"); //update shenavarPK and shenavarState in shBody based on pk


                        // The credit line starts from a clean object, so nothing from the debit
                        // line survives except what is set again below.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtbldaryaft.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // The credit amount equals the debit amount above, so each pair nets to
                        // zero within the header.
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtbldaryaft.Rows[dt]["daryaftbankPrice"]);

                        // This recomputes rName from the same receipt columns, so it matches the
                        // value used on the debit line.
                        if (dtbldaryaft.Rows[0]["relatedFactorPK"].ToString() != "0")
                        {
                            if (dtbldaryaft.Rows[0]["relatedFactorSource"].ToString() == "vam")
                            {
                                rName = " | بابت وام شماره " + dtbldaryaft.Rows[0]["relatedFactorPK"].ToString();
                            }
                            else
                            {
                                rName = " | بابت " + classMain.GetFactorType(dtbldaryaft.Rows[0]["relatedFactorSource"].ToString()) + " " + dtbldaryaft.Rows[0]["factorCode"].ToString();
                            }
                        }

                        if (dtbldaryaft.Rows[0]["naqdDescription"].ToString() == string.Empty)
                        {
                            MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                        }
                        else
                        {
                            MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + "-" + dtbldaryaft.Rows[0]["naqdDescription"].ToString() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                        }

                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_baseSanadDate = dtbldaryaft.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        // The credit line's accounts all come from the customer row, unlike the
                        // bank accounts used on the debit line.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtblcust.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtblcust.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtblcust.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtblcust.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtblcust.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtblcust.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 25;
                       

                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbldaryaft.Rows[0]["daryaftpk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 2 marks this as the credit side of the pair.
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                        MainDB.SHBody.SHBody_relatedSanadVal= Convert.ToDouble(dtbldaryaft.Rows[dt]["code"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtbldaryaft.Rows[dt]["code"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The same pk derivation as after the debit insert, now for the credit
                        // line just written.
                        Class1.ShenavarToSH(shenavar, headerPK, classMain.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 25, "daryaftbank", "دریافت بانک"); //update shenavarPK and shenavarState in shBody based on pk
                    }
                }




                // Type "2" groups receipts into one header per date and fpCode: an existing type
                // 25 header is reused and a new one is created only when none is found.
                if (dtblsettingkhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "2")   //////////haman factor type
                {
                    DataTable dtblsh = new DataTable();
                    // The receipt date is cut to its first ten characters and trimmed before
                    // matching. Substring throws if the date text is shorter than ten characters.
                    // The query selects code as well, but only pk is read.
                    dtblsh = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtbldaryaft.Rows[0]["date"].ToString().Substring(0, 10).Trim() + "' and type = 25 and fpCode = " + fpCode);
                    // When no header matches, this branch creates one and then posts exactly as
                    // type "1" does.
                    if (dtblsh.Rows.Count < 1)
                    {
                        // The new header carries type 25, the same value the lookup above filters
                        // on.
                        headerPK = CreateTitr(dtbldaryaft.Rows[0]["date"].ToString(), "دریافت بانک", "2", "25", dtbldaryaft.Rows[0]["time"].ToString(), fpCode);

                        // The lines in this loop match the type "1" loop, including the use of
                        // headerPK from the header just created.
                        for (int dt = 0; dt < dtbldaryaft.Rows.Count; dt++)
                        {

                            DataTable dtblbankSHSetting = new DataTable();
                            dtblbankSHSetting = MainAction.PublicSelect("select * from bank1 where pk = " + dtbldaryaft.Rows[dt]["daryaftbankbankPK"]);



                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtbldaryaft.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtbldaryaft.Rows[dt]["daryaftbankPrice"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            string rName = "";
                            if (dtbldaryaft.Rows[0]["relatedFactorPK"].ToString() != "0")
                            {
                                if (dtbldaryaft.Rows[0]["relatedFactorSource"].ToString() == "vam")
                                {
                                    rName = " | بابت وام شماره " + dtbldaryaft.Rows[0]["relatedFactorPK"].ToString();
                                }
                                else
                                {
                                    rName = " | بابت " + classMain.GetFactorType(dtbldaryaft.Rows[0]["relatedFactorSource"].ToString()) + " " + dtbldaryaft.Rows[0]["factorCode"].ToString();
                                }
                            }

                            if (dtbldaryaft.Rows[0]["naqdDescription"].ToString() == string.Empty)
                            {
                                MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                            }
                            else
                            {
                                MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + "-" + dtbldaryaft.Rows[0]["naqdDescription"].ToString() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                            }

                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_baseSanadDate = dtbldaryaft.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            // As in type "1", the debit side uses the bank row's accounts.
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtblbankSHSetting.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtblbankSHSetting.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 25;
                           

                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbldaryaft.Rows[0]["daryaftpk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;

                            MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbldaryaft.Rows[dt]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtbldaryaft.Rows[dt]["code"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The pk derivation depends on this call following the insert
                            // directly.
                            Class1.ShenavarToSH(shenavar, headerPK, classMain.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 25, "daryaftbank", "دریافت بانک"); //update shenavarPK and shenavarState in shBody based on pk


                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtbldaryaft.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtbldaryaft.Rows[dt]["daryaftbankPrice"]);

                            if (dtbldaryaft.Rows[0]["relatedFactorPK"].ToString() != "0")
                            {
                                if (dtbldaryaft.Rows[0]["relatedFactorSource"].ToString() == "vam")
                                {
                                    rName = " | بابت وام شماره " + dtbldaryaft.Rows[0]["relatedFactorPK"].ToString();
                                }
                                else
                                {
                                    rName = " | بابت " + classMain.GetFactorType(dtbldaryaft.Rows[0]["relatedFactorSource"].ToString()) + " " + dtbldaryaft.Rows[0]["factorCode"].ToString();
                                }
                            }

                            if (dtbldaryaft.Rows[0]["naqdDescription"].ToString() == string.Empty)
                            {
                                MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                            }
                            else
                            {
                                MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + "-" + dtbldaryaft.Rows[0]["naqdDescription"].ToString() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                            }

                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_baseSanadDate = dtbldaryaft.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            // The credit side uses the customer's accounts, as in type "1".
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtblcust.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtblcust.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtblcust.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtblcust.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtblcust.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtblcust.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 25;
                           

                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbldaryaft.Rows[0]["daryaftpk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbldaryaft.Rows[dt]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtbldaryaft.Rows[dt]["code"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The shenavar update for the credit line, with the header pk from the
                            // header just created.
                            Class1.ShenavarToSH(shenavar, headerPK, classMain.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 25, "daryaftbank", "دریافت بانک"); //update shenavarPK and shenavarState in shBody based on pk
                        }
                    }
                    else
                    {
                        // In the reuse branch no header is created. Every line is attached to the
                        // first header the lookup returned, so several receipts on the same date
                        // share that header.
                        for (int dt = 0; dt < dtbldaryaft.Rows.Count; dt++)
                        {

                            DataTable dtblbankSHSetting = new DataTable();
                            dtblbankSHSetting = MainAction.PublicSelect("select * from bank1 where pk = " + dtbldaryaft.Rows[dt]["daryaftbankbankPK"]);



                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtbldaryaft.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtbldaryaft.Rows[dt]["daryaftbankPrice"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            string rName = "";
                            if (dtbldaryaft.Rows[0]["relatedFactorPK"].ToString() != "0")
                            {
                                if (dtbldaryaft.Rows[0]["relatedFactorSource"].ToString() == "vam")
                                {
                                    rName = " | بابت وام شماره " + dtbldaryaft.Rows[0]["relatedFactorPK"].ToString();
                                }
                                else
                                {
                                    rName = " | بابت " + classMain.GetFactorType(dtbldaryaft.Rows[0]["relatedFactorSource"].ToString()) + " " + dtbldaryaft.Rows[0]["factorCode"].ToString();
                                }
                            }

                            if (dtbldaryaft.Rows[0]["naqdDescription"].ToString() == string.Empty)
                            {
                                MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                            }
                            else
                            {
                                MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + "-" + dtbldaryaft.Rows[0]["naqdDescription"].ToString() + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                            }

                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_baseSanadDate = dtbldaryaft.Rows[0]["date"].ToString();
                            // The header pk comes from the lookup row, because headerPK is still 0
                            // in this branch.
                            MainDB.SHBody.SHBody_headerPK =Convert.ToInt64( dtblsh.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtblbankSHSetting.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtblbankSHSetting.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtblbankSHSetting.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 25;
                           

                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbldaryaft.Rows[0]["daryaftpk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;

                            MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbldaryaft.Rows[dt]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " +dtbldaryaft.Rows[dt]["code"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);


                            // The header pk from the lookup is passed here too, since headerPK was
                            // never assigned in this branch.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtblsh.Rows[0]["pk"]), classMain.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 25, "daryaftbank", "دریافت بانک"); //update shenavarPK and shenavarState in shBody based on pk


                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtbldaryaft.Rows[0]["code"].ToString();
                            // Here the date is set before the amounts; the order of these
                            // assignments does not matter because Insert runs only after all of
                            // them.
                            MainDB.SHBody.SHBody_baseSanadDate = dtbldaryaft.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtbldaryaft.Rows[dt]["daryaftbankPrice"]);
                            // In the reuse branch the credit line's description carries the same
                            // naqdDescription and invoice or loan text as the debit line just above.
                            MainDB.SHBody.SHBody_description = "دریافت از طریق بانک از " + ((dtblcust.Rows[0]["haname"] == DBNull.Value ? "" : dtblcust.Rows[0]["haname"].ToString()) + " " + (dtblcust.Rows[0]["hafamily"] == DBNull.Value ? "" : dtblcust.Rows[0]["hafamily"].ToString()) + " " + (dtblcust.Rows[0]["honame"] == DBNull.Value ? "" : dtblcust.Rows[0]["honame"].ToString())).Trim() + (dtbldaryaft.Rows[0]["naqdDescription"].ToString() == string.Empty ? "" : "-" + dtbldaryaft.Rows[0]["naqdDescription"].ToString()) + rName + " | دریافت شماره " + dtbldaryaft.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The credit line goes to the same existing header as its debit line,
                            // so the pair stays in one header.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtblsh.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtblcust.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtblcust.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtblcust.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtblcust.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtblcust.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtblcust.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 25;
                           
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtbldaryaft.Rows[0]["daryaftpk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtbldaryaft.Rows[dt]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + dtbldaryaft.Rows[dt]["code"].ToString();
                            // The credit line is written, and the pk derivation that follows sees
                            // this row.
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // This closes the pair for the bank row. The next iteration starts
                            // again with a Reset, and the final iteration returns with every bank
                            // row posted as two lines.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtblsh.Rows[0]["pk"]), classMain.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 25, "daryaftbank", "دریافت بانک"); //update shenavarPK and shenavarState in shBody based on pk
                        }
                    
                    }

                }

            }



        }
    }
}
