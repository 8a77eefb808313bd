/*
 * Posts the extra cost (hazinehPrice) of one return-purchase factor as a two-line accounting
 * voucher of type 52. The method reads the factor header and the period's settings. When the cost
 * is above zero, it also reads the customer's account codes from contacts and the cost account
 * codes from HazinehFactorDefCodes. It credits the cost codes and debits the customer codes with
 * the same amount, and after each inserted line it hands the shenavar table to
 * Class1.ShenavarToSH. Setting "1" creates a new header through CreateTitr for each posting, while
 * setting "2" reuses a type-52 header of the same date when one exists.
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
        /// BKharidPK must parse as a long. fpCode limits every lookup (settings, contacts, cost
        /// codes, headers and maxNumber) to one fiscal period. shenavar is passed unchanged to
        /// ShenavarToSH twice per posting, once after each line. Every early return happens before
        /// any header or line is written, and only the missing-cost-codes case shows a message.
        /// </summary>
        public static void HazinehFactorBKharid(string BKharidPK, DataTable shenavar, long fpCode)
        {
            // cls is used only to call maxNumber, which supplies the line reference given to
            // ShenavarToSH after each insert.
            Class1 cls = new Class1();
            long factorPK;
            // A key such as "12a" fails TryParse, and the method returns silently.
            if (!long.TryParse(BKharidPK, out factorPK))
                return;
            DataTable _ft = new DataTable();
            // The aliases headerCode and headerpk repeat code and pk. Later reads such as
            // "headerPK" and "headercode" still find them because DataRow column lookup falls back
            // to a case-insensitive match.
            _ft = MainAction.PublicSelect(@"select *,factorHeader.code as headerCode,factorHeader.pk as headerpk  from factorHeader where factorHeader.pk = " + factorPK);
            // An unknown factor key returns with nothing posted.
            if (_ft.Rows.Count < 1)
                return;

            long SHHpk = 0;
            DataTable SodoreAsnadDT = new DataTable();
            // Only the first settings row of the period is read, and its sanadHesabdariType
            // chooses the posting mode.
            SodoreAsnadDT = MainAction.PublicSelect("select * from settingForoosh where fpCode = " + fpCode);
            // No settings row for the period means no voucher at all.
            if (SodoreAsnadDT.Rows.Count < 1) return;
            #region
            // Mode "1" creates a fresh header for each posting. The setting is compared as text,
            // so any value other than "1" or "2" posts nothing.
            if (SodoreAsnadDT.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                if (Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]) > 0)
                {

                    //نقد یا مشتری
                    DataTable _contacts = new DataTable();
                    // The factor's customerPK selects the contact whose kol, moeen and four
                    // tafsili codes become the debit side.
                    _contacts = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + _ft.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);

                    //هزینه روی کل فاکتور
                    DataTable _hazinehFactorCodes = new DataTable();
                    _hazinehFactorCodes.Rows.Clear();
                    // Only the first row of the period's cost-code table is used for the credit
                    // side.
                    _hazinehFactorCodes = MainAction.PublicSelect("select * from HazinehFactorDefCodes where fpCode = " + fpCode);
                    // Without configured cost account codes, the user is warned and the call
                    // returns before any line is inserted. In this mode no header has been
                    // created yet at this point.
                    if (_hazinehFactorCodes.Rows.Count == 0)
                    {
                        MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                    {
                        // A missing contact ends the call quietly, still before CreateTitr, so no
                        // header is left without lines.
                        if (_contacts.Rows.Count == 0)
                            return;
                        //Titr 
                        SHHpk = CreateTitr(_ft.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "52", _ft.Rows[0]["time"].ToString(), fpCode);
                        // The credit line comes first: the shared SHBody object is reset, then the
                        // cost goes to bestankar with bedehkar 0. The fixed order for each line is
                        // Reset, set fields, Insert, then ShenavarToSH.
                        MainDB.SHBody.Reset();
                        // atf stores the factor's code. baseSanadDate keeps the full date string,
                        // unlike the 11-character prefix given to CreateTitr.
                        MainDB.SHBody.SHBody_atf = _ft.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = _ft.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // With hazinehPrice 1500, this line gets bestankar 1500 and the next line
                        // gets bedehkar 1500, so the two lines net to zero.
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]);
                        // With headerCode 35 and an empty hazinehDescription, the text ends "35 "
                        // and Trim drops that trailing space.
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  "+_ft.Rows[0]["headerCode"].ToString()+" " + _ft.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // SHHpk holds the key CreateTitr returned, which ties both lines to the
                        // same new header.
                        MainDB.SHBody.SHBody_headerPK = SHHpk;
                        // Convert.ToInt64 throws on a DB null, so kol, moeen and all four tafsili
                        // columns of the cost-code row must be filled.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili4"]);
                        // Type 52 matches the type given to CreateTitr and the type searched for
                        // in mode "2", which is how later calls find these headers.
                        MainDB.SHBody.SHBody_type = 52;
                        // sourcePK links the line back to the factor through the headerpk alias.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(_ft.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 2 goes with the credit amount here, and bedBes 1 goes with the
                        // debit amount on the contact line below.
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(_ft.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + _ft.Rows[0]["headercode"].ToString();
                        // The line is written through publicConString before ShenavarToSH is
                        // called for it.
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The third argument is one less than what maxNumber reports for shbody.pk
                        // in this period, computed right after the insert. Type 52,
                        // "hazinehfactorbkharid" and the label are passed for each line.
                        Class1.ShenavarToSH(shenavar, SHHpk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 52, "hazinehfactorbkharid", "هزینه فاکتور برگشت از خرید");

                         
                        // The debit line follows: SHBody is reset again, the amounts swap sides
                        // and the codes now come from the contact.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = _ft.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = _ft.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + _ft.Rows[0]["headerCode"].ToString() + " " + _ft.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = SHHpk;
                        // A contact row with a null code column throws here, after the credit line
                        // has already been inserted.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(_contacts.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(_contacts.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(_contacts.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(_contacts.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(_contacts.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(_contacts.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 52;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(_ft.Rows[0]["headerPK"]);
                        // Besides the amounts, the codes and bedBes, sourceState is the only field
                        // that differs between the two lines: 0 here and 1 on the credit line.
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(_ft.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + _ft.Rows[0]["headercode"].ToString();
                        MainDB.SHBody.Insert( PublicVars.publicConString);

                        // The maxNumber-based reference is computed again after the second insert,
                        // so each ShenavarToSH call follows its own line.
                        Class1.ShenavarToSH(shenavar, SHHpk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 52, "hazinehfactorbkharid", "هزینه فاکتور برگشت از خرید");


                    }

                }


            }
            #endregion
            // Mode "2" shares one header per date. This is a separate if rather than an else, so
            // after mode "1" the test is simply false.
            if (SodoreAsnadDT.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {

                DataTable SHHtitr = new DataTable();
                // The header is looked up by the same 11-character date prefix that CreateTitr
                // receives, plus type 52 and fpCode. A date string shorter than 11 characters
                // makes Substring throw.
                SHHtitr = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + _ft.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 52 and fpCode = " + fpCode);
                // When no header exists yet for that date, this path repeats mode "1" step for
                // step and creates the header that later calls on the same date will reuse.
                if (SHHtitr.Rows.Count < 1)
                {
                    // A cost of zero or less posts nothing and creates no header.
                    if (Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]) > 0)
                    {

                        //نقد یا مشتری
                        DataTable _contacts = new DataTable();
                        _contacts = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + _ft.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);
                        //هزینه روی کل فاکتور
                        DataTable _hazinehFactorCodes = new DataTable();
                        _hazinehFactorCodes.Rows.Clear();
                        _hazinehFactorCodes = MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);
                        if (_hazinehFactorCodes.Rows.Count == 0)
                        {
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;

                        }
                        else
                        {
                            // A missing contact returns before CreateTitr, as in mode "1".
                            if (_contacts.Rows.Count == 0)
                                return;
                            //Titr 
                            SHHpk = CreateTitr(_ft.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "52", _ft.Rows[0]["time"].ToString(), fpCode);
                            // The credit line carries the same fields as in mode "1". Across the
                            // three paths, only the source of the header key differs.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = _ft.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = _ft.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]);
                            MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + _ft.Rows[0]["headerCode"].ToString() + " " + _ft.Rows[0]["hazinehDescription"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = SHHpk;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 52;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(_ft.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(_ft.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + _ft.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert( PublicVars.publicConString);

                            // This call comes after the credit insert and uses the new header key.
                            Class1.ShenavarToSH(shenavar, SHHpk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 52, "hazinehfactorbkharid", "هزینه فاکتور برگشت از خرید");


                            // The debit line is built against the contact's codes with the same
                            // amount.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = _ft.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = _ft.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + _ft.Rows[0]["headerCode"].ToString() + " " + _ft.Rows[0]["hazinehDescription"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = SHHpk;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(_contacts.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(_contacts.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(_contacts.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(_contacts.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(_contacts.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(_contacts.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 52;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(_ft.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(_ft.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + _ft.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert( PublicVars.publicConString);

                            // This is the second and last ShenavarToSH call on this path.
                            Class1.ShenavarToSH(shenavar, SHHpk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 52, "hazinehfactorbkharid", "هزینه فاکتور برگشت از خرید");


                        }

                    }


                }
                else//سند حسابداری وجود دارد
                {

                    // In this branch the contact is read before the cost check, so the query runs
                    // even when hazinehPrice is zero or below.
                    DataTable _contacts = new DataTable();
                    _contacts = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + _ft.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);

                    // A non-positive cost adds nothing to the existing header.
                    if (Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]) > 0)
                    {

                        //هزینه روی کل فاکتور
                        DataTable _hazinehFactorCodes = new DataTable();
                        _hazinehFactorCodes.Rows.Clear();
                        _hazinehFactorCodes = MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);
                        if (_hazinehFactorCodes.Rows.Count == 0)
                        {
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else
                        {
                            // With no contact, the call returns, and the existing header gains no
                            // lines.
                            if (_contacts.Rows.Count == 0)
                                return;
                            // No CreateTitr is called here, so both lines join the header found by
                            // the date lookup.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = _ft.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = _ft.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]);
                            MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + _ft.Rows[0]["headerCode"].ToString() + " " + _ft.Rows[0]["hazinehDescription"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The first row of SHHtitr supplies the header key. If several type-52
                            // headers share that date in the period, whichever row the query
                            // returns first is used.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(SHHtitr.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(_hazinehFactorCodes.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 52;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(_ft.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(_ft.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + _ft.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert( PublicVars.publicConString);

                            // ShenavarToSH receives the existing header key rather than SHHpk,
                            // which stays 0 in this branch.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(SHHtitr.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 52, "hazinehfactorbkharid", "هزینه فاکتور برگشت از خرید");


                            // The debit line goes on the same existing header, with the amounts
                            // swapped and the codes taken from the contact.
                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = _ft.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = _ft.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(_ft.Rows[0]["hazinehPrice"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + _ft.Rows[0]["headerCode"].ToString() + " " + _ft.Rows[0]["hazinehDescription"].ToString()).Trim();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // Using the same header key as the credit line keeps both halves of
                            // the posting under one header.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(SHHtitr.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(_contacts.Rows[0]["kol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(_contacts.Rows[0]["moeen"]);
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(_contacts.Rows[0]["tafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(_contacts.Rows[0]["tafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(_contacts.Rows[0]["tafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(_contacts.Rows[0]["tafsili4"]);
                            MainDB.SHBody.SHBody_type = 52;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(_ft.Rows[0]["headerPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(_ft.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + _ft.Rows[0]["headercode"].ToString();
                            MainDB.SHBody.Insert( PublicVars.publicConString);

                            // This is the last ShenavarToSH call, and it follows the debit insert
                            // on the reused header.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(SHHtitr.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 52, "hazinehfactorbkharid", "هزینه فاکتور برگشت از خرید");

                        }

                    }


                }

            }

        }

    }
}
