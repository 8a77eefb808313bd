/*
 * Builds a stock card for one product in one depo over a date range and returns it as a sorted
 * DataView with running balances. Movement rows come from factor body rows (queried, or filtered
 * from factorsDT when it has rows), production orders (only when tolidRowsCount is above zero),
 * AmaniAvaleDore rows, and anbarToAnbar transfers (queried, or filtered from anbarToAnbarDT when
 * it has rows). Each source row becomes zero, one or two rows in cardexDataTable, marked input or
 * output. Once every source is loaded, the rows are sorted by date, time, code and type, and one
 * pass fills the in and out columns and the running quantity and value totals.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Reports.Cardex
{
    public partial class Cardex
    {
        /// <summary>
        /// depo and product pick the stock line that every source is filtered on. firstDate and
        /// secondDate bound the range and are compared as strings in SQL but as converted dates in
        /// the in-memory filters. factorsDT and anbarToAnbarDT replace their database queries only
        /// when they hold rows. fpCode is used only by the production and AmaniAvaleDore queries.
        /// tolidRowsCount is only tested for being above zero. The single local dtAll is reused for
        /// each source in turn, so each stage overwrites the previous stage's rows.
        /// </summary>
        public static DataView proccess(long depo, long product, string firstDate, string secondDate, DataTable factorsDT, DataTable anbarToAnbarDT, Int64 fpCode, Int64 tolidRowsCount)
        {
            // Result table. The columns from factorPK through code, plus description, are set by
            // each source loop. inQuantity, outQuantity, mandehQuantity, outRemain, inRemain and
            // mandehRemain stay empty until the final pass over the sorted view. Some sources (the
            // zayeat rows) never set description, so it stays DBNull there.
            DataTable cardexDataTable = new DataTable();
            cardexDataTable.Columns.Add("factorPK", typeof(Int64));
            cardexDataTable.Columns.Add("type", typeof(string));
            cardexDataTable.Columns.Add("factorType", typeof(string));
            cardexDataTable.Columns.Add("depo", typeof(Int64));
            cardexDataTable.Columns.Add("product", typeof(Int64));
            // quantity always holds a positive amount. Whether it raises or lowers the balance is
            // decided only by the type column, which is either "input" or "output".
            cardexDataTable.Columns.Add("quantity", typeof(double));
            cardexDataTable.Columns.Add("uniqPrice", typeof(double));
            cardexDataTable.Columns.Add("date", typeof(string));
            cardexDataTable.Columns.Add("time", typeof(string));
            cardexDataTable.Columns.Add("code", typeof(Int64));
            cardexDataTable.Columns.Add("inQuantity", typeof(double));
            cardexDataTable.Columns.Add("outQuantity", typeof(double));
            // mandehQuantity is the running quantity after the row. mandehRemain is the running
            // value after the row. Both depend on the sort order applied at the end, so they are
            // meaningful only when read through the returned view.
            cardexDataTable.Columns.Add("mandehQuantity", typeof(double));
            cardexDataTable.Columns.Add("outRemain", typeof(double));
            cardexDataTable.Columns.Add("inRemain", typeof(double));
            cardexDataTable.Columns.Add("mandehRemain", typeof(double));
            cardexDataTable.Columns.Add("description", typeof(string));
            // A date shorter than 12 characters is taken as date-only and gets a time added. The
            // start of the range begins at 00:00:00 and the end runs to 23:59:59, so the string
            // comparison in SQL covers the whole first and end day.
            if (firstDate.Length < 12)
                firstDate += " 00:00:00";
            // For example, a ten-character yyyy/mm/dd value becomes "yyyy/mm/dd 23:59:59". A value
            // that already has a time part, 12 or more characters long, is left as it is.
            if (secondDate.Length < 12)
                secondDate += " 23:59:59";
            // Single quotes are doubled so that the date text stays inside the quoted SQL literal
            // it is concatenated into below. The unescaped firstDate and secondDate are still used
            // for the in-memory date comparisons.
            string firstDateSql = firstDate.Replace("'", "''");
            string secondDateSql = secondDate.Replace("'", "''");
            // Instance used only for GetCustomerName when building description text. GetDepoName
            // and ConvertShamsiDateToMiladiDate are called statically.
            Public.Class1 c = new Public.Class1();
            DataTable dtAll = new DataTable();
            // With no preloaded factor rows, the movements are fetched from the database. The
            // query joins header, body, product and scale, so thirdScale is available for the unit
            // conversion below. It keeps only the listed factor types, rows where this depo is
            // either depoPK or depo2PK, and this product. Rows whose date string falls between the
            // padded bounds are included.
            if (factorsDT.Rows.Count == 0)
            {
                // The query returns the columns the loop below reads by name: factorType,
                // factorPK, factorCode, factorDate, factorTime, customerPK, active, recordType,
                // iszayeatHazineh, thirdScale, mostarName and bodyDescription. A preloaded
                // factorsDT must supply the same names for the in-memory path to work.
                dtAll = Public.DBManagement.MainAction.PublicSelect(
                    "select factorBody.description as bodyDescription,factorBody.mostarName,factorHeader.active,ProductsScale.thirdScale, factorHeader.customerPK,factorBody.depoPK,factorBody.depo2PK, factorHeader.iszayeatHazineh,factorHeader.factorType as factorType,factorHeader.time as factorTime,factorHeader.Code as factorCode,factorHeader.date as factorDate,factorHeader.pk as factorPK,factorBody.depopk,factorBody.productpk,factorBody.recordType,factorBody.quantity,factorBody.uniqprice,factorBody.btUniqPrice " +
                    "from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on factorBody.productPK = products.pk inner join ProductsScale on ProductsScale.pk = products.scale " +
                    "where date >='" + firstDateSql + "' and date <= '" + secondDateSql + "' and (factorType = 'avaledore' or factorType = 'cylenia' or factorType = 'resid' or factorType = 'residcarfix' or factorType = 'havaleh' " +
                    "or factorType = 'havalehcarfix' or factorType = 'kharid' or factorType = 'foroosh' or factorType = 'evbera' or factorType = 'bkharid' or factorType = 'bforoosh' or factorType = 'pamani' or factorType = 'damani' or factorType = 'zayeat') " +
                    "and (depopk = " + depo.ToString() + " or depo2pk = " + depo.ToString() + ") and productpk = " + product.ToString());
            }
            else
            {
                // dtAll is a fresh empty table here, so this copies factorsDT's full column
                // layout. The Contains check only stops a duplicate name from throwing on Add.
                for (int i = 0; i < factorsDT.Columns.Count; i++)
                {
                    if (!dtAll.Columns.Contains(factorsDT.Columns[i].ColumnName))
                        dtAll.Columns.Add(factorsDT.Columns[i].ColumnName, factorsDT.Columns[i].DataType);
                }
                // The in-memory path does not filter on factorType as the SQL does. Rows of other
                // types are still imported, but no branch in the loop below matches them, so they
                // add nothing to the card.
                foreach (DataRow dr in factorsDT.Rows)
                {
                    // Same filter as the SQL path, except that both factorDate and the range
                    // bounds go through ConvertShamsiDateToMiladiDate and are compared as DateTime
                    // values. The range is inclusive at both ends, and a row matches when either
                    // depoPK or depo2PK equals depo.
                    if (Convert.ToInt64(dr["productPK"]) == product &&
                        Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(dr["factorDate"].ToString())) >= Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(firstDate)) && Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(dr["factorDate"].ToString())) <= Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(secondDate))
                        && (Convert.ToInt64(dr["depoPK"]) == depo || Convert.ToInt64(dr["depo2PK"]) == depo))
                    {
                        // ImportRow adds a copy of the row, values included, to dtAll. This works
                        // because dtAll was given matching column names just above.
                        dtAll.ImportRow(dr);
                    }
                }
            }

            if (dtAll.Rows.Count > 0)
            {
                

                // Every branch below is a separate if, not an else-if, and each checks factorType
                // itself. Apart from the zayeat branches, each also requires depopk to equal depo.
                // A row that reached dtAll only through depo2pk therefore produces no line unless
                // it is a zayeat.
                foreach (DataRow dRow in dtAll.Rows)
                {
                    // Builds the suffix for description. With mostarName "A" and bodyDescription
                    // "B" the result is "| A | B". With only bodyDescription it is " | B", and the
                    // Trim at the point of use turns that into "| B". With neither, it stays
                    // empty.
                    string mostarDescription = string.Empty;
                    if (dRow["mostarName"].ToString() != string.Empty)
                        mostarDescription = "| " + dRow["mostarName"].ToString();
                    if (dRow["bodyDescription"].ToString() != string.Empty)
                        mostarDescription = mostarDescription + " | " + dRow["bodyDescription"].ToString();
                    //avaledore
                    if (dRow["factorType"].ToString() == "avaledore" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // avaledore is an input. Quantity and price are copied unchanged, with no
                        // thirdScale conversion, unlike the output branches.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "input";
                        dRowInsert["factorType"] = "avaledore";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                        dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        // The suffix is appended straight after the customer name, so its own
                        // leading "|" acts as the separator.
                        dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    //foroosh
                    if (dRow["factorType"].ToString() == "foroosh" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // foroosh is an output. Its quantity is converted with thirdScale:
                        // quantity 2 with thirdScale 12 gives 24, and uniqPrice 600 gives 600 / 12
                        // = 50 per converted unit.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "output";
                        dRowInsert["factorType"] = "foroosh";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]) * Convert.ToDouble(dRow["thirdScale"]);
                        // uniqPrice goes through Convert.ToInt64 before the division, so a
                        // fractional price is rounded to a whole number first. The evbera and
                        // cylenia branches divide the double value instead.
                        dRowInsert["uniqPrice"] = Convert.ToInt64(dRow["uniqPrice"]) / Convert.ToDouble(dRow["thirdScale"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    //havaleh
                    if (dRow["factorType"].ToString() == "havaleh" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // havaleh contributes only when the header's active value reads "1". Any
                        // other value, including an empty one, skips the row entirely.
                        if (dRow["active"].ToString() == "1")
                        {
                            DataRow dRowInsert = cardexDataTable.NewRow();
                            dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                            dRowInsert["type"] = "output";
                            dRowInsert["factorType"] = "havaleh";
                            dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                            dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                            dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]) * Convert.ToDouble(dRow["thirdScale"]);
                            dRowInsert["uniqPrice"] = Convert.ToInt64(dRow["uniqPrice"]) / Convert.ToDouble(dRow["thirdScale"]);
                            dRowInsert["date"] = dRow["factorDate"].ToString();
                            dRowInsert["time"] = dRow["factortime"].ToString();
                            dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                            dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                            cardexDataTable.Rows.Add(dRowInsert);
                        }
                    }
                    //havalehcarfix
                    if (dRow["factorType"].ToString() == "havalehcarfix" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        if (dRow["active"].ToString() == "1")
                        {
                            // Same handling as havaleh: an output converted by thirdScale, added
                            // only when active is "1".
                            DataRow dRowInsert = cardexDataTable.NewRow();
                            dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                            dRowInsert["type"] = "output";
                            dRowInsert["factorType"] = "havalehcarfix";
                            dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                            dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                            dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]) * Convert.ToDouble(dRow["thirdScale"]);
                            dRowInsert["uniqPrice"] = Convert.ToInt64(dRow["uniqPrice"]) / Convert.ToDouble(dRow["thirdScale"]);
                            dRowInsert["date"] = dRow["factorDate"].ToString();
                            dRowInsert["time"] = dRow["factortime"].ToString();
                            dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                            dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                            cardexDataTable.Rows.Add(dRowInsert);
                        }
                    }
                    //evbera
                    if (dRow["factorType"].ToString() == "evbera" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // evbera is an output converted by thirdScale. Its price is divided as a
                        // double, with no rounding step beforehand.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "output";
                        dRowInsert["factorType"] = "evbera";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]) * Convert.ToDouble(dRow["thirdScale"]);
                        dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]) / Convert.ToDouble(dRow["thirdScale"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    //cylenia
                    if (dRow["factorType"].ToString() == "cylenia" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // A cylenia produces a line only for body rows whose recordType is
                        // "factor".
                        if (dRow["recordType"].ToString() == "factor")
                        {
                            // Converted by thirdScale in the same way as the other outputs, with
                            // uniqPrice divided as a double.
                            DataRow dRowInsert = cardexDataTable.NewRow();
                            dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                            dRowInsert["type"] = "output";
                            dRowInsert["factorType"] = "cylenia";
                            dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                            dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                            dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]) * Convert.ToDouble(dRow["thirdScale"]);
                            dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]) / Convert.ToDouble(dRow["thirdScale"]);
                            dRowInsert["date"] = dRow["factorDate"].ToString();
                            dRowInsert["time"] = dRow["factortime"].ToString();
                            dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                            dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                            cardexDataTable.Rows.Add(dRowInsert);
                        }
                    }
                    //kharid
                    if (dRow["factorType"].ToString() == "kharid" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // kharid is an input taken at face value, with no active check and no
                        // thirdScale conversion.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "input";
                        dRowInsert["factorType"] = "kharid";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                        dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    //resid
                    if (dRow["factorType"].ToString() == "resid" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        if (dRow["active"].ToString() == "1")
                        {
                            // resid is an input taken at face value, added only when active is
                            // "1".
                            DataRow dRowInsert = cardexDataTable.NewRow();
                            dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                            dRowInsert["type"] = "input";
                            dRowInsert["factorType"] = "resid";
                            dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                            dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                            dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                            dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]);
                            dRowInsert["date"] = dRow["factorDate"].ToString();
                            dRowInsert["time"] = dRow["factortime"].ToString();
                            dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                            dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                            cardexDataTable.Rows.Add(dRowInsert);
                        }
                    }
                    //residcarfix
                    if (dRow["factorType"].ToString() == "residcarfix" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        if (dRow["active"].ToString() == "1")
                        {
                            // Same as resid: an input without conversion, gated on active being
                            // "1".
                            DataRow dRowInsert = cardexDataTable.NewRow();
                            dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                            dRowInsert["type"] = "input";
                            dRowInsert["factorType"] = "residcarfix";
                            dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                            dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                            dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                            dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]);
                            dRowInsert["date"] = dRow["factorDate"].ToString();
                            dRowInsert["time"] = dRow["factortime"].ToString();
                            dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                            dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                            cardexDataTable.Rows.Add(dRowInsert);
                        }
                    }
                    //bforoosh
                    if (dRow["factorType"].ToString() == "bforoosh" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // bforoosh is recorded as an input, with quantity and price unchanged.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "input";
                        dRowInsert["factorType"] = "bforoosh";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                        dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    //bkharid
                    if (dRow["factorType"].ToString() == "bkharid" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // bkharid is recorded as an output converted by thirdScale, with the price
                        // rounded by Convert.ToInt64 before the division.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "output";
                        dRowInsert["factorType"] = "bkharid";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]) * Convert.ToDouble(dRow["thirdScale"]);
                        dRowInsert["uniqPrice"] = Convert.ToInt64(dRow["uniqPrice"]) / Convert.ToDouble(dRow["thirdScale"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    //damani
                    if (dRow["factorType"].ToString() == "damani" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // damani from a factor is an input without conversion. damani rows from
                        // AmaniAvaleDore are added separately further down.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "input";
                        dRowInsert["factorType"] = "damani";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                        dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    //pamani
                    if (dRow["factorType"].ToString() == "pamani" && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // pamani from a factor is an output converted by thirdScale. The
                        // AmaniAvaleDore pamani rows added later are not converted.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "output";
                        dRowInsert["factorType"] = "pamani";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]) * Convert.ToDouble(dRow["thirdScale"]);
                        dRowInsert["uniqPrice"] = Convert.ToInt64(dRow["uniqPrice"]) / Convert.ToDouble(dRow["thirdScale"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        dRowInsert["description"] = c.GetCustomerName(Convert.ToInt64(dRow["customerPK"]), Public.PublicVars.publicConString) + mostarDescription.Trim();
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    //zayeat
                    if (dRow["factorType"].ToString() == "zayeat" && Convert.ToInt16(dRow["iszayeatHazineh"]) == 1 && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // A zayeat with iszayeatHazineh 1 is an output from depopk only. Its
                        // factorType is stored as "zayeatHazineh" so it can be told apart from
                        // ordinary zayeat. No thirdScale conversion is applied, and description is
                        // left unset.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "output";
                        dRowInsert["factorType"] = "zayeatHazineh";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                        // The price is stored as the Int64 value of uniqPrice, so any fractional
                        // part is rounded away before it reaches the double column.
                        dRowInsert["uniqPrice"] = Convert.ToInt64(dRow["uniqPrice"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    if (dRow["factorType"].ToString() == "zayeat" && Convert.ToInt16(dRow["iszayeatHazineh"]) == 0 && Convert.ToInt64(dRow["depo2pk"]) == depo)
                    {
                        // A zayeat with iszayeatHazineh 0 moves stock from depopk to depo2pk. This
                        // branch adds the input side when this depo is depo2pk, and records
                        // depo2PK as the row's depo.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "input";
                        dRowInsert["factorType"] = "zayeat";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depo2PK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                        dRowInsert["uniqPrice"] = Convert.ToDouble(dRow["uniqPrice"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    if (dRow["factorType"].ToString() == "zayeat" && Convert.ToInt16(dRow["iszayeatHazineh"]) == 0 && Convert.ToInt64(dRow["depopk"]) == depo)
                    {
                        // This branch adds the output side of the same zayeat when this depo is
                        // depopk. If both depopk and depo2pk equal depo, both branches fire,
                        // giving an input and an output of equal quantity that cancel in the
                        // running balance.
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dRow["factorPK"]);
                        dRowInsert["type"] = "output";
                        dRowInsert["factorType"] = "zayeat";
                        dRowInsert["depo"] = Convert.ToInt64(dRow["depoPK"]);
                        dRowInsert["product"] = Convert.ToInt64(dRow["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dRow["quantity"]);
                        dRowInsert["uniqPrice"] = Convert.ToInt64(dRow["uniqPrice"]);
                        dRowInsert["date"] = dRow["factorDate"].ToString();
                        dRowInsert["time"] = dRow["factortime"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dRow["factorCode"]);
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                }
            }
            // Production data is read only when the caller passes a positive tolidRowsCount.
            // Otherwise neither production query runs, and dtAll still holds the factor rows until
            // the AmaniAvaleDore query replaces it.
            if (tolidRowsCount > 0)
            {
                // Production headers whose depoPK and productpk match are the produced goods. Each
                // becomes an input with price 0 and a fixed description text. These rows are
                // limited to fpCode and the date range.
                dtAll = Public.DBManagement.MainAction.PublicSelect("select * from TolidDastoorHeader where date >='" + firstDateSql + "' and date <= '" + secondDateSql + "' and TolidDastoorHeader.fpCode = " + fpCode.ToString() + " and depoPK = " + depo.ToString() + " and productpk = " + product.ToString());
                if (dtAll.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAll.Rows)
                    {
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dr["PK"]);
                        dRowInsert["type"] = "input";
                        dRowInsert["factorType"] = "tolidin";
                        dRowInsert["depo"] = Convert.ToInt64(dr["depoPK"]);
                        dRowInsert["description"] = "ساخته شده در تولید";
                        dRowInsert["product"] = Convert.ToInt64(dr["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dr["quantity"]);
                        dRowInsert["uniqPrice"] = 0;
                        dRowInsert["date"] = dr["Date"].ToString();
                        // The time is cut from the date value: characters 11 through 18 of a
                        // "yyyy/mm/dd hh:mm:ss" value give "hh:mm:ss". The date column must
                        // therefore be at least 19 characters long, or Substring throws.
                        dRowInsert["time"] = dr["date"].ToString().Substring(11, 8);
                        dRowInsert["code"] = Convert.ToInt64(dr["Code"]);
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                }
                // Production bodies whose own depoPK and productPK match are goods consumed by a
                // production order. The header supplies the date, code and accepted flag through
                // the "*" columns, and the aliases keep the body's quantity, product and depo
                // apart from the header's.
                dtAll = Public.DBManagement.MainAction.PublicSelect("select TolidDastoorBody.quantity as bodyQuantity,TolidDastoorHeader.quantity as headerQuantity,TolidDastoorHeader.formuleQuantity,TolidDastoorBody.productPK as bodyProductPK,TolidDastoorBody.depoPK as bodyDepoPK,TolidDastoorHeader.pk as factorPK, * from TolidDastoorHeader inner join TolidDastoorBody on TolidDastoorHeader.pk = TolidDastoorBody.headerPK where TolidDastoorHeader.date >='" + firstDateSql + "' and TolidDastoorHeader.date <= '" + secondDateSql + "' and TolidDastoorHeader.fpCode = " + fpCode.ToString() + " and TolidDastoorBody.depopk = " + depo.ToString() + " and TolidDastoorBody.productpk = " + product.ToString());
                if (dtAll.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAll.Rows)
                    {
                        // Only orders whose accepted value reads "1" consume stock. Unaccepted
                        // orders add no output here, although their headers were still added above
                        // as inputs.
                        if (dr["accepted"].ToString() == "1")
                        {
                            DataRow dRowInsert = cardexDataTable.NewRow();
                            dRowInsert["factorPK"] = Convert.ToInt64(dr["factorPK"]);
                            dRowInsert["type"] = "output";
                            dRowInsert["factorType"] = "tolidout";
                            dRowInsert["depo"] = Convert.ToInt64(dr["bodyDepoPK"]);
                            dRowInsert["description"] = "مصرف شده در تولید";
                            dRowInsert["product"] = Convert.ToInt64(dr["bodyProductPK"]);
                            dRowInsert["quantity"] = Convert.ToDouble(dr["bodyQuantity"]);
                            dRowInsert["uniqPrice"] = 0;
                            dRowInsert["date"] = dr["Date"].ToString();
                            // Unlike the production inputs, only five characters are taken here,
                            // so the time is "hh:mm" without seconds. That shorter string sorts
                            // before an "hh:mm:ss" value with the same hours and minutes.
                            dRowInsert["time"] = dr["date"].ToString().Substring(11, 5);
                            dRowInsert["code"] = Convert.ToInt64(dr["Code"]);
                            cardexDataTable.Rows.Add(dRowInsert);
                        }
                    }
                }
            }
            // This query runs on every call, whatever tolidRowsCount is. It reads the
            // AmaniAvaleDore rows for this depo, product, fpCode and date range.
            dtAll = Public.DBManagement.MainAction.PublicSelect("select * from AmaniAvaleDore where date >='" + firstDateSql + "' and date <= '" + secondDateSql + "' and AmaniAvaleDore.fpCode = " + fpCode.ToString() + " and depoPK = " + depo.ToString() + " and productpk = " + product.ToString());
            if (dtAll.Rows.Count > 0)
            {
                foreach (DataRow dr in dtAll.Rows)
                {
                    DataRow dRowInsert = cardexDataTable.NewRow();
                    dRowInsert["factorPK"] = Convert.ToInt64(dr["PK"]);
                    // Only the status values damani and pamani set type. A row with any other
                    // status keeps a null type and a null description, so the balance pass below
                    // neither reads nor changes its quantity columns.
                    if (dr["status"].ToString() == "damani")
                        dRowInsert["type"] = "input";
                    if (dr["status"].ToString() == "pamani")
                        dRowInsert["type"] = "output";
                    dRowInsert["factorType"] = dr["status"].ToString();
                    dRowInsert["depo"] = Convert.ToInt64(dr["depoPK"]);
                    if (dr["status"].ToString() == "damani")
                        dRowInsert["description"] = "دریافت امانی اول دوره | " + c.GetCustomerName(Convert.ToInt64(dr["contactPK"]), Public.PublicVars.publicConString);
                    if (dr["status"].ToString() == "pamani")
                        dRowInsert["description"] = "پرداخت امانی اول دوره | " + c.GetCustomerName(Convert.ToInt64(dr["contactPK"]), Public.PublicVars.publicConString);
                    dRowInsert["product"] = Convert.ToInt64(dr["productPK"]);
                    dRowInsert["quantity"] = Convert.ToDouble(dr["quantity"]);
                    dRowInsert["uniqPrice"] = 0;
                    dRowInsert["date"] = dr["Date"].ToString();
                    // Each of these rows gets the fixed time "00:00:02" and code 0. Among rows
                    // sharing the same date string, they therefore sort ahead of any row with a
                    // later time.
                    dRowInsert["time"] = "00:00:02";
                    dRowInsert["code"] = 0;
                    cardexDataTable.Rows.Add(dRowInsert);
                }
            }
            // When transfers are preloaded, the AmaniAvaleDore result in dtAll is emptied of rows
            // and columns and given anbarToAnbarDT's layout. The transfers are then filtered in
            // memory the same way as factorsDT was.
            if (anbarToAnbarDT.Rows.Count != 0)
            {
                dtAll.Rows.Clear();
                dtAll.Columns.Clear();
                for (int i = 0; i < anbarToAnbarDT.Columns.Count; i++)
                {
                    if (!dtAll.Columns.Contains(anbarToAnbarDT.Columns[i].ColumnName))
                        dtAll.Columns.Add(anbarToAnbarDT.Columns[i].ColumnName, anbarToAnbarDT.Columns[i].DataType);
                }
                foreach (DataRow dr in anbarToAnbarDT.Rows)
                {
                    // A transfer matches when this product is moved and the converted date lies
                    // within the inclusive range. It also has to touch this depo as either
                    // destination or source.
                    if (Convert.ToInt64(dr["productPK"]) == product &&
                        Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(dr["date"].ToString())) >= Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(firstDate)) && Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(dr["date"].ToString())) <= Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(secondDate))
                        && (Convert.ToInt64(dr["depoDestination"]) == depo || Convert.ToInt64(dr["depoSource"]) == depo))
                    {
                        dtAll.ImportRow(dr);
                    }
                }
            }
            else
            {
                // Otherwise dtAll is replaced by a query over anbarToAnbar with the same depo,
                // product and string date-range conditions.
                dtAll = Public.DBManagement.MainAction.PublicSelect("select * from anbarToAnbar where date >='" + firstDateSql + "' and date <= '" + secondDateSql + "' and (depoDestination = " + depo.ToString() + " or depoSource = " + depo.ToString() + ") and productpk = " + product.ToString());
            }

            if (dtAll.Rows.Count > 0)
            {
                foreach (DataRow dr in dtAll.Rows)
                {
                    // A transfer into this depo is an input, and a transfer out of it is an
                    // output. The two checks are independent, so a transfer whose source and
                    // destination are both this depo adds both rows, and they cancel.
                    if (Convert.ToInt64(dr["depoDestination"]) == depo)
                    {
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        // anbarToAnbar has no separate key or code here, so sanadNo fills both
                        // factorPK and code.
                        dRowInsert["factorPK"] = Convert.ToInt64(dr["sanadNo"]);
                        dRowInsert["type"] = "input";
                        dRowInsert["factorType"] = "anbartoanbar";
                        dRowInsert["depo"] = Convert.ToInt64(dr["depoDestination"]);
                        dRowInsert["product"] = Convert.ToInt64(dr["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dr["quantity"]);
                        dRowInsert["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        dRowInsert["date"] = dr["Date"].ToString();
                        dRowInsert["time"] = dr["time"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dr["sanadNo"]);
                        // The description names the source depo and then the destination depo,
                        // with fixed connecting words from GetDepoName's results.
                        dRowInsert["description"] = "از " + Public.Class1.GetDepoName(Convert.ToInt64(dr["depoSource"])) + " به " + Public.Class1.GetDepoName(Convert.ToInt64(dr["depoDestination"]));
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                    if (Convert.ToInt64(dr["depoSource"]) == depo)
                    {
                        DataRow dRowInsert = cardexDataTable.NewRow();
                        dRowInsert["factorPK"] = Convert.ToInt64(dr["sanadNo"]);
                        dRowInsert["type"] = "output";
                        dRowInsert["factorType"] = "anbartoanbar";
                        dRowInsert["depo"] = Convert.ToInt64(dr["depoSource"]);
                        dRowInsert["product"] = Convert.ToInt64(dr["productPK"]);
                        dRowInsert["quantity"] = Convert.ToDouble(dr["quantity"]);
                        dRowInsert["uniqPrice"] = Convert.ToDouble(dr["uniqPrice"]);
                        dRowInsert["date"] = dr["Date"].ToString();
                        dRowInsert["time"] = dr["time"].ToString();
                        dRowInsert["code"] = Convert.ToInt64(dr["sanadNo"]);
                        dRowInsert["description"] = "از " + Public.Class1.GetDepoName(Convert.ToInt64(dr["depoSource"])) + " به " + Public.Class1.GetDepoName(Convert.ToInt64(dr["depoDestination"]));
                        cardexDataTable.Rows.Add(dRowInsert);
                    }
                }
            }


            // Sorting is on the string values of date and time, so the order is correct only when
            // every source formats them the same way. On a full tie, "input" sorts before
            // "output", so an input on the same date, time and code is counted before the output.
            DataView dv = new DataView(cardexDataTable);
            dv.Sort = "date,time,code,type";

            // mandeh is the running quantity and remainMandeh the running value. Both start at 0,
            // because no opening balance from before firstDate is read. Earlier stock enters only
            // through rows inside the range, such as avaledore or AmaniAvaleDore.
            double mandeh = 0;
            double remainMandeh = 0;
            // Writes through the view's DataRowView go into the underlying rows of
            // cardexDataTable. None of the sort columns are changed, so positions in dv stay fixed
            // during the loop.
            for (int i = 0; i < dv.Count; i++)
            {
                // The quantity held before this row, kept so that the output branch can compute
                // the average cost from the balance that existed before the row was applied.
                double prevMandeh = mandeh;

                if (dv[i]["type"].ToString() == "input")
                {
                    // The string is stored into a double column, and the DataRow converts it back
                    // to a number. "inquantity" finds inQuantity because column lookup by name
                    // falls back to a case-insensitive match.
                    dv[i]["inquantity"] = dv[i]["quantity"].ToString();
                    dv[i]["outquantity"] = "0";
                    // For example, inputs of 10 and then 5 give mandehQuantity 10 and then 15. A
                    // following output of 4 leaves 11.
                    mandeh = mandeh + Convert.ToDouble(dv[i]["quantity"]);
                    dv[i]["mandehQuantity"] = mandeh;
                }
                // Rows whose type is null or anything other than input or output skip both
                // branches, so their quantity and balance columns stay empty.
                if (dv[i]["type"].ToString() == "output")
                {
                    dv[i]["outquantity"] = dv[i]["quantity"].ToString();
                    dv[i]["inquantity"] = "0";
                    mandeh = mandeh - Convert.ToDouble(dv[i]["quantity"]);
                    dv[i]["mandehQuantity"] = mandeh;
                }

                if (dv[i]["type"].ToString() == "input")
                {
                    // An input's value is its uniqPrice times its quantity. 10 units at 50 add 500
                    // to remainMandeh, and inRemain shows the unit price of 50 rather than the 500
                    // total.
                    dv[i]["inRemain"] = dv[i]["uniqPrice"].ToString();
                    dv[i]["outRemain"] = "0";
                    remainMandeh = remainMandeh + (Convert.ToDouble(dv[i]["uniqPrice"]) * Convert.ToDouble(dv[i]["inQuantity"]));
                    dv[i]["mandehRemain"] = remainMandeh;
                }
                if (dv[i]["type"].ToString() == "output")
                {
                    // An output is valued at the average cost held just before it: the running
                    // value divided by the running quantity before this row, times this quantity.
                    // With no quantity held the value is 0. For example, 10 units worth 500 give
                    // 50 each, so an output of 4 gets outRemain 200 and leaves mandehRemain at 300.
                    if (prevMandeh != 0)
                        dv[i]["outRemain"] = (remainMandeh / prevMandeh) * Convert.ToDouble(dv[i]["outQuantity"]);
                    else
                        dv[i]["outRemain"] = 0;
                    // Once outRemain is set, the running value drops by exactly that amount. As a
                    // result, the average cost per unit left over is the same after an output as
                    // it was before it.
                    dv[i]["inRemain"] = "0";
                    remainMandeh = remainMandeh - Convert.ToDouble(dv[i]["outRemain"]);
                    dv[i]["mandehRemain"] = remainMandeh;
                    dv[i]["outRemain"] = dv[i]["outRemain"];
                }
            }
            // The caller gets a view sorted by date, time, code and type over the newly built
            // table. The balance columns are filled only for rows of type input or output.
            return dv;
        }
    }
}
