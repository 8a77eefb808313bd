/*
 * Builds the invoice report for this form and opens it in a preview window. OneFactorPrintAF
 * copies the filled lines of grid1 (parts) and grid2 (services) into one DataTable, adding each
 * line's totalPrice3 Tag to a separate running total per grid. It registers that table with a
 * Stimulsoft report loaded from the FactorForooshAF.mrt template, compiles it, and then fills
 * named report values from form controls and from rows looked up by the current fpCode. Several
 * lookups sit in their own empty catch blocks and leave the template's value when they fail. Any
 * other exception ends the print, and its message is shown.
 */
namespace CyleNia
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Controls;
    using NumericTextBox;
    using Public;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Viewer;
    using WindowsFormsControlLibrary1;

    public partial class KhadamatFactor : Form
    {

        private void OneFactorPrintAF()
        {
            try
            {
                // class2 is used only later, to read the user name for the printed invoice.
                Class1 class2 = new Class1();
                this.nTextBox5.Focus();
                // Column names here must match the data fields the .mrt template binds to. Parts
                // and service rows share this one schema, so both kinds of line print in the same
                // band.
                DataTable table = new DataTable();
                table.Columns.Add("productCode", typeof(string));
                table.Columns.Add("productName", typeof(string));
                table.Columns.Add("serial", typeof(string));
                table.Columns.Add("quantity", typeof(double));
                table.Columns.Add("unit", typeof(string));
                table.Columns.Add("totalPrice1", typeof(double));
                table.Columns.Add("takhfifPrice", typeof(double));
                table.Columns.Add("totalPrice2", typeof(double));
                table.Columns.Add("af", typeof(double));
                table.Columns.Add("totalPrice3", typeof(double));
                table.Columns.Add("uniqPrice", typeof(double));
                table.Columns.Add("daghi", typeof(bool));
                // Running sums of the totalPrice3 Tag, one for part lines and one for service
                // lines. A row whose Tag fails to convert throws before its add, so the totals
                // only include rows that were added to the table.
                double totalProducts = 0.0;
                double totalKhadamat = 0.0;
                // The loop stops one short of Rows.Count, so the last grid row is never read.
                for (int i = 0; i < (this.grid1.Rows.Count - 1); i++)
                {
                    // A row that throws while being read (missing Tag, null Value, non-numeric
                    // text) ends the whole print, and its message is shown; a blank line with no
                    // product is left out.
                    try
                    {
                        DataRow row = table.NewRow();
                        string str = string.Empty;
                        DataTable table2 = new DataTable();
                        // A mostarName cell that is empty or "0" switches to the second branch,
                        // where the product comes from the kalaPK cell and only its serial is
                        // looked up.
                        if ((Convert.ToString(this.grid1["mostarName", i].Value) != string.Empty) && (Convert.ToString(this.grid1["mostarName", i].Value) != "0"))
                        {
                            // The product pk is taken from the mostarName cell's Tag, not its
                            // displayed Value.
                            table2 = Public.DBManagement.MainAction.PublicSelect("select code,name,serialNo from products where pk = " + this.grid1["mostarName", i].Tag?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            // An empty lookup takes code and name from the product cell and
                            // leaves the serial empty.
                            if (table2.Rows.Count < 1)
                            {
                                str = string.Empty;
                                row["productCode"] = this.grid1["product", i].Tag.ToString();
                                row["productName"] = this.grid1["product", i].Value.ToString().Trim();
                            }
                            else
                            {
                                // When the lookup finds rows, only the first is used for code,
                                // name and serial.
                                str = table2.Rows[0]["serialNo"].ToString();
                                row["productCode"] = table2.Rows[0]["code"].ToString();
                                row["productName"] = table2.Rows[0]["name"].ToString().Trim();
                            }
                            row["serial"] = str;
                        }
                        else
                        {
                            // Here only the serial is read from the database. Code and name always
                            // come from the product cell, so an unknown kalaPK just prints an
                            // empty serial.
                            table2 = Public.DBManagement.MainAction.PublicSelect("select serialNo from products where pk = " + this.grid1["kalaPK", i].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (table2.Rows.Count < 1)
                            {
                                str = string.Empty;
                            }
                            else
                            {
                                str = table2.Rows[0]["serialNo"].ToString();
                            }
                            row["productCode"] = this.grid1["product", i].Tag.ToString();
                            row["serial"] = str;
                            row["productName"] = this.grid1["product", i].Value.ToString().Trim();
                        }
                        row["quantity"] = Convert.ToDouble(this.grid1["quan", i].Value);
                        row["unit"] = this.grid1["unit", i].Value.ToString();
                        // The price columns are read from each cell's Tag rather than its
                        // displayed text. A null Tag converts to 0.
                        row["totalPrice1"] = Convert.ToDouble(this.grid1["totalPrice1", i].Tag);
                        row["takhfifPrice"] = Convert.ToDouble(this.grid1["takhfifPrice", i].Tag);
                        row["totalPrice2"] = Convert.ToDouble(this.grid1["totalPrice2", i].Tag);
                        row["af"] = Convert.ToDouble(this.grid1["afPrice", i].Tag);
                        row["totalPrice3"] = Convert.ToDouble(this.grid1["totalPrice3", i].Tag);
                        row["uniqPrice"] = Convert.ToDouble(this.grid1["uniqPrice", i].Tag);
                        // Convert.ToBoolean on a null cell value gives false, so an unset checkbox
                        // prints as false. Text other than "True" or "False" throws.
                        if (Convert.ToBoolean(this.grid1["daghi", i].Value))
                        {
                            row["daghi"] = true;
                        }
                        else
                        {
                            row["daghi"] = false;
                        }
                        table.Rows.Add(row);
                        // The row is added to the table before its price joins the total, so a
                        // throw on this line leaves a printed row without its amount.
                        totalProducts += Convert.ToDouble(this.grid1["totalPrice3", i].Tag);
                    }
                    catch
                    {
                        // For grid1 the decision to rethrow uses the kalaPK cell, even when the
                        // product was taken from mostarName.
                        if (Convert.ToString(this.grid1["kalaPK", i].Value) != string.Empty)
                            throw;
                    }
                }
                // Service lines go through the same loop shape as parts, stopping one row short.
                // The table has no serial or database lookup for them.
                for (int j = 0; j < (this.grid2.Rows.Count - 1); j++)
                {
                    try
                    {
                        // serial and daghi are not set for service rows, so they stay DBNull in
                        // the table.
                        DataRow row2 = table.NewRow();
                        row2["productCode"] = this.grid2["product1", j].Tag.ToString();
                        row2["productName"] = this.grid2["product1", j].Value.ToString();
                        row2["quantity"] = Convert.ToDouble(this.grid2["quan1", j].Value);
                        // The integer 0 is stored in the string unit column as "0".
                        row2["unit"] = 0;
                        row2["totalPrice1"] = Convert.ToDouble(this.grid2["totalPrice1_1", j].Tag);
                        row2["takhfifPrice"] = Convert.ToDouble(this.grid2["takhfifPrice1", j].Tag);
                        row2["totalPrice2"] = Convert.ToDouble(this.grid2["totalPrice2_1", j].Tag);
                        row2["af"] = Convert.ToDouble(this.grid2["afPrice1", j].Tag);
                        row2["totalPrice3"] = Convert.ToDouble(this.grid2["totalPrice3_1", j].Tag);
                        row2["uniqPrice"] = Convert.ToDouble(this.grid2["uniqPrice1", j].Tag);
                        table.Rows.Add(row2);
                        // Only service lines count toward totalKhadamat; parts were summed
                        // separately into totalProducts.
                        totalKhadamat += Convert.ToDouble(this.grid2["totalPrice3_1", j].Tag);
                    }
                    catch
                    {
                        // The same rule as grid1, keyed on kalaPK1: a failing row with an empty
                        // kalaPK1 is skipped silently, any other failure ends the print.
                        if (Convert.ToString(this.grid2["kalaPK1", j].Value) != string.Empty)
                            throw;
                    }
                }
                // The data is registered before the template is loaded, and Compile runs before
                // any report[...] assignment, so the named values below are set on the compiled
                // report.
                StiReport report = new StiReport();
                report.RegData(table);
                StiViewerControl control = new StiViewerControl {
                    Report = report
                };
                report.Load(Application.StartupPath + @"\print\Cylenia\FactorForooshAF.mrt");
                // Both calls receive the form name and the "1pagea4AF" key along with the report,
                // before compilation.
                Class1.SetWMPic("KhadamatFactor", "1pagea4AF", report);
                Class1.SetWMText("KhadamatFactor", "1pagea4AF", report);
                report.Compile();
                // factorType selects one of two fixed titles. Only the exact value
                // "pishfactorforooshcarfix" gets the first one.
                if (this.factorType == "pishfactorforooshcarfix")
                {
                    report["factorTitle"] = "پیش فاکتور فروش لوازم و ارائه خدمات";
                }
                else
                {
                    report["factorTitle"] = "فاکتور فروش لوازم و ارائه خدمات";
                }
                report["date"] = this.calendar2.GetDate();
                // The same factor number text feeds both the printed number and the barcode value.
                report["factorNo"] = this.nTextBox5.SimpleText;
                report["barCode"] = this.nTextBox5.SimpleText;
                report["totalProducts"] = totalProducts;
                report["totalKhadamat"] = totalKhadamat;
                // The check uses Text, but the conversion uses SimpleText. A value that is not a
                // whole number throws and ends the print.
                if (this.nTextBox4.Text != string.Empty)
                {
                    report["color"] = Class1.GetCyleniaColorNameFromReceptionCode(Convert.ToInt64(this.nTextBox4.SimpleText), Public.PublicVars.fpCode);
                }
                report["userName"] = class2.GetUserName(Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.publicConString);
                DataTable table3 = new DataTable();
                table3 = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());
                string bedehi = string.Empty;
                // Rows[0] assumes a settingSelleTra row exists for this fpCode; if none
                // exists, the print ends with the exception message.
                if (table3.Rows[0]["printshowBedehi"].ToString() == string.Empty)
                {
                    // An empty printshowBedehi prints "--" and hides two template text boxes. The
                    // inner catch covers a template without them: `as` then yields null and the
                    // .Enabled access throws.
                    bedehi = "--";
                    try
                    {
                        (report["Text57"] as StiText).Enabled = false;
                        (report["Text58"] as StiText).Enabled = false;
                    }
                    catch
                    {
                    }
                }
                else if (Convert.ToInt16(table3.Rows[0]["printshowBedehi"]) == 1)
                {
                    // Only a setting of exactly 1 computes a balance. Another numeric value takes
                    // the last branch, and a non-numeric one throws from Convert.ToInt16 and ends
                    // the print.
                    Class1 class3 = new Class1();
                    Hashtable balances = new Hashtable();
                    // The balance is requested over a fixed wide range for the contact selected in
                    // comboBox1. A SelectedIndex of -1 throws here and ends the print.
                    balances = class3.BedBesQuickFromRoot(Convert.ToInt64(this.combo1PK[this.comboBox1.SelectedIndex]), Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                    if (Convert.ToDouble(balances[Convert.ToInt64(this.combo1PK[this.comboBox1.SelectedIndex])]) < 0.0)
                    {
                        // The sign picks the suffix and Math.Abs drops it from the amount. For
                        // example, -1500 becomes money("1500") followed by the suffix for negative
                        // balances, and +1500 gets the positive suffix.
                        bedehi = Class1.money(Math.Abs(Convert.ToDouble(balances[Convert.ToInt64(this.combo1PK[this.comboBox1.SelectedIndex])])).ToString()) + " بس";
                    }
                    if (Convert.ToDouble(balances[Convert.ToInt64(this.combo1PK[this.comboBox1.SelectedIndex])]) > 0.0)
                    {
                        bedehi = Class1.money(Math.Abs(Convert.ToDouble(balances[Convert.ToInt64(this.combo1PK[this.comboBox1.SelectedIndex])])).ToString()) + " بد";
                    }
                    if (Convert.ToDouble(balances[Convert.ToInt64(this.combo1PK[this.comboBox1.SelectedIndex])]) == 0.0)
                    {
                        bedehi = Class1.money(Math.Abs(Convert.ToDouble(balances[Convert.ToInt64(this.combo1PK[this.comboBox1.SelectedIndex])])).ToString()) + " تسویه";
                    }
                }
                else
                {
                    // The same as the empty-setting branch: "--" with the two balance text boxes
                    // hidden.
                    bedehi = "--";
                    try
                    {
                        (report["Text57"] as StiText).Enabled = false;
                        (report["Text58"] as StiText).Enabled = false;
                    }
                    catch
                    {
                    }
                }
                report["bedehi"] = bedehi;
                DataTable table4 = new DataTable();
                table4 = Public.DBManagement.MainAction.PublicSelect("select name,address,tel,fpCode from us where fpCode = " + Public.PublicVars.fpCode.ToString());
                // With no seller row, the three seller values keep whatever the template holds.
                if (table4.Rows.Count > 0)
                {
                    report["sellerName"] = table4.Rows[0]["name"].ToString();
                    report["sellereAddress"] = table4.Rows[0]["address"].ToString();
                    report["sellereTel"] = table4.Rows[0]["tel"].ToString();
                }
                try
                {
                    DataTable table5 = new DataTable();
                    // Any failure in this block is swallowed and the buyer values stay as in the
                    // template: no selected contact, no contacts row for that pk, or a missing
                    // column.
                    table5 = Public.DBManagement.MainAction.PublicSelect("select HANAme,HAFamily,HOName,HAHomeAddress,HAWorkAddress,HOMainOfficeAddress,HAMobile,HAHomeTel,HAWorkTel,HOMainOfficeeTel from contacts where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + this.combo1PK[this.comboBox1.SelectedIndex].ToString());
                    // The column names are cased differently from the select list. DataRow lookup
                    // matches names case-insensitively, so they still resolve. Trim only strips
                    // the outer spaces: "A", "" and "C" give "A  C" with two inner spaces.
                    report["buyerName"] = (table5.Rows[0]["HAName"].ToString() + " " + table5.Rows[0]["HAFamily"].ToString() + " " + table5.Rows[0]["HoName"].ToString()).Trim();
                    report["buyerAddress"] = (table5.Rows[0]["HAhomeAddress"].ToString() + " " + table5.Rows[0]["HAWorkAddress"].ToString() + " " + table5.Rows[0]["HOMainOfficeAddress"].ToString()).Trim();
                    report["buyerTel"] = (((table5.Rows[0]["HAMobile"].ToString() + " " + table5.Rows[0]["HAHomeTel"].ToString()) + " " + table5.Rows[0]["HAWorkTel"].ToString()) + " " + table5.Rows[0]["HOMainOfficeeTel"].ToString()).Trim();
                }
                catch
                {
                }
                DataTable table6 = new DataTable();
                table6 = Public.DBManagement.MainAction.PublicSelect("select * from settingPrintHeader where source = '1pagea4' and fpcode = " + Public.PublicVars.fpCode.ToString());
                // The header image is used only when a settings row exists for source '1pagea4'
                // and its active column reads "1". A DBNull or invalid image column fails the cast
                // or the decode, and that is swallowed.
                if ((table6.Rows.Count >= 1) && (table6.Rows[0]["active"].ToString() == "1"))
                {
                    try
                    {
                        byte[] buffer = (byte[]) table6.Rows[0]["image"];
                        MemoryStream stream = new MemoryStream(buffer);
                        report["image"] = Image.FromStream(stream);
                    }
                    catch
                    {
                    }
                }
                // left holds the reception's pelakSayer value. It stays empty when there is no
                // reception Tag, no matching row, or any failure in this block.
                string left = string.Empty;
                try
                {
                    if (this.nTextBox4.Tag != null)
                    {
                        DataTable table7 = new DataTable();
                        // The reception is identified by the nTextBox4 Tag, while the color lookup
                        // above uses that box's text.
                        table7 = Public.DBManagement.MainAction.PublicSelect("select * from carreception where pk = " + this.nTextBox4.Tag?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (table7.Rows.Count >= 1)
                        {
                            DataTable table8 = new DataTable();
                            table8 = Public.DBManagement.MainAction.PublicSelect("select showDateTimeFactor from settingCyleNia where fpCode = " + Public.PublicVars.fpCode.ToString());
                            // With no settingCyleNia row, the reception date and time are printed
                            // by default; only an explicit value other than "1" hides both fields.
                            if (table8.Rows.Count < 1)
                            {
                                report["PazireshDate"] = table7.Rows[0]["pdate"].ToString() + " " + table7.Rows[0]["ptime"].ToString();
                            }
                            else
                            {
                                if (table8.Rows[0]["showDateTimeFactor"].ToString() == "1")
                                {
                                    report["PazireshDate"] = table7.Rows[0]["pdate"].ToString() + " " + table7.Rows[0]["ptime"].ToString();
                                }
                                else
                                {
                                    try
                                    {
                                        (report["Text52"] as StiText).Enabled = false;
                                        (report["Text51"] as StiText).Enabled = false;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // These three fields are read whatever the date setting is, but only
                            // when the reception row exists.
                            report["dastoorKar"] = table7.Rows[0]["dastoorKar"].ToString();
                            report["shasi"] = table7.Rows[0]["shasiNo"].ToString();
                            left = table7.Rows[0]["pelakSayer"].ToString();
                        }
                    }
                }
                catch
                {
                }
                DataTable table9 = new DataTable();
                // This reads the same reception row again, outside the guarded block above. An
                // exception here is not swallowed and ends the print.
                table9 = Public.DBManagement.MainAction.PublicSelect("select karkardNow from carreception where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + this.nTextBox4.Tag?.ToString());
                if (table9.Rows.Count >= 1)
                {
                    report["karkard"] = Convert.ToDouble(table9.Rows[0]["karkardNow"]);
                }
                // Final amounts come from the label Tags filled by the form, not from totalProducts and
                // totalKhadamat, so they can differ if grid rows were skipped above.
                report["hazineh"] = Convert.ToDouble(this.label26.Tag);
                // hazinehDescription is appended after a fixed word to label the cost line.
                report["hazinehName"] = "هزینه " + hazinehDescription;
                // The two plate parts are joined with a space and trimmed, so an empty part leaves
                // no stray space. For example, "A" with an empty left gives "A".
                report["carPelak"] = (this.textBox2.Text.Trim() + " " + left).Trim();
                report["carType"] = this.textBox3.Text.Trim();
                report["description"] = this.textBox1.Text.Trim();
                // Each of these labels' Tag is converted directly. A null Tag prints 0, and a
                // non-numeric one ends the print.
                report["totalPriceFinal"] = Convert.ToDouble(this.label6.Tag);
                report["totalTakhfif"] = Convert.ToDouble(this.label7.Tag);
                report["finalPrice"] = Convert.ToDouble(this.label9.Tag);
                DataTable table10 = new DataTable();
                // With no settingCylenia row, the footer keeps the template's value.
                table10 = Public.DBManagement.MainAction.PublicSelect("select factorFooter from settingCylenia where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (table10.Rows.Count >= 1)
                {
                    report["factorFooter"] = table10.Rows[0]["factorFooter"].ToString();
                }
                // The report is shown through the viewer control's Report reference, with this
                // form as the window owner.
                control.Report.Show(this);
            }
            catch (Exception exception)
            {
                // Every exception that escapes the inner handlers ends up here, including the
                // rethrown grid rows and missing settings rows. It shows only the message, and
                // nothing is printed.
                MessageBox.Show(exception.Message);
            }
        }
    }
}
