/*
 * Posts voucher lines for one consignment payment invoice. One parameterized read through
 * PAmaniSelect fetches the invoice's body rows, with header and product columns joined in. The
 * sanadHesabdariType in settingforoosh then picks the header. Type "1" always creates a new header
 * with CreateTitr. Type "2" reuses the first type 38 header already on the invoice date, or
 * creates one. For each item, an account is resolved under the defaults in
 * anbarKalayeAmaniDefCodes and a credit line is written through the shared
 * DBManagement.MainDB.SHBody object, followed by a ShenavarToSH call. A single debit line for the
 * customer's contact accounts closes the voucher.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts one voucher for a consignment payment invoice: one credit line per invoice item,
        /// then one debit line for the customer equal to the sum of those credits. It does nothing
        /// if the invoice has no rows, the settings row for fpCode is missing, or
        /// sanadHesabdariType is neither "1" nor "2". Any exception is shown in a message box and
        /// swallowed, and the lines inserted for this invoice before the failure are deleted.
        /// </summary>
        public static void PAmani(string pAmaniPK, DataTable shenavar, long fpCode)
        {
            // The try covers every read and insert in all branches. An empty lookup (Rows[0] on a
            // table with no rows), a failed conversion or a date string shorter than 11 characters
            // all end in the single catch at the bottom.
            try
            {
                // c1 is used only for the maxNumber calls that follow each insert; the other
                // Class1 members called here are static.
                Public.Class1 c1 = new Class1();
                System.Data.DataTable amanaiHD = new System.Data.DataTable();
                // The result has one row per invoice body line, and each row repeats the header
                // and product columns. The aliases headerCode, productCode, productPK, headerpk
                // and bodyPK give fixed names to values whose plain column names occur in more
                // than one joined table. A null pAmaniPK is sent as DBNull, and an equality test
                // against NULL matches no row, so control then falls into the empty branch below.
                amanaiHD = PAmaniSelect("select factorHeader.code as headerCode,factorHeader.*,factorBody.*,products.*,products.pk as productPK,products.Code as productCode ,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = @pAmaniPK", new SqlParameter("@pAmaniPK", (object)pAmaniPK ?? DBNull.Value));
                // With no invoice rows nothing is written and no message is shown.
                if (amanaiHD.Rows.Count < 1)
                {
                }
                else
                {
                    // headerPK stays 0 on the path where type "2" finds an existing header; that
                    // path reads the header pk straight from sharSearch instead.
                    long headerPK = 0;

                    System.Data.DataTable dtTableET = new System.Data.DataTable();
                    // Only the first settings row for fpCode is read. Its sanadHesabdariType
                    // string selects one of the two branches below, and any other value posts
                    // nothing.
                    dtTableET = DBManagement.MainAction.PublicSelect("select * from settingforoosh where fpCode = " + fpCode);
                    if (dtTableET.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        // Under "1" each invoice gets its own new header; under "2" (further down)
                        // invoices on the same date share one header.
                        if (dtTableET.Rows[0]["sanadHesabdariType"].ToString() == "1")
                        {
                            // The header date is the first 11 characters of the invoice date
                            // string. A shorter string makes Substring throw before CreateTitr
                            // runs, so no header is created in that case. CreateTitr returns the
                            // new header's pk, and every line below is attached to it.
                            headerPK = CreateTitr(amanaiHD.Rows[0]["date"].ToString().Substring(0, 11), "پرداخت کالای امانی", "2", "38", amanaiHD.Rows[0]["time"].ToString(), fpCode);
                            System.Data.DataTable customers = new System.Data.DataTable();
                            // The customer comes from the first invoice row, since all rows carry
                            // the same header values. Its six account codes feed the final debit
                            // line, and its name fields appear in every description. If no contact
                            // matches, Rows[0] throws at the first description, before any line
                            // has been inserted.
                            customers = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + amanaiHD.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                            System.Data.DataTable productDtTable = new System.Data.DataTable();
                            System.Data.DataTable unitTebal = new System.Data.DataTable();
                            // productAmount is recomputed for each item and used only in that
                            // item's description. productsCostFinal accumulates the credits and
                            // becomes the debit amount after the loop.
                            double productAmount = 0, productsCostFinal = 0;
                            // Each invoice body row produces exactly one credit line, in the order
                            // the query returned the rows.
                            for (int i = 0; i < amanaiHD.Rows.Count; i++)
                            {
                                productDtTable.Rows.Clear();
                                // If no scale row matches the product for this fpCode, Rows[0]
                                // below throws. The catch deletes the lines already inserted for
                                // earlier items.
                                productDtTable = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + amanaiHD.Rows[i]["productpk"]);

                                // The quantity is stated in little units: big units times
                                // littleScale, plus the little units. Example: 3 big units,
                                // littleScale 12 and 5 little units give 3 × 12 + 5 = 41. The
                                // description then shows 41 with the little unit's name.
                                productAmount = ((Convert.ToDouble(amanaiHD.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(productDtTable.Rows[0]["littleScale"])) + Convert.ToDouble(amanaiHD.Rows[i]["littleUnitQuantity"]));

                                System.Data.DataTable amaniCodes = new System.Data.DataTable();
                                // The default account codes are read again for every item. Only
                                // the first row is used, so an empty table throws here on the
                                // first item.
                                amaniCodes = DBManagement.MainAction.PublicSelect("select * from anbarKalayeAmaniDefCodes where fpCode = " + fpCode);
                                long amaniKol = Convert.ToInt64(amaniCodes.Rows[0]["kol"]);
                                long amaniMoeen = Convert.ToInt64(amaniCodes.Rows[0]["moeen"]);
                                long amaniTafsili1 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili1"]);
                                long amaniTafsili2 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili2"]);
                                long amaniTafsili3 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili3"]);
                                long amaniTafsili4 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili4"]);

                                // CreateMaliCodes2 receives the default codes together with the
                                // product's code, name, table name and pk. It runs before the
                                // lookup below, which searches the chosen level table for a row
                                // with that same code and name.
                                Public.Class1.CreateMaliCodes2(amaniKol, amaniMoeen, amaniTafsili1, amaniTafsili2, amaniTafsili3, amaniTafsili4, Convert.ToInt64(amanaiHD.Rows[i]["productCode"]), amanaiHD.Rows[i]["name"].ToString(), "products", Convert.ToInt64(amanaiHD.Rows[i]["productPK"]), fpCode);

                                // Single quotes are doubled because the name is placed inside a
                                // quoted SQL literal in the lookups below.
                                string productName = amanaiHD.Rows[i]["name"].ToString().Replace("'", "''");
                                string bedehkarMaliCol = string.Empty;
                                // The six checks run from the deepest level upward, and each later
                                // match overwrites the earlier one, so the result is the
                                // shallowest level that is zero. Example: kol 1, moeen 5 and all
                                // four tafsili 0 end as "tafsili1". If no level is zero, the
                                // string stays empty, no lookup runs and the default codes are
                                // posted unchanged.
                                if (amaniTafsili4 == 0)
                                {
                                    bedehkarMaliCol = "tafsili4";
                                }
                                if (amaniTafsili3 == 0)
                                {
                                    bedehkarMaliCol = "tafsili3";
                                }
                                if (amaniTafsili2 == 0)
                                {
                                    bedehkarMaliCol = "tafsili2";
                                }
                                if (amaniTafsili1 == 0)
                                {
                                    bedehkarMaliCol = "tafsili1";
                                }
                                if (amaniMoeen == 0)
                                {
                                    bedehkarMaliCol = "moeen";
                                }
                                if (amaniKol == 0)
                                {
                                    bedehkarMaliCol = "kol";
                                }
                                // At most one of the six lookups below runs, because
                                // bedehkarMaliCol holds a single name. That lookup replaces the
                                // zero at its level with the pk of the row whose code and name
                                // match the product. Deeper levels that were also zero stay zero
                                // on the posted line.
                                System.Data.DataTable bedehkarmalitable = new System.Data.DataTable();
                                if (bedehkarMaliCol == "tafsili4")
                                {
                                    // If no row matches code, name and fpCode, Rows[0] throws and
                                    // control goes to the catch.
                                    bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                    amaniTafsili4 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                }
                                if (bedehkarMaliCol == "tafsili3")
                                {
                                    bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                    amaniTafsili3 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                }
                                if (bedehkarMaliCol == "tafsili2")
                                {
                                    bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                    amaniTafsili2 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                }
                                if (bedehkarMaliCol == "tafsili1")
                                {
                                    bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                    amaniTafsili1 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                }
                                if (bedehkarMaliCol == "moeen")
                                {
                                    bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from moeen where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                    amaniMoeen = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                }
                                if (bedehkarMaliCol == "kol")
                                {
                                    bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                    amaniKol = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                }

                                // SHBody is one shared object filled field by field. For each
                                // line, Reset, then the setters, then Insert run as a single
                                // sequence, and the values set describe only the line about to be
                                // written.
                                DBManagement.MainDB.SHBody.Reset();
                                // atf and baseSanadDate come from the first row; header columns
                                // hold the same values on every row of this result.
                                DBManagement.MainDB.SHBody.SHBody_atf = amanaiHD.Rows[0]["code"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = amanaiHD.Rows[0]["date"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                // Credit line: the item's totalprice3 goes on the bestankar side
                                // with bedBes 2 and sourceState 1. The matching debit is written
                                // once, after the loop.
                                DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(amanaiHD.Rows[i]["totalprice3"]);
                                DBManagement.MainDB.SHBody.SHBody_description = "پرداخت کالای امانی - " + productAmount + " " + productDtTable.Rows[0]["unitName"] + " " + amanaiHD.Rows[i]["name"] + " به " + customers.Rows[0]["haFamily"] + " " + customers.Rows[0]["haName"] + " " + customers.Rows[0]["hoName"];
                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                                DBManagement.MainDB.SHBody.SHBody_kol = amaniKol;
                                DBManagement.MainDB.SHBody.SHBody_moeen = amaniMoeen;
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = amaniTafsili1;
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = amaniTafsili2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = amaniTafsili3;
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = amaniTafsili4;
                                DBManagement.MainDB.SHBody.SHBody_type = 38;
                                // headerpk is the invoice header pk repeated on each row, so every
                                // credit line points back to the same invoice.
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(amanaiHD.Rows[i]["headerpk"]);
                                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                                // relatedSanadVal converts the header code to double, so a header
                                // code that is not numeric throws here.
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(amanaiHD.Rows[0]["headerCode"]);
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + amanaiHD.Rows[0]["headerCode"];

                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // ShenavarToSH receives the header pk and one less than the
                                // largest shbody pk for fpCode. That maximum is read right after
                                // Insert, so the call has to stay directly after the insert it
                                // follows.
                                Public.Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 38, "factorpamani", "فاکتور پرداخت امانی");

                                // Example: two items with totalprice3 1200 and 800 post credits of
                                // 1200 and 800, and the debit written after the loop is 2000, so
                                // the voucher balances.
                                productsCostFinal += Convert.ToDouble(amanaiHD.Rows[i]["totalprice3"]);
                            }

                            // Debit line for the customer: the summed credits go on the bedehkar
                            // side with bedBes 1 and sourceState 0, under the six account codes
                            // read from contacts.
                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = amanaiHD.Rows[0]["code"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = amanaiHD.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = productsCostFinal;
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "پرداخت کالای امانی به  " + customers.Rows[0]["haFamily"] + " " + customers.Rows[0]["haName"] + " " + customers.Rows[0]["hoName"];
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                            // Convert.ToInt64 throws on DBNull, so all six account codes of the
                            // customer must be filled for this line to be written.
                            DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customers.Rows[0]["kol"]);
                            DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customers.Rows[0]["moeen"]);
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customers.Rows[0]["tafsili1"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customers.Rows[0]["tafsili2"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customers.Rows[0]["tafsili3"]);
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customers.Rows[0]["tafsili4"]);
                            DBManagement.MainDB.SHBody.SHBody_type = 38;
                            // "headerPK" here and "headerpk" on the credit lines name the same
                            // alias column, because DataRow lookup by name falls back to a
                            // case-insensitive match.
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(amanaiHD.Rows[0]["headerPK"]);

                            DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(amanaiHD.Rows[0]["headerCode"]);
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + amanaiHD.Rows[0]["headerCode"];

                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // As after each credit line, ShenavarToSH is tied to the line just
                            // inserted through the max-pk read.
                            Public.Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 38, "factorpamani", "فاکتور پرداخت امانی");
                        }

                        // This is tested separately from "1". A value that is neither "1" nor "2"
                        // leaves the method without posting anything.
                        if (dtTableET.Rows[0]["sanadHesabdariType"].ToString() == "2")
                        {
                            System.Data.DataTable sharSearch = new System.Data.DataTable();
                            // Looks for a type 38 header already on this date for fpCode. The date
                            // is passed as the same 11-character prefix that CreateTitr receives,
                            // and fpCode is typed as bigint.
                            sharSearch = PAmaniSelect("select code,pk from SHHEADER where date = @date and type = 38 and fpCode = @fpCode", new SqlParameter("@date", amanaiHD.Rows[0]["date"].ToString().Substring(0, 11)), new SqlParameter("@fpCode", SqlDbType.BigInt) { Value = fpCode });

                            // No header exists yet for the date, so one is created and this
                            // invoice is posted exactly as under type "1".
                            if (sharSearch.Rows.Count < 1)
                            {
                                // Later invoices on the same date find this header through the
                                // search above and add their lines to it.
                                headerPK = CreateTitr(amanaiHD.Rows[0]["date"].ToString().Substring(0, 11), "پرداخت کالای امانی", "2", "38", amanaiHD.Rows[0]["time"].ToString(), fpCode);
                                System.Data.DataTable customers = new System.Data.DataTable();
                                customers = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + amanaiHD.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                                System.Data.DataTable productDtTable = new System.Data.DataTable();
                                System.Data.DataTable unitTebal = new System.Data.DataTable();
                                double productAmount = 0, productsCostFinal = 0;
                                for (int i = 0; i < amanaiHD.Rows.Count; i++)
                                {
                                    productDtTable.Rows.Clear();
                                    // This is the same scale lookup as under type "1". A product
                                    // with no scale row for fpCode throws on Rows[0] in the next
                                    // step.
                                    productDtTable = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + amanaiHD.Rows[i]["productpk"]);
                                    // Little-unit quantity as before, for example 2 big units ×
                                    // littleScale 6 + 0 little units = 12.
                                    productAmount = ((Convert.ToDouble(amanaiHD.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(productDtTable.Rows[0]["littleScale"])) + Convert.ToDouble(amanaiHD.Rows[i]["littleUnitQuantity"]));

                                    System.Data.DataTable amaniCodes = new System.Data.DataTable();
                                    // Same defaults as in the other branches, again read once per
                                    // item.
                                    amaniCodes = DBManagement.MainAction.PublicSelect("select * from anbarKalayeAmaniDefCodes where fpCode = " + fpCode);
                                    long amaniKol = Convert.ToInt64(amaniCodes.Rows[0]["kol"]);
                                    long amaniMoeen = Convert.ToInt64(amaniCodes.Rows[0]["moeen"]);
                                    long amaniTafsili1 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili1"]);
                                    long amaniTafsili2 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili2"]);
                                    long amaniTafsili3 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili3"]);
                                    long amaniTafsili4 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili4"]);

                                    // Runs before the lookup region, which expects the product's
                                    // code and name in the level table it picks.
                                    Public.Class1.CreateMaliCodes2(amaniKol, amaniMoeen, amaniTafsili1, amaniTafsili2, amaniTafsili3, amaniTafsili4, Convert.ToInt64(amanaiHD.Rows[i]["productCode"]), amanaiHD.Rows[i]["name"].ToString(), "products", Convert.ToInt64(amanaiHD.Rows[i]["productPK"]), fpCode);

                                    #region find bedehkarMali
                                    string productName = amanaiHD.Rows[i]["name"].ToString().Replace("'", "''");
                                    string bedehkarMaliCol = string.Empty;
                                    // The shallowest zero level wins, as under type "1". For
                                    // example, kol 1, moeen 0 and all tafsili 0 end as "moeen",
                                    // and the lookup then searches the moeen table.
                                    if (amaniTafsili4 == 0)
                                    {
                                        bedehkarMaliCol = "tafsili4";
                                    }
                                    if (amaniTafsili3 == 0)
                                    {
                                        bedehkarMaliCol = "tafsili3";
                                    }
                                    if (amaniTafsili2 == 0)
                                    {
                                        bedehkarMaliCol = "tafsili2";
                                    }
                                    if (amaniTafsili1 == 0)
                                    {
                                        bedehkarMaliCol = "tafsili1";
                                    }
                                    if (amaniMoeen == 0)
                                    {
                                        bedehkarMaliCol = "moeen";
                                    }
                                    if (amaniKol == 0)
                                    {
                                        bedehkarMaliCol = "kol";
                                    }
                                    System.Data.DataTable bedehkarmalitable = new System.Data.DataTable();
                                    // Only the branch that matches bedehkarMaliCol runs, and it
                                    // fills that level with the pk it finds.
                                    if (bedehkarMaliCol == "tafsili4")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniTafsili4 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "tafsili3")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniTafsili3 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "tafsili2")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniTafsili2 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "tafsili1")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniTafsili1 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "moeen")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from moeen where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniMoeen = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "kol")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniKol = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    #endregion
                                    // Credit line for this item, attached to the header just
                                    // created in this branch.
                                    DBManagement.MainDB.SHBody.Reset();
                                    DBManagement.MainDB.SHBody.SHBody_atf = amanaiHD.Rows[0]["code"].ToString();
                                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = amanaiHD.Rows[0]["date"].ToString();
                                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(amanaiHD.Rows[i]["totalprice3"]);
                                    DBManagement.MainDB.SHBody.SHBody_description = "پرداخت کالای امانی - " + productAmount + " " + productDtTable.Rows[0]["unitName"] + " " + amanaiHD.Rows[i]["name"] + " به " + customers.Rows[0]["haFamily"] + " " + customers.Rows[0]["haName"] + " " + customers.Rows[0]["hoName"];
                                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                    // headerPK here is the pk that CreateTitr returned a few lines
                                    // above.
                                    DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                                    DBManagement.MainDB.SHBody.SHBody_kol = amaniKol;
                                    DBManagement.MainDB.SHBody.SHBody_moeen = amaniMoeen;
                                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = amaniTafsili1;
                                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = amaniTafsili2;
                                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = amaniTafsili3;
                                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = amaniTafsili4;
                                    DBManagement.MainDB.SHBody.SHBody_type = 38;
                                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(amanaiHD.Rows[i]["headerpk"]);
                                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(amanaiHD.Rows[0]["headerCode"]);
                                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + amanaiHD.Rows[0]["headerCode"];

                                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // The max-pk read follows the insert immediately, as in the
                                    // other branches.
                                    Public.Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 38, "factorpamani", "فاکتور پرداخت امانی");

                                    // Running total that becomes the customer's debit.
                                    productsCostFinal += Convert.ToDouble(amanaiHD.Rows[i]["totalprice3"]);
                                }

                                #region insert to shbody
                                // Balancing debit for the customer, on the same new header.
                                DBManagement.MainDB.SHBody.Reset();
                                DBManagement.MainDB.SHBody.SHBody_atf = amanaiHD.Rows[0]["code"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = amanaiHD.Rows[0]["date"].ToString();
                                // Equals the sum of all credit lines written in the loop.
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = productsCostFinal;
                                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                DBManagement.MainDB.SHBody.SHBody_description = "پرداخت کالای امانی به  " + customers.Rows[0]["haFamily"] + " " + customers.Rows[0]["haName"] + " " + customers.Rows[0]["hoName"];

                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
                                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customers.Rows[0]["kol"]);
                                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customers.Rows[0]["moeen"]);
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customers.Rows[0]["tafsili1"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customers.Rows[0]["tafsili2"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customers.Rows[0]["tafsili3"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customers.Rows[0]["tafsili4"]);
                                DBManagement.MainDB.SHBody.SHBody_type = 38;
                                // Same invoice pk as on the credit lines.
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(amanaiHD.Rows[0]["headerPK"]);

                                DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(amanaiHD.Rows[0]["headerCode"]);
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + amanaiHD.Rows[0]["headerCode"];

                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                #endregion
                                // ShenavarToSH is called for the debit line as well, so every
                                // inserted line is followed by one call.
                                Public.Class1.ShenavarToSH(shenavar, headerPK, c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 38, "factorpamani", "فاکتور پرداخت امانی");

                            }
                            else
                            {
                                // A header for this date already exists, so no header is created.
                                // Every line of this invoice is added to the first header the
                                // search returned.
                                System.Data.DataTable customers = new System.Data.DataTable();
                                customers = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + amanaiHD.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                                System.Data.DataTable productDtTable = new System.Data.DataTable();
                                System.Data.DataTable unitTebal = new System.Data.DataTable();
                                double productAmount = 0, productsCostFinal = 0;
                                // The loop body matches the other branches, except that the header
                                // pk comes from sharSearch.
                                for (int i = 0; i < amanaiHD.Rows.Count; i++)
                                {
                                    productDtTable.Rows.Clear();
                                    // A missing scale row for fpCode makes Rows[0] throw in the
                                    // next step.
                                    productDtTable = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + amanaiHD.Rows[i]["productpk"]);
                                    productAmount = ((Convert.ToDouble(amanaiHD.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(productDtTable.Rows[0]["littleScale"])) + Convert.ToDouble(amanaiHD.Rows[i]["littleUnitQuantity"]));

                                    System.Data.DataTable amaniCodes = new System.Data.DataTable();
                                    // Default codes, read again per item; an empty table throws.
                                    amaniCodes = DBManagement.MainAction.PublicSelect("select * from anbarKalayeAmaniDefCodes where fpCode = " + fpCode);
                                    long amaniKol = Convert.ToInt64(amaniCodes.Rows[0]["kol"]);
                                    long amaniMoeen = Convert.ToInt64(amaniCodes.Rows[0]["moeen"]);
                                    long amaniTafsili1 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili1"]);
                                    long amaniTafsili2 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili2"]);
                                    long amaniTafsili3 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili3"]);
                                    long amaniTafsili4 = Convert.ToInt64(amaniCodes.Rows[0]["tafsili4"]);

                                    // Called before the lookup, as in the other branches.
                                    Public.Class1.CreateMaliCodes2(amaniKol, amaniMoeen, amaniTafsili1, amaniTafsili2, amaniTafsili3, amaniTafsili4, Convert.ToInt64(amanaiHD.Rows[i]["productCode"]), amanaiHD.Rows[i]["name"].ToString(), "products", Convert.ToInt64(amanaiHD.Rows[i]["productPK"]), fpCode);

                                    #region find bedehkarMali
                                    string productName = amanaiHD.Rows[i]["name"].ToString().Replace("'", "''");
                                    string bedehkarMaliCol = string.Empty;
                                    // Shallowest zero level again; for example, if only tafsili4
                                    // is zero the result is "tafsili4".
                                    if (amaniTafsili4 == 0)
                                    {
                                        bedehkarMaliCol = "tafsili4";
                                    }
                                    if (amaniTafsili3 == 0)
                                    {
                                        bedehkarMaliCol = "tafsili3";
                                    }
                                    if (amaniTafsili2 == 0)
                                    {
                                        bedehkarMaliCol = "tafsili2";
                                    }
                                    if (amaniTafsili1 == 0)
                                    {
                                        bedehkarMaliCol = "tafsili1";
                                    }
                                    if (amaniMoeen == 0)
                                    {
                                        bedehkarMaliCol = "moeen";
                                    }
                                    if (amaniKol == 0)
                                    {
                                        bedehkarMaliCol = "kol";
                                    }
                                    System.Data.DataTable bedehkarmalitable = new System.Data.DataTable();
                                    // The found pk replaces the zero at that level; no match
                                    // throws.
                                    if (bedehkarMaliCol == "tafsili4")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili4 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniTafsili4 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "tafsili3")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili3 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniTafsili3 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "tafsili2")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili2 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniTafsili2 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "tafsili1")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from tafsili1 where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniTafsili1 = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "moeen")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from moeen where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniMoeen = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    if (bedehkarMaliCol == "kol")
                                    {
                                        bedehkarmalitable = DBManagement.MainAction.PublicSelect("select pk from kol where code = " + amanaiHD.Rows[i]["productCode"] + " and name = '" + productName + "' and fpCode = " + fpCode);
                                        amaniKol = Convert.ToInt64(bedehkarmalitable.Rows[0]["pk"]);
                                    }
                                    #endregion
                                    DBManagement.MainDB.SHBody.Reset();
                                    DBManagement.MainDB.SHBody.SHBody_atf = amanaiHD.Rows[0]["code"].ToString();
                                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = amanaiHD.Rows[0]["date"].ToString();
                                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(amanaiHD.Rows[i]["totalprice3"]);
                                    DBManagement.MainDB.SHBody.SHBody_description = "پرداخت کالای امانی - " + productAmount + " " + productDtTable.Rows[0]["unitName"] + " " + amanaiHD.Rows[i]["name"] + " به " + customers.Rows[0]["haFamily"] + " " + customers.Rows[0]["haName"] + " " + customers.Rows[0]["hoName"];
                                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                    // The header pk comes from the first search row, not from
                                    // headerPK, which stays 0 on this path. The search has no
                                    // ORDER BY, so if several headers match the date, which one
                                    // comes first is not fixed.
                                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sharSearch.Rows[0]["pk"]);
                                    DBManagement.MainDB.SHBody.SHBody_kol = amaniKol;
                                    DBManagement.MainDB.SHBody.SHBody_moeen = amaniMoeen;
                                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = amaniTafsili1;
                                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = amaniTafsili2;
                                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = amaniTafsili3;
                                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = amaniTafsili4;
                                    DBManagement.MainDB.SHBody.SHBody_type = 38;
                                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(amanaiHD.Rows[i]["headerpk"]);
                                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(amanaiHD.Rows[0]["headerCode"]);
                                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + amanaiHD.Rows[0]["headerCode"];

                                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // The existing header is passed along with the max-pk value
                                    // read right after the insert.
                                    Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(sharSearch.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 38, "factorpamani", "فاکتور پرداخت امانی");

                                    // Accumulates the credit for the debit line below.
                                    productsCostFinal += Convert.ToDouble(amanaiHD.Rows[i]["totalprice3"]);
                                }

                                #region insert to shbody
                                // Balancing debit for the customer, added to the existing header.
                                DBManagement.MainDB.SHBody.Reset();
                                DBManagement.MainDB.SHBody.SHBody_atf = amanaiHD.Rows[0]["code"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = amanaiHD.Rows[0]["date"].ToString();
                                // Equals the sum of this invoice's credits only, not the header's
                                // earlier lines.
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = productsCostFinal;
                                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                                DBManagement.MainDB.SHBody.SHBody_description = "پرداخت کالای امانی به  " + customers.Rows[0]["haFamily"] + " " + customers.Rows[0]["haName"] + " " + customers.Rows[0]["hoName"];
                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // Same existing header as the credit lines above.
                                DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sharSearch.Rows[0]["pk"]);
                                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(customers.Rows[0]["kol"]);
                                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(customers.Rows[0]["moeen"]);
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(customers.Rows[0]["tafsili1"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(customers.Rows[0]["tafsili2"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(customers.Rows[0]["tafsili3"]);
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(customers.Rows[0]["tafsili4"]);
                                DBManagement.MainDB.SHBody.SHBody_type = 38;
                                // Same invoice pk as on the credit lines.
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(amanaiHD.Rows[0]["headerPK"]);

                                DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "pamani";
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(amanaiHD.Rows[0]["headerCode"]);
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور پرداخت امانی " + amanaiHD.Rows[0]["headerCode"];

                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                #endregion
                                // Last call, for the debit line; after it the voucher for this
                                // invoice is complete.
                                Public.Class1.ShenavarToSH(shenavar, Convert.ToInt64(sharSearch.Rows[0]["pk"]), c1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 38, "factorpamani", "فاکتور پرداخت امانی");
                            }

                        }
                    }
                }
            }
            catch
                (Exception ax)
            {
                // Errors reach the user only as this message. The caller gets no exception; the
                // lines already posted for this invoice are taken out again, so no half voucher
                // stays.
                System.Windows.Forms.MessageBox.Show(ax.Message);
                // pAmaniPK is converted again here: null gives 0, but a string that is not a
                // number makes Convert.ToInt64 throw. Because that exception is raised inside the
                // catch, it leaves the method. DeleteShenavar runs before Delete, and both take
                // type 38 and fpCode.
                DeleteShenavar(Convert.ToInt64(pAmaniPK), 38, fpCode);
                Delete(Convert.ToInt64(pAmaniPK), 38, fpCode);
            }
        }

        /// <summary>
        /// Runs one parameterized query and returns the filled table, which is empty when no row
        /// matches. Each call builds its own connection from PublicVars.publicConString.
        /// </summary>
        private static DataTable PAmaniSelect(string query, params SqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            // The connection and command are disposed when the using blocks end, so no connection
            // outlives the call.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                // A SqlParameter can belong to only one parameter collection at a time, so callers
                // pass new parameter objects on every call, as PAmani does.
                cmd.Parameters.AddRange(parameters);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Fill opens the closed connection itself and closes it again when it
                    // finishes, so no explicit Open is needed.
                    da.Fill(dt);
                }
            }
            // The DataTable is disconnected from the database, so the caller can still read it
            // after the connection has been disposed.
            return dt;
        }

    }
}
