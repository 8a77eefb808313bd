/*
 * Builds a per-product goods-movement table for a date range. One query pulls every invoice line
 * of seven invoice types, joined to its invoice header and product, and ordered by product key and
 * then invoice type. GardeshKala walks that result five times: once each for kharid, bkharid,
 * bforoosh and avaledore, and once for the three sale types together. Each pass sums quantity and
 * totalPrice2 over a product's run of matching rows and then hands the totals to
 * SubmitAProductGardeshKala, which finds or adds that product's row and writes the type's columns.
 * All passes share one result table, so each product ends with one row, and a last loop replaces
 * the remaining nulls with 0.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report.Json.Orm;
using Public;
using Public.DBManagement;

namespace Reports.Cardex
{
    public partial class Cardex
    {

        // escapes a value that is placed inside a quoted sql string :
        private static string ToSqlText(string value)
        {
            // Doubles each single quote so the value cannot end the quoted literal it is pasted
            // into, e.g. it's becomes it''s; a null input stays null and so adds nothing when
            // concatenated.
            return value == null ? null : value.Replace("'", "''");
        }

        // returns a value that may be placed as a number in sql :
        private static string ToSqlNumber(object value)
        {
            long number;
            // Only whole numbers that long.TryParse accepts pass through, rewritten by
            // number.ToString(); e.g. "42" gives "42", while null, "abc" or "4.5" give the text
            // NULL.
            if (value != null && long.TryParse(value.ToString(), out number)) return number.ToString();
            return "NULL";
        }

        //  this is a submit function for GardeshKala function :
        private DataTable SubmitAProductGardeshKala(DataTable ret, long productPK, string productName, long productCode, string productSerialNo, double quantity, double price, string type)
        {
            #region finding the index of that product in datatable :
            // Linear search by productPK, where -1 means the product has no row yet; each
            // GardeshKala pass calls this at most once per product, so the scan covers the rows
            // added so far.
            int index = -1;
            for (int i = 0; i < ret.Rows.Count; i++)
            {
                // Rows reach this table only through the add below, which always sets the key, so
                // the conversion never sees a DBNull key.
                if (Convert.ToInt64(ret.Rows[i]["productPK"]) == productPK)
                {
                    index = i;
                    break;
                }
            }
            #endregion
            #region if its a new product , a new row is being added :
            if (index == -1)
            {
                // A new row starts with every quantity and price column DBNull; the final loop in
                // GardeshKala turns those into 0.
                DataRow temp = ret.NewRow();
                // DataTable looks up column names without regard to case when no two names differ
                // only by case, so productpk here and productPK in the table refer to one column.
                temp["productpk"] = productPK;
                temp["productname"] = productName;
                temp["productcode"] = productCode;
                temp["serialNo"] = productSerialNo;
                ret.Rows.Add(temp);
                // Rows.Add appends at the end, so the new row's index is Count - 1.
                index = ret.Rows.Count - 1;
            }
            #endregion
            #region filling new data to newly added row or submitting new data to existing row :
            // factorheader factortypes : 
            // "foroosh" : فاکتور فروش 
            // "kharid" : فاکتور خرید
            // "bforoosh" : فاکتور برگشت از فروش منفی
            // "bkharid" : فاکتور برگشت از خرید مثبت
            // "cylenia" : فاکتور خدمات
            // "avaledore" : فاکتور آول دوره
            // "evbera" : فاکتور صندوق

            if (type == "kharid")
            {
                // Values are assigned, not added to what is already there, so a second call for
                // the same product and type would replace the first; GardeshKala avoids this by
                // summing a product's whole run before calling.
                ret.Rows[index]["kharidQuantity"] = quantity;
                ret.Rows[index]["kharidprice"] = price;
            }
            // Service ("cylenia") and cash-register ("evbera") invoices go into the same sale
            // columns as "foroosh". Any new sale-like type has to be added here and to the foroosh
            // pass in GardeshKala.
            if (type == "foroosh" || type == "cylenia" || type == "evbera")
            {
                ret.Rows[index]["forooshQuantity"] = quantity;
                ret.Rows[index]["forooshPrice"] = price;
            }
            if (type == "bforoosh")
            {
                ret.Rows[index]["bforooshQuantity"] = quantity;
                ret.Rows[index]["bforooshPrice"] = price;
            }
            if (type == "bkharid")
            {
                ret.Rows[index]["bkharidQuantity"] = quantity;
                ret.Rows[index]["bkharidPrice"] = price;
            }
            // A type that matches none of these branches still gets its row added above, with only
            // the name, code, key and serial set.
            if (type == "avaledore")
            {
                ret.Rows[index]["avaledoreQuantity"] = quantity;
                ret.Rows[index]["avaledorePrice"] = price;
            }
            #endregion
            // This is the same table object that was passed in, so the reassignment in the callers
            // keeps the same reference.
            return ret;
        }

        // this is a function for loading 'گردش کالا ها' report data :
        public DataTable GardeshKala(string date1, string date2, DataTable products, bool allProducts)
        {
            #region making datatable for inserting client information into :
            // The quantity and price columns are the ones SubmitAProductGardeshKala writes. The
            // type column is never assigned in this file, so it holds only what the final null
            // loop writes.
            DataTable ret = new DataTable();
            ret.Columns.Add("productname", typeof(string)); // نام کالا
            ret.Columns.Add("serialNo", typeof(string));    // سریال کالا
            ret.Columns.Add("productPK", typeof(long));     // کلید اصلی کالا
            ret.Columns.Add("productCode", typeof(long));   // کد کالا
            ret.Columns.Add("kharidQuantity", typeof(double));
            ret.Columns.Add("kharidPrice", typeof(double));
            ret.Columns.Add("forooshQuantity", typeof(double));
            ret.Columns.Add("forooshPrice", typeof(double));
            ret.Columns.Add("bforooshQuantity", typeof(double));
            ret.Columns.Add("bforooshPrice", typeof(double));
            ret.Columns.Add("bkharidQuantity", typeof(double));
            ret.Columns.Add("bkharidPrice", typeof(double));
            ret.Columns.Add("avaledoreQuantity", typeof(double));
            ret.Columns.Add("avaledorePrice", typeof(double));
            ret.Columns.Add("type", typeof(string));
            #endregion
            #region check if user entered any product or not? if not, all products will be selected...
            // Empty means no product filter. It stays empty when allProducts is true, and also
            // when allProducts is false but the products table has no rows, so both cases select
            // every product.
            string products_ = string.Empty;
            if (allProducts == true)
            {
                // make this part of procedure empty so program will filter all 'گردش کالا ها' products!
            }
            else
            {
                if (products.Rows.Count > 0)
                {
                    products_ = " (";
                    for (int i = 0; i < products.Rows.Count; i++)
                    {
                        // Builds an OR list from the pk column; e.g. pks 3 and 8 give "
                        // (factorBody.productpk = 3 or factorBody.productpk = 8)". A pk that is
                        // not a whole number becomes = NULL, which under standard SQL comparison
                        // matches no row.
                        if (i == 0) products_ += "factorBody.productpk = " + ToSqlNumber(products.Rows[i]["pk"]);
                        else products_ += " or factorBody.productpk = " + ToSqlNumber(products.Rows[i]["pk"]);
                    }
                    products_ += ")";
                }
            }
            #endregion
            #region selecting 'گردش کالا ها' all products data :
            DataTable temp = new DataTable();
            // PublicSelectThread runs the query text against PublicVars.publicConString, and its
            // result is used as a DataTable with the selected columns.
            MainAction act = new MainAction();
            if (allProducts == true)
            {
                // Takes lines of the seven invoice types dated within date1 and date2 (both
                // inclusive), of products with type 1 and of the current PublicVars.fpCode. The
                // ORDER BY on products.pk is what the passes below rely on: each product's lines
                // must be contiguous so that a change of productPK marks the end of its run.
                temp = act.PublicSelectThread("select products.pk as productPK,factorHeader.factortype,factorBody.quantity,factorBody.totalPrice2,products.name as productName,products.code as productCode,products.serialNo as productSerialNo from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK where (factorHeader.factortype  = 'foroosh' or factorHeader.factortype = 'kharid' or factorHeader.factortype = 'bforoosh' or factorHeader.factortype = 'bkharid' or factorHeader.factortype = 'cylenia' or factorHeader.factortype = 'avaledore' or factorHeader.factortype = 'evbera') and products.type = 1 and factorHeader.date >= '" + ToSqlText(date1) + "' and factorHeader.date <= '" + ToSqlText(date2) + "' and factorBody.fpCode = " + PublicVars.fpCode.ToString() + " order by products.pk,factorHeader.factortype", PublicVars.publicConString);
            }
            else
            {
                // Same query, except that the product filter and an "and" go in front of the type
                // condition when a filter was built; when products_ is empty the where clause
                // begins directly with the type condition.
                temp = act.PublicSelectThread("select products.pk as productPK,factorHeader.factortype,factorBody.quantity,factorBody.totalPrice2,products.name as productName,products.code as productCode,products.serialNo as productSerialNo from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK where " + (products_ == string.Empty ? "" : products_ + " and") + " (factorHeader.factortype  = 'foroosh' or factorHeader.factortype = 'kharid' or factorHeader.factortype = 'bforoosh' or factorHeader.factortype = 'bkharid' or factorHeader.factortype = 'cylenia' or factorHeader.factortype = 'avaledore' or factorHeader.factortype = 'evbera') and products.type = 1 and factorHeader.date >= '" + ToSqlText(date1) + "' and factorHeader.date <= '" + ToSqlText(date2) + "' and factorBody.fpCode = " + PublicVars.fpCode.ToString() + " order by products.pk,factorHeader.factortype", PublicVars.publicConString);
            }
            #endregion

            // When no lines are found, no rows are added and the table is returned with its
            // columns only.
            if (temp.Rows.Count > 0)
            {
                #region calculating kharid :

                // quantity and price hold the running totals for the current product's matching
                // rows. recordBegin is the index of the latest matching row, or -1 while none has
                // been seen, and its name, code, serial and type are what get submitted.
                double quantity = 0, price = 0;
                int recordBegin = -1;

                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        // Keys are compared as text. A change means the previous product's run is
                        // over, so its totals are submitted if it had any matching row, and
                        // everything is reset before row i is checked.
                        if (temp.Rows[i]["productPK"].ToString() != temp.Rows[i - 1]["productPK"].ToString())
                        {
                            // sabte etelate tedadi kala :
                            if (recordBegin != -1) ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            // رکورد های بعدی شاید به همین کالا مرتبط باشد :
                            quantity = 0; price = 0; recordBegin = -1;
                        }
                    }

                    // Example: rows (pk 5, kharid, 2, 100), (pk 5, kharid, 3, 150), (pk 5,
                    // foroosh, 1, 80), (pk 7, bkharid, 1, 40). Rows 0 and 1 give quantity 5, price
                    // 250 and recordBegin 1. Row 2 is skipped. At row 3 the key changes, so
                    // product 5 is submitted as kharid with 5 and 250. Row 3 is the last row, but
                    // recordBegin is -1, so nothing more is written.
                    if (temp.Rows[i]["factortype"].ToString() == "kharid")
                    {
                        recordBegin = i;
                        quantity += Convert.ToDouble(temp.Rows[i]["quantity"]);
                        price += Convert.ToDouble(temp.Rows[i]["totalPrice2"]);
                    }

                    // در مورد لاست رکرد باید اینجا ثبت انجام گردد!
                    if (temp.Rows.Count - 1 == i)
                    {
                        // The last product has no following row to mark its end, so it is written
                        // out here. This final write checks only recordBegin, like the write at
                        // a product change.
                        if (recordBegin != -1)
                        {
                            ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                            Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            quantity = 0; price = 0;
                        }
                    }
                }
                #endregion
                #region calculating bkharid :

                // Each pass starts from zero totals and rereads all of temp. The passes differ
                // only in the factortype they match and the columns they fill on the same product
                // rows.
                quantity = 0; price = 0;
                recordBegin = -1;

                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        if (temp.Rows[i]["productPK"].ToString() != temp.Rows[i - 1]["productPK"].ToString())
                        {
                            // sabte etelate tedadi kala :
                            if (recordBegin != -1) ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            // رکورد های بعدی شاید به همین کالا مرتبط باشد :
                            quantity = 0; price = 0; recordBegin = -1;
                        }
                    }

                    // In the kharid example, product 7's bkharid line is the last row, so the
                    // final-row branch submits 1 and 40 with recordBegin pointing at that row.
                    if (temp.Rows[i]["factortype"].ToString() == "bkharid")
                    {
                        recordBegin = i;
                        quantity += Convert.ToDouble(temp.Rows[i]["quantity"]);
                        price += Convert.ToDouble(temp.Rows[i]["totalPrice2"]);
                    }

                    // در مورد لاست رکرد باید اینجا ثبت انجام گردد!
                    if (temp.Rows.Count - 1 == i)
                    {
                        if (recordBegin != -1)
                        {
                            ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                            Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            quantity = 0; price = 0;
                        }
                    }
                }

                #endregion
                #region calculating bforoosh :

                quantity = 0; price = 0;
                recordBegin = -1;

                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        if (temp.Rows[i]["productPK"].ToString() != temp.Rows[i - 1]["productPK"].ToString())
                        {
                            // sabte etelate tedadi kala :
                            if (recordBegin != -1) ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            // رکورد های بعدی شاید به همین کالا مرتبط باشد :
                            quantity = 0; price = 0; recordBegin = -1;
                        }
                    }

                    // SubmitAProductGardeshKala finds the row by key, so a product first added in
                    // an earlier pass gets these columns on its existing row instead of a second
                    // row.
                    if (temp.Rows[i]["factortype"].ToString() == "bforoosh")
                    {
                        recordBegin = i;
                        quantity += Convert.ToDouble(temp.Rows[i]["quantity"]);
                        price += Convert.ToDouble(temp.Rows[i]["totalPrice2"]);
                    }

                    // در مورد لاست رکرد باید اینجا ثبت انجام گردد!
                    if (temp.Rows.Count - 1 == i)
                    {
                        if (recordBegin != -1)
                        {
                            ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                            Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            quantity = 0; price = 0;
                        }
                    }
                }

                #endregion
                #region calculating avaledore :

                quantity = 0; price = 0;
                recordBegin = -1;

                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        if (temp.Rows[i]["productPK"].ToString() != temp.Rows[i - 1]["productPK"].ToString())
                        {
                            // sabte etelate tedadi kala :
                            if (recordBegin != -1) ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            // رکورد های بعدی شاید به همین کالا مرتبط باشد :
                            quantity = 0; price = 0; recordBegin = -1;
                        }
                    }

                    // Handled the same way as the other single-type passes, with only avaledore
                    // lines summed.
                    if (temp.Rows[i]["factortype"].ToString() == "avaledore")
                    {
                        recordBegin = i;
                        quantity += Convert.ToDouble(temp.Rows[i]["quantity"]);
                        price += Convert.ToDouble(temp.Rows[i]["totalPrice2"]);
                    }

                    // در مورد لاست رکرد باید اینجا ثبت انجام گردد!
                    if (temp.Rows.Count - 1 == i)
                    {
                        if (recordBegin != -1)
                        {
                            ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                            Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            quantity = 0; price = 0;
                        }
                    }
                }

                #endregion
                #region calculating foroosh :

                quantity = 0; price = 0;
                recordBegin = -1;

                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        if (temp.Rows[i]["productPK"].ToString() != temp.Rows[i - 1]["productPK"].ToString())
                        {
                            // sabte etelate tedadi kala :
                            if (recordBegin != -1) ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            // رکورد های بعدی شاید به همین کالا مرتبط باشد :
                            quantity = 0; price = 0; recordBegin = -1;
                        }
                    }

                    // The three sale types are summed together. recordBegin may point at a cylenia
                    // or evbera row, and SubmitAProductGardeshKala maps all three to the foroosh
                    // columns, so the total lands in the same place.
                    if (temp.Rows[i]["factortype"].ToString() == "foroosh" || temp.Rows[i]["factortype"].ToString() == "cylenia" || temp.Rows[i]["factortype"].ToString() == "evbera")
                    {
                        // Example: a product with one cylenia line of 2 and one foroosh line of 1
                        // is submitted once with quantity 3, carrying the type text of whichever
                        // of those lines comes later in the ordered rows.
                        recordBegin = i;
                        quantity += Convert.ToDouble(temp.Rows[i]["quantity"]);
                        price += Convert.ToDouble(temp.Rows[i]["totalPrice2"]);
                    }

                    // در مورد لاست رکرد باید اینجا ثبت انجام گردد!
                    if (temp.Rows.Count - 1 == i)
                    {
                        if (recordBegin != -1)
                        {
                            ret = SubmitAProductGardeshKala(ret, Convert.ToInt64(temp.Rows[recordBegin]["productPK"]), temp.Rows[recordBegin]["productName"].ToString(),
                                            Convert.ToInt64(temp.Rows[recordBegin]["productCode"]), temp.Rows[recordBegin]["productSerialNo"].ToString(), quantity, price, temp.Rows[recordBegin]["factortype"].ToString());
                            quantity = 0; price = 0;
                        }
                    }
                }

                #endregion
            }

            #region setting null values of table with value equal to zero doulbe 0 or ""
            // this fuctions set 0 values to all null cells in the datatable :
            for (int i = 0; i < ret.Columns.Count; i++)
            {
                for (int j = 0; j < ret.Rows.Count; j++)
                {
                    // serialNo is left out, so a null serial stays DBNull. Every other column,
                    // including the string columns productname and type, receives 0 in place of
                    // DBNull.
                    if (ret.Columns[i].ColumnName != "serialNo")
                    {
                        if (ret.Rows[j][i] == DBNull.Value)
                        {
                            // This gives 0 to the quantity and price columns of types a product
                            // had no lines for; e.g. a product with only kharid lines ends with 0
                            // in the foroosh, bforoosh, bkharid and avaledore columns.
                            ret.Rows[j][i] = 0;
                        }
                    }
                }
            }
            #endregion
            // One row for each product that had at least one matching line in any pass.
            return ret;
        }

    }
}
