/*
 * Builds a report grid from return factors (BuyMBBackFactor) and their order lines that fall
 * between date1 and date2, then lists the rows in grid5 and a running total in label1. The main
 * handler reads two tax percentages and a price threshold from the setting table and fetches the
 * distinct customers in the range. It then runs four passes, one query per customer in each pass,
 * and stages the results in an in-memory DataTable before copying them into the grid. Lines of
 * haqiqi or tajmiee customers whose total stays at or below the threshold are pooled into one
 * anonymous row per rate class (zero-rate and taxed); other qualifying customers get their own row
 * with contact and identity fields. The remaining handlers filter grid5 by typed text, pass the
 * grid to an export call, confirm before calling DoActionUIDBKharid, and colour two toolbar text
 * boxes while they have focus.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Public.MoamelatFasli
{
	public partial class MF2 : System.Windows.Forms.Form
	{
		private void toolStripButton29_Click(object sender, System.EventArgs e)
		{
			// Shared by passes three and four and reassigned for every row they add, so a region
			// code never carries over from one customer to the next.
			string postalcode = string.Empty;
			// Doubling each single quote keeps a quote inside a date from closing the SQL literal
			// it is concatenated into. A null date1 or date2 is replaced by an empty string rather
			// than throwing.
			string fromDate = (this.date1 ?? string.Empty).Replace("'", "''");
			string toDate = (this.date2 ?? string.Empty).Replace("'", "''");
			grid5.Rows.Clear();
			// Staging table for the report rows. DataRow lookups by name fall back to a
			// case-insensitive match, so writes such as dr["postalcode"] below reach the
			// "postalCode" column.
			DataTable dt = new DataTable();
			dt.Columns.Add("productName", typeof(string));
			dt.Columns.Add("productType", typeof(int));
			dt.Columns.Add("totalPrice", typeof(double));
			dt.Columns.Add("afMaliat", typeof(double));
			dt.Columns.Add("afAvarez", typeof(double));
			dt.Columns.Add("maliatMaksoore", typeof(double));
			dt.Columns.Add("customerType", typeof(int));
			dt.Columns.Add("postalCode", typeof(string));
			dt.Columns.Add("pishNo", typeof(string));
			dt.Columns.Add("tel", typeof(string));
			dt.Columns.Add("address", typeof(string));
			dt.Columns.Add("customerName", typeof(string));
			dt.Columns.Add("economicCode", typeof(string));
			dt.Columns.Add("customerFamilyCompany", typeof(string));
			dt.Columns.Add("melliCode", typeof(string));
			dt.Columns.Add("kharidType", typeof(int));
			dt.Columns.Add("ostanCode", typeof(long));
			dt.Columns.Add("cityCode", typeof(long));
			dt.Columns.Add("factorCode", typeof(string));
			dt.Columns.Add("factorDate", typeof(string));
			dt.Columns.Add("KharidarType1Code", typeof(long));
			dt.Columns.Add("sarjam", typeof(string));
			dt.Columns.Add("customerCode", typeof(long));
			// All three values stay 0 when setting has no row or a field is null or empty text; a
			// zero percentage then yields zero tax, and a zero threshold pools only totals of 0 or
			// less.
			double maliatpercent = 0.0;
			double avarezpercent = 0.0;
			double minPrice2 = 0.0;
			double db_totalPrice = 0.0;
			DataTable dt2 = new DataTable();
			// Only the first row of setting is read; any further rows are ignored.
			dt2 = DBManagement.MainAction.PublicSelect("select mfMinPrice,ArzesheAfzoodehMaliatPercent,ArzesheAfzoodehAvarezPercent from setting");
			if (dt2.Rows.Count > 0)
			{
				if (dt2.Rows[0]["ArzesheAfzoodehMaliatPercent"] != DBNull.Value)
				{
					if (dt2.Rows[0]["ArzesheAfzoodehMaliatPercent"].ToString() != string.Empty)
					{
						maliatpercent = Convert.ToDouble(dt2.Rows[0]["ArzesheAfzoodehMaliatPercent"]);
					}
				}
				if (dt2.Rows[0]["ArzesheAfzoodehAvarezPercent"] != DBNull.Value)
				{
					if (dt2.Rows[0]["ArzesheAfzoodehAvarezPercent"].ToString() != string.Empty)
					{
						avarezpercent = Convert.ToDouble(dt2.Rows[0]["ArzesheAfzoodehAvarezPercent"]);
					}
				}
				if (dt2.Rows[0]["mfMinPrice"] != DBNull.Value)
				{
					if (dt2.Rows[0]["mfMinPrice"].ToString() != string.Empty)
					{
						minPrice2 = Convert.ToDouble(dt2.Rows[0]["mfMinPrice"]);
					}
				}
			}
			int CustInfoType = 0;
			progressBar1.Visible = true;
			DataTable dt3 = new DataTable();
			// The distinct customer codes with a factor in the date range drive passes one and
			// two. Each pass then issues its own per-customer query for every code.
			dt3 = DBManagement.MainAction.PublicSelect(string.Concat(new string[]
			{
			"select distinct(ftrcustomerCode) as custCode from BuyMBBackFactor where BuyMBBackFactor.ftrDate > = '",
			fromDate,
			"' and BuyMBBackFactor.ftrDate <= '",
			toDate,
			"'"
			}));
            if (dt3.Rows.Count > 0)
            {
                progressBar1.Maximum = dt3.Rows.Count;
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dt4 = new DataTable();
                    // Pass one collects zero-rate lines (afpercent = 0) of haqiqi or tajmiee
                    // customers only. The inner joins drop any line whose customer, province, city
                    // or product has no matching record. Grouping by totalPrice3, ftrdate and the
                    // customer fields can return several rows for one customer, each holding a
                    // partial sum of totalPrice2.
                    dt4 = DBManagement.MainAction.PublicSelect(string.Concat(new object[]
                    {
                        "select sum(BuyMBBackFactorOrders.totalPrice2) as totalPrice,BuyMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  BuyMBBackFactor inner join customerInformation on customerInformation.custInfoCode = BuyMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join BuyMBBackFactorOrders on BuyMBBackFactor.ftrcode = BuyMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = BuyMBBackFactorOrders.FtrOdrProductCode  where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') and BuyMBBackFactorOrders.afpercent = 0 and BuyMBBackFactor.ftrDate >= '",
                        fromDate,
                        "' and BuyMBBackFactor.ftrDate <= '",
                        toDate,
                        "' and BuyMBBackFactor.ftrCustomerCode = ",
                        dt3.Rows[i]["custCode"],
                        " GROUP BY  BuyMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate "
                    }));
                    if (dt4.Rows.Count > 0)
                    {
                        long totalPrice = 0L;
                        long totalAfMaliat = 0L;
                        long totalAfAvarez = 0L;
                        int j = 0;
                        // Adds the partial sums back into one customer total. For example, rows of
                        // 40,000 and 25,000 give 65,000.
                        for (j = 0; j < dt4.Rows.Count; j++)
                        {
                            totalPrice += Convert.ToInt64(dt4.Rows[j]["totalPrice"]);
                            totalAfMaliat += Convert.ToInt64(maliatpercent * Convert.ToDouble(dt4.Rows[j]["totalPrice"]) / 100.0);
                            totalAfAvarez += Convert.ToInt64(avarezpercent * Convert.ToDouble(dt4.Rows[j]["totalPrice"]) / 100.0);
                        }
                        // With mfMinPrice at 100,000, a total of 65,000 is pooled into
                        // db_totalPrice instead of getting its own row. Pass three applies the
                        // opposite test, so such a customer is not listed twice.
                        if (totalPrice <= minPrice2)
                        {
                            db_totalPrice += totalPrice;
                        }
                    }
                }
                // The pooled zero-rate row is added only when the pool is positive. It is marked
                // by sarjam "-1", kharidType 7, customerType 1, zero codes and blank identity
                // fields. Its taxes are 0 because these lines carry no rate.
                if (db_totalPrice > 0.0)
                {
                    DataRow dr = dt.NewRow();
                    dr["sarjam"] = "-1";
                    dr["productName"] = this.productName;
                    dr["productType"] = 0;
                    dr["totalPrice"] = db_totalPrice;
                    dr["afMaliat"] = 0;
                    dr["afAvarez"] = 0;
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
                    dt.Rows.Add(dr);
                }
                // Resetting the pool is required; without it, the taxed pool in pass two would
                // also contain the zero-rate amounts.
                db_totalPrice = 0.0;
                progressBar1.Maximum = dt3.Rows.Count;
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dt4 = new DataTable();
                    // Pass two repeats pass one, but only for taxed lines (afPercent > 0).
                    dt4 = DBManagement.MainAction.PublicSelect(string.Concat(new object[]
                    {
                        "select sum(BuyMBBackFactorOrders.totalPrice2) as totalPrice,BuyMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  BuyMBBackFactor inner join customerInformation on customerInformation.custInfoCode = BuyMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join BuyMBBackFactorOrders on BuyMBBackFactor.ftrcode = BuyMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = BuyMBBackFactorOrders.FtrOdrProductCode  where (customerInformation.custInfoType = 'haqiqi' or customerInformation.custInfoType = 'tajmiee') and BuyMBBackFactorOrders.afPercent>0 and BuyMBBackFactor.ftrDate >= '",
                        fromDate,
                        "' and BuyMBBackFactor.ftrDate <= '",
                        toDate,
                        "' and BuyMBBackFactor.ftrCustomerCode = ",
                        dt3.Rows[i]["custCode"],
                        " GROUP BY  BuyMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate "
                    }));
                    if (dt4.Rows.Count > 0)
                    {
                        long totalPrice = 0L;
                        long totalAfMaliat = 0L;
                        long totalAfAvarez = 0L;
                        int j = 0;
                        for (j = 0; j < dt4.Rows.Count; j++)
                        {
                            totalPrice += Convert.ToInt64(dt4.Rows[j]["totalPrice"]);
                            totalAfMaliat += Convert.ToInt64(maliatpercent * Convert.ToDouble(dt4.Rows[j]["totalPrice"]) / 100.0);
                            totalAfAvarez += Convert.ToInt64(avarezpercent * Convert.ToDouble(dt4.Rows[j]["totalPrice"]) / 100.0);
                        }
                        if (totalPrice <= minPrice2)
                        {
                            db_totalPrice += totalPrice;
                        }
                    }
                }
                // Taxes on the pooled taxed row are computed once from the pooled total, not per
                // customer. With maliatpercent 9 and db_totalPrice 500,000, afMaliat is 45,000.
                // Convert.ToInt64 rounds to the nearest integer, with ties going to even.
                if (db_totalPrice > 0.0)
                {
                    DataRow dr = dt.NewRow();
                    dr["sarjam"] = "-1";
                    dr["productName"] = this.productName;
                    dr["productType"] = 0;
                    dr["totalPrice"] = db_totalPrice;
                    dr["afMaliat"] = Convert.ToInt64(maliatpercent * db_totalPrice / 100.0);
                    dr["afAvarez"] = Convert.ToInt64(avarezpercent * db_totalPrice / 100.0);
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
                    dt.Rows.Add(dr);
                }
            }
            progressBar1.Visible = true;
            // Re-reads the same distinct customer list to drive passes three and four.
            dt3 = DBManagement.MainAction.PublicSelect(string.Concat(new string[]
            {
                "select distinct(ftrcustomerCode) as custCode from BuyMBBackFactor where BuyMBBackFactor.ftrDate > = '",
                fromDate,
                "' and BuyMBBackFactor.ftrDate <= '",
                toDate,
                "'"
            }));
            if (dt3.Rows.Count > 0)
            {
                progressBar1.Maximum = dt3.Rows.Count;
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dt4 = new DataTable();
                    // Pass three reads zero-rate lines for every customer type. It also selects
                    // and groups by custInfoKharidarTypeCode and custinfoCode so that both can be
                    // read from the first result row. Both values are fixed per customer, so the
                    // partial sums match those of pass one.
                    dt4 = DBManagement.MainAction.PublicSelect(string.Concat(new object[]
                    {
                        "select sum(BuyMBBackFactorOrders.totalPrice2) as totalPrice,BuyMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  BuyMBBackFactor inner join customerInformation on customerInformation.custInfoCode = BuyMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join BuyMBBackFactorOrders on BuyMBBackFactor.ftrcode = BuyMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = BuyMBBackFactorOrders.FtrOdrProductCode  where BuyMBBackFactorOrders.afpercent = 0 and BuyMBBackFactor.ftrDate >= '",
                        fromDate,
                        "' and BuyMBBackFactor.ftrDate <= '",
                        toDate,
                        "' and BuyMBBackFactor.ftrCustomerCode = ",
                        dt3.Rows[i]["custCode"],
                        " GROUP BY  BuyMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode "
                    }));
                    if (dt4.Rows.Count > 0)
                    {
                        long totalPrice = 0L;
                        for (int j = 0; j < dt4.Rows.Count; j++)
                        {
                            totalPrice += Convert.ToInt64(dt4.Rows[j]["totalPrice"]);
                        }
                        // This test is the complement of pass one's pooling test. A customer is
                        // listed on its own when its total exceeds mfMinPrice or its type is
                        // neither haqiqi nor tajmiee. For example, with a threshold of 100,000, a
                        // hoquqi customer totalling 30,000 still gets a row here.
                        if (totalPrice > minPrice2 || (dt4.Rows[0]["custInfoType"].ToString() != "haqiqi" && dt4.Rows[0]["custInfoType"].ToString() != "tajmiee"))
                        {
                            // Per-customer row marked with sarjam "0". The query is filtered to
                            // one customer, so its identity fields are read from dt4's first row.
                            DataRow dr = dt.NewRow();
                            dr["sarjam"] = "0";
                            dr["productName"] = this.productName;
                            dr["productType"] = this.productTypeCode;
                            dr["totalPrice"] = totalPrice;
                            dr["afMaliat"] = 0;
                            dr["afAvarez"] = 0;
                            dr["maliatMaksoore"] = 0;
                            // A region code of exactly one space is stored as empty. Any other
                            // value, including a longer run of blanks, is copied unchanged.
                            if (dt4.Rows[0]["custInfoRegionCode"].ToString() == " ")
                            {
                                postalcode = "";
                            }
                            else
                            {
                                postalcode = dt4.Rows[0]["custInfoRegionCode"].ToString();
                            }
                            dr["postalcode"] = postalcode;
                            dr["pishNo"] = dt4.Rows[0]["custInfoPishNo"];
                            dr["tel"] = dt4.Rows[0]["custInfotel"];
                            dr["address"] = dt4.Rows[0]["custInfoAddress"];
                            dr["customerName"] = dt4.Rows[0]["custInfoName"];
                            dr["customerCode"] = dt4.Rows[0]["custInfoCode"];
                            // Maps the type text to a code: empty (including DBNull, whose text is
                            // "") gives 0, haqiqi gives 1 and hoquqi gives 2. Any other text, such
                            // as tajmiee, stays 0.
                            CustInfoType = 0;
                            if (dt4.Rows[0]["custInfoType"].ToString() == string.Empty)
                            {
                                CustInfoType = 0;
                            }
                            else if (dt4.Rows[0]["custInfoType"].ToString() == "haqiqi")
                            {
                                CustInfoType = 1;
                            }
                            else if (dt4.Rows[0]["custInfoType"].ToString() == "hoquqi")
                            {
                                CustInfoType = 2;
                            }
                            dr["customerType"] = CustInfoType;
                            dr["economicCode"] = dt4.Rows[0]["custInfoEconomicCode"];
                            // Family and company are joined by a space and then trimmed, so no
                            // stray space is left when one of them is empty.
                            dr["customerFamilyCompany"] = (dt4.Rows[0]["custInfoFamily"].ToString() + " " + dt4.Rows[0]["custInfoCompany"].ToString()).Trim();
                            if (dt4.Rows[0]["custInfotype"].ToString() == "haqiqi")
                            {
                                // A haqiqi code of exactly 9 characters, measured before trimming,
                                // gets a leading zero, so "123456789" becomes "0123456789".
                                // Non-haqiqi customers take custInfoShenasehMelli instead.
                                if (dt4.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                {
                                    dr["melliCode"] = "0" + dt4.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                                else
                                {
                                    dr["melliCode"] = dt4.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                dr["melliCode"] = dt4.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                            }
                            // Here the buyer type comes from the customer record, whereas pooled
                            // rows always carry 7.
                            dr["kharidType"] = dt4.Rows[0]["custInfoKharidarTypeCode"];
                            dr["ostanCode"] = dt4.Rows[0]["ostanCode"];
                            dr["cityCode"] = dt4.Rows[0]["cityCode"];
                            // Factor number and date are left blank because the row sums all of a
                            // customer's factors across the range.
                            dr["factorCode"] = "";
                            dr["factorDate"] = "";
                            dt.Rows.Add(dr);
                        }
                    }
                }
                progressBar1.Maximum = dt3.Rows.Count;
                // Pass four adds per-customer rows for taxed lines, using the same listing test as
                // pass three.
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dt4 = new DataTable();
                    dt4 = DBManagement.MainAction.PublicSelect(string.Concat(new object[]
                    {
                        "select sum(BuyMBBackFactorOrders.totalPrice2) as totalPrice,BuyMBBackFactor.ftrDate, customerInformation.custInfoName,customerInformation.custinfoCode,customerInformation.custInfoCompany,customerInformation.custInfoFamily ,customerInformation.custInfoType,customerInformation.custInfomelliCode, customerInformation.custInfoShenasehMelli,customerInformation.custInfoEconomicCode,custInfoKharidarTypeCode, customerInformation.custInfoRegionCode,customerInformation.custInfoPishNo,customerInformation.custInfoTel,customerInformation.CustInfoAddress  ,customersOstan.code as ostanCode ,customersCity.code as citycode from  BuyMBBackFactor inner join customerInformation on customerInformation.custInfoCode = BuyMBBackFactor.ftrCustomerCode  inner join customersOstan on customersOstan.Code = customerInformation.custInfoOstanPK  inner join CustomersCity on CustomersCity.Code = CustomerInformation.custInfoCityPK  inner join BuyMBBackFactorOrders on BuyMBBackFactor.ftrcode = BuyMBBackFactorOrders.ftrOdrFactorCode  inner join ProductIdentification on ProductIdentification.PrdIdfProductCode = BuyMBBackFactorOrders.FtrOdrProductCode  where BuyMBBackFactorOrders.afpercent > 0 and BuyMBBackFactor.ftrDate >= '",
                        fromDate,
                        "' and BuyMBBackFactor.ftrDate <= '",
                        toDate,
                        "' and BuyMBBackFactor.ftrCustomerCode = ",
                        dt3.Rows[i]["custCode"],
                        " GROUP BY  BuyMBBackFactorOrders.totalPrice3, CustomerInformation.CustInfoName, CustomerInformation.custInfoCompany, CustomerInformation.custInfoFamily, CustomerInformation.custInfoType, CustomerInformation.custInfoMelliCode,  CustomerInformation.custInfoShenasehMelli, CustomerInformation.CustInfoEconomicCode, CustomerInformation.CustInfoRegionCode, CustomerInformation.custInfoPishNo, CustomerInformation.CustInfoTel,  CustomersOstan.code, CustomersCity.code,CustInfoAddress,ftrdate,custInfoKharidarTypeCode,custinfoCode "
                    }));
                    if (dt4.Rows.Count > 0)
                    {
                        long totalPrice = 0L;
                        long totalAfMaliat = 0L;
                        long totalAfAvarez = 0L;
                        // Taxes are rounded on each grouped row and then summed, so the result can
                        // differ from taxing the total. At 9%, two rows of 10,005 give 900 + 900 =
                        // 1,800, while 20,010 taxed at once gives 1,801.
                        for (int j = 0; j < dt4.Rows.Count; j++)
                        {
                            totalPrice += Convert.ToInt64(dt4.Rows[j]["totalPrice"]);
                            totalAfMaliat += Convert.ToInt64(maliatpercent * Convert.ToDouble(dt4.Rows[j]["totalPrice"]) / 100.0);
                            totalAfAvarez += Convert.ToInt64(avarezpercent * Convert.ToDouble(dt4.Rows[j]["totalPrice"]) / 100.0);
                        }
                        if (totalPrice > minPrice2 || (dt4.Rows[0]["custInfoType"].ToString() != "haqiqi" && dt4.Rows[0]["custInfoType"].ToString() != "tajmiee"))
                        {
                            DataRow dr = dt.NewRow();
                            dr["sarjam"] = "0";
                            dr["productName"] = this.productName;
                            dr["productType"] = this.productTypeCode;
                            dr["totalPrice"] = totalPrice;
                            // Unlike the pooled taxed row, this row's taxes are these per-row
                            // rounded sums.
                            dr["afMaliat"] = totalAfMaliat;
                            dr["afAvarez"] = totalAfAvarez;
                            dr["maliatMaksoore"] = 0;
                            if (dt4.Rows[0]["custInfoRegionCode"].ToString() == " ")
                            {
                                postalcode = "";
                            }
                            else
                            {
                                postalcode = dt4.Rows[0]["custInfoRegionCode"].ToString();
                            }
                            dr["postalcode"] = postalcode;
                            dr["pishNo"] = dt4.Rows[0]["custInfoPishNo"];
                            dr["tel"] = dt4.Rows[0]["custInfotel"];
                            dr["address"] = dt4.Rows[0]["custInfoAddress"];
                            dr["customerName"] = dt4.Rows[0]["custInfoName"];
                            dr["customerCode"] = dt4.Rows[0]["custInfoCode"];
                            CustInfoType = 0;
                            if (dt4.Rows[0]["custInfoType"].ToString() == string.Empty)
                            {
                                CustInfoType = 0;
                            }
                            else if (dt4.Rows[0]["custInfoType"].ToString() == "haqiqi")
                            {
                                CustInfoType = 1;
                            }
                            else if (dt4.Rows[0]["custInfoType"].ToString() == "hoquqi")
                            {
                                CustInfoType = 2;
                            }

                            dr["customerType"] = CustInfoType;
                            dr["economicCode"] = dt4.Rows[0]["custInfoEconomicCode"];
                            dr["customerFamilyCompany"] = (dt4.Rows[0]["custInfoFamily"].ToString() + " " + dt4.Rows[0]["custInfoCompany"].ToString()).Trim();
                            if (dt4.Rows[0]["custInfotype"].ToString() == "haqiqi")
                            {
                                if (dt4.Rows[0]["custInfoMelliCode"].ToString().Length == 9)
                                {
                                    dr["melliCode"] = "0" + dt4.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                                else
                                {
                                    dr["melliCode"] = dt4.Rows[0]["custInfoMelliCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                dr["melliCode"] = dt4.Rows[0]["custInfoShenasehMelli"].ToString().Trim();
                            }
                            dr["kharidType"] = dt4.Rows[0]["custInfoKharidarTypeCode"];
                            dr["ostanCode"] = dt4.Rows[0]["ostanCode"];
                            dr["cityCode"] = dt4.Rows[0]["cityCode"];
                            dr["factorCode"] = "";
                            dr["factorDate"] = "";
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            // label1.Tag holds the running total. Resetting it to "0" makes the label show a zero
            // total when dt has no rows.
            this.label1.Tag = "0";
            if (dt.Rows.Count > 0)
            {
                this.grid5.Rows.Clear();
                this.progressBar1.Maximum = dt.Rows.Count;
                // Adds all the empty rows at once and fills them by index k in dt order. The
                // pooled rows from passes one and two come first, then pass three rows, then pass
                // four rows.
                this.grid5.Rows.Add(dt.Rows.Count);
                this.label1.Tag = "0";
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    this.progressBar1.Value = k;
                    this.grid5["name5", k].Value = dt.Rows[k]["productName"];
                    // The raw total goes into the cell's Tag, which feeds the label sum and the
                    // text filter. The cell's Value holds the text returned by Class1.money.
                    this.grid5["price5", k].Tag = dt.Rows[k]["totalPrice"];
                    // Each row total is rounded to Int64 before it is added, so the label shows a
                    // sum of rounded row totals.
                    this.label1.Tag = Convert.ToInt64(this.label1.Tag) + Convert.ToInt64(dt.Rows[k]["totalPrice"]);
                    this.grid5["price5", k].Value = Class1.money(dt.Rows[k]["totalPrice"].ToString());
                    // Math.Round rounds half to even by default, so 2.5 becomes 2 and 3.5 becomes
                    // 4. The Tag keeps the rounded number and the Value its money-formatted text.
                    this.grid5["maliat5", k].Tag = Math.Round(Convert.ToDouble(dt.Rows[k]["afMaliat"]));
                    this.grid5["maliat5", k].Value = Class1.money(Math.Round(Convert.ToDouble(dt.Rows[k]["afMaliat"])).ToString());
                    this.grid5["avarez5", k].Tag = Math.Round(Convert.ToDouble(dt.Rows[k]["afAvarez"]));
                    this.grid5["avarez5", k].Value = Class1.money(Math.Round(Convert.ToDouble(dt.Rows[k]["afAvarez"])).ToString());
                    this.grid5["maliatMaksoore5", k].Tag = Math.Round(Convert.ToDouble(dt.Rows[k]["maliatMaksoore"]));
                    this.grid5["maliatMaksoore5", k].Value = Class1.money(Math.Round(Convert.ToDouble(dt.Rows[k]["maliatMaksoore"])).ToString());
                    this.grid5["customerType5", k].Value = dt.Rows[k]["customerType"];
                    this.grid5["postalCode5", k].Value = dt.Rows[k]["postalCode"];
                    this.grid5["telPishNo5", k].Value = dt.Rows[k]["pishNo"];
                    this.grid5["tel5", k].Value = dt.Rows[k]["tel"];
                    this.grid5["address5", k].Value = dt.Rows[k]["address"];
                    this.grid5["buyerName5", k].Value = dt.Rows[k]["customerName"];
                    this.grid5["buyerFamily5", k].Value = dt.Rows[k]["customerFamilyCompany"];
                    this.grid5["eqtesadiCode5", k].Value = dt.Rows[k]["economicCode"];
                    this.grid5["melliCode5", k].Value = dt.Rows[k]["melliCode"];
                    this.grid5["buyerType5", k].Value = dt.Rows[k]["kharidType"];
                    this.grid5["ostanCode5", k].Value = dt.Rows[k]["ostanCode"];
                    this.grid5["cityCode5", k].Value = dt.Rows[k]["cityCode"];
                    this.grid5["factorNo5", k].Value = dt.Rows[k]["factorCode"];
                    this.grid5["factorDate5", k].Value = dt.Rows[k]["factorDate"];
                    this.grid5["productType5", k].Value = dt.Rows[k]["productType"];
                    this.grid5["customerCode5", k].Value = dt.Rows[k]["customerCode"];
                }
            }

                    // Set after the loop, so it also shows the reset zero total when nothing was
                    // found.
                    this.label1.Text = "جمع برگشت از خرید : " + Class1.money(this.label1.Tag.ToString());
					Class1.SuccessMessage();
					this.progressBar1.Visible = false;

		}
		private void toolStripButton31_Click(object sender, System.EventArgs e)
		{
			// Only a Yes answer to the right-aligned Yes/No prompt calls DoActionUIDBKharid; any
			// other answer leaves everything unchanged.
			if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
			{
							this.DoActionUIDBKharid();
			}
		}
		private void toolStripTextBox3_TextChanged(object sender, System.EventArgs e)
		{
			// An empty filter makes every row visible again.
			if (this.toolStripTextBox3.Text == string.Empty)
			{
				for (int i = 0; i < this.grid5.Rows.Count; i++)
				{
					this.grid5.Rows[i].Visible = true;
				}
			}
			else
			{
				// When the last typed character is the Persian yeh (U+06CC), every one in the box
				// is replaced with the Arabic yeh (U+064A). Assigning Text raises TextChanged
				// again; that nested call ends with a character other than U+06CC, so it goes
				// straight to filtering. Select then moves the caret to the end so typing
				// continues there.
				if (this.toolStripTextBox3.Text.Substring(this.toolStripTextBox3.Text.Length - 1, 1) == "ی")
				{
					this.toolStripTextBox3.Text = this.toolStripTextBox3.Text.Replace("ی", "ي");
					this.toolStripTextBox3.Select(this.toolStripTextBox3.Text.Length, 1);
				}
				for (int i = 0; i < this.grid5.Rows.Count; i++)
				{
					// A row stays visible when the trimmed text is a case-sensitive substring of
					// the buyer name, the family/company text, or the unformatted total in
					// price5's Tag. Digits are matched against that raw number, not the formatted
					// display text.
					if ((this.grid5["buyerName5", i].Value.ToString().Contains(this.toolStripTextBox3.Text.Trim()) || this.grid5["buyerFamily5", i].Value.ToString().Contains(this.toolStripTextBox3.Text.Trim())) || this.grid5["price5", i].Tag.ToString().Contains(this.toolStripTextBox3.Text.Trim()))
					{
						this.grid5.Rows[i].Visible = true;
					}
					else
					{
						this.grid5.Rows[i].Visible = false;
					}
				}
			}
		}
		private void toolStripButton33_Click(object sender, System.EventArgs e)
		{
						Class1.ExportToExcel(this.grid5);
		}
		private void toolStripTextBox3_Enter(object sender, System.EventArgs e)
		{
			// Highlights the search box in yellow while it has focus. The Leave handler restores
			// white, and toolStripTextBox2 uses the same pair of handlers.
			this.toolStripTextBox3.BackColor = System.Drawing.Color.Yellow;
		}
		private void toolStripTextBox3_Leave(object sender, System.EventArgs e)
		{
			this.toolStripTextBox3.BackColor = System.Drawing.Color.White;
		}
		private void toolStripTextBox2_Enter(object sender, System.EventArgs e)
		{
			this.toolStripTextBox2.BackColor = System.Drawing.Color.Yellow;
		}
		private void toolStripTextBox2_Leave(object sender, System.EventArgs e)
		{
			this.toolStripTextBox2.BackColor = System.Drawing.Color.White;
		}
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
		}
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not from the finalizer
			// path. The base Form then releases its own resources.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
