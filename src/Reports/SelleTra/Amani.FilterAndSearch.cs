/*
 * Builds a report form for consignment quantities and prices per contact and per product. Load
 * defines the columns of the retProduct and retCustomer tables, and Shown fills the two
 * multi-select boxes. The run button reads the selected and all listed keys from those boxes. It
 * turns them into SQL filter fragments held in form fields, and fills both tables with zeroed rows
 * for the listed items plus any missing opening-balance items, then calls Grid1_Refresh and
 * Grid2_Refresh. Search boxes hide grid rows that don't match, and toolbar buttons export a grid
 * or open a detail form for the current row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using DevComponents.DotNetBar;
using Public;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.UI;

namespace Reports.SelleTra
{
    public partial class Amani : Form
    {
        /// <summary>
        /// Runs before the form is shown. It stamps the title, checks access and defines the
        /// columns of the two result tables.
        /// </summary>
        private void Amani_Load(object sender, EventArgs e)
        {
            // Appends the fiscal-period name and the user name to the existing caption, each after
            // a dash.
            Text += "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

            // The granted branch is empty, so only a denied check has an effect: it shows a
            // message and calls Close. The column setup below still runs in that case.
            if (Class1.HasAccess("amanireport"))
            {
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }

            // These column names and types must match what buttonX1_Click writes into new rows.
            // NewRow and the indexers fail on a name that is missing here. The four double columns
            // start at zero for every row added below.
            retProduct.Columns.Add("productCode", typeof(long));
            retProduct.Columns.Add("productPK", typeof(long));
            retProduct.Columns.Add("productName", typeof(String));
            retProduct.Columns.Add("serial", typeof(String));
            retProduct.Columns.Add("damani", typeof(double));
            retProduct.Columns.Add("priced", typeof(double));
            retProduct.Columns.Add("pamani", typeof(double));
            retProduct.Columns.Add("pricep", typeof(double));

            // Same layout as the product table without the serial column, keyed by customerPK
            // instead of productPK.
            retCustomer.Columns.Add("customerCode", typeof(long));
            retCustomer.Columns.Add("customerPK", typeof(long));
            retCustomer.Columns.Add("customerName", typeof(String));
            retCustomer.Columns.Add("damani", typeof(double));
            retCustomer.Columns.Add("priced", typeof(double));
            retCustomer.Columns.Add("pamani", typeof(double));
            retCustomer.Columns.Add("pricep", typeof(double));
        }

        /// <summary>
        /// Fills the contact box and the product box by key and sets each to a height of 125. This
        /// runs after the form first appears.
        /// </summary>
        private void Amani_Shown(object sender, EventArgs e)
        {
            comboBoxPublic1.startLoadInfo("contactsamani");
            comboBoxPublic1.SetControlHeight(125);
            comboBoxPublic2.startLoadInfo("productsamani");
            comboBoxPublic2.SetControlHeight(125);
        }

        /// <summary>
        /// Main run: validates the selection, rebuilds every filter fragment, repopulates both
        /// result tables and then refreshes grids 1 and 2.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptied first, so an early return on a bad selection leaves an empty product
                // table instead of stale rows.
                retProduct.Rows.Clear();
                DBManagement.MainAction mA = new DBManagement.MainAction();

                // Each list is allocated and then replaced by the box's result. "Selected" drives
                // the invoice and opening-balance filters, and "All" drives which contacts and
                // products get a row at all.
                List<Int64> contactPKSelected = new List<long>();
                contactPKSelected = comboBoxPublic1.GetSelectedItems();
                List<Int64> contactPKALL = new List<long>();
                contactPKALL = comboBoxPublic1.GetAllItems();

                List<Int64> productPKSelected = new List<long>();
                productPKSelected = comboBoxPublic2.GetSelectedItems();
                List<Int64> productPKALL = new List<long>();
                productPKALL = comboBoxPublic2.GetAllItems();

                // At least one contact or one product must be ticked. Otherwise the run stops with
                // a warning.
                if (contactPKSelected.Count == 0 && productPKSelected.Count == 0)
                {
                    MessageBox.Show("کالا یا مشتری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // A blank start or end date is replaced with a fixed wide bound, so an unset
                // calendar means no date limit.
                if (calendar1.GetDate() == "")
                    calendar1.SetDate("1300/01/01");
                if (calendar2.GetDate() == "")
                    calendar2.SetDate("1450/01/01");
                if (calendar1.GetDate() == "" || calendar2.GetDate() == "")
                {
                    MessageBox.Show("تاریخ مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // contacts filter
                long i;
                // Builds an OR chain over the selected keys. For example, keys 5 and 9 give " and
                // ( factorHeader.customerPK = 5 or factorHeader.customerPK = 9)". The first key
                // gets no leading "or".
                if (contactPKSelected.Count > 0)
                {
                    contactsQry = " and (";
                    for (i = 0; i < contactPKSelected.Count; i++)
                    {
                        if (i == 0)
                            contactsQry += " factorHeader.customerPK = " + contactPKSelected[(int)i].ToString();
                        else
                            contactsQry += " or factorHeader.customerPK = " + contactPKSelected[(int)i].ToString();
                    }
                    contactsQry += ")";

                    // Same keys, same shape, but against the opening-balance table's contactPK
                    // column instead of the invoice header.
                    contactsADQry = " and (";
                    for (i = 0; i < contactPKSelected.Count; i++)
                    {
                        if (i == 0)
                            contactsADQry += " amaniAvaleDore.contactPK = " + contactPKSelected[(int)i].ToString();
                        else
                            contactsADQry += " or amaniAvaleDore.contactPK = " + contactPKSelected[(int)i].ToString();
                    }
                    contactsADQry += ")";
                }
                else
                {
                    // Empty fragments mean the later queries carry no contact restriction.
                    contactsQry = "";
                    contactsADQry = "";
                }

                // Uses every contact listed in the box, not only the ticked ones, so each listed
                // contact gets a row even when nothing is selected.
                if (contactPKALL.Count > 0)
                {
                    cQry = " and (";
                    for (i = 0; i < contactPKALL.Count; i++)
                    {
                        if (i == 0)
                            cQry += " PK = " + contactPKALL[(int)i].ToString();
                        else
                            cQry += " or PK = " + contactPKALL[(int)i].ToString();
                    }
                    cQry += ")";

                    // The customer table is cleared only inside this branch, so an empty contact
                    // box leaves its previous rows in place.
                    retCustomer.Rows.Clear();
                    // all contacts listed in the contacts box
                    DataTable dtUs = new DataTable();
                    // Loads every listed contact for the current fiscal period, sorted by family
                    // name, first name and then the other name field.
                    dtUs = mA.PublicSelectThread("select code,haname,hafamily,honame,pk" +
                        " from contacts" +
                        " where fpCode = " + Public.PublicVars.fpCode + cQry +
                        " order by haFamily,haname,honame", Public.PublicVars.publicConString);
                    if (dtUs.Rows.Count > 0)
                    {
                        for (i = 0; i < dtUs.Rows.Count; i++)
                        {
                            DataRow dR = retCustomer.NewRow();
                            dR["customerCode"] = Convert.ToInt64(dtUs.Rows[(int)i]["code"]);
                            dR["customerPK"] = Convert.ToInt64(dtUs.Rows[(int)i]["pk"]);
                            // The name joins family, first and other name with single spaces, then
                            // trims the ends. Family "A", first name "" and other name "C" give "A
                            // C", because the inner double space stays.
                            dR["customerName"] = (dtUs.Rows[(int)i]["haFamily"].ToString() + " " +
                                dtUs.Rows[(int)i]["haName"].ToString() + " " +
                                dtUs.Rows[(int)i]["hoName"].ToString()).Trim();
                            // All four amounts start at zero. The refresh step is what fills them.
                            dR["damani"] = 0;
                            dR["pamani"] = 0;
                            dR["pricep"] = 0;
                            dR["priced"] = 0;
                            retCustomer.Rows.Add(dR);
                        }
                    }

                    // contacts in the opening consignment balance (selected contacts)
                    dtUs = mA.PublicSelectThread("select haname,honame,hafamily,code,amaniavaledore.contactPK" +
                        " from contacts" +
                        " inner join amaniavaledore on amaniavaledore.contactPK = contacts.pk" +
                        " where amaniavaledore.fpCode = " + Public.PublicVars.fpCode + contactsADQry +
                        " order by haFamily,haname,honame", Public.PublicVars.publicConString);
                    // The second query joins contacts to the opening-balance table for the period.
                    // It is limited to the selected contacts, or to all such contacts when none is
                    // selected, because contactsADQry is then empty.
                    if (dtUs.Rows.Count > 0)
                    {
                        for (i = 0; i < dtUs.Rows.Count; i++)
                        {
                            // Skips contacts already added from the listed set, so each customerPK
                            // appears once in retCustomer.
                            if (!ContactIsinTable(retCustomer, Convert.ToInt64(dtUs.Rows[(int)i]["contactpk"])))
                            {
                                DataRow dR = retCustomer.NewRow();
                                dR["customerCode"] = Convert.ToInt64(dtUs.Rows[(int)i]["code"]);
                                dR["customerPK"] = Convert.ToInt64(dtUs.Rows[(int)i]["contactpk"]);
                                dR["customerName"] = (dtUs.Rows[(int)i]["haFamily"].ToString() + " " +
                                    dtUs.Rows[(int)i]["haName"].ToString() + " " +
                                    dtUs.Rows[(int)i]["hoName"].ToString()).Trim();
                                dR["damani"] = 0;
                                dR["pamani"] = 0;
                                dR["pricep"] = 0;
                                dR["priced"] = 0;
                                retCustomer.Rows.Add(dR);
                            }
                        }
                    }
                }
                else
                    contactsQry = ""; // no filter

                /// products filter            
                if (productPKALL.Count > 0)
                {
                    // Wraps every listed product key in an OR chain. For example, keys 3 and 7
                    // give " ( products.PK = 3 or products.PK = 7)". Unlike the other fragments it
                    // has no leading "and", which the query supplies.
                    string x = string.Empty;
                    x = " (";
                    for (i = 0; i < productPKALL.Count; i++)
                    {
                        if (i == 0)
                            x += " products.PK = " + productPKALL[(int)i].ToString();

                        else
                            x += " or products.PK = " + productPKALL[(int)i].ToString();
                    }
                    x += ")";

                    // Built from the selected products only, for filtering the opening-balance
                    // rows.
                    productADQry = " and (";
                    for (i = 0; i < productPKSelected.Count; i++)
                    {
                        if (i == 0)
                            productADQry += " amaniAvaleDore.productPK = " + productPKSelected[(int)i].ToString();
                        else
                            productADQry += " or amaniAvaleDore.productPK = " + productPKSelected[(int)i].ToString();
                    }
                    productADQry += ")";
                    // With no selected products the loop adds nothing, leaving " and ()". Blanking
                    // it keeps that empty group out of the SQL and removes the product
                    // restriction.
                    if (productADQry == " and ()")
                        productADQry = "";

                    // Cleared again here, before it is refilled from the listed products.
                    retProduct.Rows.Clear();
                    // all products listed in the products box
                    DataTable dtUs = new DataTable();
                    // Loads every listed product in the current period by name, with its code and
                    // serial number.
                    dtUs = mA.PublicSelectThread("select code,name,pk,serialNo" +
                        " from products" +
                        " where fpCode = " + Public.PublicVars.fpCode + " and " + x +
                        " order by name", Public.PublicVars.publicConString);
                    if (dtUs.Rows.Count > 0)
                    {
                        for (i = 0; i < dtUs.Rows.Count; i++)
                        {
                            DataRow dR = retProduct.NewRow();
                            dR["productCode"] = Convert.ToInt64(dtUs.Rows[(int)i]["code"]);
                            dR["productPK"] = Convert.ToInt64(dtUs.Rows[(int)i]["pk"]);
                            dR["productName"] = dtUs.Rows[(int)i]["name"].ToString();
                            dR["serial"] = dtUs.Rows[(int)i]["serialNo"].ToString();
                            dR["damani"] = 0;
                            dR["pamani"] = 0;
                            dR["pricep"] = 0;
                            dR["priced"] = 0;
                            retProduct.Rows.Add(dR);
                        }
                    }

                    // products in the opening consignment balance (selected products)
                    dtUs = mA.PublicSelectThread("select code,name,pk,serialNo,amaniAvaleDore.productPK" +
                    " from products" +
                    " inner join amaniAvaleDore on amaniAvaleDore.productPk = products.pk" +
                    " where amaniAvaleDore.fpCode = " + Public.PublicVars.fpCode + productADQry +
                    " order by name", Public.PublicVars.publicConString);

                    // Rows from the opening-balance join for the selected products, or all of them
                    // when productADQry is blank, are added next.
                    if (dtUs.Rows.Count > 0)
                    {
                        for (i = 0; i < dtUs.Rows.Count; i++)
                        {
                            // Skips products already loaded from the listed set, so each productPK
                            // appears once in retProduct.
                            if (!ProductIsinTable(retProduct, Convert.ToInt64(dtUs.Rows[(int)i]["productpk"])))
                            {
                                DataRow dR = retProduct.NewRow();
                                dR["productCode"] = Convert.ToInt64(dtUs.Rows[(int)i]["code"]);
                                dR["productPK"] = Convert.ToInt64(dtUs.Rows[(int)i]["productpk"]);
                                dR["productName"] = dtUs.Rows[(int)i]["name"].ToString();
                                dR["serial"] = dtUs.Rows[(int)i]["serialNo"].ToString();
                                dR["damani"] = 0;
                                dR["pamani"] = 0;
                                dR["pricep"] = 0;
                                dR["priced"] = 0;
                                retProduct.Rows.Add(dR);
                            }
                        }
                    }
                }

                // Restricts invoice lines to the selected products. It is empty when none are
                // selected.
                if (productPKSelected.Count > 0)
                {
                    productQry = " and (";
                    for (i = 0; i < productPKSelected.Count; i++)
                    {
                        if (i == 0)
                            productQry += " factorBody.productPK = " + productPKSelected[(int)i].ToString();
                        else
                            productQry += " or factorBody.productPK = " + productPKSelected[(int)i].ToString();
                    }
                    productQry += ")";
                }
                else
                    productQry = ""; // no filter

                // Every fragment field and both result tables are set before these calls. The
                // detail grids 3 and 4 are emptied because their earlier contents belong to the
                // previous run.
                Grid1_Refresh();
                Grid2_Refresh();
                grid3.Rows.Clear();
                grid4.Rows.Clear();

            }
            catch (Exception ee)
            {
                // Any failure during the run is reported only by its message. The tables keep
                // whatever rows were added before the error.
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Linear scan comparing contactPK with each row's customerPK. Each call costs one pass
        /// over the table, so deduplication grows with the product of both row counts.
        /// </summary>
        static bool ContactIsinTable(DataTable table, Int64 contactPK)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (contactPK == Convert.ToInt64(table.Rows[i]["customerPK"]))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same linear scan as ContactIsinTable, against the productPK column.
        /// </summary>
        static bool ProductIsinTable(DataTable table, Int64 productPK)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (productPK == Convert.ToInt64(table.Rows[i]["productPK"]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Yellow while the box has focus and white again on Leave, to show which search box is
        /// active.
        /// </summary>
        private void searchBox1_Enter(object sender, EventArgs e)
        {
            searchBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void searchBox1_Leave(object sender, EventArgs e)
        {
            searchBox1.BackColor = System.Drawing.Color.White;
        }

        private void searchBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters grid1 in place by hiding rows. Empty text shows every row again. No rows are
        /// removed, so the search can be undone.
        /// </summary>
        private void searchBox1_TextChanged(object sender, EventArgs e)
        {
            if (searchBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh, every Persian yeh in the box
                // is replaced with the Arabic yeh form. The search then uses that form as well.
                if (searchBox1.Text.Substring(searchBox1.Text.Length - 1, 1) == "ی")
                {
                    searchBox1.Text = searchBox1.Text.Replace("ی", "ي");
                    // Setting Text moves the caret, so this puts it back at the end of the text
                    // and typing can continue.
                    searchBox1.Select(searchBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // A row stays visible if its code, product or serial text contains the trimmed
                    // search text. String.Contains is ordinal and case-sensitive.
                    if (grid1["code", i].Value.ToString().Contains(searchBox1.Text.Trim()) || grid1["product", i].Value.ToString().Contains(searchBox1.Text.Trim()) || grid1["serial", i].Value.ToString().Contains(searchBox1.Text.Trim()))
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

        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same hide/show filter as grid1, matching on the type, invoice, customer and date columns
        /// of grid3.
        /// </summary>
        private void searchBox3_TextChanged(object sender, EventArgs e)
        {
            if (searchBox3.Text == string.Empty)
            {
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    grid3.Rows[i].Visible = true;
                }
            }
            else
            {
                if (searchBox3.Text.Substring(searchBox3.Text.Length - 1, 1) == "ی")
                {
                    searchBox3.Text = searchBox3.Text.Replace("ی", "ي");
                    searchBox3.Select(searchBox3.Text.Length, 1);
                }
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    if (grid3["type3", i].Value.ToString().Contains(searchBox3.Text.Trim()) || grid3["factor3", i].Value.ToString().Contains(searchBox3.Text.Trim()) || grid3["customer3", i].Value.ToString().Contains(searchBox3.Text.Trim()) || grid3["date3", i].Value.ToString().Contains(searchBox3.Text.Trim()))
                    {
                        grid3.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid3.Rows[i].Visible = false;
                    }
                }
            }

        }

        private void searchBox3_Enter(object sender, EventArgs e)
        {
            searchBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void searchBox3_Leave(object sender, EventArgs e)
        {
            searchBox3.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Down or PageDown moves focus from the search box into its grid, so the user can browse
        /// the matches by keyboard.
        /// </summary>
        private void searchBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                grid3.Focus();
            }
        }
        private void searchBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Exports grid3 through the shared helper. The buttons for grid2 and grid4 below do the
        /// same.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid3);
        }

        /// <summary>
        /// Filters grid2 on its code and customer columns, with the same yeh handling as the other
        /// boxes.
        /// </summary>
        private void searchBox2_TextChanged(object sender, EventArgs e)
        {
            if (searchBox2.Text == string.Empty)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    grid2.Rows[i].Visible = true;
                }
            }
            else
            {
                if (searchBox2.Text.Substring(searchBox2.Text.Length - 1, 1) == "ی")
                {
                    searchBox2.Text = searchBox2.Text.Replace("ی", "ي");
                    searchBox2.Select(searchBox2.Text.Length, 1);
                }
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    if (grid2["code2", i].Value.ToString().Contains(searchBox2.Text.Trim()) || grid2["customer2", i].Value.ToString().Contains(searchBox2.Text.Trim()))
                    {
                        grid2.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid2.Rows[i].Visible = false;
                    }
                }
            }

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid2);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid4);
        }

        /// <summary>
        /// Same filter over grid4's type, invoice, product, serial and date columns. Unlike the
        /// other boxes, any exception here is caught and shown as a message.
        /// </summary>
        private void searchBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (searchBox4.Text == string.Empty)
                {
                    for (int i = 0; i < grid4.Rows.Count; i++)
                    {
                        grid4.Rows[i].Visible = true;
                    }
                }
                else
                {
                    if (searchBox4.Text.Substring(searchBox4.Text.Length - 1, 1) == "ی")
                    {
                        searchBox4.Text = searchBox4.Text.Replace("ی", "ي");
                        searchBox4.Select(searchBox4.Text.Length, 1);
                    }
                    for (int i = 0; i < grid4.Rows.Count; i++)
                    {
                        if (grid4["type4", i].Value.ToString().Contains(searchBox4.Text.Trim()) || grid4["factor4", i].Value.ToString().Contains(searchBox4.Text.Trim()) || grid4["product4", i].Value.ToString().Contains(searchBox4.Text.Trim()) || grid4["serial4", i].Value.ToString().Contains(searchBox4.Text.Trim()) || grid4["date4", i].Value.ToString().Contains(searchBox4.Text.Trim()))
                        {
                            grid4.Rows[i].Visible = true;
                        }
                        else
                        {
                            grid4.Rows[i].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handled on KeyUp, so Up or Down has already moved the current row before Grid1_Select
        /// reads it.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Grid1_Select();
            }
        }

        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same as grid1: arrow keys and mouse clicks both go through Grid2_Select.
        /// </summary>
        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Grid2_Select();
            }
        }

        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            Grid2_Select();
        }

        /// <summary>
        /// Opens the product card for the current row of grid1 as a modal dialog.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList checkedFP = new ArrayList();
                DataTable retSal = new DataTable();
                // The date range is the fixed wide span, with an empty period list and an empty
                // table. If there is no current cell or the key can't be converted, the empty
                // catch swallows the error and nothing opens.
                CardexOneProductGrid cardex = new CardexOneProductGrid(Convert.ToInt64(grid1["productPK", grid1.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", checkedFP, true, retSal, true);
                cardex.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Passes each key code as an integer to the main form's global hot-key handler first.
        /// Escape then closes this form.
        /// </summary>
        private void Amani_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the action history of the customer in the current row of grid2. The key is
                // passed as a string, with the fixed wide date range.
                ContactActionHistory cah = new ContactActionHistory(Convert.ToString(grid2["customerPK", grid2.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01");
                cah.ShowDialog();
            }
            catch { }
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            try
            {
                // Same history dialog, taking the customer key from grid3's hidden customerpk3
                // column.
                ContactActionHistory cah = new ContactActionHistory(Convert.ToString(grid3["customerpk3", grid3.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01");
                cah.ShowDialog();
            }
            catch { }
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList checkedFP = new ArrayList();
                DataTable retSal = new DataTable();
                // Product card for the current row of grid4, with the same arguments as the grid1
                // button.
                CardexOneProductGrid cardex = new CardexOneProductGrid(Convert.ToInt64(grid4["productPK4", grid4.CurrentCell.RowIndex].Value), "1300/01/01", "1450/01/01", checkedFP, true, retSal, true);
                cardex.ShowDialog();
            }
            catch { }
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the invoice form for grid3's current row, passing its key and the type
                // cell's Tag string. The type cell needs a Tag, or the exception is swallowed.
                Selletra.MainFormFactor fs = new Selletra.MainFormFactor(Convert.ToInt64(grid3["factorPK3", grid3.CurrentCell.RowIndex].Value), grid3["type3", grid3.CurrentCell.RowIndex].Tag.ToString());
                // The static dPK1 is set to the same invoice key after construction and before
                // Show. The form opens non-modally, so several can be open at once.
                Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid3["factorPK3", grid3.CurrentCell.RowIndex].Value);
                fs.Show();
            }
            catch { }
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            try
            {
                // Same invoice opening for grid4's current row, taking the key from factorPK4 and
                // the type from the type4 cell's Tag.
                Selletra.MainFormFactor fs = new Selletra.MainFormFactor(Convert.ToInt64(grid4["factorPK4", grid4.CurrentCell.RowIndex].Value), grid4["type4", grid4.CurrentCell.RowIndex].Tag.ToString());
                Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid4["factorPK4", grid4.CurrentCell.RowIndex].Value);
                fs.Show();
            }
            catch { }
        }

        private void searchBox4_Enter(object sender, EventArgs e)
        {
            searchBox4.BackColor = System.Drawing.Color.Yellow;
        }

        private void searchBox4_Leave(object sender, EventArgs e)
        {
            searchBox4.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Disposes the component container when called from Dispose, not from the finalizer, then
        /// lets the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
