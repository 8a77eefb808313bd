/*
 * Builds a stock card for one product and one fpCode over a date range, taking movements from all
 * depots and adding running balances. It first turns invoice-type document lines from factorHeader
 * and factorBody into rows, keeping only lines for the given contacts when any are passed. It then
 * adds production rows when tolidRowsCount is positive, then waste documents, then transfers
 * between depots, which are read once for every depot of the fpCode. Every source writes rows with
 * the same 22 columns into one DataTable and sets type to input or output. A DataView sorts the
 * table by date, time, code and type, and a single pass over that order fills the in, out and
 * running-balance columns before the view is returned.
 */
using Public;
using System;
using System.Collections;
using System.Data;

namespace Reports.Cardex
{
    public partial class Cardex
    {
        /// <summary>
        /// Returns a sorted DataView over a table built inside this method. contacts limits only
        /// the rows from the first invoice query; all later sections ignore it. Its items must
        /// convert with Convert.ToInt64, or the comparison throws. product and fpCode are longs, so
        /// their ToString gives plain digits for the SQL text. tolidRowsCount only decides whether
        /// the production queries run; nothing else reads its value.
        /// </summary>
        public static DataView proccessWithContactNoDepo(ArrayList contacts, long product, string firstDate, string secondDate, long fpCode, long tolidRowsCount)
        {
            // Dates shorter than 12 characters are treated as date-only. The start is widened to
            // midnight at the start of the day and the end to its last second, so the string
            // comparisons in SQL include the whole end day. The value at midnight itself
            // is included in the start day.
            if (firstDate.Length < 12)
            {
                firstDate += " 00:00:00";
            }
            if (secondDate.Length < 12)
            {
                secondDate += " 23:59:59";
            }
            // Doubling each single quote keeps a quote typed in a date inside the SQL string
            // literal, because every query below concatenates both dates. The escaping runs after
            // the length checks above, so those checks see the text as the caller passed it and
            // not the longer escaped form.
            firstDate = firstDate.Replace("'", "''");
            secondDate = secondDate.Replace("'", "''");

            // Working table that every section appends to. Each row is one stock movement.
            // inQuantity through mandehRemain stay empty while rows are added, and only the
            // balance pass at the end fills them. Every section must use these exact column names,
            // because assigning to an unknown name throws ArgumentException.
            DataTable dt = new DataTable();
            dt.Columns.Add("factorPK", typeof(long));
            dt.Columns.Add("type", typeof(string));
            dt.Columns.Add("factorType", typeof(string));
            dt.Columns.Add("depo", typeof(long));
            dt.Columns.Add("customerPK", typeof(long));
            dt.Columns.Add("customerName", typeof(string));
            dt.Columns.Add("description", typeof(string));
            dt.Columns.Add("product", typeof(long));
            dt.Columns.Add("quantity", typeof(double));
            dt.Columns.Add("uniqPrice", typeof(double));
            dt.Columns.Add("totalPrice2", typeof(double));
            dt.Columns.Add("date", typeof(string));
            dt.Columns.Add("time", typeof(string));
            dt.Columns.Add("code", typeof(long));
            dt.Columns.Add("inQuantity", typeof(double));
            dt.Columns.Add("outQuantity", typeof(double));
            dt.Columns.Add("mandehQuantity", typeof(double));
            dt.Columns.Add("outRemain", typeof(double));
            dt.Columns.Add("inRemain", typeof(double));
            dt.Columns.Add("mandehRemain", typeof(double));
            dt.Columns.Add("arzName", typeof(string));
            dt.Columns.Add("uniqPriceArzi", typeof(double));


            // The invoice branches below look up contact names in the Hashtable returned by
            // GetAllContactsName, using the raw customerPK value from each row as the key. A
            // Hashtable compares keys with Equals, so a key only matches if it is boxed as the
            // same type as the customerPK column values; a boxed long never equals a boxed int
            // with the same number.
            Class1 f = new Class1();

            Hashtable htContactNames = new Hashtable();
            htContactNames = f.GetAllContactsName(fpCode);

            // The same variable serves as the contact index in the filter and later as the depot
            // index in both depot loops.
            int i;

            DataTable resultTable = new DataTable();


            // Main invoice query: one row for each document line of the requested product, joined
            // to its product and scale rows so that thirdscale is present. It is left-joined to
            // arz, so a line with no currency still returns, with a null arzName. resid,
            // residcarfix, havaleh and havalehcarfix documents are returned only when active = 1,
            // and the other listed types are returned whatever active holds. The branches read the
            // aliases (factorDate, factorPK, factorCode, factorTime, bodyDescription), so renaming
            // an alias means changing every branch.
            resultTable = Public.DBManagement.MainAction.PublicSelect("select " +
                "factorBody.mostarName," +
                "factorBody.description as bodyDescription," +
                "arz.name as arzName," +
                "factorBody.uniqPriceArzi," +
                "factorHeader.active," +
                "thirdscale," +
                "factorHeader.factorType as factorType," +
                "factorBody.recordType," +
                "factorHeader.time as factorTime," +
                "factorHeader.Code as factorCode," +
                "factorHeader.date as factorDate," +
                "factorHeader.pk as factorPK," +
                "* from factorHeader " +
                "inner join factorBody on factorHeader.pk = factorBody.headerCode " +
                " inner join products on factorBody.productPK = products.pk " +
                "inner join ProductsScale on  ProductsScale.pk = products.scale " +
                "left join arz on arz.pk = factorBody.arzPK where " +
                "date >='" + firstDate + "' and " +
                "date <= '" + secondDate + "' and " +
                "(factorType = 'avaledore' or factorType = 'cylenia' or " +
                " factorType = 'zayeat' or factorType = 'kharid' or factorType = 'foroosh' or " +
                " factorType = 'evbera' or factorType = 'bkharid' or factorType = 'bforoosh' or " +
                " factorType = 'pamani' or factorType = 'damani' or ((factorType = 'resid' or " +
                " factorType = 'residcarfix' or factorType = 'havaleh' or factorType = 'havalehcarfix') and active = 1)) and " +
                "factorHeader.fpCode = " + fpCode.ToString() + " " +
                "and productpk = " + product.ToString());

            if (resultTable.Rows.Count > 0)
            {
                // isRowFiltered true means the row is kept. It is reset at the start of each row,
                // so a match on one row never carries over to the next.
                bool isRowFiltered = false;
                foreach (DataRow mainRow in resultTable.Rows)
                {
                    isRowFiltered = false;
                    // An empty contacts list turns the filter off, and every returned line is
                    // kept.
                    if (contacts.Count == 0)
                    {
                        isRowFiltered = true;
                    }
                    else
                    {
                        // Linear scan that keeps the row when its customerPK equals any listed
                        // contact, with both sides converted to Int64. Example: with contacts {5,
                        // 9}, a row with customerPK 9 matches at index 1 and the scan stops; a row
                        // with customerPK 7 matches nothing and is dropped. With a non-empty list,
                        // a DBNull customerPK throws InvalidCastException here.
                        for (i = 0; i < contacts.Count; i++)
                        {
                            if (Convert.ToInt64(contacts[i]) == Convert.ToInt64(mainRow["customerPK"]))
                            {
                                isRowFiltered = true;
                                break;
                            }
                        }
                    }

                    if (isRowFiltered == true)
                    {
                        // extraValue collects optional line text that is appended after the
                        // contact name in the descriptions below. DBNull renders as an empty
                        // string, so a null column counts as empty.
                        string extraValue = string.Empty;

                        // Example: with mostarName A and bodyDescription B the result is "| A |
                        // B"; with only B it is " | B"; with neither it stays empty.
                        if (mainRow["mostarName"].ToString() != string.Empty)
                        {
                            extraValue = "| " + mainRow["mostarName"].ToString();
                        }

                        if (mainRow["bodyDescription"].ToString() != string.Empty)
                        {
                            extraValue = extraValue + " | " + mainRow["bodyDescription"].ToString();
                        }


                        // Each factorType maps to a direction. avaledore, kharid, resid,
                        // residcarfix, bforoosh and damani are inputs. foroosh, havaleh,
                        // havalehcarfix, evbera, cylenia, bkharid and pamani are outputs. The
                        // zayeat rows returned by this query match none of these branches, so they
                        // are skipped here and added by the waste queries further down.
                        if (mainRow["factorType"].ToString() == "avaledore")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "input";
                            newrow["factorType"] = "avaledore";
                            newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                            newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                            newrow["description"] = "اول دوره";
                            newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                            newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                            newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                            // totalPrice2 is converted to double here, as for the other types.
                            // The fractional part of the opening total is kept in the double column.
                            newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                            // date and time are stored as text, so the final sort compares them as
                            // strings. The key "factortime" finds the factorTime alias because
                            // DataRow column lookup falls back to a case-insensitive match.
                            newrow["date"] = mainRow["factorDate"].ToString();
                            newrow["time"] = mainRow["factortime"].ToString();
                            newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                            // Convert.ToString turns the DBNull of a line with no currency, left
                            // by the left join, into an empty string.
                            newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                            newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);

                            dt.Rows.Add(newrow);


                        }

                        // Each branch is a separate if and not an else-if. Because a row has only
                        // one factorType, at most one branch adds a row for it.
                        if (mainRow["factorType"].ToString() == "foroosh")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "output";
                            newrow["factorType"] = "foroosh";
                            newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                            newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                            // The description is a fixed label, then the contact's name, then
                            // extraValue. For a contact missing from the Hashtable, ?.ToString()
                            // gives null and string concatenation treats null as empty, so only
                            // the label and extraValue remain.
                            newrow["description"] = "فروش به " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                            newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                            // Output rows convert quantity and unit price by thirdscale in
                            // opposite directions, so their product still equals the stored
                            // totalPrice2. Example: quantity 2, uniqPrice 120 and thirdscale 12
                            // give quantity 24 and uniqPrice 10, and 24 × 10 = 240 = 2 × 120.
                            // Because the division is in double, a thirdscale of 0 yields an
                            // infinite or NaN uniqPrice instead of an exception.
                            newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]) * Convert.ToDouble(mainRow["thirdscale"]);
                            newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]) / Convert.ToDouble(mainRow["thirdscale"]);
                            newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                            newrow["date"] = mainRow["factorDate"].ToString();
                            newrow["time"] = mainRow["factortime"].ToString();
                            newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                            newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                            newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);
                            dt.Rows.Add(newrow);
                        }


                        if (mainRow["factorType"].ToString() == "havaleh")
                        {
                            // Only lines whose active column renders as the text "1" are added.
                            // The query already applies active = 1 to this type.
                            if (mainRow["active"].ToString() == "1")
                            {
                                DataRow newrow = dt.NewRow();
                                newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                                newrow["type"] = "output";
                                newrow["factorType"] = "havaleh";
                                newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                                newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                                newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                                newrow["description"] = "حواله انبار به " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                                newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                                // Scaled by thirdscale in the same way as the foroosh branch.
                                newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]) * Convert.ToDouble(mainRow["thirdscale"]);
                                newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]) / Convert.ToDouble(mainRow["thirdscale"]);
                                newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                                newrow["date"] = mainRow["factorDate"].ToString();
                                newrow["time"] = mainRow["factortime"].ToString();
                                newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                                newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                                newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);
                                dt.Rows.Add(newrow);
                            }
                        }


                        // Handled the same way as havaleh, with the same active check and the same
                        // description label; only factorType differs.
                        if (mainRow["factorType"].ToString() == "havalehcarfix")
                        {
                            if (mainRow["active"].ToString() == "1")
                            {
                                DataRow newrow = dt.NewRow();
                                newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                                newrow["type"] = "output";
                                newrow["factorType"] = "havalehcarfix";
                                newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                                newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                                newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                                newrow["description"] = "حواله انبار به " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                                newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                                newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]) * Convert.ToDouble(mainRow["thirdscale"]);
                                newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]) / Convert.ToDouble(mainRow["thirdscale"]);
                                newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                                newrow["date"] = mainRow["factorDate"].ToString();
                                newrow["time"] = mainRow["factortime"].ToString();
                                newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                                newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                                newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);
                                dt.Rows.Add(newrow);
                            }
                        }


                        // evbera uses the foroosh description label and the same thirdscale
                        // scaling. In the report, the two differ only in the factorType column.
                        if (mainRow["factorType"].ToString() == "evbera")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "output";
                            newrow["factorType"] = "evbera";
                            newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                            newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                            newrow["description"] = "فروش به " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                            newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                            newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]) * Convert.ToDouble(mainRow["thirdscale"]);
                            newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]) / Convert.ToDouble(mainRow["thirdscale"]);
                            newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                            newrow["date"] = mainRow["factorDate"].ToString();
                            newrow["time"] = mainRow["factortime"].ToString();
                            newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                            newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                            newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);

                            dt.Rows.Add(newrow);
                        }


                        if (mainRow["factorType"].ToString() == "cylenia")
                        {
                            // Only cylenia lines whose recordType is "factor" count as stock
                            // issues. Other record types on the same document are skipped.
                            if (mainRow["recordType"].ToString() == "factor")
                            {
                                DataRow newrow = dt.NewRow();
                                newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                                newrow["type"] = "output";
                                newrow["factorType"] = "cylenia";
                                newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                                newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                                newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                                // Workshop sales use their own description label, followed by the
                                // contact name and extraValue.
                                newrow["description"] = "فروش (تعمیرگاه) به " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                                newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                                // Scaled by thirdscale like the other output branches.
                                newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]) * Convert.ToDouble(mainRow["thirdscale"]);
                                newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]) / Convert.ToDouble(mainRow["thirdscale"]);
                                newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                                newrow["date"] = mainRow["factorDate"].ToString();
                                newrow["time"] = mainRow["factortime"].ToString();
                                newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                                newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                                newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);

                                dt.Rows.Add(newrow);
                            }


                        }

                        // Purchase input. As in every input branch, quantity and uniqPrice are
                        // copied as stored, without thirdscale.
                        if (mainRow["factorType"].ToString() == "kharid")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "input";
                            newrow["factorType"] = "kharid";
                            newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                            newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                            newrow["description"] = "خرید از " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                            newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                            newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                            newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                            newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                            newrow["date"] = mainRow["factorDate"].ToString();
                            newrow["time"] = mainRow["factortime"].ToString();
                            newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                            newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                            newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);
                            dt.Rows.Add(newrow);

                        }
                        if (mainRow["factorType"].ToString() == "resid")
                        {
                            // Same active check as the havaleh branch. The query's active = 1
                            // condition also covers resid and residcarfix.
                            if (mainRow["active"].ToString() == "1")
                            {
                                DataRow newrow = dt.NewRow();
                                newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                                newrow["type"] = "input";
                                newrow["factorType"] = "resid";
                                newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                                newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                                newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                                newrow["description"] = "رسید انبار از " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                                newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                                newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                                newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                                newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                                newrow["date"] = mainRow["factorDate"].ToString();
                                newrow["time"] = mainRow["factortime"].ToString();
                                newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                                newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                                newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);
                                dt.Rows.Add(newrow);
                            }
                        }

                        // Handled like resid except for factorType.
                        if (mainRow["factorType"].ToString() == "residcarfix")
                        {
                            if (mainRow["active"].ToString() == "1")
                            {
                                DataRow newrow = dt.NewRow();
                                newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                                newrow["type"] = "input";
                                newrow["factorType"] = "residcarfix";
                                newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                                newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                                newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                                newrow["description"] = "رسید انبار از " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                                newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                                newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                                newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                                newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                                newrow["date"] = mainRow["factorDate"].ToString();
                                newrow["time"] = mainRow["factortime"].ToString();
                                newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                                newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                                newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);
                                dt.Rows.Add(newrow);
                            }
                        }


                        // Sales return, counted as input with the stored quantity and price.
                        if (mainRow["factorType"].ToString() == "bforoosh")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "input";
                            newrow["factorType"] = "bforoosh";
                            newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                            newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                            newrow["description"] = "برگشت فروش از " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                            newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                            newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                            newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                            newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                            newrow["date"] = mainRow["factorDate"].ToString();
                            newrow["time"] = mainRow["factortime"].ToString();
                            newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                            newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                            newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);

                            dt.Rows.Add(newrow);
                        }


                        // Purchase return. It is an output, so quantity is multiplied by
                        // thirdscale and uniqPrice is divided by it, as in foroosh.
                        if (mainRow["factorType"].ToString() == "bkharid")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "output";
                            newrow["factorType"] = "bkharid";
                            newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                            newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                            newrow["description"] = "برگشت خرید به " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                            newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                            newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]) * Convert.ToDouble(mainRow["thirdscale"]);
                            newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]) / Convert.ToInt64(mainRow["thirdscale"]);
                            newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                            newrow["date"] = mainRow["factorDate"].ToString();
                            newrow["time"] = mainRow["factortime"].ToString();
                            newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                            newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                            newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);
                            dt.Rows.Add(newrow);
                        }

                        // Goods received on consignment, counted as input with the stored quantity
                        // and price.
                        if (mainRow["factorType"].ToString() == "damani")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "input";
                            newrow["factorType"] = "damani";
                            newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                            newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                            newrow["description"] = "دریافت کالای امانی از " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                            newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                            newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                            newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                            newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                            newrow["date"] = mainRow["factorDate"].ToString();
                            newrow["time"] = mainRow["factortime"].ToString();
                            newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                            newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                            newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);

                            dt.Rows.Add(newrow);
                        }


                        // Goods given on consignment, counted as output and scaled by thirdscale.
                        if (mainRow["factorType"].ToString() == "pamani")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "output";
                            newrow["factorType"] = "pamani";
                            newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                            newrow["customerName"] = htContactNames[mainRow["customerPK"]];
                            newrow["description"] = "پرداخت امانی به " + htContactNames[mainRow["customerPK"]]?.ToString() + extraValue;
                            newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                            newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]) * Convert.ToDouble(mainRow["thirdscale"]);
                            newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]) / Convert.ToInt64(mainRow["thirdscale"]);
                            newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice2"]);
                            newrow["date"] = mainRow["factorDate"].ToString();
                            newrow["time"] = mainRow["factortime"].ToString();
                            newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                            newrow["arzName"] = Convert.ToString(mainRow["arzName"]);
                            newrow["uniqPriceArzi"] = Convert.ToDouble(mainRow["uniqPriceArzi"]);
                            dt.Rows.Add(newrow);
                        }


                    }





                }
            }



            #region
            // The production rows are read only when the caller passes a positive tolidRowsCount.
            // With 0 or less, neither production query runs and no tolid rows appear. These rows,
            // like all later ones, are added without the contacts filter.
            if (tolidRowsCount > 0)
            {
                // Production headers whose finished product is the requested product become input
                // rows. Unlike the consumption rows below, the header rows have no accepted check.
                resultTable = Public.DBManagement.MainAction.PublicSelect("select * from TolidDastoorHeader " +
               "where date >='" + firstDate + "' and date <= '" + secondDate +
               "' and TolidDastoorHeader.fpCode = " + fpCode.ToString() + "" +
               " and productpk = " + product.ToString());
                if (resultTable.Rows.Count > 0)
                {

                    foreach (DataRow dr in resultTable.Rows)
                    {
                        DataRow newrow = dt.NewRow();
                        newrow["factorPK"] = Convert.ToInt64(dr["PK"]);
                        newrow["type"] = "input";
                        newrow["factorType"] = "tolid";
                        newrow["depo"] = Convert.ToInt64(dr["depoPK"]);
                        // Production has no contact or price. customerPK is 0, the names are
                        // empty, and uniqPrice and totalPrice2 are 0, so these rows change the
                        // running quantity but not mandehRemain.
                        newrow["customerPK"] = Convert.ToInt64(0);
                        newrow["customerName"] = "";
                        newrow["description"] = "ساخته شده در تولید";
                        newrow["product"] = Convert.ToInt64(dr["productPK"]);
                        newrow["quantity"] = Convert.ToDouble(dr["quantity"]);
                        newrow["uniqPrice"] = Convert.ToDouble(0);
                        newrow["totalPrice2"] = 0;
                        // date keeps the full text of the header's date column, and time is cut
                        // from it. Substring(11, 8) takes the eight characters that follow a
                        // ten-character date and one separator, which is the hh:mm:ss part of a
                        // value laid out that way. A date string shorter than 19 characters throws
                        // ArgumentOutOfRangeException.
                        newrow["date"] = dr["Date"].ToString();
                        newrow["time"] = dr["date"].ToString().Substring(11,8);
                        newrow["code"] = Convert.ToInt64(dr["Code"]);
                        newrow["arzName"] = "";
                        newrow["uniqPriceArzi"] = 0;
                        dt.Rows.Add(newrow);
                    }
                }

                // Consumption query: one row for each production line whose component,
                // TolidDastoorBody.productpk, is the requested product. Both tables have quantity,
                // productPK and depoPK, so the body's values are aliased as bodyQuantity,
                // bodyProductPK and bodyDepoPK, and the header's pk as factorPK.
                resultTable = Public.DBManagement.MainAction.PublicSelect("select TolidDastoorBody.quantity as bodyQuantity,TolidDastoorHeader.quantity as headerQuantity,TolidDastoorHeader.formuleQuantity,TolidDastoorBody.productPK as bodyProductPK,TolidDastoorBody.depoPK as bodyDepoPK,TolidDastoorHeader.pk as factorPK, * from TolidDastoorHeader " +
                   " inner join TolidDastoorBody on TolidDastoorHeader.pk = TolidDastoorBody.headerPK where " +
                   "TolidDastoorHeader.date >='" + firstDate + "' and " +
                   "TolidDastoorHeader.date <= '" + secondDate + "' and " +
                   "TolidDastoorHeader.fpCode = " + fpCode.ToString() + " " +
                   "and TolidDastoorBody.productpk = " + product.ToString());
                if (resultTable.Rows.Count > 0)
                {
                    foreach (DataRow mainRow in resultTable.Rows)
                    {
                        // Only lines whose accepted column renders as "1" count as consumption.
                        // Any other value adds no row.
                        if (mainRow["accepted"].ToString() == "1")
                        {
                            DataRow newrow = dt.NewRow();
                            newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                            newrow["type"] = "output";
                            newrow["factorType"] = "tolid";
                            // Depot and product come from the body line and not the header, so the
                            // consumption is charged to the component's own depot.
                            newrow["depo"] = Convert.ToInt64(mainRow["bodyDepoPK"]);
                            newrow["customerPK"] = Convert.ToInt64(0);
                            newrow["customerName"] = "";
                            newrow["description"] = "مصرف شده در تولید";
                            newrow["product"] = Convert.ToInt64(mainRow["bodyProductPK"]);
                            // bodyQuantity is taken as stored, without scaling by the header's
                            // quantity.
                            newrow["quantity"] = Convert.ToDouble(mainRow["bodyQuantity"]);
                            newrow["uniqPrice"] = Convert.ToDouble(0);
                            newrow["totalPrice2"] = 0;
                            newrow["date"] = mainRow["Date"].ToString();
                            // The time is cut from the date text with the same Substring rule and
                            // the same 19-character minimum as for the header rows.
                            newrow["time"] = mainRow["date"].ToString().Substring(11, 8);
                            newrow["code"] = Convert.ToInt64(mainRow["Code"]);
                            newrow["arzName"] = "";
                            newrow["uniqPriceArzi"] = 0;
                            dt.Rows.Add(newrow);
                        }
                    }
                }
            }
            #endregion

            // Waste documents with iszayeatHazineh = 1 become single output rows with factorType
            // zayeatHazineh. The goods leave stock and no depot receives them. Unlike the main
            // query, there is no active condition and quantity is not scaled by thirdscale.
            resultTable = Public.DBManagement.MainAction.PublicSelect("select factorHeader.factorType as factorType," +
                "factorBody.recordType," +
                "factorHeader.time as factorTime," +
                "factorHeader.Code as factorCode," +
                "factorHeader.date as factorDate," +
                "factorHeader.pk as factorPK," +
                "* from factorHeader " +
                "inner join factorBody on factorHeader.pk = factorBody.headerCode where " +
                "date >='" + firstDate + "' and " +
                "date <= '" + secondDate + "' and " +
                "(factorType = 'zayeat') and factorHeader.iszayeatHazineh = 1 and " +
                "factorHeader.fpCode = " + fpCode.ToString() + " " +
                "and productpk = " + product.ToString());
            if (resultTable.Rows.Count > 0)
            {
                foreach (DataRow mainRow in resultTable.Rows)
                {
                    DataRow newrow = dt.NewRow();
                    newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                    newrow["type"] = "output";
                    newrow["factorType"] = "zayeatHazineh";
                    newrow["depo"] = Convert.ToInt64(mainRow["depoPK"]);
                    newrow["customerPK"] = Convert.ToInt64(mainRow["customerPK"]);
                    // customerName holds the same fixed label as description instead of a contact
                    // name.
                    newrow["customerName"] = "سند ضایعات - کالا کاملا از بین رفته";
                    newrow["description"] = "سند ضایعات - کالا کاملا از بین رفته";
                    newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                    newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                    newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                    // This row and both depot waste queries below take the amount from
                    // totalPrice1, not totalPrice2.
                    newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice1"]);
                    newrow["date"] = mainRow["factorDate"].ToString();
                    newrow["time"] = mainRow["factortime"].ToString();
                    newrow["code"] = Convert.ToInt64(mainRow["factorCode"]);
                    newrow["arzName"] = "";
                    newrow["uniqPriceArzi"] = 0;
                    dt.Rows.Add(newrow);
                }
            }

            // Depot list for this fpCode. Each depot runs two waste queries below, so the number
            // of database calls grows with the number of depots. A line whose depot is not in this
            // list produces no row on that side.
            DataTable dtDepos = new DataTable();
            dtDepos = Public.DBManagement.MainAction.PublicSelect("select * from depo " +
                 "where fpCode = " + fpCode.ToString() + "");
            for (i = 0; i < dtDepos.Rows.Count; i++)
            {
                // Waste lines with iszayeatHazineh = 0 that leave this depot through depoPK become
                // output rows. Together with the depo2PK query below, one such line gives an
                // output row at its source depot and an input row at its destination depot. Across
                // all depots its net effect on the running quantity is zero: moving 5 units from
                // depot 1 to depot 2 adds -5 and +5.
                resultTable = Public.DBManagement.MainAction.PublicSelect("select " +
                    "factorHeader.code," +
                    "factorHeader.pk as factorPK," +
                    "date," +
                    "time," +
                    "quantity," +
                    "productPK," +
                    "totalPrice1 from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where depoPK = " + dtDepos.Rows[i]["pk"]?.ToString()
                     + " and date >='" + firstDate + "' and date <= '" + secondDate +
                    "' and factorHeader.fpCode = " + fpCode.ToString() + " " +
                    "and factorHeader.factorType = 'zayeat' and factorHeader.iszayeatHazineh = 0 " +
                    "and productpk = " + product.ToString());
                if (resultTable.Rows.Count > 0)
                {
                    foreach (DataRow mainRow in resultTable.Rows)
                    {
                        DataRow newrow = dt.NewRow();
                        newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                        newrow["type"] = "output";
                        newrow["factorType"] = "zayeat";
                        newrow["depo"] = Convert.ToInt64(dtDepos.Rows[i]["pk"]);
                        newrow["customerPK"] = 0;
                        // The int 0 is assigned to a string column, which stores it as the text
                        // "0".
                        newrow["customerName"] = 0;
                        newrow["description"] = "ضایعات - انتقال از انبار " + dtDepos.Rows[i]["name"].ToString();
                        newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                        newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                        newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice1"]);
                        // Waste rows carry uniqPrice 0, so they leave mandehRemain unchanged.
                        newrow["uniqPrice"] = 0;
                        // Here date and time are the selected raw columns, not the factorDate and
                        // factorTime aliases used by the earlier queries.
                        newrow["date"] = mainRow["date"];
                        newrow["time"] = mainRow["time"];
                        newrow["code"] = Convert.ToInt64(mainRow["code"]);
                        newrow["arzName"] = "";
                        newrow["uniqPriceArzi"] = 0;
                        dt.Rows.Add(newrow);
                    }
                }

                // Waste lines whose depo2PK is this depot become input rows, and the description
                // names this depot as the receiving one.
                resultTable = Public.DBManagement.MainAction.PublicSelect("select " +
                    "factorHeader.code," +
                    "factorHeader.pk as factorPK," +
                    "date," +
                    "time," +
                    "quantity," +
                    "productPK," +
                    "totalPrice1 from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where depo2PK = " + dtDepos.Rows[i]["pk"]?.ToString()
                    + " and date >='" + firstDate + "' and date <= '" + secondDate +
                    "' and factorHeader.fpCode = " + fpCode.ToString() + " " +
                    "and factorHeader.factorType = 'zayeat' and factorHeader.iszayeatHazineh = 0 " +
                    "and productpk = " + product.ToString());
                if (resultTable.Rows.Count > 0)
                {
                    foreach (DataRow mainRow in resultTable.Rows)
                    {
                        DataRow newrow = dt.NewRow();
                        newrow["factorPK"] = Convert.ToInt64(mainRow["factorPK"]);
                        // Within one document, rows with equal date, time and code are ordered by
                        // type. "input" sorts before "output", so the receiving row of such a
                        // waste line is counted before the sending row.
                        newrow["type"] = "input";
                        newrow["factorType"] = "zayeat";
                        newrow["depo"] = Convert.ToInt64(dtDepos.Rows[i]["pk"]);
                        newrow["customerPK"] = 0;
                        newrow["customerName"] = 0;
                        newrow["description"] = "ضایعات - انتقال به انبار " + dtDepos.Rows[i]["name"].ToString();
                        newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                        newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                        newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice1"]);
                        newrow["uniqPrice"] = 0;
                        newrow["date"] = mainRow["date"];
                        newrow["time"] = mainRow["time"];
                        newrow["code"] = Convert.ToInt64(mainRow["code"]);
                        newrow["arzName"] = "";
                        newrow["uniqPriceArzi"] = 0;
                        dt.Rows.Add(newrow);
                    }
                }
            }


            // The depot list is read again with the same query, this time for the transfer loop.
            dtDepos = Public.DBManagement.MainAction.PublicSelect("select * from depo " +
            "where fpCode = " + fpCode.ToString() + "");
            for (i = 0; i < dtDepos.Rows.Count; i++)
            {
                // Transfers arriving at this depot. Grouping by every selected column except
                // quantity merges transfer lines that share product, date, time, sanadNo, both
                // depots, uniqPrice and totalPrice into one row with the quantities summed.
                // Example: lines of 3 and 4 units with identical price fields become one row of 7.
                // totalPrice is a grouping key, so the merged row keeps that shared value and not
                // a sum.
                resultTable = Public.DBManagement.MainAction.PublicSelect("select" +
                    " sum(quantity) as quantity," +
                    "productPK," +
                    "date," +
                    "time," +
                    "sanadNo," +
                    "depoDestination," +
                    "depoSource," +
                    "uniqPrice,totalPrice " +
                    "from anbartoanbar where depoDestination = " + dtDepos.Rows[i]["pk"]?.ToString()
                    + " and date >='" + firstDate + "' and date <= '" + secondDate +
                    "' and fpCode = " + fpCode.ToString() + " " +
                    "and productpk = " + product.ToString() + " group " +
                    "By productPK,date,time,sanadNo,depoDestination,uniqPrice," +
                    "totalPrice,depoSource");
                if (resultTable.Rows.Count > 0)
                {
                    foreach (DataRow mainRow in resultTable.Rows)
                    {
                        DataRow newrow = dt.NewRow();
                        // Transfers have no factor document, so factorPK is 0 and code comes from
                        // sanadNo.
                        newrow["factorPK"] = 0;
                        newrow["type"] = "input";
                        newrow["factorType"] = "anbartoanbar";
                        newrow["depo"] = Convert.ToInt64(dtDepos.Rows[i]["pk"]);
                        newrow["customerPK"] = 0;
                        newrow["customerName"] = 0;
                        // Class1.GetDepoName looks up the other depot's name once for every row
                        // added.
                        newrow["description"] = "انتقال به انبار " + dtDepos.Rows[i]["name"].ToString() + " از انبار " + Class1.GetDepoName(Convert.ToInt64(mainRow["depoSource"]));
                        newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                        newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                        newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                        newrow["date"] = mainRow["date"].ToString();
                        newrow["time"] = mainRow["time"].ToString();
                        newrow["code"] = Convert.ToInt64(mainRow["sanadNo"]);
                        newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice"]);
                        newrow["arzName"] = "";
                        newrow["uniqPriceArzi"] = 0;
                        dt.Rows.Add(newrow);
                    }
                }



                // Transfers leaving this depot, grouped the same way. When both depots of a
                // transfer are in the list, it appears once as input at the destination and once
                // as output at the source, and the two cancel in the running quantity.
                resultTable = Public.DBManagement.MainAction.PublicSelect("select" +
                    " sum(quantity) as quantity," +
                    "productPK," +
                    "date," +
                    "time," +
                    "sanadNo," +
                    "depoSource," +
                    "depoDestination," +
                    "uniqPrice," +
                    "totalPrice " +
                    "from anbartoanbar where depoSource = " + dtDepos.Rows[i]["pk"]?.ToString()
                    + " and date >='" + firstDate + "' and date <= '" + secondDate +
                    "' and fpCode = " + fpCode.ToString() + " " +
                    "and productpk = " + product.ToString() + " group " +
                    "by productPK,date,time,sanadNo,depoSource,uniqPrice," +
                    "totalPrice,depoDestination");
                if (resultTable.Rows.Count > 0)
                {
                    foreach (DataRow mainRow in resultTable.Rows)
                    {
                        DataRow newrow = dt.NewRow();
                        newrow["factorPK"] = 0;
                        newrow["type"] = "output";
                        newrow["factorType"] = "anbartoanbar";
                        newrow["depo"] = Convert.ToInt64(dtDepos.Rows[i]["pk"]);
                        newrow["customerPK"] = 0;
                        newrow["customerName"] = 0;
                        newrow["description"] = "انتقال از انبار " + dtDepos.Rows[i]["name"].ToString() + " به انبار " + Class1.GetDepoName(Convert.ToInt64(mainRow["depoDestination"]));
                        newrow["product"] = Convert.ToInt64(mainRow["productPK"]);
                        newrow["quantity"] = Convert.ToDouble(mainRow["quantity"]);
                        // Transfer rows keep their stored uniqPrice. Unlike waste and production
                        // rows, they move mandehRemain: up by uniqPrice at the destination and
                        // down by it at the source.
                        newrow["uniqPrice"] = Convert.ToDouble(mainRow["uniqPrice"]);
                        newrow["date"] = mainRow["date"].ToString();
                        newrow["time"] = mainRow["time"].ToString();
                        newrow["code"] = Convert.ToInt64(mainRow["sanadNo"]);
                        newrow["totalPrice2"] = Convert.ToDouble(mainRow["totalPrice"]);
                        newrow["arzName"] = "";
                        newrow["uniqPriceArzi"] = 0;
                        dt.Rows.Add(newrow);
                    }
                }
            }

            // The view wraps dt without copying it, so writes through the view's rows change dt's
            // rows.
            DataView dv = new DataView(dt);

            // All sort keys except code are text, so date and time sort by string comparison. That
            // matches time order only when every source writes them in the same fixed-width
            // layout. type as the last key puts input before output within one date, time and
            // code.
            dv.Sort = "date,time,code,type";

            // The running totals start at zero and cover only rows inside the date range. Stock
            // from before the range appears only through avaledore rows dated within it.
            double InQuantity = 0;
            double InRemain = 0;
            int count = 0;

            // The loop writes only columns that are not sort keys, so the view keeps its order
            // while the loop walks it by index.
            for (count = 0; count < dv.Count; count++)
            {
                // For an input row, the quantity goes to inquantity, outquantity is 0, and the
                // running quantity grows. The strings are converted to double by the column types,
                // and the lower-case names find inQuantity and outQuantity through the
                // case-insensitive column lookup. Example: input 10, output 4, input 3 give
                // mandehQuantity 10, 6 and 9.
                if (dv[count]["type"].ToString() == "input")
                {
                    dv[count]["inquantity"] = dv[count]["quantity"].ToString();
                    dv[count]["outquantity"] = "0";
                    InQuantity += Convert.ToDouble(dv[count]["quantity"]);

                    dv[count]["mandehQuantity"] = InQuantity;
                }


                // For an output row, the quantity goes to outquantity and is subtracted, so
                // mandehQuantity can go below zero when outputs come before enough inputs.
                if (dv[count]["type"].ToString() == "output")
                {
                    dv[count]["outquantity"] = dv[count]["quantity"].ToString();
                    dv[count]["inquantity"] = "0";
                    InQuantity -= Convert.ToDouble(dv[count]["quantity"]);
                    dv[count]["mandehQuantity"] = InQuantity;
                }




                // The second pair of checks tests type again, this time for the price columns.
                // uniqPrice, not totalPrice2, is added for inputs and subtracted for outputs, so
                // mandehRemain is a running sum of unit prices. Example: an input at uniqPrice 100
                // followed by an output at 30 gives 100, then 70.
                if (dv[count]["type"].ToString() == "input")
                {
                    dv[count]["inRemain"] = dv[count]["uniqPrice"].ToString();
                    dv[count]["outRemain"] = "0";
                    InRemain += Convert.ToDouble(dv[count]["uniqPrice"]);

                    dv[count]["mandehRemain"] = InRemain;
                }


                if (dv[count]["type"].ToString() == "output")
                {
                    dv[count]["outRemain"] = dv[count]["uniqPrice"].ToString();
                    dv[count]["inRemain"] = "0";
                    InRemain -= Convert.ToDouble(dv[count]["uniqPrice"]);
                    dv[count]["mandehRemain"] = InRemain;
                }




            }

            // The sorted view is returned, and its rows already hold the in, out and balance
            // values written above.
            return dv;



        }





    }
}
