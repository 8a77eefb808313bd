/*
 * Drives the CarResidHavaleh form's header lookup, printing, barcode scanning and column choice,
 * with grid1 as the set of document lines. A reception code typed in nTextBox3 is resolved to a
 * carreception key. From there the form either reloads the newest factorHeader linked to it, in
 * edit mode, or starts a new document numbered by maxNumberRH. Grid rows hold the product key in
 * kalaPK and the warehouse key in anbarPK. Quantities keep the raw number in Tag and the display
 * text in Value, and the printing and quantity code read the Tags. Search dialogs are opened with
 * wichFocus set, and their choices are copied into the current row when the form is activated
 * again.
 */
using Public.DBManagement;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace CyleNia
{
    public partial class CarResidHavaleh : Form
    {
        #region عمومی
        /// <summary>
        /// F5 acts as a click on buttonX1. Return or Down moves on to the reception field
        /// nTextBox3.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) buttonX1.PerformClick();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                nTextBox3.Focus();
            }
        }
        /// <summary>
        /// Opens the reception picker modally. A pick is applied later, when GetReceptionTotaly
        /// finds receptionPK above 0.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {

            ReceptionList frm = new ReceptionList("CarResidHavaleh");
            frm.ShowDialog();
        }

        /// <summary>
        /// F5 opens the reception picker. Return resolves the typed reception code, but only when
        /// the field is not empty. Either way focus then moves to nTextBox2.
        /// </summary>
        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) buttonX2.PerformClick();
            if (e.KeyCode == Keys.Return)
            {
                if (nTextBox3.Text != string.Empty)
                {
                    // A yes/no question chooses the path. Yes reloads the newest document already
                    // linked to this reception. No starts a new document for the reception, even
                    // if one exists.
                    if (MessageBox.Show("آیا می خواهید آخرین حواله این پذیرش فراخوانی شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        DataTable dt = new DataTable();
                        // An unparsable code comes back as an empty table, so it is handled the
                        // same way as a reception that does not exist.
                        dt = SelectReceptionByCode();
                        if (dt.Rows.Count < 1)
                        {//اگر پذیرش وجود نداشته باشد
                            MessageBox.Show("این پذیرش ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            toolStripButton1.PerformClick();
                        }
                        else
                        {//اگر پذیرش وجود داشته باشد
                            DataTable dt2 = new DataTable();
                            // max(pk) returns one row even when nothing matches. The no-document
                            // case therefore shows up as DBNull in maxPK, not as an empty table.
                            dt2 = Public.DBManagement.MainAction.PublicSelect("select max(pk) as maxPK from factorHeader where relatedfactor = " + dt.Rows[0]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                            if (dt2.Rows.Count > 0)
                            {
                                if (dt2.Rows[0]["maxPK"] == System.DBNull.Value)
                                {//if this reception has not havaleh yet
                                    MessageBox.Show("برای این پذیرش حواله ای ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    // receptionPK is set before GetReceptionTotaly below, which
                                    // loads the reception header and then resets receptionPK to 0.
                                    receptionPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                                    status = "new";
                                    // Only these two factorType values get a fresh number. Any
                                    // other type leaves nTextBox1 as it was.
                                    if (this.factorType == "residcarfix")
                                        this.nTextBox1.Text = Public.Class1.maxNumberRH("residcarfix").ToString();
                                    if (this.factorType == "havalehcarfix")
                                        this.nTextBox1.Text = Public.Class1.maxNumberRH("havalehcarfix").ToString();
                                    this.grid1.Rows.Clear();
                                    GetReceptionTotaly();
                                }
                                else
                                {
                                    // dPK carries the key into GetInfo. It is zeroed afterwards
                                    // because the Activated handler reloads the document whenever
                                    // dPK is above 0. firstPK keeps the key of the loaded
                                    // document.
                                    dPK = Convert.ToInt64(dt2.Rows[0]["maxPK"]);
                                    GetInfo();
                                    status = "edit";
                                    this.firstPK = dPK;
                                    dPK = 0;
                                }

                            }
                            else
                            {
                                MessageBox.Show("برای این پذیرش حواله ای ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            }

                        }//else//if (dt.Rows.Count < 1)
                    }//if dialog
                    else
                    {
                        DataTable dt = new DataTable();
                        dt = SelectReceptionByCode();
                        if (dt.Rows.Count > 0)
                        {//اگر پذیرش وجود داشته باشد
                            // This is the No path. A new document is prepared for the reception
                            // without checking for existing ones.
                            status = "new";
                            receptionPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                            if (this.factorType == "residcarfix")
                                this.nTextBox1.Text = Public.Class1.maxNumberRH("residcarfix").ToString();
                            if (this.factorType == "havalehcarfix")
                                this.nTextBox1.Text = Public.Class1.maxNumberRH("havalehcarfix").ToString();
                            this.grid1.Rows.Clear();
                            GetReceptionTotaly();
                        }
                        else
                        {//اگر پذیرش وجود نداشته باشد
                            MessageBox.Show("این پذیرش ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            toolStripButton1.PerformClick();
                        }

                    }
                }
                this.nTextBox2.Focus();
            }//if (e.KeyCode == Keys.Return)

        }

        /// <summary>
        /// Trims and parses nTextBox3.SimpleText as a long, so only a number is put into the query.
        /// For example, " 1024 " becomes 1024. A failed parse returns a table with no rows, and
        /// callers read that as an unknown reception.
        /// </summary>
        private DataTable SelectReceptionByCode()
        {
            long pcode;
            if (!long.TryParse(this.nTextBox3.SimpleText.Trim(), out pcode))
                return new DataTable();
            return Public.DBManagement.MainAction.PublicSelect("select pk from carreception where pcode = " + pcode + " and fpCode = " + Public.PublicVars.fpCode);
        }

        private void nTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Lists documents of the current factorType over a fixed date range that covers the whole
        /// period, the same range the stock checks use.
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form frm = new CarResidHavalehList(factorType,"1300/01/01","1450/01/01", "CarResidHavalehList");
            frm.ShowDialog();
        }
        /// <summary>
        /// F5 opens the search that fits the current column. wichFocus records which kind of result
        /// the Activated handler should copy back into the row.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (this.grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "product")
                {
                   

                    this.wichFocus = "product";
                    // Product search is limited to type 1, the same filter the code lookups in
                    // CellValidated use.
                    List<int> forProductSearch = new List<int>() { 1 };
                    Public.ProductSearch1 frm = new Public.ProductSearch1("CarResidHavaleh",forProductSearch);
                    frm.ShowDialog();
                    GetUnit();
                }
                if (grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "depo")
                {
                    // With no product on the row yet, 0 is passed to the warehouse search.
                    long productPK = 0;
                    if (this.grid1["kalaPK", this.grid1.CurrentCell.RowIndex].Value == null)
                    {
                        productPK = 0;
                    }
                    else
                    {
                        productPK = Convert.ToInt64(this.grid1["kalaPK", this.grid1.CurrentCell.RowIndex].Value);
                    }
                    this.wichFocus = "depo";
                    Public.DepoSearch1 frm = new Public.DepoSearch1("CarResidHavaleh", productPK);
                    frm.ShowDialog();



                }
                if (grid1.Columns[this.grid1.CurrentCell.ColumnIndex].Name.ToLower() == "tamirkar")
                {
                    this.wichFocus = "tamirkar";
                    // Convert.ToInt64 turns a null Tag into 0. A row without a repairer therefore
                    // opens the list with 0, and a row with one opens it with the current repairer
                    // key.
                    if (Convert.ToInt64(this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Tag) > 0)
                    {
                        TamirkarList frm = new TamirkarList("CarResidHavaleh", false,Convert.ToInt64(this.grid1["tamirkar", this.grid1.CurrentCell.RowIndex].Tag));
                        frm.ShowDialog();
                    }
                    else
                    {
                        TamirkarList frm = new TamirkarList("CarResidHavaleh", false,0);
                        frm.ShowDialog();
                    }

                }


            }

        }
        private void comboBox1_Enter(object sender, EventArgs e)
        {
            // While focused, the combo is highlighted and its list is dropped down. Leaving it
            // restores white and closes the list.
            this.comboBox1.BackColor = System.Drawing.Color.Yellow;
            this.comboBox1.DroppedDown = true;

        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            this.comboBox1.BackColor = System.Drawing.Color.White;
            this.comboBox1.DroppedDown = false;

        }

        /// <summary>
        /// Enter-key navigation runs comboBox1, then radDropDownList1, then calendar2, then grid1.
        /// </summary>
        private void comboBox1_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.radDropDownList1.Focus();
            }
        }
        private void تنظیمپسزمینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the watermark settings for this form. Print1 calls SetWM on each report it
            // builds.
            Public.SettingPrintWatermark frm = new Public.SettingPrintWatermark(this.Name, "CarResidHavaleh");
            frm.ShowDialog();
        }
        #endregion 

        private void print1Btn_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Print1 builds a table from the grid and shows it through the CarResidHavaleh.mrt
        /// template in the print folder under the startup path. Any failure, such as a null cell
        /// Value, is caught and its message is shown.
        /// </summary>
        private void Print1()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("code", typeof(string));
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("unit", typeof(string));
                dt.Columns.Add("bigunitquantity", typeof(double));
                dt.Columns.Add("littleunitquantity", typeof(double));
                dt.Columns.Add("description",typeof(string));
                // The last grid row is left out of the printed lines.
                for (int i = 0; i < this.grid1.Rows.Count-1; i++)
                {
                    DataRow row = dt.NewRow();
                    row["code"] =this.grid1["code",i].Value.ToString();
                    // The printed name puts the product and its serial on two lines of one cell.
                    row["name"] =this.grid1["product", i].Value.ToString() + Environment.NewLine + this.grid1["serial", i].Value.ToString();
                    row["unit"] =this.grid1["unit", i].Value.ToString();
                    // Quantities come from the Tags, which hold numbers without thousands
                    // separators. For example, a displayed "1,200" prints as 1200.
                    row["bigunitquantity"] = Convert.ToDouble(this.grid1["bigUnitQuantity", i].Tag);
                    row["littleunitquantity"] = Convert.ToDouble(this.grid1["littleUnitQuantity", i].Tag);
                    row["description"] = this.grid1["description", i].Value.ToString();
                    dt.Rows.Add(row);
                }//for

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl view1 = new Stimulsoft.Report.Viewer.StiViewerControl();
                view1.Report = report;
                report.Load(Application.StartupPath + "\\print\\CyleNia\\CarResidHavaleh.mrt");
                SetWM(report);
                // Report variables are assigned after Compile, on the compiled report.
                report.Compile();

                // Only these two factorType values set a title. Other types leave factorType unset
                // in the report.
                if (factorType == "residcarfix")
                    report["factorType"] = "رسید انبار";
                if (factorType == "havalehcarfix")
                    report["factorType"] = "حواله انبار";

                // The printed date joins the calendar date and the form's time value with a space.
                report["date"] = this.calendar2.GetDate() + " " + this.time;
                report["sanadNo"] = this.nTextBox1.Text.Trim();
                report["darkhastNo"] = this.nTextBox2.Text.Trim();
                report["receptionCode"] = this.nTextBox3.Text.Trim();
                report["Car"] = this.nTextBox5.Text.Trim();
                // userName receives the selected combo item itself, not trimmed text.
                report["userName"] = this.comboBox1.SelectedItem;
                report["motorNo"] = this.nTextBox7.Text.Trim();
                report["shasiNo"] = this.nTextBox6.Text.Trim();
                report["pelak"] = this.textBox1.Text.Trim();
                report["darkhastNo"] = this.nTextBox2.Text.Trim();
                report["name"] = this.nTextBox4.Text.Trim();


                view1.Report.Show(this);
            }
            catch (Exception w)
            { MessageBox.Show(w.Message); }
        }
        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves "1" as the default print layout before printing.
            // toolStripButton14_ButtonClick_1 reads it back.
            Public.PublicVars.setDefCyleniaRHPrint("1");
            Print1();
        }
        /// <summary>
        /// Print2 prints the lines stored in the database, not the grid. It covers every document
        /// whose relatedFactor matches the reception key in nTextBox3.Tag, and returns silently
        /// when none exist.
        /// </summary>
        private void Print2()
        {
            try
            {

                DataTable dtt = new DataTable();
                dtt = Public.DBManagement.MainAction.PublicSelect(@"select users.name as userName,users.family as userFamily,
                                                            FactorBody.quantity,FactorBody.userPK, products.name as productName ,products.serialNo as serial from factorHeader
                                                            inner join FactorBody on factorHeader.pk = FactorBody.headerCode
                                                            inner join products on products.pk = FactorBody.productPK
                                                            inner join users on users.pk = FactorBody.userPK where factorHeader.fpCode = "+Public.PublicVars.fpCode+" and factorHEader.relatedFactor = "+this.nTextBox3.Tag);
                if (dtt.Rows.Count < 1)
                { return; }

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                Stimulsoft.Report.Viewer.StiViewerControl view1 = new Stimulsoft.Report.Viewer.StiViewerControl();
                view1.Report = report;
                report.Load(Application.StartupPath + "\\print\\CyleNia\\CarResidHavaleh2.mrt");
                report.Compile();
                // Each result row i fills numbered variables. For example, 3 rows set name1 to
                // name3, quantity1 to quantity3 and so on. An error on one row is ignored and the
                // loop goes on.
                for (int i = 1; i <= dtt.Rows.Count; i++)
                {
                    try
                    {
                        report["name" + i.ToString()] = dtt.Rows[i - 1]["productName"];
                        report["quantity" + i.ToString()] = dtt.Rows[i - 1]["quantity"].ToString();
                        report["serial" + i.ToString()] = dtt.Rows[i - 1]["serial"];
                        // Family and name are joined and trimmed, so a missing family leaves just
                        // the name.
                        report["user" + i.ToString()] = (dtt.Rows[i - 1]["userFamily"].ToString() + " " + dtt.Rows[i - 1]["userName"].ToString()).Trim();
                    }
                    catch { }
                }//for



                view1.Report.Show(this);

            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message);
            }
        }
        private void Print2Btn_Click(object sender, EventArgs e)
        {
            // Saves "2" as the default print layout before printing.
            Public.PublicVars.setDefCyleniaRHPrint("2");
            Print2();
        }
        /// <summary>
        /// Collects the products on the grid for barcode printing. Each row is reloaded from
        /// products by its kalaPK, and rows whose product is not found are left out.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("pk", typeof(long));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("serialNo", typeof(string));
            dt.Columns.Add("barcode", typeof(string));
            // As in Print1, the last grid row is skipped.
            for (int i = 0; i < this.grid1.Rows.Count - 1; i++)
            {
                DataTable dt2 = new DataTable();
                dt2 = Public.DBManagement.MainAction.PublicSelect("select name,serialNo,pk,barcode from products where fpCode= " + Public.PublicVars.fpCode + " and pk = " + this.grid1["kalaPK", i].Value);
                if (dt2.Rows.Count > 0)
                {
                    DataRow row = dt.NewRow();
                    row["pk"] = dt2.Rows[0]["pk"];
                    row["name"] = dt2.Rows[0]["name"];
                    row["serialNo"] = dt2.Rows[0]["serialNo"];
                    row["barCode"] = dt2.Rows[0]["barcode"];
                    dt.Rows.Add(row);
                }
            }
            Public.BarCode.BarcodePrint frm = new Public.BarCode.BarcodePrint(dt);
            frm.ShowDialog();
        }
        private void toolStripButton14_Click(object sender, EventArgs e)
        {

        }
        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// InsertInNewLine fills grid row rowIndex with the product whose key is productPK. A
        /// scanned line starts as 0 big units and 1 little unit and is marked edited. Nothing
        /// happens if the product is not found in this period.
        /// </summary>
        private void InsertInNewLine(int rowIndex,long productPK)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from products where pk = " + productPK + " and fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                this.grid1["code", rowIndex].Value = dt.Rows[0]["code"].ToString();
                this.grid1["product", rowIndex].Value = dt.Rows[0]["name"].ToString();
                this.grid1["serial", rowIndex].Value = dt.Rows[0]["serialNo"].ToString();
                this.grid1["depo", rowIndex].Value = string.Empty;
                this.grid1["tamirkar", rowIndex].Value = string.Empty;
                this.grid1["bigUnitQuantity", rowIndex].Value = "0";
                this.grid1["bigUnitQuantity", rowIndex].Tag = "0";
                this.grid1["littleUnitQuantity", rowIndex].Tag = "1";
                this.grid1["littleUnitQuantity", rowIndex].Value = "1";
                this.grid1["edited", rowIndex].Value = "1";
                this.grid1["kalaPK", rowIndex].Value = dt.Rows[0]["PK"].ToString();
                GetUnitWithRowIndex(rowIndex);
                // The warehouse cell is filled only if it is still empty after
                // GetUnitWithRowIndex.
                if (this.grid1["depo", rowIndex].Value.ToString() == string.Empty)
                { try
                    {
                        // The warehouse comes from the radDropDownList1 selection if there is one.
                        // Otherwise it is copied from the row below, which holds the previous scan
                        // because new rows are inserted at index 0. A missing row below throws,
                        // and the catch leaves the cell empty.
                        if (this.radDropDownList1.SelectedIndex != -1)
                        {
                            this.grid1["depo", rowIndex].Value = this.radDropDownList1.SelectedItem.Text;
                            this.grid1["depo", rowIndex].Tag = radDropDownList1.SelectedItem.Tag;
                            this.grid1["anbarPK", rowIndex].Value =   radDropDownList1.SelectedItem.Tag;
                        }
                        else
                        {
                            if (this.grid1["depo", rowIndex+1].Value.ToString() != string.Empty)
                            {
                                this.grid1["depo", rowIndex].Value = this.grid1["depo", rowIndex + 1].Value;
                                this.grid1["depo", rowIndex].Tag = this.grid1["depo", rowIndex + 1].Tag;
                                this.grid1["anbarPK", rowIndex].Value = this.grid1["anbarPK", rowIndex + 1].Value;
                            }
                        }
                    }

                    catch
                    {

                    }

                }//if
                if (this.grid1["tamirkar", rowIndex].Value.ToString() == string.Empty)
                {try
                    {
                        // The repairer works the same way. combo1PK is read with the combo's
                        // selected index, so its entries must line up with the combo items.
                        if (this.comboBox1.SelectedIndex != -1)
                        {
                            this.grid1["tamirkar", rowIndex].Value = this.comboBox1.SelectedItem;
                            this.grid1["tamirkar", rowIndex].Tag =   combo1PK[comboBox1.SelectedIndex];
                        }
                        else
                        {
                            if(this.grid1["tamirkar", rowIndex+1].Value.ToString()!= string.Empty)
                            {
                                this.grid1["tamirkar", rowIndex].Value = this.grid1["tamirkar", rowIndex + 1].Value;
                                this.grid1["tamirkar", rowIndex].Tag = this.grid1["tamirkar", rowIndex + 1].Tag;
                            }
                        }
                    }

                    catch
                    {

                    }
                }//if
                try
                {
                    // Works out quan in little units as in CellValidated. With the defaults set
                    // above, big is "0" and the final else runs, giving quan = little Tag = 1.
                    double quan = 0;
                    if (this.grid1["bigUnitQuantity", rowIndex].Value == null)
                    {
                        this.grid1["bigUnitQuantity", rowIndex].Tag = "0";
                        this.grid1["bigUnitQuantity", rowIndex].Value = "0";
                        quan = Convert.ToDouble(this.grid1["littleUnitQuantity", rowIndex].Tag);
                        this.grid1["quan", rowIndex].Value = quan;
                    }
                    else if (this.grid1["bigUnitQuantity", rowIndex].Value.ToString() != "0")
                    {
                        //baraye vahede buzorg
                        //inja mohasebe mi konim ke in ekdar az kala chand vahed nepta shode

                        if ((this.grid1["littleUnitQuantity", rowIndex].Value.ToString() != "0"))//age vahed kochak hat vale sefr nabud
                        {
                            if (this.grid1["product", rowIndex].Value.ToString() != " ")
                            {
                                DataTable d = new DataTable();
                                d = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode + " and products.code= " + this.grid1["code", rowIndex].Value);
                                if (d.Rows.Count > 0)
                                {
                                    double q = 0;
                                    // For example, 2 big units times littleScale 12, plus 3 little
                                    // units, gives 27.
                                    q = Convert.ToDouble(this.grid1["bigUnitQuantity", rowIndex].Tag) * Convert.ToDouble(d.Rows[0]["littleScale"]);
                                    q = q + Convert.ToDouble(this.grid1["littleUnitQuantity", rowIndex].Tag);
                                    quan = q;
                                    this.grid1["quan", rowIndex].Value = quan;
                                }
                            }
                        }
                        else
                        {
                            if (grid1["product", rowIndex].Value.ToString() != " ")
                            {
                                DataTable d = new DataTable();
                                d = Public.DBManagement.MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + Public.PublicVars.fpCode + " and products.code= " + this.grid1["product", rowIndex].Tag);
                                if (d.Rows.Count > 0)
                                {
                                    double q = 0;
                                    q = Convert.ToDouble(this.grid1["bigUnitQuantity", rowIndex].Tag) * Convert.ToDouble(d.Rows[0]["littleScale"]);
                                    quan = q;
                                    this.grid1["quan", rowIndex].Value = quan;
                                }
                            }
                        }
                    }
                    else
                    {
                        quan = Convert.ToDouble(this.grid1["littleUnitQuantity", rowIndex].Tag);
                        this.grid1["quan", rowIndex].Value = quan;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// On Return with text in textBox2, finds a product whose barcode contains the text. The
        /// first match ordered by code is used. For example, "123" could match both "00123" and
        /// "1234", and the one with the lower code wins.
        /// </summary>
        private void toolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {//Scan barcode
                if (e.KeyCode == Keys.Return)
                {
                    if (textBox2.Text != string.Empty)
                    {
                        System.Data.DataTable dt = new System.Data.DataTable();
                        dt = Public.DBManagement.MainAction.PublicSelect("select * from products where barcode like('%" + this.textBox2.Text.Trim().Replace("'", "''") + "%') and fpCode = " + Public.PublicVars.fpCode + " order by code");
                        if (dt.Rows.Count > 0)
                        {
                            bool isDuplicate = false;
                            // If the product is already on the grid, its little quantity goes up
                            // by one instead of adding a row.
                            for (int i = 0; i < this.grid1.Rows.Count; i++)
                            {
                                if (this.grid1["kalaPK", i].Value == null) { continue; }
                                if (this.grid1["kalaPK", i].Value.ToString() == dt.Rows[0]["pk"].ToString())
                                {//duplicate
                                    isDuplicate = true;

                                    // The Tag is converted as a whole number. A value like "1.5"
                                    // throws, and the outer catch shows the message.
                                    this.grid1["littleUnitQuantity", i].Tag = Convert.ToInt64(this.grid1["littleUnitQuantity", i].Tag) + 1;
                                    this.grid1["littleUnitQuantity", i].Value = this.grid1["littleUnitQuantity", i].Tag.ToString();
                                    this.grid1["edited", i].Value = "1";
                                    break;
                                }//if

                            }//for *************************************
                            // A new product is always inserted as a new row at index 0, whatever
                            // the state of the last row.
                            if (!isDuplicate)
                            {



                                //last line of grid is null
                                if (this.grid1["kalaPK", this.grid1.Rows.Count - 1].Value == string.Empty || this.grid1["kalaPK", this.grid1.Rows.Count - 1].Value == null)
                                {//data and grid row exists
                                    if (this.grid1.Rows.Count == 1)
                                    {
                                        this.grid1.Rows.Insert(0, 1);
                                        InsertInNewLine(0, Convert.ToInt64(dt.Rows[0]["pk"]));
                                    }
                                    else
                                    {
                                        this.grid1.Rows.Insert(0, 1);
                                        InsertInNewLine(0, Convert.ToInt64(dt.Rows[0]["pk"]));
                                    }
                                }
                                else
                                {
                                    this.grid1.Rows.Insert(0, 1);
                                    InsertInNewLine(0, Convert.ToInt64(dt.Rows[0]["pk"]));

                                }//if-else
                            }//if
                        }//if
                        else
                        {
                            MessageBox.Show("کالا یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.textBox2.Focus();
                        }
                        // The field is cleared and refocused after every scan, found or not, so
                        // the next barcode can be read.
                        this.textBox2.Text = string.Empty;
                        this.textBox2.Focus();

                    }//if data is not null
                }//if return keydown
            }//try
            catch (Exception w)
            {
                MessageBox.Show(w.Message);
            }
        }
        private void textBox2_Enter(object sender, EventArgs e)
        {
            // textBox2 and toolStripButton10 are highlighted yellow while focused and turn white
            // when left.
            this.textBox2.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            this.textBox2.BackColor = System.Drawing.Color.White;
        }

        private void toolStripButton10_Enter(object sender, EventArgs e)
        {
            this.toolStripButton10.BackColor = System.Drawing.Color.Yellow;
        }

        private void toolStripButton10_Leave(object sender, EventArgs e)
        {
            this.toolStripButton10.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Return in the date moves into the grid.
        /// </summary>
        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grid1.Focus();
            }
        }

        /// <summary>
        /// Return in the warehouse list moves on to the date.
        /// </summary>
        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.calendar2.Focus();
            }
        }

        /// <summary>
        /// If the period has any PrevDateUsers rows, the chosen date is checked for the current
        /// user. The date is converted and passed with userPK to UsrtCanModifyPreviousDate, and a
        /// refusal clears it. With no rows, the calendar stays enabled and the date is kept.
        /// </summary>
        private void calendar2_Leave(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count == 0)
            {
                this.calendar2.Enabled = true;
            }
            else
            {
                if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(this.calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                {
                    this.calendar2.ClearDate();
                }
            }
        }

        private void toolStripButton14_ButtonClick_1(object sender, EventArgs e)
        {
            // Reloads the saved default layout and runs the matching print. A value other than "1"
            // or "2" prints nothing.
            Public.PublicVars.GetDefCyleniaRHPrint();
            if (Public.PublicVars.defCyleniaRHPrint == "1")
            {
                Print1();
            }
            if (Public.PublicVars.defCyleniaRHPrint == "2")
            {
                Print2();
            }
        }
        /// <summary>
        /// Reads this user's saved columns for source carresidhavaleh. If any exist, every column
        /// is hidden first and then each named column is shown, matched case-insensitively. Names
        /// that match no column are ignored, and with no saved rows visibility is left as it is.
        /// </summary>
        private void SetVisibleCols()
        {
            DataTable dt1 = new DataTable();
            dt1 = Public.DBManagement.MainAction.PublicSelect(@"select * from colsVisible where userPK = " + Public.PublicVars.userPK + @" and source = 'carresidhavaleh' and fpCode = " + Public.PublicVars.fpCode);
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < this.grid1.Columns.Count; i++)
                {
                    this.grid1.Columns[i].Visible = false;
                }
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    for (int j = 0; j < this.grid1.Columns.Count; j++)
                    {
                        if (dt1.Rows[i]["colName"].ToString().ToLower() == this.grid1.Columns[j].Name.ToLower())
                        {
                            this.grid1.Columns[j].Visible = true;
                            break;
                        }
                    }
                }
            }
        }
        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // Key and helper columns such as kalaPK, anbarPK and quan are not offered to the
            // picker, so once settings are saved they stay hidden unless a saved row names them.
            List<string> colName = new List<string>();
            List<string> headerText = new List<string>();
            for (int i = 0; i < this.grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Name.ToLower() != "kalapk"
                    && grid1.Columns[i].Name.ToLower() != "anbarpk"
                    && grid1.Columns[i].Name.ToLower() != "vahedpk"
                    && grid1.Columns[i].Name.ToLower() != "edited"
                    && grid1.Columns[i].Name.ToLower() != "pk"
                    && grid1.Columns[i].Name.ToLower() != "quan"
                    )
                {
                    colName.Add(grid1.Columns[i].Name);
                    headerText.Add(grid1.Columns[i].HeaderText);
                }
            }
            Public.ColsVisible frm = new Public.ColsVisible("carresidhavaleh", headerText,colName);
            frm.ShowDialog();
            // The choice is reapplied right after the picker closes, so the grid reflects it at
            // once.
            SetVisibleCols();
        }


    }
}
