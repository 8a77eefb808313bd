/*
 * Backs a factor-entry form's grid and print menus: it looks up a customer's last price for a
 * product, filters grid rows by typed text, totals per-row SZCalc results into a profit label, and
 * opens lookup, report and settings dialogs. Printing goes through the settingSelleTra row for
 * PublicVars.fpCode. Each layout handler stores its layout name as printType with printCustomizePK
 * 0, calls DefineDefaultPrint, then previews the factor chosen in comboBox2 through the parallel
 * combo2PK list. toolStripButton14 reads printType back and clicks the matching layout button or
 * calls PrintCustomize, so the button's handler and the stored string must match. Shared form
 * state: factorType, status, dontDoActions, combo2PK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;
using TelerikIcons = Telerik.WinControls.RenderObjects.TelerikIcons;

namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {

        /// <summary>
        /// Shows the uniqPrice of the customer's most recent factor line for the current row's
        /// product, where the customer comes from comboBox1.Tag. Three queries narrow down in turn:
        /// the latest date, then the latest time on that date, then the price at that date and
        /// time. Each query searches only the group of factorType values that the form's own
        /// factorType belongs to. Any exception, such as no current cell or a non-numeric Tag, ends
        /// the handler without a message.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                long productPK = Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value);
                long customerPK = Convert.ToInt64(comboBox1.Tag);

                System.Data.DataTable dt = new DataTable();
                // First group: foroosh, bkharid and pamani share one history. The second group is
                // kharid, bforoosh and damani. If factorType is in neither group, dt stays a new
                // empty table and the check below returns.
                if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pamani")
                    dt = MainAction.PublicSelect(@"SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'pamani')");
                if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                    dt = MainAction.PublicSelect(@"SELECT MAX(FactorHeader.date) AS date FROM factorHeader INNER JOIN FactorBody ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani')");
                // An aggregate with no GROUP BY returns one row even when nothing matches, with a
                // null date. So this check passes in that case, and lastDate becomes empty text
                // that is then used as the date filter.
                if (dt.Rows.Count < 1)
                    return;

                // Single quotes are doubled so the value can sit inside the quoted SQL literal of
                // the next queries.
                string lastDate = dt.Rows[0]["date"].ToString().Replace("'", "''");

                System.Data.DataTable dt2 = new DataTable();
                if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pamani")
                    dt2 = MainAction.PublicSelect(@"SELECT MAX(FactorHeader.time) AS time  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'pamani') AND (FactorHeader.date = '" + lastDate + "')");
                if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                    dt2 = MainAction.PublicSelect(@"SELECT MAX(FactorHeader.time) AS time  FROM FactorBody INNER JOIN FactorHeader ON FactorBody.headerCode = FactorHeader.pk  WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" + lastDate + "')");
                if (dt2.Rows.Count < 1)
                    return;

                // The time is matched as exact text together with the date from the first query,
                // so both parts of the latest moment have to agree.
                string lastTime = dt2.Rows[0]["time"].ToString().Replace("'", "''");

                System.Data.DataTable dtuniqPrice = new DataTable();
                if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pamani")
                    dtuniqPrice = MainAction.PublicSelect(@"SELECT FactorBody.uniqPrice FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'foroosh' or FactorHeader.factorType = 'bkharid' or FactorHeader.factorType = 'pamani') AND (FactorHeader.date = '" + lastDate + "') AND  (FactorHeader.time = '" + lastTime + "')");
                if (factorType == "kharid" || factorType == "bforoosh" || factorType == "damani")
                    dtuniqPrice = MainAction.PublicSelect(@"SELECT FactorBody.uniqPrice FROM FactorBody INNER JOIN  FactorHeader ON FactorBody.headerCode = FactorHeader.pk WHERE (FactorBody.productPK = " + productPK.ToString() + ") AND (FactorHeader.customerPK = " + customerPK.ToString() + ") AND (FactorHeader.factorType = 'kharid' or FactorHeader.factorType = 'bforoosh' or FactorHeader.factorType = 'damani') AND (FactorHeader.date = '" + lastDate + "') AND  (FactorHeader.time = '" + lastTime + "')");
                // If several lines share that product, customer, date and time, the query gives no
                // order and the first row returned is the one shown.
                if (dtuniqPrice.Rows.Count < 1)
                    return;

                // Class1.money formats the raw price text. The caption is the fixed Persian title
                // given here.
                MessageBox.Show(Public.Class1.money(dtuniqPrice.Rows[0]["uniqPrice"].ToString()), "آخرین قیمت این مشتری", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dt.Dispose();

            }
            catch { }

        }

        /// <summary>
        /// Filters grid rows by the search text as it changes. Empty text makes every row visible,
        /// including the last row, which the filtering loop below skips.
        /// </summary>
        private void toolStripButton10_TextChanged(object sender, EventArgs e)
        {
            if (toolStripButton10.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is 'ی', every such character is replaced by 'ي'
                // and the caret is moved to the end. Setting Text raises this handler again, but
                // on that pass the last character is no longer 'ی', so it does not repeat.
                if (toolStripButton10.Text.Substring(toolStripButton10.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton10.Text = toolStripButton10.Text.Replace('ی', 'ي');
                    toolStripButton10.Select(toolStripButton10.Text.Length, 1);
                }
                // The last grid row is never hidden or shown here. A null in one of the four
                // cells of any other row is read as empty text.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    // string.Contains is ordinal and case-sensitive, and only the search text is
                    // trimmed. A row stays visible if any of product, depo, serial or unit
                    // contains it. Example: "12" shows a row whose serial is "A123" even when its
                    // product does not match.
                    if (Convert.ToString(grid1["product", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["depo", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["serial", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["unit", i].Value).Contains(toolStripButton10.Text.Trim()))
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
        /// Down or Enter moves focus on to comboBox1. The key is not marked handled, so other
        /// handlers still see it.
        /// </summary>
        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                comboBox1.Focus();
            }
        }

        /// <summary>
        /// Recomputes the whole-factor profit label, only for factorType "foroosh", only when the
        /// changed column is totalPrice3, and never while dontDoActions is true. label21.Tag holds
        /// the raw double and Text holds the formatted result. Example: SZCalc gives 500 and -200
        /// for two rows and nTextBox2 holds 100, so Tag = 300 - 100 = 200, which takes the positive
        /// branch in green.
        /// </summary>
        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!dontDoActions)
            {
                if (this.factorType == "foroosh")
                {
                    if (grid1.Columns[e.ColumnIndex].Name.ToLower() == "totalprice3")
                    {
                        label21.Tag = 0;
                        label21.Text = "0";
                        for (int i = 0; i < grid1.Rows.Count - 1; i++)
                        {
                            // SZCalc receives the warehouse, product, quantity and totalPrice2 of
                            // each row, plus a date-time string. That string is calendar2's date,
                            // a space, and calendar2.Tag. A null Tag leaves only the trailing
                            // space.
                            label21.Tag = Convert.ToDouble(label21.Tag) + (Public.Class1.SZCalc(false, Convert.ToInt64(this.grid1["anbarPK", i].Value), Convert.ToInt64(this.grid1["kalaPK", i].Value), Convert.ToDouble(this.grid1["quan", i].Value), Convert.ToDouble(this.grid1["totalPrice2", i].Value), this.calendar2.GetDate() + " " + this.calendar2.Tag?.ToString(), "foroosh"));
                        }
                        // nTextBox2's value is subtracted once from the summed row results, not
                        // once per row.
                        label21.Tag = Convert.ToDouble(label21.Tag) - Convert.ToDouble(nTextBox2.SimpleText);
                        // There are three separate checks on the same total, and for an ordinary
                        // number exactly one of them sets the text and colour.
                        if (Convert.ToDouble(label21.Tag) > 0)
                        {
                            label21.Text = Public.Class1.money(label21.Tag.ToString()) + "   سود";
                            label21.ForeColor = Color.Green;
                        }
                        if (Convert.ToDouble(label21.Tag) < 0)
                        {
                            label21.Text = Public.Class1.money(label21.Tag.ToString()) + "   زیان";
                            label21.ForeColor = Color.Red;
                        }
                        if (Convert.ToDouble(label21.Tag) == 0)
                        {
                            label21.Text = "فاقد سود و زیان";
                            label21.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same SZCalc call as the label total, but to the current row only, and shows
        /// the signed result in a message box with a suffix that depends on the sign. Zero gets its
        /// own message. No exception handling wraps it.
        /// </summary>
        private void سودیازیاناینخطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Double a = Public.Class1.SZCalc(false, Convert.ToInt64(this.grid1["anbarPK", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(this.grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), Convert.ToDouble(this.grid1["quan", grid1.CurrentCell.RowIndex].Value), Convert.ToDouble(this.grid1["totalPrice2", grid1.CurrentCell.RowIndex].Value), this.calendar2.GetDate() + " " + this.calendar2.Tag?.ToString(), "foroosh");
            if (a > 0)
            {
                MessageBox.Show(Public.Class1.money(a.ToString()) + "   سود");
            }
            if (a < 0)
            {
                MessageBox.Show(Public.Class1.money(a.ToString()) + "   زیان");
            }
            if (a == 0)
            {
                MessageBox.Show("فاقد سود و زیان");
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Opens Last7KF for the current row's product with both flags true. The two handlers
            // further down pass true,false and false,true. Failures such as no current cell are
            // ignored.
            try { Public.Last7KF frm = new Public.Last7KF(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), true, true); frm.ShowDialog(); }
            catch { }

        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }




        private void grid1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click renumbers the rows through SetRowNo, after any sort that the
            // click triggers.
            SetRowNo();
        }
        /// <summary>
        /// Prints factorPK with the layout chosen in settingSelleTra for fpCode. If no settings row
        /// exists, nothing happens. A printCustomizePK of 0 opens the PCMain designer for
        /// "CylaNoFactor". Otherwise the printCustomize record is loaded, and its fileName is
        /// compared case-insensitively against six built-in layouts. Only the custom-file branch
        /// uses fileType, and only the built-in branches use printerName.
        /// </summary>
        private void PrintCustomize(long factorPK, string printType, string fileType, string printerName)
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                // Column names are written as both "printcustomizePK" and "printCustomizePK".
                // DataRow lookup by name falls back to a case-insensitive match, so both reach the
                // same column. The same applies to "filename" and "fileName" below.
                if (Convert.ToInt64(dt.Rows[0]["printcustomizePK"]) == 0)
                {
                    Public.PrintCustomize.PCMain a = new Public.PrintCustomize.PCMain("CylaNoFactor", factorPK);
                    a.ShowDialog();
                }
                else
                {
                    DataTable dt2 = new DataTable();
                    dt2 = MainAction.PublicSelect("select * from printCustomize where pk= " + Convert.ToInt64(dt.Rows[0]["printCustomizePK"]).ToString() + " and fpCode = " + PublicVars.fpCode);
                    if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portrate.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA5Portrate(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portratewithserial.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerial(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portratewithseriallandscape.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "daraeea4landscape.mrt")
                    {
                        Public.Class1.PrintFacbelleVaneeA4Landscape(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea4portrate.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA4Portrate(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea4landscape2.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA4Landscape2(factorPK, printType, PublicVars.fpCode, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else
                    {
                        // The stored ReportFile bytes are written to the temp folder under the
                        // record's fileName, printed from that path, and then deleted. The file
                        // only needs to exist for the PrintCustomize call.
                        Public.Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", dt2.Rows[0]["filename"].ToString(), (byte[])dt2.Rows[0]["ReportFile"]);
                        Public.Class1.PrintCustomize(factorPK, printType, PublicVars.fpCode, "CylaNoFactor", 1, Application.StartupPath + "\\temp\\" + dt2.Rows[0]["fileName"].ToString(), fileType);
                        File.Delete(Application.StartupPath + "\\temp\\" + dt2.Rows[0]["fileName"].ToString());
                    }
                    dt2.Dispose();
                }
            }
            dt.Dispose();
        }


        /// <summary>
        /// Main print button. Nothing happens with an empty grid or a missing settings row, and
        /// every exception is ignored. The stored printType is compared with each layout name.
        /// Unless status is "new", the matching layout button is clicked, so its handler runs: it
        /// saves the setting again and previews. These comparisons are exact, except the
        /// printcustomize check, which lowercases.
        /// </summary>
        private void toolStripButton14_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (grid1.Rows.Count < 1)
                    return;
                DataTable dtSetting = new DataTable();
                dtSetting = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + PublicVars.fpCode);
                if (dtSetting.Rows.Count < 1)
                    return;
                if (dtSetting.Rows[0]["printType"].ToString() == "a5portrateatlaspart")
                {
                    if (status != "new")
                        simpleA5PortratePrintBtnAtlasPart.PerformClick();
                }
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea5portrate")
                {
                    if (status != "new")
                        simpleA5PortratePrintBtn.PerformClick();
                }
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea5portratewithserial")
                {
                    if (status != "new")
                        simpleA5PortratePrintWithSerialBtn.PerformClick();

                }
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea5portratewithseriallandscape")
                {
                    if (status != "new")
                        simpleA5PortrateWithSerialBtnLandScape1.PerformClick();

                }
                if (dtSetting.Rows[0]["printType"].ToString() == "daraeea4landscape")
                {
                    if (status != "new")
                        daraeeA4LandscapePrintBtn.PerformClick();
                }
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea4portrate")
                {
                    if (status != "new")
                        simpleA4PortratePrintBtn.PerformClick();
                }
                // Matches the mixed-case value "simplea4Landscape2" that simplea4Landscape2
                // writes. A lowercase stored value would fall through every check here.
                if (dtSetting.Rows[0]["printType"].ToString() == "simplea4Landscape2")
                {
                    if (status != "new")
                        Simplea4LandscapePrint2.PerformClick();
                }
                if (dtSetting.Rows[0]["printType"].ToString().ToLower() == "printcustomize")
                {
                    if (status != "new")
                        PrintCustomize(Convert.ToInt64(this.combo2PK[comboBox2.SelectedIndex]), "preview", "", "defPrinter");
                }
                dtSetting.Dispose();
            }
            catch { }

        }

        /// <summary>
        /// Makes the simple A5 portrait layout the stored default, then previews the selected
        /// factor with it. With no settings row a new one is inserted through the shared
        /// SettingSelleTra object, after Reset clears its earlier values. Otherwise the existing
        /// row is updated and printCustomizePK is set back to 0.
        /// </summary>
        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea5portrate";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    MainAction.PublicIUD("update settingselleTra set printType = 'simplea5portrate',printCustomizePK = 0 where fpCode = " + PublicVars.fpCode);
                }
                // DefineDefaultPrint runs after the setting is stored, so it sees the new
                // printType.
                DefineDefaultPrint();
            }
            catch { }

            // The preview is a separate try. Errors while saving the setting are ignored and the
            // preview still runs. Errors from the preview are shown to the user.
            try
            {

                if (comboBox2.SelectedIndex != -1)
                {
                    // Preview arguments: factor key, "preview", fpCode, "mainformfactor", 1,
                    // false, customize key 0, empty text, false, "defPrinter". PrintCustomize
                    // passes true and the stored customize key in the same positions.
                    Public.Class1.PrintFactorSimpleA5Portrate(Convert.ToInt64(this.combo2PK[comboBox2.SelectedIndex]), "preview", PublicVars.fpCode, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                }
                else
                {
                    MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception p1) { System.Windows.Forms.MessageBox.Show(p1.Message); }
        }

        /// <summary>
        /// Same save-then-preview sequence as the A5 handler, with the stored value
        /// "daraeea4landscape" and the PrintFacbelleVaneeA4Landscape report.
        /// </summary>
        private void daraeeA4LandscapePrintBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "daraeea4landscape";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    MainAction.PublicIUD("update settingselleTra set printType = 'daraeea4landscape',printCustomizePK = 0 where fpCode = " + PublicVars.fpCode);
                }
                dt.Dispose();
                DefineDefaultPrint();

            }
            catch { }
            try
            {
                if (comboBox2.SelectedIndex != -1)
                {
                    Public.Class1.PrintFacbelleVaneeA4Landscape(Convert.ToInt64(this.combo2PK[comboBox2.SelectedIndex]), "preview", PublicVars.fpCode, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                }
                else
                {
                    MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception p1) { System.Windows.Forms.MessageBox.Show(p1.Message); }
        }

        /// <summary>
        /// Same save-then-preview sequence for "simplea4Landscape2". The braces after the catch
        /// form a plain block, not a try. An exception from the preview here therefore reaches the
        /// caller instead of a message box.
        /// </summary>
        private void simplea4Landscape2()
        {
            try
            {
                DataTable dt = MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    // The capital L in this value is what the check in toolStripButton14 compares
                    // against.
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea4Landscape2";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    MainAction.PublicIUD("update settingselleTra set printType = 'simplea4Landscape2',printCustomizePK = 0 where fpCode = " + PublicVars.fpCode);
                }
                dt.Dispose();
                DefineDefaultPrint();

            }
            catch { }
            {
                if (comboBox2.SelectedIndex != -1)
                {
                    Public.Class1.PrintFactorSimpleA4Landscape2(Convert.ToInt64(this.combo2PK[comboBox2.SelectedIndex]), "preview", PublicVars.fpCode, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                }
                else
                {
                    MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Watermark settings are keyed by this.Name and a layout name. This one and the two
            // below use "simplea5portrate", "daraeea4landscape" and "simplea4portrate".
            Public.SettingPrintWatermark a = new Public.SettingPrintWatermark(this.Name, "simplea5portrate");
            a.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark a = new Public.SettingPrintWatermark(this.Name, "daraeea4landscape");
            a.ShowDialog();
        }

        private void تنظیمقلمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Font settings use the literal form name "MainFormFactor" and the key "a5portrate",
            // while the watermark for the same layout uses "simplea5portrate".
            Public.SettingPrintFonts a = new Public.SettingPrintFonts("MainFormFactor", "a5portrate");
            a.ShowDialog();
        }

        private void تنظیمپسزمینهToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark a = new Public.SettingPrintWatermark(this.Name, "simplea4portrate");
            a.ShowDialog();
        }

        private void تنظیمقلمToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintFonts a = new Public.SettingPrintFonts("MainFormFactor", "simplea4portrate");
            a.ShowDialog();
        }

        /// <summary>
        /// Same save-then-preview sequence as the other layout handlers, storing "simplea4portrate"
        /// and previewing with PrintFactorSimpleA4Portrate.
        /// </summary>
        private void چاپToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea4portrate";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    MainAction.PublicIUD("update settingselleTra set printType = 'simplea4portrate',printCustomizePK = 0 where fpCode = " + PublicVars.fpCode);
                }
                dt.Dispose();
                DefineDefaultPrint();

            }
            catch { }
            try
            {

                if (comboBox2.SelectedIndex != -1)
                {
                    Public.Class1.PrintFactorSimpleA4Portrate(Convert.ToInt64(this.combo2PK[comboBox2.SelectedIndex]), "preview", PublicVars.fpCode, "mainformfactor", 1, false, 0, "", false, "defPrinter");
                }
                else
                {
                    MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception p1) { System.Windows.Forms.MessageBox.Show(p1.Message); }
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            // The search dialog opens only if the user has "factorsearch" access, and it is given
            // the form's factorType. Otherwise a Persian notice is shown.
            if (Public.Class1.HasAccess("factorsearch"))
            {
                Public.FactorSearch frm = new Public.FactorSearch(factorType);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tvaHiovToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void فروشآخرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try { Public.Last7KF frm = new Public.Last7KF(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), true, false); frm.ShowDialog(); }
            catch { }
        }

        private void خریدآخرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try { Public.Last7KF frm = new Public.Last7KF(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), false, true); frm.ShowDialog(); }
            catch { }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Requires "CardexOneProduct" access. The report gets the current row's product, the
            // fixed bounds "1300/01/01" and "1450/01/01" as its date range, and a new empty
            // ArrayList and DataTable.
            if (Class1.HasAccess("CardexOneProduct"))
            {
                System.Collections.ArrayList nn = new System.Collections.ArrayList();
                DataTable dt3 = new DataTable();
                Reports.SelleTra.CardexOneProductGrid frm = new Reports.SelleTra.CardexOneProductGrid(Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", nn, true, dt3, true);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Passes the literal "MainFormFactor" and the form's ashkhasName field to the
            // AshkhasName dialog.
            global::Selletra.AshkhasName a = new global::Selletra.AshkhasName("MainFormFactor", ashkhasName);
            a.ShowDialog();
        }

        /// <summary>
        /// DataGridView can reuse one editing TextBox across cells. Removing the handlers before
        /// adding them keeps exactly one subscription each, so txt_KeyPress does not run several
        /// times per key. Editors that are not TextBoxes get no handlers.
        /// </summary>
        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox t = e.Control as TextBox;
            if (t != null)
            {
                t.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
                t.KeyUp -= new KeyEventHandler(txt_KeyUp);
                t.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                t.KeyUp += new KeyEventHandler(txt_KeyUp);
            }
            return;
        }
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
