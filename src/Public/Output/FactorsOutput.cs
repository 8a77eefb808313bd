/*
 * Lets the user pick a set of invoice headers (rows of factorHeader) and send each one either to a
 * printer or to a file. radDropDownList1 chooses print or file and refills radDropDownList2 with
 * print layouts or file formats; a file format then fills radDropDownList3 with the same layout
 * tags. The rows are filtered by the customers checked in comboBoxPublic1, one of four
 * radio-button modes (all, code range, date range, a hand-picked list held in the static
 * selectedFactors table) and the checked invoice types. buttonX12_Click validates the inputs,
 * builds a SQL select with GetInfoQry, runs it through MainAction.PublicSelect and, for each
 * returned pk, calls the Class1 output method chosen by the selected tags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement ;
using WindowsFormsControlLibrary1;

namespace Public.Output
{
    /// <summary>
    /// Dialog form; all filter state lives in its controls except selectedFactors, which is static.
    /// </summary>
    public class FactorsOutput : Form
    {
        /// <summary>
        /// Static, so one table is shared by every instance of this form and keeps its rows after
        /// the form closes. GetInfoQry and buttonX1_Click read its "code" column when radioButton4
        /// is the active mode; buttonX1_Click shows its codes after the FactorsList dialog closes.
        /// </summary>
        public static System.Data.DataTable selectedFactors = new System.Data.DataTable();
        /// <summary>
        /// Output kind; its item tags are "print" and "file", and both SelectedIndexChanged and
        /// buttonX12_Click branch on them.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Holds print layouts when the kind is "print", or file formats (jpg, excel, word, pdf)
        /// when it is "file".
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private Label label3;
        /// <summary>
        /// Invoice types; the Tag of each checked item becomes a factorType value in the query and
        /// an entry in the list passed to FactorsList.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckedDropDownList radCheckedDropDownList1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// radioButton1 to radioButton4 pick the filter mode: all invoices, code range, date range,
        /// or hand-picked list. Only one is checked at a time, so GetInfoQry adds at most one of
        /// those clauses.
        /// </summary>
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        /// <summary>
        /// nTextBox1 and nTextBox2 hold the lower and upper invoice code for the code-range mode;
        /// both start at "0", which buttonX12_Click rejects.
        /// </summary>
        private NumericTextBox.NTextBox nTextBox2;
        private Label label4;
        private NumericTextBox.NTextBox nTextBox1;
        /// <summary>
        /// calendar1 and calendar2 bound the date-range mode; GetInfoQry reads their text through
        /// GetDate.
        /// </summary>
        private Calendar calendar1;
        private Label label5;
        private Calendar calendar2;
        private Label label6;
        /// <summary>
        /// Customer picker; loaded with contacts and fully checked on Load, so by default no
        /// customer clause is added.
        /// </summary>
        private ComboBoxPublic comboBoxPublic1;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private Label label7;
        /// <summary>
        /// Layout choice used only for file output; hidden until radDropDownList2 holds a file
        /// format.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        /// <summary>
        /// Supplies the target folder for file output; it is shown on every start click, including
        /// print runs.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private RadioButton radioButton4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TextBox textBox1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// InitializeComponent creates the controls and wires the handlers below; the customer
            /// list is filled later in FactorsOutput_Load.
            /// </summary>
            public FactorsOutput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to nTextBox1.Enter. Focusing either code box both highlights it and switches the
        /// filter to code-range mode, so the user never has to click radioButton2.
        /// </summary>
        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
            radioButton2.Checked = true;
        }

        /// <summary>
        /// Same as for nTextBox1: highlight and switch to code-range mode.
        /// </summary>
        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.Yellow;
            radioButton2.Checked = true;
        }
        /// <summary>
        /// Undoes the yellow highlight set on Enter.
        /// </summary>
        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Undoes the yellow highlight set by nTextBox5_Enter.
        /// </summary>
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Rebuilds radDropDownList2 to match the chosen output kind. The tags added here are the
        /// strings buttonX12_Click compares against, so a new layout or format needs a matching
        /// branch there.
        /// </summary>
        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Any exception from clearing the list is swallowed, so the refill below still runs.
            try
            {
                radDropDownList2.Items.Clear();
            }
            catch
            {
            }
            // SelectedItem and its Tag are read without a null check; a selection with no tag
            // would throw here.
            if (radDropDownList1.SelectedItem.Tag.ToString() == "file")
            {
                // For files the second list holds formats; the third list (layouts) is shown later
                // by radDropDownList2_SelectedIndexChanged once a format is picked.
                label2.Text = "نوع فایل";
                Telerik.WinControls.UI.RadListDataItem jpgItem = new Telerik.WinControls.UI.RadListDataItem();
                // These four tags (jpg, excel, word, pdf) are tested in
                // radDropDownList2_SelectedIndexChanged and passed to Class1 as the output-type
                // argument in buttonX12_Click.
                jpgItem.Tag = "jpg";
                jpgItem.Value = "عکس";
                jpgItem.Text = "عکس";
                radDropDownList2.Items.Add(jpgItem);

                Telerik.WinControls.UI.RadListDataItem excelItem = new Telerik.WinControls.UI.RadListDataItem();
                excelItem.Tag = "excel";
                excelItem.Value = "excel";
                excelItem.Text = "excel";
                radDropDownList2.Items.Add(excelItem);

                Telerik.WinControls.UI.RadListDataItem wordItem = new Telerik.WinControls.UI.RadListDataItem();
                wordItem.Tag = "word";
                wordItem.Value = "word";
                wordItem.Text = "word";
                radDropDownList2.Items.Add(wordItem);

                Telerik.WinControls.UI.RadListDataItem pdfItem = new Telerik.WinControls.UI.RadListDataItem();
                pdfItem.Tag = "pdf";
                pdfItem.Value = "pdf";
                pdfItem.Text = "pdf";
                radDropDownList2.Items.Add(pdfItem);
            }
            // For print the layout is chosen directly in radDropDownList2, so the third list and
            // its label are hidden.
            if (radDropDownList1.SelectedItem.Tag.ToString() == "print")
            {
                label2.Text = "نوع چاپ";
                label7.Visible = false;
                radDropDownList3.Visible = false;
                Telerik.WinControls.UI.RadListDataItem a5Item = new Telerik.WinControls.UI.RadListDataItem();
                // The seven print tags here are the same as the layout tags that
                // radDropDownList2_SelectedIndexChanged adds to radDropDownList3, which lets both
                // output paths map one tag to the same Class1 method.
                a5Item.Tag = "a5simpleportrate";
                a5Item.Value = "A5 ساده";
                a5Item.Text = "A5 ساده";
                radDropDownList2.Items.Add(a5Item);

                Telerik.WinControls.UI.RadListDataItem a5Item2 = new Telerik.WinControls.UI.RadListDataItem();
                a5Item2.Tag = "a5simpleportrate2";
                a5Item2.Value = "A5 ساده نوع 2";
                a5Item2.Text = "A5 ساده نوع 2";
                radDropDownList2.Items.Add(a5Item2);

                Telerik.WinControls.UI.RadListDataItem a5ItemSerial = new Telerik.WinControls.UI.RadListDataItem();
                a5ItemSerial.Tag = "a5simpleserial";
                a5ItemSerial.Value = "A5 ساده با شماره سریال";
                a5ItemSerial.Text = "A5 ساده با شماره سریال";
                radDropDownList2.Items.Add(a5ItemSerial);

                Telerik.WinControls.UI.RadListDataItem a5Item2Serial = new Telerik.WinControls.UI.RadListDataItem();
                a5Item2Serial.Tag = "a5simpleseriallandscape";
                a5Item2Serial.Value = "A5 ساده با شماره سریال افقی";
                a5Item2Serial.Text = "A5 ساده با شماره سریال افقی";
                radDropDownList2.Items.Add(a5Item2Serial);


                Telerik.WinControls.UI.RadListDataItem a4Item = new Telerik.WinControls.UI.RadListDataItem();
                a4Item.Tag = "a4daraee";
                a4Item.Value = "A4 دارایی";
                a4Item.Text = "A4 دارایی";
                radDropDownList2.Items.Add(a4Item);

                Telerik.WinControls.UI.RadListDataItem a4Item2 = new Telerik.WinControls.UI.RadListDataItem();
                a4Item2.Tag = "a4simple";
                a4Item2.Value = "A4 ساده";
                a4Item2.Text = "A4 ساده";
                radDropDownList2.Items.Add(a4Item2);

                Telerik.WinControls.UI.RadListDataItem a4Item21 = new Telerik.WinControls.UI.RadListDataItem();
                a4Item21.Tag = "a4simple2";
                a4Item21.Value = "A4 ساده2";
                a4Item21.Text = "A4 ساده2";
                radDropDownList2.Items.Add(a4Item21);
            }
        }

        /// <summary>
        /// Runs once the form is shown; checking every contact makes AllItemsAreSelected true,
        /// which GetInfoQry treats as no customer filter.
        /// </summary>
        private void FactorsOutput_Load(object sender, EventArgs e)
        {
            comboBoxPublic1.startLoadInfo("contacts");
            comboBoxPublic1.CheckAllItems();
        }

        /// <summary>
        /// Return moves from the lower code to the upper code box.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox2.Focus();
            }
        }

        /// <summary>
        /// Entering either date box switches the filter to date-range mode, as the code boxes do
        /// for code range.
        /// </summary>
        private void calendar2_Enter(object sender, EventArgs e)
        {
            radioButton3.Checked = true;
        }

        private void calendar1_Enter(object sender, EventArgs e)
        {
            radioButton3.Checked = true;
        }

        /// <summary>
        /// Return moves from the start date to the end date.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar2.Focus();
            }
        }

        /// <summary>
        /// Builds the select that lists the pk of matching invoice headers. It starts from the
        /// fpCode filter and appends optional clauses in this order: customers, code or date range,
        /// types, hand-picked codes. Each clause begins with " and (" and is dropped if it ended up
        /// empty. Example: fpCode 5, customers 3 and 7 of many, code range 10 to 20, types kharid
        /// and foroosh checked gives "select pk from factorHeader where fpCode = 5 and (
        /// factorHeader.customerpk = 3 or factorHeader.customerpk = 7) and (code &gt;= 10 and code
        /// &lt;= 20) and ( factorType = 'kharid' or factorType = 'foroosh' )".
        /// </summary>
        private string GetInfoQry()
        {
            string fqAccounts = string.Empty;
            string fqFactorNumber, fqFactorCodes;
            int i;
            //--------فاکتورهای حسابی خاص----------
            if (comboBoxPublic1.AllItemsAreSelected() == true)
            {
                // Every customer checked means no restriction, so no clause is added.
                fqAccounts = string.Empty;
            }
            else
            {
                // Builds an OR chain of customer pks; the first item gets no "or".
                fqAccounts = " and (";
                List<long> selectedItems = new List<long>();
                selectedItems = comboBoxPublic1.GetSelectedItems();
                for (int a = 0; a < selectedItems.Count; a++)
                {
                    if (a == 0)
                    {
                        fqAccounts = fqAccounts + " factorHeader.customerpk = " + selectedItems[a];
                    }
                    else
                    {
                        fqAccounts = fqAccounts + " or factorHeader.customerpk = " + selectedItems[a];
                    }
                }
                fqAccounts = fqAccounts + ")";
                // With no customer checked the loop adds nothing, leaving " and ()"; dropping it
                // makes an empty selection behave like selecting all customers.
                if (fqAccounts == " and ()")
                {
                    fqAccounts = "";
                }
            }
            //----------rdoFactorNumber----------------
            fqFactorNumber = string.Empty;
            // fqFactorNumber carries either the code range or the date range, since only one radio
            // button can be checked.
            fqFactorCodes = string.Empty;

            if (radioButton2.Checked)
            {
                // long.Parse throws on empty or non-digit text; that exception reaches the catch
                // in buttonX12_Click and is shown as a message.
                long fromCode = long.Parse(nTextBox1.SimpleText.Trim());
                long toCode = long.Parse(nTextBox2.SimpleText.Trim());
                // Both ends are inclusive: from 10 to 20 matches codes 10 through 20.
                fqFactorNumber = " and (code >= " + fromCode + " and code <= " + toCode + ")";
            }
            //----------rdoDate-----------------
            if (radioButton3.Checked)
            {

                // Single quotes in the date text are doubled so they stay inside the SQL literal.
                // The times stretch the range over whole days, from the start of the first date to
                // 23:59:59 of the last.
                fqFactorNumber = " and (date >= '" + calendar1.GetDate().Replace("'", "''") + " 00:00:00' and date <= '" + calendar2.GetDate().Replace("'", "''") + " 23:59:59')";

            }
            // Hand-picked mode: an OR chain of the codes in the static selectedFactors table.
            if (radioButton4.Checked)
            {
                fqFactorCodes = " and (";
                for (int i1 = 0; i1 < selectedFactors.Rows.Count; i1++)
                {
                    if (i1 == 0)
                    {
                        // The code value is inserted as-is with no quotes, so the column must hold
                        // numeric text.
                        fqFactorCodes = fqFactorCodes + " factorHeader.code = " + selectedFactors.Rows[i1]["code"]?.ToString() ;
                    }
                    else
                    {
                        fqFactorCodes = fqFactorCodes + " or factorHeader.code = " + selectedFactors.Rows[i1]["code"]?.ToString() ;
                    }
                }
                fqFactorCodes = fqFactorCodes + ")";
                // No picked rows leaves " and ()", which is dropped, so the query then returns
                // every invoice that passes the other filters.
                if (fqFactorCodes == " and ()")
                {
                    fqFactorCodes = "";
                }
            }
            // Only checked types are added. Comparing with the opening text shows whether this is
            // the first term, which gets no "or".
            string fqFactorType = " and (";
            for (i = 0; i < radCheckedDropDownList1.Items.Count; i++)
            {
                if (radCheckedDropDownList1.Items[i].Checked)
                {
                    if (fqFactorType == " and (")
                    {
                        fqFactorType = fqFactorType + " factorType = '" + radCheckedDropDownList1.Items[i].Tag?.ToString()  + "' ";
                    }
                    else
                    {
                        fqFactorType = fqFactorType + " or factorType = '" + radCheckedDropDownList1.Items[i].Tag?.ToString()  + "' ";
                    }
                }
            }
            fqFactorType = fqFactorType + ")";
            // With no type checked the clause is dropped, so all types match; buttonX1_Click
            // requires at least one type, but this path does not.
            if (fqFactorType == " and ()")
            {
                fqFactorType = "";
            }
            // fpCode comes from PublicVars and is always part of the filter; the optional clauses
            // follow in a fixed order.
            return "select pk from factorHeader where fpCode = " + Public.PublicVars.fpCode + fqAccounts + fqFactorNumber + fqFactorType + fqFactorCodes;
        }
        /// <summary>
        /// Start button: confirm, validate the chosen range, build the query, ask for a folder, run
        /// the query, then output each returned invoice one by one.
        /// </summary>
        private void buttonX12_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the user answers Yes.
                if (MessageBox.Show("آیا مطمئن هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {

                    if (radioButton2.Checked == true)
                    {

                        // A code-range bound that reads "0" or has empty text is rejected, and
                        // focus returns to the lower box before any query runs.
                        if (nTextBox1.SimpleText == "0" || nTextBox1.Text == string.Empty || nTextBox2.SimpleText == "0" || nTextBox2.Text == string.Empty)
                        {
                            MessageBox.Show("لطفا شماره اسناد را صحیح وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            nTextBox1.Focus();
                            return;
                        }
                    }
                    if (radioButton3.Checked == true)
                    {
                        // Either date being empty stops the run and puts focus on the start date.
                        if (calendar1.GetDate() == string.Empty || calendar2.GetDate() == string.Empty)
                        {
                            MessageBox.Show("لطفا محدوده تاریخ را صحیح وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            calendar1.Focus();
                            return;
                        }
                    }
                    //کوئری مورد نظر برای لیست فاکتورها
                    string query = GetInfoQry();
                    string selectedPath = string.Empty ;
                    // The folder dialog opens for every run. Cancelling stops the run only when
                    // the output kind is "file"; a print run continues whatever the answer.
                    if (folderBrowserDialog1.ShowDialog() != DialogResult.OK && radDropDownList1.SelectedItem?.Tag?.ToString() == "file")
                    {
                        return;
                    }
                    // For file output this folder is the base of every file name; print branches
                    // below replace selectedPath for each row.
                    selectedPath = folderBrowserDialog1.SelectedPath;
                    //کوئری مذکور اجرا شده و لیست فاکتورهای مورد نظر بدست می آید
                    DataTable dt = new DataTable();
                    // Executes the query built above; each row carries the "pk" of one invoice
                    // header.
                    dt = Public.DBManagement.MainAction.PublicSelect(query);
                    // When no invoice matches, the method ends without any message.
                    if (dt.Rows.Count > 0)
                    {
                        // Rows are handled in the order the query returns them; each branch calls
                        // a Class1 method with the row's pk and fpCode.
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // Print path: for each row the user picks a target through
                            // Class1.SaveFileDialog, seeded with the invoice code from
                            // GetFactorCode, and the chosen layout method runs in "directprint"
                            // mode with "defPrinter".
                            if (radDropDownList1.SelectedItem.Tag.ToString() == "print")
                            {
                                // Each layout tag from radDropDownList2 maps to one Class1 method;
                                // the same mapping is repeated below for the file formats.
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "a5simpleportrate")
                                {
                                    selectedPath = Class1 .SaveFileDialog (Class1.GetFactorCode(Convert.ToInt64( dt.Rows[j]["pk"] )).ToString());
                                    Class1.PrintFactorSimpleA5Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "directprint", PublicVars.fpCode,"",
                                        1, false,0, selectedPath , false,"defPrinter");
                                }
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "a5simpleportrate2")
                                {
                                    selectedPath = Class1.SaveFileDialog(Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString());
                                    Class1.PrintFactorSimpleA5Portrate2(Convert.ToInt64(dt.Rows[j]["pk"]), "directprint", PublicVars.fpCode, "",
                                        1, false, 0, selectedPath , false,"defPrinter");
                                }
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "a5simpleserial")
                                {
                                    selectedPath = Class1.SaveFileDialog(Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString());
                                    Class1.PrintFactorSimpleA5PortrateWithSerial(Convert.ToInt64(dt.Rows[j]["pk"]), "directprint", PublicVars.fpCode, "",
                                        1 , false, 0, selectedPath , false,"defPrinter");
                                }
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "a5simpleseriallandscape")
                                {
                                    selectedPath = Class1.SaveFileDialog(Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString());
                                    Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(Convert.ToInt64(dt.Rows[j]["pk"]), "directprint", PublicVars.fpCode, "",
                                        1 , false, 0, selectedPath , false,"defPrinter");
                                }

                                if (radDropDownList2.SelectedItem.Tag.ToString() == "a4daraee")
                                {
                                    selectedPath = Class1.SaveFileDialog(Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString());
                                    Class1.PrintFacbelleVaneeA4Landscape(Convert.ToInt64(dt.Rows[j]["pk"]), "directprint", PublicVars.fpCode, "",
                                      1 , false,0, selectedPath , false,"defPrinter");
                                }
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "a4simple")
                                {
                                    selectedPath = Class1.SaveFileDialog(Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString());
                                    Class1.PrintFactorSimpleA4Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "directprint", PublicVars.fpCode, "",
                                      1 , false, 0, selectedPath, false,"defPrinter");
                                }
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "a4simple2")
                                {
                                    selectedPath = Class1.SaveFileDialog(Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString());
                                    Class1.PrintFactorSimpleA4Landscape2(Convert.ToInt64(dt.Rows[j]["pk"]), "directprint", PublicVars.fpCode, "",
                                      1 , false, 0, selectedPath , false,"defPrinter");
                                }
                            }
                            // File path: the format tag (jpg, excel, word, pdf) is passed as the
                            // output-type argument, and the layout comes from radDropDownList3.
                            if (radDropDownList1.SelectedItem.Tag.ToString() == "file")
                            {
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "jpg")
                                {
                                    // radDropDownList3 must have a selected item; if it has none
                                    // this throws, and the catch below ends the run.
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleportrate")
                                    {
                                        // The target is the chosen folder plus "\" plus the
                                        // invoice code; for example folder "out" and code 1024
                                        // give "out\1024". Any extension is left to the Class1
                                        // method.
                                        Class1.PrintFactorSimpleA5Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "jpg", PublicVars.fpCode, "",
                                     1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleportrate2")
                                    {
                                        Class1.PrintFactorSimpleA5Portrate2(Convert.ToInt64(dt.Rows[j]["pk"]), "jpg", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false, "defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleserial")
                                    {
                                        Class1.PrintFactorSimpleA5PortrateWithSerial(Convert.ToInt64(dt.Rows[j]["pk"]), "jpg", PublicVars.fpCode, "",
                                            1, false, 0 , selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleseriallandscape")
                                    {
                                        Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(Convert.ToInt64(dt.Rows[j]["pk"]), "jpg", PublicVars.fpCode, "",
                                            1, false, 0 , selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false, "defPrinter");
                                    }

                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4daraee")
                                    {
                                        Class1.PrintFacbelleVaneeA4Landscape(Convert.ToInt64(dt.Rows[j]["pk"]), "jpg", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4simple")
                                    {
                                        Class1.PrintFactorSimpleA4Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "jpg", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false, "defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4simple2")
                                    {
                                        Class1.PrintFactorSimpleA4Landscape2(Convert.ToInt64(dt.Rows[j]["pk"]), "jpg", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false, "defPrinter");
                                    }
                                }
                                // Same layout mapping as the jpg branch, with "excel" as the
                                // output type.
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "excel")
                                {
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleportrate")
                                    {
                                        Class1.PrintFactorSimpleA5Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "excel", PublicVars.fpCode, "",
                                    1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleportrate2")
                                    {
                                        Class1.PrintFactorSimpleA5Portrate2(Convert.ToInt64(dt.Rows[j]["pk"]), "excel", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false, "defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleserial")
                                    {
                                        Class1.PrintFactorSimpleA5PortrateWithSerial(Convert.ToInt64(dt.Rows[j]["pk"]), "excel", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleseriallandscape")
                                    {
                                        Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(Convert.ToInt64(dt.Rows[j]["pk"]), "excel", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }

                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4daraee")
                                    {
                                        Class1.PrintFacbelleVaneeA4Landscape(Convert.ToInt64(dt.Rows[j]["pk"]), "excel", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false, "defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4simple")
                                    {
                                        Class1.PrintFactorSimpleA4Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "excel", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4simple2")
                                    {
                                        Class1.PrintFactorSimpleA4Landscape2(Convert.ToInt64(dt.Rows[j]["pk"]), "excel", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                }
                                // Same layout mapping as the jpg branch, with "word" as the output
                                // type.
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "word")
                                {
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleportrate")
                                    {
                                        Class1.PrintFactorSimpleA5Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "word", PublicVars.fpCode, "",
                                    1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleportrate2")
                                    {
                                        Class1.PrintFactorSimpleA5Portrate2(Convert.ToInt64(dt.Rows[j]["pk"]), "word", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false, "defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleserial")
                                    {
                                        Class1.PrintFactorSimpleA5PortrateWithSerial(Convert.ToInt64(dt.Rows[j]["pk"]), "word", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleseriallandscape")
                                    {
                                        Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(Convert.ToInt64(dt.Rows[j]["pk"]), "word", PublicVars.fpCode, "",
                                            1, false, 0 , selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false, "defPrinter");
                                    }

                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4daraee")
                                    {
                                        Class1.PrintFacbelleVaneeA4Landscape(Convert.ToInt64(dt.Rows[j]["pk"]), "word", PublicVars.fpCode, "",
                                          1, false, 0 , selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4simple")
                                    {
                                        Class1.PrintFactorSimpleA4Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "word", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4simple2")
                                    {
                                        Class1.PrintFactorSimpleA4Landscape2(Convert.ToInt64(dt.Rows[j]["pk"]), "word", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false ,"defPrinter");
                                    }
                                }
                                // Same layout mapping as the jpg branch, with "pdf" as the output
                                // type.
                                if (radDropDownList2.SelectedItem.Tag.ToString() == "pdf")
                                {
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleportrate")
                                    {
                                        Class1.PrintFactorSimpleA5Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "pdf", PublicVars.fpCode, "",
                                    1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleportrate2")
                                    {
                                        Class1.PrintFactorSimpleA5Portrate2(Convert.ToInt64(dt.Rows[j]["pk"]), "pdf", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false, "defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleserial")
                                    {
                                        Class1.PrintFactorSimpleA5PortrateWithSerial(Convert.ToInt64(dt.Rows[j]["pk"]), "pdf", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a5simpleseriallandscape")
                                    {
                                        Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(Convert.ToInt64(dt.Rows[j]["pk"]), "pdf", PublicVars.fpCode, "",
                                            1, false, 0, selectedPath + "\\"+ Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }

                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4daraee")
                                    {
                                        Class1.PrintFacbelleVaneeA4Landscape(Convert.ToInt64(dt.Rows[j]["pk"]), "pdf", PublicVars.fpCode, "",
                                          1, false, 0 , selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString(), false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4simple")
                                    {
                                        Class1.PrintFactorSimpleA4Portrate(Convert.ToInt64(dt.Rows[j]["pk"]), "pdf", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false ,"defPrinter");
                                    }
                                    if (radDropDownList3.SelectedItem.Tag.ToString() == "a4simple2")
                                    {
                                        Class1.PrintFactorSimpleA4Landscape2(Convert.ToInt64(dt.Rows[j]["pk"]), "pdf", PublicVars.fpCode, "",
                                          1, false, 0, selectedPath + "\\" + Class1.GetFactorCode(Convert.ToInt64(dt.Rows[j]["pk"])).ToString() , false ,"defPrinter");
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception, from parsing, a missing selection or a Class1 call, shows its
                // message and stops the loop; invoices handled before the failing row have already
                // been output.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Clearing first stops repeated format changes from stacking duplicate layouts. For a file
        /// format the third list is shown and filled with the same seven layout tags as the print
        /// list; for a print layout it is hidden.
        /// </summary>
        private void radDropDownList2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            radDropDownList3.Items.Clear();
            // SelectedItem is read without a null check, so this handler assumes an item is
            // selected whenever the index changes.
            if (radDropDownList2.SelectedItem.Tag.ToString() == "jpg" || radDropDownList2.SelectedItem.Tag.ToString() == "word" || radDropDownList2.SelectedItem.Tag.ToString() == "excel" ||
                radDropDownList2.SelectedItem.Tag.ToString() == "pdf")
            {
                radDropDownList3.Visible = true;
                label7.Visible = true;
                Telerik.WinControls.UI.RadListDataItem a5Item = new Telerik.WinControls.UI.RadListDataItem();
                a5Item.Tag = "a5simpleportrate";
                a5Item.Value = "A5 ساده";
                a5Item.Text = "A5 ساده";
                radDropDownList3.Items.Add(a5Item);

                Telerik.WinControls.UI.RadListDataItem a5Item2 = new Telerik.WinControls.UI.RadListDataItem();
                a5Item2.Tag = "a5simpleportrate2";
                a5Item2.Value = "A5 ساده نوع 2";
                a5Item2.Text = "A5 ساده نوع 2";
                radDropDownList3.Items.Add(a5Item2);

                Telerik.WinControls.UI.RadListDataItem a5ItemSerial = new Telerik.WinControls.UI.RadListDataItem();
                a5ItemSerial.Tag = "a5simpleserial";
                a5ItemSerial.Value = "A5 ساده با شماره سریال";
                a5ItemSerial.Text = "A5 ساده با شماره سریال";
                radDropDownList3.Items.Add(a5ItemSerial);
                
                Telerik.WinControls.UI.RadListDataItem a5Item2Serial = new Telerik.WinControls.UI.RadListDataItem();
                a5Item2Serial.Tag = "a5simpleseriallandscape";
                a5Item2Serial.Value = "A5 ساده با شماره سریال افقی";
                a5Item2Serial.Text = "A5 ساده با شماره سریال افقی";
                radDropDownList3.Items.Add(a5Item2Serial);


                Telerik.WinControls.UI.RadListDataItem a4Item = new Telerik.WinControls.UI.RadListDataItem();
                a4Item.Tag = "a4daraee";
                a4Item.Value = "A4 دارایی";
                a4Item.Text = "A4 دارایی";
                radDropDownList3.Items.Add(a4Item);

                Telerik.WinControls.UI.RadListDataItem a4Item2 = new Telerik.WinControls.UI.RadListDataItem();
                a4Item2.Tag = "a4simple";
                a4Item2.Value = "A4 ساده";
                a4Item2.Text = "A4 ساده";
                radDropDownList3.Items.Add(a4Item2);

                Telerik.WinControls.UI.RadListDataItem a4Item21 = new Telerik.WinControls.UI.RadListDataItem();
                a4Item21.Tag = "a4simple2";
                a4Item21.Value = "A4 ساده2";
                a4Item21.Text = "A4 ساده2";
                radDropDownList3.Items.Add(a4Item21);
            }
            else
            {
                radDropDownList3.Visible = false;
                label7.Visible = false;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape closes the form whichever control
        /// has focus.
        /// </summary>
        private void FactorsOutput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Hand-picked mode: gathers the tags of the checked types, opens FactorsList limited to
        /// those types for multi-selection, and afterwards lists the codes in selectedFactors in
        /// textBox1.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Checking radioButton4 makes GetInfoQry use selectedFactors even if the dialog is
            // cancelled or nothing is picked.
            radioButton4.Checked = true;

            ArrayList types = new ArrayList();
            for (int i = 0; i < radCheckedDropDownList1.Items.Count; i++)
            {
                if (radCheckedDropDownList1.Items[i].Checked == true)
                {

                    types.Add(radCheckedDropDownList1.Items[i].Tag.ToString());
                }
            }
            // At least one type must be checked before the list can open; otherwise a message is
            // shown and nothing else changes.
            if (types.Count == 0)
            {
                MessageBox.Show("لطفا نوع فاکتورها را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The arguments are the type tags, a fixed date span written as "1300/01/01" to
                // "1450/01/01", this form's name and 0; ShowDialog blocks until the list closes.
                FactorsList faclst = new FactorsList(types, "1300/01/01", "1450/01/01", "FactorsOutput", 0);
                faclst.SetMultiSelectOn();
                faclst.ShowDialog();
                // textBox1 is cleared before the codes are written back.
                textBox1.Text = string.Empty;
                if (selectedFactors.Rows.Count > 0)
                {
                    for (int i = 0; i < selectedFactors.Rows.Count; i++)
                    {
                        // Each code is followed by "-", so picked codes 5 and 9 show as "5-9-".
                        textBox1.Text = textBox1.Text  + selectedFactors.Rows[i]["code"].ToString() + "-";
                    }
                }
            }
        }

        private void radCheckedDropDownList1_ItemCheckedChanged(object sender, Telerik.WinControls.UI.RadCheckedListDataItemEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem1 = new Telerik.WinControls.UI.RadCheckedListDataItem();
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem2 = new Telerik.WinControls.UI.RadCheckedListDataItem();
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem3 = new Telerik.WinControls.UI.RadCheckedListDataItem();
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem4 = new Telerik.WinControls.UI.RadCheckedListDataItem();
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem5 = new Telerik.WinControls.UI.RadCheckedListDataItem();
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem6 = new Telerik.WinControls.UI.RadCheckedListDataItem();
            Telerik.WinControls.UI.RadCheckedListDataItem radCheckedListDataItem7 = new Telerik.WinControls.UI.RadCheckedListDataItem();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList();
            this.label3 = new System.Windows.Forms.Label();
            this.radCheckedDropDownList1 = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.label5 = new System.Windows.Forms.Label();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.nTextBox2 = new NumericTextBox.NTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nTextBox1 = new NumericTextBox.NTextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.label7 = new System.Windows.Forms.Label();
            this.radDropDownList3 = new Telerik.WinControls.UI.RadDropDownList();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.comboBoxPublic1 = new WindowsFormsControlLibrary1.ComboBoxPublic();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).BeginInit();
            this.SuspendLayout();
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Font = new System.Drawing.Font("Tahoma", 12F);
            radListDataItem1.Tag = "print";
            radListDataItem1.Text = "چاپ";
            radListDataItem2.Font = new System.Drawing.Font("Tahoma", 12F);
            radListDataItem2.Tag = "file";
            radListDataItem2.Text = "فایل";
            this.radDropDownList1.Items.Add(radListDataItem1);
            this.radDropDownList1.Items.Add(radListDataItem2);
            this.radDropDownList1.Location = new System.Drawing.Point(340, 40);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radDropDownList1.Size = new System.Drawing.Size(173, 29);
            this.radDropDownList1.TabIndex = 0;
            this.radDropDownList1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(519, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "نوع خروجی";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(519, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 29);
            this.label2.TabIndex = 3;
            this.label2.Text = "نوع خروجی";
            // 
            // radDropDownList2
            // 
            this.radDropDownList2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radDropDownList2.Location = new System.Drawing.Point(340, 75);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radDropDownList2.Size = new System.Drawing.Size(173, 29);
            this.radDropDownList2.TabIndex = 1;
            this.radDropDownList2.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList2_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(519, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 29);
            this.label3.TabIndex = 4;
            this.label3.Text = "نوع فاکتور";
            // 
            // radCheckedDropDownList1
            // 
            this.radCheckedDropDownList1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radCheckedListDataItem1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radCheckedListDataItem1.Tag = "kharid";
            radCheckedListDataItem1.Text = "خرید";
            radCheckedListDataItem2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radCheckedListDataItem2.Tag = "foroosh";
            radCheckedListDataItem2.Text = "فروش";
            radCheckedListDataItem3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radCheckedListDataItem3.Tag = "bkharid";
            radCheckedListDataItem3.Text = "برگشت از خرید";
            radCheckedListDataItem4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radCheckedListDataItem4.Tag = "bforoosh";
            radCheckedListDataItem4.Text = "برگشت از فروش";
            radCheckedListDataItem5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radCheckedListDataItem5.Tag = "pishfactorforoosh";
            radCheckedListDataItem5.Text = "پیش فاکتور فروش";
            radCheckedListDataItem6.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radCheckedListDataItem6.Tag = "damani";
            radCheckedListDataItem6.Text = "دریافت امانی";
            radCheckedListDataItem7.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radCheckedListDataItem7.Tag = "pamani";
            radCheckedListDataItem7.Text = "پرداخت امانی";
            this.radCheckedDropDownList1.Items.Add(radCheckedListDataItem1);
            this.radCheckedDropDownList1.Items.Add(radCheckedListDataItem2);
            this.radCheckedDropDownList1.Items.Add(radCheckedListDataItem3);
            this.radCheckedDropDownList1.Items.Add(radCheckedListDataItem4);
            this.radCheckedDropDownList1.Items.Add(radCheckedListDataItem5);
            this.radCheckedDropDownList1.Items.Add(radCheckedListDataItem6);
            this.radCheckedDropDownList1.Items.Add(radCheckedListDataItem7);
            this.radCheckedDropDownList1.Location = new System.Drawing.Point(340, 120);
            this.radCheckedDropDownList1.Name = "radCheckedDropDownList1";
            this.radCheckedDropDownList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radCheckedDropDownList1.Size = new System.Drawing.Size(173, 20);
            this.radCheckedDropDownList1.TabIndex = 3;
            this.radCheckedDropDownList1.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.radCheckedDropDownList1_ItemCheckedChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.textBox1);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.radioButton4);
            this.groupPanel1.Controls.Add(this.calendar1);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.calendar2);
            this.groupPanel1.Controls.Add(this.radioButton3);
            this.groupPanel1.Controls.Add(this.nTextBox2);
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.nTextBox1);
            this.groupPanel1.Controls.Add(this.radioButton2);
            this.groupPanel1.Controls.Add(this.radioButton1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel1.Location = new System.Drawing.Point(12, 259);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(582, 247);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 6;
            this.groupPanel1.Text = "انتخاب فاکتورها";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new System.Drawing.Point(3, 164);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(307, 31);
            this.textBox1.TabIndex = 14;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(316, 164);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(116, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 13;
            this.buttonX1.Text = "انتخاب فاکتور";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton4.Location = new System.Drawing.Point(438, 164);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton4.Size = new System.Drawing.Size(115, 33);
            this.radioButton4.TabIndex = 12;
            this.radioButton4.Text = "انتخاب فاکتور";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // calendar1
            // 
            this.calendar1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = System.Drawing.Color.Transparent;
            this.calendar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.calendar1.Location = new System.Drawing.Point(314, 100);
            this.calendar1.Margin = new System.Windows.Forms.Padding(4);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new System.Drawing.Size(164, 47);
            this.calendar1.TabIndex = 10;
            this.calendar1.Enter += new System.EventHandler(this.calendar1_Enter);
            this.calendar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calendar1_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(243, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 29);
            this.label5.TabIndex = 9;
            this.label5.Text = "تا تاریخ";
            // 
            // calendar2
            // 
            this.calendar2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = System.Drawing.Color.Transparent;
            this.calendar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.calendar2.Location = new System.Drawing.Point(81, 100);
            this.calendar2.Margin = new System.Windows.Forms.Padding(4);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new System.Drawing.Size(160, 47);
            this.calendar2.TabIndex = 11;
            this.calendar2.Enter += new System.EventHandler(this.calendar2_Enter);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton3.Location = new System.Drawing.Point(477, 116);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton3.Size = new System.Drawing.Size(75, 33);
            this.radioButton3.TabIndex = 9;
            this.radioButton3.Text = "از تاریخ";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // nTextBox2
            // 
            this.nTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nTextBox2.DigitGroup = false;
            this.nTextBox2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox2.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox2.Location = new System.Drawing.Point(122, 57);
            this.nTextBox2.Mode = NumericTextBox.NTextBox.TextBoxMode.OnlyDigit;
            this.nTextBox2.Name = "nTextBox2";
            this.nTextBox2.Size = new System.Drawing.Size(115, 36);
            this.nTextBox2.TabIndex = 8;
            this.nTextBox2.Text = "0";
            this.nTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox2.Enter += new System.EventHandler(this.nTextBox2_Enter);
            this.nTextBox2.Leave += new System.EventHandler(this.nTextBox2_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(243, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 29);
            this.label4.TabIndex = 5;
            this.label4.Text = "تا شماره";
            // 
            // nTextBox1
            // 
            this.nTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nTextBox1.DigitGroup = false;
            this.nTextBox1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox1.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox1.Location = new System.Drawing.Point(355, 57);
            this.nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.OnlyDigit;
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Size = new System.Drawing.Size(115, 36);
            this.nTextBox1.TabIndex = 7;
            this.nTextBox1.Text = "0";
            this.nTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox1.Enter += new System.EventHandler(this.nTextBox5_Enter);
            this.nTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox1_KeyDown);
            this.nTextBox1.Leave += new System.EventHandler(this.nTextBox1_Leave);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton2.Location = new System.Drawing.Point(470, 62);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton2.Size = new System.Drawing.Size(83, 33);
            this.radioButton2.TabIndex = 6;
            this.radioButton2.Text = "از شماره";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton1.Location = new System.Drawing.Point(494, 9);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(58, 33);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "همه";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(299, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(294, 29);
            this.label6.TabIndex = 7;
            this.label6.Text = "مشتری (فاکتورهای این مشتری انتخاب شوند)";
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX12.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX12.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX12.ImageTextSpacing = 10;
            this.buttonX12.Location = new System.Drawing.Point(227, 512);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(163, 43);
            this.buttonX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX12.TabIndex = 14;
            this.buttonX12.Text = "شروع";
            this.buttonX12.Click += new System.EventHandler(this.buttonX12_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(239, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 29);
            this.label7.TabIndex = 19;
            this.label7.Text = "شکل خروجی";
            this.label7.Visible = false;
            // 
            // radDropDownList3
            // 
            this.radDropDownList3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radDropDownList3.Location = new System.Drawing.Point(60, 75);
            this.radDropDownList3.Name = "radDropDownList3";
            this.radDropDownList3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radDropDownList3.Size = new System.Drawing.Size(173, 29);
            this.radDropDownList3.TabIndex = 2;
            this.radDropDownList3.Visible = false;
            // 
            // comboBoxPublic1
            // 
            this.comboBoxPublic1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.comboBoxPublic1.Location = new System.Drawing.Point(51, 209);
            this.comboBoxPublic1.Name = "comboBoxPublic1";
            this.comboBoxPublic1.Size = new System.Drawing.Size(543, 27);
            this.comboBoxPublic1.TabIndex = 4;
            // 
            // FactorsOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(605, 567);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.radDropDownList3);
            this.Controls.Add(this.buttonX12);
            this.Controls.Add(this.comboBoxPublic1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.radCheckedDropDownList1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radDropDownList2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radDropDownList1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FactorsOutput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خروجی فاکتورها";
            this.Load += new System.EventHandler(this.FactorsOutput_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FactorsOutput_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
