/*
 * Prints the current invoice and handles the sale screen's barcode entry and card-terminal payment
 * fields. print1 copies grid2's lines into a DataTable and loads a Stimulsoft template: the latest
 * customized one stored in PrintCustomize, or else the default file. It compiles the template,
 * fills its variables from the form's boxes and the us and settingSelleTra tables, then previews
 * or prints it. The menu handlers open the dialogs that edit the watermark, fonts and template
 * that print1 later reads under matching keys. The payment handlers keep bankPrices, one amount
 * row per terminal bank of the chosen cash desk, in step with radDropDownList1 and bankPriceTXT,
 * and recompute the received total on every amount change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace Evbera
{
    public partial class EvberaMain : Form
    {
        /// <summary>
        /// A printMethod of "preview" shows the report in a viewer owned by this form, and "direct"
        /// prints with no printer dialog. Any other value builds and fills the report but shows
        /// nothing. Every exception raised inside is caught at the end and only its message is
        /// shown.
        /// </summary>
        void print1(string printMethod)
        {
            try
            {
                Public.Class1 cls = new Public.Class1();

                // grid2 holds the invoice lines. When it is empty a notice is shown; when grid2
                // has rows but grid1 is empty, the method ends with no report and no message.
                if (grid2.Rows.Count > 0)
                {
                    #region setting
                    DataTable dtSetting = new DataTable();
                    // Only row 0 of this result is read, for the three printpanevis strings
                    // further down. If no row matches, reading it throws and the outer catch shows
                    // the message.
                    dtSetting = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + Public.PublicVars.fpCode.ToString());


                    #endregion

                    if (grid1.Rows.Count > 0)
                    {

                        #region ایجاد جدول موقت

                        DataTable dt = new DataTable();
                        dt.Columns.Add("name", typeof(string));
                        dt.Columns.Add("quantity", typeof(double));
                        dt.Columns.Add("uniqPrice", typeof(double));
                        dt.Columns.Add("totalPrice", typeof(double));

                        for (int j = 0; j < grid2.Rows.Count; j++)
                        {

                            DataRow dr = dt.NewRow();

                            dr["name"] = grid2.Rows[j].Cells["name2"].Value.ToString();
                            // Values come from each cell's Tag, not its displayed Value. The
                            // DataTable converts the quantity string to the double column on
                            // assignment, so a non-numeric Tag throws here.
                            dr["quantity"] = grid2.Rows[j].Cells["quantity2"].Tag.ToString();
                            dr["totalPrice"] = Convert.ToDouble(grid2.Rows[j].Cells["totalPrice2"].Tag);
                            dr["uniqPrice"] = Convert.ToDouble(grid2.Rows[j].Cells["uniqPrice2"].Tag);

                            dt.Rows.Add(dr);
                        }

                        #endregion

                        #region us
                        DataTable comp = new DataTable();
                        comp = Public.DBManagement.MainAction.PublicSelect("select * from us where fpCode = " + Public.PublicVars.fpCode.ToString());
                        #endregion

                        // dt becomes the report's data source, and the viewer vi is given the same
                        // report object st, so Show and Print below act on st.
                        st.RegData(dt);
                        vi.Report = st;

                        #region قالب چاپ

                        DataTable dtPattern = new DataTable();
                        Public.DBManagement.MainAction action2 = new Public.DBManagement.MainAction();
                        dtPattern = action2.PublicSelectThread("select * from PrintCustomize where (sourceForm = 'evbera') and sourcePattern = 'print1' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);

                        if (dtPattern.Rows.Count > 0)
                        {
                            // When several customized templates match, the last row returned is
                            // used. Its bytes are written to the temp folder as the sourcePattern
                            // value plus .mrt, here print1.mrt, and then loaded from that file.
                            Public.Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", dtPattern.Rows[dtPattern.Rows.Count - 1]["sourcePattern"].ToString() + ".mrt", (byte[])dtPattern.Rows[dtPattern.Rows.Count - 1]["reportFile"]);
                            st.Load(Application.StartupPath + "\\temp\\" + dtPattern.Rows[dtPattern.Rows.Count - 1]["sourcePattern"].ToString() + ".mrt");
                        }
                        else
                        {
                            // Without a saved template for this form and fpCode, the default file
                            // under print\evbera is loaded.
                            st.Load(Application.StartupPath + "\\print\\evbera\\evbera2.mrt");
                        }

                        // The watermark is applied to the loaded template before Compile; fonts
                        // are applied after it.
                        SetWM(st, "form2");

                        st.Compile();

                        // The keys EvberaMain and form2 must stay equal to those used by the font
                        // and watermark dialogs, or their settings are not picked up.
                        Public.Class1.SetPrintFont("EvberaMain", "form2", st, true);

                        #endregion

                        
                        // companyName is set only when the us table has a row for the current
                        // fpCode; otherwise the variable is left as the template defines it.
                        if (comp.Rows.Count > 0)
                        {
                            st["companyName"] = comp.Rows[0]["name"].ToString();
                        }


                        // combo1PK is indexed by comboBox1's selected index, so its entries must
                        // line up with the combo's items.
                        st["kharidar"] = cls.GetCustomerName(Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]), Public.PublicVars.publicConString);
                        st["factorNo"] = nTextBox1.SimpleText;
                        st["code"] = dailyCode;
                        st["totalPriceWithTakhfif"] = Convert.ToDouble(nTextBox1.SimpleText);
                        st["dailyCode"] = dailyCode;
                        st["date"] = calendar2.GetDate();
                        // Hour and minute are zero-padded, so 9:05 prints as "09:05".
                        st["time"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        st["forooshandeh"] = Public.PublicVars.userPK;
                        st["takhfifTotalFactor"] = Convert.ToDouble(nTextBox2.SimpleText);
                        st["service"] = Convert.ToDouble(nTextBox3.SimpleText);
                        st["haml"] = Convert.ToDouble(nTextBox4.SimpleText);
                        st["af"] = Convert.ToDouble(nTextBox5.SimpleText);
                        st["finalPrice"] = Convert.ToDouble(nTextBox6.SimpleText);

                        //طرح نویس
                        st["str1"] = dtSetting.Rows[0]["printpanevis1"];
                        st["str2"] = dtSetting.Rows[0]["printpanevis2"];
                        st["str3"] = dtSetting.Rows[0]["printpanevis3"];

                        #region chap


                        if (printMethod == "preview")
                        {
                            vi.Report.Show(this);
                        }
                        if (printMethod == "direct")
                        {
                            vi.Report.Print(false);
                        }
                        #endregion

                    }
                }
                else
                {
                    MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Opens the invoice in the on-screen viewer rather than sending it straight to the
            // printer.
            print1("preview");
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark sett = new Public.SettingPrintWatermark(this.Name, "form2");
            sett.ShowDialog();
            // ShowDialog does not dispose the form it shows, so the dialog is disposed explicitly
            // once it closes.
            sett.Dispose();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors raised while opening the font dialog are shown as a message instead of
                // reaching the menu event.
                Public.SettingPrintFonts f2 = new Public.SettingPrintFonts("EvberaMain", "form2");
                f2.ShowDialog();
                f2.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // The yellow background marks the focused field, and the Leave handler sets it back to
            // white. bankPriceTXT and naqdPriceTXT follow the same pattern.
            textBox1.BackColor = Color.Yellow;
            Public.Class1.SetLanguageToEnglish();
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if(textBox1.Text != string.Empty)
                {
                    System.Data.DataTable dtProduct = new System.Data.DataTable();
                    // The barcode is matched anywhere inside the stored value, because the LIKE
                    // pattern has % on both sides. Entering 12 matches 4012 or 1234, and only the
                    // first row returned is added. Single quotes in the text are doubled before it
                    // goes into the query.
                    dtProduct = Public.DBManagement.MainAction.PublicSelect("select pk from products where barcode like ('%" + textBox1.Text.Trim().Replace("'", "''") + "%') and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if(dtProduct.Rows.Count > 0)
                    {
                        // PutProduct adds the product by its key. The box is then emptied and
                        // refocused for the next scan, just as in the not-found branch.
                        PutProduct(Convert.ToInt64(dtProduct.Rows[0]["pk"]));
                        textBox1.Text = string.Empty;
                        textBox1.Focus();
                    }
                    else
                    {
                       System.Windows.Forms.MessageBox.Show("کالا یافت نشد","توجه" ,System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Asterisk , System.Windows.Forms.MessageBoxDefaultButton.Button1 , System.Windows.Forms.MessageBoxOptions.RightAlign);
                        textBox1.Text = string.Empty;
                        textBox1.Focus();
                    }
                }
            }
        }

        private void radDropDownList5_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The bank list is rebuilt only when evberaMode is posinterface, in any letter case.
            // In other modes, bankPrices and radDropDownList1 keep their contents.
            if(evberaMode.ToLower() == "posinterface")
            {
                DataTable dtBankForPayment = new DataTable();
                // With no tag on the selected item, the null-conditional yields null, which
                // concatenates as an empty string in the query text.
                dtBankForPayment = Public.DBManagement.MainAction.PublicSelect("select bank1.name as bankName,bank1.pk as bankPK, * from SettingPosInterface inner join bank1 on bank1.pk = SettingPosInterface.bankPK where evberaPK = " + radDropDownList5.SelectedItem.Tag?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                // Both collections are cleared even when the query finds no banks, leaving no
                // terminal to choose.
                bankPrices.Rows.Clear();
                radDropDownList1.Items.Clear();
                if (dtBankForPayment.Rows.Count > 0)
                {
                    for(int i = 0; i < dtBankForPayment.Rows.Count; i++)
                    {
                        // Each terminal bank starts at 0. Rows and items replace those of the
                        // previously selected cash desk in bankPrices and radDropDownList1.
                        DataRow newRow = bankPrices.NewRow();
                        newRow["bankPK"] = Convert.ToInt64(dtBankForPayment.Rows[i]["bankpk"]);
                        newRow["price"] = 0;
                        bankPrices.Rows.Add(newRow);

                        Telerik.WinControls.UI.RadListDataItem rd = new Telerik.WinControls.UI.RadListDataItem();
                        // The bank key goes into Tag, which the other handlers compare with
                        // bankPrices.bankPK by string form; Text and Value hold the bank name.
                        rd.Tag = dtBankForPayment.Rows[i]["bankpk"];
                        rd.Value = dtBankForPayment.Rows[i]["bankname"];
                        rd.Text = dtBankForPayment.Rows[i]["bankname"].ToString();
                        radDropDownList1.Items.Add(rd);
                    }
                }
            }
        }

        private void radDropDownList5_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Return moves focus along the payment fields: cash desk, then bank, then bank
                // amount, then cash amount.
                radDropDownList1.Focus();
            }
        }

        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                bankPriceTXT.Focus();
            }
        }

        private void bankPriceTXT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                naqdPriceTXT.Focus();
            }
        }

        private void bankPriceTXT_Enter(object sender, EventArgs e)
        {
            bankPriceTXT.BackColor = Color.Yellow;
        }

        private void naqdPriceTXT_Enter(object sender, EventArgs e)
        {
            naqdPriceTXT.BackColor = Color.Yellow;
        }

        private void naqdPriceTXT_Leave(object sender, EventArgs e)
        {
            naqdPriceTXT.BackColor = Color.White;
        }

        private void bankPriceTXT_Leave(object sender, EventArgs e)
        {
            bankPriceTXT.BackColor = Color.White;
        }

        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            for(int i = 0; i < bankPrices.Rows.Count; i++)
            {
                // Keys compare as strings, so an Int64 5 in bankPrices matches a tag of 5. The
                // column is named price, and DataTable column lookup ignores case, so Price finds
                // it. Setting bankPriceTXT.Text fires bankPriceTXT_TextChanged, which writes the
                // same value back and recomputes the total.
                if(bankPrices.Rows[i]["bankPK"].ToString() == radDropDownList1.SelectedItem.Tag.ToString())
                {
                    bankPriceTXT.Text = bankPrices.Rows[i]["Price"].ToString();
                }
            }
        }

        private void bankPriceTXT_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < bankPrices.Rows.Count; i++)
            {
                // The null check covers the period after the bank list is cleared and before a
                // bank is chosen. Then nothing is stored, but the total is still recomputed.
                if (radDropDownList1.SelectedItem != null && bankPrices.Rows[i]["bankPK"].ToString() == radDropDownList1.SelectedItem.Tag.ToString())
                {
                    // The typed text is stored into the matching row's price column, so bankPrices
                    // keeps the last amount entered for each bank across bank switches.
                    bankPrices.Rows[i]["price"] = bankPriceTXT.SimpleText;
                }
            }
            // The received total is recomputed after every edit of either amount box, because
            // naqdPriceTXT_TextChanged calls it too.
            CalcTotalDaryaftiPrice();
        }

        /// <summary>
        /// With no bank selected, SelectedItem is null, and reading its Tag throws before anything
        /// is sent.
        /// </summary>
        private void buttonX46_Click(object sender, EventArgs e)
        {
            // The amount is read from SimpleText and must parse as a whole Int64
            // number. Anything else throws here, with no catch.
            Public.Class1.SendToPos(Convert.ToInt64(radDropDownList1.SelectedItem.Tag), Convert.ToInt64(bankPriceTXT.SimpleText), comboBox1.Text);
        }

        private void naqdPriceTXT_TextChanged(object sender, EventArgs e)
        {
            CalcTotalDaryaftiPrice();
        }

        private void شخصیسازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The names evbera and print1 match the PrintCustomize query in print1, so a template
            // saved here replaces the default on the next print.
            Public.PrintCustomize.PCMain2 pc = new Public.PrintCustomize.PCMain2("evbera", "print1", Application.StartupPath + "\\print\\Evbera\\", "Evbera2.mrt", 0);
            pc.ShowDialog();
            pc.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when the designer added
            // none; hence the check before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
