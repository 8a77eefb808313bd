/*
 * Posts the af amount of one sale-return header as two SHBody rows of type 21. It reads the
 * factorHeader row joined with its factorBody lines and products, and reads the settingAF row for
 * fpCode. When af is 1 and headerAFPrice is positive, it inserts a line carrying the amount in
 * bedehkar against the afForooshDefCodes accounts, then a line carrying it in bestankar against
 * the customer's contacts accounts. Class1.ShenavarToSH is called after each insert. When
 * sanadHesabdariType is "1", every call builds a new SHHEADER through CreateTitr; when it is "2",
 * a type-21 header already on the same date is reused.
 */
using Public;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Returns nothing and writes nothing when the key is not a number, when the header has no
        /// joined body rows, or when fpCode has no settingAF row. Otherwise the outcome rests on
        /// sanadHesabdariType; a value other than "1" or "2" also ends without writing. Errors from
        /// conversions or empty lookups are not caught, so any rows inserted before an exception
        /// stay in place.
        /// </summary>
        public static void AFBForooshTotal(string bForooshPK , DataTable shenavar , long fpCode)
        {
            long bForooshKey;
            // Only the parsed long, not the raw string, is concatenated into the query text below.
            if (!long.TryParse(bForooshPK, out bForooshKey)) { return; }
            Class1 c = new Class1();
            DataTable dtB = new DataTable();
            // The inner joins return one row per body line, so a header with no body lines yields
            // no rows. Only Rows[0] is read after this, and the header columns it uses are the
            // same on every joined row.
            dtB = DBManagement.MainAction.PublicSelect("select *,factorHeader.afPrice as headerAFPrice,factorHeader.afPercent as headerAF,factorHeader.code as headerCode,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + bForooshKey.ToString());
            if (dtB.Rows.Count < 1) { return; }
            // Stays 0 unless CreateTitr runs. No row is written with 0 here, because both inserts
            // need hasAFPrice to be true, and in that case CreateTitr has already set this value.
            long headerPK = 0;

            DataTable dt7 = new DataTable();
            dt7 = DBManagement.MainAction.PublicSelect("select * from settingAF where fpCode = " + fpCode.ToString());
            // Without a settingAF row for fpCode the posting mode is unknown, so the method stops
            // before writing anything.
            if (dt7.Rows.Count >= 1 == false) { return; }

            #region SHType = 1

            // Mode "1" creates its own header on every call, even when one already exists for that
            // date.
            if (dt7.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                bool hasAFPrice = false;
                // Both tests must hold. For example, headerafPrice 500 with af 0 leaves this
                // false, so no header and no lines are made. A null af or a null headerafPrice
                // makes the Convert call throw.
                if (Convert.ToDouble(dtB.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dtB.Rows[0]["af"]) == 1)
                {
                    hasAFPrice = true;
                }
                if (hasAFPrice)
                {
                    // Only the first 11 characters of the date text become the header date. Date
                    // text shorter than that makes Substring throw ArgumentOutOfRangeException.
                    headerPK = CreateTitr(dtB.Rows[0]["date"].ToString().Substring(0, 11), " ارزش افزوده برگشت از فروش کلی", "2", "21", dtB.Rows[0]["time"].ToString(), fpCode);
                }
                DataTable dt9 = new DataTable();
                // This query runs even when nothing will be posted. Its first row supplies the
                // accounts for the bestankar line only, so a customer with no matching contacts
                // row for fpCode throws there, not here.
                dt9 = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtB.Rows[0]["customerPK"].ToString() + " and fpCode = " + fpCode.ToString());
                DataTable dtA = new DataTable();
                // Supplies the accounts for the bedehkar line. If fpCode has no row here, Rows[0]
                // throws IndexOutOfRangeException after the header has already been created.
                dtA = DBManagement.MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode.ToString());
                // Stays 0 unless the af == 1 branch below sets it. That value decides whether the
                // second line is written.
                double afAmount = 0;
                if (hasAFPrice)
                {
                    if (Convert.ToDouble(dtB.Rows[0]["headerAFPrice"]) > 0)
                    {
                        // Only af == 1 reaches this point and sets the amount. A null af makes
                        // Convert.ToInt16 throw.
                        if (Convert.ToInt16(dtB.Rows[0]["af"]) == 0)
                        {
                            afAmount = 0;
                        }

                        if (Convert.ToInt16(dtB.Rows[0]["af"]) == 1)
                        {
                            // Math.Round with no mode rounds halves to even. So 1250.5 becomes
                            // 1250, 1251.5 becomes 1252, and 0.4 becomes 0.
                            afAmount = Math.Round(Convert.ToDouble(dtB.Rows[0]["headerafPrice"]));
                        }

                        // SHBody is one shared object used by every insert in this method. It is
                        // reset before each line, and all the fields the line needs are then set
                        // again.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtB.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtB.Rows[0]["date"].ToString();
                        // This can be 0 even though headerafPrice was positive. For example, 0.4
                        // rounds to 0, so this line is still inserted with 0 while the second line
                        // is skipped.
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = afAmount;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور " + dtB.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtA.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtA.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtA.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtA.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtA.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtA.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 21;
                        // There is no column named exactly headerPK, so DataRow lookup falls back
                        // to a case-insensitive match and reads the headerpk alias, the
                        // factorHeader key.
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtB.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        // This line uses sourceState 1 and bedBes 2; the second line uses 0 and 1.
                        // Both lines share type 21, the source key and the header key.
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The third argument is read from shbody only after Insert has run, so the
                        // order of these two calls matters. Calling maxNumber before Insert would
                        // give a different number.
                        Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 21, "afbforooshtotal", "ارزش افزوده کلی برگشت از فروش");
                    }
                }

                // Positive only when af is 1 and headerafPrice rounds to at least 1. This line
                // repeats the amount in bestankar, so both lines carry the same figure.
                if (afAmount > 0)
                {
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dtB.Rows[0]["headerCode"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtB.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = afAmount;
                    DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dtB.Rows[0]["headerCode"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    // The account codes here come from the customer's contacts row. The first line
                    // used the fixed afForooshDefCodes row instead.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt9.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt9.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt9.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt9.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt9.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt9.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 21;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtB.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 21, "afbforooshtotal", "ارزش افزوده کلی برگشت از فروش");
                }

            }

            #endregion

            #region SHType = 2

            // Mode "2" gathers every type-21 line of one date under a single header for fpCode.
            if (dt7.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dt6 = new DataTable();
                // The date is cut to the same 11 characters that CreateTitr receives, so a header
                // built by an earlier call on that date is found here.
                dt6 = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtB.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 21 and fpCode = " + fpCode.ToString());

                // With no header for this date, the steps match mode "1". When hasAFPrice is
                // false, no header is created either, so the next call for the same date still
                // takes this branch.
                if (dt6.Rows.Count < 1)
                {
                    bool hasAFPrice = false;
                    if (Convert.ToDouble(dtB.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dtB.Rows[0]["af"]) == 1)
                    {
                        hasAFPrice = true;
                    }
                    
                    if (hasAFPrice)
                    {
                        // The header created here is what later calls on the same date find
                        // through the SHHEADER query and reuse.
                        headerPK = CreateTitr(dtB.Rows[0]["date"].ToString().Substring(0, 11), " ارزش افزوده برگشت از فروش کلی", "2", "21", dtB.Rows[0]["time"].ToString(), fpCode);
                    }
                    DataTable dt13 = new DataTable();
                    dt13 = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtB.Rows[0]["customerPK"].ToString() + " and fpCode = " + fpCode.ToString());
                    DataTable dt12 = new DataTable();
                    dt12 = DBManagement.MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode.ToString());

                    // Set the same way as in mode "1": 0 unless af is 1, then the rounded
                    // headerafPrice.
                    double afAmount = 0;
                    if (hasAFPrice)
                    {
                        if (Convert.ToDouble(dtB.Rows[0]["headerAFPrice"]) > 0)
                        {
                            if (Convert.ToInt16(dtB.Rows[0]["af"]) == 0)
                            {
                                afAmount = 0;
                            }

                            if (Convert.ToInt16(dtB.Rows[0]["af"]) == 1)
                            {
                                afAmount = Math.Round(Convert.ToDouble(dtB.Rows[0]["headerafPrice"]));
                            }

                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = dtB.Rows[0]["headerCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtB.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = afAmount;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور  " + dtB.Rows[0]["headerCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt12.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt12.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt12.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt12.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt12.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt12.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 21;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtB.Rows[0]["headerPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                            Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 21, "afbforooshtotal", "ارزش افزوده کلی برگشت از فروش");
                        }
                    }

                    if (afAmount > 0)
                    {
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtB.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtB.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = afAmount;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dtB.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt13.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt13.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt13.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt13.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt13.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt13.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 21;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtB.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        Class1.ShenavarToSH(shenavar, headerPK, c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 21, "afbforooshtotal", "ارزش افزوده کلی برگشت از فروش");
                    }
                }
                else
                {
                    // An existing header is reused, so CreateTitr is not called and headerPK stays
                    // 0 in this branch. The key comes from dt6 instead.
                    DataTable dt14 = new DataTable();
                    dt14 = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtB.Rows[0]["customerPK"].ToString() + " and fpCode = " + fpCode.ToString());
                    DataTable dt15 = new DataTable();
                    dt15 = DBManagement.MainAction.PublicSelect("select * from afForooshDefCodes where fpCode = " + fpCode.ToString());


                    bool hasAFPrice = false;
                    if (Convert.ToDouble(dtB.Rows[0]["headerafPrice"]) > 0 && Convert.ToInt16(dtB.Rows[0]["af"]) == 1)
                    {
                        hasAFPrice = true;
                    }

                    double afAmount = 0;

                    // When hasAFPrice is false, nothing is added to the existing header.
                    if (hasAFPrice)
                    {
                        if (Convert.ToDouble(dtB.Rows[0]["headerAFPrice"]) > 0)
                        {
                            if (Convert.ToInt16(dtB.Rows[0]["af"]) == 0)
                            {
                                afAmount = 0;
                            }

                            if (Convert.ToInt16(dtB.Rows[0]["af"]) == 1)
                            {
                                afAmount = Math.Round(Convert.ToDouble(dtB.Rows[0]["headerafPrice"]));
                            }

                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = dtB.Rows[0]["headerCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtB.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = afAmount;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور  " + dtB.Rows[0]["headerCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // If several type-21 headers share this date and fpCode, the first row
                            // the query returns is used.
                            DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt6.Rows[0]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt15.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt15.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt15.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt15.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt15.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt15.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 21;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtB.Rows[0]["headerPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The reused header key is passed here, as it is to the insert above,
                            // so the shenavar entries attach to the same header as the lines.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt6.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 21, "afbforooshtotal", "ارزش افزوده کلی برگشت از فروش");
                        }
                    }

                    // Written only when the rounded amount is at least 1, just as in the other two
                    // paths.
                    if (afAmount > 0)
                    {
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtB.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtB.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = afAmount;
                        DBManagement.MainDB.SHBody.SHBody_description = "ارزش افزوده فاکتور شماره  " + dtB.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dt6.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt14.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt14.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt14.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt14.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt14.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt14.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 21;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtB.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // As in every path, this is called after Insert, so maxNumber reads shbody
                        // with the new row already in place.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dt6.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 21, "afbforooshtotal", "ارزش افزوده کلی برگشت از فروش");
                    }
                }
            }
            #endregion
        }
    }
}
