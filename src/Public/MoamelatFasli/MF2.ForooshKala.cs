/*
 * Builds the sales report for the range date1..date2 in grid1 from sales invoices (factorType
 * 'foroosh') of the current fpCode. The tax rates part1 and part2 come from the af table and the
 * pooling threshold comes from SettingSelleTra. Customers of type haqiqi or tajmiee whose total
 * over the whole range is at or below the threshold are summed into a single row. An invoice gets
 * its own row when its own total passes the threshold or its customer is of another type. Rows are
 * first collected in a DataTable and then copied by index into grid1, with label1.Tag carrying the
 * running total for the label text; the remaining handlers confirm and run DoActionUID, reload
 * grid2 and export grid2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Public.DBManagement;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Public.MoamelatFasli
{
    public partial class MF2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Output order is at most one pooled row (sarjam "-1") first, then one row per listed
        /// invoice (sarjam "0") in the order the invoice query returns them.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Declared outside the invoice loop; each listed invoice sets it again before it is
            // used.
            string postalCode = string.Empty;
            // Set to null so that null after the run means no rows were listed; the label text at
            // the end depends on this.
            label1.Tag = null;

            grid1.Rows.Clear();

            // The column set mirrors the grid1 columns filled at the end, and each row added below
            // sets every column the grid reads.
            DataTable dtList = new DataTable();
            dtList.Columns.Add("productName", typeof(System.String));
            dtList.Columns.Add("productType", typeof(System.Int32));
            dtList.Columns.Add("totalPrice", typeof(System.Double));
            dtList.Columns.Add("afMaliat", typeof(System.Double));
            dtList.Columns.Add("afAvarez", typeof(System.Double));
            dtList.Columns.Add("maliatMaksoore", typeof(System.Double));
            dtList.Columns.Add("customerType", typeof(System.Int32));
            dtList.Columns.Add("postalCode", typeof(System.String));
            dtList.Columns.Add("pishNo", typeof(System.String));
            dtList.Columns.Add("tel", typeof(System.String));
            dtList.Columns.Add("address", typeof(System.String));
            dtList.Columns.Add("customerName", typeof(System.String));
            dtList.Columns.Add("economicCode", typeof(System.String));
            dtList.Columns.Add("customerFamilyCompany", typeof(System.String));
            dtList.Columns.Add("melliCode", typeof(System.String));
            dtList.Columns.Add("kharidType", typeof(System.Int32));
            dtList.Columns.Add("ostanCode", typeof(System.Int64));
            dtList.Columns.Add("cityCode", typeof(System.Int64));
            dtList.Columns.Add("factorCode", typeof(System.Int64));
            dtList.Columns.Add("factorDate", typeof(System.String));
            dtList.Columns.Add("KharidarType1Code", typeof(System.Int64));
            dtList.Columns.Add("sarjam", typeof(System.String));
            dtList.Columns.Add("customerCode", typeof(System.Int64));

            // part1 and part2 are percentages, applied as rate * amount / 100, so 9 means 9%.
            // minPrice is the total at or below which a customer is pooled. Each stays 0 when its
            // value is not found.
            double part1 = 0;
            double part2 = 0;
            double minPrice = 0;

            DataTable dt2 = new DataTable();
            // Only the first af row for the current fpCode is read. A NULL or empty value leaves
            // that rate at 0.
            dt2 = MainAction.PublicSelect("select * from af where fpCode = " + PublicVars.fpCode);
            if (dt2.Rows.Count > 0)
            {
                if (dt2.Rows[0]["part1"] != DBNull.Value)
                {
                    if (dt2.Rows[0]["part1"].ToString() != string.Empty)
                    {
                        part1 = Convert.ToDouble(dt2.Rows[0]["part1"]);
                    }
                }

                if (dt2.Rows[0]["part2"] != DBNull.Value)
                {
                    if (dt2.Rows[0]["part2"].ToString() != string.Empty)
                    {
                        part2 = Convert.ToDouble(dt2.Rows[0]["part2"]);
                    }
                }

                DataTable dtSetting = new DataTable();
                // The threshold is read only when an af row exists. At 0, only totals of 0 or less
                // can be pooled, and those never make the pooled sum positive, so nothing is
                // pooled.
                dtSetting = MainAction.PublicSelect("select mfMinPrice from SettingSelleTra where fpCode = " + PublicVars.fpCode);
                if (dtSetting.Rows[0]["mfMinPrice"] != DBNull.Value)
                {
                    if (dtSetting.Rows[0]["mfMinPrice"].ToString() != string.Empty)
                    {
                        minPrice = Convert.ToDouble(dtSetting.Rows[0]["mfMinPrice"]);
                    }
                }
            }

            // Reset to 0 for each listed invoice before its customer type is mapped.
            int customerType = 0;

            //------------------------------------------------------------------------------------------
            //					جمع فروش های کمتر از حداقل	
            //------------------------------------------------------------------------------------------
            progressBar1.Visible = true;
            // Sum of the customer totals that are at or below minPrice; it becomes the single
            // pooled row.
            double jameForoosh = 0;
            DataTable dt9 = new DataTable();
            // Distinct customers with a sales invoice in the inclusive range. The times 00:00:00
            // and 23:59:59 are appended so both end days count in full. Each customer is then
            // queried on its own.
            dt9 = DBManagement.MainAction.PublicSelect("select distinct(customerPK) as custCode from factorHeader where Date > = '" + date1 + " 00:00:00' and Date <= '" + date2 + " 23:59:59' and factorType = 'foroosh' and fpCode = " + PublicVars.fpCode);
            if (dt9.Rows.Count > 0)
            {
                progressBar1.Maximum = dt9.Rows.Count;

                for (int ii = 0; ii < dt9.Rows.Count; ii++)
                {
                    progressBar1.Value = ii;

                    DataTable dt13 = new DataTable();
                    // Only customers of type haqiqi or tajmiee are summed. Grouping by totalPrice3
                    // and date can return several rows per customer, so the sum is finished in
                    // code.
                    dt13 = DBManagement.MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalPrice,factorHeader.Date, contacts.HAName,contacts.honame,contacts.haFamily ,contacts.hahoType,contacts.HANationalCode, contacts.shenasehMelli,contacts.HOEqtesadiCode from factorHeader inner join " +
                    "contacts on contacts.pk = factorHeader.customerPK " +
                    " inner join factorBody on factorHeader.pk = factorBody.headerCode " +
                    " where (contacts.hahoType = 'haqiqi' or contacts.hahoType = 'tajmiee') " +
                    " and factorHeader.Date >= '" + date1 + " 00:00:00' and FactorHeader.Date <= '" + date2 + " 23:59:59' and factorHeader.factorType = 'foroosh' and factorHeader.customerPK = " + dt9.Rows[ii]["custCode"] + " " +
                    " GROUP BY  factorBody.totalPrice3, contacts.haName, contacts.hoName, contacts.haFamily, contacts.hahoType, contacts.HANationalCode, " +
                    " contacts.shenasehMelli, contacts.HOEqtesadiCode,factorHeader.date ");
                    if (dt13.Rows.Count > 0)
                    {
                        // Only totalPrice feeds the pooling test below.
                        long totalPrice = 0;
                        long maliat = 0;
                        long avarez = 0;
                        for (int i = 0; i < dt13.Rows.Count; i++)
                        {
                            totalPrice += Convert.ToInt64(dt13.Rows[i]["totalPrice"]);
                            avarez += Convert.ToInt64(part2 * Convert.ToDouble(dt13.Rows[i]["totalPrice"]) / 100);
                            maliat += Convert.ToInt64(part1 * Convert.ToDouble(dt13.Rows[i]["totalPrice"]) / 100);

                        }

                        // The threshold is inclusive: with minPrice 1,000,000, a customer
                        // totalling exactly 1,000,000 is pooled and one totalling 1,000,001 is
                        // not.
                        if (totalPrice <= minPrice)
                        {
                            jameForoosh += totalPrice;
                        }
                    }
                }

                // The row is added only when the pooled sum is positive. It carries no customer
                // identity: contact fields are blank, codes are zero, customerType is 1 and
                // kharidType is 8.
                if (jameForoosh > 0)
                {
                    DataRow dr = dtList.NewRow();
                    dr["sarjam"] = "-1";
                    dr["productName"] = productName;
                    dr["productType"] = 0;
                    dr["totalPrice"] = jameForoosh;
                    // Tax is taken once on the pooled sum, and Convert.ToInt64 rounds to the
                    // nearest whole number with ties to even. At 9% on a pool of 12,345, 1,111.05
                    // becomes 1,111.
                    dr["afMaliat"] = Convert.ToInt64(part1 * jameForoosh / 100);
                    dr["afAvarez"] = Convert.ToInt64(part2 * jameForoosh / 100);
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
                    dr["factorCode"] = 0;
                    dr["factorDate"] = "";
                    dr["customerCode"] = 0;

                    dtList.Rows.Add(dr);
                }
            }


            //------------------------------------------------------------------------------------------
            //				سایر فاکتور ها
            //------------------------------------------------------------------------------------------
            progressBar1.Visible = true;
            DataTable dt1 = new DataTable();
            // Every sales invoice of the current fpCode in the range, including those of pooled
            // customers; each one is tested below on its own total.
            dt1 = MainAction.PublicSelect("select factorHeader.pk from factorHeader where factorHeader.Date > = '" + date1 + " 00:00:00' and factorHeader.date <= '" + date2 + " 23:59:59' and factorHeader.factorType = 'foroosh' and factorHeader.fpCode = " + PublicVars.fpCode);
            if (dt1.Rows.Count > 0)
            {
                progressBar1.Maximum = dt1.Rows.Count;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    progressBar1.Value = i;

                    DataTable dt3 = new DataTable();
                    // Sums the lines of one invoice together with its customer, province and city
                    // codes. The inner joins drop the invoice when its customer, province, city or
                    // product record is missing. Grouping by totalPrice3 can return several rows,
                    // which are summed in code.
                    dt3 = MainAction.PublicSelect("select sum(factorBody.totalPrice2) as totalPrice,factorHeader.Date as factorDate, contacts.haName,contacts.Code as contactCode,contacts.honame,contacts.haFamily,factorHeader.code as factorCode ,contacts.hahoType,contacts.HANationalCode, contacts.shenasehMelli,contacts.HOEqtesadiCode,contacts.mfKharidarTypeCode, contacts.HAHomePostalCode,contacts.PishNoHome,contacts.PishNoWork,contacts.HAHomeTel,HOMainOfficeeTel, contacts.HOMainOfficeAddress  ,Ostan.code as ostanCode ,city.code as citycode from  factorHeader inner join " +
                    "contacts on contacts.pk = factorHeader.CustomerPK " +
                    " inner join Ostan on Ostan.pk = contacts.OstanPK " +
                    " inner join City on City.pk = contacts.CityPK " +
                    " inner join factorBody on factorHeader.pk = factorBody.headerCode " +
                    " inner join Products on Products.pk = factorBody.ProductPK " +
                    " where factorHeader.Date >= '" + date1 + " 00:00:00' and factorHeader.Date <= '" + date2 + " 23:59:59' and factorHeader.pk = " + dt1.Rows[i]["pk"] + " " +
                    " GROUP BY  factorBody.totalPrice3, contacts.HAName,contacts.haFamily,contacts.honame, contacts.hahoType, contacts.HANationalCode,  " +
                    " contacts.shenasehMelli, contacts.HOEqtesadiCode, contacts.HAHomePostalCode, contacts.PishNoHome,PishNoWork, contacts.HAHomeTel,HOMainOfficeeTel,  " +
                    " Ostan.code, City.code,HOMainOfficeAddress,date,mfKharidarTypeCode,contacts.Code ");
                    if (dt3.Rows.Count > 0)
                    {
                        long totalPrice = 0;
                        long maliat = 0;
                        long avarez = 0;
                        List<string> productsName = new List<string>();
                        for (int ii = 0; ii < dt3.Rows.Count; ii++)
                        {
                            // Tax is rounded for each grouped row and then summed, so it can
                            // differ from the rate applied to the total. At 9%, two rows of 50
                            // give 4.5 each, which round to 4 each for a total of 8, while 9% of
                            // 100 is 9.
                            totalPrice += Convert.ToInt64(dt3.Rows[ii]["totalPrice"]);
                            avarez += Convert.ToInt64(part2 * Convert.ToDouble(dt3.Rows[ii]["totalPrice"]) / 100);
                            maliat += Convert.ToInt64(part1 * Convert.ToDouble(dt3.Rows[ii]["totalPrice"]) / 100);
                        }

                        // This tests the invoice's own total, while the pooling above tested each
                        // customer's total over the range. Customers of any type other than haqiqi
                        // or tajmiee are always listed.
                        if (totalPrice > minPrice || (dt3.Rows[0]["hahoType"].ToString() != "haqiqi" && dt3.Rows[0]["hahoType"].ToString() != "tajmiee"))
                        {
                            DataRow dr = dtList.NewRow();
                            dr["sarjam"] = "0";
                            // When productName1 is empty, the name comes from the invoice's own
                            // products: the first name, with " و... " appended when the invoice
                            // has more than one.
                            if (productName1 == string.Empty)
                            {
                                productsName = GetProductsName(Convert.ToInt64(dt1.Rows[i]["pk"]));
                                if (productsName.Count > 1)
                                {
                                    dr["productName"] = productsName[0] + " و... ";
                                }
                                else
                                {
                                    dr["productName"] = productsName[0];
                                }

                            }
                            else
                            {
                                dr["productName"] = productName1;
                            }

                            dr["productType"] = GetFirstForooshProductTypeCode(Convert.ToInt64(dt1.Rows[i]["pk"]));
                            dr["totalPrice"] = totalPrice;
                            dr["afMaliat"] = maliat;
                            dr["afAvarez"] = avarez;
                            dr["maliatMaksoore"] = 0;

                            // Only a postal code of exactly one space is blanked. An empty string
                            // and all other values pass through unchanged.
                            if (dt3.Rows[0]["HAHomePostalCode"].ToString() == " ")
                            {
                                postalCode = "";
                            }
                            else
                            {
                                postalCode = dt3.Rows[0]["HAHomePostalCode"].ToString();
                            }
                            dr["postalcode"] = postalCode;

                            string pishNo = string.Empty;

                            // The work area code is used when it is not empty and the home one
                            // otherwise. The phone below follows the same rule, with the main
                            // office number first.
                            if (dt3.Rows[0]["pishNoWork"].ToString() != string.Empty)
                            {
                                pishNo = dt3.Rows[0]["pishNoWork"].ToString();
                            }
                            else
                            {
                                pishNo = dt3.Rows[0]["pishNoHome"].ToString();
                            }
                            dr["pishNo"] = pishNo;

                            string tel = string.Empty;

                            if (dt3.Rows[0]["HOMainOfficeeTel"].ToString() != string.Empty)
                            {
                                tel = dt3.Rows[0]["HOMainOfficeeTel"].ToString();
                            }
                            else
                            {
                                tel = dt3.Rows[0]["HAHomeTel"].ToString();
                            }
                            dr["tel"] = tel;

                            // Customer fields come from the first grouped row. Every grouped row
                            // carries the same customer fields because they are part of the
                            // grouping.
                            dr["address"] = dt3.Rows[0]["HOMainOfficeAddress"];
                            dr["customerName"] = dt3.Rows[0]["haname"];
                            dr["customerCode"] = dt3.Rows[0]["contactCode"];
                            customerType = 0;
                            // Empty maps to 0, haqiqi to 1 and hoquqi to 2. Any other value, such
                            // as tajmiee, also stays 0.
                            if (dt3.Rows[0]["hahoType"].ToString() == string.Empty)
                            {
                                customerType = 0;
                            }
                            else
                            {
                                if (dt3.Rows[0]["hahoType"].ToString() == "haqiqi")
                                {
                                    customerType = 1; //حقیقی
                                }
                                if (dt3.Rows[0]["hahoType"].ToString() == "hoquqi")
                                {
                                    customerType = 2; //حقوقی								
                                }
                            }
                            dr["customerType"] = customerType;
                            dr["economicCode"] = dt3.Rows[0]["HOEqtesadiCode"];
                            // Family and company are joined with a space, and Trim removes that
                            // space when one of them is empty.
                            dr["customerFamilyCompany"] = (dt3.Rows[0]["haFamily"] + " " + dt3.Rows[0]["hoName"]).Trim();
                            if (dt3.Rows[0]["hahoType"].ToString() == "haqiqi")
                            {
                                // A 9-character national code gets a leading zero, making 10
                                // characters. The length is checked before trimming. Customers
                                // that are not haqiqi report shenasehMelli in the same column.
                                if (dt3.Rows[0]["HANationalCode"].ToString().Length == 9)
                                {
                                    dr["melliCode"] = "0" + dt3.Rows[0]["HANationalCode"].ToString().Trim();
                                }
                                else
                                {
                                    dr["melliCode"] = dt3.Rows[0]["HANationalCode"].ToString().Trim();
                                }
                            }
                            else
                            {
                                dr["melliCode"] = dt3.Rows[0]["shenasehMelli"].ToString().Trim();
                            }
                            dr["kharidType"] = dt3.Rows[0]["mfKharidarTypeCode"];
                            dr["ostanCode"] = dt3.Rows[0]["ostanCode"];
                            dr["cityCode"] = dt3.Rows[0]["cityCode"];
                            dr["factorCode"] = dt3.Rows[0]["factorCode"];
                            dr["factorDate"] = dt3.Rows[0]["factordate"];

                            dtList.Rows.Add(dr);

                            productsName.Clear();
                        }
                    }
                }
            }

            // When nothing was found, grid1 stays empty from the clear at the top and label1.Tag
            // stays null.
            if (dtList.Rows.Count > 0)
            {
                grid1.Rows.Clear();

                progressBar1.Maximum = dtList.Rows.Count;

                // All rows are added at once and then filled by index, so grid row i matches
                // dtList row i.
                grid1.Rows.Add(dtList.Rows.Count);
                // Starts the running total at "0" so that Convert.ToInt64 can read it on the first
                // pass.
                label1.Tag = "0";

                for (int i = 0; i < dtList.Rows.Count; i++)
                {
                    progressBar1.Value = i;

                    grid1["name", i].Value = dtList.Rows[i]["productName"];

                    // Tag keeps the raw amount and Value keeps the text formatted by Class1.money.
                    grid1["price", i].Tag = dtList.Rows[i]["totalPrice"];
                    // The double total is converted to long with rounding before it is added to
                    // the running total.
                    label1.Tag = Convert.ToInt64(label1.Tag) + Convert.ToInt64(dtList.Rows[i]["totalPrice"]);
                    grid1["price", i].Value = Class1.money(dtList.Rows[i]["totalPrice"].ToString());

                    // Tax values are already whole after Convert.ToInt64. Math.Round matters only
                    // if a fractional value ever reaches these columns.
                    grid1["maliat", i].Tag = Math.Round(Convert.ToDouble(dtList.Rows[i]["afMaliat"]));
                    grid1["maliat", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtList.Rows[i]["afMaliat"])).ToString());

                    grid1["avarez", i].Tag = Math.Round(Convert.ToDouble(dtList.Rows[i]["afAvarez"]));
                    grid1["avarez", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtList.Rows[i]["afAvarez"])).ToString());

                    grid1["maliatMaksoore", i].Tag = Math.Round(Convert.ToDouble(dtList.Rows[i]["maliatMaksoore"]));
                    grid1["maliatMaksoore", i].Value = Class1.money(Math.Round(Convert.ToDouble(dtList.Rows[i]["maliatMaksoore"])).ToString());

                    // The discount starts at 0 in every row.
                    grid1["takhfifPrice", i].Tag = 0;
                    grid1["takhfifPrice", i].Value = 0;

                    grid1["customerType", i].Value = dtList.Rows[i]["customerType"];
                    grid1["postalCode", i].Value = dtList.Rows[i]["postalCode"];
                    grid1["telPishNo", i].Value = dtList.Rows[i]["pishNo"];
                    grid1["tel", i].Value = dtList.Rows[i]["tel"];
                    grid1["address", i].Value = dtList.Rows[i]["address"];
                    grid1["buyerName", i].Value = dtList.Rows[i]["customerName"];
                    grid1["buyerFamily", i].Value = dtList.Rows[i]["customerFamilyCompany"];
                    grid1["eqtesadiCode", i].Value = dtList.Rows[i]["economicCode"];
                    grid1["melliCode", i].Value = dtList.Rows[i]["melliCode"];
                    grid1["buyerType", i].Value = dtList.Rows[i]["kharidType"];
                    grid1["ostanCode", i].Value = dtList.Rows[i]["ostanCode"];
                    grid1["cityCode", i].Value = dtList.Rows[i]["cityCode"];
                    grid1["factorNo", i].Value = dtList.Rows[i]["factorCode"];
                    grid1["factorDate", i].Value = dtList.Rows[i]["factorDate"];
                    grid1["productType", i].Value = dtList.Rows[i]["productType"];
                    grid1["customerCode", i].Value = dtList.Rows[i]["customerCode"];
                }
            }
            // A null Tag means no rows were listed, so the total reads 0.
            if (label1.Tag == null)
            {
                label1.Text = "جمع فروش : 0";
            }
            else
            {
                label1.Text = "جمع فروش : " + Class1.money(label1.Tag.ToString());
            }

            Class1.SuccessMessage();
            progressBar1.Visible = false;
        }

        /// <summary>
        /// Returns the names of the products on every line of the invoice, in query order, with one
        /// entry per line, so a repeated product appears more than once. The list is empty when no
        /// line matches.
        /// </summary>
        private List<string> GetProductsName(long factorPK)
        {
            List<string> productsName = new List<string>();

            DataTable dt15 = new DataTable();
            dt15 = DBManagement.MainAction.PublicSelect("select name from factorHeader inner join factorBody on factorBody.headerCode = factorHeader.pk inner join Products on Products.pk = FactorBody.Productpk where factorHeader.pk = " + factorPK);
            if (dt15.Rows.Count > 0)
            {
                for (int i = 0; i < dt15.Rows.Count; i++)
                {
                    productsName.Add(dt15.Rows[i]["Name"].ToString());
                }
            }

            return productsName;
        }

        #region [ Event Methods ]

        #region [ --- Update --- ]
        /// <summary>
        /// DoActionUID runs only if the user confirms the right-aligned prompt with Yes.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                DoActionUID();
            }
        }
        #endregion

        #region [ --- Delete --- ]
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region [ --- Reload --- ]
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Grid2_Refresh();
        }
        #endregion

        #region [ --- Export --- ]
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid2);
        }
        #endregion

        #endregion     
    }
}
