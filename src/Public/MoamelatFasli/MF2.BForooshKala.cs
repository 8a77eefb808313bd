/*
 * Builds a list of sales-return invoices dated between date1 and date2 and shows them in grid4,
 * with value-added tax and levy amounts worked out from percentages in the setting table. Two
 * passes walk the same invoice codes. The first pass adds up small invoices of 'haqiqi' customers
 * and all invoices of 'tajmiee' customers into one combined row. The second pass writes one row
 * per invoice for every other customer type, and for 'haqiqi' invoices above the minimum. Rows
 * collect in a local DataTable first and are then copied into grid4, while label1.Tag keeps a
 * running total for label1.
 */
using Public.DBManagement;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Public.MoamelatFasli
{
    public partial class MF2 : Form

    {
        #region methods
        /// <summary>
        /// Both passes and the grid fill run inside this click handler, sharing the setting values
        /// and the b4 table. The date range comes from the form-level date1 and date2, and the
        /// product name overrides come from productName and productName1.
        /// </summary>
        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // Reassigned for each listed invoice before it is written into that invoice's row.
            string postalCode = string.Empty;
            //--------معاملات برگشت از فروش

            grid4.Rows.Clear();


            // Holds the rows before they reach the grid. The combined row, when there is one, is
            // added first. After it come the per-invoice rows in the order the invoice codes are
            // returned.
            DataTable b4 = new System.Data.DataTable();
            b4.Columns.Add("productName", typeof(string));
            b4.Columns.Add("productType", typeof(int));
            b4.Columns.Add("totalPrice", typeof(double));
            b4.Columns.Add("afMaliat", typeof(double));
            b4.Columns.Add("afAvarez", typeof(double));
            b4.Columns.Add("maliatMaksoore", typeof(double));
            b4.Columns.Add("customerType", typeof(int));
            b4.Columns.Add("postalCode", typeof(string));
            b4.Columns.Add("pishNo", typeof(string));
            b4.Columns.Add("tel", typeof(string));
            b4.Columns.Add("address", typeof(string));
            b4.Columns.Add("customerName", typeof(string));
            b4.Columns.Add("economicCode", typeof(string));
            b4.Columns.Add("customerFamilyCompany", typeof(string));
            b4.Columns.Add("melliCode", typeof(string));
            b4.Columns.Add("kharidType", typeof(int));
            b4.Columns.Add("ostanCode", typeof(long));
            b4.Columns.Add("cityCode", typeof(long));
            b4.Columns.Add("factorCode", typeof(long));
            b4.Columns.Add("factorDate", typeof(string));
            b4.Columns.Add("KharidarType1Code", typeof(long));
            b4.Columns.Add("sarjam", typeof(string));
            b4.Columns.Add("customerCode", typeof(long));
            // The percentages and the minimum stay 0 when the setting table has no row or the
            // column is null or empty. With all of them at 0, tax and levy come out as 0, and any
            // 'haqiqi' invoice with a positive total goes to its own row.
            double afMaliat = 0, afAvarez = 0, mfMinPrice = 0, jamiat = 0;
            DataTable dt5 = new DataTable();
            // Only the first row of setting is read.
            dt5 = MainAction.PublicSelect(@"select mfMinPrice,ArzesheAfzoodehMaliatPercent,ArzesheAfzoodehAvarezPercent from setting");
            if (dt5.Rows.Count > 0)
            {
                if (dt5.Rows[0]["ArzesheAfzoodehMaliatPercent"] != DBNull.Value)
                {
                    if (dt5.Rows[0]["ArzesheAfzoodehMaliatPercent"].ToString() != string.Empty)
                    {
                        afMaliat = Convert.ToDouble(dt5.Rows[0]["ArzesheAfzoodehMaliatPercent"]);
                    }
                }
                if (dt5.Rows[0]["ArzesheAfzoodehAvarezPercent"] != DBNull.Value)
                {
                    if (dt5.Rows[0]["ArzesheAfzoodehAvarezPercent"].ToString() != string.Empty)
                    {
                        afAvarez = Convert.ToDouble(dt5.Rows[0]["ArzesheAfzoodehAvarezPercent"]);
                    }
                }
                if (dt5.Rows[0]["mfMinPrice"] != DBNull.Value)
                {
                    if (dt5.Rows[0]["mfMinPrice"].ToString() != string.Empty)
                    {
                        mfMinPrice = Convert.ToDouble(dt5.Rows[0]["mfMinPrice"]);
                    }
                }

            }
            // Declared outside the invoice loop, so its value carries over between invoices. A
            // custInfoType other than "", "haqiqi" or "hoquqi" keeps the code set for the previous
            // listed invoice, or 0 if there was none.
            int customerType = 0;
            //لیست فاکتور ها
            //تجمیعی
            progressBar1.Visible = true;
            DataTable dt6 = new System.Data.DataTable();
            // Only invoice codes are fetched here. Each invoice's amounts and customer data are
            // then queried one at a time inside the loop.
            dt6 = MainAction.PublicSelect("select SaleMBBackFactor.ftrCode from SaleMBBackFactor where SaleMBBackFactor.ftrDate > = '" + date1 + "' and SaleMBBackFactor.ftrDate <= '" + date2 + "'");
            if (dt6.Rows.Count > 0)
            {

                progressBar1.Maximum = dt6.Rows.Count;
                for (int j = 0; j < dt6.Rows.Count; j++)
                {

                    progressBar1.Value = j;
                    DataTable dt7 = new System.Data.DataTable();
                    // Limited to 'haqiqi' and 'tajmiee' customers. The inner joins to province,
                    // city, order lines and product identification drop an invoice that has no
                    // match in any of them. Grouping by totalPrice3 can split one invoice into
                    // several rows, one per distinct totalPrice3 value, so the loop below sums
                    // them.
                    dt7 = MainAction.PublicSelect("select sum(SaleMBBackFactorOrders.totalPrice2) as totalPrice,SaleMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  SaleMBBackFactor inner join customerInformation on customerInformation.custInfoCode = SaleMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join SaleMBBackFactorOrders on SaleMBBackFactor.ftrcode = SaleMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = SaleMBBackFactorOrders.FtrOdrProductCode  where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') and SaleMBBackFactor.ftrDate >= '" + date1 + "' and SaleMBBackFactor.ftrDate <= '" + date2 + "' and SaleMBBackFactor.ftrCode = " + dt6.Rows[j]["ftrCode"].ToString() + " GROUP BY  SaleMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate ");
                    if (dt7.Rows.Count > 0)
                    {
                        long totalPrice = 0;
                        long afAvar = 0, afAval = 0;
                        // afAvar and afAval are computed in this pass but never used. The combined
                        // row's tax is worked out again from the grand total further down.
                        for (int i = 0; i < dt7.Rows.Count; i++)
                        {
                            totalPrice += Convert.ToInt64(dt7.Rows[i]["totalPrice"]);

                            afAvar += Convert.ToInt64(afAvarez * Convert.ToDouble(dt7.Rows[i]["totalPrice"]) / 100);
                            afAval += Convert.ToInt64(afMaliat * Convert.ToDouble(dt7.Rows[i]["totalPrice"]) / 100);
                        }

                        // An invoice counts toward the combined total when its summed price is at
                        // most mfMinPrice, or whenever its customer is 'tajmiee'. For example,
                        // with mfMinPrice 5,000,000, a 'haqiqi' invoice of 3,000,000 is added to
                        // jamiat, while one of 8,000,000 is left for the second pass.
                        if (totalPrice <= mfMinPrice || dt7.Rows[0]["custInfoType"].ToString() == "tajmiee")
                        {
                            jamiat += totalPrice;

                        }
                    }

                }
                // The combined row is created only when the collected total is positive. A range
                // with no qualifying invoices adds no such row.
                if (jamiat > 0)
                {
                    DataRow tajmieeRow = b4.NewRow();
                    // A sarjam of "-1" marks the combined row, while per-invoice rows get "0".
                    // Customer fields are blank, codes are 0, customerType is 1 and kharidType is
                    // 7.
                    tajmieeRow["sarjam"] = "-1";
                    tajmieeRow["productName"] = productName;
                    tajmieeRow["productType"] = 0;
                    tajmieeRow["totalPrice"] = jamiat;
                    // Tax here is taken once on the combined total rather than added up invoice by
                    // invoice. For example, with afMaliat 9 and jamiat 3,000,000, the tax is
                    // 270,000.
                    tajmieeRow["afMaliat"] = Convert.ToInt64(afMaliat * jamiat / 100);
                    tajmieeRow["afAvarez"] = Convert.ToInt64(afAvarez * jamiat / 100);
                    tajmieeRow["maliatMaksoore"] = 0;
                    tajmieeRow["postalcode"] = "";
                    tajmieeRow["pishNo"] = "";
                    tajmieeRow["tel"] = "";
                    tajmieeRow["address"] = "";
                    tajmieeRow["customerName"] = "";
                    tajmieeRow["customerType"] = 1;
                    tajmieeRow["economicCode"] = "";
                    tajmieeRow["customerFamilyCompany"] = "";
                    tajmieeRow["melliCode"] = "";
                    tajmieeRow["kharidType"] = 7;
                    tajmieeRow["ostanCode"] = 0;
                    tajmieeRow["cityCode"] = 0;
                    tajmieeRow["factorCode"] = 0;
                    tajmieeRow["factorDate"] = "";
                    tajmieeRow["customerCode"] = 0;
                    b4.Rows.Add(tajmieeRow);
                }
            }
            progressBar1.Visible = true;
            // This repeats the same invoice-code query for the second pass and resets the progress
            // bar to the new count.
            dt6 = MainAction.PublicSelect("select SaleMBBackFactor.ftrCode from SaleMBBackFactor where SaleMBBackFactor.ftrDate > = '" + date1 + "' and SaleMBBackFactor.ftrDate <= '" + date2 + "'");
            if (dt6.Rows.Count > 0)
            {

                progressBar1.Maximum = dt6.Rows.Count;
                for (int j = 0; j < dt6.Rows.Count; j++)
                {

                    progressBar1.Value = j;
                    DataTable dt7 = new System.Data.DataTable();
                    // This query excludes only 'tajmiee', so 'haqiqi', 'hoquqi' and any other type
                    // reach the check below. It also fetches custinfoCode and
                    // custInfoKharidarTypeCode, which the per-invoice row needs.
                    dt7 = MainAction.PublicSelect("select sum(SaleMBBackFactorOrders.totalPrice2) as totalPrice,SaleMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  SaleMBBackFactor inner join customerInformation on customerInformation.custInfoCode = SaleMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join SaleMBBackFactorOrders on SaleMBBackFactor.ftrcode = SaleMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = SaleMBBackFactorOrders.FtrOdrProductCode  where customerInformation.custInfoType <> 'tajmiee' and SaleMBBackFactor.ftrDate >= '" + date1 + "' and SaleMBBackFactor.ftrDate <= '" + date2 + "' and SaleMBBackFactor.ftrCode = " + dt6.Rows[j]["ftrCode"].ToString() + " GROUP BY  SaleMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode ");
                    if (dt7.Rows.Count > 0)
                    {
                        long totalPrice = 0;
                        List<string> productsName = new List<string>();
                        long afAvar = 0, afAval = 0;
                        for (int i = 0; i < dt7.Rows.Count; i++)
                        {
                            totalPrice += Convert.ToInt64(dt7.Rows[i]["totalPrice"]);
                            // Tax and levy are worked out per grouped row, converted to a whole
                            // number, then added up. Convert.ToInt64 rounds halves to even. For
                            // example, with afAvarez 1 and a row of 250, the result is 2.5, which
                            // rounds to 2.
                            afAvar += Convert.ToInt64(afAvarez * Convert.ToDouble(dt7.Rows[i]["totalPrice"]) / 100);
                            afAval += Convert.ToInt64(afMaliat * Convert.ToDouble(dt7.Rows[i]["totalPrice"]) / 100);
                        }
                        // This is the complement of the first-pass test for 'haqiqi' customers.
                        // Totals above mfMinPrice get their own row, and smaller ones were already
                        // counted in jamiat. Any type other than 'haqiqi' is always listed here,
                        // whatever its total.
                        if (totalPrice > mfMinPrice || dt7.Rows[0]["custInfoType"].ToString() != "haqiqi")
                        {
                            DataRow factorRow = b4.NewRow();
                            factorRow["sarjam"] = "0";
                            // An empty productName1 means the name is built from the invoice's own
                            // products. Otherwise productName1 is used for every row.
                            if (productName1 == string.Empty)
                            {
                                productsName = GetProductsName(Convert.ToInt64(dt6.Rows[j]["ftrCode"]));
                                // With more than one product, the first name is followed by " و...
                                // ". For example, the products A, B and C show as "A و... ".
                                if (productsName.Count > 1)
                                    factorRow["productName"] = productsName[0] + " و... ";
                                else
                                    factorRow["productName"] = productsName[0];
                            }
                            else
                            {
                                factorRow["productName"] = productName1;
                            }
                            // The product type of a listed invoice comes from
                            // GetFirstKharidProductTypeCode for that invoice code. The combined
                            // row always uses 0.
                            factorRow["productType"] = GetFirstKharidProductTypeCode(Convert.ToInt64(dt6.Rows[j]["ftrCode"]));
                            factorRow["totalPrice"] = totalPrice;
                            factorRow["afMaliat"] = afAval;
                            factorRow["afAvarez"] = afAvar;
                            factorRow["maliatMaksoore"] = 0;
                            // Only a region code made of exactly one space is turned into an empty
                            // string. Any other value is copied as it is.
                            if (dt7.Rows[0]["custInfoRegionCode"].ToString() == " ")
                                postalCode = "";
                            else postalCode = dt7.Rows[0]["custInfoRegionCode"].ToString();
                            factorRow["postalcode"] = postalCode;
                            factorRow["pishNo"] = dt7.Rows[0]["custInfoPishNo"];
                            factorRow["tel"] = dt7.Rows[0]["custInfotel"];
                            factorRow["address"] = dt7.Rows[0]["custInfoAddress"];
                            factorRow["customerName"] = dt7.Rows[0]["custInfoName"];
                            factorRow["customerCode"] = dt7.Rows[0]["custInfoCode"];
                            // Maps the customer type text to a number: "" becomes 0, "haqiqi"
                            // becomes 1 and "hoquqi" becomes 2.
                            if (dt7.Rows[0]["custInfoType"].ToString() == "")
                                customerType = 0;
                            else if (dt7.Rows[0]["custInfoType"].ToString() == "haqiqi")
                                customerType = 1;
                            else if (dt7.Rows[0]["custInfoType"].ToString() == "hoquqi")
                                customerType = 2;
                            factorRow["customerType"] = customerType;
                            factorRow["economicCode"] = dt7.Rows[0]["custInfoEconomicCode"];
                            // Family name and company are joined with a space and then trimmed, so
                            // a customer with only one of the two has no stray space.
                            factorRow["customerFamilyCompany"] = (dt7.Rows[0]["custInfoFamily"].ToString() + " " + dt7.Rows[0]["custInfoCompany"].ToString()).Trim();
                            if (dt7.Rows[0]["custInfoType"].ToString() == "haqiqi")
                            {
                                // The length is checked before trimming, and a 9-character code
                                // gets a leading "0". For example, "012345678" becomes
                                // "0012345678", while a code padded with spaces to another length
                                // is only trimmed.
                                if (dt7.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                    factorRow["melliCode"] = "0" + dt7.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                else
                                    factorRow["melliCode"] = dt7.Rows[0]["custInfoMelliCode"].ToString().Trim();
                            }
                            else
                            {
                                // Customers other than 'haqiqi' use the national identifier column
                                // custInfoShenasehMelli in this column.
                                factorRow["melliCode"] = dt7.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                            }
                            factorRow["kharidType"] = dt7.Rows[0]["custInfoKharidarTypeCode"];
                            factorRow["ostanCode"] = dt7.Rows[0]["ostanCode"];
                            factorRow["cityCode"] = dt7.Rows[0]["cityCode"];
                            // The factor code comes from the outer invoice list, not from dt7, and
                            // the date comes from the first grouped row.
                            factorRow["factorCode"] = dt6.Rows[j]["ftrCode"];
                            factorRow["factorDate"] = dt7.Rows[0]["ftrdate"];
                            b4.Rows.Add(factorRow);
                            productsName.Clear();
                        }
                    }
                }

            }
            // label1.Tag holds the running total as a number stored in the Tag. It starts at "0"
            // so that Convert.ToInt64 can read it before the first addition.
            label1.Tag = "0";
            if (b4.Rows.Count > 0)
            {
                grid4.Rows.Clear();
                progressBar1.Maximum = b4.Rows.Count;
                // All grid rows are added in one call, then filled by index. This only works if
                // grid4 defines every column name used below.
                grid4.Rows.Add(b4.Rows.Count);
                label1.Tag = "0";
                for (int i = 0; i < b4.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    grid4["name4", i].Value = b4.Rows[i]["productName"];
                    grid4["price4", i].Tag = b4.Rows[i]["totalPrice"];
                    // The total adds each row's totalPrice as a long, the combined row included.
                    // Totals with fractions are rounded when converted.
                    label1.Tag = Convert.ToInt64(label1.Tag) + Convert.ToInt64(b4.Rows[i]["totalPrice"]);
                    grid4["price4", i].Value = Class1.money(b4.Rows[i]["totalPrice"].ToString());
                    // Tag stores the rounded number for later calculations, while Value holds the
                    // same amount formatted by Class1.money for display.
                    grid4["maliat4", i].Tag = Math.Round(Convert.ToDouble(b4.Rows[i]["afMaliat"]));
                    grid4["maliat4", i].Value = Class1.money(Math.Round(Convert.ToDouble(b4.Rows[i]["afMaliat"])).ToString());
                    grid4["avarez4", i].Tag = Math.Round(Convert.ToDouble(b4.Rows[i]["afAvarez"]));
                    grid4["avarez4", i].Value = Class1.money(Math.Round(Convert.ToDouble(b4.Rows[i]["afAvarez"])).ToString());
                    grid4["maliatMaksoore4", i].Tag = Math.Round(Convert.ToDouble(b4.Rows[i]["maliatMaksoore"]));
                    grid4["maliatMaksoore4", i].Value = Class1.money(Math.Round(Convert.ToDouble(b4.Rows[i]["maliatMaksoore"])).ToString());
                    grid4["customerType4", i].Value = b4.Rows[i]["customerType"];
                    grid4["postalCode4", i].Value = b4.Rows[i]["postalCode"];
                    grid4["telPishNo4", i].Value = b4.Rows[i]["pishNo"];
                    grid4["tel4", i].Value = b4.Rows[i]["tel"];
                    grid4["address4", i].Value = b4.Rows[i]["address"];
                    grid4["buyerName4", i].Value = b4.Rows[i]["customerName"];
                    grid4["buyerFamily4", i].Value = b4.Rows[i]["customerFamilyCompany"];
                    grid4["eqtesadiCode4", i].Value = b4.Rows[i]["economicCode"];
                    grid4["melliCode4", i].Value = b4.Rows[i]["melliCode"];
                    grid4["buyerType4", i].Value = b4.Rows[i]["kharidType"];
                    grid4["ostanCode4", i].Value = b4.Rows[i]["ostanCode"];
                    grid4["cityCode4", i].Value = b4.Rows[i]["cityCode"];
                    grid4["factorNo4", i].Value = b4.Rows[i]["factorCode"];
                    grid4["factorDate4", i].Value = b4.Rows[i]["factorDate"];
                    grid4["productType4", i].Value = b4.Rows[i]["productType"];
                    grid4["customerCode4", i].Value = b4.Rows[i]["customerCode"];
                }
            }
            // label1.Tag is set to "0" earlier in this method, so the label shows the formatted
            // total, which is 0 when no rows were built.
            if (label1.Tag == null)
                label1.Text = "جمع برگشت از فروش : 0";
            else label1.Text = "جمع برگشت از فروش : " + Class1.money(label1.Tag.ToString());



            // The success message is shown whenever the handler reaches this point, including when
            // no invoices fell in the date range.
            Class1.SuccessMessage();

            // The progress bar is hidden only here, after the grid is filled.
            progressBar1.Visible = false;
        }
        #endregion
    }
}
