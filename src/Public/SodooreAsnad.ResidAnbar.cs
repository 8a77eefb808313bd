/*
 * Posts accounting voucher lines for one active warehouse receipt, the factorHeader row with the
 * given pk and fpCode. It loads the receipt lines with product and contact data, stops unless
 * settingSabtMojoodi and settingforoosh have rows, and reads one credit account set for the whole
 * receipt. For each line it takes BTSCalc's average price times quantity as the amount, picks
 * debit accounts by the inventory setting type, and inserts a debit and a matching credit SHBody
 * row, each followed by a ShenavarToSH call. The sanadHesabdariType value decides whether each
 * call opens its own type-65 header ("1") or reuses the first type-65 header of the receipt's
 * date, creating it only if absent ("2"). Accounts pass through the class's shared static bed* and
 * bes* members, and SHBody is filled field by field through one static path before each Insert.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Reports.BTS;

namespace Public
{
    public partial class SodooreAsnad
    {
        #region [- FactorResid -]

        /// <summary>
        /// residPK selects one factorHeader, shenavar is handed unchanged to every ShenavarToSH
        /// call, and fpCode filters every query and is stored on each body row. The method returns
        /// nothing. It simply returns when the receipt, the inventory setting or the sales setting
        /// is missing. A sanadHesabdariType other than "1" or "2" posts no lines. There is no
        /// try/catch, so exceptions from conversions or from Rows[0] reach the caller.
        /// </summary>
        public static void ResidAnbar(long residPK, DataTable shenavar, long fpCode)
        {
            // _base is used only for maxNumber, to work out the pk handed to ShenavarToSH.
            Class1 _base = new Class1();
            DataTable dt = new DataTable();
            // One row per receipt line, joined to its header, product and the header's contact.
            // Every row comes from the same factorHeader.pk, so header columns such as date, time,
            // sanadCode, haName, haFamily and hoName hold the same value in each row, which is why
            // they are read from Rows[0] below.
            dt = Public.DBManagement.MainAction.PublicSelect("select *,factorHeader.code as sanadCode,products.pk as productPK,products.code as productCode,products.NAme as productName from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk inner join contacts on contacts.pk = factorHeader.customerPK where factorHeader.pk = " + residPK + " and factorHeader.active = 1 and factorHeader.fpCode = " + fpCode);

            // No active receipt matched, so the method returns before any setting is read or any
            // shared member is changed.
            if (dt.Rows.Count < 1)
            {
                return;
            }
            DataTable dts = new DataTable();
            // Only Rows[0] of this table is read, in the loops. Its "type" decides how the debit
            // accounts are found. If the table has no row, nothing is posted and no voucher
            // header is created.
            dts = Public.DBManagement.MainAction.PublicSelect("select * from settingSabtMojoodi where fpCode =" + fpCode);
            if (dts.Rows.Count < 1)
            {
                return;
            }

            ArrayList settingAnbar = new ArrayList();
            ArrayList temp = new ArrayList();
            DataTable dt1 = new DataTable();
            // The credit-side accounts are read once and then shared by every line of the receipt.
            // This query filters on the fpCode parameter. When no row
            // exists, every credit account is posted as 0.
            dt1 = Public.DBManagement.MainAction.PublicSelect("select * from HesabdariDefCodes where source = 'rhnofactors' and fpCode = " + fpCode);
            if (dt1.Rows.Count < 1)
            {
                besKol = 0;
                besMoeen = 0;
                besTafsili1 = 0;
                besTafsili2 = 0;
                besTafsili3 = 0;
                besTafsili4 = 0;
            }
            else
            {
                // These shared static members are set before the settingforoosh check. They keep
                // the new values even if the method then returns or posts nothing.
                besKol = Convert.ToInt64(dt1.Rows[0]["kolPK"]);
                besMoeen = Convert.ToInt64(dt1.Rows[0]["MoeenPK"]);
                besTafsili1 = Convert.ToInt64(dt1.Rows[0]["Tafsili1PK"]);
                besTafsili2 = Convert.ToInt64(dt1.Rows[0]["Tafsili2PK"]);
                besTafsili3 = Convert.ToInt64(dt1.Rows[0]["Tafsili3PK"]);
                besTafsili4 = Convert.ToInt64(dt1.Rows[0]["Tafsili4PK"]);
            }

            // sanadPK is assigned only where a header is created. The reuse branch of mode "2"
            // leaves it 0 and uses the found header's pk instead.
            long sanadPK = 0;
            DataTable settingForooshDt = new DataTable();
            settingForooshDt = Public.DBManagement.MainAction.PublicSelect("select * from settingforoosh where fpCode = " + fpCode);
            if (settingForooshDt.Rows.Count < 1)
            {
                return;
            }
            DataTable depoDt = new DataTable();
            DataTable hesabdariCodeDT = new DataTable();
            // Mode "1" creates a new header on every call, even for receipts of the same date.
            if (settingForooshDt.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // CreateTitr gets the first row's date and time, the Persian title, "2" and "65",
                // and its return value is the header pk for all body rows of this receipt. The
                // "65" must stay in step with SHBody_type 65 and the type = 65 lookup of mode "2".
                sanadPK = CreateTitr(dt.Rows[0]["date"].ToString(), "سند رسید انبار", "2", "65", dt.Rows[0]["time"].ToString(), fpCode);
                // Each iteration handles one receipt line and inserts exactly two body rows, debit
                // then credit, for the same rounded amount, so each line balances by itself.
                for (int z = 0; z < dt.Rows.Count; z++)
                {
                    // BTSCalc takes a table of product and depot pairs. Here it gets a single row
                    // for this line's product and depot, with an empty btsType.
                    DataTable btsdt = new DataTable();
                    btsdt.Columns.Add("productPK", typeof(long));
                    btsdt.Columns.Add("depoPK", typeof(long));
                    btsdt.Columns.Add("btsType", typeof(string));
                    DataRow drProd1 = btsdt.NewRow();
                    drProd1["productPK"] = dt.Rows[z]["productPK"];
                    drProd1["depoPK"] = dt.Rows[z]["depoPK"];
                    drProd1["btsType"] = string.Empty;
                    btsdt.Rows.Add(drProd1);
                    BTS ebts = new BTS();
                    // BTSCalc runs once per line, from the fixed start "1300/01/01" to the line's
                    // date. Its result rows are scanned below for the row that is this receipt
                    // line.
                    DataTable ebtsDt = ebts.BTSCalc(btsdt, "1300/01/01", dt.Rows[z]["date"].ToString(), fpCode, "", PublicVars.publicConString);
                    // Holds the line's total value (average price times quantity), not a unit
                    // price. It stays 0 when no BTS row matches, and both body rows are then
                    // inserted with 0.
                    double averagePrice = 0;
                    for(int ab=0;ab<ebtsDt.Rows.Count;ab++)
                    {
                        // A BTS row counts only if code equals the receipt code, inQuantity equals
                        // the line's Quantity, and depo equals depoPK. All three are compared as
                        // ToString text, so "3" and "3.00" do not match. If several rows match,
                        // the last one wins.
                        if (ebtsDt.Rows[ab]["code"].ToString() == dt.Rows[z]["sanadcode"].ToString() && ebtsDt.Rows[ab]["inQuantity"].ToString() == dt.Rows[z]["Quantity"].ToString() && ebtsDt.Rows[ab]["depo"].ToString() == dt.Rows[z]["depoPK"].ToString() )
                        {
                            // Example: averagePrice 12500.4 and inQuantity 3 give 37501.2, which
                            // Math.Round later turns into 37501 for both rows of the line.
                            averagePrice = Convert.ToDouble(ebtsDt.Rows[ab]["averagePrice"]) * Convert.ToDouble(ebtsDt.Rows[ab]["inQuantity"]);
                        }
                    }
                    DataTable depoDT = new DataTable();
                    // Rows[0] of this lookup feeds the description and the daemi codes, so a depo
                    // row with this pk and fpCode has to exist.
                    depoDT = Public.DBManagement.MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[z]["depoPK"] + " and fpCode = " + fpCode);
                    // "advari" takes one fixed debit set from anbarToAnbarDefCodes for every line.
                    // "daemi" gets a set per depot and product. With any other type the bed*
                    // members are left untouched and keep what the previous line or an earlier
                    // call stored.
                    if (dts.Rows[0]["type"].ToString() == "advari")
                    {
                        hesabdariCodeDT.Rows.Clear();
                        // Reloaded on every line although it depends only on fpCode. The first
                        // row's kol, Moeen and Tafsili1 to Tafsili4 become the debit accounts.
                        hesabdariCodeDT = Public.DBManagement.MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode);
                        // With no row, the debit side is posted with 0 on every account level.
                        if (hesabdariCodeDT.Rows.Count < 1)
                        {
                            bedKol = 0;
                            bedMoeen = 0;
                            bedTafsili1 = 0;
                            bedTafsili2 = 0;
                            bedTafsili3 = 0;
                            bedTafsili4 = 0;
                        }
                        else
                        {
                            bedKol = Convert.ToInt64(hesabdariCodeDT.Rows[0]["kol"]);
                            bedMoeen = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Moeen"]);
                            bedTafsili1 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili1"]);
                            bedTafsili2 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili2"]);
                            bedTafsili3 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili3"]);
                            bedTafsili4 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili4"]);
                        }
                    }
                    else if (dts.Rows[0]["type"].ToString() == "daemi")
                    {
                        temp.Clear();
                        // Receives the depot's code, name and pk, the product's code, name and pk,
                        // the marker "resid" and fpCode. Items 0 to 5 of the returned list are
                        // read as kol, moeen and tafsili1 to tafsili4, so it must hold at least
                        // six Int64-convertible items.
                        temp = CreateMojoodiCodes(depoDT.Rows[0]["code"].ToString(), depoDT.Rows[0]["name"].ToString(), dt.Rows[z]["productCode"].ToString(), dt.Rows[z]["productName"].ToString(), "resid", Convert.ToInt64(depoDT.Rows[0]["pk"]), Convert.ToInt64(dt.Rows[z]["productPK"]), fpCode);
                        bedKol = Convert.ToInt64(temp[0]);
                        bedMoeen = Convert.ToInt64(temp[1]);
                        bedTafsili1 = Convert.ToInt64(temp[2]);
                        bedTafsili2 = Convert.ToInt64(temp[3]);
                        bedTafsili3 = Convert.ToInt64(temp[4]);
                        bedTafsili4 = Convert.ToInt64(temp[5]);
                    }
                    DataTable kolDt = new DataTable();
                    kolDt = Public.DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);
                    // SHBody is a single object reached statically: Reset, set each field, then
                    // Insert. Nothing else may touch it between these steps, or fields of
                    // different rows would mix.
                    DBManagement.MainDB.SHBody.Reset();
                    // Math.Round without a mode rounds halves to the even neighbour, so 2.5 gives
                    // 2 and 3.5 gives 4.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Math.Round(averagePrice);
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    // Joins the line's quantity and name, the depot name, the trimmed contact name
                    // parts and the receipt code. The credit row builds the same text again.
                    DBManagement.MainDB.SHBody.SHBody_description = "رسید " + dt.Rows[z]["quantity"] + " " + dt.Rows[z]["name"].ToString() + " به انبار " + depoDT.Rows[0]["name"].ToString() + " | " + (dt.Rows[0]["haName"].ToString() + " " + dt.Rows[0]["haFamily"].ToString() + " " + dt.Rows[0]["hoName"].ToString()).Trim() + " | سند " + dt.Rows[0]["sanadCode"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                    DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                    DBManagement.MainDB.SHBody.SHBody_type = 65;
                    // sourcePK takes the pk column of this joined row. sourceState 1 with bedBes 1
                    // marks the debit row, while the credit row uses 0 and 2.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[z]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "resid";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["sanadCode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "رسید انبار " + dt.Rows[0]["sanadcode"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Must directly follow Insert. The body pk passed is maxNumber on shbody for
                    // this fpCode minus 1, read at this moment, so another shbody insert in
                    // between would change it.
                    Class1.ShenavarToSH(shenavar, sanadPK, _base.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 65, "resid", "رسید انبار");
                    // Reset again so the credit row does not inherit the debit row's fields.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    // The credit amount is the same rounded value, so debit and credit of the line
                    // are equal.
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Round(averagePrice);
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_description = "رسید " + dt.Rows[z]["quantity"] + " " + dt.Rows[z]["name"].ToString() + " به انبار " + depoDT.Rows[0]["name"].ToString() + " | " + (dt.Rows[0]["haName"].ToString() + " " + dt.Rows[0]["haFamily"].ToString() + " " + dt.Rows[0]["hoName"].ToString()).Trim() + " | سند " + dt.Rows[0]["sanadCode"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                    // Credit accounts come from the bes* members set once before the loop, so
                    // every line credits the same accounts.
                    DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                    DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                    DBManagement.MainDB.SHBody.SHBody_type = 65;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[z]["PK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "resid";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["sanadCode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "رسید انبار " + dt.Rows[0]["sanadCode"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // A second ShenavarToSH call, for the credit row, so each line produces two
                    // calls.
                    Class1.ShenavarToSH(shenavar, sanadPK, _base.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 65, "resid", "رسید انبار");
                }
            }
            // This is a separate if, not an else, but one value cannot equal both "1" and "2", so
            // at most one mode runs.
            if (settingForooshDt.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable sanadCheck = new DataTable();
                // Looks for a type-65 header on the receipt's date in this fpCode. Single quotes
                // in the date are doubled so the text stays one SQL literal.
                sanadCheck = Public.DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"]?.ToString().Replace("'", "''") + "' and type = 65 and fpCode = " + fpCode);
                // With no header for that date, one is created and the lines post into it as in
                // mode "1". Otherwise they go under the first header found, and later receipts of
                // the same date keep adding to it.
                if (sanadCheck.Rows.Count < 1)
                {
                    sanadPK = CreateTitr(dt.Rows[0]["date"].ToString(), "سند رسید انبار", "2", "65", dt.Rows[0]["time"].ToString(), fpCode);
                    // Same per-line steps as mode "1", except that the depot is read first, into
                    // depoDT1.
                    for (int z = 0; z < dt.Rows.Count; z++)
                    {
                        DataTable depoDT1 = new DataTable();
                        depoDT1 = Public.DBManagement.MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[z]["depoPK"] + " and fpCode = " + fpCode);
                        DataTable btsdt = new DataTable();
                        btsdt.Columns.Add("productPK", typeof(long));
                        btsdt.Columns.Add("depoPK", typeof(long));
                        btsdt.Columns.Add("btsType", typeof(string));
                        DataRow drProd1 = btsdt.NewRow();
                        drProd1["productPK"] = dt.Rows[z]["productPK"];
                        drProd1["depoPK"] = dt.Rows[z]["depoPK"];
                        drProd1["btsType"] = string.Empty;
                        btsdt.Rows.Add(drProd1);
                        BTS ebts = new BTS();
                        DataTable ebtsDt = ebts.BTSCalc(btsdt, "1300/01/01", dt.Rows[z]["date"].ToString(), fpCode, "", PublicVars.publicConString);
                        double averagePrice = 0;
                        for (int ab = 0; ab < ebtsDt.Rows.Count; ab++)
                        {
                            // Same text-based match on code, inQuantity and depo; the last
                            // matching row wins.
                            if (ebtsDt.Rows[ab]["code"].ToString() == dt.Rows[z]["sanadcode"].ToString() && ebtsDt.Rows[ab]["inQuantity"].ToString() == dt.Rows[z]["Quantity"].ToString() && ebtsDt.Rows[ab]["depo"].ToString() == dt.Rows[z]["depoPK"].ToString())
                            {
                                averagePrice = Convert.ToDouble(ebtsDt.Rows[ab]["averagePrice"]) * Convert.ToDouble(ebtsDt.Rows[ab]["inQuantity"]);
                            }
                        }
                        // Same choice of debit accounts: advari reloads the fixed set, daemi asks
                        // CreateMojoodiCodes, and any other type keeps the previous bed* values.
                        if (dts.Rows[0]["type"].ToString() == "advari")
                        {
                            hesabdariCodeDT.Rows.Clear();
                            hesabdariCodeDT = Public.DBManagement.MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode);
                            if (hesabdariCodeDT.Rows.Count < 1)
                            {
                                bedKol = 0;
                                bedMoeen = 0;
                                bedTafsili1 = 0;
                                bedTafsili2 = 0;
                                bedTafsili3 = 0;
                                bedTafsili4 = 0;
                            }
                            else
                            {
                                bedKol = Convert.ToInt64(hesabdariCodeDT.Rows[0]["kol"]);
                                bedMoeen = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Moeen"]);
                                bedTafsili1 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili1"]);
                                bedTafsili2 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili2"]);
                                bedTafsili3 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili3"]);
                                bedTafsili4 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili4"]);
                            }
                        }
                        else if (dts.Rows[0]["type"].ToString() == "daemi")
                        {
                            temp.Clear();
                            temp = CreateMojoodiCodes(depoDT1.Rows[0]["code"].ToString(), depoDT1.Rows[0]["name"].ToString(), dt.Rows[z]["productCode"].ToString(), dt.Rows[z]["productName"].ToString(), "resid", Convert.ToInt64(depoDT1.Rows[0]["pk"]), Convert.ToInt64(dt.Rows[z]["productPK"]), fpCode);
                            bedKol = Convert.ToInt64(temp[0]);
                            bedMoeen = Convert.ToInt64(temp[1]);
                            bedTafsili1 = Convert.ToInt64(temp[2]);
                            bedTafsili2 = Convert.ToInt64(temp[3]);
                            bedTafsili3 = Convert.ToInt64(temp[4]);
                            bedTafsili4 = Convert.ToInt64(temp[5]);
                        }
                        DataTable kolDt = new DataTable();
                        kolDt = Public.DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);
                        // Debit row under the header CreateTitr just returned.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Math.Round(averagePrice);
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "رسید " + dt.Rows[z]["quantity"] + " " + dt.Rows[z]["name"].ToString() + " به انبار " + depoDT1.Rows[0]["name"].ToString() + " | " + (dt.Rows[0]["haName"].ToString() + " " + dt.Rows[0]["haFamily"].ToString() + " " + dt.Rows[0]["hoName"].ToString()).Trim() + " | سند " + dt.Rows[0]["sanadCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 65;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[z]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "resid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["sanadcode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "رسید انبار " + dt.Rows[0]["sanadcode"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Kept right after Insert for the same maxNumber-minus-1 reason as in mode
                        // "1".
                        Class1.ShenavarToSH(shenavar, sanadPK, _base.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 65, "resid", "رسید انبار");
                        // Credit row under the same new header, using the shared bes* accounts.
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Round(averagePrice);
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_description = "رسید " + dt.Rows[z]["quantity"] + " " + dt.Rows[z]["name"].ToString() + " به انبار " + depoDT1.Rows[0]["name"].ToString() + " | " + (dt.Rows[0]["haName"].ToString() + " " + dt.Rows[0]["haFamily"].ToString() + " " + dt.Rows[0]["hoName"].ToString()).Trim() + " | سند " + dt.Rows[0]["sanadCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = sanadPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 65;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[z]["PK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "resid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["sanadcode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "رسید انبار " + dt.Rows[0]["sanadcode"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, sanadPK, _base.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 65, "resid", "رسید انبار");
                    }
                }
                else
                {
                    // Reuse branch: no header is created, and each line goes under the pk of
                    // sanadCheck's first row.
                    for (int z = 0; z < dt.Rows.Count; z++)
                    {

                        DataTable btsdt = new DataTable();
                        btsdt.Columns.Add("productPK", typeof(long));
                        btsdt.Columns.Add("depoPK", typeof(long));
                        btsdt.Columns.Add("btsType", typeof(string));
                        DataRow drProd1 = btsdt.NewRow();
                        drProd1["productPK"] = dt.Rows[z]["productPK"];
                        drProd1["depoPK"] = dt.Rows[z]["depoPK"];
                        drProd1["btsType"] = string.Empty;
                        btsdt.Rows.Add(drProd1);
                        BTS ebts = new BTS();
                        // BTSCalc and the match scan work as in the other branches, with 0 when
                        // nothing matches.
                        DataTable ebtsDt = ebts.BTSCalc(btsdt, "1300/01/01", dt.Rows[z]["date"].ToString(), fpCode, "", PublicVars.publicConString);
                        double averagePrice = 0;
                        for (int ab = 0; ab < ebtsDt.Rows.Count; ab++)
                        {
                            if (ebtsDt.Rows[ab]["code"].ToString() == dt.Rows[z]["sanadcode"].ToString() && ebtsDt.Rows[ab]["inQuantity"].ToString() == dt.Rows[z]["Quantity"].ToString() && ebtsDt.Rows[ab]["depo"].ToString() == dt.Rows[z]["depoPK"].ToString())
                            {
                                averagePrice = Convert.ToDouble(ebtsDt.Rows[ab]["averagePrice"]) * Convert.ToDouble(ebtsDt.Rows[ab]["inQuantity"]);
                            }
                        }
                        DataTable depoDT1 = new DataTable();
                        // Looked up after the BTS scan here. Its Rows[0] is still required for the
                        // description and the daemi codes.
                        depoDT1 = Public.DBManagement.MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[z]["depoPK"] + " and fpCode = " + fpCode);
                        if (dts.Rows[0]["type"].ToString() == "advari")
                        {
                            hesabdariCodeDT.Rows.Clear();
                            hesabdariCodeDT = Public.DBManagement.MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode);
                            if (hesabdariCodeDT.Rows.Count < 1)
                            {
                                bedKol = 0;
                                bedMoeen = 0;
                                bedTafsili1 = 0;
                                bedTafsili2 = 0;
                                bedTafsili3 = 0;
                                bedTafsili4 = 0;
                            }
                            else
                            {
                                bedKol = Convert.ToInt64(hesabdariCodeDT.Rows[0]["kol"]);
                                bedMoeen = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Moeen"]);
                                bedTafsili1 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili1"]);
                                bedTafsili2 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili2"]);
                                bedTafsili3 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili3"]);
                                bedTafsili4 = Convert.ToInt64(hesabdariCodeDT.Rows[0]["Tafsili4"]);
                            }
                        }
                        else if (dts.Rows[0]["type"].ToString() == "daemi")
                        {
                            temp.Clear();
                            // Same CreateMojoodiCodes call, with the depot taken from depoDT1.
                            temp = CreateMojoodiCodes(depoDT1.Rows[0]["code"].ToString(), depoDT1.Rows[0]["name"].ToString(), dt.Rows[z]["productCode"].ToString(), dt.Rows[z]["productName"].ToString(), "resid", Convert.ToInt64(depoDT1.Rows[0]["pk"]), Convert.ToInt64(dt.Rows[z]["productPK"]), fpCode);
                            bedKol = Convert.ToInt64(temp[0]);
                            bedMoeen = Convert.ToInt64(temp[1]);
                            bedTafsili1 = Convert.ToInt64(temp[2]);
                            bedTafsili2 = Convert.ToInt64(temp[3]);
                            bedTafsili3 = Convert.ToInt64(temp[4]);
                            bedTafsili4 = Convert.ToInt64(temp[5]);
                        }

                        DataTable kolDt = new DataTable();
                        kolDt = Public.DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Math.Round(averagePrice);
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "رسید " + dt.Rows[z]["quantity"] + " " + dt.Rows[z]["name"].ToString() + " به انبار " + depoDT1.Rows[0]["name"].ToString() + " | " + (dt.Rows[0]["haName"].ToString() + " " + dt.Rows[0]["haFamily"].ToString() + " " + dt.Rows[0]["hoName"].ToString()).Trim() + " | سند " + dt.Rows[0]["sanadCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // headerPK comes from the found header, not from sanadPK, which is 0 in
                        // this branch.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sanadCheck.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 65;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[z]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "resid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["sanadcode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "رسید انبار " + dt.Rows[0]["sanadcode"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Receives the found header's pk. The body pk is still maxNumber minus 1,
                        // so this call stays directly after Insert.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sanadCheck.Rows[0]["pk"]), _base.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 65, "resid", "رسید انبار");
                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Math.Round(averagePrice);
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_description = "رسید " + dt.Rows[z]["quantity"] + " " + dt.Rows[z]["name"].ToString() + " به انبار " + depoDT1.Rows[0]["name"].ToString() + " | " + (dt.Rows[0]["haName"].ToString() + " " + dt.Rows[0]["haFamily"].ToString() + " " + dt.Rows[0]["hoName"].ToString()).Trim() + " | سند " + dt.Rows[0]["sanadCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The credit row uses the same found header, so both rows of the line sit
                        // under it.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(sanadCheck.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 65;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[z]["PK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "resid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["sanadcode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "رسید انبار " + dt.Rows[0]["sanadcode"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // With n receipt lines, this branch adds 2n body rows and 2n ShenavarToSH
                        // calls to an existing header. For example, 3 lines give 6 rows.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(sanadCheck.Rows[0]["pk"]), _base.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 65, "resid", "رسید انبار");
                    }
                }
            }
        }

        #endregion
    }
}
