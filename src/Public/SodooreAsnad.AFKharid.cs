/*
 * Turns one purchase invoice into accounting-document lines for its value-added amounts. AFKharid
 * loads the invoice header, body rows and products in one joined query, then reads the settingAF
 * row for the fiscal code and picks a path from its sanadHesabdariType. On path "1" a new header
 * is made through CreateTitr. On path "2" it first looks for a type-18 header on the same date and
 * reuses it when one is found. On each path, each qualifying body row gets one line with its
 * amount in SHBody_bedehkar, and a closing line with the contact's account codes carries their sum
 * in SHBody_bestankar when that sum is positive; every line goes through the shared MainDB.SHBody
 * object and is followed by a Class1.ShenavarToSH call.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using Public.DBManagement;
using System;
using System.Data;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Windows.Forms;
using static Stimulsoft.Report.StiOptions.Export;


namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// kharidPK is the factorHeader pk as text, shenavar is passed unchanged to every
        /// ShenavarToSH call, and fpCode scopes every query and every written line. Nothing is
        /// written when the key does not parse, the invoice yields no rows, settingAF has no row,
        /// or sanadHesabdariType is neither "1" nor "2".
        /// </summary>
        public static void AFKharid(string kharidPK, DataTable shenavar, long fpCode)
        {
            // Instance used only for maxNumber, which is read after each Insert.
            Class1 cls = new Class1();
            // Account codes for the per-row lines, refilled from AFKharidDefCodes on each loop
            // pass, or all zero when that table has no row for fpCode.
            long mKol, mMoeen, mTafsili1, mTafsili2, mTafsili3, mTafsili4;
            long kharidPKValue;
            // A key that is not a whole number, such as "12a", ends the call silently; after this
            // only the parsed long goes into the query text.
            if (!long.TryParse(kharidPK, out kharidPKValue))
                return;
            DataTable dt = new DataTable();
            // The inner joins repeat the header columns on every body row, which is why
            // invoice-level values below come from Rows[0] while per-item values come from
            // Rows[i]. The aliases separate the body's afpercent and pk from same-named columns of
            // the other tables.
            dt = MainAction.PublicSelect("select *,factorbody.afpercent as bodyafpercent,factorHeader.code as headerCode1,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + kharidPKValue);

            // An unknown key, or a header with no body rows, gives no rows and ends the call; body
            // rows whose product is not found are dropped by the inner join.
            if (dt.Rows.Count < 1)
                return;
            // Stays 0 unless CreateTitr runs; lines on path "1" and in the no-header case of path
            // "2" are written with whatever value it holds.
            long SHHeader_Pk = 0;
            DataTable dt1 = new DataTable();
            // Only the first settingAF row for the fiscal code is used.
            dt1 = MainAction.PublicSelect("select * from settingAF where fpCode = " + fpCode);

            if (dt1.Rows.Count < 1)
                return;
            // Path "1" opens a new header on every call, even when one for the same date already
            // exists.
            if (dt1.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {

                // Set when at least one row has af equal to 1; rows with af 0 do not set it. If no
                // row sets it, no header is made, every row is skipped below, totalAF stays 0 and
                // nothing is written.
                Boolean IsFirstAF = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Convert.ToInt16(dt.Rows[i]["af"]) == 1)
                    {
                        IsFirstAF = true;
                    }
                }

                if (IsFirstAF)
                {
                    // The header date is the first 11 characters of the invoice date text, so a
                    // shorter date string throws here. The returned key becomes the headerPK of
                    // every line written on this path.
                    SHHeader_Pk = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "ارزش افزوده خرید", "2", "18", dt.Rows[0]["time"].ToString(), fpCode);
                }
                DataTable contactInfo = new DataTable();

                // The contact named by the invoice's customerPK supplies the closing line's codes;
                // they are read only when totalAF is positive, and a missing contact row then
                // throws at Rows[0].
                contactInfo = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"]  + " and fpCode = " + fpCode);

                DataTable defTev1 = new DataTable();
                double totalAF = 0;
                // One line per body row whose percent is positive; rows with a zero or negative
                // percent add nothing to totalAF.
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    defTev1.Rows.Clear();
                    // The default codes are fetched again on every pass, so all per-row lines of
                    // one call share them unless the table changes mid-call.
                    defTev1 = MainAction.PublicSelect("select * from AFKharidDefCodes where fpCode = " + fpCode);
                    if (defTev1.Rows.Count < 1)
                    {
                        mKol = 0;
                        mMoeen = 0;
                        mTafsili1 = 0;
                        mTafsili2 = 0;
                        mTafsili3 = 0;
                        mTafsili4 = 0;
                    }
                    else
                    {
                        mKol = Convert.ToInt64(defTev1.Rows[0]["kol"]);
                        mMoeen = Convert.ToInt64(defTev1.Rows[0]["moeen"]);
                        mTafsili1 = Convert.ToInt64(defTev1.Rows[0]["tafsili1"]);
                        mTafsili2 = Convert.ToInt64(defTev1.Rows[0]["tafsili2"]);
                        mTafsili3 = Convert.ToInt64(defTev1.Rows[0]["tafsili3"]);
                        mTafsili4 = Convert.ToInt64(defTev1.Rows[0]["tafsili4"]);
                    }

                    // With IsFirstAF false no header was made and SHHeader_Pk is 0, so this gate
                    // keeps lines from being written without one.
                    if (IsFirstAF)
                    {
                        if (Convert.ToDouble(dt.Rows[i]["bodyafpercent"]) > 0)
                        {

                            double bedAF = 0;
                            // Only af equal to 1 produces an amount; af 0, or any other value,
                            // leaves bedAF at 0 while the line below is still written with a zero
                            // amount.
                            if (Convert.ToInt16(dt.Rows[i]["af"]) == 0)

                            {
                                bedAF = 0;
                            }
                            else if (Convert.ToInt16(dt.Rows[i]["af"]) == 1)
                            {

                                // Percent times totalPrice2 over 100, rounded by Math.Round to a
                                // whole number with ties going to the even neighbour: 9 percent of
                                // 1,250,005 gives 112500.45 and rounds to 112500, and 10 percent
                                // of 12,345 gives 1234.5 and rounds to 1234. A DBNull in either
                                // column throws.
                                bedAF = Math.Round(Convert.ToDouble(dt.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dt.Rows[i]["totalPrice2"]) / 100);

                            }

                            // MainDB.SHBody is one shared object for every line: Reset, then
                            // setting the fields, then Insert must run in this order for each
                            // line, with no other use of the object in between.
                            MainDB.SHBody.Reset();
                            // Invoice-level fields come from Rows[0] because the join repeats
                            // them; only the item name and body key come from Rows[i].
                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = bedAF;
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "ارزش افزوده خرید کالای  " + dt.Rows[i]["name"] + " در فاکتور " + dt.Rows[0]["headerCode1"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = SHHeader_Pk;
                            MainDB.SHBody.SHBody_kol = mKol;
                            MainDB.SHBody.SHBody_moeen = mMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = mTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = mTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = mTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = mTafsili4;
                            MainDB.SHBody.SHBody_type = 18;
                            // bodypk finds the bodyPK alias because DataTable column lookup falls
                            // back to ignoring case; with sourceState 1 this ties the line to one
                            // invoice body row, whereas the closing line uses the header key with
                            // sourceState 0.
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodypk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble( dt.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // maxNumber is read right after Insert, so this call must follow it;
                            // one less than its result is passed on together with the header key,
                            // type 18 and the source tag "afkharid".
                            Class1.ShenavarToSH(shenavar, SHHeader_Pk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 18, "afkharid", "ارزش افزوده خرید");
                            // Only rows that reached here add to the total, so totalAF equals the
                            // sum of the amounts already written and the closing line matches
                            // them.
                            totalAF += bedAF;
                        }


                    }

                }

                // When no row qualified or every amount rounded to 0, no closing line is written;
                // any zero-amount per-row lines already inserted stay as they are.
                if (totalAF > 0)
                {


                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    // The sum sits in SHBody_bestankar with bedBes 2, the opposite of the per-row
                    // lines that use SHBody_bedehkar with bedBes 1; rows of 1,200 and 300 give one
                    // closing line of 1,500.
                    MainDB.SHBody.SHBody_bestankar = totalAF;
                    MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور خرید شماره  " + dt.Rows[0]["headerCode1"];
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = SHHeader_Pk;
                    // Unlike the per-row lines, the closing line uses the contact's codes rather
                    // than AFKharidDefCodes.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(contactInfo.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contactInfo.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contactInfo.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contactInfo.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contactInfo.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contactInfo.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 18;
                    // headerPK resolves to the headerpk alias, the factorHeader key, so the
                    // closing line points at the invoice as a whole.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode"];
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Same call as after each per-row line, again after Insert so maxNumber sees
                    // the new line.
                    Class1.ShenavarToSH(shenavar, SHHeader_Pk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 18, "afkharid", "ارزش افزوده خرید");

                }
            }
            // Checked separately from path "1", but one settingAF value cannot equal both strings,
            // so at most one path runs.
            if (dt1.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {

                DataTable af = new DataTable();

                // Looks for a type-18 header on the same 11-character date for this fiscal code,
                // with the date as a quoted literal; only the pk of the first returned row is used
                // later.
                af = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 18 and fpCode = " + fpCode);
                // No header for that date yet: this branch repeats path "1", creating one only
                // when some row has af equal to 1.
                if (af.Rows.Count < 1)
                {
                    Boolean IsFirstAF = false;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (Convert.ToInt16(dt.Rows[i]["af"]) == 1)
                        {
                            IsFirstAF = true;
                        }
                    }
                    if (IsFirstAF)
                    {
                        SHHeader_Pk = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "ارزش افزوده خرید", "2", "18", dt.Rows[0]["time"].ToString(), fpCode);



                    }
                    DataTable contactInfo = new DataTable();

                    contactInfo = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable defTev1 = new DataTable();
                    double totalAF = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        defTev1.Rows.Clear();
                        defTev1 = MainAction.PublicSelect("select * from AFKharidDefCodes where fpCode = " + fpCode);
                        if (defTev1.Rows.Count < 1)
                        {
                            mKol = 0;
                            mMoeen = 0;
                            mTafsili1 = 0;
                            mTafsili2 = 0;
                            mTafsili3 = 0;
                            mTafsili4 = 0;
                        }
                        else
                        {
                            mKol = Convert.ToInt64(defTev1.Rows[0]["kol"]);
                            mMoeen = Convert.ToInt64(defTev1.Rows[0]["moeen"]);
                            mTafsili1 = Convert.ToInt64(defTev1.Rows[0]["tafsili1"]);
                            mTafsili2 = Convert.ToInt64(defTev1.Rows[0]["tafsili2"]);
                            mTafsili3 = Convert.ToInt64(defTev1.Rows[0]["tafsili3"]);
                            mTafsili4 = Convert.ToInt64(defTev1.Rows[0]["tafsili4"]);
                        }
                        // The two conditions of path "1" folded into one: without a header no line
                        // is written.
                        if (IsFirstAF && Convert.ToDouble(dt.Rows[i]["bodyafpercent"]) > 0)
                        {

                            double bedAF = 0;
                            if (Convert.ToInt16(dt.Rows[i]["af"]) == 0)

                            {
                                bedAF = 0;
                            }
                            else if (Convert.ToInt16(dt.Rows[i]["af"]) == 1)
                            {

                                bedAF = Math.Round(Convert.ToDouble(dt.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dt.Rows[i]["totalPrice2"]) / 100);

                            }

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = bedAF;
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "ارزش افزوده خرید کالای  " + dt.Rows[i]["name"] + " از فاکتور " + dt.Rows[0]["headerCode1"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = SHHeader_Pk;
                            MainDB.SHBody.SHBody_kol = mKol;
                            MainDB.SHBody.SHBody_moeen = mMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = mTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = mTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = mTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = mTafsili4;
                            MainDB.SHBody.SHBody_type = 18;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodypk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            Class1.ShenavarToSH(shenavar, SHHeader_Pk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 18, "afkharid", "ارزش افزوده خرید");
                            totalAF += bedAF;
                        }

                    }

                    // Closing line for this branch, built the same way as on path "1".
                    if (totalAF > 0)
                    {


                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = totalAF;
                        MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور خرید شماره  " + dt.Rows[0]["headerCode1"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = SHHeader_Pk;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(contactInfo.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contactInfo.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contactInfo.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contactInfo.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contactInfo.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contactInfo.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 18;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, SHHeader_Pk, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 18, "afkharid", "ارزش افزوده خرید");

                    }
                }
                else
                {

                    // A header for the date already exists, so none is created and IsFirstAF is
                    // not checked: any row with a positive percent gets a line, including rows
                    // with af 0, whose amount is 0.
                    DataTable contactInfo = new DataTable();

                    contactInfo = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable defTev1 = new DataTable();
                    double totalAF = 0;
                    // Same per-row loop, but every line attaches to the found header instead of
                    // SHHeader_Pk.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        defTev1.Rows.Clear();
                        defTev1 = MainAction.PublicSelect("select * from AFKharidDefCodes where fpCode = " + fpCode);
                        if (defTev1.Rows.Count < 1)
                        {
                            mKol = 0;
                            mMoeen = 0;
                            mTafsili1 = 0;
                            mTafsili2 = 0;
                            mTafsili3 = 0;
                            mTafsili4 = 0;
                        }
                        else
                        {
                            mKol = Convert.ToInt64(defTev1.Rows[0]["kol"]);
                            mMoeen = Convert.ToInt64(defTev1.Rows[0]["moeen"]);
                            mTafsili1 = Convert.ToInt64(defTev1.Rows[0]["tafsili1"]);
                            mTafsili2 = Convert.ToInt64(defTev1.Rows[0]["tafsili2"]);
                            mTafsili3 = Convert.ToInt64(defTev1.Rows[0]["tafsili3"]);
                            mTafsili4 = Convert.ToInt64(defTev1.Rows[0]["tafsili4"]);
                        }
                        // The only gate in this branch; the percent alone decides whether a line
                        // is written.
                        if (Convert.ToDouble(dt.Rows[i]["bodyafPercent"]) > 0)
                        {

                            double bedAF = 0;
                            if (Convert.ToInt16(dt.Rows[i]["af"]) == 0)

                            {
                                bedAF = 0;
                            }
                            else if (Convert.ToInt16(dt.Rows[i]["af"]) == 1)
                            {

                                bedAF = Math.Round(Convert.ToDouble(dt.Rows[i]["bodyafPercent"]) * Convert.ToDouble(dt.Rows[i]["totalPrice2"]) / 100);

                            }

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = bedAF;
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "ارزش افزوده خرید کالای  " + dt.Rows[i]["name"] + " از فاکتور " + dt.Rows[0]["headerCode1"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The found header's pk is converted again for each line; if several
                            // headers matched the date, only the first returned row's pk is used.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(af.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = mKol;
                            MainDB.SHBody.SHBody_moeen = mMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = mTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = mTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = mTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = mTafsili4;
                            MainDB.SHBody.SHBody_type = 18;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodypk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Passes the found header's key, so ShenavarToSH works on the same
                            // header as the line just inserted.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(af.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 18, "afkharid", "ارزش افزوده خرید");
                            totalAF += bedAF;
                        }

                    }

                    // The closing line joins the existing header, so one header can collect the
                    // closing lines of several invoices with the same date.
                    if (totalAF > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = totalAF;
                        MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور خرید شماره  " + dt.Rows[0]["headerCode1"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;


                        // Same header as the per-row lines above it.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(af.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(contactInfo.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contactInfo.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contactInfo.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contactInfo.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contactInfo.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contactInfo.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 18;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headercode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dt.Rows[0]["headercode"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Last call for the invoice; the method then ends without a result or
                        // status.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(af.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 18, "afkharid", "ارزش افزوده خرید");

                    }
                }
            }
        }
    }
}
