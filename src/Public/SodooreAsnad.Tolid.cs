/*
 * Posts the accounting voucher for one production order. It reads the order header and its lines
 * and values each accepted consumed line from the stock-card calculation. It then writes one
 * credit voucher line per accepted material and, when any value was found, one debit line for the
 * produced item. The setting tolidSanadHesabdariType chooses the voucher header: value 1 creates a
 * new header on every call, and value 2 reuses the type-64 header already on the order's date or
 * creates one. In every path, account codes start from the mojoodiyekalaDefCodes defaults, get one
 * level filled from the depot, and are then replaced by FindMojoodiyeKala's result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// tolidPK must be text that parses as a whole number, because it is normalised before
        /// being concatenated into the queries. shenavar is not read here; it is handed unchanged
        /// to ShenavarToSH after every voucher line is inserted. fpCode filters the settings,
        /// default codes, unit scales, account lookups and voucher headers. Failures are not thrown
        /// to the caller: they are shown in a message box, and the array built so far is returned.
        /// </summary>
        public static string[] Tolid(string tolidPK, DataTable shenavar, long fpCode)
        {
            // This instance is used only for maxNumber, which is called right after each voucher
            // line is inserted.
            Class1 cls = new Class1();
            // Accumulates outPrice from every matching stock-card row of every accepted line in
            // whichever branch runs, and is never reset. Its text is the only value handed back to
            // the caller, and it is set only when a product line is written.
            double moneysum = 0;
            // This instance is used only at the end, to store btsUniq on the production header.
            Public.DBManagement.MainAction obj= new Public.DBManagement.MainAction();
            // Has exactly one element, which starts as null. It stays null on the early returns,
            // when no branch matches the setting, and when remain ends at zero. The caller can
            // therefore tell "nothing posted" from a posted sum by checking for null.
            string[] retVal = new string[1];
            SodooreAsnad aa = new SodooreAsnad();

            // Declared outside the try so the catch can put it in its message. It stays empty when
            // the failure happens before the header row has been read, for example when tolidPK
            // does not parse.
            string factorCode = string.Empty;
            try
            {
                // Convert.ToInt64 accepts surrounding spaces and a sign, so " 0042" becomes "42"
                // before concatenation. Text that is not a whole number throws a FormatException,
                // which goes to the catch before any query runs; factorCode is still empty at that
                // point.
                tolidPK = Convert.ToInt64(tolidPK).ToString();
                DataTable dtupdatePrices = new DataTable();
                // The left join keeps the header even when it has no body lines, so a bare header
                // still gives one row. Each body line adds one more row, with the header columns
                // repeated. For that reason, Rows[0] is used below for every header value. The
                // aliases give distinct names to the header's product, code and pk, which select *
                // would otherwise bring in as clashing columns from three tables.
                dtupdatePrices = DBManagement.MainAction.PublicSelect(" select *,TolidDastoorHeader.quantity as mainProductQuantity,products.pk as productPK,TolidDastoorHeader.code as factorCode,products.name as productName,products.Code as productCode ,TolidDastoorHeader.pk as headerpk ,TolidDastoorBody.pk as bodyPK  from TolidDastoorHeader left join TolidDastoorBody on TolidDastoorHeader.pk = TolidDastoorBody.headerPK inner join products on TolidDastoorHeader.productPK = products.pk where TolidDastoorHeader.pk = " + tolidPK);
                // No header with this pk means nothing is read or written, and the caller gets the
                // array with its null element.
                if (dtupdatePrices.Rows.Count < 1)
                {
                    return retVal;
                }

                // Captured before any voucher work, so a failure in any later step still names
                // this production order in the message box.
                factorCode = dtupdatePrices.Rows[0]["factorCode"].ToString();
                // Filled either by CreateTitr or from an existing SHHEADER row. It stays zero when
                // the setting is neither 1 nor 2, and in that case no line uses it.
                long titrPK = 0;

                DataTable dtSetting = new DataTable();

                // Only the first settings row for the fiscal period is consulted. Both mode checks
                // below read Rows[0].
                dtSetting = DBManagement.MainAction.PublicSelect("select * from settingPublic1 where fpCode = " + fpCode);
                // Without a settings row there is no way to choose a posting mode, so the method
                // returns before anything is written.
                if (dtSetting.Rows.Count < 1)
                {
                    return retVal;
                }
                // Mode 1 gives each call its own voucher header: posting the same order twice
                // creates two headers. The two mode checks are separate ifs, but a single value
                // can match at most one. Any other value skips both, so nothing is posted and the
                // element stays null.
                if (dtSetting.Rows[0]["tolidSanadHesabdariType"].ToString() == "1")
                {

                    // The first argument is the first 11 characters of the header date as text.
                    // The fifth is the 8 characters starting at index 10. A date string shorter
                    // than 18 characters throws ArgumentOutOfRangeException, which goes to the
                    // catch before any row has been inserted. The same 64 is later written as
                    // SHBody_type on every line hung under this header.
                    titrPK = CreateTitr(dtupdatePrices.Rows[0]["date"].ToString().Substring(0, 11), "فاکتور تولید", "2",
                                              "64", dtupdatePrices.Rows[0]["date"].ToString().Substring(10, 8), fpCode);
                    DataTable dt = new DataTable();

                    DataTable dtDRP = new DataTable();
                    // remain collects outRemain from all accepted lines together. It later decides
                    // whether the product line is written, gives that line's debit, and is divided
                    // by rowPrice for btsUniq. rowPrice is overwritten per line and again for the
                    // product line.
                    double rowPrice = 0;
                    double remain = 0;



                    DataTable dtMojoodiyeKalaSetting = new DataTable();

                    // Default account codes for stock items in this fiscal period. Rows[0] is read
                    // without a check, so a missing row throws. Because this runs after
                    // CreateTitr, the new header then exists with no lines under it.
                    dtMojoodiyeKalaSetting = DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);

                    string control = string.Empty;
                    long tempkol, tempmoeen, temptafsili1, temptafsili2, temptafsili3;
                    long temptasfsili4 = 0;
                    // Convert.ToInt64 throws on a DBNull column, so all six default levels must be
                    // stored as numbers. A zero at a level is meaningful: it marks the level that
                    // the depot fills in below.
                    tempkol = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["kol"]);
                    tempmoeen = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["moeen"]);
                    temptafsili1 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili1"]);
                    temptafsili2 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili2"]);
                    temptafsili3 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili3"]);
                    temptasfsili4 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili4"]);

                    // These first*MK members are written from a static method, so they are static
                    // and shared by every call in the process. They keep the untouched defaults so
                    // that each line, and the product line, can start again from them after the
                    // temp codes have been overwritten.
                    firstkolMK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["kol"]);
                    firstmoeenMK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["moeen"]);
                    firsttafsili1MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili1"]);
                    firsttafsili2MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili2"]);
                    firsttafsili3MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili3"]);
                    firsttafsili4MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili4"]);

                    DataTable dtDepo = new DataTable();
                    DataTable dtUpdate = new DataTable();

                    // This query uses inner joins only, so a header with no body lines gives no
                    // rows here. The loop is then skipped, remain stays zero, and only the empty
                    // voucher header remains from this call.
                    dtUpdate = DBManagement.MainAction.PublicSelect("select *,products.pk as productPK,products.name as productName,products.Code as productCode ,TolidDastoorBody.pk as bodypk  from TolidDastoorBody inner join TolidDastoorHeader on TolidDastoorHeader.pk = TolidDastoorBody.headerPK inner join products on TolidDastoorBody.productPK = products.pk where TolidDastoorHeader.pk = " + tolidPK);

                    for (int i = 0; i < dtUpdate.Rows.Count; i++)
                    {

                        // Only lines whose accepted column reads exactly "1" are posted. Other
                        // lines add nothing to moneysum or remain, and produce no voucher line.
                        if (dtUpdate.Rows[i]["accepted"].ToString() == "1")
                        {

                            // Required for correctness: the previous iteration ended by replacing
                            // the temps with FindMojoodiyeKala's result. Without this reset, the
                            // second accepted line would start from the first line's account
                            // codes, and the zero-level test below would see no zero.
                            tempkol = firstkolMK;
                            tempmoeen = firstmoeenMK;
                            temptafsili1 = firsttafsili1MK;
                            temptafsili2 = firsttafsili2MK;
                            temptafsili3 = firsttafsili3MK;
                            temptasfsili4 = firsttafsili4MK;
                            DataTable dtSecondRow = new DataTable();
                            // The line's own depot. Its code and name feed the account lookup, and
                            // its code goes to FindMojoodiyeKala. An unknown depoPK makes Rows[0]
                            // throw further down.
                            dtSecondRow = DBManagement.MainAction.PublicSelect("select * from depo where pk = " + dtUpdate.Rows[i]["depoPK"]);


                            //متد ایجاد کد مالی کالا و عملیات مقدار دهی پارامترها در متد فوق است

                            long[] retVal1 = new long[6];

                            dtDRP.Rows.Clear();
                            // Reads the product's scale factors and the name of its third unit.
                            // Row 0 supplies littleScale, thirdScale and unitName, so a product
                            // with no scale entry for this fiscal period throws.
                            dtDRP = DBManagement.MainAction.PublicSelect(@"select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtUpdate.Rows[i]["productpk"]);
                            // Converts the line quantity into the third unit for the description
                            // text. For example, Quantity 2, littleScale 10 and thirdScale 5 give
                            // 100, shown as "100" followed by the unit name.
                            rowPrice = Convert.ToDouble(dtUpdate.Rows[i]["Quantity"]) *
                                       Convert.ToDouble(dtDRP.Rows[0]["littleScale"]) *
                                       Convert.ToDouble(dtDRP.Rows[0]["thirdScale"]);
                            // One-row filter for the stock-card calculation: this line's product
                            // in this line's depot, with an empty btsType.
                            DataTable dtBTS1 = new DataTable();
                            dtBTS1.Columns.Add("productPK", typeof(long));
                            dtBTS1.Columns.Add("depoPK", typeof(long));
                            dtBTS1.Columns.Add("btsType", typeof(string));
                            DataRow rw = dtBTS1.NewRow();
                            rw["productPK"] = dtUpdate.Rows[i]["productPK"];
                            rw["depoPK"] = dtUpdate.Rows[i]["depoPK"];
                            rw["btsType"] = "";
                            dtBTS1.Rows.Add(rw);

                            Reports.BTS.BTS bts = new Reports.BTS.BTS();
                            // Runs the stock-card calculation for that product and depot over a
                            // fixed range wide enough to take in every posting. The loop below
                            // reads the code, outQuantity, depo, outRemain and outPrice columns of
                            // its result.
                            DataTable dtFinalBTS = bts.BTSCalc(dtBTS1, "1300/01/01", "1450/01/01", fpCode, "",
                                                               PublicVars.publicConString);
                            // Holds only this line's share, which becomes the line's credit
                            // amount. remain keeps the running total for the product line.
                            double innerremain = 0;

                            for (int j = 0; j < dtFinalBTS.Rows.Count; j++)
                            {

                                // A stock-card row belongs to this line only if the order code,
                                // the issued quantity and the depot all match. The match is made
                                // as text, so the quantities must format identically, e.g. "2"
                                // does not match "2.5". Every match adds to moneysum, remain and
                                // innerremain.
                                if (dtFinalBTS.Rows[j]["code"].ToString() == dtupdatePrices.Rows[0]["code"].ToString() && dtFinalBTS.Rows[j]["outQuantity"].ToString() == dtUpdate.Rows[i]["Quantity"].ToString() && dtFinalBTS.Rows[j]["depo"].ToString() == dtUpdate.Rows[i]["depoPK"].ToString())
                                {
                                    innerremain += Convert.ToDouble(dtFinalBTS.Rows[j]["outRemain"]);
                                    // moneysum takes outPrice, while remain and innerremain take
                                    // outRemain. Only moneysum reaches the caller; the two
                                    // outRemain totals become the voucher amounts.
                                    moneysum += Convert.ToDouble(dtFinalBTS.Rows[j]["outPrice"]);
                                    remain += Convert.ToDouble(dtFinalBTS.Rows[j]["outRemain"]);
                                }

                            }
                            // Called with the default codes and the depot's code, name and pk
                            // under the "depo" kind. The six codes are plain long values, so this
                            // call cannot change the temps.
                            Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                             temptafsili3, temptasfsili4, Convert.ToInt64(dtSecondRow.Rows[0]["code"]),
                                             dtSecondRow.Rows[0]["name"].ToString(), "depo",
                                             Convert.ToInt64(dtSecondRow.Rows[0]["pk"]), fpCode);

                            // The six checks run from the lowest level up to kol, and each zero
                            // overwrites control. The highest zero level therefore wins. Example:
                            // kol 10, moeen 0, tafsili1 0, the rest nonzero gives "moeen". When no
                            // level is zero, control keeps its earlier value, which stays empty
                            // here because every line starts from the same defaults.
                            if (temptasfsili4 == 0)
                            {
                                control = "tafsili4";
                            }
                            if (temptafsili3 == 0)
                            {
                                control = "tafsili3";
                            }
                            if (temptafsili2 == 0)
                            {
                                control = "tafsili2";

                            }
                            if (temptafsili1 == 0)
                            {
                                control = "tafsili1";

                            }
                            if (tempmoeen == 0)
                            {
                                control = "moeen";

                            }
                            if (tempkol == 0)
                            {
                                control = "kol";

                            }
                            // Only the one level named by control is looked up. kol is matched on
                            // the depot's code and name, with code, name and fpCode supplied for
                            // @p0, @p1 and @p2 in that order. No match makes Rows[0] throw.
                            if (control == "kol")
                            {
                                dtDepo = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                    dtSecondRow.Rows[0]["code"], dtSecondRow.Rows[0]["name"].ToString(), fpCode);
                                tempkol = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }
                            if (control == "moeen")
                            {
                                // moeen is matched on the depot code under the default kol, which
                                // is nonzero because a zero kol would have set control to "kol".
                                // The name is not compared at this level.
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from moeen where code = " + dtSecondRow.Rows[0]["code"] +
                                    " and kolpk = " + tempkol + " and fpcode = " + fpCode);
                                tempmoeen = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili1")
                            {
                                // tafsili levels are matched on the depot's code and name within
                                // the fiscal period. Single quotes in the name are doubled so the
                                // literal stays intact; for example, ab'c is sent as 'ab''c'.
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili1 where code = " + dtSecondRow.Rows[0]["code"] +
                                    " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili1 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili2")
                            {
                                // Same match as the tafsili1 lookup, one level down, storing the
                                // found pk into temptafsili2.
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili2 where code = " + dtSecondRow.Rows[0]["code"] +
                                    " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili2 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili3")
                            {
                                // Same match again for tafsili3. The depot pk ends up in the
                                // single zero level of the default codes.
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili3 where code = " + dtSecondRow.Rows[0]["code"] +
                                    " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili3 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili4")
                            {
                                // Last level. After this block exactly one level holds the depot's
                                // account pk, or none has changed if no default was zero.
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili4 where code = " + dtSecondRow.Rows[0]["code"] +
                                    " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptasfsili4 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            // Now registers the product under the "products" kind, using the codes
                            // that already include the depot's level. As with the depot call, the
                            // codes go in by value.
                            Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                                           temptafsili3, temptasfsili4, Convert.ToInt64(dtUpdate.Rows[i]["productcode"]),
                                                           dtUpdate.Rows[i]["productName"].ToString(), "products",
                                                           Convert.ToInt64(dtUpdate.Rows[i]["productPK"]), fpCode);
                            // Resolves the full six-level account for this product in this depot.
                            // The depot code, product code, product name and product pk are passed
                            // as well.
                            retVal1 = FindMojoodiyeKala(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                                        temptafsili3, temptasfsili4,
                                                          Convert.ToInt64(dtSecondRow.Rows[0]["Code"]),
                                                          Convert.ToInt64(dtUpdate.Rows[i]["productCode"]),
                                                          dtUpdate.Rows[i]["productName"].ToString(), fpCode,
                                                          Convert.ToInt64(dtUpdate.Rows[i]["productPK"]));

                            // The returned array is read in the order kol, moeen, tafsili1,
                            // tafsili2, tafsili3, tafsili4. These six values are the codes written
                            // on the voucher line.
                            tempkol = retVal1[0];
                            tempmoeen = retVal1[1];
                            temptafsili1 = retVal1[2];
                            temptafsili2 = retVal1[3];
                            temptafsili3 = retVal1[4];
                            temptasfsili4 = retVal1[5];

                            // SHBody is a single shared record accessed through the type. Reset
                            // must come first so no field from the previous line leaks into this
                            // one, and Insert must come only after every field below is set.
                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = dtupdatePrices.Rows[0]["code"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtupdatePrices.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                            // Credit for the material consumed. Math.Round rounds halves to even
                            // by default, so 2.5 becomes 2 and 3.5 becomes 4.
                            DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Round(innerremain);
                            // The Persian prefix is followed by the converted quantity, the unit
                            // name, the product name, and then the production factor code after a
                            // bar.
                            DBManagement.MainDB.SHBody.SHBody_description = "مصرف " + rowPrice +
                                                                            " " + dtDRP.Rows[0]["unitName"] + " " + dtUpdate.Rows[i]["productname"].ToString() +
                                                                            " | فاکتور تولید " + dtupdatePrices.Rows[0]["factorCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK;
                            DBManagement.MainDB.SHBody.SHBody_kol = tempkol;
                            DBManagement.MainDB.SHBody.SHBody_moeen = tempmoeen;
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = temptafsili1;
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = temptafsili2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = temptafsili3;
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = temptasfsili4;
                            DBManagement.MainDB.SHBody.SHBody_type = 64;
                            // Links the voucher line back to the production header pk. sourceState
                            // 0 is used for lines in a header created by this call.
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtupdatePrices.Rows[0]["headerPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                            // bedBes 2 goes with a credit-only line (bedehkar 0). The product line
                            // below uses 1 with a debit-only line.
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "tolid";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtupdatePrices.Rows[0]["factorcode"]);
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند تولید " + dtupdatePrices.Rows[0]["factorcode"].ToString();
                            // Writes the line through PublicVars.publicConString; this is the
                            // point where the credit row exists in shbody.
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // Must follow Insert: maxNumber on shbody is read afterwards, so the
                            // value passed, less one, is taken with the new row already present.
                            // The same header, type 64 and the "tolid" tag go with it.
                            Class1.ShenavarToSH(shenavar, titrPK,
                                         cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 64, "tolid", "تولید");

                            // Releases the per-line tables. dtDRP is kept, because the product
                            // line below reuses the variable.
                            dtSecondRow.Dispose();
                            dtBTS1.Dispose();
                            dtFinalBTS.Dispose();
                        }

                    }

                    // Nothing is credited in total when no stock-card row matched or every
                    // matching outRemain was zero. In that case no product line is written,
                    // btsUniq is left unchanged, and the caller sees a null element.
                    if (remain > 0)
                    {


                        // Restores the defaults that the last accepted line overwrote with its
                        // FindMojoodiyeKala result.
                        tempkol = firstkolMK;
                        tempmoeen = firstmoeenMK;
                        temptafsili1 = firsttafsili1MK;
                        temptafsili2 = firsttafsili2MK;
                        temptafsili3 = firsttafsili3MK;
                        temptasfsili4 = firsttafsili4MK;

                        DataTable dtFirstRow = new DataTable();
                        // The depot of the first row of the header query. The produced item is
                        // debited into this depot, and a missing row throws at Rows[0].
                        dtFirstRow =
                            DBManagement.MainAction.PublicSelect("select * from depo where pk = " +
                                                                 dtupdatePrices.Rows[0]["depoPK"]);


                        //متد ایجاد کد مالی کالا و عملیات مقدار دهی پارامترها در متد فوق است


                        long[] retVal1 = new long[6];

                        dtDRP.Rows.Clear();
                        dtDRP = DBManagement.MainAction.PublicSelect(
                            @"select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtupdatePrices.Rows[0]["productpk"]);
                        // Overwrites the last consumed line's value with the first header row's
                        // quantity in third units. This value is used in the description and as
                        // the divisor for btsUniq.
                        rowPrice = Convert.ToDouble(dtupdatePrices.Rows[0]["Quantity"]) *
                                   Convert.ToDouble(dtDRP.Rows[0]["littleScale"]) *
                                   Convert.ToDouble(dtDRP.Rows[0]["thirdScale"]);


                        // Same depot registration as in the loop, this time for the production
                        // depot.
                        Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                         temptafsili3, temptasfsili4, Convert.ToInt64(dtFirstRow.Rows[0]["code"]),
                                         dtFirstRow.Rows[0]["name"].ToString(), "depo",
                                         Convert.ToInt64(dtFirstRow.Rows[0]["pk"]), fpCode);

                        // Starting from the same defaults, the zero-level test gives the same
                        // control value as for the consumed lines.
                        if (temptasfsili4 == 0)
                        {
                            control = "tafsili4";
                        }
                        if (temptafsili3 == 0)
                        {
                            control = "tafsili3";
                        }
                        if (temptafsili2 == 0)
                        {
                            control = "tafsili2";

                        }
                        if (temptafsili1 == 0)
                        {
                            control = "tafsili1";

                        }
                        if (tempmoeen == 0)
                        {
                            control = "moeen";

                        }
                        if (tempkol == 0)
                        {
                            control = "kol";

                        }
                        // Fills the chosen level from the production depot, exactly as done per
                        // line above.
                        if (control == "kol")
                        {
                            dtDepo = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                dtFirstRow.Rows[0]["code"], dtFirstRow.Rows[0]["name"].ToString(), fpCode);
                            tempkol = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                        }
                        if (control == "moeen")
                        {
                            dtDepo = DBManagement.MainAction.PublicSelect(
                                "select pk,code,name from moeen where code = " + dtFirstRow.Rows[0]["code"] +
                                " and kolpk = " + tempkol + " and fpcode = " + fpCode);
                            tempmoeen = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                        }

                        if (control == "tafsili1")
                        {
                            dtDepo = DBManagement.MainAction.PublicSelect(
                                "select pk,code,name from tafsili1 where code = " + dtFirstRow.Rows[0]["code"] +
                                " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            temptafsili1 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                        }

                        if (control == "tafsili2")
                        {
                            dtDepo = DBManagement.MainAction.PublicSelect(
                                "select pk,code,name from tafsili2 where code = " + dtFirstRow.Rows[0]["code"] +
                                " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            temptafsili2 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                        }

                        if (control == "tafsili3")
                        {
                            dtDepo = DBManagement.MainAction.PublicSelect(
                                "select pk,code,name from tafsili3 where code = " + dtFirstRow.Rows[0]["code"] +
                                " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            temptafsili3 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                        }

                        if (control == "tafsili4")
                        {
                            dtDepo = DBManagement.MainAction.PublicSelect(
                                "select pk,code,name from tafsili4 where code = " + dtFirstRow.Rows[0]["code"] +
                                " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            temptasfsili4 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                        }

                        // Registers the produced item, which is the header's product, under the
                        // "products" kind.
                        Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                            temptafsili3, temptasfsili4, Convert.ToInt64(dtupdatePrices.Rows[0]["productcode"]),
                            dtupdatePrices.Rows[0]["productName"].ToString(), "products",
                            Convert.ToInt64(dtupdatePrices.Rows[0]["productPK"]), fpCode);
                        long[] ret11Val = new long[6];
                        // Full account for the produced item in the production depot. It replaces
                        // all six temps below.
                        ret11Val = FindMojoodiyeKala(tempkol, tempmoeen, temptafsili1, temptafsili2,
                            temptafsili3, temptasfsili4, Convert.ToInt64(dtFirstRow.Rows[0]["Code"]),
                            Convert.ToInt64(dtupdatePrices.Rows[0]["productCode"]),
                            dtupdatePrices.Rows[0]["productName"].ToString(), fpCode,
                            Convert.ToInt64(dtupdatePrices.Rows[0]["productPK"]));

                        tempkol = ret11Val[0];
                        tempmoeen = ret11Val[1];
                        temptafsili1 = ret11Val[2];
                        temptafsili2 = ret11Val[3];
                        temptafsili3 = ret11Val[4];
                        temptasfsili4 = ret11Val[5];


                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtupdatePrices.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtupdatePrices.Rows[0]["date"].ToString();
                        // Debits the whole rounded total at once, while each credit was rounded
                        // separately. For example, credits of 10.4 and 20.4 post as 10 and 20, and
                        // the debit posts as round(30.8) = 31.
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Math.Round(remain);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "تولید " + rowPrice + " " + dtDRP.Rows[0]["unitName"] + " " + dtupdatePrices.Rows[0]["productname"].ToString() + " | فاکتور تولید " + dtupdatePrices.Rows[0]["factorCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = tempkol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = tempmoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = temptafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = temptafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = temptafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = temptasfsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 64;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtupdatePrices.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        // Marks the debit side, matching bedehkar set and bestankar zero.
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "tolid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtupdatePrices.Rows[0]["factorcode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند تولید " + dtupdatePrices.Rows[0]["factorcode"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, titrPK,
                            cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 64, "tolid", "تولید");

                        // Set before the header update. If that update throws, the catch still
                        // returns the sum, because the array already holds it.
                        retVal[0] = moneysum.ToString();
                        // Stores the total value per unit of product, rounded. For example, remain
                        // 1000000 and rowPrice 100 store 10000. The pk comes from the headerPK
                        // column of the header query.
                        obj.PublicIUDThread("update TolidDastoorHeader set btsUniq = " + (Math.Round(remain / rowPrice)).ToString() + " where pk =" + dtupdatePrices.Rows[0]["headerPK"], PublicVars.publicConString);

                    }


                    // dt is created but never filled in this branch; the other tables are released
                    // once both kinds of line are written.
                    dtMojoodiyeKalaSetting.Dispose();
                    dt.Dispose();
                    dtDRP.Dispose();
                    dtUpdate.Dispose();
                    dtDepo.Dispose();

                }

                #region زیرمجموعه ای


                // Mode 2 collects all production postings of one day under one type-64 header for
                // the fiscal period.
                if (dtSetting.Rows[0]["tolidSanadHesabdariType"].ToString() == "2")
                {

                    DataTable dtSanad = new DataTable();
                    // Looks up an existing header by the first 10 characters of the order date,
                    // quoted as text, together with type 64.
                    dtSanad = MainAction.PublicSelect(
                        "select code,pk from SHHEADER where date =" + "'" + dtupdatePrices.Rows[0]["date"].ToString().Substring(0, 10) + "' and type = 64 and fpCode = " + fpCode);
                    // No header yet for this day, so one is created and every line is written with
                    // sourceState 0.
                    if (dtSanad.Rows.Count < 1)
                    {

                        // Passes the same first 10 characters that the lookup above compared, plus
                        // the 8 characters from index 10 for the time-like argument.
                        titrPK = CreateTitr(dtupdatePrices.Rows[0]["date"].ToString().Substring(0, 10), "فاکتور تولید", "2",
                                          "64", dtupdatePrices.Rows[0]["date"].ToString().Substring(10, 8), fpCode);
                        DataTable dt = new DataTable();

                        DataTable dtDRP = new DataTable();
                        double rowPrice = 0;
                        double remain = 0;



                        DataTable dtMojoodiyeKalaSetting = new DataTable();

                        // Default codes again; a missing row throws after the new daily header has
                        // been created.
                        dtMojoodiyeKalaSetting = DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);

                        string control = string.Empty;
                        long tempkol, tempmoeen, temptafsili1, temptafsili2, temptafsili3;
                        long temptasfsili4 = 0;
                        tempkol = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["kol"]);
                        tempmoeen = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["moeen"]);
                        temptafsili1 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili1"]);
                        temptafsili2 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili2"]);
                        temptafsili3 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili3"]);
                        temptasfsili4 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili4"]);

                        // Refreshes the shared static defaults from this fiscal period before any
                        // line is built.
                        firstkolMK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["kol"]);
                        firstmoeenMK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["moeen"]);
                        firsttafsili1MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili1"]);
                        firsttafsili2MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili2"]);
                        firsttafsili3MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili3"]);
                        firsttafsili4MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili4"]);

                        DataTable dtDepo = new DataTable();
                        DataTable dtUpdate = new DataTable();

                        // Inner joins again: a header without lines gives no rows, and no line is
                        // posted.
                        dtUpdate = DBManagement.MainAction.PublicSelect("select *,products.pk as productPK,products.name as productName,products.Code as productCode ,TolidDastoorBody.pk as bodypk  from TolidDastoorBody inner join TolidDastoorHeader on TolidDastoorHeader.pk = TolidDastoorBody.headerPK inner join products on TolidDastoorBody.productPK = products.pk where TolidDastoorHeader.pk = " + tolidPK);

                        for (int i = 0; i < dtUpdate.Rows.Count; i++)
                        {

                            if (dtUpdate.Rows[i]["accepted"].ToString() == "1")
                            {

                                // Each accepted line must start from the defaults, as in mode 1,
                                // or it would inherit the previous line's account.
                                tempkol = firstkolMK;
                                tempmoeen = firstmoeenMK;
                                temptafsili1 = firsttafsili1MK;
                                temptafsili2 = firsttafsili2MK;
                                temptafsili3 = firsttafsili3MK;
                                temptasfsili4 = firsttafsili4MK;
                                DataTable dtSecondRow = new DataTable();
                                dtSecondRow = DBManagement.MainAction.PublicSelect("select * from depo where pk = " + dtUpdate.Rows[i]["depoPK"]);


                                //متد ایجاد کد مالی کالا و عملیات مقدار دهی پارامترها در متد فوق است

                                long[] retVal1 = new long[6];

                                dtDRP.Rows.Clear();
                                // Row 0 of the scale query supplies the factors and the unit name
                                // used in this line's description.
                                dtDRP = DBManagement.MainAction.PublicSelect(@"select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtUpdate.Rows[i]["productpk"]);
                                rowPrice = Convert.ToDouble(dtUpdate.Rows[i]["Quantity"]) *
                                           Convert.ToDouble(dtDRP.Rows[0]["littleScale"]) *
                                           Convert.ToDouble(dtDRP.Rows[0]["thirdScale"]);
                                DataTable dtBTS1 = new DataTable();
                                dtBTS1.Columns.Add("productPK", typeof(long));
                                dtBTS1.Columns.Add("depoPK", typeof(long));
                                dtBTS1.Columns.Add("btsType", typeof(string));
                                DataRow rw = dtBTS1.NewRow();
                                rw["productPK"] = dtUpdate.Rows[i]["productPK"];
                                rw["depoPK"] = dtUpdate.Rows[i]["depoPK"];
                                rw["btsType"] = "";
                                dtBTS1.Rows.Add(rw);

                                Reports.BTS.BTS bts = new Reports.BTS.BTS();
                                // Same stock-card calculation as in mode 1, filtered to this
                                // line's product and depot.
                                DataTable dtFinalBTS = bts.BTSCalc(dtBTS1, "1300/01/01", "1450/01/01", fpCode, "",
                                                                   PublicVars.publicConString);
                                double innerremain = 0;

                                for (int j = 0; j < dtFinalBTS.Rows.Count; j++)
                                {

                                    if (dtFinalBTS.Rows[j]["code"].ToString() == dtupdatePrices.Rows[0]["code"].ToString() && dtFinalBTS.Rows[j]["outQuantity"].ToString() == dtUpdate.Rows[i]["Quantity"].ToString() && dtFinalBTS.Rows[j]["depo"].ToString() == dtUpdate.Rows[i]["depoPK"].ToString())
                                    {
                                        innerremain += Convert.ToDouble(dtFinalBTS.Rows[j]["outRemain"]);
                                        // The three totals grow exactly as in mode 1: moneysum for
                                        // the caller, and remain and innerremain for the voucher
                                        // amounts.
                                        moneysum += Convert.ToDouble(dtFinalBTS.Rows[j]["outPrice"]);
                                        remain += Convert.ToDouble(dtFinalBTS.Rows[j]["outRemain"]);
                                    }

                                }
                                Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                                 temptafsili3, temptasfsili4, Convert.ToInt64(dtSecondRow.Rows[0]["code"]),
                                                 dtSecondRow.Rows[0]["name"].ToString(), "depo",
                                                 Convert.ToInt64(dtSecondRow.Rows[0]["pk"]), fpCode);

                                // Highest zero level wins, as in mode 1. The depot's account pk is
                                // looked up only for that level.
                                if (temptasfsili4 == 0)
                                {
                                    control = "tafsili4";
                                }
                                if (temptafsili3 == 0)
                                {
                                    control = "tafsili3";
                                }
                                if (temptafsili2 == 0)
                                {
                                    control = "tafsili2";

                                }
                                if (temptafsili1 == 0)
                                {
                                    control = "tafsili1";

                                }
                                if (tempmoeen == 0)
                                {
                                    control = "moeen";

                                }
                                if (tempkol == 0)
                                {
                                    control = "kol";

                                }
                                if (control == "kol")
                                {
                                    // The kol lookup is parameterised by code, name and fiscal
                                    // period. A depot with no matching kol row throws at Rows[0].
                                    dtDepo = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                        dtSecondRow.Rows[0]["code"], dtSecondRow.Rows[0]["name"].ToString(), fpCode);
                                    tempkol = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }
                                if (control == "moeen")
                                {
                                    // moeen lookup under the default kol, matched on the depot
                                    // code alone.
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from moeen where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and kolpk = " + tempkol + " and fpcode = " + fpCode);
                                    tempmoeen = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                if (control == "tafsili1")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from tafsili1 where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    temptafsili1 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                if (control == "tafsili2")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from tafsili2 where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    temptafsili2 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                if (control == "tafsili3")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from tafsili3 where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    temptafsili3 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                if (control == "tafsili4")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from tafsili4 where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    temptasfsili4 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                                               temptafsili3, temptasfsili4, Convert.ToInt64(dtUpdate.Rows[i]["productcode"]),
                                                               dtUpdate.Rows[i]["productName"].ToString(), "products",
                                                               Convert.ToInt64(dtUpdate.Rows[i]["productPK"]), fpCode);
                                // The six codes returned for this product in this depot replace
                                // the temps, in kol-to-tafsili4 order.
                                retVal1 = FindMojoodiyeKala(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                                            temptafsili3, temptasfsili4,
                                                              Convert.ToInt64(dtSecondRow.Rows[0]["Code"]),
                                                              Convert.ToInt64(dtUpdate.Rows[i]["productCode"]),
                                                              dtUpdate.Rows[i]["productName"].ToString(), fpCode,
                                                              Convert.ToInt64(dtUpdate.Rows[i]["productPK"]));

                                tempkol = retVal1[0];
                                tempmoeen = retVal1[1];
                                temptafsili1 = retVal1[2];
                                temptafsili2 = retVal1[3];
                                temptafsili3 = retVal1[4];
                                temptasfsili4 = retVal1[5];
                                // Reset before filling, so no field of the previous line carries
                                // over into this insert.
                                DBManagement.MainDB.SHBody.Reset();
                                DBManagement.MainDB.SHBody.SHBody_atf = dtupdatePrices.Rows[0]["code"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtupdatePrices.Rows[0]["date"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                // Rounded credit for this line alone, with halves going to even.
                                DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Round(innerremain);
                                DBManagement.MainDB.SHBody.SHBody_description = "مصرف " + rowPrice +
                                                                                " " + dtDRP.Rows[0]["unitName"] + " " + dtUpdate.Rows[i]["productname"].ToString() +
                                                                                " | فاکتور تولید " + dtupdatePrices.Rows[0]["factorCode"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK;
                                DBManagement.MainDB.SHBody.SHBody_kol = tempkol;
                                DBManagement.MainDB.SHBody.SHBody_moeen = tempmoeen;
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = temptafsili1;
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = temptafsili2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = temptafsili3;
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = temptasfsili4;
                                DBManagement.MainDB.SHBody.SHBody_type = 64;
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtupdatePrices.Rows[0]["headerPK"]);
                                // Lines in a header created by this call get sourceState 0, the
                                // same as in mode 1.
                                DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "tolid";
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtupdatePrices.Rows[0]["factorcode"]);
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند تولید " + dtupdatePrices.Rows[0]["factorcode"].ToString();
                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // maxNumber is called after the Insert, so the shbody row just
                                // written is already counted when its value, less one, is passed
                                // on.
                                Class1.ShenavarToSH(shenavar, titrPK,
                                             cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 64, "tolid", "تولید");

                                dtSecondRow.Dispose();
                                // dtSecondRow and dtFinalBTS are released here; dtDRP is kept for
                                // the product line.
                                dt.Dispose();
                                dtFinalBTS.Dispose();
                            }

                        }

                        // The product line and the sum are produced only when the consumed lines
                        // carried a positive total.
                        if (remain > 0)
                        {


                            tempkol = firstkolMK;
                            tempmoeen = firstmoeenMK;
                            temptafsili1 = firsttafsili1MK;
                            temptafsili2 = firsttafsili2MK;
                            temptafsili3 = firsttafsili3MK;
                            temptasfsili4 = firsttafsili4MK;

                            DataTable dtFirstRow = new DataTable();
                            dtFirstRow =
                                DBManagement.MainAction.PublicSelect("select * from depo where pk = " +
                                                                     dtupdatePrices.Rows[0]["depoPK"]);


                            //متد ایجاد کد مالی کالا و عملیات مقدار دهی پارامترها در متد فوق است


                            long[] retVal1 = new long[6];

                            dtDRP.Rows.Clear();
                            dtDRP = DBManagement.MainAction.PublicSelect(
                                @"select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtupdatePrices.Rows[0]["productpk"]);
                            // Header quantity converted to the third unit; it is used in the text
                            // and as the btsUniq divisor.
                            rowPrice = Convert.ToDouble(dtupdatePrices.Rows[0]["Quantity"]) *
                                       Convert.ToDouble(dtDRP.Rows[0]["littleScale"]) *
                                       Convert.ToDouble(dtDRP.Rows[0]["thirdScale"]);


                            Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                             temptafsili3, temptasfsili4, Convert.ToInt64(dtFirstRow.Rows[0]["code"]),
                                             dtFirstRow.Rows[0]["name"].ToString(), "depo",
                                             Convert.ToInt64(dtFirstRow.Rows[0]["pk"]), fpCode);

                            // Same zero-level test, same result, because the temps were reset to
                            // the defaults just above.
                            if (temptasfsili4 == 0)
                            {
                                control = "tafsili4";
                            }
                            if (temptafsili3 == 0)
                            {
                                control = "tafsili3";
                            }
                            if (temptafsili2 == 0)
                            {
                                control = "tafsili2";

                            }
                            if (temptafsili1 == 0)
                            {
                                control = "tafsili1";

                            }
                            if (tempmoeen == 0)
                            {
                                control = "moeen";

                            }
                            if (tempkol == 0)
                            {
                                control = "kol";

                            }
                            if (control == "kol")
                            {
                                dtDepo = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                    dtFirstRow.Rows[0]["code"], dtFirstRow.Rows[0]["name"].ToString(), fpCode);
                                tempkol = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }
                            if (control == "moeen")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from moeen where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and kolpk = " + tempkol + " and fpcode = " + fpCode);
                                tempmoeen = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili1")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili1 where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili1 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili2")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili2 where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili2 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili3")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili3 where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili3 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili4")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili4 where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptasfsili4 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                temptafsili3, temptasfsili4, Convert.ToInt64(dtupdatePrices.Rows[0]["productcode"]),
                                dtupdatePrices.Rows[0]["productName"].ToString(), "products",
                                Convert.ToInt64(dtupdatePrices.Rows[0]["productPK"]), fpCode);
                            long[] ret11Val = new long[6];
                            // Account for the produced item replaces all six temps.
                            ret11Val = FindMojoodiyeKala(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                temptafsili3, temptasfsili4, Convert.ToInt64(dtFirstRow.Rows[0]["Code"]),
                                Convert.ToInt64(dtupdatePrices.Rows[0]["productCode"]),
                                dtupdatePrices.Rows[0]["productName"].ToString(), fpCode,
                                Convert.ToInt64(dtupdatePrices.Rows[0]["productPK"]));

                            tempkol = ret11Val[0];
                            tempmoeen = ret11Val[1];
                            temptafsili1 = ret11Val[2];
                            temptafsili2 = ret11Val[3];
                            temptafsili3 = ret11Val[4];
                            temptasfsili4 = ret11Val[5];


                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = dtupdatePrices.Rows[0]["code"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtupdatePrices.Rows[0]["date"].ToString();
                            // Debit equals the rounded sum of every accepted line's outRemain,
                            // which can differ from the sum of the rounded credits.
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = Math.Round(remain);
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "تولید " + rowPrice + " " + dtDRP.Rows[0]["unitName"] + " " + dtupdatePrices.Rows[0]["productname"].ToString() + " | فاکتور تولید " + dtupdatePrices.Rows[0]["factorCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK;
                            DBManagement.MainDB.SHBody.SHBody_kol = tempkol;
                            DBManagement.MainDB.SHBody.SHBody_moeen = tempmoeen;
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = temptafsili1;
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = temptafsili2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = temptafsili3;
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = temptasfsili4;
                            DBManagement.MainDB.SHBody.SHBody_type = 64;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtupdatePrices.Rows[0]["headerPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                            // bedBes 1 pairs with the debit amount on this line.
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "tolid";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtupdatePrices.Rows[0]["factorcode"]);
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند تولید " + dtupdatePrices.Rows[0]["factorcode"].ToString();
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, titrPK,
                                cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 64, "tolid", "تولید");

                            // Written before the btsUniq update, so an error in that update still
                            // returns the sum.
                            retVal[0] = moneysum.ToString();
                            // Rounded value per produced unit. With remain 500 and rowPrice 4,
                            // btsUniq is 125.
                            obj.PublicIUDThread("update TolidDastoorHeader set btsUniq = " + (Math.Round(remain / rowPrice)).ToString() + " where pk =" + dtupdatePrices.Rows[0]["headerPK"], PublicVars.publicConString);

                        }


                        dtMojoodiyeKalaSetting.Dispose();
                        dt.Dispose();
                        dtDRP.Dispose();
                        dtUpdate.Dispose();
                        dtDepo.Dispose();
                    }
                    else
                    {



                        // Reuses the day's existing header. If several rows matched, the first one
                        // is taken.
                        titrPK = Convert.ToInt64(dtSanad.Rows[0]["pk"]);
                        DataTable dt = new DataTable();

                        DataTable dtDRP = new DataTable();
                        double rowPrice = 0;
                        double remain = 0;



                        DataTable dtMojoodiyeKalaSetting = new DataTable();

                        // Default codes are still needed, even though no header is created in this
                        // branch.
                        dtMojoodiyeKalaSetting = DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);

                        string control = string.Empty;
                        long tempkol, tempmoeen, temptafsili1, temptafsili2, temptafsili3;
                        long temptasfsili4 = 0;
                        tempkol = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["kol"]);
                        tempmoeen = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["moeen"]);
                        temptafsili1 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili1"]);
                        temptafsili2 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili2"]);
                        temptafsili3 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili3"]);
                        temptasfsili4 = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili4"]);

                        firstkolMK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["kol"]);
                        firstmoeenMK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["moeen"]);
                        firsttafsili1MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili1"]);
                        firsttafsili2MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili2"]);
                        firsttafsili3MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili3"]);
                        firsttafsili4MK = Convert.ToInt64(dtMojoodiyeKalaSetting.Rows[0]["tafsili4"]);

                        DataTable dtDepo = new DataTable();
                        DataTable dtUpdate = new DataTable();

                        // Lines of this production order only. Other orders already posted under
                        // the same daily header are not touched.
                        dtUpdate = DBManagement.MainAction.PublicSelect("select *,products.pk as productPK,products.name as productName,products.Code as productCode ,TolidDastoorBody.pk as bodypk  from TolidDastoorBody inner join TolidDastoorHeader on TolidDastoorHeader.pk = TolidDastoorBody.headerPK inner join products on TolidDastoorBody.productPK = products.pk where TolidDastoorHeader.pk = " + tolidPK);

                        for (int i = 0; i < dtUpdate.Rows.Count; i++)
                        {

                            if (dtUpdate.Rows[i]["accepted"].ToString() == "1")
                            {

                                // Start each accepted line from the untouched defaults.
                                tempkol = firstkolMK;
                                tempmoeen = firstmoeenMK;
                                temptafsili1 = firsttafsili1MK;
                                temptafsili2 = firsttafsili2MK;
                                temptafsili3 = firsttafsili3MK;
                                temptasfsili4 = firsttafsili4MK;
                                DataTable dtSecondRow = new DataTable();
                                dtSecondRow = DBManagement.MainAction.PublicSelect("select * from depo where pk = " + dtUpdate.Rows[i]["depoPK"]);


                                //متد ایجاد کد مالی کالا و عملیات مقدار دهی پارامترها در متد فوق است

                                long[] retVal1 = new long[6];

                                dtDRP.Rows.Clear();
                                dtDRP = DBManagement.MainAction.PublicSelect(@"select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtUpdate.Rows[i]["productpk"]);
                                rowPrice = Convert.ToDouble(dtUpdate.Rows[i]["Quantity"]) *
                                           Convert.ToDouble(dtDRP.Rows[0]["littleScale"]) *
                                           Convert.ToDouble(dtDRP.Rows[0]["thirdScale"]);
                                DataTable dtBTS1 = new DataTable();
                                dtBTS1.Columns.Add("productPK", typeof(long));
                                dtBTS1.Columns.Add("depoPK", typeof(long));
                                dtBTS1.Columns.Add("btsType", typeof(string));
                                DataRow rw = dtBTS1.NewRow();
                                rw["productPK"] = dtUpdate.Rows[i]["productPK"];
                                rw["depoPK"] = dtUpdate.Rows[i]["depoPK"];
                                rw["btsType"] = "";
                                dtBTS1.Rows.Add(rw);

                                Reports.BTS.BTS bts = new Reports.BTS.BTS();
                                // Stock-card rows for this product and depot. The matching loop
                                // keeps only rows for this order's code, quantity and depot.
                                DataTable dtFinalBTS = bts.BTSCalc(dtBTS1, "1300/01/01", "1450/01/01", fpCode, "",
                                                                   PublicVars.publicConString);
                                double innerremain = 0;

                                for (int j = 0; j < dtFinalBTS.Rows.Count; j++)
                                {

                                    if (dtFinalBTS.Rows[j]["code"].ToString() == dtupdatePrices.Rows[0]["code"].ToString() && dtFinalBTS.Rows[j]["outQuantity"].ToString() == dtUpdate.Rows[i]["Quantity"].ToString() && dtFinalBTS.Rows[j]["depo"].ToString() == dtUpdate.Rows[i]["depoPK"].ToString())
                                    {
                                        innerremain += Convert.ToDouble(dtFinalBTS.Rows[j]["outRemain"]);
                                        moneysum += Convert.ToDouble(dtFinalBTS.Rows[j]["outPrice"]);
                                        remain += Convert.ToDouble(dtFinalBTS.Rows[j]["outRemain"]);
                                    }

                                }
                                Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                                 temptafsili3, temptasfsili4, Convert.ToInt64(dtSecondRow.Rows[0]["code"]),
                                                 dtSecondRow.Rows[0]["name"].ToString(), "depo",
                                                 Convert.ToInt64(dtSecondRow.Rows[0]["pk"]), fpCode);

                                // Highest zero level wins, and the lookup below fills only that
                                // level from the depot.
                                if (temptasfsili4 == 0)
                                {
                                    control = "tafsili4";
                                }
                                if (temptafsili3 == 0)
                                {
                                    control = "tafsili3";
                                }
                                if (temptafsili2 == 0)
                                {
                                    control = "tafsili2";

                                }
                                if (temptafsili1 == 0)
                                {
                                    control = "tafsili1";

                                }
                                if (tempmoeen == 0)
                                {
                                    control = "moeen";

                                }
                                if (tempkol == 0)
                                {
                                    control = "kol";

                                }
                                if (control == "kol")
                                {
                                    dtDepo = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                        dtSecondRow.Rows[0]["code"], dtSecondRow.Rows[0]["name"].ToString(), fpCode);
                                    tempkol = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }
                                if (control == "moeen")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from moeen where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and kolpk = " + tempkol + " and fpcode = " + fpCode);
                                    tempmoeen = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                if (control == "tafsili1")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from tafsili1 where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    temptafsili1 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                if (control == "tafsili2")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from tafsili2 where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    temptafsili2 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                if (control == "tafsili3")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from tafsili3 where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    temptafsili3 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                if (control == "tafsili4")
                                {
                                    dtDepo = DBManagement.MainAction.PublicSelect(
                                        "select pk,code,name from tafsili4 where code = " + dtSecondRow.Rows[0]["code"] +
                                        " and name = '" + dtSecondRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    temptasfsili4 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                                }

                                Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                               temptafsili3, temptasfsili4, Convert.ToInt64(dtUpdate.Rows[i]["productcode"]),
                                               dtUpdate.Rows[i]["productName"].ToString(), "products",
                                               Convert.ToInt64(dtUpdate.Rows[i]["productPK"]), fpCode);

                                // Final six codes for this consumed product.
                                retVal1 = FindMojoodiyeKala(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                                            temptafsili3, temptasfsili4,
                                                              Convert.ToInt64(dtSecondRow.Rows[0]["Code"]),
                                                              Convert.ToInt64(dtUpdate.Rows[i]["productCode"]),
                                                              dtUpdate.Rows[i]["productName"].ToString(), fpCode,
                                                              Convert.ToInt64(dtUpdate.Rows[i]["productPK"]));

                                tempkol = retVal1[0];
                                tempmoeen = retVal1[1];
                                temptafsili1 = retVal1[2];
                                temptafsili2 = retVal1[3];
                                temptafsili3 = retVal1[4];
                                temptasfsili4 = retVal1[5];
                                // Reset clears the shared record before this line's fields are
                                // assigned.
                                DBManagement.MainDB.SHBody.Reset();
                                DBManagement.MainDB.SHBody.SHBody_atf = dtupdatePrices.Rows[0]["code"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtupdatePrices.Rows[0]["date"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                                DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Round(innerremain);
                                DBManagement.MainDB.SHBody.SHBody_description = "مصرف " + rowPrice +
                                                                                " " + dtDRP.Rows[0]["unitName"] + " " + dtUpdate.Rows[i]["productname"].ToString() +
                                                                                " | فاکتور تولید " + dtupdatePrices.Rows[0]["factorCode"].ToString();
                                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                                // Takes the pk straight from dtSanad. It is the same value as
                                // titrPK set above.
                                DBManagement.MainDB.SHBody.SHBody_headerPK =Convert.ToInt64(dtSanad.Rows[0]["pk"]);
                                DBManagement.MainDB.SHBody.SHBody_kol = tempkol;
                                DBManagement.MainDB.SHBody.SHBody_moeen = tempmoeen;
                                DBManagement.MainDB.SHBody.SHBody_status = 2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili1 = temptafsili1;
                                DBManagement.MainDB.SHBody.SHBody_tafsili2 = temptafsili2;
                                DBManagement.MainDB.SHBody.SHBody_tafsili3 = temptafsili3;
                                DBManagement.MainDB.SHBody.SHBody_tafsili4 = temptasfsili4;
                                DBManagement.MainDB.SHBody.SHBody_type = 64;
                                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtupdatePrices.Rows[0]["headerPK"]);
                                // Consumption lines added to an existing header are marked with
                                // sourceState 1. The product line below still uses 0.
                                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "tolid";
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtupdatePrices.Rows[0]["factorcode"]);
                                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند تولید " + dtupdatePrices.Rows[0]["factorcode"].ToString();
                                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                                // The header passed here is titrPK, the reused daily header.
                                Class1.ShenavarToSH(shenavar, titrPK,
                                             cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 64, "tolid", "تولید");

                                dtSecondRow.Dispose();
                                dtBTS1.Dispose();
                                dtFinalBTS.Dispose();
                            }

                        }

                        // Same rule as in the other branches: no positive total means no product
                        // line and a null element for the caller.
                        if (remain > 0)
                        {


                            tempkol = firstkolMK;
                            tempmoeen = firstmoeenMK;
                            temptafsili1 = firsttafsili1MK;
                            temptafsili2 = firsttafsili2MK;
                            temptafsili3 = firsttafsili3MK;
                            temptasfsili4 = firsttafsili4MK;

                            DataTable dtFirstRow = new DataTable();
                            dtFirstRow =
                                DBManagement.MainAction.PublicSelect("select * from depo where pk = " +
                                                                     dtupdatePrices.Rows[0]["depoPK"]);

                            //متد ایجاد کد مالی کالا و عملیات مقدار دهی پارامترها در متد فوق است
                            long[] retVal1 = new long[6];

                            dtDRP.Rows.Clear();
                            dtDRP = DBManagement.MainAction.PublicSelect(
                                @"select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtupdatePrices.Rows[0]["productpk"]);
                            // Quantity of the first header row in third units; used for the
                            // description and for btsUniq.
                            rowPrice = Convert.ToDouble(dtupdatePrices.Rows[0]["Quantity"]) *
                                       Convert.ToDouble(dtDRP.Rows[0]["littleScale"]) *
                                       Convert.ToDouble(dtDRP.Rows[0]["thirdScale"]);


                            Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                             temptafsili3, temptasfsili4, Convert.ToInt64(dtFirstRow.Rows[0]["code"]),
                                             dtFirstRow.Rows[0]["name"].ToString(), "depo",
                                             Convert.ToInt64(dtFirstRow.Rows[0]["pk"]), fpCode);

                            // Recomputes the zero level from the restored defaults.
                            if (temptasfsili4 == 0)
                            {
                                control = "tafsili4";
                            }
                            if (temptafsili3 == 0)
                            {
                                control = "tafsili3";
                            }
                            if (temptafsili2 == 0)
                            {
                                control = "tafsili2";

                            }
                            if (temptafsili1 == 0)
                            {
                                control = "tafsili1";

                            }
                            if (tempmoeen == 0)
                            {
                                control = "moeen";

                            }
                            if (tempkol == 0)
                            {
                                control = "kol";

                            }
                            if (control == "kol")
                            {
                                dtDepo = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2",
                                    dtFirstRow.Rows[0]["code"], dtFirstRow.Rows[0]["name"].ToString(), fpCode);
                                tempkol = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }
                            if (control == "moeen")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from moeen where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and kolpk = " + tempkol + " and fpcode = " + fpCode);
                                tempmoeen = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili1")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili1 where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili1 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili2")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili2 where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili2 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili3")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili3 where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptafsili3 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            if (control == "tafsili4")
                            {
                                dtDepo = DBManagement.MainAction.PublicSelect(
                                    "select pk,code,name from tafsili4 where code = " + dtFirstRow.Rows[0]["code"] +
                                    " and name = '" + dtFirstRow.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                temptasfsili4 = Convert.ToInt64(dtDepo.Rows[0]["pk"]);
                            }

                            Class1.CreateMaliCodes2(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                            temptafsili3, temptasfsili4, Convert.ToInt64(dtupdatePrices.Rows[0]["productcode"]),
                                           dtupdatePrices.Rows[0]["productName"].ToString(), "products",
                                           Convert.ToInt64(dtupdatePrices.Rows[0]["productPK"]), fpCode);
                            long[] ret11Val = new long[6];
                            ret11Val = FindMojoodiyeKala(tempkol, tempmoeen, temptafsili1, temptafsili2,
                                temptafsili3, temptasfsili4, Convert.ToInt64(dtFirstRow.Rows[0]["Code"]),
                                Convert.ToInt64(dtupdatePrices.Rows[0]["productCode"]),
                                dtupdatePrices.Rows[0]["productName"].ToString(), fpCode,
                                Convert.ToInt64(dtupdatePrices.Rows[0]["productPK"]));

                            tempkol = ret11Val[0];
                            tempmoeen = ret11Val[1];
                            temptafsili1 = ret11Val[2];
                            temptafsili2 = ret11Val[3];
                            temptafsili3 = ret11Val[4];
                            temptasfsili4 = ret11Val[5];


                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = dtupdatePrices.Rows[0]["code"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtupdatePrices.Rows[0]["date"].ToString();
                            // Debit of the whole rounded total for the produced item, posted into
                            // the reused daily header.
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = Math.Round(remain);
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;


                            DBManagement.MainDB.SHBody.SHBody_description = "تولید " + rowPrice + " " + dtDRP.Rows[0]["unitName"] + " " + dtupdatePrices.Rows[0]["productname"].ToString() + " | فاکتور تولید " + dtupdatePrices.Rows[0]["factorCode"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtSanad.Rows[0]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_kol = tempkol;
                            DBManagement.MainDB.SHBody.SHBody_moeen = tempmoeen;
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = temptafsili1;
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = temptafsili2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = temptafsili3;
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = temptasfsili4;
                            DBManagement.MainDB.SHBody.SHBody_type = 64;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtupdatePrices.Rows[0]["headerPK"]);
                            // The product line keeps sourceState 0, even though its header already
                            // existed.
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "tolid";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtupdatePrices.Rows[0]["factorcode"]);
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند تولید " + dtupdatePrices.Rows[0]["factorcode"].ToString();
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, titrPK,
                                cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 64, "tolid", "تولید");

                            // The sum of outPrice values becomes the caller's result.
                            retVal[0] = moneysum.ToString();
                            // Stores the rounded value per produced unit on this production
                            // header.
                            obj.PublicIUDThread("update TolidDastoorHeader set btsUniq = " + (Math.Round(remain / rowPrice)).ToString() + " where pk =" + dtupdatePrices.Rows[0]["headerPK"], PublicVars.publicConString);

                        }


                        dtMojoodiyeKalaSetting.Dispose();
                        dt.Dispose();
                        dtDRP.Dispose();
                        dtUpdate.Dispose();
                        dtDepo.Dispose();

                    }
                }
                #endregion زیرمجموعه
                // Reached only when no exception occurred; an exception skips these two disposals.
                dtSetting.Dispose();
                dtupdatePrices.Dispose();
            }
            catch (Exception exc)
            {
                // Every exception ends here, including those raised after rows were inserted.
                // Nothing already written is removed, and the error is shown rather than rethrown.
                MessageBox.Show("شماره فاکتور : " + factorCode + " | " + exc.Message);
            }

            // The element is null unless a product line was written; otherwise it holds moneysum
            // as text.
            return retVal;
        }
    }
}
