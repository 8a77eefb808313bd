/*
 * Builds the sales-return tab of the MF2 form and lets the user act on it. The pass handler reads
 * thresholds and percentages from the setting table, queries return factors between date1 and
 * date2 once per customer, and collects summary rows in a DataTable. It then copies that table
 * into grid4 and keeps the grand total in label1.Tag. The search box works only on what that
 * handler has already put into grid4: buyer name, family and the raw price kept in each price
 * cell's Tag. The confirm and export buttons also work from grid4 and the form's state; confirm
 * calls DoActionUIDBForoosh, and export passes grid4 to Class1.ExportToExcel.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Public.MoamelatFasli
{
    public partial class MF2 : Form
    {
        /// <summary>
        /// Builds dt4 in four passes over the same customer list, in this order: pooled tax-free
        /// row, pooled taxable row, listed tax-free customers, listed taxable customers. 'haqiqi'
        /// and 'tajmiee' customers at or below mfMinPrice go into a pool; totals strictly above it,
        /// and every other customer, get their own row. A customer with both kinds of return lines
        /// can appear twice among the listed rows.
        /// </summary>
        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            // Shared by passes three and four. It is set again from custInfoRegionCode before
            // every listed row, so no value carries over between customers.
            string address = string.Empty;
            // A null date becomes an empty string. Apostrophes are doubled because both bounds are
            // spliced straight into quoted SQL literals in every query below.
            string fromDate = (date1 ?? "").Replace("'", "''");
            string toDate = (date2 ?? "").Replace("'", "''");
            // Clearing here means a run that finds no rows leaves the grid empty instead of
            // showing the previous result.
            grid4.Rows.Clear();
            // Rows from all four passes are collected here first and copied into grid4 only at the
            // end, in insertion order, so any pooled rows always come before the listed customers.
            System.Data.DataTable dt4 = new System.Data.DataTable();
            dt4.Columns.Add("productName", typeof(string));
            dt4.Columns.Add("productType", typeof(int));
            dt4.Columns.Add("totalPrice", typeof(double));
            dt4.Columns.Add("afMaliat", typeof(double));
            dt4.Columns.Add("afAvarez", typeof(double));
            dt4.Columns.Add("maliatMaksoore", typeof(double));
            dt4.Columns.Add("customerType", typeof(int));
            dt4.Columns.Add("postalCode", typeof(string));
            dt4.Columns.Add("pishNo", typeof(string));
            dt4.Columns.Add("tel", typeof(string));
            dt4.Columns.Add("address", typeof(string));
            dt4.Columns.Add("customerName", typeof(string));
            dt4.Columns.Add("economicCode", typeof(string));
            dt4.Columns.Add("customerFamilyCompany", typeof(string));
            dt4.Columns.Add("melliCode", typeof(string));
            dt4.Columns.Add("kharidType", typeof(int));
            dt4.Columns.Add("ostanCode", typeof(long));
            dt4.Columns.Add("cityCode", typeof(long));
            dt4.Columns.Add("factorCode", typeof(string));
            dt4.Columns.Add("factorDate", typeof(string));
            dt4.Columns.Add("KharidarType1Code", typeof(long));
            dt4.Columns.Add("sarjam", typeof(string));
            // Pooled rows set this to 0. Listed rows take custInfoCode, so 0 marks a row that
            // stands for several customers.
            dt4.Columns.Add("customerCode", typeof(long));

            // All three settings default to 0. With price10Less at 0, only customers totalling 0
            // or less are pooled; their sum is never positive, so no pooled row is added and every
            // customer with a positive total gets its own row.
            double MaliatDarsadArzesheAfzoodeh = 0;
            double AvarezDarsadArzesheAfzoodeh = 0;
            // price10Less is the per-customer cut-off for pooling. sumPrice10Less is the running
            // pool total and is reused by both pooling passes.
            double price10Less = 0;
            double sumPrice10Less = 0;
            System.Data.DataTable dt6 = new System.Data.DataTable();
            // Only the first row of setting is read. If the table is empty, the defaults above
            // stay in force.
            dt6 = DBManagement.MainAction.PublicSelect(@"select mfMinPrice,ArzesheAfzoodehMaliatPercent,ArzesheAfzoodehAvarezPercent from setting");
            if (dt6.Rows.Count > 0)
            {
                if (dt6.Rows[0]["ArzesheAfzoodehMaliatPercent"] != DBNull.Value)
                {
                    if (dt6.Rows[0]["ArzesheAfzoodehMaliatPercent"].ToString() != string.Empty)
                        MaliatDarsadArzesheAfzoodeh = Convert.ToDouble(dt6.Rows[0]["ArzesheAfzoodehMaliatPercent"]);
                }
                if (dt6.Rows[0]["ArzesheAfzoodehAvarezPercent"] != DBNull.Value)
                {
                    if (dt6.Rows[0]["ArzesheAfzoodehAvarezPercent"].ToString() != string.Empty)
                        AvarezDarsadArzesheAfzoodeh = Convert.ToDouble(dt6.Rows[0]["ArzesheAfzoodehAvarezPercent"]);
                }
                if (dt6.Rows[0]["mfMinPrice"] != DBNull.Value)
                {
                    if (dt6.Rows[0]["mfMinPrice"].ToString() != string.Empty)
                        price10Less = Convert.ToDouble(dt6.Rows[0]["mfMinPrice"]);
                }
            }
            // Reset before each listed row in passes three and four.
            int custNameType = 0;

            // Shown for the whole run and hidden only at the end of the method.
            progressBar1.Visible = true;
            System.Data.DataTable dtC = new System.Data.DataTable();
            // Lists every customer with at least one return factor in the range, whatever the
            // customer type. The type filters are applied per customer in the queries that follow.
            dtC = DBManagement.MainAction.PublicSelect(@"select distinct(ftrcustomerCode) as custCode from SaleMBBackFactor where SaleMBBackFactor.ftrDate > = '" + fromDate + "' and SaleMBBackFactor.ftrDate <= '" + toDate + "'");
            if (dtC.Rows.Count > 0)
            {
                // Value runs from 0 to count-1 in each pass, and Maximum is set again before the
                // next pass.
                progressBar1.Maximum = dtC.Rows.Count;
                for (int d = 0; d < dtC.Rows.Count; d++)
                {
                    progressBar1.Value = d;

                    System.Data.DataTable dt2 = new System.Data.DataTable();
                    // Pass one covers tax-free lines (afpercent = 0) of 'haqiqi' or 'tajmiee'
                    // customers. Because results are grouped by totalPrice3 and ftrdate as well as
                    // customer fields, one customer can return several partial sums. The inner
                    // joins drop any customer missing a province, city or product match, so such a
                    // customer yields no rows here or in the later passes.
                    dt2 = DBManagement.MainAction.PublicSelect(@"select sum(SaleMBBackFactorOrders.totalPrice2) as totalPrice,SaleMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  SaleMBBackFactor inner join customerInformation on customerInformation.custInfoCode = SaleMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join SaleMBBackFactorOrders on SaleMBBackFactor.ftrcode = SaleMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = SaleMBBackFactorOrders.FtrOdrProductCode  where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') and SaleMBBackFactorOrders.afpercent = 0 and SaleMBBackFactor.ftrDate >= '" + fromDate + "' and SaleMBBackFactor.ftrDate <= '" + toDate + "' and SaleMBBackFactor.ftrCustomerCode = " + dtC.Rows[d]["custCode"] + " GROUP BY  SaleMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate ");
                    // Empty when the customer is of another type or has no tax-free return lines
                    // in the range; that customer adds nothing to the pool.
                    if (dt2.Rows.Count > 0)
                    {
                        long priceSum = 0;
                        long maliatDarsad = 0;
                        long avarezDarsad = 0;
                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {

                            // Each partial sum is rounded to a whole number by Convert.ToInt64
                            // before it is added, so the total is a sum of rounded parts.
                            priceSum += Convert.ToInt64(dt2.Rows[i]["totalPrice"]);
                            avarezDarsad += Convert.ToInt64((AvarezDarsadArzesheAfzoodeh * Convert.ToDouble(dt2.Rows[i]["totalPrice"])) / 100);
                            maliatDarsad += Convert.ToInt64((MaliatDarsadArzesheAfzoodeh * Convert.ToDouble(dt2.Rows[i]["totalPrice"])) / 100);
                        }
                        // The boundary is inclusive. With a threshold of 5,000,000, a customer
                        // totalling exactly 5,000,000 is pooled, while one totalling 5,000,001 is
                        // left for pass three.
                        if (priceSum <= price10Less)
                        {
                            sumPrice10Less += priceSum;
                        }
                    }


                }
                // A pooled row is added only when at least one customer contributed a positive
                // amount.
                if (sumPrice10Less > 0)
                {
                    DataRow dr = dt4.NewRow();
                    // "-1" marks a pooled row; listed customer rows use "0".
                    dr["sarjam"] = "-1";
                    // productName and productTypeCode are form fields. Pooled rows use productType
                    // 0, while listed rows use productTypeCode.
                    dr["productName"] = productName;
                    dr["productType"] = 0;
                    dr["totalPrice"] = sumPrice10Less;
                    // The tax-free pool carries no value-added tax or levy.
                    dr["afMaliat"] = 0;
                    dr["afAvarez"] = 0;
                    dr["maliatMaksoore"] = 0;
                    dr["postalcode"] = "";
                    dr["pishNo"] = "";
                    dr["tel"] = "";
                    dr["address"] = "";
                    dr["customerName"] = "";
                    // Pooled rows always get customerType 1 and kharidType 7, with every
                    // identifying field blank and province and city set to 0.
                    dr["customerType"] = 1;
                    dr["economicCode"] = "";
                    dr["customerFamilyCompany"] = "";
                    dr["melliCode"] = "";
                    dr["kharidType"] = 7;
                    dr["ostanCode"] = 0;
                    dr["cityCode"] = 0;
                    dr["factorCode"] = "";
                    dr["factorDate"] = "";
                    dr["customerCode"] = 0;
                    dt4.Rows.Add(dr);
                }
                // Reset so the taxable pool does not include the tax-free totals gathered above.
                sumPrice10Less = 0;
                progressBar1.Maximum = dtC.Rows.Count;
                for (int d = 0; d < dtC.Rows.Count; d++)
                {
                    progressBar1.Value = d;

                    System.Data.DataTable dt2 = new System.Data.DataTable();
                    // Pass two uses the same query as pass one, but with afPercent > 0, so it
                    // pools the same small customers' taxable lines.
                    dt2 = DBManagement.MainAction.PublicSelect(@"select sum(SaleMBBackFactorOrders.totalPrice2) as totalPrice,SaleMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  SaleMBBackFactor inner join customerInformation on customerInformation.custInfoCode = SaleMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join SaleMBBackFactorOrders on SaleMBBackFactor.ftrcode = SaleMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = SaleMBBackFactorOrders.FtrOdrProductCode  where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') and SaleMBBackFactorOrders.afPercent>0 and SaleMBBackFactor.ftrDate >= '" + fromDate + "' and SaleMBBackFactor.ftrDate <= '" + toDate + "' and SaleMBBackFactor.ftrCustomerCode = " + dtC.Rows[d]["custCode"] + " GROUP BY  SaleMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate ");
                    if (dt2.Rows.Count > 0)
                    {
                        long priceSum = 0;
                        long maliatDarsad = 0;
                        long avarezDarsad = 0;
                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {

                            priceSum += Convert.ToInt64(dt2.Rows[i]["totalPrice"]);
                            avarezDarsad += Convert.ToInt64((AvarezDarsadArzesheAfzoodeh * Convert.ToDouble(dt2.Rows[i]["totalPrice"])) / 100);
                            maliatDarsad += Convert.ToInt64((MaliatDarsadArzesheAfzoodeh * Convert.ToDouble(dt2.Rows[i]["totalPrice"])) / 100);
                        }
                        // The threshold is tested separately for each kind of line. With a
                        // threshold of 1,000,000, a customer with 400,000 tax-free and 1,500,000
                        // taxable is pooled here only for the tax-free part, and is listed in pass
                        // four for the taxable part.
                        if (priceSum <= price10Less)
                        {
                            sumPrice10Less += priceSum;
                        }
                    }


                }
                if (sumPrice10Less > 0)
                {
                    DataRow dr = dt4.NewRow();
                    dr["sarjam"] = "-1";
                    dr["productName"] = productName;
                    dr["productType"] = 0;
                    dr["totalPrice"] = sumPrice10Less;
                    // Tax on the pool is computed once, on the pooled total: 6% of 2,500,000 gives
                    // 150,000. Convert.ToInt64 rounds a .5 result to the nearest even number.
                    dr["afMaliat"] = Convert.ToInt64((MaliatDarsadArzesheAfzoodeh * Convert.ToDouble(sumPrice10Less)) / 100);
                    dr["afAvarez"] = Convert.ToInt64((AvarezDarsadArzesheAfzoodeh * Convert.ToDouble(sumPrice10Less)) / 100);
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
                    dr["factorCode"] = "";
                    dr["factorDate"] = "";
                    dr["customerCode"] = 0;
                    dt4.Rows.Add(dr);
                }
            }
            // dtC is read again with the identical query, so passes three and four run even when
            // the first read found no customers.
            progressBar1.Visible = true;
            dtC = DBManagement.MainAction.PublicSelect(@"select distinct(ftrcustomerCode) as custCode from SaleMBBackFactor where SaleMBBackFactor.ftrDate > = '" + fromDate + "' and SaleMBBackFactor.ftrDate <= '" + toDate + "'");
            if (dtC.Rows.Count > 0)
            {
                progressBar1.Maximum = dtC.Rows.Count;
                for (int d = 0; d < dtC.Rows.Count; d++)
                {
                    progressBar1.Value = d;

                    System.Data.DataTable dt2 = new System.Data.DataTable();
                    // Pass three drops the customer-type filter and adds custinfoCode and
                    // custInfoKharidarTypeCode to the select and the group list. Its per-customer
                    // tax-free total therefore matches pass one for 'haqiqi' and 'tajmiee'
                    // customers.
                    dt2 = DBManagement.MainAction.PublicSelect(@"select sum(SaleMBBackFactorOrders.totalPrice2) as totalPrice,SaleMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  SaleMBBackFactor inner join customerInformation on customerInformation.custInfoCode = SaleMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join SaleMBBackFactorOrders on SaleMBBackFactor.ftrcode = SaleMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = SaleMBBackFactorOrders.FtrOdrProductCode  where SaleMBBackFactorOrders.afpercent = 0 and SaleMBBackFactor.ftrDate >= '" + fromDate + "' and SaleMBBackFactor.ftrDate <= '" + toDate + "' and SaleMBBackFactor.ftrCustomerCode = " + dtC.Rows[d]["custCode"] + " GROUP BY  SaleMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode ");
                    if (dt2.Rows.Count > 0)
                    {
                        long priceSum = 0;
                        // Only the total is needed because tax-free rows carry zero tax.
                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {

                            priceSum += Convert.ToInt64(dt2.Rows[i]["totalPrice"]);
                        }
                        // This test is the exact opposite of the pooling test. A 'haqiqi' or
                        // 'tajmiee' total above price10Less is listed here; every other type is
                        // listed whatever the amount. The type is read from the first row because
                        // all rows belong to one customer.
                        if (priceSum > price10Less || (dt2.Rows[0]["custInfoType"].ToString() != "haqiqi" && dt2.Rows[0]["custInfoType"].ToString() != "tajmiee"))
                        {
                            DataRow dr = dt4.NewRow();
                            // Listed row: sarjam "0", taxes 0, and productType taken from the
                            // form's productTypeCode.
                            dr["sarjam"] = "0";
                            dr["productName"] = productName;
                            dr["productType"] = productTypeCode;
                            dr["totalPrice"] = priceSum;
                            dr["afMaliat"] = 0;
                            dr["afAvarez"] = 0;
                            dr["maliatMaksoore"] = 0;
                            // Only a value that is exactly one space is treated as empty. Any
                            // other text, including longer whitespace, is copied unchanged into
                            // postalcode.
                            if (dt2.Rows[0]["custInfoRegionCode"].ToString() == " ")
                            {
                                address = "";
                            }
                            else
                            {
                                address = dt2.Rows[0]["custInfoRegionCode"].ToString();
                            }

                            dr["postalcode"] = address;
                            dr["pishNo"] = dt2.Rows[0]["custInfoPishNo"];
                            // DataRow lookup by name falls back to a case-insensitive match, so
                            // "custInfotel" resolves to the selected custInfoTel column. The same
                            // holds for "custInfotype" and "cityCode" below.
                            dr["tel"] = dt2.Rows[0]["custInfotel"];
                            dr["address"] = dt2.Rows[0]["custInfoAddress"];
                            dr["customerName"] = dt2.Rows[0]["custInfoName"];
                            dr["customerCode"] = dt2.Rows[0]["custInfoCode"];
                            // Only 'haqiqi' maps to 1 and 'hoquqi' to 2. 'tajmiee', an empty value
                            // or any other text leaves 0.
                            custNameType = 0;
                            if (dt2.Rows[0]["custInfoType"].ToString() == string.Empty)
                            {
                                custNameType = 0;
                            }
                            else
                            {
                                if (dt2.Rows[0]["custInfoType"].ToString() == "haqiqi")
                                {
                                    custNameType = 1;
                                }
                                if (dt2.Rows[0]["custInfoType"].ToString() == "hoquqi")
                                {
                                    custNameType = 2;
                                }

                            }
                            dr["customerType"] = custNameType;
                            dr["economicCode"] = dt2.Rows[0]["custInfoEconomicCode"];
                            // Family and company are joined with a space, then trimmed: a family
                            // "X" with an empty company gives "X".
                            dr["customerFamilyCompany"] = (dt2.Rows[0]["custInfoFamily"].ToString() + " " + dt2.Rows[0]["custInfoCompany"].ToString()).Trim();
                            if (dt2.Rows[0]["custInfotype"].ToString() == "haqiqi")
                            {
                                // For 'haqiqi' customers, a national code exactly nine characters
                                // long (measured before trimming) gets a leading "0"; for example
                                // "123456789" becomes "0123456789". Other lengths are only
                                // trimmed.
                                if (dt2.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                {
                                    dr["melliCode"] = "0" + dt2.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                                else
                                {
                                    dr["melliCode"] = dt2.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                // Customers of any type other than 'haqiqi' use
                                // custInfoShenasehMelli instead.
                                dr["melliCode"] = dt2.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                            }
                            // kharidType, province and city come straight from the customer
                            // record, unlike the fixed values used on pooled rows.
                            dr["kharidType"] = dt2.Rows[0]["custInfoKharidarTypeCode"];
                            dr["ostanCode"] = dt2.Rows[0]["ostanCode"];
                            dr["cityCode"] = dt2.Rows[0]["cityCode"];
                            // Left blank because each row totals all of a customer's factors in
                            // the range, not one factor.
                            dr["factorCode"] = "";
                            dr["factorDate"] = "";
                            dt4.Rows.Add(dr);
                        }


                    }


                }
                progressBar1.Maximum = dtC.Rows.Count;
                for (int d = 0; d < dtC.Rows.Count; d++)
                {
                    progressBar1.Value = d;

                    System.Data.DataTable dt2 = new System.Data.DataTable();
                    // Pass four uses the same query as pass three, but with afpercent > 0, and
                    // lists the taxable totals that pass two did not pool.
                    dt2 = DBManagement.MainAction.PublicSelect(@"select sum(SaleMBBackFactorOrders.totalPrice2) as totalPrice,SaleMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  SaleMBBackFactor inner join customerInformation on customerInformation.custInfoCode = SaleMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join SaleMBBackFactorOrders on SaleMBBackFactor.ftrcode = SaleMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = SaleMBBackFactorOrders.FtrOdrProductCode  where SaleMBBackFactorOrders.afpercent > 0 and SaleMBBackFactor.ftrDate >= '" + fromDate + "' and SaleMBBackFactor.ftrDate <= '" + toDate + "' and SaleMBBackFactor.ftrCustomerCode = " + dtC.Rows[d]["custCode"] + " GROUP BY  SaleMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode ");
                    if (dt2.Rows.Count > 0)
                    {
                        long priceSum = 0;
                        long maliatDarsad = 0;
                        long avarezDarsad = 0;
                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {

                            // Tax is rounded per partial sum and then added. At 10%, a partial sum
                            // of 1,000,005 gives 100,000.5, which Convert.ToInt64 rounds to the
                            // even 100,000, so the result can differ slightly from the tax on the
                            // whole total.
                            priceSum += Convert.ToInt64(dt2.Rows[i]["totalPrice"]);
                            avarezDarsad += Convert.ToInt64((AvarezDarsadArzesheAfzoodeh * Convert.ToDouble(dt2.Rows[i]["totalPrice"])) / 100);
                            maliatDarsad += Convert.ToInt64((MaliatDarsadArzesheAfzoodeh * Convert.ToDouble(dt2.Rows[i]["totalPrice"])) / 100);
                        }
                        // Same opposite-of-pooling test as pass three, applied to taxable totals.
                        if (priceSum > price10Less || (dt2.Rows[0]["custInfoType"].ToString() != "haqiqi" && dt2.Rows[0]["custInfoType"].ToString() != "tajmiee"))
                        {
                            DataRow dr = dt4.NewRow();
                            dr["sarjam"] = "0";
                            dr["productName"] = productName;
                            dr["productType"] = productTypeCode;
                            dr["totalPrice"] = priceSum;
                            // Unlike the pooled taxable row, these taxes are the per-line rounded
                            // sums built above.
                            dr["afMaliat"] = maliatDarsad;
                            dr["afAvarez"] = avarezDarsad;
                            dr["maliatMaksoore"] = 0;
                            if (dt2.Rows[0]["custInfoRegionCode"].ToString() == " ")
                            {
                                address = "";
                            }
                            else
                            {
                                address = dt2.Rows[0]["custInfoRegionCode"].ToString();
                            }

                            dr["postalcode"] = address;
                            dr["pishNo"] = dt2.Rows[0]["custInfoPishNo"];
                            dr["tel"] = dt2.Rows[0]["custInfotel"];
                            dr["address"] = dt2.Rows[0]["custInfoAddress"];
                            dr["customerName"] = dt2.Rows[0]["custInfoName"];
                            dr["customerCode"] = dt2.Rows[0]["custInfoCode"];
                            custNameType = 0;
                            if (dt2.Rows[0]["custInfoType"].ToString() == string.Empty)
                            {
                                custNameType = 0;
                            }
                            else
                            {
                                if (dt2.Rows[0]["custInfoType"].ToString() == "haqiqi")
                                {
                                    custNameType = 1;
                                }
                                if (dt2.Rows[0]["custInfoType"].ToString() == "hoquqi")
                                {
                                    custNameType = 2;
                                }

                            }
                            dr["customerType"] = custNameType;
                            dr["economicCode"] = dt2.Rows[0]["custInfoEconomicCode"];
                            dr["customerFamilyCompany"] = (dt2.Rows[0]["custInfoFamily"].ToString() + " " + dt2.Rows[0]["custInfoCompany"].ToString()).Trim();
                            if (dt2.Rows[0]["custInfotype"].ToString() == "haqiqi")
                            {
                                if (dt2.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                {
                                    dr["melliCode"] = "0" + dt2.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                                else
                                {
                                    dr["melliCode"] = dt2.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                dr["melliCode"] = dt2.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                            }
                            dr["kharidType"] = dt2.Rows[0]["custInfoKharidarTypeCode"];
                            dr["ostanCode"] = dt2.Rows[0]["ostanCode"];
                            dr["cityCode"] = dt2.Rows[0]["cityCode"];
                            dr["factorCode"] = "";
                            dr["factorDate"] = "";
                            dt4.Rows.Add(dr);
                        }


                    }


                }
            }
            // label1.Tag holds the running grand total as a number. It is reset so a second run
            // does not add to the previous result.
            label1.Tag = "0";
            if (dt4.Rows.Count > 0)
            {
                grid4.Rows.Clear();
                progressBar1.Maximum = dt4.Rows.Count;
                // Adds that many blank rows at once; the loop then fills them by index, matching
                // dt4 row i to grid row i.
                grid4.Rows.Add(dt4.Rows.Count);
                label1.Tag = "0";
                for (int i = 0; i < dt4.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    grid4["name4", i].Value = dt4.Rows[i]["productName"];
                    // The raw number goes in Tag and the Class1.money text goes in Value. The
                    // search box matches against this Tag, so entered digits are compared with the
                    // unformatted number.
                    grid4["price4", i].Tag = dt4.Rows[i]["totalPrice"];
                    // The total includes pooled and listed rows of both kinds. The double price is
                    // rounded by Convert.ToInt64 before it is added.
                    label1.Tag = Convert.ToInt64(label1.Tag) + Convert.ToInt64(dt4.Rows[i]["totalPrice"]);
                    grid4["price4", i].Value = Class1.money(dt4.Rows[i]["totalPrice"].ToString());
                    // Tax columns are stored as doubles, so they are rounded here for both the Tag
                    // and the formatted text.
                    grid4["maliat4", i].Tag = Math.Round(Convert.ToDouble(dt4.Rows[i]["afMaliat"]));
                    grid4["maliat4", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt4.Rows[i]["afMaliat"])).ToString());
                    grid4["avarez4", i].Tag = Math.Round(Convert.ToDouble(dt4.Rows[i]["afAvarez"]));
                    grid4["avarez4", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt4.Rows[i]["afAvarez"])).ToString());
                    grid4["maliatMaksoore4", i].Tag = Math.Round(Convert.ToDouble(dt4.Rows[i]["maliatMaksoore"]));
                    grid4["maliatMaksoore4", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt4.Rows[i]["maliatMaksoore"])).ToString());
                    grid4["customerType4", i].Value = dt4.Rows[i]["customerType"];
                    grid4["postalCode4", i].Value = dt4.Rows[i]["postalCode"];
                    grid4["telPishNo4", i].Value = dt4.Rows[i]["pishNo"];
                    grid4["tel4", i].Value = dt4.Rows[i]["tel"];
                    grid4["address4", i].Value = dt4.Rows[i]["address"];
                    grid4["buyerName4", i].Value = dt4.Rows[i]["customerName"];
                    grid4["buyerFamily4", i].Value = dt4.Rows[i]["customerFamilyCompany"];
                    grid4["eqtesadiCode4", i].Value = dt4.Rows[i]["economicCode"];
                    grid4["melliCode4", i].Value = dt4.Rows[i]["melliCode"];
                    grid4["buyerType4", i].Value = dt4.Rows[i]["kharidType"];
                    grid4["ostanCode4", i].Value = dt4.Rows[i]["ostanCode"];
                    grid4["cityCode4", i].Value = dt4.Rows[i]["cityCode"];
                    grid4["factorNo4", i].Value = dt4.Rows[i]["factorCode"];
                    grid4["factorDate4", i].Value = dt4.Rows[i]["factorDate"];
                    grid4["productType4", i].Value = dt4.Rows[i]["productType"];
                    grid4["customerCode4", i].Value = dt4.Rows[i]["customerCode"];
                }
            }
            // Shows the grand total even when no rows were found, in which case the Tag is still
            // "0".
            label1.Text = "جمع برگشت از فروش : " + Class1.money(label1.Tag.ToString());
            // Called whether or not any rows were produced.
            Class1.SuccessMessage();
            progressBar1.Visible = false;
        }
        private void toolStripButton18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for Yes/No confirmation, with a right-aligned dialog and Yes as the default button;
        /// DoActionUIDBForoosh runs only if the user answers Yes.
        /// </summary>
        private void toolStripButton25_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                DoActionUIDBForoosh();
            }
        }

        /// <summary>
        /// Filters grid4 as the user types by hiding rows rather than removing them, so clearing
        /// the box restores every row.
        /// </summary>
        private void toolStripTextBox2_TextChanged(object sender, EventArgs e)
        {
            // An empty box makes all rows visible again.
            if (toolStripTextBox2.Text == string.Empty)
            {
                for (int i = 0; i < grid4.Rows.Count; i++)
                {
                    grid4.Rows[i].Visible = true;
                }
            }
            else
            {
                // Triggered only when the last typed character is the Persian yeh, but Replace
                // then converts every occurrence in the box to the Arabic yeh form.
                if (toolStripTextBox2.Text.Substring(toolStripTextBox2.Text.Length - 1, 1) == "ی")
                {
                    // Assigning Text raises TextChanged again. The nested call finds no trailing
                    // Persian yeh, so it filters and returns without looping, and the outer call
                    // then filters again with the same text.
                    toolStripTextBox2.Text = toolStripTextBox2.Text.Replace("ی", "ي");
                    // Moves the caret back to the end of the text after it was replaced.
                    toolStripTextBox2.Select(toolStripTextBox2.Text.Length, 1);
                }
                for (int j = 0; j < grid4.Rows.Count; j++)
                {
                    // A row stays visible if the trimmed text appears in the buyer name, the buyer
                    // family, or the raw price held in the price cell's Tag. The comparison is
                    // case-sensitive. Pooled rows have empty name fields, so they match only on
                    // price.
                    if (!grid4["buyerName4", j].Value.ToString().Contains(toolStripTextBox2.Text.Trim()) &&
                        !grid4["buyerFamily4", j].Value.ToString().Contains(toolStripTextBox2.Text.Trim()) &&
                        !grid4["price4", j].Tag.ToString().Contains(toolStripTextBox2.Text.Trim()))
                    {
                        grid4.Rows[j].Visible = false;

                    }
                    else
                    {
                        grid4.Rows[j].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Hands the grid, including any rows hidden by the search box, to Class1.ExportToExcel.
        /// </summary>
        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid4);
        }
    }
}
