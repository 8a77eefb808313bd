/*
 * Builds the accounting voucher lines for one factorHeader invoice. It does so only when the
 * invoice's iszayeathazineh is "1" and a settingHazinehZayeat row exists for fpCode. That row's
 * sanadHesabdariType picks the header: "1" creates a new header for this invoice, and "2" reuses
 * or creates one header per matching date. For every body row the method takes an outRemain value
 * from BTSCalc and inserts two lines of the same rounded amount. The first is a bedehkar line on
 * the invoice's own zayeat account columns; the second is a bestankar line on codes resolved from
 * mojoodiyekalaDefCodes, the depot and FindMojoodiyeKala. Each line is a Reset, fill and Insert on
 * the shared MainDB.SHBody object, followed by a ShenavarToSH call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// zayeatPK selects the factorHeader row, and fpCode filters every query and is stamped on
        /// every line. shenavar is only handed on to ShenavarToSH after each inserted line. A
        /// missing header, settings row or body row makes the method return quietly without
        /// writing. Missing lookup rows further in surface as exceptions from Rows[0].
        /// </summary>
        public static void ZayeatHazineh(long zayeatPK,DataTable shenavar, long fpCode)
        {
            // The instance is needed only for maxNumber, which is an instance call, while
            // ShenavarToSH and CreateMaliCodes2 are called statically on Class1.
            Class1 cs = new Class1();
            DataTable dtZayeatHeader = new DataTable();
            // The key is put straight into the SQL text. A zayeatPK with no matching row yields an
            // empty table, and the check below ends the method.
            dtZayeatHeader = MainAction.PublicSelect("select * from factorHeader where pk = " + zayeatPK);
            if (dtZayeatHeader.Rows.Count < 1)
                return;
            // The flag is compared as text, so any value other than "1", including DBNull (which
            // gives an empty string), skips all posting.
            if (dtZayeatHeader.Rows[0]["iszayeathazineh"].ToString() == "1")
            {
                long headerPK = 0;
                DataTable dtTanzimat;
                // Only the first settings row for the period is read. The two sanadHesabdariType
                // checks below are independent ifs, so a value that is neither "1" nor "2" writes
                // nothing.
                dtTanzimat = MainAction.PublicSelect("select * from settingHazinehZayeat where fpCode = " + fpCode);
                if (dtTanzimat.Rows.Count < 1)
                    return;
                // Mode "1": a header is created for this invoice alone, whatever other type 55
                // headers already exist for the same date.
                if (dtTanzimat.Rows[0]["sanadHesabdariType"].ToString() == "1")
                {
                    DataTable dtBody = new DataTable();
                    // The header row is created only after this check, so an invoice with no body
                    // rows in this period leaves no voucher header behind.
                    dtBody = MainAction.PublicSelect("select products.name as productName,products.code as productCode,factorHeader.code,factorHeader.date,factorBody.bigUnitQuantity,factorBody.littleUnitQuantity,factorBody.productPK,factorBody.depoPK,factorBody.totalPrice1,factorBody.quantity,products.name as productName,products.serialNo from factorBody inner join products on products.pk = factorBody.productPK inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.headerCode = " + dtZayeatHeader.Rows[0]["pk"] + " and factorBody.fpCode = " + fpCode);
                    if (dtBody.Rows.Count < 1)
                        return;
                    // Substring(0, 10) throws ArgumentOutOfRangeException when the stored date is
                    // shorter than 10 characters. The returned headerPK is stamped on both lines
                    // of every body row and handed to ShenavarToSH.
                    headerPK = CreateTitr(dtZayeatHeader.Rows[0]["date"].ToString().Substring(0, 10), "سند هزینه ضایعات ", "2", "55", dtZayeatHeader.Rows[0]["time"].ToString(), fpCode);
                    DataTable mClsCodes = new DataTable();
                    DataTable dtDepo = new DataTable();
                    DataTable dtDT = new DataTable();

                    // dtDT is created once, outside the loop, and gains one row per iteration. The
                    // BTSCalc call for row i therefore receives the product/depot pairs of rows
                    // 0..i, not only the current one.
                    dtDT.Columns.Add("productPK", typeof(Int64));
                    dtDT.Columns.Add("depoPK", typeof(Int64));
                    dtDT.Columns.Add("btsType", typeof(string));
                    double quantity = 0;
                    // Each body row produces exactly two inserts, bedBes 1 then bedBes 2, both for
                    // Math.Round(currentAvg). A row with no BTSCalc match still writes both lines,
                    // each for 0.
                    for (int i = 0; i < dtBody.Rows.Count; i++)
                    {
                        DataTable ct = new DataTable();
                        // The default codes are re-read and re-assigned on every iteration. This
                        // matters because the level lookup and FindMojoodiyeKala below overwrite
                        // the local kol..tafsili4, and without the reset one row's resolved codes
                        // would leak into the next. Rows[0] throws when fpCode has no row in the
                        // table.
                        ct = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);
                        string level = string.Empty;
                        long kol, moeen, tafsili1, tafsili2, tafsili3;
                        Int64 tafsili4 = 0;
                        kol = Convert.ToInt64(ct.Rows[0]["kol"]);
                        moeen = Convert.ToInt64(ct.Rows[0]["moeen"]);
                        tafsili1 = Convert.ToInt64(ct.Rows[0]["tafsili1"]);
                        tafsili2 = Convert.ToInt64(ct.Rows[0]["tafsili2"]);
                        tafsili3 = Convert.ToInt64(ct.Rows[0]["tafsili3"]);
                        tafsili4 = Convert.ToInt64(ct.Rows[0]["tafsili4"]);
                        // The class-level first*MK fields receive the same untouched defaults.
                        // They keep the configured values even after the locals are replaced
                        // further down.
                        firstkolMK = Convert.ToInt64(ct.Rows[0]["kol"]);
                        firstmoeenMK = Convert.ToInt64(ct.Rows[0]["moeen"]);
                        firsttafsili1MK = Convert.ToInt64(ct.Rows[0]["tafsili1"]);
                        firsttafsili2MK = Convert.ToInt64(ct.Rows[0]["tafsili2"]);
                        firsttafsili3MK = Convert.ToInt64(ct.Rows[0]["tafsili3"]);
                        firsttafsili4MK = Convert.ToInt64(ct.Rows[0]["tafsili4"]); ;
                        DataTable dtAltUnit = new DataTable();
                        dtAltUnit.Rows.Clear();
                        // The product's scale row is joined through productsScale and
                        // productsUnits for this period. Rows[0] is read without a count check, so
                        // a product with no scale row for fpCode throws here.
                        dtAltUnit = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBody.Rows[i]["productpk"]);
                        quantity = ((Convert.ToDouble(dtBody.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtAltUnit.Rows[0]["littleScale"]) +
                                    Convert.ToDouble(dtBody.Rows[i]["littleUnitQuantity"]))) * Convert.ToDouble(dtAltUnit.Rows[0]["thirdScale"]);
                        // The new row carries only productPK and depoPK; btsType is left empty.
                        DataRow drDt = dtDT.NewRow();
                        drDt["productPK"] = dtBody.Rows[i]["productPK"];
                        drDt["depoPK"] = dtBody.Rows[i]["depoPK"];
                        drDt["btsType"] = string.Empty;
                        dtDT.Rows.Add(drDt);
                        Reports.BTS.BTS BTSCl = new Reports.BTS.BTS();
                        DataTable BTSTable = new DataTable();
                        // The date bounds are fixed literals rather than the invoice date, so the
                        // calculation is not narrowed to this invoice's day. The result is scanned
                        // below for the row that belongs to this invoice line.
                        BTSTable = BTSCl.BTSCalc(dtDT, "1300/01/01", "1450/01/01", fpCode, "", PublicVars.publicConString);
                        // currentAvg stays 0 unless the scan below finds a matching row, and both
                        // inserted lines then carry 0.
                        double currentAvg = 0;

                        // A BTSTable row matches on three things: code equal to the invoice code
                        // from the body query, depo equal to depoPK, and outQuantity equal, as
                        // text, to Quantity × thirdScale. For example, Quantity 3 and thirdScale 2
                        // give (6.0).ToString() = "6", so a row holding "6" matches while one
                        // rendered "6.00" does not. There is no break, so the last matching row
                        // wins.
                        for (int j = 0; j < BTSTable.Rows.Count; j++)
                            if ((BTSTable.Rows[j]["code"].ToString() == dtBody.Rows[i]["code"].ToString()) && (BTSTable.Rows[j]["outQuantity"].ToString() == (Convert.ToDouble(dtBody.Rows[i]["Quantity"]) * Convert.ToDouble(dtAltUnit.Rows[0]["thirdScale"])).ToString()) &&
                                (BTSTable.Rows[j]["depo"].ToString() == dtBody.Rows[i]["depoPK"].ToString()))
                                currentAvg = Convert.ToDouble(BTSTable.Rows[j]["outRemain"]);

                        // MainDB.SHBody is one shared object for every line in this method. Each
                        // line runs Reset, then the assignments, then Insert, and the ShenavarToSH
                        // call after it relies on that Insert having just happened.
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtZayeatHeader.Rows[0]["pk"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtZayeatHeader.Rows[0]["date"].ToString();
                        // Math.Round without a MidpointRounding argument rounds halves to even, so
                        // 1234.5 becomes 1234 and 1235.5 becomes 1236. The bestankar line below
                        // uses the same expression, so the pair always balances.
                        MainDB.SHBody.SHBody_bedehkar = Math.Round(currentAvg);
                        MainDB.SHBody.SHBody_bestankar = Convert.ToInt64(0);
                        MainDB.SHBody.SHBody_description = "هزینه ضایعات تعداد " + dtBody.Rows[i]["quantity"] + " واحد " + dtBody.Rows[i]["productName"].ToString() + " " + dtBody.Rows[i]["serialNo"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        // This line's account comes from the invoice header's
                        // zayeatkol..zayeattafsili4 columns, not from the resolved codes used by
                        // the second line. Convert.ToInt64 throws on DBNull, so these columns must
                        // be filled.
                        MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeatkol"]);
                        MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeatmoeen"]);
                        MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                        MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili1"]);
                        MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili2"]);
                        MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili3"]);
                        MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili4"]);
                        MainDB.SHBody.SHBody_type = 55;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtZayeatHeader.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 1 goes with the bedehkar amount; the paired line further down
                        // uses bedBes 2 with the bestankar amount.
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "zayeat";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtZayeatHeader.Rows[0]["code"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور ضایعات " + dtZayeatHeader.Rows[0]["code"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // The key passed is maxNumber on shbody minus one, read at this moment.
                        // The call must therefore stay directly after Insert: any other shbody
                        // insert in between would change the value.
                        Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");

                        // The depot row for this body line is loaded. Rows[0] throws if depoPK has
                        // no depo row.
                        dtDepo = MainAction.PublicSelect("select * from depo where pk = " + dtBody.Rows[i]["depoPK"]);

                        // The first CreateMaliCodes2 call passes the configured default codes
                        // together with the depot's code, name and pk under the "depo" kind.
                        Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtDepo.Rows[0]["code"]), dtDepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtDepo.Rows[0]["pk"]), fpCode);

                        // These checks run from tafsili4 up to kol, each overwriting level, so
                        // level ends as the most general zero position. Example: kol 5, moeen 12
                        // and all tafsili zero give tafsili4, tafsili3, tafsili2 and then
                        // tafsili1, leaving level "tafsili1". If none of the six is zero, level
                        // stays empty and none of the lookups below runs.
                        if (tafsili4 == 0)
                            level = "tafsili4";
                        if (tafsili3 == 0)
                            level = "tafsili3";
                        if (tafsili2 == 0)
                            level = "tafsili2";
                        if (tafsili1 == 0)
                            level = "tafsili1";
                        if (moeen == 0)
                            level = "moeen";
                        if (kol == 0)
                            level = "kol";

                      // The kol lookup binds code, name and fpCode as parameters through ParamSql.
                      // Rows[0] throws when no kol row has the depot's code and name.
                      if (level == "kol")
                        {
                            mClsCodes = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepo.Rows[0]["code"], dtDepo.Rows[0]["name"].ToString(), fpCode);
                            kol = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                        }

                      if (level == "moeen")
                        {
                            // moeen is matched by code and kolpk, not by name. kol is nonzero
                            // here, because a zero kol would have set level to "kol" instead.
                            mClsCodes = MainAction.PublicSelect(" select pk,code,name from moeen where code = " + dtDepo.Rows[0]["code"] + " and kolpk = " + kol + " and fpcode = " + fpCode);

                            moeen = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                        }

                      if (level == "tafsili1")
                        {
                            // The tafsili lookups match on the depot's code plus its name, with
                            // single quotes doubled so a name containing an apostrophe stays
                            // inside the string literal.
                            mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili1 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            tafsili1 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                        }

                      if (level == "tafsili2")
                        {
                            mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili2 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                            tafsili2 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                        }

                      if (level == "tafsili3")
                        {
                            mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili3 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                            tafsili3 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                        }

                        if (level == "tafsili4")
                        {
                            mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili4 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                            tafsili4 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                        }

                        // The second CreateMaliCodes2 call passes the codes with the depot level
                        // now replaced by a pk, plus the product's code, name and pk under the
                        // "products" kind.
                        Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtBody.Rows[i]["productcode"]), dtBody.Rows[i]["productName"].ToString(), "products", Convert.ToInt64(dtBody.Rows[i]["productPK"]), fpCode);

                        long[] returnedAl = new long[6];
                        // FindMojoodiyeKala returns six values in kol, moeen, tafsili1..tafsili4
                        // order, and the assignments below rely on exactly that order.
                        returnedAl = FindMojoodiyeKala(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtDepo.Rows[0]["Code"]), Convert.ToInt64(dtBody.Rows[i]["productCode"]), dtBody.Rows[i]["productName"].ToString(), fpCode, Convert.ToInt64(dtBody.Rows[i]["productPK"]));

                        // These returned values, not the defaults, become the account of the
                        // bestankar line.
                        kol = returnedAl[0];
                        moeen = returnedAl[1];
                        tafsili1 = returnedAl[2];
                        tafsili2 = returnedAl[3];
                        tafsili3 = returnedAl[4];
                        tafsili4 = returnedAl[5];

                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_atf = dtZayeatHeader.Rows[0]["pk"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dtZayeatHeader.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = Convert.ToInt64(0);
                        // The amount is the same rounded currentAvg as the bedehkar line above,
                        // with bedehkar zero, so each body row contributes a balanced pair.
                        MainDB.SHBody.SHBody_bestankar = Math.Round(currentAvg);
                        // Unlike the first line, this description names the invoice code rather
                        // than the product and quantity.
                        MainDB.SHBody.SHBody_description = "سند هزینه ضایعات شماره " + dtZayeatHeader.Rows[0]["code"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPK;
                        MainDB.SHBody.SHBody_kol = (kol);
                        MainDB.SHBody.SHBody_moeen = (moeen);
                        MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                        MainDB.SHBody.SHBody_tafsili1 = (tafsili1);
                        MainDB.SHBody.SHBody_tafsili2 = (tafsili2);
                        MainDB.SHBody.SHBody_tafsili3 = (tafsili3);
                        MainDB.SHBody.SHBody_tafsili4 = (tafsili4);
                        MainDB.SHBody.SHBody_type = 55;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtZayeatHeader.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        // bedBes 2 marks the bestankar side of the pair.
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "zayeat";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtZayeatHeader.Rows[0]["code"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور ضایعات " + dtZayeatHeader.Rows[0]["code"];
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The same maxNumber minus one rule applies: it must follow this Insert
                        // directly.
                        Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");
                    }
                }
                // Mode "2": lines go under an existing type 55 header whose date equals the
                // invoice date, and a header is created only when none exists yet.
                if (dtTanzimat.Rows[0]["sanadHesabdariType"].ToString() == "2")
                {

                    DataTable dtZayeatHesabType = new DataTable();

                    // A 10-character date is used as is. A longer one is cut to its first 11
                    // characters, so the character after the tenth also takes part in the SHHEADER
                    // match. A value shorter than 10 characters reaches Substring(0, 11) and
                    // throws.
                    string compareDate = dtZayeatHeader.Rows[0]["date"].ToString();
                    if (compareDate.Length == 10)
                    { }
                    else
                    {
                        compareDate = dtZayeatHeader.Rows[0]["date"].ToString().Substring(0, 11);
                    }
                    // The date is matched by exact string equality with quotes doubled, so a
                    // header stored with a differently formatted date is not found and a new one
                    // is created.
                    dtZayeatHesabType = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + compareDate.Replace("'", "''") + "' and type = 55 and fpCode = " + fpCode);

                    // No header exists for this date, so the steps match mode "1" except that the
                    // header is built from compareDate.
                    if (dtZayeatHesabType.Rows.Count < 1)
                    {
                        DataTable dtBody = new DataTable();
                        // The body rows are loaded before CreateTitr, so an invoice without body
                        // rows creates no daily header.
                        dtBody = MainAction.PublicSelect("select products.name as productName,products.code as productCode,factorHeader.code,factorHeader.date,factorBody.bigUnitQuantity,factorBody.littleUnitQuantity,factorBody.productPK,factorBody.depoPK,factorBody.totalPrice1,factorBody.quantity,products.name as productName,products.serialNo from factorBody inner join products on products.pk = factorBody.productPK inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.headerCode = " + dtZayeatHeader.Rows[0]["pk"] + " and factorBody.fpCode = " + fpCode);
                        if (dtBody.Rows.Count < 1)
                            return;
                        // The header is given compareDate, the same string the lookup uses. A
                        // later invoice with the same date will therefore find this header,
                        // provided SHHEADER.date keeps the value as passed.
                        headerPK = CreateTitr(compareDate, "سند هزینه ضایعات", "2", "55", dtZayeatHeader.Rows[0]["time"].ToString(), fpCode);
                        DataTable mClsCodes = new DataTable();
                        DataTable dtDepo = new DataTable();
                        DataTable dtDT = new DataTable();

                        dtDT.Columns.Add("productPK", typeof(Int64));
                        dtDT.Columns.Add("depoPK", typeof(Int64));
                        dtDT.Columns.Add("btsType", typeof(string));
                        double quantity = 0;
                        // Per-row work is identical to mode "1": two balanced lines per body row
                        // under headerPK.
                        for (int i = 0; i < dtBody.Rows.Count; i++)
                        {
                            DataTable ct = new DataTable();
                            // The defaults are reloaded every iteration so earlier resolved codes
                            // never carry into this row.
                            ct = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);
                            string level = string.Empty;
                            long kol, moeen, tafsili1, tafsili2, tafsili3;
                            Int64 tafsili4 = 0;
                            kol = Convert.ToInt64(ct.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(ct.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(ct.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(ct.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(ct.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(ct.Rows[0]["tafsili4"]);
                            firstkolMK = Convert.ToInt64(ct.Rows[0]["kol"]);
                            firstmoeenMK = Convert.ToInt64(ct.Rows[0]["moeen"]);
                            firsttafsili1MK = Convert.ToInt64(ct.Rows[0]["tafsili1"]);
                            firsttafsili2MK = Convert.ToInt64(ct.Rows[0]["tafsili2"]);
                            firsttafsili3MK = Convert.ToInt64(ct.Rows[0]["tafsili3"]);
                            firsttafsili4MK = Convert.ToInt64(ct.Rows[0]["tafsili4"]); ;
                            DataTable dtAltUnit = new DataTable();
                            dtAltUnit.Rows.Clear();
                            dtAltUnit = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBody.Rows[i]["productpk"]);
                            quantity = ((Convert.ToDouble(dtBody.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtAltUnit.Rows[0]["littleScale"]) +
                                        Convert.ToDouble(dtBody.Rows[i]["littleUnitQuantity"]))) * Convert.ToDouble(dtAltUnit.Rows[0]["thirdScale"]);

                            DataRow drDt = dtDT.NewRow();
                            drDt["productPK"] = dtBody.Rows[i]["productPK"];
                            drDt["depoPK"] = dtBody.Rows[i]["depoPK"];
                            drDt["btsType"] = string.Empty;
                            dtDT.Rows.Add(drDt);
                            Reports.BTS.BTS BTSCl = new Reports.BTS.BTS();
                            DataTable BTSTable = new DataTable();
                            // dtDT keeps growing across iterations here too, so later calls
                            // include earlier pairs.
                            BTSTable = BTSCl.BTSCalc(dtDT, "1300/01/01", "1450/01/01", fpCode, "", PublicVars.publicConString);
                            double currentAvg = 0;

                            // The last BTSTable row matching on invoice code, depot and the
                            // textual outQuantity supplies currentAvg. With no match it stays 0.
                            for (int j = 0; j < BTSTable.Rows.Count; j++)
                                if ((BTSTable.Rows[j]["code"].ToString() == dtBody.Rows[i]["code"].ToString()) && (BTSTable.Rows[j]["outQuantity"].ToString() == (Convert.ToDouble(dtBody.Rows[i]["Quantity"]) * Convert.ToDouble(dtAltUnit.Rows[0]["thirdScale"])).ToString()) &&
                                    (BTSTable.Rows[j]["depo"].ToString() == dtBody.Rows[i]["depoPK"].ToString()))
                                    currentAvg = Convert.ToDouble(BTSTable.Rows[j]["outRemain"]);

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtZayeatHeader.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtZayeatHeader.Rows[0]["date"].ToString();
                            // Banker's rounding applies, and the bestankar line below repeats the
                            // same value.
                            MainDB.SHBody.SHBody_bedehkar = Math.Round(currentAvg);
                            MainDB.SHBody.SHBody_bestankar = Convert.ToInt64(0);
                            MainDB.SHBody.SHBody_description = "هزینه ضایعات تعداد " + dtBody.Rows[i]["quantity"] + " واحد " + dtBody.Rows[i]["productName"].ToString() + " " + dtBody.Rows[i]["serialNo"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeatkol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeatmoeen"]);
                            MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili4"]);
                            MainDB.SHBody.SHBody_type = 55;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtZayeatHeader.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "zayeat";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtZayeatHeader.Rows[0]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور ضایعات " + dtZayeatHeader.Rows[0]["code"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // This depends on the just-inserted row, so nothing may insert into
                            // shbody between Insert and this call.
                            Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");

                            dtDepo = MainAction.PublicSelect("select * from depo where pk = " + dtBody.Rows[i]["depoPK"]);

                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtDepo.Rows[0]["code"]), dtDepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtDepo.Rows[0]["pk"]), fpCode);

                            // The most general zero level wins. With every code nonzero, no
                            // replacement happens.
                            if (tafsili4 == 0)
                                level = "tafsili4";
                            if (tafsili3 == 0)
                                level = "tafsili3";
                            if (tafsili2 == 0)
                                level = "tafsili2";
                            if (tafsili1 == 0)
                                level = "tafsili1";
                            if (moeen == 0)
                                level = "moeen";
                            if (kol == 0)
                                level = "kol";

                          if (level == "kol")
                            {
                                // A missing kol row with the depot's code and name throws at
                                // Rows[0].
                                mClsCodes = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepo.Rows[0]["code"], dtDepo.Rows[0]["name"].ToString(), fpCode);
                                kol = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                          if (level == "moeen")
                            {
                                // kolpk uses the kol value, which is nonzero whenever level is
                                // "moeen".
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from moeen where code = " + dtDepo.Rows[0]["code"] + " and kolpk = " + kol + " and fpcode = " + fpCode);

                                moeen = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                          if (level == "tafsili1")
                            {
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili1 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                tafsili1 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                          if (level == "tafsili2")
                            {
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili2 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili2 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                          if (level == "tafsili3")
                            {
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili3 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili3 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                            if (level == "tafsili4")
                            {
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili4 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili4 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtBody.Rows[i]["productcode"]), dtBody.Rows[i]["productName"].ToString(), "products", Convert.ToInt64(dtBody.Rows[i]["productPK"]), fpCode);

                            long[] returnedAl = new long[6];
                            // The six returned values replace kol..tafsili4 in order before the
                            // bestankar line is filled.
                            returnedAl = FindMojoodiyeKala(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtDepo.Rows[0]["Code"]), Convert.ToInt64(dtBody.Rows[i]["productCode"]), dtBody.Rows[i]["productName"].ToString(), fpCode, Convert.ToInt64(dtBody.Rows[i]["productPK"]));

                            kol = returnedAl[0];
                            moeen = returnedAl[1];
                            tafsili1 = returnedAl[2];
                            tafsili2 = returnedAl[3];
                            tafsili3 = returnedAl[4];
                            tafsili4 = returnedAl[5];

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtZayeatHeader.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtZayeatHeader.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToInt64(0);
                            // The amount equals the bedehkar amount above, keeping the pair
                            // balanced.
                            MainDB.SHBody.SHBody_bestankar = Math.Round(currentAvg);
                            MainDB.SHBody.SHBody_description = "سند هزینه ضایعات شماره " + dtZayeatHeader.Rows[0]["code"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPK;
                            MainDB.SHBody.SHBody_kol = (kol);
                            MainDB.SHBody.SHBody_moeen = (moeen);
                            MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                            MainDB.SHBody.SHBody_tafsili1 = (tafsili1);
                            MainDB.SHBody.SHBody_tafsili2 = (tafsili2);
                            MainDB.SHBody.SHBody_tafsili3 = (tafsili3);
                            MainDB.SHBody.SHBody_tafsili4 = (tafsili4);
                            MainDB.SHBody.SHBody_type = 55;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtZayeatHeader.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "zayeat";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtZayeatHeader.Rows[0]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور ضایعات " + dtZayeatHeader.Rows[0]["code"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // This pairs the bestankar line with shenavar, just as the earlier
                            // call did for the bedehkar line.
                            Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");
                        }

                    }

                    else

                    {
                        // An existing header is reused. Only its first matching row is taken, and
                        // the new lines are appended to it.
                        headerPK = Convert.ToInt64(dtZayeatHesabType.Rows[0]["pk"]);
                        DataTable dtBody = new DataTable();
                        dtBody = MainAction.PublicSelect("select products.name as productName,products.code as productCode,factorHeader.code,factorHeader.date,factorBody.bigUnitQuantity,factorBody.littleUnitQuantity,factorBody.productPK,factorBody.depoPK,factorBody.totalPrice1,factorBody.quantity,products.name as productName,products.serialNo from factorBody inner join products on products.pk = factorBody.productPK inner join factorHeader on factorHeader.pk = factorBody.headerCode where factorBody.headerCode = " + dtZayeatHeader.Rows[0]["pk"] + " and factorBody.fpCode = " + fpCode);
                        // With no body rows nothing is appended to the reused header.
                        if (dtBody.Rows.Count < 1)
                            return;
                        DataTable mClsCodes = new DataTable();
                        DataTable dtDepo = new DataTable();
                        DataTable dtDT = new DataTable();

                        dtDT.Columns.Add("productPK", typeof(Int64));
                        dtDT.Columns.Add("depoPK", typeof(Int64));
                        dtDT.Columns.Add("btsType", typeof(string));
                        double quantity = 0;
                        for (int i = 0; i < dtBody.Rows.Count; i++)
                        {
                            DataTable ct = new DataTable();
                            ct = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);
                            string level = string.Empty;
                            long kol, moeen, tafsili1, tafsili2, tafsili3;
                            Int64 tafsili4 = 0;
                            kol = Convert.ToInt64(ct.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(ct.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(ct.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(ct.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(ct.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(ct.Rows[0]["tafsili4"]);
                            firstkolMK = Convert.ToInt64(ct.Rows[0]["kol"]);
                            firstmoeenMK = Convert.ToInt64(ct.Rows[0]["moeen"]);
                            firsttafsili1MK = Convert.ToInt64(ct.Rows[0]["tafsili1"]);
                            firsttafsili2MK = Convert.ToInt64(ct.Rows[0]["tafsili2"]);
                            firsttafsili3MK = Convert.ToInt64(ct.Rows[0]["tafsili3"]);
                            firsttafsili4MK = Convert.ToInt64(ct.Rows[0]["tafsili4"]); ;
                            DataTable dtAltUnit = new DataTable();
                            dtAltUnit.Rows.Clear();
                            dtAltUnit = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBody.Rows[i]["productpk"]);
                            // Only this branch guards the scale calculation. The catch inspects
                            // dtAltUnit to decide whether to stop.
                            try
                            {
                                quantity = ((Convert.ToDouble(dtBody.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtAltUnit.Rows[0]["littleScale"]) +
                                            Convert.ToDouble(dtBody.Rows[i]["littleUnitQuantity"]))) * Convert.ToDouble(dtAltUnit.Rows[0]["thirdScale"]);
                            }
                            catch
                            {
                                // Only a missing scale row aborts. Any other conversion error is
                                // swallowed and the loop continues. The return can happen
                                // mid-loop, leaving lines already inserted for earlier rows under
                                // the reused header, and nothing here removes them.
                                if (dtAltUnit.Rows.Count == 0)
                                {
                                    MessageBox.Show(@"واحد سنجش برای کالای " + dtBody.Rows[i]["productCode"].ToString() + " - " + dtBody.Rows[i]["productName"].ToString() + " صحیح نیست", @"توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                            }
                            DataRow drDt = dtDT.NewRow();
                            drDt["productPK"] = dtBody.Rows[i]["productPK"];
                            drDt["depoPK"] = dtBody.Rows[i]["depoPK"];
                            drDt["btsType"] = string.Empty;
                            dtDT.Rows.Add(drDt);
                            Reports.BTS.BTS BTSCl = new Reports.BTS.BTS();
                            DataTable BTSTable = new DataTable();
                            BTSTable = BTSCl.BTSCalc(dtDT, "1300/01/01", "1450/01/01", fpCode, "", PublicVars.publicConString);
                            double currentAvg = 0;

                            // dtAltUnit has at least one row by this point, because the empty case
                            // returned above.
                            for (int j = 0; j < BTSTable.Rows.Count; j++)
                                if ((BTSTable.Rows[j]["code"].ToString() == dtBody.Rows[i]["code"].ToString()) && (BTSTable.Rows[j]["outQuantity"].ToString() == (Convert.ToDouble(dtBody.Rows[i]["Quantity"]) * Convert.ToDouble(dtAltUnit.Rows[0]["thirdScale"])).ToString()) &&
                                    (BTSTable.Rows[j]["depo"].ToString() == dtBody.Rows[i]["depoPK"].ToString()))
                                    currentAvg = Convert.ToDouble(BTSTable.Rows[j]["outRemain"]);

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtZayeatHeader.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtZayeatHeader.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Math.Round(currentAvg);
                            MainDB.SHBody.SHBody_bestankar = Convert.ToInt64(0);
                            MainDB.SHBody.SHBody_description = "هزینه ضایعات تعداد " + dtBody.Rows[i]["quantity"] + " واحد " + dtBody.Rows[i]["productName"].ToString() + " " + dtBody.Rows[i]["serialNo"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // This is the same value already held in headerPK, read again from the
                            // lookup row.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtZayeatHesabType.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeatkol"]);
                            MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeatmoeen"]);
                            MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                            MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili1"]);
                            MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili2"]);
                            MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili3"]);
                            MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtZayeatHeader.Rows[0]["zayeattafsili4"]);
                            MainDB.SHBody.SHBody_type = 55;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtZayeatHeader.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "zayeat";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtZayeatHeader.Rows[0]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور ضایعات " + dtZayeatHeader.Rows[0]["code"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The key comes from maxNumber minus one on shbody, so this call must
                            // directly follow the Insert above.
                            Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");

                            dtDepo = MainAction.PublicSelect("select * from depo where pk = " + dtBody.Rows[i]["depoPK"]);

                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtDepo.Rows[0]["code"]), dtDepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtDepo.Rows[0]["pk"]), fpCode);

                            // The cascade picks the most general zero code position, such as
                            // "moeen" when kol is set but moeen is 0.
                            if (tafsili4 == 0)
                                level = "tafsili4";
                            if (tafsili3 == 0)
                                level = "tafsili3";
                            if (tafsili2 == 0)
                                level = "tafsili2";
                            if (tafsili1 == 0)
                                level = "tafsili1";
                            if (moeen == 0)
                                level = "moeen";
                            if (kol == 0)
                                level = "kol";

                          if (level == "kol")
                            {
                                // The kol row must match the depot's code and name exactly, or
                                // Rows[0] throws.
                                mClsCodes = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepo.Rows[0]["code"], dtDepo.Rows[0]["name"].ToString(), fpCode);
                                kol = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                          if (level == "moeen")
                            {
                                // moeen is found by code under the current kol, without a name
                                // check.
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from moeen where code = " + dtDepo.Rows[0]["code"] + " and kolpk = " + kol + " and fpcode = " + fpCode);

                                moeen = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                          if (level == "tafsili1")
                            {
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili1 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                tafsili1 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                          if (level == "tafsili2")
                            {
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili2 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili2 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                          if (level == "tafsili3")
                            {
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili3 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili3 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                            if (level == "tafsili4")
                            {
                                mClsCodes = MainAction.PublicSelect(" select pk,code,name from tafsili4 where code = " + dtDepo.Rows[0]["code"] + " and name = '" + dtDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili4 = Convert.ToInt64(mClsCodes.Rows[0]["pk"]);
                            }

                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtBody.Rows[i]["productcode"]), dtBody.Rows[i]["productName"].ToString(), "products", Convert.ToInt64(dtBody.Rows[i]["productPK"]), fpCode);

                            long[] returnedAl = new long[6];
                            // The returned order kol, moeen and tafsili1..tafsili4 is relied on by
                            // the assignments below.
                            returnedAl = FindMojoodiyeKala(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtDepo.Rows[0]["Code"]), Convert.ToInt64(dtBody.Rows[i]["productCode"]), dtBody.Rows[i]["productName"].ToString(), fpCode, Convert.ToInt64(dtBody.Rows[i]["productPK"]));

                            kol = returnedAl[0];
                            moeen = returnedAl[1];
                            tafsili1 = returnedAl[2];
                            tafsili2 = returnedAl[3];
                            tafsili3 = returnedAl[4];
                            tafsili4 = returnedAl[5];

                            MainDB.SHBody.Reset();
                            MainDB.SHBody.SHBody_atf = dtZayeatHeader.Rows[0]["pk"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dtZayeatHeader.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToInt64(0);
                            // The bestankar amount mirrors the bedehkar line, so the reused header
                            // stays balanced after each row.
                            MainDB.SHBody.SHBody_bestankar = Math.Round(currentAvg);
                            MainDB.SHBody.SHBody_description = "سند هزینه ضایعات شماره " + dtZayeatHeader.Rows[0]["code"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The pk comes from the existing header found by date, not from a new
                            // header.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtZayeatHesabType.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = (kol);
                            MainDB.SHBody.SHBody_moeen = (moeen);
                            MainDB.SHBody.SHBody_status = Convert.ToInt64(2);
                            MainDB.SHBody.SHBody_tafsili1 = (tafsili1);
                            MainDB.SHBody.SHBody_tafsili2 = (tafsili2);
                            MainDB.SHBody.SHBody_tafsili3 = (tafsili3);
                            MainDB.SHBody.SHBody_tafsili4 = (tafsili4);
                            MainDB.SHBody.SHBody_type = 55;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtZayeatHeader.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "zayeat";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtZayeatHeader.Rows[0]["code"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور ضایعات " + dtZayeatHeader.Rows[0]["code"];
                            MainDB.SHBody.Insert(PublicVars.publicConString);
                            // As after every Insert, this pairs shenavar with the row just
                            // written, so no other shbody insert may come between them.
                            Class1.ShenavarToSH(shenavar, headerPK, cs.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 55, "zayeathazineh", "هزینه ضایعات");
                        }
                    }
                }
            }

            }

    }
}
