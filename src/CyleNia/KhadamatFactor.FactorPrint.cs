/*
 * Builds a sales invoice from the form's two grids and opens it in a report viewer. Each usable
 * row of grid1 and grid2 becomes a row of one DataTable, and the final prices of the two grids are
 * summed separately. The table is registered with a Stimulsoft report, and a layout is loaded: a
 * customized one stored in PrintCustomize if there is one, otherwise the file under the startup
 * folder. The report is compiled, then its values are filled from form controls and from the
 * settings, seller, buyer, header-image, reception and footer queries, each scoped to
 * PublicVars.fpCode.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using DevComponents.DotNetBar;
using System.IO;
using System.Data.SqlClient;
using Public;

namespace CyleNia
{
    public partial class KhadamatFactor : Form
    {
        /// <summary>
        /// Reads form state only: grid1, grid2, nTextBox4 and nTextBox5, calendar2, comboBox1 with
        /// combo1PK, textBox1 to textBox3, the Tags of label6, label7, label9 and label26,
        /// factorType and hazinehDescription.
        /// </summary>
        private void OneFactorPrint()
        {
            try
            {
                Public.Class1 cls = new Public.Class1();
                nTextBox5.Focus();
                // These column names and types are what the report receives as its data; grid1
                // rows fill all twelve columns and grid2 rows leave serial and daghi unset.
                DataTable dt = new DataTable();
                dt.Columns.Add("productCode", typeof(System.String));
                dt.Columns.Add("productName", typeof(System.String));
                dt.Columns.Add("serial", typeof(String));
                dt.Columns.Add("quantity", typeof(Double));
                dt.Columns.Add("unit", typeof(System.String));
                dt.Columns.Add("totalPrice1", typeof(Double));
                dt.Columns.Add("takhfifPrice", typeof(Double));
                dt.Columns.Add("totalPrice2", typeof(Double));
                dt.Columns.Add("af", typeof(Double));
                dt.Columns.Add("totalPrice3", typeof(Double));
                dt.Columns.Add("uniqPrice", typeof(Double));
                dt.Columns.Add("daghi", typeof(System.Boolean));
                // totalProducts collects grid1 and totalKhadamat collects grid2, so the report
                // gets the two sums as separate values.
                double totalProducts = 0;
                double totalKhadamat = 0;
                int i = 0;
                // The last grid row is skipped (Count - 1), which is the new-row placeholder of an
                // editable grid. A row that throws anywhere in its body ends the whole print, and
                // its message is shown; a blank line with no product is left out.
                while (i< grid1.Rows.Count - 1)
                {
                    // The blank-line test uses the kalaPK cell: a row that fails while kalaPK is
                    // empty is dropped, and a row that fails with any kalaPK rethrows to the outer
                    // catch.
                    try
                    {
                        DataRow nr = dt.NewRow();
                        String serial = String.Empty;
                        DataTable dtsrch = new DataTable();
                        // When mostarName is set and not "0", the row takes its code and name from
                        // the product whose pk is in mostarName's Tag instead of the product
                        // column. If that lookup finds no row, code and name come from the
                        // product column and the serial is left empty.
                        if ((Convert.ToString(grid1["mostarName", i].Value) != String.Empty) && (Convert.ToString(grid1["mostarName", i].Value) != "0"))
                        {
                            dtsrch = DBManagement.MainAction.PublicSelect("select code,name,serialNo from products where pk = " + grid1["mostarName", i].Tag + " and fpCode = " + PublicVars.fpCode);
                            if (dtsrch.Rows.Count < 1)
                            {
                                serial = String.Empty;
                                nr["productCode"] = grid1["product", i].Tag.ToString();
                                nr["productName"] = grid1["product", i].Value.ToString().Trim();
                            }
                            else
                            {
                                serial = dtsrch.Rows[0]["serialNo"].ToString();
                                nr["productCode"] = dtsrch.Rows[0]["code"].ToString();
                                nr["productName"] = dtsrch.Rows[0]["name"].ToString().Trim();
                            }
                            nr["serial"] = serial;
                        }
                        else
                        {
                            // Without a mostarName choice, the row keeps the code and name from
                            // the product column and only its serial number is fetched, by the
                            // kalaPK cell value.
                            dtsrch = DBManagement.MainAction.PublicSelect("select serialNo from products where pk = " + grid1["kalaPK", i].Value + " and fpCode = " + PublicVars.fpCode);
                            if (dtsrch.Rows.Count < 1)
                                serial = String.Empty;
                            else
                                serial = dtsrch.Rows[0]["serialNo"].ToString();
                            nr["productCode"] = grid1["product", i].Tag.ToString();
                            nr["serial"] = serial;
                            nr["productName"] = grid1["product", i].Value.ToString().Trim();
                        }
                        nr["quantity"] = Convert.ToDouble(grid1["quan", i].Value);
                        nr["unit"] = grid1["unit", i].Value.ToString();
                        // Prices are read from each cell's Tag, not its Value, so the Tag must
                        // hold a number. A null Tag converts to 0, and a non-numeric Tag ends the
                        // print.
                        nr["totalPrice1"] = Convert.ToDouble(grid1["totalPrice1", i].Tag);
                        nr["takhfifPrice"] = Convert.ToDouble(grid1["takhfifPrice", i].Tag);
                        nr["totalPrice2"] = Convert.ToDouble(grid1["totalPrice2", i].Tag);
                        nr["af"] = Convert.ToDouble(grid1["afPrice", i].Tag);
                        nr["totalPrice3"] = Convert.ToDouble(grid1["totalPrice3", i].Tag);
                        nr["uniqPrice"] = Convert.ToDouble(grid1["uniqPrice", i].Tag);
                        // A null or unset daghi cell converts to false, so only a checked cell
                        // prints as true.
                        if (Convert.ToBoolean(grid1["daghi", i].Value) == true)
                        {
                            nr["daghi"] = true;
                        }
                        else
                        {
                            nr["daghi"] = false;
                        }
                        dt.Rows.Add(nr);

                        // This runs after dt.Rows.Add, so a row adds to the total only if it
                        // reached the table. For example, Tags of 1200 and 800 on two rows give
                        // totalProducts 2000.
                        totalProducts = totalProducts + Convert.ToDouble(grid1["totalPrice3", i].Tag);

                    }
                    catch
                    {
                        if (Convert.ToString(grid1["kalaPK", i].Value) != String.Empty)
                            throw;
                    }
                    i = i + 1;
                }
                i = 0;

                // Service lines follow the same rules as grid1: the last row is skipped and a
                // failed row is dropped only when kalaPK1 is empty. They carry no serial number,
                // unit is the string "0", and the name is not trimmed.
                while (i < grid2.Rows.Count - 1)
                {
                    try
                    {
                        DataRow nr = dt.NewRow();
                        nr["productCode"] = grid2["product1", i].Tag.ToString();
                        nr["productName"] = grid2["product1", i].Value.ToString();
                        nr["quantity"] = Convert.ToDouble(grid2["quan1", i].Value);
                        nr["unit"] = "0";
                        nr["totalPrice1"] = Convert.ToDouble(grid2["totalPrice1_1", i].Tag);
                        nr["takhfifPrice"] = Convert.ToDouble(grid2["takhfifPrice1", i].Tag);
                        nr["totalPrice2"] = Convert.ToDouble(grid2["totalPrice2_1", i].Tag);
                        nr["af"] = Convert.ToDouble(grid2["afPrice1", i].Tag);
                        nr["totalPrice3"] = Convert.ToDouble(grid2["totalPrice3_1", i].Tag);
                        nr["uniqPrice"] = Convert.ToDouble(grid2["uniqPrice1", i].Tag);
                        dt.Rows.Add(nr);

                        totalKhadamat = totalKhadamat + Convert.ToDouble(grid2["totalPrice3_1", i].Tag);

                    }
                    catch
                    {
                        if (Convert.ToString(grid2["kalaPK1", i].Value) != String.Empty)
                            throw;
                    }
                    i = i + 1;
                }

                // The data is registered and the viewer is bound before any layout is loaded; the
                // layout loads below replace only the report's template, not the registered table.
                Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                report1.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = report1;
                // The default layout is loaded first, so if the customization block below throws
                // before its own Load call, its empty catch leaves this layout in place.
                report1.Load(Application.StartupPath + @"\print\Cylenia\FactorForoosh.mrt");

                
                DataTable dtCustomize = new DataTable();
                DBManagement.MainAction MC = new DBManagement.MainAction();
                // Only the first matching customization row is used, and this query goes through
                // PublicSelectThread with the explicit connection string instead of the static
                // PublicSelect.
                dtCustomize =
                    MC.PublicSelectThread("select * from PrintCustomize where sourceForm = 'khadamatfactor' and sourcePattern = 'onefactorprint' and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                if (dtCustomize.Rows.Count > 0)
                {
                    try
                    {
                        // The stored bytes are written into the temp folder under a file named
                        // after the row's sourcePattern with ".mrt", and that file is then loaded
                        // as the layout.
                        Public.Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", dtCustomize.Rows[0]["sourcePattern"].ToString() + ".mrt", (byte[])dtCustomize.Rows[0]["reportFile"]);
                        report1.Load(Application.StartupPath + "\\temp\\" + dtCustomize.Rows[0]["sourcePattern"].ToString() + ".mrt");
                    }
                    catch { }
                }
                else
                {
                    report1.Load(Application.StartupPath + @"\print\cylenia\FactorForoosh.mrt");
                }

                // The watermark picture and text are set after the final layout load, so they
                // apply to whichever layout won, and before Compile.
                Public.Class1.SetWMPic("KhadamatFactor", "1pagea4", report1);
                Public.Class1.SetWMText("KhadamatFactor", "1pagea4", report1);
                // Every report1[...] assignment below comes after Compile, because on a compiled
                // Stimulsoft report the indexer reaches the compiled instance's variables and
                // components.
                report1.Compile();

                // Only the exact value "pishfactorforooshcarfix" selects the first title; any
                // other factorType, including empty, gets the second.
                if (factorType == "pishfactorforooshcarfix")
                {
                    report1["factorTitle"] = "پیش فاکتور فروش لوازم و ارائه خدمات";
                }
                else
                {
                    report1["factorTitle"] = "فاکتور فروش لوازم و ارائه خدمات";
                }
                report1["date"] = calendar2.GetDate();
                // The invoice number is used twice, as the printed number and as the barcode
                // value.
                report1["factorNo"] = nTextBox5.SimpleText;
                report1["barCode"] = nTextBox5.SimpleText;
                report1["receptionNo"] = nTextBox4.SimpleText;
                report1["totalProducts"] = totalProducts;
                report1["totalKhadamat"] = totalKhadamat;
                // The check reads Text but the conversion reads SimpleText; if SimpleText is not a
                // whole number, Convert.ToInt64 throws and the outer catch stops the print.
                if (nTextBox4.Text != String.Empty)
                {
                    report1["color"] = Class1.GetCyleniaColorNameFromReceptionCode(Convert.ToInt64(nTextBox4.SimpleText), PublicVars.fpCode);
                }
                report1["userName"] = cls.GetUserName(Convert.ToInt64(PublicVars.userPK), PublicVars.publicConString);
                DataTable dt1 = new DataTable();
                dt1 = DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + PublicVars.fpCode);
                string bedehi = string.Empty;

                // An empty printshowBedehi hides the balance labels Text57 and Text58, and a
                // layout that lacks those components is skipped, as in the other branch.
                // This also indexes dt1.Rows[0] directly, so there must be a
                // settings row for this fpCode.
                if (dt1.Rows[0]["printshowBedehi"].ToString() == string.Empty)
                {
                    bedehi = "--";
                    try
                    {
                        (report1["Text57"] as Stimulsoft.Report.Components.StiText).Enabled = false;
                        (report1["Text58"] as Stimulsoft.Report.Components.StiText).Enabled = false;
                    }
                    catch
                    { }
                }
                else
                {
                    // The setting is converted to Int16, so only a value equal to 1 prints the
                    // customer balance, and any other number hides the two balance labels.
                    if (Convert.ToInt16(dt1.Rows[0]["printshowBedehi"]) == 1)
                    {
                        Public.Class1 cl = new Public.Class1();
                        Hashtable h = new Hashtable();
                        // The balance comes from BedBesQuickFromRoot for the customer pk selected
                        // in comboBox1, with fixed from and to date strings, and is read back from
                        // the returned Hashtable under that pk as Int64.
                        h = cl.BedBesQuickFromRoot(Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]), PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                        // The sign picks the suffix and the amount is printed unsigned. For
                        // example, -2500 gives money("2500") with the first suffix, 2500 gives the
                        // second, and 0 gives the third. A missing key reads as null, which
                        // converts to 0 and lands in the third case.
                        if (Convert.ToDouble(h[Convert.ToInt64(combo1PK[comboBox1.SelectedIndex])]) < 0)
                            bedehi = Public.Class1.money(Math.Abs(Convert.ToDouble(h[Convert.ToInt64(combo1PK[comboBox1.SelectedIndex])])).ToString()) + " بس";

                        if (Convert.ToDouble(h[Convert.ToInt64(combo1PK[comboBox1.SelectedIndex])]) > 0)
                            bedehi = Public.Class1.money(Math.Abs(Convert.ToDouble(h[Convert.ToInt64(combo1PK[comboBox1.SelectedIndex])])).ToString()) + " بد";

                        if (Convert.ToDouble(h[Convert.ToInt64(combo1PK[comboBox1.SelectedIndex])]) == 0)
                            bedehi = Public.Class1.money(Math.Abs(Convert.ToDouble(h[Convert.ToInt64(combo1PK[comboBox1.SelectedIndex])])).ToString()) + " تسویه";

                    }
                    else
                    {
                        bedehi = "--";
                        try
                        {
                            (report1["Text57"] as Stimulsoft.Report.Components.StiText).Enabled = false;
                            (report1["Text58"] as Stimulsoft.Report.Components.StiText).Enabled = false;
                        }
                        catch
                        { }

                    }
                }
                // bedehi is always set here: "--" when the balance is hidden, otherwise the
                // formatted amount.
                report1["bedehi"] = bedehi;
                DataTable dt2 = new DataTable();
                // With no row in us, the three seller values are left as the layout defines them.
                dt2 = DBManagement.MainAction.PublicSelect("select name,address,tel,fpCode from us where fpCode = " + PublicVars.fpCode);
                if (dt2.Rows.Count > 0)
                {
                    report1["sellerName"] = dt2.Rows[0]["name"].ToString();
                    report1["sellereAddress"] = dt2.Rows[0]["address"].ToString();
                    report1["sellereTel"] = dt2.Rows[0]["tel"].ToString();
                }
                // If the contact row is missing, Rows[0] throws and the empty catch leaves all
                // buyer values unset. The mixed-case column names still resolve because DataRow
                // lookup by name falls back to a case-insensitive match.
                try
                {
                    DataTable dt3 = new DataTable();
                    dt3 = DBManagement.MainAction.PublicSelect("select HANAme,HAFamily,HOName,HAHomeAddress,HAWorkAddress,HOMainOfficeAddress,HAMobile,HAHomeTel,HAWorkTel,HOMainOfficeeTel from contacts where fpCode = " + PublicVars.fpCode + " and pk = " + combo1PK[comboBox1.SelectedIndex]);
                    // The parts are joined with spaces and then trimmed, so empty parts at either
                    // end disappear, but an empty middle part leaves a double space.
                    report1["buyerName"] = (dt3.Rows[0]["haName"].ToString() + " " + dt3.Rows[0]["HAFamily"].ToString() + " " + dt3.Rows[0]["HOName"].ToString()).Trim();
                    report1["buyerAddress"] = (dt3.Rows[0]["HAhomeAddress"].ToString() + " " + dt3.Rows[0]["HAWorkAddress"].ToString() + " " + dt3.Rows[0]["HOMainOfficeAddress"].ToString()).Trim();
                    report1["buyerTel"] = (dt3.Rows[0]["HAMobile"].ToString() + " " + dt3.Rows[0]["HAHomeTel"].ToString() + " " + dt3.Rows[0]["HAWorkTel"].ToString() + " " + dt3.Rows[0]["HOMainOfficeeTel"].ToString()).Trim();
                }
                catch { }
                DataTable dt4 = new DataTable();
                // The header image for the 1pagea4 source is used only when its active column
                // reads "1"; bad or missing image bytes are swallowed and no image is set.
                dt4 = DBManagement.MainAction.PublicSelect("select * from settingPrintHeader where source = '1pagea4' and fpcode = " + PublicVars.fpCode);
                if (dt4.Rows.Count < 1)
                {

                }
                else
                {
                    if (dt4.Rows[0]["active"].ToString() == "1")
                    {
                        try
                        {
                            byte[] imageFromBDB = (byte[])dt4.Rows[0]["image"];
                            // The stream is not disposed, which matters because an Image made by
                            // Image.FromStream needs its stream open for as long as the image is
                            // used.
                            MemoryStream mss = new MemoryStream(imageFromBDB);
                            report1["image"] = Image.FromStream(mss);
                        }
                        catch
                        { }
                    }
                }
                // pelakSayer stays empty unless a reception row is found, and it is appended to
                // the plate below.
                string pelakSayer = string.Empty;
                try
                {
                    // Reception data is loaded only when the reception box carries a pk in its
                    // Tag. When no settingCyleNia row exists, the reception date and time are still
                    // printed. Setting showDateTimeFactor to anything but "1" hides Text51 and
                    // Text52 instead.
                    if (nTextBox4.Tag != null)
                    {
                        DataTable dt555 = new DataTable();
                        // With no matching reception row, none of the reception values are set and
                        // the invoice prints without them.
                        dt555 = DBManagement.MainAction.PublicSelect("select * from carreception where pk = " + nTextBox4.Tag + " and fpCode = " + PublicVars.fpCode);
                        if (dt555.Rows.Count < 1)
                        {

                        }
                        else
                        {
                            DataTable dt6666 = new DataTable();
                            dt6666 = DBManagement.MainAction.PublicSelect("select showDateTimeFactor from settingCyleNia where fpCode = " + PublicVars.fpCode);
                            if (dt6666.Rows.Count < 1)
                            {
                                report1["PazireshDate"] = dt555.Rows[0]["pdate"].ToString() + " " + dt555.Rows[0]["ptime"].ToString();
                            }
                            else
                            {
                                if (dt6666.Rows[0]["showDateTimeFactor"].ToString() == "1")
                                {
                                    report1["PazireshDate"] = dt555.Rows[0]["pdate"].ToString() + " " + dt555.Rows[0]["ptime"].ToString();
                                }
                                else
                                {
                                    try
                                    {
                                        (report1["Text52"] as Stimulsoft.Report.Components.StiText).Enabled = false;
                                        (report1["Text51"] as Stimulsoft.Report.Components.StiText).Enabled = false;
                                    }
                                    catch
                                    {

                                    }
                                }
                            }

                            report1["dastoorKar"] = dt555.Rows[0]["dastoorKar"].ToString();
                            report1["karkard"] = Convert.ToDouble(dt555.Rows[0]["karkardNow"]);
                            report1["shasi"] = dt555.Rows[0]["shasiNo"].ToString();
                            pelakSayer = dt555.Rows[0]["pelakSayer"].ToString();
                        }
                    }
                }
                catch { }
                // A null reception Tag converts to 0 here, so the guarantee lookup still runs,
                // with pk 0.
                report1["guarantee"] = cls.GetCyleniaGuarantee(Convert.ToInt64(nTextBox4.Tag));
                // A null label26.Tag converts to a cost of 0, and the cost label is always
                // prefixed with the fixed word before hazinehDescription.
                report1["hazineh"] = Convert.ToDouble(label26.Tag);
                report1["hazinehName"] = "هزینه "+ hazinehDescription;
                // The outer Trim removes the joining space when pelakSayer is empty, so the plate
                // prints as textBox2 alone.
                report1["carPelak"] = (textBox2.Text.Trim() + " " + pelakSayer).Trim();
                report1["carType"] = textBox3.Text.Trim();
                report1["description"] = textBox1.Text.Trim();
                // The final totals come from the Tags of labels 6, 7 and 9, not from totalProducts
                // and totalKhadamat, so the report shows whatever those labels hold.
                report1["totalPriceFinal"] = Convert.ToDouble(label6.Tag);
                report1["totalTakhfif"] = Convert.ToDouble(label7.Tag);
                report1["finalPrice"] = Convert.ToDouble(label9.Tag);


                DataTable dtSetFooterxx = new DataTable();
                // With no settingCylenia row, the factorFooter value is left as the layout defines
                // it.
                dtSetFooterxx = DBManagement.MainAction.PublicSelect("select factorFooter from settingCylenia where fpCode = " + PublicVars.fpCode);
                if (dtSetFooterxx.Rows.Count < 1)
                {

                }
                else
                {
                    report1["factorFooter"] = dtSetFooterxx.Rows[0]["factorFooter"].ToString();
                }
                
                // The viewer is shown with this form as its owner, after every value has been set.
                viewer.Report.Show(this);
            }
            catch (Exception ex)
            {
                // Only the exception's message is shown; nothing is rethrown, so the caller cannot
                // tell that the print failed.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
