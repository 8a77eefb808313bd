/*
 * Records returned customer cheques for the current fiscal period (fpCode) and rebuilds their
 * vouchers. Cheques enter the pending grid1 in two ways: by typing a number into textBox1, or
 * through the static chequesPK/chequesNumber lists, which VosooleCheque_Activated reads on each
 * activation. Both paths end in GetCheque, which accepts only cheques in state 2 or 5 and rejects
 * numbers already listed. Submitting with buttonX1 opens a status dialog per cheque, then inserts
 * a BargashtChequeCustomer row and a UsersHistory row, and sets the cheque's state. It then
 * deletes every type-34 voucher row of the period and regenerates them all through SodooreAsnad.
 * grid2 lists the recorded returns with a total, and offers search, cancel and cheque history.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsControlLibrary1;

namespace Khazaneh
{
    public class BargashtChequeCustomer : Form
    {
        /// <summary>
        /// Return record pk to select in grid2 on the next activation. It is zeroed on that first
        /// activation, so the selection happens once.
        /// </summary>
        private long dPK;
        public static string chequePK;
        public static string chequeNumber;
        /// <summary>
        /// Parallel lists, where index i of chequesPK belongs with index i of chequesNumber.
        /// VosooleCheque_Activated loads each pair into grid1 and then clears both lists. This
        /// class never adds to them.
        /// </summary>
        public static ArrayList chequesPK;
        public static ArrayList chequesNumber;
        /// <summary>
        /// Result slot for ChequeExist. It is true when grid1 already holds the number currently in
        /// textBox1.
        /// </summary>
        private bool exist = false;
        /// <summary>
        /// Read right after each BargashtChequeCustomerStatus dialog closes, and stored in the
        /// return record. A value of 1 sets the cheque to state 1 and a value of 2 sets it to state
        /// 7. Any other value leaves the cheque state unchanged, although the record is still
        /// inserted.
        /// </summary>
        public static int chequeStatus;
        private Label label1;
        private TextBox textBox1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label label11;
        private Calendar calendar1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Label label3;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label7;
        private DataGridViewTextBoxColumn checkNo;
        private DataGridViewTextBoxColumn hesabNo;
        private DataGridViewTextBoxColumn sarresid;
        private DataGridViewTextBoxColumn bank;
        private DataGridViewTextBoxColumn shobe;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn bankUS;
        private DataGridViewTextBoxColumn chequeNo1;
        private DataGridViewTextBoxColumn sarresidDate1;
        private DataGridViewTextBoxColumn bank1;
        private DataGridViewTextBoxColumn price1;
        private DataGridViewTextBoxColumn pk1;
        private DataGridViewTextBoxColumn bccPK;
        private ToolStripMenuItem مشاهدهچکToolStripMenuItem;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private ToolStripLabel toolStripButton2;
        private ToolStripTextBox textBox2;
        private IContainer components;
        private TShenavar tShenavar1;

        public BargashtChequeCustomer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the form focused on one recorded return. The first activation selects the grid2
        /// row whose bccPK equals dPK; grid2 is already filled by then because Load runs before the
        /// first Activated.
        /// </summary>
        public BargashtChequeCustomer(long dPK)
        {
            this.dPK = dPK;
            this.InitializeComponent();
        }

        /// <summary>
        /// Reloads grid2 with one row per BargashtChequeCustomer record of the period, joined to
        /// its cheque and its bank name. A cheque returned twice therefore appears twice. label4
        /// receives the row count and label5 the formatted sum of prices.
        /// </summary>
        private void grid2_Refresh()
        {
            grid2.Rows.Clear();
            // label5.Tag holds the running raw total as a double. It must restart at 0.0 here, or
            // every refresh would add onto the previous sum.
            this.label5.Tag = 0.0;
            DataTable dataTable = new DataTable();
            dataTable = Public.DBManagement.MainAction.PublicSelect("SELECT BargashtChequeCustomer.pk as cthPK, Cheque.pk AS chequePK, Cheque.pk, Cheque.number, Cheque.hesab, Cheque.sarresidDate, Cheque.bank, Cheque.shobe, Cheque.price, Cheque.state, Cheque.dahandeh, Cheque.girandeh, Cheque.source, Cheque.fpCode, Cheque.date, Cheque.sourcePK, Bank2.pk AS Expr1, Bank2.name, Bank2.fpCode AS Expr2, Bank2.name AS bankName FROM Cheque INNER JOIN BargashtChequeCustomer on BargashtChequeCustomer.chequePK = cheque.pk inner join Bank2 ON Cheque.bank = Bank2.pk WHERE (Cheque.fpCode = "+Public.PublicVars.fpCode.ToString()+")");
            if (dataTable.Rows.Count < 1)
            {
                while (grid2.Rows.Count > 0)
                {
                    grid2.Rows.Remove(grid2.Rows[0]);
                }
                this.label5.Text = "0";
                this.label4.Text = "0";
            }
            else
            {
                // Adds all rows at once. Because grid2 was just cleared, table row index i fills
                // grid row i.
                this.grid2.Rows.Add(dataTable.Rows.Count);
                int index = 0;
                while (index < dataTable.Rows.Count)
                {
                    grid2["chequeNo1", index].Value = dataTable.Rows[index]["number"].ToString();
                    grid2["sarresidDate1", index].Value = dataTable.Rows[index]["sarresidDate"].ToString();
                    grid2["bank1", index].Value = dataTable.Rows[index]["bankName"].ToString();
                    // The raw price goes in the Tag and the formatted one in Value. The search in
                    // textBox2_TextChanged matches against the raw Tag.
                    grid2["price1", index].Tag = dataTable.Rows[index]["price"].ToString();
                    grid2["price1", index].Value = Public.Class1.money(dataTable.Rows[index]["price"].ToString());
                    this.label5.Tag = (object) (Convert.ToDouble(this.label5.Tag) + Convert.ToDouble(dataTable.Rows[index]["price"]));
                    grid2["pk1", index].Value = dataTable.Rows[index]["chequePK"].ToString();
                    // bccPK holds the return record's own pk, not the cheque's. Both cancel and
                    // the dPK selection key on it.
                    grid2["bccPK", index].Value = dataTable.Rows[index]["cthPK"].ToString();
                    ++index;
                }
                this.label5.Text = Public.Class1.money(this.label5.Tag.ToString());
                this.label4.Text = grid2.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Opens the ChequeHistory report for the current grid2 row only. The report's static lists
        /// are set to one-element lists before ShowDialog, and the dialog is disposed once it
        /// closes. Callers check that grid2 has rows first.
        /// </summary>
        private void viewCheque()
        {
            ArrayList chequePKs = new ArrayList();
            ArrayList chequeNumbers = new ArrayList();
            chequePKs.Add(grid2["pk1", grid2.CurrentCell.RowIndex].Value);
            chequeNumbers.Add(grid2["chequeNo1", grid2.CurrentCell.RowIndex].Value);
            Reports.khazaneh.ChequeHistory chequeHistory = new Reports.khazaneh.ChequeHistory();
            Reports.khazaneh.ChequeHistory.chequesPK = chequePKs;
            Reports.khazaneh.ChequeHistory.chequesNumber = chequeNumbers;
            chequeHistory.ShowDialog();
            chequeHistory.Dispose();
        }

        /// <summary>
        /// Counts the grid1 rows whose hidden bankUS cell equals bankPK. Convert.ToInt64 turns a
        /// null cell into 0, so rows with no deposit bank count as bank 0.
        /// </summary>
        private int checkBankCount(long bankPK)
        {
            int bankCount = 0;
            for (int index = 0; index < this.grid1.Rows.Count; ++index)
            {
                if (Convert.ToInt64(this.grid1["bankUS", index].Value) == bankPK)
                    ++bankCount;
            }
            return bankCount;
        }

        /// <summary>
        /// Applies the shared grid templates and appends the period name and user name to the
        /// caption. It then decides whether the tShenavar1 panel shows.
        /// </summary>
        private void VosooleCheque_Load(object sender, EventArgs e)
        {
            Public.Class1 class1 = new Public.Class1();
            class1.GridTemplate(this.grid1, "public");
            class1.GridTemplate(this.grid2, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // With no lock, tShenavar1 is shown. With a lock that fails DetermineLockLevel(2), the
            // panel is hidden and grid1 stretches over its space: left 3 plus width 634 ends at
            // 637, which is the designer's 232 + 405. With a lock that passes, the designer
            // visibility stays.
            if (!Public.PublicVars.hasLock)
                this.tShenavar1.Visible = true;
            else if (!Public.Class1.DetermineLockLevel(2))
            {
                this.tShenavar1.Visible = false;
                this.grid1.Width = 634;
                this.grid1.Left = 3;
            }
            this.tShenavar1.UnSelectItems();
            Public.Class1.SetLanguageToPersian();
            // The context menu is attached to grid2 in code rather than by the designer. The grid
            // is then filled before focus goes to the date field.
            this.grid2.ContextMenuStrip = this.contextMenuStrip1;
            this.grid2_Refresh();
            this.calendar1.Focus();
            this.calendar1.Select();
        }

        /// <summary>
        /// Looks up the typed number on Enter. The emptiness test runs before Trim, so text of only
        /// spaces passes and is looked up as an empty number.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || this.textBox1.Text == string.Empty)
                return;
            this.GetCheque(this.textBox1.Text.Trim());
        }

        /// <summary>
        /// Adds one matching cheque to grid1. The query requires the number, state 2 or 5 and the
        /// current fpCode. When textBox1.Tag holds a pk, it also requires that pk, which picks one
        /// cheque among several with the same number. Without a Tag, the first returned row is
        /// used. Quotes in the number are doubled before being placed in the SQL text.
        /// </summary>
        private void GetCheque(string ChequeNumber)
        {
            DataTable dataTable1 = new DataTable();
            DataTable chequeRow = Public.DBManagement.MainAction.PublicSelect("select * from cheque where number = '" + (ChequeNumber ?? string.Empty).Replace("'", "''") + "' and (state = 2 or state = 5) and fpCode = "+Public.PublicVars.fpCode.ToString() + (this.textBox1.Tag != null ? " and pk = " + Convert.ToInt64(this.textBox1.Tag).ToString() : string.Empty));
            if (chequeRow.Rows.Count < 1)
            {
                MessageBox.Show("چکی با این شماره یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBox1.Text = string.Empty;
                this.textBox1.Focus();
            }
            else
            {
                // ChequeExist compares grid1 against textBox1.Text, not against ChequeNumber. That
                // is why VosooleCheque_Activated writes each number into textBox1 before calling
                // here. A duplicate is dropped without a message.
                this.ChequeExist();
                if (this.exist)
                    return;
                this.grid1.Rows.Add();
                // Every cell write targets Rows.Count - 1, the row added just above.
                this.grid1["checkNo", this.grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["number"].ToString();
                this.grid1["hesabNo", this.grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["hesab"].ToString();
                this.grid1["sarresid", this.grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["sarresidDate"].ToString();
                DataTable chequeBank = Public.DBManagement.MainAction.PublicSelect("select name from bank2 where pk = " + chequeRow.Rows[0]["bank"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                this.grid1["bank", this.grid1.Rows.Count - 1].Value = chequeBank.Rows[0]["name"].ToString();
                this.grid1["shobe", this.grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["shobe"].ToString();
                this.grid1["description", this.grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["description"].ToString();
                // The raw price is kept in the Tag, as in grid2, and the formatted amount goes in
                // Value.
                this.grid1["price", this.grid1.Rows.Count - 1].Tag = chequeRow.Rows[0]["price"].ToString();
                this.grid1["price", this.grid1.Rows.Count - 1].Value = Public.Class1.money(chequeRow.Rows[0]["price"].ToString());
                this.grid1["pk", this.grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["pk"].ToString();
                // The deposit bank comes from ChequeToHesab. With no such row, bankUS stays null
                // and the SetManual call below throws. The empty catch swallows that, so no bank
                // is marked in tShenavar1.
                DataTable depositBank = Public.DBManagement.MainAction.PublicSelect("select bank from ChequeToHesab where chequePK = " + chequeRow.Rows[0]["pk"].ToString());
                if (depositBank.Rows.Count > 0)
                    this.grid1["bankUS", this.grid1.Rows.Count - 1].Value = depositBank.Rows[0]["bank"].ToString();
                try
                {
                    tShenavar1.SetManual(new List<string[]> { new string[] { "bank", this.grid1["bankUS", this.grid1.Rows.Count - 1].Value.ToString() } });
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs on every activation of the form, including each time a modal dialog opened from it
        /// closes. The pending selections are therefore processed whenever the form regains focus.
        /// </summary>
        private void VosooleCheque_Activated(object sender, EventArgs e)
        {
            if (this.dPK != 0L)
            {
                // Sets the current cell to column 1 of the matching row, which scrolls grid2 to
                // it. dPK is zeroed afterwards whether or not a match was found.
                for (int index = 0; index < this.grid2.Rows.Count; ++index)
                {
                    if (Convert.ToInt64(this.grid2["bccPK", index].Value) == this.dPK)
                    {
                        this.grid2.CurrentCell = this.grid2[1, index];
                        this.dPK = 0L;
                        break;
                    }
                }
                this.dPK = 0L;
            }
            if (chequesPK == null || chequesPK.Count == 0)
                return;
            // For each pending cheque, the Tag pins GetCheque to that exact pk and the Text feeds
            // the duplicate check. chequesNumber must have at least as many items as chequesPK.
            for (int index = 0; index < chequesPK.Count; ++index)
            {
                this.textBox1.Tag = chequesPK[index];
                this.textBox1.Text = chequesNumber[index].ToString();
                this.GetCheque(chequesNumber[index].ToString());
            }
            // Clearing the Tag keeps later typed lookups from being filtered by the last pk.
            // Clearing both lists stops the next activation from adding the same cheques again.
            this.textBox1.Tag = null;
            chequesPK.Clear();
            chequesNumber.Clear();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Every key is
        /// first passed to the main form's hot-key handler. Esc closes the form, F2 submits and F5
        /// opens the cheque list; the tests are independent ifs.
        /// </summary>
        private void VosooleCheque_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.F2)
                this.buttonX1.PerformClick();
            if (e.KeyCode != Keys.F5)
                return;
            this.buttonX4.PerformClick();
        }

        /// <summary>
        /// Saves every cheque in grid1 as a return. It first checks the "bargashtchequecustomernew"
        /// permission, then that a date is entered and lies inside the fiscal period, and then that
        /// grid1 is not empty. The outer catch shows the error text. Rows saved before a failure
        /// stay saved.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Public.Class1.HasAccessIUD("bargashtchequecustomernew"))
                {
                    if (this.calendar1.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (!Public.Class1.IsDateInFPRange(this.calendar1.GetDate(), Public.PublicVars.fpCode))
                            return;
                        if (this.grid1.Rows.Count < 1)
                        {
                            MessageBox.Show("هیچ چکی وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.textBox1.Focus();
                        }
                        else if (this.calendar1.GetDate() == string.Empty)
                        {
                            MessageBox.Show("لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.calendar1.Focus();
                        }
                        else
                        {
                            int index1 = 0;
                            DataTable dataTable;
                            for (; index1 < this.grid1.Rows.Count; ++index1)
                            {
                                // A modal status dialog opens for each cheque. chequeStatus is
                                // read only after it closes, so rows are processed strictly one
                                // after another.
                                new BargashtChequeCustomerStatus(Convert.ToInt64(this.grid1["pk", index1].Value), "").ShowDialog();
                                // The shared MainDB record objects are reused for every row. Each
                                // is reset before its fields are set.
                                Public.DBManagement.MainDB.BargashtChequeCustomer.Reset();
                                dataTable = new DataTable();
                                dataTable = Public.DBManagement.MainAction.PublicSelect("select * from chequeToHesab where chequePK = " + this.grid1["pk", index1].Value?.ToString());
                                Public.DBManagement.MainDB.BargashtChequeCustomer.BargashtChequeCustomer_chequePK = Convert.ToInt64(this.grid1["pk", index1].Value);
                                // The stored date is the calendar date, a space and the current
                                // time, and the time is also kept in its own field.
                                Public.DBManagement.MainDB.BargashtChequeCustomer.BargashtChequeCustomer_date = this.calendar1.GetDate() + " " + Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.BargashtChequeCustomer.BargashtChequeCustomer_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.BargashtChequeCustomer.BargashtChequeCustomer_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.BargashtChequeCustomer.BargashtChequeCustomer_status = BargashtChequeCustomer.chequeStatus;
                                // The tShenavar1 selection is saved with each record as a string.
                                // The same GetData result is passed to the voucher builders below.
                                Public.DBManagement.MainDB.BargashtChequeCustomer.BargashtChequeCustomer_shenavar = Public.Class1.MakeShenavarToString(tShenavar1.GetData());
                                Public.DBManagement.MainDB.BargashtChequeCustomer.Insert(Public.PublicVars.publicConString);
                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "برگشت چک مشتری به شماره  " + this.grid1["checkNo", index1].Value?.ToString() + " و بانک " + this.grid1["bank", index1].Value?.ToString();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "bargashtChequeCustomer";
                                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                if (BargashtChequeCustomer.chequeStatus == 1)
                                    Public.DBManagement.MainAction.PublicIUD("update cheque set state = 1 where pk = " + this.grid1["pk", index1].Value?.ToString());
                                else if (BargashtChequeCustomer.chequeStatus == 2)
                                    Public.DBManagement.MainAction.PublicIUD("update cheque set state = 7 where pk = " + this.grid1["pk", index1].Value?.ToString());
                            }
                            // Set only when every voucher is rebuilt. It decides whether the
                            // success message is shown.
                            bool posted = false;
                            try
                            {
                                // Delete(34) is called with an int literal, so it resolves to the
                                // Delete(int type) overload, not Delete(long customerPK). It must
                                // run before the rebuild loop, because that loop regenerates every
                                // type-34 voucher of the period.
                                this.Delete(34);
                                DataTable lastBargasht = new DataTable();
                                DataTable data2 = new DataTable();
                                // Each cheque with at least one return in the period is visited
                                // once. Its BargashtChequeCustomerKharjShodeh voucher is built
                                // from the cheque pk. The other two builders take only the
                                // cheque's highest return pk; for a cheque returned as records 40
                                // and 57, only 57 is used. The max query yields one row per
                                // cheque.
                                DataTable chequeTable = Public.DBManagement.MainAction.PublicSelect("select distinct chequePK from bargashtChequeCustomer where fpCode = " + Public.PublicVars.fpCode.ToString());
                                for (int index2 = 0; index2 < chequeTable.Rows.Count; ++index2)
                                {
                                    lastBargasht = Public.DBManagement.MainAction.PublicSelect("select max(bargashtChequeCustomer.pk) as maxPK from bargashtChequeCustomer where chequePK = " + chequeTable.Rows[index2]["chequePK"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                    Public.SodooreAsnad.BargashtChequeCustomerKharjShodeh(chequeTable.Rows[index2]["chequePk"].ToString(), tShenavar1.GetData(), Public.PublicVars.fpCode);
                                    if (lastBargasht.Rows.Count >= 1)
                                    {
                                        for(int index3 = 0; index3 < lastBargasht.Rows.Count; ++index3)
                                        {
                                            Public.SodooreAsnad.BargashtChequeCustomer(lastBargasht.Rows[index3]["maxPK"].ToString(), tShenavar1.GetData(), Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.BargashtChequeCustomerAvaleDore(lastBargasht.Rows[index3]["maxPK"].ToString(), tShenavar1.GetData(), Public.PublicVars.fpCode);
                                        }
                                    }
                                }
                                posted = true;
                            }
                            catch (Exception ex)
                            {
                                // The returns stay recorded, so the list is still cleared, but no
                                // success is told: the vouchers not rebuilt are missing until the
                                // next posting rebuilds them all.
                                MessageBox.Show(ex.Message);
                            }
                            // grid2 is refreshed and grid1 emptied even when the voucher rebuild
                            // failed, because the return records already exist.
                            this.grid2_Refresh();
                            this.grid1.Rows.Clear();
                            if (posted)
                                Public.Class1.SuccessMessage();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes every voucher header and body row of the given type in the current period.
        /// </summary>
        private void Delete(int type)
        {
            Public.DBManagement.MainAction.PublicIUD("delete from shheader where type = " + type.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
            Public.DBManagement.MainAction.PublicIUD("delete from shbody where type = " + type.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
        }

        /// <summary>
        /// Finds the customers who received this cheque through a pardakht linked in
        /// pardakhtChequeCustomer. For each one, it reads the customer's kol, moeen and tafsili1 to
        /// tafsili4 codes from contacts. It then deletes the type-34 body rows that carry exactly
        /// those codes in this period.
        /// </summary>
        private void DeleteKharjShodeh(long chequePK)
        {
            DataTable customers = Public.DBManagement.MainAction.PublicSelect("select distinct pardakht.customerPK from pardakhtChequeCustomer inner join pardakht on pardakhtChequeCustomer.pardakhtPK = pardakht.pk where pardakhtChequeCustomer.chequePK = " + chequePK.ToString() + " and pardakhtChequeCustomer.fpCode = "+Public.PublicVars.fpCode.ToString());
            int index = 0;
            while (index < customers.Rows.Count)
            {
                DataTable customerCodes = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + customers.Rows[index]["customerPK"]?.ToString() + " and fpCode = "+Public.PublicVars.fpCode.ToString());
                Public.DBManagement.MainAction.PublicIUD("delete from shbody where kol = " + customerCodes.Rows[0]["kol"]?.ToString() + " and moeen = " + customerCodes.Rows[0]["moeen"]?.ToString() + " and tafsili1 = " + customerCodes.Rows[0]["tafsili1"]?.ToString() + " and tafsili2 = " + customerCodes.Rows[0]["tafsili2"]?.ToString() + " and tafsili3 = " + customerCodes.Rows[0]["tafsili3"]?.ToString() + " and tafsili4 = " + customerCodes.Rows[0]["tafsili4"]?.ToString() + " and type = 34 and fpCode = "+Public.PublicVars.fpCode.ToString());
                ++index;
            }
        }

        /// <summary>
        /// Does the same deletion as DeleteKharjShodeh for one contact given by pk. Only an
        /// argument of type long reaches this overload; an int argument goes to Delete(int type).
        /// </summary>
        private void Delete(long customerPK)
        {
            DataTable dataTable = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + customerPK.ToString() + " and fpCode = "+Public.PublicVars.fpCode.ToString());
            Public.DBManagement.MainAction.PublicIUD("delete from shbody where kol = " + dataTable.Rows[0]["kol"]?.ToString() + " and moeen = " + dataTable.Rows[0]["moeen"]?.ToString() + " and tafsili1 = " + dataTable.Rows[0]["tafsili1"]?.ToString() + " and tafsili2 = " + dataTable.Rows[0]["tafsili2"]?.ToString() + " and tafsili3 = " + dataTable.Rows[0]["tafsili3"]?.ToString() + " and tafsili4 = " + dataTable.Rows[0]["tafsili4"]?.ToString() + " and type = 34 and fpCode = "+Public.PublicVars.fpCode.ToString());
        }

        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.calendar1.Focus();
        }

        /// <summary>
        /// Scans every grid1 row without stopping at a match. Only the cheque number is compared,
        /// so two different cheques sharing a number cannot both be listed.
        /// </summary>
        private void ChequeExist()
        {
            this.exist = false;
            for (int index = 0; index < this.grid1.Rows.Count; ++index)
            {
                if (this.grid1["checkNo", index].Value.ToString() == this.textBox1.Text.Trim())
                    this.exist = true;
            }
        }

        /// <summary>
        /// Enter in the date field moves focus to the cheque-number box, which matches the
        /// data-entry order.
        /// </summary>
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.textBox1.Focus();
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.White;
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox1.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Cancels the selected return. It checks the "bargashtchequecustomerDel" permission and
        /// asks for confirmation, showing the number, bank and amount. It then logs the action,
        /// deletes the type-34 voucher rows tied to this return's bccPK, puts the cheque back in
        /// state 1 whatever its prior state, and deletes the record. Every value is read from the
        /// current row before grid2_Refresh clears the grid.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccessIUD("bargashtchequecustomerDel"))
            {
                if (this.grid2.Rows.Count <= 0 || MessageBox.Show("آیا مطمئن هستید که می خواهید برگشت چک مشتری به شماره " + this.grid2["chequeNo1", this.grid2.CurrentCell.RowIndex].Value?.ToString() + " بانک " + this.grid2["bank1", this.grid2.CurrentCell.RowIndex].Value?.ToString() + " و به مبلغ " + this.grid2["price1", this.grid2.CurrentCell.RowIndex].Value?.ToString() + " لغو شود؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "لغو عملیات برگشت چک مشتری به شماره " + this.grid2["chequeNo1", this.grid2.CurrentCell.RowIndex].Value?.ToString() + " و بانک " + this.grid2["bank1", this.grid2.CurrentCell.RowIndex].Value?.ToString() + " و مبلغ " + this.grid2["price1", this.grid2.CurrentCell.RowIndex].Value?.ToString();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "bargashtChequeCustomer";
                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                Public.SodooreAsnad.Delete(Convert.ToInt64(this.grid2["bccPK", this.grid2.CurrentCell.RowIndex].Value), 34,Public.PublicVars.fpCode);
                Public.DBManagement.MainAction.PublicIUD("update cheque set state = 1 where pk = " + this.grid2["pk1", this.grid2.CurrentCell.RowIndex].Value?.ToString());
                Public.DBManagement.MainAction.PublicIUD("delete from bargashtChequeCustomer where pk = " + this.grid2["bccPK", this.grid2.CurrentCell.RowIndex].Value?.ToString());
                this.grid2_Refresh();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            this.textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            this.textBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Opens the cheque selection dialog modally. It passes the numbers already in grid1 and
        /// the states "2" and "5", which match GetCheque's state filter, together with this form's
        /// name, a date range and 1.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            ArrayList chequeNumbers = new ArrayList();
            int rowIndex = 0;
            while (rowIndex < this.grid1.Rows.Count)
            {
                chequeNumbers.Add(this.grid1["checkNo", rowIndex].Value);
                ++rowIndex;
            }
            ArrayList chequeStates = new ArrayList();
            chequeStates.Add("2");
            chequeStates.Add("5");
            new Public.ChequeSelect(chequeNumbers, chequeStates, "BargashtChequeCustomer", "1300/01/01", "1450/01/01", 1).ShowDialog();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Filters grid2 in place by hiding rows rather than removing them. A row stays visible
        /// when the trimmed text occurs in its number, raw price, due date or bank name. The match
        /// is case-sensitive.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // This test uses the untrimmed text. Text of only spaces trims to an empty string,
            // which every Contains call matches, so all rows stay visible then.
            if (this.textBox2.Text == string.Empty)
            {
                int rowIndex = 0;
                while (rowIndex < this.grid2.Rows.Count)
                {
                    this.grid2.Rows[rowIndex].Visible = true;
                    ++rowIndex;
                }
            }
            else
            {
                for (int rowIndex = 0; rowIndex < this.grid2.Rows.Count; ++rowIndex)
                {
                    // The price is matched against the raw Tag, so typing 250 finds a raw price of
                    // 1250000 even if thousands separators appear in the displayed value.
                    if (this.grid2["chequeNo1", rowIndex].Value.ToString().Contains(this.textBox2.Text.Trim()) || this.grid2["price1", rowIndex].Tag.ToString().Contains(this.textBox2.Text.Trim()) || (this.grid2["sarresidDate1", rowIndex].Value.ToString().Contains(this.textBox2.Text.Trim()) || this.grid2["bank1", rowIndex].Value.ToString().Contains(this.textBox2.Text.Trim())))
                        this.grid2.Rows[rowIndex].Visible = true;
                    else
                        this.grid2.Rows[rowIndex].Visible = false;
                }
            }
        }

        /// <summary>
        /// Double-click, Enter and the context-menu item all open the same cheque history. Each
        /// checks that grid2 has rows first.
        /// </summary>
        private void grid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.grid2.Rows.Count <= 0)
                return;
            this.viewCheque();
        }

        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || this.grid2.Rows.Count <= 0)
                return;
            this.viewCheque();
        }

        private void مشاهدهچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grid2.Rows.Count <= 0)
                return;
            this.viewCheque();
        }

        private void textBox2_Enter_1(object sender, EventArgs e)
        {
            this.textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave_1(object sender, EventArgs e)
        {
            this.textBox2.BackColor = Color.White;
        }

        /// <summary>
        /// On Delete, tShenavar1 releases the current row's deposit bank only when exactly one
        /// grid1 row uses it. A bank shared by other rows stays marked. A missing current cell or a
        /// null bankUS throws, and the empty catch swallows it.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            try
            {
                if (this.checkBankCount(Convert.ToInt64(this.grid1["bankUS", this.grid1.CurrentCell.RowIndex].Value)) != 1)
                    return;
                tShenavar1.UnSetManual(new List<string[]> { new string[] { "bank", this.grid1["bankUS", this.grid1.CurrentCell.RowIndex].Value.ToString() } });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. Among them are the form's Load, Activated
        /// and KeyDown handlers, and KeyPreview is switched on so the form-level shortcuts work.
        /// grid1 and grid2 disallow the user-add row, so every row comes from the code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BargashtChequeCustomer));
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new Label();
            this.calendar1 = new Calendar();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.checkNo = new DataGridViewTextBoxColumn();
            this.hesabNo = new DataGridViewTextBoxColumn();
            this.sarresid = new DataGridViewTextBoxColumn();
            this.bank = new DataGridViewTextBoxColumn();
            this.shobe = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.bankUS = new DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new Label();
            this.grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chequeNo1 = new DataGridViewTextBoxColumn();
            this.sarresidDate1 = new DataGridViewTextBoxColumn();
            this.bank1 = new DataGridViewTextBoxColumn();
            this.price1 = new DataGridViewTextBoxColumn();
            this.pk1 = new DataGridViewTextBoxColumn();
            this.bccPK = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.مشاهدهچکToolStripMenuItem = new ToolStripMenuItem();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.label7 = new Label();
            this.panel1 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripLabel();
            this.textBox2 = new ToolStripTextBox();
            this.tShenavar1 = new TShenavar();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize) this.grid1).BeginInit();
            ((ISupportInitialize) this.grid2).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label1.Location = new Point(73, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(163, 29);
            this.label1.TabIndex = 60;
            this.label1.Text = "شماره چک را وارد نمائید";
            this.textBox1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.textBox1.Location = new Point(35, 42);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(201, 36);
            this.textBox1.TabIndex = 1;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add((Control) this.buttonX4);
            this.groupPanel1.Controls.Add((Control) this.label1);
            this.groupPanel1.Controls.Add((Control) this.label11);
            this.groupPanel1.Controls.Add((Control) this.textBox1);
            this.groupPanel1.Controls.Add((Control) this.calendar1);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Location = new Point(3, 7);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(634, 121);
            this.groupPanel1.Style.BackColor = Color.White;
            this.groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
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
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 69;
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.buttonX4.Location = new Point(35, 81);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(201, 26);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX4.TabIndex = 75;
            this.buttonX4.Text = " (F5)   لیست چک ها";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label11.Location = new Point(485, 49);
            this.label11.Name = "label11";
            this.label11.Size = new Size(127, 29);
            this.label11.TabIndex = 62;
            this.label11.Text = "تاریخ برگشت چک";
            this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = Color.Transparent;
            this.calendar1.CausesValidation = false;
            this.calendar1.Location = new Point(318, 31);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new Size(161, 47);
            this.calendar1.TabIndex = 0;
            this.calendar1.KeyDown += new KeyEventHandler(this.calendar1_KeyDown);
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange((DataGridViewColumn) this.checkNo, (DataGridViewColumn) this.hesabNo, (DataGridViewColumn) this.sarresid, (DataGridViewColumn) this.bank, (DataGridViewColumn) this.shobe, (DataGridViewColumn) this.price, (DataGridViewColumn) this.description, (DataGridViewColumn) this.pk, (DataGridViewColumn) this.bankUS);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 178);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(232, 134);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(405, 500);
            this.grid1.TabIndex = 68;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.checkNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.checkNo.HeaderText = "شماره چک";
            this.checkNo.Name = "checkNo";
            this.checkNo.ReadOnly = true;
            this.checkNo.Width = 110;
            dataGridViewCellStyle6.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.hesabNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.hesabNo.HeaderText = "شماره حساب";
            this.hesabNo.Name = "hesabNo";
            this.hesabNo.ReadOnly = true;
            this.hesabNo.Width = 110;
            dataGridViewCellStyle7.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.sarresid.DefaultCellStyle = dataGridViewCellStyle7;
            this.sarresid.HeaderText = "سررسید";
            this.sarresid.Name = "sarresid";
            this.sarresid.ReadOnly = true;
            this.sarresid.Width = 90;
            dataGridViewCellStyle8.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.bank.DefaultCellStyle = dataGridViewCellStyle8;
            this.bank.HeaderText = "بانک";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            this.bank.Width = 115;
            dataGridViewCellStyle9.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.shobe.DefaultCellStyle = dataGridViewCellStyle9;
            this.shobe.HeaderText = "شعبه";
            this.shobe.Name = "shobe";
            this.shobe.ReadOnly = true;
            this.shobe.Width = 90;
            dataGridViewCellStyle10.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.price.DefaultCellStyle = dataGridViewCellStyle10;
            this.price.HeaderText = "مبلغ";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 110;
            dataGridViewCellStyle11.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.description.DefaultCellStyle = dataGridViewCellStyle11;
            this.description.HeaderText = "توضیحات";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.bankUS.HeaderText = "bankUS";
            this.bankUS.Name = "bankUS";
            this.bankUS.Visible = false;
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.buttonX1.Image = (Image) componentResourceManager.GetObject("buttonX1.Image");
            this.buttonX1.ImageFixedSize = new Size(22, 22);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(3, 640);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(188, 47);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "(F2)  ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label3.Location = new Point(825, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(192, 29);
            this.label3.TabIndex = 75;
            this.label3.Text = "لیست چکهای برگشت خورده";
            this.grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle12.BackColor = Color.WhiteSmoke;
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.grid2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = SystemColors.Control;
            dataGridViewCellStyle13.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            dataGridViewCellStyle13.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Columns.AddRange((DataGridViewColumn) this.chequeNo1, (DataGridViewColumn) this.sarresidDate1, (DataGridViewColumn) this.bank1, (DataGridViewColumn) this.price1, (DataGridViewColumn) this.pk1, (DataGridViewColumn) this.bccPK);
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Window;
            dataGridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 178);
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle14;
            this.grid2.EnableHeadersVisualStyles = false;
            this.grid2.GridColor = Color.FromArgb(208, 215, 229);
            this.grid2.Location = new Point(643, 82);
            this.grid2.Name = "grid2";
            this.grid2.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = SystemColors.Control;
            dataGridViewCellStyle15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            dataGridViewCellStyle15.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowHeadersWidth = 4;
            this.grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Size = new Size(374, 552);
            this.grid2.TabIndex = 3;
            this.grid2.KeyDown += new KeyEventHandler(this.grid2_KeyDown);
            this.grid2.MouseDoubleClick += new MouseEventHandler(this.grid2_MouseDoubleClick);
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = Color.White;
            dataGridViewCellStyle16.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.chequeNo1.DefaultCellStyle = dataGridViewCellStyle16;
            this.chequeNo1.HeaderText = "شماره چک";
            this.chequeNo1.Name = "chequeNo1";
            this.chequeNo1.ReadOnly = true;
            this.chequeNo1.Width = 80;
            dataGridViewCellStyle17.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.sarresidDate1.DefaultCellStyle = dataGridViewCellStyle17;
            this.sarresidDate1.HeaderText = "سررسید";
            this.sarresidDate1.Name = "sarresidDate1";
            this.sarresidDate1.ReadOnly = true;
            this.sarresidDate1.Width = 85;
            dataGridViewCellStyle18.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.bank1.DefaultCellStyle = dataGridViewCellStyle18;
            this.bank1.HeaderText = "بانک";
            this.bank1.Name = "bank1";
            this.bank1.ReadOnly = true;
            dataGridViewCellStyle19.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.price1.DefaultCellStyle = dataGridViewCellStyle19;
            this.price1.HeaderText = "مبلغ";
            this.price1.Name = "price1";
            this.price1.ReadOnly = true;
            this.pk1.HeaderText = "Column1";
            this.pk1.Name = "pk1";
            this.pk1.Visible = false;
            this.bccPK.HeaderText = "Column1";
            this.bccPK.Name = "bccPK";
            this.bccPK.Visible = false;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[4]
            {
                (ToolStripItem) this.toolStripSeparator1,
                (ToolStripItem) this.toolStripMenuItem2,
                (ToolStripItem) this.toolStripSeparator2,
                (ToolStripItem) this.مشاهدهچکToolStripMenuItem
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(165, 92);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(161, 6);
            this.toolStripMenuItem2.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripMenuItem2.Image = (Image) componentResourceManager.GetObject("toolStripMenuItem2.Image");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(164, 38);
            this.toolStripMenuItem2.Text = "لغو عملیات";
            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(161, 6);
            this.toolStripSeparator2.Visible = false;
            this.مشاهدهچکToolStripMenuItem.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.مشاهدهچکToolStripMenuItem.Image = (Image) componentResourceManager.GetObject("مشاهدهچکToolStripMenuItem.Image");
            this.مشاهدهچکToolStripMenuItem.Name = "مشاهدهچکToolStripMenuItem";
            this.مشاهدهچکToolStripMenuItem.Size = new Size(164, 38);
            this.مشاهدهچکToolStripMenuItem.Text = "مشاهده چک";
            this.مشاهدهچکToolStripMenuItem.Click += new EventHandler(this.مشاهدهچکToolStripMenuItem_Click);
            this.label5.BackColor = Color.Gainsboro;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(642, 649);
            this.label5.Name = "label5";
            this.label5.Size = new Size(131, 29);
            this.label5.TabIndex = 89;
            this.label5.Text = "0";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label6.Location = new Point(779, 649);
            this.label6.Name = "label6";
            this.label6.Size = new Size(67, 29);
            this.label6.TabIndex = 88;
            this.label6.Text = "جمع مبلغ";
            this.label4.BackColor = Color.Gainsboro;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(852, 648);
            this.label4.Name = "label4";
            this.label4.Size = new Size(78, 29);
            this.label4.TabIndex = 87;
            this.label4.Text = "0";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label7.Location = new Point(936, 648);
            this.label7.Name = "label7";
            this.label7.Size = new Size(48, 29);
            this.label7.TabIndex = 86;
            this.label7.Text = "تعداد";
            this.panel1.Controls.Add((Control) this.toolStrip1);
            this.panel1.Location = new Point(643, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(374, 40);
            this.panel1.TabIndex = 90;
            this.toolStrip1.BackgroundImage = (Image) componentResourceManager.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[4]
            {
                (ToolStripItem) this.toolStripButton3,
                (ToolStripItem) this.toolStripButton1,
                (ToolStripItem) this.toolStripButton2,
                (ToolStripItem) this.textBox2
            });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(374, 40);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image) componentResourceManager.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(102, 37);
            this.toolStripButton3.Text = "لغو عملیات";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 40);
            this.toolStripButton1.Visible = false;
            this.toolStripButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = (Image) componentResourceManager.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(77, 37);
            this.toolStripButton2.Text = "جستجو";
            this.textBox2.BackColor = Color.White;
            this.textBox2.BorderStyle = BorderStyle.FixedSingle;
            this.textBox2.Font = new Font("B Traffic", 9f, FontStyle.Bold);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(120, 40);
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter_1);
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave_1);
            this.textBox2.TextChanged += new EventHandler(this.textBox2_TextChanged);
            this.tShenavar1.Location = new Point(3, 134);
            this.tShenavar1.Name = "tShenavar1";
            this.tShenavar1.Size = new Size(223, 500);
            this.tShenavar1.TabIndex = 99;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 691);
            this.Controls.Add((Control) this.tShenavar1);
            this.Controls.Add((Control) this.panel1);
            this.Controls.Add((Control) this.label5);
            this.Controls.Add((Control) this.label6);
            this.Controls.Add((Control) this.label4);
            this.Controls.Add((Control) this.label7);
            this.Controls.Add((Control) this.grid2);
            this.Controls.Add((Control) this.groupPanel1);
            this.Controls.Add((Control) this.label3);
            this.Controls.Add((Control) this.grid1);
            this.Controls.Add((Control) this.buttonX1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "BargashtChequeCustomer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "برگشت چک مشتری";
            this.Activated += new EventHandler(this.VosooleCheque_Activated);
            this.Load += new EventHandler(this.VosooleCheque_Load);
            this.KeyDown += new KeyEventHandler(this.VosooleCheque_KeyDown);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((ISupportInitialize) this.grid1).EndInit();
            ((ISupportInitialize) this.grid2).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
