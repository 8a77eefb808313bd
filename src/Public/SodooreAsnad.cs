/*
 * Rebuilds the accounting voucher entries posted for a source document, and recalculates prices
 * for warehouse transfers and production orders. Each SodooreAsnad method works in three steps. It
 * first removes the shenavartosh rows attached to the document's voucher body rows. It then
 * removes those body rows and any voucher header they leave empty. Only after that does it call
 * the generators that post new entries. DeleteShenavar has to run before Delete or
 * DeleteWithSomeType, because it finds shenavartosh rows through the shbody rows those two remove.
 * OptimizeBTS separately walks transfers and production orders in date order and writes back
 * prices computed by Reports.BTS.BTS; every select and delete is limited to the fiscal period in
 * Public.PublicVars.fpCode.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Management;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Public static, so a single set of these values is shared by every instance and every
        /// caller in the process.
        /// </summary>
        public static long
kol,
moeen,
tafsili1,
tafsili2,
tafsili3,
firstkol,
firstmoeen,
firsttafsili1,
firsttafsili2,
firsttafsili3,
firstkolMK,
firstmoeenMK,
firsttafsili1MK,
firsttafsili2MK,
firsttafsili3MK,
bedKol,
bedMoeen,
bedTafsili1,
bedTafsili2,
bedTafsili3,
bedTafsili4,
besKol,
besMoeen,
besTafsili1,
besTafsili2,
besTafsili3;

        public static string text;

        /// <summary>
        /// Clears the entries of types 38 and 54 posted under this source pk, then regenerates them
        /// through PAmani and HazinehFactorPAmani, which take pk as a string.
        /// </summary>
        public void SodooreAsnadPAmani(long pk, DataTable shenavarTbl)
        {
            ArrayList type = new ArrayList();
            type.Add(38);
            type.Add(54);

            // Must come before DeleteWithSomeType. Shenavartosh rows are located by the pk of
            // their shbody row, so once the body rows are deleted these could no longer be found.
            DeleteShenavar(pk, 38, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 54, Public.PublicVars.fpCode);

            DeleteWithSomeType(pk, type, Public.PublicVars.fpCode);

            PAmani(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            HazinehFactorPAmani(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
        }
        /// <summary>
        /// Same sequence as SodooreAsnadPAmani, for types 39 and 53, regenerated through DAmani and
        /// HazinehFactorDAmani.
        /// </summary>
        public void SodooreAsnadDAmani(long pk, DataTable shenavarTbl)
        {
            ArrayList type = new ArrayList();
            type.Add(39);
            type.Add(53);

            DeleteShenavar(pk, 39, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 53, Public.PublicVars.fpCode);

            DeleteWithSomeType(pk, type, Public.PublicVars.fpCode);

            DAmani(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            HazinehFactorDAmani(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
        }
        /// <summary>
        /// Same pattern for types 7, 11, 15, 19, 44 and 52, and for 11 and 19 under each invoice line's
        /// pk. The four generators write their entries in this order after the clean-up.
        /// </summary>
        public void SodooreAsnadBKharid(long pk, DataTable shenavarTbl)
        {
            PublicFunction func = new PublicFunction();
            ArrayList type = new ArrayList();
            type.Add(7);
            type.Add(11);
            type.Add(15);
            type.Add(19);
            type.Add(52);
            type.Add(44);

            DeleteShenavar(pk, 7, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 11, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 15, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 19, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 52, Public.PublicVars.fpCode);
            // Only type 44 gets the kind. For the other types OfKind's condition lets every row
            // through, so passing the kind there would change nothing.
            DeleteShenavar(pk, 44, Public.PublicVars.fpCode, "bkharid");
            // Reads the pk of every factorBody row whose headerCode is this invoice. For each
            // line, its shenavartosh rows are cleared before its body rows, as the order rule
            // requires. No kind is passed because neither 11 nor 19 is type 44.
            foreach (DataRow line in ParamSql.Select("select pk from factorBody where headerCode = @p0", pk).Rows)
                foreach (int kind in new[] { 11, 19 })
                {
                    DeleteShenavar(Convert.ToInt64(line["pk"]), kind, Public.PublicVars.fpCode);
                    Delete(Convert.ToInt64(line["pk"]), kind, Public.PublicVars.fpCode);
                }

            // The kind is needed here because 44 is in the list. Without it, a type-44 row tagged
            // for another invoice kind under the same source pk would also be deleted.
            DeleteWithSomeType(pk, type, Public.PublicVars.fpCode, "bkharid");

            BKharid(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            AFBKharid(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            HazinehFactorBKharid(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            TakhfifatBKharid(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
        }
        /// <summary>
        /// Same pattern for types 6, 9, 13, 17, 44 and 51, and for 6, 9, 17 and 44 under each invoice line's pk.
        /// </summary>
        public void SodooreAsnadBForoosh(long pk, DataTable shenavarTbl)
        {
            PublicFunction func = new PublicFunction();
            ArrayList type = new ArrayList();
            type.Add(6);
            type.Add(9);
            type.Add(13);
            type.Add(17);
            type.Add(51);
            type.Add(44);

            DeleteShenavar(pk, 6, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 9, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 13, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 17, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 51, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 44, Public.PublicVars.fpCode, "bforoosh");
            // Type 44 is among the per-line types here, so the kind goes to both per-line calls. A
            // type-44 row under a line pk is then removed only when its relatedSanadType is
            // 'bforoosh'.
            foreach (DataRow line in ParamSql.Select("select pk from factorBody where headerCode = @p0", pk).Rows)
                foreach (int kind in new[] { 6, 9, 17, 44 })
                {
                    DeleteShenavar(Convert.ToInt64(line["pk"]), kind, Public.PublicVars.fpCode, "bforoosh");
                    Delete(Convert.ToInt64(line["pk"]), kind, Public.PublicVars.fpCode, "bforoosh");
                }

            DeleteWithSomeType(pk, type, Public.PublicVars.fpCode, "bforoosh");

            // The four generators run only after every delete above has finished, so they never
            // see the old rows of these types.
            BForoosh(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            AFBForoosh(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            HazinehFactorBForoosh(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            TakhfifatBForoosh(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
        }
        /// <summary>
        /// Same pattern for types 5, 10, 14, 18 and 50, and for 10 and 18 under each invoice line's pk.
        /// </summary>
        public void SodooreAsnadKharid(long pk, DataTable shenavarTbl)
        {
            // Types 10 and 18 are also cleared under each invoice line's pk further down. No type
            // 44 is involved, so no kind is passed anywhere in this method.
            ArrayList type = new ArrayList();
            type.Add(5);
            type.Add(10);
            type.Add(14);
            type.Add(18);
            type.Add(50);

            DeleteShenavar(pk, 5, Public.PublicVars.fpCode);

            DeleteShenavar(pk, 10, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 14, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 18, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 50, Public.PublicVars.fpCode);
            // Per line, the shenavartosh rows are deleted first and then the body rows and emptied
            // headers, in the same order as at invoice level.
            foreach (DataRow line in ParamSql.Select("select pk from factorBody where headerCode = @p0", pk).Rows)
                foreach (int kind in new[] { 10, 18 })
                {
                    DeleteShenavar(Convert.ToInt64(line["pk"]), kind, Public.PublicVars.fpCode);
                    Delete(Convert.ToInt64(line["pk"]), kind, Public.PublicVars.fpCode);
                }

            DeleteWithSomeType(pk, type, Public.PublicVars.fpCode);

            Kharid(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            AFKharid(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            HazinehFactorKharid(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            TakhfifatKharid(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
        }
        /// <summary>
        /// Same pattern for types 4, 8, 12, 16, 49 and 59, and for 8, 16, 44 and 59 under each invoice
        /// line's pk, which TakhfifatForoosh, AFForoosh, Foroosh and ForooshPoorsant post them under.
        /// It also generates the commission entries through ForooshPoorsant.
        /// </summary>
        public void SodooreAsnadForoosh(long pk, DataTable shenavarTbl)
        {
            ArrayList type = new ArrayList();
            type.Add(4);
            type.Add(8);
            type.Add(12);
            type.Add(16);
            type.Add(49);
            type.Add(59);

            // The header-level deletes for 49 and 59 come after the per-line loop. That is fine
            // because each DeleteShenavar only has to run before DeleteWithSomeType.
            DeleteShenavar(pk, 4, Public.PublicVars.fpCode);

            DeleteShenavar(pk, 8, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 12, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 16, Public.PublicVars.fpCode);
            // Per-line deletes include 44 and pass 'foroosh', so type-44 rows under a line pk are
            // removed only when tagged for sales. Types 8, 16 and 59 are unaffected by the kind.
            foreach (DataRow line in ParamSql.Select("select pk from factorBody where headerCode = @p0", pk).Rows)
                foreach (int kind in new[] { 8, 16, 44, 59 })
                {
                    DeleteShenavar(Convert.ToInt64(line["pk"]), kind, Public.PublicVars.fpCode, "foroosh");
                    Delete(Convert.ToInt64(line["pk"]), kind, Public.PublicVars.fpCode, "foroosh");
                }
            DeleteShenavar(pk, 49, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 59, Public.PublicVars.fpCode);

            // No kind is passed here, and the list holds no type 44, so OfKind would change
            // nothing anyway.
            DeleteWithSomeType(pk, type, Public.PublicVars.fpCode);

            Foroosh(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            AFForoosh(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            ForooshPoorsant(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            HazinehFactorForoosh(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
            TakhfifatForoosh(pk.ToString(), shenavarTbl, Public.PublicVars.fpCode);
        }
        /// <summary>
        /// Clears types 27, 28, 29, 30, 40 and 68 for the payment pk, then regenerates them with
        /// six generators. Unlike the invoice generators, these take pk as a long.
        /// </summary>
        public void SodooreAsnadPardakht(long pk, DataTable shenavarTbl)
        {
            ArrayList type = new ArrayList();
            type.Add(27);
            type.Add(28);
            type.Add(29);
            type.Add(30);
            type.Add(40);
            type.Add(68);

            DeleteShenavar(pk, 27, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 28, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 29, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 30, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 40, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 68, Public.PublicVars.fpCode);

            DeleteWithSomeType(pk, type, Public.PublicVars.fpCode);

            PardakhtBank(pk, shenavarTbl, Public.PublicVars.fpCode);
            PardakhtChequeCustomer(pk, shenavarTbl, Public.PublicVars.fpCode);
            PardakhtChequeUs(pk, shenavarTbl, Public.PublicVars.fpCode);
            PardakhtHesab(pk, shenavarTbl, Public.PublicVars.fpCode);
            PardakhtNaqd(pk, shenavarTbl, Public.PublicVars.fpCode);
            PardakhtTakhfif(pk, shenavarTbl, Public.PublicVars.fpCode);

        }
        /// <summary>
        /// Clears types 2, 24, 25, 43 and 69 for the receipt pk, then regenerates them with five
        /// generators that take pk as a long.
        /// </summary>
        public void SodooreAsnadDaryaft(long pk, DataTable shenavarTbl)
        {
            ArrayList type = new ArrayList();
            type.Add(2);
            type.Add(24);
            type.Add(25);
            type.Add(43);
            type.Add(69);


            DeleteShenavar(pk, 2, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 24, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 25, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 43, Public.PublicVars.fpCode);
            DeleteShenavar(pk, 69, Public.PublicVars.fpCode);

            DeleteWithSomeType(pk, type, Public.PublicVars.fpCode);

            DaryaftBank(pk, shenavarTbl, Public.PublicVars.fpCode);
            DaryaftCheque(pk, shenavarTbl, Public.PublicVars.fpCode);
            DaryaftHesab(pk, shenavarTbl, Public.PublicVars.fpCode);
            DaryaftNaqd(pk, shenavarTbl, Public.PublicVars.fpCode);
            DaryaftTakhfif(pk, shenavarTbl, Public.PublicVars.fpCode);
        }
        /// <summary>
        /// Deletes the voucher body rows of one source record for the given types. Then it deletes
        /// any header that has no body rows left.
        /// </summary>
        public static void DeleteWithSomeType(long pk, ArrayList type, long fpCode, string kind = null)
        {
            string queryText = string.Empty;
            // Builds one parenthesized OR group from the list. For [27, 28, 29] the passes yield "
            // and (type = 27", then " or type = 28", then " or type = 29)". A single entry gives "
            // and (type = 27)". An empty list adds nothing, so the select and delete then cover
            // every type under this source pk.
            for (int i = 0; i < type.Count; i++)
            {
                if (i == 0)
                {
                    if (type.Count == 1)
                    {
                        queryText += " and (type = " + type[i] + ")";
                    }
                    else
                    {
                        queryText += " and (type = " + type[i];
                    }
                }
                else if (i == type.Count - 1)
                {
                    queryText += " or type = " + type[i] + ")";
                }
                else
                {
                    queryText += " or type = " + type[i];
                }
            }
            // Appended after the closing parenthesis, so the kind condition is ANDed with the
            // whole type group.
            queryText += OfKind(kind);

            DataTable Tbl = new DataTable();
            // Header keys are read before the delete, because the body rows that carry them are
            // removed on the next line. The same header can appear several times. Later passes
            // then find it already gone and delete nothing.
            Tbl = Public.DBManagement.MainAction.PublicSelect("select headerPK from shbody where sourcepk = " + pk + queryText + " and fpCode = " + fpCode);
            Public.DBManagement.MainAction.PublicIUD("delete from shbody where sourcepk = " + pk + queryText + " and fpCode = " + fpCode);

            // An empty result means no body row was deleted, so no header can have become empty.
            if (Tbl.Rows.Count < 1)
            { return; }
            else
            {
                for (int i = 0; i < Tbl.Rows.Count; i++)
                {
                    DataTable Tbl2 = new DataTable();
                    // A header is removed only when no body rows of any type remain under
                    // it. Body rows of other types keep the header alive.
                    Tbl2 = Public.DBManagement.MainAction.PublicSelect("select pk from shbody where headerpk = " + Tbl.Rows[i]["headerpk"] + " and fpCode = " + fpCode);

                    if (Tbl2.Rows.Count < 1)
                    {
                        // This header delete is keyed by pk alone, without the fpCode condition
                        // used on shbody.
                        Public.DBManagement.MainAction.PublicIUD("delete from shheader where pk = " + Tbl.Rows[i]["headerPK"]);
                    }
                    else { }
                }
            }
        }
        /// <summary>
        /// The cost of goods (type 44) of sales, sales returns and purchase returns is posted under a line's pk or a
        /// header's, and those keys meet: given the invoice's kind ('foroosh', 'bforoosh', 'bkharid'), a delete takes
        /// only the type-44 lines of that kind.
        /// </summary>
        private static string OfKind(string kind)
        {
            // For kind 'bforoosh' this returns " and (type <> 44 or relatedSanadType =
            // 'bforoosh')". A type-17 row always passes, while a type-44 row passes only with that
            // tag. Null returns an empty string, which excludes nothing. The kind is placed into
            // the SQL text as given.
            return kind == null ? "" : " and (type <> 44 or relatedSanadType = '" + kind + "')";
        }
        public static void DeleteShenavarHesabdari(long bodyPK, int type, long fpCode)
        {
            // Unlike DeleteShenavar, this takes the shbody pk directly instead of a source pk. It
            // needs no lookup and leaves shbody untouched.
            Public.DBManagement.MainAction.PublicIUD("delete from shenavartosh where shBodyPK = " + bodyPK + " and sanadtype = " + type + " and fpcode = " + fpCode);
        }
        /// <summary>
        /// Recomputes prices for warehouse-to-warehouse transfers and production orders of the
        /// current fiscal period. Both kinds are merged into one list and handled oldest first.
        /// Each document sits in its own try, so a failure shows a message box and the loop moves
        /// on to the next document.
        /// </summary>
        public void OptimizeBTS()
        {
            // One row per document: the date as text, a source tag that picks the branch below,
            // and the document's pk and number (sanadNo for transfers, code for production
            // orders).
            var optimizeTable = new DataTable();
            optimizeTable.Columns.Add("date", typeof(string));
            optimizeTable.Columns.Add("source", typeof(string));
            optimizeTable.Columns.Add("sourcePK", typeof(long));
            optimizeTable.Columns.Add("sourceCode", typeof(long));
            var tbl = new DataTable();
            var main = new Public.DBManagement.MainAction();
            tbl = main.PublicSelectThread("select * from anbartoAnbar where fpCode = " + Public.PublicVars.fpCode + " order by date", Public.PublicVars.publicConString);
            if (tbl.Rows.Count > 0)
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    var addRow = optimizeTable.NewRow();
                    addRow["date"] = tbl.Rows[i]["date"].ToString();
                    addRow["source"] = "anbartoanbar";
                    addRow["sourcePK"] = tbl.Rows[i]["pk"].ToString();
                    addRow["sourceCode"] = tbl.Rows[i]["sanadNo"].ToString();
                    optimizeTable.Rows.Add(addRow);
                }
            }
            tbl = main.PublicSelectThread("select * from TolidDastoorHeader where fpCode = " + Public.PublicVars.fpCode + " order by date", Public.PublicVars.publicConString);
            if (tbl.Rows.Count > 0)
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    var addRow = optimizeTable.NewRow();
                    addRow["date"] = tbl.Rows[i]["date"].ToString();
                    addRow["source"] = "tolid";
                    addRow["sourcePK"] = tbl.Rows[i]["pk"].ToString();
                    addRow["sourceCode"] = tbl.Rows[i]["code"].ToString();
                    optimizeTable.Rows.Add(addRow);
                }
            }
            // The sort compares date as text. That matches chronological order only while every
            // date has the same fixed-width, zero-padded layout. ToTable returns a sorted copy,
            // which replaces the unsorted table.
            optimizeTable.DefaultView.Sort = "date asc";
            optimizeTable = optimizeTable.DefaultView.ToTable();
            for (int i = 0; i < optimizeTable.Rows.Count; i++)
            {
                if (optimizeTable.Rows[i]["source"].ToString() == "anbartoanbar")
                {
                    try
                    {
                        var Tbl = new DataTable();
                        // Reloads the transfer by pk. A failure partway through this document's
                        // rows leaves the rows already updated in place.
                        Tbl = Public.DBManagement.MainAction.PublicSelect("select * from anbartoanbar where pk = " + optimizeTable.Rows[i]["sourcepk"] + " and fpCode = " + Public.PublicVars.fpCode + " order by date");
                        for (int j = 0; j < Tbl.Rows.Count; j++)
                        {
                            // BTSCalc takes a table of product/depot pairs. Here it gets a single
                            // pair: this transfer's product and its source depot, with an empty
                            // btsType.
                            var TblDepo = new DataTable();
                            TblDepo.Columns.Add("productPK", typeof(long));
                            TblDepo.Columns.Add("depoPK", typeof(long));
                            TblDepo.Columns.Add("btsType", typeof(string));
                            var NewRow = TblDepo.NewRow();
                            NewRow["productPK"] = Tbl.Rows[j]["productPK"];
                            NewRow["depoPK"] = Tbl.Rows[j]["depoSource"];
                            NewRow["btsType"] = string.Empty;
                            TblDepo.Rows.Add(NewRow);
                            Reports.BTS.BTS btsObj = new Reports.BTS.BTS();
                            // The range runs from a fixed early bound to the transfer's own date.
                            // Substring(0, 10) keeps the first ten characters and throws on a
                            // shorter value, which the catch turns into a message.
                            var btsTbl = btsObj.BTSCalc(TblDepo,
                                "1300/01/01",
                                Tbl.Rows[j]["date"].ToString().Substring(0, 10),
                                Public.PublicVars.fpCode, "",
                                Public.PublicVars.publicConString);

                            // Stays 0 when no result row matches, and 0 is then written as both
                            // the unit and the total price.
                            double uniqprice = 0;
                            for (int k = 0; k < btsTbl.Rows.Count; k++)
                            {

                                // A result row is taken as this transfer when its line pk,
                                // document number, outgoing quantity and depot all equal the
                                // transfer's. Quantities are compared as text. If several rows
                                // match, the last one wins.
                                if (btsTbl.Rows[k]["linePK"].ToString() == Tbl.Rows[j]["pk"].ToString() &&
                                btsTbl.Rows[k]["code"].ToString() == Tbl.Rows[j]["sanadNo"].ToString() &&
                                btsTbl.Rows[k]["outQuantity"].ToString() == Tbl.Rows[j]["Quantity"].ToString() &&
                                btsTbl.Rows[k]["depo"].ToString() == Tbl.Rows[j]["depoSource"].ToString())
                                {
                                    uniqprice = Convert.ToDouble(btsTbl.Rows[k]["averagePrice"]);
                                }
                            }
                            // totalPrice is the unit price times the quantity, so an averagePrice
                            // of 12.5 with a quantity of 4 stores 50. Both numbers enter the SQL
                            // text in their default string form.
                            Public.DBManagement.MainAction.PublicIUD("update anbartoanbar set uniqPrice = " + uniqprice + " ," +
                                "totalPrice = " + uniqprice * Convert.ToDouble(Tbl.Rows[j]["quantity"]) + " where pk = " + Tbl.Rows[j]["pk"] +
                                " and fpCode = " + Public.PublicVars.fpCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + " | anbarToAnbar");
                    }

                }
                if (optimizeTable.Rows[i]["source"].ToString() == "tolid")
                {
                    try
                    {
                        DataTable Tbl = new DataTable();
                        // Loads each body line of this production order, joined with the header
                        // and the product. The header's quantity comes back as headerQuantity, and
                        // the body line's pk as bodypk.
                        Tbl = Public.DBManagement.MainAction.PublicSelect("select *,TolidDastoorHeader.quantity as headerQuantity,products.pk as productPK,products.name as productName,products.Code as productCode ,TolidDastoorBody.pk as bodypk  from TolidDastoorBody " +
                        "inner join TolidDastoorHeader on TolidDastoorHeader.pk = TolidDastoorBody.headerPK " +
                        "inner join products on TolidDastoorBody.productPK = products.pk " +
                        "where TolidDastoorHeader.pk = " + optimizeTable.Rows[i]["sourcePK"]);

                        // Declared outside the line loop, so btsQuantity and uniqPrice add up
                        // across all lines of the order, while bodyQuantity is overwritten by each
                        // line.
                        double uniqPrice = 0, btsQuantity = 0, bodyQuantity = 0;
                        for (int j = 0; j < Tbl.Rows.Count; j++)
                        {
                            var Tbl2 = new DataTable();
                            Tbl2.Rows.Clear();
                            // Reads the product's scale factors for this fiscal period. Rows[0]
                            // throws when the product has no scale row, and the catch reports it.
                            Tbl2 = Public.DBManagement.MainAction.PublicSelect("select thirdscale,products.scale,productsScale.littleScale,productsUnits.name as unitName from products " +
                                                                             "inner join productsScale on products.scale = productsScale.pk " +
                                                                             "inner join productsUnits on productsUnits.pk = productsScale.thirdUnit " +
                                                                             "where productsScale.fpCode = " + Public.PublicVars.fpCode + " " +
                                                                             "and products.pk = " + Tbl.Rows[j]["productpk"]);

                            // Converts the header quantity through both scale factors. A
                            // headerQuantity of 2, littleScale of 3 and thirdScale of 4 give 24.
                            bodyQuantity = Convert.ToDouble(Tbl.Rows[j]["headerQuantity"]) *
                                           Convert.ToDouble(Tbl2.Rows[0]["littleScale"]) *
                                           Convert.ToDouble(Tbl2.Rows[0]["thirdScale"]);

                            var TblDepo = new DataTable();
                            TblDepo.Columns.Add("productPK", typeof(long));
                            TblDepo.Columns.Add("depoPK", typeof(long));
                            TblDepo.Columns.Add("btsType", typeof(string));
                            var NewRow = TblDepo.NewRow();
                            NewRow["productPK"] = Tbl.Rows[j]["productPK"];
                            NewRow["depoPK"] = Tbl.Rows[j]["depoPK"];
                            NewRow["btsType"] = string.Empty;
                            TblDepo.Rows.Add(NewRow);
                            Reports.BTS.BTS btsObj = new Reports.BTS.BTS();
                            // Unlike the transfer branch, this range is fixed at both ends instead
                            // of ending at the document's date.
                            var btsTbl = btsObj.BTSCalc(TblDepo, "1300/01/01", "1450/01/01", Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);
                            double remain = 0;
                            for (int bts = 0; bts < btsTbl.Rows.Count; bts++)
                            {
                                // Matches on the order's code, on the line's quantity as the
                                // outgoing quantity, and on the line's depot. Every matching row
                                // adds its outRemain to btsQuantity.
                                if (btsTbl.Rows[bts]["code"].ToString() == optimizeTable.Rows[i]["sourcecode"].ToString() &&
                                    btsTbl.Rows[bts]["outQuantity"].ToString() == Tbl.Rows[j]["Quantity"].ToString() &&
                                    btsTbl.Rows[bts]["depo"].ToString() == Tbl.Rows[j]["depoPK"].ToString())
                                {
                                    remain = Convert.ToDouble(btsTbl.Rows[bts]["outRemain"]);
                                    uniqPrice += Convert.ToDouble(btsTbl.Rows[bts]["outPrice"]);
                                    btsQuantity += remain;
                                }
                            }
                        }
                        // btsUniq is the summed outRemain divided by the last line's bodyQuantity,
                        // rounded with Math.Round's default round-half-to-even rule. For example,
                        // 30 / 8 = 3.75 gives 4, and 2.5 would give 2. This update goes through
                        // the instance's PublicIUDThread with the shared connection string.
                        main.PublicIUDThread("update TolidDastoorHeader set btsUniq = " + Math.Round(btsQuantity / bodyQuantity) + " where pk =" + optimizeTable.Rows[i]["sourcePK"], Public.PublicVars.publicConString);
                    }
                    catch (Exception ex)
                    {
                        // Shows the exception's full text, not only its message as the transfer
                        // branch does.
                        MessageBox.Show(ex + " | tolid");
                    }
                }
            }
        }
        /// <summary>
        /// Removes only the shenavartosh rows attached to the body rows of one source pk and type.
        /// Shbody and shheader stay as they are, so the callers above follow it with Delete or
        /// DeleteWithSomeType.
        /// </summary>
        public static void DeleteShenavar(long pk, int type, long fpCode, string kind = null)
        {
            DataTable Tbl = new DataTable();
            // With a kind, type 44 is matched only under that relatedSanadType. Each matched body
            // pk is then used, together with the same type and fpCode, to delete its shenavartosh
            // rows.
            Tbl = Public.DBManagement.MainAction.PublicSelect("select headerPK,pk from shbody where sourcepk = " + pk + " and type = " + type + " and fpCode = " + fpCode + OfKind(kind));

            if (Tbl.Rows.Count < 1)
            {
                return;
            }
            else
            {
                for (int i = 0; i < Tbl.Rows.Count; i++)
                {
                    Public.DBManagement.MainAction.PublicIUD("delete from shenavartosh where shBodyPK = " + Tbl.Rows[i]["PK"] + " and sanadtype = " + type + " and fpcode = " + fpCode);
                }
            }
        }
        /// <summary>
        /// Single-type form of DeleteWithSomeType. It reads the header keys, deletes the matching
        /// body rows, then drops each header left with no body rows.
        /// </summary>
        public static void Delete(long pk, int type, long fpCode, string kind = null)
        {
            DataTable Tbl = new DataTable();
            Tbl = Public.DBManagement.MainAction.PublicSelect("select headerPK from shbody where sourcepk = " + pk + " and type = " + type + " and fpCode = " + fpCode + OfKind(kind));
            Public.DBManagement.MainAction.PublicIUD("delete from shbody where sourcepk = " + pk + " and type = " + type + " and fpCode = " + fpCode + OfKind(kind));

            if (Tbl.Rows.Count < 1)
            { return; }
            else
            {
                for (int i = 0; i < Tbl.Rows.Count; i++)
                {
                    // Unlike DeleteWithSomeType, the check below for remaining body rows is not
                    // limited to fpCode, so body rows of any fiscal period keep the header.
                    DataTable Tbl2 = new DataTable();
                    // As in DeleteWithSomeType, the header is removed only when no body rows of
                    // any type remain under it.
                    Tbl2 = Public.DBManagement.MainAction.PublicSelect("select pk from shbody where headerpk = " + Tbl.Rows[i]["headerpk"]);

                    if (Tbl2.Rows.Count < 1)
                    {
                        Public.DBManagement.MainAction.PublicIUD("delete from shheader where pk = " + Tbl.Rows[i]["headerPK"]);
                    }
                    else { }
                }
            }
        }
    }
}
