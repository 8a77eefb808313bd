/*
 * Produces a stock card for one product over a date range with all depos merged together. Each
 * query result (factor lines, production orders, zayeat notes and depo-to-depo transfers) is
 * mapped into rows of one in-memory DataTable, and each row is tagged "input" or "output". The
 * sections run in a fixed order, but that order has no effect on the result, because rows are only
 * read back through a DataView sorted on date, time, code and type. A final pass over that view
 * fills the in/out columns and two running totals: one of quantity and one of unit price. The
 * sections share the cardex table, the reused query variable and the padded date strings.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Reports.Cardex
{
    public partial class Cardex
    {
        /// <summary>
        /// Builds the stock card rows for one product across every depo between two dates, then
        /// fills running balances in the sorted order. Each source row becomes one "input" or
        /// "output" row, and a transfer between depos one of each. The returned view is sorted
        /// by date, time, code and type, and an empty result gives an empty view rather than null.
        /// </summary>
        public static DataView proccessNoDepo(long product, string firstDate, string secondDate, long fpCode, long tolidRowsCount)
        {
            // A date shorter than 12 characters is treated as having no time part. The start gets
            // " 00:00:01" and the end gets " 23:59:59", so the range reaches from the first second
            // of the first day to the last second of the second day. A 10-character date becomes
            // 19 characters long.
            if (firstDate.Length < 12)
                firstDate += " 00:00:01";
            if (secondDate.Length < 12)
                secondDate += " 23:59:59";
            // Doubling each single quote keeps a quote inside the SQL string literal that the date
            // is concatenated into. The other filter values are longs, so they are written into
            // the SQL as digits only.
            firstDate = firstDate.Replace("'", "''");
            secondDate = secondDate.Replace("'", "''");

            // Every source section adds rows in this one shape. The first ten columns are filled
            // while mapping, and the last six are filled only in the final pass over the sorted
            // view.
            DataTable cardex = new DataTable();
            cardex.Columns.Add("factorPK", typeof(Int64));
            // The code only ever stores "input" or "output" here. The final loop tests for exactly
            // these two strings, and the sort relies on "input" ordering before "output".
            cardex.Columns.Add("type", typeof(string));
            cardex.Columns.Add("factorType", typeof(string));
            cardex.Columns.Add("depo", typeof(Int64));
            cardex.Columns.Add("product", typeof(Int64));
            cardex.Columns.Add("quantity", typeof(double));
            cardex.Columns.Add("uniqPrice", typeof(double));
            // Date and time are stored as text, so the view sorts them as strings. This matches
            // time order only when every source writes them in the same fixed-width format.
            cardex.Columns.Add("date", typeof(string));
            cardex.Columns.Add("time", typeof(string));
            cardex.Columns.Add("code", typeof(Int64));
            cardex.Columns.Add("inQuantity", typeof(double));
            cardex.Columns.Add("outQuantity", typeof(double));
            cardex.Columns.Add("mandehQuantity", typeof(double));
            cardex.Columns.Add("outRemain", typeof(double));
            cardex.Columns.Add("inRemain", typeof(double));
            cardex.Columns.Add("mandehRemain", typeof(double));


            DataTable query = new DataTable();

            // A single query returns every factor body line for this product and fpCode within the
            // range, joined to the product's scale so that thirdscale is available for the output
            // conversions. The resid, residcarfix, havaleh and havalehcarfix types are limited to
            // active = 1 here; the other listed types come back whatever their active value is.
            query = Public.DBManagement.MainAction.PublicSelect("select factorHeader.active,productsscale.thirdscale,factorHeader.factorType,factorBody.recordType,factorHeader.time as factorTime,factorHeader.Code as factorCode," +
            "factorHeader.date as factorDate,factorHeader.pk as factorPK,factorBody.depopk,factorBody.productPK,factorBody.quantity,factorBody.uniqPrice,factorBody.btuniqPrice from factorHeader " +
            "inner join factorBody on factorHeader.pk = factorBody.headerCode " +
            "inner join products on factorBody.productPK = products.pk " +
            "inner join ProductsScale on ProductsScale.pk = products.scale " +
            "where date >='" + firstDate + "' and date <= '" + secondDate + "' and (factorType = 'avaledore' or factorType = 'cylenia' or factorType = 'kharid' or factorType = 'foroosh' or factorType = 'evbera' or factorType = 'bkharid' or factorType = 'bforoosh' or factorType = 'pamani' or factorType = 'damani' or ((factorType = 'resid' or factorType = 'residcarfix' or factorType = 'havaleh' or factorType = 'havalehcarfix') and active = 1)) and factorHeader.fpCode = " + fpCode + " and productpk = " + product + "");

            // With no rows the loop is skipped, and the production, zayeat and transfer sections
            // below still run.
            if (query.Rows.Count > 0)
            {
                foreach (DataRow dr in query.Rows)
                {
                    // The type branches are independent ifs, but each row carries exactly one
                    // factorType, so at most one branch adds a row. Every type the query can
                    // return has a branch of its own.
                    if (dr["factorType"].ToString() == "avaledore")
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drc["type"] = "input";
                        drc["factorType"] = "avaledore";
                        // Names such as depoPK and factortime differ in case from the columns the
                        // query returns (depopk, factorTime). DataRow lookup by name falls back to
                        // a case-insensitive match, so they still resolve. A DBNull in any
                        // converted column makes Convert throw InvalidCastException.
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                        // Input prices, like output prices, keep their fractions.
                        drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        drc["date"] = dr["factorDate"].ToString();
                        drc["time"] = dr["factortime"].ToString();
                        drc["code"] = Convert.ToInt64(dr["factorCode"]);
                        cardex.Rows.Add(drc);
                    }

                    if (dr["factorType"].ToString() == "cylenia")
                    {
                        // Only cylenia body lines with recordType "factor" move stock. Other record
                        // types under the same header are dropped.
                        if (dr["recordType"].ToString() == "factor")
                        {
                            DataRow drc = cardex.NewRow();
                            drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drc["type"] = "output";
                            drc["factorType"] = "cylenia";
                            drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drc["product"] = Convert.ToInt64(dr["productPK"]);
                            // Output quantities are multiplied by thirdscale and their unit prices
                            // divided by it, so quantity times price is unchanged. Example:
                            // quantity 2, uniqPrice 600, thirdscale 12 gives quantity 24 and
                            // uniqPrice 50, a total of 1200 either way. Input types keep the raw
                            // line quantity, so the two sides match in units only when thirdscale
                            // is 1.
                            drc["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);


                            // This is double division, so a thirdscale of 0 produces Infinity or
                            // NaN rather than an exception. That value then flows into the running
                            // price total.
                            drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                            drc["date"] = dr["factorDate"].ToString();
                            drc["time"] = dr["factortime"].ToString();
                            drc["code"] = Convert.ToInt64(dr["factorCode"]);
                            cardex.Rows.Add(drc);
                        }
                    }

                    // This is the same conversion as cylenia but without the recordType test, so
                    // every foroosh body line is counted.
                    if (dr["factorType"].ToString() == "foroosh")
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drc["type"] = "output";
                        drc["factorType"] = "foroosh";
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                        drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);

                        drc["date"] = dr["factorDate"].ToString();
                        drc["time"] = dr["factortime"].ToString();
                        drc["code"] = Convert.ToInt64(dr["factorCode"]);
                        cardex.Rows.Add(drc);
                    }

                    if (dr["factorType"].ToString() == "havaleh")
                    {
                        // The query already restricts havaleh to active = 1. This test compares
                        // the value's text, which has to be exactly "1" for the row to be added.
                        if (dr["active"].ToString() == "1")
                        {
                            DataRow drc = cardex.NewRow();
                            drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drc["type"] = "output";
                            drc["factorType"] = "havaleh";
                            drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drc["product"] = Convert.ToInt64(dr["productPK"]);
                            drc["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                            drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);

                            drc["date"] = dr["factorDate"].ToString();
                            drc["time"] = dr["factortime"].ToString();
                            drc["code"] = Convert.ToInt64(dr["factorCode"]);
                            cardex.Rows.Add(drc);
                        }
                    }

                    // This is the havaleh handling repeated for havalehcarfix: an output,
                    // converted by thirdscale, and active only.
                    if (dr["factorType"].ToString() == "havalehcarfix")
                    {
                        if (dr["active"].ToString() == "1")
                        {
                            DataRow drc = cardex.NewRow();
                            drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drc["type"] = "output";
                            drc["factorType"] = "havalehcarfix";
                            drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drc["product"] = Convert.ToInt64(dr["productPK"]);
                            drc["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                            drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);

                            drc["date"] = dr["factorDate"].ToString();
                            drc["time"] = dr["factortime"].ToString();
                            drc["code"] = Convert.ToInt64(dr["factorCode"]);
                            cardex.Rows.Add(drc);
                        }
                    }

                    // evbera lines are outputs and get the thirdscale conversion, with no active
                    // test.
                    if (dr["factorType"].ToString() == "evbera")
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drc["type"] = "output";
                        drc["factorType"] = "evbera";
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                        drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);

                        drc["date"] = dr["factorDate"].ToString();
                        drc["time"] = dr["factortime"].ToString();
                        drc["code"] = Convert.ToInt64(dr["factorCode"]);
                        cardex.Rows.Add(drc);
                    }

                    // Input types keep the line's quantity and uniqPrice unchanged, with no
                    // thirdscale factor applied.
                    if (dr["factorType"].ToString() == "kharid")
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drc["type"] = "input";
                        drc["factorType"] = "kharid";
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                        drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        drc["date"] = dr["factorDate"].ToString();
                        drc["time"] = dr["factortime"].ToString();
                        drc["code"] = Convert.ToInt64(dr["factorCode"]);
                        cardex.Rows.Add(drc);
                    }

                    // The resid handling matches kharid except for the extra active test, which
                    // mirrors the query's active = 1 condition.
                    if (dr["factorType"].ToString() == "resid")
                    {
                        if (dr["active"].ToString() == "1")
                        {
                            DataRow drc = cardex.NewRow();
                            drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drc["type"] = "input";
                            drc["factorType"] = "resid";
                            drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drc["product"] = Convert.ToInt64(dr["productPK"]);
                            drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                            drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                            drc["date"] = dr["factorDate"].ToString();
                            drc["time"] = dr["factortime"].ToString();
                            drc["code"] = Convert.ToInt64(dr["factorCode"]);
                            cardex.Rows.Add(drc);
                        }
                    }

                    if (dr["factorType"].ToString() == "residcarfix")
                    {
                        if (dr["active"].ToString() == "1")
                        {
                            DataRow drc = cardex.NewRow();
                            drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drc["type"] = "input";
                            drc["factorType"] = "residcarfix";
                            drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                            drc["product"] = Convert.ToInt64(dr["productPK"]);
                            drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                            drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                            drc["date"] = dr["factorDate"].ToString();
                            drc["time"] = dr["factortime"].ToString();
                            drc["code"] = Convert.ToInt64(dr["factorCode"]);
                            cardex.Rows.Add(drc);
                        }
                    }


                    // bforoosh enters as an input and bkharid (below) as an output. This is the
                    // reverse direction of foroosh and kharid.
                    if (dr["factorType"].ToString() == "bforoosh")
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drc["type"] = "input";
                        drc["factorType"] = "bforoosh";
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                        drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        drc["date"] = dr["factorDate"].ToString();
                        drc["time"] = dr["factortime"].ToString();
                        drc["code"] = Convert.ToInt64(dr["factorCode"]);
                        cardex.Rows.Add(drc);
                    }

                    // Because it is an output, bkharid gets the thirdscale conversion, while
                    // bforoosh above does not.
                    if (dr["factorType"].ToString() == "bkharid")
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drc["type"] = "output";
                        drc["factorType"] = "bkharid";
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                        drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                        drc["date"] = dr["factorDate"].ToString();
                        drc["time"] = dr["factortime"].ToString();
                        drc["code"] = Convert.ToInt64(dr["factorCode"]);
                        cardex.Rows.Add(drc);
                    }
                    // damani is an input with raw values. pamani below is an output with the
                    // thirdscale conversion.
                    if (dr["factorType"].ToString() == "damani")
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drc["type"] = "input";
                        drc["factorType"] = "damani";
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]) ;
                        drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) ;
                        drc["date"] = dr["factorDate"].ToString();
                        drc["time"] = dr["factortime"].ToString();
                        drc["code"] = Convert.ToInt64(dr["factorCode"]);
                        cardex.Rows.Add(drc);
                    }
                    if (dr["factorType"].ToString() == "pamani")
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                        drc["type"] = "output";
                        drc["factorType"] = "pamani";
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdscale"]);
                        drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) / Convert.ToDouble(dr["thirdscale"]);
                        drc["date"] = dr["factorDate"].ToString();
                        drc["time"] = dr["factortime"].ToString();
                        drc["code"] = Convert.ToInt64(dr["factorCode"]);
                        cardex.Rows.Add(drc);
                    }
                }
            }
             //********************************** Tolid Baraye depo sabt shode *****************************************
            if (tolidRowsCount > 0)
            {
                // Both tolid sections sit inside the tolidRowsCount > 0 test; the count matters
                // only for being positive. Header rows for this product become inputs in the
                // header's depo with the header quantity, and this query does not test the
                // accepted flag.
                query = Public.DBManagement.MainAction.PublicSelect("select * from TolidDastoorHeader where date >='" + firstDate + "' and date <= '" + secondDate + "' and TolidDastoorHeader.fpCode = " + fpCode + " and productpk = " + product + "");

                if (query.Rows.Count > 0)
                {
                    foreach (DataRow dr in query.Rows)
                    {
                        DataRow drc = cardex.NewRow();
                        drc["factorPK"] = Convert.ToInt64(dr["PK"]);
                        drc["type"] = "input";
                        drc["factorType"] = "tolid";
                        drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                        drc["product"] = Convert.ToInt64(dr["productPK"]);
                        drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                        // Production rows carry a unit price of 0, so they add nothing to the
                        // running price total.
                        drc["uniqPrice"] = 0;
                        drc["date"] = dr["Date"].ToString();
                        // The time is cut out of the date value itself: characters 11 to 18, the
                        // hh:mm:ss after a 10-character date and a space. A value shorter than 19
                        // characters makes Substring throw ArgumentOutOfRangeException.
                        drc["time"] = dr["date"].ToString().Substring(11, 8);
                        drc["code"] = Convert.ToInt64(dr["Code"]);
                        cardex.Rows.Add(drc);
                    }
                }

                // This query filters on the body's productPK, so it finds orders in which this
                // product is consumed rather than produced. The header pk is aliased to factorPK
                // so these rows carry the same document key as the header rows.
                query = Public.DBManagement.MainAction.PublicSelect("select TolidDastoorBody.quantity as bodyQuantity,TolidDastoorHeader.quantity as headerQuantity,TolidDastoorHeader.formuleQuantity,TolidDastoorBody.productPK as bodyProductPK,TolidDastoorBody.depoPK as bodyDepoPK,TolidDastoorHeader.pk as factorPK, * from TolidDastoorHeader inner join TolidDastoorBody on TolidDastoorHeader.pk = TolidDastoorBody.headerPK where TolidDastoorHeader.date >='" + firstDate + "' and TolidDastoorHeader.date <= '" + secondDate + "' and TolidDastoorHeader.fpCode = " + fpCode + " and TolidDastoorBody.productpk = " + product + "");

                if (query.Rows.Count > 0)
                {
                    foreach (DataRow dr in query.Rows)
                    {
                        // Only accepted body lines are written. They become outputs from the
                        // body's depo, with the body quantity taken as it is and no scale factor.
                        if (dr["accepted"].ToString() == "1")
                        {
                            DataRow drc = cardex.NewRow();
                            drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            drc["type"] = "output";
                            drc["factorType"] = "tolid";
                            drc["depo"] = Convert.ToInt64(dr["bodyDepoPK"]);
                            drc["product"] = Convert.ToInt64(dr["bodyProductPK"]);
                            drc["quantity"] = Convert.ToDouble(dr["bodyQuantity"]);
                            drc["uniqPrice"] = 0;
                            drc["date"] = dr["Date"].ToString();
                            drc["time"] = dr["date"].ToString().Substring(11, 8);
                            drc["code"] = Convert.ToInt64(dr["Code"]);
                            cardex.Rows.Add(drc);
                        }
                    }
                }
            }
            //********************************** Zayeat Hazineh *****************************************


            query = Public.DBManagement.MainAction.PublicSelect("select factorHeader.factorType as factorType,factorBody.recordType,factorHeader.time as factorTime,factorHeader.Code as factorCode," +
            "factorHeader.date as factorDate,factorHeader.pk as factorPK,* from factorHeader " +
            "inner join factorBody on factorHeader.pk = factorBody.headerCode " +
            "where date >='" + firstDate + "' and date <= '" + secondDate + "' and (factorType = 'zayeat') and factorHeader.fpCode = " + fpCode + " and factorHeader.iszayeatHazineh = 1 and productpk = " + product + "");

            // Rows from the iszayeatHazineh = 1 query leave depoPK as outputs. Their raw quantity
            // and price are used, without the thirdscale conversion that the factor outputs get.
            if (query.Rows.Count > 0)
            {
                foreach (DataRow dr in query.Rows)
                {
                    DataRow drc = cardex.NewRow();
                    drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                    drc["type"] = "output";
                    // The factorType is renamed so that these rows stay distinguishable from the
                    // paired zayeat rows below.
                    drc["factorType"] = "zayeatHazineh";
                    drc["depo"] = Convert.ToInt64(dr["depoPK"]);
                    drc["product"] = Convert.ToInt64(dr["productPK"]);
                    drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                    drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) ;
                    drc["date"] = dr["factorDate"].ToString();
                    drc["time"] = dr["factortime"].ToString();
                    drc["code"] = Convert.ToInt64(dr["factorCode"]);
                    cardex.Rows.Add(drc);
                }
            }
            //********************************** Zayeat *****************************************

            query = Public.DBManagement.MainAction.PublicSelect("select factorHeader.factorType as factorType,factorBody.recordType,factorHeader.time as factorTime,factorHeader.Code as factorCode," +
            "factorHeader.date as factorDate,factorHeader.pk as factorPK,* from factorHeader " +
            "inner join factorBody on factorHeader.pk = factorBody.headerCode " +
            "where date >='" + firstDate + "' and date <= '" + secondDate + "' and (factorType = 'zayeat') and factorHeader.fpCode = " + fpCode + " and factorHeader.iszayeatHazineh = 0 and productpk = " + product + "");

            // Rows from the iszayeatHazineh = 0 query each produce two cardex rows: an input in
            // depo2PK and an output in depoPK that is copied from it.
            if (query.Rows.Count > 0)
            {
                foreach (DataRow dr in query.Rows)
                {
                    DataRow drc = cardex.NewRow();
                    drc["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                    drc["type"] = "input";
                    drc["factorType"] = "zayeat";
                    drc["depo"] = Convert.ToInt64(dr["depo2PK"]);
                    drc["product"] = Convert.ToInt64(dr["productPK"]);
                    drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                    drc["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]) ;
                    drc["date"] = dr["factorDate"].ToString();
                    drc["time"] = dr["factortime"].ToString();
                    drc["code"] = Convert.ToInt64(dr["factorCode"]);
                    cardex.Rows.Add(drc);
                    // A waste note that is not an expense moves the goods from depoPK to depo2PK,
                    // so across all depos it moves nothing.
                    DataRow drcOut = cardex.NewRow();
                    // ItemArray copies every column value of the input row, so the pair shares
                    // quantity, price, date, time and code and differs only in type and depo. With
                    // the sort key otherwise equal, the input sorts before its output, and after
                    // both rows the two totals are back where they started.
                    drcOut.ItemArray = drc.ItemArray;
                    drcOut["type"] = "output";
                    drcOut["depo"] = Convert.ToInt64(dr["depoPK"]);
                    cardex.Rows.Add(drcOut);
                }
            }
            //********************************** Anbar be Anbar *****************************************
            query = Public.DBManagement.MainAction.PublicSelect("select * from anbarToAnbar where date >='" + firstDate + "' and date <= '" + secondDate + "' and productpk = " + product + "");

            // Transfer rows are matched on date range and product only; this query has no fpCode
            // condition. sanadNo serves as both factorPK and code.
            if (query.Rows.Count > 0)
            {
                foreach (DataRow dr in query.Rows)
                {
                    DataRow drc = cardex.NewRow();
                    drc["factorPK"] = Convert.ToInt64(dr["sanadNo"]);
                    drc["type"] = "input";
                    drc["factorType"] = "anbartoanbar";
                    drc["depo"] = Convert.ToInt64(dr["depoDestination"]);
                    drc["product"] = Convert.ToInt64(dr["productPK"]);
                    drc["quantity"] = Convert.ToDouble(dr["quantity"]);
                    // The string "0" is converted by the double column to 0.0, so transfers add
                    // nothing to the price total.
                    drc["uniqPrice"] = "0";
                    drc["date"] = dr["Date"].ToString();
                    drc["time"] = dr["time"].ToString();
                    drc["code"] = Convert.ToInt64(dr["sanadNo"]);
                    cardex.Rows.Add(drc);
                    // The same quantity leaves the source depo, so across all depos a transfer
                    // moves nothing.
                    DataRow drcOut = cardex.NewRow();
                    // The output copy takes depoSource, while the input above keeps
                    // depoDestination.
                    drcOut.ItemArray = drc.ItemArray;
                    drcOut["type"] = "output";
                    drcOut["depo"] = Convert.ToInt64(dr["depoSource"]);
                    cardex.Rows.Add(drcOut);
                }
            }


            // The view wraps cardex without copying its rows, so the writes made through result[i]
            // below are stored in cardex itself.
            DataView result = new DataView(cardex);
            // Ties on date, time and code are broken by type as a string, and "input" sorts before
            // "output". Example: a transfer of 5 with code 7 adds 5 to mandeh and then subtracts
            // it. The loop writes only columns outside this key, so rows keep their positions
            // while it runs.
            result.Sort = "date,time,code,type";
            //        *************************** Calculate ***************************
            double mandeh = 0;
            // mandeh is the running quantity balance and remain the running sum of unit prices.
            // Both start at 0 because nothing before firstDate is read, so the balances are
            // relative to the start of the range.
            double remain = 0;

            // Each row is either input or output, so exactly one branch of each pair of ifs below
            // runs for it.
            for (int i = 0; i < result.Count; i++)
            {
                if (result[i]["type"].ToString() == "input")
                {
                    // Lower-case inquantity and outquantity reach the inQuantity and outQuantity
                    // columns through the case-insensitive name lookup. The quantity's text is
                    // parsed back into the double column.
                    result[i]["inquantity"] = result[i]["quantity"].ToString();
                    result[i]["outquantity"] = "0";
                    // Example: inputs of 10 and 5 followed by an output of 3 give mandehQuantity
                    // values of 10, 15 and 12.
                    mandeh = mandeh + Convert.ToDouble(result[i]["quantity"]);
                    result[i]["mandehQuantity"] = mandeh;
                }
                if (result[i]["type"].ToString() == "output")
                {
                    result[i]["outquantity"] = result[i]["quantity"].ToString();
                    result[i]["inquantity"] = "0";
                    mandeh = mandeh - Convert.ToDouble(result[i]["quantity"]);
                    result[i]["mandehQuantity"] = mandeh;
                }
                //              ******************* remain quantity **************
                if (result[i]["type"].ToString() == "input")
                {
                    // The price columns mirror the quantity columns but add and subtract uniqPrice
                    // alone, not quantity times price. Example: an input priced 100 followed by an
                    // output priced 40 gives mandehRemain values of 100 and then 60.
                    result[i]["inRemain"] = result[i]["uniqPrice"].ToString();
                    result[i]["outRemain"] = "0";
                    remain = remain + Convert.ToDouble(result[i]["uniqPrice"]);
                    result[i]["mandehRemain"] = remain;
                }
                if (result[i]["type"].ToString() == "output")
                {
                    result[i]["outRemain"] = result[i]["uniqPrice"].ToString();
                    result[i]["inRemain"] = "0";
                    remain = remain - Convert.ToDouble(result[i]["uniqPrice"]);
                    result[i]["mandehRemain"] = remain;
                }

            }

            // The view keeps its sort, so a caller that binds it sees rows in the same order the
            // balances were computed. Re-sorting result afterwards would show the running balances
            // out of sequence.
            return result;

        }

    }
}
