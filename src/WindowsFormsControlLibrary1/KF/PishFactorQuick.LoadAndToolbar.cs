/*
 * Loads a saved pre-invoice into this control and handles the toolbar and customer actions around
 * it. Grid2_Select reads the invoice chosen in grid2, fills the header controls from the first
 * result row and grid1 with one line per body row, then sets the fields status, headerPK,
 * deletedRowsPK and delPK that later steps rely on. LoadFactor reaches the same load by moving
 * grid2's current cell to a given key. toolStripButton1_Click does the reverse: it resets every
 * control, picks the next invoice number and sets status to "new". The other handlers change
 * grid1's lines, fill the customer fields from dialogs or grid4, or open helper dialogs;
 * ErsalToCRM inserts a CRM task built from the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Drawing.Printing;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report;
using DevComponents.DotNetBar.SuperGrid;
using NumericTextBox;
using DevComponents.DotNetBar.SuperGrid.Style;
using ColumnHeader = DevComponents.DotNetBar.SuperGrid.ColumnHeader;
using GridColumn = DevComponents.DotNetBar.SuperGrid.GridColumn;
namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {
        /// <summary>
        /// Loads the invoice selected in grid2. One joined query returns every body line with its
        /// header, customer and product columns. Each row repeats the header values, so header
        /// controls are filled from row 0 and each row becomes one grid1 line.
        /// </summary>
        private void Grid2_Select()
        {
            try
            {
                // With no invoice chosen in the list there is nothing to load.
                if (grid2.CurrentCell == null)
                {
                    return;
                }
                bool canModify = true;
                // An unsaved new invoice counts as having content when grid1 holds more than two
                // rows or its first row already has a product key; only then is the user asked to
                // discard it. No returns with nothing changed.
                if (status == "new")
                {
                    if (grid1.Rows.Count > 2 || grid1["kalaPK", 0].Value != null)
                    {
                        if (MessageBox.Show("شما در حال وارد کردن سند جدید هستید و هنوز ذخیره نکرده اید ، آیا مطمئن هستید که می خواهید لغو کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            // dontDoActions stays true while controls and cells are filled, and is cleared at the
            // end and in the catch so an exception cannot leave it set.
            dontDoActions = true;
            status = "edit";

            
            
                DataTable dtf = new DataTable();
                // A freshly loaded invoice starts with no pending line deletions.
                deletedRowsPK.Clear();
                dtf = Public.DBManagement.MainAction.PublicSelect("select *,factorBody.tahvil as factorTahvil,contacts.haHometel,contacts.haMobile,contacts.haNationalCode,contacts.HAHomeAddress,contacts.HAWorkAddress,contacts.HOMainOfficeAddress,contacts.HOMainOfficeeTel,contacts.hoEqtesadiCode,factorbody.description as bodydescription ,factorbody.afprice as bodyafprice,factorbody.afpercent as bodyafPercent,contacts.code as contactCode ,factorHeader.pk as headerPK,products.pk as productPK,products.name as productName,products.code as ProductCode ,factorbody.pk as bodypk FROM FactorHeader INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode INNER JOIN  Contacts ON FactorHeader.customerPK = Contacts.PK INNER JOIN  Products ON FactorBody.productPK = Products.pk  where factorHeader.fpCode = " + fpCode1.ToString() + " and  (factorHeader.factorType = '" + factorType + "' or factorHeader.factorType = 'pishfactorforoosh') and  factorHeader.pk = " + ((DataGridView)grid2)["pk2", ((DataGridView)grid2).CurrentCell.RowIndex].Value?.ToString() + " order by factorBody.radif,factorBody.pk");
                // Taken from grid2's "pk2" cell so headerPK is set even when the query returns no
                // rows; when rows exist it is set again from the query's headerPK column.
                headerPK = Convert.ToInt64(((DataGridView)grid2)["pk2", ((DataGridView)grid2).CurrentCell.RowIndex].Value);
                if (dtf.Rows.Count > 0)
                {
                    label7.Tag = "0";


                    residHavalehStatus1 = dtf.Rows[0]["type"].ToString();

                    ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox1).Text = dtf.Rows[0]["code"].ToString();
                    // The invoice number and customer key as loaded are kept in fields alongside
                    // the editable text boxes.
                    firstFactorNo = Convert.ToInt64(dtf.Rows[0]["code"]);
                    firstCustomer = Convert.ToInt64(dtf.Rows[0]["customerPK"]);
                    // nameTxt.Tag carries the customer key; ErsalToCRM later converts it to the
                    // task's contactPK.
                    nameTxt.Tag = dtf.Rows[0]["customerPK"].ToString();
                    nameTxt.Text = dtf.Rows[0]["haName"].ToString();
                    familyTxt.Text = dtf.Rows[0]["haFamily"].ToString();
                    companyTxt.Text = dtf.Rows[0]["hoName"].ToString();
                    telTxt.Text = dtf.Rows[0]["HAWorkTel"].ToString();
                    mobileTxt.Text = dtf.Rows[0]["HAMobile"].ToString();
                    addressTxt.Text = dtf.Rows[0]["HAWorkAddress"].ToString();
                    // "haqiqi" selects index 0 and "hoquqi" index 1; any other value leaves the
                    // current selection as it was.
                    if (dtf.Rows[0]["hahotype"].ToString() == "haqiqi")
                    {
                        radDropDownList1.SelectedIndex = 0;
                    }
                    if (dtf.Rows[0]["hahotype"].ToString() == "hoquqi")
                    {
                        radDropDownList1.SelectedIndex = 1;
                    }
                    firstCustomerName = nameTxt.Text.Trim();
                    // The date goes into the calendar and the time into its Tag, which
                    // buttonX8_Click passes on to the date/time dialog.
                    calendar2.SetDate(dtf.Rows[0]["date"].ToString());
                    calendar2.Tag = dtf.Rows[0]["time"].ToString();
                    textBox1.Text = dtf.Rows[0]["description"].ToString();
                    // The stored discount type is used directly as the combo index, so a null
                    // value throws and is caught by the outer handler.
                    comboBox3.SelectedIndex = Convert.ToInt16(dtf.Rows[0]["takhfifTypeAll"]);
                    ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox2).Text = dtf.Rows[0]["takhfifPriceAll"].ToString();
                    ashkhasName = dtf.Rows[0]["ashkhasName"].ToString();
                    // Has its own try so a bad settlement date only shows a message and loading
                    // goes on; an empty value clears calendar1.
                    try
                    {
                        if (dtf.Rows[0]["tasviyehDate"].ToString() != string.Empty)
                        {
                            calendar1.SetDate(dtf.Rows[0]["tasviyehDate"].ToString());
                        }
                        else
                        {
                            calendar1.ClearDate();
                        }
                    }
                    catch (Exception Exc)
                    {
                        MessageBox.Show(Exc.Message);
                    }
                    // Pattern used for amounts here and in the grid: the raw value goes in Tag and
                    // the money-formatted text is displayed.
                    label25.Tag = dtf.Rows[0]["hazinehPrice"];
                    label25.Text = Public.Class1.money(dtf.Rows[0]["hazinehPrice"].ToString());
                    comboBox5.SelectedIndex = Convert.ToInt16(dtf.Rows[0]["hazinehType"]);
                    hazinehDescription = dtf.Rows[0]["hazinehDescription"].ToString();
                    ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox4).Text = dtf.Rows[0]["hazinehValue"].ToString();
                    uPK = Convert.ToInt64(dtf.Rows[0]["userPK"]);
                    // Selects the grid5 row whose "pk5" equals the stored panevisPK; with no match
                    // the current cell is unchanged, and if several match the last one wins.
                    for (int i = 0; i < grid5.Rows.Count; i++)
                    {
                        if (grid5["pk5", i].Value.ToString() == dtf.Rows[0]["panevisPK"].ToString())
                        {
                            grid5.CurrentCell = grid5["title5", i];
                        }
                    }
                    textBox3.Text = dtf.Rows[0]["panevisText"].ToString();

                    headerPK = Convert.ToInt64(dtf.Rows[0]["headerPK"]);

                    // All rows are added up front so the loop below can assign cells by index i.
                    grid1.Rows.Clear();
                    grid1.Rows.Add(dtf.Rows.Count);
                    // delPK is rebuilt to hold the body key of every line that was loaded.
                    delPK.Clear();
                    for (int i = 0; i < dtf.Rows.Count; i++)
                    {
                        DataTable dt99 = new DataTable();
                        // A second query per line reaches the unit name through
                        // ProductsScale.littleUnit and ProductsUnits, filtered by this invoice and
                        // this line's product.
                        dt99 = Public.DBManagement.MainAction.PublicSelect("select *,productsUnits.PK as unitPK ,productsUnits.name as unitName,productsUnits.pk as unitCode FROM FactorHeader INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode INNER JOIN  Products ON FactorBody.productPK = Products.pk INNER JOIN  ProductsScale ON FactorBody.unitPK = ProductsScale.pk INNER JOIN  ProductsUnits ON ProductsScale.littleUnit = ProductsUnits.pk  where factorHeader.fpCode = " + fpCode1.ToString() + " and  (factorHeader.factorType = '" + factorType + "' or factorHeader.factorType = 'pishfactorforoosh') and  factorHeader.pk = " + ((DataGridView)grid2)["pk2", ((DataGridView)grid2).CurrentCell.RowIndex].Value?.ToString() + " and products.pk = " + dtf.Rows[i]["productPK"]?.ToString() + " order by factorBody.radif,factorBody.pk");

                        grid1["product", i].Tag = dtf.Rows[i]["productCode"].ToString();
                        grid1["product", i].Value = dtf.Rows[i]["productName"].ToString();
                        grid1["kalaCode", i].Value = dtf.Rows[i]["productCode"].ToString();
                        grid1["serial", i].Value = dtf.Rows[i]["serialno"].ToString();
                        grid1["kalaPK", i].Value = dtf.Rows[i]["productPK"].ToString();
                        // When no unit row is found, the unit cells of this line stay empty.
                        if (dt99.Rows.Count > 0)
                        {
                            grid1["unit", i].Value = dt99.Rows[0]["unitNAme"].ToString();

                            grid1["unit", i].Tag = dt99.Rows[0]["unitcode"];
                            grid1["vahedPK", i].Value = dt99.Rows[0]["unitPK"];
                        }


                        // Each amount cell keeps the raw database value in Tag and the
                        // money-formatted text in Value.
                        grid1["afPrice", i].Tag = dtf.Rows[i]["bodyafPrice"].ToString();
                        grid1["afPrice", i].Value = Public.Class1.money(dtf.Rows[i]["bodyafPrice"].ToString());

                        grid1["bigUnitQuantity", i].Tag = dtf.Rows[i]["bigUnitQuantity"];
                        grid1["bigUnitQuantity", i].Value = Public.Class1.money(dtf.Rows[i]["bigUnitQuantity"].ToString());
                        grid1["littleUnitQuantity", i].Tag = dtf.Rows[i]["littleUnitQuantity"];
                        grid1["littleUnitQuantity", i].Value = Public.Class1.money(dtf.Rows[i]["littleUnitQuantity"].ToString());
                        grid1["uniqPrice", i].Tag = dtf.Rows[i]["uniqPrice"];
                        grid1["uniqPrice", i].Value = Public.Class1.money(dtf.Rows[i]["uniqPrice"].ToString());
                        grid1["totalPrice1", i].Tag = dtf.Rows[i]["totalPrice1"];
                        grid1["totalPrice1", i].Value = Public.Class1.money(dtf.Rows[i]["totalPrice1"].ToString());


                        grid1["takhfifType", i].Tag = dtf.Rows[i]["takhfifType"].ToString();
                        grid1["takhfifType", i].Value = dtf.Rows[i]["takhfifType"].ToString();
                        grid1["takhfifPrice", i].Tag = dtf.Rows[i]["takhfifPrice"];
                        grid1["takhfifPrice", i].Value = Public.Class1.money(dtf.Rows[i]["takhfifPrice"].ToString());
                        grid1["kharidPrice", i].Tag = dtf.Rows[i]["kharidPrice"];
                        grid1["kharidPrice", i].Value = Public.Class1.money(dtf.Rows[i]["kharidPrice"].ToString());
                        grid1["sood", i].Tag = dtf.Rows[i]["sood"];
                        grid1["sood", i].Value = Public.Class1.money(dtf.Rows[i]["sood"].ToString());
                        grid1["totalPrice2", i].Tag = dtf.Rows[i]["totalPrice2"];
                        grid1["totalPrice2", i].Value = Public.Class1.money(dtf.Rows[i]["totalPrice2"].ToString());



                        // "oldQuantity" keeps the quantity as loaded, while "quan" holds the
                        // editable value.
                        grid1["quan", i].Value = dtf.Rows[i]["quantity"];
                        grid1["oldQuantity", i].Value = dtf.Rows[i]["quantity"];

                        // A stored "0" or "1" is shown as its Persian label; any other value
                        // leaves the cell empty.
                        if (dtf.Rows[i]["af"].ToString() == "0")
                        {
                            grid1["af", i].Value = "محاسبه نشود";
                        }
                        if (dtf.Rows[i]["af"].ToString() == "1")
                        {
                            grid1["af", i].Value = "محاسبه شود";
                        }
                        grid1["afpercent", i].Value = dtf.Rows[i]["bodyafPercent"];
                        grid1["afPart1Percent", i].Value = dtf.Rows[i]["afPart1percent"];
                        grid1["afPart2Percent", i].Value = dtf.Rows[i]["afPart2percent"];
                        grid1["totalPrice3", i].Tag = dtf.Rows[i]["totalPrice3"];
                        grid1["totalPrice3", i].Value = Public.Class1.money(dtf.Rows[i]["totalPrice3"].ToString());

                        grid1["description", i].Value = dtf.Rows[i]["bodydescription"];
                        grid1["minForooshPrice", i].Value = dtf.Rows[i]["minForooshPrice"];
                        grid1["canSaveZeroPrice", i].Value = dtf.Rows[i]["canSaveZeroPrice"];
                        grid1["pk", i].Value = dtf.Rows[i]["bodypk"].ToString();

                        // 0 marks the line as unchanged since it was loaded.
                        grid1["edited", i].Value = 0;

                        // delPK collects the key of every loaded line, one entry per grid1 row.
                        delPK.Add(dtf.Rows[i]["bodypk"].ToString());
                    }
                }
                else
                {
                    // With no rows the lines and total labels are cleared, but the header controls
                    // keep what they showed before.
                    grid1.Rows.Clear();
                    label6.Text = "0";
                    label8.Text = "0";
                    label25.Text = "0";
                    label9.Text = "0";
                }
               
                DataTable dt1 = new DataTable();
                Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();

                string fntac = "";
                
                if (fntac != string.Empty)
                {
                    toolStripStatusLabel1.Text = toolStripStatusLabel1.Text + fntac;
                }
                
                

                try
                {
                    // toolStripButton2 follows canModify and toolStripButton3 is re-enabled before
                    // the back-dated entry check below.
                    if (!canModify)
                    {
                        toolStripButton2.Enabled = false;
                    }
                    else
                    {
                        toolStripButton2.Enabled = true;
                    }
                    toolStripButton3.Enabled = true;
                    
                    DataTable dtftt = new DataTable();
                    // No PrevDateUsers rows for the fiscal code means no back-date rule, so both
                    // buttons stay enabled. With rows, the invoice date is converted from Shamsi
                    // to Gregorian and checked for the current user; a refusal disables both
                    // buttons. Any exception here is swallowed and the buttons keep the state set
                    // above.
                    dtftt = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + fpCode1.ToString());
                    if (dtftt.Rows.Count == 0)
                    {
                        if (!canModify)
                        {
                            toolStripButton2.Enabled = false;
                        }
                        else
                        {
                            toolStripButton2.Enabled = true;
                        }
                        toolStripButton3.Enabled = true;
                    }
                    else
                    {
                        if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                        {
                            toolStripButton2.Enabled = false;
                            toolStripButton3.Enabled = false;
                        }
                    }
                }
                catch
                {
                }
                // Totals are recomputed from the newly filled grid1.
                CalculateTotalPrice();
                status = "edit";
                // Hides the CRM send controls as HideSendTo does, but without unchecking label31.
                radDropDownList2.Visible = false;
                textBox2.Visible = false;
                label31.Visible = false;
                label33.Visible = false;
                // Renumbers the lines after the reload.
                SetRowNo();
                grid2.Focus();
                grid2.Select();
                dontDoActions = false;

                grid4.Visible = false;
            }
            catch (Exception Exc)
            {
                // The flag is cleared before the message so the form's handlers are not left
                // suppressed.
                dontDoActions = false;
                MessageBox.Show(Exc.Message);
            }
        }

        /// <summary>
        /// Unchecking label31 as well as hiding the controls stops ErsalToCRM from creating a task.
        /// </summary>
        public void HideSendTo()
        {
            label31.Visible = false;
            label31.Checked = false;
            label33.Visible = false;
            radDropDownList2.Visible = false;
            textBox2.Visible = false;
        }
        /// <summary>
        /// Keeps line numbers continuous after any removal.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetRowNo();
        }

        /// <summary>
        /// Opens the contact picker limited to the three contact categories. After it closes, a
        /// nonzero customerPK is read from the contacts table into the customer fields, the same
        /// way Grid4_Select fills them.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            string[] str = null;
            str = new String[3];
            str[0] = "customer";
            str[1] = "hazineh";
            str[2] = "shenasaee";

            Public.CustomerSelect form = new Public.CustomerSelect("pishfactorquick",str);
            form.ShowDialog();
            if (customerPK != 0)
            {
                DataTable dtc = new DataTable();

                dtc = Public.DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + customerPK.ToString());
                if (dtc.Rows.Count > 0)
                {
                    nameTxt.Text = dtc.Rows[0]["haName"].ToString();
                    familyTxt.Text = dtc.Rows[0]["haFamily"].ToString();
                    companyTxt.Text = dtc.Rows[0]["hoName"].ToString();
                    mobileTxt.Text = dtc.Rows[0]["haMobile"].ToString();
                    addressTxt.Text = dtc.Rows[0]["HAWorkAddress"].ToString();
                    telTxt.Text = dtc.Rows[0]["haWorkTel"].ToString();
                    if (dtc.Rows[0]["hahoType"].ToString() == "haqiqi")
                    {
                        radDropDownList1.SelectedIndex = 0;
                    }
                    if (dtc.Rows[0]["hahoType"].ToString() == "hoquqi")
                    {
                        radDropDownList1.SelectedIndex = 1;
                    }
                    // The contact key is stored in nameTxt.Tag, where the header load and
                    // ErsalToCRM also keep it.
                    nameTxt.Tag = dtc.Rows[0]["pk"].ToString();
                }
            }

            




        }

        /// <summary>
        /// Fills the customer fields from a contact. A nonzero contactPK takes priority over the
        /// row selected in grid4, and grid4 is then hidden.
        /// </summary>
        public void Grid4_Select()
        {
            DataTable dtname = new DataTable();
            if (contactPK == 0)
            {
                dtname = Public.DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + grid4["pk4", grid4.CurrentCell.RowIndex].Value?.ToString());
            }
            else
            {
                dtname = Public.DBManagement.MainAction.PublicSelect("select * from contacts where pk = " + contactPK.ToString());
            }
            if (dtname.Rows.Count > 0)
            {
                nameTxt.Text = dtname.Rows[0]["haName"].ToString();
                familyTxt.Text = dtname.Rows[0]["haFamily"].ToString();
                companyTxt.Text = dtname.Rows[0]["hoName"].ToString();
                mobileTxt.Text = dtname.Rows[0]["haMobile"].ToString();
                addressTxt.Text = dtname.Rows[0]["HAWorkAddress"].ToString();
                telTxt.Text = dtname.Rows[0]["haWorkTel"].ToString();
                if (dtname.Rows[0]["hahoType"].ToString() == "haqiqi")
                {
                    radDropDownList1.SelectedIndex = 0;
                }
                if (dtname.Rows[0]["hahoType"].ToString() == "hoquqi")
                {
                    radDropDownList1.SelectedIndex = 1;
                }
                nameTxt.Tag = dtname.Rows[0]["pk"].ToString();
                
            }
            grid4.Visible = false;

            // Focus returns to the text box named by wichContactTxt; any other value leaves focus
            // where it is.
            if (wichContactTxt == "name")
            {
                nameTxt.Focus();
            }
            if (wichContactTxt == "family")
            {
                familyTxt.Focus();
            }
            if (wichContactTxt == "company")
            {
                companyTxt.Focus();
            }
        }

        /// <summary>
        /// The dialog receives the current date and the time kept in calendar2.Tag.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            Public.DateTimeCP form = new Public.DateTimeCP("pishfactorquick", calendar2.GetDate(), calendar2.Tag.ToString());

            form.ShowDialog();
        }

        /// <summary>
        /// Inserts one empty line at the current row, pushing the current row down.
        /// </summary>
        private void toolStripButton34_Click(object sender, EventArgs e)
        {
            grid1.Rows.Insert(grid1.CurrentCell.RowIndex, 1);
        }

        /// <summary>
        /// Deletes the current line after confirmation. A line with a "pk" value came from the
        /// database, so its key is queued in deletedRowsPK; new lines are only removed from the
        /// grid. Any exception, such as having no current cell, is swallowed and totals are not
        /// recalculated.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید این خط را حذف کنید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1["pk", grid1.CurrentCell.RowIndex].Value != null)
                        {
                            deletedRowsPK.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        }
                    }
                    grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                    CalculateTotalPrice();
                }
            }
            catch (Exception)
            {

                
            }


        }

        private void toolStripButton10_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Next is Page Down, so Down or Page Down moves from the filter box into the
            // grid.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                grid1.Focus();
            }
        }
        private void toolStripButton10_Enter(object sender, EventArgs e)
        {
            // Highlights the filter box while it has focus; Leave sets it back to white.
            toolStripButton10.BackColor = Color.Yellow;
        }
        private void toolStripButton10_Leave(object sender, EventArgs e)
        {
            toolStripButton10.BackColor = Color.White;
        }
        /// <summary>
        /// Filters grid1 lines by the typed text. An empty box shows every row.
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
                // A trailing Persian yeh "ی" causes every "ی" in the box to be replaced with the
                // Arabic yeh "ي", so "علی" is searched as "علي", and the caret moves to the end.
                // Setting Text raises this handler again, but the last character is then "ي" and
                // no replacement repeats.
                if (toolStripButton10.Text.Substring(toolStripButton10.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton10.Text = toolStripButton10.Text.Replace("ی", "ي");
                    toolStripButton10.Select(toolStripButton10.Text.Length, 1);
                }
                // A row stays visible when its product, serial or unit text contains the trimmed
                // search text. The loop stops before the final grid row, so that row is never
                // hidden.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(grid1["product", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["serial", i].Value).Contains(toolStripButton10.Text.Trim()) || Convert.ToString(grid1["unit", i].Value).Contains(toolStripButton10.Text.Trim()))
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

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // Sends an F5 keystroke to whichever control has focus, reusing that control's key
            // handling.
            SendKeys.Send("{F5}");

        }

        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            // Opens the product picker with the "MainFormFactor" context.
            Public.ProductsSelect form = new Public.ProductsSelect("MainFormFactor");
            form.ShowDialog();
        }
        /// <summary>
        /// Swaps the selected line with the one above it by removing the upper row and reinserting
        /// it at the selected index. Example with row 3 selected: row 2 is removed, so the selected
        /// line moves to index 2, and the old row 2 is inserted at 3; selection then goes to index
        /// 2. Row 0 is left alone, and any exception, such as having no selected cell, is
        /// swallowed.
        /// </summary>
        private void moveUp()
        {
            try
            {
                if (grid1.RowCount > 0)
                {
                    //current row to move up
                    int numOfRows = grid1.Rows.Count;
                    int currSelected = grid1.SelectedCells[0].OwningRow.Index;
                    if (currSelected == 0)
                    {
                        return;//if the row index will be 0 then no need to moveup, just reselect and return
                    }
                    DataGridViewRowCollection collection = grid1.Rows;
                    DataGridViewRow r = collection[currSelected - 1];
                    //remove aboove row
                    collection.Remove(r);
                    // make it unfrozen
                    r.Frozen = false;
                    collection.Insert(currSelected, r);
                    grid1.ClearSelection();
                    //again set teh seleted row, it will get selected after this operation because we have changes its position to up
                    grid1.Rows[currSelected - 1].Selected = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Swaps the selected line with the one below it: the lower row is removed and reinserted
        /// at the selected index, which pushes the selected line to currSelected + 1. The move
        /// stops at index numOfRows - 2, so with 5 rows, selecting row 3 returns without change and
        /// the last row is never swapped upward.
        /// </summary>
        private void moveDown()
        {
            try
            {
                if (grid1.RowCount > 0)
                {
                    int numOfRows = grid1.Rows.Count;
                    int currSelected = grid1.SelectedCells[0].OwningRow.Index;
                    if (currSelected == numOfRows - 2)
                    {
                        return;
                    }
                    DataGridViewRowCollection collection = grid1.Rows;
                    DataGridViewRow r = collection[currSelected + 1];
                    collection.Remove(r);
                    // Frozen is cleared before reinsertion, as in moveUp.
                    r.Frozen = false;
                    collection.Insert(currSelected, r);
                    grid1.ClearSelection();
                    grid1.Rows[currSelected + 1].Selected = true;
                }
            }
            catch
            {

            }
        }

        private void toolStripButton44_Click(object sender, EventArgs e)
        {

            moveUp();
            // Renumbers after the swap.
            SetRowNo();

        }

        private void toolStripButton45_Click(object sender, EventArgs e)
        {
            moveDown();
            // Renumbers after the swap.
            SetRowNo();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // Opens the settlement-date dialog with the "pishfactorquick" context.
            Selletra.TasviyehDate form = new Selletra.TasviyehDate("pishfactorquick");

            form.ShowDialog();
        }

        

        /// <summary>
        /// Starts a new invoice. When status is "new" and the first line already has a product, the
        /// user must confirm, and No is the default answer. The customer fields, shenavarTbl and
        /// the lines are then cleared, and the CRM send controls are shown again.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            if (status == "new" && grid1["kalaPK", 0].Value != null)
            {
                if (MessageBox.Show("این فاکتور هنوز ثبت نشده است ، آیا می خواهید فاکتور جدید ثبت کنید ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                }
                else
                {
                    return;
                }
            }

            

            // Tag is set to the integer 0 here rather than to a string; Convert.ToInt64 in
            // ErsalToCRM accepts either.
            nameTxt.Tag = 0;
            nameTxt.Text = "";
            familyTxt.Text = "";
            companyTxt.Text = "";
            addressTxt.Text = "";
            telTxt.Text = "";
            mobileTxt.Text = "";
            radDropDownList1.SelectedIndex = 0;

            
            shenavarTbl.Rows.Clear();
            
                toolStripStatusLabel1.Text = string.Empty;
                groupPanel1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;
                label31.Visible = true;
                label33.Visible = true;
                radDropDownList2.Visible = true;
                textBox2.Visible = true;
                // A default CRM note is filled in only when the box is empty, so text typed
                // earlier is kept.
                if (textBox2.Text == string.Empty)
                {
                    textBox2.Text = "پیش فاکتور جدید است، لطفا بررسی نمائید";
                }
                
            

            toolStrip2.Enabled = true;
            grid1.Enabled = true;


            residHavalehDate = string.Empty;
            oldCustomerPK = 0;
            // The settlement date starts as today instead of being cleared as it is for a loaded
            // invoice without one.
            calendar1.SetDate(Public.Class1.GetCurrentDate());
            ashkhasName = string.Empty;
            label7.Tag = "0";
            label24.Tag = "0";
            textBox1.Text = string.Empty;
            status = "new";
            ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox1).ReadOnly = false;
            long number;
            DataTable dt = new DataTable();
            // The next number is the highest existing code of either invoice type in the current
            // fiscal code, plus one. Example: max 41 gives 42. With no invoices the max is DBNull,
            // Convert throws, and the catch sets 1.
            dt = Public.DBManagement.MainAction.PublicSelect("select max (code) as maxNum from factorHeader where (factorType = '" + factorType + "' or factorType = 'pishfactorforoosh') and fpCode = " + Public.PublicVars.fpCode.ToString());
            
            
            try
            {
                number = Convert.ToInt64(dt.Rows[0]["maxNum"]);
                number++;

            }
            catch
            {
                number = 1;
                
            }
            dt.Dispose();
            ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox1).Text = number.ToString();
            calendar2.SetDate(Public.Class1.GetCurrentDate());
            calendar2.Tag = Public.Class1.GetCurrentTime();
            // headerPK 0 together with status "new" marks an invoice that is not yet stored, and
            // grid1 gets one empty line to start entry.
            headerPK = 0;
            grid1.Rows.Clear();
            grid1.Rows.Add();
            ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox2).Text = "0";
            ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox4).Text = "0.0";
            comboBox5.SelectedIndex = 0;
            hazinehDescription = "";
            label6.Text = "0";
            label8.Text = "0";
            label9.Text = "0";
            comboBox3.SelectedIndex = 0;
            // The new invoice is owned by the current user.
            uPK = Convert.ToInt64(Public.PublicVars.userPK);

            ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox1).Focus();
            ((DevComponents.DotNetBar.Controls.TextBoxX)nTextBox1).Select();
        }

        /// <summary>
        /// Loads an invoice by its header key. Zero does nothing. Otherwise the first grid2 row
        /// whose "pk2" matches becomes current and Grid2_Select loads it; if no row matches,
        /// nothing changes.
        /// </summary>
        public void LoadFactor(long factorPK)
        {
            if(factorPK!=0)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {

                    if (factorPK == Convert.ToInt64(grid2["pk2", i].Value))
                    {
                        grid2.CurrentCell = grid2["date2", i];
                        Grid2_Select();
                        break;
                    }
                }
            }
            
        }
        /// <summary>
        /// Runs only while label31 is checked. The first CRMShenavarRequest row for the fiscal code
        /// supplies requestPK; with none, a warning is shown and no task is created.
        /// </summary>
        private void ErsalToCRM()
        {
            
            if (label31.Checked)
            {
                DataTable dt99 = new DataTable();
                Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
                dt99 = mainAction.PublicSelectThread("select * from CRMShenavarRequest where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                if (dt99.Rows.Count == 0)
                {
                    MessageBox.Show("طرح کار معرفی نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Public.DBManagement.MainDB.CRMTasksShenavar tasks = new Public.DBManagement.MainDB.CRMTasksShenavar();
                tasks.active = 1;
                // The contact comes from nameTxt.Tag, the note from textBox2, and the assigned
                // user from the Tag of the item selected in radDropDownList2.
                tasks.contactPK = Convert.ToInt64(nameTxt.Tag);
                // Creation and start both use the current date and time joined by a space.
                tasks.createDateTime = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                tasks.etmamPK = 0;
                tasks.etmamText = "";
                tasks.fori = 0;
                tasks.fpCode = Public.PublicVars.fpCode;
                tasks.requestPK = Convert.ToInt64(dt99.Rows[0]["pk"]);
                tasks.result = textBox2.Text.Trim();
                // The session number comes from maxNumberWithFpCode over CRMTasksShenavar.session
                // for the current fiscal code.
                tasks.session = Public.Class1.maxNumberWithFpCode("session", "CRMTasksShenavar", Public.PublicVars.fpCode);
                tasks.startDateTime = Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime();
                tasks.userPK = Convert.ToInt64(radDropDownList2.SelectedItem.Tag);
                tasks.Insert(Public.PublicVars.publicConString);
            }
        }
    }
}
