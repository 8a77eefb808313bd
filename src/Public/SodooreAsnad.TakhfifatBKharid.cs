/*
 * Posts the takhfif rows of one bKharid factor into SHBody rows under a type-11 SH header, chosen
 * by the sanadHesabdariType setting for the fpCode. Each factor body line with a positive
 * takhfifPrice becomes a bedehkar row on the TakhfifatBKharidDefCodes codes. One bestankar row
 * then carries their total on the customer's codes from contacts. Type 1 always makes a new header
 * through CreateTitr. Type 2 reuses an existing type-11 header of the same date, or creates one as
 * type 1 does. All rows are staged in the shared MainDB.SHBody object, and after each Insert the
 * ShenavarToSH step is run for that row.
 */
using System;
using System.Data;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// bKharidPK must parse as a long, or nothing is written; the shenavar table is passed on
        /// unchanged to every ShenavarToSH call, and fpCode filters every query and is stored on
        /// every row.
        /// </summary>
        public static void TakhfifatBKharid(string bKharidPK, System.Data.DataTable shenavar, long fpCode)
        {
            // One Class1 instance is kept for the whole call, because its maxNumber method is
            // needed after every Insert.
            Class1 fun = new Class1();
            // These code variables are set again for every factor line before use; the three
            // branches below share them.
            long kol, moeen, tafsili1, tafsili2, tafsili3;
            long tafsili4 = 0;

            long factorPK;
            // A non-numeric key returns at once, before any query, so no header or row is created.
            if (!long.TryParse(bKharidPK, out factorPK))
                return;

            System.Data.DataTable fact = new System.Data.DataTable();

            // Each result row is one factorBody line joined with its factorHeader and product, all
            // for the same header pk. Header-level values (code, date, time, customerPK,
            // headerCode1, headerpk) are therefore read from row 0, and per-line values
            // (takhfifPrice, takhfifType, totalPrice1, name, bodyPK) from row i.
            fact = MainAction.PublicSelect("select *,factorHeader.code as headerCode1,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = "
                                + factorPK.ToString());

            // A factor with no body lines, or a pk that matches no header, ends the method with
            // nothing written.
            if (fact.Rows.Count < 1)
                return;

            long headerPK = 0;

            System.Data.DataTable setting = new System.Data.DataTable();

            // Without a settingTakhfifat row for this fpCode nothing is posted. Only row 0 is
            // read, and only the values "1" and "2" lead to any work.
            setting = MainAction.PublicSelect("select * from settingTakhfifat where fpCode = " + fpCode.ToString());

            if (setting.Rows.Count < 1)
                return;

            // Type 1 creates a fresh header for this factor every time, even when one already
            // exists for that date.
            if (setting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                double mablagh = 0;

                for (int i = 0; i < fact.Rows.Count; i++)
                {
                    // This sum adds the raw takhfifPrice values, not the computed radifPrice, so
                    // it only decides whether any header is needed. With lines of 10 and 20,000
                    // the sum is 20,010, and a header is created.
                    mablagh += Convert.ToDouble(fact.Rows[i]["takhfifPrice"]);
                }

                // If the sum is not above zero, CreateTitr is not called and headerPK stays 0. Any
                // rows written below then carry header pk 0.
                if (mablagh > 0)
                {
                    // The date column must hold at least 11 characters, since Substring(0, 11)
                    // throws on a shorter string; the header gets the factor's time and the fixed
                    // type arguments "2" and "11".
                    headerPK = CreateTitr(fact.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات برگشت از خرید"
                     , "2", "11", fact.Rows[0]["time"].ToString(), fpCode);
                }

                System.Data.DataTable cont = new System.Data.DataTable();

                // The contact is looked up by the customerPK of the first factor row. Its codes
                // are used only for the closing bestankar row.
                cont = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + fact.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);

                System.Data.DataTable def = new System.Data.DataTable();

                double totalRowPrice = 0;

                // The loop writes one bedehkar row per qualifying line and adds its amount to
                // totalRowPrice for the closing row.
                for (int i = 0; i < fact.Rows.Count; i++)
                {
                    def.Rows.Clear();
                    // The default codes are fetched again on every pass. The result replaces def,
                    // so the Clear on the line above has no lasting effect on it.
                    def = MainAction.PublicSelect("select * from TakhfifatBKharidDefCodes where fpCode = " + fpCode.ToString());

                    // With no TakhfifatBKharidDefCodes row for this fpCode, all six code fields
                    // are written as 0 rather than skipping the line.
                    if (def.Rows.Count < 1)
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
                        kol = Convert.ToInt64(def.Rows[0]["tbkharidkol"]);
                        moeen = Convert.ToInt64(def.Rows[0]["tbkharidMoeen"]);
                        tafsili1 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili1"]);
                        tafsili2 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili2"]);
                        tafsili3 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili3"]);
                        tafsili4 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili4"]);


                    }

                    // Lines whose takhfifPrice is zero or negative write no row and add nothing to
                    // the total. The codes above were still loaded for them.
                    if (Convert.ToDouble(fact.Rows[i]["takhfifPrice"]) <= 0)
                        continue;

                    double radifPrice = 0;

                    // The three checks are independent ifs on takhfifType. A value other than 0, 1
                    // or 2 leaves radifPrice at 0, and a row with amount 0 is still inserted.
                    if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 0)
                    {
                        radifPrice = 0;
                    }

                    if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 1)
                    {
                        radifPrice = Convert.ToDouble(fact.Rows[i]["takhfifPrice"]);
                    }

                    if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 2)
                    {
                        // Type 2 treats takhfifPrice as a percentage of totalPrice1. For example,
                        // 10 on a totalPrice1 of 500,000 gives 10 * 500,000 / 100 = 50,000.
                        radifPrice = Convert.ToDouble(fact.Rows[i]["takhfifPrice"]) * Convert.ToDouble(fact.Rows[i]["totalPrice1"]) / 100;
                    }

                    // MainDB.SHBody is one shared staging object. Reset clears the values left by
                    // the previous row, so no field carries over into this insert.
                    MainDB.SHBody.Reset();
                    // atf takes the factor header's code from row 0, and baseSanadDate the full,
                    // untrimmed date string.
                    MainDB.SHBody.SHBody_atf = fact.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = fact.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = radifPrice;
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "تخفیف کالای " + " " + fact.Rows[i]["name"].ToString() + " " + "از فاکتور" + " " + fact.Rows[0]["headerCode1"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // In type 1 this is the header just created, or 0 when CreateTitr was not
                    // called.
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    MainDB.SHBody.SHBody_kol = kol;
                    MainDB.SHBody.SHBody_moeen = moeen;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                    MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                    MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                    MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                    MainDB.SHBody.SHBody_type = 11;
                    // sourcePK points at the factor body line, and sourceState 1 marks a
                    // line-level source. The closing row uses the header pk with state 0 instead.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(fact.Rows[i]["bodyPK"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    // bedBes 1 goes with the bedehkar amount set above; the closing row uses 2
                    // with bestankar.
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                    // relatedSanadVal converts headercode1 to double, so a non-numeric factor code
                    // throws here, after the header may already exist.
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(fact.Rows[0]["headercode1"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + fact.Rows[0]["headercode1"].ToString();
                    // The row is written with the shared connection string; everything set above
                    // must already be in place.
                    MainDB.SHBody.Insert(PublicVars.publicConString);

                    // ShenavarToSH receives one less than what fun.maxNumber returns for pk of
                    // shbody in this fpCode. It is called only after Insert, so the row just
                    // written is already counted, together with type 11 and the takhfifatbkharid
                    // key.
                    Class1.ShenavarToSH(shenavar, headerPK, fun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 11, "takhfifatbkharid"
                    , "تخفیفات برگشت از خرید");

                    // Only lines that reached this point add to the total. With amounts of 50,000
                    // and 20,000 the total becomes 70,000.
                    totalRowPrice += radifPrice;

                }
                // One closing row balances all line rows. When every amount was 0 or skipped, no
                // closing row is written.
                if (totalRowPrice > 0)
                {
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = fact.Rows[0]["code"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = fact.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    // The closing row puts the whole total, such as 70,000, in bestankar against
                    // the sum of the bedehkar rows above.
                    MainDB.SHBody.SHBody_bestankar = totalRowPrice;
                    MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره " + " " + fact.Rows[0]["headerCode1"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = headerPK;
                    // Codes come from the contact found earlier. cont.Rows[0] needs that contact
                    // to exist whenever the total is positive, or the indexer throws.
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(cont.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(cont.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(cont.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(cont.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(cont.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(cont.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 11;
                    // headerPK here is the factorHeader pk read from the joined row, not the SH
                    // header held in the headerPK variable.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(fact.Rows[0]["headerPK"]);
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(fact.Rows[0]["headercode1"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + fact.Rows[0]["headercode1"].ToString();

                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // The closing row also gets its ShenavarToSH call with the same
                    // maxNumber-minus-one identifier. Each written row therefore has exactly one
                    // such call.
                    Class1.ShenavarToSH(shenavar, headerPK, fun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 11, "takhfifatbkharid"
                         , "تخفیفات برگشت از خرید");
                }


            }

            // Type 2 posts into a single type-11 header per date and fpCode, so several factors on
            // one day can share it.
            if (setting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                System.Data.DataTable sh = new System.Data.DataTable();
                // The match uses the same first 11 characters of the date that CreateTitr is
                // given. A header created here by an earlier call is found by a later one.
                sh = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + fact.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 11 and fpCode = " + fpCode);

                // No header exists yet for that date, so this path repeats the type 1 flow and may
                // create one.
                if (sh.Rows.Count < 1)
                {

                    double mablagh = 0;

                    for (int i = 0; i < fact.Rows.Count; i++)
                    {
                        mablagh += Convert.ToDouble(fact.Rows[i]["takhfifPrice"]);
                    }

                    if (mablagh > 0)
                    {
                        // As in type 1, the header is created only when the takhfifPrice sum is
                        // positive. Otherwise headerPK stays 0 for the rows below.
                        headerPK = CreateTitr(fact.Rows[0]["date"].ToString().Substring(0, 11), "تخفیفات برگشت از خرید"
                         , "2", "11", fact.Rows[0]["time"].ToString(), fpCode);
                    }

                    System.Data.DataTable cont = new System.Data.DataTable();

                    // The contact lookup is the same as in type 1, keyed on the first row's
                    // customerPK.
                    cont = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + fact.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);

                    System.Data.DataTable def = new System.Data.DataTable();

                    double totalRowPrice = 0;

                    // This loop matches the type 1 loop step for step. A change to how rows are
                    // built must be made in all three loops.
                    for (int i = 0; i < fact.Rows.Count; i++)
                    {

                        def.Rows.Clear();
                        def = MainAction.PublicSelect("select * from TakhfifatBKharidDefCodes where fpCode = " + fpCode);

                        if (def.Rows.Count < 1)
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
                            kol = Convert.ToInt64(def.Rows[0]["tbkharidkol"]);
                            moeen = Convert.ToInt64(def.Rows[0]["tbkharidMoeen"]);
                            tafsili1 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili1"]);
                            tafsili2 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili2"]);
                            tafsili3 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili3"]);
                            tafsili4 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili4"]);
                        }

                        // Lines with no positive takhfifPrice are skipped here as well.
                        if (Convert.ToDouble(fact.Rows[i]["takhfifPrice"]) <= 0)
                            continue;

                        double radifPrice = 0;

                        if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 0)
                        {
                            radifPrice = 0;
                        }

                        if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 1)
                        {
                            radifPrice = Convert.ToDouble(fact.Rows[i]["takhfifPrice"]);
                        }

                        if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 2)
                        {
                            // The same percentage rule applies: takhfifPrice percent of
                            // totalPrice1.
                            radifPrice = Convert.ToDouble(fact.Rows[i]["takhfifPrice"]) * Convert.ToDouble(fact.Rows[i]["totalPrice1"]) / 100;
                        }

                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = fact.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = fact.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = radifPrice;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "تخفیف کالای " + " " + fact.Rows[i]["name"].ToString() + " " + "از فاکتور" + " " + fact.Rows[0]["headerCode1"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The header is the one just created, or 0, because no existing header was
                        // found.
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = kol;
                        MainDB.SHBody.SHBody_moeen = moeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        MainDB.SHBody.SHBody_type = 11;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(fact.Rows[i]["bodyPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(fact.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + fact.Rows[0]["headercode1"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The identifier is again taken after Insert, with the same type and key
                        // as in type 1.
                        Class1.ShenavarToSH(shenavar, headerPK, fun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 11, "takhfifatbkharid"
                        , "تخفیفات برگشت از خرید");

                        totalRowPrice += radifPrice;

                    }

                    // The closing bestankar row is written only when at least one line produced a
                    // positive amount.
                    if (totalRowPrice > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = fact.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = fact.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = totalRowPrice;
                        MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره " + " " + fact.Rows[0]["headerCode1"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(cont.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(cont.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(cont.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(cont.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(cont.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(cont.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 11;
                        // sourcePK comes from the factor header joined into row 0, with
                        // sourceState 0 as in type 1.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(fact.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(fact.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + fact.Rows[0]["headercode1"].ToString();

                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The closing row gets its ShenavarToSH call against the newly created
                        // header.
                        Class1.ShenavarToSH(shenavar, headerPK, fun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 11, "takhfifatbkharid"
                         , "تخفیفات برگشت از خرید");
                    }


                }

                else
                {
                    // An existing header was found, so CreateTitr is never called on this path.
                    // Every row uses sh.Rows[0]["pk"]; if several headers match, only the first is
                    // used.
                    System.Data.DataTable cont = new System.Data.DataTable();

                    cont = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + fact.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode);

                    System.Data.DataTable def = new System.Data.DataTable();

                    double totalRowPrice = 0;

                    // This loop builds the same line rows as the other two. Only the header pk
                    // differs.
                    for (int i = 0; i < fact.Rows.Count; i++)
                    {
                        def.Rows.Clear();
                        def = MainAction.PublicSelect("select * from TakhfifatBKharidDefCodes where fpCode = " + fpCode.ToString());

                        if (def.Rows.Count < 1)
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
                            kol = Convert.ToInt64(def.Rows[0]["tbkharidkol"]);
                            moeen = Convert.ToInt64(def.Rows[0]["tbkharidMoeen"]);
                            tafsili1 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili1"]);
                            tafsili2 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili2"]);
                            tafsili3 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili3"]);
                            tafsili4 = Convert.ToInt64(def.Rows[0]["tbkharidTafsili4"]);


                        }

                        if (Convert.ToDouble(fact.Rows[i]["takhfifPrice"]) <= 0)
                            continue;

                        double radifPrice = 0;

                        if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 0)
                        {
                            radifPrice = 0;
                        }

                        if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 1)
                        {
                            radifPrice = Convert.ToDouble(fact.Rows[i]["takhfifPrice"]);
                        }

                        if (Convert.ToInt16(fact.Rows[i]["takhfifType"]) == 2)
                        {
                            radifPrice = Convert.ToDouble(fact.Rows[i]["takhfifPrice"]) * Convert.ToDouble(fact.Rows[i]["totalPrice1"]) / 100;
                        }

                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = fact.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = fact.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = radifPrice;
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_description = "تخفیف کالای " + " " + fact.Rows[i]["name"].ToString() + " " + "از فاکتور" + " " + fact.Rows[0]["headerCode1"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The header pk is read from the found SHHEADER row, not from the headerPK
                        // variable, which stays 0 on this path.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = kol;
                        MainDB.SHBody.SHBody_moeen = moeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                        MainDB.SHBody.SHBody_type = 11;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(fact.Rows[i]["bodyPK"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(fact.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + fact.Rows[0]["headercode1"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // ShenavarToSH gets the found header's pk so its entries join the existing
                        // header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), fun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 11, "takhfifatbkharid"
                        , "تخفیفات برگشت از خرید");

                        totalRowPrice += radifPrice;

                    }
                    // The closing row is added under the same existing header, so one day's header
                    // can hold the line and closing rows of many factors.
                    if (totalRowPrice > 0)
                    {
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = fact.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = fact.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = totalRowPrice;
                        MainDB.SHBody.SHBody_description = "تخفیف فاکتور شماره " + " " + fact.Rows[0]["headerCode1"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // This is the same found header pk used for every line row above.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sh.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(cont.Rows[0]["kol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(cont.Rows[0]["moeen"]);
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(cont.Rows[0]["tafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(cont.Rows[0]["tafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(cont.Rows[0]["tafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(cont.Rows[0]["tafsili4"]);
                        MainDB.SHBody.SHBody_type = 11;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(fact.Rows[0]["headerPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "bkharid";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(fact.Rows[0]["headercode1"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور برگشت خرید " + fact.Rows[0]["headercode1"].ToString();

                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The final ShenavarToSH call uses the found header pk and the identifier
                        // taken after the closing row's Insert.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sh.Rows[0]["pk"]), fun.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 11, "takhfifatbkharid"
                         , "تخفیفات برگشت از خرید");
                    }


                }
            }
        }
    }
}
