/*
 * Posts an accounting voucher for the extra cost recorded on one sales invoice header. It loads
 * the invoice row and the sales setting for the fiscal period code. It writes only when the
 * invoice's hazinehPrice is above zero. With setting type 1 it creates a new voucher header
 * through CreateTitr. With type 2 it reuses the type-49 header already dated on the invoice's day,
 * or creates one when none exists. Each posting writes two lines of equal amount through the
 * shared MainDB.SHBody object: a credit on the coding from HazinehFactorDefCodes and a debit on
 * the customer's coding, each followed by a ShenavarToSH call that receives the shenavar table.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// در این روال تمامی کدینگ هزینه روی فاکتور فروش انجام می شود
        /// </summary>
        public static void HazinehFactorForoosh(string forooshPK, DataTable shenavar, long fpCode)
        {
            // Stays 0 until CreateTitr returns a header key. The branch that reuses an existing
            // daily header never assigns it and reads the key from dt1 instead.
            long sh_pk;
            long forooshKey;
            // A key that does not parse as a long ends the method before any query runs. The
            // parsed number is what gets concatenated into the SQL text below.
            if (!long.TryParse(forooshPK, out forooshKey))
                return;
            Class1 cs = new Class1();
            DataTable dt = new DataTable();
            // Selects the whole invoice header plus aliased copies of code and pk as headerCode
            // and headerpk. Later lines read these through DataRow lookups that ignore case, so
            // headerPK and headercode reach the same aliases. With no matching row, nothing is
            // posted.
            dt = MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk  from factorHeader where factorHeader.pk = " + forooshKey);
            if (dt.Rows.Count < 1)
                return;
            sh_pk = 0;
            //{///////////////////////////بدست آوردن نحوه تنظیم سند}
            DataTable dt15 = new DataTable();
            // The first settingForoosh row for this fpCode picks the posting mode through
            // sanadHesabdariType. With no setting row, or a value other than 1 or 2, the method
            // ends without writing anything.
            dt15 = MainAction.PublicSelect("select * from settingForoosh where fpCode = " + fpCode);
            if (dt15.Rows.Count < 1)
                return;
            // The value is compared as text, so a numeric column holding 1 matches here as well as
            // a string column.
            if (dt15.Rows[0]["sanadHesabdariType"].ToString() == "1")//{صادر شدن سند برروی تمام فاکتور}
            {
                //{////////////////////////////////// سند فاکتور چون هزینه دارد}
                if (Convert.ToDouble(dt.Rows[0]["hazinehPrice"]) > 0)
                {//'******** هزینه فاکتور *************

                    // The customer's ledger coding: kol, moeen and four tafsili values from the
                    // first contacts row become the account of the debit line. The name columns
                    // selected alongside are not read in this method.
                    DataTable dtCon = new DataTable();
                    dtCon = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    DataTable dtCodingFactorFroosh = new DataTable();
                    dtCodingFactorFroosh.Rows.Clear();
                    // Only the first HazinehFactorDefCodes row for the period is used. It is the
                    // account that receives the credit line.
                    dtCodingFactorFroosh = MainAction.PublicSelect("select * from HazinehFactorDefCodes where fpCode = " + fpCode);
                    // This check runs before CreateTitr. When there is no coding, no voucher
                    // header is created, and the method returns without posting either line.
                    if (dtCodingFactorFroosh.Rows.Count == 0)
                    {//'اگر کدینگ  حسابداری موجودی نداشته باشد
                        // The cost coding is checked first, so a period missing both codings shows
                        // only this message. Both messages return from the whole method, not just
                        // this branch.
                        MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (dtCon.Rows.Count == 0)
                    {
                        MessageBox.Show("طرف حساب فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    // CreateTitr gets the first 11 characters of the invoice date text. Substring
                    // throws ArgumentOutOfRangeException if that text is shorter. The returned key
                    // ties both lines below to this new header.
                    sh_pk = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "49", dt.Rows[0]["time"].ToString(), fpCode);
                    // MainDB.SHBody is one shared object. Each line starts with Reset and then has
                    // its fields assigned. Insert must run before the fields are overwritten for
                    // the second line, or the credit line would be lost.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    // Credit line: the full hazinehPrice goes to the cost coding. The debit line
                    // below books the same amount, so for a price of 2500 this line gets bedehkar
                    // 0 and bestankar 2500, the other gets 2500 and 0, and the voucher balances.
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["hazinehPrice"]);
                    // The invoice's headerCode and its hazinehDescription are joined by a space,
                    // and Trim removes spaces left at either end of the result.
                    MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dt.Rows[0]["headerCode"] + " " + dt.Rows[0]["hazinehDescription"].ToString()).Trim();
                    // fpCode is narrowed to int here. Convert.ToInt32 throws OverflowException for
                    // a long outside the int range.
                    MainDB.SHBody.SHBody_FPCode = Convert.ToInt32(fpCode);
                    MainDB.SHBody.SHBody_headerPK = sh_pk;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 49;
                    // sourcePK and relatedSanadVal both point back to the invoice, through its pk
                    // and its code. The code is converted to double, which throws FormatException
                    // if its text is not numeric.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    // Each credit line in this method carries sourceState 1 and bedBes 2, and each
                    // debit line carries 0 and 1. All four posting blocks keep this pairing.
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"];
                    // Writes the credit line before ShenavarToSH is called, so the shbody row
                    // already exists when maxNumber reads the table.
                    MainDB.SHBody.Insert(PublicVars.publicConString);


                    // Receives the header key, the value from cs.maxNumber over shbody.pk for this
                    // fpCode minus one, type 49 and two fixed labels. The same call follows each
                    // of the two inserted lines.
                    Class1.ShenavarToSH(shenavar, sh_pk, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 49, "hazinehfactorforoosh", "هزینه فاکتور فروش");

                    // Second line: a debit of the same hazinehPrice on the customer's coding,
                    // under the same header key.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["hazinehPrice"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dt.Rows[0]["headerCode"] + " " + dt.Rows[0]["hazinehDescription"].ToString()).Trim();
                    MainDB.SHBody.SHBody_FPCode = Convert.ToInt32(fpCode);
                    MainDB.SHBody.SHBody_headerPK = sh_pk;
                    // dtCon was checked above to have a row, before any voucher header or line
                    // was written.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCon.Rows[0]["kol"]);
                    // The customer coding fields are read from the first contacts row.
                    // Convert.ToInt64 throws InvalidCastException if any of them is DBNull.
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCon.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCon.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCon.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCon.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCon.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 49;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"];
                    // Insert for the debit line. It again precedes the ShenavarToSH call that
                    // follows.
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    //'************** head *****************
                    Class1.ShenavarToSH(shenavar, sh_pk, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 49, "hazinehfactorforoosh", "هزینه فاکتور فروش");

                }
            }
            // This is a separate if rather than an else. One setting value cannot equal both 1 and
            // 2, so at most one of the two blocks runs.
            if (dt15.Rows[0]["sanadHesabdariType"].ToString() == "2") //هزینه فاکتور در سند روزانه
            {
                DataTable dt1 = new DataTable();
                // Looks for a type-49 voucher header on the same 11-character date prefix in this
                // period. Single quotes in the date are doubled so the value stays inside the SQL
                // literal. If several headers match, only the first row returned is used.
                dt1 = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "' and type = 49 and fpCode = " + fpCode);
                // With no header for that day, this path posts exactly as type 1 does and creates
                // a new header through CreateTitr.
                if (dt1.Rows.Count < 1)
                {//'اگر سند روزانه نداشت
                    //'******** هزینه فاکتور *************
                    if (Convert.ToDouble(dt.Rows[0]["hazinehPrice"]) > 0)
                    {
                        // The customer and cost coding lookups match type 1. A missing row for
                        // either shows its message and returns before CreateTitr, so no empty
                        // header is created.
                        DataTable dtCon = new DataTable();
                        dtCon = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                        DataTable dtCodingFactorFroosh = new DataTable();
                        dtCodingFactorFroosh.Rows.Clear();
                        dtCodingFactorFroosh = MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);
                        if (dtCodingFactorFroosh.Rows.Count == 0)
                        {//'اگر کدینگ  حسابداری موجودی نداشته باشد
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (dtCon.Rows.Count == 0)
                        {
                            MessageBox.Show("طرف حساب فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        // The same 11-character date prefix used in the lookup above is passed to
                        // CreateTitr here.
                        sh_pk = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "هزینه روی کل فاکتور", "2", "49", dt.Rows[0]["time"].ToString(), fpCode);
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // The credit amount equals the debit amount set further down, keeping the
                        // new daily voucher balanced.
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dt.Rows[0]["headerCode"] + " " + dt.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = Convert.ToInt32(fpCode);
                        MainDB.SHBody.SHBody_headerPK = sh_pk;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 49;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);


                        // Called after the credit Insert with the new header key, as in type 1.
                        Class1.ShenavarToSH(shenavar, sh_pk, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 49, "hazinehfactorforoosh", "هزینه فاکتور فروش");


                        // The debit line on the customer's coding follows, built on the same
                        // shared object after Reset.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dt.Rows[0]["headerCode"] + " " + dt.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = Convert.ToInt32(fpCode);
                        MainDB.SHBody.SHBody_headerPK = sh_pk;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCon.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCon.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCon.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCon.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCon.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCon.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 49;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        //'************** head *****************
                        Class1.ShenavarToSH(shenavar, sh_pk, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 49, "hazinehfactorforoosh", "هزینه فاکتور فروش");

                    }//end if hazineghprice
                }
                else
                {//'اگر سند داشت
                    // Here the customer coding is read before the price test. An invoice with no
                    // cost still runs this query but writes nothing.
                    DataTable dtCon = new DataTable();
                    dtCon = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    // Invoices with hazinehPrice of zero or less add nothing to the existing daily
                    // header.
                    if (Convert.ToDouble(dt.Rows[0]["hazinehPrice"]) > 0)
                    {
                        DataTable dtCodingFactorFroosh = new DataTable();
                        dtCodingFactorFroosh.Rows.Clear();
                        dtCodingFactorFroosh = MainAction.PublicSelect("select * from hazinehFactorDefCodes where fpCode = " + fpCode);
                        // A missing coding returns before either line is inserted, so the existing
                        // daily header never receives only half of the pair.
                        if (dtCodingFactorFroosh.Rows.Count == 0)
                        {//'اگر کدینگ  حسابداری موجودی نداشته باشد
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (dtCon.Rows.Count == 0)
                        {
                            MessageBox.Show("طرف حساب فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        // No new header is created here. Both lines attach to the pk from dt1's
                        // first row, and sh_pk stays 0.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dt.Rows[0]["headerCode"] + " " + dt.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = Convert.ToInt32(fpCode);
                        // headerPK comes from the existing daily header rather than from
                        // CreateTitr, so several invoices of one day add their line pairs to the
                        // same voucher.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt1.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCodingFactorFroosh.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 49;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // ShenavarToSH receives the existing header's pk instead of sh_pk, along
                        // with the same maxNumber-based value as the other calls.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt1.Rows[0]["pk"]), cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 49, "hazinehfactorforoosh", "هزینه فاکتور فروش");

                        // Debit line of the pair, on the customer's coding, with the same
                        // hazinehPrice as the credit just inserted.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dt.Rows[0]["headerCode"] + " " + dt.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = Convert.ToInt32(fpCode);
                        // The same existing header pk is used again, so both lines of the pair sit
                        // under one voucher.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt1.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCon.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCon.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCon.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCon.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCon.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCon.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 49;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "foroosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور فروش " + dt.Rows[0]["headercode"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The last ShenavarToSH call, made after the debit Insert. It ends the
                        // type 2 path for an existing header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt1.Rows[0]["pk"]), cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 49, "hazinehfactorforoosh", "هزینه فاکتور فروش");
                    }//end if hazineghprice
                }
            }//end sanadtype=2
        }

    }
}
