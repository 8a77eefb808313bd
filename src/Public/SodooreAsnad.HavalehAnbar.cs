/*
 * Posts accounting journal lines for one warehouse issue document (havaleh), identified by
 * havalehPK within fiscal period fpCode. HavalehAnbar loads the document's header, body lines,
 * products and contact in one joined query, then reads the posting settings. For each body line it
 * prices the outgoing quantity from the BTSCalc stock report and inserts a pair of SHBody rows,
 * one bestankar and one bedehkar, under a journal header. The sanadHesabdariType setting picks
 * that header: "1" creates one with CreateTitr on each call, while "2" reuses a header already
 * dated that day with type 66, or creates one. Account codes travel through class-level
 * besKol…besTafsili4 and bedKol…bedTafsili4 values, and MainDB.SHBody is one shared row object
 * that is filled, inserted and reset for each row.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Stimulsoft.Report.Dictionary;
using Public.DBManagement;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;
using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// havalehPK selects the factorHeader row. shenavar is passed unchanged to every
        /// ShenavarToSH call. fpCode filters every query and is stamped on every inserted row.
        /// Nothing is returned, so the results exist only as inserted rows. If the document is
        /// missing or inactive, or either settings table has no row for fpCode, the method returns
        /// without inserting anything.
        /// </summary>
        public static void HavalehAnbar(long havalehPK, DataTable shenavar, Int64 fpCode)
        {
            // cl is used only to call maxNumber after each insert.
            Class1 cl = new Class1();
            DataTable HA = new DataTable();
            // Returns one row per body line: factorHeader joined to factorBody, products and
            // contacts, filtered to an active header in this fiscal period. Header columns such as
            // date, time, sanadCode and the contact name parts are read from row 0 and treated as
            // equal on every row. Body columns such as productPK, depoPK and quantity are read
            // from row i. The joins are inner, so a line whose product is missing produces no row.
            HA = MainAction.PublicSelect("select *,"+
                                         "factorHeader.code as sanadCode,"+ 
                                         "products.pk as productPK,"+
                                         "products.code as productCode,"+
                                         "products.NAme as productName " +
                                         "from factorHeader " +
                                         "inner join factorBody on factorHeader.pk = factorBody.headerCode " +
                                         "inner join products on factorBody.productPK = products.pk " +
                                         "inner join contacts on contacts.pk = factorHeader.customerPK " +
                                         "where factorHeader.pk = " + havalehPK.ToString()+" and "+
                                         "factorHeader.active = 1 and "+
                                         "factorHeader.fpCode = "+fpCode.ToString());

            // With no matching active document there is nothing to post, so the method ends before
            // any settings are read.
            if (HA.Rows.Count < 1)
            { HA.Dispose(); return; }

            DataTable Sanad = new DataTable();
            Sanad = MainAction.PublicSelect("select * from settingSabtMojoodi "+
                                            "where fpCode ="+fpCode.ToString());
            
            // Holds the list returned by CreateMojoodiCodes in the daemi branch. Indexes 0 to 5
            // are read as kol, moeen and tafsili1 to tafsili4.
            ArrayList withTafsili = new ArrayList();

            DataTable SRH = new DataTable();
            // The rhnofactors row in HesabdariDefCodes supplies the bes* codes for every bedehkar
            // row. They are set once per call and shared by all body lines.
            SRH = MainAction.PublicSelect("select * from HesabdariDefCodes where source = 'rhnofactors' and fpCode = " + fpCode.ToString());
            // Without a configured row, all six bes* codes become 0. Bedehkar rows are still
            // inserted, but with zero account codes.
            if (SRH.Rows.Count < 1)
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
                // Convert.ToInt64 throws on DBNull, so all six PK columns must be filled in the
                // configured row.
                besKol = Convert.ToInt64(SRH.Rows[0]["kolPK"]);
                besMoeen = Convert.ToInt64(SRH.Rows[0]["MoeenPK"]);
                besTafsili1 = Convert.ToInt64(SRH.Rows[0]["Tafsili1PK"]);
                besTafsili2 = Convert.ToInt64(SRH.Rows[0]["Tafsili2PK"]);
                besTafsili3 = Convert.ToInt64(SRH.Rows[0]["Tafsili3PK"]);
                besTafsili4 = Convert.ToInt64(SRH.Rows[0]["Tafsili4PK"]);
            }



            // Stays 0 unless CreateTitr assigns it. The reuse path of type "2" never sets it and
            // uses SanadMaster's pk instead.
            Int64 sanadPK = 0;
            DataTable SF = new DataTable();
            // The sanadHesabdariType value in row 0 of settingforoosh chooses the header strategy
            // below.
            SF = MainAction.PublicSelect("select * from settingforoosh where fpCode = " + fpCode.ToString());
            // If either settings table is empty, the call ends with no rows posted. SRH, Sanad, SF
            // and HA are disposed here because the cleanup at the end is skipped.
            if (SF.Rows.Count < 1 || Sanad.Rows.Count < 1)
            {
                SRH.Dispose();
                Sanad.Dispose();
                SF.Dispose();
                HA.Dispose();
                return;
            }

            // AAC starts as an empty table, so the first AAC.Rows.Clear() has something to act on.
            // Both tables are replaced by queries inside the loops.
            DataTable AAC = new DataTable();
            DataTable MYDC = new DataTable();
            // Type "1" creates a fresh journal header for this document on each call, whatever
            // headers already exist for the date.
            if (SF.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // CreateTitr receives the document date and time from row 0 plus fixed arguments.
                // Its return value is the header PK that every SHBody row in this branch points
                // to.
                sanadPK = CreateTitr(HA.Rows[0]["date"].ToString(), "سند حواله انبار", "2", "66", HA.Rows[0]["time"].ToString(), fpCode);
                // Each body line yields exactly two SHBody inserts, so a document with 3 lines
                // adds 6 rows under one header.
                for (int i = 0; i < HA.Rows.Count; i++)
                {
                    // WH is a one-row filter table for BTSCalc. It names only this line's product
                    // and depot, with an empty btsType.
                    DataTable WH = new DataTable();
                    WH.Columns.Add("productPK", typeof(Int64));
                    WH.Columns.Add("depoPK", typeof(Int64));
                    WH.Columns.Add("btsType", typeof(string));
                    DataRow row = WH.NewRow();
                    row["productPK"] = HA.Rows[i]["productPK"];
                    row["depoPK"] = HA.Rows[i]["depoPK"];
                    row["btsType"] = string.Empty;
                    WH.Rows.Add(row);
                    Reports.BTS.BTS BTS = new Reports.BTS.BTS();
                    // BTSCalc runs from a fixed early start date up to this line's date. Its rows
                    // therefore cover this product's movements in this depot up to the issue.
                    DataTable WHk = BTS.BTSCalc(WH, "1300/01/01", HA.Rows[i]["date"].ToString(), fpCode, string.Empty, PublicVars.publicConString);
                    // Stays 0 if no report row matches, and then both posted amounts are 0.
                    double BTSPRTMP = 0;
                    for (int j = 0; j < WHk.Rows.Count;j++)
                    {
                        // A report row matches when three tests pass: its code equals the
                        // document's sanadcode, its depo equals this line's depoPK, and its
                        // outQuantity text equals the line's Quantity text. The quantity test
                        // compares ToString output, so 5 and 5.00 do not match. When several rows
                        // match, the last one wins because each match overwrites the value.
                        if (WHk.Rows[j]["code"].ToString() == HA.Rows[i]["sanadcode"].ToString() && WHk.Rows[j]["outQuantity"].ToString() == HA.Rows[i]["Quantity"].ToString() && WHk.Rows[j]["depo"].ToString() == HA.Rows[i]["depoPK"].ToString())
                        {
                            // The amount is average price times issued quantity. For example,
                            // averagePrice 1250.4 and outQuantity 3 give 3751.2, which Math.Round
                            // later posts as 3751.
                            BTSPRTMP = Convert.ToDouble(WHk.Rows[j]["averagePrice"]) * Convert.ToDouble(WHk.Rows[j]["outQuantity"]);
                        }
                    }
                    DataTable MoeenKol = new DataTable();
                    // Loads the depot row for this line. Rows[0] is read below for code, name and
                    // pk, so if the depot is missing for fpCode, those reads throw.
                    MoeenKol = MainAction.PublicSelect("select * from depo where pk = " + HA.Rows[i]["depoPK"] + " and fpCode = " + fpCode.ToString());

                    // With type "advari", the bed* codes are the same anbarToAnbarDefCodes values
                    // for every line. If type is neither "advari" nor "daemi", bed* keep whatever
                    // they held before, from an earlier line or an earlier call.
                    if (Sanad.Rows[0]["type"].ToString() == "advari")
                    {
                        // AAC is re-queried on every line. Rows.Clear only empties the previous
                        // table before it is replaced.
                        AAC.Rows.Clear();
                        AAC = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                        // The bed* codes become zero when no anbarToAnbarDefCodes row exists for
                        // fpCode.
                        if (AAC.Rows.Count < 1)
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
                            bedKol = Convert.ToInt64(AAC.Rows[0]["kol"]);
                            bedMoeen = Convert.ToInt64(AAC.Rows[0]["Moeen"]);
                            bedTafsili1 = Convert.ToInt64(AAC.Rows[0]["Tafsili1"]);
                            bedTafsili2 = Convert.ToInt64(AAC.Rows[0]["Tafsili2"]);
                            bedTafsili3 = Convert.ToInt64(AAC.Rows[0]["Tafsili3"]);
                            bedTafsili4 = Convert.ToInt64(AAC.Rows[0]["Tafsili4"]);
                        }
                    }
                    else if (Sanad.Rows[0]["type"].ToString() == "daemi")
                    {
                        // With type "daemi", the codes depend on this depot and product.
                        // CreateMojoodiCodes receives the depot code, name and pk, the product
                        // code, name and pk, and "resid". The list it returns must hold at least
                        // six entries.
                        withTafsili.Clear();
                        withTafsili = CreateMojoodiCodes(MoeenKol.Rows[0]["code"].ToString(), MoeenKol.Rows[0]["name"].ToString(), HA.Rows[i]["productCode"].ToString(), HA.Rows[i]["productName"].ToString(), "resid", Convert.ToInt64(MoeenKol.Rows[0]["pk"]), Convert.ToInt64(HA.Rows[i]["productPK"]), fpCode);
                        bedKol = Convert.ToInt64(withTafsili[0]);
                        bedMoeen = Convert.ToInt64(withTafsili[1]);
                        bedTafsili1 = Convert.ToInt64(withTafsili[2]);
                        bedTafsili2 = Convert.ToInt64(withTafsili[3]);
                        bedTafsili3 = Convert.ToInt64(withTafsili[4]);
                        bedTafsili4 = Convert.ToInt64(withTafsili[5]);
                    }
                    MYDC = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());
                    // First row of the pair: the amount goes in SHBody_bestankar with the bed*
                    // codes, sourceState 1 and bedBes 2. Reset comes before the assignments each
                    // time the shared SHBody object is reused.
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Math.Round(BTSPRTMP);
                    MainDB.SHBody.SHBody_baseSanadDate = HA.Rows[0]["date"].ToString();
                    // The description joins the quantity and name from line i, the depot name, the
                    // contact name parts from row 0 and the document code. Trim removes the outer
                    // spaces left when the first or last name part is empty.
                    MainDB.SHBody.SHBody_description = "حواله " + HA.Rows[i]["quantity"] + " " + HA.Rows[i]["name"].ToString() + " از انبار " + MoeenKol.Rows[0]["name"].ToString() + " | " + (HA.Rows[0]["haName"].ToString() + " " + HA.Rows[0]["haFamily"].ToString() + " " + HA.Rows[0]["hoName"].ToString()).Trim() + " | سند " + HA.Rows[0]["sanadCode"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // All rows in this branch share the header created above.
                    MainDB.SHBody.SHBody_headerPK = sanadPK;
                    MainDB.SHBody.SHBody_kol = bedKol;
                    MainDB.SHBody.SHBody_moeen = bedMoeen;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                    MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                    MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                    MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                    // Type 66 is the same value passed to CreateTitr and the value the type "2"
                    // branch searches SHHEADER for.
                    MainDB.SHBody.SHBody_type = 66;
                    // Links the journal row back to the source row through HA's pk column.
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(HA.Rows[i]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.SHBody_relatedSanadType = "havaleh";
                    // relatedSanadVal is the document code converted to double, so a non-numeric
                    // code throws here, before Insert.
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(HA.Rows[0]["sanadCode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "حواله انبار " + HA.Rows[0]["sanadcode"].ToString();
                    // Insert writes the current SHBody values using the shared connection string.
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // ShenavarToSH gets the header PK and one less than cl.maxNumber's result for
                    // the shbody pk, read with this row already inserted, along with type 66 and
                    // the havaleh labels. It runs after each Insert and before the next one.
                    Class1.ShenavarToSH(shenavar, sanadPK, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 66, "havaleh", "حواله انبار");
                    MainDB.SHBody.Reset();
                    // The second row mirrors the first, with the same rounded amount now in
                    // SHBody_bedehkar. Each pair therefore balances, for example 3751 bestankar
                    // against 3751 bedehkar.
                    MainDB.SHBody.SHBody_bedehkar = Math.Round(BTSPRTMP);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_baseSanadDate = HA.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_description = "حواله " + HA.Rows[i]["quantity"] + " " + HA.Rows[i]["name"].ToString() + " از انبار " + MoeenKol.Rows[0]["name"].ToString() + " | " + (HA.Rows[0]["haName"].ToString() + " " + HA.Rows[0]["haFamily"].ToString() + " " + HA.Rows[0]["hoName"].ToString()).Trim() + " | سند " + HA.Rows[0]["sanadCode"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = sanadPK;
                    // This row takes the rhnofactors bes* codes fixed at the start, the same for
                    // every line.
                    MainDB.SHBody.SHBody_kol = besKol;
                    MainDB.SHBody.SHBody_moeen = besMoeen;
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                    MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                    MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                    MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                    MainDB.SHBody.SHBody_type = 66;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(HA.Rows[i]["PK"]);
                    // sourceState 0 and bedBes 1 set this row apart from the first of the pair,
                    // which used 1 and 2.
                    MainDB.SHBody.SHBody_sourceState = 0;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_relatedSanadType = "havaleh";
                    MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(HA.Rows[0]["sanadCode"]);
                    MainDB.SHBody.SHBody_relatedSanadDes = "حواله انبار " + HA.Rows[0]["sanadCode"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Same hand-off as after the first insert, now for this row.
                    Class1.ShenavarToSH(shenavar, sanadPK, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 66, "havaleh", "حواله انبار");

                    // Per-line tables are disposed on each iteration. The settings tables live
                    // until the end of the method.
                    MYDC.Dispose();
                    MoeenKol.Dispose();
                    WHk.Dispose();
                    WH.Dispose();

                }
            }
            // Type "2" keeps one header per date with type 66, reused by every document posted on
            // that date. A sanadHesabdariType other than "1" or "2" posts nothing.
            if (SF.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable SanadMaster = new DataTable();
                // Looks up an existing header by the date in row 0, with single quotes doubled for
                // the SQL literal. If several headers match, only row 0 is used.
                SanadMaster = MainAction.PublicSelect("select code,pk from SHHEADER where date ='"+Convert.ToString(HA.Rows[0]["date"]).Replace("'", "''")+"' and type = 66 and fpCode = "+fpCode.ToString());
                // If no header exists yet for the date, one is created and the lines are posted
                // exactly as in type "1".
                if (SanadMaster.Rows.Count < 1)
                {
                    // sanadPK now holds the new header, which every row of this loop references.
                    sanadPK = CreateTitr(HA.Rows[0]["date"].ToString(), "سند حواله انبار", "2", "66", HA.Rows[0]["time"].ToString(), fpCode);
                    // Same per-line steps as the type "1" loop, except the depot is read before
                    // pricing. The two reads are independent, so their order does not change the
                    // result.
                    for (int i = 0; i < HA.Rows.Count; i++)
                    {
                        DataTable MoeenKol = new DataTable();
                        MoeenKol = MainAction.PublicSelect("select * from depo where pk = " + HA.Rows[i]["depoPK"] + " and fpCode = " + fpCode.ToString());
                        DataTable WH = new DataTable();
                        WH.Columns.Add("productPK", typeof(Int64));
                        WH.Columns.Add("depoPK", typeof(Int64));
                        WH.Columns.Add("btsType", typeof(string));
                        DataRow row = WH.NewRow();
                        row["productPK"] = HA.Rows[i]["productPK"];
                        row["depoPK"] = HA.Rows[i]["depoPK"];
                        row["btsType"] = string.Empty;
                        WH.Rows.Add(row);
                        Reports.BTS.BTS BTS = new Reports.BTS.BTS();
                        // Same pricing as type "1": BTSCalc up to the line's date, matched on
                        // code, quantity text and depot.
                        DataTable WHk = BTS.BTSCalc(WH, "1300/01/01", HA.Rows[i]["date"].ToString(), fpCode, string.Empty, PublicVars.publicConString);
                        double BTSPRTMP = 0;
                        for (int j = 0; j < WHk.Rows.Count; j++)
                        {
                            if (WHk.Rows[j]["code"].ToString() == HA.Rows[i]["sanadcode"].ToString() && WHk.Rows[j]["outQuantity"].ToString() == HA.Rows[i]["Quantity"].ToString() && WHk.Rows[j]["depo"].ToString() == HA.Rows[i]["depoPK"].ToString())
                            {
                                BTSPRTMP = Convert.ToDouble(WHk.Rows[j]["averagePrice"]) * Convert.ToDouble(WHk.Rows[j]["outQuantity"]);
                            }
                        }
                        // Same code choice as type "1": fixed anbarToAnbarDefCodes for "advari",
                        // per-depot and per-product codes for "daemi", and unchanged bed*
                        // otherwise.
                        if (Sanad.Rows[0]["type"].ToString() == "advari")
                        {
                            AAC.Rows.Clear();
                            AAC = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                            if (AAC.Rows.Count < 1)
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
                                bedKol = Convert.ToInt64(AAC.Rows[0]["kol"]);
                                bedMoeen = Convert.ToInt64(AAC.Rows[0]["Moeen"]);
                                bedTafsili1 = Convert.ToInt64(AAC.Rows[0]["Tafsili1"]);
                                bedTafsili2 = Convert.ToInt64(AAC.Rows[0]["Tafsili2"]);
                                bedTafsili3 = Convert.ToInt64(AAC.Rows[0]["Tafsili3"]);
                                bedTafsili4 = Convert.ToInt64(AAC.Rows[0]["Tafsili4"]);
                            }
                        }
                        else if (Sanad.Rows[0]["type"].ToString() == "daemi")
                        {
                            withTafsili.Clear();
                            withTafsili = CreateMojoodiCodes(MoeenKol.Rows[0]["code"].ToString(), MoeenKol.Rows[0]["name"].ToString(), HA.Rows[i]["productCode"].ToString(), HA.Rows[i]["productName"].ToString(), "resid", Convert.ToInt64(MoeenKol.Rows[0]["pk"]), Convert.ToInt64(HA.Rows[i]["productPK"]), fpCode);
                            bedKol = Convert.ToInt64(withTafsili[0]);
                            bedMoeen = Convert.ToInt64(withTafsili[1]);
                            bedTafsili1 = Convert.ToInt64(withTafsili[2]);
                            bedTafsili2 = Convert.ToInt64(withTafsili[3]);
                            bedTafsili3 = Convert.ToInt64(withTafsili[4]);
                            bedTafsili4 = Convert.ToInt64(withTafsili[5]);
                        }
                        MYDC = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // The bestankar row carries the bed* codes under the newly created header.
                        MainDB.SHBody.SHBody_bestankar = Math.Round(BTSPRTMP);
                        MainDB.SHBody.SHBody_baseSanadDate = HA.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_description = "حواله " + HA.Rows[i]["quantity"] + " " + HA.Rows[i]["name"].ToString() + " از انبار " + MoeenKol.Rows[0]["name"].ToString() + " | " + (HA.Rows[0]["haName"].ToString() + " " + HA.Rows[0]["haFamily"].ToString() + " " + HA.Rows[0]["hoName"].ToString()).Trim() + " | سند " + HA.Rows[0]["sanadCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = sanadPK;
                        MainDB.SHBody.SHBody_kol = bedKol;
                        MainDB.SHBody.SHBody_moeen = bedMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                        MainDB.SHBody.SHBody_type = 66;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(HA.Rows[i]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "havaleh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(HA.Rows[0]["sanadCode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "حواله انبار " + HA.Rows[0]["sanadCode"].ToString();

                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // The hand-off after the first insert passes sanadPK, the header just
                        // created.
                        Class1.ShenavarToSH(shenavar, sanadPK, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 66, "havaleh", "حواله انبار");
                        MainDB.SHBody.Reset();

                        // The bedehkar row carries the bes* codes and the same rounded amount.
                        MainDB.SHBody.SHBody_bedehkar = Math.Round(BTSPRTMP);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_baseSanadDate = HA.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_description = "حواله " + HA.Rows[i]["quantity"] + " " + HA.Rows[i]["name"].ToString() + " از انبار " + MoeenKol.Rows[0]["name"].ToString() + " | " + (HA.Rows[0]["haName"].ToString() + " " + HA.Rows[0]["haFamily"].ToString() + " " + HA.Rows[0]["hoName"].ToString()).Trim() + " | سند " + HA.Rows[0]["sanadCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = sanadPK;
                        MainDB.SHBody.SHBody_kol = besKol;
                        MainDB.SHBody.SHBody_moeen = besMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        MainDB.SHBody.SHBody_type = 66;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(HA.Rows[i]["PK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "havaleh";
                        // Reads sanadcode in lowercase here. DataRow lookup by name falls back to
                        // a case-insensitive match, so it finds the same aliased sanadCode column.
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(HA.Rows[0]["sanadcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "حواله انبار " + HA.Rows[0]["sanadcode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        Class1.ShenavarToSH(shenavar, sanadPK, cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 66, "havaleh", "حواله انبار");


                        // Per-line cleanup, as in type "1".
                        MYDC.Dispose();
                        WHk.Dispose();
                        WH.Dispose();
                        MoeenKol.Dispose();
                    }
                }
                else
                {
                    // A header already exists for this date. Lines are priced and coded the same
                    // way, but both rows of each pair use SanadMaster's pk rather than sanadPK,
                    // which stays 0.
                    for (int i = 0; i < HA.Rows.Count; i++)
                    {
                        DataTable WH = new DataTable();
                        WH.Columns.Add("productPK", typeof(Int64));
                        WH.Columns.Add("depoPK", typeof(Int64));
                        WH.Columns.Add("btsType", typeof(string));
                        DataRow row = WH.NewRow();
                        row["productPK"] = HA.Rows[i]["productPK"];
                        row["depoPK"] = HA.Rows[i]["depoPK"];
                        row["btsType"] = string.Empty;
                        WH.Rows.Add(row);
                        Reports.BTS.BTS BTS = new Reports.BTS.BTS();
                        // Same BTSCalc pricing. BTSPRTMP stays 0 if no report row matches.
                        DataTable WHk = BTS.BTSCalc(WH, "1300/01/01", HA.Rows[i]["date"].ToString(), fpCode, string.Empty, PublicVars.publicConString);
                        double BTSPRTMP = 0;
                        for (int j = 0; j < WHk.Rows.Count; j++)
                        {
                            // Same match rule: code, quantity text and depot must all agree, and
                            // the last match wins.
                            if (WHk.Rows[j]["code"].ToString() == HA.Rows[i]["sanadcode"].ToString() && WHk.Rows[j]["outQuantity"].ToString() == HA.Rows[i]["Quantity"].ToString() && WHk.Rows[j]["depo"].ToString() == HA.Rows[i]["depoPK"].ToString())
                            {
                                BTSPRTMP = Convert.ToDouble(WHk.Rows[j]["averagePrice"]) * Convert.ToDouble(WHk.Rows[j]["outQuantity"]);
                            }
                        }
                        DataTable MoeenKol = new DataTable();
                        MoeenKol = MainAction.PublicSelect("select * from depo where pk = " + HA.Rows[i]["depoPK"] + " and fpCode = " + fpCode.ToString());
                        // Same bed* choice by Sanad type. Any other type leaves the previous bed*
                        // values in place.
                        if (Sanad.Rows[0]["type"].ToString() == "advari")
                        {
                            AAC.Rows.Clear();
                            AAC = MainAction.PublicSelect("select * from anbarToAnbarDefCodes where fpCode = " + fpCode.ToString());
                            if (AAC.Rows.Count < 1)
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
                                bedKol = Convert.ToInt64(AAC.Rows[0]["kol"]);
                                bedMoeen = Convert.ToInt64(AAC.Rows[0]["Moeen"]);
                                bedTafsili1 = Convert.ToInt64(AAC.Rows[0]["Tafsili1"]);
                                bedTafsili2 = Convert.ToInt64(AAC.Rows[0]["Tafsili2"]);
                                bedTafsili3 = Convert.ToInt64(AAC.Rows[0]["Tafsili3"]);
                                bedTafsili4 = Convert.ToInt64(AAC.Rows[0]["Tafsili4"]);
                            }
                        }
                        else if (Sanad.Rows[0]["type"].ToString() == "daemi")
                        {
                            withTafsili.Clear();
                            withTafsili = CreateMojoodiCodes(MoeenKol.Rows[0]["code"].ToString(), MoeenKol.Rows[0]["name"].ToString(), HA.Rows[i]["productCode"].ToString(), HA.Rows[i]["productName"].ToString(), "resid", Convert.ToInt64(MoeenKol.Rows[0]["pk"]), Convert.ToInt64(HA.Rows[i]["productPK"]), fpCode);
                            bedKol = Convert.ToInt64(withTafsili[0]);
                            bedMoeen = Convert.ToInt64(withTafsili[1]);
                            bedTafsili1 = Convert.ToInt64(withTafsili[2]);
                            bedTafsili2 = Convert.ToInt64(withTafsili[3]);
                            bedTafsili3 = Convert.ToInt64(withTafsili[4]);
                            bedTafsili4 = Convert.ToInt64(withTafsili[5]);
                        }
                        MYDC = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        MainDB.SHBody.SHBody_bestankar = Math.Round(BTSPRTMP);
                        MainDB.SHBody.SHBody_baseSanadDate = HA.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_description = "حواله " + HA.Rows[i]["quantity"] + " " + HA.Rows[i]["name"].ToString() + " از انبار " + MoeenKol.Rows[0]["name"].ToString() + " | " + (HA.Rows[0]["haName"].ToString() + " " + HA.Rows[0]["haFamily"].ToString() + " " + HA.Rows[0]["hoName"].ToString()).Trim() + " | سند " + HA.Rows[0]["sanadCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The header PK comes from the existing SHHEADER row found by date.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(SanadMaster.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = bedKol;
                        MainDB.SHBody.SHBody_moeen = bedMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                        MainDB.SHBody.SHBody_type = 66;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(HA.Rows[i]["pk"]);
                        MainDB.SHBody.SHBody_sourceState = 1;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "havaleh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(HA.Rows[0]["sanadcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "حواله انبار " + HA.Rows[0]["sanadcode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // ShenavarToSH also receives the existing header's pk rather than sanadPK.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(SanadMaster.Rows[0]["pk"]), cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 66, "havaleh", "حواله انبار");
                        MainDB.SHBody.Reset();
                        MainDB.SHBody.SHBody_bedehkar = Math.Round(BTSPRTMP);
                        MainDB.SHBody.SHBody_bestankar = 0;
                        MainDB.SHBody.SHBody_baseSanadDate = HA.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_description = "حواله " + HA.Rows[i]["quantity"] + " " + HA.Rows[i]["name"].ToString() + " از انبار " + MoeenKol.Rows[0]["name"].ToString() + " | " + (HA.Rows[0]["haName"].ToString() + " " + HA.Rows[0]["haFamily"].ToString() + " " + HA.Rows[0]["hoName"].ToString()).Trim() + " | سند " + HA.Rows[0]["sanadCode"].ToString();
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The second row of the pair points to the same existing header.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(SanadMaster.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = besKol;
                        MainDB.SHBody.SHBody_moeen = besMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        MainDB.SHBody.SHBody_type = 66;
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(HA.Rows[i]["PK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 1;
                        MainDB.SHBody.SHBody_relatedSanadType = "havaleh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(HA.Rows[0]["sanadcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "حواله انبار " + HA.Rows[0]["sanadcode"].ToString();
                        MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Same hand-off for the bedehkar row, again with the existing header's pk.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(SanadMaster.Rows[0]["pk"]), cl.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 66, "havaleh", "حواله انبار");

                        // Per-line cleanup, as in the other loops.
                        MYDC.Dispose();
                        WHk.Dispose();
                        WH.Dispose();
                        MoeenKol.Dispose();
                    }
                }
            }

            // The normal exit disposes the four tables loaded before the header strategy was
            // chosen.
            SRH.Dispose();
            Sanad.Dispose();
            SF.Dispose();
            HA.Dispose();
        }
    }
}
