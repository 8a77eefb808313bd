/*
 * Builds two ledgers of pamani and damani movements: one for the product selected in grid1,
 * written into grid3, and one for the contact selected in grid2, written into grid4. Each method
 * first loads opening rows from amaniavaledore with no date limit, then appends invoice lines from
 * factorHeader and factorBody dated between calendar1 and calendar2, filtered by the radio buttons
 * and the contactsADQry and contactsQry fields. A second pass over the filled grid keeps a running
 * balance in each status cell's Tag and sums four totals into label Tags, which are then formatted
 * into the label texts. Errors are shown in a message box.
 */
using Public;
using Public.DBManagement;
using System;
using System.Data;
using System.Windows.Forms;

namespace Reports.SelleTra
{
    public partial class Amani : Form
    {
        /// <summary>
        /// Fills grid3 with every movement of the product in grid1's current row and sets the grid3
        /// totals in label15, label14, label12 and label11 and the closing balance in label17.
        /// Opening rows must be added before invoice rows, because the balance pass reads the grid
        /// from top to bottom and carries each row's balance into the next.
        /// </summary>
        private void Grid1_Select()
        {
            // Any exception, including a null CurrentCell or a value Convert cannot parse, ends
            // the method early and is reported by the catch. Whatever was already written to grid3
            // and the labels stays as it is.
            try
            {
                // The Tags hold the numeric running sums and the Texts hold the formatted display.
                // Both are reset so that an early exit or an empty result shows zero rather than
                // totals from the previous selection.
                this.label15.Tag = "0";
                this.label14.Tag = "0";
                this.label12.Tag = "0";
                this.label11.Tag = "0";
                this.label15.Text = "0";
                this.label14.Text = "0";
                this.label12.Text = "0";
                this.label11.Text = "0";
                // With an empty grid1 nothing else runs, so grid3 and label17 keep their previous
                // contents and only the four totals show zero.
                if (this.grid1.Rows.Count > 0)
                {
                    // label17 is cleared here because it is rewritten only when the last grid3 row
                    // has a balance text; otherwise the previous product's balance would remain.
                    this.label17.Text = string.Empty;
                    // Switches tabControl2 to the tab named tabItem4 so the ledger being rebuilt
                    // is the one on screen.
                    this.tabControl2.SelectedTab = this.tabControl2.Tabs["tabItem4"];
                    // Clearing grid3 is required because rows are always appended at index
                    // Rows.Count - 1. Without it, the new ledger would be added under the old one
                    // and included in its totals.
                    this.grid3.Rows.Clear();
                    // radioButton1 selects both directions, radioButton2 only damani and
                    // radioButton3 only pamani. If none is checked, amaniTypeFilter stays empty and no status
                    // filter is applied.
                    string amaniTypeFilter = string.Empty;
                    if (this.radioButton1.Checked)
                    {
                        amaniTypeFilter = " and (amaniavaledore.status = 'pamani' or amaniavaledore.status = 'damani') ";
                    }
                    if (this.radioButton2.Checked)
                    {
                        amaniTypeFilter = " and (amaniavaledore.status = 'damani') ";
                    }
                    if (this.radioButton3.Checked)
                    {
                        amaniTypeFilter = " and (amaniavaledore.status = 'pamani') ";
                    }
                    // One MainAction and one DataTable variable serve both queries; the second
                    // query replaces the first result in the same variable.
                    MainAction mainAction = new MainAction();
                    DataTable dataTable = new DataTable();
                    // Opening-balance query, limited only by the product key read from grid1's
                    // productpk column, the status filter and contactsADQry. There is no date
                    // range and no ORDER BY, so these rows appear in whatever order the database
                    // returns them.
                    dataTable = mainAction.PublicSelectThread("select depo.name as depoName,amaniavaledore.depoPK,amaniavaledore.status,amaniavaledore.date,amaniavaledore.contactPK,amaniavaledore.quantity,contacts.haname,contacts.honame,contacts.hafamily from amaniavaledore inner join contacts on contacts.pk = amaniavaledore.contactPK inner join products on products.pk = amaniavaledore.productPK inner join depo on depo.pk = amaniavaledore.depoPK where amaniavaledore.productPK = " + Convert.ToInt64(this.grid1["productpk", this.grid1.CurrentCell.RowIndex].Value) + amaniTypeFilter + this.contactsADQry, PublicVars.publicConString);
                    if (dataTable.Rows.Count > 0)
                    {
                        this.progressBar1.Visible = true;
                        // Maximum equals the row count while Value is set to the loop index, so
                        // the bar advances once for each added row.
                        this.progressBar1.Maximum = dataTable.Rows.Count;
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            this.grid3.Rows.Add();
                            this.progressBar1.Value = i;
                            // The raw status string is kept in the type cell's Tag, while the
                            // cell's Value holds the display label.
                            this.grid3["type3", this.grid3.Rows.Count - 1].Tag = dataTable.Rows[i]["status"].ToString();
                            if (dataTable.Rows[i]["status"].ToString() == "pamani")
                            {
                                this.grid3["type3", this.grid3.Rows.Count - 1].Value = "پرداختی";
                            }
                            if (dataTable.Rows[i]["status"].ToString() == "damani")
                            {
                                this.grid3["type3", this.grid3.Rows.Count - 1].Value = "دریافتی";
                            }
                            // The customer text is the opening-balance prefix, then haName,
                            // haFamily and hoName joined by spaces and trimmed. For example, the
                            // names "Ali", "Rezaei" and an empty hoName give "Ali Rezaei" after
                            // the prefix.
                            this.grid3["customer3", this.grid3.Rows.Count - 1].Value = "اول دوره | " + (dataTable.Rows[i]["haName"]?.ToString() + " " + dataTable.Rows[i]["haFamily"]?.ToString() + " " + dataTable.Rows[i]["hoName"]?.ToString()).Trim();
                            this.grid3["date3", this.grid3.Rows.Count - 1].Value = dataTable.Rows[i]["date"];
                            // Opening rows have no invoice, so factorPK3 and factor3 are set to 0.
                            // This lets these rows be told apart from invoice rows, which carry
                            // real keys and codes.
                            this.grid3["factorPK3", this.grid3.Rows.Count - 1].Value = 0;
                            this.grid3["depo3", this.grid3.Rows.Count - 1].Value = dataTable.Rows[i]["depoName"];
                            this.grid3["customerPK3", this.grid3.Rows.Count - 1].Value = dataTable.Rows[i]["contactPK"];
                            this.grid3["factor3", this.grid3.Rows.Count - 1].Value = 0;
                            // Opening rows record a quantity only. Both price cells are set to 0,
                            // so opening stock adds to the quantity totals but never to the price
                            // totals in label14 or label11.
                            if (dataTable.Rows[i]["status"].ToString() == "pamani")
                            {
                                this.grid3["pamani3", this.grid3.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["quantity"]);
                                this.grid3["damani3", this.grid3.Rows.Count - 1].Value = 0;
                                this.grid3["pamaniPrice3", this.grid3.Rows.Count - 1].Value = 0;
                                this.grid3["damaniPrice3", this.grid3.Rows.Count - 1].Value = 0;
                            }
                            if (dataTable.Rows[i]["status"].ToString() == "damani")
                            {
                                this.grid3["damani3", this.grid3.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["quantity"]);
                                this.grid3["pamani3", this.grid3.Rows.Count - 1].Value = 0;
                                this.grid3["damaniPrice3", this.grid3.Rows.Count - 1].Value = 0;
                                this.grid3["pamaniPrice3", this.grid3.Rows.Count - 1].Value = 0;
                            }
                        }
                    }
                    // amaniTypeFilter is assigned again because the invoice query filters on
                    // factorHeader.factorType instead of amaniavaledore.status. Without this, the
                    // opening-balance filter would end up in the invoice query.
                    if (this.radioButton1.Checked)
                    {
                        amaniTypeFilter = " and (factorHeader.factorType = 'pamani' or factorHeader.factorType = 'damani') ";
                    }
                    if (this.radioButton2.Checked)
                    {
                        amaniTypeFilter = " and (factorHeader.factorType = 'damani') ";
                    }
                    if (this.radioButton3.Checked)
                    {
                        amaniTypeFilter = " and (factorHeader.factorType = 'pamani') ";
                    }
                    // Invoice query for the same product. It is limited to invoices dated from
                    // 00:00:00 on calendar1's date through 23:59:59 on calendar2's date, filtered
                    // by the factorType filter and contactsQry, and ordered by date. The depo
                    // table is LEFT joined here, so an invoice line with no depot still appears,
                    // with a null depot name.
                    dataTable = mainAction.PublicSelectThread("select depo.name as depoName,factorHeader.customerPK as customerPK,factorHeader.pk as factorPK,factorHeader.code,factorHeader.factorType,factorHeader.date,factorBody.totalPrice3,factorBody.quantity,contacts.haname,contacts.honame,contacts.hafamily from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join contacts on contacts.pk = factorHeader.customerPK left join depo on factorBody.depoPK = depo.pk where factorHeader.date >='" + this.calendar1.GetDate() + " 00:00:00' and factorHeader.date <= '" + this.calendar2.GetDate() + " 23:59:59' and factorBody.productPK = " + Convert.ToInt64(this.grid1["productpk", this.grid1.CurrentCell.RowIndex].Value) + amaniTypeFilter + this.contactsQry + " order by date", PublicVars.publicConString);
                    if (dataTable.Rows.Count > 0)
                    {
                        this.progressBar1.Visible = true;
                        this.progressBar1.Maximum = dataTable.Rows.Count;
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            this.grid3.Rows.Add();
                            this.progressBar1.Value = i;
                            // factorType takes the role that status has for opening rows. Both use
                            // the same two values, so the balance pass treats opening rows and
                            // invoice rows alike.
                            this.grid3["type3", this.grid3.Rows.Count - 1].Tag = dataTable.Rows[i]["factorType"].ToString();
                            if (dataTable.Rows[i]["factorType"].ToString() == "pamani")
                            {
                                this.grid3["type3", this.grid3.Rows.Count - 1].Value = "پرداختی";
                            }
                            if (dataTable.Rows[i]["factorType"].ToString() == "damani")
                            {
                                this.grid3["type3", this.grid3.Rows.Count - 1].Value = "دریافتی";
                            }
                            // The same name join as for opening rows, without the opening-balance
                            // prefix; that prefix is the only text that marks a row as opening
                            // stock.
                            this.grid3["customer3", this.grid3.Rows.Count - 1].Value = (dataTable.Rows[i]["haName"]?.ToString() + " " + dataTable.Rows[i]["haFamily"]?.ToString() + " " + dataTable.Rows[i]["hoName"]?.ToString()).Trim();
                            this.grid3["date3", this.grid3.Rows.Count - 1].Value = dataTable.Rows[i]["date"];
                            // factorPK3 and factor3 carry the invoice's key and code, so later
                            // code can tell which invoice a grid3 row came from.
                            this.grid3["factorPK3", this.grid3.Rows.Count - 1].Value = dataTable.Rows[i]["factorPK"];
                            this.grid3["depo3", this.grid3.Rows.Count - 1].Value = dataTable.Rows[i]["depoName"];
                            this.grid3["customerPK3", this.grid3.Rows.Count - 1].Value = dataTable.Rows[i]["customerPK"];
                            this.grid3["factor3", this.grid3.Rows.Count - 1].Value = dataTable.Rows[i]["code"];
                            if (dataTable.Rows[i]["factorType"].ToString() == "pamani")
                            {
                                this.grid3["pamani3", this.grid3.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["quantity"]);
                                this.grid3["damani3", this.grid3.Rows.Count - 1].Value = 0;
                                // Unlike opening rows, invoice rows carry totalPrice3 in the price
                                // column that matches the direction, so the price totals come only
                                // from invoices in the date range.
                                this.grid3["pamaniPrice3", this.grid3.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["totalPrice3"]);
                                this.grid3["damaniPrice3", this.grid3.Rows.Count - 1].Value = 0;
                            }
                            if (dataTable.Rows[i]["factorType"].ToString() == "damani")
                            {
                                this.grid3["damani3", this.grid3.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["quantity"]);
                                this.grid3["pamani3", this.grid3.Rows.Count - 1].Value = 0;
                                this.grid3["damaniPrice3", this.grid3.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["totalPrice3"]);
                                this.grid3["pamaniPrice3", this.grid3.Rows.Count - 1].Value = 0;
                            }
                        }
                    }
                    // Balance and totals pass. A positive balance means more damani than pamani so
                    // far; the cell's Value gets the absolute amount with the positive suffix, and
                    // a negative balance gets the other suffix. Example: rows damani 5, pamani 3,
                    // damani 4 give Tags 5, 2 and 6, all shown with the positive suffix.
                    for (int i = 0; i < this.grid3.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            // The first row starts the balance from zero as damani minus pamani. A
                            // first row of pamani 7 gives a Tag of -7, which is shown as 7 with
                            // the negative suffix.
                            this.grid3["status3", 0].Tag = Convert.ToDouble(this.grid3["damani3", 0].Value) - Convert.ToDouble(this.grid3["pamani3", 0].Value);
                            if (Convert.ToDouble(this.grid3["status3", 0].Tag) > 0.0)
                            {
                                this.grid3["status3", 0].Value = Math.Abs(Convert.ToDouble(this.grid3["status3", 0].Tag)) + "   گرفته ایم";
                            }
                            if (Convert.ToDouble(this.grid3["status3", 0].Tag) < 0.0)
                            {
                                this.grid3["status3", 0].Value = Math.Abs(Convert.ToDouble(this.grid3["status3", 0].Tag)) + "   داده ایم";
                            }
                        }
                        else
                        {
                            // Each later row first copies the previous balance, so a row whose
                            // quantities are both zero or null keeps the same balance instead of
                            // resetting it.
                            this.grid3["status3", i].Tag = Convert.ToDouble(this.grid3["status3", i - 1].Tag);
                            if (Convert.ToDouble(this.grid3["damani3", i].Value) > 0.0)
                            {
                                this.grid3["status3", i].Tag = Convert.ToDouble(this.grid3["status3", i - 1].Tag) + Convert.ToDouble(this.grid3["damani3", i].Value);
                            }
                            // Only quantities above zero move the balance on later rows. Each row
                            // has one non-zero side, so only one of these two updates applies, and
                            // it always starts from the previous row's Tag.
                            if (Convert.ToDouble(this.grid3["pamani3", i].Value) > 0.0)
                            {
                                this.grid3["status3", i].Tag = Convert.ToDouble(this.grid3["status3", i - 1].Tag) - Convert.ToDouble(this.grid3["pamani3", i].Value);
                            }
                            // A balance of exactly 0 matches neither branch, so the status cell's
                            // Value stays null. The label17 check after the loop depends on that.
                            if (Convert.ToDouble(this.grid3["status3", i].Tag) > 0.0)
                            {
                                this.grid3["status3", i].Value = Math.Abs(Convert.ToDouble(this.grid3["status3", i].Tag)) + "   گرفته ایم";
                            }
                            if (Convert.ToDouble(this.grid3["status3", i].Tag) < 0.0)
                            {
                                this.grid3["status3", i].Value = Math.Abs(Convert.ToDouble(this.grid3["status3", i].Tag)) + "   داده ایم";
                            }
                        }
                        // The Tags are converted from their starting string "0" and from the
                        // doubles stored on each pass. label15 and label14 sum damani quantity and
                        // price, and label12 and label11 sum pamani quantity and price.
                        this.label15.Tag = Convert.ToDouble(this.label15.Tag) + Convert.ToDouble(this.grid3["damani3", i].Value);
                        this.label14.Tag = Convert.ToDouble(this.label14.Tag) + Convert.ToDouble(this.grid3["damaniPrice3", i].Value);
                        this.label12.Tag = Convert.ToDouble(this.label12.Tag) + Convert.ToDouble(this.grid3["pamani3", i].Value);
                        this.label11.Tag = Convert.ToDouble(this.label11.Tag) + Convert.ToDouble(this.grid3["pamaniPrice3", i].Value);
                    }
                    // Formatting is left to Class1.money, which receives the summed Tags as
                    // strings only after the loop has finished.
                    this.label15.Text = Class1.money(this.label15.Tag.ToString());
                    this.label14.Text = Class1.money(this.label14.Tag.ToString());
                    this.label12.Text = Class1.money(this.label12.Tag.ToString());
                    this.label11.Text = Class1.money(this.label11.Tag.ToString());
                    // label17 gets the last row's balance text, which is the closing balance for
                    // the product. It is skipped when the grid is empty or when the final balance
                    // is exactly zero, which leaves label17 blank.
                    if (this.grid3.Rows.Count > 0 && this.grid3["status3", this.grid3.Rows.Count - 1].Value != null)
                    {
                        this.label17.Text = this.grid3["status3", this.grid3.Rows.Count - 1].Value.ToString();
                    }
                    // This is reached only after a successful run. If an exception occurs, the
                    // catch does not hide the progress bar.
                    this.progressBar1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message is shown. The method then returns normally, so its
                // caller cannot tell that the ledger is incomplete.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of Grid1_Select for the contact selected in grid2. It fills grid4 with every
        /// product that contact moved, and sets the totals in label31, label30, label28 and label27
        /// and the closing balance in label25. The opening rows must come before the invoice rows
        /// for the same running-balance reason.
        /// </summary>
        private void Grid2_Select()
        {
            try
            {
                // The four totals are reset as in Grid1_Select. Here the balance label, label25,
                // is cleared before the row check, so an empty grid2 also blanks it.
                this.label31.Tag = "0";
                this.label30.Tag = "0";
                this.label28.Tag = "0";
                this.label27.Tag = "0";
                this.label31.Text = "0";
                this.label30.Text = "0";
                this.label28.Text = "0";
                this.label27.Text = "0";
                // Clearing label25 here means a balance is shown only when this run sets one, even
                // if grid4 later ends with a zero or empty balance.
                this.label25.Text = "";
                if (this.grid2.Rows.Count > 0)
                {
                    // Shows the tab named tabItem5, which holds grid4, before the ledger is
                    // rebuilt.
                    this.tabControl2.SelectedTab = this.tabControl2.Tabs["tabItem5"];
                    this.grid4.Rows.Clear();
                    string amaniTypeFilter = string.Empty;
                    if (this.radioButton1.Checked)
                    {
                        amaniTypeFilter = " and (amaniAvaleDore.status = 'pamani' or amaniAvaleDore.status = 'damani') ";
                    }
                    if (this.radioButton2.Checked)
                    {
                        amaniTypeFilter = " and (amaniAvaleDore.status = 'damani') ";
                    }
                    if (this.radioButton3.Checked)
                    {
                        amaniTypeFilter = " and (amaniAvaleDore.status = 'pamani') ";
                    }
                    MainAction mainAction = new MainAction();
                    DataTable dataTable = new DataTable();
                    // Opening rows for one contact, keyed by the customerpk column of grid2's
                    // current row. Products are joined in so each row can show the product name
                    // and serial number instead of the contact's name.
                    dataTable = mainAction.PublicSelectThread("select depo.name as depoName,amaniAvaleDore.quantity,amaniAvaleDore.status,products.name as productName,products.SerialNo,amaniAvaleDore.date,amaniAvaleDore.productPK from amaniAvaleDore inner join products on products.pk = amaniAvaleDore.productPK inner join depo on depo.pk = amaniAvaleDore.depoPK where amaniAvaleDore.contactPK = " + Convert.ToInt64(this.grid2["customerpk", this.grid2.CurrentCell.RowIndex].Value) + amaniTypeFilter + this.contactsADQry, PublicVars.publicConString);
                    if (dataTable.Rows.Count > 0)
                    {
                        this.progressBar1.Visible = true;
                        this.progressBar1.Maximum = dataTable.Rows.Count;
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            this.grid4.Rows.Add();
                            this.progressBar1.Value = i;
                            this.grid4["type4", this.grid4.Rows.Count - 1].Tag = dataTable.Rows[i]["status"].ToString();
                            if (dataTable.Rows[i]["status"].ToString() == "pamani")
                            {
                                this.grid4["type4", this.grid4.Rows.Count - 1].Value = "پرداختی";
                            }
                            if (dataTable.Rows[i]["status"].ToString() == "damani")
                            {
                                this.grid4["type4", this.grid4.Rows.Count - 1].Value = "دریافتی";
                            }
                            // Product name and serial number are trimmed. The name gets the same
                            // opening-balance prefix used for grid3's customer column, the only
                            // marker of an opening row apart from the zero invoice key.
                            this.grid4["product4", this.grid4.Rows.Count - 1].Value = "اول دوره | " + dataTable.Rows[i]["productName"].ToString().Trim();
                            this.grid4["serial4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["serialNo"].ToString().Trim();
                            this.grid4["date4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["date"];
                            this.grid4["productPK4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["productPK"];
                            this.grid4["depo4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["depoName"];
                            // A zero invoice key and code mark this row as opening stock, as in
                            // grid3.
                            this.grid4["factorPK4", this.grid4.Rows.Count - 1].Value = 0;
                            this.grid4["factor4", this.grid4.Rows.Count - 1].Value = 0;
                            if (dataTable.Rows[i]["status"].ToString() == "pamani")
                            {
                                this.grid4["pamani4", this.grid4.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["quantity"]);
                                this.grid4["damani4", this.grid4.Rows.Count - 1].Value = 0;
                                this.grid4["pamaniP4", this.grid4.Rows.Count - 1].Value = 0;
                                this.grid4["damaniP4", this.grid4.Rows.Count - 1].Value = 0;
                            }
                            if (dataTable.Rows[i]["status"].ToString() == "damani")
                            {
                                this.grid4["damani4", this.grid4.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["quantity"]);
                                this.grid4["pamani4", this.grid4.Rows.Count - 1].Value = 0;
                                this.grid4["damaniP4", this.grid4.Rows.Count - 1].Value = 0;
                                this.grid4["pamaniP4", this.grid4.Rows.Count - 1].Value = 0;
                            }
                        }
                    }
                    if (this.radioButton1.Checked)
                    {
                        amaniTypeFilter = " and (factorHeader.factorType = 'pamani' or factorHeader.factorType = 'damani') ";
                    }
                    if (this.radioButton2.Checked)
                    {
                        amaniTypeFilter = " and (factorHeader.factorType = 'damani') ";
                    }
                    if (this.radioButton3.Checked)
                    {
                        amaniTypeFilter = " and (factorHeader.factorType = 'pamani') ";
                    }
                    // Invoice lines for the contact, matched on factorHeader.customerPK, with the
                    // same inclusive date window, filters and date order as the product ledger.
                    // products.code is selected alongside factorHeader.code, but only the value
                    // read as code is put into factor4.
                    dataTable = mainAction.PublicSelectThread("select depo.name as depoName,factorBody.productPK,factorHeader.pk as factorPK,factorHeader.code,factorHeader.factorType,factorHeader.date,factorBody.totalPrice3,factorBody.quantity,products.Name,Products.code,products.SerialNo from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join products on products.pk = factorBody.productPK left join depo on depo.pk = factorBody.depoPK where factorHeader.date >='" + this.calendar1.GetDate() + " 00:00:00' and factorHeader.date <= '" + this.calendar2.GetDate() + " 23:59:59' and factorHeader.customerPK = " + Convert.ToInt64(this.grid2["customerpk", this.grid2.CurrentCell.RowIndex].Value) + amaniTypeFilter + this.contactsQry + " order by date", PublicVars.publicConString);
                    if (dataTable.Rows.Count > 0)
                    {
                        this.progressBar1.Visible = true;
                        this.progressBar1.Maximum = dataTable.Rows.Count;
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            this.grid4.Rows.Add();
                            this.progressBar1.Value = i;
                            this.grid4["type4", this.grid4.Rows.Count - 1].Tag = dataTable.Rows[i]["factorType"].ToString();
                            if (dataTable.Rows[i]["factorType"].ToString() == "pamani")
                            {
                                this.grid4["type4", this.grid4.Rows.Count - 1].Value = "پرداختی";
                            }
                            if (dataTable.Rows[i]["factorType"].ToString() == "damani")
                            {
                                this.grid4["type4", this.grid4.Rows.Count - 1].Value = "دریافتی";
                            }
                            // Invoice rows show the product name without the opening-balance
                            // prefix, so the two kinds of row can be told apart at a glance.
                            this.grid4["product4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["Name"].ToString().Trim();
                            this.grid4["serial4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["serialNo"].ToString().Trim();
                            this.grid4["date4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["date"];
                            this.grid4["productPK4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["productPK"];
                            this.grid4["depo4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["depoName"];
                            this.grid4["factorPK4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["factorPK"];
                            this.grid4["factor4", this.grid4.Rows.Count - 1].Value = dataTable.Rows[i]["code"];
                            if (dataTable.Rows[i]["factorType"].ToString() == "pamani")
                            {
                                this.grid4["pamani4", this.grid4.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["quantity"]);
                                this.grid4["damani4", this.grid4.Rows.Count - 1].Value = 0;
                                // Invoice rows fill pamaniP4 or damaniP4 from totalPrice3 on the
                                // side that matches factorType; opening rows left both at 0.
                                this.grid4["pamaniP4", this.grid4.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["totalPrice3"]);
                                this.grid4["damaniP4", this.grid4.Rows.Count - 1].Value = 0;
                            }
                            if (dataTable.Rows[i]["factorType"].ToString() == "damani")
                            {
                                this.grid4["damani4", this.grid4.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["quantity"]);
                                this.grid4["pamani4", this.grid4.Rows.Count - 1].Value = 0;
                                this.grid4["damaniP4", this.grid4.Rows.Count - 1].Value = Convert.ToDouble(dataTable.Rows[i]["totalPrice3"]);
                                this.grid4["pamaniP4", this.grid4.Rows.Count - 1].Value = 0;
                            }
                        }
                    }
                    // Same running balance and totals as in grid3. Because grid4 holds rows for
                    // many products, the balance here mixes the quantities of every product the
                    // contact has.
                    for (int i = 0; i < this.grid4.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            this.grid4["status4", 0].Tag = Convert.ToDouble(this.grid4["damani4", 0].Value) - Convert.ToDouble(this.grid4["pamani4", 0].Value);
                            if (Convert.ToDouble(this.grid4["status4", 0].Tag) > 0.0)
                            {
                                this.grid4["status4", 0].Value = Math.Abs(Convert.ToDouble(this.grid4["status4", 0].Tag)) + "   گرفته ایم";
                            }
                            if (Convert.ToDouble(this.grid4["status4", 0].Tag) < 0.0)
                            {
                                this.grid4["status4", 0].Value = Math.Abs(Convert.ToDouble(this.grid4["status4", 0].Tag)) + "   داده ایم";
                            }
                        }
                        else
                        {
                            // Each later row starts from the previous row's balance, so a row with
                            // no positive quantity keeps it unchanged.
                            this.grid4["status4", i].Tag = Convert.ToDouble(this.grid4["status4", i - 1].Tag);
                            if (Convert.ToDouble(this.grid4["damani4", i].Value) > 0.0)
                            {
                                this.grid4["status4", i].Tag = Convert.ToDouble(this.grid4["status4", i - 1].Tag) + Convert.ToDouble(this.grid4["damani4", i].Value);
                            }
                            if (Convert.ToDouble(this.grid4["pamani4", i].Value) > 0.0)
                            {
                                this.grid4["status4", i].Tag = Convert.ToDouble(this.grid4["status4", i - 1].Tag) - Convert.ToDouble(this.grid4["pamani4", i].Value);
                            }
                            if (Convert.ToDouble(this.grid4["status4", i].Tag) > 0.0)
                            {
                                this.grid4["status4", i].Value = Math.Abs(Convert.ToDouble(this.grid4["status4", i].Tag)) + "   گرفته ایم";
                            }
                            if (Convert.ToDouble(this.grid4["status4", i].Tag) < 0.0)
                            {
                                this.grid4["status4", i].Value = Math.Abs(Convert.ToDouble(this.grid4["status4", i].Tag)) + "   داده ایم";
                            }
                        }
                        // label31 and label30 sum damani quantity and price, and label28 and
                        // label27 sum pamani quantity and price, in the same pairing as label15 to
                        // label11 in Grid1_Select.
                        this.label31.Tag = Convert.ToDouble(this.label31.Tag) + Convert.ToDouble(this.grid4["damani4", i].Value);
                        this.label30.Tag = Convert.ToDouble(this.label30.Tag) + Convert.ToDouble(this.grid4["damaniP4", i].Value);
                        this.label28.Tag = Convert.ToDouble(this.label28.Tag) + Convert.ToDouble(this.grid4["pamani4", i].Value);
                        this.label27.Tag = Convert.ToDouble(this.label27.Tag) + Convert.ToDouble(this.grid4["pamaniP4", i].Value);
                    }
                    this.label31.Text = Class1.money(this.label31.Tag.ToString());
                    this.label30.Text = Class1.money(this.label30.Tag.ToString());
                    this.label28.Text = Class1.money(this.label28.Tag.ToString());
                    this.label27.Text = Class1.money(this.label27.Tag.ToString());
                    // Copies the closing balance text into label25 only when there is one. A final
                    // balance of exactly zero leaves the label empty.
                    if (this.grid4.Rows.Count > 0 && this.grid4["status4", this.grid4.Rows.Count - 1].Value != null)
                    {
                        this.label25.Text = this.grid4["status4", this.grid4.Rows.Count - 1].Value.ToString();
                    }
                    // Hidden here only on success, as in Grid1_Select. After an error the bar
                    // keeps whatever value it last had.
                    this.progressBar1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
