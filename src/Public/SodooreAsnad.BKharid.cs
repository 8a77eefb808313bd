/*
 * Builds the accounting voucher lines for one purchase-return invoice and writes them through
 * SHBody. It reads the invoice header, body lines and products in one joined query, then reads
 * per-fiscal-code settings. The settings decide whether a new voucher header is created or the
 * lines join an existing header with the same date and type 7. For each line it picks a credit
 * account and writes the credit. For factor or evbera records it also writes a balanced pair of
 * type 44 lines valued from the BTS report. A final debit to the contact closes the voucher, and
 * static fields of SodooreAsnad carry account codes between these steps.
 */
using Newtonsoft.Json;
using Public.DBManagement;
using System;
using System.Data;
using System.Windows.Forms;

using System.Collections;
using SHBody = Public.DBManagement.MainDB.SHBody;


namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts the accounting voucher rows for one purchase-return invoice. It credits each
        /// returned line and, when the invoice is a factor or evbera record, adds a cost-of-goods
        /// pair for that line. It then debits the supplier once with the summed line totals less
        /// the invoice discount. Shared static fields (bedKol, besKol, firstkol, firstkolMK and the
        /// rest) carry account codes between steps, so the order of assignments matters.
        /// </summary>
        public static void BKharid(string bKharidPK, DataTable shenavar,long fpCode)
        {

            // The only use of this instance is maxNumber, called right after each SHBody.Insert to
            // work out the body reference that is handed to ShenavarToSH.
            Class1 cls1 = new Class1();
            long factorPK;
            // The key arrives as text. If it does not parse as a long, the method returns before
            // any query runs, so nothing is posted. Every later query concatenates the parsed
            // number, not the raw text.
            if (!long.TryParse(bKharidPK, out factorPK))
            {
                return;
            }
            DataTable dtBKharid = new DataTable();
            // The inner joins give one row per factorBody line of the invoice, with the header
            // columns repeated on every row. Lines whose product row is missing drop out. The
            // aliases separate the pk and code columns that the three tables share. Later code
            // reads invoice-wide values such as date, code, factorCode, takhfif and recordType
            // from Rows[0], and per-line values from Rows[i].
            dtBKharid = MainAction.PublicSelect("select *,products.pk as productPK,factorHeader.Code as factorCode,products.code as productCode,products.Name as productName,factorHeader.pk as headerpk ,factorbody.pk as bodyPK from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk where factorHeader.pk = " + factorPK);
            // An invoice with no joined lines posts nothing. The return comes before any header is
            // created, so no empty voucher is left behind.
            if (dtBKharid.Rows.Count < 1)
            {
                return;
            }

            DataTable mojoodiyeKala = new DataTable();
            // Only row 0 of this table is read, inside the loop, and its "type" column picks the
            // inventory method. The loop needs at least one row for this fpCode, or the Rows[0]
            // access throws IndexOutOfRangeException on the first line.
            mojoodiyeKala = MainAction.PublicSelect("select * from settingSabtMojoodi where fpCode =" + fpCode);

            ArrayList AL = new ArrayList();
            long headerPKMK = 0;

            DataTable dtSetting = new DataTable();
            // Row 0 column sanadHesabdariType chooses the branch further down: "1" always opens a
            // new header and "2" reuses a header for the same date when one exists. Any other
            // value falls through both ifs, and nothing is posted.
            dtSetting = MainAction.PublicSelect("select * from settingBKharid where fpCode = " + fpCode);

            // Without a settings row for this fpCode the method returns with nothing written,
            // before any header is created.
            if (dtSetting.Rows.Count < 1)
            {
                return;
            }

            DataTable dtBMK = new DataTable();
            // These default codes seed both the perpetual-inventory credit account and the
            // cost-of-goods account. The "daemi" and factor/evbera paths read row 0 of this table.
            dtBMK = MainAction.PublicSelect("select * from bahayeTamamShodehDefCodes where fpCode = " + fpCode);

            // Branch "1" opens a fresh voucher header on every call and keeps its key in
            // headerPKMK for every body row below. The date text is cut to its first 11
            // characters, so a date string shorter than 11 characters makes Substring throw
            // ArgumentOutOfRangeException before anything is written.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                //create titr
                headerPKMK = CreateTitr(dtBKharid.Rows[0]["date"].ToString().Substring(0, 11),"فاکتور برگشت از خرید",
                    "2", "7", dtBKharid.Rows[0]["time"].ToString(), fpCode);





                //insert mande hesab
                DataTable dtCustomerDetail = new DataTable();
                // The contact row is matched on both customerPK and fpCode and must exist, because
                // its six account levels are read from Rows[0]. They go into the static bed*
                // fields, which stay untouched through the line loop and are used only for the
                // closing debit. The three name columns feed the line descriptions.
                dtCustomerDetail = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtBKharid.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                bedKol = Convert.ToInt64(dtCustomerDetail.Rows[0]["kol"]);
                bedMoeen = Convert.ToInt64(dtCustomerDetail.Rows[0]["moeen"]);
                bedTafsili1 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili1"]);
                bedTafsili2 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili2"]);
                bedTafsili3 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili3"]);
                bedTafsili4 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili4"]);

                DataTable dtSetHPeymaneh = new DataTable();
                DataTable dtUnitDetail = new DataTable();
                // scale is overwritten for every line. mabdAmount lives outside the loop and
                // accumulates totalprice1 over all lines; it becomes the gross amount of the
                // closing debit.
                double scale = 0;
                double mabdAmount = 0;
                // Each iteration handles one invoice line. It first sets the credit account (bes*
                // statics), then writes the credit row, then adds the line to the running total,
                // and only for factor or evbera records writes the cost-of-goods pair.
                for (int i = 0; i < dtBKharid.Rows.Count; i++)
                {
                    //insert mojoodiye kala
                    if (mojoodiyeKala.Rows[0]["type"].ToString() == "advari")
                    {
                        dtSetHPeymaneh.Rows.Clear();
                        dtSetHPeymaneh = MainAction.PublicSelect("select * from BKharidDefCodes where fpCode = " + fpCode);
                        // A missing BKharidDefCodes row is not an error here: all six credit
                        // levels become zero and the credit row is still inserted with those zero
                        // codes.
                        if (dtSetHPeymaneh.Rows.Count < 1)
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
                            besKol = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["kol"]);
                            besMoeen = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Moeen"]);
                            besTafsili1 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili1"]);
                            besTafsili2 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili2"]);
                            besTafsili3 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili3"]);
                            besTafsili4 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili4"]);
                        }
                    }
                    else if (mojoodiyeKala.Rows[0]["type"].ToString() == "daemi")
                    {
                        string type = string.Empty;
                        long defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3;
                        long defTafsili4 = 0;
                        // dtBMK must hold a row for this fpCode, or this read throws. The same six
                        // values are written into the firstXMK statics below and then copied back
                        // into def*. The locals end up with the dtBMK values, and the statics are
                        // left holding them too.
                        defKol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                        defMoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                        defTafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                        defTafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                        defTafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                        defTafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                        firstkolMK = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                        firstmoeenMK = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                        firsttafsili1MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                        firsttafsili2MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                        firsttafsili3MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                        firsttafsili4MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);



                        defKol = firstkolMK;
                        defMoeen = firstmoeenMK;
                        defTafsili1 = firsttafsili1MK;
                        defTafsili2 = firsttafsili2MK;
                        defTafsili3 = firsttafsili3MK;
                        defTafsili4 = firsttafsili4MK;

                        DataTable dtDepoDetail = new DataTable();
                        // The depo is taken from the current line, so lines of one invoice stored
                        // in different depos resolve to different accounts. The depo row must
                        // exist, because its code, name and pk are read from Rows[0].
                        dtDepoDetail = MainAction.PublicSelect("select * from depo where pk = " + dtBKharid.Rows[i]["depoPK"]);
                        // This call receives the default levels with the depo's code, name and pk
                        // under the kind "depo". It comes before the lookup below, which expects a
                        // row carrying that depo code and name at the first empty level.
                        Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                          "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);
                        DataTable tmpdt = new DataTable();


                        // These checks run from the deepest level upward, and each later match
                        // overwrites type, so the highest zero level wins. Example: kol 5, moeen
                        // 12, tafsili1 0, tafsili2 0 and the rest 0 gives type "tafsili1", because
                        // that assignment comes after the tafsili4, tafsili3 and tafsili2 ones. If
                        // no level is zero, type stays empty and no lookup runs.
                        if (defTafsili4 == 0)
                        {
                            type = "tafsili4";
                        }
                        if (defTafsili3 == 0)
                        {
                            type = "tafsili3";
                        }
                        if (defTafsili2 == 0)
                        {
                            type = "tafsili2";
                        }
                        if (defTafsili1 == 0)
                        {
                            type = "tafsili1";
                        }
                        if (defMoeen == 0)
                        {
                            type = "moeen";
                        }
                        if (defKol == 0)
                        {
                            type = "kol";
                        }
                        // Only the level chosen above is filled in: its pk is replaced by the pk
                        // of the row whose code matches the depo. The kol lookup binds the code,
                        // name and fpCode as @p0 to @p2 through ParamSql. If no row matches,
                        // Rows[0] throws.
                        if (type == "kol")
                        {
                            tmpdt = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                            defKol = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                        }
                        // At moeen level the match is on the depo code and on kolpk, using the kol
                        // already held in defKol as the parent. The depo name is not part of this
                        // filter.
                        if (type == "moeen")
                        {
                            tmpdt = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and kolpk = " + defKol + " and fpcode = " + fpCode);
                            defMoeen = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                        }
                        // The tafsili lookups build the SQL text directly. Single quotes in the
                        // depo name are doubled so the name stays inside its SQL literal, and the
                        // match needs both code and name within this fpCode.
                        if (type == "tafsili1")
                        {
                            tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            defTafsili1 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                        }
                        if (type == "tafsili2")
                        {
                            tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            defTafsili2 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                        }
                        if (type == "tafsili3")
                        {
                            tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            defTafsili3 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                        }
                        if (type == "tafsili4")
                        {
                            tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                            defTafsili4 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                        }



                        // The second call works like the depo call above but at product level. It
                        // uses the levels as just resolved, with the product's code, name and pk
                        // under the kind "products".
                        Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                               "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);


                        //define moeen kala
                        long[] mojoodi = new long[6];
                        // FindMojoodiyeKala gets the resolved levels plus depo code, product code,
                        // product name and product pk. Its six-element result is read by index: 0
                        // is kol, 1 is moeen, and 2 to 5 are tafsili1 to tafsili4.
                        mojoodi = FindMojoodiyeKala(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["Code"]),
                            Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                            dtBKharid.Rows[i]["name"].ToString(),
                             fpCode, Convert.ToInt64(dtBKharid.Rows[i]["productPK"]));
                        // These statics are the account of the credit row written just below. In
                        // "daemi" mode they are reset on every line, so each line gets its own
                        // depo and product account.
                        besKol = mojoodi[0];
                        besMoeen = mojoodi[1];
                        besTafsili1 = mojoodi[2];
                        besTafsili2 = mojoodi[3];
                        besTafsili3 = mojoodi[4];
                        besTafsili4 = mojoodi[5];
                    }
                    dtUnitDetail.Rows.Clear();
                    // The inner joins need a productsScale row with this fpCode and a
                    // productsUnits row for its thirdUnit. Without them Rows[0] throws.
                    // littleScale, thirdScale and unitName feed the quantity in the description.
                    dtUnitDetail = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBKharid.Rows[i]["productpk"]);
                    // Example: bigUnitQuantity 2, littleScale 12, littleUnitQuantity 3 and
                    // thirdScale 1 give (2 * 12 + 3) * 1 = 27, and 27 is printed in the
                    // description with the third unit's name. The value appears only in text; it
                    // does not affect any amount.
                    scale = (Convert.ToDouble(dtBKharid.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["littleScale"]) + Convert.ToDouble(dtBKharid.Rows[i]["littleUnitQuantity"])) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"]);
                    // SHBody is a shared static row buffer. Reset runs before any field is set so
                    // that values from the previous insert do not carry into this one. Every write
                    // to the table follows the same Reset, assign, Insert order.
                    SHBody.Reset();
                    // atf and baseSanadDate come from Rows[0], so every row of this voucher
                    // carries the invoice-level code and date whatever line it describes.
                    SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                    SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                    SHBody.SHBody_bedehkar = 0;
                    // The credit for this line equals its totalprice1, and the same value is added
                    // to mabdAmount below. Together the line credits add up to the gross part of
                    // the closing debit.
                    SHBody.SHBody_bestankar = Convert.ToDouble(dtBKharid.Rows[i]["totalprice1"]);
                    // The description mixes line data (scale, unit name, product name, factorCode
                    // of row i) with the contact's family name, name and hoName from the contact
                    // row read earlier.
                    SHBody.SHBody_description = "برگشت  " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " به " + dtCustomerDetail.Rows[0]["haFamily"]
                    + " " + dtCustomerDetail.Rows[0]["haName"] + " " + dtCustomerDetail.Rows[0]["hoName"] + " طی فاکتور شماره " + dtBKharid.Rows[i]["factorCode"];
                    SHBody.SHBody_FPCode = fpCode;
                    // Every body row in branch "1" is tied to the header created at the top of
                    // this branch.
                    SHBody.SHBody_headerPK = headerPKMK;
                    SHBody.SHBody_kol = besKol;
                    SHBody.SHBody_moeen = besMoeen;
                    SHBody.SHBody_status = 2;
                    SHBody.SHBody_tafsili1 = besTafsili1;
                    SHBody.SHBody_tafsili2 = besTafsili2;
                    SHBody.SHBody_tafsili3 = besTafsili3;
                    SHBody.SHBody_tafsili4 = besTafsili4;
                    // This row is marked type 7 with sourceState 1 and bedBes 2. bedBes 2 goes
                    // with a filled bestankar, and the closing debit uses bedBes 1 with a filled
                    // bedehkar.
                    SHBody.SHBody_type = 7;
                    // The source key is the header pk from the joined row, which is the same on
                    // every row of this invoice.
                    SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["headerpk"]);
                    SHBody.SHBody_sourceState = 1;
                    SHBody.SHBody_bedBes = 2;
                    SHBody.SHBody_relatedSanadType = "bkharid";
                    SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                    SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                    // The row is written with the shared connection string. Only after this can
                    // maxNumber below see it.
                    SHBody.Insert(PublicVars.publicConString);
                    // The reference passed to ShenavarToSH is computed from maxNumber over shbody
                    // pk just after the insert. This call therefore has to follow Insert directly:
                    // another insert in between would shift the value. shenavar and the 7 with the
                    // "factorbkharid" tag are passed unchanged.
                    Class1.ShenavarToSH(shenavar, headerPKMK, (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 7, "factorbkharid", "فاکتور برگشت از خرید");



                    // Only totalprice1 is summed here. The percentage discount further down is
                    // based on the sum of totalPrice2 read separately, so the two totals can
                    // differ.
                    mabdAmount += Convert.ToDouble(dtBKharid.Rows[i]["totalprice1"]);
                    // The factor-or-evbera test is made on row 0 first, and the inner test on row
                    // i covers the current line. The inner block therefore runs only when both
                    // rows say factor or evbera.
                    if (dtBKharid.Rows[0]["recordType"].ToString() == "factor" || dtBKharid.Rows[0]["recordType"].ToString() == "evbera")
                    {
                        DataTable dtDefMK = new DataTable();
                        // mojoodiyekalaDefCodes supplies the inventory side of the cost-of-goods
                        // pair, and dtBMK supplies the cost side. This table must also have a row
                        // for fpCode, or the reads below throw.
                        dtDefMK = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);
                        string type = string.Empty;
                        long defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3;
                        long defTafsili4 = 0;
                        long mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3;
                        long mojoodiTafsili4 = 0;
                        defKol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                        defMoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                        defTafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                        defTafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                        defTafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                        defTafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                        // firstkol and its siblings hold the cost-side defaults. The firstXMK
                        // fields are overwritten a few lines down with the inventory defaults,
                        // which replaces whatever the "daemi" path stored there earlier in this
                        // iteration.
                        firstkol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                        firstmoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                        firsttafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                        firsttafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                        firsttafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                        firsttafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                        // The mojoodi* locals start from the inventory defaults. The inner block
                        // reassigns them from the same values through the firstXMK statics before
                        // resolving depo and product levels.
                        mojoodiKol = Convert.ToInt64(dtDefMK.Rows[0]["kol"]);
                        mojoodiMoeen = Convert.ToInt64(dtDefMK.Rows[0]["moeen"]);
                        mojoodiTafsili1 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili1"]);
                        mojoodiTafsili2 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili2"]);
                        mojoodiTafsili3 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili3"]);
                        mojoodiTafsili4 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili4"]);

                        firstkolMK = Convert.ToInt64(dtDefMK.Rows[0]["kol"]);
                        firstmoeenMK = Convert.ToInt64(dtDefMK.Rows[0]["moeen"]);
                        firsttafsili1MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili1"]);
                        firsttafsili2MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili2"]);
                        firsttafsili3MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili3"]);
                        firsttafsili4MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili4"]);




                        // Both the header and this line must be factor or evbera for the
                        // cost-of-goods pair to be posted.
                        if (dtBKharid.Rows[i]["recordType"].ToString() == "factor" || dtBKharid.Rows[i]["recordType"].ToString() == "evbera")
                        {
                            defKol = firstkol;
                            defMoeen = firstmoeen;
                            defTafsili1 = firsttafsili1;
                            defTafsili2 = firsttafsili2;
                            defTafsili3 = firsttafsili3;
                            defTafsili4 = firsttafsili4;


                            mojoodiKol = firstkolMK;
                            mojoodiMoeen = firstmoeenMK;
                            mojoodiTafsili1 = firsttafsili1MK;
                            mojoodiTafsili2 = firsttafsili2MK;
                            mojoodiTafsili3 = firsttafsili3MK;
                            mojoodiTafsili4 = firsttafsili4MK;

                            DataTable dtDepoDetail = new DataTable();
                            dtDepoDetail = MainAction.PublicSelect("select * from depo where pk = " + dtBKharid.Rows[i]["depoPK"]);
                            // The cost side first registers the depo under the cost-of-goods
                            // default levels, in the same order as the "daemi" path: depo, then
                            // lookup of the first empty level, then product.
                            Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                                "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);
                            DataTable dtMoeenTmp = new DataTable();


                            // This is the same deepest-to-highest selection as before: the last
                            // zero level checked, counting from tafsili4 up to kol, decides which
                            // table is searched. type was set to empty when declared in this
                            // block, so with no zero level nothing is looked up.
                            if (defTafsili4 == 0)
                            {
                                type = "tafsili4";
                            }
                            if (defTafsili3 == 0)
                            {
                                type = "tafsili3";
                            }
                            if (defTafsili2 == 0)
                            {
                                type = "tafsili2";
                            }
                            if (defTafsili1 == 0)
                            {
                                type = "tafsili1";
                            }
                            if (defMoeen == 0)
                            {
                                type = "moeen";
                            }
                            if (defKol == 0)
                            {
                                type = "kol";
                            }
                            if (type == "kol")
                            {
                                dtMoeenTmp = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                                defKol = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "moeen")
                            {
                                // Unlike the moeen lookup in the credit path, this one also
                                // requires the depo name to match, besides code, kolpk and fpCode.
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and kolpk = " + defKol + " and fpcode = " + fpCode);
                                defMoeen = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "tafsili1")
                            {
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili1 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "tafsili2")
                            {
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili2 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "tafsili3")
                            {
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili3 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "tafsili4")
                            {
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili4 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }

                            Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4,
                                Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                                "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);

                            //define moeen kala
                            long[] bahaTamamShodeh = new long[6];
                            // FindBahayetamamshodeh gets no depo code and no product pk, only the
                            // levels, product code, productName alias and fpCode. Its six results
                            // replace def* in kol-to-tafsili4 order and become the account of the
                            // cost debit.
                            bahaTamamShodeh = FindBahayetamamshodeh(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                                dtBKharid.Rows[i]["productName"].ToString(),
                                 fpCode);
                            defKol = bahaTamamShodeh[0];
                            defMoeen = bahaTamamShodeh[1];
                            defTafsili1 = bahaTamamShodeh[2];
                            defTafsili2 = bahaTamamShodeh[3];
                            defTafsili3 = bahaTamamShodeh[4];
                            defTafsili4 = bahaTamamShodeh[5];

                            //tensilopkakala

                            dtUnitDetail.Rows.Clear();
                            // The unit detail is read again for the same product, so scale holds
                            // the same value as for the credit row. The thirdScale it loads is
                            // also used in the BTS match below.
                            dtUnitDetail = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBKharid.Rows[i]["productpk"]);
                            scale = (Convert.ToDouble(dtBKharid.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["littleScale"]) + Convert.ToDouble(dtBKharid.Rows[i]["littleUnitQuantity"])) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"]);


                            // BTSCalc takes its product-and-depo selection as a table. A single
                            // row with this line's product and depo limits the report to that
                            // pair.
                            DataTable dtBTSKala = new DataTable();
                            dtBTSKala.Columns.Add("productPK", typeof(long));
                            dtBTSKala.Columns.Add("depoPK", typeof(long));
                            dtBTSKala.Columns.Add("btsType", typeof(string));
                            DataRow dr;
                            dr = dtBTSKala.NewRow();
                            dr["productPK"] = dtBKharid.Rows[i]["productPK"];
                            dr["depoPK"] = dtBKharid.Rows[i]["depoPK"];
                            dr["btsType"] = string.Empty;
                            dtBTSKala.Rows.Add(dr);
                            Reports.BTS.BTS bts = new Reports.BTS.BTS();
                            // The date bounds are fixed text passed to BTSCalc together with
                            // fpCode and the connection string. The rows it returns are searched
                            // below for the movement that matches this line.
                            DataTable dtBTS = bts.BTSCalc(dtBTSKala, "1300/01/01", "1450/01/01", fpCode, "", PublicVars.publicConString);
                            double outRemain1 = 0;
                            // Every matching row overwrites outRemain1, so the last match wins.
                            // With no match the value stays 0, and both type 44 rows are still
                            // inserted with zero amounts.
                            for (int j = 0; j < dtBTS.Rows.Count; j++)
                            {
                                // A row matches on code, depo, and an exact text comparison of
                                // outQuantity with Quantity times thirdScale. Example: Quantity 3
                                // and thirdScale 2 give the text "6", which must equal the
                                // report's outQuantity text exactly.
                                if (dtBTS.Rows[j]["code"].ToString() == dtBKharid.Rows[i]["code"].ToString()
                                   && dtBTS.Rows[j]["outQuantity"].ToString() == (Convert.ToDouble(dtBKharid.Rows[i]["Quantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"])).ToString()
                                   && dtBTS.Rows[j]["depo"].ToString() == dtBKharid.Rows[i]["depoPK"].ToString())
                                {
                                    outRemain1 = Convert.ToDouble(dtBTS.Rows[j]["outRemain"]);
                                }
                            }

                            SHBody.Reset();
                            SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                            SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                            // The cost debit uses the remaining value taken from the BTS report,
                            // not a price on the invoice line. The matching inventory credit below
                            // uses the same outRemain1, so the pair balances.
                            SHBody.SHBody_bedehkar = outRemain1;
                            SHBody.SHBody_bestankar = 0;
                            SHBody.SHBody_description = "بهای تمام شده " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " | فاکتور برگشت از خرید " + dtBKharid.Rows[0]["factorCode"];
                            SHBody.SHBody_FPCode = fpCode;
                            SHBody.SHBody_headerPK = headerPKMK;
                            SHBody.SHBody_kol = defKol;
                            SHBody.SHBody_moeen = defMoeen;
                            SHBody.SHBody_status = 2;
                            SHBody.SHBody_tafsili1 = defTafsili1;
                            SHBody.SHBody_tafsili2 = defTafsili2;
                            SHBody.SHBody_tafsili3 = defTafsili3;
                            SHBody.SHBody_tafsili4 = defTafsili4;
                            // The cost debit is type 44 with sourceState 2 and bedBes 1. The two
                            // cost-of-goods rows are told apart by sourceState (2 here, 0 on the
                            // inventory credit) and by bedBes.
                            SHBody.SHBody_type = 44;
                            SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["headerPK"]);
                            SHBody.SHBody_sourceState = 2;
                            SHBody.SHBody_bedBes = 1;
                            SHBody.SHBody_relatedSanadType = "bkharid";
                            SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                            SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                            SHBody.Insert(PublicVars.publicConString);
                            // As with the line credit, ShenavarToSH has to run straight after this
                            // Insert because its reference comes from the current maximum shbody
                            // pk. This time it is tagged 44 and "bahayetamamshodeh".
                            Class1.ShenavarToSH(shenavar, headerPKMK, (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 44, "bahayetamamshodeh", "بهای تمام شده");


                            //ensert bahayetamamshodeh
                            Class1.CreateMaliCodes2(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                                    "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);


                            // type still holds the level chosen for the cost side. Clearing it
                            // means that when no inventory level is zero, no lookup runs at all,
                            // instead of rerunning the earlier level's lookup against the mojoodi
                            // values.
                            type = string.Empty;
                            if (mojoodiTafsili4 == 0)
                            {
                                type = "tafsili4";
                            }
                            if (mojoodiTafsili3 == 0)
                            {
                                type = "tafsili3";
                            }
                            if (mojoodiTafsili2 == 0)
                            {
                                type = "tafsili2";
                            }
                            if (mojoodiTafsili1 == 0)
                            {
                                type = "tafsili1";
                            }
                            if (mojoodiMoeen == 0)
                            {
                                type = "moeen";
                            }
                            if (mojoodiKol == 0)
                            {
                                type = "kol";
                            }
                            if (type == "kol")
                            {
                                dtMoeenTmp = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                                mojoodiKol = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "moeen")
                            {
                                // This moeen lookup matches on depo code, kolpk taken from
                                // mojoodiKol, and fpCode, but not on the depo name.
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and kolpk = " + mojoodiKol + " and fpcode = " + fpCode); ;
                                mojoodiMoeen = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "tafsili1")
                            {
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode); ;
                                mojoodiTafsili1 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "tafsili2")
                            {
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode); ;
                                mojoodiTafsili2 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "tafsili3")
                            {
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                mojoodiTafsili3 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }
                            if (type == "tafsili4")
                            {
                                dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                mojoodiTafsili4 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                            }

                            // The product is registered under the inventory levels as resolved
                            // above, the same pattern as the "daemi" credit path but starting from
                            // the mojoodiyekalaDefCodes values.
                            Class1.CreateMaliCodes2(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4,
                                Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                                "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);

                            //define moeen kala
                            bahaTamamShodeh = new long[6];
                            // FindMojoodiyeKala resolves the inventory account here too, and its
                            // result reuses the bahaTamamShodeh array. The six values go into the
                            // mojoodi* locals and become the account of the credit written next.
                            bahaTamamShodeh = FindMojoodiyeKala(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["Code"]),
                                Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                                dtBKharid.Rows[i]["name"].ToString(),
                                 fpCode, Convert.ToInt64(dtBKharid.Rows[i]["productPK"]));
                            mojoodiKol = bahaTamamShodeh[0];
                            mojoodiMoeen = bahaTamamShodeh[1];
                            mojoodiTafsili1 = bahaTamamShodeh[2];
                            mojoodiTafsili2 = bahaTamamShodeh[3];
                            mojoodiTafsili3 = bahaTamamShodeh[4];
                            mojoodiTafsili4 = bahaTamamShodeh[5];








                            // This credit carries the same outRemain1 as the cost debit above, so
                            // the two type 44 rows add up to zero for the line. It is written
                            // after the debit, so its shbody pk is the larger of the two.
                            SHBody.Reset();
                            SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                            SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                            SHBody.SHBody_bedehkar = 0;
                            SHBody.SHBody_bestankar = outRemain1;
                            SHBody.SHBody_description = "بهای تمام شده " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " | فاکتور برگشت از خرید " + dtBKharid.Rows[0]["factorCode"];
                            SHBody.SHBody_FPCode = fpCode;
                            SHBody.SHBody_headerPK = headerPKMK;
                            SHBody.SHBody_kol = mojoodiKol;
                            SHBody.SHBody_moeen = mojoodiMoeen;
                            SHBody.SHBody_status = 2;
                            SHBody.SHBody_tafsili1 = mojoodiTafsili1;
                            SHBody.SHBody_tafsili2 = mojoodiTafsili2;
                            SHBody.SHBody_tafsili3 = mojoodiTafsili3;
                            SHBody.SHBody_tafsili4 = mojoodiTafsili4;
                            SHBody.SHBody_type = 44;
                            SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["HeaderPK"]);
                            // sourceState 0 and bedBes 2 mark this as the inventory credit of the
                            // pair. The closing debit also uses sourceState 0, but with bedBes 1.
                            SHBody.SHBody_sourceState = 0;
                            SHBody.SHBody_bedBes = 2;
                            SHBody.SHBody_relatedSanadType = "bkharid";
                            SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                            SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                            SHBody.Insert(PublicVars.publicConString);
                            Class1.ShenavarToSH(shenavar, headerPKMK, (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 44, "bahayetamamshodeh", "بهای تمام شده");


                        }
                    }
                }

                //takhfif
                double takhfif = 0;
                // takhfifTypeAll "2" means a percentage and "1" a fixed amount. Any other value
                // leaves the discount at 0, and the closing debit then equals the summed line
                // credits.
                if (dtBKharid.Rows[0]["takhfifTypeAll"].ToString() == "2")
                {
                    DataTable dtFactorprice = new DataTable();
                    dtFactorprice = MainAction.PublicSelect("select sum(totalPrice2) as totalPrice from factorBody where headercode = " + dtBKharid.Rows[0]["pk"]);
                    // The percentage applies to the sum of totalPrice2 over all body rows of the
                    // header. Example: a sum of 1,000,000 with takhfifPriceAll 5 gives 1,000,000 *
                    // 5 / 100 = 50,000.
                    takhfif = Convert.ToDouble(dtFactorprice.Rows[0]["totalPrice"]) * Convert.ToDouble(dtBKharid.Rows[0]["takhfifPriceAll"]) / 100;
                }
                else if (dtBKharid.Rows[0]["takhfifTypeAll"].ToString() == "1")
                {
                    takhfif = Convert.ToDouble(dtBKharid.Rows[0]["takhfifPriceAll"]);
                }
                // The single closing row is written after the loop so that it can use the full
                // mabdAmount.
                SHBody.Reset();
                SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                // Example: two lines with totalprice1 of 600,000 and 400,000 and a fixed discount
                // of 50,000 give a debit of 1,000,000 - 50,000 = 950,000. Per this code the line
                // credits total 1,000,000, so the gap equals the discount.
                SHBody.SHBody_bedehkar = mabdAmount - takhfif;
                SHBody.SHBody_bestankar = 0;
                SHBody.SHBody_description = "برگشت کالا به  " + dtCustomerDetail.Rows[0]["haFamily"] + " " + dtCustomerDetail.Rows[0]["haName"] + " " + dtCustomerDetail.Rows[0]["hoName"] + " طی فاکتور شماره " + dtBKharid.Rows[0]["factorCode"];
                SHBody.SHBody_FPCode = fpCode;
                SHBody.SHBody_headerPK = headerPKMK;
                // The debit goes to the contact's account, held in the bed* statics since before
                // the loop. Nothing in the loop writes to the bed* fields.
                SHBody.SHBody_kol = bedKol;
                SHBody.SHBody_moeen = bedMoeen;
                SHBody.SHBody_status = 2;
                SHBody.SHBody_tafsili1 = bedTafsili1;
                SHBody.SHBody_tafsili2 = bedTafsili2;
                SHBody.SHBody_tafsili3 = bedTafsili3;
                SHBody.SHBody_tafsili4 = bedTafsili4;
                SHBody.SHBody_type = 7;
                SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[0]["headerPK"]);
                SHBody.SHBody_sourceState = 0;
                SHBody.SHBody_bedBes = 1;
                SHBody.SHBody_relatedSanadType = "bkharid";
                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                SHBody.Insert(PublicVars.publicConString);
                // The closing row is linked through ShenavarToSH under type 7 and the
                // "factorbkharid" tag, like the line credits. It must follow Insert immediately
                // for the same pk reason.
                Class1.ShenavarToSH(shenavar, headerPKMK, (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 7, "factorbkharid", "فاکتور برگشت از خرید");
            }


            // Branch "2" groups all purchase-return postings of one day under a single header. It
            // looks up an existing type 7 header for the date and fpCode and creates one only when
            // none is found.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                //create titr
                DataTable advTbl = new DataTable();
                // The header is matched on the first 11 characters of the invoice date, placed
                // inside quotes, together with type 7 and fpCode. A date string shorter than 11
                // characters throws here, before any row is written.
                advTbl = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtBKharid.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 7 and fpCode = " + fpCode);

                // When no header exists for the date, this block creates one and then repeats the
                // whole branch "1" procedure: per-line credits, optional cost pairs and the
                // closing debit, all under the new headerPKMK.
                if (advTbl.Rows.Count < 1)
                {
                    // The new header gets the same arguments as in branch "1". A later return
                    // invoice dated the same day will find it through the query above and add its
                    // rows to it.
                    headerPKMK = CreateTitr(dtBKharid.Rows[0]["date"].ToString().Substring(0, 11),"فاکتور برگشت از خرید",
                        "2", "7", dtBKharid.Rows[0]["time"].ToString(), fpCode);

                    //insert mande hesab
                    DataTable dtCustomerDetail = new DataTable();
                    // The contact row must exist for customerPK within this fpCode. Its six
                    // account levels go into bed* for the closing debit, and its names feed every
                    // description.
                    dtCustomerDetail = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtBKharid.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    bedKol = Convert.ToInt64(dtCustomerDetail.Rows[0]["kol"]);
                    bedMoeen = Convert.ToInt64(dtCustomerDetail.Rows[0]["moeen"]);
                    bedTafsili1 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili1"]);
                    bedTafsili2 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili2"]);
                    bedTafsili3 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili3"]);
                    bedTafsili4 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili4"]);

                    DataTable dtSetHPeymaneh = new DataTable();
                    DataTable dtUnitDetail = new DataTable();
                    double scale = 0;
                    double mabdAmount = 0;
                    // The line loop follows the same order as in branch "1": choose the credit
                    // account, write the credit, add totalprice1 to the total, then write the
                    // optional cost-of-goods pair.
                    for (int i = 0; i < dtBKharid.Rows.Count; i++)
                    {
                        //insert mojoodiye kala
                        if (mojoodiyeKala.Rows[0]["type"].ToString() == "advari")
                        {
                            // BKharidDefCodes is requeried on every line although the result does
                            // not depend on the line. A missing row still yields an inserted
                            // credit with all-zero levels.
                            dtSetHPeymaneh.Rows.Clear();
                            dtSetHPeymaneh = MainAction.PublicSelect("select * from BKharidDefCodes where fpCode = " + fpCode);
                            if (dtSetHPeymaneh.Rows.Count < 1)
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
                                besKol = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["kol"]);
                                besMoeen = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Moeen"]);
                                besTafsili1 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili1"]);
                                besTafsili2 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili2"]);
                                besTafsili3 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili3"]);
                                besTafsili4 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili4"]);
                            }
                        }
                        else if (mojoodiyeKala.Rows[0]["type"].ToString() == "daemi")
                        {
                            string type = string.Empty;
                            long defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3;
                            long defTafsili4 = 0;
                            defKol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                            defMoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                            defTafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                            defTafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                            defTafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                            defTafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                            firstkolMK = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                            firstmoeenMK = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                            firsttafsili1MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                            firsttafsili2MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                            firsttafsili3MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                            firsttafsili4MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);


                            // After these copies def* holds exactly the bahayeTamamShodehDefCodes
                            // values, and the firstXMK statics are left equal to them for the rest
                            // of this iteration.
                            defKol = firstkolMK;
                            defMoeen = firstmoeenMK;
                            defTafsili1 = firsttafsili1MK;
                            defTafsili2 = firsttafsili2MK;
                            defTafsili3 = firsttafsili3MK;
                            defTafsili4 = firsttafsili4MK;
                            DataTable dtDepoDetail = new DataTable();

                            dtDepoDetail = MainAction.PublicSelect("select * from depo where pk = " + dtBKharid.Rows[i]["depoPK"]);
                            Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                              "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);
                            DataTable tmpdt = new DataTable();


                            if (defTafsili4 == 0)
                            {
                                type = "tafsili4";
                            }
                            if (defTafsili3 == 0)
                            {
                                type = "tafsili3";
                            }
                            if (defTafsili2 == 0)
                            {
                                type = "tafsili2";
                            }
                            if (defTafsili1 == 0)
                            {
                                type = "tafsili1";
                            }
                            if (defMoeen == 0)
                            {
                                type = "moeen";
                            }
                            if (defKol == 0)
                            {
                                type = "kol";
                            }
                            if (type == "kol")
                            {
                                tmpdt = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                                defKol = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "moeen")
                            {
                                // In this branch's credit path the moeen lookup also filters on
                                // the depo name, so a moeen whose code matches but whose name
                                // differs from the depo is not found and Rows[0] throws.
                                tmpdt = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and kolpk = " + defKol + " and fpcode = " + fpCode);
                                defMoeen = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "tafsili1")
                            {
                                tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili1 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "tafsili2")
                            {
                                tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili2 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "tafsili3")
                            {
                                tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili3 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "tafsili4")
                            {
                                tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili4 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }


                            Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                                   "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);


                            //define moeen kala
                            long[] mojoodi = new long[6];
                            // The credit account for the line comes from FindMojoodiyeKala's six
                            // results, in kol, moeen and tafsili1 to tafsili4 order, copied into
                            // the bes* statics.
                            mojoodi = FindMojoodiyeKala(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["Code"]),
                                Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                                dtBKharid.Rows[i]["name"].ToString(),
                                 fpCode, Convert.ToInt64(dtBKharid.Rows[i]["productPK"]));
                            besKol = mojoodi[0];
                            besMoeen = mojoodi[1];
                            besTafsili1 = mojoodi[2];
                            besTafsili2 = mojoodi[3];
                            besTafsili3 = mojoodi[4];
                            besTafsili4 = mojoodi[5];
                        }
                        dtUnitDetail.Rows.Clear();
                        dtUnitDetail = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBKharid.Rows[i]["productpk"]);
                        // The scale formula is the same as in branch "1": (big units * littleScale
                        // + little units) * thirdScale. It is used only in the description text.
                        scale = (Convert.ToDouble(dtBKharid.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["littleScale"]) + Convert.ToDouble(dtBKharid.Rows[i]["littleUnitQuantity"])) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"]);
                        SHBody.Reset();
                        SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                        SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                        SHBody.SHBody_bedehkar = 0;
                        SHBody.SHBody_bestankar = Convert.ToDouble(dtBKharid.Rows[i]["totalprice1"]);
                        SHBody.SHBody_description = "برگشت " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " به " + dtCustomerDetail.Rows[0]["haFamily"]
                        + " " + dtCustomerDetail.Rows[0]["haName"] + " " + dtCustomerDetail.Rows[0]["hoName"] + " طی فاکتور شماره " + dtBKharid.Rows[i]["factorCode"];
                        SHBody.SHBody_FPCode = fpCode;
                        // Rows in this block use headerPKMK, the header just created, because
                        // advTbl had no rows.
                        SHBody.SHBody_headerPK = headerPKMK;
                        SHBody.SHBody_kol = besKol;
                        SHBody.SHBody_moeen = besMoeen;
                        SHBody.SHBody_status = 2;
                        SHBody.SHBody_tafsili1 = besTafsili1;
                        SHBody.SHBody_tafsili2 = besTafsili2;
                        SHBody.SHBody_tafsili3 = besTafsili3;
                        SHBody.SHBody_tafsili4 = besTafsili4;
                        SHBody.SHBody_type = 7;
                        SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["headerpk"]);
                        SHBody.SHBody_sourceState = 1;
                        SHBody.SHBody_bedBes = 2;
                        SHBody.SHBody_relatedSanadType = "bkharid";
                        SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                        SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                        SHBody.Insert(PublicVars.publicConString);
                        // The pk reference for ShenavarToSH is read from maxNumber straight after
                        // Insert, so no other shbody insert may come between these two calls.
                        Class1.ShenavarToSH(shenavar, headerPKMK, (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 7, "factorbkharid", "فاکتور برگشت از خرید");


                        mabdAmount += Convert.ToDouble(dtBKharid.Rows[i]["totalprice1"]);
                        // The header-level recordType check comes first. A line whose own
                        // recordType differs is then skipped by the inner check, and only its type
                        // 7 credit remains.
                        if (dtBKharid.Rows[0]["recordType"].ToString() == "factor" || dtBKharid.Rows[0]["recordType"].ToString() == "evbera")
                        {
                            DataTable dtDefMK = new DataTable();
                            // The inventory defaults must exist for this fpCode, because row 0 is
                            // read unconditionally inside this block.
                            dtDefMK = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);

                            string type = string.Empty;
                            long defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3;
                            long defTafsili4 = 0;
                            long mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3;
                            long mojoodiTafsili4 = 0;
                            defKol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                            defMoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                            defTafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                            defTafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                            defTafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                            defTafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                            firstkol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                            firstmoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                            firsttafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                            firsttafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                            firsttafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                            firsttafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                            mojoodiKol = Convert.ToInt64(dtDefMK.Rows[0]["kol"]);
                            mojoodiMoeen = Convert.ToInt64(dtDefMK.Rows[0]["moeen"]);
                            mojoodiTafsili1 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili1"]);
                            mojoodiTafsili2 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili2"]);
                            mojoodiTafsili3 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili3"]);
                            mojoodiTafsili4 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili4"]);

                            firstkolMK = Convert.ToInt64(dtDefMK.Rows[0]["kol"]);
                            firstmoeenMK = Convert.ToInt64(dtDefMK.Rows[0]["moeen"]);
                            firsttafsili1MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili1"]);
                            firsttafsili2MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili2"]);
                            firsttafsili3MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili3"]);
                            firsttafsili4MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili4"]);






                            if (dtBKharid.Rows[i]["recordType"].ToString() == "factor" || dtBKharid.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                defKol = firstkol;
                                defMoeen = firstmoeen;
                                defTafsili1 = firsttafsili1;
                                defTafsili2 = firsttafsili2;
                                defTafsili3 = firsttafsili3;
                                defTafsili4 = firsttafsili4;

                                mojoodiKol = firstkolMK;
                                mojoodiMoeen = firstmoeenMK;
                                mojoodiTafsili1 = firsttafsili1MK;
                                mojoodiTafsili2 = firsttafsili2MK;
                                mojoodiTafsili3 = firsttafsili3MK;
                                mojoodiTafsili4 = firsttafsili4MK;


                                DataTable dtDepoDetail = new DataTable();
                                dtDepoDetail = MainAction.PublicSelect("select * from depo where pk = " + dtBKharid.Rows[i]["depoPK"]);
                                Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                                    "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);
                                DataTable dtMoeenTmp = new DataTable();


                                if (defTafsili4 == 0)
                                {
                                    type = "tafsili4";
                                }
                                if (defTafsili3 == 0)
                                {
                                    type = "tafsili3";
                                }
                                if (defTafsili2 == 0)
                                {
                                    type = "tafsili2";
                                }
                                if (defTafsili1 == 0)
                                {
                                    type = "tafsili1";
                                }
                                if (defMoeen == 0)
                                {
                                    type = "moeen";
                                }
                                if (defKol == 0)
                                {
                                    type = "kol";
                                }
                                if (type == "kol")
                                {
                                    dtMoeenTmp = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                                    defKol = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "moeen")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and kolpk = " + defKol + " and fpcode = " + fpCode);
                                    defMoeen = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili1")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    defTafsili1 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili2")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    defTafsili2 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili3")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    defTafsili3 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili4")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    defTafsili4 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }

                                Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4,
                                    Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                                    "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);

                                //define moeen kala
                                long[] bahaTamamShodeh = new long[6];
                                bahaTamamShodeh = FindBahayetamamshodeh(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                                    dtBKharid.Rows[i]["productName"].ToString(),
                                     fpCode);
                                defKol = bahaTamamShodeh[0];
                                defMoeen = bahaTamamShodeh[1];
                                defTafsili1 = bahaTamamShodeh[2];
                                defTafsili2 = bahaTamamShodeh[3];
                                defTafsili3 = bahaTamamShodeh[4];
                                defTafsili4 = bahaTamamShodeh[5];

                                //tensilopkakala

                                dtUnitDetail.Rows.Clear();
                                dtUnitDetail = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBKharid.Rows[i]["productpk"]);
                                scale = (Convert.ToDouble(dtBKharid.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["littleScale"]) + Convert.ToDouble(dtBKharid.Rows[i]["littleUnitQuantity"])) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"]);


                                DataTable dtBTSKala = new DataTable();
                                dtBTSKala.Columns.Add("productPK", typeof(long));
                                dtBTSKala.Columns.Add("depoPK", typeof(long));
                                dtBTSKala.Columns.Add("btsType", typeof(string));
                                DataRow dr;
                                dr = dtBTSKala.NewRow();
                                dr["productPK"] = dtBKharid.Rows[i]["productPK"];
                                dr["depoPK"] = dtBKharid.Rows[i]["depoPK"];
                                dr["btsType"] = string.Empty;
                                dtBTSKala.Rows.Add(dr);
                                Reports.BTS.BTS bts = new Reports.BTS.BTS();
                                // The BTS call is scoped to this line's product and depo, the same
                                // as in branch "1". Only a row whose code, outQuantity text and
                                // depo all match supplies outRemain1.
                                DataTable dtBTS = bts.BTSCalc(dtBTSKala, "1300/01/01", "1450/01/01", fpCode, "", PublicVars.publicConString);
                                double outRemain1 = 0;
                                for (int j = 0; j < dtBTS.Rows.Count; j++)
                                {
                                    if (dtBTS.Rows[j]["code"].ToString() == dtBKharid.Rows[i]["code"].ToString()
                                       && dtBTS.Rows[j]["outQuantity"].ToString() == (Convert.ToDouble(dtBKharid.Rows[i]["Quantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"])).ToString()
                                       && dtBTS.Rows[j]["depo"].ToString() == dtBKharid.Rows[i]["depoPK"].ToString())
                                    {
                                        outRemain1 = Convert.ToDouble(dtBTS.Rows[j]["outRemain"]);
                                    }
                                }

                                SHBody.Reset();
                                SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                                SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                                SHBody.SHBody_bedehkar = outRemain1;
                                SHBody.SHBody_bestankar = 0;
                                SHBody.SHBody_description = "بهای تمام شده " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " | فاکتور برگشت از خرید " + dtBKharid.Rows[0]["factorCode"];
                                SHBody.SHBody_FPCode = fpCode;
                                SHBody.SHBody_headerPK = headerPKMK;
                                SHBody.SHBody_kol = defKol;
                                SHBody.SHBody_moeen = defMoeen;
                                SHBody.SHBody_status = 2;
                                SHBody.SHBody_tafsili1 = defTafsili1;
                                SHBody.SHBody_tafsili2 = defTafsili2;
                                SHBody.SHBody_tafsili3 = defTafsili3;
                                SHBody.SHBody_tafsili4 = defTafsili4;
                                SHBody.SHBody_type = 44;
                                SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["headerPK"]);
                                SHBody.SHBody_sourceState = 2;
                                SHBody.SHBody_bedBes = 1;
                                SHBody.SHBody_relatedSanadType = "bkharid";
                                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                                SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                                SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, headerPKMK, (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 44, "bahayetamamshodeh", "بهای تمام شده");


                                //ensert bahayetamamshodeh
                                Class1.CreateMaliCodes2(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                                        "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);


                                type = string.Empty;
                                if (mojoodiTafsili4 == 0)
                                {
                                    type = "tafsili4";
                                }
                                if (mojoodiTafsili3 == 0)
                                {
                                    type = "tafsili3";
                                }
                                if (mojoodiTafsili2 == 0)
                                {
                                    type = "tafsili2";
                                }
                                if (mojoodiTafsili1 == 0)
                                {
                                    type = "tafsili1";
                                }
                                if (mojoodiMoeen == 0)
                                {
                                    type = "moeen";
                                }
                                if (mojoodiKol == 0)
                                {
                                    type = "kol";
                                }
                                if (type == "kol")
                                {
                                    dtMoeenTmp = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                                    mojoodiKol = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "moeen")
                                {
                                    // This inventory-side moeen lookup uses the depo code and
                                    // mojoodiKol as parent, without the depo name.
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and kolpk = " + mojoodiKol + " and fpcode = " + fpCode); ;
                                    mojoodiMoeen = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili1")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode); ;
                                    mojoodiTafsili1 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili2")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode); ;
                                    mojoodiTafsili2 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili3")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    mojoodiTafsili3 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili4")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    mojoodiTafsili4 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }

                                Class1.CreateMaliCodes2(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4,
                                    Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                                    "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);

                                //define moeen kala
                                bahaTamamShodeh = new long[6];
                                bahaTamamShodeh = FindMojoodiyeKala(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["Code"]),
                                    Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                                    dtBKharid.Rows[i]["name"].ToString(),
                                     fpCode, Convert.ToInt64(dtBKharid.Rows[i]["productPK"]));
                                mojoodiKol = bahaTamamShodeh[0];
                                mojoodiMoeen = bahaTamamShodeh[1];
                                mojoodiTafsili1 = bahaTamamShodeh[2];
                                mojoodiTafsili2 = bahaTamamShodeh[3];
                                mojoodiTafsili3 = bahaTamamShodeh[4];
                                mojoodiTafsili4 = bahaTamamShodeh[5];








                                SHBody.Reset();
                                SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                                SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                                SHBody.SHBody_bedehkar = 0;
                                // The inventory credit repeats outRemain1 so that it offsets the
                                // cost debit written just before it under the same header.
                                SHBody.SHBody_bestankar = outRemain1;
                                SHBody.SHBody_description = "بهای تمام شده " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " | فاکتور برگشت از خرید " + dtBKharid.Rows[0]["factorCode"];
                                SHBody.SHBody_FPCode = fpCode;
                                SHBody.SHBody_headerPK = headerPKMK;
                                SHBody.SHBody_kol = mojoodiKol;
                                SHBody.SHBody_moeen = mojoodiMoeen;
                                SHBody.SHBody_status = 2;
                                SHBody.SHBody_tafsili1 = mojoodiTafsili1;
                                SHBody.SHBody_tafsili2 = mojoodiTafsili2;
                                SHBody.SHBody_tafsili3 = mojoodiTafsili3;
                                SHBody.SHBody_tafsili4 = mojoodiTafsili4;
                                SHBody.SHBody_type = 44;
                                SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["HeaderPK"]);
                                SHBody.SHBody_sourceState = 0;
                                SHBody.SHBody_bedBes = 2;
                                SHBody.SHBody_relatedSanadType = "bkharid";
                                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                                SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                                SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, headerPKMK, (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 44, "bahayetamamshodeh", "بهای تمام شده");




                            }
                        }
                    }

                    //takhfif
                    double takhfif = 0;
                    // The discount is computed only after all lines are posted. A percentage
                    // discount reads the factorBody sum again from the database, using the header
                    // pk taken from Rows[0].
                    if (dtBKharid.Rows[0]["takhfifTypeAll"].ToString() == "2")
                    {
                        DataTable dtFactorprice = new DataTable();
                        dtFactorprice = MainAction.PublicSelect("select sum(totalPrice2) as totalPrice from factorBody where headercode = " + dtBKharid.Rows[0]["pk"]);
                        takhfif = Convert.ToDouble(dtFactorprice.Rows[0]["totalPrice"]) * Convert.ToDouble(dtBKharid.Rows[0]["takhfifPriceAll"]) / 100;
                    }
                    else if (dtBKharid.Rows[0]["takhfifTypeAll"].ToString() == "1")
                    {
                        takhfif = Convert.ToDouble(dtBKharid.Rows[0]["takhfifPriceAll"]);
                    }
                    SHBody.Reset();
                    SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                    SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                    // The closing debit is the accumulated totalprice1 minus the discount. With no
                    // lines posted at all, the early return above means this row is never written
                    // on its own.
                    SHBody.SHBody_bedehkar = mabdAmount - takhfif;
                    SHBody.SHBody_bestankar = 0;
                    SHBody.SHBody_description = "برگشت کالا به  " + dtCustomerDetail.Rows[0]["haFamily"] + " " + dtCustomerDetail.Rows[0]["haName"] + " " + dtCustomerDetail.Rows[0]["hoName"] + " طی فاکتور شماره " + dtBKharid.Rows[0]["factorCode"];
                    SHBody.SHBody_FPCode = fpCode;
                    SHBody.SHBody_headerPK = headerPKMK;
                    SHBody.SHBody_kol = bedKol;
                    SHBody.SHBody_moeen = bedMoeen;
                    SHBody.SHBody_status = 2;
                    SHBody.SHBody_tafsili1 = bedTafsili1;
                    SHBody.SHBody_tafsili2 = bedTafsili2;
                    SHBody.SHBody_tafsili3 = bedTafsili3;
                    SHBody.SHBody_tafsili4 = bedTafsili4;
                    SHBody.SHBody_type = 7;
                    SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[0]["headerPK"]);
                    SHBody.SHBody_sourceState = 0;
                    SHBody.SHBody_bedBes = 1;
                    SHBody.SHBody_relatedSanadType = "bkharid";
                    SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                    SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                    SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, headerPKMK, (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 7, "factorbkharid", "فاکتور برگشت از خرید");
                }
                else
                {
                    //insert mande hesab
                    DataTable dtCustomerDetail = new DataTable();
                    // The contact lookup and the bed* assignment come before the loop, as in the
                    // other blocks, so the closing debit account does not depend on any line.
                    dtCustomerDetail = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts where pk = " + dtBKharid.Rows[0]["customerPK"] + " and fpCode = " + fpCode);
                    bedKol = Convert.ToInt64(dtCustomerDetail.Rows[0]["kol"]);
                    bedMoeen = Convert.ToInt64(dtCustomerDetail.Rows[0]["moeen"]);
                    bedTafsili1 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili1"]);
                    bedTafsili2 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili2"]);
                    bedTafsili3 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili3"]);
                    bedTafsili4 = Convert.ToInt64(dtCustomerDetail.Rows[0]["tafsili4"]);

                    DataTable dtSetHPeymaneh = new DataTable();
                    DataTable dtUnitDetail = new DataTable();
                    double scale = 0;
                    double mabdAmount = 0;
                    // This loop matches the other two except that every row's headerPK and
                    // ShenavarToSH header come from advTbl, not from a newly created header.
                    for (int i = 0; i < dtBKharid.Rows.Count; i++)
                    {
                        //insert mojoodiye kala
                        if (mojoodiyeKala.Rows[0]["type"].ToString() == "advari")
                        {
                            // The "advari" credit account comes from BKharidDefCodes. With no row
                            // for fpCode, all six bes* levels become 0 for this line.
                            dtSetHPeymaneh.Rows.Clear();
                            dtSetHPeymaneh = MainAction.PublicSelect("select * from BKharidDefCodes where fpCode = " + fpCode);
                            if (dtSetHPeymaneh.Rows.Count < 1)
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
                                besKol = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["kol"]);
                                besMoeen = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Moeen"]);
                                besTafsili1 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili1"]);
                                besTafsili2 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili2"]);
                                besTafsili3 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili3"]);
                                besTafsili4 = Convert.ToInt64(dtSetHPeymaneh.Rows[0]["Tafsili4"]);
                            }
                        }
                        else if (mojoodiyeKala.Rows[0]["type"].ToString() == "daemi")
                        {
                            string type = string.Empty;
                            long defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3;
                            long defTafsili4 = 0;
                            // dtBMK row 0 seeds the depo and product resolution for the credit
                            // account here as well. The firstXMK statics are set to the same
                            // values before being copied back.
                            defKol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                            defMoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                            defTafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                            defTafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                            defTafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                            defTafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                            firstkolMK = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                            firstmoeenMK = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                            firsttafsili1MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                            firsttafsili2MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                            firsttafsili3MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                            firsttafsili4MK = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);



                            defKol = firstkolMK;
                            defMoeen = firstmoeenMK;
                            defTafsili1 = firsttafsili1MK;
                            defTafsili2 = firsttafsili2MK;
                            defTafsili3 = firsttafsili3MK;
                            defTafsili4 = firsttafsili4MK;

                            DataTable dtDepoDetail = new DataTable();
                            dtDepoDetail = MainAction.PublicSelect("select * from depo where pk = " + dtBKharid.Rows[i]["depoPK"]);
                            Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                              "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);
                            DataTable tmpdt = new DataTable();


                            if (defTafsili4 == 0)
                            {
                                type = "tafsili4";
                            }
                            if (defTafsili3 == 0)
                            {
                                type = "tafsili3";
                            }
                            if (defTafsili2 == 0)
                            {
                                type = "tafsili2";
                            }
                            if (defTafsili1 == 0)
                            {
                                type = "tafsili1";
                            }
                            if (defMoeen == 0)
                            {
                                type = "moeen";
                            }
                            if (defKol == 0)
                            {
                                type = "kol";
                            }
                            if (type == "kol")
                            {
                                tmpdt = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                                defKol = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "moeen")
                            {
                                // This moeen lookup filters on depo code, kolpk and fpCode only,
                                // like the one in branch "1", not on the depo name.
                                tmpdt = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and kolpk = " + defKol + " and fpcode = " + fpCode);
                                defMoeen = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "tafsili1")
                            {
                                tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili1 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "tafsili2")
                            {
                                tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili2 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "tafsili3")
                            {
                                tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili3 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }
                            if (type == "tafsili4")
                            {
                                tmpdt = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                defTafsili4 = Convert.ToInt64(tmpdt.Rows[0]["pk"]);
                            }


                            Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                                   "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);


                            //define moeen kala
                            long[] mojoodi = new long[6];
                            mojoodi = FindMojoodiyeKala(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["Code"]),
                                Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                                dtBKharid.Rows[i]["name"].ToString(),
                                 fpCode, Convert.ToInt64(dtBKharid.Rows[i]["productPK"]));
                            besKol = mojoodi[0];
                            besMoeen = mojoodi[1];
                            besTafsili1 = mojoodi[2];
                            besTafsili2 = mojoodi[3];
                            besTafsili3 = mojoodi[4];
                            besTafsili4 = mojoodi[5];
                        }
                        dtUnitDetail.Rows.Clear();
                        dtUnitDetail = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBKharid.Rows[i]["productpk"]);
                        // Example: 1 big unit, littleScale 10, 4 little units and thirdScale 1
                        // give (1 * 10 + 4) * 1 = 14 in the description.
                        scale = (Convert.ToDouble(dtBKharid.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["littleScale"]) + Convert.ToDouble(dtBKharid.Rows[i]["littleUnitQuantity"])) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"]);
                        SHBody.Reset();
                        SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                        SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                        SHBody.SHBody_bedehkar = 0;
                        SHBody.SHBody_bestankar = Convert.ToDouble(dtBKharid.Rows[i]["totalprice1"]);
                        SHBody.SHBody_description = "برگشت " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " به " + dtCustomerDetail.Rows[0]["haFamily"]
                        + " " + dtCustomerDetail.Rows[0]["haName"] + " " + dtCustomerDetail.Rows[0]["hoName"] + " طی فاکتور شماره " + dtBKharid.Rows[i]["factorCode"];
                        SHBody.SHBody_FPCode = fpCode;
                        // The existing header's pk is converted from advTbl on every use rather
                        // than stored. All rows written in this block land under that one header.
                        SHBody.SHBody_headerPK = Convert.ToInt64(advTbl.Rows[0]["pk"]); ;
                        SHBody.SHBody_kol = besKol;
                        SHBody.SHBody_moeen = besMoeen;
                        SHBody.SHBody_status = 2;
                        SHBody.SHBody_tafsili1 = besTafsili1;
                        SHBody.SHBody_tafsili2 = besTafsili2;
                        SHBody.SHBody_tafsili3 = besTafsili3;
                        SHBody.SHBody_tafsili4 = besTafsili4;
                        SHBody.SHBody_type = 7;
                        SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["headerpk"]);
                        SHBody.SHBody_sourceState = 1;
                        SHBody.SHBody_bedBes = 2;
                        SHBody.SHBody_relatedSanadType = "bkharid";
                        SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                        SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                        SHBody.Insert(PublicVars.publicConString);
                        // ShenavarToSH receives the existing header pk and the body reference
                        // derived from maxNumber just after this Insert.
                        Class1.ShenavarToSH(shenavar, Convert.ToInt64(advTbl.Rows[0]["pk"]), (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 7, "factorbkharid", "فاکتور برگشت از خرید");



                        mabdAmount += Convert.ToDouble(dtBKharid.Rows[i]["totalprice1"]);
                        // The cost-of-goods pair is tied to both the header row and the current
                        // line being factor or evbera. Other lines add only their credit and their
                        // share of mabdAmount.
                        if (dtBKharid.Rows[0]["recordType"].ToString() == "factor" || dtBKharid.Rows[0]["recordType"].ToString() == "evbera")
                        {
                            DataTable dtDefMK = new DataTable();
                            // The inventory defaults for the second row of the pair come from
                            // mojoodiyekalaDefCodes row 0, which must exist for fpCode.
                            dtDefMK = MainAction.PublicSelect("select * from mojoodiyekalaDefCodes where fpCode = " + fpCode);
                            string type = string.Empty;
                            long defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3;
                            long defTafsili4 = 0;
                            long mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3;
                            long mojoodiTafsili4 = 0;
                            defKol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                            defMoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                            defTafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                            defTafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                            defTafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                            defTafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                            firstkol = Convert.ToInt64(dtBMK.Rows[0]["kol"]);
                            firstmoeen = Convert.ToInt64(dtBMK.Rows[0]["moeen"]);
                            firsttafsili1 = Convert.ToInt64(dtBMK.Rows[0]["tafsili1"]);
                            firsttafsili2 = Convert.ToInt64(dtBMK.Rows[0]["tafsili2"]);
                            firsttafsili3 = Convert.ToInt64(dtBMK.Rows[0]["tafsili3"]);
                            firsttafsili4 = Convert.ToInt64(dtBMK.Rows[0]["tafsili4"]);

                            mojoodiKol = Convert.ToInt64(dtDefMK.Rows[0]["kol"]);
                            mojoodiMoeen = Convert.ToInt64(dtDefMK.Rows[0]["moeen"]);
                            mojoodiTafsili1 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili1"]);
                            mojoodiTafsili2 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili2"]);
                            mojoodiTafsili3 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili3"]);
                            mojoodiTafsili4 = Convert.ToInt64(dtDefMK.Rows[0]["tafsili4"]);

                            firstkolMK = Convert.ToInt64(dtDefMK.Rows[0]["kol"]);
                            firstmoeenMK = Convert.ToInt64(dtDefMK.Rows[0]["moeen"]);
                            firsttafsili1MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili1"]);
                            firsttafsili2MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili2"]);
                            firsttafsili3MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili3"]);
                            firsttafsili4MK = Convert.ToInt64(dtDefMK.Rows[0]["tafsili4"]);




                            if (dtBKharid.Rows[i]["recordType"].ToString() == "factor" || dtBKharid.Rows[i]["recordType"].ToString() == "evbera")
                            {
                                defKol = firstkol;
                                defMoeen = firstmoeen;
                                defTafsili1 = firsttafsili1;
                                defTafsili2 = firsttafsili2;
                                defTafsili3 = firsttafsili3;
                                defTafsili4 = firsttafsili4;


                                mojoodiKol = firstkolMK;
                                mojoodiMoeen = firstmoeenMK;
                                mojoodiTafsili1 = firsttafsili1MK;
                                mojoodiTafsili2 = firsttafsili2MK;
                                mojoodiTafsili3 = firsttafsili3MK;
                                mojoodiTafsili4 = firsttafsili4MK;

                                DataTable dtDepoDetail = new DataTable();
                                dtDepoDetail = MainAction.PublicSelect("select * from depo where pk = " + dtBKharid.Rows[i]["depoPK"]);
                                Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                                    "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);
                                DataTable dtMoeenTmp = new DataTable();


                                if (defTafsili4 == 0)
                                {
                                    type = "tafsili4";
                                }
                                if (defTafsili3 == 0)
                                {
                                    type = "tafsili3";
                                }
                                if (defTafsili2 == 0)
                                {
                                    type = "tafsili2";
                                }
                                if (defTafsili1 == 0)
                                {
                                    type = "tafsili1";
                                }
                                if (defMoeen == 0)
                                {
                                    type = "moeen";
                                }
                                if (defKol == 0)
                                {
                                    type = "kol";
                                }
                                if (type == "kol")
                                {
                                    dtMoeenTmp = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                                    defKol = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "moeen")
                                {
                                    // At moeen level the cost side matches on depo code, depo
                                    // name, kolpk and fpCode. Its inventory-side counterpart
                                    // further down omits the name.
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and kolpk = " + defKol + " and fpcode = " + fpCode);
                                    defMoeen = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili1")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    defTafsili1 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili2")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    defTafsili2 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili3")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    defTafsili3 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili4")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    defTafsili4 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }

                                Class1.CreateMaliCodes2(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4,
                                    Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                                    "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);

                                //define moeen kala
                                long[] bahaTamamShodeh = new long[6];
                                // FindBahayetamamshodeh turns the resolved levels, product code
                                // and productName into the six-level cost-of-goods account used by
                                // the debit below.
                                bahaTamamShodeh = FindBahayetamamshodeh(defKol, defMoeen, defTafsili1, defTafsili2, defTafsili3, defTafsili4, Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                                    dtBKharid.Rows[i]["productName"].ToString(),
                                     fpCode);
                                defKol = bahaTamamShodeh[0];
                                defMoeen = bahaTamamShodeh[1];
                                defTafsili1 = bahaTamamShodeh[2];
                                defTafsili2 = bahaTamamShodeh[3];
                                defTafsili3 = bahaTamamShodeh[4];
                                defTafsili4 = bahaTamamShodeh[5];

                                //tensilopkakala

                                dtUnitDetail.Rows.Clear();
                                dtUnitDetail = MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsUnits.pk = productsScale.thirdUnit where productsScale.fpCode = " + fpCode + " and products.pk = " + dtBKharid.Rows[i]["productpk"]);
                                scale = (Convert.ToDouble(dtBKharid.Rows[i]["bigUnitQuantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["littleScale"]) + Convert.ToDouble(dtBKharid.Rows[i]["littleUnitQuantity"])) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"]);


                                DataTable dtBTSKala = new DataTable();
                                dtBTSKala.Columns.Add("productPK", typeof(long));
                                dtBTSKala.Columns.Add("depoPK", typeof(long));
                                dtBTSKala.Columns.Add("btsType", typeof(string));
                                DataRow dr;
                                dr = dtBTSKala.NewRow();
                                dr["productPK"] = dtBKharid.Rows[i]["productPK"];
                                dr["depoPK"] = dtBKharid.Rows[i]["depoPK"];
                                dr["btsType"] = string.Empty;
                                dtBTSKala.Rows.Add(dr);
                                Reports.BTS.BTS bts = new Reports.BTS.BTS();
                                // BTSCalc gets the one-row selection for this product and depo,
                                // the fixed date bounds, fpCode, an empty string argument and the
                                // shared connection string.
                                DataTable dtBTS = bts.BTSCalc(dtBTSKala, "1300/01/01", "1450/01/01", fpCode, "", PublicVars.publicConString);
                                double outRemain1 = 0;
                                for (int j = 0; j < dtBTS.Rows.Count; j++)
                                {
                                    if (dtBTS.Rows[j]["code"].ToString() == dtBKharid.Rows[i]["code"].ToString()
                                       && dtBTS.Rows[j]["outQuantity"].ToString() == (Convert.ToDouble(dtBKharid.Rows[i]["Quantity"]) * Convert.ToDouble(dtUnitDetail.Rows[0]["thirdScale"])).ToString()
                                       && dtBTS.Rows[j]["depo"].ToString() == dtBKharid.Rows[i]["depoPK"].ToString())
                                    {
                                        // The last BTS row that matches sets the amount. If none
                                        // matches, both rows of the pair are inserted with 0.
                                        outRemain1 = Convert.ToDouble(dtBTS.Rows[j]["outRemain"]);
                                    }
                                }

                                SHBody.Reset();
                                SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                                SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                                SHBody.SHBody_bedehkar = outRemain1;
                                SHBody.SHBody_bestankar = 0;
                                SHBody.SHBody_description = "بهای تمام شده " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " | فاکتور برگشت از خرید " + dtBKharid.Rows[0]["factorCode"];
                                SHBody.SHBody_FPCode = fpCode;
                                // The cost debit goes under the existing header from advTbl, not
                                // under headerPKMK, which is still 0 in this block.
                                SHBody.SHBody_headerPK = Convert.ToInt64(advTbl.Rows[0]["pk"]);
                                SHBody.SHBody_kol = defKol;
                                SHBody.SHBody_moeen = defMoeen;
                                SHBody.SHBody_status = 2;
                                SHBody.SHBody_tafsili1 = defTafsili1;
                                SHBody.SHBody_tafsili2 = defTafsili2;
                                SHBody.SHBody_tafsili3 = defTafsili3;
                                SHBody.SHBody_tafsili4 = defTafsili4;
                                SHBody.SHBody_type = 44;
                                SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["headerPK"]);
                                SHBody.SHBody_sourceState = 2;
                                SHBody.SHBody_bedBes = 1;
                                SHBody.SHBody_relatedSanadType = "bkharid";
                                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                                SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                                SHBody.Insert(PublicVars.publicConString);
                                // ShenavarToSH is tagged 44 and "bahayetamamshodeh" and must
                                // follow the Insert directly, because it reads the current maximum
                                // shbody pk.
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(advTbl.Rows[0]["pk"]), (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 44, "bahayetamamshodeh", "بهای تمام شده");


                                //ensert bahayetamamshodeh
                                Class1.CreateMaliCodes2(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["code"]), dtDepoDetail.Rows[0]["name"].ToString(),
                                        "depo", Convert.ToInt64(dtDepoDetail.Rows[0]["pk"]), fpCode);


                                // Clearing type here separates the inventory-side lookup from the
                                // cost-side one. Without it, a leftover level name would trigger a
                                // lookup even when every inventory level is set.
                                type = string.Empty;
                                if (mojoodiTafsili4 == 0)
                                {
                                    type = "tafsili4";
                                }
                                if (mojoodiTafsili3 == 0)
                                {
                                    type = "tafsili3";
                                }
                                if (mojoodiTafsili2 == 0)
                                {
                                    type = "tafsili2";
                                }
                                if (mojoodiTafsili1 == 0)
                                {
                                    type = "tafsili1";
                                }
                                if (mojoodiMoeen == 0)
                                {
                                    type = "moeen";
                                }
                                if (mojoodiKol == 0)
                                {
                                    type = "kol";
                                }
                                if (type == "kol")
                                {
                                    dtMoeenTmp = ParamSql.Select("select pk,code,name from kol where code = @p0 and name = @p1 and fpcode = @p2", dtDepoDetail.Rows[0]["code"], dtDepoDetail.Rows[0]["name"].ToString(), fpCode);
                                    mojoodiKol = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "moeen")
                                {
                                    // The inventory-side moeen match uses depo code, mojoodiKol
                                    // and fpCode, and the first returned row supplies
                                    // mojoodiMoeen.
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from moeen where code = " + dtDepoDetail.Rows[0]["code"] + " and kolpk = " + mojoodiKol + " and fpcode = " + fpCode); ;
                                    mojoodiMoeen = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili1")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili1 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode); ;
                                    mojoodiTafsili1 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili2")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili2 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode); ;
                                    mojoodiTafsili2 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili3")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili3 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    mojoodiTafsili3 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }
                                if (type == "tafsili4")
                                {
                                    dtMoeenTmp = MainAction.PublicSelect("select pk,code,name from tafsili4 where code = " + dtDepoDetail.Rows[0]["code"] + " and name = '" + dtDepoDetail.Rows[0]["name"].ToString().Replace("'", "''") + "' and fpcode = " + fpCode);
                                    mojoodiTafsili4 = Convert.ToInt64(dtMoeenTmp.Rows[0]["pk"]);
                                }

                                Class1.CreateMaliCodes2(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4,
                                    Convert.ToInt64(dtBKharid.Rows[i]["productcode"]), dtBKharid.Rows[i]["name"].ToString(),
                                    "products", Convert.ToInt64(dtBKharid.Rows[i]["productPK"]), fpCode);

                                //define moeen kala
                                bahaTamamShodeh = new long[6];
                                // The inventory account of the credit row is resolved through
                                // FindMojoodiyeKala with the depo code and product pk, the same
                                // inputs as the "daemi" credit path.
                                bahaTamamShodeh = FindMojoodiyeKala(mojoodiKol, mojoodiMoeen, mojoodiTafsili1, mojoodiTafsili2, mojoodiTafsili3, mojoodiTafsili4, Convert.ToInt64(dtDepoDetail.Rows[0]["Code"]),
                                    Convert.ToInt64(dtBKharid.Rows[i]["productCode"]),
                                    dtBKharid.Rows[i]["name"].ToString(),
                                     fpCode, Convert.ToInt64(dtBKharid.Rows[i]["productPK"]));
                                mojoodiKol = bahaTamamShodeh[0];
                                mojoodiMoeen = bahaTamamShodeh[1];
                                mojoodiTafsili1 = bahaTamamShodeh[2];
                                mojoodiTafsili2 = bahaTamamShodeh[3];
                                mojoodiTafsili3 = bahaTamamShodeh[4];
                                mojoodiTafsili4 = bahaTamamShodeh[5];








                                SHBody.Reset();
                                SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                                SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                                SHBody.SHBody_bedehkar = 0;
                                SHBody.SHBody_bestankar = outRemain1;
                                SHBody.SHBody_description = "بهای تمام شده " + scale + " " + dtUnitDetail.Rows[0]["unitName"] + " " + dtBKharid.Rows[i]["name"] + " | فاکتور برگشت از خرید " + dtBKharid.Rows[0]["factorCode"];
                                SHBody.SHBody_FPCode = fpCode;
                                // The inventory credit also goes under the existing header, so
                                // both rows of the pair share one voucher.
                                SHBody.SHBody_headerPK = Convert.ToInt64(advTbl.Rows[0]["pk"]); ;
                                SHBody.SHBody_kol = mojoodiKol;
                                SHBody.SHBody_moeen = mojoodiMoeen;
                                SHBody.SHBody_status = 2;
                                SHBody.SHBody_tafsili1 = mojoodiTafsili1;
                                SHBody.SHBody_tafsili2 = mojoodiTafsili2;
                                SHBody.SHBody_tafsili3 = mojoodiTafsili3;
                                SHBody.SHBody_tafsili4 = mojoodiTafsili4;
                                SHBody.SHBody_type = 44;
                                SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[i]["HeaderPK"]);
                                SHBody.SHBody_sourceState = 0;
                                SHBody.SHBody_bedBes = 2;
                                SHBody.SHBody_relatedSanadType = "bkharid";
                                SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                                SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                                SHBody.Insert(PublicVars.publicConString);
                                Class1.ShenavarToSH(shenavar, Convert.ToInt64(advTbl.Rows[0]["pk"]), (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 44, "bahayetamamshodeh", "بهای تمام شده");




                            }
                        }
                    }

                    //takhfif
                    double takhfif = 0;
                    // A percentage discount in this block is computed from the same factorBody sum
                    // as in the other blocks. Example: a sum of 800,000 with takhfifPriceAll 10
                    // gives 80,000.
                    if (dtBKharid.Rows[0]["takhfifTypeAll"].ToString() == "2")
                    {
                        DataTable dtFactorprice = new DataTable();
                        dtFactorprice = MainAction.PublicSelect("select sum(totalPrice2) as totalPrice from factorBody where headercode = " + dtBKharid.Rows[0]["pk"]);
                        takhfif = Convert.ToDouble(dtFactorprice.Rows[0]["totalPrice"]) * Convert.ToDouble(dtBKharid.Rows[0]["takhfifPriceAll"]) / 100;
                    }
                    else if (dtBKharid.Rows[0]["takhfifTypeAll"].ToString() == "1")
                    {
                        takhfif = Convert.ToDouble(dtBKharid.Rows[0]["takhfifPriceAll"]);
                    }
                    SHBody.Reset();
                    SHBody.SHBody_atf = dtBKharid.Rows[0]["code"].ToString();
                    SHBody.SHBody_baseSanadDate = dtBKharid.Rows[0]["date"].ToString();
                    // Example: line totals of 300,000 and 200,000 with a fixed discount of 20,000
                    // give a closing debit of 480,000 on the contact's account under the existing
                    // header.
                    SHBody.SHBody_bedehkar = mabdAmount - takhfif;
                    SHBody.SHBody_bestankar = 0;
                    SHBody.SHBody_description = "برگشت کالا به  " + dtCustomerDetail.Rows[0]["haFamily"] + " " + dtCustomerDetail.Rows[0]["haName"] + " " + dtCustomerDetail.Rows[0]["hoName"] + " طی فاکتور شماره " + dtBKharid.Rows[0]["factorCode"];
                    SHBody.SHBody_FPCode = fpCode;
                    SHBody.SHBody_headerPK = Convert.ToInt64(advTbl.Rows[0]["pk"]); ;
                    SHBody.SHBody_kol = bedKol;
                    SHBody.SHBody_moeen = bedMoeen;
                    SHBody.SHBody_status = 2;
                    SHBody.SHBody_tafsili1 = bedTafsili1;
                    SHBody.SHBody_tafsili2 = bedTafsili2;
                    SHBody.SHBody_tafsili3 = bedTafsili3;
                    SHBody.SHBody_tafsili4 = bedTafsili4;
                    SHBody.SHBody_type = 7;
                    SHBody.SHBody_sourcePK = Convert.ToInt64(dtBKharid.Rows[0]["headerPK"]);
                    SHBody.SHBody_sourceState = 0;
                    SHBody.SHBody_bedBes = 1;
                    SHBody.SHBody_relatedSanadType = "bkharid";
                    SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dtBKharid.Rows[0]["factorCode"]);
                    SHBody.SHBody_relatedSanadDes = "برگشت خرید " + dtBKharid.Rows[0]["factorCode"];
                    SHBody.Insert(PublicVars.publicConString);
                    // The closing row is linked like the line credits, with type 7 and the
                    // "factorbkharid" tag, under the existing header pk. The method ends after
                    // this, without returning a value.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(advTbl.Rows[0]["pk"]), (Convert.ToInt64(cls1.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString)) - 1), 7, "factorbkharid", "فاکتور برگشت از خرید");
                }
            }
        }
    }
}
