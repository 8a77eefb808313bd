/*
 * Builds a stock ledger for one product over a date range, counting movements in every depot
 * together, and returns it as a sorted DataView with running balances. proccessNoDepoThread reads
 * invoice lines, production orders (only when tolidRowsCount is positive), waste notes and
 * depot-to-depot transfers, and turns each into an in-memory row marked "input" or "output". Once
 * every source has been added, the view is sorted by date, time, code and type. A single pass in
 * that order then fills the in and out columns and two running totals, one of quantity and one of
 * unit price. Both totals start at zero, so stock from before the first date is not carried in.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using NumericTextBox;
using Telerik.WinControls.UI;
using DevComponents.DotNetBar.SuperGrid;
using Public;


namespace Reports.Cardex
{
    public partial class Cardex
    {
        /// <summary>
        /// product is matched against productpk in every query below, and fpCode against the fpCode
        /// column of the invoice, production and waste queries; the transfer query filters only on
        /// dates and product. tolidRowsCount acts only as a switch: any value above zero adds
        /// production rows, and zero or less skips them. Dates are strings compared as text in SQL,
        /// so they must use the same layout as the stored dates.
        /// </summary>
        public DataView proccessNoDepoThread(long product, string firstDate, string secondDate, long fpCode, long tolidRowsCount)
        {
            // A date shorter than 12 characters is treated as a bare day and gets a time appended,
            // so the text comparison in SQL covers the whole first and last day. For example, a
            // 10-character day becomes 19 characters ending in 00:00:00 here, and in 23:59:59 for
            // secondDate. A value that already carries a time is kept as given.
            if (firstDate.Length < 12)
            {
                firstDate = firstDate + " 00:00:00";
            }
            if (secondDate.Length < 12)
            {
                secondDate = secondDate + " 23:59:59";
            }
            // Quotes are doubled after padding because both strings are pasted into every SQL
            // statement below inside single-quoted literals, where a lone quote would end the
            // literal early.
            firstDate = firstDate.Replace("'", "''");
            secondDate = secondDate.Replace("'", "''");
            // quantity, uniqPrice and type are filled per source, while inQuantity through
            // mandehRemain stay empty until the final pass. customerPK, customerName, description
            // and totalPrice2 are set only on production rows and stay DBNull on every other row.
            DataTable dtCardex = new DataTable();
            dtCardex.Columns.Add("factorPK", typeof(long));
            dtCardex.Columns.Add("type", typeof(string));
            dtCardex.Columns.Add("factorType", typeof(string));
            dtCardex.Columns.Add("depo", typeof(long));
            dtCardex.Columns.Add("product", typeof(long));
            dtCardex.Columns.Add("quantity", typeof(double));
            dtCardex.Columns.Add("uniqPrice", typeof(double));
            dtCardex.Columns.Add("date", typeof(string));
            dtCardex.Columns.Add("time", typeof(string));
            dtCardex.Columns.Add("code", typeof(long));
            dtCardex.Columns.Add("inQuantity", typeof(double));
            dtCardex.Columns.Add("outQuantity", typeof(double));
            dtCardex.Columns.Add("mandehQuantity", typeof(double));
            dtCardex.Columns.Add("outRemain", typeof(double));
            dtCardex.Columns.Add("inRemain", typeof(double));
            dtCardex.Columns.Add("mandehRemain", typeof(double));
            dtCardex.Columns.Add("customerPK", typeof(long));
            dtCardex.Columns.Add("customerName", typeof(string));
            dtCardex.Columns.Add("description", typeof(string));
            dtCardex.Columns.Add("totalPrice2", typeof(double));

            DataTable dtFactor = new DataTable();
            Public.DBManagement.MainAction act = new Public.DBManagement.MainAction();
            // Purchases, sales, returns, box sales, cylenia and waste-style types are read whatever
            // their active flag. Receipts and issues (resid, havaleh and their cylenia forms) are
            // read only when active = 1. The loop checks active again for those types, so rows
            // added to the query later still have to pass that check.
            dtFactor = act.PublicSelectThread("select factorHeader.active,thirdscale,factorHeader.factorType,factorBody.recordType,factorHeader.time as factorTime,factorHeader.Code as factorCode,factorHeader.date as factorDate,factorHeader.pk as factorPK,factorBody.depopk,factorBody.productPK,factorBody.quantity,factorBody.uniqPrice,factorBody.btuniqPrice from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk inner join ProductsScale on ProductsScale.pk = products.scale where date >='" + firstDate + "' and date <= '" + secondDate + "' and (factorType = 'avaledore' or factorType = 'cylenia' or factorType = 'kharid' or factorType = 'foroosh' or factorType = 'evbera' or factorType = 'bkharid' or factorType = 'bforoosh' or factorType = 'pamani' or factorType = 'damani' or ((factorType = 'resid' or factorType = 'havaleh' or factorType = 'residcarfix' or factorType = 'havalehcarfix') and active = 1) ) and factorHeader.fpCode = " + fpCode + " and productpk = " + product + "", Public.PublicVars.publicConString);
            
            

            // The join through products to ProductsScale supplies thirdscale, which the output
            // branches need. Lookups such as depoPK and factortime differ in case from the
            // selected names; DataRow lookup falls back to a case-insensitive match, so they still
            // resolve.
            if (dtFactor.Rows.Count > 0)
            {
                foreach (DataRow dr in dtFactor.Rows)
                {
                    // These are separate ifs, but each one compares factorType with a different
                    // value, so one invoice line yields at most one ledger row. Input branches
                    // copy quantity and uniqPrice as stored, and output branches convert both
                    // through thirdscale.
                    if (dr["factorType"].ToString() == "avaledore")
                    {
                        DataRow drNew = dtCardex.NewRow();

                        // Convert.ToInt64 throws on DBNull, so factorPK, depoPK, productPK and
                        // factorCode must be filled on every returned line, or the whole report
                        // fails.
                        drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drNew["type"] = "input";
                        drNew["factorType"] = "avaledore";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                        drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        drNew["date"] = dr["factorDate"].ToString();
                        drNew["time"] = dr["factortime"].ToString();
                        drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                        dtCardex.Rows.Add(drNew);
                    }
                    if (dr["factorType"].ToString() == "foroosh")
                    {
                        DataRow drNew = dtCardex.NewRow();

                        drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drNew["type"] = "output";
                        drNew["factorType"] = "foroosh";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        // Output lines are rescaled: quantity is multiplied by thirdscale and unit
                        // price divided by it, which leaves their product unchanged. For example,
                        // quantity 2 at price 120 with thirdscale 12 becomes 24 at 10.
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                        drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                        drNew["date"] = dr["factorDate"].ToString();
                        drNew["time"] = dr["factortime"].ToString();
                        drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                        dtCardex.Rows.Add(drNew);
                    }
                    // havaleh and havalehcarfix are outputs, while resid and residcarfix further
                    // down are inputs. All four add a row only when active prints as "1".
                    if (dr["factorType"].ToString() == "havaleh")
                    {
                        if (dr["active"].ToString() == "1")
                        {
                            DataRow drNew = dtCardex.NewRow();

                            drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drNew["type"] = "output";
                            drNew["factorType"] = "havaleh";
                            drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drNew["product"] = Convert.ToInt64(dr["productPK"]);
                            drNew["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                            drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                            drNew["date"] = dr["factorDate"].ToString();
                            drNew["time"] = dr["factortime"].ToString();
                            drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                            dtCardex.Rows.Add(drNew);
                        }
                    }
                    if (dr["factorType"].ToString() == "havalehcarfix")
                    {
                        if (dr["active"].ToString() == "1")
                        {
                            DataRow drNew = dtCardex.NewRow();

                            drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drNew["type"] = "output";
                            drNew["factorType"] = "havalehcarfix";
                            drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drNew["product"] = Convert.ToInt64(dr["productPK"]);
                            drNew["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                            drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                            drNew["date"] = dr["factorDate"].ToString();
                            drNew["time"] = dr["factortime"].ToString();
                            drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                            dtCardex.Rows.Add(drNew);
                        }
                    }
                    if (dr["factorType"].ToString() == "evbera")
                    {
                        DataRow drNew = dtCardex.NewRow();

                        drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drNew["type"] = "output";
                        drNew["factorType"] = "evbera";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                        drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                        drNew["date"] = dr["factorDate"].ToString();
                        drNew["time"] = dr["factortime"].ToString();
                        drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                        dtCardex.Rows.Add(drNew);
                    }
                    if (dr["factorType"].ToString() == "cylenia")
                    {
                        // A cylenia document counts in the ledger only for body lines whose
                        // recordType is "factor". Other line kinds on the same document are
                        // skipped.
                        if (dr["recordType"].ToString() == "factor")
                        {
                            DataRow drNew = dtCardex.NewRow();

                            drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drNew["type"] = "output";
                            drNew["factorType"] = "cylenia";
                            drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drNew["product"] = Convert.ToInt64(dr["productPK"]);
                            drNew["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                            drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);                            
                            drNew["date"] = dr["factorDate"].ToString();
                            drNew["time"] = dr["factortime"].ToString();
                            drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                            dtCardex.Rows.Add(drNew);
                        }
                    }
                    // kharid lines enter with quantity and uniqPrice as stored, without the
                    // thirdscale conversion that the output branches apply.
                    if (dr["factorType"].ToString() == "kharid")
                    {

                        DataRow drNew = dtCardex.NewRow();

                        drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drNew["type"] = "input";
                        drNew["factorType"] = "kharid";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                        drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        drNew["date"] = dr["factorDate"].ToString();
                        drNew["time"] = dr["factortime"].ToString();

                        drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                        dtCardex.Rows.Add(drNew);
                    }
                    if (dr["factorType"].ToString() == "resid")
                    {
                        if (dr["active"].ToString() == "1")
                        {
                            DataRow drNew = dtCardex.NewRow();

                            drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drNew["type"] = "input";
                            drNew["factorType"] = "resid";
                            drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drNew["product"] = Convert.ToInt64(dr["productPK"]);
                            drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                            drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                            drNew["date"] = dr["factorDate"].ToString();
                            drNew["time"] = dr["factortime"].ToString();

                            drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                            dtCardex.Rows.Add(drNew);
                        }
                    }
                    if (dr["factorType"].ToString() == "residcarfix")
                    {
                        if (dr["active"].ToString() == "1")
                        {
                            DataRow drNew = dtCardex.NewRow();

                            drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drNew["type"] = "input";
                            drNew["factorType"] = "residcarfix";
                            drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drNew["product"] = Convert.ToInt64(dr["productPK"]);
                            drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                            drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                            drNew["date"] = dr["factorDate"].ToString();
                            drNew["time"] = dr["factortime"].ToString();
                            drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                            dtCardex.Rows.Add(drNew);
                        }
                    }
                    // bforoosh is booked as input and bkharid below as output, which is the
                    // reverse of the directions used for foroosh and kharid.
                    if (dr["factorType"].ToString() == "bforoosh")
                    {
                        DataRow drNew = dtCardex.NewRow();

                        drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drNew["type"] = "input";
                        drNew["factorType"] = "bforoosh";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                        drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        drNew["date"] = dr["factorDate"].ToString();
                        drNew["time"] = dr["factortime"].ToString();
                        drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                        dtCardex.Rows.Add(drNew);
                    }
                    if (dr["factorType"].ToString() == "bkharid")
                    {
                        DataRow drNew = dtCardex.NewRow();

                        drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drNew["type"] = "output";
                        drNew["factorType"] = "bkharid";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                        drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                        drNew["date"] = dr["factorDate"].ToString();
                        drNew["time"] = dr["factortime"].ToString();
                        drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                        dtCardex.Rows.Add(drNew);
                    }
                    if (dr["factorType"].ToString() == "damani")
                    {
                        DataRow drNew = dtCardex.NewRow();

                        drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drNew["type"] = "input";
                        drNew["factorType"] = "damani";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                        drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        drNew["date"] = dr["factorDate"].ToString();
                        drNew["time"] = dr["factortime"].ToString();
                        drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                        dtCardex.Rows.Add(drNew);
                    }
                    // pamani is converted through thirdscale like every other output branch, while
                    // damani above, an input, keeps its stored values.
                    if (dr["factorType"].ToString() == "pamani")
                    {
                        DataRow drNew = dtCardex.NewRow();
                                        
                        drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drNew["type"] = "output";
                        drNew["factorType"] = "pamani";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                        drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                        drNew["date"] = dr["factorDate"].ToString();
                        drNew["time"] = dr["factortime"].ToString();
                        drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                        dtCardex.Rows.Add(drNew);
                    }
                }
            }

            // Each production order adds an input row for the product it makes. Each accepted
            // order line that consumes this product adds an output row.
            if (tolidRowsCount > 0)
            {
                // Headers are matched on their own productpk, so these are orders whose output is
                // this product. Every matching header is added, because the accepted test applies
                // only to the consumption lines below.
                dtFactor = Public.DBManagement.MainAction.PublicSelect("select * from TolidDastoorHeader where date >='" + firstDate + "' and date <= '" + secondDate + "' and TolidDastoorHeader.fpCode = " + fpCode + " and productpk = " + product + "");

                if (dtFactor.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtFactor.Rows)
                    {
                        DataRow drNew = dtCardex.NewRow();

                        // PK, Date, Code, depoPK and quantity come from TolidDastoorHeader through
                        // select *, so the order itself supplies the ledger key and the produced
                        // quantity.
                        drNew["factorPK"] = Convert.ToInt64(dr["PK"]);
                        drNew["type"] = "input";
                        drNew["factorType"] = "tolid";
                        drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                        // The customer fields get 0 and no name so production rows carry values
                        // where invoice rows leave DBNull. A uniqPrice of 0 keeps these rows out
                        // of the price running total.
                        drNew["customerPK"] = 0;
                        drNew["customerName"] = "";
                        drNew["description"] = "ساخته شده در تولید";
                        drNew["product"] = Convert.ToInt64(dr["productPK"]);
                        drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                        drNew["uniqPrice"] = 0;
                        drNew["totalPrice2"] = 0;
                        drNew["date"] = dr["Date"].ToString();
                        // The time is cut from the header's date text as 8 characters starting at
                        // index 11, which is the hh:mm:ss part when the first 11 characters are
                        // the day and a separator. A date shorter than 19 characters makes
                        // Substring throw ArgumentOutOfRangeException.
                        drNew["time"] = dr["date"].ToString().Substring(11, 8);
                        drNew["code"] = Convert.ToInt64(dr["Code"]);

                        dtCardex.Rows.Add(drNew);
                    }
                }

                // Aliases give distinct names to the fields that header and body both have
                // (quantity, productPK, depoPK, pk), and the trailing * supplies accepted, Date
                // and Code. The filter is on the body's productpk, so the rows are order lines
                // that consume this product.
                dtFactor = Public.DBManagement.MainAction.PublicSelect("select TolidDastoorBody.quantity as bodyQuantity,TolidDastoorHeader.quantity as headerQuantity,TolidDastoorHeader.formuleQuantity,TolidDastoorBody.productPK as bodyProductPK,TolidDastoorBody.depoPK as bodyDepoPK,TolidDastoorHeader.pk as factorPK, * from TolidDastoorHeader inner join TolidDastoorBody on TolidDastoorHeader.pk = TolidDastoorBody.headerPK where TolidDastoorHeader.date >='" + firstDate + "' and TolidDastoorHeader.date <= '" + secondDate + "' and TolidDastoorHeader.fpCode = " + fpCode + " and TolidDastoorBody.productpk = " + product + "");

                if (dtFactor.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtFactor.Rows)
                    {
                        // Only lines on accepted orders count as consumption. Depot and product
                        // come from the body aliases, and the quantity is bodyQuantity as stored
                        // on the line.
                        if (dr["accepted"].ToString() == "1")
                        {
                            DataRow drNew = dtCardex.NewRow();

                            drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drNew["type"] = "output";
                            drNew["factorType"] = "tolid";
                            drNew["depo"] = Convert.ToInt64(dr["bodyDepoPK"]);
                            drNew["customerPK"] = 0;
                            drNew["customerName"] = "";
                            drNew["description"] = "مصرف شده در تولید";
                            drNew["product"] = Convert.ToInt64(dr["bodyProductPK"]);
                            drNew["quantity"] = Convert.ToDouble(dr["bodyQuantity"]);
                            drNew["uniqPrice"] = 0;
                            drNew["totalPrice2"] = 0;
                            drNew["date"] = dr["Date"].ToString();
                            drNew["time"] = dr["date"].ToString().Substring(11, 8);
                            drNew["code"] = Convert.ToInt64(dr["Code"]);

                            dtCardex.Rows.Add(drNew);
                        }
                    }
                }
            }

            //dastoor zayeat

            dtFactor = Public.DBManagement.MainAction.PublicSelect("select factorHeader.factorType as factorType,factorBody.recordType,factorHeader.time as factorTime,factorHeader.Code as factorCode,factorHeader.date as factorDate,factorHeader.pk as factorPK,* from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where date >='" + firstDate + "' and date <= '" + secondDate + "' and (factorType = 'zayeat') and factorHeader.fpCode = " + fpCode + " and factorHeader.iszayeatHazineh = 1 and productpk = " + product + "");

            // Waste notes with iszayeatHazineh = 1 remove stock as one output row from depoPK.
            // Quantity and uniqPrice are used as stored, since this query does not join products
            // and applies no thirdscale.
            if (dtFactor.Rows.Count > 0)
            {
                foreach (DataRow dr in dtFactor.Rows)
                {
                    DataRow drNew = dtCardex.NewRow();

                    drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                    drNew["type"] = "output";
                    drNew["factorType"] = "zayeatHazineh";
                    drNew["depo"] = Convert.ToInt64(dr["depoPK"]);
                    drNew["product"] = Convert.ToInt64(dr["productPK"]);
                    // The label zayeatHazineh keeps these rows apart from the zayeat rows below,
                    // which come from the same factorType in the database.
                    drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                    drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                    drNew["date"] = dr["factorDate"].ToString();
                    drNew["time"] = dr["factortime"].ToString();
                    drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                    dtCardex.Rows.Add(drNew);
                }
            }

            dtFactor = Public.DBManagement.MainAction.PublicSelect("select factorHeader.factorType as factorType,factorBody.recordType,factorHeader.time as factorTime,factorHeader.Code as factorCode,factorHeader.date as factorDate,factorHeader.pk as factorPK,* from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where date >='" + firstDate + "' and date <= '" + secondDate + "' and (factorType = 'zayeat') and factorHeader.fpCode = " + fpCode + " and factorHeader.iszayeatHazineh = 0 and productpk = " + product + "");

            // Notes with iszayeatHazineh = 0 are read by a second query. Each one becomes an input
            // to depo2PK plus a matching output from depoPK.
            if (dtFactor.Rows.Count > 0)
            {
                foreach (DataRow dr in dtFactor.Rows)
                {
                    DataRow drNew = dtCardex.NewRow();

                    drNew["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                    drNew["type"] = "input";
                    drNew["factorType"] = "zayeat";
                    drNew["depo"] = Convert.ToInt64(dr["depo2PK"]);
                    drNew["product"] = Convert.ToInt64(dr["productPK"]);
                    drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                    drNew["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                    drNew["date"] = dr["factorDate"].ToString();
                    drNew["time"] = dr["factortime"].ToString();
                    drNew["code"] = Convert.ToInt64(dr["factorCode"]);

                    dtCardex.Rows.Add(drNew);
                    // A waste note that is not an expense moves the goods from depoPK to depo2PK,
                    // so across all depots it moves nothing.
                    DataRow drOut = dtCardex.NewRow();
                    // ItemArray copies every value of the input row, so the output row differs
                    // only in type and depo. type is the last sort key and "input" sorts before
                    // "output", so the pair stays together with the input first. With a balance of
                    // 5 and a quantity of 3, the input row shows 8 and the output row shows 5
                    // again.
                    drOut.ItemArray = drNew.ItemArray;
                    drOut["type"] = "output";
                    drOut["depo"] = Convert.ToInt64(dr["depoPK"]);
                    dtCardex.Rows.Add(drOut);
                }
            }
            //انبار به انبار
            dtFactor = act.PublicSelectThread("select * from anbarToAnbar where date >='" + firstDate + "' and date <= '" + secondDate + "' and productpk = " + product + "", Public.PublicVars.publicConString);

            // Transfers are read only by date and product, with no fpCode filter. sanadNo serves
            // as both factorPK and code, and the time comes from the table's own time column
            // rather than from the date text.
            if (dtFactor.Rows.Count > 0)
            {
                foreach (DataRow dr in dtFactor.Rows)
                {
                    DataRow drNew = dtCardex.NewRow();

                    drNew["factorPK"] = Convert.ToInt64(dr["sanadNo"]);
                    drNew["type"] = "input";
                    drNew["factorType"] = "anbartoanbar";
                    drNew["depo"] = Convert.ToInt64(dr["depoDestination"]);
                    drNew["product"] = Convert.ToInt64(dr["productPK"]);
                    drNew["quantity"] = Convert.ToDouble(dr["quantity"]);
                    // uniqPrice is a double column, so the text "0" is converted on assignment.
                    // Transfers therefore add nothing to the price running total.
                    drNew["uniqPrice"] = "0";
                    drNew["date"] = dr["Date"].ToString();
                    drNew["time"] = dr["time"].ToString();
                    drNew["code"] = Convert.ToInt64(dr["sanadNo"]);

                    dtCardex.Rows.Add(drNew);
                    // The same quantity leaves the source depot, so across all depots a transfer
                    // moves nothing.
                    DataRow drOut = dtCardex.NewRow();
                    // This uses the same pairing as the waste notes. The output copy from
                    // depoSource sorts directly after its input to depoDestination, because date,
                    // time and code are equal.
                    drOut.ItemArray = drNew.ItemArray;
                    drOut["type"] = "output";
                    drOut["depo"] = Convert.ToInt64(dr["depoSource"]);
                    dtCardex.Rows.Add(drOut);
                }
            }

            // date and time sort as text, which gives time order only while every source uses the
            // same fixed-width layout. code is a long column, so equal timestamps are ordered by
            // number, and "input" before "output" breaks the last tie.
            DataView dvCardex = new DataView(dtCardex);
            dvCardex.Sort = "date,time,code,type";

            // total is the running quantity and totalRemain is the running sum of uniqPrice. Both
            // count only movements inside the period.
            double total = 0;
            double totalRemain = 0;

            // The loop walks the view in sorted order. It writes only columns outside the sort
            // key, so rows keep their positions while they are updated. The lowercase inquantity
            // and outquantity resolve to inQuantity and outQuantity through the same
            // case-insensitive lookup.
            for (int i = 0; i < dvCardex.Count; i++)
            {
                // Every row built above has type input or output, so each row takes exactly one
                // branch of each pair below.
                if (dvCardex[i]["type"].ToString() == "input")
                {
                    // The quantity's text form is converted back to double when stored in
                    // inQuantity. For example, an input of 10 followed by an output of 4 gives
                    // mandehQuantity values of 10 and then 6.
                    dvCardex[i]["inquantity"] = dvCardex[i]["quantity"].ToString();
                    dvCardex[i]["outquantity"] = "0";

                    total = total + Convert.ToDouble(dvCardex[i]["quantity"]);

                    dvCardex[i]["mandehQuantity"] = total;
                }
                if (dvCardex[i]["type"].ToString() == "output")
                {
                    dvCardex[i]["outquantity"] = dvCardex[i]["quantity"].ToString();
                    dvCardex[i]["inquantity"] = "0";

                    total = total - Convert.ToDouble(dvCardex[i]["quantity"]);

                    dvCardex[i]["mandehQuantity"] = total;
                }
                // The price pass mirrors the quantity pass but sums uniqPrice per row, not
                // quantity times price. An input at price 5 followed by an output at price 2 gives
                // mandehRemain values of 5 and then 3.
                if (dvCardex[i]["type"].ToString() == "input")
                {
                    dvCardex[i]["inRemain"] = dvCardex[i]["uniqPrice"].ToString();
                    dvCardex[i]["outRemain"] = "0";

                    totalRemain = totalRemain + Convert.ToDouble(dvCardex[i]["uniqPrice"]);

                    dvCardex[i]["mandehRemain"] = totalRemain;
                }
                if (dvCardex[i]["type"].ToString() == "output")
                {
                    dvCardex[i]["outRemain"] = dvCardex[i]["uniqPrice"].ToString();
                    dvCardex[i]["inRemain"] = "0";

                    totalRemain = totalRemain - Convert.ToDouble(dvCardex[i]["uniqPrice"]);

                    dvCardex[i]["mandehRemain"] = totalRemain;
                }
            }
            // The view keeps its sort, so the caller reads rows in ledger order. When no source
            // returns rows, the view comes back empty.
            return dvCardex;

        }
    }
}
