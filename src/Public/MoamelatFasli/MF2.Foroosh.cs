/*
 * Builds a seasonal sales summary from the sales invoices of the current fiscal period and shows
 * it in grid1, with text filtering, row deletion and Excel export. toolStripButton11_Click reads
 * the tax and levy percentages and a minimum amount from settings, then queries each customer's
 * invoice lines in the date1..date2 range. Small buyers of type haqiqi or tajmiee are pooled into
 * summary rows, and every other buyer gets its own row. All rows are staged in a DataTable and
 * then copied into grid1. Each cell's Tag keeps the raw number and its Value keeps formatted text.
 * textBox1_TextChanged later filters grid1 by those values.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Public.MoamelatFasli
{
    public partial class MF2 : Form
    {
        #region [ ===== MF2 ===== ]

        /// <summary>
        /// Button handler that rebuilds the whole report on every click. It stages rows in dt
        /// through two passes: pooled rows (sarjam "-1") and per-customer rows (sarjam "0"). Each
        /// pass runs once for invoice lines with afpercent = 0 and once for lines with afPercent
        /// &gt; 0. It then copies dt into grid1 and puts the grand total in label1. It relies on
        /// the form's date1, date2, productName and productTypeCode values and on PublicVars.fpCode
        /// being set before the click.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            
            // Shared by both per-customer loops and overwritten for each row written, so it never
            // carries a value from one customer to the next.
            var postalcode1 = string.Empty;
            // Empties the grid first, so an empty result leaves no rows from an earlier run on
            // screen.
            grid1.Rows.Clear();

            // Staging table whose column names are the keys used later when grid1 is filled. A
            // column renamed here must also be renamed in every dr[...] assignment and in the
            // grid-copy loop.
            DataTable dt = new DataTable();
            dt.Columns.Add("productName", System.Type.GetType("System.String"));
            dt.Columns.Add("productType", System.Type.GetType("System.Int32"));
            dt.Columns.Add("totalPrice", System.Type.GetType("System.Double"));
            dt.Columns.Add("afMaliat", System.Type.GetType("System.Double"));
            dt.Columns.Add("afAvarez", System.Type.GetType("System.Double"));
            dt.Columns.Add("takhfifPrice", System.Type.GetType("System.Double"));
            dt.Columns.Add("maliatMaksoore", System.Type.GetType("System.Double"));
            dt.Columns.Add("customerType", System.Type.GetType("System.Int32"));
            dt.Columns.Add("postalCode", System.Type.GetType("System.String"));
            dt.Columns.Add("pishNo", System.Type.GetType("System.String"));
            dt.Columns.Add("tel", System.Type.GetType("System.String"));
            dt.Columns.Add("address", System.Type.GetType("System.String"));
            dt.Columns.Add("customerName", System.Type.GetType("System.String"));
            dt.Columns.Add("economicCode", System.Type.GetType("System.String"));
            dt.Columns.Add("customerFamilyCompany", System.Type.GetType("System.String"));
            dt.Columns.Add("melliCode", System.Type.GetType("System.String"));
            dt.Columns.Add("kharidType", System.Type.GetType("System.Int32"));
            dt.Columns.Add("ostanCode", System.Type.GetType("System.Int64"));
            dt.Columns.Add("cityCode", System.Type.GetType("System.Int64"));
            dt.Columns.Add("factorCode", System.Type.GetType("System.String"));
            dt.Columns.Add("factorDate", System.Type.GetType("System.String"));
            dt.Columns.Add("KharidarType1Code", System.Type.GetType("System.Int64"));
            dt.Columns.Add("sarjam", System.Type.GetType("System.String"));
            dt.Columns.Add("customerCode", System.Type.GetType("System.Int64"));




            // af1 and af2 are percentages, minPrice is the threshold that separates pooled buyers
            // from itemised ones, and totalPrice is the running pool. All of them default to 0
            // when the settings are missing.
            double af1 = 0;
            double af2 = 0;
            double minPrice = 0;
            double totalPrice = 0;

            DataTable dt1 = new DataTable();
            // Reads the percentage settings for the current fiscal period. Only the first returned
            // row is used.
            dt1 = MainAction.PublicSelect("select * from af where fpCode = " + PublicVars.fpCode);
            // minPrice is read only inside this branch. If the af table has no row for the period,
            // minPrice stays 0, and then only customers whose summed amount is 0 or less can be
            // pooled.
            if (dt1.Rows.Count > 0)
            {
                if (dt1.Rows[0]["part1"] != DBNull.Value)
                {
                    if (dt1.Rows[0]["part1"].ToString() != string.Empty)
                    {
                        af1 = Convert.ToDouble(dt1.Rows[0]["part1"]);
                    }
                }
                if (dt1.Rows[0]["part2"] != DBNull.Value)
                {
                    if (dt1.Rows[0]["part2"].ToString() != string.Empty)
                    {
                        af2 = Convert.ToDouble(dt1.Rows[0]["part2"]);
                    }
                }
                DataTable dt00 = new DataTable();
                // The minimum amount comes from a different settings table but is filtered by the
                // same fpCode.
                dt00 = MainAction.PublicSelect("select mfMinPrice from SettingSelleTra where fpCode = " + PublicVars.fpCode);
                if (dt00.Rows[0]["mfMinPrice"] != DBNull.Value)
                {
                    if (dt00.Rows[0]["mfMinPrice"].ToString() != string.Empty)
                    {
                        minPrice = Convert.ToDouble(dt00.Rows[0]["mfMinPrice"]);
                    }
                }
            }
            // Reused later to hold the numeric customer type written to each itemised row.
            int a = 0;



            #region [ 1 ]

            #region [==== NEW ====]: معاملات فصلی اضافی
            #region [ 1 ]

            a = 0;
            progressBar1.Visible = true;

            DataTable dtCustomers = new DataTable();
            // Lists each customer who appears on a sales ('foroosh') invoice in the range.
            // Appending 00:00:00 and 23:59:59 makes the bounds cover both whole days.
            dtCustomers = MainAction.PublicSelect("select distinct(customerPK) as custCode from factorHeader where Date > = '" + date1 + " 00:00:00" + "' and Date <= '" + date2 + " 23:59:59" + "' and factorType = 'foroosh' and fpCode = " + PublicVars.fpCode);
            if (dtCustomers.Rows.Count > 0)
            {
                // The progress bar follows the customer index. Value stays one below Maximum on
                // the last pass, which keeps it inside the allowed range.
                progressBar1.Maximum = dtCustomers.Rows.Count;
                for (int i = 0; i < dtCustomers.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dtz = new DataTable();
                    // Returns the zero-rate (afpercent = 0) lines of one customer, limited to
                    // haqiqi or tajmiee buyers. Because the query groups, one customer can return
                    // several rows, so the loop below adds their sums together.
                    dtz = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalPrice,factorHeader.Date, contacts.HAName,contacts.honame,contacts.haFamily ,contacts.hahoType,contacts.HANationalCode, contacts.shenasehMelli,contacts.HOEqtesadiCode from factorHeader inner join contacts on contacts.pk = factorHeader.customerPK  inner join factorBody on factorHeader.pk = factorBody.headerCode  where (contacts.hahoType = 'haqiqi' or contacts.hahoType = 'tajmiee') and factorBody.afpercent = 0 and factorHeader.Date >= '" + date1 + " 00:00:00" + "' and FactorHeader.Date <= '" + date2 + " 23:59:59" + "'"
                        + " and factorHeader.factorType = 'foroosh' and factorHeader.customerPK = " + dtCustomers.Rows[i]["custCode"].ToString() + " GROUP BY  factorBody.totalPrice3, contacts.haName, contacts.hoName, contacts.haFamily, contacts.hahoType, contacts.HANationalCode,"
                        + " contacts.shenasehMelli, contacts.HOEqtesadiCode,factorHeader.date ");
                    if (dtz.Rows.Count > 0)
                    {
                        // Per-customer accumulators. af22 and af11 are filled below, but the
                        // pooled row computes its tax amounts from the pool total.
                        long amount = 0;
                        long af22 = 0;
                        long af11 = 0;
                        for (int j = 0; j < dtz.Rows.Count; j++)
                        {
                            // Each row's sum is truncated toward the nearest long by
                            // Convert.ToInt64 before it is added. For example, 1,250,000.6 becomes
                            // 1,250,001.
                            amount = amount + Convert.ToInt64(dtz.Rows[j]["totalPrice"]);
                            af22 = af22 + Convert.ToInt64(((af2 * Convert.ToDouble(dtz.Rows[j]["totalPrice"]) / 100)));
                            af11 = af11 + Convert.ToInt64(((af1 * Convert.ToDouble(dtz.Rows[j]["totalPrice"]) / 100)));
                        }
                        // Only customers whose zero-rate amount is at or under the threshold join
                        // the pool. With minPrice 5,000,000, a customer at 3,000,000 is pooled and
                        // one at 7,000,000 is not. The threshold is tested against this subset of
                        // the customer's lines, not against all of their purchases.
                        if (amount <= minPrice)
                        {
                            totalPrice = totalPrice + amount;
                        }
                    }
                }
                // One anonymous summary row is added for the whole zero-rate pool, and only when
                // something was pooled. A pool of 0 adds no row.
                if (totalPrice > 0)
                {
                    DataRow dr = dt.NewRow();
                    // "-1" marks this as a pooled row. The itemised rows below use "0".
                    dr["sarjam"] = "-1";
                    dr["productName"] = productName;
                    dr["productType"] = 0;
                    dr["takhfifPrice"] = 0;
                    // No tax or levy is charged on zero-rate lines, so afMaliat and afAvarez stay
                    // 0 and only the amount is reported.
                    dr["totalPrice"] = totalPrice;
                    dr["afMaliat"] = 0;
                    dr["afAvarez"] = 0;
                    dr["maliatMaksoore"] = 0;
                    dr["postalcode"] = "";
                    dr["pishNo"] = "";
                    dr["tel"] = "";
                    dr["address"] = "";
                    dr["customerName"] = "";
                    // Pooled rows carry fixed codes (customerType 1, kharidType 8) and blank buyer
                    // fields, because they stand for many buyers at once.
                    dr["customerType"] = 1;
                    dr["economicCode"] = "";
                    dr["customerFamilyCompany"] = "";
                    dr["melliCode"] = "";
                    dr["kharidType"] = 8;
                    dr["ostanCode"] = 0;
                    dr["cityCode"] = 0;
                    dr["factorCode"] = "";
                    dr["factorDate"] = "";
                    dr["customerCode"] = 0;
                    dt.Rows.Add(dr);
                }




                // The pool is reset so the taxed pool below does not include the zero-rate total
                // just written.
                totalPrice = 0;
                progressBar1.Maximum = dtCustomers.Rows.Count;
                for (int i = 0; i < dtCustomers.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dta = new DataTable();
                    // Same customer filter as above but for taxed lines (afPercent > 0). The inner
                    // joins to Ostan, City and Products drop any line whose contact or product has
                    // no matching row in those tables.
                    dta = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalPrice,factorHeader.Date as factorDate, contacts.haName,contacts.Code as contactCode,contacts.honame,contacts.haFamily,factorHeader.code as factorCode ,contacts.hahoType,contacts.HANationalCode, contacts.shenasehMelli,contacts.HOEqtesadiCode,contacts.mfKharidarTypeCode, contacts.HAHomePostalCode,contacts.PishNoHome,contacts.PishNoWork,contacts.HAHomeTel,HOMainOfficeeTel, contacts.HOMainOfficeAddress  ,Ostan.code as ostanCode ,city.code as citycode from  factorHeader inner join contacts on contacts.pk = factorHeader.CustomerPK "
                        + " inner join Ostan on Ostan.pk = contacts.OstanPK  inner join City on City.pk = contacts.CityPK  inner join factorBody on factorHeader.pk = factorBody.headerCode "
                        + " inner join Products on Products.pk = factorBody.ProductPK  where (contacts.hahoType = 'haqiqi' or contacts.hahoType = 'tajmiee') and factorBody.afPercent > 0 and factorHeader.Date >= '" + date1 + " 00:00:00' and factorHeader.Date <= '" + date2 + " 23:59:59'" 
                        + " and factorHeader.factorType = 'foroosh' and factorHeader.customerPK = " + dtCustomers.Rows[i]["custCode"].ToString() + " GROUP BY  factorBody.totalPrice3, contacts.HAName,contacts.haFamily,contacts.honame, contacts.hahoType, contacts.HANationalCode,"
                        + "  contacts.shenasehMelli, contacts.HOEqtesadiCode, contacts.HAHomePostalCode, contacts.PishNoHome,PishNoWork, contacts.HAHomeTel,HOMainOfficeeTel,  Ostan.code, City.code,HOMainOfficeAddress,date,mfKharidarTypeCode,contacts.Code ");
                    if (dta.Rows.Count > 0)
                    {
                        long amount = 0;
                        long af22 = 0;
                        long af11 = 0;
                        for (int j = 0; j < dta.Rows.Count; j++)
                        {
                            amount = amount + Convert.ToInt64(dta.Rows[j]["totalPrice"]);
                            af22 = af22 + Convert.ToInt64(((af2 * Convert.ToDouble(dta.Rows[j]["totalPrice"]) / 100)));
                            af11 = af11 + Convert.ToInt64(((af1 * Convert.ToDouble(dta.Rows[j]["totalPrice"]) / 100)));
                        }
                        // Uses the same threshold test as the zero-rate pass, applied this time to
                        // the customer's taxed lines only. A customer can therefore be pooled in
                        // one pass and itemised in the other.
                        if (amount <= minPrice)
                        {
                            totalPrice = totalPrice + amount;
                        }
                    }
                }
                if (totalPrice > 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["sarjam"] = "-1";
                    dr["productName"] = productName;
                    dr["productType"] = 0;
                    dr["takhfifPrice"] = 0;
                    dr["totalPrice"] = totalPrice;
                    // Tax and levy for the pooled row are taken once from the pool total using the
                    // settings percentages. For example, a pool of 2,000,000 with af1 = 6 and af2
                    // = 3 gives afMaliat 120,000 and afAvarez 60,000.
                    dr["afMaliat"] = Convert.ToInt64((af1 * totalPrice / 100));
                    dr["afAvarez"] = Convert.ToInt64((af2 * totalPrice / 100));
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
                    dr["kharidType"] = 8;
                    dr["ostanCode"] = 0;
                    dr["cityCode"] = 0;
                    dr["factorCode"] = "";
                    dr["factorDate"] = "";
                    dr["customerCode"] = 0;
                    dt.Rows.Add(dr);
                }
            }
            #endregion
            #region [ 2 ]
         
            progressBar1.Visible = true;

            // Runs the customer list again for the itemised pass. This list compares date1 and
            // date2 as given, without appended times, and overwrites dtCustomers.
            dtCustomers = MainAction.PublicSelect("select distinct(customerPK) as custCode from factorHeader where factorHeader.Date > = '" + date1 + "' and factorHeader.Date <= '" + date2 + "' and factorType = 'foroosh' and fpCode = " + PublicVars.fpCode);
            if (dtCustomers.Rows.Count > 0)
            {
                progressBar1.Maximum = dtCustomers.Rows.Count;
                for (int i = 0; i < dtCustomers.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dtz = new DataTable();
                    // Returns one customer's zero-rate lines together with the contact, province
                    // and city details. Unlike the pooled pass, no hahoType filter is used here,
                    // so buyers of every type are returned and the type is checked in code.
                    dtz = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalPrice,factorheader.date,factorBody.takhfifPrice, contacts.haname,contacts.code,contacts.honame,contacts.hafamily ,contacts.hahoType,contacts.HANationalCode, contacts.shenasehMelli,contacts.HOEqtesadiCode,mfKharidarTypeCode, contacts.HAHomePostalCode,contacts.PishNoHome,contacts.PishNoWork,contacts.HAHomeTel,HOMainOfficeeTel,contacts.HOMainOfficeAddress  ,Ostan.code as ostanCode ,City.code as citycode from  factorheader inner join contacts on contacts.pk = factorheader.customerPK"
                        + "  inner join Ostan on Ostan.pk = contacts.OstanPK  inner join City on City.pk = contacts.CityPK  inner join factorBody on factorheader.pk = factorBody.headerCode  inner join Products on Products.pk = factorBody.ProductPK "
                        + " where factorBody.afpercent = 0 and factorheader.Date >= '" + date1 + "' and factorheader.Date <= '" + date2 + "'"
                        + " and factorheader.factorType = 'foroosh' and factorheader.CustomerPK = " + dtCustomers.Rows[i]["custCode"].ToString() + " GROUP BY  factorBody.totalPrice2, contacts.haname, contacts.honame, contacts.hafamily, contacts.hahoType, contacts.HANationalCode,"
                        + "  contacts.shenasehMelli, contacts.HOEqtesadiCode, contacts.HAHomePostalCode, contacts.PishNoWork,contacts.PishNoHome, contacts.HAHomeTel,HOMainOfficeeTel,  Ostan.code, City.code,HOMainOfficeAddress,date,mfKharidarTypeCode,contacts.code,factorBody.takhfifPrice ");
                    if (dtz.Rows.Count > 0)
                    {
                        long amount = 0;
                        double takhfif = 0;
                        for (int j = 0; j < dtz.Rows.Count; j++)
                        {
                            // Discounts are totalled the same way as amounts, with each row
                            // rounded to a long before it is added.
                            takhfif = takhfif + Convert.ToInt64(dtz.Rows[j]["takhfifPrice"]);
                            amount = amount + Convert.ToInt64(dtz.Rows[j]["totalPrice"]);
                        }
                        // Itemises a customer when the amount is above the threshold, or when the
                        // buyer is neither haqiqi nor tajmiee. For haqiqi and tajmiee buyers this
                        // is the exact opposite of the pooled test, so each of them lands in
                        // exactly one of the two. Other types, such as hoquqi, are always itemised
                        // whatever the amount. The type is read from the first row only.
                        if (amount > minPrice || (dtz.Rows[0]["hahotype"].ToString() != "haqiqi" && dtz.Rows[0]["hahotype"].ToString() != "tajmiee"))
                        {
                            DataRow dr = dt.NewRow();
                            // "0" marks an itemised row, as opposed to "-1" for pooled rows.
                            dr["sarjam"] = "0";
                            dr["productName"] = productName;
                            dr["productType"] = productTypeCode;
                            dr["totalPrice"] = amount;
                            dr["afMaliat"] = 0;
                            dr["afAvarez"] = 0;
                            dr["maliatMaksoore"] = 0;
                            // A postal code made of a single space is stored as empty. Any other
                            // value is copied as it is.
                            if (dtz.Rows[0]["HAHomePostalCode"].ToString() == " ")
                            {
                                postalcode1 = "";
                            }
                            else
                            {
                                postalcode1 = dtz.Rows[0]["HAHomePostalCode"].ToString();
                            }
                            dr["takhfifPrice"] = takhfif;
                            dr["postalCode"] = postalcode1;
                            string pishNo = string.Empty;
                            // Prefers the work area code and falls back to the home one when the
                            // work field reads as empty text, DBNull included.
                            if (dtz.Rows[0]["pishNoWork"].ToString() != string.Empty)
                            {
                                pishNo = dtz.Rows[0]["pishNoWork"].ToString();
                            }
                            else
                            {
                                pishNo = dtz.Rows[0]["pishNoHome"].ToString();
                            }
                            dr["pishNo"] = pishNo;
                            string tel = string.Empty;
                            // Prefers the main-office phone and falls back to the home phone,
                            // using the same empty-text test as the area code.
                            if (dtz.Rows[0]["HOMainOfficeeTel"].ToString() != string.Empty)
                            {
                                tel = dtz.Rows[0]["HOMainOfficeeTel"].ToString();
                            }
                            else
                            {
                                tel = dtz.Rows[0]["HAHomeTel"].ToString();
                            }
                            dr["tel"] = tel;
                            dr["address"] = dtz.Rows[0]["HOMainOfficeAddress"];
                            dr["customerName"] = dtz.Rows[0]["haname"];
                            dr["customerCode"] = dtz.Rows[0]["code"];
                            // Maps the buyer type to a number: empty gives 0, haqiqi gives 1,
                            // hoquqi gives 2. Any other text, tajmiee included, keeps the reset
                            // value 0.
                            a = 0;
                            if (dtz.Rows[0]["hahotype"].ToString() == string.Empty)
                            {
                                a = 0;
                            }
                            else
                            {
                                if (dtz.Rows[0]["hahotype"].ToString() == "haqiqi")
                                {
                                    a = 1;
                                }
                                if (dtz.Rows[0]["hahotype"].ToString() == "hoquqi")
                                {
                                    a = 2;
                                }
                            }
                            dr["customerType"] = a;
                            dr["economicCode"] = dtz.Rows[0]["HOEqtesadiCode"];
                            // Joins the family name and company name with a space. Trim removes
                            // the stray space when either part is empty.
                            dr["customerFamilyCompany"] = (dtz.Rows[0]["hafamily"].ToString() + " " + dtz.Rows[0]["hoName"].ToString()).Trim();
                            // haqiqi buyers report their national code. A 9-character code gets a
                            // leading zero, so "123456789" becomes "0123456789". The length is
                            // measured before trimming, so a code padded with spaces is not
                            // prefixed. All other types report shenasehMelli.
                            if (dtz.Rows[0]["hahotype"].ToString() == "haqiqi")
                            {
                                if (dtz.Rows[0]["HANationalCode"].ToString().Length == 9)
                                {
                                    dr["melliCode"] = "0" + dtz.Rows[0]["HANationalCode"].ToString().Trim();
                                }
                                else
                                {
                                    dr["melliCode"] = dtz.Rows[0]["HANationalCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                dr["melliCode"] = dtz.Rows[0]["shenasehMelli"].ToString().Trim();
                            }
                            // The buyer-type column is copied straight from the contact. Pooled
                            // rows use the fixed 8 instead.
                            dr["kharidType"] = dtz.Rows[0]["mfKharidarTypeCode"];
                            dr["ostanCode"] = dtz.Rows[0]["ostanCode"];
                            dr["cityCode"] = dtz.Rows[0]["cityCode"];
                            dr["factorCode"] = "";
                            dr["factorDate"] = "";
                            dt.Rows.Add(dr);
                        }
                    }
                }


                progressBar1.Maximum = dtCustomers.Rows.Count;
                for (int i = 0; i < dtCustomers.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    DataTable dta = new DataTable();
                    // Taxed lines for one customer. The per-line rates afPart1Percent and
                    // afPart2Percent are also selected, so each line's tax uses its own rates
                    // rather than the settings af1 and af2.
                    dta = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalPrice,factorHeader.Date,afPart1Percent,afPart2Percent,factorBody.takhfifPrice, contacts.haName,contacts.Code as customerCode,contacts.hoName,contacts.haFamily "
                        + " ,contacts.hahoType,contacts.HANationalCode, contacts.shenasehMelli,contacts.HOEqtesadiCode,mfKharidarTypeCode, contacts.HAHomePostalCode"
                        + ",contacts.PishNoHome,contacts.PishNoWork,contacts.HAHomeTel,HOMainOfficeeTel,contacts.HOMainOfficeAddress  ,Ostan.code as ostanCode ,City.code as citycode "
                        + "from  factorHeader inner join contacts on contacts.pk = factorHeader.CustomerPK  inner join Ostan on Ostan.pk = contacts.OstanPK  "

                        + "inner join City on City.pk = contacts.CityPK  inner join factorBody on factorHeader.pk = factorBody.headerCode "
                        + "inner join Products on Products.pk = factorBody.ProductPK "
                        + " where factorBody.afpercent > 0 and factorHeader.Date >= '" + date1 + "' and factorHeader.Date <= '" + date2 + "'"
                        + " and factorHeader.factorType = 'foroosh' and factorHeader.CustomerPK = " + dtCustomers.Rows[i]["custCode"].ToString() + " GROUP BY  factorBody.totalPrice3"
                        + ", contacts.haName, contacts.hoName, contacts.haFamily, contacts.hahoType, contacts.HANationalCode, "
                        + " contacts.shenasehMelli, contacts.HOEqtesadiCode, contacts.HAHomePostalCode, "
                        + " contacts.PishNoWork,contacts.PishNoHome,  contacts.HAHomeTel,HOMainOfficeeTel, "
                        + " Ostan.code, City.code,HOMainOfficeAddress,date,mfKharidarTypeCode,contacts.Code,afPart1Percent,afPart2Percent,factorBody.takhfifPrice ");
                    if (dta.Rows.Count > 0)
                    {
                        long amount = 0;
                        long af22 = 0;
                        long af11 = 0;
                        double takhfif = 0;
                        for (int j = 0; j < dta.Rows.Count; j++)
                        {
                            amount = amount + Convert.ToInt64(dta.Rows[j]["totalPrice"]);
                            takhfif = takhfif + Convert.ToInt64(dta.Rows[j]["takhfifPrice"]);
                            // Tax is worked out per grouped row and rounded before it is summed.
                            // For example, a 1,000,000 row at 6% and 3% adds 60,000 to af11 and
                            // 30,000 to af22.
                            af22 = af22 + Convert.ToInt64(((Convert.ToDouble(dta.Rows[j]["afPart2percent"]) * Convert.ToDouble(dta.Rows[j]["totalPrice"]) / 100)));
                            af11 = af11 + Convert.ToInt64(((Convert.ToDouble(dta.Rows[j]["afPart1Percent"]) * Convert.ToDouble(dta.Rows[j]["totalPrice"]) / 100)));
                        }
                        // Uses the same itemising rule as the zero-rate pass. A customer can get
                        // two itemised rows, one for zero-rate lines and one for taxed lines.
                        if (amount > minPrice || (dta.Rows[0]["hahoType"].ToString() != "haqiqi" && dta.Rows[0]["hahoType"].ToString() != "tajmiee"))
                        {
                            DataRow dr = dt.NewRow();
                            dr["sarjam"] = "0";
                            dr["productName"] = productName;
                            dr["productType"] = productTypeCode;
                            dr["totalPrice"] = amount;
                            // Unlike the pooled row, the itemised taxed row carries the per-line
                            // totals worked out above.
                            dr["afMaliat"] = af11;
                            dr["afAvarez"] = af22;
                            dr["maliatMaksoore"] = 0;
                            if (dta.Rows[0]["HAHomePostalCode"].ToString() == " ")
                            {
                                postalcode1 = "";
                            }
                            else
                            {
                                postalcode1 = dta.Rows[0]["HAHomePostalCode"].ToString();
                            }
                            dr["postalCode"] = postalcode1;
                            dr["takhfifPrice"] = takhfif;
                            string pishNo = string.Empty;
                            if (dta.Rows[0]["pishNoWork"].ToString() != string.Empty)
                            {
                                pishNo = dta.Rows[0]["pishNoWork"].ToString();
                            }
                            else
                            {
                                pishNo = dta.Rows[0]["pishNoHome"].ToString();
                            }
                            dr["pishNo"] = pishNo;
                            string tel = string.Empty;
                            if (dta.Rows[0]["HOMainOfficeeTel"].ToString() != string.Empty)
                            {
                                tel = dta.Rows[0]["HOMainOfficeeTel"].ToString();
                            }
                            else
                            {
                                tel = dta.Rows[0]["HAHomeTel"].ToString();
                            }
                            dr["tel"] = tel;
                            dr["address"] = dta.Rows[0]["HOMainOfficeAddress"];
                            dr["customerName"] = dta.Rows[0]["haName"];
                            dr["customerCode"] = dta.Rows[0]["customerCode"];
                            a = 0;
                            if (dta.Rows[0]["hahoType"].ToString() == string.Empty)
                            {
                                a = 0;
                            }
                            else
                            {
                                if (dta.Rows[0]["hahoType"].ToString() == "haqiqi")
                                {
                                    a = 1;
                                }
                                if (dta.Rows[0]["hahoType"].ToString() == "hoquqi")
                                {
                                    a = 2;
                                }
                            }
                            dr["customerType"] = a;
                            dr["economicCode"] = dta.Rows[0]["HOEqtesadiCode"];
                            dr["customerFamilyCompany"] = (dta.Rows[0]["haFamily"].ToString() + " " + dta.Rows[0]["hoName"].ToString()).Trim();
                            if (dta.Rows[0]["hahoType"].ToString() == "haqiqi")
                            {
                                if (dta.Rows[0]["HANationalCode"].ToString().Length == 9)
                                {
                                    dr["melliCode"] = "0" + dta.Rows[0]["HANationalCode"].ToString().Trim();
                                }
                                else
                                {
                                    dr["melliCode"] = dta.Rows[0]["HANationalCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                dr["melliCode"] = dta.Rows[0]["shenasehMelli"].ToString().Trim();
                            }
                            dr["kharidType"] = dta.Rows[0]["mfKharidarTypeCode"];
                            dr["ostanCode"] = dta.Rows[0]["ostanCode"];
                            dr["cityCode"] = dta.Rows[0]["cityCode"];
                            dr["factorCode"] = "";
                            dr["factorDate"] = "";
                            dt.Rows.Add(dr);
                        }
                    }
                }



            }



 

            #endregion
            #endregion
            #endregion
            #region [ ===== MF2 AFTER ===== ]
            #region [ 1 ]
            // Seeded with "0" so the Convert.ToInt64 inside the loop starts from a number even on
            // the first row.
            label1.Tag = "0";
            if (dt.Rows.Count > 0)
            {
                grid1.Rows.Clear();

                progressBar1.Maximum = dt.Rows.Count;
                // Adds every grid row at once and then fills the rows by index, so grid row i
                // always matches dt row i.
                grid1.Rows.Add(dt.Rows.Count);
                label1.Tag = "0";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    progressBar1.Value = i;
                    grid1["name", i].Value = dt.Rows[i]["productName"];


                    // The Tag holds the raw number, which the filter searches and which is added
                    // to the total. The Value holds the text formatted by Class1.money.
                    grid1["price", i].Tag = dt.Rows[i]["totalPrice"];
                    label1.Tag = Convert.ToInt64(label1.Tag) + Convert.ToInt64(dt.Rows[i]["totalPrice"]);
                    grid1["price", i].Value = Class1.money(dt.Rows[i]["totalPrice"].ToString());
                    // Tax, levy and deduction values are rounded with Math.Round before both the
                    // Tag and the formatted text are set, so the two always agree.
                    grid1["maliat", i].Tag = Math.Round(Convert.ToDouble(dt.Rows[i]["afMaliat"]));
                    grid1["maliat", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt.Rows[i]["afMaliat"])).ToString());
                    grid1["avarez", i].Tag = Math.Round(Convert.ToDouble(dt.Rows[i]["afAvarez"]));
                    grid1["avarez", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt.Rows[i]["afAvarez"])).ToString());
                    grid1["maliatMaksoore", i].Tag = Math.Round(Convert.ToDouble(dt.Rows[i]["maliatMaksoore"]));
                    grid1["maliatMaksoore", i].Value = Class1.money(Math.Round(Convert.ToDouble(dt.Rows[i]["maliatMaksoore"])).ToString());
                    grid1["customerType", i].Value = dt.Rows[i]["customerType"];
                    grid1["postalCode", i].Value = dt.Rows[i]["postalCode"];
                    grid1["takhfifPrice", i].Tag = dt.Rows[i]["takhfifPrice"];
                    grid1["takhfifPrice", i].Value = Class1.money(dt.Rows[i]["takhfifPrice"].ToString());
                    grid1["telPishNo", i].Value = dt.Rows[i]["pishNo"];
                    grid1["tel", i].Value = dt.Rows[i]["tel"];
                    grid1["address", i].Value = dt.Rows[i]["address"];
                    grid1["buyerName", i].Value = dt.Rows[i]["customerName"];
                    grid1["buyerFamily", i].Value = dt.Rows[i]["customerFamilyCompany"];
                    grid1["eqtesadiCode", i].Value = dt.Rows[i]["economicCode"];
                    grid1["melliCode", i].Value = dt.Rows[i]["melliCode"];
                    grid1["buyerType", i].Value = dt.Rows[i]["kharidType"];
                    grid1["ostanCode", i].Value = dt.Rows[i]["ostanCode"];
                    grid1["cityCode", i].Value = dt.Rows[i]["cityCode"];
                    grid1["factorNo", i].Value = dt.Rows[i]["factorCode"];
                    grid1["factorDate", i].Value = dt.Rows[i]["factorDate"];
                    grid1["productType", i].Value = dt.Rows[i]["productType"];
                    grid1["customerCode", i].Value = dt.Rows[i]["customerCode"];
                }




                
            }
            // Always true here, because Tag was given "0" above. The label therefore shows a total
            // even when no rows were found.
            if (label1.Tag != null)
            {
                label1.Text = "جمع فروش : " + Class1.money(label1.Tag.ToString());
            }

            #endregion
#endregion
            // The message and the hiding of the progress bar run whether or not any rows were
            // produced.
            Class1.SuccessMessage();
            progressBar1.Visible = false;
        }


        /// <summary>
        /// Highlights the search box while it has focus. textBox1_Leave restores white.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }
        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Filters grid1 rows by the search text. Empty text shows every row again. A row stays
        /// visible when the trimmed text appears in the buyer name or family cell, or in the raw
        /// price Tag. Searching "150" therefore matches an unformatted 1500000.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the first form shown, every occurrence in the
                // text is replaced with the second form, and the caret moves to the end. Setting
                // Text raises this handler again. That nested call finds no match at the end and
                // only filters, and then the outer call filters again.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    textBox1.Select(textBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // The match is case-sensitive and plain substring based. Prices are matched on
                    // their digits without formatting, not on the text shown in the cell.
                    if (grid1["buyerName", i].Value.ToString().Contains(textBox1.Text.Trim())
                        || grid1["buyerFamily", i].Value.ToString().Contains(textBox1.Text.Trim())
                        || grid1["price", i].Tag.ToString().Contains(textBox1.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }


        /// <summary>
        /// The Delete key removes the row holding the current cell from the grid only. The database
        /// and label1's total are left as they are.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    // The empty catch silently ignores any failure of the removal, for example
                    // when there is no current cell.
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                }
                catch { }
            }
        }

        /// <summary>
        /// Passes grid1 to Class1.ExportToExcel, so the export reflects the grid as it is after any
        /// deletions.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }
        #endregion
    }
}
