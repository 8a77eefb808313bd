/*
 * Posts one purchase invoice's overall discount as a pair of voucher lines. The code reads the
 * invoice header, the discount setting for fpCode, the supplier's account codes and the default
 * discount codes. It then writes one line to the default codes and a mirrored line to the
 * supplier, and after each line it passes the shenavar table to Class1.ShenavarToSH. Setting value
 * "1" gives every call its own new header. Value "2" joins a type-14 header that already exists
 * for the invoice's date, creating one only if none exists. Every line goes through the shared
 * DBManagement.MainDB.SHBody object, so each is Reset, filled and Inserted before the next starts.
 */
using System;
using System.Data;
using System.Linq;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// The invoice key comes in as text. shenavar is passed unchanged to every ShenavarToSH
        /// call. fpCode scopes every query except those on factorHeader and factorBody, and it is
        /// stamped on each line. The method returns nothing, so callers see its effect only through
        /// the rows written by CreateTitr, SHBody.Insert and ShenavarToSH.
        /// </summary>
        public static void TakhfifatKharidTotal(string kharidPK, DataTable shenavar, long fpCode)
        {
            // This instance is used only for the maxNumber calls that derive each new line's key;
            // ShenavarToSH is called statically.
            Class1 cl = new Class1();
            long headerPK;
            // These hold the default account codes for the line carrying the amount in
            // SHBody_bestankar. Each branch of the default-code lookup assigns all six before they
            // are read.
            long kol, moeen, tafsili1, tafsili2, tafsili3;
            long tafsili4 = 0;

            long kharidKey;
            // A key that does not parse as a long (null, empty, letters, out of range) ends the
            // method before any query runs. Only the parsed number, not the raw string, is placed
            // into the SQL.
            if (!long.TryParse(kharidPK, out kharidKey))
            {
                return;
            }

            DataTable dtHeader = new DataTable();
            // headerCode aliases factorHeader.code and headerpk aliases its pk. Later reads such
            // as "headerPK" and "headercode" still reach these aliases, because DataRow lookup by
            // name falls back to a case-insensitive match when no column has that exact spelling.
            dtHeader = DBManagement.MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk from factorHeader where factorHeader.pk = " + kharidKey);

            // An unknown invoice key ends the method with nothing written.
            if (dtHeader.Rows.Count < 1)
            {
                return;
            }

            // headerPK needs a definite value here. CreateTitr is called only under a condition,
            // and C# definite assignment cannot link that condition to the identical later check
            // that reads headerPK.
            headerPK = 0;

            DataTable dtSetting = new DataTable();

            // Only the first settings row for fpCode is used. If there is no row, nothing is
            // posted. Any sanadHesabdariType other than "1" or "2" also ends the method without
            // writing.
            dtSetting = DBManagement.MainAction.PublicSelect("select * from settingTakhfifat where fpCode = " + fpCode);

            if (dtSetting.Rows.Count < 1)
            {
                return;
            }


            #region "titr"

            // Value "1" creates a fresh header on every call, so each invoice's discount lands
            // under its own header. The column is compared as text, so a numeric 1 matches through
            // ToString.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                #region "dar 1 titr"

                //vorodi tafsili
                DataTable dtCustomer = new DataTable();

                // The supplier's accounts come from contacts filtered by both pk and fpCode. The
                // debit side below reads Rows[0], so neither line is written when the supplier is
                // missing in this fpCode.
                dtCustomer = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtHeader.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                // A voucher header is opened only when there is a discount and a supplier.
                // Otherwise headerPK stays 0, but no lines are written in that case either, so no
                // line ever points at header 0.
                if (Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]) > 0 && dtCustomer.Rows.Count > 0)
                {
                    // The header date is the first 11 characters of the invoice date string; a
                    // shorter string makes Substring throw ArgumentOutOfRangeException. The
                    // literal "14" matches the SHBody_type given to every line written here and
                    // the type filter of the per-day SHHEADER lookup below.
                    headerPK = CreateTitr(dtHeader.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات خرید کلی", "2", "14", dtHeader.Rows[0]["time"].ToString(), fpCode);
                }

                DataTable dtSodor = new DataTable();
                // takhfifTypeAll selects how sanadPrice is derived. 0 gives 0. 1 takes
                // takhfifPriceAll as a fixed amount, so 75000 gives 75000. 2 treats
                // takhfifPriceAll as a percentage of the invoice lines' sum. Any other value
                // leaves sanadPrice at 0, and lines are then still written with zero amounts,
                // because the posting test reads takhfifPriceAll and not sanadPrice.
                double sanadPrice = 0;

                if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 0)
                {
                    sanadPrice = 0;
                }

                if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 1)
                {
                    sanadPrice = Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]);
                }

                if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 2)
                {
                    DataTable dtSum = new DataTable();
                    dtSum = DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dtHeader.Rows[0]["pk"]);
                    sanadPrice = Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(dtSum.Rows[0]["totalPrice"]) / 100;
                }

                #region "extract default codes"

                dtSodor.Rows.Clear();
                // Only the first takhfifatKharidTotalDefCodes row for fpCode is read. These codes
                // go on the line that carries the amount in SHBody_bestankar.
                dtSodor = DBManagement.MainAction.PublicSelect("select * from takhfifatKharidTotalDefCodes where fpCode = " + fpCode);

                // If there is no default-codes row, all six codes are set to 0 and that line is
                // still posted with them.
                if (dtSodor.Rows.Count < 1)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                }
                else
                {
                    kol = Convert.ToInt64(dtSodor.Rows[0]["kol"]);
                    moeen = Convert.ToInt64(dtSodor.Rows[0]["moeen"]);
                    tafsili1 = Convert.ToInt64(dtSodor.Rows[0]["tafsili1"]);
                    tafsili2 = Convert.ToInt64(dtSodor.Rows[0]["tafsili2"]);
                    tafsili3 = Convert.ToInt64(dtSodor.Rows[0]["tafsili3"]);
                    tafsili4 = Convert.ToInt64(dtSodor.Rows[0]["tafsili4"]);
                }

                #endregion
                

                // This repeats the exact test that guarded CreateTitr, so lines are written
                // precisely when a header was just created.
                if (Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]) > 0 && dtCustomer.Rows.Count > 0)
                {
                    #region "bestankar"

                    // SHBody is one shared object. Reset clears the previous line's values, so
                    // fields from an earlier posting do not carry into this line.
                    DBManagement.MainDB.SHBody.Reset();

                    DBManagement.MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // The amount goes in SHBody_bestankar with SHBody_bedehkar 0 and SHBody_bedBes
                    // 1. The supplier line below swaps these, using the same sanadPrice and bedBes
                    // 2, so the two lines balance.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = sanadPrice;
                    DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dtHeader.Rows[0]["headerCode"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    // In this branch headerPK is always the key CreateTitr just returned, because
                    // the same guard decided both.
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = kol;
                    DBManagement.MainDB.SHBody.SHBody_moeen = moeen;
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                    DBManagement.MainDB.SHBody.SHBody_type = 14;
                    // sourcePK links the line back to the invoice through the headerpk alias.
                    // sourceState is 1 here and 0 on the supplier line, another field that tells
                    // the two lines apart.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                    // relatedSanadVal requires the invoice code to convert to a double. A
                    // non-numeric code throws FormatException here, after the fields are set but
                    // before Insert.
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtHeader.Rows[0]["headercode"];

                    // Insert must come before ShenavarToSH, because the key handed to it is
                    // derived from the current shbody pk maximum for fpCode.
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // The line key passed on is maxNumber's result for shbody pk in this fpCode,
                    // minus one, read right after Insert. Another shbody insert for the same
                    // fpCode between the two calls would shift that number. Type 14 and the two
                    // fixed labels go with it.
                    Class1.ShenavarToSH(shenavar, headerPK, Convert.ToInt64(cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1, 14, "takhfifatkharidtotal", "تخفیفات کلی خرید");

                    #endregion "bestankar"


                    #region "bedehkar"

                    // Reset again, so the default codes and credit amount just used cannot leak
                    // into the supplier line.
                    DBManagement.MainDB.SHBody.Reset();

                    DBManagement.MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                    // The same sanadPrice now goes in SHBody_bedehkar, with SHBody_bestankar 0.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = sanadPrice;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtHeader.Rows[0]["headerCode"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    // The account codes come from the supplier's contacts row. Zero codes are
                    // accepted, but a DBNull code makes Convert.ToInt64 throw, leaving the first
                    // line already inserted without its partner.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCustomer.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCustomer.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 14;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    // bedBes 2 marks this as the second, mirrored line of the pair.
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtHeader.Rows[0]["headercode"];

                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // maxNumber is read again after the second Insert, so this call gets the
                    // supplier line's key under the same header.
                    Class1.ShenavarToSH(shenavar, headerPK, Convert.ToInt64(cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1, 14, "takhfifatkharidtotal", "تخفیفات کلی خرید");

                    #endregion "bedehkar"

                }

                #endregion
            }

            #endregion //titr

            #region "kol"

            // Value "2" groups postings per day. Lines join a type-14 header of the invoice's date
            // within fpCode, and a new header is made only when none is found.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                #region "dar nezar geref kol"

                DataTable dtSH = new DataTable();

                // The match uses the same 11-character date prefix that is handed to CreateTitr.
                // If several headers match, only the first row's pk is used below.
                dtSH = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtHeader.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 14 and fpCode = " + fpCode);

                // When no header exists for that day, this path behaves like the "1" branch: it
                // creates a header and posts the pair under it.
                if (dtSH.Rows.Count < 1)
                {
                    #region "jadid"


                    //vorodi tafsili
                    DataTable dtCustomer = new DataTable();

                    dtCustomer = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtHeader.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    if (Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]) > 0 && dtCustomer.Rows.Count > 0)
                    {
                        // The header is created only when something will be posted, so a zero
                        // discount or a missing supplier leaves no empty header for that date.
                        headerPK = CreateTitr(dtHeader.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات خرید کلی", "2", "14", dtHeader.Rows[0]["time"].ToString(), fpCode);
                    }

                    #region "extract default codes"

                    DataTable dtSodor = new DataTable();
                    dtSodor.Rows.Clear();
                    // The default codes are read before the amount here; the order does not
                    // matter, since neither step uses the other.
                    dtSodor = DBManagement.MainAction.PublicSelect("select * from takhfifatkharidTotalDefCodes where fpCode = " + fpCode);

                    if (dtSodor.Rows.Count < 1)
                    {
                        kol = 0;
                        moeen = 0;
                        tafsili1 = 0;
                        tafsili2 = 0;
                        tafsili3 = 0;
                        tafsili4 = 0;
                    }
                    else
                    {
                        kol = Convert.ToInt64(dtSodor.Rows[0]["kol"]);
                        moeen = Convert.ToInt64(dtSodor.Rows[0]["moeen"]);
                        tafsili1 = Convert.ToInt64(dtSodor.Rows[0]["tafsili1"]);
                        tafsili2 = Convert.ToInt64(dtSodor.Rows[0]["tafsili2"]);
                        tafsili3 = Convert.ToInt64(dtSodor.Rows[0]["tafsili3"]);
                        tafsili4 = Convert.ToInt64(dtSodor.Rows[0]["tafsili4"]);
                    }

                    #endregion "extract default codes"


                    // The three-way choice is the same as in the per-invoice branch. For example,
                    // type 2 with 5 on a 400,000 line sum gives 20,000.
                    double sanadPrice = 0;

                    if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 0)
                    {
                        sanadPrice = 0;
                    }

                    if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 1)
                    {
                        sanadPrice = Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]);
                    }

                    if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 2)
                    {
                        DataTable dtSum = new DataTable();
                        dtSum = DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dtHeader.Rows[0]["pk"]);
                        sanadPrice = Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(dtSum.Rows[0]["totalPrice"]) / 100;
                    }

                    // Posting is guarded by the same test that preceded CreateTitr in this path,
                    // so headerPK is never 0 when the lines are written.
                    if (Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]) > 0 && dtCustomer.Rows.Count > 0)
                    {
                        #region "bestankar"

                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = sanadPrice;
                        DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dtHeader.Rows[0]["headerCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = kol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = moeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 14;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtHeader.Rows[0]["headercode"];

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The shenavar rows are tied to the credit line under the newly created
                        // day header.
                        Class1.ShenavarToSH(shenavar, headerPK, Convert.ToInt64(cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1, 14, "takhfifatkharidtotal", "تخفیفات کلی خرید");

                        #endregion "bestankar"


                        #region "bedehkar"

                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = sanadPrice;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtHeader.Rows[0]["headerCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCustomer.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCustomer.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 14;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtHeader.Rows[0]["headercode"];

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The shenavar rows are tied to the supplier line, using the key derived
                        // after its own Insert.
                        Class1.ShenavarToSH(shenavar, headerPK, Convert.ToInt64(cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1, 14, "takhfifatkharidtotal", "تخفیفات کلی خرید");

                        #endregion "bedehkar"
                    }

                    #endregion "jadid"
                }
                else
                {
                    #region "usage from existing ones"

                    //vorodi tafsili
                    DataTable dtCustomer = new DataTable();

                    // For an existing day header, CreateTitr is not called. headerPK keeps 0 and
                    // is not read; both lines take the pk of the header found instead.
                    dtCustomer = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtHeader.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    double sanadPrice = 0;

                    if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 0)
                    {
                        sanadPrice = 0;
                    }

                    if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 1)
                    {
                        sanadPrice = Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]);
                    }

                    if (Convert.ToInt16(dtHeader.Rows[0]["takhfifTypeAll"]) == 2)
                    {
                        DataTable dtSum = new DataTable();
                        dtSum = DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice from factorBody where headerCode = " + dtHeader.Rows[0]["pk"]);
                        sanadPrice = Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]) * Convert.ToDouble(dtSum.Rows[0]["totalPrice"]) / 100;
                    }

                    // In this path the default codes are read only inside the guard, so that
                    // lookup is skipped when nothing will be posted. The amount is still computed
                    // beforehand either way.
                    if (Convert.ToDouble(dtHeader.Rows[0]["takhfifPriceAll"]) > 0 && dtCustomer.Rows.Count > 0)
                    {
                        #region "extract default codes"

                        DataTable dtSodor = new DataTable();
                        dtSodor.Rows.Clear();
                        dtSodor = DBManagement.MainAction.PublicSelect("select * from takhfifatkharidTotalDefCodes where fpCode = " + fpCode);

                        if (dtSodor.Rows.Count < 1)
                        {
                            kol = 0;
                            moeen = 0;
                            tafsili1 = 0;
                            tafsili2 = 0;
                            tafsili3 = 0;
                            tafsili4 = 0;
                        }
                        else
                        {
                            kol = Convert.ToInt64(dtSodor.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dtSodor.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(dtSodor.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(dtSodor.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(dtSodor.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(dtSodor.Rows[0]["tafsili4"]);
                        }

                        #endregion

                        #region "bestankar"

                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = sanadPrice;
                        DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور  " + dtHeader.Rows[0]["headerCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The line is attached to the first SHHEADER row found for the invoice's
                        // date, type 14 and fpCode.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSH.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = kol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = moeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 14;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtHeader.Rows[0]["headercode"];

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // ShenavarToSH receives the existing header's pk rather than headerPK.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSH.Rows[0]["pk"]), Convert.ToInt64(cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1, 14, "takhfifatkharidtotal", "تخفیفات کلی خرید");

                        #endregion "bestankar"


                        #region "bedehkar"

                        DBManagement.MainDB.SHBody.Reset();

                        DBManagement.MainDB.SHBody.SHBody_atf = dtHeader.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtHeader.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = sanadPrice;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره  " + dtHeader.Rows[0]["headerCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The supplier line uses the same existing header as the credit line, so
                        // both sides of the pair stay under one header.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSH.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtCustomer.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtCustomer.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtCustomer.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 14;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtHeader.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtHeader.Rows[0]["headercode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + dtHeader.Rows[0]["headercode"];

                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // This is the final step: the shenavar rows are tied to the supplier line
                        // under the existing day header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtSH.Rows[0]["pk"]), Convert.ToInt64(cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1, 14, "takhfifatkharidtotal", "تخفیفات کلی خرید");

                        #endregion "bedehkar"
                    }

                    #endregion "usage from existing ones"

                }

                #endregion "dar nezar geref kol"
            }

            #endregion "kol"
        }
    }
}
