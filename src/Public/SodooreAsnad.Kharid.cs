/*
 * Kharid turns one stored purchase invoice into SHBody rows. It reads the invoice as factorHeader
 * joined to factorBody and products, picks account codes for each line from settings tables, and
 * inserts one row per line plus one summary row that carries the invoice total against the
 * contact's codes. The settingkharid value sanadHesabdariType selects the mode. In "1" a header is
 * created by CreateTitr for every invoice. In "2" a header from SHHEADER with the same date and
 * type 5 is reused, and one is created only when none exists. Codes pass between steps through
 * static fields of SodooreAsnad, so every call shares their values.
 */
using System;
using System.Collections;
using System.Data;

using System.Windows.Forms;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// kharidPK is the invoice key as text, and fpCode filters every settings and code lookup.
        /// The method writes nothing and returns quietly when the purchase default codes are
        /// missing or their kol is zero, when kharidPK does not parse as a long, when the invoice
        /// has no lines, or when settingkharid has no row. After those checks, a failure in mode
        /// "1" propagates to the caller. In mode "2" it is caught and shown in a message box. The
        /// caller's shenavar table is passed unchanged to Class1.ShenavarToSH after each inserted
        /// row.
        /// </summary>
        public static void Kharid(string kharidPK, DataTable shenavar, long fpCode)
        {
            // This instance is used only to call maxNumber after each SHBody insert.
            Class1 cls1 = new Class1();
            DataTable tblFPCode = new DataTable();
            // The first kharidDefCodes row for this fpCode acts as a gate for the whole method.
            // Without it nothing is posted.
            tblFPCode = DBManagement.MainAction.PublicSelect("select * from kharidDefCodes where fpCode = " + fpCode.ToString());
            if (tblFPCode.Rows.Count < 1)
            {
                tblFPCode.Dispose();
                return;
            }
            // A kol value of zero in the purchase default codes also stops the method before
            // anything is read or written. The kol column must convert to a long, otherwise
            // Convert.ToInt64 throws here.
            if (Convert.ToInt64(tblFPCode.Rows[0]["kol"]) == 0)
            { 
                tblFPCode.Dispose();
                return;
            }
            long factorPK;
            // The key is parsed rather than concatenated as text, so only a numeric value reaches
            // the invoice query below. For example, "15a" fails TryParse and ends the call.
            if (!long.TryParse(kharidPK, out factorPK))
            {
                tblFPCode.Dispose();
                return;
            }
            DataTable tblFactorHeader = new DataTable();
            // The query returns one row per factorBody line of the invoice. The aliases productPK,
            // factorCode, productCode, productName, headerpk and bodyPK keep the same-named
            // columns of the three tables apart. Header-level values such as date, time,
            // customerPK and the discount fields are read from row 0, because every row repeats
            // them.
            tblFactorHeader = DBManagement.MainAction.PublicSelect("select *,products.pk as productPK,factorheader.code as factorCode,products.code as productCode,products.Name as productName,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + factorPK.ToString());
            // An invoice with no body lines, or an unknown key, produces no rows here and ends the
            // call.
            if (tblFactorHeader.Rows.Count < 1)
            {
                tblFPCode.Dispose();
                return;
            }
            DataTable tblInventory = new DataTable();
            // Row 0's type column of settingSabtMojoodi decides, for every line, how the line's
            // codes are found: "advari" or "daemi". That row is read inside the loops without a
            // count check, so when the table has no row the first line throws.
            tblInventory = DBManagement.MainAction.PublicSelect("select * from settingSabtMojoodi where fpCode =" + fpCode.ToString());

            ArrayList depoPK = new ArrayList();
            // tadbirkarHeaderPK stays 0 unless CreateTitr is called. In mode "2" with an existing
            // header, the SHHEADER pk is used instead.
            long tadbirkarHeaderPK = 0;
            DataTable tblSetting = new DataTable();
            // settingkharid supplies sanadHesabdariType. Without a row for this fpCode the call
            // ends before any header or row is written.
            tblSetting = DBManagement.MainAction.PublicSelect("select * from settingkharid where fpCode = " + fpCode.ToString());
            if (tblSetting.Rows.Count < 1)
            {
                tblInventory.Dispose();
                tblFPCode.Dispose();
                return;
            }
            // Mode "1" always creates a new header for this invoice and attaches every row below
            // to it.
            if (tblSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // The date is cut to its first 11 characters for the header, so a date string
                // shorter than 11 characters throws ArgumentOutOfRangeException here. The returned
                // long becomes SHBody_headerPK for every row in this branch, and it is the header
                // value passed to ShenavarToSH.
                tadbirkarHeaderPK = CreateTitr(tblFactorHeader.Rows[0]["date"].ToString().Substring(0, 11), "فاکتور خرید", "2", "5", tblFactorHeader.Rows[0]["time"].ToString(), fpCode);
                DataTable tblBestankar = new DataTable();
                // The invoice's customerPK, taken from row 0, selects the contact. The contact's
                // six codes go into the static bes fields used only by the summary row, and its
                // name parts feed the row descriptions. A missing contact leaves the table empty,
                // and reading Rows[0] then throws.
                tblBestankar = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + tblFactorHeader.Rows[0]["customerPK"] + " and fpCode = " + fpCode.ToString());
                besKol = Convert.ToInt64(tblBestankar.Rows[0]["kol"]);
                besMoeen = Convert.ToInt64(tblBestankar.Rows[0]["moeen"]);
                besTafsili1 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili1"]);
                besTafsili2 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili2"]);
                besTafsili3 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili3"]);
                besTafsili4 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili4"]);

                DataTable tblMojoodi = new DataTable();
                DataTable tblUnit = new DataTable();
                double quantity = 0;

                double totalPriceAll = 0;
                tblMojoodi.Rows.Clear();
                // This is the same query as the gate at the top, which already required a row. The
                // zero-code fallback inside the loop therefore applies only if that row is gone by
                // the time of this second read.
                tblMojoodi = DBManagement.MainAction.PublicSelect("select * from kharidDefCodes where fpCode = " + fpCode.ToString());
                DataTable tblbahaya = new DataTable();
                tblbahaya = DBManagement.MainAction.PublicSelect("select * from bahayeTamamShodehDefCodes where fpCode = " + fpCode.ToString());
                DataTable tbldaemiMojoodi = new DataTable();
                // Row 0 of mojoodiyekalaDefCodes supplies the base codes from which each line's
                // codes are derived when the inventory type is "daemi".
                tbldaemiMojoodi = DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());

                // Each pass handles one invoice line: it sets the six static bed fields, inserts
                // one SHBody row and adds the line price to the running total. If the inventory
                // type is neither "advari" nor "daemi", the bed fields are not assigned. The row
                // then uses whatever they held from the previous line or from an earlier call.
                for (int i = 0; i < tblFactorHeader.Rows.Count; i++)
                {
                    
                    /*****خرید موجودی*****/
                    if (tblInventory.Rows[0]["type"].ToString() == "advari")
                    {
                        // When no purchase default row is found, all six codes are written as zero
                        // rather than left unset, so values from an earlier line or call do not
                        // carry over.
                        if (tblMojoodi.Rows.Count < 1)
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
                            // In "advari" mode every line gets the same six codes, the kharid
                            // columns of the purchase default row, whatever the product or
                            // warehouse.
                            bedKol = Convert.ToInt64(tblMojoodi.Rows[0]["kharidkol"]);
                            bedMoeen = Convert.ToInt64(tblMojoodi.Rows[0]["kharidMoeen"]);
                            bedTafsili1 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili1"]);
                            bedTafsili2 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili2"]);
                            bedTafsili3 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili3"]);
                            bedTafsili4 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili4"]);
                        }
                    }
                    else if (tblInventory.Rows[0]["type"].ToString() == "daemi")
                    {
                        // In "daemi" mode the line's codes are built per warehouse and product.
                        // The base path from mojoodiyekalaDefCodes is extended with the line's
                        // depo entry at its shallowest empty level, then CreateMaliCodes2 and
                        // FindMojoodiyeKala are applied for the product under that path.
                        string firsTafsili = string.Empty;
                        long firskolMK = 0;
                        long firsmoeenMK = 0;
                        long firsttafsili1MK = 0;
                        long firsttafsili2MK = 0;
                        long firsttafsili3MK = 0;
                        long firsttafsili4MK = 0;
                        // After this block the six locals and the static fields firstkolMK,
                        // firstmoeenMK and SodooreAsnad.firsttafsili1MK to firsttafsili4MK all
                        // hold row 0's values from mojoodiyekalaDefCodes. The static copies stay
                        // set after the method returns.
                        firskolMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["kol"]);
                        firsmoeenMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["moeen"]);
                        firsttafsili1MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili1"]);
                        firsttafsili2MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili2"]);
                        firsttafsili3MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili3"]);
                        firsttafsili4MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili4"]);
                        firstkolMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["kol"]);
                        firstmoeenMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["moeen"]);
                        SodooreAsnad.firsttafsili1MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili1"]);
                        SodooreAsnad.firsttafsili2MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili2"]);
                        SodooreAsnad.firsttafsili3MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili3"]);
                        SodooreAsnad.firsttafsili4MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili4"]);
                        firskolMK = firstkolMK;
                        firsmoeenMK = firstmoeenMK;
                        firsttafsili1MK = SodooreAsnad.firsttafsili1MK;
                        firsttafsili2MK = SodooreAsnad.firsttafsili2MK;
                        firsttafsili3MK = SodooreAsnad.firsttafsili3MK;
                        firsttafsili4MK = SodooreAsnad.firsttafsili4MK;
                        DataTable tblDepo = new DataTable();
                        // depoPK comes from the current line, so lines stored in different
                        // warehouses get different paths. The depo row must exist, because Rows[0]
                        // is read unchecked.
                        tblDepo = DBManagement.MainAction.PublicSelect("select * from depo where pk = " + tblFactorHeader.Rows[i]["depoPK"]);
                        DataTable dtbtafsili = new DataTable();
                        // CreateMaliCodes2 is called with the base codes and the depo's code,
                        // name, the kind "depo" and its pk, before the depo level's pk is looked
                        // up below. The lookups depend on that order.
                        Class1.CreateMaliCodes2(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblDepo.Rows[0]["code"]), tblDepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(tblDepo.Rows[0]["pk"]), fpCode);
                        // Later checks overwrite earlier ones, so the shallowest zero level wins.
                        // Example: kol 3, moeen 7 and all four tafsili values 0 set firsTafsili to
                        // tafsili4, then tafsili3, then tafsili2, and end at "tafsili1". If no
                        // level is zero, firsTafsili stays empty and none of the lookups below
                        // runs.
                        if (firsttafsili4MK == 0)
                        {
                            firsTafsili = "tafsili4";
                        }

                        if (firsttafsili3MK == 0)
                        {
                            firsTafsili = "tafsili3";
                        }
                        if (firsttafsili2MK == 0)
                        {
                            firsTafsili = "tafsili2";
                        }

                        if (firsttafsili1MK == 0)
                        {
                            firsTafsili = "tafsili1";
                        }

                        if (firsmoeenMK == 0)
                        {
                            firsTafsili = "moeen";
                        }

                        if (firskolMK == 0)
                        {
                            firsTafsili = "kol";
                        }
                        // Only the level chosen above is looked up, and its pk replaces the zero
                        // in the path. The kol level matches the depo's code and name through
                        // ParamSql parameters, moeen matches code and the current kol pk, and each
                        // tafsili level matches code and name. The match must exist, since Rows[0]
                        // is read unchecked.
                        if (firsTafsili == "kol")
                        {
                            dtbtafsili = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", tblDepo.Rows[0]["code"], tblDepo.Rows[0]["name"].ToString(), fpCode);
                            firskolMK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                        }
                        if (firsTafsili == "moeen")
                        {
                            // The moeen match uses code and the parent kol pk instead of the name,
                            // unlike the other levels.
                            dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from moeen where code = " + tblDepo.Rows[0]["code"] + " and kolpk = " + firskolMK.ToString() + " and fpcode = " +fpCode.ToString());
                            firsmoeenMK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                        }
                        if (firsTafsili == "tafsili1")
                        {
                            // Apostrophes in the depo name are doubled so the quoted literal stays
                            // well formed. For example, a name with one apostrophe is sent with
                            // two.
                            dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                            firsttafsili1MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                        }
                        if (firsTafsili == "tafsili2")
                        {
                            dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                            firsttafsili2MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                        }
                        if (firsTafsili == "tafsili3")
                        {
                            dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                            firsttafsili3MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                        }
                        if (firsTafsili == "tafsili4")
                        {
                            dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                            firsttafsili4MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                        }
                        // The product is now registered under the extended path, using the
                        // product's code, name, the kind "products" and its pk. This happens after
                        // the depo level's pk is resolved, so the product's entry hangs below the
                        // warehouse's.
                        Class1.CreateMaliCodes2(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblFactorHeader.Rows[i]["productcode"]), tblFactorHeader.Rows[i]["name"].ToString(), "products", Convert.ToInt64(tblFactorHeader.Rows[i]["productPK"]), fpCode);
                        long[] PA = new long[6];
                        // FindMojoodiyeKala returns six codes in the order kol, moeen, tafsili1,
                        // tafsili2, tafsili3, tafsili4, and they are copied into the bed fields in
                        // that order. The new long[6] is replaced by the returned array.
                        PA = FindMojoodiyeKala(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblDepo.Rows[0]["Code"]), Convert.ToInt64(tblFactorHeader.Rows[i]["productCode"]), tblFactorHeader.Rows[i]["name"].ToString(), fpCode, Convert.ToInt64(tblFactorHeader.Rows[i]["productPK"]));
                        bedKol = PA[0];
                        bedMoeen = PA[1];
                        bedTafsili1 = PA[2];
                        bedTafsili2 = PA[3];
                        bedTafsili3 = PA[4];
                        bedTafsili4 = PA[5];
                        dtbtafsili.Dispose();
                        tblDepo.Dispose();

                        
                        
                    }
                    
                    tblbahaya.Dispose();
                    tbldaemiMojoodi.Dispose();

                    /*****خرید موجودی*****/

                    tblUnit.Rows.Clear();
                    // Reads the product's littleScale, the number of small units per big unit, and
                    // the small unit's name. The join requires the product, its productsScale row
                    // for this fpCode and the unit to exist, or Rows[0] throws.
                    tblUnit = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode.ToString() + " and products.pk = " + tblFactorHeader.Rows[i]["productpk"]);
                    // quantity is the line's amount in small units. Example: 2 big units at a
                    // littleScale of 12 plus 5 small units gives 2 × 12 + 5 = 29.
                    quantity = Convert.ToDouble(tblFactorHeader.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(tblUnit.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorHeader.Rows[i]["littleUnitQuantity"]);

                    // DBManagement.MainDB.SHBody is one shared object. Each row is built as Reset,
                    // then assignments, then Insert, and that order must stay intact so fields
                    // from the previous row are not written again.
                    DBManagement.MainDB.SHBody.Reset();
                    // In this branch atf comes from the current line's code column. The two mode
                    // "2" branches take it from row 0 instead.
                    DBManagement.MainDB.SHBody.SHBody_atf = tblFactorHeader.Rows[i]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = tblFactorHeader.Rows[0]["date"].ToString();
                    // A line row carries the line's totalprice1 in bedehkar and zero in bestankar,
                    // with bedBes 1. The summary row reverses this with bedBes 2.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(tblFactorHeader.Rows[i]["totalprice1"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    // The description takes the invoice row's quantity column directly, followed
                    // by the small unit name, the product name, the contact's haFamily, haName and
                    // hoName, and the invoice's factorCode.
                    DBManagement.MainDB.SHBody.SHBody_description = "خرید " + tblFactorHeader.Rows[i]["quantity"].ToString() + " " + tblUnit.Rows[0]["unitName"] + " " + tblFactorHeader.Rows[i]["name"].ToString() + " از " + tblBestankar.Rows[0]["haFamily"].ToString() + " " + tblBestankar.Rows[0]["haName"].ToString() + " " + tblBestankar.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + tblFactorHeader.Rows[i]["factorCode"];
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = tadbirkarHeaderPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                    DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                    DBManagement.MainDB.SHBody.SHBody_type = 5;
                    // sourcePK is the invoice header pk from row 0 and is the same for every row
                    // of the invoice. sourceState is 1 on line rows and 0 on the summary row.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(tblFactorHeader.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(tblFactorHeader.Rows[0]["factorcode"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + tblFactorHeader.Rows[0]["factorcode"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // This runs right after Insert, so the shbody table already holds the new row
                    // when maxNumber is queried for pk. That value less one is passed along with
                    // the header, type 5 and the labels.
                    Class1.ShenavarToSH(shenavar, tadbirkarHeaderPK,
                        cls1.maxNumber("pk", "shbody", fpCode,
                        PublicVars.publicConString) - 1,
                        5, "factorkharid", "فاکتور خرید");
                    // The total feeds the summary row's bestankar. Example: lines of 100 and 250
                    // give 350.
                    totalPriceAll += Convert.ToDouble(tblFactorHeader.Rows[i]["totalprice1"]);
                }

                double takhfif = 0;
                // takhfifTypeAll "2" gives a percentage of the stored line total, "1" gives a
                // fixed amount, and any other value leaves the discount at 0. Example: body total
                // 1000 with takhfifPriceAll 5 under type "2" gives 1000 × 5 / 100 = 50.
                if (tblFactorHeader.Rows[0]["takhfifTypeAll"].ToString() == "2")
                {
                    DataTable tblExtraPrice = new DataTable();
                    tblExtraPrice = DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice from factorBody where headercode = " + tblFactorHeader.Rows[0]["pk"]);

                    takhfif = Convert.ToDouble(tblExtraPrice.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorHeader.Rows[0]["takhfifPriceAll"]) / 100;
                    tblExtraPrice.Dispose();

                }
                else if (tblFactorHeader.Rows[0]["takhfifTypeAll"].ToString() == "1")
                {
                    // Under type "1", takhfifPriceAll is used as an amount as it stands, with no
                    // percentage applied.
                    takhfif = Convert.ToDouble(tblFactorHeader.Rows[0]["takhfifPriceAll"]);
                }

                // The summary row balances the line rows. Its bestankar equals the sum of their
                // bedehkar values, and it is posted to the contact's codes stored in the bes
                // fields.
                DBManagement.MainDB.SHBody.Reset();
                DBManagement.MainDB.SHBody.SHBody_atf = tblFactorHeader.Rows[0]["code"].ToString();
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = tblFactorHeader.Rows[0]["date"].ToString();
                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                // With lines of 100 and 250, the summary carries 350 in bestankar and 0 in
                // bedehkar.
                DBManagement.MainDB.SHBody.SHBody_bestankar = totalPriceAll;
                // The summary description names the contact and the invoice's factorCode but no
                // product or quantity.
                DBManagement.MainDB.SHBody.SHBody_description = "خرید از  " + tblBestankar.Rows[0]["haFamily"].ToString() + " " + tblBestankar.Rows[0]["haName"].ToString() + " " + tblBestankar.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + tblFactorHeader.Rows[0]["factorCode"];
                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_headerPK = tadbirkarHeaderPK;
                DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                DBManagement.MainDB.SHBody.SHBody_type = 5;
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(tblFactorHeader.Rows[0]["headerPK"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(tblFactorHeader.Rows[0]["factorcode"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + tblFactorHeader.Rows[0]["factorcode"].ToString();
                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                // As after each line row, this follows Insert so the summary row exists in shbody
                // before maxNumber is read.
                Class1.ShenavarToSH(shenavar, tadbirkarHeaderPK,
                    cls1.maxNumber("pk", "shbody", fpCode,
                    PublicVars.publicConString) - 1,
                    5, "factorkharid", "فاکتور خرید");

                // Only these tables are disposed at the end of mode "1". tblInventory and
                // tblFPCode are disposed at the end of the method.
                tblMojoodi.Dispose();
                tblUnit.Dispose();
                tblBestankar.Dispose();
               
              
            }

            // Mode "2" groups invoices by date: rows go under an existing SHHEADER of type 5 for
            // the same date and fpCode, and a header is created only when none exists. The whole
            // mode runs inside a try, so errors are reported to the user instead of propagating.
            if (tblSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                try
                {
                    DataTable tblShHeader = new DataTable();
                    // The date is matched on its first 11 characters, the same cut passed to
                    // CreateTitr, so an invoice finds the header that an earlier invoice of that
                    // day created. Apostrophes are doubled inside the quoted date.
                    tblShHeader = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + tblFactorHeader.Rows[0]["date"].ToString().Substring(0, 11).Replace("'", "''") + "' and type = 5 and fpCode = " + fpCode.ToString());
                    // With no matching header, this branch creates one and then posts exactly as
                    // mode "1" does, except that atf is read from row 0 on every line.
                    if (tblShHeader.Rows.Count < 1)
                    {
                        // The new header's pk is used for every row of this invoice, as in mode
                        // "1".
                        tadbirkarHeaderPK = CreateTitr(tblFactorHeader.Rows[0]["date"].ToString().Substring(0, 11), "فاکتور خرید", "2", "5", tblFactorHeader.Rows[0]["time"].ToString(), fpCode);
                        DataTable tblBestankar = new DataTable();
                        // The contact must exist for customerPK and fpCode, because row 0 is read
                        // unchecked. Its codes fill the bes fields for the summary row.
                        tblBestankar = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + tblFactorHeader.Rows[0]["customerPK"] + " and fpCode = " + fpCode.ToString());
                        besKol = Convert.ToInt64(tblBestankar.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(tblBestankar.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili4"]);

                        DataTable tblMojoodi = new DataTable();
                        DataTable tblUnit = new DataTable();
                        double quantity = 0;

                        double totalPriceAll = 0;
                        tblMojoodi.Rows.Clear();
                        // The same query as the gate at the top, so a row is normally present when
                        // the loop reads it.
                        tblMojoodi = DBManagement.MainAction.PublicSelect("select * from kharidDefCodes where fpCode = " + fpCode.ToString());
                        DataTable tblbahaya = new DataTable();
                        tblbahaya = DBManagement.MainAction.PublicSelect("select * from bahayeTamamShodehDefCodes where fpCode = " + fpCode.ToString());
                        DataTable tbldaemiMojoodi = new DataTable();
                        tbldaemiMojoodi = DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());

                        // One pass per invoice line, with the same code selection, row insert and
                        // running total as in mode "1".
                        for (int i = 0; i < tblFactorHeader.Rows.Count; i++)
                        {

                            /*****خرید موجودی*****/
                            if (tblInventory.Rows[0]["type"].ToString() == "advari")
                            {
                                // Without a purchase default row, all six codes are written as
                                // zero for this line.
                                if (tblMojoodi.Rows.Count < 1)
                                {
                                     bedKol=0;
                                     bedMoeen=0;
                                     bedTafsili1=0;
                                     bedTafsili2=0;
                                     bedTafsili3=0;
                                     bedTafsili4=0;
                                }
                                else
                                {
                                    bedKol = Convert.ToInt64(tblMojoodi.Rows[0]["kharidkol"]);
                                    bedMoeen = Convert.ToInt64(tblMojoodi.Rows[0]["kharidMoeen"]);
                                    bedTafsili1 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili1"]);
                                    bedTafsili2 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili2"]);
                                    bedTafsili3 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili3"]);
                                    bedTafsili4 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili4"]);
                                }
                            }
                            else if (tblInventory.Rows[0]["type"].ToString() == "daemi")
                            {
                                // Same derivation as in mode "1": base codes from
                                // mojoodiyekalaDefCodes, extended by the line's depo at the
                                // shallowest zero level, then resolved for the product.
                                string firsTafsili = string.Empty;
                                long firskolMK = 0;
                                long firsmoeenMK = 0;
                                long firsttafsili1MK = 0;
                                long firsttafsili2MK = 0;
                                long firsttafsili3MK = 0;
                                long firsttafsili4MK = 0;
                                firskolMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["kol"]);
                                firsmoeenMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["moeen"]);
                                firsttafsili1MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili1"]);
                                firsttafsili2MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili2"]);
                                firsttafsili3MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili3"]);
                                firsttafsili4MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili4"]);
                                firstkolMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["kol"]);
                                firstmoeenMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["moeen"]);
                                SodooreAsnad.firsttafsili1MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili1"]);
                                SodooreAsnad.firsttafsili2MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili2"]);
                                SodooreAsnad.firsttafsili3MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili3"]);
                                SodooreAsnad.firsttafsili4MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili4"]);
                                firskolMK = firstkolMK;
                                firsmoeenMK = firstmoeenMK;
                                firsttafsili1MK = SodooreAsnad.firsttafsili1MK;
                                firsttafsili2MK = SodooreAsnad.firsttafsili2MK;
                                firsttafsili3MK = SodooreAsnad.firsttafsili3MK;
                                firsttafsili4MK = SodooreAsnad.firsttafsili4MK;
                                DataTable tblDepo = new DataTable();
                                tblDepo = DBManagement.MainAction.PublicSelect("select * from depo where pk = " + tblFactorHeader.Rows[i]["depoPK"]);
                                DataTable dtbtafsili = new DataTable();
                                Class1.CreateMaliCodes2(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblDepo.Rows[0]["code"]), tblDepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(tblDepo.Rows[0]["pk"]), fpCode);
                                // Later checks overwrite earlier ones, so the shallowest zero
                                // level decides. If kol is 0, "kol" wins whatever the other levels
                                // hold.
                                if (firsttafsili4MK == 0)
                                {
                                    firsTafsili = "tafsili4";
                                }

                                if (firsttafsili3MK == 0)
                                {
                                    firsTafsili = "tafsili3";
                                }
                                if (firsttafsili2MK == 0)
                                {
                                    firsTafsili = "tafsili2";
                                }

                                if (firsttafsili1MK == 0)
                                {
                                    firsTafsili = "tafsili1";
                                }

                                if (firsmoeenMK == 0)
                                {
                                    firsTafsili = "moeen";
                                }

                                if (firskolMK == 0)
                                {
                                    firsTafsili = "kol";
                                }
                                // The pk found for the chosen level replaces the zero. When no
                                // level was zero, none of these lookups runs and the base codes
                                // are used as they are.
                                if (firsTafsili == "kol")
                                {
                                    dtbtafsili = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", tblDepo.Rows[0]["code"], tblDepo.Rows[0]["name"].ToString(), fpCode);
                                    firskolMK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "moeen")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from moeen where code = " + tblDepo.Rows[0]["code"] + " and kolpk = " + firskolMK.ToString() + " and fpcode = " + fpCode.ToString());
                                    firsmoeenMK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "tafsili1")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                                    firsttafsili1MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "tafsili2")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                                    firsttafsili2MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "tafsili3")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                                    firsttafsili3MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "tafsili4")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                                    firsttafsili4MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                Class1.CreateMaliCodes2(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblFactorHeader.Rows[i]["productcode"]), tblFactorHeader.Rows[i]["name"].ToString(), "products", Convert.ToInt64(tblFactorHeader.Rows[i]["productPK"]), fpCode);
                                long[] PA = new long[6];
                                // The six returned codes become this line's bed fields, indexed 0
                                // to 5 as kol to tafsili4.
                                PA = FindMojoodiyeKala(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblDepo.Rows[0]["Code"]), Convert.ToInt64(tblFactorHeader.Rows[i]["productCode"]), tblFactorHeader.Rows[i]["name"].ToString(), fpCode, Convert.ToInt64(tblFactorHeader.Rows[i]["productPK"]));
                                bedKol = PA[0];
                                bedMoeen = PA[1];
                                bedTafsili1 = PA[2];
                                bedTafsili2 = PA[3];
                                bedTafsili3 = PA[4];
                                bedTafsili4 = PA[5];
                                
                                
                            }

                            /*****خرید موجودی*****/

                            tblUnit.Rows.Clear();
                            tblUnit = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode.ToString() + " and products.pk = " + tblFactorHeader.Rows[i]["productpk"]);
                            // Same small-unit arithmetic as above. For example, 1 big unit at a
                            // scale of 10 plus 3 small units gives 13.
                            quantity = Convert.ToDouble(tblFactorHeader.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(tblUnit.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorHeader.Rows[i]["littleUnitQuantity"]);

                            DBManagement.MainDB.SHBody.Reset();
                            // atf here is the first row's code for every line, unlike mode "1",
                            // which uses the current line's code.
                            DBManagement.MainDB.SHBody.SHBody_atf = tblFactorHeader.Rows[0]["code"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = tblFactorHeader.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(tblFactorHeader.Rows[i]["totalprice1"]);
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            DBManagement.MainDB.SHBody.SHBody_description = "خرید " + tblFactorHeader.Rows[i]["quantity"].ToString() + " " + tblUnit.Rows[0]["unitName"] + " " + tblFactorHeader.Rows[i]["name"].ToString() + " از " + tblBestankar.Rows[0]["haFamily"].ToString() + " " + tblBestankar.Rows[0]["haName"].ToString() + " " + tblBestankar.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + tblFactorHeader.Rows[i]["factorCode"];
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            DBManagement.MainDB.SHBody.SHBody_headerPK = tadbirkarHeaderPK;
                            DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                            DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            DBManagement.MainDB.SHBody.SHBody_type =5;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(tblFactorHeader.Rows[0]["headerPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(tblFactorHeader.Rows[0]["factorcode"]);
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + tblFactorHeader.Rows[0]["factorcode"].ToString();
                            // Reset, assignments and Insert must keep this order for each row,
                            // since the SHBody object is shared.
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, tadbirkarHeaderPK,
                            cls1.maxNumber("pk", "shbody", fpCode,
                            PublicVars.publicConString) - 1,
                            5, "factorkharid", "فاکتور خرید");
                            // Accumulates the line prices that the summary row posts as bestankar.
                            totalPriceAll += Convert.ToDouble(tblFactorHeader.Rows[i]["totalprice1"]);
                        }

                        double takhfif = 0;
                        // The discount is computed the same way as in mode "1": a percentage for
                        // "2", a fixed amount for "1", otherwise 0.
                        if (tblFactorHeader.Rows[0]["takhfifTypeAll"].ToString() == "2")
                        {
                            DataTable tblExtraPrice = new DataTable();
                            tblExtraPrice = DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice from factorBody where headercode = " + tblFactorHeader.Rows[0]["pk"]);

                            takhfif = Convert.ToDouble(tblExtraPrice.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorHeader.Rows[0]["takhfifPriceAll"]) / 100;

                        }
                        else if (tblFactorHeader.Rows[0]["takhfifTypeAll"].ToString() == "1")
                        {
                            takhfif = Convert.ToDouble(tblFactorHeader.Rows[0]["takhfifPriceAll"]);
                        }

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = tblFactorHeader.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = tblFactorHeader.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        // The summary balances this invoice's line rows under the newly created
                        // header.
                        DBManagement.MainDB.SHBody.SHBody_bestankar = totalPriceAll;
                        DBManagement.MainDB.SHBody.SHBody_description = "خرید از  " + tblBestankar.Rows[0]["haFamily"].ToString() + " " + tblBestankar.Rows[0]["haName"].ToString() + " " + tblBestankar.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + tblFactorHeader.Rows[0]["factorCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = tadbirkarHeaderPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 5;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(tblFactorHeader.Rows[0]["HeaderPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(tblFactorHeader.Rows[0]["factorcode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + tblFactorHeader.Rows[0]["factorcode"].ToString();
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // Called after the summary insert so the new row is in shbody when
                        // maxNumber is read.
                        Class1.ShenavarToSH(shenavar, tadbirkarHeaderPK,
                            cls1.maxNumber("pk", "shbody", fpCode,
                            PublicVars.publicConString) - 1,
                            5, "factorkharid", "فاکتور خرید");

                        tblbahaya.Dispose();
                        tbldaemiMojoodi.Dispose();
                    }
                    else
                    {
                        DataTable tblBestankar = new DataTable();
                        // Contact codes and names are loaded the same way as in the other
                        // branches, and row 0 must exist.
                        tblBestankar = DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + tblFactorHeader.Rows[0]["customerPK"] + " and fpCode = " + fpCode.ToString());
                        besKol = Convert.ToInt64(tblBestankar.Rows[0]["kol"]);
                        besMoeen = Convert.ToInt64(tblBestankar.Rows[0]["moeen"]);
                        besTafsili1 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili1"]);
                        besTafsili2 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili2"]);
                        besTafsili3 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili3"]);
                        besTafsili4 = Convert.ToInt64(tblBestankar.Rows[0]["tafsili4"]);

                        DataTable tblMojoodi = new DataTable();
                        DataTable tblUnit = new DataTable();
                        double quantity = 0;

                        double totalPriceAll = 0;
                        tblMojoodi.Rows.Clear();
                        tblMojoodi = DBManagement.MainAction.PublicSelect("select * from kharidDefCodes where fpCode = " + fpCode.ToString());
                        DataTable tblbahaya = new DataTable();
                        tblbahaya = DBManagement.MainAction.PublicSelect("select * from bahayeTamamShodehDefCodes where fpCode = " + fpCode.ToString());
                        DataTable tbldaemiMojoodi = new DataTable();
                        tbldaemiMojoodi = DBManagement.MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode.ToString());

                        // One pass per invoice line, attaching each line row to the existing
                        // header.
                        for (int i = 0; i < tblFactorHeader.Rows.Count; i++)
                        {

                            /*****خرید موجودی*****/
                            if (tblInventory.Rows[0]["type"].ToString() == "advari")
                            {
                                // Zero codes are written when no purchase default row is found, as
                                // in the other branches.
                                if (tblMojoodi.Rows.Count < 1)
                                {
                                    bedKol=0;
                                     bedMoeen=0;
                                     bedTafsili1=0;
                                     bedTafsili2=0;
                                     bedTafsili3=0;
                                     bedTafsili4=0;
                                }
                                else
                                {
                                    bedKol = Convert.ToInt64(tblMojoodi.Rows[0]["kharidkol"]);
                                    bedMoeen = Convert.ToInt64(tblMojoodi.Rows[0]["kharidMoeen"]);
                                    bedTafsili1 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili1"]);
                                    bedTafsili2 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili2"]);
                                    bedTafsili3 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili3"]);
                                    bedTafsili4 = Convert.ToInt64(tblMojoodi.Rows[0]["kharidTafsili4"]);
                                }
                            }
                            else if (tblInventory.Rows[0]["type"].ToString() == "daemi")
                            {
                                // Same warehouse-and-product code derivation as in the other
                                // branches.
                                string firsTafsili = string.Empty;
                                long firskolMK = 0;
                                long firsmoeenMK = 0;
                                long firsttafsili1MK = 0;
                                long firsttafsili2MK = 0;
                                long firsttafsili3MK = 0;
                                long firsttafsili4MK = 0;
                                firskolMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["kol"]);
                                firsmoeenMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["moeen"]);
                                firsttafsili1MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili1"]);
                                firsttafsili2MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili2"]);
                                firsttafsili3MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili3"]);
                                firsttafsili4MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili4"]);
                                firstkolMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["kol"]);
                                firstmoeenMK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["moeen"]);
                                SodooreAsnad.firsttafsili1MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili1"]);
                                SodooreAsnad.firsttafsili2MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili2"]);
                                SodooreAsnad.firsttafsili3MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili3"]);
                                SodooreAsnad.firsttafsili4MK = Convert.ToInt64(tbldaemiMojoodi.Rows[0]["tafsili4"]);
                                firskolMK = firstkolMK;
                                firsmoeenMK = firstmoeenMK;
                                firsttafsili1MK = SodooreAsnad.firsttafsili1MK;
                                firsttafsili2MK = SodooreAsnad.firsttafsili2MK;
                                firsttafsili3MK = SodooreAsnad.firsttafsili3MK;
                                firsttafsili4MK = SodooreAsnad.firsttafsili4MK;
                                DataTable tblDepo = new DataTable();
                                tblDepo = DBManagement.MainAction.PublicSelect("select * from depo where pk = " + tblFactorHeader.Rows[i]["depoPK"]);
                                DataTable dtbtafsili = new DataTable();
                                Class1.CreateMaliCodes2(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblDepo.Rows[0]["code"]), tblDepo.Rows[0]["name"].ToString(), "depo", Convert.ToInt64(tblDepo.Rows[0]["pk"]), fpCode);
                                // The checks run from the deepest level to kol, so the shallowest
                                // zero level is the one kept.
                                if (firsttafsili4MK == 0)
                                {
                                    firsTafsili = "tafsili4";
                                }

                                if (firsttafsili3MK == 0)
                                {
                                    firsTafsili = "tafsili3";
                                }
                                if (firsttafsili2MK == 0)
                                {
                                    firsTafsili = "tafsili2";
                                }

                                if (firsttafsili1MK == 0)
                                {
                                    firsTafsili = "tafsili1";
                                }

                                if (firsmoeenMK == 0)
                                {
                                    firsTafsili = "moeen";
                                }

                                if (firskolMK == 0)
                                {
                                    firsTafsili = "kol";
                                }
                                // Only the chosen level is looked up, and a missing match throws
                                // when Rows[0] is read.
                                if (firsTafsili == "kol")
                                {
                                    dtbtafsili = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", tblDepo.Rows[0]["code"], tblDepo.Rows[0]["name"].ToString(), fpCode);
                                    firskolMK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "moeen")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from moeen where code = " + tblDepo.Rows[0]["code"] + " and kolpk = " + firskolMK.ToString() + " and fpcode = " + fpCode.ToString());
                                    firsmoeenMK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "tafsili1")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                                    firsttafsili1MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "tafsili2")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                                    firsttafsili2MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "tafsili3")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                                    firsttafsili3MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                if (firsTafsili == "tafsili4")
                                {
                                    dtbtafsili = DBManagement.MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + tblDepo.Rows[0]["code"] + " and name = '" + tblDepo.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode.ToString());
                                    firsttafsili4MK = Convert.ToInt64(dtbtafsili.Rows[0]["pk"]);
                                }
                                Class1.CreateMaliCodes2(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblFactorHeader.Rows[i]["productcode"]), tblFactorHeader.Rows[i]["name"].ToString(), "products", Convert.ToInt64(tblFactorHeader.Rows[i]["productPK"]), fpCode);
                                long[] PA = new long[6];
                                // The array's six entries, in kol to tafsili4 order, become the
                                // line's bed fields.
                                PA = FindMojoodiyeKala(firskolMK, firsmoeenMK, firsttafsili1MK, firsttafsili2MK, firsttafsili3MK, firsttafsili4MK, Convert.ToInt64(tblDepo.Rows[0]["Code"]), Convert.ToInt64(tblFactorHeader.Rows[i]["productCode"]), tblFactorHeader.Rows[i]["name"].ToString(), fpCode, Convert.ToInt64(tblFactorHeader.Rows[i]["productPK"]));
                                bedKol = PA[0];
                                bedMoeen = PA[1];
                                bedTafsili1 = PA[2];
                                bedTafsili2 = PA[3];
                                bedTafsili3 = PA[4];
                                bedTafsili4 = PA[5];
                                tblDepo.Dispose();
                                tblbahaya.Dispose();
                                tbldaemiMojoodi.Dispose();
                            }
                            tblUnit.Rows.Clear();
                            tblUnit = DBManagement.MainAction.PublicSelect("select products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.littleUnit where productsScale.fpCode = " + fpCode.ToString() + " and products.pk = " + tblFactorHeader.Rows[i]["productpk"]);
                            // Converts big plus small quantities to small units. For example, 3 at
                            // a scale of 6 plus 0 gives 18.
                            quantity = Convert.ToDouble(tblFactorHeader.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(tblUnit.Rows[0]["littleScale"]) + Convert.ToDouble(tblFactorHeader.Rows[i]["littleUnitQuantity"]);

                            DBManagement.MainDB.SHBody.Reset();
                            DBManagement.MainDB.SHBody.SHBody_atf = tblFactorHeader.Rows[0]["code"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_baseSanadDate = tblFactorHeader.Rows[0]["date"].ToString();
                            DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(tblFactorHeader.Rows[i]["totalprice1"]);
                            DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                            // The description joins the product to the contact name with a
                            // different word than the other two branches use. The other parts are
                            // the same.
                            DBManagement.MainDB.SHBody.SHBody_description = "خرید " + tblFactorHeader.Rows[i]["quantity"].ToString() + " " + tblUnit.Rows[0]["unitName"] + " " + tblFactorHeader.Rows[i]["name"].ToString() + " به " + tblBestankar.Rows[0]["haFamily"].ToString() + " " + tblBestankar.Rows[0]["haName"].ToString() + " " + tblBestankar.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + tblFactorHeader.Rows[i]["factorCode"];
                            DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                            // The line row attaches to the existing header's pk rather than to
                            // tadbirkarHeaderPK, which stays 0 in this branch.
                            DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(tblShHeader.Rows[0]["pk"]);
                            DBManagement.MainDB.SHBody.SHBody_kol = bedKol;
                            DBManagement.MainDB.SHBody.SHBody_moeen = bedMoeen;
                            DBManagement.MainDB.SHBody.SHBody_status = 2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili1 = bedTafsili1;
                            DBManagement.MainDB.SHBody.SHBody_tafsili2 = bedTafsili2;
                            DBManagement.MainDB.SHBody.SHBody_tafsili3 = bedTafsili3;
                            DBManagement.MainDB.SHBody.SHBody_tafsili4 = bedTafsili4;
                            DBManagement.MainDB.SHBody.SHBody_type = 5;
                            DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(tblFactorHeader.Rows[0]["headerPK"]);
                            DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                            DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(tblFactorHeader.Rows[0]["factorcode"]);
                            DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + tblFactorHeader.Rows[0]["factorcode"].ToString();
                            DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                            // The existing header's pk, not tadbirkarHeaderPK, is passed here,
                            // matching the row just inserted.
                            Class1.ShenavarToSH(shenavar, Convert.ToInt64(tblShHeader.Rows[0]["pk"]),
                            cls1.maxNumber("pk", "shbody", fpCode,
                            PublicVars.publicConString) - 1,
                            5, "factorkharid", "فاکتور خرید");
                            
                            // The running total of line prices, later posted as the summary's
                            // bestankar.
                            totalPriceAll += Convert.ToDouble(tblFactorHeader.Rows[i]["totalprice1"]);
                        }

                        double takhfif = 0;
                        // Same discount rules as in the other branches: "2" is a percentage of the
                        // factorBody sum and "1" is a fixed amount.
                        if (tblFactorHeader.Rows[0]["takhfifTypeAll"].ToString() == "2")
                        {
                            DataTable tblExtraPrice = new DataTable();
                            tblExtraPrice = DBManagement.MainAction.PublicSelect("select sum(totalPrice1) as totalPrice from factorBody where headercode = " + tblFactorHeader.Rows[0]["pk"]);

                            takhfif = Convert.ToDouble(tblExtraPrice.Rows[0]["totalPrice"]) * Convert.ToDouble(tblFactorHeader.Rows[0]["takhfifPriceAll"]) / 100;
                            tblExtraPrice.Dispose();

                        }
                        else if (tblFactorHeader.Rows[0]["takhfifTypeAll"].ToString() == "1")
                        {
                            takhfif = Convert.ToDouble(tblFactorHeader.Rows[0]["takhfifPriceAll"]);
                        }

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = tblFactorHeader.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = tblFactorHeader.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        // The summary row under the existing header carries the invoice total
                        // against the contact's codes, balancing this invoice's line rows.
                        DBManagement.MainDB.SHBody.SHBody_bestankar = totalPriceAll;
                        DBManagement.MainDB.SHBody.SHBody_description = "خرید از  " + tblBestankar.Rows[0]["haFamily"].ToString() + " " + tblBestankar.Rows[0]["haName"].ToString() + " " + tblBestankar.Rows[0]["hoName"].ToString() + " طی فاکتور شماره " + tblFactorHeader.Rows[0]["factorCode"];
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The summary goes under the same existing header as the line rows above.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(tblShHeader.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = besKol;
                        DBManagement.MainDB.SHBody.SHBody_moeen = besMoeen;
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = besTafsili1;
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = besTafsili2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = besTafsili3;
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = besTafsili4;
                        DBManagement.MainDB.SHBody.SHBody_type = 5;
                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(tblFactorHeader.Rows[0]["HeaderPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "kharid";
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(tblFactorHeader.Rows[0]["factorcode"]);
                        DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "فاکتور خرید " + tblFactorHeader.Rows[0]["factorcode"].ToString();
                        
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                        // This follows the summary insert and passes the existing header's pk.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(tblShHeader.Rows[0]["pk"]),
                            cls1.maxNumber("pk", "shbody", fpCode,
                            PublicVars.publicConString) - 1,
                            5, "factorkharid", "فاکتور خرید");
                        

                        // The tables created for this branch are disposed before leaving the try.
                        tblMojoodi.Dispose();
                        tblUnit.Dispose();
                        tblBestankar.Dispose();

                        tblbahaya.Dispose();
                        tbldaemiMojoodi.Dispose();
                    }
                }
                catch (Exception exf)
                {
                    // The message joins the exception text with the invoice's code so the user can
                    // tell which invoice failed. Rows inserted before the failure are not removed
                    // here.
                    MessageBox.Show(exf.Message + " | شماره فاکتور : " + tblFactorHeader.Rows[0]["code"]);
                }
            }
            // These two tables are disposed on every path that reaches the end of the method, in
            // either mode.
            tblInventory.Dispose();
            tblFPCode.Dispose();

        }
    }
}
