/*
 * Drives the Pardakht payment form through loading, each activation and keyboard navigation
 * between its amount fields. Pardakht_Load prepares the grids and the account table, applies lock
 * and access rules, then simulates the new button so that buttonX2_Click assigns the next code and
 * Form_Clear resets every field. Pardakht_Activated runs whenever the form regains focus and
 * applies values that other code left in this form's fields (a related factor, a record to edit, a
 * chosen customer, cheques to add), resetting most of them so they are applied once. The key and
 * Enter handlers switch tabs, highlight the focused field and move focus along the amount boxes,
 * and CalcTotalPrice sums five of those boxes into nTextBox8. Database reads go through
 * SelectWithParameters or PublicSelect and always filter on the current fpCode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Khazaneh
{
    public partial class Pardakht : Form
    {
        #region SendToForm
        private void SendBedBesToKartkhan()
        {
            try
            {
                Public.Class1 c = new Public.Class1();
                // Example: a Tag of "-2500" puts 2500 into both nTextBox9.Tag and its Text.
                nTextBox9.Tag = Math.Abs(Convert.ToDouble(label23.Tag));
                nTextBox9.Text = nTextBox9.Tag.ToString();
                nTextBox9.Focus();
            }
            catch
            {
                ;
            }

        }
        /// <summary>
        /// Opens the cheque history dialog for the cheque whose number is in textBox8 and whose
        /// account is in textBox7, but only when the user has ChequeHistory access. Otherwise a
        /// message box is shown instead.
        /// </summary>
        private void viewCheque()
        {
            try
            {
                if (Public.Class1.HasAccess("ChequeHistory") == true)
                {
                    DataTable d = new DataTable();
                    // The number and account go in as SQL parameters, while fpCode is joined into
                    // the query text.
                    d = SelectWithParameters("select pk from cheque where number = @number and hesab = @hesab and fpCode = " + Public.PublicVars.fpCode.ToString(),
                        new SqlParameter("@number", textBox8.Text.Trim()),
                        new SqlParameter("@hesab", textBox7.Text.Trim()));
                    // No matching cheque returns silently without a message. With several matches,
                    // only the first row's pk is used.
                    if (d.Rows.Count < 1) return;
                    ArrayList selectedRow = new ArrayList();
                    ArrayList nums = new ArrayList();
                    selectedRow.Add(d.Rows[0]["pk"]);
                    // The number handed to the dialog comes from textBox2, not from textBox8 that
                    // was used for the lookup.
                    nums.Add(textBox2.Text.Trim());
                    Reports.khazaneh.ChequeHistory frm = new Reports.khazaneh.ChequeHistory();
                    // These static lists are assigned before ShowDialog so they are already in
                    // place when the dialog opens.
                    Reports.khazaneh.ChequeHistory.chequesPK = selectedRow;
                    Reports.khazaneh.ChequeHistory.chequesNumber = nums;
                    frm.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after the dialog returns.
                    frm.Dispose();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید","توجه",MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
            }
            catch
            {
                ;
            }
        }
        #endregion
        /// <summary>
        /// Runs one SELECT on a new connection and returns all rows in a DataTable, which is empty
        /// when nothing matches. Fill opens and closes the connection itself, and the using blocks
        /// dispose it. SQL errors propagate to the caller. A SqlParameter cannot be added to a
        /// second command's collection, so each call must build fresh parameter objects.
        /// </summary>
        private static DataTable SelectWithParameters(string query, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter(query, con))
            {
                da.SelectCommand.Parameters.AddRange(parameters);
                da.Fill(table);
            }
            return table;
        }
        /// <summary>
        /// Applies the current user's saved column choice for grid2 under the source
        /// 'pardakhtchequeus'. With no saved rows, grid2 keeps whatever visibility it already has.
        /// Otherwise every column is hidden first, and only those whose Name equals a saved
        /// colName, ignoring case, are shown again. Example: saved rows "Price" and "number" leave
        /// exactly the price and number columns visible, and a saved name with no matching column
        /// is ignored.
        /// </summary>
        private void SetColsVisible()
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from colsVisible where userPK = " + Public.PublicVars.userPK + " and source = " + "'" + "pardakhtchequeus"  + "'" + " and fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < grid2.Columns.Count; i++)
                {
                    grid2.Columns[i].Visible = false;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < grid2.Columns.Count; j++)
                    {
                        if (dt.Rows[i]["colName"].ToString().ToLower() == grid2.Columns[j].Name.ToLower())
                        {
                            grid2.Columns[j].Visible = true;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Load sequence: grid styling, the account table, captions, lock-dependent visibility, the
        /// access check, price modes, combos, then the simulated new click. The date and focus are
        /// set after that click because the click clears the form.
        /// </summary>
        private void Pardakht_Load(object sender, EventArgs e)
        {

            Public.Class1 c = new Public.Class1();
            c.GridTemplate(grid1, "public");
            c.GridTemplate(grid2, "public");

            // The columns are only added when the table has none, because adding a column name
            // that already exists throws.
            if (hesabListTbl.Columns.Count == 0)
            {
                hesabListTbl.Columns.Add("kolPK", typeof(Int64));
                hesabListTbl.Columns.Add("moeenPK", typeof(Int64));
                hesabListTbl.Columns.Add("tafsili1PK", typeof(Int64));
                hesabListTbl.Columns.Add("tafsili2PK", typeof(Int64));
                hesabListTbl.Columns.Add("tafsili3PK", typeof(Int64));
                hesabListTbl.Columns.Add("tafsili4PK", typeof(Int64));
                hesabListTbl.Columns.Add("price", typeof(double));
            }

            calendar1.HideCaptions();
            calendar3.HideCaptions();
            // Only the rows of imageTbl are dropped, and its columns are kept.
            imageTbl.Rows.Clear();
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // Without a lock, label25 and tShenavar1 are shown. With a lock that fails
            // DetermineLockLevel(2), panelEx4 is hidden along with them. With a lock that passes,
            // the designer visibility is left unchanged.
            if (Public.PublicVars.hasLock == false)
            {
                label25.Visible = true;
                tShenavar1.Visible = true;
            }
            else
            {
                if (Public.Class1.DetermineLockLevel(2) == false)
                {
                    panelEx4.Visible = false;
                    label25.Visible = false;
                    tShenavar1.Visible = false;
                }
            }
            // Without Pardakht access the form is closed and disposed. The return keeps the rest
            // of the load from touching controls on a disposed form.
            if (Public.Class1.HasAccess("Pardakht") == true)
            {
                ;
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به صفحه پرداخت وجه و چک را ندارید","توجه",MessageBoxButtons.OK,MessageBoxIcon.Information);
                this.Close();
                this.Dispose();
                return;
            }
            // When GetDecimalPrice is true, the five amount boxes switch to PriceA mode.
            if (c.GetDecimalPrice())
            {
                nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.PriceA;
                nTextBox4.Mode = NumericTextBox.NTextBox.TextBoxMode.PriceA;
                nTextBox9.Mode = NumericTextBox.NTextBox.TextBoxMode.PriceA;
                nTextBox7.Mode = NumericTextBox.NTextBox.TextBoxMode.PriceA;
                nTextBox10.Mode = NumericTextBox.NTextBox.TextBoxMode.PriceA;
            }
            // For the hazineh source the cash, bank and nTextBox4 amounts are disabled.
            // textBox5_KeyDown relies on nTextBox1.Enabled to route focus to nTextBox6 instead.
            if (source == "hazineh")
            {
                nTextBox4.Enabled = false;
                nTextBox1.Enabled = false;
                nTextBox3.Enabled = false;
            }
            grid1.ContextMenuStrip = contextMenuStrip1;
            grid2.ContextMenuStrip = contextMenuStrip2;
            Public.Class1.SetLanguageToPersian();
            // The combos are filled before an index is chosen. Selecting index 0 only when items
            // exist avoids the exception that SelectedIndex 0 throws on an empty list.
            combo2_Refresh();
            combo3_Refresh();
            combo4_Refresh();
            if (comboBox4.Items.Count > 0) comboBox4.SelectedIndex = 0;
            // Runs buttonX2_Click, which fetches the next code, sets status to "new" and calls
            // Form_Clear. Form_Clear empties calendar1, so the current date has to be set after
            // this line.
            buttonX2.PerformClick();
            calendar1.SetDate(Public.Class1.GetCurrentDate());
            tabControl1.SelectedTab = tabControl1.Tabs["takhfif"];
            nTextBox5.Focus();
            nTextBox5.Select();
            if (comboBox2.Items.Count > 0) comboBox2.SelectedIndex = 0;

            // Simulates a click on toolStripButton1 as the last step of loading.
            toolStripButton1.PerformClick();
        }
        /// <summary>
        /// Disables the same three menu items that UnLockItems enables.
        /// </summary>
        private void LockItems()
        {
            toolStripMenuItem3.Enabled = false;
            toolStripMenuItem4.Enabled = false;
            ToolStripMenuItem25.Enabled = false;
        }
        private void UnLockItems()
        {
            toolStripMenuItem3.Enabled = true;
            toolStripMenuItem4.Enabled = true;
            ToolStripMenuItem25.Enabled = true;
        }
        /// <summary>
        /// Delete removes the current cheque row only when its state is empty or "5", and any other
        /// state shows a message instead. The row's pk is recorded in deletedCheques1 before the
        /// row is removed, and then TotalPriceGrid1 recomputes the total. Up moves focus to
        /// textBox2 when wichCom is "checkNo" and either no cell is current or the current cell is
        /// on the last row.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (grid1.Rows.Count > 0)
                {
                    if (grid1["state", grid1.CurrentCell.RowIndex].Value == null)
                    {
                        deletedCheques1.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                        TotalPriceGrid1();
                    }
                    else
                    {
                        if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "5")
                        {
                            deletedCheques1.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                            TotalPriceGrid1();

                        }
                        else
                        {
                            MessageBox.Show("این چک قابل حذف نمی باشد","توجه",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        }
                    }
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (grid1.CurrentCell == null)
                {
                    if (wichCom == "checkNo")
                    {
                        textBox2.Focus();
                    }
                }
                else
                {
                    if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                    {
                        if (wichCom == "checkNo")
                        {
                            textBox2.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clear All fileds On ForeOpening 
        /// </summary>
        private void Form_Clear()
        {
            // Amount boxes are reset to "0" rather than empty, so the parsing in CalcTotalPrice
            // keeps working. label23 and label36 are emptied, which disables the F3 and F4
            // shortcuts in nTextBox1. nTextBox5, textBox5.Tag and textBox2.Tag are not touched
            // here.
            textBox2.Text = string.Empty;
            grid1.Rows.Clear();
            grid2.Rows.Clear();
            grid3.Rows.Clear();
            nTextBox9.Text = "0";
            nTextBox10.Text = "0";
            nTextBox3.Text = "0";
            nTextBox2.Text = "0";
            nTextBox1.Text = "0";
            nTextBox6.Text = "0";
            nTextBox4.Text = "0";
            textBox5.Text = string.Empty;
            textBox1.Text = string.Empty;
            calendar1.ClearDate();
            textBox8.Text = string.Empty;
            textBox7.Text = string.Empty;
            textBox3.Text = string.Empty;
            calendar3.ClearDate();
            nTextBox7.Text = "0";
            label23.Tag = string.Empty;
            label23.Text = string.Empty;
            label36.Tag = string.Empty;
            label36.Text = string.Empty;
            naqdiHesabdariCodeTxt.Text = string.Empty;
            bankHesabdariCodeTxt.Text = string.Empty;
            asnadHesabdariCustomerCodeTxt.Text = string.Empty;
            asnadHesabdariUSCodeTxt.Text = string.Empty;
            takhfifHesabdariCodeTxt.Text = string.Empty;
        }
        /// <summary>
        /// New Button In Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The next code comes from maxNumber on the pardakht Code column for the current
            // fpCode. It is written before Form_Clear runs, which is safe because Form_Clear does
            // not reset nTextBox5.
            Public.Class1 c = new Public.Class1();
            nTextBox5.Text = c.maxNumber("Code", "pardakht",
                    Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            nTextBox5.Focus();
            status = "new";
            // Dropping the factor link here means a new payment starts with no related factor.
            this.factorCodeTxt.Tag = "";
            factorCodeTxt.Text = string.Empty;
            this.Form_Clear();
        }
        /// <summary>
        /// On Enter, an empty box opens the selector for customers and shoraka. A numeric entry is
        /// looked up as a contact code. A non-numeric entry either opens the selector (customers
        /// only) when no contact is chosen yet, or moves on to the next amount field. F5 and F7
        /// simulate clicks on buttonX6 and buttonX5.
        /// </summary>
        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBox5.Text == string.Empty)
                {
                    String[] ss = {"customer","shoraka"};
                    Public.CustomerSelect s = new Public.CustomerSelect("Pardakht", ss);
                    s.ShowDialog();
                }
                else
                {
                    if (Public.Class1.IsNumber(textBox5.Text.Trim()) == true)
                    {
                        DataTable d = new DataTable();
                        d = SelectWithParameters("select HAName,HAFamily,HOName,PK,code from contacts where code = @code and fpCode = " + Public.PublicVars.fpCode.ToString(),
                            new SqlParameter("@code", textBox5.Text.Trim()));
                        // An unknown code returns and leaves the typed digits in place, with the
                        // Tag unchanged.
                        if (d.Rows.Count < 1) return;
                        // The shown name joins HAFamily, HAName and HOName with single spaces, and
                        // the contact pk is kept in the Tag as a string.
                        textBox5.Text = d.Rows[0]["HAFamily"].ToString() + " " + d.Rows[0]["HAName"].ToString() + " " + d.Rows[0]["HOName"].ToString();
                        textBox5.Tag = d.Rows[0]["pk"].ToString();
                        nTextBox1.Focus();
                    }
                    else
                    {
                        if (textBox5.Tag.ToString() == string.Empty)
                        {
                            String[] ss = { "customer" };
                            Public.CustomerSelect s = new Public.CustomerSelect("Pardakht", ss);
                            s.ShowDialog();

                        }
                        else
                        {
                            // When nTextBox1 has been disabled for the hazineh source, focus skips
                            // to nTextBox6.
                            if (nTextBox1.Enabled == false)
                            {
                                nTextBox6.Focus();
                            }
                            else
                            {
                                nTextBox1.Focus();
                            }
                        }
                    }
                }
            }
            if (e.KeyCode == Keys.F5)
            {
                buttonX6.PerformClick();
            }
            if (e.KeyCode == Keys.F7)
            {
                buttonX5.PerformClick();
            }
        }
        /// <summary>
        /// Activated fires on every activation, including a return from dialogs this form opens
        /// such as CustomerSelect. It applies values that other code leaves in this form's fields,
        /// in a fixed order: related factor, description, dPK, dCode, date, pardakhtListPK,
        /// customer, cheques.
        /// </summary>
        private void Pardakht_Activated(object sender, EventArgs e)
        {
            Public.Class1 c = new Public.Class1();
            #region RelatedFactorPK
            // relatedFactorPK is not reset here, so the factor code is reloaded on every
            // activation while it stays positive. The customer is only overwritten while status is
            // "new", which keeps an edited record's customer intact.
            if (relatedFactorPK > 0)
            {
                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select customerPK,code from factorHeader where pk = " + relatedFactorPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                factorCodeTxt.Tag = relatedFactorPK;
                factorCodeTxt.Text = dt.Rows[0]["code"].ToString();
                if (status == "new")
                {
                    textBox5.Tag = dt.Rows[0]["customerPK"];
                    textBox5.Text = c.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), Public.PublicVars.publicConString);
                }
            }
            #endregion
            // The description is copied once and then emptied, so later activations do not
            // overwrite what the user typed.
            if (description != null)
            {
                if (description != string.Empty)
                {
                    textBox1.Text = description;
                    description = string.Empty;
                }
            }
            #region Edit　ForEditMode
            try
            {
                // Opens the record with pk dPK in edit mode. Focus is put on nTextBox5 before
                // SendKeys queues Enter, because the keystroke goes to whichever control has
                // focus. The refresh flags mark four other screens for reloading. If the lookup
                // finds no row, the exception is swallowed before dPK is reset, so the same lookup
                // runs again on the next activation.
                if (dPK > 0)
                {
                    status = "edit";
                    nTextBox5.Tag = dPK;
                    DataTable d = new DataTable();
                    d = Public.DBManagement.MainAction.PublicSelect("select code from pardakht where fpCode = " +
                        Public.PublicVars.fpCode.ToString() + " and pk = " + dPK.ToString());
                    nTextBox5.Text = d.Rows[0]["code"].ToString();
                    nTextBox5.Focus();
                    GetInfo();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                    Hesabdari.CytaRo.Daftar.refresh = true;
                    Reports.ContactActionHistory.refresh = true;
                    Reports.BedehkararanGrid.refresh = true;
                    Reports.BestankararanGrid.refresh = true;
                    dPK = 0;
                }
            }
            catch (Exception)
            {
                ;
            }
            try
            {
                // Same as the dPK block, but the caller supplies the payment code and the pk is
                // looked up from it.
                if (dCode > 0)
                {
                    status = "edit";
                    DataTable tbl = new DataTable();
                    tbl = Public.DBManagement.MainAction.PublicSelect("select pk from pardakht where fpCode = " +
                        Public.PublicVars.fpCode.ToString() + " and code = " + dCode.ToString());
                    nTextBox5.Tag = tbl.Rows[0]["pk"];
                    nTextBox5.Text = dCode.ToString();
                    nTextBox5.Focus();
                    GetInfo();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                    Hesabdari.CytaRo.Daftar.refresh = true;
                    Reports.ContactActionHistory.refresh = true;
                    Reports.BedehkararanGrid.refresh = true;
                    Reports.BestankararanGrid.refresh = true;
                    dCode = 0;
                }
            }
            catch (Exception)
            {
                ;
            }

            #endregion
            // The pending date is applied once and then emptied.
            if (date != string.Empty)
            {
                calendar1.SetDate(date);
                date = string.Empty;
            }
            #region Edit By L_Add
            try
            {
                // Edit path for pardakhtListPK: here GetInfo runs before focusing, Tab is sent
                // instead of Enter, and no refresh flags are set.
                if (pardakhtListPK > 0)
                {
                    status = "edit";
                    nTextBox5.Tag = pardakhtListPK;
                    DataTable d = new DataTable();
                    d = Public.DBManagement.MainAction.PublicSelect("select code from pardakht where fpCode = " 
                        + Public.PublicVars.fpCode.ToString() + " and pk = " + pardakhtListPK.ToString());
                    nTextBox5.Text = d.Rows[0]["code"].ToString();
                    GetInfo();
                    nTextBox5.Focus();
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    pardakhtListPK = 0;
                }
            }
            catch
            {;}
            #endregion
            #region Activated Customer From CustomerSelect
            try
            {
                // Moves the tShenavar1 manual entry from the previous customer to the new one.
                // UnSetManual must run with the old oldCustomerPK before that field is
                // overwritten. customerName is not cleared, so this block repeats on later
                // activations with the old and new pk being equal.
                if (customerName != null)
                {
                    if (customerName != string.Empty)
                    {
                        String[] s1and2 = { "ashkhas", this.oldCustomerPK.ToString()};
                        List<String[]> al = new List<String[]>();
                        al.Add(s1and2);
                        tShenavar1.UnSetManual(al);
                        this.oldCustomerPK = customerPK;
                        String[] s1an2 = { "ashkhas", this.oldCustomerPK.ToString() };
                        List<String[]> al2 = new List<String[]>();
                        al2.Add(s1an2);
                        tShenavar1.SetManual(al2);
                        textBox5.Text = customerName;
                        textBox5.Tag = customerPK;
                    }
                }
            }
            catch (Exception r)
            {
                // The text " 3 " is appended to the exception message shown to the user.
                MessageBox.Show(r.Message + " 3 ");
            }
            #endregion
            #region Cheque Balance
            try
            {
                // chequesPK and chequesNumber are parallel lists matched by index. Each pair is
                // placed in textBox2 and added through GetCheque. Both lists are cleared
                // afterwards so the next activation does not add the cheques again, but an
                // exception part-way through leaves both lists uncleared.
                if (chequesPK != null)
                {
                    if (chequesPK.Count != 0)
                    {
                        for (int i = 0; i < chequesPK.Count; i++)
                        {
                            textBox2.Tag = chequesPK[i];
                            textBox2.Text = chequesNumber[i].ToString();
                            GetCheque(chequesNumber[i].ToString(), Convert.ToInt64(chequesPK[i]));
                        }
                        chequesPK.Clear();
                        chequesNumber.Clear();
                    }
                }
            }
            catch (Exception)
            {
                ;
            }
            #endregion
        }

        /// <summary>
        /// The Enter handlers below paint the focused field yellow.
        /// </summary>
        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// Focusing an empty textBox5 opens the contact selector at once with create, read, update
        /// and delete rights. For the hazineh source only the hazineh list is offered, and
        /// otherwise customers, shoraka and hazineh are all offered.
        /// </summary>
        private void textBox5_Enter(object sender, EventArgs e)
        {
            textBox5.BackColor = System.Drawing.Color.Yellow;
            if (textBox5.Text == string.Empty)
            {
                String[] ss;
                if (source == "hazineh")
                {
                    ss = new String[] { "hazineh" };
                }
                else
                {
                    ss = new String[] { "customer", "shoraka", "hazineh" };
                }
                Public.CustomerSelect s = new Public.CustomerSelect("Pardakht", ss);
                s.accessCustomers = "crud";
                s.ShowDialog();
            }
        }

        /// <summary>
        /// Stores the sum of nTextBox6, nTextBox1, nTextBox2, nTextBox3 and nTextBox4 (their
        /// SimpleText) in both nTextBox8.Tag and nTextBox8.Text. Only nTextBox3 and nTextBox1 are
        /// defaulted to "0" first. If any other value fails to parse, the catch leaves the previous
        /// total in place. Example: 1000 + 500 + 0 + 250 + 0 gives "1750".
        /// </summary>
        private void CalcTotalPrice()
        {
            try
            {
                if (nTextBox3.Text == string.Empty)
                {
                    nTextBox3.Text = "0";
                }
                if (nTextBox1.Text == string.Empty)
                {
                    nTextBox1.Text = "0";
                }
                nTextBox8.Tag = Convert.ToString(Convert.ToDouble(nTextBox6.SimpleText) + Convert.ToDouble(nTextBox1.SimpleText) + Convert.ToDouble(nTextBox2.SimpleText) + Convert.ToDouble(nTextBox3.SimpleText) + Convert.ToDouble(nTextBox4.SimpleText));
                nTextBox8.Text = Convert.ToString(Convert.ToDouble(nTextBox6.SimpleText) + Convert.ToDouble(nTextBox1.SimpleText) + Convert.ToDouble(nTextBox2.SimpleText) + Convert.ToDouble(nTextBox3.SimpleText) + Convert.ToDouble(nTextBox4.SimpleText));
            }
            catch
            {
            }
        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            // Entering the cash amount switches to the naqd tab and selects the existing text so
            // typing replaces it.
            tabControl1.SelectedTab = tabControl1.Tabs["naqd"];
            nTextBox1.BackColor = System.Drawing.Color.Yellow;
            nTextBox1.Focus();
            nTextBox1.SelectAll();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.Focus();
            textBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            // Each amount box brings up its own tab: asnad1 here, asnad2 for nTextBox6 and bank
            // for nTextBox3.
            tabControl1.SelectedTab = tabControl1.Tabs["asnad1"];
            nTextBox2.BackColor = System.Drawing.Color.Yellow;
            nTextBox2.Focus();
        }

        private void nTextBox6_Enter(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.Tabs["asnad2"];
            nTextBox6.BackColor = System.Drawing.Color.Yellow;
            nTextBox6.Focus();
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.Tabs["bank"];
            nTextBox3.BackColor = System.Drawing.Color.Yellow;
            nTextBox3.Focus();
            nTextBox3.SelectAll();
        }

        private void textBox8_Enter(object sender, EventArgs e)
        {
            textBox8.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox7_Enter(object sender, EventArgs e)
        {
            textBox7.BackColor = System.Drawing.Color.Yellow;
        }

        private void comboBox3_Enter(object sender, EventArgs e)
        {
            comboBox3.BackColor = System.Drawing.Color.Yellow;
        }

        private void nTextBox7_Enter(object sender, EventArgs e)
        {
            nTextBox7.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = System.Drawing.Color.Yellow;
        }

        private void comboBox2_Enter(object sender, EventArgs e)
        {
            comboBox2.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// Down moves focus to nTextBox2. F4 copies the absolute value of label23.Tag when that Tag
        /// is not empty. F3 copies the absolute value of label36's text after its commas are
        /// removed. Example: a label36 of "-1,250,000" becomes 1250000.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                nTextBox2.Focus();
            }
            if (e.KeyCode == Keys.F4 && Convert.ToString(label23.Tag) != string.Empty)
            {
                nTextBox1.Tag = Math.Abs(Convert.ToDouble(label23.Tag));
                nTextBox1.Text = nTextBox1.Tag.ToString();
                nTextBox1.Focus();
            }
            if (e.KeyCode == Keys.F3)
            {
                if (label36.Text != string.Empty)
                {
                    nTextBox1.Tag = Math.Abs(Convert.ToDouble(label36.Text.Trim().Replace(",", "")));
                    nTextBox1.Text = nTextBox1.Tag.ToString();
                    nTextBox1.Focus();
                }
            }
        }

        /// <summary>
        /// Up goes back to nTextBox4, and Enter or Down moves to buttonX1.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                nTextBox4.Focus();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// Up and Down step between nTextBox1 and nTextBox6, and Left or Enter jumps to the cheque
        /// number box textBox2.
        /// </summary>
        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                nTextBox1.Focus();
            }
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Return)
            {
                textBox2.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                nTextBox6.Focus();
            }
        }

        /// <summary>
        /// Enter moves to comboBox3, and Up and Down step to nTextBox2 and nTextBox3.
        /// </summary>
        private void nTextBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                nTextBox3.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                nTextBox2.Focus();
            }
            if (e.KeyCode == Keys.Return)
            {
                comboBox3.Focus();
            }
        }

        /// <summary>
        /// Enter moves to comboBox2 and resets it to its first item. Down goes to comboBox2 only
        /// when the bank amount is positive, and otherwise skips to nTextBox4 with its text
        /// selected. Example: a bank amount of 0 lands on nTextBox4.
        /// </summary>
        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBox2.Focus();
                comboBox2.SelectedIndex = 0;
            }
            if (e.KeyCode == Keys.Up)
            {
                nTextBox6.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                if (Convert.ToDouble(nTextBox3.SimpleText) > 0)
                {
                    comboBox2.Focus();
                }
                else
                {
                    nTextBox4.Focus();
                    nTextBox4.SelectAll();
                }
            }
        }
    }
}
