/*
 * Converts one stored factor, made of a header with its body rows and products, into rows of
 * shbody. Each body row becomes a debit row on the account codes read from
 * anbarKalayeAmaniDefCodes, with the product filling the first level that is zero there. One
 * closing credit row then carries the sum of all totalprice3 values and is posted to the contact's
 * own codes. The setting sanadHesabdariType for the fpCode picks the header that receives these
 * rows: "1" creates a new header with CreateTitr, and "2" reuses a type-39 header with the same
 * date or creates one if none exists. Every row is built on the shared DBManagement.MainDB.SHBody
 * object in a fixed order: Reset, set the fields, Insert, then ShenavarToSH with the maxNumber
 * value minus one.
 */
using System;
using System.Linq;
using System.Data;
namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// dAmaniPK is the factorHeader pk as text and goes through Convert.ToInt64 before it
        /// enters the SQL, so non-numeric text throws before any query runs. shenavar is passed
        /// unchanged to every ShenavarToSH call. fpCode scopes every query and is stored on every
        /// row written.
        /// </summary>
        public static void DAmani(string dAmaniPK,DataTable shenavar, long fpCode)
        {
            Class1 cc = new Class1();
            DataTable dt = new DataTable();
            long sanadPK;
            // Gives one row per factorBody line, each carrying the header, body and product
            // columns. The aliases headerCode, productPK, productCode, headerpk and bodyPK keep
            // apart columns that share a name across the three tables. Header columns such as
            // date, time, code and customerPK hold the same value on every row, so the code reads
            // them from row 0.
            dt = DBManagement.MainAction.PublicSelect("select *,factorHeader.code as headerCode,products.pk as productPK,products.Code as productCode ,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + Convert.ToInt64(dAmaniPK).ToString());
            // A header that has no body rows, or no matching header at all, gives zero rows
            // because of the inner joins, and the method returns without writing anything.
            if (dt.Rows.Count < 1) return;
            // sanadPK keeps this 0 only in the mode 2 branch that reuses an existing header, and
            // that branch takes the header pk from dtTemp instead.
            sanadPK = 0;
            DataTable dtt = new DataTable();
            // Only the first settings row for the fpCode is read. If no row exists, the method
            // returns before any header or row is created.
            dtt = DBManagement.MainAction.PublicSelect("select * from settingforoosh where fpCode = " + fpCode.ToString());
            if (dtt.Rows.Count < 1) return;
            // Mode "1" creates a new header for every factor processed, even when a type-39 header
            // already exists for the same date.
            if (dtt.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The date is cut to its first 11 characters, and the same cut is used as the
                // match key in mode 2, so both modes group headers by that prefix. A date string
                // shorter than 11 characters throws here. The pk that is returned is stamped on
                // every row below.
                sanadPK = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "دریافت کالای امانی", "2", "39", dt.Rows[0]["time"].ToString(), fpCode);
                DataTable dtMoshtari = new DataTable();
                // The contact row is read through Rows[0] without a count check. It must exist for
                // this fpCode, or the first description that uses its names throws.
                dtMoshtari = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                DataTable dtScale = new DataTable();
                DataTable dtAnbarKalayAmani;
                double littleUnitQuantity;
                // Adds up the debit amounts so that the closing credit row balances them.
                double sumTotalPrice3 = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dtScale.Rows.Clear();
                    // Joins the product to its productsScale row through products.scale, and to
                    // the unit name through productsScale.littleUnit, limited to the scale rows of
                    // this fpCode. Row 0 is read next, so every product needs a matching scale and
                    // unit.
                    dtScale = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode.ToString() + " and products.pk = " + dt.Rows[i]["productpk"]?.ToString());
                    // Converts the quantity into small units. For example, bigUnitQuantity 3 with
                    // littleScale 12 and littleUnitQuantity 5 gives 3 * 12 + 5 = 41. The result is
                    // used only in the description text.
                    littleUnitQuantity = Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtScale.Rows[0]["littleScale"]) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);
                    dtAnbarKalayAmani = new DataTable();
                    // Read again for every body row. The code variables are declared inside the
                    // loop, so each product starts from the configured codes and not from the
                    // previous product's lookup result.
                    dtAnbarKalayAmani = DBManagement.MainAction.PublicSelect("select * from anbarKalayeAmaniDefCodes where fpCode = " + fpCode.ToString());
                    // Convert.ToInt64 throws on a NULL column, so every level in
                    // anbarKalayeAmaniDefCodes must hold a number, with 0 marking a level that is
                    // unused.
                    long kol1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["kol"]), moeen1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["moeen"]), tafsili1_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili1"]), tafsili2_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili2"]), tafsili3_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili3"]), tafsili4_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili4"]);
                    // Receives the configured codes together with the product code, name, the
                    // table name "products" and the product pk. The lookups below expect a row at
                    // the chosen level with this product's code and name to exist once this call
                    // returns.
                    Class1.CreateMaliCodes2(kol1, moeen1, tafsili1_1, tafsili2_1, tafsili3_1, tafsili4_1, Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);
                    // The checks run from the deepest level up to kol, and the last match wins, so
                    // the shallowest zero level is chosen. For example, kol 5, moeen 12 and all
                    // four tafsili levels 0 give "tafsili1". If no level is zero, the string stays
                    // empty, no lookup runs, and the row uses the configured codes as they are.
                    string levelTafsili1 = string.Empty;
                    if (tafsili4_1 == 0) levelTafsili1 = "tafsili4";
                    if (tafsili3_1 == 0) levelTafsili1 = "tafsili3";
                    if (tafsili2_1 == 0) levelTafsili1 = "tafsili2";
                    if (tafsili1_1 == 0) levelTafsili1 = "tafsili1";
                    if (moeen1 == 0) levelTafsili1 = "moeen";
                    if (kol1 == 0) levelTafsili1 = "kol";
                    DataTable dtTemp = new DataTable();
                    // Only one of these six blocks runs for each product. It replaces the zero at
                    // the chosen level with the pk of the row found by product code and name, and
                    // any deeper levels stay 0.
                    if (levelTafsili1 == "tafsili4")
                    {
                        // The product code is placed in the SQL without quotes, so it is compared
                        // as a number. Single quotes in the name are doubled to fit inside the
                        // string literal. Rows[0] throws if no row has both this code and this
                        // name.
                        dtTemp = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                        tafsili4_1 = Convert.ToInt64(dtTemp.Rows[0]["pk"]);
                    }
                    if (levelTafsili1 == "tafsili3")
                    {
                        // Same lookup as the tafsili4 block, against the tafsili3 table.
                        dtTemp = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                        tafsili3_1 = Convert.ToInt64(dtTemp.Rows[0]["pk"]);
                    }
                    if (levelTafsili1 == "tafsili2")
                    {
                        // Same lookup, against the tafsili2 table.
                        dtTemp = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                        tafsili2_1 = Convert.ToInt64(dtTemp.Rows[0]["pk"]);
                    }
                    if (levelTafsili1 == "tafsili1")
                    {
                        // Same lookup, against the tafsili1 table. This is the level chosen when
                        // kol and moeen are set and every tafsili level is 0.
                        dtTemp = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                        tafsili1_1 = Convert.ToInt64(dtTemp.Rows[0]["pk"]);
                    }
                    if (levelTafsili1 == "moeen")
                    {
                        // Same lookup, against the moeen table. It is chosen when kol is set and
                        // moeen is 0, whatever the deeper levels hold.
                        dtTemp = DBManagement.MainAction.PublicSelect("select pk from moeen where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                        moeen1 = Convert.ToInt64(dtTemp.Rows[0]["pk"]);
                    }
                    if (levelTafsili1 == "kol")
                    {
                        // Same lookup, against the kol table. It wins whenever kol is 0, because
                        // the kol check runs last.
                        dtTemp = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                        kol1 = Convert.ToInt64(dtTemp.Rows[0]["pk"]);
                    }
                    // The shared SHBody object carries fields from one Insert to the next, so
                    // Reset runs before any field is set for the new row.
                    Public.DBManagement.MainDB.SHBody.Reset();
                    // atf is the factor code from the header, the same on every row written for
                    // this factor.
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    // A debit row: bedehkar holds this line's totalprice3 and bestankar is 0,
                    // which matches bedBes 1 set below.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice3"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    // The description names the small-unit quantity from above, the unit name, the
                    // product name and the contact's name fields.
                    DBManagement.MainDB.SHBody.SHBody_description = "دریافت کالای امانی - " + littleUnitQuantity.ToString() + " " + dtScale.Rows[0]["unitName"]?.ToString() + " " + dt.Rows[i]["name"].ToString() + " به " + dtMoshtari.Rows[0]["haFamily"].ToString() + " " + dtMoshtari.Rows[0]["haName"].ToString() + " " + dtMoshtari.Rows[0]["hoName"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = kol1;
                    DBManagement.MainDB.SHBody.SHBody_moeen = moeen1;
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1_1;
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2_1;
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3_1;
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4_1;
                    // Type 39 is the same value passed to CreateTitr and used as the SHHEADER
                    // filter in mode 2, so that mode finds headers made by either path.
                    DBManagement.MainDB.SHBody.SHBody_type = 39;
                    // Every row in the loop stores the header pk from its own row, which is the
                    // same factor header each time. sourceState is 1 on debit rows and 0 on the
                    // closing credit row.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["headerpk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "damani";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headerCode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + dt.Rows[0]["headerCode"].ToString();
                    // Writes the row using the fields set above, over the shared connection
                    // string.
                    Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Runs after Insert, because the value passed on is maxNumber on shbody.pk for
                    // this fpCode, minus one, read after the new row is stored.
                    Class1.ShenavarToSH(shenavar, sanadPK, cc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 39, "factordamani", "فاکتور دریافت امانی");
                    // Added only after the row is written. For example, lines of 1200 and 800 give
                    // a credit of 2000.
                    sumTotalPrice3 = sumTotalPrice3 + Convert.ToDouble(dt.Rows[i]["totalprice3"]);
                }
                // The closing credit row for the whole factor. It is written once, after all debit
                // rows.
                Public.DBManagement.MainDB.SHBody.Reset();
                DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                // bestankar carries the sum from the loop and bedehkar is 0, which matches bedBes
                // 2 set below.
                DBManagement.MainDB.SHBody.SHBody_bestankar = sumTotalPrice3;
                DBManagement.MainDB.SHBody.SHBody_description = "دریافت کالای امانی از  " + dtMoshtari.Rows[0]["haFamily"].ToString() + " " + dtMoshtari.Rows[0]["haName"].ToString() + " " + dtMoshtari.Rows[0]["hoName"].ToString();
                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                // The credit goes to the contact's codes exactly as stored, with no zero-level
                // substitution. Every level must be non-NULL, or Convert.ToInt64 throws.
                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtMoshtari.Rows[0]["kol"]);
                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtMoshtari.Rows[0]["moeen"]);
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili1"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili2"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili3"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili4"]);
                DBManagement.MainDB.SHBody.SHBody_type = 39;
                // DataTable column lookup falls back to a case-insensitive match, so "headerPK"
                // here and "headerpk" in the loop read the same alias.
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "damani";
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headerCode"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + dt.Rows[0]["headerCode"].ToString();
                Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                // Same order as in the loop: the credit row is inserted first, then ShenavarToSH
                // receives the maxNumber value minus one for it.
                Class1.ShenavarToSH(shenavar, sanadPK, cc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 39, "factordamani", "فاکتور دریافت امانی");
            }
            // This is a separate if, not an else, so a setting value other than "1" or "2" skips
            // both branches and writes nothing.
            if (dtt.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dtTemp = new DataTable();
                // Looks for an existing type-39 header whose date equals the same 11-character
                // prefix that CreateTitr receives. If several match, only the first row is used,
                // in the else branch.
                dtTemp = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 39 and fpCode = " + fpCode.ToString());
                // No header exists yet for this date, so this path behaves like mode 1. The header
                // it creates is then found by later factors on the same date.
                if (dtTemp.Rows.Count < 1)
                {
                    sanadPK = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "دریافت کالای امانی", "2", "39", dt.Rows[0]["time"].ToString(), fpCode);
                    DataTable dtMoshtari = new DataTable();
                    // Same contact lookup as in mode 1, with the same need for a row to exist.
                    dtMoshtari = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                    DataTable dtScale = new DataTable();
                    DataTable dtAnbarKalayAmani;
                    double littleUnitQuantity;
                    double sumTotalPrice3 = 0;
                    // Builds the same debit rows as the mode 1 loop, under the newly created
                    // header.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dtScale.Rows.Clear();
                        dtScale = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode.ToString() + " and products.pk = " + dt.Rows[i]["productpk"]?.ToString());
                        littleUnitQuantity = Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtScale.Rows[0]["littleScale"]) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);
                        dtAnbarKalayAmani = new DataTable();
                        dtAnbarKalayAmani = DBManagement.MainAction.PublicSelect("select * from anbarKalayeAmaniDefCodes where fpCode = " + fpCode.ToString());
                        // Declared inside the loop, so each product starts again from the
                        // configured codes.
                        long kol1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["kol"]), moeen1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["moeen"]), tafsili1_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili1"]), tafsili2_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili2"]), tafsili3_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili3"]), tafsili4_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili4"]);
                        Class1.CreateMaliCodes2(kol1, moeen1, tafsili1_1, tafsili2_1, tafsili3_1, tafsili4_1, Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);
                        string levelTafsili1 = string.Empty;
                        if (tafsili4_1 == 0) levelTafsili1 = "tafsili4";
                        if (tafsili3_1 == 0) levelTafsili1 = "tafsili3";
                        if (tafsili2_1 == 0) levelTafsili1 = "tafsili2";
                        if (tafsili1_1 == 0) levelTafsili1 = "tafsili1";
                        if (moeen1 == 0) levelTafsili1 = "moeen";
                        if (kol1 == 0) levelTafsili1 = "kol";
                        // Named dtTemp1 because dtTemp is still in scope and holds the header
                        // query. The else branch below still needs that result.
                        DataTable dtTemp1 = new DataTable();
                        if (levelTafsili1 == "tafsili4")
                        {
                            // Replaces a zero tafsili4 with the pk found by product code and name.
                            // Rows[0] throws if no such row exists.
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            tafsili4_1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "tafsili3")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            tafsili3_1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "tafsili2")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            tafsili2_1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "tafsili1")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            tafsili1_1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "moeen")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from moeen where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            moeen1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "kol")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            // Same lookup against kol. It wins over any other zero level.
                            kol1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        Public.DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice3"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "دریافت کالای امانی - " + littleUnitQuantity.ToString() + " " + dtScale.Rows[0]["unitName"]?.ToString() + " " + dt.Rows[i]["name"].ToString() + " به " + dtMoshtari.Rows[0]["haFamily"].ToString() + " " + dtMoshtari.Rows[0]["haName"].ToString() + " " + dtMoshtari.Rows[0]["hoName"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The pk returned by CreateTitr.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = kol1;
                        DBManagement.MainDB.SHBody.SHBody_moeen = moeen1;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1_1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2_1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3_1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4_1;
                        DBManagement.MainDB.SHBody.SHBody_type = 39;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["headerpk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "damani";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headerCode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + dt.Rows[0]["headerCode"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Runs after Insert, passing the new header pk and the maxNumber value
                        // minus one.
                        Class1.ShenavarToSH(shenavar, sanadPK, cc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 39, "factordamani", "فاکتور دریافت امانی");
                        sumTotalPrice3 = sumTotalPrice3 + Convert.ToDouble(dt.Rows[i]["totalprice3"]);
                    }
                    // The closing credit row for the whole factor under the new header.
                    Public.DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // Carries the sum of all debit lines from the loop above.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = sumTotalPrice3;
                    DBManagement.MainDB.SHBody.SHBody_description = "دریافت کالای امانی از  " + dtMoshtari.Rows[0]["haFamily"].ToString() + " " + dtMoshtari.Rows[0]["haName"].ToString() + " " + dtMoshtari.Rows[0]["hoName"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtMoshtari.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtMoshtari.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 39;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "damani";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headerCode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + dt.Rows[0]["headerCode"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Same call after the credit Insert.
                    Class1.ShenavarToSH(shenavar, sanadPK, cc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 39, "factordamani", "فاکتور دریافت امانی");
                }
                else
                {
                    // Reuses the header found for this date, so CreateTitr is not called and every
                    // row joins a header that may already hold rows from other factors.
                    DataTable dtMoshtari = new DataTable();
                    dtMoshtari = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"]?.ToString() + " and fpCode = " + fpCode.ToString());
                    DataTable dtScale = new DataTable();
                    DataTable dtAnbarKalayAmani;
                    double littleUnitQuantity;
                    double sumTotalPrice3 = 0;
                    // Same debit rows as the other loops. Only the header pk differs.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dtScale.Rows.Clear();
                        dtScale = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode.ToString() + " and products.pk = " + dt.Rows[i]["productpk"]?.ToString());
                        littleUnitQuantity = Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtScale.Rows[0]["littleScale"]) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);
                        dtAnbarKalayAmani = new DataTable();
                        dtAnbarKalayAmani = DBManagement.MainAction.PublicSelect("select * from anbarKalayeAmaniDefCodes where fpCode = " + fpCode.ToString());
                        // The configured codes are read again for this product.
                        long kol1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["kol"]), moeen1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["moeen"]), tafsili1_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili1"]), tafsili2_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili2"]), tafsili3_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili3"]), tafsili4_1 = Convert.ToInt64(dtAnbarKalayAmani.Rows[0]["tafsili4"]);
                        Class1.CreateMaliCodes2(kol1, moeen1, tafsili1_1, tafsili2_1, tafsili3_1, tafsili4_1, Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);
                        string levelTafsili1 = string.Empty;
                        if (tafsili4_1 == 0) levelTafsili1 = "tafsili4";
                        if (tafsili3_1 == 0) levelTafsili1 = "tafsili3";
                        if (tafsili2_1 == 0) levelTafsili1 = "tafsili2";
                        if (tafsili1_1 == 0) levelTafsili1 = "tafsili1";
                        if (moeen1 == 0) levelTafsili1 = "moeen";
                        // The last match wins, so the shallowest zero level is chosen, exactly as
                        // in the other loops.
                        if (kol1 == 0) levelTafsili1 = "kol";
                        DataTable dtTemp1 = new DataTable();
                        if (levelTafsili1 == "tafsili4")
                        {
                            // Product-level lookup, as in the other loops. Rows[0] throws when no
                            // row has this code and name.
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            tafsili4_1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "tafsili3")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            tafsili3_1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "tafsili2")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            tafsili2_1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "tafsili1")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            tafsili1_1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "moeen")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from moeen where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            moeen1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        if (levelTafsili1 == "kol")
                        {
                            dtTemp1 = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + dt.Rows[i]["productCode"]?.ToString() + " and name = '" + dt.Rows[i]["name"].ToString().Replace("'", "''") + "' and fpCode = " + fpCode.ToString());
                            kol1 = Convert.ToInt64(dtTemp1.Rows[0]["pk"]);
                        }
                        Public.DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice3"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "دریافت کالای امانی - " + littleUnitQuantity.ToString() + " " + dtScale.Rows[0]["unitName"]?.ToString() + " " + dt.Rows[i]["name"].ToString() + " به " + dtMoshtari.Rows[0]["haFamily"].ToString() + " " + dtMoshtari.Rows[0]["haName"].ToString() + " " + dtMoshtari.Rows[0]["hoName"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The header pk comes from the first row of the date lookup. sanadPK is
                        // still 0 in this branch and is not used.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtTemp.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = kol1;
                        DBManagement.MainDB.SHBody.SHBody_moeen = moeen1;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = tafsili1_1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = tafsili2_1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = tafsili3_1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = tafsili4_1;
                        DBManagement.MainDB.SHBody.SHBody_type = 39;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["headerpk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "damani";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headerCode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + dt.Rows[0]["headerCode"].ToString();
                        Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // ShenavarToSH receives the same reused header pk that was stored on the
                        // row just inserted.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtTemp.Rows[0]["pk"]), cc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 39, "factordamani", "فاکتور دریافت امانی");
                        // The running total for the credit row below.
                        sumTotalPrice3 = sumTotalPrice3 + Convert.ToDouble(dt.Rows[i]["totalprice3"]);
                    }
                    // The credit row balancing this factor's debits inside the reused header.
                    Public.DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = sumTotalPrice3;
                    DBManagement.MainDB.SHBody.SHBody_description = "دریافت کالای امانی از  " + dtMoshtari.Rows[0]["haFamily"].ToString() + " " + dtMoshtari.Rows[0]["haName"].ToString() + " " + dtMoshtari.Rows[0]["hoName"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The same reused header pk as on the debit rows, so the debits and credit for
                    // this factor sit under one header.
                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtTemp.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtMoshtari.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtMoshtari.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtMoshtari.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 39;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "damani";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["headerCode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور دریافت امانی " + dt.Rows[0]["headerCode"].ToString();
                    Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Last step of the method: the reused header pk and the maxNumber value minus
                    // one are passed on after the credit Insert.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtTemp.Rows[0]["pk"]), cc.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 39, "factordamani", "فاکتور دریافت امانی");
                }
            }
        }
    }
}
