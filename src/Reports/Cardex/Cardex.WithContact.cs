/*
 * Builds a stock ledger for one product in one depot over a date range. It merges invoice lines
 * filtered by a list of contact keys, optional production orders, zayeat documents and
 * depot-to-depot transfers into one in-memory table. Each source is queried separately through
 * MainAction.PublicSelect, and each returned row is mapped into a proccessDT row marked "input" or
 * "output". Once all sources are added, the rows are sorted by date, time, code and type, and a
 * single pass writes running quantity and unit-price balances into every row before the sorted
 * view is returned.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data;
using Telerik.WinControls.UI.Docking;
using Public;
using Public.DBManagement;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Telerik.WinControls.UI.Localization;


namespace Reports.Cardex
{
    public partial class Cardex
    {
        /// <summary>
        /// Returns a DataView over a new table, sorted by date, time, code and type, with the
        /// balance columns filled in. contacts only filters the main invoice query; production,
        /// zayeat and transfer rows are added whatever their contact. tolidRowsCount acts only as a
        /// switch: any value above zero adds the two production queries, and zero or below skips
        /// them. The date strings, depoPK, fpCode and product are concatenated straight into the
        /// SQL text of every query below.
        /// </summary>
        public static DataView proccessWithContact(ArrayList contacts, long product, long depoPK, string firstDate, string secondDate, long fpCode, long tolidRowsCount)
        {
            #region prepare var
            #region format date
            // A date shorter than 12 characters is treated as date-only and gets a time appended,
            // so the string comparisons in the queries cover the whole day. The start gets
            // 00:00:00, so a movement stamped exactly at midnight on firstDate falls inside the
            // range.
            if (firstDate.Length < 12)
            {
                // A 10-character date such as "xxxx/xx/xx" becomes 19 characters once the time is
                // appended. Input of 12 or more characters is left as given, so a caller that
                // passes its own time keeps it.
                firstDate += " 00:00:00";
            }
            if (secondDate.Length < 12)
            {
                // The end of the range gets 23:59:59, so movements up to the last whole second of
                // secondDate still satisfy the "date <=" comparison in every query below.
                secondDate += " 23:59:59";
            }
            // Apostrophes are doubled so each value stays inside the single-quoted SQL literals it
            // is concatenated into. This runs after the padding, so both strings are complete
            // before every query uses them.
            firstDate = firstDate.Replace("'", "''");
            secondDate = secondDate.Replace("'", "''");
            #endregion
            // proccessDT receives one row per stock movement from every source below. The mapping
            // blocks fill the columns up to code, arzName and uniqPriceArzi. inQuantity,
            // outQuantity, mandehQuantity, inRemain, outRemain and mandehRemain stay empty until
            // the finalize loop writes them.
            System.Data.DataTable proccessDT = new System.Data.DataTable();
            proccessDT.Columns.Add("factorPK", typeof(long));
            proccessDT.Columns.Add("type", typeof(string));
            proccessDT.Columns.Add("factorType", typeof(string));
            proccessDT.Columns.Add("depo", typeof(long));
            proccessDT.Columns.Add("customerPK", typeof(long));
            proccessDT.Columns.Add("customerName", typeof(string));
            proccessDT.Columns.Add("description", typeof(string));
            proccessDT.Columns.Add("product", typeof(long));
            // quantity is the amount the running balance moves by. Invoice output rows store it
            // already multiplied by thirdscale, while invoice input rows store it as read from the
            // line.
            proccessDT.Columns.Add("quantity", typeof(double));
            proccessDT.Columns.Add("uniqPrice", typeof(double));
            proccessDT.Columns.Add("totalPrice2", typeof(double));
            // date and time are string columns, so the final sort orders rows by their text, not
            // by a parsed date value.
            proccessDT.Columns.Add("date", typeof(string));
            proccessDT.Columns.Add("time", typeof(string));
            // code holds the document number of each source (invoice code, production code, zayeat
            // code or transfer sanadNo) and is the third sort key after date and time.
            proccessDT.Columns.Add("code", typeof(long));
            proccessDT.Columns.Add("inQuantity", typeof(double));
            proccessDT.Columns.Add("outQuantity", typeof(double));
            proccessDT.Columns.Add("mandehQuantity", typeof(double));
            proccessDT.Columns.Add("outRemain", typeof(double));
            proccessDT.Columns.Add("inRemain", typeof(double));
            proccessDT.Columns.Add("mandehRemain", typeof(double));
            proccessDT.Columns.Add("uniqPriceArzi", typeof(double));
            proccessDT.Columns.Add("arzName", typeof(string));
            // contactName maps a customer key to a display name for the invoice descriptions.
            // Indexing a Hashtable with a missing key returns null, and string concatenation
            // treats null as empty, so an unknown customer leaves just the fixed text plus
            // mostarName.
            Class1 cls = new Class1();
            Hashtable contactName = new Hashtable();
            contactName = cls.GetAllContactsName(fpCode);
            // i is the index of the contact search loop below and is reset to 0 there for every
            // invoice row.
            int i = 0;
            #endregion
            #region main
            System.Data.DataTable allDT = new System.Data.DataTable();
            // Returns one row per invoice line of the product in depoPK for fiscal code fpCode
            // within the range, limited to the listed types. resid, residcarfix, havaleh and
            // havalehcarfix pass only with header active = 1. The aliases come before * so the
            // mapping reads header values under fixed names even though * also returns same-named
            // columns from the joined tables. Because of the left join on arz, lines without an
            // arzPK give a null arzName, which Convert.ToString turns into an empty string.
            allDT=MainAction.PublicSelect("select" +
                                          " factorBody.mostarName," +
                                          "factorBody.description as bodyDescription," +
                                          "factorBody.uniqPriceArzi," +
                                          "arz.name as arzName," +
                                          "factorHeader.active," +
                                          "thirdscale," +
                                          "factorHeader.factorType as factorType," +
                                          "factorBody.recordType," +
                                          "factorHeader.time as  factorTime," +
                                          "factorHeader.Code as factorCode," +
                                          "factorHeader.date as factorDate," +
                                          "factorHeader.pk as factorPK," +
                                          "* from factorHeader" +
                                          " inner join factorBody on " +
                                          " factorHeader.pk = factorBody.headerCode" +
                                          " inner join products on " +
                                          " factorBody.productPK = products.pk" +
                                          " inner join ProductsScale on " +
                                          " ProductsScale.pk = products.scale" +
                                          " left join arz on arz.pk = factorBody.arzPK" +
                                          " where date >='" + firstDate + "' and date <= '" + secondDate + "' and " +
                                          "(factorType = 'avaledore' or factorType = 'cylenia' or " +
                                          " factorType = 'zayeat' or factorType = 'kharid' or factorType = 'foroosh' or " +
                                          " factorType = 'evbera' or factorType = 'bkharid' or factorType = 'bforoosh' or " +
                                          " factorType = 'pamani' or factorType = 'damani' or ((factorType = 'resid' or " +
                                          " factorType = 'residcarfix' or factorType = 'havaleh' or factorType = 'havalehcarfix') " +
                                          " and active = 1)) and factorHeader.fpCode = " + fpCode.ToString() + " and depoPK = " + depoPK.ToString() + " and productpk = " + product.ToString()
                                         );
            // With no invoice rows the contact matching is skipped, but production, zayeat and
            // transfer rows are still added below.
            if (allDT.Rows.Count > 0)
            {
                bool foundAccountPK = false;
                foreach (System.Data.DataRow row in allDT.Rows)
                {
                    // The flag is reset for each row, so one match does not carry over to the next
                    // invoice line.
                    foundAccountPK = false;
                    // A row passes only if its customerPK equals an entry of contacts, compared as
                    // long. An empty contacts list excludes every invoice row, and duplicate
                    // entries change nothing because the search stops at the first match. A DBNull
                    // customerPK makes Convert.ToInt64 throw InvalidCastException.
                    for (i = 0; i < contacts.Count; i++)
                    {
                        if (Convert.ToInt64(contacts[i]) == Convert.ToInt64(row["customerPK"]))
                        {
                            foundAccountPK = true;
                            break;
                        }
                    }
                    if (foundAccountPK)
                    {
                        // mostarName becomes the suffix of each contact description. For example,
                        // mostarName "A" with bodyDescription "B" gives "| A | B". Only a
                        // description gives " | B", and neither gives an empty suffix.
                        string mostarName=string.Empty;
                        if (row["mostarName"].ToString() != string.Empty)
                        {
                            mostarName = "| " + row["mostarName"];
                        }
                        if (row["bodyDescription"].ToString()!=string.Empty)
                        {
                            mostarName =mostarName+" | "+ row["bodyDescription"];
                        }
                        #region avaledore
                        // The type blocks below are separate ifs tested against distinct strings,
                        // so each source row adds at most one row. A zayeat row returned by this
                        // query matches no block and adds nothing; zayeat movements come only from
                        // the later zayeat queries.
                        if (row["factorType"].ToString() == "avaledore")
                        {
                            // avaledore rows are inputs carrying a fixed description with no
                            // contact name or mostarName. Quantity and unit price are taken as
                            // read, with no thirdscale scaling.
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "input";
                            sourceRow["factorType"] = "avaledore";
                            sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                            sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                            sourceRow["customerName"] = contactName[row["customerPK"]];
                            sourceRow["description"] = "اول دوره";
                            sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                            sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                            // The unit price and total keep their fractions in the double columns.
                            sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]);
                            sourceRow["totalPrice2"] = Convert.ToDouble(row["totalPrice2"]);
                            sourceRow["date"] = row["factorDate"].ToString();
                            sourceRow["time"] = row["factortime"].ToString();
                            sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                            sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                            sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                            proccessDT.Rows.Add(sourceRow);
                        }
                        #endregion

                        #region foroosh
                        // foroosh rows are outputs. Quantity is multiplied by thirdscale and the
                        // unit price divided by it, so their product stays the same. For example,
                        // quantity 2 with thirdscale 12 and uniqPrice 120 becomes 24 at 10. A
                        // thirdscale of 0 gives infinity or NaN in the double division rather than
                        // an exception.
                        if (row["factorType"].ToString() == "foroosh")
                        {
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "output";
                            sourceRow["factorType"] = "foroosh";
                            sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                            sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                            sourceRow["customerName"] = contactName[row["customerPK"]];
                            sourceRow["description"] = "فروش به " + contactName[row["customerPK"]] + mostarName;
                            sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                            sourceRow["quantity"] = Convert.ToDouble(row["quantity"]) * Convert.ToDouble(row["thirdscale"]);
                            sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]) / Convert.ToDouble(row["thirdscale"]);
                            // Convert.ToInt64 rounds the total to the nearest whole number, halves
                            // to even (10.5 becomes 10 and 11.5 becomes 12), before the value is
                            // stored in the double column. Only the avaledore block keeps the
                            // fraction.
                            sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                            sourceRow["date"] = row["factorDate"].ToString();
                            sourceRow["time"] = row["factortime"].ToString();
                            sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                            sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                            sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                            proccessDT.Rows.Add(sourceRow);
                        }
                        #endregion

                        #region havaleh
                        if (row["factorType"].ToString() == "havaleh")
                        {
                            // havaleh counts only when active reads as "1" as text. The query
                            // already admits this type only with active = 1, so the two conditions
                            // match.
                            if (row["active"].ToString() == "1")
                            {
                                System.Data.DataRow sourceRow = proccessDT.NewRow();
                                sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                                sourceRow["type"] = "output";
                                sourceRow["factorType"] = "havaleh";
                                sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                                sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                                sourceRow["customerName"] = contactName[row["customerPK"]];
                                sourceRow["description"] = "حواله انبار به " + contactName[row["customerPK"]] + mostarName;
                                sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                                sourceRow["quantity"] = Convert.ToDouble(row["quantity"]) * Convert.ToDouble(row["thirdscale"]);
                                sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]) / Convert.ToDouble(row["thirdscale"]);
                                sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                                sourceRow["date"] = row["factorDate"].ToString();
                                sourceRow["time"] = row["factortime"].ToString();
                                sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                                sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                                sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                                proccessDT.Rows.Add(sourceRow);
                            }
                        }
                        #endregion

                        #region havalehcarfix
                        // havalehcarfix uses the same mapping, scaling and active check as
                        // havaleh. Only the factorType written and the spacing of the description
                        // text differ.
                        if (row["factorType"].ToString() == "havalehcarfix")
                        {
                            if (row["active"].ToString() == "1")
                            {
                                System.Data.DataRow sourceRow = proccessDT.NewRow();
                                sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                                sourceRow["type"] = "output";
                                sourceRow["factorType"] = "havalehcarfix";
                                sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                                sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                                sourceRow["customerName"] = contactName[row["customerPK"]];
                                sourceRow["description"] = "حواله انبار  به " + contactName[row["customerPK"]] + mostarName;
                                sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                                sourceRow["quantity"] = Convert.ToDouble(row["quantity"]) * Convert.ToDouble(row["thirdscale"]);
                                sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]) / Convert.ToDouble(row["thirdscale"]);
                                sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                                sourceRow["date"] = row["factorDate"].ToString();
                                sourceRow["time"] = row["factortime"].ToString();
                                sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                                sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                                sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                                proccessDT.Rows.Add(sourceRow);
                            }
                        }
                        #endregion

                        #region evbera
                        // evbera uses the same mapping, scaling and description text as foroosh;
                        // only the stored factorType differs.
                        if (row["factorType"].ToString() == "evbera")
                        {
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "output";
                            sourceRow["factorType"] = "evbera";
                            sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                            sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                            sourceRow["customerName"] = contactName[row["customerPK"]];
                            sourceRow["description"] = "فروش به " + contactName[row["customerPK"]] + mostarName;
                            sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                            sourceRow["quantity"] = Convert.ToDouble(row["quantity"]) * Convert.ToDouble(row["thirdscale"]);
                            sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]) / Convert.ToDouble(row["thirdscale"]);
                            sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                            sourceRow["date"] = row["factorDate"].ToString();
                            sourceRow["time"] = row["factortime"].ToString();
                            sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                            sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                            sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                            proccessDT.Rows.Add(sourceRow);
                        }
                        #endregion

                        #region cylenia
                        if (row["factorType"].ToString() == "cylenia")
                        {
                            // A cylenia line is counted only when its recordType is "factor".
                            // Lines of any other record type on the same invoice add no row.
                            if (row["recordType"].ToString() == "factor")
                            {
                                System.Data.DataRow sourceRow = proccessDT.NewRow();
                                sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                                sourceRow["type"] = "output";
                                sourceRow["factorType"] = "cylenia";
                                sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                                sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                                sourceRow["customerName"] = contactName[row["customerPK"]];
                                sourceRow["description"] = "فروش (تعمیرگاه) به " + contactName[row["customerPK"]] + mostarName;
                                sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                                sourceRow["quantity"] = Convert.ToDouble(row["quantity"]) * Convert.ToDouble(row["thirdscale"]);
                                sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]) / Convert.ToDouble(row["thirdscale"]);
                                sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                                sourceRow["date"] = row["factorDate"].ToString();
                                sourceRow["time"] = row["factortime"].ToString();
                                sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                                sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                                sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                                proccessDT.Rows.Add(sourceRow);
                            }
                        }
                        #endregion

                        #region kharid
                        // kharid rows are inputs. As with every invoice input, quantity and unit
                        // price are stored without thirdscale scaling.
                        if (row["factorType"].ToString() == "kharid")
                        {
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "input";
                            sourceRow["factorType"] = "kharid";
                            sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                            sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                            sourceRow["customerName"] = contactName[row["customerPK"]];
                            sourceRow["description"] = "خرید از " + contactName[row["customerPK"]] + mostarName;
                            sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                            sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                            sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]);
                            sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                            sourceRow["date"] = row["factorDate"].ToString();
                            sourceRow["time"] = row["factortime"].ToString();
                            sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                            sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                            sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                            proccessDT.Rows.Add(sourceRow);
                        }
                        #endregion

                        #region  resid
                        if (row["factorType"].ToString() == "resid")
                        {
                            // resid lines become inputs only when active reads as "1", mirroring
                            // the query condition for this type.
                            if (row["active"].ToString() == "1")
                            {
                                System.Data.DataRow sourceRow = proccessDT.NewRow();
                                sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                                sourceRow["type"] = "input";
                                sourceRow["factorType"] = "resid";
                                sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                                sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                                sourceRow["customerName"] = contactName[row["customerPK"]];
                                sourceRow["description"] = "رسید انبار از " + contactName[row["customerPK"]] + mostarName;
                                sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                                sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                                sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]);
                                sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                                sourceRow["date"] = row["factorDate"].ToString();
                                sourceRow["time"] = row["factortime"].ToString();
                                sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                                sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                                sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                                proccessDT.Rows.Add(sourceRow);
                            }
                        }
                        #endregion

                        #region  residcarfix
                        // residcarfix uses the same mapping and description as resid; only the
                        // stored factorType differs.
                        if (row["factorType"].ToString() == "residcarfix")
                        {
                            if (row["active"].ToString() == "1")
                            {
                                System.Data.DataRow sourceRow = proccessDT.NewRow();
                                sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                                sourceRow["type"] = "input";
                                sourceRow["factorType"] = "residcarfix";
                                sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                                sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                                sourceRow["customerName"] = contactName[row["customerPK"]];
                                sourceRow["description"] = "رسید انبار از " + contactName[row["customerPK"]] + mostarName;
                                sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                                sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                                sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]);
                                sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                                sourceRow["date"] = row["factorDate"].ToString();
                                sourceRow["time"] = row["factortime"].ToString();
                                sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                                sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                                sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                                proccessDT.Rows.Add(sourceRow);
                            }
                        }
                        #endregion

                        #region bforoosh
                        // bforoosh lines are inputs and, like other inputs, are not scaled by
                        // thirdscale.
                        if (row["factorType"].ToString() == "bforoosh")
                        {
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "input";
                            sourceRow["factorType"] = "bforoosh";
                            sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                            sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                            sourceRow["customerName"] = contactName[row["customerPK"]];
                            sourceRow["description"] = "برگشت فروش از " + contactName[row["customerPK"]] + mostarName;
                            sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                            sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                            sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]);
                            sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                            sourceRow["date"] = row["factorDate"].ToString();
                            sourceRow["time"] = row["factortime"].ToString();
                            sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                            sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                            sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                            proccessDT.Rows.Add(sourceRow);
                        }
                        #endregion

                        #region bkharid
                        // bkharid lines are outputs and are scaled by thirdscale like the other
                        // invoice outputs.
                        if (row["factorType"].ToString() == "bkharid")
                        {
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "output";
                            sourceRow["factorType"] = "bkharid";
                            sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                            sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                            sourceRow["customerName"] = contactName[row["customerPK"]];
                            sourceRow["description"] = "برگشت خرید به " + contactName[row["customerPK"]] + mostarName;
                            sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                            sourceRow["quantity"] = Convert.ToDouble(row["quantity"]) * Convert.ToDouble(row["thirdscale"]);
                            sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]) / Convert.ToDouble(row["thirdscale"]);
                            sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                            sourceRow["date"] = row["factorDate"].ToString();
                            sourceRow["time"] = row["factortime"].ToString();
                            sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                            sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                            sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                            proccessDT.Rows.Add(sourceRow);
                        }
                        #endregion

                        #region damani
                        // damani lines are inputs stored without thirdscale scaling.
                        if (row["factorType"].ToString() == "damani")
                        {
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "input";
                            sourceRow["factorType"] = "damani";
                            sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                            sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                            sourceRow["customerName"] = contactName[row["customerPK"]];
                            sourceRow["description"] = "دریافت کالای امانی از " + contactName[row["customerPK"]] + mostarName;
                            sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                            sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                            sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]);
                            sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                            sourceRow["date"] = row["factorDate"].ToString();
                            sourceRow["time"] = row["factortime"].ToString();
                            sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                            sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                            sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                            proccessDT.Rows.Add(sourceRow);
                        }
                        #endregion

                        #region pamani

                        // pamani lines are outputs, with quantity multiplied and unit price
                        // divided by thirdscale.
                        if (row["factorType"].ToString() == "pamani")
                        {
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "output";
                            sourceRow["factorType"] = "pamani";
                            sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                            sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                            sourceRow["customerName"] = contactName[row["customerPK"]];
                            sourceRow["description"] = "پرداخت امانی به " + contactName[row["customerPK"]] + mostarName;
                            sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                            sourceRow["quantity"] = Convert.ToDouble(row["quantity"]) * Convert.ToDouble(row["thirdscale"]);
                            sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]) / Convert.ToDouble(row["thirdscale"]);
                            sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice2"]);
                            sourceRow["date"] = row["factorDate"].ToString();
                            sourceRow["time"] = row["factortime"].ToString();
                            sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                            sourceRow["uniqPriceArzi"] = Convert.ToDouble(row["uniqPriceArzi"]);
                            sourceRow["arzName"] = Convert.ToString(row["arzName"]);
                            proccessDT.Rows.Add(sourceRow);
                        }
                        #endregion

                    }
                }
            }
            // The production queries run only for a positive tolidRowsCount. Their rows use
            // customerPK 0, empty names and zero prices, so they move the quantity balance but not
            // the price balance.
            if (tolidRowsCount > 0)
            {
                #region Tolid
                #region  tolid input
                // Reads production headers that produce the product into depoPK. This query has no
                // accepted condition, unlike the consumption query below, which counts only
                // accepted rows.
                allDT = MainAction.PublicSelect("select * from TolidDastoorHeader" +
                                                  " where date >='" + firstDate + "' and date <= '" + secondDate + "' and depoPK = " + depoPK + " and TolidDastoorHeader.fpCode = " + fpCode.ToString() + " and productpk = " + product.ToString()
                                                 );
                if (allDT.Rows.Count > 0)
                {
                    
                    foreach (System.Data.DataRow row in allDT.Rows)
                    {
                        
                        System.Data.DataRow sourceRow = proccessDT.NewRow();
                        // factorPK takes the production header key, so these rows share the
                        // factorPK column with invoice keys.
                        sourceRow["factorPK"] =Convert.ToInt64(row["PK"]);
                        sourceRow["type"] = "input";
                        sourceRow["factorType"] = "tolid";
                        sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                        sourceRow["customerPK"] = 0;
                        sourceRow["customerName"] = "";
                        sourceRow["description"] = "ساخته شده در تولید";
                        sourceRow["product"] =Convert.ToInt64(row["productPK"]);
                        sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                        sourceRow["uniqPrice"] = 0;
                        sourceRow["totalPrice2"] = 0;
                        sourceRow["date"] = row["Date"].ToString();
                        // time is the 8 characters starting at index 11 of the date text, so
                        // "xxxx/xx/xx 08:30:00" gives "08:30:00". Date text shorter than 19
                        // characters makes Substring throw ArgumentOutOfRangeException.
                        sourceRow["time"] =row["date"].ToString().Substring(11,8);
                        sourceRow["code"] = Convert.ToInt64(row["Code"]);
                        sourceRow["arzName"] = "";
                        sourceRow["uniqPriceArzi"] = 0;
                        proccessDT.Rows.Add(sourceRow);
                    }
                }
                #endregion

                #region   tolid output
                // Reads production body lines that consume the product from depoPK. The depot and
                // product filters apply to the body, not the header. The aliases separate the
                // body's quantity, productPK and depoPK from the header columns of the same names
                // that * also returns.
                allDT = MainAction.PublicSelect("select TolidDastoorBody.quantity as bodyQuantity,TolidDastoorHeader.quantity as headerQuantity,TolidDastoorHeader.formuleQuantity,TolidDastoorBody.productPK as bodyProductPK,TolidDastoorBody.depoPK as bodyDepoPK,TolidDastoorHeader.pk as factorPK, * from TolidDastoorHeader" +
                                                  " inner join TolidDastoorBody on TolidDastoorHeader.pk = TolidDastoorBody.headerPK" +
                                                  " where TolidDastoorHeader.date >='" + firstDate + "' and TolidDastoorHeader.date <= '" + secondDate + "' and TolidDastoorHeader.fpCode = "+fpCode.ToString()+" and TolidDastoorBody.depoPK = " + depoPK + " and TolidDastoorBody.productpk = " + product.ToString()
                                                 );
                if (allDT.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow row in allDT.Rows)
                    {
                        // Only lines whose accepted value reads as "1" become output rows; other
                        // consumption lines are skipped.
                        if (row["accepted"].ToString() == "1")
                        {
                            System.Data.DataRow sourceRow = proccessDT.NewRow();
                            sourceRow["factorPK"] =Convert.ToInt64(row["factorPK"]);
                            sourceRow["type"] = "output";
                            sourceRow["factorType"] = "tolid";
                            // depo and product come from the body line, which is the side the
                            // query filtered on.
                            sourceRow["depo"] = Convert.ToInt64(row["bodyDepoPK"]);
                            sourceRow["customerPK"] = 0;
                            sourceRow["customerName"] = "";
                            sourceRow["description"] = "مصرف شده در تولید";
                            sourceRow["product"] =Convert.ToInt64(row["bodyProductPK"]);
                            // The body quantity is used as is, with no scaling by the header
                            // quantity or formuleQuantity.
                            sourceRow["quantity"] = Convert.ToDouble(row["bodyQuantity"]);
                            sourceRow["uniqPrice"] = 0;
                            sourceRow["totalPrice2"] = 0;
                            sourceRow["date"] = row["Date"].ToString();
                            sourceRow["time"] = row["date"].ToString().Substring(11, 8);
                            sourceRow["code"] = Convert.ToInt64(row["Code"]);
                            sourceRow["arzName"] = "";
                            sourceRow["uniqPriceArzi"] = 0;
                            proccessDT.Rows.Add(sourceRow);
                        }
                    }
                }
                #endregion
                #endregion
            }

            #region zayeat hazineh
            // Reads zayeat lines flagged iszayeatHazineh = 1 from depoPK within the range. Each
            // one becomes an output with its own factorType, zayeatHazineh, separate from the
            // transfer-style zayeat rows below.
            allDT =
                MainAction.PublicSelect("select factorHeader.factorType as factorType,factorBody.recordType,factorHeader.time as factorTime,factorHeader.Code as factorCode,factorHeader.date as factorDate,factorHeader.pk as factorPK," +
                                        "* from factorHeader inner join factorBody on" +
                                        " factorHeader.pk = factorBody.headerCode" +
                                        " where date >='" + firstDate + "' and date <= '" + secondDate + "' and " +
                                        "(factorType = 'zayeat') and factorHeader.iszayeatHazineh = 1 and factorHeader.fpCode = " + fpCode.ToString() + " and factorBody.depoPK = " + depoPK + " and productpk = " + product.ToString()
                                       );
            if (allDT.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in allDT.Rows)
                {
                    System.Data.DataRow sourceRow = proccessDT.NewRow();
                    sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                    sourceRow["type"] = "output";
                    sourceRow["factorType"] = "zayeatHazineh";
                    sourceRow["depo"] = Convert.ToInt64(row["depoPK"]);
                    sourceRow["customerPK"] = Convert.ToInt64(row["customerPK"]);
                    // customerName gets the same fixed text as description instead of a contact
                    // name lookup.
                    sourceRow["customerName"] = "سند ضایعات - کالا کاملا از بین رفته";
                    sourceRow["description"] = "سند ضایعات - کالا کاملا از بین رفته";
                    sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                    sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                    // The unit price is rounded to a whole number by Convert.ToInt64, and the
                    // total is taken from totalPrice1, not totalPrice2.
                    sourceRow["uniqPrice"] = Convert.ToInt64(row["uniqPrice"]);
                    sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice1"]);
                    sourceRow["date"] = row["factorDate"].ToString();
                    sourceRow["time"] = row["factortime"].ToString();
                    sourceRow["code"] = Convert.ToInt64(row["factorCode"]);
                    sourceRow["arzName"] = "";
                    sourceRow["uniqPriceArzi"] = 0;
                    proccessDT.Rows.Add(sourceRow);
                }
            }
            #endregion

            #region zayeat output
            // Reads zayeat lines with iszayeatHazineh = 0 whose depoPK is this depot. These are
            // the source side of a zayeat transfer and become outputs.
            allDT = MainAction.PublicSelect("select factorHeader.code,factorHeader.pk as factorPK,date,time,quantity,productPK,totalPrice1 from factorBody" +
                                                " inner join factorHeader on " +
                                                "factorBody.headerCode = factorHeader.pk" +
                                                " where depoPK = " + depoPK.ToString() + " and date >='" + firstDate + "' and date <= '" + secondDate + "' and factorHeader.fpCode = " + fpCode.ToString() + " and factorHeader.factorType = 'zayeat' and factorHeader.iszayeatHazineh = 0 and productpk = " + product.ToString()
                                               );
            if (allDT.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in allDT.Rows)
                {
                    System.Data.DataRow sourceRow = proccessDT.NewRow();
                    sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                    sourceRow["type"] = "output";
                    sourceRow["factorType"] = "zayeat";
                    // depo is set from the parameter, not read from the row; the query already
                    // restricted rows to that depot.
                    sourceRow["depo"] = depoPK;
                    sourceRow["customerPK"] = 0;
                    // Assigning 0 to the string column stores the text "0".
                    sourceRow["customerName"] = 0;
                    sourceRow["description"] ="ضایعات - انتقال از انبار "+Class1.GetDepoName(depoPK);
                    sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                    sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                    sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice1"]);
                    sourceRow["uniqPrice"] = 0;
                    // date and time are copied as raw values, and the string column converts them
                    // to text for sorting.
                    sourceRow["date"] = row["date"];
                    sourceRow["time"] = row["time"];
                    sourceRow["code"] = Convert.ToInt64(row["code"]);
                    sourceRow["arzName"] = "";
                    sourceRow["uniqPriceArzi"] = 0;
                    proccessDT.Rows.Add(sourceRow);
                }
            }
            #endregion

            #region zayeat input
            // Reads the same kind of zayeat documents but matches on depo2PK. A zayeat transfer
            // between two depots therefore shows as an output in the source depot's ledger and an
            // input in the destination's.
            allDT = MainAction.PublicSelect("select factorHeader.code,factorHeader.pk as factorPK,date,time,quantity,productPK,totalPrice1 from factorBody" +
                                                " inner join factorHeader on " +
                                                "factorBody.headerCode = factorHeader.pk" +
                                                " where depo2PK = " + depoPK.ToString() + " and date >='" + firstDate + "' and date <= '" + secondDate + "' and factorHeader.fpCode = " + fpCode.ToString() + " and factorHeader.factorType = 'zayeat' and factorHeader.iszayeatHazineh = 0 and productpk = " + product.ToString()
                                               );
            if (allDT.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in allDT.Rows)
                {
                    System.Data.DataRow sourceRow = proccessDT.NewRow();
                    sourceRow["factorPK"] = Convert.ToInt64(row["factorPK"]);
                    sourceRow["type"] = "input";
                    sourceRow["factorType"] = "zayeat";
                    sourceRow["depo"] = depoPK;
                    sourceRow["customerPK"] = 0;
                    sourceRow["customerName"] = 0;
                    sourceRow["description"] = "ضایعات - انتقال به انبار "+Class1.GetDepoName(depoPK);
                    sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                    sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                    sourceRow["totalPrice2"] = Convert.ToInt64(row["totalPrice1"]);
                    sourceRow["uniqPrice"] = 0;
                    sourceRow["date"] = row["date"];
                    sourceRow["time"] = row["time"];
                    sourceRow["code"] = Convert.ToInt64(row["code"]);
                    sourceRow["arzName"] = "";
                    sourceRow["uniqPriceArzi"] = 0;
                    proccessDT.Rows.Add(sourceRow);
                }
            }
            #endregion

            #region anbar to anbar customer
            // Reads transfers into depoPK. sum(quantity) with the group-by merges lines that share
            // product, date, time, sanadNo, both depots and both prices into one row, so two lines
            // of 3 and 5 become one input of 8.
            allDT =
                MainAction.PublicSelect("select sum(quantity) as quantity,productPK,date,time,sanadNo,depoDestination,depoSource,uniqPrice,totalPrice from anbartoanbar" +
                                            " where depoDestination = " + depoPK + " and date >='" + firstDate + "' and date <= '" + secondDate + "' and fpCode = " + fpCode.ToString() + " and productpk = " + product.ToString() + " group By productPK,date,time,sanadNo,depoDestination,uniqPrice,totalPrice,depoSource");
            if (allDT.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in allDT.Rows)
                {
                    System.Data.DataRow sourceRow = proccessDT.NewRow();
                    // factorPK is 0 because transfer rows come from anbartoanbar, not from an
                    // invoice header.
                    sourceRow["factorPK"] = 0;
                    sourceRow["type"] = "input";
                    sourceRow["factorType"] = "anbartoanbar";
                    sourceRow["depo"] = depoPK;
                    sourceRow["customerPK"] = 0;
                    sourceRow["customerName"] = 0;
                    // The description names both depots through Class1.GetDepoName, called once
                    // per row.
                    sourceRow["description"] = "انتقال به انبار " + Class1.GetDepoName(depoPK) + " از انبار " + Class1.GetDepoName(Convert.ToInt64(row["depoSource"]));
                    sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                    sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                    // Incoming transfers keep the fractional unit price, while the outgoing side
                    // below rounds it through Convert.ToInt64.
                    sourceRow["uniqPrice"] = Convert.ToDouble(row["uniqPrice"]);
                    sourceRow["date"] = row["date"].ToString();
                    sourceRow["time"] = row["time"].ToString();
                    sourceRow["code"] = Convert.ToInt64(row["sanadNo"]);
                    sourceRow["totalPrice2"] = Convert.ToDouble(row["totalPrice"]);
                    sourceRow["arzName"] = "";
                    sourceRow["uniqPriceArzi"] = 0;
                    proccessDT.Rows.Add(sourceRow);
                }
            }
            #endregion

            #region anbar to anbar provider
            // Reads transfers out of depoPK, grouped the same way. A transfer whose source and
            // destination are both depoPK appears in both queries, as an input and an output of
            // the same quantity, and nets to zero in the balance.
            allDT =
                MainAction.PublicSelect("select sum(quantity) as quantity,productPK,date,time,sanadNo,depoSource,depoDestination,uniqPrice,totalPrice from anbartoanbar" +
                                            " where depoSource = " + depoPK + " and date >='" + firstDate + "' and date <= '" + secondDate + "' and fpCode = " + fpCode.ToString() + " and productpk = " + product.ToString() + " group by productPK,date,time,sanadNo,depoSource,uniqPrice,totalPrice,depoDestination");
            if (allDT.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in allDT.Rows)
                {
                    System.Data.DataRow sourceRow = proccessDT.NewRow();
                    sourceRow["factorPK"] = 0;
                    sourceRow["type"] = "output";
                    sourceRow["factorType"] = "anbartoanbar";
                    sourceRow["depo"] = depoPK;
                    sourceRow["customerPK"] = 0;
                    sourceRow["customerName"] = 0;
                    sourceRow["description"] = "انتقال از انبار "+Class1.GetDepoName(depoPK)+" به انبار "+Class1.GetDepoName(Convert.ToInt64(row["depoDestination"]));
                    sourceRow["product"] = Convert.ToInt64(row["productPK"]);
                    sourceRow["quantity"] = Convert.ToDouble(row["quantity"]);
                    // Convert.ToInt64 rounds the unit price to a whole number before storage,
                    // halves to even.
                    sourceRow["uniqPrice"] = Convert.ToInt64(row["uniqPrice"]);
                    sourceRow["date"] = row["date"].ToString();
                    sourceRow["time"] = row["time"].ToString();
                    sourceRow["code"] = Convert.ToInt64(row["sanadNo"]);
                    sourceRow["totalPrice2"] = Convert.ToDouble(row["totalPrice"]);
                    sourceRow["arzName"] = "";
                    sourceRow["uniqPriceArzi"] = 0;
                    proccessDT.Rows.Add(sourceRow);
                }
            }
            #endregion
            #endregion

            #region finalize
            // The view sorts on the string columns date and time, then code, then type. For equal
            // date, time and code, "input" sorts before "output", so receipts raise the balance
            // before issues lower it.
            DataView resultDV = new DataView(proccessDT);
            resultDV.Sort = "date,time,code,type";
            // Both balances start at zero, so they reflect only the movements gathered in this
            // table. Any opening stock counts only through rows such as avaledore within the
            // range.
            double quantityReminder = 0;
            double priceReminder = 0;
            // Each row's type is either "input" or "output", so exactly one of the two quantity
            // blocks and one of the two price blocks runs for it. The loop indexes the view, so
            // rows are visited in sorted order.
            for (int j = 0; j < resultDV.Count; j++)
            {
                #region inputs
                if (resultDV[j]["type"].ToString() == "input")
                {
                    // "inquantity" resolves to the inQuantity column because DataTable column
                    // lookup by name falls back to a case-insensitive match. The string assigned
                    // is converted to double by the column.
                    resultDV[j]["inquantity"] = resultDV[j]["quantity"].ToString();
                    resultDV[j]["outquantity"] = "0";
                    // The running balance is written into each row. For example, an input of 10
                    // followed by an output of 4 gives mandehQuantity 10 and then 6.
                    quantityReminder = quantityReminder + Convert.ToDouble(resultDV[j]["quantity"]);
                    resultDV[j]["mandehQuantity"] = quantityReminder;
                }
                #endregion
                #region outputs
                if (resultDV[j]["type"].ToString() == "output")
                {
                    resultDV[j]["outquantity"] = resultDV[j]["quantity"].ToString();
                    resultDV[j]["inquantity"] = "0";
                    // Outputs from invoices subtract the thirdscale-scaled quantity, so both sides
                    // of the balance are in the same unit as the inputs.
                    quantityReminder = quantityReminder - Convert.ToDouble(resultDV[j]["quantity"]);
                    resultDV[j]["mandehQuantity"] = quantityReminder;
                }
                #endregion
                #region input remain
                if (resultDV[j]["type"].ToString() == "input")
                {
                    resultDV[j]["inRemain"] = resultDV[j]["uniqPrice"].ToString();
                    resultDV[j]["outRemain"] = "0";
                    // The price balance adds unit prices, not totals. An input at uniqPrice 100
                    // followed by an output at 30 gives mandehRemain 100 and then 70; for invoice
                    // outputs the 30 has already been divided by thirdscale.
                    priceReminder = priceReminder + Convert.ToDouble(resultDV[j]["uniqPrice"]);
                    resultDV[j]["mandehRemain"] = priceReminder;
                }
                #endregion
                #region output remain
                if (resultDV[j]["type"].ToString() == "output")
                {
                    // The output side uses the same unit price written during mapping, so
                    // zero-priced rows from production, zayeat and transfers leave mandehRemain
                    // unchanged.
                    resultDV[j]["outRemain"] = resultDV[j]["uniqPrice"].ToString();
                    resultDV[j]["inRemain"] = "0";
                    priceReminder = priceReminder - Convert.ToDouble(resultDV[j]["uniqPrice"]);
                    resultDV[j]["mandehRemain"] = priceReminder;
                }
                #endregion
            }
            #endregion
            // The caller receives the sorted view over proccessDT, with its sort still applied and
            // all balance columns already written.
            return resultDV;
        }
    }

}
