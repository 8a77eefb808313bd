/*
 * Posts the accounting entries for one returned-sales invoice. It loads the invoice header, its
 * body lines and their products in one joined query, reads the fiscal-period settings, and writes
 * journal lines one by one through the shared MainDB.SHBody record. A first pass writes one debit
 * line per invoice line, then one customer credit line for the summed totals less the invoice-wide
 * discount, then a second pass writes a cost credit line and an inventory debit line per invoice
 * line, on codes completed through CreateMaliCodes2 and the FindBahayetamamshodeh or
 * FindMojoodiyeKala helpers. The sanadHesabdariType setting chooses the header: 1 creates one per
 * call, 2 reuses a type-6 header of the same date or creates it, and any other value writes
 * nothing. Every insert is followed by a ShenavarToSH call, and any exception ends the method in a
 * message box, leaving rows already written in place.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Public.DBManagement;

namespace Public
{
  public partial class SodooreAsnad
    {
        /// <summary>
        /// Takes the invoice key as text, a shenavar table handed unchanged to every ShenavarToSH
        /// call, and fpCode, which selects the settings rows and is passed to the helpers that
        /// create or find codes. It returns nothing. Its only results are the header and shbody
        /// rows it writes, and failure shows only as a message box. It also assigns the static bes
        /// and bed code members, so their last values outlive the call.
        /// </summary>
        public static void BForoosh(string bForooshPK,DataTable shenavar,long fpCode)
        {
            // Everything below runs inside this one try. The first failing query, conversion or
            // helper call stops the whole posting, and lines inserted before it are not removed
            // here.
            try
            {
                // The instance is used only for the maxNumber call after each insert. The other
                // helpers are reached statically through Class1 or through this class.
                Class1 c = new Class1();

                long bForooshKey;
                // A key that fails to parse leaves bForooshKey at 0. The query then looks for
                // header pk 0 and, if there is none, the method returns at the empty check below.
                long.TryParse(bForooshPK, out bForooshKey);

                System.Data.DataTable dt = new System.Data.DataTable();
                // The inner joins give one row per body line whose product row exists, and each
                // row also carries the header columns. That is why dt.Rows[0] serves for header
                // values such as date, time, customerPK and factorcode. The aliases productPK,
                // factorCode, productCode, productName, headerpk and bodyPK name the columns read
                // later.
                dt = MainAction.PublicSelect("select *,products.pk as productPK,factorheader.code as factorCode,products.code as productCode,products.Name as productName,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + bForooshKey);

                // With no matching lines nothing is posted. The method returns before any header
                // or shbody row is created.
                if (dt.Rows.Count < 1)
                {
                    return;
                }

                System.Data.DataTable dtKardex = new System.Data.DataTable();
                // Only the type column of the first inventory setting row is read, and it is read
                // inside the line loops. In path 1 an empty result throws there after the header
                // has already been created.
                dtKardex = MainAction.PublicSelect("select * from settingSabtMojoodi where fpCode =" + fpCode);

                // Holds the six codes CreateMojoodiCodes returns in the daemi case. They are read
                // by index 0 to 5 into kol, moeen and tafsili1 to tafsili4.
                ArrayList arl = new ArrayList();
                // Stays 0 unless CreateTitr runs. The path that reuses an existing header takes
                // that header's pk instead and never reads this.
                long headerPk = 0;

                System.Data.DataTable dtsetting = new System.Data.DataTable();
                // Only the first settings row matters. Its sanadHesabdariType selects the posting
                // path below.
                dtsetting = MainAction.PublicSelect("select * from settingBForoosh where fpCode = " + fpCode);

                // Without a settings row nothing is written, although the kardex query above has
                // already run.
                if (dtsetting.Rows.Count < 1)
                {
                    return;
                }

                    // Path 1 creates a fresh header on every call. The two path tests are separate
                    // ifs, so a value that is neither "1" nor "2" skips both and the method ends
                    // having written nothing.
                    if (dtsetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
                    {
                        // The header is built from the first 11 characters of the date, the time
                        // and the fixed arguments, and the key CreateTitr returns ties every line
                        // below to it. A date string shorter than 11 characters makes Substring
                        // throw before any header exists.
                        headerPk = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "فاکتور برگشت از فروش", "2", "6", dt.Rows[0]["time"].ToString(), fpCode);

                        System.Data.DataTable dtC = new System.Data.DataTable();
                        // Reads the customer's six account codes and the three name parts used in
                        // descriptions. If no contact matches customerPK in this fiscal period,
                        // Rows[0] throws after the header has been created, leaving the header
                        // with no lines.
                        dtC = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                        // The bes members feed the customer credit line written after the first
                        // loop. They are static members, not locals, so these values stay set
                        // after the call returns.
                        besKol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);

                        DataTable dtDefBForoosh = new DataTable();
                        DataTable dtscale = new DataTable();

                        // count is rebuilt on every line for the descriptions. totalCount sums
                        // every line's totalprice1 for the customer credit line.
                        double count = 0;
                        double totalCount = 0;

                        dtDefBForoosh.Rows.Clear();
                        // Loaded once for all lines, and only its first row is ever read.
                        dtDefBForoosh = MainAction.PublicSelect("select * from BForooshDefCodes where fpCode = " + fpCode);

                        // First pass: one debit line per invoice line, with the codes chosen by
                        // the kardex type.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The kardex type is read from the first row on every iteration. If it
                            // is neither advari nor daemi, the bed members keep whatever they held
                            // before, either from an earlier line or from an earlier call.
                            if (dtKardex.Rows[0]["type"].ToString() == "advari")
                            {
                                // With no default row, the debit line is written with all six
                                // codes at 0.
                                if (dtDefBForoosh.Rows.Count < 1)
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
                                    // Every line receives the same codes, taken from the first
                                    // BForooshDefCodes row.
                                    bedKol = Convert.ToInt64(dtDefBForoosh.Rows[0]["kol"]);
                                    bedMoeen = Convert.ToInt64(dtDefBForoosh.Rows[0]["Moeen"]);
                                    bedTafsili1 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili1"]);
                                    bedTafsili2 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili2"]);
                                    bedTafsili3 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili3"]);
                                    bedTafsili4 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili4"]);
                                }
                            }
                            else if (dtKardex.Rows[0]["type"].ToString() == "daemi")
                            {
                                // The list is cleared and then replaced by the one
                                // CreateMojoodiCodes returns, so nothing from the previous line
                                // survives.
                                arl.Clear();
                                System.Data.DataTable dtDepo = new System.Data.DataTable();
                                // Lines may come from different warehouses, so the depo row is
                                // fetched per line, filtered by pk and fpCode. A missing row makes
                                // Rows[0] throw.
                                dtDepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"] + " and fpCode = " + fpCode);

                                // The codes depend on the warehouse code and name, the product
                                // code and name, the fixed "bforoosh" tag and both pks. The
                                // returned list must hold at least six entries, or the reads below
                                // throw.
                                arl = CreateMojoodiCodes(dtDepo.Rows[0]["code"].ToString(), dtDepo.Rows[0]["name"].ToString(), dt.Rows[i]["productCode"].ToString(), dt.Rows[i]["productName"].ToString(), "bforoosh", Convert.ToInt64(dtDepo.Rows[0]["pk"]), Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);
                                bedKol = Convert.ToInt64(arl[0]);
                                bedMoeen = Convert.ToInt64(arl[1]);
                                bedTafsili1 = Convert.ToInt64(arl[2]);
                                bedTafsili2 = Convert.ToInt64(arl[3]);
                                bedTafsili3 = Convert.ToInt64(arl[4]);
                                bedTafsili4 = Convert.ToInt64(arl[5]);
                            }

                            dtscale.Rows.Clear();
                            // Joins the product's scale row to its little unit. This gives the
                            // conversion factor littleScale and the unit name used in the
                            // description. A product with no scale or unit row in this fiscal
                            // period makes Rows[0] throw.
                            dtscale = MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dt.Rows[i]["productpk"]);

                            // Quantity expressed in little units. Example: bigUnitQuantity 2,
                            // littleScale 12 and littleUnitQuantity 5 give 2 × 12 + 5 = 29.
                            count = (Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtscale.Rows[0]["littleScale"])) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);

                            // SHBody is a single shared record. For each line it is Reset, every
                            // field is set, and then Insert writes it, and these steps must stay
                            // in that order.
                            MainDB.SHBody.Reset();

                            // atf and baseSanadDate come from the first row. All rows share one
                            // header, so the values are the same for every line.
                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            // The debit is the line's totalprice1, the same amount added to
                            // totalCount below. The customer credit line therefore starts from the
                            // sum of these debits.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice1"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            // Combines count, the little unit's name, the line's name column, the
                            // customer's haFamily, haName and hoName, and the factor code. A
                            // DBNull part concatenates as an empty string.
                            MainDB.SHBody.SHBody_description = "برگشت " + count.ToString() + " " + dtscale.Rows[0]["unitName"] + " " + dt.Rows[i]["name"].ToString() + " از " + dtC.Rows[0]["haFamily"] + " " + dtC.Rows[0]["haName"] + " " + dtC.Rows[0]["hoName"] + " طی فاکتور شماره " + dt.Rows[i]["factorCode"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // Ties the line to the header CreateTitr returned for this call.
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = bedKol;
                            MainDB.SHBody.SHBody_moeen = bedMoeen;
                            // Status 2 is set on every line this method writes.
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            // Type 6 is used for the per-line debit lines and the customer credit
                            // lines. Type 44 is used for the cost and inventory lines of the
                            // second pass.
                            MainDB.SHBody.SHBody_type = 6;
                            // sourcePK points at this body row with sourceState 1. The customer
                            // line instead points at the header with sourceState 0.
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodyPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            // Throughout the method, bedBes is 1 on every line that carries a
                            // bedehkar amount and 2 on every line that carries a bestankar amount.
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            // Each line is written on its own through PublicVars.publicConString.
                            // Nothing later in this method removes it if a following step fails.
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The row key is maxNumber over shbody's pk for this fiscal period,
                            // minus one, read right after Insert, so this call must follow the
                            // insert it refers to. The number 6 and this label pair are passed for
                            // every debit and customer line. The cost and inventory lines pass 4
                            // and another pair.
                            Class1.ShenavarToSH(shenavar, headerPk, c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 6, "factorbforooah", "فاکتور برگشت از فروش");

                            // Only totalprice1 feeds the customer total. totalprice2 is used
                            // later, for the cost and inventory lines.
                            totalCount = totalCount + Convert.ToDouble(dt.Rows[i]["totalprice1"]);
                        }

                    // The invoice-wide discount subtracted from the customer credit. It stays 0
                    // when takhfifTypeAll is neither "1" nor "2".
                    double takhfifprice = 0;

                    // Type "2" treats takhfifPriceAll as a percentage of the invoice's summed
                    // totalPrice2. The sum is read fresh from factorBody, using the first row's pk
                    // column as the header code.
                    if (dt.Rows[0]["takhfifTypeAll"].ToString() == "2") {
                        DataTable dttotalprice = new DataTable();
                        dttotalprice = MainAction.PublicSelect("select sum(totalPrice2) as totalPrice from factorBody where headercode = " + dt.Rows[0]["pk"]);

                        takhfifprice = Convert.ToDouble(dttotalprice.Rows[0]["totalPrice"]) * Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) / 100;
                    } else if (dt.Rows[0]["takhfifTypeAll"].ToString() == "1") {
                        // Type "1" treats takhfifPriceAll as a fixed amount and subtracts it as it
                        // is.
                        takhfifprice = Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]);
                    }

                        // One customer credit line per invoice. It is written after the loop so
                        // that totalCount is complete.
                        MainDB.SHBody.Reset();

                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // Example: line totals of 600000 and 400000 give a totalCount of 1000000.
                        // With the 45000 percentage discount above, the credit is 955000.
                        MainDB.SHBody.SHBody_bestankar = totalCount - takhfifprice;
                        MainDB.SHBody.SHBody_description = "برگشت از  " + dtC.Rows[0]["haFamily"] + " " + dtC.Rows[0]["haName"] + " " + dtC.Rows[0]["hoName"] + " طی فاکتور شماره " + dt.Rows[0]["factorCode"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        MainDB.SHBody.SHBody_headerPK = headerPk;
                        MainDB.SHBody.SHBody_kol = besKol;
                        MainDB.SHBody.SHBody_moeen = besMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        MainDB.SHBody.SHBody_type = 6;
                        // Points at the header rather than a body line, with sourceState 0,
                        // because the amount covers the whole invoice.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["HeaderPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                        
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Same hand-off as after each debit line, here for the customer line just
                        // inserted.
                        Class1.ShenavarToSH(shenavar, headerPk, c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 6, "factorbforooah", "فاکتور برگشت از فروش");

                        System.Data.DataTable dtBahayeKomde = new DataTable();
                        // Default cost codes, loaded once. Every line starts from their first row,
                        // so an empty table throws inside the loop after the customer line is
                        // already written.
                        dtBahayeKomde = MainAction.PublicSelect("select * from bahayeTamamShodehDefCodes where fpCode = " + fpCode);

                        System.Data.DataTable dtMojoodiyeForooshhoKdefc = new DataTable();
                        // Default inventory codes, also loaded once and read from their first row
                        // on every line.
                        dtMojoodiyeForooshhoKdefc = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);

                        // Second pass: for each invoice line, a cost credit line and then an
                        // inventory debit line, each on codes completed from the defaults, the
                        // warehouse and the product.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // cr names the one level the warehouse lookup fills. It starts empty
                            // on each line, so a choice made for the previous line cannot carry
                            // over.
                            string cr = string.Empty;
                            long kol = 0;
                            long moeen = 0;
                            long tafsili1 = 0;
                            long tafsili2 = 0;
                            long tafsili3 = 0;
                            long tafsili4 = 0;

                            // Reloaded from the defaults on every line, because the steps below
                            // overwrite these locals with values specific to this line's warehouse
                            // and product.
                            kol = Convert.ToInt64(dtBahayeKomde.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dtBahayeKomde.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili4"]);

                            // A separate set of six codes, with the suffix 2, for the inventory
                            // line. They go through the same register, lookup and find steps after
                            // the cost line is written.
                            long kol2 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["kol"]);
                            long moeen2 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["moeen"]);
                            long tafsili12 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili1"]);
                            long tafsili22 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili2"]);
                            long tafsili32 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili3"]);
                            long tafsili42 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili4"]);

                            System.Data.DataTable dtdepo = new DataTable();
                            // The warehouse is fetched by pk alone, without the fpCode filter used
                            // in the first pass.
                            dtdepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"]);

                            // Registers the warehouse under the default cost codes, passing its
                            // numeric code, its name, the "depo" tag and its pk. The warehouse
                            // code must convert to a long, or this throws.
                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtdepo.Rows[0]["code"]), dtdepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtdepo.Rows[0]["pk"]), fpCode);

                            System.Data.DataTable dtStr = new DataTable();

                            // Each later test overwrites cr, so cr ends as the first zero level in
                            // the order kol, moeen, tafsili1 to tafsili4. Example: kol 3, moeen 0
                            // and tafsili1 0 give cr = "moeen". With no level at 0, cr stays empty
                            // and none of the lookups below runs.
                            if (tafsili4 == 0) {
                                cr = "tafsili4";
                            }

                            if (tafsili3 == 0) {
                                cr = "tafsili3";
                            }

                            if (tafsili2 == 0) {
                                cr = "tafsili2";
                            }

                            if (tafsili1 == 0) {
                                cr = "tafsili1";
                            }

                            if (moeen == 0) {
                                cr = "moeen";
                            }

                            if (kol == 0) {
                                cr = "kol";
                            }

                            // Only the level named by cr is looked up, in that level's table, by
                            // the warehouse's code and name, and the pk found replaces the zero.
                            // The name is placed in quotes with each single quote doubled, so A'B
                            // is sent as A''B. A missing row makes Rows[0] throw.
                            if (cr == "kol")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from kol where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                kol = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            // kol is nonzero whenever this runs, because a zero kol would have set
                            // cr to "kol". The kolpk match therefore narrows the result to moeen
                            // entries under that kol.
                            if (cr == "moeen")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and kolpk = " + kol + " and fpcode = " + fpCode);

                                moeen = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            // The tafsili levels are matched by code, name and fiscal period only,
                            // with no parent key.
                            if (cr == "tafsili1")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili1 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili2")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili3")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili3 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili4")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili4 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }

                            // Registers the product under the codes as completed above, with its
                            // productcode, name, the "products" tag and productPK.
                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dt.Rows[i]["productcode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);

                            long[] kdef = new long[6];

                            // Receives the completed codes plus the product's code and name, and
                            // returns six codes that replace all of them in the order kol, moeen,
                            // tafsili1 to tafsili4. The array must have six entries.
                            kdef = FindBahayetamamshodeh(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["productName"].ToString(), fpCode);
                            kol = kdef[0];
                            moeen = kdef[1];
                            tafsili1 = kdef[2];
                            tafsili2 = kdef[3];
                            tafsili3 = kdef[4];
                            tafsili4 = kdef[5];

                            dtscale.Rows.Clear();
                            // This query joins on thirdUnit, so unitName is the third unit's name
                            // while littleScale is still the little-unit factor.
                            dtscale = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dt.Rows[i]["productpk"]);

                            count = (Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtscale.Rows[0]["littleScale"])) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);

                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // The cost line is credited with totalprice2, not totalprice1, on the
                            // codes returned by FindBahayetamamshodeh.
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[i]["totalprice2"]);
                            // The description shows the line's quantity column next to the third
                            // unit's name.
                            MainDB.SHBody.SHBody_description = "بهای تمام شده " + dt.Rows[i]["quantity"] + " " + dtscale.Rows[0]["unitName"] + " " + dt.Rows[i]["name"].ToString() + " | فاکتور برگشت از فروش " + dt.Rows[0]["factorCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = kol;
                            MainDB.SHBody.SHBody_moeen = moeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                            // Type 44 separates the cost and inventory lines from the type 6 lines
                            // above.
                            MainDB.SHBody.SHBody_type = 44;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodyPK"]);
                            // In path 1, the body-level cost line carries sourceState 1.
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The cost line is handed off with 4 and the label pair it shares with
                            // the inventory line below.
                            Class1.ShenavarToSH(shenavar, headerPk, c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 4, "bahayetamamshodehforoosh", "بهای تمام شده کالای فروش رفته");

                            // The same warehouse query as at the start of this iteration, run
                            // again before the inventory codes are built.
                            dtdepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"]);

                            // Registers the warehouse under the default inventory codes, mirroring
                            // the step done for the cost codes.
                            Class1.CreateMaliCodes2(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dtdepo.Rows[0]["code"]), dtdepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtdepo.Rows[0]["pk"]), fpCode);

                            // The same deepest-first cascade as above, applied to the inventory
                            // codes. cr is cleared first, so only the inventory levels decide it.
                            cr = string.Empty;
                            if (tafsili42 == 0)
                            {
                                cr = "tafsili4";
                            }

                            if (tafsili32 == 0)
                            {
                                cr = "tafsili3";
                            }

                            if (tafsili22 == 0)
                            {
                                cr = "tafsili2";
                            }

                            if (tafsili12 == 0)
                            {
                                cr = "tafsili1";
                            }

                            if (moeen2 == 0)
                            {
                                cr = "moeen";
                            }

                            if (kol2 == 0)
                            {
                                cr = "kol";
                            }

                            // The warehouse's entry at the kol level is looked up for the
                            // inventory codes.
                            if (cr == "kol")
                            {
                                // The only lookup that passes its values separately. The warehouse
                                // code, its name and fpCode fill @p0, @p1 and @p2 in that order,
                                // and the name is passed without the quote doubling the
                                // concatenated queries apply.
                                dtStr = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtdepo.Rows[0]["code"], dtdepo.Rows[0]["name"].ToString(), fpCode);

                                kol2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "moeen")
                            {
                                // The inventory moeen lookup matches code, kolpk and fiscal period
                                // but not the name. kol2 is nonzero whenever this runs.
                                dtStr = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtdepo.Rows[0]["code"] + " and kolpk = " + kol2 + " and fpcode = " + fpCode);

                                moeen2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            // The inventory tafsili lookups match code and quoted name in this
                            // fiscal period, as the cost-code lookups do.
                            if (cr == "tafsili1")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili12 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili2")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili22 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili3")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili32 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili4")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili42 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }

                            // Registers the product under the inventory codes as completed above.
                            Class1.CreateMaliCodes2(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dt.Rows[i]["productcode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);

                            long[] kdef2 = new Int64[6];

                            // Besides the completed codes and the product's code and name,
                            // FindMojoodiyeKala receives the warehouse's Code and productPK. Its
                            // six results replace every inventory code.
                            kdef2 = FindMojoodiyeKala(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dtdepo.Rows[0]["Code"]), Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["name"].ToString(), fpCode, Convert.ToInt64(dt.Rows[i]["productPK"]));
                            kol2 = kdef2[0];
                            moeen2 = kdef2[1];
                            tafsili12 = kdef2[2];
                            tafsili22 = kdef2[3];
                            tafsili32 = kdef2[4];
                            tafsili42 = kdef2[5];

                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            // The inventory line is debited with the same totalprice2 credited on
                            // the cost line, so the two lines of each iteration carry equal
                            // amounts.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice2"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "بهای تمام شده کالای " + dt.Rows[i]["name"].ToString() + " | فاکتور برگشت از فروش " + dt.Rows[0]["factorCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = kol2;
                            MainDB.SHBody.SHBody_moeen = moeen2;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = tafsili12;
                            MainDB.SHBody.SHBody_tafsili2 = tafsili22;
                            MainDB.SHBody.SHBody_tafsili3 = tafsili32;
                            MainDB.SHBody.SHBody_tafsili4 = tafsili42;
                            MainDB.SHBody.SHBody_type = 44;
                            // sourcePK comes from this row's HeaderPK column, with sourceState 0,
                            // even though the line is written per invoice line.
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["HeaderPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The inventory line is handed off with the same 4 and label pair as
                            // the cost line.
                            Class1.ShenavarToSH(shenavar, headerPk, c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 4, "bahayetamamshodehforoosh", "بهای تمام شده کالای فروش رفته");
                        }
                    }
                    // Path 2 places lines under one type-6 header per date and fiscal period. It
                    // reuses that header when it exists and creates it otherwise.
                    if (dtsetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
                    {
                        DataTable dtzdftar = new DataTable();
                    // Looks for a type-6 header whose date equals the first 11 characters of the
                    // invoice date, in this fiscal period. The date goes into the SQL text inside
                    // quotes, and only the first match is used below.
                    dtzdftar = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 6 and fpCode = " + fpCode);

                    // No header exists for that date yet. One is created, and the same three kinds
                    // of lines as in path 1 are tied to headerPk.
                    if (dtzdftar.Rows.Count < 1) {

                        // The arguments match path 1, including "6", the value the query above
                        // filters the header type on.
                        headerPk = CreateTitr(dt.Rows[0]["date"].ToString().Substring(0, 11), "فاکتور برگشت از فروش", "2", "6", dt.Rows[0]["time"].ToString(), fpCode);

                        System.Data.DataTable dtC = new System.Data.DataTable();
                        // Reads the customer's codes and name parts. An unknown customer throws
                        // here, after the header has been created.
                        dtC = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                        besKol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);

                        System.Data.DataTable dtDefBForoosh = new System.Data.DataTable();
                        System.Data.DataTable dtscale = new System.Data.DataTable();

                        double count = 0;
                        double totalCount = 0;

                        // BForooshDefCodes is loaded only when the kardex type is advari, the only
                        // case that reads it. Otherwise dtDefBForoosh stays an empty table.
                        if (dtKardex.Rows[0]["type"].ToString() == "advari")
                        {
                            dtDefBForoosh.Rows.Clear();
                            dtDefBForoosh = MainAction.PublicSelect("select * from BForooshDefCodes where fpCode = " + fpCode);
                        }

                        // Debit pass for path 2 when a new header was just created.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // If the type is neither advari nor daemi, the bed members carry over
                            // from before, as in path 1.
                            if (dtKardex.Rows[0]["type"].ToString() == "advari")
                            {
                                // With no default row, all six debit codes are 0 for this line.
                                if (dtDefBForoosh.Rows.Count < 1)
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
                                    // Every line takes the first default row's codes.
                                    bedKol = Convert.ToInt64(dtDefBForoosh.Rows[0]["kol"]);
                                    bedMoeen = Convert.ToInt64(dtDefBForoosh.Rows[0]["Moeen"]);
                                    bedTafsili1 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili1"]);
                                    bedTafsili2 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili2"]);
                                    bedTafsili3 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili3"]);
                                    bedTafsili4 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili4"]);
                                }
                            }
                            else if (dtKardex.Rows[0]["type"].ToString() == "daemi")
                            {
                                // Replaced by the list CreateMojoodiCodes returns for this line's
                                // warehouse and product.
                                arl.Clear();
                                System.Data.DataTable dtDepo = new System.Data.DataTable();
                                // Here the warehouse row is filtered by both pk and fpCode.
                                dtDepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"] + " and fpCode = " + fpCode);

                                // Returns the six debit codes for this warehouse and product pair.
                                // They are read in order just below.
                                arl = CreateMojoodiCodes(dtDepo.Rows[0]["code"].ToString(), dtDepo.Rows[0]["name"].ToString(), dt.Rows[i]["productCode"].ToString(), dt.Rows[i]["productName"].ToString(), "bforoosh", Convert.ToInt64(dtDepo.Rows[0]["pk"]), Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);
                                bedKol = Convert.ToInt64(arl[0]);
                                bedMoeen = Convert.ToInt64(arl[1]);
                                bedTafsili1 = Convert.ToInt64(arl[2]);
                                bedTafsili2 = Convert.ToInt64(arl[3]);
                                bedTafsili3 = Convert.ToInt64(arl[4]);
                                bedTafsili4 = Convert.ToInt64(arl[5]);
                            }

                            dtscale.Rows.Clear();
                            // Looks up the little-unit factor and name for this product. A missing
                            // scale row throws at Rows[0].
                            dtscale = MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dt.Rows[i]["productpk"]);

                            // Example: 3 big units at a littleScale of 10 plus 4 little units give
                            // 34.
                            count = (Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtscale.Rows[0]["littleScale"])) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);

                            // Reset comes first for each line, before any field is set.
                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            // The debit is totalprice1, and the same amount is added to totalCount
                            // after the insert.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice1"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "برگشت " + count.ToString() + " " + dtscale.Rows[0]["unitName"] + " " + dt.Rows[i]["name"].ToString() + " از " + dtC.Rows[0]["haFamily"] + " " + dtC.Rows[0]["haName"] + " " + dtC.Rows[0]["hoName"] + " طی فاکتور شماره " + dt.Rows[i]["factorCode"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // Lines go to the header that CreateTitr has just returned.
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = bedKol;
                            MainDB.SHBody.SHBody_moeen = bedMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            MainDB.SHBody.SHBody_type = 6;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodyPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            // Inserted on its own; a later failure does not remove it.
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The row key is read from shbody after the insert, as after every
                            // other insert.
                            Class1.ShenavarToSH(shenavar, headerPk, c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 6, "factorbforooah", "فاکتور برگشت از فروش");

                            // Running total for the customer credit line of this invoice.
                            totalCount = totalCount + Convert.ToDouble(dt.Rows[i]["totalprice1"]);
                        }

                        // The discount rules are the same as in path 1: "2" is a percentage of the
                        // summed totalPrice2, "1" is a fixed amount, and anything else gives 0.
                        double takhfifprice = 0;
                        if (dt.Rows[0]["takhfifTypeAll"].ToString() == "2") {
                            DataTable dttotalprice = new DataTable();
                            dttotalprice = MainAction.PublicSelect("select sum(totalPrice2) as totalPrice from factorBody where headercode = " + dt.Rows[0]["pk"]);

                            // Example: a summed totalPrice2 of 2000000 at 10 gives 200000.
                            takhfifprice = Convert.ToDouble(dttotalprice.Rows[0]["totalPrice"]) * Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) / 100;
                        } else if (dt.Rows[0]["takhfifTypeAll"].ToString() == "1") {
                            // Example: a fixed 50000 makes the customer credit totalCount minus
                            // 50000.
                            takhfifprice = Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]);
                        }

                            // Customer credit line for the newly created header.
                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // The credit equals the summed totalprice1 less the discount. A
                            // discount larger than the total gives a negative amount.
                            MainDB.SHBody.SHBody_bestankar = totalCount - takhfifprice;
                            MainDB.SHBody.SHBody_description = "برگشت از  " + dtC.Rows[0]["haFamily"] + " " + dtC.Rows[0]["haName"] + " " + dtC.Rows[0]["hoName"] + " طی فاکتور شماره " + dt.Rows[0]["factorCode"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = besKol;
                            MainDB.SHBody.SHBody_moeen = besMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                            MainDB.SHBody.SHBody_type = 6;
                            // Header-level source with sourceState 0, as on every customer credit
                            // line.
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["HeaderPK"]);
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Hand-off for the customer line under the new header.
                            Class1.ShenavarToSH(shenavar, headerPk, c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 6, "factorbforooah", "فاکتور برگشت از فروش");

                            System.Data.DataTable dtBahayeKomde = new System.Data.DataTable();
                            // Cost defaults, loaded once after the customer line is written. Every
                            // line reads their first row.
                            dtBahayeKomde = MainAction.PublicSelect("select * from bahayeTamamShodehDefCodes where fpCode = " + fpCode);

                        System.Data.DataTable dtMojoodiyeForooshhoKdefc = new DataTable();
                        // Inventory defaults, loaded once and read from their first row on every
                        // line.
                        dtMojoodiyeForooshhoKdefc = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);

                        // Cost and inventory pass for path 2 with a new header: one pair of lines
                        // per invoice line.
                        for (int i = 0; i < dt.Rows.Count; i++)
                            {
                            // Per-line state. cr and the cost codes start again from empty and the
                            // defaults.
                            string cr = string.Empty;
                            long kol = 0;
                            long moeen = 0;
                            long tafsili1 = 0;
                            long tafsili2 = 0;
                            long tafsili3 = 0;
                            long tafsili4 = 0;

                            // First row of the cost defaults. An empty table throws here, on the
                            // first line.
                            kol = Convert.ToInt64(dtBahayeKomde.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dtBahayeKomde.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili4"]);

                            // Inventory defaults for this line, kept apart from the cost codes.
                            long kol2 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["kol"]);
                            long moeen2 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["moeen"]);
                            long tafsili12 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili1"]);
                            long tafsili22 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili2"]);
                            long tafsili32 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili3"]);
                            long tafsili42 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili4"]);

                            System.Data.DataTable dtdepo = new System.Data.DataTable();
                            // The warehouse is fetched by pk only, with no fiscal-period filter.
                            dtdepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"]);

                            // Registers the warehouse under the default cost codes before any
                            // level is filled in.
                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtdepo.Rows[0]["code"]), dtdepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtdepo.Rows[0]["pk"]), fpCode);

                            System.Data.DataTable dtStr = new DataTable();

                            // The kol test runs last and so wins. Example: all six codes nonzero
                            // leaves cr empty, and none of the lookups below runs.
                            if (tafsili4 == 0) {
                                cr = "tafsili4";
                            }

                            if (tafsili3 == 0) {
                                cr = "tafsili3";
                            }

                            if (tafsili2 == 0) {
                                cr = "tafsili2";
                            }

                            if (tafsili1 == 0) {
                                cr = "tafsili1";
                            }

                            if (moeen == 0) {
                                cr = "moeen";
                            }

                            if (kol == 0) {
                                cr = "kol";
                            }

                            // Warehouse lookup at the kol level for the cost codes. The quote
                            // doubling keeps a name that contains a quote inside the SQL literal.
                            if (cr == "kol")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from kol where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                kol = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            // kol is nonzero when this runs, so kolpk limits the match to moeen
                            // entries under it.
                            if (cr == "moeen")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and kolpk = " + kol + " and fpcode = " + fpCode);

                                moeen = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            // Matched by code, quoted name and fiscal period, with no parent key.
                            if (cr == "tafsili1")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili1 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili2")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili3")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili3 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili4")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili4 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }

                            // Registers the product under the completed cost codes.
                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dt.Rows[i]["productcode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);

                            long[] kdef = new long[6];

                            // The result of FindBahayetamamshodeh replaces all six cost codes.
                            kdef = FindBahayetamamshodeh(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["productName"].ToString(), fpCode);
                            kol = kdef[0];
                            moeen = kdef[1];
                            tafsili1 = kdef[2];
                            tafsili2 = kdef[3];
                            tafsili3 = kdef[4];
                            tafsili4 = kdef[5];

                            dtscale.Rows.Clear();
                            // unitName here comes from the product's third unit.
                            dtscale = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dt.Rows[i]["productpk"]);

                            count = (Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtscale.Rows[0]["littleScale"])) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);

                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // The cost line is credited with the line's totalprice2.
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[i]["totalprice2"]);
                            MainDB.SHBody.SHBody_description = "بهای تمام شده " + dt.Rows[i]["quantity"] + " " + dtscale.Rows[0]["unitName"] + " " + dt.Rows[i]["name"].ToString() + " | فاکتور برگشت از فروش " + dt.Rows[0]["factorCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = kol;
                            MainDB.SHBody.SHBody_moeen = moeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                            MainDB.SHBody.SHBody_type = 44;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodyPK"]);
                            // In this path the body-level cost line carries sourceState 0.
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            // Inserted before the inventory codes are worked out, so a failure
                            // below still leaves this line in place.
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            Class1.ShenavarToSH(shenavar, headerPk, c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 4, "bahayetamamshodehforoosh", "بهای تمام شده کالای فروش رفته");

                            // The warehouse row is read again for the inventory codes.
                            dtdepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"]);

                            // Registers the warehouse under the default inventory codes.
                            Class1.CreateMaliCodes2(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dtdepo.Rows[0]["code"]), dtdepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtdepo.Rows[0]["pk"]), fpCode);

                                // Without this reset, a level chosen for the cost codes would
                                // still be in cr when every inventory code is nonzero. A lookup
                                // would then run and overwrite one of the inventory codes.
                                cr = string.Empty;

                                // Example: kol2 8, moeen2 14, tafsili12 0 and tafsili22 0 end with
                                // cr = "tafsili1", so only tafsili12 is looked up.
                                if (tafsili42 == 0)
                                {
                                    cr = "tafsili4";
                                }

                                if (tafsili32 == 0)
                                {
                                    cr = "tafsili3";
                                }

                                if (tafsili22 == 0)
                                {
                                    cr = "tafsili2";
                                }

                                if (tafsili12 == 0)
                                {
                                    cr = "tafsili1";
                                }

                                if (moeen2 == 0)
                                {
                                    cr = "moeen";
                                }

                                if (kol2 == 0)
                                {
                                    cr = "kol";
                                }

                                // Same as the other branch: the warehouse's kol entry is looked
                                // up for the inventory codes.
                                if (cr == "kol")
                                {
                                    // The warehouse code, its name and fpCode fill @p0 to @p2 in
                                    // that order.
                                    dtStr = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtdepo.Rows[0]["code"], dtdepo.Rows[0]["name"].ToString(), fpCode);

                                    kol2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "moeen")
                                {
                                    // kol2 is nonzero here. The match is on code and kolpk,
                                    // without the name.
                                    dtStr = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtdepo.Rows[0]["code"] + " and kolpk = " + kol2 + " and fpcode = " + fpCode);

                                    moeen2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "tafsili1")
                                {
                                    // Inventory tafsili lookups by code and quoted name in this
                                    // fiscal period.
                                    dtStr = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                    tafsili12 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "tafsili2")
                                {
                                    dtStr = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                    tafsili22 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "tafsili3")
                                {
                                    dtStr = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                    tafsili32 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "tafsili4")
                                {
                                    dtStr = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                    tafsili42 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }

                                // Registers the product under the completed inventory codes.
                                Class1.CreateMaliCodes2(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dt.Rows[i]["productcode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);

                                long[] kdef2 = new long[6];

                                // FindMojoodiyeKala's six results replace every inventory code for
                                // this line.
                                kdef2 = FindMojoodiyeKala(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dtdepo.Rows[0]["Code"]), Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["name"].ToString(), fpCode, Convert.ToInt64(dt.Rows[i]["productPK"]));
                                kol2 = kdef2[0];
                                moeen2 = kdef2[1];
                                tafsili12 = kdef2[2];
                                tafsili22 = kdef2[3];
                                tafsili32 = kdef2[4];
                                tafsili42 = kdef2[5];

                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            // The inventory line is debited with the totalprice2 credited on the
                            // cost line above.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice2"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "بهای تمام شده کالای " + dt.Rows[i]["name"].ToString() + " | فاکتور برگشت از فروش " + dt.Rows[0]["factorCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            MainDB.SHBody.SHBody_headerPK = headerPk;
                            MainDB.SHBody.SHBody_kol = kol2;
                            MainDB.SHBody.SHBody_moeen = moeen2;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = tafsili12;
                            MainDB.SHBody.SHBody_tafsili2 = tafsili22;
                            MainDB.SHBody.SHBody_tafsili3 = tafsili32;
                            MainDB.SHBody.SHBody_tafsili4 = tafsili42;
                            MainDB.SHBody.SHBody_type = 44;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["HeaderPK"]);
                            // In this path the inventory line carries sourceState 1.
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            // Written for each line, right after its cost line.
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Handed off with 4, like the cost line of the same iteration.
                            Class1.ShenavarToSH(shenavar, headerPk, c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 4, "bahayetamamshodehforoosh", "بهای تمام شده کالای فروش رفته");
                        }
                    }
                    else
                    {
                        // A type-6 header for that date already exists. No CreateTitr runs, and
                        // every line below is tied to the pk of the first header found instead of
                        // headerPk.
                        System.Data.DataTable dtC = new System.Data.DataTable();
                        // Customer codes are read as in the other paths. A failure here throws
                        // before any line is written in this path.
                        dtC = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                        besKol = Convert.ToInt64(dtC.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(dtC.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(dtC.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(dtC.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(dtC.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(dtC.Rows[0]["tafsili4"]);

                        System.Data.DataTable dtDefBForoosh = new System.Data.DataTable();
                        System.Data.DataTable dtscale = new System.Data.DataTable();

                        double count = 0;
                        // totalCount covers only this invoice's lines, even though they join an
                        // existing header.
                        double totalCount = 0;

                        // As in the new-header case, the defaults are read only for advari.
                        if (dtKardex.Rows[0]["type"].ToString() == "advari")
                        {
                                dtDefBForoosh.Rows.Clear();
                                dtDefBForoosh = MainAction.PublicSelect("select * from BForooshDefCodes where fpCode = " + fpCode);
                        }
                        // Debit pass that appends lines to the existing header.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Codes are chosen per line by the kardex type. Any other type keeps
                            // the previous bed values.
                            if (dtKardex.Rows[0]["type"].ToString() == "advari")
                            {
                                // With no default row, all six debit codes are 0.
                                if (dtDefBForoosh.Rows.Count < 1)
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
                                    // Default debit codes from the first row, the same for every
                                    // line.
                                    bedKol = Convert.ToInt64(dtDefBForoosh.Rows[0]["kol"]);
                                    bedMoeen = Convert.ToInt64(dtDefBForoosh.Rows[0]["Moeen"]);
                                    bedTafsili1 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili1"]);
                                    bedTafsili2 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili2"]);
                                    bedTafsili3 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili3"]);
                                    bedTafsili4 = Convert.ToInt64(dtDefBForoosh.Rows[0]["Tafsili4"]);
                                }
                            }
                            else if (dtKardex.Rows[0]["type"].ToString() == "daemi")
                            {
                                // Replaced by the list CreateMojoodiCodes returns for this line.
                                arl.Clear();
                                System.Data.DataTable dtDepo = new System.Data.DataTable();
                                // The warehouse row is filtered by pk and fpCode.
                                dtDepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"] + " and fpCode = " + fpCode);

                                // Returns six codes for this warehouse and product pair.
                                arl = CreateMojoodiCodes(dtDepo.Rows[0]["code"].ToString(), dtDepo.Rows[0]["name"].ToString(), dt.Rows[i]["productCode"].ToString(), dt.Rows[i]["productName"].ToString(), "bforoosh", Convert.ToInt64(dtDepo.Rows[0]["pk"]), Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);
                                bedKol = Convert.ToInt64(arl[0]);
                                bedMoeen = Convert.ToInt64(arl[1]);
                                bedTafsili1 = Convert.ToInt64(arl[2]);
                                bedTafsili2 = Convert.ToInt64(arl[3]);
                                bedTafsili3 = Convert.ToInt64(arl[4]);
                                bedTafsili4 = Convert.ToInt64(arl[5]);
                            }

                            dtscale.Rows.Clear();
                            // Looks up the little-unit scale and name for this product.
                            dtscale = MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dt.Rows[i]["productpk"]);

                            // Example: 0 big units and 7 little units give 7, whatever littleScale
                            // is.
                            count = (Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtscale.Rows[0]["littleScale"])) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);

                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            // The debit is the line's totalprice1, also added to totalCount below.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice1"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            // As in the other branches, this description uses "از" before the
                            // customer's name.
                            MainDB.SHBody.SHBody_description = "برگشت " + count.ToString() + " " + dtscale.Rows[0]["unitName"] + " " + dt.Rows[i]["name"].ToString() + " از " + dtC.Rows[0]["haFamily"] + " " + dtC.Rows[0]["haName"] + " " + dtC.Rows[0]["hoName"] + " طی فاکتور شماره " + dt.Rows[i]["factorCode"];
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The existing header's pk is converted again on each use. It is the
                            // same value for every line of this call.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtzdftar.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = bedKol;
                            MainDB.SHBody.SHBody_moeen = bedMoeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            MainDB.SHBody.SHBody_type = 6;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodyPK"]);
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // The header key passed here is the existing header's pk, matching
                            // headerPK on the row just inserted.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtzdftar.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 6, "factorbforooah", "فاکتور برگشت از فروش");

                            // Running total for the customer credit appended to the same header.
                            totalCount = totalCount + Convert.ToDouble(dt.Rows[i]["totalprice1"]);
                        }

                    // The discount rules are the same as in the other paths.
                    double takhfifprice = 0;

                    if (dt.Rows[0]["takhfifTypeAll"].ToString() == "2") {
                        DataTable dttotalprice = new DataTable();
                        dttotalprice = MainAction.PublicSelect("select sum(totalPrice2) as totalPrice from factorBody where headercode = " + dt.Rows[0]["pk"]);

                        // Example: a summed totalPrice2 of 500000 at 20 gives 100000.
                        takhfifprice = Convert.ToDouble(dttotalprice.Rows[0]["totalPrice"]) * Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]) / 100;
                    } else if (dt.Rows[0]["takhfifTypeAll"].ToString() == "1") {
                        // A fixed discount, subtracted as it is.
                        takhfifprice = Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]);
                    }

                    // The customer credit line is appended to the existing header.
                    MainDB.SHBody.Reset();

                        MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                        MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                        MainDB.SHBody.SHBody_bedehkar = 0;
                        // Example: one line of 250000 with a fixed discount of 10000 credits
                        // 240000.
                        MainDB.SHBody.SHBody_bestankar = totalCount - takhfifprice;
                        MainDB.SHBody.SHBody_description = "برگشت از  " + dtC.Rows[0]["haFamily"] + " " + dtC.Rows[0]["haName"] + " " + dtC.Rows[0]["hoName"] + " طی فاکتور شماره " + dt.Rows[0]["factorCode"];
                        MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The same existing header as the debit lines.
                        MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtzdftar.Rows[0]["pk"]);
                        MainDB.SHBody.SHBody_kol = besKol;
                        MainDB.SHBody.SHBody_moeen = besMoeen;
                        MainDB.SHBody.SHBody_status = 2;
                        MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        MainDB.SHBody.SHBody_type = 6;
                        // Points at the invoice header with sourceState 0, as on the other
                        // customer lines.
                        MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["HeaderPK"]);
                        MainDB.SHBody.SHBody_sourceState = 0;
                        MainDB.SHBody.SHBody_bedBes = 2;
                        MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                        MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                        MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                        
                        MainDB.SHBody.Insert(PublicVars.publicConString);

                        // Hand-off for the customer line under the existing header.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtzdftar.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 6, "factorbforooah", "فاکتور برگشت از فروش");

                            DataTable dtBahayeKomde = new DataTable();
                            // Cost defaults, loaded once. Their first row seeds every line.
                            dtBahayeKomde = MainAction.PublicSelect("select * from bahayeTamamShodehDefCodes where fpCode = " + fpCode);

                        System.Data.DataTable dtMojoodiyeForooshhoKdefc = new DataTable();
                        // Inventory defaults, loaded once. Their first row seeds every line.
                        dtMojoodiyeForooshhoKdefc = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);

                        // Cost and inventory pass for the existing header: two lines per invoice
                        // line.
                        for (int i = 0; i < dt.Rows.Count; i++)
                            {
                            string cr = string.Empty;
                            long kol = 0;
                            long moeen = 0;
                            long tafsili1 = 0;
                            long tafsili2 = 0;
                            long tafsili3 = 0;
                            long tafsili4 = 0;

                            // The cost codes are reloaded on every line because the steps below
                            // overwrite them.
                            kol = Convert.ToInt64(dtBahayeKomde.Rows[0]["kol"]);
                            moeen = Convert.ToInt64(dtBahayeKomde.Rows[0]["moeen"]);
                            tafsili1 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili1"]);
                            tafsili2 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili2"]);
                            tafsili3 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili3"]);
                            tafsili4 = Convert.ToInt64(dtBahayeKomde.Rows[0]["tafsili4"]);

                            // The inventory codes are reloaded on every line for the same reason.
                            long kol2 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["kol"]);
                            long moeen2 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["moeen"]);
                            long tafsili12 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili1"]);
                            long tafsili22 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili2"]);
                            long tafsili32 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili3"]);
                            long tafsili42 = Convert.ToInt64(dtMojoodiyeForooshhoKdefc.Rows[0]["tafsili4"]);

                            System.Data.DataTable dtdepo = new System.Data.DataTable();
                            // The warehouse is fetched by pk only.
                            dtdepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"]);

                            // Registers the warehouse under the default cost codes.
                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dtdepo.Rows[0]["code"]), dtdepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtdepo.Rows[0]["pk"]), fpCode);

                            System.Data.DataTable dtStr = new DataTable();

                            // Example: kol 0 gives cr = "kol" whatever the other levels hold,
                            // because that test runs last.
                            if (tafsili4 == 0) {
                                cr = "tafsili4";
                            }

                            if (tafsili3 == 0) {
                                cr = "tafsili3";
                            }

                            if (tafsili2 == 0) {
                                cr = "tafsili2";
                            }

                            if (tafsili1 == 0) {
                                cr = "tafsili1";
                            }

                            if (moeen == 0) {
                                cr = "moeen";
                            }

                            if (kol == 0) {
                                cr = "kol";
                            }

                            // Kol lookup by the warehouse's code and quoted name. A missing row
                            // throws at Rows[0].
                            if (cr == "kol")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from kol where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                kol = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            // Runs only with a nonzero kol, which kolpk then matches.
                            if (cr == "moeen")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and kolpk = " + kol + " and fpcode = " + fpCode);

                                moeen = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            // The tafsili lookups use code, name and fiscal period only.
                            if (cr == "tafsili1")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili1 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili2")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili3")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili3 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }
                            if (cr == "tafsili4")
                            {
                                dtStr = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                tafsili4 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                            }

                            // Registers the product under the completed cost codes.
                            Class1.CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dt.Rows[i]["productcode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);

                            long[] kdef = new long[6];
                            // All six cost codes are replaced by FindBahayetamamshodeh's result.
                            kdef = FindBahayetamamshodeh(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["productName"].ToString(), fpCode);
                            kol = kdef[0];
                            moeen = kdef[1];
                            tafsili1 = kdef[2];
                            tafsili2 = kdef[3];
                            tafsili3 = kdef[4];
                            tafsili4 = kdef[5];

                            dtscale.Rows.Clear();
                            // unitName is the third unit's name; littleScale is still the
                            // little-unit factor.
                            dtscale = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dt.Rows[i]["productpk"]);

                            count = (Convert.ToDouble(dt.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtscale.Rows[0]["littleScale"])) + Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);

                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            MainDB.SHBody.SHBody_bedehkar = 0;
                            // The cost line is credited with totalprice2.
                            MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[i]["totalprice2"]);
                            MainDB.SHBody.SHBody_description = "بهای تمام شده " + dt.Rows[i]["quantity"] + " " + dtscale.Rows[0]["unitName"] + " " + dt.Rows[i]["name"].ToString() + " | فاکتور برگشت از فروش " + dt.Rows[0]["factorCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // Tied to the existing header's pk, like every line in this path.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtzdftar.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = kol;
                            MainDB.SHBody.SHBody_moeen = moeen;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = tafsili1;
                            MainDB.SHBody.SHBody_tafsili2 = tafsili2;
                            MainDB.SHBody.SHBody_tafsili3 = tafsili3;
                            MainDB.SHBody.SHBody_tafsili4 = tafsili4;
                            MainDB.SHBody.SHBody_type = 44;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["bodyPK"]);
                            // In this path the cost line carries sourceState 0.
                            MainDB.SHBody.SHBody_sourceState = 0;
                            MainDB.SHBody.SHBody_bedBes = 2;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            // Written before the inventory codes are worked out.
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Handed off with 4 and the cost and inventory label pair.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtzdftar.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 4, "bahayetamamshodehforoosh", "بهای تمام شده کالای فروش رفته");

                            // The warehouse row is read again for the inventory codes.
                            dtdepo = MainAction.PublicSelect("select * from depo where pk = " + dt.Rows[i]["depoPK"]);

                            // Registers the warehouse under the default inventory codes.
                            Class1.CreateMaliCodes2(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dtdepo.Rows[0]["code"]), dtdepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(dtdepo.Rows[0]["pk"]), fpCode);

                                // Cleared so that a level left over from the cost codes cannot
                                // trigger an inventory lookup.
                                cr = string.Empty;

                                // Example: only tafsili42 at 0 gives cr = "tafsili4", so only
                                // tafsili42 is looked up.
                                if (tafsili42 == 0)
                                {
                                    cr = "tafsili4";
                                }

                                if (tafsili32 == 0)
                                {
                                    cr = "tafsili3";
                                }

                                if (tafsili22 == 0)
                                {
                                    cr = "tafsili2";
                                }

                                if (tafsili12 == 0)
                                {
                                    cr = "tafsili1";
                                }

                                if (moeen2 == 0)
                                {
                                    cr = "moeen";
                                }

                                if (kol2 == 0)
                                {
                                    cr = "kol";
                                }

                                // Looks up the warehouse's kol entry for the inventory codes, as
                                // in the other branches.
                                if (cr == "kol")
                                {
                                    // The warehouse code, its name and fpCode fill @p0 to @p2 in
                                    // order.
                                    dtStr = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtdepo.Rows[0]["code"], dtdepo.Rows[0]["name"].ToString(), fpCode);

                                    kol2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "moeen")
                                {
                                    // Matched by code and kolpk, without the name.
                                    dtStr = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtdepo.Rows[0]["code"] + " and kolpk = " + kol2 + " and fpcode = " + fpCode);

                                    moeen2 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "tafsili1")
                                {
                                    // Inventory tafsili lookups by code and quoted name.
                                    dtStr = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                    tafsili12 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "tafsili2")
                                {
                                    dtStr = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                    tafsili22 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "tafsili3")
                                {
                                    dtStr = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                    tafsili32 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }
                                if (cr == "tafsili4")
                                {
                                    dtStr = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtdepo.Rows[0]["code"] + " and name = '" + dtdepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);

                                    tafsili42 = Convert.ToInt64(dtStr.Rows[0]["pk"]);
                                }

                                // Registers the product under the completed inventory codes.
                                Class1.CreateMaliCodes2(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dt.Rows[i]["productcode"]), dt.Rows[i]["name"].ToString(), "products", Convert.ToInt64(dt.Rows[i]["productPK"]), fpCode);

                                long[] kdef2 = new long[6];

                                // FindMojoodiyeKala's six results replace every inventory code.
                                kdef2 = FindMojoodiyeKala(kol2, moeen2, tafsili12, tafsili22, tafsili32, tafsili42, Convert.ToInt64(dtdepo.Rows[0]["Code"]), Convert.ToInt64(dt.Rows[i]["productCode"]), dt.Rows[i]["name"].ToString(), fpCode, Convert.ToInt64(dt.Rows[i]["productPK"]));
                                kol2 = kdef2[0];
                                moeen2 = kdef2[1];
                                tafsili12 = kdef2[2];
                                tafsili22 = kdef2[3];
                                tafsili32 = kdef2[4];
                                tafsili42 = kdef2[5];

                            MainDB.SHBody.Reset();

                            MainDB.SHBody.SHBody_atf = dt.Rows[0]["code"].ToString();
                            MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                            // The inventory line is debited with the totalprice2 credited on the
                            // cost line.
                            MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[i]["totalprice2"]);
                            MainDB.SHBody.SHBody_bestankar = 0;
                            MainDB.SHBody.SHBody_description = "بهای تمام شده کالای " + dt.Rows[i]["name"].ToString() + " | فاکتور برگشت از فروش " + dt.Rows[0]["factorCode"].ToString();
                            MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The same existing header as the other lines of this call.
                            MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtzdftar.Rows[0]["pk"]);
                            MainDB.SHBody.SHBody_kol = kol2;
                            MainDB.SHBody.SHBody_moeen = moeen2;
                            MainDB.SHBody.SHBody_status = 2;
                            MainDB.SHBody.SHBody_tafsili1 = tafsili12;
                            MainDB.SHBody.SHBody_tafsili2 = tafsili22;
                            MainDB.SHBody.SHBody_tafsili3 = tafsili32;
                            MainDB.SHBody.SHBody_tafsili4 = tafsili42;
                            MainDB.SHBody.SHBody_type = 44;
                            MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[i]["HeaderPK"]);
                            // In this path the inventory line carries sourceState 1.
                            MainDB.SHBody.SHBody_sourceState = 1;
                            MainDB.SHBody.SHBody_bedBes = 1;
                            MainDB.SHBody.SHBody_relatedSanadType = "bforoosh";
                            MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["factorcode"]);
                            MainDB.SHBody.SHBody_relatedSanadDes = "برگشت فروش " + dt.Rows[0]["factorcode"].ToString();
                            
                            MainDB.SHBody.Insert(PublicVars.publicConString);

                            // Last hand-off for the line. The loop then moves on to the next
                            // invoice line.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtzdftar.Rows[0]["pk"]), c.maxNumber("pk", "shbody", fpCode,PublicVars.publicConString) - 1, 4, "bahayetamamshodehforoosh", "بهای تمام شده کالای فروش رفته");
                        }
                    }
                    }
            }
            catch (Exception exp)
            {
                // Every failure in the method ends up here. The message is shown and the method
                // returns normally, so the caller gets no sign of the failure, and rows already
                // written stay.
                MessageBox.Show(exp.Message);
            }
        }
    }
}
