/*
 * Posts accounting voucher lines into SHBody for a returned repair-shop service invoice, found by
 * its factorHeader key. The debit account comes from forooshDefCodes and the credit account from
 * the customer's contacts row. The invoice rows are loaded once as a header-body-product join.
 * Each row then gets a debit line and a ShenavarToSH call, and a single balancing credit line
 * closes the voucher. All lines are written through the one shared DBManagement.MainDB.SHBody
 * object, and the account parts go through static bed/bes members of the class. A small helper
 * also reports whether any row of a table has a non-empty visitors value.
 */
using System;
using System.Collections;
using System.Data;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts a voucher for a returned repair-shop service invoice. Each invoice row gets a
        /// debit to the account in forooshDefCodes, and one credit line to the customer's contact
        /// account carries the sum of all debits. The SettingCyleNia value decides the layout: "1"
        /// opens a new header per invoice, and "2" adds to that day's type 60 header, creating it
        /// if absent. Any other value, or no settings row, posts nothing.
        /// </summary>
        public static void CyleNiaBKhadamat(string bKhadamatPK, DataTable shenavar, long fpCode)
        {
            // cl1 is used only for its maxNumber calls, which look up the shbody key that each
            // ShenavarToSH call links to.
            Class1 cl1 = new Class1();

            DataTable dtForooshDefCode = new DataTable();
            // Only the first forooshDefCodes row for this fpCode is read. Its kol, Moeen and
            // Tafsili1..4 columns become the debit account of every invoice row.
            dtForooshDefCode = MainAction.PublicSelect("select * from forooshDefCodes where fpCode = " + fpCode);
            // With no forooshDefCodes row there is no debit account, so the method returns before
            // writing anything.
            if (dtForooshDefCode.Rows.Count < 1) return;
            // A kol of 0 also ends the method with nothing posted. A DBNull kol would make
            // Convert.ToInt64 throw InvalidCastException instead of returning.
            if (Convert.ToInt64(dtForooshDefCode.Rows[0]["kol"]) == 0) return;

            long factorPK;
            // A key that is not a whole number, for example "abc", returns quietly. A key like
            // "42" becomes 42 and is spliced into the invoice query.
            if (!long.TryParse(bKhadamatPK, out factorPK)) return;

        // Yields one row per invoice body line, with the header columns repeated on each, so
        // Rows[0] can stand for the header. The aliases keep header code, product code, header pk
        // and body pk apart after select *. The inner join to products drops body lines whose
        // product row is missing.
        var query2 = "select *,factorheader.code as factorCode ,products.code as productCode,products.Name as productName" +
                ",factorHeader.pk as headerpk" +
                ",factorbody.pk as bodyPK" +
            " from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + factorPK;


            // result holds the invoice rows every later step reads. Rows[i] carries per-line
            // values (price, quantity, body key), and Rows[0] carries header values (date, time,
            // customer, factor code).
            var result = DBManagement.MainAction.PublicSelect(query2);

            // A header with no body lines, or an unknown key, gives zero rows, and the method
            // returns before any header is created.
            if (result.Rows.Count == 0) return;
            ArrayList lstSourceTable = new ArrayList();

            // headerPK is set by CreateTitr in the paths that open a new header. The path that
            // reuses an existing header never sets it and reads dtsana2's pk instead.
            long headerPK = 0;

            DataTable dtSettingKhadamat = new DataTable();
            string q = "select * from SettingCyleNia where fpcode = " + fpCode;
            // Only the first SettingCyleNia row for this fpCode is consulted. Its
            // sanadHesabdariBKhadamat value picks between the two layouts below.
            dtSettingKhadamat = DBManagement.MainAction.PublicSelect(q);

            if (dtSettingKhadamat.Rows.Count > 0)
            {
                // The "1" and "2" checks are two separate ifs rather than an else-if. Since one
                // string cannot equal both, at most one block runs.
                if (dtSettingKhadamat.Rows[0]["sanadHesabdariBKhadamat"].ToString() == "1")
                {
                    // The header date is the first 11 characters of the invoice date. A date
                    // string shorter than 11 characters makes Substring throw
                    // ArgumentOutOfRangeException before any header exists. The "60" passed here
                    // matches the type 60 written on every body line.
                    headerPK = CreateTitr(result.Rows[0]["date"].ToString().Substring(0, 11), "فاکتور برگشت خدمات", "2", "60", result.Rows[0]["time"].ToString(), fpCode);

                    DataTable DTResult = new DataTable();
                    // The customer's contact row supplies the credit account parts and the name
                    // fields used in every description. Both values are filtered by the same
                    // fpCode.
                    string SB_1 = "select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + result.Rows[0]["customerPK"] + " and fpCode = " + fpCode;
                    // If no contact matches, DTResult has no rows, and Rows[0] below throws
                    // IndexOutOfRangeException after the header has already been created.
                    DTResult = DBManagement.MainAction.PublicSelect(SB_1);

                    // besKol..besTafsili4 are static members of the class, assigned here without a
                    // declaration. They keep these values after the method returns, until the next
                    // assignment.
                    besKol = Convert.ToInt64(DTResult.Rows[0]["kol"]);
                    besMoeen = Convert.ToInt64(DTResult.Rows[0]["moeen"]);
                    besTafsili1 = Convert.ToInt64(DTResult.Rows[0]["tafsili1"]);
                    besTafsili2 = Convert.ToInt64(DTResult.Rows[0]["tafsili2"]);
                    besTafsili3 = Convert.ToInt64(DTResult.Rows[0]["tafsili3"]);
                    besTafsili4 = Convert.ToInt64(DTResult.Rows[0]["tafsili4"]);
                    DataTable dtscale = new DataTable();
                    DataTable dtfun = new DataTable();

                    double littleunit = 0;
                    double totalbestankar = 0;

                    for (int i = 0; i < result.Rows.Count; i++)
                    {
                        // The debit parts are reread from the same forooshDefCodes row on every
                        // pass, so every debit line in this voucher gets the same account.
                        bedKol = Convert.ToInt64(dtForooshDefCode.Rows[0]["kol"]);
                        bedMoeen = Convert.ToInt64(dtForooshDefCode.Rows[0]["Moeen"]);
                        bedTafsili1 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili1"]);
                        bedTafsili2 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili2"]);
                        bedTafsili3 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili3"]);
                        bedTafsili4 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili4"]);

                        dtscale.Rows.Clear();
                        string q1 = "select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit  where productsScale.fpCode = " + fpCode + " and products.pk = " + result.Rows[i]["productpk"];
                        dtscale = DBManagement.MainAction.PublicSelect(q1);
                        littleunit = Convert.ToDouble(result.Rows[i]["littleUnitQuantity"]);

                        // SHBody is one shared object reused for every line. Each line is built in
                        // the same order: Reset, then the field assignments, then Insert.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = result.Rows[i]["code"].ToString();
                        // The line date keeps the full invoice date string, while the header above
                        // received only its first 11 characters.
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = result.Rows[0]["date"].ToString();
                        // Each debit line carries that body row's totalprice3, and the credit side
                        // is 0. The same value is added to totalbestankar below, so the credit
                        // line will match the debits.
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(result.Rows[i]["totalprice3"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "برگشت خدمات تعمیرگاه" + result.Rows[i]["quantity"].ToString() + " واحد " + result.Rows[i]["name"] + " از " + DTResult.Rows[0]["haFamily"].ToString() + " " + DTResult.Rows[0]["haName"].ToString() + " " + DTResult.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + result.Rows[i]["factorCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 60;
                        // sourcePK ties each debit line to its factorBody row through the bodyPK
                        // alias. sourceState 1 and bedBes 1 mark these lines apart from the credit
                        // line, which uses 0 and 2.
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(result.Rows[i]["bodyPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(result.Rows[0]["factorCode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + result.Rows[0]["factorCode"];
                        // The line is written with PublicVars.publicConString right away. Nothing
                        // here groups the inserts, so a later failure leaves earlier lines in
                        // place.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // This call follows the Insert, so the key it derives from maxNumber on
                        // shbody takes the line just written into account. Moving it before the
                        // Insert would change the key passed to ShenavarToSH.
                        Class1.ShenavarToSH(shenavar, headerPK, cl1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 60, "carfixbkhadamat", "فاکتور برگشت خدمات تعمیرگاه");

                        // Running sum of the debit amounts. For example, rows with totalprice3 of
                        // 120000 and 80000 leave totalbestankar at 200000.
                        totalbestankar += Convert.ToDouble(result.Rows[i]["totalprice3"]);
                    }

                    double discount = 0;
                    if (result.Rows[0]["takhfifTypeAll"].ToString() == "2")
                    {
                        DataTable dttotal = new DataTable();
                        dttotal = DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice from factorBody where headercode = " + result.Rows[0]["pk"]);
                        discount = Convert.ToDouble(dttotal.Rows[0]["totalPrice"]) * Convert.ToDouble(result.Rows[0]["takhfifPriceAll"]) / 100;
                    }
                    else if (result.Rows[0]["takhfifTypeAll"].ToString() == "1")
                    {
                        discount = Convert.ToDouble(result.Rows[0]["takhfifPriceAll"]);
                    }


                    // One credit line closes the voucher against the customer's contact account.
                    // It is built after the loop so that totalbestankar holds the full sum.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = result.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = result.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // The credit equals the sum of every debit written above, for example 200000
                    // for debits of 120000 and 80000, so the voucher balances.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = totalbestankar;
                    DBManagement.MainDB.SHBody.SHBody_description = "برگشت خدمات تعمیرگاه  " + DTResult.Rows[0]["haFamily"].ToString() + " " + DTResult.Rows[0]["haName"].ToString() + " " + DTResult.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + result.Rows[0]["factorCode"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                    DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                    DBManagement.MainDB.SHBody.SHBody_type = 60;
                    // "HeaderPK" finds the "headerpk" alias because DataTable column lookup falls
                    // back to a case-insensitive match. The credit line points at the invoice
                    // header, while each debit line points at a body row.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(result.Rows[0]["HeaderPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(result.Rows[0]["factorCode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + result.Rows[0]["factorCode"];
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Links shenavar to the credit line just inserted, in the same order used for
                    // each debit line.
                    Class1.ShenavarToSH(shenavar, headerPK, cl1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 60, "carfixbkhadamat", "فاکتور برگشت خدمات تعمیرگاه");

                }

                if (dtSettingKhadamat.Rows[0]["sanadHesabdariBKhadamat"].ToString() == "2")
                {


                    DataTable dtsana2 = new DataTable();
                    // Searches for a type 60 header whose date equals the invoice date's first 11
                    // characters. If several match, the first row the database returns is used.
                    string q5 = "select code,pk from SHHEADER where date ='" + result.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 60 and fpCode = " + fpCode;
                    dtsana2 = DBManagement.MainAction.PublicSelect(q5);

                    // With no header for that day, this path creates one and posts exactly as mode
                    // "1" does. A later invoice on the same day then finds this header and is
                    // appended to it.
                    if (dtsana2.Rows.Count < 1)
                    {

                        // Same CreateTitr call as in mode "1". The resulting headerPK is used by
                        // every line in this branch.
                        headerPK = CreateTitr(result.Rows[0]["date"].ToString().Substring(0, 11), "فاکتور برگشت خدمات", "2", "60", result.Rows[0]["time"].ToString(), fpCode);

                        DataTable DTResult = new DataTable();
                        string SB_1 = "select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + result.Rows[0]["customerPK"] + " and fpCode = " + fpCode;
                        DTResult = DBManagement.MainAction.PublicSelect(SB_1);

                        // The credit account is taken from the customer's contact row into the
                        // shared static bes members, as in mode "1".
                        besKol = Convert.ToInt64(DTResult.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(DTResult.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(DTResult.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(DTResult.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(DTResult.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(DTResult.Rows[0]["tafsili4"]);
                        DataTable dtscale = new DataTable();
                        DataTable dtfun = new DataTable();

                        double littleunit = 0;
                        double totalbestankar = 0;

                        for (int i = 0; i < result.Rows.Count; i++)
                        {
                            // The debit account comes from the same forooshDefCodes row on every
                            // pass, as in mode "1".
                            bedKol = Convert.ToInt64(dtForooshDefCode.Rows[0]["kol"]);
                            bedMoeen = Convert.ToInt64(dtForooshDefCode.Rows[0]["Moeen"]);
                            bedTafsili1 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili1"]);
                            bedTafsili2 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili2"]);
                            bedTafsili3 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili3"]);
                            bedTafsili4 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili4"]);

                            dtscale.Rows.Clear();
                            string q1 = "select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit  where productsScale.fpCode = " + fpCode + " and products.pk = " + result.Rows[i]["productpk"];
                            dtscale = DBManagement.MainAction.PublicSelect(q1);
                            littleunit = Convert.ToDouble(result.Rows[i]["littleUnitQuantity"]);

                            DBManagement.MainDB.SHBody.Reset();
                            // atf here takes the code from Rows[0] for every line, while mode "1"
                            // reads it from Rows[i] on its debit lines.
                            DBManagement.MainDB.SHBody.SHBody_atf = result.Rows[0]["code"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = result.Rows[0]["date"].ToString();
                            // The debit amount is the body row's totalprice3, and the same value
                            // is added to the credit total below.
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(result.Rows[i]["totalprice3"]);
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "برگشت خدمات تعمیرگاه " + result.Rows[i]["quantity"].ToString() + " واحد " + result.Rows[i]["name"] + " از " + DTResult.Rows[0]["haFamily"].ToString() + " " + DTResult.Rows[0]["haName"].ToString() + " " + DTResult.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + result.Rows[i]["factorCode"];
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                            DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                            DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            DBManagement.MainDB.SHBody.SHBody_type = 60;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(result.Rows[i]["bodyPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(result.Rows[0]["factorCode"]);
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + result.Rows[0]["factorCode"];
                            // Each debit line is inserted before its ShenavarToSH call, so that
                            // maxNumber can be read after the row exists.
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                            Class1.ShenavarToSH(shenavar, headerPK, cl1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 60, "carfixbkhadamat", "فاکتور برگشت خدمات تعمیرگاه");

                            // Accumulates the credit total. Two rows of 50000 and 30000 give a
                            // credit line of 80000.
                            totalbestankar += Convert.ToDouble(result.Rows[i]["totalprice3"]);
                        }

                        double discount = 0;
                        if (result.Rows[0]["takhfifTypeAll"].ToString() == "2")
                        {
                            DataTable dttotal = new DataTable();
                            dttotal = DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice from factorBody where headercode = " + result.Rows[0]["pk"]);
                            discount = Convert.ToDouble(dttotal.Rows[0]["totalPrice"]) * Convert.ToDouble(result.Rows[0]["takhfifPriceAll"]) / 100;
                        }
                        else if (result.Rows[0]["takhfifTypeAll"].ToString() == "1")
                        {
                            discount = Convert.ToDouble(result.Rows[0]["takhfifPriceAll"]);
                        }


                        // The closing credit line for a newly created daily header carries the
                        // summed debits and the customer's account.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = result.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = result.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = totalbestankar;
                        DBManagement.MainDB.SHBody.SHBody_description = "برگشت خدمات تعمیرگاه  " + DTResult.Rows[0]["haFamily"].ToString() + " " + DTResult.Rows[0]["haName"].ToString() + " " + DTResult.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + result.Rows[0]["factorCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 60;
                        // The credit line's source is the invoice header key, found through the
                        // case-insensitive "HeaderPK" lookup.
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(result.Rows[0]["HeaderPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(result.Rows[0]["factorCode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + result.Rows[0]["factorCode"];
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Links shenavar to the credit line, with the key derived after its
                        // Insert.
                        Class1.ShenavarToSH(shenavar, headerPK, cl1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 60, "carfixbkhadamat", "فاکتور برگشت خدمات تعمیرگاه");

                    }
                    else
                    {

                        // A header for that day already exists, so no CreateTitr call is made.
                        // This invoice's lines are appended to dtsana2's first header row.
                        DataTable DTResult = new DataTable();
                        string SB_1 = "select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + result.Rows[0]["customerPK"] + " and fpCode = " + fpCode;
                        DTResult = DBManagement.MainAction.PublicSelect(SB_1);

                        // The credit account still comes from this invoice's own customer, even
                        // though the header may already hold other invoices' lines.
                        besKol = Convert.ToInt64(DTResult.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(DTResult.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(DTResult.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(DTResult.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(DTResult.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(DTResult.Rows[0]["tafsili4"]);

                        DataTable dtscale = new DataTable();
                        DataTable dtfun = new DataTable();

                        double littleunit = 0;
                        double totalbestankar = 0;
                        for (int i = 0; i < result.Rows.Count; i++)
                        {
                            // The debit account is the same forooshDefCodes row used in every
                            // other path.
                            bedKol = Convert.ToInt64(dtForooshDefCode.Rows[0]["kol"]);
                            bedMoeen = Convert.ToInt64(dtForooshDefCode.Rows[0]["Moeen"]);
                            bedTafsili1 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili1"]);
                            bedTafsili2 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili2"]);
                            bedTafsili3 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili3"]);
                            bedTafsili4 = Convert.ToInt64(dtForooshDefCode.Rows[0]["Tafsili4"]);

                            dtscale.Rows.Clear();
                            string q1 = "select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit  where productsScale.fpCode = " + fpCode + " and products.pk = " + result.Rows[i]["productpk"];
                            dtscale = DBManagement.MainAction.PublicSelect(q1);
                            littleunit = Convert.ToDouble(result.Rows[i]["littleUnitQuantity"]);

                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = result.Rows[0]["code"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = result.Rows[0]["date"].ToString();
                            // The debit amount is again totalprice3 per body row, which keeps the
                            // appended block balanced on its own.
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(result.Rows[i]["totalprice3"]);
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "برگشت خدمات تعمیرگاه " + result.Rows[i]["quantity"].ToString() + " واحد " + result.Rows[i]["name"] + " به " + DTResult.Rows[0]["haFamily"].ToString() + " " + DTResult.Rows[0]["haName"].ToString() + " " + DTResult.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + result.Rows[i]["factorCode"];
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // headerPK stays 0 in this branch, so the existing header's pk is read
                            // from dtsana2 for every line.
                            DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtsana2.Rows[0]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                            DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            DBManagement.MainDB.SHBody.SHBody_type = 60;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(result.Rows[i]["bodyPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(result.Rows[0]["factorCode"]);
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + result.Rows[0]["factorCode"];
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The shenavar link uses the existing header's pk, matching the header
                            // written on the line just inserted.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtsana2.Rows[0]["pk"]), cl1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 60, "carfixbkhadamat", "فاکتور برگشت خدمات تعمیرگاه");

                            // The sum covers only this invoice's rows, so the credit line below
                            // balances this invoice's debits and not the whole day's header.
                            totalbestankar += Convert.ToDouble(result.Rows[i]["totalprice3"]);
                        }

                        double discount = 0;
                        if (result.Rows[0]["takhfifTypeAll"].ToString() == "2")
                        {
                            DataTable dttotal = new DataTable();
                            dttotal = DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice from factorBody where headercode = " + result.Rows[0]["pk"]);
                            discount = Convert.ToDouble(dttotal.Rows[0]["totalPrice"]) * Convert.ToDouble(result.Rows[0]["takhfifPriceAll"]) / 100;
                        }
                        else if (result.Rows[0]["takhfifTypeAll"].ToString() == "1")
                        {
                            discount = Convert.ToDouble(result.Rows[0]["takhfifPriceAll"]);
                        }


                        // The closing credit line goes onto the existing daily header, with the
                        // customer's account and this invoice's total.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = result.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = result.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        // Equals the debits appended in the loop above; for rows of 70000 and
                        // 10000 this is 80000.
                        DBManagement.MainDB.SHBody.SHBody_bestankar = totalbestankar;
                        DBManagement.MainDB.SHBody.SHBody_description = "برگشت خدمات تعمیرگاه  " + DTResult.Rows[0]["haFamily"].ToString() + " " + DTResult.Rows[0]["haName"].ToString() + " " + DTResult.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + result.Rows[0]["factorCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // Same existing header pk as the debit lines, so the whole invoice block
                        // sits under one header.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtsana2.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 60;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(result.Rows[0]["HeaderPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "carfixbkhadamat";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(result.Rows[0]["factorCode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "برگشت خدمات " + result.Rows[0]["factorCode"];
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Links shenavar to this credit line on the existing header, after the
                        // line's Insert.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtsana2.Rows[0]["pk"]), cl1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 60, "carfixbkhadamat", "فاکتور برگشت خدمات تعمیرگاه");

                    }

                }

            }

        }


        /// <summary>
        /// Returns true when at least one row has a non-empty visitors value. The loop does not
        /// stop at the first match and scans every row. An empty table gives false, and a table
        /// without a visitors column makes the indexer throw ArgumentException.
        /// </summary>
        private static bool dtHasPoorsant(DataTable dt)
        {
            bool isPor = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A single non-empty value anywhere is enough. With three rows where only the
                // second has a value, the result is true.
                if (dt.Rows[i]["visitors"].ToString() != string.Empty)
                {
                    isPor = true;
                }
            }

            return isPor;
        }
    }
}
