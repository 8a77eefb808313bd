/*
 * Computes the invoice amounts shown on the form, reads related rows through
 * Public.DBManagement.MainAction.PublicSelect, prints the DepoOutA5 and DepoOutA4 reports, queues
 * SMS messages and reorders rows of grid1. CalculateTotalPrice passes numbers between its steps
 * through control Tag properties. label6.Tag and label52.Tag feed the discount, label7.Tag and
 * label25.Tag adjust the running total, and label9.Tag receives the result, while each Text gets a
 * display string. Every query is built by concatenating values into SQL text and includes a
 * condition on Public.PublicVars.fpCode. PrintDepoOut and the SMS methods read settings rows first
 * and do nothing more when those rows are absent or not set to "1".
 */
using System;

namespace Customization.CylaNo
{
    public partial class MainFormFactor
    {
        /// <summary>
        /// Rebuilds every amount label from grid1 and the discount and tax inputs. Worked example:
        /// rows whose totalPrice3 Tags are 400,000 and 600,000 give label6.Tag "1000000". A
        /// label52.Tag of 50,000 brings total to 1,050,000. A 10 percent discount puts 105,000 in
        /// label7.Tag, so total becomes 945,000. A 9 percent tax gives label25.Tag 85,050, and
        /// label9 ends at 1,030,050.
        /// </summary>
        private void CalculateTotalPrice()
        {
            double total = 0;
            double price = 0;
            //محاسبه مجموع اصصلی فاکتور
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Each row's raw number is read from the cell's Tag, not its displayed Value. A
                // null Tag converts to 0. A non-numeric Tag throws here with no catch around it,
                // so none of the labels below are updated.
                price += Convert.ToDouble(grid1["totalPrice3", i].Tag);
            }
            // The unformatted string is kept in Tag so the discount code below can parse it again.
            // Text gets the display form from money.
            label6.Tag = price.ToString();
            label6.Text = Public.Class1.money(price.ToString());

            // label52.Tag is added before any discount, so both discount modes apply to the grid
            // sum plus this amount.
            total = price + Convert.ToDouble(label52.Tag);

            //محاسبه تخفیف فاکتور
            label7.Tag = "0";
            // Index 0 zeroes label8 and leaves label7.Tag at "0", so no discount is subtracted
            // from total.
            if (comboBox3.SelectedIndex == 0)//بدون تخفیف
            {
                label8.Tag = "0";
                label8.Text = "0";
            }
            else if (comboBox3.SelectedIndex == 1)//حسابداری
            {
                try
                {
                    // For a fixed-amount discount, label8 gets the sum minus the entered amount.
                    // With 1,000,000 plus 50,000 and a discount of 50,000, label8 is 1,000,000. An
                    // empty or non-numeric entry throws, and the catch shows the undiscounted sum
                    // and label7.Tag stays at 0.
                    label8.Tag = Convert.ToDouble(label6.Tag) + Convert.ToDouble(label52.Tag) - Convert.ToDouble(nTextBox2.SimpleText);
                    label8.Text = Public.Class1.money(label8.Tag.ToString());
                    label7.Tag = nTextBox2.SimpleText;
                }
                catch
                {
                    label8.Tag = Convert.ToDouble(label6.Tag) + Convert.ToDouble(label52.Tag);
                    label8.Text = (Convert.ToDouble(label6.Tag) + Convert.ToDouble(label52.Tag)).ToString();
                }
            }
            else if (comboBox3.SelectedIndex == 2)//درصدی
            {
                if (nTextBox2.SimpleText != string.Empty)
                {
                    try
                    {
                        // The percent discount uses Int64 arithmetic and multiplies before
                        // dividing, so any fraction is dropped. With a base of 1,050,005 and 7
                        // percent, 7 × 1,050,005 = 7,350,035, and dividing by 100 gives 73,500. A
                        // label6.Tag string with a fractional part cannot be parsed by ToInt64, so
                        // that case ends in the catch with no discount.
                        label8.Tag = (Convert.ToInt64(label6.Tag) + Convert.ToInt64(label52.Tag)) - ((Convert.ToInt64(nTextBox2.SimpleText) * ((Convert.ToInt64(label6.Tag) + Convert.ToInt64(label52.Tag))) / 100));
                        label8.Text = Public.Class1.money(label8.Tag.ToString());
                        // The discount amount is recomputed the same way and stored in label7.Tag,
                        // which is the value subtracted from total further down.
                        label7.Tag = ((Convert.ToInt64(nTextBox2.SimpleText) * ((Convert.ToInt64(label6.Tag) + Convert.ToInt64(label52.Tag))) / 100));
                    }
                    catch
                    {
                        // When parsing fails, label8 shows the undiscounted base and label7.Tag
                        // stays "0", so total is not reduced.
                        label8.Tag = Convert.ToDouble(label6.Tag) + Convert.ToDouble(label52.Tag);
                        label8.Text = (Convert.ToDouble(label6.Tag) + Convert.ToDouble(label52.Tag)).ToString();
                    }
                }
                else
                {
                    // An empty percent entry is treated as no discount, in the same way as the
                    // catch path.
                    label8.Tag = Convert.ToDouble(label6.Tag) + Convert.ToDouble(label52.Tag);
                    label8.Text = (Convert.ToDouble(label6.Tag) + Convert.ToDouble(label52.Tag)).ToString();
                }
            }

            // Subtracts whatever label7.Tag currently holds. It is reset to 0 before the branches,
            // and only a successful fixed or percent discount writes it.
            total -= Convert.ToDouble(label7.Tag);

            //محاسبه مالیات
            if (comboBox5.SelectedIndex == 1)
            {
                // Index 1 treats nTextBox4 as a fixed tax amount that is added after the discount.
                try
                {
                    // An empty Text gives a tax of "0". Otherwise the tax is parsed from
                    // SimpleText on the next branch.
                    if (nTextBox4.Text == string.Empty)
                    {
                        label25.Tag = "0";
                    }
                    else
                    {
                        label25.Tag = Convert.ToDouble(nTextBox4.SimpleText);
                    }
                    label25.Text = Public.Class1.money(label25.Tag.ToString());
                    // label9 receives an intermediate total here that is shown as raw text. The
                    // assignment after the branches replaces it with the formatted final value.
                    label9.Tag = total + Convert.ToDouble(label25.Tag);
                    label9.Text = label9.Tag.ToString();
                    // label24.Tag keeps the entered tax text. Only this fixed-amount branch writes
                    // it.
                    label24.Tag = nTextBox4.SimpleText;
                }
                catch
                {
                    // On a parse failure the tax becomes 0. label9 is not touched here, but the
                    // final assignment after the branches still sets it.
                    label25.Tag = 0;
                    label25.Text = "0";
                }
            }
            else if (comboBox5.SelectedIndex == 2)
            {
                if (nTextBox4.SimpleText != string.Empty)
                {
                    try
                    {
                        // Index 2 computes the tax as a percentage of the discounted total. For
                        // example, 9 percent of 945,000 is 85,050. Unlike the discount, this uses
                        // double arithmetic, so fractions are kept.
                        label25.Tag = Convert.ToDouble(nTextBox4.SimpleText) * Convert.ToDouble(total) / 100;
                        label25.Text = Public.Class1.money(label25.Tag.ToString());
                        label9.Tag = total + Convert.ToDouble(label25.Tag);
                        label9.Text = label9.Tag.ToString();
                    }
                    catch
                    {
                        label25.Tag = "0";
                        label25.Text = "0";
                    }
                }
                else
                {
                    label25.Tag = "0";
                    label25.Text = "0";
                }
            }
            // Whatever label25.Tag holds is added to total. With a comboBox5 index other than 1 or
            // 2, label25.Tag is not written during this call, so its earlier value is added. A
            // null Tag adds 0.
            total += Convert.ToDouble(label25.Tag);
            label9.Tag = total;
            // The final total replaces the raw text that the tax branches may have put into
            // label9.Text with the form produced by money.
            label9.Text = Public.Class1.money(label9.Tag.ToString());
        }
        /// <summary>
        /// Returns the margin of one line against the average recorded uniqPrice of the same
        /// product in factorBody rows whose header type is 'kharid' or 'bforoosh'. The result is
        /// (uniqPrice_1 − avg) × quantity_1 − takhfifPrice_1 − af_1. Example: a price of 120, an
        /// average of 100, a quantity of 5, a takhfif of 20 and an af of 10 give 20 × 5 − 20 − 10 =
        /// 70.
        /// </summary>
        private double SZCalc(long productPK_1 , double quantity_1 , double takhfifPrice_1 , double af_1, double uniqPrice_1)
        {
            System.Data.DataTable tb =
                new System.Data.DataTable();
            // An aggregate query without GROUP BY returns one row even when nothing matches, so
            // Rows[0] exists below. Its avgPrice is NULL in that case.
            tb = Public.DBManagement.MainAction.PublicSelect("select avg(uniqPrice) as avgPrice from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where (factorHeader.factortype ='kharid' or factorHeader.factortype ='bforoosh') and factorBody.productPK = " + productPK_1.ToString() + " and factorBody.fpCode = " + Public.PublicVars.fpCode.ToString());
            double avgPrice;
            // With no matching rows, the average counts as 0, so the whole unit price is treated
            // as margin.
            if (tb.Rows[0]["avgPrice"] == DBNull.Value)
            {
                avgPrice = 0;
            }
            else
            {
                avgPrice = Convert.ToDouble(tb.Rows[0]["avgPrice"]);
            }
            tb.Dispose();
            return (uniqPrice_1 - avgPrice) * quantity_1 - takhfifPrice_1 - af_1;
        }
        private void SetRowNo()
        {
            try
            {
                // Writes 1-based numbers into the row headers. For example, row index 0 shows "1".
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // A failure on one row is swallowed per row, so numbering continues for the
                    // rows after it.
                    try
                    {
                        grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Warns when the entered base number has already been used for the same customer in this
        /// fpCode. It only shows a message and does not stop the caller. A non-numeric entry or a
        /// query error is silently swallowed by the outer catch.
        /// </summary>
        private void TekrariBase()
        {
            try
            {
                // With an empty field no query runs and no warning appears.
                if (nTextBox3.Text != string.Empty)
                {
                    System.Data.DataTable tb = new System.Data.DataTable();
                    // The customer key comes from comboBox1.Tag. A null Tag converts to 0, so the
                    // lookup then searches for customerPK 0.
                    tb = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where baseCode = " + Convert.ToInt64(nTextBox3.SimpleText).ToString() + " and customerPK = " + Convert.ToInt64(comboBox1.Tag).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    // Any matching header, including more than one, triggers the same single
                    // message.
                    if (tb.Rows.Count >= 1)
                    {
                        System.Windows.Forms.MessageBox.Show("شماره مبدا قبلا ثبت شده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    tb.Dispose();
                }
            }
            catch { }
        }
        private void PassNoCheque(long customerPK)
        {
            // label23 is reset first, so a customer with no matching cheques shows 0 instead of a
            // previous customer's sum.
            label23.Tag = 0;
            label23.Text = "0";
            System.Data.DataTable tb = new System.Data.DataTable();
            // Selects the cheques where dahandeh equals the given customer and state is none of 3,
            // 4 or 5.
            tb = Public.DBManagement.MainAction.PublicSelect("select price, number from cheque where (state <> 3 and state <> 4 and state <> 5) and dahandeh = " + customerPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
            if (tb.Rows.Count < 1)
            {
            }
            else
            {
                // The sum of the price column of every matching row goes into label23.Tag as a
                // double, and label23.Text gets the form produced by money.
                double pass = 0;
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    pass += Convert.ToDouble(tb.Rows[i]["price"]);
                }
                label23.Tag = pass;
                label23.Text = Public.Class1.money(pass.ToString());
            }
            tb.Dispose();
        }
        /// <summary>
        /// Builds and prints one report for each checked menu item, so both the A5 and the A4
        /// layouts print when both are checked. Grid rows whose anbarPK belongs to a depo with
        /// store = 1 are left out of both reports.
        /// </summary>
        private void PrintDepoOut()
        {
            System.Collections.ArrayList pkList = new System.Collections.ArrayList();
            string depoAddress = string.Empty;

            System.Data.DataTable tb = new System.Data.DataTable();
            // The keys collected here exclude grid rows in the loops below. When no depo matches,
            // pkList stays empty and no row is excluded.
            tb = Public.DBManagement.MainAction.PublicSelect("select pk,store from depo where fpCode = " + Public.PublicVars.fpCode.ToString() + " and store = 1");
            if (tb.Rows.Count < 1)
            {
            }
            else
            {
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    pkList.Add(tb.Rows[i]["pk"]);
                }
            }
            if (depoOuta5ToolStripMenuItem.Checked)
            {
                try
                {
                    //create output data table
                    System.Data.DataTable outPut = new System.Data.DataTable();
                    outPut.Columns.Add("name", typeof(string));
                    outPut.Columns.Add("quantity", typeof(double));
                    outPut.Columns.Add("description", typeof(string));
                    outPut.Columns.Add("depo", typeof(string));
                    outPut.Columns.Add("depoPK", typeof(double));

                    //filling output data table
                    bool store = false;
                    // The loop stops before the last grid row, so that row never reaches the
                    // report.
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        for (int j = 0; j < pkList.Count; j++)
                        {
                            // Keys are compared as strings. A null anbarPK Value throws here, and
                            // the catch below shows the message and skips printing this layout.
                            if (pkList[j].ToString() == grid1["anbarPK", i].Value.ToString())
                            {
                                store = true;
                            }
                        }
                        // store is set to false again after every row, so the exclusion from one
                        // row does not carry over to the next.
                        if (!store)
                        {
                            System.Data.DataRow rw = outPut.NewRow();
                            System.Data.DataTable dt = new System.Data.DataTable();
                            dt = Public.DBManagement.MainAction.PublicSelect("select name from products where pk = " + Convert.ToInt64(grid1["kalaPK", i].Value).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (dt.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                // The name cell holds the product name and the row's serial on a
                                // second line, trimmed. When no product row is found, name is left
                                // unset.
                                rw["name"] = (dt.Rows[0]["name"] + "\n" + grid1["serial", i].Value.ToString()).Trim();
                            }

                            rw["quantity"] = Convert.ToDouble(grid1["quan", i].Value);
                            System.Collections.ArrayList places = new System.Collections.ArrayList();
                            // The places returned for this depo and product are appended to the
                            // description, one per line. Only the A5 layout adds these.
                            places = Public.Class1.GetProductPlaceInDepo(Convert.ToInt64(grid1["anbarPK", i].Value), Convert.ToInt64(grid1["kalaPK", i].Value), Public.PublicVars.fpCode);
                            string desMablagh = string.Empty;
                            for (int n = 0; n < places.Count; n++)
                            {
                                desMablagh += "\n" + places[n];
                            }
                            rw["description"] = Convert.ToString(grid1["description", i].Value) + desMablagh;
                            System.Data.DataTable dt1 = new System.Data.DataTable();
                            dt1 = Public.DBManagement.MainAction.PublicSelect("select name from depo where pk = " + Convert.ToInt64(grid1["anbarPK", i].Value).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            // Rows[0] throws when the depo key has no row for this fpCode, which
                            // aborts this layout through the catch.
                            rw["depo"] = dt1.Rows[0]["name"].ToString();
                            rw["depoPK"] = grid1["anbarPK", i].Value;
                            outPut.Rows.Add(rw);
                            dt1.Dispose();
                        }
                        store = false;
                    }

                    //making depo lines and address of them
                    System.Collections.ArrayList depos = new System.Collections.ArrayList();
                    bool again = false;
                    // Builds one "name: address" line per distinct depo name, in order of first
                    // appearance. For example, rows in depos A, B and A give "A: addrA\nB: addrB".
                    for (int n = 0; n < outPut.Rows.Count; n++)
                    {
                        for (int m = 0; m < depos.Count; m++)
                        {
                            // again becomes true when this depo name already appears in depos. The
                            // empty else leaves it unchanged, so one earlier match is enough.
                            if (outPut.Rows[n]["depo"].ToString() == depos[m].ToString())
                            {//if this depo is repetitious
                                again = true;
                            }
                            else
                            {//if this depo is'nt repetitious
                            }
                        }
                        if (!again)
                        {
                            depos.Add(outPut.Rows[n]["depo"]);
                            System.Data.DataTable dt = new System.Data.DataTable();
                            dt = Public.DBManagement.MainAction.PublicSelect("select address from depo where pk = " + outPut.Rows[n]["depoPK"] + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (depoAddress == string.Empty)
                            {
                                depoAddress = (outPut.Rows[n]["depo"].ToString() + ": " + dt.Rows[0]["address"].ToString()).Trim();
                            }
                            else
                            {
                                depoAddress = (depoAddress + "\n" + outPut.Rows[n]["depo"].ToString() + ": " + dt.Rows[0]["address"].ToString()).Trim();
                            }
                            dt.Dispose();
                        }
                        // again is cleared after every row, so each row is checked for duplicates
                        // on its own.
                        again = false;
                    }

                    // The data table is registered before the template is loaded, and Compile runs
                    // before the variables are assigned, so the date, address, code and user
                    // values are set on the compiled report that Print renders.
                    Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                    stiReport1.RegData(outPut);
                    Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
                    stiViewerControl1.Report = stiReport1;
                    // The template path is relative to the application's startup folder. A missing
                    // file throws, and the catch shows the exception message.
                    stiReport1.Load(System.Windows.Forms.Application.StartupPath + "\\print\\selletra\\DepoOutA5.mrt");
                    stiReport1.Compile();
                    stiReport1["date"] = Public.Class1.GetCurrentDate();
                    stiReport1["depoAddress"] = depoAddress.Trim();
                    stiReport1["factorCode"] = nTextBox1.SimpleText;
                    stiReport1["userName"] = Public.PublicVars.userName;
                    stiViewerControl1.Report.Print(false);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

            }
            if (depoOuta4ToolStripMenuItem.Checked)
            {
                try
                {
                    // The text collected by the A5 block is cleared. Otherwise, because depos
                    // starts empty again, every address line would appear twice.
                    depoAddress = string.Empty;
                    //create output data table
                    System.Data.DataTable outPut = new System.Data.DataTable();
                    outPut.Columns.Add("name", typeof(string));
                    outPut.Columns.Add("quantity", typeof(double));
                    outPut.Columns.Add("description", typeof(string));
                    outPut.Columns.Add("depo", typeof(string));
                    outPut.Columns.Add("depoPK", typeof(double));

                    //filling output data table
                    bool store = false;
                    for (int i = 0; i < grid1.Rows.Count - 1; i++)
                    {
                        for (int j = 0; j < pkList.Count; j++)
                        {
                            if (pkList[j].ToString() == grid1["anbarPK", i].Value.ToString())
                            {
                                store = true;
                            }
                        }
                        if (!store)
                        {
                            System.Data.DataRow rw = outPut.NewRow();
                            System.Data.DataTable dt = new System.Data.DataTable();
                            dt = Public.DBManagement.MainAction.PublicSelect("select name from products where pk = " + Convert.ToInt64(grid1["kalaPK", i].Value).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (dt.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                rw["name"] = (dt.Rows[0]["name"] + "\n" + grid1["serial", i].Value.ToString()).Trim();
                            }
                            rw["quantity"] = Convert.ToDouble(grid1["quan", i].Value);
                            // The A4 description holds only the grid text, without the place lines
                            // that the A5 layout adds.
                            rw["description"] = Convert.ToString(grid1["description", i].Value);
                            System.Data.DataTable dt1 = new System.Data.DataTable();
                            dt1 = Public.DBManagement.MainAction.PublicSelect("select name from depo where pk = " + Convert.ToInt64(grid1["anbarPK", i].Value).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            rw["depo"] = dt1.Rows[0]["name"].ToString();
                            rw["depoPK"] = grid1["anbarPK", i].Value;
                            outPut.Rows.Add(rw);
                            dt1.Dispose();
                        }
                        store = false;
                    }

                    //making depo lines and address of them
                    System.Collections.ArrayList depos = new System.Collections.ArrayList();
                    bool again = false;
                    for (int n = 0; n < outPut.Rows.Count; n++)
                    {
                        for (int m = 0; m < depos.Count; m++)
                        {
                            if (outPut.Rows[n]["depo"].ToString() == depos[m].ToString())
                            {//if this depo is repetitious
                                again = true;
                            }
                            else
                            {//if this depo is'nt repetitious
                            }
                        }
                        if (!again)
                        {
                            depos.Add(outPut.Rows[n]["depo"]);
                            System.Data.DataTable dt = new System.Data.DataTable();
                            dt = Public.DBManagement.MainAction.PublicSelect("select address from depo where pk = " + outPut.Rows[n]["depoPK"] + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (depoAddress == string.Empty)
                            {
                                depoAddress = (outPut.Rows[n]["depo"].ToString() + ": " + dt.Rows[0]["address"].ToString()).Trim();
                            }
                            else
                            {
                                depoAddress = (depoAddress + "\n" + outPut.Rows[n]["depo"].ToString() + ": " + dt.Rows[0]["address"].ToString()).Trim();
                            }
                            dt.Dispose();
                        }
                        again = false;
                    }

                    Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                    stiReport1.RegData(outPut);
                    Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
                    stiViewerControl1.Report = stiReport1;
                    stiReport1.Load(System.Windows.Forms.Application.StartupPath + "\\print\\selletra\\DepoOutA4.mrt");
                    stiReport1.Compile();
                    stiReport1["date"] = Public.Class1.GetCurrentDate();
                    stiReport1["depoAddress"] = depoAddress.Trim();
                    stiReport1["factorCode"] = nTextBox1.SimpleText;
                    stiReport1["userName"] = Public.PublicVars.userName;
                    stiViewerControl1.Report.Print(false);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            // tb is disposed only after both layouts run, because pkList was filled from it at the
            // start.
            tb.Dispose();
        }
        /// <summary>
        /// Reads the per-user custom setting for the current fpCode. It returns true only when the
        /// first matching row's val is exactly "1". No row, or any other value, gives false.
        /// </summary>
        public static bool GetShowCustomerNameInFactorsList()
        {
            System.Data.DataTable tb = new System.Data.DataTable();
            tb = Public.DBManagement.MainAction.PublicSelect("select val from CustomVariables where fpCode = " + Public.PublicVars.fpCode.ToString() + " and userPK = " + Public.PublicVars.userPK + " and variable = 'showCustomerNameInFactorsList'");
            if (tb.Rows.Count < 1)
            {
                return false;
            }
            else if (tb.Rows[0]["val"].ToString() == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Queues a deletion SMS for the header sanadPK when the first SettingSMS row has
        /// ForooshFactorDel set to "1" and a 'forooshFactorDelete' pattern exists. The recipient
        /// number comes from GetModirMobile, not from the customer.
        /// </summary>
        private void SendSMSDelete(long sanadPK)
        {
            System.Data.DataTable tb = new System.Data.DataTable();
            tb = Public.DBManagement.MainAction.PublicSelect("select * from SettingSMS where fpCode= " + Public.PublicVars.fpCode.ToString());
            if (tb.Rows.Count < 1)
            {

            }
            else
            {
                // Only the first settings row for the fpCode is consulted.
                if (tb.Rows[0]["ForooshFactorDel"].ToString() == "1")
                {
                    System.Data.DataTable tbPattern = new System.Data.DataTable();
                    tbPattern = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'forooshFactorDelete' and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (tbPattern.Rows.Count < 1)
                    {
                        // When messages are enabled but there is no pattern text, the user is
                        // warned and nothing is queued.
                        System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        System.Data.DataTable tbSenderContact = new System.Data.DataTable();
                        // The header row for sanadPK must still exist when this runs, because
                        // Rows[0] is read for the customerPK passed to SendSMSToBuffer.
                        tbSenderContact = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        Public.Class1 cls = new Public.Class1();
                        cls.SendSMSToBuffer("forooshFactorDelSM", "forooshFactorDelete", Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"]), sanadPK, tbPattern.Rows[0]["pattern"].ToString(), Public.Class1.GetModirMobile("forooshFactorDelete"), 0L, Public.PublicVars.fpCode);
                        tbSenderContact.Dispose();
                    }
                    tbPattern.Dispose();
                }
            }
            tb.Dispose();
        }
        /// <summary>
        /// Chooses the message set from factorType. "foroosh" is compared exactly, while the second
        /// check lower-cases the value first, so any casing of "pishfactorforoosh" matches.
        /// factorType must not be null by the second check, because ToLower is called on it.
        /// </summary>
        private void SendSMSNew(long sanadPK)
        {
            if (factorType == "foroosh")
            {
                System.Data.DataTable tb = new System.Data.DataTable();
                tb = Public.DBManagement.MainAction.PublicSelect("select * from SettingSMS where fpCode= " + Public.PublicVars.fpCode.ToString());
                if (tb.Rows.Count < 1)
                {

                }
                else
                {
                    if (tb.Rows[0]["ForooshFactorNew"].ToString() == "1")
                    {
                        System.Data.DataTable tbPattern = new System.Data.DataTable();
                        tbPattern = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'forooshFactorNew' and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (tbPattern.Rows.Count < 1)
                        {
                            System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            System.Data.DataTable tbSenderContact = new System.Data.DataTable();
                            tbSenderContact = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            Public.Class1 cls = new Public.Class1();
                            // A new-factor SMS goes to the customer of the saved header, whose
                            // number comes from GetCustomerMobile.
                            cls.SendSMSToBuffer("forooshFactorNewSM", "forooshFactorNew", Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"]), sanadPK, tbPattern.Rows[0]["pattern"].ToString(), Public.Class1.GetCustomerMobile(Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"])), 0L, Public.PublicVars.fpCode);
                            tbSenderContact.Dispose();
                        }
                        tbPattern.Dispose();
                    }
                }
                tb.Dispose();
            }
            if (factorType.ToLower() == "pishfactorforoosh")
            {
                System.Data.DataTable tb = new System.Data.DataTable();
                tb = Public.DBManagement.MainAction.PublicSelect("select * from SettingSMS where fpCode= " + Public.PublicVars.fpCode.ToString());
                if (tb.Rows.Count < 1)
                {

                }
                else
                {
                    // For the pishfactor type, two independent flags are checked. One queues a
                    // message to the customer and the other queues one to GetModirMobile, so one
                    // call can queue both.
                    if (tb.Rows[0]["PishFactorForooshNew"].ToString() == "1")
                    {
                        System.Data.DataTable tbPattern = new System.Data.DataTable();
                        tbPattern = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'pishfactorforooshnew' and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (tbPattern.Rows.Count < 1)
                        {
                            System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            System.Data.DataTable tbSenderContact = new System.Data.DataTable();
                            tbSenderContact = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            Public.Class1 cls = new Public.Class1();
                            cls.SendSMSToBuffer("pishFactorForooshNewSM", "pishfactorforooshnew", Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"]), sanadPK, tbPattern.Rows[0]["pattern"].ToString(), Public.Class1.GetCustomerMobile(Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"])), 0L, Public.PublicVars.fpCode);
                            tbSenderContact.Dispose();
                        }
                        tbPattern.Dispose();
                    }
                    if (tb.Rows[0]["PishFactorForooshNewModir"].ToString() == "1")
                    {
                        System.Data.DataTable tbPattern = new System.Data.DataTable();
                        tbPattern = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'pishfactorforooshnewmodir' and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (tbPattern.Rows.Count < 1)
                        {
                            System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            System.Data.DataTable tbSenderContact = new System.Data.DataTable();
                            tbSenderContact = Public.DBManagement.MainAction.PublicSelect("select customerPK from factorHeader where pk = " + sanadPK + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            Public.Class1 cls = new Public.Class1();
                            // This second message uses the 'pishfactorforooshnewmodir' pattern and
                            // the SM key ending in Modir. The recipient comes from GetModirMobile
                            // instead of from the customer.
                            cls.SendSMSToBuffer("pishFactorForooshNewModirSM", "pishfactorforooshnewmodir", Convert.ToInt64(tbSenderContact.Rows[0]["customerPK"]), sanadPK, tbPattern.Rows[0]["pattern"].ToString(), Public.Class1.GetModirMobile("PishFactorForooshNewModir"), 0L, Public.PublicVars.fpCode);
                            tbSenderContact.Dispose();
                        }
                        tbPattern.Dispose();
                    }
                }
                tb.Dispose();
            }
        }
        //mohem, safe ye factor ro jabeja mikone
        private void moveUp()
        {
            // Swaps the selected row with the one above it by moving the upper row below it. The
            // selection then follows the original row.
            if (grid1.RowCount > 0)
            {
                if (grid1.SelectedRows.Count > 0)
                {
                    // The index is taken from the first selected cell's row. The SelectedRows
                    // check above makes sure at least one row is selected.
                    int selectedIndex = grid1.SelectedCells[0].OwningRow.Index;
                    // Row 0 has nothing above it, so the method returns without changes.
                    if (selectedIndex == 0)
                    { //Selected Row is the first row.
                        return; //Swap Not Possible.
                    }
                    System.Windows.Forms.DataGridViewRowCollection rows = grid1.Rows;
                    //Remove the row above the selected row.
                    System.Windows.Forms.DataGridViewRow row = rows[selectedIndex - 1];
                    // After this removal the selected row shifts up to selectedIndex − 1. Example:
                    // with row 3 selected, row 2 is removed and the selected row becomes index 2.
                    rows.Remove(row);
                    //Insert this Row below the selected row
                    row.Frozen = false;
                    // Frozen is cleared before the row goes back in. Inserting at selectedIndex
                    // places the removed row directly below the selected row, for example at index
                    // 3.
                    rows.Insert(selectedIndex, row);
                    // The selection is reset so that only the moved row, now at selectedIndex − 1,
                    // ends up selected.
                    grid1.ClearSelection();
                    //Set the moved-up row as Selected
                    grid1.Rows[selectedIndex - 1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Swaps the selected row with the one below it by moving the lower row above it. The
        /// selection then follows the original row.
        /// </summary>
        private void moveDown()
        {
            if (grid1.RowCount > 0) 
            {
                if (grid1.SelectedRows.Count > 0) 
                {
                    int rowCount = grid1.Rows.Count;
                    int selectedIndex = grid1.SelectedCells[0].OwningRow.Index;
                    // The last two indexes return without a swap, so the row at index rowCount − 1
                    // is never moved by this method. Example: with 5 rows, only indexes 0 to 2 can
                    // move down.
                    if (selectedIndex >= rowCount-2)
                    { //Selected Row is the last row.
                        return; //Swap Not Possible.
                    }
                    System.Windows.Forms.DataGridViewRowCollection rows = grid1.Rows;
                    //Remove the row below the selected row.
                    System.Windows.Forms.DataGridViewRow row = rows[selectedIndex + 1];
                    // Removing the row below leaves the selected row's index unchanged. Example:
                    // with row 2 selected, row 3 is removed.
                    rows.Remove(row);
                    //Insert this Row above the selected row
                    row.Frozen = false;
                    // The removed row is inserted at the selected row's old index, which pushes
                    // the selected row to selectedIndex + 1. Example: the order becomes 0, 1, old
                    // row 3, selected row, 4.
                    rows.Insert(selectedIndex, row);
                    // The selection is cleared, and the original row at selectedIndex + 1 is then
                    // selected alone.
                    grid1.ClearSelection();
                    //Set the moved-down row as Selected
                    grid1.Rows[selectedIndex + 1].Selected = true;
                }
                
            }
        }
    }
}
