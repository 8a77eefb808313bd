/*
 * Builds the multi-page invoice printout for a service order and sends it to the printer or a
 * preview window using Stimulsoft reports. LavazemPrint turns grid1 rows into a table for the
 * LavazemFactor.mrt template, and Total3Print sums the line totals of grid1 and grid2 into at most
 * two summary rows for Total3Print.mrt. Each report also takes values from form fields and from
 * settings rows selected by PublicVars.fpCode. The toolbar print button reads factorType from
 * settingCyleNia to pick a print routine; for type 2 it runs KhadamatPrint, LavazemPrint and
 * Total3Print noOfPrintFactor times. The full-print menu item does the same after saving type 2,
 * and the other handlers delete or filter grid2 rows and set up print and discount controls when
 * the form is shown.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NumericTextBox;
using Public.DBManagement;
using Public;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.StiXmlFormat;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Viewer;
using DevComponents.DotNetBar.SuperGrid;
using System.Data.Sql;
using System.Management;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;


namespace CyleNia
{
    public partial class KhadamatFactor : Form
    {

        /// <summary>
        /// With printType "online" the report goes to the printer, and with "preview" it opens in a
        /// viewer owned by this form; any other value builds the report without printing or showing
        /// it. Any exception that reaches the outer catch is shown in a message box and nothing is
        /// printed.
        /// </summary>
        private void LavazemPrint(string printType)
        {
            try
            {
                nTextBox5.Focus();

                // These column names are the fields the template reads. DataRow lookup by name
                // falls back to a case-insensitive match, so the r["Name"] write below lands in
                // the "name" column.
                DataTable dt = new DataTable();
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("serial", typeof(string));
                dt.Columns.Add("totalPrice", typeof(double));
                dt.Columns.Add("quantity", typeof(double));
                dt.Columns.Add("takhfif", typeof(double));
                dt.Columns.Add("af", typeof(double));


                // The last grid row is skipped, so the grid's trailing empty row is never printed;
                // a row whose lookup or conversion throws ends the print, and its message is shown;
                // a blank line with no product is left out.
                for (int j = 0; j < grid1.Rows.Count - 1; j++)
                {
                    try
                    {
                        DataRow r = dt.NewRow();
                        string n = string.Empty;
                        DataTable p = new DataTable();

                        // A product picked through mostarName (a value that is neither empty nor
                        // "0") keeps its key in the cell's Tag; any other row takes its key from
                        // the kalaPK column.
                        if (Convert.ToString(grid1["mostarName", j].Value) != string.Empty && Convert.ToString(grid1["mostarName", j].Value) != "0")
                        {
                            // An empty Tag makes long.Parse throw, which ends the print. If the
                            // lookup finds no row, the name comes from the product column and the
                            // serial is left empty.
                            p = MainAction.PublicSelect("select code,name,serialNo from products" + $" where pk = {long.Parse(grid1["mostarName", j].Tag?.ToString())} and fpCode = {PublicVars.fpCode.ToString()}");
                            r["serial"] = p.Rows.Count < 1 ? string.Empty : p.Rows[0]["serialNo"];
                            r["Name"] = p.Rows.Count < 1 ? grid1["product", j].Value.ToString().Trim() : p.Rows[0]["name"].ToString().Trim();
                        }

                        else
                        {
                            // Unlike the branch above, this branch does not guard against an empty
                            // result. If no product matches, Rows[0] throws, and because kalaPK
                            // holds a value the catch rethrows it and the print ends.
                            p = MainAction.PublicSelect("select serialNo from products" + $" where pk = {long.Parse(grid1["kalaPK", j].Value?.ToString())} and fpCode = {PublicVars.fpCode.ToString()}");
                            r["serial"] = p.Rows[0]["serialNo"];
                            r["name"] = grid1["product", j].Value.ToString().Trim();
                        }

                        // The Tag string is converted to the double column type when it is
                        // assigned. A Tag that is not numeric, or is null, therefore throws and
                        // follows the same catch rule as the lookups.
                        r["totalPrice"] = grid1["totalPrice3", j].Tag.ToString();
                        r["quantity"] = Convert.ToDouble(grid1["quan", j].Value);
                        r["takhfif"] = Convert.ToDouble(grid1["takhfifPrice", j].Value);
                        r["af"] = Convert.ToDouble(grid1["afPrice", j].Value);
                        dt.Rows.Add(r);
                    }

                    catch
                    {
                        // Failures are swallowed only when kalaPK is empty. For example, a
                        // trailing half-filled line with no product is skipped, while a line with
                        // product key 42 whose price Tag is missing stops the whole print.
                        if (Convert.ToString(grid1["kalaPK", j].Value) != string.Empty)
                            throw;
                    }
                }

                StiReport report = new StiReport();
                report.RegData(dt);

                StiViewerControl viewerControl1 = new StiViewerControl();
                // Print and Show at the end go through viewerControl1.Report, which is this same
                // report object, so every value set on report below reaches the output.
                viewerControl1.Report = report;
                report.Load(Application.StartupPath + @"\print\Cylenia\LavazemFactor.mrt");

                // Passes the form name together with the key lavazema4, the same key that selects
                // the header row further down.
                Public.Class1.SetWMPic("KhadamatFactor", "lavazema4", report);

                Public.Class1.SetWMText("KhadamatFactor", "lavazema4", report);

                // Variables are assigned through the report indexer after Compile, so all of the
                // report["..."] assignments must come after this call.
                report.Compile();


                report["date"] = calendar2.GetDate();
                report["factorNo"] = nTextBox5.SimpleText;


                // A failed buyer lookup leaves the buyer fields unset but does not stop the print.
                // It fails when no customer is selected, because SelectedIndex -1 breaks the
                // combo1PK lookup, or when the contact row is missing.
                try
                {
                    DataTable c = new DataTable();
                    c = MainAction.PublicSelect("select HANAme,HAFamily,HOName,HAHomeAddress,HAWorkAddress,HOMainOfficeAddress,HAMobile,HAHomeTel,HAWorkTel,HOMainOfficeeTel from contacts where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + long.Parse(combo1PK[comboBox1.SelectedIndex].ToString()).ToString());
                    // The three name parts are joined with single spaces and only the ends are
                    // trimmed. If just HAName is filled, the result is that name alone; if only
                    // the middle part is empty, a double space remains inside.
                    report["buyerName"] = (c.Rows[0]["HAFamily"].ToString() + " " + c.Rows[0]["HAName"].ToString() + " " + c.Rows[0]["HoName"].ToString()).Trim();
                    report["buyerTel"] = (c.Rows[0]["HAHomeTel"].ToString() + " " + c.Rows[0]["HAWorkTel"].ToString() + " " + c.Rows[0]["Hamobile"].ToString()).Trim();
                    report["buyerAddress"] = (c.Rows[0]["HAHomeAddress"].ToString() + " " + c.Rows[0]["HAWorkAddress"].ToString() + " " + c.Rows[0]["HOMainOfficeAddress"].ToString()).Trim();
                }

                catch { }

                DataTable p1 = new DataTable();
                // The header image is used only when a row exists and its active value is "1". A
                // null or unreadable image column is ignored, and the page prints without an
                // image.
                p1 = MainAction.PublicSelect("select * from settingPrintHeader where source = 'lavazema4' and fpcode = " + PublicVars.fpCode.ToString());

                if (p1.Rows.Count < 1)
                {

                }

                else
                {
                    if (p1.Rows[0]["active"].ToString() == "1")
                    {
                        try
                        {
                            byte[] imgg = (byte[])p1.Rows[0]["image"];
                            MemoryStream memstr = new MemoryStream(imgg);

                            report["image"] = System.Drawing.Image.FromStream(memstr);
                        }

                        catch { }
                    }
                }


                DataTable s = new DataTable();
                s = MainAction.PublicSelect("select showDateTimeFactor from settingCyleNia where fpCode = " + PublicVars.fpCode.ToString());

                if (s.Rows.Count < 1)
                {

                }

                else
                {
                    // Only the value "0" hides Text16 and Text4. A missing settings row, or any
                    // other value, leaves them visible, and a template without those components is
                    // tolerated by the empty catch.
                    if (s.Rows[0]["showDateTimeFactor"].ToString() == "0")
                    {
                        try
                        {
                            ((StiText)report["Text16"]).Enabled = false;
                            ((StiText)report["Text4"]).Enabled = false;
                        }

                        catch { }
                    }
                }


                // The seller fields come from the first row of us for this fpCode; if there is no
                // row they stay unset.
                s = MainAction.PublicSelect("select * from us where fpCode = " + PublicVars.fpCode.ToString());

                if (s.Rows.Count < 1)
                {

                }

                else
                {
                    report["sellerName"] = s.Rows[0]["name"].ToString();
                    report["sellerTel"] = s.Rows[0]["tel"].ToString();
                    report["sellerAddress"] = s.Rows[0]["address"].ToString();
                }


                s = MainAction.PublicSelect("select PrintPanevis3 from settingSelleTra where fpCode = " + PublicVars.fpCode.ToString());

                if (s.Rows.Count < 1)
                {

                }

                else
                {
                    // The column was selected as PrintPanevis3 and is read as printPanevis3; this
                    // works because of the case-insensitive name lookup.
                    report["description"] = s.Rows[0]["printPanevis3"].ToString();
                }


                report["pelak"] = textBox2.Text.Trim();
                report["car"] = textBox3.Text.Trim();


                if (printType == "online")
                {
                    viewerControl1.Report.Print();
                }

                if (printType == "preview")
                {
                    viewerControl1.Report.Show(this);
                }
            }


            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void چاپ1برToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void چاپفاکتورخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }


        private void چاپفاکتورلوازمToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Builds the summary page, which has one row for the parts total and one for the labour
        /// total; printType behaves as in LavazemPrint. Unlike LavazemPrint, it does not move focus
        /// first.
        /// </summary>
        private void Total3Print(string printType)
        {
            try
            {
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("name", typeof(string));
                dt1.Columns.Add("totalPrice", typeof(double));

                double e1 = 0;
                double e2 = 0;

                // The last row of each grid is left out, and a Tag that cannot be converted adds
                // nothing. A null Tag converts to 0. For example, Tags "1200" and "800" plus an
                // empty trailing row give e1 = 2000.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    try
                    {
                        e1 += Convert.ToDouble(grid1["totalPrice3", i].Tag);
                    }

                    catch { }
                }


                for (int i = 0; i < grid2.Rows.Count - 1; i++)
                {
                    try
                    {
                        e2 += Convert.ToDouble(grid2["totalPrice3_1", i].Tag);
                    }

                    catch { }
                }


                // A zero sum leaves its row out, so the table can hold zero, one or two rows. A
                // total that nets to exactly zero, such as 500 and -500, is also left out.
                if (e1 != 0)
                {
                    DataRow r1 = dt1.NewRow();
                    r1["name"] = "فروش لوازم مورد نیاز به پیوست";
                    r1["totalPrice"] = e1;

                    dt1.Rows.Add(r1);
                }


                if (e2 != 0)
                {
                    DataRow r2 = dt1.NewRow();
                    r2["name"] = "اجرت انجام کار به پیوست";
                    r2["totalPrice"] = e2;

                    dt1.Rows.Add(r2);
                }

                
                

                StiReport report = new StiReport();
                report.RegData(dt1);

                StiViewerControl viewerControl1 = new StiViewerControl();
                viewerControl1.Report = report;

                report.Load(Application.StartupPath + @"\print\Cylenia\Total3Print.mrt");
                Public.Class1.SetWMPic("KhadamatFactor", "totala4", report);

                Public.Class1.SetWMText("KhadamatFactor", "totala4", report);

                report.Compile();

                report["date"] = calendar2.GetDate();
                report["factorNo"] = nTextBox5.SimpleText;
                // The barcode carries the same text as the factor number.
                report["barCode"] = nTextBox5.SimpleText;


                DataTable u = new DataTable();
                u = MainAction.PublicSelect("select name,address,tel,fpCode from us where fpCode = " + PublicVars.fpCode.ToString());

                if (u.Rows.Count > 0)
                {
                    report["usName"] = u.Rows[0]["name"].ToString();
                    report["usAddress"] = u.Rows[0]["address"].ToString();
                    report["usTel"] = u.Rows[0]["tel"].ToString();
                }


                // This is the same contact lookup as in LavazemPrint, but the phone line here
                // joins mobile, home, office and work numbers in that order, while LavazemPrint
                // uses home, work and mobile.
                try
                {
                    DataTable c = new DataTable();
                    c = MainAction.PublicSelect("select HANAme,HAFamily,HOName,HAHomeAddress,HAWorkAddress,HOMainOfficeAddress,HAMobile,HAHomeTel,HAWorkTel,HOMainOfficeeTel from contacts where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + long.Parse(combo1PK[comboBox1.SelectedIndex].ToString()).ToString());

                    report["malek"] = (c.Rows[0]["HAFamily"].ToString() + " " + c.Rows[0]["HAName"].ToString() + " " + c.Rows[0]["HoName"].ToString()).Trim();
                    report["address"] = (c.Rows[0]["HAHomeAddress"].ToString() + " " + c.Rows[0]["HAWorkAddress"].ToString() + " " + c.Rows[0]["HOMainOfficeAddress"].ToString()).Trim();
                    report["tel"] = (c.Rows[0]["HAMobile"].ToString() + " " + c.Rows[0]["HAHomeTel"].ToString() + " " + c.Rows[0]["HOMainOfficeeTel"].ToString() + " " + c.Rows[0]["HAWorkTel"].ToString()).Trim();
                }

                catch { }


                DataTable d = new DataTable();
                d = MainAction.PublicSelect("select * from settingPrintHeader where source = 'totala4' and fpcode = " + PublicVars.fpCode.ToString());

                if (d.Rows.Count < 1)
                {

                }

                else
                {
                    if (d.Rows[0]["active"].ToString() == "1")
                    {
                        try
                        {
                            byte[] imgg = (byte[])d.Rows[0]["image"];
                            MemoryStream memstr = new MemoryStream(imgg);

                            report["image"] = System.Drawing.Image.FromStream(memstr);
                        }

                        catch { }
                    }
                }


                // Totals are read from label Tags. A null Tag gives 0, but a non-numeric Tag
                // throws into the outer catch and nothing is printed.
                report["hazineh"] = Convert.ToDouble(label26.Tag);
                report["hazinehName"] = "هزینه " + hazinehDescription;
                report["pelak"] = textBox2.Text.Trim();
                report["car"] = textBox3.Text.Trim();
                report["totalPriceFactor"] = Convert.ToDouble(label6.Tag);
                report["takhfifPrice"] = Convert.ToDouble(label7.Tag);
                report["dastooreKar"] = textBox6.Text.Trim();
                report["description"] = textBox1.Text.Trim();
                report["finalPrice"] = Convert.ToDouble(label9.Tag);


                d = MainAction.PublicSelect("select factorFooter from settingCylenia where fpCode = " + PublicVars.fpCode.ToString());

                if (d.Rows.Count < 1)
                {

                }

                else
                {
                    report["factorFooter"] = d.Rows[0]["factorFooter"].ToString();
                }


                // nTextBox4.Tag holds the car reception key. If it is null or empty, long.Parse
                // throws, the outer catch shows the message, and no summary page is printed.
                d = MainAction.PublicSelect("select * from carreception where pk = " + long.Parse(nTextBox4.Tag?.ToString()).ToString() + " and fpCode = " + PublicVars.fpCode.ToString());

                if (d.Rows.Count < 1)
                {

                }

                else
                {
                    report["shasiNo"] = d.Rows[0]["shasiNo"].ToString();
                    report["motorNo"] = d.Rows[0]["motorNo"].ToString();

                    DataTable dt = new DataTable();
                    dt = MainAction.PublicSelect("select showDateTimeFactor from settingCyleNia where fpCode = " + PublicVars.fpCode.ToString());

                    // The reception date is shown when there is no settings row or when the flag
                    // is "1". Any other value, including "0", hides Text39 and Text40, whereas
                    // LavazemPrint hides its date only for "0".
                    if (dt.Rows.Count < 1)
                    {
                        report["pazireshDate"] = d.Rows[0]["pdate"].ToString() + " " + d.Rows[0]["ptime"].ToString();
                    }

                    else
                    {
                        if (dt.Rows[0]["showDateTimeFactor"].ToString() == "1")
                        {
                            report["pazireshDate"] = d.Rows[0]["pdate"].ToString() + " " + d.Rows[0]["ptime"].ToString();
                        }

                        else
                        {
                            try
                            {
                                ((StiText)report["Text39"]).Enabled = false;
                                ((StiText)report["Text40"]).Enabled = false;
                            }

                            catch { }
                        }
                    }


                }

                if (printType == "online")
                {
                    viewerControl1.Report.Print();
                }

                if (printType == "preview")
                {
                    viewerControl1.Report.Show(this);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void چاپفاکتورمجموعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Prints all three pages noOfPrintFactor times. For example, a count of 2 sends six jobs
        /// in the order services, parts, summary, services, parts, summary. With a count of 0 the
        /// message appears but there is no return; the loop simply runs zero times.
        /// </summary>
        private void چاپکاملToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nTextBox5.Focus();
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select noOfPrintFactor from settingCyleNia where fpCode = " + PublicVars.fpCode.ToString());

            if (dt.Rows.Count < 1)
            {
                MessageBox.Show("کاربرگرامی ، تعداد چاپ در تنظیمات صفر وارد شده است ، لطفا تصحیح بنمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (Convert.ToInt16(dt.Rows[0]["noOfPrintFactor"]) == 0)
            {
                MessageBox.Show("کاربرگرامی ، تعداد چاپ در تنظیمات صفر وارد شده است ، لطفا تصحیح بنمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            for (int i = 0; i < Convert.ToInt16(dt.Rows[0]["noOfPrintFactor"]); i++)
            {
                // Each pass saves factorType 2 for this fpCode and checks only the three-page
                // option, so the toolbar button and the form's next Shown event choose the
                // three-page print.
                MainAction.PublicIUD("update settingCylenia set factorType = 2 where fpCode = " + PublicVars.fpCode.ToString());
                print3Page.Checked = true;
                print1Page.Checked = false;
                print1PageAF.Checked = false;
                print1PageBrand.Checked = false;
                PrintProductBtn.Checked = false;
                PrintDaraeeBtn.Checked = false;

                KhadamatPrint("online");
                LavazemPrint("online");
                Total3Print("online");
            }

        }


        /// <summary>
        /// Removes the current grid2 line after the user confirms. The pk1 value is read before
        /// RemoveAt, because afterwards that row index points to a different row. The totals are
        /// recalculated afterwards, and errors such as having no current cell are ignored.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    deletedRecord.Add(grid2["pk1", grid2.CurrentCell.RowIndex].Value);
                    grid2.Rows.RemoveAt(grid2.CurrentCell.RowIndex);

                    CalculateTotalPrice();
                    calcTotalSZ();
                }
            }

            catch { }
        }



        /// <summary>
        /// An empty search shows every row, including the last. Otherwise all rows except the last
        /// are shown again, and then every row whose product1, depo1 and unit1 texts all lack the
        /// trimmed search text is hidden. Contains is case-sensitive.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (toolStripTextBox1.Text == string.Empty)
            {

                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    grid2.Rows[i].Visible = true;
                }

                return;
            }

            for (int i = 0; i < grid2.Rows.Count - 1; i++)
            {
                grid2.Rows[i].Visible = true;
            }


            for (int i = 0; i < grid2.Rows.Count - 1; i++)
            {

                if (!grid2["product1", i].Value.ToString().Contains(toolStripTextBox1.Text.Trim()) && !grid2["depo1", i].Value.ToString().Contains(toolStripTextBox1.Text.Trim()) && !grid2["unit1", i].Value.ToString().Contains(toolStripTextBox1.Text.Trim()))
                {
                    grid2.Rows[i].Visible = false;
                }
            }
        }
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            // Sends an F5 keystroke to the active window instead of calling a method directly.
            SendKeys.Send("{F5}");
        }
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            
        }

        private void toolStripButton22_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Chooses the print routine from the saved factorType. Type 6 only previews the summary
        /// page, and a missing row or an unlisted value prints nothing. Type 2 repeats the
        /// three-page print noOfPrintFactor times, as the full-print item does, but without saving
        /// the type or changing the check states.
        /// </summary>
        private void toolStripButton14_ButtonClick(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select factorType from settingCyleNia where fpCode = " + PublicVars.fpCode.ToString());

            if (dt.Rows.Count < 1)
            {

            }

            else
            {
                if (dt.Rows[0]["factorType"].ToString() == "1")
                {
                    OneFactorPrint();
                }


                if (dt.Rows[0]["factorType"].ToString() == "2")
                {
                    DataTable dt1 = new DataTable();
                    dt1 = MainAction.PublicSelect("select noOfPrintFactor from settingCyleNia where fpCode = " + PublicVars.fpCode.ToString());

                    if (dt1.Rows.Count < 1)
                    {
                        MessageBox.Show("کاربرگرامی ، تعداد چاپ در تنظیمات صفر وارد شده است ، لطفا تصحیح بنمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (Convert.ToInt16(dt1.Rows[0]["noOfPrintFactor"]) == 0)
                    {
                        MessageBox.Show("کاربرگرامی ، تعداد چاپ در تنظیمات صفر وارد شده است ، لطفا تصحیح بنمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    for (int i = 0; i < Convert.ToInt16(dt1.Rows[0]["noOfPrintFactor"]); i++)
                    {
                        KhadamatPrint("online");
                        LavazemPrint("online");
                        Total3Print("online");
                    }
                }



                if (dt.Rows[0]["factorType"].ToString() == "3")
                {
                    ProductsPrint();
                }

                if (dt.Rows[0]["factorType"].ToString() == "4")
                {
                    OneFactorPrintBrand();
                }

                if (dt.Rows[0]["factorType"].ToString() == "5")
                {
                    ondaraeeA4LandScape();
                }

                if (dt.Rows[0]["factorType"].ToString() == "6")
                {
                    Total3Print("preview");
                }


                if (dt.Rows[0]["factorType"].ToString() == "7")
                {
                    OneFactorPrintAF();
                }
            }
        }

        /// <summary>
        /// Checks the print option that matches a saved factorType of 1, 2 or 3; any other type
        /// leaves these options as they are. Users without discount access get comboBox3, nTextBox2
        /// and label7 disabled.
        /// </summary>
        private void KhadamatFactor_Shown(object sender, EventArgs e)
        {
            DataTable c = new DataTable();
            c = MainAction.PublicSelect("select factorType from settingCyleNia where fpCode = " + PublicVars.fpCode.ToString());

            if (c.Rows.Count < 1)
            {

            }

            else
            {
                if (c.Rows[0]["factorType"].ToString() == "1")
                {
                    print1Page.Checked = true;
                }


                if (c.Rows[0]["factorType"].ToString() == "2")
                {
                    print3Page.Checked = true;
                }



                if (c.Rows[0]["factorType"].ToString() == "3")
                {
                    PrintProductBtn.Checked = true;
                }
            }

            if (!Public.Class1.SetTakhfifAccess(Convert.ToInt64(PublicVars.userPK)))
            {
                comboBox3.Enabled = false;
                nTextBox2.Enabled = false;
                label7.Enabled = false;
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            
        }
    }
}
