/*
 * Posts the cost amount (hazinehPrice) of a sales-return invoice into accounting as two voucher
 * lines of equal amount, one debit and one credit. HazinehFactorBForoosh loads the invoice header
 * and the settingForoosh row for fpCode. When sanadHesabdariType is "1" it opens a new voucher
 * header through CreateTitr for each invoice. When it is "2" it reuses the type 51 header already
 * filed for the invoice date, or creates one if there is none. Each line is filled in the shared
 * MainDB.SHBody buffer, inserted, and then passed to Class1.ShenavarToSH with a reference computed
 * from shbody's current maximum pk, so the order Reset, fill, Insert, ShenavarToSH has to be kept.
 */
using Public.DBManagement;
using Stimulsoft.Base.Design;
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    partial class SodooreAsnad
    {
        /// <summary>
        /// Returns without posting anything when the key is not numeric, the invoice or its
        /// settings row is missing, the setting type is neither "1" nor "2", or the cost is not
        /// positive. shenavar is only handed on to ShenavarToSH after each inserted line. fpCode
        /// scopes every query and every inserted line.
        /// </summary>
        public static void HazinehFactorBForoosh(string bForooshPK, DataTable shenavar, long fpCode)
        {

            // Used only for maxNumber, which turns the just-inserted shbody row into the reference
            // that ShenavarToSH receives.
            Class1 cls = new Class1();

            long bForooshPKValue;
            // Only the parsed long is put into the SQL below, so a non-numeric key ends the call
            // before any query runs.
            if (!long.TryParse(bForooshPK, out bForooshPKValue))
                return;

            DataTable dtF = new DataTable();

            // The aliases repeat code and pk under the names headerCode and headerpk. DataTable
            // column lookup falls back to a case-insensitive match, so the later reads of
            // "headerPK" and "headercode" resolve to these aliases.
            dtF = MainAction.PublicSelect(@" select *,factorHeader.code as headerCode,factorHeader.pk as headerpk  from factorHeader
 where factorHeader.pk = " + bForooshPKValue);
            // An unknown invoice key posts nothing and shows no message.
            if (dtF.Rows.Count < 1)
                return;

            // Holds the pk returned by CreateTitr in the branches that create a header. In the
            // branch that reuses an existing header it stays 0 and is not used.
            long headerFAK = 0;



            DataTable settingdt = new DataTable();
            settingdt = MainAction.PublicSelect(@"select * from settingForoosh where fpCode = " + fpCode);

            // Without a settings row for this fpCode there is no sanadHesabdariType to branch on,
            // so nothing is posted.
            if (settingdt.Rows.Count < 1)
                return;



            // The check compares strings, so only a stored value whose text is exactly "1" selects
            // this branch. Here every invoice with a positive cost gets a header of its own.
            if (settingdt.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                if (Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]) > 0)
                {
                    // Substring(0, 11) throws ArgumentOutOfRangeException when the stored date
                    // text is shorter than 11 characters. The same slice is what the "2" branch
                    // later uses to find headers by date.
                    headerFAK = CreateTitr(dtF.Rows[0]["date"].ToString().Substring(0, 11),
                 "هزینه روی کل فاکتور", "2"
                 , "51", dtF.Rows[0]["time"].ToString(), fpCode);


                    DataTable dt = new DataTable();
                    // Supplies the customer's account codes for the credit line. Its Rows[0] is
                    // read without a count check, so the customer must have a contacts row in this
                    // fpCode.
                    dt = MainAction.PublicSelect(@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtF.Rows[0]["customerPK"] + " and fpCode = " + fpCode);


                    DataTable HazinehFactorDefCodes = new DataTable();
                    HazinehFactorDefCodes.Rows.Clear();
                    // Only the first row is read, so when several rows exist for this fpCode the
                    // debit account comes from whichever row the query returns first.
                    HazinehFactorDefCodes = MainAction.PublicSelect(@"select * from HazinehFactorDefCodes where fpCode = " + fpCode);
                    // The message says the invoice cost has no accounting coding, so no voucher is
                    // issued, and the method returns before either line is inserted.
                    if (HazinehFactorDefCodes.Rows.Count == 0)
                    {
                        MessageBox.Show(@"هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود",
                                  "توجه",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                  MessageBoxOptions.RightAlign);
                        return;
                    }
                    // SHBody is one shared buffer reused for every line. Reset clears values left
                    // over from the previous line before the new fields are set.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtF.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dtF.Rows[0]["date"].ToString();
                    // The debit line carries the full cost on the coded cost accounts, and the
                    // credit line below carries the same amount on the customer. For example,
                    // hazinehPrice 250000 posts a 250000 debit and a 250000 credit, so the voucher
                    // balances.
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    // Trim removes the trailing space when hazinehDescription is empty. For
                    // example, code 1024 with no description ends the text at "1024".
                    MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtF.Rows[0]["headerCode"].ToString() + " " + dtF.Rows[0]["hazinehDescription"].ToString()).Trim();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerFAK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(HazinehFactorDefCodes.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(HazinehFactorDefCodes.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(HazinehFactorDefCodes.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(HazinehFactorDefCodes.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(HazinehFactorDefCodes.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(HazinehFactorDefCodes.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 51;
                    // sourcePK links the line back to the invoice header through the headerpk
                    // alias. Convert.ToInt64 requires that value to be numeric.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtF.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    // The debit line uses bedBes 1 and sourceState 1, and the credit line uses
                    // bedBes 2 and sourceState 0. These two pairs are the only fields, besides
                    // amounts and accounts, that differ between the two lines.
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtF.Rows[0]["headercode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtF.Rows[0]["headercode"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);


                    // maxNumber reads shbody at the moment of the call, so this call has to follow
                    // the Insert it refers to. Any other shbody insert in between would change the
                    // value passed.
                    Class1.ShenavarToSH(shenavar, headerFAK,
                          cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1,
                        51, "hazinehfactorbforoosh", "هزینه فاکتور برگشت از فروش");


                    // Builds the balancing credit line in the same buffer. Reset is needed here so
                    // nothing from the debit line carries over.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dtF.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dtF.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]);
                    MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtF.Rows[0]["headerCode"].ToString() + " " + dtF.Rows[0]["hazinehDescription"].ToString()).Trim();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerFAK;
                    // The accounts come from the customer's contacts row rather than from
                    // HazinehFactorDefCodes.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 51;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtF.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtF.Rows[0]["headercode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtF.Rows[0]["headercode"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);


                    // This repeats the read after the second Insert, so the reference now comes
                    // from the credit line.
                    Class1.ShenavarToSH(shenavar, headerFAK,
                         cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1 ,
                        51, "hazinehfactorbforoosh", "هزینه فاکتور برگشت از فروش");
                }
            }
            // Groups every type 51 cost voucher for the same invoice date under one header.
            // Setting type "2" is checked after "1", so only one of the two branches can run.
            if (settingdt.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable shHeader = new DataTable();
                // Doubling single quotes keeps the date text a valid SQL string literal. The same
                // 11-character slice passed to CreateTitr is used here, so later invoices dated
                // the same day can find the header.
                shHeader = MainAction.PublicSelect(@"select code,pk from SHHEADER where date ='" + dtF.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + @"' and type = 51 and fpCode = " + fpCode);
                // No header exists for this date yet, so this path creates one and posts the lines
                // exactly as the "1" branch does.
                if (shHeader.Rows.Count < 1)
                {
                    // The cost is checked before CreateTitr, so a zero cost on the first invoice
                    // of a day leaves the date without a header.
                    if (Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]) > 0)
                    {
                        headerFAK = CreateTitr(dtF.Rows[0]["date"].ToString().Substring(0, 11),
                      "هزینه روی کل فاکتور", "2"
                      , "51", dtF.Rows[0]["time"].ToString(), fpCode);


                        DataTable dt = new DataTable();
                        dt = MainAction.PublicSelect(@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtF.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                        DataTable hazinehFactorDefCodes = new DataTable();
                        hazinehFactorDefCodes.Rows.Clear();
                        hazinehFactorDefCodes = MainAction.PublicSelect(@"select * from hazinehFactorDefCodes where fpCode = " + fpCode);
                        // An empty coding table stops posting with the warning, even though the
                        // header for the date has already been created.
                        if (hazinehFactorDefCodes.Rows.Count == 0)
                        {
                            MessageBox.Show(@"هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود",
                                      "توجه",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                            return;
                        }

                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtF.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtF.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtF.Rows[0]["headerCode"].ToString() + " " + dtF.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerFAK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 51;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtF.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtF.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtF.Rows[0]["headercode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The lines hang on the new header through headerFAK. The next invoice
                        // with the same date takes the other branch and finds this header.
                        Class1.ShenavarToSH(shenavar, headerFAK,
                             cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1 ,
                            51, "hazinehfactorbforoosh", "هزینه فاکتور برگشت از فروش");


                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtF.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtF.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtF.Rows[0]["headerCode"].ToString() + " " + dtF.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerFAK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 51;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtF.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtF.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtF.Rows[0]["headercode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);


                        Class1.ShenavarToSH(shenavar, headerFAK,
                             cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1 ,
                            51, "hazinehfactorbforoosh", "هزینه فاکتور برگشت از فروش");


                    }
                }
                else
                {
                    // Here the customer lookup runs before the cost check. Its Rows[0] is still
                    // read without a count check inside the branch.
                    DataTable dt = new DataTable();
                    dt = MainAction.PublicSelect(@"select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtF.Rows[0]["customerPK"] + " and fpCode = " + fpCode);


                    // A zero cost adds nothing to the existing header.
                    if (Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]) > 0)
                    {
                        DataTable hazinehFactorDefCodes = new DataTable();
                        hazinehFactorDefCodes.Rows.Clear();
                        hazinehFactorDefCodes = MainAction.PublicSelect(@"select * from hazinehFactorDefCodes where fpCode = " + fpCode);
                        if (hazinehFactorDefCodes.Rows.Count == 0)
                        {
                            MessageBox.Show(@"هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود",
                                      "توجه",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                            return;
                        }

                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtF.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtF.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtF.Rows[0]["headerCode"].ToString() + " " + dtF.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // If more than one header matches the date, type and fpCode, the first
                        // returned row is the one that receives both lines.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(shHeader.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(hazinehFactorDefCodes.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 51;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtF.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtF.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtF.Rows[0]["headercode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The header pk comes from shHeader, because headerFAK stays 0 in this
                        // path.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(shHeader.Rows[0]["pk"]),
                           cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1 ,
                            51, "hazinehfactorbforoosh", "هزینه فاکتور برگشت از فروش");


                        // The credit line goes under the same existing header as the debit line
                        // above, so both halves of the pair stay together.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtF.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtF.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtF.Rows[0]["hazinehPrice"]);
                        MainDB.SHBody.SHBody_description = ("هزینه فاکتور شماره  " + dtF.Rows[0]["headerCode"].ToString() + " " + dtF.Rows[0]["hazinehDescription"].ToString()).Trim();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(shHeader.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 51;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtF.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtF.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت فروش " + dtF.Rows[0]["headercode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The reference again depends on the Insert just before it, now the credit
                        // line of the reused header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(shHeader.Rows[0]["pk"]),
                           cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1 ,
                            51, "hazinehfactorbforoosh", "هزینه فاکتور برگشت از فروش");
                    }
                }

            }
        }
    }
}
