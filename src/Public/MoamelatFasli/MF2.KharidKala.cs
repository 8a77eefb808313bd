/*
 * Builds the purchase report in grid3 for the buyFactor invoices dated between date1 and date2.
 * The tax percent, levy percent and small-invoice threshold are read from the setting table. A
 * first pass folds small real-person invoices and all group-buyer invoices into one summary row. A
 * second pass adds one detailed row for each remaining invoice. Both passes fill a typed
 * DataTable, which is then copied cell by cell into grid3 while label1.Tag adds up the purchase
 * total shown in label1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Public;
using Public.DBManagement;
using Stimulsoft.Report.Dictionary;
using Telerik.WinControls.UI;

namespace Public.MoamelatFasli
{
    public partial class MF2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs synchronously on the UI thread. It issues one query per invoice in each pass, plus
        /// product lookups for each detailed row, so run time grows with the number of invoices in
        /// the range.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            // Holds the postal code of the current detailed row and is overwritten for each
            // invoice.
            string address = string.Empty;
            // Doubling single quotes keeps any quote inside the date text within the SQL literal
            // it is spliced into, for example a'b becomes a''b. A null date becomes an empty
            // string.
            string safeDate1 = (date1 ?? string.Empty).Replace("'", "''");
            string safeDate2 = (date2 ?? string.Empty).Replace("'", "''");
            // Clearing first means a run that finds nothing leaves the grid empty rather than
            // showing the previous result.
            grid3.Rows.Clear();
            // Collects every output row in the order it will appear in grid3, so the summary row,
            // when there is one, comes before all detailed rows.
            DataTable dtExc = new DataTable();
            dtExc.Columns.Add("productName", typeof(string));
            dtExc.Columns.Add("productType", typeof(int));
            dtExc.Columns.Add("totalPrice", typeof(System.Double));
            dtExc.Columns.Add("afMaliat", typeof(System.Double));
            dtExc.Columns.Add("afAvarez", typeof(System.Double));
            dtExc.Columns.Add("maliatMaksoore", typeof(System.Double));
            dtExc.Columns.Add("customerType", typeof(int));
            // Rows later write this column as "postalcode". DataTable column lookup falls back to
            // a case-insensitive match, so both spellings reach this column.
            dtExc.Columns.Add("postalCode", typeof(string));
            dtExc.Columns.Add("pishNo", typeof(string));
            dtExc.Columns.Add("tel", typeof(string));
            dtExc.Columns.Add("address", typeof(string));
            dtExc.Columns.Add("customerName", typeof(string));
            dtExc.Columns.Add("economicCode", typeof(string));
            dtExc.Columns.Add("customerFamilyCompany", typeof(string));
            dtExc.Columns.Add("melliCode", typeof(string));
            dtExc.Columns.Add("kharidType", typeof(int));
            dtExc.Columns.Add("ostanCode", typeof(long));
            dtExc.Columns.Add("cityCode", typeof(long));
            dtExc.Columns.Add("factorCode", typeof(long));
            dtExc.Columns.Add("factorDate", typeof(string));
            dtExc.Columns.Add("KharidarType1Code", typeof(long));
            // Marks the row kind: "-1" for the combined summary row and "0" for a per-invoice row.
            dtExc.Columns.Add("sarjam", typeof(string));
            dtExc.Columns.Add("customerCode", typeof(long));
            // The percentages and the threshold stay 0 unless the setting row supplies them.
            double maliat = 0;
            double avarez = 0;
            double mfMinPrice = 0;
            double faktorPrice = 0;
            DataTable dt2 = new DataTable();
            // Only the first setting row is read. A null or empty value leaves its default of 0,
            // so a missing tax percent gives zero tax on every row. A missing threshold sends only
            // zero-total and group-buyer invoices to the summary.
            dt2 = MainAction.PublicSelect("select mfMinPrice,ArzesheAfzoodehMaliatPercent,ArzesheAfzoodehAvarezPercent from setting");
            if (dt2.Rows.Count > 0)
            {
                if (dt2.Rows[0]["ArzesheAfzoodehMaliatPercent"] != System.DBNull.Value)
                {
                    if (dt2.Rows[0]["ArzesheAfzoodehMaliatPercent"].ToString() != string.Empty)
                    {
                        maliat = Convert.ToDouble(dt2.Rows[0]["ArzesheAfzoodehMaliatPercent"]);
                    }
                }
                if (dt2.Rows[0]["ArzesheAfzoodehAvarezPercent"] != System.DBNull.Value)
                {
                    if (dt2.Rows[0]["ArzesheAfzoodehAvarezPercent"].ToString() != string.Empty)
                    {
                        avarez = Convert.ToDouble(dt2.Rows[0]["ArzesheAfzoodehAvarezPercent"]);
                    }
                }
                if (dt2.Rows[0]["mfMinPrice"] != System.DBNull.Value)
                {
                    if (dt2.Rows[0]["mfMinPrice"].ToString() != string.Empty)
                    {
                        mfMinPrice = Convert.ToDouble(dt2.Rows[0]["mfMinPrice"]);
                    }
                }
            }
            // Declared outside the second loop. A custInfoType other than empty, haqiqi or hoquqi
            // therefore keeps the value set for an earlier row, or 0 if there was none.
            int customerType = 0;
            progressBar1.Visible = true;
            DataTable dt3 = new DataTable();
            // Invoice codes in the date range. The same list is queried again for the second pass.
            dt3 = MainAction.PublicSelect("select buyFactor.ftrCode from buyfactor where buyFactor.ftrDate > = '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "'");
            if (dt3.Rows.Count > 0)
            {
                progressBar1.Maximum = dt3.Rows.Count;
                for (int j = 0; j < dt3.Rows.Count; j++)
                {
                    progressBar1.Value = j;
                    DataTable dt4 = new DataTable();
                    // Grouping by totalPrice3 and the customer fields lets one invoice return
                    // several rows, one per distinct totalPrice3, and the loop below adds them up.
                    // The inner joins drop an invoice whose customer has no matching province or
                    // city. Only orders that match a ProductIdentification row are summed. Only
                    // haqiqi and tajmiee buyers are returned here.
                    dt4 = MainAction.PublicSelect("select sum(buyFactorOrders.totalPrice2) as totalPrice,buyFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  buyfactor inner join customerInformation on customerInformation.custInfoCode = buyFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join buyFactorOrders on buyFactor.ftrcode = buyFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = buyFactorOrders.FtrOdrProductCode  where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') and buyFactor.ftrDate >= '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "' and buyFactor.ftrCode = " + dt3.Rows[j]["ftrCode"].ToString() + " GROUP BY  buyFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate ");
                    if (dt4.Rows.Count > 0)
                    {
                        long totalPrice = 0;
                        long totalAfAvarez = 0;
                        long totalAfMaliat = 0;
                        for (int i = 0; i < dt4.Rows.Count; i++)
                        {
                            totalPrice += Convert.ToInt64(dt4.Rows[i]["totalPrice"]);
                            totalAfAvarez += Convert.ToInt64(avarez * Convert.ToDouble(dt4.Rows[i]["totalPrice"]) / 100);
                            totalAfMaliat += Convert.ToInt64(maliat * Convert.ToDouble(dt4.Rows[i]["totalPrice"]) / 100);
                        }
                        // An invoice exactly at the minimum counts as small; a group (tajmiee)
                        // invoice always does. The second pass takes the rest, so no invoice is
                        // counted twice or left out.
                        if (totalPrice <= mfMinPrice || dt4.Rows[0]["custInfoType"].ToString() == "tajmiee")
                        {
                            // Adds up across all invoices of this pass and feeds the single
                            // summary row.
                            faktorPrice += totalPrice;
                        }
                    }
                }
                // The summary row has fixed codes (customerType 1, kharidType 7), blank identity
                // fields and a zero invoice code. Its tax and levy are computed once on the
                // combined total, not summed per invoice.
                if (faktorPrice > 0)
                {
                    DataRow dr = dtExc.NewRow();
                    dr["sarjam"] = "-1";
                    dr["productName"] = productName;
                    dr["productType"] = 0;
                    dr["totalPrice"] = faktorPrice;
                    // Convert.ToInt64 rounds to the nearest whole number with ties to even. With a
                    // 9 percent rate and a total of 2100, this gives 189.
                    dr["afMaliat"] = Convert.ToInt64(maliat * faktorPrice / 100);
                    dr["afAvarez"] = Convert.ToInt64(avarez * faktorPrice / 100);
                    dr["maliatMaksoore"] = 0;
                    dr["postalcode"] = "";
                    dr["pishNo"] = "";
                    dr["tel"] = "";
                    dr["address"] = "";
                    dr["customerName"] = "";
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
                    dtExc.Rows.Add(dr);
                }
            }
            progressBar1.Visible = true;
            // The second pass reads the invoice codes again and walks them in the same order.
            dt3 = MainAction.PublicSelect("select buyFactor.ftrCode from buyfactor where buyFactor.ftrDate > = '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "'");
            if (dt3.Rows.Count > 0)
            {
                progressBar1.Maximum = dt3.Rows.Count;
                for (int j = 0; j < dt3.Rows.Count; j++)
                {
                    progressBar1.Value = j;
                    DataTable dt4 = new DataTable();
                    // Same query as the first pass, plus custinfoCode and
                    // custInfoKharidarTypeCode, and excluding group buyers. Tajmiee invoices
                    // therefore appear only in the summary row.
                    dt4 = MainAction.PublicSelect("select sum(buyFactorOrders.totalPrice2) as totalPrice,buyFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  buyfactor inner join customerInformation on customerInformation.custInfoCode = buyFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join buyFactorOrders on buyFactor.ftrcode = buyFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = buyFactorOrders.FtrOdrProductCode  where customerInformation.custInfoType <> 'tajmiee' and buyFactor.ftrDate >= '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "' and buyFactor.ftrCode = " + dt3.Rows[j]["ftrCode"].ToString() + " GROUP BY  buyFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode ");
                    if (dt4.Rows.Count > 0)
                    {
                        long totalPrice = 0;
                        List<string> ls = new List<string>();
                        long totalAfAvarez = 0;
                        long totalAfMaliat = 0;
                        for (int i = 0; i < dt4.Rows.Count; i++)
                        {
                            totalPrice += Convert.ToInt64(dt4.Rows[i]["totalPrice"]);
                            // Tax is rounded for each grouped row before summing. Two rows of 1050
                            // at 9 percent give 94.5 each, which rounds to 94, for 188 in total,
                            // while the summary method would give 189 on 2100.
                            totalAfAvarez += Convert.ToInt64(avarez * Convert.ToDouble(dt4.Rows[i]["totalPrice"]) / 100);
                            totalAfMaliat += Convert.ToInt64(maliat * Convert.ToDouble(dt4.Rows[i]["totalPrice"]) / 100);
                        }
                        // Strictly above the minimum, matching the <= used for the summary, or
                        // a buyer that is not a real person.
                        if (totalPrice > mfMinPrice || dt4.Rows[0]["custInfoType"].ToString() != "haqiqi")
                        {
                            DataRow dr = dtExc.NewRow();
                            dr["sarjam"] = "0";
                            // When productName1 is non-empty it names every detailed row.
                            // Otherwise the names come from GetProductsName for this invoice, and
                            // when there are several, the first is shown with " و... " appended.
                            if (productName1 == string.Empty)
                            {
                                ls = GetProductsName(Convert.ToInt64(dt3.Rows[j]["ftrCode"]));
                                if (ls.Count > 1)
                                {
                                    dr["productName"] = ls[0] + " و... ";
                                }
                                else
                                {
                                    dr["productName"] = ls[0];
                                }
                            }
                            else
                            {
                                dr["productName"] = productName1;
                            }
                            // The product type code comes from GetFirstKharidProductTypeCode for
                            // this invoice.
                            dr["productType"] = GetFirstKharidProductTypeCode(Convert.ToInt64(dt3.Rows[j]["ftrCode"]));
                            dr["totalPrice"] = totalPrice;
                            dr["afMaliat"] = totalAfMaliat;
                            dr["afAvarez"] = totalAfAvarez;
                            dr["maliatMaksoore"] = 0;
                            // A region code of exactly one space becomes empty. Any other value,
                            // including an empty one, is copied as it is.
                            if (dt4.Rows[0]["custInfoRegionCode"].ToString() == " ")
                            {
                                address = "";
                            }
                            else
                            {
                                address = (dt4.Rows[0]["custInfoRegionCode"].ToString());
                            }
                            dr["postalcode"] = address;
                            dr["pishNo"] = dt4.Rows[0]["custInfoPishNo"];
                            dr["tel"] = dt4.Rows[0]["custInfotel"];
                            dr["address"] = dt4.Rows[0]["custInfoAddress"];
                            dr["customerName"] = dt4.Rows[0]["custInfoName"];
                            dr["customerCode"] = dt4.Rows[0]["custInfoCode"];
                            // Maps the buyer type to a number: empty gives 0, haqiqi gives 1 and
                            // hoquqi gives 2.
                            if (dt4.Rows[0]["custInfoType"].ToString() == string.Empty)
                            {
                                customerType = 0;
                            }
                            else
                            {
                                if (dt4.Rows[0]["custInfoType"].ToString() == "haqiqi")
                                {
                                    customerType = 1;
                                }
                                if (dt4.Rows[0]["custInfoType"].ToString() == "hoquqi")
                                {
                                    customerType = 2;
                                }
                            }
                            dr["customerType"] = customerType;
                            dr["economicCode"] = dt4.Rows[0]["custInfoEconomicCode"];
                            // Family name and company are joined with a space and trimmed, so a
                            // person without a company gets just the family name.
                            dr["customerFamilyCompany"] = (dt4.Rows[0]["custInfoFamily"].ToString() + " " + dt4.Rows[0]["custInfoCompany"].ToString()).Trim();
                            // For haqiqi buyers, a national code whose untrimmed length is 9 gets
                            // a leading zero, for example 123456789 becomes 0123456789. Other
                            // buyer types take custInfoShenasehMelli trimmed.
                            if (dt4.Rows[0]["custInfoType"].ToString() == "haqiqi")
                            {
                                if (dt4.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                {
                                    dr["melliCode"] = ("0" + dt4.Rows[0]["custInfoMelliCode"].ToString().Trim());
                                }
                                else
                                {
                                    dr["melliCode"] = (dt4.Rows[0]["custInfoMelliCode"].ToString().Trim());
                                }
                            }
                            else
                            {
                                dr["melliCode"] = dt4.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                            }
                            // Detailed rows take the buyer type code stored on the customer,
                            // whereas the summary row always uses 7.
                            dr["kharidType"] = dt4.Rows[0]["custInfoKharidarTypeCode"];
                            dr["ostanCode"] = (dt4.Rows[0]["ostanCode"]);
                            dr["cityCode"] = (dt4.Rows[0]["cityCode"]);
                            // The invoice code comes from the outer list, not from dt4, because
                            // dt4 does not select it.
                            dr["factorCode"] = dt3.Rows[j]["ftrCode"];
                            dr["factorDate"] = (dt4.Rows[0]["ftrdate"]);

                            dtExc.Rows.Add(dr);

                            ls.Clear();
                        }
                    }
                }
            }
            // Cleared so that a run with no rows falls into the zero-total branch below.
            label1.Tag = null;
            if (dtExc.Rows.Count > 0)
            {
                grid3.Rows.Clear();
                progressBar1.Maximum = dtExc.Rows.Count;
                // Adding the full count at once creates empty rows that the loop then fills by
                // index.
                grid3.Rows.Add(dtExc.Rows.Count);
                // label1.Tag accumulates the grand purchase total as an Int64.
                label1.Tag = "0";
                for (int i = 0; i < dtExc.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    grid3["name3", i].Value = dtExc.Rows[i]["productName"];
                    // Tag keeps the raw number and Value the text from Class1.money, so code that
                    // reads amounts back from the grid should use Tag.
                    grid3["price3", i].Tag = dtExc.Rows[i]["totalPrice"];
                    label1.Tag = Convert.ToInt64(label1.Tag) + Convert.ToInt64(dtExc.Rows[i]["totalPrice"]);
                    grid3["price3", i].Value = Class1.money(dtExc.Rows[i]["totalPrice"].ToString());
                    // Math.Round uses its default ties-to-even mode. The stored amounts are
                    // already whole from Convert.ToInt64, so this mostly just changes their type
                    // to double.
                    grid3["maliat3", i].Tag = Math.Round(Convert.ToDouble(dtExc.Rows[i]["afMaliat"]));
                    grid3["maliat3", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtExc.Rows[i]["afMaliat"])).ToString());
                    grid3["avarez3", i].Tag = Math.Round(Convert.ToDouble(dtExc.Rows[i]["afAvarez"]));
                    grid3["avarez3", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtExc.Rows[i]["afAvarez"])).ToString());
                    grid3["maliatMaksoore3", i].Tag = Math.Round(Convert.ToDouble(dtExc.Rows[i]["maliatMaksoore"]));
                    grid3["maliatMaksoore3", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtExc.Rows[i]["maliatMaksoore"])).ToString());
                    grid3["customerType3", i].Value = dtExc.Rows[i]["customerType"];
                    grid3["postalCode3", i].Value = dtExc.Rows[i]["postalCode"];
                    grid3["telPishNo3", i].Value = dtExc.Rows[i]["pishNo"];
                    grid3["tel3", i].Value = dtExc.Rows[i]["tel"];
                    grid3["address3", i].Value = dtExc.Rows[i]["address"];
                    grid3["buyerName3", i].Value = dtExc.Rows[i]["customerName"];
                    grid3["buyerFamily3", i].Value = dtExc.Rows[i]["customerFamilyCompany"];
                    grid3["eqtesadiCode3", i].Value = dtExc.Rows[i]["economicCode"];
                    grid3["melliCode3", i].Value = dtExc.Rows[i]["melliCode"];
                    grid3["buyerType3", i].Value = dtExc.Rows[i]["kharidType"];
                    grid3["ostanCode3", i].Value = dtExc.Rows[i]["ostanCode"];
                    grid3["cityCode3", i].Value = dtExc.Rows[i]["cityCode"];
                    grid3["factorNo3", i].Value = dtExc.Rows[i]["factorCode"];
                    grid3["factorDate3", i].Value = dtExc.Rows[i]["factorDate"];
                    grid3["productType3", i].Value = dtExc.Rows[i]["productType"];
                    grid3["customerCode3", i].Value = dtExc.Rows[i]["customerCode"];

                }
            }
            // Tag is null when this run found no rows.
            if (label1.Tag == null)
            {
                label1.Text = "جمع خرید : " + "0";
            }
            else
            {
                // Formats the accumulated Int64 total the same way as the grid amounts.
                label1.Text = "جمع خرید : " + Class1.money(label1.Tag.ToString());
            }
            // Shows the success message even when the range had no matching invoices.
            Class1.SuccessMessage();
            progressBar1.Visible = false;
        }
    }
}
