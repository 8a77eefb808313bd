/*
 * Builds the purchase rows of a report on the MF2 form from buy invoices dated between date1 and
 * date2, shows them in grid3 with a running total, and handles the grid's search box, export and a
 * confirmed follow-up action. The main button handler first reads two tax percentages and a
 * minimum amount from the setting table. It then walks the list of suppliers with invoices in the
 * range four times: twice to pool the small totals of haqiqi and tajmiee suppliers into summary
 * rows, and twice to itemize the rest. Each pass splits order lines by whether afpercent is zero
 * or positive, so lines without a rate carry no tax and lines with one carry percentages of their
 * total. All rows collect in one DataTable before grid3 and label1.Tag are filled from it, and the
 * search filter and export then work on whatever grid3 holds.
 */
namespace Public.MoamelatFasli
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;    
    using System.Data;
    using Public.DBManagement;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public partial class MF2 : Form
    {
        #region Methods

        /// <summary>
        /// Rebuilds the grid from scratch on each click. Rows land in dtResult in a fixed order:
        /// the pooled row without tax, the pooled row with tax (each only when present), then
        /// itemized suppliers without tax and with tax, each in the order the supplier query
        /// returns them. productName, productTypeCode, date1 and date2 are form fields that are
        /// read here, never set.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // Reused for each itemized row to hold the postal code taken from custInfoRegionCode.
            string customerAddress = string.Empty;
            grid3.Rows.Clear();

            // A null date becomes an empty string, and each single quote is doubled so it stays
            // inside the quoted SQL literal it is pasted into. These two strings bound every query
            // below and are compared as text against ftrDate.
            string safeDate1 = (date1 ?? string.Empty).Replace("'", "''");
            string safeDate2 = (date2 ?? string.Empty).Replace("'", "''");

            // Collects every output row before the grid is touched. The columns are typed, so
            // values assigned below are stored as these types; totalPrice is a double even though
            // the totals are summed as Int64.
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("productName", typeof(string));
            dtResult.Columns.Add("productType", typeof(int));
            dtResult.Columns.Add("totalPrice", typeof(double));
            dtResult.Columns.Add("afMaliat", typeof(double));
            dtResult.Columns.Add("afAvarez", typeof(double));
            dtResult.Columns.Add("maliatMaksoore", typeof(double));
            dtResult.Columns.Add("customerType", typeof(int));
            dtResult.Columns.Add("postalCode", typeof(string));
            dtResult.Columns.Add("pishNo", typeof(string));
            dtResult.Columns.Add("tel", typeof(string));
            dtResult.Columns.Add("address", typeof(string));
            dtResult.Columns.Add("customerName", typeof(string));
            dtResult.Columns.Add("economicCode", typeof(string));
            dtResult.Columns.Add("customerFamilyCompany", typeof(string));
            dtResult.Columns.Add("melliCode", typeof(string));
            dtResult.Columns.Add("kharidType", typeof(int));
            dtResult.Columns.Add("ostanCode", typeof(long));
            dtResult.Columns.Add("cityCode", typeof(long));
            dtResult.Columns.Add("factorCode", typeof(string));
            dtResult.Columns.Add("factorDate", typeof(string));
            dtResult.Columns.Add("KharidarType1Code", typeof(long));
            dtResult.Columns.Add("sarjam", typeof(string));
            dtResult.Columns.Add("customerCode", typeof(long));

            #region Arzeshe Afzoode

            // These defaults hold when the setting row is missing or a field is null or empty:
            // both percentages at 0 give zero tax, and mfMinPrice at 0 pools only suppliers whose
            // total is not positive. arzeshAfzodehGhabeleAhraz accumulates the pooled amount
            // across suppliers.
            double ArzesheAfzoodehMaliat = 0, ArzesheAfzoodehAvarez = 0, mfMinPrice = 0, arzeshAfzodehGhabeleAhraz = 0;
            DataTable dt0 = new DataTable();
            // Only the first row of setting is read; any further rows are ignored.
            dt0 = MainAction.PublicSelect("select mfMinPrice,ArzesheAfzoodehMaliatPercent,ArzesheAfzoodehAvarezPercent from setting");
            if (dt0.Rows.Count > 0)
            {
                if (dt0.Rows[0]["ArzesheAfzoodehMaliatPercent"] != DBNull.Value)
                {
                    if (dt0.Rows[0]["ArzesheAfzoodehMaliatPercent"].ToString() != string.Empty)
                    {
                        ArzesheAfzoodehMaliat = Convert.ToDouble(dt0.Rows[0]["ArzesheAfzoodehMaliatPercent"]);
                    }
                }
                if (dt0.Rows[0]["ArzesheAfzoodehAvarezPercent"] != DBNull.Value)
                {
                    if (dt0.Rows[0]["ArzesheAfzoodehAvarezPercent"].ToString() != string.Empty)
                    {
                        ArzesheAfzoodehAvarez = Convert.ToDouble(dt0.Rows[0]["ArzesheAfzoodehAvarezPercent"]);
                    }
                }
                if (dt0.Rows[0]["mfMinPrice"] != DBNull.Value)
                {
                    if (dt0.Rows[0]["mfMinPrice"].ToString() != string.Empty)
                    {
                        mfMinPrice = Convert.ToDouble(dt0.Rows[0]["mfMinPrice"]);
                    }
                }

            }
            #endregion

            // Declared outside the supplier loops; each supplier row sets it from 0 again.
            int CustInfoTypeCode = 0;
            //خرید تحویل
            progressBar1.Visible = true;
            DataTable dt1 = new DataTable();
            // Lists each supplier code once that has at least one invoice in the range, whatever
            // its type; the per-supplier queries below do the type and rate filtering.
            dt1 = MainAction.PublicSelect("select distinct(ftrcustomerCode) as custCode from buyfactor where buyFactor.ftrDate > = '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "'");
            if (dt1.Rows.Count > 0)
            {
                // The bar counts suppliers, and Value runs from 0 to one less than that count.
                progressBar1.Maximum = dt1.Rows.Count;

                #region Arzeshe Afzoode kharide tahvil
                //Arzesh afzoode kharid
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dt2 = new DataTable();
                    // Sums totalPrice2 over this supplier's order lines with afpercent 0, for
                    // haqiqi and tajmiee suppliers only. Because the GROUP BY includes totalPrice3
                    // and ftrdate, one supplier can yield several rows, which the inner loop adds
                    // up. The inner joins leave out lines whose supplier has no matching province
                    // or city, or whose product is absent from ProductIdentification. The supplier
                    // code is pasted in unquoted, as a number.
                    dt2 = MainAction.PublicSelect("select sum(buyFactorOrders.totalPrice2) as totalPrice,buyFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily " +
                  ",customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli" +
                  ",customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode" +
                  ",customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress " +
                  " ,customersOstan.code as ostanCode ,customersCity.code as citycode from " +
                  " buyfactor inner join customerInformation on customerInformation.custInfoCode = buyFactor.ftrCustomerCode " +
                  " inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK" +
                  " inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK" +
                  " inner join buyFactorOrders on buyFactor.ftrcode = buyFactorOrders.ftrOdrFactorCode" +
                      " inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = buyFactorOrders.FtrOdrProductCode" +
                  " where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') " +

                  "and buyFactorOrders.afpercent = 0 " +
                      "and buyFactor.ftrDate >= '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "'" +
                  " and buyFactor.ftrCustomerCode = " + dt1.Rows[i]["custCode"].ToString() + " " +
                  " GROUP BY  buyFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily,  " +
                  " CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli,  " +
                  "CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode,  CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  " +
                  "CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate ");
                    // No rows means the supplier is of another type or had no zero-rate lines in
                    // the range, so it adds nothing to the pool.
                    if (dt2.Rows.Count > 0)
                    {
                        // Totals restart for each supplier, so the threshold test below compares
                        // one supplier's sum, not a running sum across suppliers.
                        Int64 totalPrice = 0, totalAfAvarez = 0, totalAfMaliat = 0;
                        for (int k = 0; k < dt2.Rows.Count; k++)
                        {
                            totalPrice = totalPrice + Convert.ToInt64(dt2.Rows[k]["totalPrice"]);
                            totalAfAvarez = totalAfAvarez + Convert.ToInt64((ArzesheAfzoodehAvarez * Convert.ToDouble(dt2.Rows[k]["totalPrice"]) / 100));
                            totalAfMaliat = totalAfMaliat + Convert.ToInt64((ArzesheAfzoodehMaliat * Convert.ToDouble(dt2.Rows[k]["totalPrice"]) / 100));
                        }
                        // A supplier whose combined total is at or under mfMinPrice is pooled
                        // rather than itemized. With mfMinPrice 5,000,000, suppliers at 3,000,000
                        // and 1,500,000 pool to 4,500,000, while one at 7,000,000 is skipped here
                        // and itemized later.
                        if (totalPrice <= mfMinPrice)
                        {
                            arzeshAfzodehGhabeleAhraz = arzeshAfzodehGhabeleAhraz + totalPrice;
                        }
                    }
                }
                // One summary row is written only when something was pooled; it stands for all the
                // small suppliers together, so every customer field is blank or 0.
                if (arzeshAfzodehGhabeleAhraz > 0)
                {
                    DataRow dt = dtResult.NewRow();
                    // sarjam "-1" marks a pooled row; itemized rows use "0".
                    dt["sarjam"] = "-1";
                    dt["productName"] = productName;
                    // Pooled rows get product type 0, while itemized rows take productTypeCode.
                    dt["productType"] = 0;
                    dt["totalPrice"] = arzeshAfzodehGhabeleAhraz;
                    // Only zero-rate lines were pooled in this pass, so this row carries no tax
                    // amounts.
                    dt["afMaliat"] = 0;
                    dt["afAvarez"] = 0;
                    dt["maliatMaksoore"] = 0;
                    dt["postalcode"] = "";
                    dt["pishNo"] = "";
                    dt["tel"] = "";
                    dt["address"] = "";
                    dt["customerName"] = "";
                    // customerType 1 is the same code that itemized haqiqi suppliers get.
                    dt["customerType"] = 1;
                    dt["economicCode"] = "";
                    dt["customerFamilyCompany"] = "";
                    dt["melliCode"] = "";
                    // kharidType is fixed at 7 here, whereas itemized rows copy
                    // custInfoKharidarTypeCode.
                    dt["kharidType"] = 7;
                    dt["ostanCode"] = 0;
                    dt["cityCode"] = 0;
                    dt["factorCode"] = "";
                    dt["factorDate"] = "";
                    dt["customerCode"] = 0;
                    dtResult.Rows.Add(dt);
                }
                #endregion

                #region Arzeshe Afzoode kharide Az Tolidkonande
                // Second pass over the same supplier list, this time over lines with a positive
                // afpercent; the pool total is reset just above so the two pooled rows stay
                // separate.
                progressBar1.Maximum = dt1.Rows.Count;

                //Arzesh afzoode kharid az arzesh afzoode_Tolidkonande
                arzeshAfzodehGhabeleAhraz = 0;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dt2 = new DataTable();
                    // Same query as the first pass except that it takes lines with afPercent>0.
                    dt2 = MainAction.PublicSelect("select sum(buyFactorOrders.totalPrice2) as totalPrice,buyFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily " +
                  ",customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli" +
                  ",customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode" +
                  ",customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress " +
                  " ,customersOstan.code as ostanCode ,customersCity.code as citycode from " +
                  " buyfactor inner join customerInformation on customerInformation.custInfoCode = buyFactor.ftrCustomerCode " +
                  " inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK" +
                  " inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK" +
                  " inner join buyFactorOrders on buyFactor.ftrcode = buyFactorOrders.ftrOdrFactorCode" +
                      " inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = buyFactorOrders.FtrOdrProductCode" +
                  " where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') " +

                  "and buyfactorOrders.afPercent>0 " +
                      "and buyFactor.ftrDate >= '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "'" +
                  " and buyFactor.ftrCustomerCode = " + dt1.Rows[i]["custCode"].ToString() + " " +
                  " GROUP BY  buyFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily,  " +
                  " CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli,  " +
                  "CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode,  CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  " +
                  "CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate ");
                    if (dt2.Rows.Count > 0)
                    {
                        Int64 totalPrice = 0, totalAfAvarez = 0, totalAfMaliat = 0;
                        for (int k = 0; k < dt2.Rows.Count; k++)
                        {
                            totalPrice = totalPrice + Convert.ToInt64(dt2.Rows[k]["totalPrice"]);
                            totalAfAvarez = totalAfAvarez + Convert.ToInt64((ArzesheAfzoodehAvarez * Convert.ToDouble(dt2.Rows[k]["totalPrice"]) / 100));
                            totalAfMaliat = totalAfMaliat + Convert.ToInt64((ArzesheAfzoodehMaliat * Convert.ToDouble(dt2.Rows[k]["totalPrice"]) / 100));
                        }
                        // The test runs per supplier and per rate group, so a supplier can be
                        // pooled for its zero-rate lines and itemized for its taxed lines, since
                        // each test sees only its own total.
                        if (totalPrice <= mfMinPrice)
                        {
                            arzeshAfzodehGhabeleAhraz = arzeshAfzodehGhabeleAhraz + totalPrice;
                        }
                    }
                }
                // Written only when taxed lines were pooled; the customer fields are the same
                // blanks and zeros as in the zero-rate pooled row.
                if (arzeshAfzodehGhabeleAhraz > 0)
                {
                    DataRow dt = dtResult.NewRow();
                    dt["sarjam"] = "-1";
                    dt["productName"] = productName;
                    dt["productType"] = 0;
                    dt["totalPrice"] = arzeshAfzodehGhabeleAhraz;
                    // Tax on the pooled row comes from the pooled sum and is rounded once: a rate
                    // of 9 on a pool of 4,500,000 gives 405,000. Convert.ToInt64 rounds to the
                    // nearest whole number, with halves going to even.
                    dt["afMaliat"] = Convert.ToInt64(ArzesheAfzoodehMaliat * arzeshAfzodehGhabeleAhraz / 100);
                    dt["afAvarez"] = Convert.ToInt64(ArzesheAfzoodehAvarez * arzeshAfzodehGhabeleAhraz / 100);
                    dt["maliatMaksoore"] = 0;
                    dt["postalcode"] = "";
                    dt["pishNo"] = "";
                    dt["tel"] = "";
                    dt["address"] = "";
                    dt["customerName"] = "";
                    dt["customerType"] = 1;
                    dt["economicCode"] = "";
                    dt["customerFamilyCompany"] = "";
                    dt["melliCode"] = "";
                    dt["kharidType"] = 7;
                    dt["ostanCode"] = 0;
                    dt["cityCode"] = 0;
                    dt["factorCode"] = "";
                    dt["factorDate"] = "";
                    dt["customerCode"] = 0;
                    dtResult.Rows.Add(dt);
                }
                #endregion
            }
            //تا اینجا محاسبه مربوط به arzesheAfzode اتمام یافت

            //جزئیات خرید را ایجاد می کنیم
            progressBar1.Visible = true;
            // The supplier list is fetched again with the same range for the two itemizing passes.
            dt1 = MainAction.PublicSelect("select distinct(ftrcustomerCode) as custCode from buyfactor where buyFactor.ftrDate > = '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "'");
            if (dt1.Rows.Count > 0)
            {
                progressBar1.Maximum = dt1.Rows.Count;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dt2 = new DataTable();
                    // Unlike the pooling queries, this one has no type filter, so any supplier
                    // with zero-rate lines in the range is returned. It also selects custinfoCode
                    // and custInfoKharidarTypeCode, which the itemized row needs, and adds both to
                    // the GROUP BY.
                    dt2 = MainAction.PublicSelect("select sum(buyFactorOrders.totalPrice2) as totalPrice,buyFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily " +
                  ",customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli" +
                  ",customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode" +
                  ",customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress " +
                  " ,customersOstan.code as ostanCode ,customersCity.code as citycode from " +
                  " buyfactor inner join customerInformation on customerInformation.custInfoCode = buyFactor.ftrCustomerCode " +
                  " inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK" +
                  " inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK" +
                  " inner join buyFactorOrders on buyFactor.ftrcode = buyFactorOrders.ftrOdrFactorCode" +
                      " inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = buyFactorOrders.FtrOdrProductCode" +
                  "  where buyfactorOrders.afpercent = 0 " +
                      "and buyFactor.ftrDate >= '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "'" +
                  " and buyFactor.ftrCustomerCode = " + dt1.Rows[i]["custCode"].ToString() + " " +
                  " GROUP BY  buyFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily,  " +
                  " CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli,  " +
                  "CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode,  CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  " +
                  "CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode ");
                    if (dt2.Rows.Count > 0)
                    {
                        // Sums all group rows. The customer details below come from row 0, because
                        // each row carries the same supplier columns.
                        Int64 totalprice = 0;
                        for (int k = 0; k < dt2.Rows.Count; k++)
                        {
                            totalprice = totalprice + Convert.ToInt64(dt2.Rows[k]["totalPrice"]);
                        }
                        // The exact complement of the pooling test. A supplier of type haqiqi or
                        // tajmiee lands either in the pool or here, never in both; any other
                        // supplier lands here.
                        if (totalprice > mfMinPrice || (dt2.Rows[0]["custInfoType"].ToString() != "haqiqi" && dt2.Rows[0]["custInfoType"].ToString() != "tajmiee"))
                        {
                            DataRow dt = dtResult.NewRow();
                            dt["sarjam"] = "0";
                            dt["productName"] = productName;
                            dt["productType"] = productTypeCode;
                            dt["totalPrice"] = totalprice;
                            dt["afMaliat"] = 0;
                            dt["afAvarez"] = 0;
                            dt["maliatMaksoore"] = 0;
                            // A region code of exactly one space counts as no postal code; any
                            // other value, an empty string included, is copied as it is.
                            if (dt2.Rows[0]["custInfoRegionCode"].ToString() == " ")
                            {
                                customerAddress = "";
                            }
                            else
                            {
                                customerAddress = dt2.Rows[0]["custInfoRegionCode"].ToString();
                            }
                            dt["postalcode"] = customerAddress;
                            dt["pishNo"] = dt2.Rows[0]["custInfoPishNo"];
                            dt["tel"] = dt2.Rows[0]["custInfotel"];
                            dt["address"] = dt2.Rows[0]["custInfoAddress"];
                            dt["customerName"] = dt2.Rows[0]["custInfoName"];
                            dt["customerCode"] = dt2.Rows[0]["custInfoCode"];
                            // Empty maps to 0, haqiqi to 1 and hoquqi to 2. Any other value, such
                            // as tajmiee, also maps to 0.
                            CustInfoTypeCode = 0;
                            if (dt2.Rows[0]["custInfoType"].ToString() == string.Empty)
                            {
                                CustInfoTypeCode = 0;
                            }
                            else
                            {
                                if (dt2.Rows[0]["custInfoType"].ToString() == "haqiqi")
                                {
                                    CustInfoTypeCode = 1;
                                }
                                if (dt2.Rows[0]["custInfoType"].ToString() == "hoquqi")
                                {
                                    CustInfoTypeCode = 2;
                                }
                            }
                            dt["customerType"] = CustInfoTypeCode;
                            dt["economicCode"] = dt2.Rows[0]["custInfoEconomicCode"];
                            // Family and company are joined by one space and trimmed, so a person
                            // without a company gives just the family name and a row with neither
                            // gives an empty string.
                            dt["customerFamilyCompany"] = (dt2.Rows[0]["custInfoFamily"].ToString() + " " + dt2.Rows[0]["custInfoCompany"].ToString()).Trim();
                            // DataRow looks up column names without regard to case, so
                            // custInfotype reads the same column as custInfoType. Natural persons
                            // use custInfoMelliCode; every other type, tajmiee included, uses
                            // custInfoShenasehMelli.
                            if (dt2.Rows[0]["custInfotype"].ToString() == "haqiqi")
                            {
                                // A nine-character code gets a leading zero, so 123456789 becomes
                                // 0123456789. The length is measured before trimming, so a code
                                // with surrounding spaces is not padded.
                                if (dt2.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                {
                                    dt["melliCode"] = "0" + dt2.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                                else
                                {
                                    dt["melliCode"] = dt2.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                dt["melliCode"] = dt2.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                            }
                            // Copied straight from custInfoKharidarTypeCode into the long column.
                            dt["kharidType"] = dt2.Rows[0]["custInfoKharidarTypeCode"];
                            dt["ostanCode"] = dt2.Rows[0]["ostanCode"];
                            dt["cityCode"] = dt2.Rows[0]["cityCode"];
                            dt["factorCode"] = "";
                            dt["factorDate"] = "";
                            dtResult.Rows.Add(dt);
                        }
                    }
                }

                // Last pass: each supplier's lines with a positive afpercent that were not pooled.
                progressBar1.Maximum = dt1.Rows.Count;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dt2 = new DataTable();
                    // Same as the zero-rate itemizing query except that it takes lines with
                    // afpercent > 0.
                    dt2 = MainAction.PublicSelect("select sum(buyFactorOrders.totalPrice2) as totalPrice,buyFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily " +
                  ",customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli" +
                  ",customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode" +
                  ",customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress " +
                  " ,customersOstan.code as ostanCode ,customersCity.code as citycode from " +
                  " buyfactor inner join customerInformation on customerInformation.custInfoCode = buyFactor.ftrCustomerCode " +
                  " inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK" +
                  " inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK" +
                  " inner join buyFactorOrders on buyFactor.ftrcode = buyFactorOrders.ftrOdrFactorCode" +
                      " inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = buyFactorOrders.FtrOdrProductCode" +
                  "  where buyfactorOrders.afpercent > 0 " +
                      "and buyFactor.ftrDate >= '" + safeDate1 + "' and buyFactor.ftrDate <= '" + safeDate2 + "'" +
                  " and buyFactor.ftrCustomerCode = " + dt1.Rows[i]["custCode"].ToString() + " " +
                  " GROUP BY  buyFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily,  " +
                  " CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli,  " +
                  "CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode,  CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  " +
                  "CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode ");
                    if (dt2.Rows.Count > 0)
                    {
                        Int64 totalPrice = 0, totalAfAvarez = 0, totalAfMaliat = 0;
                        for (int k = 0; k < dt2.Rows.Count; k++)
                        {
                            totalPrice = totalPrice + Convert.ToInt64(dt2.Rows[k]["totalPrice"]);
                            // Here tax is rounded per group row and then summed, unlike on the
                            // pooled row: at a rate of 9, group sums of 1,000,005 and 2,000,005
                            // give 90,000.45 and 180,000.45, which round to 90,000 and 180,000, so
                            // 270,000 in all.
                            totalAfAvarez = totalAfAvarez + Convert.ToInt64((ArzesheAfzoodehAvarez * Convert.ToDouble(dt2.Rows[k]["totalPrice"]) / 100));
                            totalAfMaliat = totalAfMaliat + Convert.ToInt64((ArzesheAfzoodehMaliat * Convert.ToDouble(dt2.Rows[k]["totalPrice"]) / 100));
                        }
                        if (totalPrice > mfMinPrice || (dt2.Rows[0]["custInfoType"].ToString() != "haqiqi" && dt2.Rows[0]["custInfoType"].ToString() != "tajmiee"))
                        {
                            DataRow dt = dtResult.NewRow();
                            dt["sarjam"] = "0";
                            dt["productName"] = productName;
                            dt["productType"] = productTypeCode;
                            dt["totalPrice"] = totalPrice;
                            // Taxed lines carry the per-row rounded amounts summed above.
                            dt["afMaliat"] = totalAfMaliat;
                            dt["afAvarez"] = totalAfAvarez;
                            dt["maliatMaksoore"] = 0;
                            if (dt2.Rows[0]["custInfoRegionCode"].ToString() == " ")
                            {
                                customerAddress = "";
                            }
                            else
                            {
                                customerAddress = dt2.Rows[0]["custInfoRegionCode"].ToString();
                            }
                            dt["postalcode"] = customerAddress;
                            dt["pishNo"] = dt2.Rows[0]["custInfoPishNo"];
                            dt["tel"] = dt2.Rows[0]["custInfotel"];
                            dt["address"] = dt2.Rows[0]["custInfoAddress"];
                            dt["customerName"] = dt2.Rows[0]["custInfoName"];
                            dt["customerCode"] = dt2.Rows[0]["custInfoCode"];
                            CustInfoTypeCode = 0;
                            if (dt2.Rows[0]["custInfoType"].ToString() == string.Empty)
                            {
                                CustInfoTypeCode = 0;
                            }
                            else
                            {
                                if (dt2.Rows[0]["custInfoType"].ToString() == "haqiqi")
                                {
                                    CustInfoTypeCode = 1;
                                }
                                if (dt2.Rows[0]["custInfoType"].ToString() == "hoquqi")
                                {
                                    CustInfoTypeCode = 2;
                                }
                            }
                            dt["customerType"] = CustInfoTypeCode;
                            dt["economicCode"] = dt2.Rows[0]["custInfoEconomicCode"];
                            dt["customerFamilyCompany"] = (dt2.Rows[0]["custInfoFamily"].ToString() + " " + dt2.Rows[0]["custInfoCompany"].ToString()).Trim();
                            if (dt2.Rows[0]["custInfotype"].ToString() == "haqiqi")
                            {
                                if (dt2.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                {
                                    dt["melliCode"] = "0" + dt2.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                                else
                                {
                                    dt["melliCode"] = dt2.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                dt["melliCode"] = dt2.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                            }
                            dt["kharidType"] = dt2.Rows[0]["custInfoKharidarTypeCode"];
                            dt["ostanCode"] = dt2.Rows[0]["ostanCode"];
                            dt["cityCode"] = dt2.Rows[0]["cityCode"];
                            dt["factorCode"] = "";
                            dt["factorDate"] = "";
                            dtResult.Rows.Add(dt);
                        }
                    }
                }
            }
            // When nothing was found, the grid stays empty from the clear at the top and
            // the total shows 0.
            label1.Tag = "0";
            if (dtResult.Rows.Count > 0)
            {
                grid3.Rows.Clear();
                progressBar1.Maximum = dtResult.Rows.Count;
                // Adds all rows at once and then fills them by index, so grid row i matches
                // dtResult row i.
                grid3.Rows.Add(dtResult.Rows.Count);
                label1.Tag = "0";
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    grid3["name3", i].Value = dtResult.Rows[i]["productName"];
                    // Each amount cell keeps the raw number in Tag and the Class1.money text in
                    // Value; the search filter reads price3's Tag, not the formatted text.
                    grid3["price3", i].Tag = dtResult.Rows[i]["totalPrice"];
                    // label1.Tag holds the running total as an Int64. It starts as the string "0",
                    // which Convert.ToInt64 accepts just as it accepts the boxed sums that replace
                    // it. The double totalPrice is rounded to a whole number as it is added.
                    label1.Tag = Convert.ToInt64(label1.Tag) + Convert.ToInt64(dtResult.Rows[i]["totalPrice"]);
                    grid3["price3", i].Value = Class1.money(dtResult.Rows[i]["totalPrice"].ToString());
                    // Tax amounts are rounded with Math.Round, which also sends halves to even,
                    // before being stored and formatted.
                    grid3["maliat3", i].Tag = Math.Round(Convert.ToDouble(dtResult.Rows[i]["afMaliat"]));
                    grid3["maliat3", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtResult.Rows[i]["afMaliat"])).ToString());
                    grid3["avarez3", i].Tag = Math.Round(Convert.ToDouble(dtResult.Rows[i]["afAvarez"]));
                    grid3["avarez3", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtResult.Rows[i]["afAvarez"])).ToString());
                    grid3["maliatMaksoore3", i].Tag = Math.Round(Convert.ToDouble(dtResult.Rows[i]["maliatMaksoore"]));
                    grid3["maliatMaksoore3", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtResult.Rows[i]["maliatMaksoore"])).ToString());
                    grid3["customerType3", i].Value = dtResult.Rows[i]["customerType"];
                    grid3["postalCode3", i].Value = dtResult.Rows[i]["postalCode"];
                    grid3["telPishNo3", i].Value = dtResult.Rows[i]["pishNo"];
                    grid3["tel3", i].Value = dtResult.Rows[i]["tel"];
                    grid3["address3", i].Value = dtResult.Rows[i]["address"];
                    grid3["buyerName3", i].Value = dtResult.Rows[i]["customerName"];
                    grid3["buyerFamily3", i].Value = dtResult.Rows[i]["customerFamilyCompany"];
                    grid3["eqtesadiCode3", i].Value = dtResult.Rows[i]["economicCode"];
                    grid3["melliCode3", i].Value = dtResult.Rows[i]["melliCode"];
                    grid3["buyerType3", i].Value = dtResult.Rows[i]["kharidType"];
                    grid3["ostanCode3", i].Value = dtResult.Rows[i]["ostanCode"];
                    grid3["cityCode3", i].Value = dtResult.Rows[i]["cityCode"];
                    grid3["factorNo3", i].Value = dtResult.Rows[i]["factorCode"];
                    grid3["factorDate3", i].Value = dtResult.Rows[i]["factorDate"];
                    grid3["productType3", i].Value = dtResult.Rows[i]["productType"];
                    grid3["customerCode3", i].Value = dtResult.Rows[i]["customerCode"];
                }
            }
            // The label shows the total even when it is 0.
            label1.Text = "جمع خرید : " + Class1.money(label1.Tag.ToString());
            // The success message appears after every run, including one that found nothing.
            Class1.SuccessMessage();
            progressBar1.Visible = false;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs DoActionUIDKharid only after the user answers Yes in a right-aligned confirmation
        /// box; answering No does nothing.
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                this.DoActionUIDKharid();
            }
        }

        /// <summary>
        /// Filters grid3 in place by hiding rows, leaving dtResult and the total untouched; an
        /// empty box shows every row again.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox1.Text == String.Empty)
            {
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    grid3.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh, every Persian yeh in the box
                // is replaced by the Arabic yeh form. Setting Text raises this handler again; that
                // inner run no longer ends in the Persian yeh, so it only filters.
                if (toolStripTextBox1.Text.Substring(toolStripTextBox1.Text.Length - 1, 1) == "ی")
                {
                    toolStripTextBox1.Text = toolStripTextBox1.Text.Replace("ی", "ي");
                    // Puts the caret back at the end, because assigning Text moves it.
                    toolStripTextBox1.Select(toolStripTextBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    // A row stays visible if the trimmed text appears in the buyer name, the
                    // family or company column, or the raw amount in price3's Tag, so typed digits
                    // match unformatted amounts such as 4500000. String.Contains compares
                    // ordinally, so matching is case-sensitive.
                    if (grid3["buyerName3", i].Value.ToString().Contains(toolStripTextBox1.Text.Trim()) ||
                        grid3["buyerFamily3", i].Value.ToString().Contains(toolStripTextBox1.Text.Trim()) ||
                        grid3["price3", i].Tag.ToString().Contains(toolStripTextBox1.Text.Trim()))
                    {
                        grid3.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid3.Rows[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the grid as it stands to Class1.ExportToExcel.
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid3);
        }

        /// <summary>
        /// The box turns yellow while it has focus, and leaving restores white.
        /// </summary>
        private void toolStripTextBox1_Enter(object sender, EventArgs e)
        {
            toolStripTextBox1.BackColor = Color.Yellow;
        }

        private void toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            toolStripTextBox1.BackColor = Color.White;
        }

        #endregion
    }
}
