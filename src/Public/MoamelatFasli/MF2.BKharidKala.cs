/*
 * Builds a list of purchase-return invoices dated from date1 to date2 and shows them in grid5 with
 * value-added tax and levy amounts, then writes the grand total into label1. The button handler
 * first reads two tax percentages and a threshold amount from the setting table. It then passes
 * twice over the invoice codes in the range. The first pass folds small haqiqi invoices and every
 * tajmiee invoice into one summary row, and the second adds one detailed row for each remaining
 * invoice. Both passes fill one in-memory DataTable, whose rows are then copied cell by cell into
 * grid5.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.SuperGrid;
using System.Collections.Generic;

namespace Public.MoamelatFasli
{
    public partial class MF2 : Form
    {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null value passes through as null. Both passes use it on date1 and
        /// date2 before splicing them into their queries.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the whole report in one go on the form's thread, in this order: settings, summary
        /// pass, per-invoice pass, then grid filling. Because the summary pass runs first, its row,
        /// when present, is row 0 of dt1 and of grid5.
        /// </summary>
        private void toolStripButton28_Click(object sender, EventArgs e)
        {

            string _zipCode = string.Empty;

            // Clears earlier results before any query runs, so a run that finds no invoices leaves
            // the grid empty rather than showing the previous report.
            grid5.Rows.Clear();
            // dt1 is the staging table both passes fill. Its column names are what the grid loop
            // reads back at the end. Writes such as dr["postalcode"] still reach postalCode
            // because DataTable column lookup falls back to a case-insensitive match.
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("productName", typeof(string));
            dt1.Columns.Add("productType", typeof(int));
            dt1.Columns.Add("totalPrice", typeof(double));
            dt1.Columns.Add("afMaliat", typeof(double));
            dt1.Columns.Add("afAvarez", typeof(double));
            dt1.Columns.Add("maliatMaksoore", typeof(double));
            dt1.Columns.Add("customerType", typeof(int));
            dt1.Columns.Add("postalCode", typeof(string));
            dt1.Columns.Add("pishNo", typeof(string));
            dt1.Columns.Add("tel", typeof(string));
            dt1.Columns.Add("address", typeof(string));
            dt1.Columns.Add("customerName", typeof(string));
            dt1.Columns.Add("economicCode", typeof(string));
            dt1.Columns.Add("customerFamilyCompany", typeof(string));
            dt1.Columns.Add("melliCode", typeof(string));
            dt1.Columns.Add("kharidType", typeof(int));
            dt1.Columns.Add("ostanCode", typeof(Int64));
            dt1.Columns.Add("cityCode", typeof(Int64));
            dt1.Columns.Add("factorCode", typeof(Int64));
            dt1.Columns.Add("factorDate", typeof(string));
            dt1.Columns.Add("KharidarType1Code", typeof(long));
            dt1.Columns.Add("sarjam", typeof(string));
            dt1.Columns.Add("customerCode", typeof(long));

       

            // vatKol and caveatKol are percentages, so 9 means 9 percent, and MinPrice is the
            // amount that splits haqiqi invoices between the two passes. Each stays 0 when the
            // setting row is missing or its field is null or empty.
            double vatKol = 0;
            double caveatKol = 0;
            double MinPrice = 0;
            double Total = 0;
            DataTable dt = new DataTable();
            // Only the first row of setting is read. Any further rows are ignored.
            dt = MainAction.PublicSelect("select mfMinPrice,ArzesheAfzoodehMaliatPercent,ArzesheAfzoodehAvarezPercent from setting");
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["ArzesheAfzoodehMaliatPercent"] != DBNull.Value)
                    if (dt.Rows[0]["ArzesheAfzoodehMaliatPercent"].ToString() != string.Empty)
                        vatKol = Convert.ToDouble(dt.Rows[0]["ArzesheAfzoodehMaliatPercent"]);
                if (dt.Rows[0]["ArzesheAfzoodehAvarezPercent"] != DBNull.Value)
                    if (dt.Rows[0]["ArzesheAfzoodehAvarezPercent"].ToString() != string.Empty)
                        caveatKol = Convert.ToDouble(dt.Rows[0]["ArzesheAfzoodehAvarezPercent"]);
                if (dt.Rows[0]["mfMinPrice"] != DBNull.Value)
                    if (dt.Rows[0]["mfMinPrice"].ToString() != string.Empty)
                        MinPrice = Convert.ToDouble(dt.Rows[0]["mfMinPrice"]);
            }
            // Set in the second pass from custInfoType: empty text gives 0, haqiqi gives 1 and
            // hoquqi gives 2.
            int customerType = 0;

            #region 
            {
                progressBar1.Visible = true;
                DataTable dt11 = new DataTable();
                // Lists every invoice code whose ftrDate lies in the range, with both ends
                // included.
                dt11 = MainAction.PublicSelect("select BuyMBBackFactor.ftrCode from BuyMBBackFactor where BuyMBBackFactor.ftrDate > = '" + SqlText(date1) + "' and BuyMBBackFactor.ftrDate <= '" + SqlText(date2) + "'");
                if (dt11.Rows.Count > 0)
                {
                    progressBar1.Maximum = dt11.Rows.Count;
                    for (int i = 0; i < dt11.Rows.Count; i++)
                    {
                        
                        progressBar1.Value = i;
                        DataTable dt111 = new DataTable();
                        // Returns rows only for haqiqi or tajmiee customers who have a matching
                        // province and city, and whose orders have products in
                        // ProductIdentification, because every join is inner. Otherwise the result
                        // is empty and the invoice is skipped here. The grouping can give several
                        // rows for one invoice, each with its own sum of totalPrice2, and the loop
                        // below adds them up.
                        dt111 = MainAction.PublicSelect("select sum(BuyMBBackFactorOrders.totalPrice2) as totalPrice,BuyMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  BuyMBBackFactor inner join customerInformation on customerInformation.custInfoCode = BuyMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join BuyMBBackFactorOrders on BuyMBBackFactor.ftrcode = BuyMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = BuyMBBackFactorOrders.FtrOdrProductCode  where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') and BuyMBBackFactor.ftrDate >= '" + SqlText(date1) + "' and BuyMBBackFactor.ftrDate <= '" + SqlText(date2) + "' and BuyMBBackFactor.ftrCode = " + dt11.Rows[i]["ftrCode"] + " GROUP BY  BuyMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate ");
                        if (dt111.Rows.Count > 0)
                        {
                            Int64 totalPriceK = 0;
                            Int64 totalCaveatK = 0;
                            Int64 totalVatK = 0;

                            for (int ii = 0; ii < dt111.Rows.Count; ii++)
                            {
                                // Convert.ToInt64 rounds a fractional sum to the nearest whole
                                // number, with halves going to the even neighbour.
                                totalPriceK += Convert.ToInt64(dt111.Rows[ii]["totalPrice"]);
                                totalCaveatK += Convert.ToInt64(((caveatKol * Convert.ToDouble(dt111.Rows[ii]["totalPrice"])) / 100));
                                totalVatK += Convert.ToInt64(((vatKol * Convert.ToDouble(dt111.Rows[ii]["totalPrice"])) / 100));
                            }
                            // A real-person invoice with a total at or below MinPrice, and every
                            // group (tajmiee) invoice, is counted here. The second region takes
                            // the rest, so no invoice is counted in both or left out.
                            if (totalPriceK <= MinPrice || dt111.Rows[0]["custInfoType"].ToString() == "tajmiee")
                            {
                                Total += totalPriceK;
                            }

                        }
                    }

                    // At most one summary row is made, and only when the gathered total is
                    // positive.
                    if (Total > 0)
                    {
                        DataRow dr = dt1.NewRow();
                        // The value -1 marks the summary row. Detailed rows from the second pass
                        // carry 0.
                        dr["sarjam"] = "-1";
                        dr["productName"] = productName;
                        dr["productType"] = 0;

                        dr["totalPrice"] = Total;
                        // Tax and levy are computed once on the combined total. For example, a
                        // Total of 2,500,000 with vatKol 9 gives 225,000.
                        dr["afMaliat"] = Convert.ToInt64((vatKol * Total) / 100);
                        dr["afAvarez"] = Convert.ToInt64((caveatKol * Total) / 100);
                        dr["maliatMaksoore"] = 0;
                        dr["postalcode"] = "";
                        dr["pishNo"] = "";
                        dr["tel"] = "";
                        dr["address"] = "";
                        dr["customerName"] = "";
                        // The summary row has no single buyer, so it gets fixed values:
                        // customerType 1 and kharidType 7, with identity text empty and every code
                        // 0.
                        dr["customerType"] = 1;
                        dr["economicCode"] = "";
                        dr["customerFamilyCompany"] = "";
                        dr["melliCode"] = "";
                        dr["kharidType"] = 7;
                        dr["ostanCode"] = 0;
                        dr["cityCode"] = 0;
                        dr["factorCode"] = 0;
                        dr["factorDate"] = "";
                        dr["customerCode"] = 0;

                        dt1.Rows.Add(dr);
                    }

                }
            }
            #endregion
            #region haqiqi /haqoqi / co
            //haqiqi haqoqi co 


            {
                progressBar1.Visible = true;
                DataTable dt11 = new DataTable();
                // Repeats the same invoice-code query as the first pass, so both passes see the
                // same set of invoices.
                dt11 = MainAction.PublicSelect("select BuyMBBackFactor.ftrCode from BuyMBBackFactor where BuyMBBackFactor.ftrDate > = '" + SqlText(date1) + "' and BuyMBBackFactor.ftrDate <= '" + SqlText(date2) + "'");
                if (dt11.Rows.Count > 0)
                {
                    progressBar1.Maximum = dt11.Rows.Count;
                    for (int i = 0; i < dt11.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        DataTable dt111 = new DataTable();
                        // Differs from the first pass's query by excluding tajmiee customers
                        // instead of keeping only haqiqi and tajmiee. It also selects custInfoCode
                        // and custInfoKharidarTypeCode for the detailed row.
                        dt111 = MainAction.PublicSelect("select sum(BuyMBBackFactorOrders.totalPrice2) as totalPrice,BuyMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  BuyMBBackFactor inner join customerInformation on customerInformation.custInfoCode = BuyMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join BuyMBBackFactorOrders on BuyMBBackFactor.ftrcode = BuyMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = BuyMBBackFactorOrders.FtrOdrProductCode  where customerInformation.custInfoType <> 'tajmiee' and BuyMBBackFactor.ftrDate >= '" + SqlText(date1) + "' and BuyMBBackFactor.ftrDate <= '" + SqlText(date2) + "' and BuyMBBackFactor.ftrCode = " + dt11.Rows[i]["ftrCode"] + " GROUP BY  BuyMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode ");
                        if (dt111.Rows.Count > 0)
                        {
                            Int64 totalPriceK = 0;
                            List<string> prNames = new List<string>();
                            Int64 totalCaveatK = 0;
                            Int64 totalVatK = 0;
                            for (int ii = 0; ii < dt111.Rows.Count; ii++)
                            {
                                totalPriceK += Convert.ToInt64(dt111.Rows[ii]["totalPrice"]);
                                totalCaveatK += Convert.ToInt64(((caveatKol * Convert.ToDouble(dt111.Rows[ii]["totalPrice"])) / 100));
                                totalVatK += Convert.ToInt64(((vatKol * Convert.ToDouble(dt111.Rows[ii]["totalPrice"])) / 100));
                            }

                            // Take MinPrice 5,000,000 as an example. A haqiqi invoice of 7,000,000
                            // gets its own row here. One of 3,000,000 gets none, because the
                            // summary already counted it. A hoquqi invoice gets a row whatever its
                            // total.
                            if (totalPriceK > MinPrice || dt111.Rows[0]["custInfoType"].ToString() != "haqiqi")
                            {
                                DataRow dr = dt1.NewRow();
                                dr["sarjam"] = "0";
                                // A non-empty productName1 names every detailed row. When it is
                                // empty, the name comes from the invoice's own products.
                                if (productName1 == string.Empty)
                                {
                                    prNames = GetProductsName(Convert.ToInt64(dt11.Rows[i]["ftrCode"]));

                                    if (prNames.Count > 1)
                                    {
                                        // When the invoice has more than one product, the row
                                        // shows the first name followed by a fixed suffix. With a
                                        // single product, the name is shown as is.
                                        dr["productName"] = prNames[0] + " و... ";
                                    }
                                    else
                                    {
                                        dr["productName"] = prNames[0];
                                    }
                                }
                                else
                                {
                                    dr["productName"] = productName1;
                                }
                                
                                dr["productType"] = GetFirstKharidProductTypeCode(Convert.ToInt64(dt11.Rows[i]["ftrCode"]));

                                dr["totalPrice"] = totalPriceK;
                                // These are the sums of per-row amounts, each rounded on its own,
                                // so they can differ from one computation on totalPriceK. For
                                // example, two rows of 150 at vatKol 9 each give 13.5, which
                                // rounds to 14, for 28 in all. Computed once on 300, the result
                                // would be 27.
                                dr["afMaliat"] = totalVatK;
                                dr["afAvarez"] = totalCaveatK;
                                dr["maliatMaksoore"] = 0;
                                // A region code stored as a single space becomes empty text in the
                                // postal code.
                                if (dt111.Rows[0]["custInfoRegionCode"].ToString() == " ")
                                {
                                    _zipCode = "";
                                }
                                else
                                {
                                    _zipCode = dt111.Rows[0]["custInfoRegionCode"].ToString();
                                }
                                dr["postalcode"] = _zipCode;
                                dr["pishNo"] = dt111.Rows[0]["custInfoPishNo"];
                                dr["tel"] = dt111.Rows[0]["custInfotel"];
                                dr["address"] = dt111.Rows[0]["custInfoAddress"];
                                dr["customerName"] =dt111.Rows[0]["custInfoName"];
                                dr["customerCode"] = dt111.Rows[0]["custInfoCode"];
                               
                                if (dt111.Rows[0]["custInfoType"].ToString() == string.Empty)
                                {
                                    customerType = 0;
                                }
                                else
                                {
                                    if (dt111.Rows[0]["custInfoType"].ToString() == "haqiqi")
                                    {
                                        customerType = 1;
                                    }
                                    if (dt111.Rows[0]["custInfoType"].ToString() == "hoquqi")
                                    {
                                        customerType = 2;
                                    }
                                }
                               
                                dr["customerType"] = customerType;
                                dr["economicCode"] = dt111.Rows[0]["custInfoEconomicCode"];
                                // Family and company are joined by a space and trimmed, so a buyer
                                // with only a family name shows just that name.
                                dr["customerFamilyCompany"] = (dt111.Rows[0]["custInfoFamily"].ToString() + " " + dt111.Rows[0]["custInfoCompany"].ToString()).Trim();
                                if (dt111.Rows[0]["custInfoType"].ToString() == "haqiqi")
                                {
                                    // A nine-character national code gets a leading zero, for
                                    // example 123456789 becomes 0123456789. Codes of other lengths
                                    // are kept as they are, only trimmed.
                                    if (dt111.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                    {
                                        dr["melliCode"] = "0"+dt111.Rows[0]["custInfoMelliCode"].ToString().Trim();

                                    }
                                    else
                                    {
                                        dr["melliCode"] = dt111.Rows[0]["custInfoMelliCode"].ToString().Trim();

                                    }

                                }
                                else
                                {
                                    //haqoqi
                                    dr["melliCode"] = dt111.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                                }
                                dr["kharidType"] = dt111.Rows[0]["custInfoKharidarTypeCode"];
                                dr["ostanCode"] = dt111.Rows[0]["ostanCode"];
                                dr["cityCode"] = dt111.Rows[0]["cityCode"];
                                // The invoice number comes from the code list rather than from
                                // dt111, which holds no invoice code column.
                                dr["factorCode"] = dt11.Rows[i]["ftrCode"];
                                dr["factorDate"] = dt111.Rows[0]["ftrDate"];
                                dt1.Rows.Add(dr);

                                prNames.Clear();
                            }
                        }

                    }
                }
            }
            #endregion
            // label1.Tag carries the grand total. It stays null when dt1 is empty. Otherwise it
            // starts at "0" and grows by each row's totalPrice, converted to a long.
            label1.Tag = null;
            if (dt1.Rows.Count > 0)
            {
                grid5.Rows.Clear();
                progressBar1.Maximum = dt1.Rows.Count;
                // All rows are added in one call and then filled by index, so row i of grid5
                // matches row i of dt1.
                grid5.Rows.Add(dt1.Rows.Count);
                label1.Tag = "0";
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    grid5["name5", i].Value = dt1.Rows[i]["productName"];
                    // Tag keeps the raw number for later reading, while Value gets the display
                    // text from Class1.money.
                    grid5["price5", i].Tag = dt1.Rows[i]["totalPrice"];
                    label1.Tag = Convert.ToInt64(label1.Tag) + Convert.ToInt64(dt1.Rows[i]["totalPrice"]);
                    grid5["price5", i].Value = Class1.money(dt1.Rows[i]["totalPrice"].ToString());
                    // Math.Round uses midpoint-to-even by default, so 12.5 becomes 12 while 13.5
                    // becomes 14. The same rounded number goes into both Tag and the formatted
                    // Value.
                    grid5["maliat5", i].Tag = Math.Round(Convert.ToDouble(dt1.Rows[i]["afMaliat"]));
                    grid5["maliat5", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt1.Rows[i]["afMaliat"])).ToString());
                    grid5["avarez5", i].Tag = Math.Round(Convert.ToDouble(dt1.Rows[i]["afAvarez"]));
                    grid5["avarez5", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt1.Rows[i]["afAvarez"])).ToString());
                    grid5["maliatMaksoore5", i].Tag = Math.Round(Convert.ToDouble(dt1.Rows[i]["maliatMaksoore"]));
                    grid5["maliatMaksoore5", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt1.Rows[i]["maliatMaksoore"])).ToString());
                    grid5["customerType5", i].Value = dt1.Rows[i]["customerType"];
                    grid5["postalCode5", i].Value = dt1.Rows[i]["postalCode"];
                    grid5["telPishNo5", i].Value = dt1.Rows[i]["pishNo"];
                    grid5["tel5", i].Value = dt1.Rows[i]["tel"];
                    grid5["address5", i].Value = dt1.Rows[i]["address"];
                    grid5["buyerName5", i].Value = dt1.Rows[i]["customerName"];
                    
                    grid5["buyerFamily5", i].Value = dt1.Rows[i]["customerFamilyCompany"];
                    grid5["eqtesadiCode5", i].Value = dt1.Rows[i]["economicCode"];
                    grid5["melliCode5", i].Value = dt1.Rows[i]["melliCode"];
                    grid5["buyerType5", i].Value = dt1.Rows[i]["kharidType"];
                    grid5["ostanCode5", i].Value = dt1.Rows[i]["ostanCode"];
                    grid5["cityCode5", i].Value = dt1.Rows[i]["cityCode"];
                    grid5["factorNo5", i].Value = dt1.Rows[i]["factorCode"];
                    grid5["factorDate5", i].Value = dt1.Rows[i]["factorDate"];
                    grid5["productType5", i].Value = dt1.Rows[i]["productType"];
                    grid5["customerCode5", i].Value = dt1.Rows[i]["customerCode"];
                }


            }

            // A null Tag means no rows were found, so the label shows a total of zero.
            if (label1.Tag == null)
            {
                label1.Text = "جمع برگشت از خرید : 0";
            }
            else
                label1.Text = "جمع برگشت از خرید : " + Class1.money(label1.Tag.ToString());
            // The success message appears even when no invoice matched, and the progress bar is
            // hidden only afterwards.
            Class1.SuccessMessage();
            progressBar1.Visible = false;
        }
    }
}
