/*
 * Posts the expense amount of one factorHeader invoice as a two-row accounting voucher of type 53,
 * using the settingForoosh row for fiscal period fpCode. The invoice is read once. The
 * sanadHesabdariType setting then picks the voucher header: "1" creates a new header through
 * CreateTitr on every posting, while "2" reuses a type-53 header from the same day and creates one
 * only when none exists. Each row is built in the shared static MainDB.SHBody object in a fixed
 * order: Reset, set fields, Insert, then a ShenavarToSH call with that header's pk. The credit row
 * takes its coding from HazinehFactorDefCodes and the debit row from the invoice customer's
 * contact, both for hazinehPrice.
 */
using System;
using System.Data;
using Public.DBManagement;

using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Returns without writing anything when dAmaniPK is not a whole number, when no invoice or
        /// settings row is found, when the mode is neither "1" nor "2", when coding or contact is
        /// missing, or when hazinehPrice is zero or below. shenavar is passed unchanged to every
        /// ShenavarToSH call.
        /// </summary>
        public  static void HazinehFactorDAmani(string dAmaniPK ,DataTable shenavar, long fpCode)
        {
            Class1 c1 = new Class1();
            DataTable headerDataTable = new DataTable();

            long headerPkValue;
            // Only a value that parses as a long reaches the query text. An empty or non-numeric
            // dAmaniPK ends the call silently.
            if (!long.TryParse(dAmaniPK, out headerPkValue)) return;
            // The aliases expose the invoice code and pk again as headerCode and headerpk. Later
            // reads use headercode and headerPK, which the DataTable column lookup still finds by
            // falling back to a case-insensitive match.
            headerDataTable = MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk  from factorHeader where factorHeader.pk = " + headerPkValue);
            if (headerDataTable.Rows.Count < 1) return;
            long titrPkForHazinehFactor = 0;

                DataTable tempHDT = new DataTable();
                // Settings are kept per fiscal period. With no row for fpCode, nothing is posted.
                tempHDT = MainAction.PublicSelect("select * from settingForoosh where fpCode = " + fpCode);
                if (tempHDT.Rows.Count < 1)
                    return;
                // The two mode checks are separate ifs on the same value, so at most one of them
                // runs. Any other value, including a null column, posts nothing.
                if (tempHDT.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    if (Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]) > 0)
                    {
                        DataTable tempDT = new DataTable();
                        // An invoice whose customerPK has no contact in this fpCode posts nothing;
                        // the result is checked before the voucher is created.
                        tempDT = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + headerDataTable.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);


                        DataTable tempCustomerDT = new DataTable();
                        tempCustomerDT.Rows.Clear();
                        // HazinehFactorDefCodes supplies the credit-side coding. Only its first
                        // row for fpCode is read.
                        tempCustomerDT = MainAction.PublicSelect("select * from HazinehFactorDefCodes where fpCode = " + fpCode);
                        // This check runs before the contact check, so missing coding shows the
                        // message even when the contact is also missing. The message box is the
                        // only user-visible result of a failed lookup; every other early return is
                        // silent.
                        if (tempCustomerDT.Rows.Count == 0)
                        {
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (tempDT.Rows.Count < 1)
                            return;

                        // Only the first 11 characters of the invoice date are passed, the same
                        // prefix mode 2 compares with SHHEADER.date. A date string shorter than 11
                        // characters throws here. The "53" matches SHBody_type and the type filter
                        // in mode 2, and the returned pk becomes headerPK of both rows.
                        titrPkForHazinehFactor = CreateTitr(headerDataTable.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "53", headerDataTable.Rows[0]["time"].ToString(), fpCode);

                        // MainDB.SHBody is one shared static object reused for every row. Each row
                        // therefore starts with Reset and sets every field it needs before Insert.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = headerDataTable.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = headerDataTable.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // Credit row: the amount goes to bestankar, and bedBes 2 below marks that
                        // side. The debit row mirrors it, so a hazinehPrice of 250000 gives
                        // 0/250000 here and 250000/0 next, and the voucher balances.
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]);
                        // Trim removes the trailing space left when hazinehDescription is empty.
                        // For example, invoice code 120 with no description gives text that ends
                        // in 120.
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + headerDataTable.Rows[0]["headerCode"].ToString() + " " + headerDataTable.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = titrPkForHazinehFactor;
                        // Convert.ToInt64 throws on a null column, so kol, moeen and all four
                        // tafsili columns of the coding row must hold numbers.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(tempCustomerDT.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tempCustomerDT.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 53;
                        // headerPK resolves to the headerpk alias, the invoice's own pk. It ties
                        // this row back to its source invoice.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(headerDataTable.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "damani";
                        // The invoice code is converted to double, so a code that is not numeric
                        // throws here.
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(headerDataTable.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + headerDataTable.Rows[0]["headercode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The third argument is evaluated against shbody only after the Insert
                        // above. Moving this call before the Insert would change the value it
                        // receives.
                        Class1.ShenavarToSH(shenavar, titrPkForHazinehFactor, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                            53, "hazinehfactordamani", "هزینه فاکتور دریافت امانی");
                        // Debit row: same invoice text, date and header as the credit row, but the
                        // coding comes from the customer's contact. sourceState is 0 and bedBes is
                        // 1, matching the amount placed in bedehkar.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = headerDataTable.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = headerDataTable.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + headerDataTable.Rows[0]["headerCode"].ToString() + " " + headerDataTable.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = titrPkForHazinehFactor;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(tempDT.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tempDT.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tempDT.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tempDT.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tempDT.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tempDT.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 53;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(headerDataTable.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "damani";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(headerDataTable.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + headerDataTable.Rows[0]["headercode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // This repeats the earlier ShenavarToSH call with the same shenavar and
                        // header, this time after the debit row's Insert.
                        Class1.ShenavarToSH(shenavar, titrPkForHazinehFactor, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                            53, "hazinehfactordamani", "هزینه فاکتور دریافت امانی");
                    }

                }

                // Mode 2 puts rows under an existing type-53 header with the same 11-character
                // date, so postings from one day in this fiscal period share one header.
                if (tempHDT.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {


                    DataTable dt = new DataTable();
                    // The match is on the exact date prefix, type 53 and fpCode. The query has no
                    // ORDER BY, so when several headers match, the row returned first is the one
                    // used.
                    dt = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + headerDataTable.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 53 and fpCode = " + fpCode);
                    // With no header for that day, this branch does the same as mode 1. The header
                    // it creates is the one later calls for the same date will find.
                    if (dt.Rows.Count < 1)
                    {

                        // The checks run in the same order as mode 1: coding first, with its
                        // message, then the contact.
                        if (Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]) > 0)
                        {
                            DataTable tempDT = new DataTable();
                            tempDT = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + headerDataTable.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);


                            DataTable tempCustomerDT = new DataTable();
                            tempCustomerDT.Rows.Clear();
                            tempCustomerDT = MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);
                            if (tempCustomerDT.Rows.Count == 0)
                            {
                                MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            if (tempDT.Rows.Count < 1)
                                return;
                            titrPkForHazinehFactor = CreateTitr(headerDataTable.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "53", headerDataTable.Rows[0]["time"].ToString(), fpCode);


                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = headerDataTable.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = headerDataTable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]);
                            MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + headerDataTable.Rows[0]["headerCode"].ToString() + " " + headerDataTable.Rows[0]["hazinehDescription"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = titrPkForHazinehFactor;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(tempCustomerDT.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tempCustomerDT.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 53;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(headerDataTable.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "damani";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(headerDataTable.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + headerDataTable.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, titrPkForHazinehFactor, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                                53, "hazinehfactordamani", "هزینه فاکتور دریافت امانی");
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = headerDataTable.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = headerDataTable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + headerDataTable.Rows[0]["headerCode"].ToString() + " " + headerDataTable.Rows[0]["hazinehDescription"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = titrPkForHazinehFactor;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(tempDT.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tempDT.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tempDT.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tempDT.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tempDT.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tempDT.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 53;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(headerDataTable.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "damani";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(headerDataTable.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + headerDataTable.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, titrPkForHazinehFactor, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                                53, "hazinehfactordamani", "هزینه فاکتور دریافت امانی");
                        }
                    }
                    else
                    {
                     

                        DataTable contactDT = new DataTable();
                        // The contact is looked up before the amount check but is read only inside
                        // it. A missing contact posts nothing, as in the other
                        // branches.
                        contactDT = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + headerDataTable.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);
                        // Here the contact is checked before the coding. A missing contact
                        // therefore returns with no message, even when the coding is also missing.
                        if (contactDT.Rows.Count < 1)
                            return;
                        DataTable tempCustomerDT = new DataTable();


                        // No header is created in this branch. The amount check only decides
                        // whether rows are added to the header found in dt.
                        if (Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]) > 0)
                        {

                            tempCustomerDT.Rows.Clear();
                            tempCustomerDT = MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);
                            if (tempCustomerDT.Rows.Count == 0)
                            {
                                MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }


                            // Credit row built as in mode 1, except that headerPK is the pk of the
                            // existing header.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = headerDataTable.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = headerDataTable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]);
                            MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + headerDataTable.Rows[0]["headerCode"].ToString() + " " + headerDataTable.Rows[0]["hazinehDescription"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // dt has at least one row here, because this is the else of its empty
                            // check.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(tempCustomerDT.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(tempCustomerDT.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(tempCustomerDT.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 53;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(headerDataTable.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "damani";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(headerDataTable.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + headerDataTable.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // ShenavarToSH receives the reused header pk, not a newly created one.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                                53, "hazinehfactordamani", "هزینه فاکتور دریافت امانی");
                            // Debit row using the contact coding from contactDT, the table checked
                            // before the amount test.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = headerDataTable.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = headerDataTable.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(headerDataTable.Rows[0]["hazinehPrice"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + headerDataTable.Rows[0]["headerCode"].ToString() + " " + headerDataTable.Rows[0]["hazinehDescription"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(contactDT.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contactDT.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contactDT.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contactDT.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contactDT.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contactDT.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 53;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(headerDataTable.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "damani";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(headerDataTable.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + headerDataTable.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // This is the last write. The method returns no value, so a caller
                            // cannot tell a completed posting from an early return.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                                53, "hazinehfactordamani", "هزینه فاکتور دریافت امانی");
                        }




                       
                    }
                }
            
        }
    }
}
