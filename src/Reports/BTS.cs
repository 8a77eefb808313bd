/*
 * Builds a per-product, per-depot movement ledger from factorBody lines, anbarToAnbar transfers,
 * AmaniAvaleDore rows and TolidDastoor header and body rows, then prices it with a running
 * weighted average. BTSCalc loads product, contact and depot lookups, gathers the movement rows
 * for the product and depot pairs in productsList, and passes them to FinalBTSCalc, which sorts
 * them and fills running quantities, values and average prices. BTSCalcOrf runs BTSCalc and then
 * reorders rows within each product. It does this in several passes that move sales next to
 * purchases, with MandehGiri recomputing running balances between passes, before it fills the sz
 * column. While rows move, a radif number copied along with each row's values keeps its identity,
 * and FindRadifIndex turns it back into a position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;

namespace Reports
{
    namespace BTS
    {
        /// <summary>
        /// Holds the option flags and accumulators that one ledger run reads and writes.
        /// prodBuyPrice and the amani totals are filled during a call and never cleared by the code
        /// here, so a fresh instance per run keeps results apart. sortMode and ret are static and
        /// therefore shared by every instance.
        /// </summary>
        public class BTS
        {
            public static double totalQuantity = 0;
            public static double totalPrice = 0;
            public static double outputQuantity = 0;
            public static double mandehQuantity = 0;

            /// <summary>
            /// Maps product pk to its buyPrice, filled by BTSCalc with Dictionary.Add. FinalBTSCalc
            /// reads it to price resid rows when no running average exists yet, so FinalBTSCalc
            /// depends on BTSCalc having run on the same instance. A second BTSCalc on the same
            /// instance throws on the first repeated pk, and the outer catch there reports it.
            /// </summary>
            private Dictionary<long, double> prodBuyPrice = new Dictionary<long, double>();
            /// <summary>
            /// When true, BTSCalc sets the date of kharid and bforoosh rows to midnight of their
            /// day, so under the date string sort they come ahead of later-stamped rows of that
            /// day; realDate still keeps the full value.
            /// </summary>
            public bool isSameDateSort = true;
            public bool allProductsAndDepoesSelected = false;
            /// <summary>
            /// calcTolid, calcRH, calcAnbarToAnbar and calcAmani each gate one group of sources in
            /// BTSCalc; turning one off drops those rows from the ledger before any balance is
            /// computed.
            /// </summary>
            public bool calcTolid = true; //تولید
            public bool calcRH = true; //رسید و حواله
            public bool calcAnbarToAnbar = true; //حواله انبار به انبار
            public bool calcAmani = true; //امانی
            /// <summary>
            /// Running amani totals that FinalBTSCalc adds to for every damani and pamani row. The
            /// code shown never resets them, so repeated calls on the same instance keep summing.
            /// </summary>
            public double amaniInQuantity = 0;
            public double amaniInPrice = 0;
            public double amaniOutQuantity = 0;
            public double amaniOutPrice = 0;

            /// <summary>
            /// Produces the reordered ledger. It runs BTSCalc on a separate BTS instance over fixed
            /// date bounds and sorts by product and date. It pulls inputs ahead of any row whose
            /// balance goes negative, runs four sale-reordering passes, repairs negative balances
            /// again and finally fills sz for sale-type rows. Each pass catches its own exception
            /// and shows it, so a failure ends that pass at the failing row, but the later passes
            /// still run on the partly reordered table.
            /// </summary>
            public DataTable BTSCalcOrf(DataTable productsList)
            {
                string productCode = "";
                // pc supplies SZCalcProductOrf for the sz column at the end.
                Public.Class1 pc = new Public.Class1();
                // A new instance is used, so the flags and amani totals on this object play no
                // part. BTSCalc runs with the default field values, all four source flags and
                // isSameDateSort being true, and its prodBuyPrice and totals stay on that other
                // instance.
                BTS bts = new BTS();

                DataTable tbl = new DataTable();
                // The date bounds are constants, so the caller cannot narrow the period, and
                // productsList alone decides which product and depot pairs appear. btsType is
                // empty, so FinalBTSCalc reads the method from productsList and falls back to
                // average.
                tbl = bts.BTSCalc(productsList, "1300/01/01", "1450/01/01", Public.PublicVars.fpCode, "", Public.PublicVars.publicConString);

                // DefaultView.Sort only orders the view, so ToTable is needed to make Rows follow
                // it. Every later loop walks Rows by position and treats a change of product
                // between neighbours as a group boundary. Depot is not part of this key, so rows
                // of one product from different depots share one group and one balance here.
                tbl.DefaultView.Sort = "product,date";
                tbl = tbl.DefaultView.ToTable();

                // Seeds mandehQuantity for each product group by calling MandehGiri at the group's
                // first row, detected as row 0 or a row whose product differs from the one above.
                for (int z = 0; z < tbl.Rows.Count; z++)
                {
                    if (z == 0)
                    {
                        tbl = MandehGiri(tbl, 0);
                    }
                    else
                    {
                        if (Convert.ToInt64(tbl.Rows[z - 1]["product"]) != Convert.ToInt64(tbl.Rows[z]["product"]))
                        {
                            tbl = MandehGiri(tbl, z);
                        }
                    }
                }

                // rowFirstIndex tracks the first row of the current product so the whole group's
                // balance can be recomputed from zero after a move.
                int rowFirstIndex = 0;
                int i = 0;
                for (i = 0; i < tbl.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        if (Convert.ToInt64(tbl.Rows[i - 1]["product"]) != Convert.ToInt64(tbl.Rows[i]["product"]))
                        {
                            rowFirstIndex = i;
                        }
                    }

                    // A negative running balance means more has left than come in so far. The loop
                    // pulls the next input row of the same product up to position i, just before
                    // the row that went negative, and recomputes the group. Example: input 10,
                    // output 4, output 8 and then a kharid of 5 give balances 10, 6, -2. The
                    // kharid moves to position 2 and the balances become 10, 6, 11, 3. At i + 1
                    // the output is examined again with its new balance, and another input is
                    // pulled if it is still negative.
                    if (Convert.ToDouble(tbl.Rows[i]["mandehQuantity"]) < 0)
                    {
                        int index = GetNexInput(tbl, i);
                        // GetNexInput returns 0 when no input was found. A real match always lies
                        // after i and so is never 0, which lets 0 serve as the none value.
                        if (index != 0)
                        {
                            // The values are copied into a new row before RemoveAt because
                            // removing a row discards its data; the copy carries every column,
                            // radif included.
                            DataRow dr = tbl.NewRow();
                            dr.ItemArray = tbl.Rows[index].ItemArray;

                            tbl.Rows.RemoveAt(index);

                            tbl.Rows.InsertAt(dr, i);

                            // Only the current product's group is recomputed, starting at its
                            // first row so the running total starts from zero.
                            tbl = MandehGiri(tbl, rowFirstIndex);
                        }
                    }

                }

                // radif numbers rows by their position at this point and then serves as an
                // identity. Moves below copy it along with the row, and FindRadifIndex finds a
                // row's current position from it.
                if (!tbl.Columns.Contains("radif"))
                {
                    tbl.Columns.Add("radif", typeof(long));
                }

                for (i = 0; i < tbl.Rows.Count; i++)
                {
                    tbl.Rows[i]["radif"] = i;
                }

                // temp1Table buffers purchase rows and temp1Table2 buffers sale rows. Each entry
                // keeps quantity, unit price and radif, which is enough to compare prices and
                // quantities and to find the table row again.
                DataTable temp1Table = new DataTable();
                temp1Table.Columns.Add("quantity", typeof(double));
                temp1Table.Columns.Add("uniqPrice", typeof(double));
                temp1Table.Columns.Add("radif", typeof(int));

                DataTable temp1Table2 = new DataTable();
                temp1Table2.Columns.Add("quantity", typeof(double));
                temp1Table2.Columns.Add("uniqPrice", typeof(double));
                temp1Table2.Columns.Add("radif", typeof(int));

                int line = 0;
                try
                {
                    // First pass: pairs sales with the purchase run before them by matching
                    // quantities rank by rank. Purchases (kharid, avaledore) collect until a
                    // purchase arrives while sales are buffered; then both buffers are sorted by
                    // quantity and price and the p-th purchase is compared with the p-th sale.
                    for (line = 0; line < tbl.Rows.Count; line++)
                    {
                        // productCode is recorded before any work on the row so the error message
                        // names the product of the row that failed.
                        productCode = tbl.Rows[line]["productcode"].ToString();
                        // A product change drops both buffers, so purchases and sales of different
                        // products are never paired.
                        if (line != 0)
                        {
                            if (Convert.ToInt64(tbl.Rows[line - 1]["product"]) != Convert.ToInt64(tbl.Rows[line]["product"]))
                            {
                                temp1Table.Rows.Clear();
                                temp1Table2.Rows.Clear();
                            }
                        }

                        if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                        {
                            // Pairing runs only when sales were buffered since the last purchase,
                            // and only if there are at least as many sales as purchases. Sorted
                            // quantities are matched by rank, not searched. Purchases of 3 and 5
                            // against sales of 3, 4 and 5 move the sale of 3 after the purchase of
                            // 3, while 5 is compared with 4 and nothing moves. Quantities compare
                            // as strings of the converted doubles.
                            if (temp1Table2.Rows.Count > 0)
                            {
                                temp1Table.DefaultView.Sort = "quantity,uniqPrice";
                                temp1Table = temp1Table.DefaultView.ToTable();

                                temp1Table2.DefaultView.Sort = "quantity,uniqPrice";
                                temp1Table2 = temp1Table2.DefaultView.ToTable();

                                for (int p = 0; p < temp1Table.Rows.Count; p++)
                                {
                                    if (temp1Table2.Rows.Count < temp1Table.Rows.Count)
                                    {
                                    }
                                    else
                                    {
                                        // Each match moves the sale row to directly after its
                                        // purchase row. Both rows lie above the current line, so
                                        // one removal and one insertion there leave tbl.Rows[line]
                                        // pointing at the same kharid row that is read next.
                                        if (temp1Table.Rows[p]["quantity"].ToString() == temp1Table2.Rows[p]["quantity"].ToString())
                                        {
                                            DataRow drRetRadifItem2 = tbl.NewRow();
                                            drRetRadifItem2.ItemArray = tbl.Rows[FindRadifIndex(tbl, Convert.ToInt16(temp1Table2.Rows[p]["radif"]))].ItemArray;

                                            tbl.Rows.RemoveAt(FindRadifIndex(tbl, Convert.ToInt16(temp1Table2.Rows[p]["radif"])));

                                            // The purchase position is looked up after the
                                            // removal, since removing a row above it shifts it up
                                            // by one; inserting at that position plus one puts the
                                            // sale right after the purchase.
                                            tbl.Rows.InsertAt(drRetRadifItem2, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1Table.Rows[p]["radif"]))) + 1);
                                        }
                                    }
                                }

                                // Both buffers are emptied after a pairing round, whether or not
                                // any pair matched.
                                temp1Table2.Rows.Clear();
                                temp1Table.Rows.Clear();
                            }

                            // After a pairing round both buffers are empty, so this purchase
                            // starts the next run; with no buffered sales it just extends the
                            // current run.
                            DataRow dr = temp1Table.NewRow();
                            dr["quantity"] = Convert.ToDouble(tbl.Rows[line]["quantity"]);
                            dr["uniqPrice"] = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                            dr["radif"] = Convert.ToInt16(tbl.Rows[line]["radif"]);
                            temp1Table.Rows.Add(dr);
                        }
                        else
                        {
                            // A lone buffered purchase is dropped at the first non-purchase row,
                            // and that row is not buffered. Example: kharid, foroosh, foroosh,
                            // kharid. The purchase buffer empties at the first foroosh, and only
                            // the second foroosh is buffered. When the next kharid arrives the
                            // purchase buffer is empty, so the comparison loop runs no iterations
                            // and both buffers are cleared.
                            if (temp1Table.Rows.Count == 1)
                            {
                                temp1Table.Rows.Clear();
                            }
                            else
                            {
                                // In this first pass only foroosh rows are buffered as sales.
                                // cylenia joins in the later passes.
                                if (tbl.Rows[line]["factorType"].ToString() == "foroosh")
                                {
                                    DataRow dr = temp1Table2.NewRow();
                                    dr["quantity"] = Convert.ToDouble(tbl.Rows[line]["quantity"]);
                                    dr["uniqPrice"] = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                                    dr["radif"] = Convert.ToInt16(tbl.Rows[line]["radif"]);

                                    temp1Table2.Rows.Add(dr);
                                }
                            }
                        }
                    }

                    // Rows left in the buffers at the end of the table get the same rank pairing.
                    // If no sales are buffered, temp1Table2 has fewer rows than temp1Table and
                    // nothing matches.
                    if (temp1Table.Rows.Count > 0)
                    {
                        temp1Table.DefaultView.Sort = "quantity,uniqPrice";
                        temp1Table = temp1Table.DefaultView.ToTable();

                        temp1Table2.DefaultView.Sort = "quantity,uniqPrice";
                        temp1Table2 = temp1Table2.DefaultView.ToTable();

                        for (int p = 0; p < temp1Table.Rows.Count; p++)
                        {
                            if (temp1Table2.Rows.Count < temp1Table.Rows.Count)
                            {
                            }
                            else
                            {
                                if (temp1Table.Rows[p]["quantity"].ToString() == temp1Table2.Rows[p]["quantity"].ToString())
                                {
                                    DataRow drRetRadifItem2 = tbl.NewRow();
                                    drRetRadifItem2.ItemArray = tbl.Rows[FindRadifIndex(tbl, Convert.ToInt16(temp1Table2.Rows[p]["radif"]))].ItemArray;

                                    tbl.Rows.RemoveAt(FindRadifIndex(tbl, Convert.ToInt16(temp1Table2.Rows[p]["radif"])));

                                    tbl.Rows.InsertAt(drRetRadifItem2, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1Table.Rows[p]["radif"]))) + 1);
                                }
                            }
                        }

                        temp1Table2.Rows.Clear();
                        temp1Table.Rows.Clear();
                    }
                }
                catch (Exception ex)
                {
                    // Reports the error with the product code and the row index where the pass
                    // stopped; the later passes still run.
                    MessageBox.Show(ex.Message + " | product code : " + productCode + " | line : " + line);
                }

                // MandehGiri stops at the first product change, so calling it from row 0 refreshes
                // the balances of the first product group only; later groups keep their earlier
                // values.
                MandehGiri(tbl, 0);

                // radif is renumbered to the current positions after the first pass's moves. The
                // later passes do not renumber, so from here on radif only identifies a row and no
                // longer equals its position.
                for (i = 0; i < tbl.Rows.Count; i++)
                {
                    tbl.Rows[i]["radif"] = i;
                }

                temp1Table2.Rows.Clear();
                temp1Table.Rows.Clear();

                // Second pass: collects the last run of purchases of each product and the foroosh
                // or cylenia rows after it. At the product boundary it calls Eslah2Calc to place
                // each of those sales after a purchase chosen by price.
                try
                {
                    line = 0;
                    for (line = 0; line < tbl.Rows.Count; line++)
                    {
                        productCode = tbl.Rows[line]["productcode"].ToString();
                        if (line != 0)
                        {
                            if (Convert.ToInt64(tbl.Rows[line - 1]["product"]) != Convert.ToInt64(tbl.Rows[line]["product"]))
                            {
                                // Both buffers must be non-empty. A single purchase is dropped at
                                // the first non-purchase row, so Eslah2Calc is reached only with
                                // at least two purchases.
                                if (temp1Table2.Rows.Count > 0 && temp1Table.Rows.Count > 0)
                                {
                                    // Eslah2Calc runs when the next product's first row is
                                    // reached. All rows it moves lie above line, so the current
                                    // row keeps its position.
                                    tbl = Eslah2Calc(tbl, temp1Table2, temp1Table);
                                }
                                temp1Table.Rows.Clear();
                                temp1Table2.Rows.Clear();
                            }
                        }

                        if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                        {
                            if (line != 0)
                            {
                                // A purchase that follows a foroosh, cylenia or bkharid row starts
                                // a fresh purchase group. Purchases separated by sales are never
                                // grouped together.
                                if ((tbl.Rows[line - 1]["factorType"].ToString() == "foroosh" || tbl.Rows[line - 1]["factorType"].ToString() == "cylenia") || tbl.Rows[line - 1]["factorType"].ToString() == "bkharid")
                                {
                                    temp1Table.Rows.Clear();
                                }
                            }

                            DataRow dr = temp1Table.NewRow();
                            dr["quantity"] = Convert.ToDouble(tbl.Rows[line]["quantity"]);
                            dr["uniqPrice"] = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                            dr["radif"] = Convert.ToInt16(tbl.Rows[line]["radif"]);
                            temp1Table.Rows.Add(dr);

                            // Each purchase discards the sales buffered so far, so only sales
                            // after the latest purchase are kept; combined with the purchase reset
                            // above, only the run still open when the product ends reaches
                            // Eslah2Calc.
                            temp1Table2.Rows.Clear();
                        }
                        else
                        {
                            // As in the first pass, a single buffered purchase is dropped at the
                            // first non-purchase row, which is itself not buffered; two or more
                            // purchases stay and collect the sales that follow.
                            if (temp1Table.Rows.Count == 1)
                            {
                                temp1Table.Rows.Clear();
                            }
                            else
                            {
                                if (tbl.Rows[line]["factorType"].ToString() == "foroosh" || tbl.Rows[line]["factorType"].ToString() == "cylenia")
                                {

                                    DataRow dr = temp1Table2.NewRow();
                                    dr["quantity"] = Convert.ToDouble(tbl.Rows[line]["quantity"]);
                                    dr["uniqPrice"] = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                                    dr["radif"] = Convert.ToInt16(tbl.Rows[line]["radif"]);
                                    temp1Table2.Rows.Add(dr);
                                }
                            }
                        }
                    }

                    // The trailing call needs the first and last rows to share a product. With
                    // rows grouped by product that holds only when the table has one product, so
                    // with several products the last product's open run is not passed to
                    // Eslah2Calc here.
                    if (tbl.Rows.Count > 0)
                    {
                        if (tbl.Rows[0]["product"].ToString() == tbl.Rows[tbl.Rows.Count - 1]["product"].ToString())
                        {
                            if (temp1Table2.Rows.Count > 0 && temp1Table.Rows.Count > 0)
                            {
                                tbl = Eslah2Calc(tbl, temp1Table2, temp1Table);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " | product code : " + productCode + " | line : " + line);
                }

                // Refreshes balances for the first product group before the third pass.
                MandehGiri(tbl, 0);

                temp1Table2.Rows.Clear();
                temp1Table.Rows.Clear();

                // Third pass: buffers every purchase and every foroosh or cylenia row of a product
                // without the resets of the earlier passes. Eslah3Calc then moves each sale behind
                // a purchase of the same quantity priced at or below the sale price.
                try
                {
                    line = 0;
                    for (line = 0; line < tbl.Rows.Count; line++)
                    {
                        if (line != 0)
                        {
                            if (Convert.ToInt64(tbl.Rows[line - 1]["product"]) != Convert.ToInt64(tbl.Rows[line]["product"]))
                            {
                                if (temp1Table2.Rows.Count > 0 && temp1Table.Rows.Count > 0)
                                {
                                    // At a product boundary all purchases and sales of that
                                    // product go to Eslah3Calc at once; the moved rows lie above
                                    // line, so the current row keeps its position.
                                    tbl = Eslah3Calc(tbl, temp1Table2, temp1Table);
                                }

                                temp1Table.Rows.Clear();
                                temp1Table2.Rows.Clear();
                            }
                        }

                        // A row has one factorType, so at most one of these two blocks buffers it.
                        // Other types such as bkharid, bforoosh, tolidin or anbartoanbar are
                        // ignored by this pass but stay in the table.
                        if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                        {
                            DataRow dr = temp1Table.NewRow();
                            dr["quantity"] = Convert.ToDouble(tbl.Rows[line]["quantity"]);
                            dr["uniqPrice"] = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                            dr["radif"] = Convert.ToInt16(tbl.Rows[line]["radif"]);
                            temp1Table.Rows.Add(dr);
                        }

                        if (tbl.Rows[line]["factorType"].ToString() == "foroosh" || tbl.Rows[line]["factorType"].ToString() == "cylenia")
                        {
                            DataRow dr = temp1Table2.NewRow();
                            dr["quantity"] = Convert.ToDouble(tbl.Rows[line]["quantity"]);
                            dr["uniqPrice"] = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                            dr["radif"] = Convert.ToInt16(tbl.Rows[line]["radif"]);
                            temp1Table2.Rows.Add(dr);
                        }
                    }

                    // Same single-product condition as in the second pass for the last group.
                    if (tbl.Rows.Count > 0)
                    {
                        if (tbl.Rows[0]["product"].ToString() == tbl.Rows[tbl.Rows.Count - 1]["product"].ToString())
                        {
                            if (temp1Table2.Rows.Count > 0 && temp1Table.Rows.Count > 0)
                            {
                                tbl = Eslah3Calc(tbl, temp1Table2, temp1Table);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " | product code : " + productCode + " | line : " + line);
                }

                // Balances are refreshed before the fourth pass, because Eslah4Calc reads
                // mandehQuantity.
                MandehGiri(tbl, 0);

                temp1Table2.Rows.Clear();
                temp1Table.Rows.Clear();

                // Fourth pass: same buffering as the third. Eslah4Calc then moves a sale priced
                // below the nearest earlier purchase back behind an earlier, cheaper purchase that
                // still holds stock.
                try
                {
                    line = 0;
                    for (line = 0; line < tbl.Rows.Count; line++)
                    {
                        if (line != 0)
                        {
                            if (Convert.ToInt64(tbl.Rows[line - 1]["product"]) != Convert.ToInt64(tbl.Rows[line]["product"]))
                            {
                                if (temp1Table2.Rows.Count > 0 && temp1Table.Rows.Count > 0)
                                {
                                    // Eslah4Calc finds rows by radif, so positions shifted by the
                                    // previous passes do not matter.
                                    tbl = Eslah4Calc(tbl, temp1Table2, temp1Table);
                                }

                                temp1Table.Rows.Clear();
                                temp1Table2.Rows.Clear();
                            }
                        }

                        if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                        {
                            DataRow dr = temp1Table.NewRow();
                            dr["quantity"] = Convert.ToDouble(tbl.Rows[line]["quantity"]);
                            dr["uniqPrice"] = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                            dr["radif"] = Convert.ToInt16(tbl.Rows[line]["radif"]);
                            temp1Table.Rows.Add(dr);
                        }

                        if (tbl.Rows[line]["factorType"].ToString() == "foroosh" || tbl.Rows[line]["factorType"].ToString() == "cylenia")
                        {
                            DataRow dr = temp1Table2.NewRow();
                            dr["quantity"] = Convert.ToDouble(tbl.Rows[line]["quantity"]);
                            dr["uniqPrice"] = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                            dr["radif"] = Convert.ToInt16(tbl.Rows[line]["radif"]);
                            temp1Table2.Rows.Add(dr);
                        }

                    }

                    if (tbl.Rows.Count > 0)
                    {
                        if (tbl.Rows[0]["product"].ToString() == tbl.Rows[tbl.Rows.Count - 1]["product"].ToString())
                        {
                            if (temp1Table2.Rows.Count > 0 && temp1Table.Rows.Count > 0)
                            {
                                tbl = Eslah4Calc(tbl, temp1Table2, temp1Table);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " | product code : " + productCode + " | line : " + line);
                }

                MandehGiri(tbl, 0);

                // The sale moves can drive balances below zero again, so the negative-balance
                // repair from the start runs once more on the reordered rows, with the same group
                // tracking.
                rowFirstIndex = 0;

                for (i = 0; i < tbl.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        if (Convert.ToInt64(tbl.Rows[i - 1]["product"]) != Convert.ToInt64(tbl.Rows[i]["product"]))
                        {
                            rowFirstIndex = i;
                        }
                    }

                    if (Convert.ToDouble(tbl.Rows[i]["mandehQuantity"]) < 0)
                    {
                        int index = GetNexInput(tbl, i);
                        if (index != 0)
                        {
                            DataRow dr = tbl.NewRow();
                            dr.ItemArray = tbl.Rows[index].ItemArray;

                            tbl.Rows.RemoveAt(index);

                            tbl.Rows.InsertAt(dr, i);

                            tbl = MandehGiri(tbl, rowFirstIndex);
                        }
                    }

                }

                // Final refresh of the first group's balances before the sz step reads the table.
                MandehGiri(tbl, 0);

                // sz is filled only for foroosh, bkharid and cylenia rows, using the final row
                // order and balances.
                if (!tbl.Columns.Contains("sz"))
                {
                    tbl.Columns.Add("sz", typeof(double));
                }

                line = 0;
                for (line = 0; line < tbl.Rows.Count; line++)
                {
                    if (tbl.Rows[line]["factorType"].ToString() == "foroosh" || tbl.Rows[line]["factorType"].ToString() == "bkharid" || tbl.Rows[line]["factorType"].ToString() == "cylenia")
                    {
                        // SZCalcProductOrf is given the whole table and the row's position, and
                        // its return value is stored in sz.
                        tbl.Rows[line]["sz"] = pc.SZCalcProductOrf(tbl, line);
                    }
                }

                return tbl;
            }

            /// <summary>
            /// Moves each buffered sale to directly after a purchase chosen by price. Purchases are
            /// sorted by uniqPrice descending, and each sale is tested against every adjacent pair
            /// of purchase prices, so a sale may move several times and the last move decides.
            /// Traced with purchases at 100, 80 and 60, a sale at 110 ends after the 100 purchase,
            /// at 90 after 80, at 80 after 60, and at 50 after 60. The result is the highest-priced
            /// purchase strictly below the sale price, or the cheapest purchase when none is lower.
            /// </summary>
            private DataTable Eslah2Calc(DataTable tbl, DataTable temp1ForooshTbl, DataTable temp1KharidTbl)
            {
                if (temp1KharidTbl.Rows.Count > 0 && temp1ForooshTbl.Rows.Count > 0)
                {
                    // Sorting makes a new table, so the caller's purchase buffer keeps its order;
                    // the caller clears both buffers after this returns.
                    temp1KharidTbl.DefaultView.Sort = "uniqPrice DESC";
                    temp1KharidTbl = temp1KharidTbl.DefaultView.ToTable();

                    for (int c = 0; c < temp1KharidTbl.Rows.Count; c++)
                    {
                        for (int cc = 0; cc < temp1ForooshTbl.Rows.Count; cc++)
                        {
                            // The cheapest purchase, last after the descending sort, takes sales
                            // priced at or below it.
                            if (c == temp1KharidTbl.Rows.Count - 1)
                            {
                                if (Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) <= Convert.ToDouble(temp1KharidTbl.Rows[c]["uniqPrice"]))
                                {
                                    DataRow dr = tbl.NewRow();
                                    dr.ItemArray = tbl.Rows[FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"]))].ItemArray;

                                    tbl.Rows.RemoveAt(FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"])));

                                    tbl.Rows.InsertAt(dr, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1KharidTbl.Rows[c]["radif"]))) + 1);
                                }
                            }
                            else if (Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) <= Convert.ToDouble(temp1KharidTbl.Rows[c]["uniqPrice"]) && Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) >= Convert.ToDouble(temp1KharidTbl.Rows[c + 1]["uniqPrice"]))
                            {
                                // A sale priced between two neighbouring purchase prices, bounds
                                // included, goes after the lower of the two.
                                DataRow dr = tbl.NewRow();
                                dr.ItemArray = tbl.Rows[FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"]))].ItemArray;

                                tbl.Rows.RemoveAt(FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"])));

                                tbl.Rows.InsertAt(dr, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1KharidTbl.Rows[c + 1]["radif"]))) + 1);

                            }
                            else
                            {
                                // Only at the first, highest-priced purchase are the two outer
                                // cases handled. A sale at or above both of the top two prices
                                // goes after the highest purchase, and one below both goes after
                                // the cheapest purchase in the list. With exactly one purchase, c
                                // is always the last index, so this branch and its c + 1 reads are
                                // not reached.
                                if (c == 0)
                                {
                                    if ((Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) >= Convert.ToDouble(temp1KharidTbl.Rows[c]["uniqPrice"]) && Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) >= Convert.ToDouble(temp1KharidTbl.Rows[c + 1]["uniqPrice"])) ||
                                    (Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) < Convert.ToDouble(temp1KharidTbl.Rows[c]["uniqPrice"]) && Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) < Convert.ToDouble(temp1KharidTbl.Rows[c + 1]["uniqPrice"])))
                                    {
                                        if ((Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) >= Convert.ToDouble(temp1KharidTbl.Rows[c]["uniqPrice"]) && Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) >= Convert.ToDouble(temp1KharidTbl.Rows[c + 1]["uniqPrice"])))
                                        {
                                            DataRow dr = tbl.NewRow();
                                            dr.ItemArray = tbl.Rows[FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"]))].ItemArray;

                                            tbl.Rows.RemoveAt(FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"])));

                                            tbl.Rows.InsertAt(dr, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1KharidTbl.Rows[c]["radif"]))) + 1);

                                        }
                                        else
                                        {
                                            DataRow dr = tbl.NewRow();
                                            dr.ItemArray = tbl.Rows[FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"]))].ItemArray;

                                            tbl.Rows.RemoveAt(FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"])));
                                            tbl.Rows.InsertAt(dr, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1KharidTbl.Rows[temp1KharidTbl.Rows.Count - 1]["radif"]))) + 1);
                                        }

                                    }
                                }

                            }

                        }
                    }
                }

                return tbl;
            }
            /// <summary>
            /// Pairs each sale with a purchase of equal quantity priced at or below the sale and
            /// moves the sale to directly after that purchase. After each move the matched purchase
            /// and sale are removed from the buffers passed in, and the search restarts from the
            /// first purchase. Each buffered row is therefore used at most once, and the loop ends
            /// when no pair is left. Example: purchases 10 at 50 and 5 at 40, sales 5 at 45 and 10
            /// at 60. The 10 at 60 goes after the 10 at 50, then the 5 at 45 after the 5 at 40.
            /// </summary>
            private DataTable Eslah3Calc(DataTable tbl, DataTable temp1ForooshTbl, DataTable temp1KharidTbl)
            {
                //خرید و فروش برابر جا بجایی
                if (temp1KharidTbl.Rows.Count > 0 && temp1ForooshTbl.Rows.Count > 0)
                {
                    bool moved = true;
                    while (moved)
                    {
                        moved = false;
                        // The !moved test ends the outer loop right after a move, because buffer
                        // rows were just removed and c and cc no longer refer to the same entries.
                        for (int c = 0; c < temp1KharidTbl.Rows.Count && !moved; c++)
                        {
                            for (int cc = 0; cc < temp1ForooshTbl.Rows.Count; cc++)
                            {
                                // Quantities must be exactly equal as doubles; prices need only
                                // satisfy sale at or above purchase.
                                if (Convert.ToDouble(temp1ForooshTbl.Rows[cc]["uniqPrice"]) >= Convert.ToDouble(temp1KharidTbl.Rows[c]["uniqPrice"]) && Convert.ToDouble(temp1ForooshTbl.Rows[cc]["quantity"]) == Convert.ToDouble(temp1KharidTbl.Rows[c]["quantity"]))
                                {
                                    DataRow dr = tbl.NewRow();
                                    dr.ItemArray = tbl.Rows[FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"]))].ItemArray;

                                    tbl.Rows.RemoveAt(FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[cc]["radif"])));


                                    tbl.Rows.InsertAt(dr, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1KharidTbl.Rows[c]["radif"]))) + 1);

                                    temp1KharidTbl.Rows.RemoveAt(c);
                                    temp1ForooshTbl.Rows.RemoveAt(cc);
                                    moved = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                return tbl;
            }
            /// <summary>
            /// Walks the buffered sales from last to first. A sale is a candidate when its price is
            /// below that of the nearest earlier purchase in its product group.
            /// FindKharidIndexSmallerThanForooshPriceForEslah4 then looks further up for a purchase
            /// to move it behind. The move happens only if that purchase row's balance minus the
            /// sale quantity stays above zero. Example: kharid 10 at 40 (balance 10), kharid 5 at
            /// 60 (balance 15), foroosh 3 at 50. 50 is below 60, the search returns the first
            /// kharid, and 10 - 3 = 7 &gt; 0, so the foroosh moves between the two purchases.
            /// </summary>
            private DataTable Eslah4Calc(DataTable tbl, DataTable temp1ForooshTbl, DataTable temp1KharidTbl)
            {
                if (temp1KharidTbl.Rows.Count > 0 && temp1ForooshTbl.Rows.Count > 0)
                {
                    for (int c = temp1ForooshTbl.Rows.Count - 1; c >= 0; c--)
                    {
                        // A returned price of 0 means no earlier purchase was found, and a
                        // non-negative sale price is never below 0, so nothing moves.
                        if (Convert.ToDouble(temp1ForooshTbl.Rows[c]["uniqPrice"]) < FirstKharidBeforeForooshForEslah4(tbl, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[c]["radif"])))))
                        {
                            int thisKharidIndexForBefore = FindKharidIndexSmallerThanForooshPriceForEslah4(tbl, Convert.ToInt16(FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[c]["radif"]))), Convert.ToDouble(temp1ForooshTbl.Rows[c]["uniqPrice"]));
                            if (thisKharidIndexForBefore != -1)
                            {
                                // mandehQuantity is the balance stored by the last MandehGiri call
                                // and is not recomputed after earlier moves in this call, so each
                                // test sees balances as they stood before the pass.
                                if (Convert.ToDouble(tbl.Rows[thisKharidIndexForBefore]["mandehQuantity"]) - Convert.ToDouble(temp1ForooshTbl.Rows[c]["quantity"]) > 0)
                                {
                                    DataRow dr = tbl.NewRow();
                                    dr.ItemArray = tbl.Rows[FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[c]["radif"]))].ItemArray;

                                    tbl.Rows.RemoveAt(FindRadifIndex(tbl, Convert.ToInt16(temp1ForooshTbl.Rows[c]["radif"])));


                                    tbl.Rows.InsertAt(dr, thisKharidIndexForBefore + 1);
                                }
                            }

                        }
                    }
                }

                return tbl;
            }

            /// <summary>
            /// Walks upward from the sale row to the nearest kharid or avaledore row of the same
            /// product and returns its uniqPrice. At the product's first row (row 0, or a row whose
            /// product differs from the one above) the walk stops and returns that row's price if
            /// it is a purchase, else 0.
            /// </summary>
            private double FirstKharidBeforeForooshForEslah4(DataTable tbl, int forooshIndex)
            {
                double ret = 0;
                for (int line = forooshIndex; line >= 0; line--)
                {
                    if (line == 0)
                    {
                        if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                        {
                            ret = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                            break;
                        }
                        else
                        {
                            ret = 0;
                            break;
                        }

                    }
                    else
                    {
                        if (Convert.ToInt64(tbl.Rows[line - 1]["product"]) != Convert.ToInt64(tbl.Rows[line]["product"]))
                        {
                            if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                            {
                                ret = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                                break;
                            }
                            else
                            {
                                ret = 0;
                                break;
                            }
                        }
                        else
                        {
                            if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                            {
                                ret = Convert.ToDouble(tbl.Rows[line]["uniqPrice"]);
                                break;
                            }
                        }
                    }
                }

                return ret;
            }

            /// <summary>
            /// Walks upward from the sale row looking for a kharid or avaledore row priced at or
            /// below forooshPrice and returns its index, or -1. Any row with a zero mandehQuantity
            /// ends the search with -1, including the sale row itself, so the search never passes a
            /// point where the balance was zero. At the group's first row a purchase is returned
            /// whatever its price, since both price branches there return the line. A non-purchase
            /// there gives -1.
            /// </summary>
            private int FindKharidIndexSmallerThanForooshPriceForEslah4(DataTable tbl, int forooshIndex, double forooshPrice)
            {
                int ret = -1;
                for (int line = forooshIndex; line >= 0; line--)
                {
                    if (line == 0)
                    {
                        if (Convert.ToDouble(tbl.Rows[line]["mandehQuantity"]) != 0)
                        {
                            if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                            {
                                if (Convert.ToDouble(tbl.Rows[line]["uniqPrice"]) <= forooshPrice)
                                {
                                    ret = line;
                                    break;
                                }
                                else
                                {
                                    ret = line;
                                    break;
                                }
                            }
                            else
                            {
                                ret = -1;
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }

                    }
                    else
                    {
                        if (Convert.ToInt64(tbl.Rows[line - 1]["product"]) != Convert.ToInt64(tbl.Rows[line]["product"]))
                        {
                            if (Convert.ToDouble(tbl.Rows[line]["mandehQuantity"]) != 0)
                            {
                                if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                                {
                                    if (Convert.ToDouble(tbl.Rows[line]["uniqPrice"]) <= forooshPrice)
                                    {
                                        ret = line;
                                        break;
                                    }
                                    else
                                    {
                                        ret = line;
                                        break;
                                    }
                                }
                                else
                                {
                                    ret = -1;
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (Convert.ToDouble(tbl.Rows[line]["mandehQuantity"]) != 0)
                            {
                                if (tbl.Rows[line]["factorType"].ToString() == "kharid" || tbl.Rows[line]["factorType"].ToString() == "avaledore")
                                {
                                    if (Convert.ToDouble(tbl.Rows[line]["uniqPrice"]) <= forooshPrice)
                                    {
                                        ret = line;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                break;
                            }


                        }

                    }
                }

                return ret;
            }
            /// <summary>
            /// Linear scan for the row whose radif equals the argument; returns its current
            /// position. When no row matches it returns 0, the same value as a match on the first
            /// row, so callers rely on every looked-up radif being present. radif goes through
            /// Convert.ToInt16 here and where the buffers are filled, so values must lie within the
            /// Int16 range or an OverflowException is thrown.
            /// </summary>
            private int FindRadifIndex(DataTable ret, int radif)
            {
                int ind = 0;
                for (int line = 0; line < ret.Rows.Count; line++)
                {
                    if (Convert.ToInt16(ret.Rows[line]["radif"]) == radif)
                    {
                        ind = line;
                        break;
                    }
                }

                return ind;
            }
            /// <summary>
            /// Same scan as FindRadifIndex, but returns the product pk of the matching row, or 0
            /// when no row has that radif.
            /// </summary>
            private Int64 FindRadifProductPK(DataTable ret, int radif)
            {
                Int64 productPK = 0;
                for (int line = 0; line < ret.Rows.Count; line++)
                {
                    if (Convert.ToInt16(ret.Rows[line]["radif"]) == radif)
                    {
                        productPK = Convert.ToInt64(ret.Rows[line]["product"]);
                        break;
                    }
                }

                return productPK;
            }

            /// <summary>
            /// Assembles raw movement rows for the requested product and depot pairs and returns
            /// them priced by FinalBTSCalc. It first loads product, contact and depot lookups for
            /// fpCode. It then adds rows from factorHeader and factorBody, AmaniAvaleDore, both
            /// sides of anbarToAnbar, and TolidDastoor header and body, each of the last three
            /// gated by its flag. productsList needs productPK and depoPK columns. Any exception
            /// outside the per-row handler ends the method and returns the rows gathered so far,
            /// unsorted and unpriced.
            /// </summary>
            public System.Data.DataTable BTSCalc(DataTable productsList, string firstDate, string secondDate, long fpCode, string btsType, string conString)
            {
                // Quantities, prices and balances use decimal columns; values assigned as double
                // or string are converted to the column type on assignment.
                DataTable tbl = new DataTable();
                tbl.Columns.Add("productName", typeof(string));
                tbl.Columns.Add("productSerial", typeof(string));
                tbl.Columns.Add("productBarcode", typeof(string));
                tbl.Columns.Add("productCode", typeof(Int64));
                tbl.Columns.Add("factorPK", typeof(Int64));
                tbl.Columns.Add("linePK", typeof(Int64));
                tbl.Columns.Add("type", typeof(string));
                tbl.Columns.Add("factorType", typeof(string));
                tbl.Columns.Add("depo", typeof(Int64));
                tbl.Columns.Add("product", typeof(Int64));
                tbl.Columns.Add("quantity", typeof(decimal));
                tbl.Columns.Add("uniqPrice", typeof(decimal));
                tbl.Columns.Add("totalPrice3", typeof(decimal));
                tbl.Columns.Add("date", typeof(string));
                tbl.Columns.Add("time", typeof(string));
                tbl.Columns.Add("code", typeof(Int64));
                tbl.Columns.Add("inQuantity", typeof(decimal));
                tbl.Columns.Add("outQuantity", typeof(decimal));
                tbl.Columns.Add("mandehQuantity", typeof(decimal));
                tbl.Columns.Add("outRemain", typeof(decimal));
                tbl.Columns.Add("outPrice", typeof(decimal));
                tbl.Columns.Add("inPrice", typeof(decimal));
                tbl.Columns.Add("inRemain", typeof(decimal));
                tbl.Columns.Add("mandehRemain", typeof(decimal));
                tbl.Columns.Add("description", typeof(string));
                tbl.Columns.Add("btsType", typeof(string));
                tbl.Columns.Add("averagePrice", typeof(decimal));
                tbl.Columns.Add("totalMandehQuantity", typeof(decimal));
                tbl.Columns.Add("totalOutQuantity", typeof(decimal));
                tbl.Columns.Add("forooshArzPrice", typeof(double));
                tbl.Columns.Add("arzName", typeof(string));
                tbl.Columns.Add("realDate", typeof(string));
                tbl.Columns.Add("realQuantity", typeof(decimal));


                int j = 0;
                try
                {
                    // Each lookup and movement query goes through ma.PublicSelectThread with
                    // conString, and the values are concatenated into the SQL text.
                    MainAction ma = new MainAction();
                    Dictionary<Int64, List<string>> productDict = new Dictionary<Int64, List<string>>();
                    DataTable productTbl = new DataTable();
                    // Only products of this fpCode with type 1 or 3 are loaded. A factor line for
                    // any other product finds no entry in productDict, so the first read of prodls
                    // below throws, and the per-row catch reports it and moves on.
                    productTbl = ma.PublicSelectThread("select arz.name as arzName,products.minForooshPriceArz,products.buyPrice,products.arzPK,ProductsScale.thirdScale,products.pk,products.name,products.code,products.serialNo,products.barcode from products left join ProductsScale on ProductsScale.pk = products.scale left join arz on arz.pk = products.arzPK where products.fpCode = " + fpCode + " and (products.type = 1 or products.type = 3)", conString);
                    if (productTbl.Rows.Count > 0)
                    {
                        for (int i = 0; i < productTbl.Rows.Count; i++)
                        {
                            prodBuyPrice.Add(Convert.ToInt64(productTbl.Rows[i]["pk"]), Convert.ToDouble(productTbl.Rows[i]["buyPrice"]));

                            // The list is read by position later: 0 pk, 1 code, 2 name, 3
                            // serialNo, 4 barcode, 5 thirdScale, 6 minForooshPriceArz, 7 arzName.
                            // thirdScale at index 5 is the factor applied to output quantities.
                            List<string> ls = new List<string>();
                            ls.Add(productTbl.Rows[i]["pk"].ToString());
                            ls.Add(productTbl.Rows[i]["code"].ToString());
                            ls.Add(productTbl.Rows[i]["name"].ToString());
                            ls.Add(productTbl.Rows[i]["serialNo"].ToString());
                            ls.Add(productTbl.Rows[i]["barcode"].ToString());
                            ls.Add(productTbl.Rows[i]["thirdScale"].ToString());
                            ls.Add(productTbl.Rows[i]["minForooshPriceArz"].ToString());
                            // A missing arz name arrives as DBNull.Value, whose ToString is an
                            // empty string, so index 7 is always present.
                            if (productTbl.Rows[i]["arzName"] != null)
                            {
                                ls.Add(productTbl.Rows[i]["arzName"].ToString());
                            }
                            else
                            {
                                ls.Add("");
                            }
                            productDict.Add(Convert.ToInt64(productTbl.Rows[i]["pk"]), ls);
                        }
                    }
                    productTbl.Dispose();

                    Dictionary<Int64, List<string>> conDict = new Dictionary<Int64, List<string>>();
                    DataTable conTbl = new DataTable();
                    // Contacts of the listed types are stored by pk as pk, haname, haFamily,
                    // hoName; the description of the non-transfer factor rows joins items 1 to 3.
                    conTbl = ma.PublicSelectThread("select pk,haname,haFamily,hoName from contacts where (type = 'customer' or type = 'eftetahiyeh'  or type = 'hazineh'  or type = 'daramad'  or type = 'shoraka') and fpCode = " + fpCode + "", conString);
                    if (conTbl.Rows.Count > 0)
                    {
                        for (int i = 0; i < conTbl.Rows.Count; i++)
                        {
                            List<string> ls = new List<string>();
                            ls.Add(conTbl.Rows[i]["pk"].ToString());
                            ls.Add(conTbl.Rows[i]["haname"].ToString());
                            ls.Add(conTbl.Rows[i]["haFamily"].ToString());
                            ls.Add(conTbl.Rows[i]["hoName"].ToString());
                            conDict.Add(Convert.ToInt64(conTbl.Rows[i]["pk"]), ls);
                        }
                    }
                    conTbl.Dispose();

                    Dictionary<Int64, string> depoDict = new Dictionary<Int64, string>();
                    Dictionary<Int64, List<string>> depoDict2 = new Dictionary<Int64, List<string>>();
                    DataTable depoTbl = new DataTable();
                    // depoDict maps depot pk to name for description text. depoDict2 holds pk and
                    // name as a list, so depols[0] and depols[1] read like the other lookups.
                    // Indexing depoDict with a pk that was not loaded throws KeyNotFoundException.
                    depoTbl = ma.PublicSelectThread("select pk,name from depo where fpCode = " + fpCode + "", conString);
                    if (depoTbl.Rows.Count > 0)
                    {
                        for (int i = 0; i < depoTbl.Rows.Count; i++)
                        {
                            depoDict.Add(Convert.ToInt64(depoTbl.Rows[i]["pk"]), depoTbl.Rows[i]["name"].ToString());

                            List<string> ls = new List<string>();
                            ls.Add(depoTbl.Rows[i]["pk"].ToString());
                            ls.Add(depoTbl.Rows[i]["name"].ToString());
                            depoDict2.Add(Convert.ToInt64(depoTbl.Rows[i]["pk"]), ls);
                        }
                    }
                    depoTbl.Dispose();


                    // A date shorter than 12 characters is treated as date-only and padded to the
                    // start or end of the day, so "1300/01/01" becomes "1300/01/01 00:00:00".
                    if (firstDate.Length < 12)
                    {
                        firstDate = firstDate + " 00:00:00";
                    }

                    if (secondDate.Length < 12)
                    {
                        secondDate = secondDate + " 23:59:59";
                    }

                    // Doubling single quotes keeps a quote inside a date from ending the SQL
                    // string literal it is placed in.
                    firstDate = firstDate.Replace("'", "''");
                    secondDate = secondDate.Replace("'", "''");

                    string filters = string.Empty;

                    // Keys are "productPK-depoPK" strings, so a factor line is kept if its product
                    // appears with either its depoPK or its depo2PK.
                    HashSet<string> productDepoKeys = new HashSet<string>();
                    foreach (DataRow dr in productsList.Rows)
                    {
                        productDepoKeys.Add((dr["productPK"].ToString() + "-" + dr["depoPK"]));
                    }

                    // The upper bound uses only the first 10 characters of secondDate plus
                    // 23:59:59, so any time in secondDate is ignored for factor lines, while the
                    // anbarToAnbar and TolidDastoor queries compare against the full secondDate.
                    filters = "select factorBody.mostarName,factorBody.description as bodyDescription, totalPrice3,active,totalPrice1,depo2PK , iszayeatHazineh, factorBody.totalPrice2, factorHeader.customerPK, factorBody.depoPK, factorBody.depo2PK,factorHeader.iszayeatHazineh,factorHeader.factorType as factorType,factorHeader.time as factorTime,factorHeader.Code as factorCode,factorHeader.date as factorDate,factorHeader.pk as factorPK,factorBody.depopk,factorBody.productpk,factorBody.recordType,factorBody.quantity,factorBody.uniqprice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where date >='" + firstDate + "' and date <= '" + secondDate.Substring(0, 10) + " 23:59:59' and (factorBody.recordType = '' or factorBody.recordType = 'factor' or factorBody.recordType = 'zayeat') and factorBody.fpCode = " + fpCode + "";

                    DataTable dtb = new DataTable();
                    dtb = ma.PublicSelectThread(filters, conString);
                    if (dtb.Rows.Count > 0)
                    {
                        int midd = 0;
                        try
                        {
                            bool continuee = false;
                            // Each row has its own try, so a failing line is reported with midd,
                            // its 1-based position in the result, and skipped; it is not added
                            // because tbl.Rows.Add comes last.
                            foreach (DataRow drr in dtb.Rows)
                            {
                                midd++;
                                try
                                {
                                    //حواله و رسید و امانی

                                    continuee = false;
                                    // Both depots are tested, so a line is kept when either end is
                                    // a listed pair. The rows added below take their depot from
                                    // depoPK, except the transfer input rows, which use depo2PK.
                                    if (productDepoKeys.Contains(drr["productPK"].ToString() + "-" + drr["depoPK"]) || productDepoKeys.Contains(drr["productPK"].ToString() + "-" + drr["depo2PK"]))
                                    {
                                        continuee = true;
                                    }

                                    if (continuee)
                                    {
                                        // desStr becomes "| mostar" and then " | body" is
                                        // appended, so a line with both values ends up as "|
                                        // mostar | body"; only the non-transfer factor rows use
                                        // it.
                                        string desStr = string.Empty;
                                        if (drr["mostarName"].ToString() != string.Empty)
                                        {
                                            desStr = "| " + drr["mostarName"].ToString();
                                        }

                                        if (drr["bodyDescription"].ToString() != string.Empty)
                                        {
                                            desStr = desStr + " | " + drr["bodyDescription"].ToString();
                                        }
                                        // Missing lookups leave empty lists. Any later index into
                                        // one throws and sends the row to the per-row catch, so a
                                        // line with an unknown product, depot or, for non-transfer
                                        // rows, customer is not added.
                                        List<string> prodls = new List<string>();
                                        if (productDict.ContainsKey(Convert.ToInt64(drr["productPK"])))
                                        {
                                            prodls = productDict[Convert.ToInt64(drr["productPK"])];
                                        }

                                        List<string> conls = new List<string>();
                                        if (conDict.ContainsKey(Convert.ToInt64(drr["customerPK"])))
                                        {
                                            conls = conDict[Convert.ToInt64(drr["customerPK"])];
                                        }

                                        List<string> depols = new List<string>();
                                        if (depoDict2.ContainsKey(Convert.ToInt64(drr["depoPK"])))
                                        {
                                            depols = depoDict2[Convert.ToInt64(drr["depoPK"])];
                                        }

                                        List<string> depols2 = new List<string>();
                                        if (depoDict2.ContainsKey(Convert.ToInt64(drr["depo2PK"])))
                                        {
                                            depols2 = depoDict2[Convert.ToInt64(drr["depo2PK"])];
                                        }

                                        string rowType = string.Empty;

                                        #region صدور فعال آماری

                                        // zayeat and the two pishfactorforoosh types skip this
                                        // block. zayeat lines are handled in the region below, and
                                        // the pishfactor types add no row at all.
                                        if (!(drr["factorType"].ToString() == "zayeat") && !(drr["factorType"].ToString() == "pishfactorforoosh") && !(drr["factorType"].ToString() == "pishfactorforooshcarfix"))
                                        {
                                            // resid and havaleh types, with their carfix variants,
                                            // are added only when calcRH is set and the active
                                            // field is "1".
                                            if (drr["factorType"].ToString() == "resid" || drr["factorType"].ToString() == "residcarfix" || drr["factorType"].ToString() == "havalehcarfix" || drr["factorType"].ToString() == "havaleh")
                                            {
                                                if (calcRH)
                                                {
                                                    if (drr["active"].ToString() == "1")
                                                    {
                                                        // Rows from this branch get no description and no
                                                        // totalPrice3.
                                                        DataRow dr = tbl.NewRow();

                                                        // resid types are inputs at the stored quantity.
                                                        // havaleh types are outputs with quantity multiplied
                                                        // by thirdScale, so a quantity of 3 with thirdScale
                                                        // 12 gives 36. The unit price is totalPrice1 as
                                                        // stored, not divided by quantity.
                                                        if (drr["factorType"].ToString() == "resid" || drr["factorType"].ToString() == "residcarfix")
                                                        {
                                                            rowType = "input";
                                                            dr["quantity"] = drr["quantity"];
                                                        }
                                                        else
                                                        {
                                                            rowType = "output";
                                                            dr["quantity"] = Convert.ToDecimal(drr["quantity"]) * Convert.ToDecimal(prodls[5]);
                                                        }
                                                        dr["productName"] = prodls[2];
                                                        dr["productSerial"] = prodls[3];
                                                        dr["productBarcode"] = prodls[4];

                                                        if (prodls[6] != null)
                                                        {
                                                            dr["forooshArzPrice"] = prodls[6];
                                                        }
                                                        else
                                                        {
                                                            dr["forooshArzPrice"] = 0;
                                                        }

                                                        if (prodls[7] != null)
                                                        {
                                                            dr["arzName"] = prodls[7];
                                                        }
                                                        else
                                                        {
                                                            dr["arzName"] = string.Empty;
                                                        }
                                                        dr["productCode"] = prodls[1];
                                                        dr["factorPK"] = drr["factorPK"];
                                                        dr["type"] = rowType;
                                                        dr["factorType"] = drr["factorType"].ToString();
                                                        dr["depo"] = depols[0];
                                                        dr["product"] = prodls[0];
                                                        dr["uniqPrice"] = drr["totalPrice1"];
                                                        // A factorDate of up to 10 characters gets the
                                                        // header time appended, so the sort key carries a
                                                        // time; a longer value is used as is.
                                                        if (drr["factorDate"].ToString().Length < 11)
                                                        {
                                                            dr["date"] = drr["factorDate"].ToString() + " " + drr["factortime"].ToString();
                                                        }
                                                        else
                                                        {
                                                            dr["date"] = drr["factorDate"].ToString();
                                                        }
                                                        dr["realDate"] = drr["factorDate"].ToString();
                                                        dr["time"] = drr["factortime"].ToString();
                                                        dr["code"] = drr["factorCode"];
                                                        tbl.Rows.Add(dr);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Every other factor type reaches this branch. Types
                                                // outside the two lists below still add a row, with
                                                // an empty type and no quantity or price, which
                                                // FinalBTSCalc treats as neither input nor output.
                                                DataRow dr = tbl.NewRow();
                                                #region ردیف اصل فعال مربوطه شبیه سازی
                                                if (drr["factorType"].ToString() == "avaledore" || drr["factorType"].ToString() == "kharid" || drr["factorType"].ToString() == "bforoosh" || drr["factorType"].ToString() == "damani")
                                                {
                                                    rowType = "input";
                                                    dr["quantity"] = drr["quantity"];
                                                    // For inputs the unit price is totalPrice2 divided
                                                    // by quantity when both are non-zero, otherwise the
                                                    // stored uniqprice; totalPrice2 of 1500 over a
                                                    // quantity of 10 gives 150.
                                                    if (Convert.ToDecimal(drr["totalPrice2"]) != 0 && Convert.ToDecimal(drr["quantity"]) != 0)
                                                    {
                                                        dr["uniqPrice"] = Convert.ToDecimal(drr["totalPrice2"]) / Convert.ToDecimal(drr["quantity"]);
                                                    }
                                                    else
                                                    {
                                                        dr["uniqPrice"] = Convert.ToDecimal(drr["uniqPrice"]);
                                                    }
                                                }
                                                else if (drr["factorType"].ToString() == "foroosh" || drr["factorType"].ToString() == "bkharid" || drr["factorType"].ToString() == "pamani" || drr["factorType"].ToString() == "cylenia")
                                                {
                                                    rowType = "output";

                                                    // Outputs are scaled by thirdScale. pamani keeps
                                                    // price 0, and the others take totalPrice2 /
                                                    // quantity / thirdScale, for example 1200 / 3 / 4 =
                                                    // 100 for a converted quantity of 12. A zero
                                                    // quantity or thirdScale throws
                                                    // DivideByZeroException, and the per-row catch skips
                                                    // the line.
                                                    if (drr["factorType"].ToString() == "pamani")
                                                    {
                                                        dr["quantity"] = Convert.ToDecimal(drr["quantity"]) * Convert.ToDecimal(prodls[5]);
                                                        dr["uniqPrice"] = 0;
                                                    }
                                                    else
                                                    {
                                                        dr["quantity"] = Convert.ToDecimal(drr["quantity"]) * Convert.ToDecimal(prodls[5]);
                                                        dr["uniqPrice"] = Convert.ToDecimal(drr["totalPrice2"]) / Convert.ToDecimal(drr["quantity"]) / Convert.ToDecimal(prodls[5]);
                                                    }

                                                }

                                                dr["productName"] = prodls[2];
                                                dr["productSerial"] = prodls[3];
                                                dr["productBarcode"] = prodls[4];

                                                if (prodls[6] != null)
                                                {
                                                    dr["forooshArzPrice"] = prodls[6];
                                                }
                                                else
                                                {
                                                    dr["forooshArzPrice"] = 0;
                                                }

                                                if (prodls[7] != null)
                                                {
                                                    dr["arzName"] = prodls[7];
                                                }
                                                else
                                                {
                                                    dr["arzName"] = string.Empty;
                                                }

                                                dr["productCode"] = prodls[1];
                                                dr["factorPK"] = drr["factorPK"];
                                                dr["totalPrice3"] = drr["totalPrice3"];
                                                dr["type"] = rowType;
                                                dr["factorType"] = drr["factorType"].ToString();
                                                dr["depo"] = depols[0];
                                                dr["product"] = prodls[0];

                                                // Only kharid and bforoosh get the midnight date;
                                                // other types, avaledore and foroosh included, keep
                                                // the full factorDate.
                                                if (drr["factorType"].ToString() == "kharid" || drr["factorType"].ToString() == "bforoosh")
                                                {
                                                    if (isSameDateSort)
                                                    {
                                                        dr["date"] = drr["factorDate"].ToString().Substring(0, 10) + " 00:00:00";
                                                    }
                                                    else
                                                    {
                                                        dr["date"] = drr["factorDate"].ToString();
                                                    }

                                                    dr["time"] = drr["factortime"].ToString();
                                                }
                                                else
                                                {
                                                    dr["date"] = drr["factorDate"].ToString();
                                                    dr["time"] = drr["factortime"].ToString();
                                                }

                                                dr["realDate"] = drr["factorDate"].ToString();
                                                dr["code"] = drr["factorCode"];
                                                // The description is the contact's three name parts,
                                                // trimmed, followed by desStr. conls must hold four
                                                // items, so a customerPK missing from conDict sends
                                                // the line to the per-row catch.
                                                dr["description"] = (conls[1] + " " + conls[2] + " " + conls[3]).Trim() + desStr;
                                                tbl.Rows.Add(dr);
                                                #endregion
                                            }
                                        }

                                        #endregion

                                        #region ردیف زیان فعال مربوطه شبیه سازی
                                        // Holds the depoPK of productsList's only row when the
                                        // list has exactly one row, else 0. The zayeat branches
                                        // compare it, as a string, with the line's depots to
                                        // decide which side of the movement to add.
                                        Int64 onlyProductsListProductPK = 0;
                                        if (productsList.Rows.Count == 1)
                                        {
                                            onlyProductsListProductPK = Convert.ToInt64(productsList.Rows[0]["depoPK"]);
                                        }


                                        // A zayeat line with iszayeatHazineh 0 moves stock between
                                        // depoPK and depo2PK. With a single-row productsList only
                                        // the matching side is added: an output from depoPK or an
                                        // input into depo2PK. With several rows both the output
                                        // and the input row are added, each priced at totalPrice1
                                        // / quantity.
                                        if (drr["factorType"].ToString() == "zayeat" && Convert.ToInt16(drr["iszayeatHazineh"]) == 0)
                                        {
                                            if (productsList.Rows.Count == 1)
                                            {

                                                if (onlyProductsListProductPK.ToString() == depols[0])
                                                {
                                                    rowType = string.Empty;
                                                    DataRow dr = tbl.NewRow();
                                                    rowType = "output";
                                                    dr["quantity"] = drr["quantity"];
                                                    dr["uniqPrice"] = Convert.ToDecimal(drr["totalPrice1"]) / Convert.ToDecimal(drr["quantity"]);
                                                    dr["totalPrice3"] = drr["totalPrice3"];
                                                    dr["productName"] = prodls[2];
                                                    dr["productSerial"] = prodls[3];
                                                    dr["productBarcode"] = prodls[4];

                                                    if (prodls[6] != null)
                                                    {
                                                        dr["forooshArzPrice"] = prodls[6];
                                                    }
                                                    else
                                                    {
                                                        dr["forooshArzPrice"] = 0;
                                                    }

                                                    if (prodls[7] != null)
                                                    {
                                                        dr["arzName"] = prodls[7];
                                                    }
                                                    else
                                                    {
                                                        dr["arzName"] = string.Empty;
                                                    }

                                                    dr["productCode"] = prodls[1];
                                                    dr["factorPK"] = drr["factorPK"];
                                                    dr["type"] = rowType;
                                                    dr["factorType"] = drr["factorType"].ToString();
                                                    dr["depo"] = depols[0];
                                                    dr["product"] = prodls[0];
                                                    dr["date"] = drr["factorDate"].ToString();
                                                    dr["realDate"] = drr["factorDate"].ToString();
                                                    dr["time"] = drr["factortime"].ToString();
                                                    dr["code"] = drr["factorCode"];
                                                    if (depols2 != null)
                                                    {
                                                        dr["description"] = "انتقال به انبار " + depoDict[Convert.ToInt64(depols2[0])];
                                                    }
                                                    tbl.Rows.Add(dr);
                                                }



                                                // Checked independently of the output side above, so
                                                // a line whose depoPK and depo2PK both equal the
                                                // listed depot adds both rows.
                                                if (onlyProductsListProductPK.ToString() == drr["depo2PK"].ToString())
                                                {
                                                    rowType = string.Empty;
                                                    DataRow dr = tbl.NewRow();
                                                    rowType = "input";
                                                    dr["quantity"] = drr["quantity"];
                                                    dr["uniqPrice"] = Convert.ToDecimal(drr["totalPrice1"]) / Convert.ToDecimal(drr["quantity"]);
                                                    dr["totalPrice3"] = drr["totalPrice3"];
                                                    dr["productName"] = prodls[2];
                                                    dr["productSerial"] = prodls[3];
                                                    dr["productBarcode"] = prodls[4];

                                                    if (prodls[6] != null)
                                                    {
                                                        dr["forooshArzPrice"] = prodls[6];
                                                    }
                                                    else
                                                    {
                                                        dr["forooshArzPrice"] = 0;
                                                    }

                                                    if (prodls[7] != null)
                                                    {
                                                        dr["arzName"] = prodls[7];
                                                    }
                                                    else
                                                    {
                                                        dr["arzName"] = string.Empty;
                                                    }

                                                    dr["productCode"] = prodls[1];
                                                    dr["factorPK"] = drr["factorPK"];
                                                    dr["type"] = rowType;
                                                    dr["factorType"] = drr["factorType"].ToString();
                                                    dr["depo"] = depols2[0];
                                                    dr["product"] = prodls[0];
                                                    dr["date"] = drr["factorDate"].ToString();
                                                    dr["realDate"] = drr["factorDate"].ToString();
                                                    dr["time"] = drr["factortime"].ToString();
                                                    dr["code"] = drr["factorCode"];
                                                    dr["description"] = "انتقال از انبار " + depols[1];
                                                    tbl.Rows.Add(dr);
                                                }

                                            }
                                            else
                                            {
                                                rowType = string.Empty;
                                                DataRow dr = tbl.NewRow();
                                                rowType = "output";
                                                dr["quantity"] = drr["quantity"];
                                                dr["uniqPrice"] = Convert.ToDecimal(drr["totalPrice1"]) / Convert.ToDecimal(drr["quantity"]);
                                                dr["totalPrice3"] = drr["totalPrice3"];
                                                dr["productName"] = prodls[2];
                                                dr["productSerial"] = prodls[3];
                                                dr["productBarcode"] = prodls[4];

                                                if (prodls[6] != null)
                                                {
                                                    dr["forooshArzPrice"] = prodls[6];
                                                }
                                                else
                                                {
                                                    dr["forooshArzPrice"] = 0;
                                                }

                                                if (prodls[7] != null)
                                                {
                                                    dr["arzName"] = prodls[7];
                                                }
                                                else
                                                {
                                                    dr["arzName"] = string.Empty;
                                                }

                                                dr["productCode"] = prodls[1];
                                                dr["factorPK"] = drr["factorPK"];
                                                dr["type"] = rowType;
                                                dr["factorType"] = drr["factorType"].ToString();
                                                dr["depo"] = depols[0];
                                                dr["product"] = prodls[0];
                                                dr["date"] = drr["factorDate"].ToString();
                                                dr["realDate"] = drr["factorDate"].ToString();
                                                dr["time"] = drr["factortime"].ToString();
                                                dr["code"] = drr["factorCode"];
                                                dr["description"] = "انتقال به انبار " + depols2[1];
                                                tbl.Rows.Add(dr);

                                                rowType = string.Empty;
                                                DataRow dr2 = tbl.NewRow();
                                                rowType = "input";
                                                dr2["quantity"] = drr["quantity"];
                                                dr2["uniqPrice"] = Convert.ToDecimal(drr["totalPrice1"]) / Convert.ToDecimal(drr["quantity"]);
                                                dr2["totalPrice3"] = drr["totalPrice3"];
                                                dr2["productName"] = prodls[2];
                                                dr2["productSerial"] = prodls[3];
                                                dr2["productBarcode"] = prodls[4];

                                                if (prodls[6] != null)
                                                {
                                                    dr2["forooshArzPrice"] = prodls[6];
                                                }
                                                else
                                                {
                                                    dr2["forooshArzPrice"] = 0;
                                                }

                                                if (prodls[7] != null)
                                                {
                                                    dr2["arzName"] = prodls[7];
                                                }
                                                else
                                                {
                                                    dr2["arzName"] = string.Empty;
                                                }

                                                dr2["productCode"] = prodls[1];
                                                dr2["factorPK"] = drr["factorPK"];
                                                dr2["type"] = rowType;
                                                dr2["factorType"] = drr["factorType"].ToString();
                                                dr2["depo"] = depols2[0];
                                                dr2["product"] = prodls[0];
                                                dr2["date"] = drr["factorDate"].ToString();
                                                dr2["realDate"] = drr["factorDate"].ToString();
                                                dr2["time"] = drr["factortime"].ToString();
                                                dr2["code"] = drr["factorCode"];
                                                dr2["description"] = "انتقال از انبار " + depols[1];
                                                tbl.Rows.Add(dr2);
                                            }
                                        }

                                        // iszayeatHazineh 1 books the quantity out of depoPK only,
                                        // with a fixed description and no matching input. The
                                        // single-row case returns price 0 when totalPrice1 or
                                        // quantity is zero. The multi-row case divides directly,
                                        // so a zero quantity throws and the per-row catch skips
                                        // the line.
                                        if (drr["factorType"].ToString() == "zayeat" && Convert.ToInt16(drr["iszayeatHazineh"]) == 1)
                                        {
                                            if (productsList.Rows.Count == 1)
                                            {
                                                if (onlyProductsListProductPK.ToString() == drr["depoPK"].ToString())
                                                {
                                                    rowType = string.Empty;
                                                    DataRow dr = tbl.NewRow();
                                                    rowType = "output";
                                                    dr["quantity"] = drr["quantity"];
                                                    if (Convert.ToDecimal(drr["totalPrice1"]) == 0 || Convert.ToDecimal(drr["quantity"]) == 0)
                                                    {
                                                        dr["uniqPrice"] = 0;
                                                    }
                                                    else
                                                    {
                                                        dr["uniqPrice"] = Convert.ToDecimal(drr["totalPrice1"]) / Convert.ToDecimal(drr["quantity"]);
                                                    }
                                                    dr["totalPrice3"] = drr["totalPrice3"];
                                                    dr["productName"] = prodls[2];
                                                    dr["productSerial"] = prodls[3];
                                                    dr["productBarcode"] = prodls[4];

                                                    if (prodls[6] != null)
                                                    {
                                                        dr["forooshArzPrice"] = prodls[6];
                                                    }
                                                    else
                                                    {
                                                        dr["forooshArzPrice"] = 0;
                                                    }

                                                    if (prodls[7] != null)
                                                    {
                                                        dr["arzName"] = prodls[7];
                                                    }
                                                    else
                                                    {
                                                        dr["arzName"] = string.Empty;
                                                    }

                                                    dr["productCode"] = prodls[1];
                                                    dr["factorPK"] = drr["factorPK"];
                                                    dr["type"] = rowType;
                                                    dr["factorType"] = drr["factorType"].ToString();
                                                    dr["depo"] = depols[0];
                                                    dr["product"] = prodls[0];
                                                    dr["date"] = drr["factorDate"].ToString();
                                                    dr["realDate"] = drr["factorDate"].ToString();
                                                    dr["time"] = drr["factortime"].ToString();
                                                    dr["code"] = drr["factorCode"];
                                                    dr["description"] = "انتقال به هزینه ";
                                                    tbl.Rows.Add(dr);
                                                }

                                            }
                                            else
                                            {
                                                rowType = string.Empty;
                                                DataRow dr = tbl.NewRow();
                                                rowType = "output";
                                                dr["quantity"] = drr["quantity"];
                                                dr["uniqPrice"] = Convert.ToDecimal(drr["totalPrice1"]) / Convert.ToDecimal(drr["quantity"]);
                                                dr["totalPrice3"] = drr["totalPrice3"];
                                                dr["productName"] = prodls[2];
                                                dr["productSerial"] = prodls[3];
                                                dr["productBarcode"] = prodls[4];

                                                if (prodls[6] != null)
                                                {
                                                    dr["forooshArzPrice"] = prodls[6];
                                                }
                                                else
                                                {
                                                    dr["forooshArzPrice"] = 0;
                                                }

                                                if (prodls[7] != null)
                                                {
                                                    dr["arzName"] = prodls[7];
                                                }
                                                else
                                                {
                                                    dr["arzName"] = string.Empty;
                                                }

                                                dr["productCode"] = prodls[1];
                                                dr["factorPK"] = drr["factorPK"];
                                                dr["type"] = rowType;
                                                dr["factorType"] = drr["factorType"].ToString();
                                                dr["depo"] = depols[0];
                                                dr["product"] = prodls[0];
                                                dr["date"] = drr["factorDate"].ToString();
                                                dr["realDate"] = drr["factorDate"].ToString();
                                                dr["time"] = drr["factortime"].ToString();
                                                dr["code"] = drr["factorCode"];
                                                dr["description"] = "انتقال به هزینه ";
                                                tbl.Rows.Add(dr);
                                            }

                                        }




                                        #endregion

                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message + " | " + midd);
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + " | " + j);
                        }
                    }




                    // AmaniAvaleDore rows are read for every date, not limited to firstDate and
                    // secondDate, and kept when their (productPK, depoPK) pair is in productsList.
                    // row.Field<long> throws on DBNull in either column, and the outer catch would
                    // then end BTSCalc before FinalBTSCalc runs.
                    if (calcAmani)
                    {
                        dtb = ma.PublicSelectThread("select AmaniAvaleDore.pk as linePK,AmaniAvaleDore.status,products.code as productCode,products.name as productName,products.serialNo as productSerial,products.barcode as productBarcode,contacts.HAname,contacts.hafamily,contacts.honame,AmaniAvaleDore.productPK,depo.pk as depoPK,AmaniAvaleDore.quantity,AmaniAvaleDore.date from AmaniAvaleDore left join depo on depo.pk = AmaniAvaleDore.depoPK left join products on products.pk = AmaniAvaleDore.productPK inner join contacts on contacts.pk = AmaniAvaleDore.contactpk  where products.fpCode = " + fpCode + "", conString);
                        if (dtb.Rows.Count > 0)
                        {
                            HashSet<Tuple<long, long>> conditionsSet = new HashSet<Tuple<long, long>>();

                            foreach (DataRow dr in productsList.Rows)
                            {
                                conditionsSet.Add(new Tuple<long, long>(Convert.ToInt64(dr["productPK"]), Convert.ToInt64(dr["depoPK"])));
                            }

                            // Filter rows using LINQ
                            var filteredRowsTotalPages = dtb.AsEnumerable()
                                .Where(row => conditionsSet.Contains(new Tuple<long, long>(row.Field<long>("productPK"), row.Field<long>("depoPK"))));


                            DataTable newTbl = new DataTable();

                            // CopyToDataTable throws on an empty sequence, so the Any check falls
                            // back to an empty clone with the same columns; the same pattern
                            // repeats for each source below.
                            if (filteredRowsTotalPages.Any())
                                newTbl = filteredRowsTotalPages.CopyToDataTable();
                            else
                                newTbl = dtb.Clone();


                            foreach (DataRow drr in newTbl.Rows)
                            {
                                // Amani rows take product text from the query rather than
                                // productDict, with forooshArzPrice 0 and an empty arzName, and
                                // use the line pk as both linePK and factorPK.
                                DataRow dr = tbl.NewRow();

                                dr["productName"] = drr["productName"].ToString();
                                dr["productSerial"] = drr["productSerial"].ToString();
                                dr["productBarcode"] = drr["productBarcode"].ToString();
                                dr["productCode"] = drr["productCode"];
                                dr["forooshArzPrice"] = 0;
                                dr["arzName"] = string.Empty;
                                dr["linePK"] = drr["linepk"];
                                dr["factorPK"] = drr["linepk"];

                                // status decides direction: damani is an input and pamani an
                                // output. Any other status leaves type empty, which FinalBTSCalc
                                // treats as neither.
                                if (drr["status"].ToString() == "damani")
                                {
                                    dr["type"] = "input";
                                }
                                if (drr["status"].ToString() == "pamani")
                                {
                                    dr["type"] = "output";
                                }
                                dr["factorType"] = drr["status"].ToString();
                                dr["depo"] = drr["depoPK"];
                                dr["product"] = drr["productPK"];
                                dr["quantity"] = drr["quantity"];
                                dr["uniqPrice"] = "0";
                                // Each row is dated at 00:00:02 of its day with code 0 and price
                                // 0. When the day prefixes match, it sorts after rows stamped
                                // 00:00:00 of that day, such as kharid and bforoosh under
                                // isSameDateSort, and tolidin.
                                dr["date"] = drr["Date"].ToString() + " 00:00:02";
                                dr["realDate"] = drr["Date"].ToString() + " 00:00:02";
                                dr["time"] = "00:00:02";
                                dr["code"] = "0";
                                dr["description"] = "اول دوره " + (drr["haname"].ToString() + " " + drr["hafamily"].ToString() + " " + drr["honame"].ToString()).Trim();
                                tbl.Rows.Add(dr);
                            }
                        }
                    }

                    // Each transfer can produce two rows from two queries: an output at depoSource
                    // and an input at depoDestination. Each is filtered on its own depot against
                    // productsList, so a transfer appears on whichever side the listed pairs
                    // include. Both rows carry the stored uniqPrice, with sanadNo as factorPK and
                    // code.
                    if (calcAnbarToAnbar)
                    {
                        dtb = ma.PublicSelectThread("select arz.name as arzName,products.minForooshPriceArz,products.code as productCode,products.name as productName,products.serialNo as productSerial,products.barcode as productBarcode,depo.name as sourceName,anbarToAnbar.pk as linePK,anbarToAnbar.depoSource, * from anbarToAnbar left join depo on depo.pk = anbartoanbar.deposource left join products on products.pk = anbartoanbar.productPK left join arz on arz.pk = products.arzPK where date >='" + firstDate + "' and date <= '" + secondDate + "' and products.fpCode = " + fpCode + "", conString);
                        if (dtb.Rows.Count > 0)
                        {
                            //انبار مبدا و انبار 2

                            HashSet<Tuple<long, long>> conditionsSet = new HashSet<Tuple<long, long>>();

                            foreach (DataRow dr in productsList.Rows)
                            {
                                conditionsSet.Add(new Tuple<long, long>(Convert.ToInt64(dr["productPK"]), Convert.ToInt64(dr["depoPK"])));
                            }

                            var filteredRows = dtb.AsEnumerable()
                                .Where(row => conditionsSet.Contains(new Tuple<long, long>(row.Field<long>("productPK"), row.Field<long>("depoSource"))));


                            DataTable newTbl = new DataTable();
                            if (filteredRows.Any())
                                newTbl = filteredRows.CopyToDataTable();
                            else
                                newTbl = dtb.Clone();


                            foreach (DataRow drr in newTbl.Rows)
                            {
                                DataRow dr = tbl.NewRow();
                                dr["productName"] = drr["productName"].ToString();
                                dr["productSerial"] = drr["productSerial"].ToString();
                                dr["productBarcode"] = drr["productBarcode"].ToString();
                                dr["productCode"] = drr["productCode"];

                                if (drr["minForooshPriceArz"] != null)
                                {
                                    dr["forooshArzPrice"] = drr["minForooshPriceArz"];
                                }
                                else
                                {
                                    dr["forooshArzPrice"] = 0;
                                }

                                if (drr["arzName"] != null)
                                {
                                    dr["arzName"] = drr["arzName"].ToString();
                                }
                                else
                                {
                                    dr["arzName"] = string.Empty;
                                }

                                dr["linePK"] = drr["linepk"];
                                dr["factorPK"] = drr["sanadNo"];

                                dr["type"] = "output";
                                dr["factorType"] = "anbartoanbar";
                                dr["depo"] = drr["deposource"];
                                dr["product"] = drr["productPK"];
                                dr["quantity"] = drr["quantity"];
                                dr["uniqPrice"] = drr["uniqPrice"];
                                dr["date"] = drr["Date"].ToString();
                                dr["realDate"] = drr["Date"].ToString();
                                dr["time"] = drr["time"].ToString();
                                dr["code"] = drr["sanadNo"];
                                // The destination name comes from depoDict, which throws
                                // KeyNotFoundException for a depot not loaded above; the outer
                                // catch then ends BTSCalc.
                                dr["description"] = "از " + drr["sourceName"].ToString() + " به " + depoDict[Convert.ToInt64(drr["depoDestination"])];
                                tbl.Rows.Add(dr);
                            }

                        }

                        // Second query of the pair, joined on the destination depot, so
                        // destinationName is the receiving depot's name.
                        dtb = ma.PublicSelectThread("select arz.name as arzName,products.minForooshPriceArz,products.code as productCode,products.name as productName,products.serialNo as productSerial,products.barcode as productBarcode,depo.name as destinationName,anbarToAnbar.pk as linePK,anbarToAnbar.depoDestination, * from anbarToAnbar left join depo on depo.pk = anbartoanbar.depoDestination left join products on products.pk = anbarToAnbar.productPK left join arz on arz.pk = products.arzPK where date >='" + firstDate + "' and date <= '" + secondDate + "' and products.fpCode = " + fpCode + "", conString);
                        if (dtb.Rows.Count > 0)
                        {
                            //انبار مقصد و انبار 2

                            HashSet<Tuple<long, long>> conditionsSet = new HashSet<Tuple<long, long>>();

                            foreach (DataRow dr in productsList.Rows)
                            {
                                conditionsSet.Add(new Tuple<long, long>(Convert.ToInt64(dr["productPK"]), Convert.ToInt64(dr["depoPK"])));
                            }

                            var filteredRows = dtb.AsEnumerable()
                                .Where(row => conditionsSet.Contains(new Tuple<long, long>(row.Field<long>("productPK"), row.Field<long>("depoDestination"))));


                            DataTable newTbl = new DataTable();
                            if (filteredRows.Any())
                                newTbl = filteredRows.CopyToDataTable();
                            else
                                newTbl = dtb.Clone();


                            foreach (DataRow drr in newTbl.Rows)
                            {
                                DataRow dr = tbl.NewRow();
                                dr["productName"] = drr["productName"].ToString();
                                dr["productSerial"] = drr["productSerial"].ToString();
                                dr["productBarcode"] = drr["productBarcode"].ToString();
                                dr["productCode"] = drr["productCode"];
                                dr["factorPK"] = drr["sanadNo"];
                                dr["linePK"] = drr["linePK"];

                                if (drr["minForooshPriceArz"] != null)
                                {
                                    dr["forooshArzPrice"] = drr["minForooshPriceArz"];
                                }
                                else
                                {
                                    dr["forooshArzPrice"] = 0;
                                }

                                if (drr["arzName"] != null)
                                {
                                    dr["arzName"] = drr["arzName"].ToString();
                                }
                                else
                                {
                                    dr["arzName"] = string.Empty;
                                }

                                dr["type"] = "input";
                                dr["factorType"] = "anbartoanbar";

                                dr["depo"] = drr["depoDestination"];
                                dr["product"] = drr["productPK"];
                                dr["quantity"] = drr["quantity"];
                                dr["uniqPrice"] = drr["uniqPrice"];
                                dr["date"] = drr["Date"].ToString();
                                dr["realDate"] = drr["Date"].ToString();
                                dr["time"] = drr["time"].ToString();
                                dr["code"] = drr["sanadNo"];
                                // Here the source name comes from depoDict and the destination
                                // name from the query, the reverse of the output side.
                                dr["description"] = "از " + depoDict[Convert.ToInt64(drr["depoSource"])] + " به " + drr["destinationName"].ToString();
                                tbl.Rows.Add(dr);
                            }

                        }
                    }

                    // A TolidDastoorHeader row adds a tolidin input of headerQuantity into the
                    // header depot at the btsUniq price, filtered on the header's product and
                    // depot. Each accepted TolidDastoorBody row adds a tolidout output of its
                    // quantity at price 0.
                    if (calcTolid)
                    {
                        dtb = ma.PublicSelectThread("select TolidDastoorHeader.btsUniq,arz.name as arzName,products.minForooshPriceArz,products.pk as headerProductPK,products.code as productCode,products.name as productName,products.serialNo as productSerial,products.barcode as productBarcode,TolidDastoorHeader.Code as factorCode,TolidDastoorHeader.date as factorDate,TolidDastoorHeader.pk as factorPK,TolidDastoorHeader.depopk as HeaderDepoPK,TolidDastoorHeader.productpk as headerProductPK,TolidDastoorHeader.quantity as headerQuantity,TolidDastoorHeader.depoPK,TolidDastoorHeader.productPK from TolidDastoorHeader left join products on products.pk = TolidDastoorHeader.productPK left join arz on arz.pk = products.arzPK where date >='" + firstDate + "' and date <= '" + secondDate + "' and TolidDastoorHeader.fpCode = " + fpCode + "", conString);
                        if (dtb.Rows.Count > 0)
                        {
                            HashSet<Tuple<long, long>> conditionsSet = new HashSet<Tuple<long, long>>();

                            foreach (DataRow drr in productsList.Rows)
                            {
                                conditionsSet.Add(new Tuple<long, long>(Convert.ToInt64(drr["productPK"]), Convert.ToInt64(drr["depoPK"])));
                            }

                            var filteredRows = dtb.AsEnumerable()
                                .Where(row => conditionsSet.Contains(new Tuple<long, long>(row.Field<long>("productPK"), row.Field<long>("depoPK"))));


                            DataTable newTbl = new DataTable();
                            if (filteredRows.Any())
                                newTbl = filteredRows.CopyToDataTable();
                            else
                                newTbl = dtb.Clone();


                            foreach (DataRow drr in newTbl.Rows)
                            {
                                DataRow dr = tbl.NewRow();
                                string rowType = string.Empty;
                                rowType = "input";
                                dr["quantity"] = drr["headerquantity"];
                                dr["productName"] = drr["productName"].ToString();
                                dr["productSerial"] = drr["productSerial"].ToString();
                                dr["productBarcode"] = drr["productBarcode"].ToString();
                                dr["productCode"] = drr["productCode"];
                                dr["factorPK"] = drr["factorPK"];

                                if (drr["minForooshPriceArz"] != null)
                                {
                                    dr["forooshArzPrice"] = drr["minForooshPriceArz"];
                                }
                                else
                                {
                                    dr["forooshArzPrice"] = 0;
                                }

                                if (drr["arzName"] != null)
                                {
                                    dr["arzName"] = drr["arzName"].ToString();
                                }
                                else
                                {
                                    dr["arzName"] = string.Empty;
                                }

                                dr["type"] = rowType;
                                dr["factorType"] = "tolidin";
                                dr["depo"] = drr["headerdepoPK"];
                                dr["product"] = drr["headerproductPK"];
                                dr["uniqPrice"] = drr["btsUniq"];
                                // tolidin is dated at midnight of its day, and its time is cut
                                // from characters 11 to 18 of factorDate. factorDate must
                                // therefore be at least 19 characters long, or Substring throws
                                // and the outer catch ends BTSCalc.
                                dr["date"] = drr["factorDate"].ToString().Substring(0, 10) + " 00:00:00";
                                dr["time"] = drr["factorDate"].ToString().Substring(11, 8);

                                dr["realDate"] = drr["factorDate"].ToString();
                                dr["code"] = drr["factorCode"];
                                dr["description"] = "تولید کالای ساخته شده";
                                tbl.Rows.Add(dr);
                            }
                        }

                        // Body rows are filtered on their own productPK and depoPK, so a consumed
                        // item appears when its own pair is listed, whether or not the produced
                        // product is.
                        dtb = ma.PublicSelectThread("select arz.name as arzName,products.minForooshPriceArz,TolidDastoorBody.Quantity,TolidDastoorHeader.quantity as headerQuantity,TolidDastoorHeader.formuleQuantity,TolidDastoorBody.ProductPK as bodyProductPK,products.code as productCode,products.name as productName,products.serialNo as productSerial,products.barcode as productBarcode,TolidDastoorHeader.Code as factorCode,TolidDastoorHeader.date as factorDate,TolidDastoorHeader.pk as factorPK,TolidDastoorBody.depopk as BodyDepoPK,TolidDastoorBody.productpk as BodyProductPK,TolidDastoorBody.finalquantity as BodyQuantity,TolidDastoorBody.depoPK,TolidDastoorBody.productPK from TolidDastoorHeader inner join TolidDastoorBody on TolidDastoorHeader.pk = TolidDastoorBody.headerPK left join products on products.pk = TolidDastoorBody.productPK left join arz on arz.pk = products.arzPK where TolidDastoorHeader.date >='" + firstDate + "' and TolidDastoorHeader.date <= '" + secondDate + "' and TolidDastoorBody.accepted = 1 and TolidDastoorHeader.fpCode = " + fpCode + "", conString);
                        if (dtb.Rows.Count > 0)
                        {
                            HashSet<Tuple<long, long>> conditionsSet = new HashSet<Tuple<long, long>>();

                            foreach (DataRow drr in productsList.Rows)
                            {
                                conditionsSet.Add(new Tuple<long, long>(Convert.ToInt64(drr["productPK"]), Convert.ToInt64(drr["depoPK"])));
                            }

                            var filteredRows = dtb.AsEnumerable()
                                .Where(row => conditionsSet.Contains(new Tuple<long, long>(row.Field<long>("productPK"), row.Field<long>("depoPK"))));


                            DataTable newTbl = new DataTable();
                            if (filteredRows.Any())
                                newTbl = filteredRows.CopyToDataTable();
                            else
                                newTbl = dtb.Clone();


                            foreach (DataRow drr in newTbl.Rows)
                            {
                                DataRow dr = tbl.NewRow();
                                string rowType = string.Empty;
                                rowType = "output";
                                dr["quantity"] = drr["quantity"];
                                dr["productName"] = drr["productName"].ToString();
                                dr["productSerial"] = drr["productSerial"].ToString();
                                dr["productBarcode"] = drr["productBarcode"].ToString();
                                dr["productCode"] = drr["productCode"];
                                dr["factorPK"] = drr["factorPK"];

                                if (drr["minForooshPriceArz"] != null)
                                {
                                    dr["forooshArzPrice"] = drr["minForooshPriceArz"];
                                }
                                else
                                {
                                    dr["forooshArzPrice"] = 0;
                                }

                                if (drr["arzName"] != null)
                                {
                                    dr["arzName"] = drr["arzName"].ToString();
                                }
                                else
                                {
                                    dr["arzName"] = string.Empty;
                                }

                                dr["type"] = rowType;
                                dr["factorType"] = "tolidout";
                                dr["depo"] = drr["bodydepoPK"];
                                dr["product"] = drr["bodyProductPK"];
                                dr["uniqPrice"] = 0;
                                // tolidout keeps the full factorDate as its date, unlike tolidin,
                                // which is set to midnight.
                                dr["date"] = drr["factorDate"].ToString();
                                dr["realDate"] = drr["factorDate"].ToString();
                                dr["time"] = drr["factorDate"].ToString().Substring(11, 8);
                                dr["code"] = drr["factorCode"];
                                dr["description"] = "مصرف مواد اولیه در تولید";
                                tbl.Rows.Add(dr);
                            }
                        }
                    }
                    // baseTbl keeps a reference to the assembled rows. FinalBTSCalc sorts into a
                    // new table through ToTable and writes its columns there, so baseTbl keeps
                    // insertion order without the computed columns.
                    baseTbl = tbl;
                    tbl = FinalBTSCalc(tbl, btsType, productsList, "normal");
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + j);
                }

                return tbl;
            }

            /// <summary>
            /// Sorts the rows and walks them once, keeping running totals per (depo, product)
            /// group. For the average method it fills realQuantity, in and out quantities, prices
            /// and values, mandehQuantity, mandehRemain, averagePrice and totalOutQuantity. Each
            /// row's values build on the row above, so the sort must keep each group's rows
            /// together in time order. Other methods leave these columns unset, except
            /// realQuantity, which gets 0.
            /// </summary>
            public DataTable FinalBTSCalc(DataTable tbl, string btsType, DataTable productsList, string status)
            {
                int index = 0;
                // sortMode is static: a value set before the call applies to this one call on any
                // instance and is cleared at the end. The default key ends with type, so for equal
                // depo, product, date, time and code, "input" sorts before "output".
                if (sortMode != string.Empty)
                {
                    tbl.DefaultView.Sort = sortMode;
                }
                else
                {
                    tbl.DefaultView.Sort = "depo,product,Date,time,code,type";
                }

                tbl = tbl.DefaultView.ToTable();

                Int64 oldProduct = 0;
                Int64 oldDepo = 0;

                // Per-group running state. totalInPriceWithoutAmani holds the current average unit
                // price. sumInQuantityWithoutAmani, totalInPrice,
                // inPriceWithoutAmaniAndPishForoosh and quantityWithoutPishForoosh are running
                // sums. countForSumInQuantityWithoutAmani counts the group's input and output rows
                // so far, and lastMandehRemainForKharidVaForush carries the last realQuantity.
                decimal sumInQuantityWithoutAmani = new decimal();
                decimal totalInPriceWithoutAmani = new decimal();
                decimal totalOutQuantity = new decimal();
                decimal inPriceWithoutAmaniAndPishForoosh = new decimal();
                decimal quantityWithoutPishForoosh = new decimal();
                decimal totalInPrice = new decimal();
                decimal lastMandehRemainForKharidVaForush = new decimal();
                int countForSumInQuantityWithoutAmani = 0;

                int count = 0;

                for (count = 0; count < tbl.Rows.Count; count++)
                {
                    try
                    {
                        index = count;
                        // A row with no realQuantity first gets the running value from the row
                        // above. Most branches below overwrite it, but damani inputs within the
                        // same group keep it, so their realQuantity equals the row above.
                        if (tbl.Rows[count]["realQuantity"] == DBNull.Value)
                        {
                            tbl.Rows[count]["realQuantity"] = lastMandehRemainForKharidVaForush;
                        }


                        try
                        {

                            // oldProduct and oldDepo hold the previous row's keys and start at 0,
                            // so the first row always opens a group unless its product and depot
                            // are both 0.
                            if (oldProduct != Convert.ToInt64(tbl.Rows[count]["product"]) || oldDepo != Convert.ToInt64(tbl.Rows[count]["depo"]))
                            {
                                lastMandehRemainForKharidVaForush = 0;
                                sumInQuantityWithoutAmani = 0;
                                quantityWithoutPishForoosh = 0;
                                totalInPriceWithoutAmani = 0;
                                inPriceWithoutAmaniAndPishForoosh = 0;
                                totalInPrice = 0;
                                totalOutQuantity = 0;
                                countForSumInQuantityWithoutAmani = 0;

                                // With an empty btsType the method is read from productsList for
                                // the first group's product and defaults to average. The parameter
                                // itself is overwritten, so it is no longer empty for later groups
                                // and they reuse that first method.
                                if (btsType == string.Empty)
                                {
                                    btsType = GetBtsType(productsList, tbl.Rows[count]["product"].ToString());

                                    if (btsType == string.Empty)
                                    {
                                        btsType = "average";
                                    }

                                }

                            }


                            // realQuantity tracks stock without amani rows: non-damani inputs add,
                            // non-pamani outputs subtract, and damani and pamani rows keep the
                            // running value. In one group, kharid 10, damani 5 and foroosh 4 give
                            // realQuantity 10, 10, 6, while mandehQuantity, which includes amani
                            // rows, gives 10, 15, 11.
                            if (btsType == "average")
                            {

                                if (tbl.Rows[count]["type"].ToString() == "input")
                                {
                                    if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                    {
                                        // count 0 is the first row of the whole table, where there
                                        // is no row above to add to.
                                        if (count == 0)
                                        {
                                            tbl.Rows[count]["realQuantity"] = Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                            lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                        }
                                        else
                                        {
                                            if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                            {
                                                if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                {
                                                    tbl.Rows[count]["realQuantity"] = Convert.ToDecimal(tbl.Rows[count - 1]["realQuantity"]) + Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                                    lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["realQuantity"] = Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                                    lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                                }
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["realQuantity"] = Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                                lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                            }
                                        }

                                    }
                                    else
                                    {

                                        // A damani input keeps the carried realQuantity within the
                                        // same group and restarts at 0 in a new group.
                                        if (count != 0)
                                        {
                                            if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                            {
                                                if (oldDepo != Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                {
                                                    tbl.Rows[count]["realQuantity"] = 0;
                                                    lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                                }
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["realQuantity"] = 0;
                                                lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                            }
                                        }


                                    }


                                    if (countForSumInQuantityWithoutAmani != 0)
                                    {
                                        if (tbl.Rows[count - 1]["mandehQuantity"] == DBNull.Value)
                                        {
                                            totalOutQuantity = 0;
                                        }
                                    }

                                    countForSumInQuantityWithoutAmani++;
                                    // When the previous row's mandehQuantity reads "0", the
                                    // running in-quantity and in-value sums restart, and the
                                    // current average is cleared too unless this row is damani.
                                    if (count != 0)
                                    {
                                        if (tbl.Rows[count - 1]["mandehQuantity"].ToString() == "0")
                                        {
                                            sumInQuantityWithoutAmani = 0;
                                            totalInPrice = 0;
                                            if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                            {
                                                totalInPriceWithoutAmani = 0;
                                            }
                                        }
                                    }



                                    tbl.Rows[count]["inQuantity"] = Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                    sumInQuantityWithoutAmani = sumInQuantityWithoutAmani + Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                    if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                    {
                                        totalInPrice = totalInPrice + (Convert.ToDecimal(tbl.Rows[count]["quantity"]) * Convert.ToDecimal(tbl.Rows[count]["uniqPrice"]));
                                    }

                                    quantityWithoutPishForoosh = quantityWithoutPishForoosh + Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                    // Every non-damani input adds its value to
                                    // inPriceWithoutAmaniAndPishForoosh and sets inPrice to its
                                    // uniqPrice, whatever its type; damani gets inPrice 0 and
                                    // copies the previous mandehRemain within the group.
                                    if (tbl.Rows[count]["factorType"].ToString() == "bforoosh")
                                    {
                                        if (count != 0)
                                        {
                                            inPriceWithoutAmaniAndPishForoosh = inPriceWithoutAmaniAndPishForoosh + (Convert.ToDecimal(tbl.Rows[count]["uniqprice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]));
                                            tbl.Rows[count]["inPrice"] = Convert.ToDecimal(tbl.Rows[count]["uniqprice"]);
                                        }
                                        else
                                        {
                                            inPriceWithoutAmaniAndPishForoosh = inPriceWithoutAmaniAndPishForoosh + (Convert.ToDecimal(tbl.Rows[count]["uniqprice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]));
                                            tbl.Rows[count]["inPrice"] = Convert.ToDecimal(tbl.Rows[count]["uniqprice"]);
                                        }
                                    }
                                    else
                                    {
                                        if (tbl.Rows[count]["factorType"].ToString() == "tolidin")
                                        {
                                            inPriceWithoutAmaniAndPishForoosh = inPriceWithoutAmaniAndPishForoosh + (Convert.ToDecimal(tbl.Rows[count]["uniqPrice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]));
                                            tbl.Rows[count]["inPrice"] = Convert.ToDecimal(tbl.Rows[count]["uniqPrice"]);
                                        }
                                        else
                                        {
                                            if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                            {
                                                inPriceWithoutAmaniAndPishForoosh = inPriceWithoutAmaniAndPishForoosh + (Convert.ToDecimal(tbl.Rows[count]["uniqprice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]));
                                                tbl.Rows[count]["inPrice"] = Convert.ToDecimal(tbl.Rows[count]["uniqPrice"]);
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["inPrice"] = 0;
                                                if (count != 0)
                                                {
                                                    if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                    {
                                                        if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                        {
                                                            tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]);
                                                        }
                                                        else
                                                        {
                                                            tbl.Rows[count]["mandehRemain"] = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = 0;
                                                }


                                            }
                                        }
                                    }


                                    // A resid row is valued at the current average when one
                                    // exists, otherwise at the product's buyPrice from
                                    // prodBuyPrice. This replaces uniqPrice before inRemain is
                                    // computed below, so the row's value uses the new price, while
                                    // totalInPrice above used the stored one. A product missing
                                    // from prodBuyPrice throws KeyNotFoundException, which the
                                    // empty catch swallows for the rest of the row.
                                    if (tbl.Rows[count]["factorType"].ToString() == "resid")
                                    {

                                        if (totalInPriceWithoutAmani == 0)
                                        {
                                            tbl.Rows[count]["inPrice"] = Convert.ToDecimal(prodBuyPrice[Convert.ToInt64(tbl.Rows[count]["product"])]);
                                            tbl.Rows[count]["uniqPrice"] = Convert.ToDecimal(prodBuyPrice[Convert.ToInt64(tbl.Rows[count]["product"])]);
                                        }
                                        else
                                        {
                                            tbl.Rows[count]["inPrice"] = totalInPriceWithoutAmani;
                                            tbl.Rows[count]["uniqPrice"] = totalInPriceWithoutAmani;
                                        }
                                    }

                                    // inRemain is the input's value, uniqPrice times quantity, so
                                    // 10 at 100 gives 1000; damani rows get 0.
                                    if (tbl.Rows[count]["factorType"].ToString() == "bforoosh")
                                    {
                                        if (count != 0)
                                        {
                                            tbl.Rows[count]["inRemain"] = Convert.ToDecimal(tbl.Rows[count]["uniqPrice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                        }
                                        else
                                        {
                                            tbl.Rows[count]["inRemain"] = Convert.ToDecimal(tbl.Rows[count]["uniqPrice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                        }
                                    }
                                    else
                                    {
                                        if (tbl.Rows[count]["factorType"].ToString() == "tolidin")
                                        {
                                            tbl.Rows[count]["inRemain"] = Convert.ToDecimal(tbl.Rows[count]["uniqPrice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                        }
                                        else
                                        {
                                            if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                            {
                                                tbl.Rows[count]["inRemain"] = Convert.ToDecimal(tbl.Rows[count]["uniqPrice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["inRemain"] = 0;
                                                if (count != 0)
                                                {
                                                    if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                    {
                                                        if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                        {
                                                            tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]);
                                                        }
                                                        else
                                                        {
                                                            tbl.Rows[count]["mandehRemain"] = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = 0;
                                                }
                                            }
                                        }
                                    }

                                    // An input row has no out side, so these three columns are set
                                    // to 0.
                                    tbl.Rows[count]["outQuantity"] = 0;
                                    tbl.Rows[count]["outPrice"] = 0;
                                    tbl.Rows[count]["outRemain"] = 0;

                                    // The count was already incremented for this row, so this test
                                    // always passes for inputs. The balance starts at the quantity
                                    // on a group's first row and otherwise adds it to the row
                                    // above.
                                    if (countForSumInQuantityWithoutAmani != 0)
                                    {

                                        if (oldProduct != Convert.ToInt64(tbl.Rows[count]["product"]))
                                        {
                                            tbl.Rows[count]["mandehQuantity"] = Convert.ToDecimal(tbl.Rows[count]["Quantity"]);
                                        }
                                        else
                                        {
                                            if (oldDepo != Convert.ToInt64(tbl.Rows[count]["depo"]))
                                            {
                                                tbl.Rows[count]["mandehQuantity"] = Convert.ToDecimal(tbl.Rows[count]["Quantity"]);
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["mandehQuantity"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehQuantity"]) + Convert.ToDecimal(tbl.Rows[count]["Quantity"]);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        tbl.Rows[count]["mandehQuantity"] = Convert.ToDecimal(tbl.Rows[count]["Quantity"]);
                                    }

                                    // mandehRemain is the running stock value. A group's first row
                                    // starts at its inRemain, later non-damani inputs add inRemain
                                    // to the row above, and damani rows copy the row above, or 0
                                    // when a new group starts. In the example, a second kharid of
                                    // 10 at 130 adds 1300 to 1000, giving 2300.
                                    if (countForSumInQuantityWithoutAmani != 0)
                                    {
                                        if (oldProduct != Convert.ToInt64(tbl.Rows[count]["product"]))
                                        {
                                            if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                            {
                                                tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count]["inRemain"]);
                                            }
                                            else
                                            {
                                                if (count != 0)
                                                {
                                                    if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                    {
                                                        if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                        {
                                                            tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]);
                                                        }
                                                        else
                                                        {
                                                            tbl.Rows[count]["mandehRemain"] = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = 0;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (oldDepo != Convert.ToInt64(tbl.Rows[count]["depo"]))
                                            {
                                                if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count]["inRemain"]);
                                                }
                                                else
                                                {
                                                    if (count != 0)
                                                    {
                                                        if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                        {
                                                            if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                            {
                                                                tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]);
                                                            }
                                                            else
                                                            {
                                                                tbl.Rows[count]["mandehRemain"] = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            tbl.Rows[count]["mandehRemain"] = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = 0;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]) + Convert.ToDecimal(tbl.Rows[count]["inRemain"]);
                                                }
                                                else
                                                {
                                                    if (count != 0)
                                                    {
                                                        if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                        {
                                                            if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                            {
                                                                tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]);
                                                            }
                                                            else
                                                            {
                                                                tbl.Rows[count]["mandehRemain"] = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            tbl.Rows[count]["mandehRemain"] = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = 0;
                                                    }
                                                }
                                            }
                                        }


                                    }
                                    else
                                    {
                                        if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                        {
                                            tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count]["inRemain"]);
                                        }
                                        else
                                        {
                                            if (count != 0)
                                            {
                                                if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                {
                                                    if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]);
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = 0;
                                                }
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["mandehRemain"] = 0;
                                            }
                                        }
                                    }


                                    // The current average is refreshed after this input. A zero
                                    // stock value keeps the previous row's averagePrice within the
                                    // group and resets it to 0 in a new group; a zero balance
                                    // resets it to 0. Otherwise it is the previous mandehRemain
                                    // plus this inRemain over realQuantity, e.g. (1000 + 1300) /
                                    // 20 = 115. damani rows leave it unchanged. A zero
                                    // realQuantity makes the division throw, and the empty catch
                                    // ends the row's processing.
                                    if (Convert.ToDecimal(tbl.Rows[count]["mandehRemain"]) == 0)
                                    {
                                        if (count == 0)
                                        {
                                            totalInPriceWithoutAmani = 0;
                                            sumInQuantityWithoutAmani = 0;
                                            totalInPrice = 0;
                                        }
                                        else
                                        {
                                            if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                            {
                                                if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                {
                                                    totalInPriceWithoutAmani = Convert.ToDecimal(tbl.Rows[count - 1]["averagePrice"]);
                                                }
                                                else
                                                {
                                                    totalInPriceWithoutAmani = 0;
                                                    sumInQuantityWithoutAmani = 0;
                                                    totalInPrice = 0;
                                                }
                                            }
                                            else
                                            {
                                                totalInPriceWithoutAmani = 0;
                                                sumInQuantityWithoutAmani = 0;
                                                totalInPrice = 0;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Convert.ToDouble(tbl.Rows[count]["mandehQuantity"]) == 0)
                                        {
                                            totalInPriceWithoutAmani = 0;
                                            sumInQuantityWithoutAmani = 0;
                                            totalInPrice = 0;
                                        }
                                        else
                                        {
                                            if (tbl.Rows[count]["factorType"].ToString() != "damani")
                                            {
                                                if (count != 0)
                                                {
                                                    if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                    {
                                                        if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                        {
                                                            totalInPriceWithoutAmani = (Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]) + Convert.ToDecimal(tbl.Rows[count]["inRemain"])) / Convert.ToDecimal(tbl.Rows[count]["realQuantity"]);
                                                        }
                                                        else
                                                        {
                                                            totalInPriceWithoutAmani = Convert.ToDecimal(tbl.Rows[count]["inRemain"]) / Convert.ToDecimal(tbl.Rows[count]["realQuantity"]);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        totalInPriceWithoutAmani = Convert.ToDecimal(tbl.Rows[count]["inRemain"]) / Convert.ToDecimal(tbl.Rows[count]["realQuantity"]);
                                                    }
                                                }
                                                else
                                                {
                                                    // count 0 is the table's first row, where the
                                                    // running sums give the same quotient, e.g. 1000 /
                                                    // 10 = 100.
                                                    totalInPriceWithoutAmani = totalInPrice / sumInQuantityWithoutAmani;
                                                }
                                            }
                                        }
                                    }

                                    // averagePrice first takes the refreshed current average; for
                                    // inputs after the first table row, the block further down
                                    // replaces it.
                                    tbl.Rows[count]["averagePrice"] = totalInPriceWithoutAmani;

                                    // totalMandehQuantity copies the running balance.
                                    tbl.Rows[count]["totalMandehQuantity"] = tbl.Rows[count]["mandehQuantity"];
                                    if (tbl.Rows[count]["outQuantity"] != null)
                                    {
                                        totalOutQuantity = totalOutQuantity + Convert.ToDecimal(tbl.Rows[count]["outQuantity"]);
                                    }
                                }

                                if (tbl.Rows[count]["type"].ToString() == "output")
                                {
                                    if (tbl.Rows[count]["factorType"].ToString() != "pamani")
                                    {
                                        if (count == 0)
                                        {
                                            tbl.Rows[count]["realQuantity"] = -1 * Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                            lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                        }
                                        else
                                        {
                                            if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                            {
                                                if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                {
                                                    tbl.Rows[count]["realQuantity"] = Convert.ToDecimal(tbl.Rows[count - 1]["realQuantity"]) - Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                                    lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["realQuantity"] = (0 - Convert.ToDecimal(tbl.Rows[count]["quantity"]));
                                                    lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                                }
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["realQuantity"] = 0 - Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                                lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (count != 0)
                                        {
                                            if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                            {
                                                if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                {
                                                    tbl.Rows[count]["realQuantity"] = Convert.ToDecimal(tbl.Rows[count - 1]["realQuantity"]);
                                                    lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["realQuantity"] = 0;
                                                    lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                                }
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["realQuantity"] = 0;
                                                lastMandehRemainForKharidVaForush = Convert.ToDecimal(tbl.Rows[count]["realquantity"]);
                                            }
                                        }

                                    }



                                    // If the previous row has no mandehRemain, the fixed constant
                                    // is written into it, so the decimal conversions of that cell
                                    // below do not meet DBNull.
                                    if (count != 0)
                                    {
                                        if (tbl.Rows[count - 1]["mandehremain"] == DBNull.Value)
                                        {
                                            tbl.Rows[count - 1]["mandehremain"] = "9999999999";
                                        }
                                    }
                                    // An output's in-side columns are zeroed, and outQuantity is
                                    // its quantity as stored, already scaled by thirdScale in
                                    // BTSCalc.
                                    tbl.Rows[count]["inQuantity"] = 0;
                                    tbl.Rows[count]["inPrice"] = 0;
                                    tbl.Rows[count]["inRemain"] = 0;
                                    tbl.Rows[count]["outQuantity"] = Convert.ToDecimal(tbl.Rows[count]["quantity"]);


                                    quantityWithoutPishForoosh = quantityWithoutPishForoosh - (Convert.ToDecimal(tbl.Rows[count]["quantity"]));
                                    tbl.Rows[count]["averagePrice"] = totalInPriceWithoutAmani;
                                    // An output's unit cost is the previous row's stock value over
                                    // its realQuantity when both balances are non-zero, e.g. 2300
                                    // / 20 = 115 for a sale after the two purchases above. At a
                                    // group's first row, or after a zero stock value, the current
                                    // average is used, which is 0 after a group reset. A previous
                                    // balance that reads "0" gives 0, and pamani outputs take the
                                    // current average.
                                    if (countForSumInQuantityWithoutAmani == 0)
                                    {
                                        tbl.Rows[count]["outPrice"] = totalInPriceWithoutAmani;
                                    }
                                    else
                                    {
                                        if (Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]) == 0)
                                        {
                                            tbl.Rows[count]["outPrice"] = totalInPriceWithoutAmani;
                                        }
                                        else
                                        {
                                            if (tbl.Rows[count - 1]["mandehQuantity"].ToString() == "0")
                                            {
                                                tbl.Rows[count]["outPrice"] = 0;
                                            }
                                            else
                                            {
                                                if (tbl.Rows[count]["factorType"].ToString() != "pamani")
                                                {
                                                    if (tbl.Rows[count - 1]["realQuantity"].ToString() == "0")
                                                    {
                                                        tbl.Rows[count]["outPrice"] = 0;
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["outPrice"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]) / Convert.ToDecimal(tbl.Rows[count - 1]["realQuantity"]);
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["outPrice"] = totalInPriceWithoutAmani;
                                                }
                                            }
                                        }
                                    }

                                    // outRemain is the value leaving stock, outPrice times
                                    // quantity, so 115 × 5 = 575; pamani outputs carry no value.
                                    if (tbl.Rows[count]["factorType"].ToString() != "pamani")
                                    {
                                        tbl.Rows[count]["outRemain"] = Convert.ToDecimal(tbl.Rows[count]["outPrice"]) * Convert.ToDecimal(tbl.Rows[count]["quantity"]);
                                    }
                                    else
                                    {
                                        tbl.Rows[count]["outRemain"] = 0;
                                    }



                                    // An output at the start of a group opens the balance at minus
                                    // its quantity; later outputs subtract from the row above.
                                    if (countForSumInQuantityWithoutAmani != 0)
                                    {
                                        if (oldProduct != Convert.ToInt64(tbl.Rows[count]["product"]))
                                        {
                                            tbl.Rows[count]["mandehQuantity"] = Convert.ToDecimal(tbl.Rows[count]["Quantity"]);
                                        }
                                        else
                                        {
                                            if (oldDepo != Convert.ToInt64(tbl.Rows[count]["depo"]))
                                            {
                                                tbl.Rows[count]["mandehQuantity"] = Convert.ToDecimal(tbl.Rows[count]["Quantity"]);
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["mandehQuantity"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehQuantity"]) - Convert.ToDecimal(tbl.Rows[count]["Quantity"]);

                                                // When the balance above was zero, the running sums
                                                // and the current average reset to 0 for the rows
                                                // that follow.
                                                if (Convert.ToDouble(tbl.Rows[count - 1]["mandehQuantity"]) == 0)
                                                {
                                                    sumInQuantityWithoutAmani = 0;
                                                    totalInPrice = 0;
                                                    totalInPriceWithoutAmani = 0;
                                                    tbl.Rows[count]["averagePrice"] = totalInPriceWithoutAmani;
                                                }

                                            }


                                        }
                                    }
                                    else
                                    {
                                        tbl.Rows[count]["mandehQuantity"] = (Convert.ToDecimal(tbl.Rows[count]["Quantity"]) * -1);
                                    }


                                    tbl.Rows[count]["totalMandehQuantity"] = tbl.Rows[count]["mandehQuantity"];
                                    if (tbl.Rows[count]["outQuantity"] != null)
                                    {
                                        totalOutQuantity = totalOutQuantity + Convert.ToDecimal(tbl.Rows[count]["outQuantity"]);
                                    }




                                    // mandehRemain drops by the absolute outRemain within the
                                    // group, e.g. 2300 - 575 = 1725, while pamani copies the row
                                    // above. At a group's first row, where the count is still 0,
                                    // it takes inRemain, which was set to 0 for outputs.
                                    if (countForSumInQuantityWithoutAmani != 0)
                                    {
                                        if (tbl.Rows[count]["factorType"].ToString() != "pamani")
                                        {

                                            if (oldProduct != Convert.ToInt64(tbl.Rows[count]["product"]))
                                            {
                                                tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count]["outRemain"]);
                                            }
                                            else
                                            {
                                                if (oldDepo != Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count]["outRemain"]);
                                                }
                                                else
                                                {

                                                    tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]) - Math.Abs(Convert.ToDecimal(tbl.Rows[count]["outRemain"]));
                                                }
                                            }

                                        }
                                        else
                                        {

                                            if (count != 0)
                                            {
                                                if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                {
                                                    if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]);
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = 0;
                                                }
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["mandehRemain"] = 0;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        if (tbl.Rows[count]["factorType"].ToString() != "pamani")
                                        {
                                            tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count]["inRemain"]);
                                        }
                                        else
                                        {
                                            if (count != 0)
                                            {
                                                if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                {
                                                    if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]);
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["mandehRemain"] = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["mandehRemain"] = 0;
                                                }
                                            }
                                            else
                                            {
                                                tbl.Rows[count]["mandehRemain"] = 0;
                                            }
                                        }
                                    }

                                    // The count grows with each output as well, so from a group's
                                    // second row on the first-row tests above see a non-zero
                                    // count.
                                    countForSumInQuantityWithoutAmani++;
                                }

                                // For inputs after the first table row, averagePrice is set again
                                // and overrides the value set above. After a zero stock value it
                                // is this row's own inRemain over inQuantity. Within the same
                                // group it is (previous mandehRemain + inRemain) / realQuantity,
                                // and after a group change it is the current average.
                                if (count != 0)
                                {
                                    if (tbl.Rows[count]["type"].ToString() == "input")
                                    {
                                        if (tbl.Rows[count]["factorType"].ToString() != "pamani")
                                        {

                                            if (Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]) == 0)
                                            {
                                                tbl.Rows[count]["averagePrice"] = Convert.ToDecimal(tbl.Rows[count]["inRemain"]) / Convert.ToDecimal(tbl.Rows[count]["inQuantity"]);
                                            }
                                            else
                                            {
                                                if (oldProduct == Convert.ToInt64(tbl.Rows[count]["product"]))
                                                {
                                                    if (oldDepo == Convert.ToInt64(tbl.Rows[count]["depo"]))
                                                    {
                                                        tbl.Rows[count]["averagePrice"] = (Convert.ToDecimal(tbl.Rows[count - 1]["mandehRemain"]) + Convert.ToDecimal(tbl.Rows[count]["inRemain"])) / Convert.ToDecimal(tbl.Rows[count]["realQuantity"]);
                                                    }
                                                    else
                                                    {
                                                        tbl.Rows[count]["averagePrice"] = totalInPriceWithoutAmani;
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows[count]["averagePrice"] = totalInPriceWithoutAmani;
                                                }
                                            }


                                        }
                                        else
                                        {

                                            tbl.Rows[count]["averagePrice"] = totalInPriceWithoutAmani;

                                        }
                                    }
                                }

                                // Outputs copy averagePrice from the row above, including across a
                                // group change, replacing the values set earlier for this row.
                                if (count != 0)
                                {
                                    if (tbl.Rows[count]["type"].ToString() == "output")
                                    {
                                        tbl.Rows[count]["averagePrice"] = tbl.Rows[count - 1]["averagePrice"];
                                    }
                                }


                                // totalOutQuantity is the sum of outQuantity over the group so
                                // far, so it is 5 after a sale of 5 that follows only inputs.
                                tbl.Rows[count]["totalOutQuantity"] = totalOutQuantity;


                                // When the net of all inputs and outputs since the group began
                                // reaches zero, the running in-quantity and in-value sums restart.
                                if (quantityWithoutPishForoosh == 0)
                                {
                                    sumInQuantityWithoutAmani = 0;
                                    totalInPrice = 0;

                                    inPriceWithoutAmaniAndPishForoosh = 0;
                                }
                            }

                        }
                        catch
                        {
                        }

                        // An exception in the calculation above is ignored: the row keeps whatever
                        // was written before it, and processing continues here. Amani totals add
                        // the in and out quantities of damani and pamani rows, valued at inPrice
                        // when it is non-zero and otherwise at averagePrice.
                        if (tbl.Rows[count]["factorType"].ToString() == "damani" || tbl.Rows[count]["factorType"].ToString() == "pamani")
                        {
                            amaniInQuantity = amaniInQuantity + Convert.ToDouble(tbl.Rows[count]["inQuantity"]);

                            if (Convert.ToDouble(tbl.Rows[count]["inprice"]) == 0)
                            {
                                amaniInPrice = amaniInPrice + (Convert.ToDouble(tbl.Rows[count]["inQuantity"]) * Convert.ToDouble(tbl.Rows[count]["averagePrice"]));
                            }
                            else
                            {
                                amaniInPrice = amaniInPrice + (Convert.ToDouble(tbl.Rows[count]["inQuantity"]) * Convert.ToDouble(tbl.Rows[count]["inprice"]));
                            }

                            amaniOutQuantity = amaniOutQuantity + Convert.ToDouble(tbl.Rows[count]["outQuantity"]);
                            amaniOutPrice = amaniOutPrice + (Convert.ToDouble(tbl.Rows[count]["outQuantity"]) * Convert.ToDouble(tbl.Rows[count]["averagePrice"]));

                        }

                        // The group keys are updated only when the row gets this far. An exception
                        // in the amani totals skips this update, so the next row is compared with
                        // the row before.
                        oldProduct = Convert.ToInt64(tbl.Rows[count]["product"]);
                        oldDepo = Convert.ToInt64(tbl.Rows[count]["depo"]);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + " | line : " + index.ToString());
                    }
                }
                sortMode = string.Empty;
                return tbl;
            }

            /// <summary>
            /// Writes a running balance into mandehQuantity from index to the end of that product's
            /// rows, stopping at the first product change. The total starts at 0, so callers pass
            /// the first row of a group. Positive input quantities add and positive output
            /// quantities subtract. Rows of any other type, or with zero or negative quantity, get
            /// the unchanged running value. Input 10, output 4, output 8 give 10, 6, -2.
            /// </summary>
            private DataTable MandehGiri(DataTable tbl, int index)
            {
                double totalBottomResidualQuantity = 0;

                for (int i = index; i < tbl.Rows.Count; i++)
                {
                    if (i != index)
                    {
                        if (Convert.ToInt64(tbl.Rows[i - 1]["product"]) != Convert.ToInt64(tbl.Rows[i]["product"]))
                        {
                            break;
                        }
                    }
                    if (tbl.Rows[i]["type"].ToString() == "input")
                    {
                        // The row indexer resolves "Quantity" to the quantity column, because
                        // DataTable column lookup falls back to a case-insensitive match when no
                        // column has the exact case.
                        if (Convert.ToDouble(tbl.Rows[i]["Quantity"]) > 0)
                        {
                            totalBottomResidualQuantity = totalBottomResidualQuantity + Convert.ToDouble(tbl.Rows[i]["Quantity"]);
                        }
                    }
                    if (tbl.Rows[i]["type"].ToString() == "output")
                    {
                        if (Convert.ToDouble(tbl.Rows[i]["Quantity"]) > 0)
                        {
                            totalBottomResidualQuantity = totalBottomResidualQuantity - Convert.ToDouble(tbl.Rows[i]["Quantity"]);
                        }
                    }

                    tbl.Rows[i]["mandehQuantity"] = totalBottomResidualQuantity;
                }

                return tbl;
            }

            /// <summary>
            /// Returns the position of the first kharid, bforoosh, tolidin or avaledore row after
            /// index within the same product, or 0 when that product's rows end first. la always
            /// equals index, so the scan starts at index and skips it, and the product check
            /// compares each later row with the one above.
            /// </summary>
            private int GetNexInput(DataTable ret, int index)
            {
                int la = ret.Rows.Count - (ret.Rows.Count - index);
                int loo = 0;
                for (int i = la; i < ret.Rows.Count; i++)
                {
                    if (i != index)
                    {
                        if (Convert.ToInt64(ret.Rows[i - 1]["product"]) != Convert.ToInt64(ret.Rows[i]["product"]))
                        {
                            break;
                        }

                        if (ret.Rows[i]["factortype"].ToString() == "kharid" || ret.Rows[i]["factortype"].ToString() == "bforoosh" || ret.Rows[i]["factortype"].ToString() == "tolidin" || ret.Rows[i]["factortype"].ToString() == "avaledore")
                        {
                            loo = i;
                            break;
                        }
                    }
                }

                return loo;
            }

            /// <summary>
            /// Returns the btsType of the productsList row whose productPK string equals productPK.
            /// The loop does not stop at a match, so with duplicate rows the last one wins; an
            /// empty string means none matched.
            /// </summary>
            private static string GetBtsType(DataTable productsList, string productPK)
            {
                string ret = string.Empty;
                for (int i = 0; i < productsList.Rows.Count; i++)
                {
                    if (productsList.Rows[i]["productPK"].ToString() == productPK)
                    {
                        ret = productsList.Rows[i]["btsType"].ToString();
                    }
                }
                return ret;
            }

            /// <summary>
            /// ret and sortMode are static and so shared by every BTS instance; FinalBTSCalc reads
            /// sortMode and then resets it.
            /// </summary>
            public static double ret = 0;
            public static string sortMode = string.Empty;
            /// <summary>
            /// Holds the unsorted rows from the last BTSCalc on this instance, without
            /// FinalBTSCalc's computed columns.
            /// </summary>
            public System.Data.DataTable baseTbl = new System.Data.DataTable();
        }
    }
}
