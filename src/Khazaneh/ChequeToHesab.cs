/*
 * Moves cheques from the cash box into a bank account and lists or reverses earlier deposits. The
 * user picks a target bank from `bank1` (filtered by the user's bank access), then a date, then
 * cheque numbers. Each cheque found in state 1 is queued in `grid1`. Submitting writes one
 * `chequeToHesab` row per queued cheque, logs it to `UsersHistory`, issues a document through
 * `SodooreAsnad` and sets the cheque to state 2. `grid2` shows every cheque in state 2 that has a
 * `chequeToHesab` row, with a total and a search box, and its undo action reverses all of these
 * steps. `combo2PK` must stay index-aligned with `comboBox2` items, and the static cheque lists
 * are consumed on `Activated`.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Khazaneh
{
    /// <summary>
    /// Form for depositing cheques: `grid1` holds the cheques queued for the chosen bank, `grid2`
    /// the cheques already deposited for the current `fpCode`.
    /// </summary>
    public class ChequeToHesab : Form
    {
        /// <summary>
        /// A `chequeToHesab` key to select in `grid2` on the next activation; 0 means none, and it
        /// is reset to 0 once handled.
        /// </summary>
        private long dPK;
        /// <summary>
        /// Result of the last `ChequeExist` call, read right after it by `GetCheque`.
        /// </summary>
        private bool exist = false;
        public static string chequePK;
        /// <summary>
        /// Static batch of picked cheque keys, paired by index with `chequesNumber`;
        /// `ChequeToHesab_Activated` loads and then empties both lists.
        /// </summary>
        public static ArrayList chequesPK;
        public static ArrayList chequesNumber;
        public static string chequeNumber;
        /// <summary>
        /// Bank keys from `bank1` in the same order as the names in `comboBox2`, so
        /// `comboBox2.SelectedIndex` indexes this array.
        /// </summary>
        private long[] combo2PK;
        /// <summary>
        /// Bank key last passed to `tShenavar1.SetManual`, so it can be unset when the selection
        /// changes; starts at 0 before any bank is chosen.
        /// </summary>
        private long oldBankPK = 0;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private TextBox textBox1;
        private Label label1;
        private Label label11;
        private ComboBox comboBox2;
        private Label label2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private Label label3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private ToolStripLabel toolStripButton2;
        private ToolStripTextBox textBox2;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label7;
        private ToolStripMenuItem مشاهدهچکToolStripMenuItem;
        private Label label8;
        private Label label9;
        private WindowsFormsControlLibrary1.TShenavar tShenavar1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private DataGridViewTextBoxColumn checkNo;
        private DataGridViewTextBoxColumn hesabNo;
        private DataGridViewTextBoxColumn sarresid;
        private DataGridViewTextBoxColumn bank;
        private DataGridViewTextBoxColumn shobe;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn chequeNo1;
        private DataGridViewTextBoxColumn sarresidDate1;
        private DataGridViewTextBoxColumn bank1;
        private DataGridViewTextBoxColumn price1;
        private DataGridViewTextBoxColumn pk1;
        private DataGridViewTextBoxColumn cthPK;
        private System.ComponentModel.IContainer components = null;

        public ChequeToHesab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form with a deposit record to highlight in `grid2` once the form is activated.
        /// </summary>
        public ChequeToHesab(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }

        /// <summary>
        /// Sets `exist` when any `grid1` row's cheque number equals the trimmed `textBox1` text.
        /// Duplicates are matched by number only, not by key.
        /// </summary>
        private void ChequeExist()
        {
            exist = false;
            for (int a = 0; a < grid1.Rows.Count; a++)
            {
                if (grid1["checkNo", a].Value.ToString() == textBox1.Text.Trim())
                {
                    exist = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds `grid2` in two steps: first the distinct keys of deposited cheques, then one
        /// detail query per key filling the matching row. `label5.Tag` holds the running total as a
        /// double, `label5` shows it formatted and `label4` shows the row count.
        /// </summary>
        private void grid2_Refresh()
        {
            grid2.Rows.Clear();
            label5.Tag = 0.0;
            DataTable chequeRows = new DataTable();
            DataTable depositedCheques = new DataTable();
            // Deposited means state 2 with a `chequeToHesab` row and a `Bank2` row, in the current
            // `fpCode`; `distinct` gives one key per cheque.
            depositedCheques = MainAction.PublicSelect("SELECT distinct Cheque.pk FROM Cheque INNER JOIN chequeToHesab on chequeTohesab.chequePK = cheque.pk inner join Bank2 ON Cheque.bank = Bank2.pk WHERE     (Cheque.state = 2) AND (Cheque.fpCode = " + PublicVars.fpCode.ToString() + ")");
            if (depositedCheques.Rows.Count < 1)
            {
                grid2.Rows.Clear();
                label5.Text = Class1.money(label5.Tag.ToString());
                label4.Text = grid2.Rows.Count.ToString();
            }
            else
            {
                // All rows are created up front, so row `a` of the grid matches row `a` of
                // `depositedCheques`.
                grid2.Rows.Add(depositedCheques.Rows.Count);
                for (int a = 0; a < depositedCheques.Rows.Count; a++)
                {
                    // Fetches the cheque's details together with the `chequeToHesab` key (`cthPK`)
                    // that undo and the `dPK` lookup rely on.
                    chequeRows = MainAction.PublicSelect("SELECT chequeToHesab.pk as cthPK, Cheque.pk AS chequePK, Cheque.pk, Cheque.number, Cheque.hesab, Cheque.sarresidDate, Cheque.bank, Cheque.shobe, Cheque.price, Cheque.state, Cheque.dahandeh, Cheque.girandeh, Cheque.source, Cheque.fpCode, Cheque.date, Cheque.sourcePK, Bank2.pk AS Expr1, Bank2.name, Bank2.fpCode AS Expr2, Bank2.name AS bankName FROM Cheque INNER JOIN chequeToHesab on chequeTohesab.chequePK = cheque.pk inner join Bank2 ON Cheque.bank = Bank2.pk WHERE  cheque.pk = " + depositedCheques.Rows[a]["pk"]?.ToString() + " and (Cheque.state = 2) AND (Cheque.fpCode = " + PublicVars.fpCode.ToString() + ")");
                    if (chequeRows.Rows.Count < 1)
                    {
                        grid2.Rows.Clear();
                    }
                    else
                    {
                        for (int i = 0; i < chequeRows.Rows.Count; i++)
                        {
                            grid2["chequeNo1", a].Value = chequeRows.Rows[i]["number"].ToString();
                            grid2["sarresidDate1", a].Value = chequeRows.Rows[i]["sarresidDate"].ToString();
                            grid2["bank1", a].Value = chequeRows.Rows[i]["bankName"].ToString();
                            // The raw price goes in the cell's `Tag` for searching; the `Value`
                            // holds the money-formatted text.
                            grid2["price1", a].Tag = chequeRows.Rows[i]["price"].ToString();
                            grid2["price1", a].Value = Class1.money(chequeRows.Rows[i]["price"].ToString());
                            // The raw price is added to the total; for example, prices 1000 and
                            // 2500 give `label5.Tag` 3500 and `label4` "2".
                            label5.Tag = Convert.ToDouble(label5.Tag) + Convert.ToDouble(chequeRows.Rows[i]["price"]);
                            grid2["pk1", a].Value = chequeRows.Rows[i]["chequePK"].ToString();
                            grid2["cthPK", a].Value = chequeRows.Rows[i]["cthPK"].ToString();
                        }
                    }
                }
                // The totals labels are updated here and, for an empty result, in the branch
                // above.
                label5.Text = Class1.money(label5.Tag.ToString());
                label4.Text = grid2.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Opens the history report for the current `grid2` row, passing its key and number as
        /// one-element lists through static fields, and disposes the dialog after it closes.
        /// </summary>
        private void viewCheque()
        {
            ArrayList chequePKs = new ArrayList();
            ArrayList chequeNumbers = new ArrayList();
            chequePKs.Add(grid2["pk1", grid2.CurrentCell.RowIndex].Value);
            chequeNumbers.Add(grid2["chequeNo1", grid2.CurrentCell.RowIndex].Value);
            Reports.khazaneh.ChequeHistory chequeHistory = new Reports.khazaneh.ChequeHistory();
            // The static lists are set before `ShowDialog`, so the report sees them when it opens.
            Reports.khazaneh.ChequeHistory.chequesPK = chequePKs;
            Reports.khazaneh.ChequeHistory.chequesNumber = chequeNumbers;
            chequeHistory.ShowDialog();
            chequeHistory.Dispose();
        }

        /// <summary>
        /// Looks up a cheque in state 1 for the current fpCode by number (and by the key in
        /// textBox1.Tag when it was picked in the list) and adds it to grid1 unless it is already
        /// listed. A single quote in the number is doubled, so the text stays
        /// one SQL literal.
        /// </summary>
        private void GetCheque(string number)
        {
            DataTable chequeRow = new DataTable();
            // When `textBox1.Tag` holds a key (set during a batch in `ChequeToHesab_Activated`),
            // the query also requires that key, so two cheques with the same number are told
            // apart.
            chequeRow = MainAction.PublicSelect("select * from cheque where number = '" + number?.Replace("'", "''") + "' and state = 1 and fpCode = " + PublicVars.fpCode.ToString() + (textBox1.Tag != null ? " and pk = " + Convert.ToInt64(textBox1.Tag).ToString() : string.Empty));
            if (chequeRow.Rows.Count < 1)
            {
                MessageBox.Show("چکی با این شماره یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox1.Text = string.Empty;
                textBox1.Focus();
            }
            else
            {
                // A cheque already in `grid1` is skipped silently, but the input box is still
                // cleared.
                ChequeExist();
                if (!exist)
                {
                    grid1.Rows.Add();
                    grid1["checkNo", grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["number"].ToString();
                    grid1["hesabNo", grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["hesab"].ToString();
                    grid1["sarresid", grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["sarresidDate"].ToString();
                    DataTable chequeBank = new DataTable();
                    // The cheque's `bank` column refers to `Bank2`, the issuing bank, not the
                    // target account in `bank1`.
                    chequeBank = MainAction.PublicSelect("select * from bank2 where pk = " + chequeRow.Rows[0]["bank"].ToString());
                    grid1["bank", grid1.Rows.Count - 1].Value = chequeBank.Rows[0]["name"].ToString();
                    grid1["shobe", grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["shobe"].ToString();
                    grid1["description", grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["description"].ToString();
                    // As in `grid2`, the raw price is kept in `Tag` and the formatted price in
                    // `Value`.
                    grid1["price", grid1.Rows.Count - 1].Tag = chequeRow.Rows[0]["price"].ToString();
                    grid1["price", grid1.Rows.Count - 1].Value = Class1.money(chequeRow.Rows[0]["price"].ToString());
                    grid1["pk", grid1.Rows.Count - 1].Value = chequeRow.Rows[0]["pk"].ToString();
                    if (grid1.Rows.Count > 0)
                    {
                        // Moves the current cell to the new row, so it scrolls into view.
                        grid1.CurrentCell = grid1[2, grid1.Rows.Count - 1];
                    }
                }
                // Clears and refocuses the box after both outcomes, ready for the next number.
                textBox1.Text = string.Empty;
                textBox1.Focus();
            }
        }

        private void CountTotalSubmitedCheques()
        {
            label8.Text = grid1.Rows.Count.ToString();
        }

        /// <summary>
        /// Return looks up the trimmed number; an empty box is ignored.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBox1.Text == string.Empty)
                {
                }
                else
                {
                    GetCheque(textBox1.Text.Trim());
                }
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Applies the grid templates, adds the fiscal period and user name to the title, sets the
        /// `tShenavar1` layout from the lock state, then loads banks and deposited cheques. Errors
        /// from the loading steps are shown in a message box.
        /// </summary>
        private void ChequeToHesab_Load(object sender, EventArgs e)
        {
            Class1 class2 = new Class1();
            class2.GridTemplate(grid1, "public");
            class2.GridTemplate(grid2, "public");
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // Without a lock `tShenavar1` is shown; with a lock but no level-2 access it is hidden
            // and `grid1` widens over its space.
            if (!PublicVars.hasLock)
            {
                tShenavar1.Visible = true;
            }
            else if (!Class1.DetermineLockLevel(2))
            {
                tShenavar1.Visible = false;
                grid1.Width = 634;
                grid1.Left = 3;
            }
            try
            {
                Class1.SetLanguageToPersian();
                tShenavar1.UnSelectItems();
                grid2.ContextMenuStrip = contextMenuStrip1;
                // Banks load first; if none are found `combo2_Refresh` closes the form.
                combo2_Refresh();
                grid2_Refresh();
                comboBox2.Focus();
                comboBox2.Select();
                if (comboBox2.Items.Count >= 1)
                {
                    // Opens the bank list, because choosing a bank is the first step of the key
                    // flow.
                    comboBox2.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on every activation, so it also picks up cheques chosen in dialogs opened from this
        /// form.
        /// </summary>
        private void ChequeToHesab_Activated(object sender, EventArgs e)
        {
            if (dPK != 0L)
            {
                for (int a = 0; a < grid2.Rows.Count; a++)
                {
                    if (Convert.ToInt64(grid2["cthPK", a].Value) == dPK)
                    {
                        // Selects the row whose `cthPK` equals `dPK`; column 1 is the due date
                        // column.
                        grid2.CurrentCell = grid2[1, a];
                        dPK = 0L;
                        break;
                    }
                }
                // Cleared even when no row matched, so later activations do not search again.
                dPK = 0L;
            }
            // Each picked cheque goes through the same path as typed input; its key is placed in
            // `textBox1.Tag` so `GetCheque` looks up exactly that cheque.
            if (chequesPK != null && chequesPK.Count != 0)
            {
                for (int i = 0; i < chequesPK.Count; i++)
                {
                    textBox1.Tag = chequesPK[i];
                    textBox1.Text = chequesNumber[i].ToString();
                    GetCheque(chequesNumber[i].ToString());
                }
                // `Tag` is reset so later typed numbers are not tied to a key, and the lists are
                // emptied so the batch is not added again.
                textBox1.Tag = null;
                chequesPK.Clear();
                chequesNumber.Clear();
            }
        }

        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Focus();
            }
        }

        /// <summary>
        /// Fills `comboBox2` from `bank1` for the current `fpCode`, ordered by name. The list is
        /// limited to the banks the user may access unless the default-access check passes.
        /// </summary>
        private void combo2_Refresh()
        {
            string bankFilter = string.Empty;
            if (Class1.UserHasBankAccess_NobodyHasAccessDefault())
            {
            }
            else
            {
                ArrayList allowedBanks = new ArrayList();
                allowedBanks = Class1.UserHasBankAccess_BankList(Convert.ToInt64(PublicVars.userPK));
                // An empty list gives a condition that matches no bank.
                if (allowedBanks.Count == 0)
                {
                    // An empty access list gives a condition that matches no bank, which then
                    // leads to the no-bank message and `Close`.
                    bankFilter = " and 1 = 0";
                }
                else if (allowedBanks.Count == 1)
                {
                    bankFilter = " and pk = " + allowedBanks[0]?.ToString();
                }
                else
                {
                    // Builds an OR list; for example, keys 3 and 7 give " and ( pk = 3 or pk =
                    // 7)".
                    bankFilter = " and (";
                    for (int a = 0; a < allowedBanks.Count; a++)
                    {
                        if (a == 0)
                        {
                            bankFilter = bankFilter + " pk = " + allowedBanks[a]?.ToString();
                        }
                        else
                        {
                            bankFilter = bankFilter + " or pk = " + allowedBanks[a]?.ToString();
                        }
                    }
                    bankFilter += ")";
                }
            }
            comboBox2.Items.Clear();
            DataTable banks = new DataTable();
            banks = MainAction.PublicSelect("select * from bank1 where fpCode = " + PublicVars.fpCode.ToString() + " " + bankFilter + " order by name");
            if (banks.Rows.Count < 1)
            {
                MessageBox.Show("کاربر گرامی ، هیچ بانکی تعریف نشده است ، لطفا ابتدا آنها را تعریف کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // With no bank to deposit into, the form shows a message and closes.
                Close();
            }
            else
            {
                // Filled in the same loop as the combo items, so both share the same order.
                combo2PK = new long[banks.Rows.Count];
                for (int i = 0; i < banks.Rows.Count; i++)
                {
                    comboBox2.Items.Add(banks.Rows[i]["name"].ToString());
                    combo2PK[i] = Convert.ToInt64(banks.Rows[i]["pk"]);
                }
            }
        }

        /// <summary>
        /// `KeyPreview` is set, so the form sees keys before the focused control. Global hot keys
        /// are passed on first; then F2 submits, F5 opens the cheque list and Escape closes the
        /// form.
        /// </summary>
        private void ChequeToHesab_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F5)
            {
                buttonX4.PerformClick();
            }
        }

        /// <summary>
        /// Opening the dropdown on focus lets the user choose a bank straight from the keyboard.
        /// </summary>
        private void comboBox2_Enter(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.Yellow;
            comboBox2.DroppedDown = true;
        }

        private void comboBox2_Leave(object sender, EventArgs e)
        {
            comboBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Return moves from bank to date; `calendar1_KeyDown` then moves from date to the cheque
        /// number box.
        /// </summary>
        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar1.Focus();
            }
        }

        /// <summary>
        /// Deposits every cheque in `grid1` into the selected bank on the chosen date. It checks,
        /// in order: the unlocked-version limit, insert access, a date is given, the date is in the
        /// fiscal period, a bank is selected and at least one cheque is listed. If the date falls
        /// outside the fiscal period, nothing further happens.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Without a lock, once the fiscal period already holds 16 or more deposit records, the
            // `ExamVersion` dialog is shown instead of saving.
            if (!PublicVars.hasLock)
            {
                DataTable dataTable = new DataTable();
                dataTable = MainAction.PublicSelect("select count(pk) as co from ChequeToHesab where fpCode = " + PublicVars.fpCode.ToString());
                if (dataTable.Rows.Count >= 1 && Convert.ToInt64(dataTable.Rows[0]["co"]) >= 16L)
                {
                    ExamVersion examVersion = new ExamVersion();
                    examVersion.ShowDialog();
                    return;
                }
            }
            if (Class1.HasAccessIUD("chequeToHesabnew"))
            {
                if (calendar1.GetDate() == string.Empty)
                {
                    MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Class1.IsDateInFPRange(calendar1.GetDate(), PublicVars.fpCode))
                {
                    int a = 0;
                    try
                    {
                        if (comboBox2.SelectedIndex == -1)
                        {
                            MessageBox.Show("کاربر گرامی لطفا بانک را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            comboBox2.Focus();
                            return;
                        }
                        if (grid1.Rows.Count < 1)
                        {
                            MessageBox.Show("هیچ چکی وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            textBox1.Focus();
                            return;
                        }
                        if (calendar1.GetDate() == string.Empty)
                        {
                            MessageBox.Show("لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            calendar1.Focus();
                            return;
                        }
                        // `a` is declared outside the loop so the catch block knows how many rows
                        // were fully processed.
                        for (a = 0; a < grid1.Rows.Count; a++)
                        {
                            MainDB.chequeToHesab.Reset();
                            // The bank is the same for every row, because `comboBox2` is disabled
                            // while `grid1` has rows.
                            MainDB.chequeToHesab.chequeToHesab_bank = combo2PK[comboBox2.SelectedIndex];
                            MainDB.chequeToHesab.chequeToHesab_chequePK = Convert.ToInt64(grid1["pk", a].Value);
                            // The stored date is the chosen day plus the current clock time; the
                            // time is also stored on its own.
                            MainDB.chequeToHesab.chequeToHesab_date = calendar1.GetDate() + " " + Class1.GetCurrentTime();
                            MainDB.chequeToHesab.chequeToHesab_time = Class1.GetCurrentTime();
                            MainDB.chequeToHesab.chequeToHesab_fpCode = PublicVars.fpCode;
                            MainDB.chequeToHesab.chequeToHesab_shenavar = Class1.MakeShenavarToString(tShenavar1.GetData());
                            MainDB.chequeToHesab.Insert(PublicVars.publicConString);
                            MainDB.UsersHistory.Reset();
                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                            MainDB.UsersHistory.UsersHistory_description = "گذاشتن چک به شماره  " + grid1["checkNo", a].Value?.ToString() + " و شماره حساب " + grid1["hesabNo", a].Value?.ToString() + " و بانک " + grid1["bank", a].Value?.ToString() + " و سررسید " + grid1["sarresid", a].Value?.ToString() + " و مبلغ " + grid1["price", a].Value?.ToString() + " به حساب بانک " + comboBox2.SelectedItem?.ToString();
                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            MainDB.UsersHistory.UsersHistory_source = "chequeToHesab";
                            MainDB.UsersHistory.Insert(PublicVars.publicConString);
                            DataTable dataTable = new DataTable();
                            // The new record's key is not read back from `Insert` here, so it is
                            // found again by cheque, same-day time range, bank and `fpCode`,
                            // taking the first match.
                            dataTable = MainAction.PublicSelect("select * from chequeToHesab where chequePK = " + Convert.ToInt64(grid1["pk", a].Value).ToString() + " and date >= '" + calendar1.GetDate() + " 00:00:01' and date <= '" + calendar1.GetDate() + " 23:59:59' and bank = " + combo2PK[comboBox2.SelectedIndex].ToString() + " and fpcode = " + PublicVars.fpCode.ToString());
                            // The document is issued against the new deposit record's key, with
                            // the `tShenavar1` data.
                            SodooreAsnad.ChequeToHesab(dataTable.Rows[0]["pk"].ToString(), tShenavar1.GetData(), PublicVars.fpCode);
                            // The cheque moves from state 1 to state 2, which removes it from
                            // `GetCheque` results and adds it to `grid2`.
                            MainAction.PublicIUD("update cheque set state = 2 where pk = " + grid1["pk", a].Value?.ToString());
                        }
                        // `grid2` is refreshed before `grid1` is cleared, and only when every row
                        // succeeded.
                        grid2_Refresh();
                        grid1.Rows.Clear();
                        Class1.SuccessMessage();
                    }
                    catch (Exception ex)
                    {
                        // Removes the rows already processed, so only the failed row and the rows
                        // after it stay queued. For example, with 5 rows and a failure at `a` = 2,
                        // rows 1 and 0 are removed and the original rows 2 to 4 remain.
                        for (int i = Math.Min(a, grid1.Rows.Count) - 1; i >= 0; i--)
                        {
                            grid1.Rows.RemoveAt(i);
                        }
                        grid2_Refresh();
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The context menu's undo item reuses the toolbar button's handler.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            toolStripButton3.PerformClick();
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (textBox2.Text == string.Empty)
            {
                for (int a = 0; a < grid2.Rows.Count; a++)
                {
                    grid2.Rows[a].Visible = true;
                }
                return;
            }
            for (int n = 0; n < grid2.Rows.Count; n++)
            {
                grid2.Rows[n].Visible = true;
            }
            for (int rowIndex = 0; rowIndex < grid2.Rows.Count; rowIndex++)
            {
                if (!(grid2["chequeNo1", rowIndex].Value.ToString().Contains(textBox2.Text.Trim()) || grid2["price1", rowIndex].Value.ToString().Contains(textBox2.Text.Trim()) || grid2["sarresidDate1", rowIndex].Value.ToString().Contains(textBox2.Text.Trim()) || grid2["bank1", rowIndex].Value.ToString().Contains(textBox2.Text.Trim())))
                {
                    grid2.Rows[rowIndex].Visible = false;
                }
            }
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Opens the cheque picker filtered to state 1, passing the numbers already in `grid1`.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            ArrayList chequeNumbers = new ArrayList();
            for (int a = 0; a < grid1.Rows.Count; a++)
            {
                chequeNumbers.Add(grid1["checkNo", a].Value);
            }
            ArrayList chequeStates = new ArrayList();
            chequeStates.Add("1");
            ChequeSelect chequeSelect = new ChequeSelect(chequeNumbers, chequeStates, "ChequeToHesab", "1300/01/01", "1450/01/01", 1);
            chequeSelect.ShowDialog();
        }

        /// <summary>
        /// Reverses the deposit on the current `grid2` row after access and confirmation: it logs
        /// the undo, removes the deposit's document entries, puts the cheque back to state 1,
        /// deletes the `chequeToHesab` row and refreshes `grid2`.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccessIUD("chequeToHesabDel"))
            {
                if (grid2.Rows.Count > 0 && MessageBox.Show("آیا مطمئن هستید که می خواهید چک گذاشته شده به حساب " + grid2["chequeNo1", grid2.CurrentCell.RowIndex].Value?.ToString() + " بانک " + grid2["bank1", grid2.CurrentCell.RowIndex].Value?.ToString() + " و به مبلغ " + grid2["price1", grid2.CurrentCell.RowIndex].Value?.ToString() + " لغو شود و چک به صندوق برگشت داده شود؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    MainDB.UsersHistory.Reset();
                    MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    MainDB.UsersHistory.UsersHistory_description = "لغو عملیات گذاشتن چک به حساب به شماره " + grid2["chequeNo1", grid2.CurrentCell.RowIndex].Value?.ToString() + " و بانک " + grid2["bank1", grid2.CurrentCell.RowIndex].Value?.ToString() + " و مبلغ " + grid2["price1", grid2.CurrentCell.RowIndex].Value?.ToString();
                    MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    MainDB.UsersHistory.UsersHistory_source = "chequeToHesab";
                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                    // Both document calls use the row's `cthPK`, and they run before that record
                    // is deleted.
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(grid2["cthPK", grid2.CurrentCell.RowIndex].Value), 26, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(grid2["cthPK", grid2.CurrentCell.RowIndex].Value), 26, PublicVars.fpCode);
                    MainAction.PublicIUD("update cheque set state = 1 where pk = " + grid2["pk1", grid2.CurrentCell.RowIndex].Value?.ToString());
                    MainAction.PublicIUD("delete from chequeToHesab where pk = " + grid2["cthPK", grid2.CurrentCell.RowIndex].Value?.ToString());
                    grid2_Refresh();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shows only the `grid2` rows whose number, raw price, due date or bank name contains the
        /// trimmed search text; empty text shows every row.
        /// </summary>
        private void textBox2_TextChanged_1(object sender, EventArgs e)
        {
            if (textBox2.Text == string.Empty)
            {
                for (int a = 0; a < grid2.Rows.Count; a++)
                {
                    grid2.Rows[a].Visible = true;
                }
                return;
            }
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                // The price is matched against the raw `Tag`, not the formatted `Value`; for
                // example, "500" matches a price of 2500000.
                if (grid2["chequeNo1", i].Value.ToString().Contains(textBox2.Text.Trim()) || grid2["price1", i].Tag.ToString().Contains(textBox2.Text.Trim()) || grid2["sarresidDate1", i].Value.ToString().Contains(textBox2.Text.Trim()) || grid2["bank1", i].Value.ToString().Contains(textBox2.Text.Trim()))
                {
                    grid2.Rows[i].Visible = true;
                }
                else
                {
                    grid2.Rows[i].Visible = false;
                }
            }
        }

        private void مشاهدهچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid2.Rows.Count > 0)
            {
                viewCheque();
            }
        }

        /// <summary>
        /// A double click, the Return key or the context menu item opens the report, and only when
        /// `grid2` has rows.
        /// </summary>
        private void grid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grid2.Rows.Count > 0)
            {
                viewCheque();
            }
        }

        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && grid2.Rows.Count > 0)
            {
                viewCheque();
            }
        }

        /// <summary>
        /// Updates the queued count in `label8` and locks the bank choice while any cheque is
        /// queued; `RowsAdded` does the same.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            CountTotalSubmitedCheques();
            if (grid1.Rows.Count > 0)
            {
                comboBox2.Enabled = false;
            }
            else
            {
                comboBox2.Enabled = true;
            }
        }

        private void grid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            CountTotalSubmitedCheques();
            if (grid1.Rows.Count > 0)
            {
                comboBox2.Enabled = false;
            }
            else
            {
                comboBox2.Enabled = true;
            }
        }

        private void tShenavar1_Load(object sender, EventArgs e)
        {
        }

        private void textBox2_Enter_1(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave_1(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Keeps `tShenavar1` in step with the chosen bank by unsetting the previous ("bank", key)
        /// pair and setting the new one. Any exception, for example with no selection, is ignored.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string[] value = new string[2]
                {
                    "bank",
                    oldBankPK.ToString()
                };
                System.Collections.Generic.List<string[]> oldBankItems = new System.Collections.Generic.List<string[]>();
                oldBankItems.Add(value);
                tShenavar1.UnSetManual(oldBankItems);
                // Saved before `SetManual`, so the next change can unset this bank.
                oldBankPK = combo2PK[comboBox2.SelectedIndex];
                string[] value2 = new string[2]
                {
                    "bank",
                    combo2PK[comboBox2.SelectedIndex].ToString()
                };
                System.Collections.Generic.List<string[]> newBankItems = new System.Collections.Generic.List<string[]>();
                newBankItems.Add(value2);
                tShenavar1.SetManual(newBankItems);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns `contextMenuStrip1`, then the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and grid columns and wires their events. The hidden `pk`, `pk1` and
        /// `cthPK` columns carry database keys that the handlers read by column name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ChequeToHesab));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            textBox1 = new TextBox();
            label1 = new Label();
            label11 = new Label();
            comboBox2 = new ComboBox();
            label2 = new Label();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            buttonX4 = new DevComponents.DotNetBar.ButtonX();
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            label3 = new Label();
            contextMenuStrip1 = new ContextMenuStrip(components);
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripMenuItem2 = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            مشاهدهچکToolStripMenuItem = new ToolStripMenuItem();
            panel1 = new Panel();
            toolStrip1 = new ToolStrip();
            toolStripButton3 = new ToolStripButton();
            toolStripButton1 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripLabel();
            textBox2 = new ToolStripTextBox();
            label5 = new Label();
            label6 = new Label();
            label4 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            tShenavar1 = new WindowsFormsControlLibrary1.TShenavar();
            checkNo = new DataGridViewTextBoxColumn();
            hesabNo = new DataGridViewTextBoxColumn();
            sarresid = new DataGridViewTextBoxColumn();
            bank = new DataGridViewTextBoxColumn();
            shobe = new DataGridViewTextBoxColumn();
            price = new DataGridViewTextBoxColumn();
            description = new DataGridViewTextBoxColumn();
            pk = new DataGridViewTextBoxColumn();
            chequeNo1 = new DataGridViewTextBoxColumn();
            sarresidDate1 = new DataGridViewTextBoxColumn();
            bank1 = new DataGridViewTextBoxColumn();
            price1 = new DataGridViewTextBoxColumn();
            pk1 = new DataGridViewTextBoxColumn();
            cthPK = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid2).BeginInit();
            contextMenuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle.BackColor = Color.WhiteSmoke;
            grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(checkNo, hesabNo, sarresid, bank, shobe, price, description, pk);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle3;
            grid1.EnableHeadersVisualStyles = false;
            grid1.GridColor = Color.FromArgb(169, 181, 229);
            grid1.Location = new Point(231, 127);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grid1.RowHeadersVisible = false;
            grid1.RowHeadersWidth = 4;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(407, 484);
            grid1.TabIndex = 4;
            grid1.RowsAdded += grid1_RowsAdded;
            grid1.RowsRemoved += grid1_RowsRemoved;
            textBox1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            textBox1.Location = new Point(23, 38);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(201, 36);
            textBox1.TabIndex = 2;
            textBox1.Enter += textBox1_Enter;
            textBox1.KeyDown += textBox1_KeyDown;
            textBox1.Leave += textBox1_Leave;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(61, 6);
            label1.Name = "label1";
            label1.Size = new Size(163, 29);
            label1.TabIndex = 60;
            label1.Text = "شماره چک را وارد نمائید";
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label11.Location = new Point(427, 71);
            label11.Name = "label11";
            label11.Size = new Size(188, 29);
            label11.TabIndex = 62;
            label11.Text = "تاریخ گذاشتن چک به حساب";
            comboBox2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new Point(263, 13);
            comboBox2.Name = "comboBox2";
            comboBox2.RightToLeft = RightToLeft.Yes;
            comboBox2.Size = new Size(282, 32);
            comboBox2.TabIndex = 0;
            comboBox2.SelectedIndexChanged += comboBox2_SelectedIndexChanged;
            comboBox2.Enter += comboBox2_Enter;
            comboBox2.KeyDown += comboBox2_KeyDown;
            comboBox2.Leave += comboBox2_Leave;
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label2.Location = new Point(551, 18);
            label2.Name = "label2";
            label2.Size = new Size(64, 29);
            label2.TabIndex = 65;
            label2.Text = "نام بانک";
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(buttonX4);
            groupPanel1.Controls.Add(comboBox2);
            groupPanel1.Controls.Add(label2);
            groupPanel1.Controls.Add(label1);
            groupPanel1.Controls.Add(label11);
            groupPanel1.Controls.Add(textBox1);
            groupPanel1.Controls.Add(calendar1);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Location = new Point(2, 5);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(636, 116);
            groupPanel1.Style.BackColor = Color.White;
            groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 66;
            buttonX4.AccessibleRole = AccessibleRole.PushButton;
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX4.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX4.Location = new Point(23, 80);
            buttonX4.Name = "buttonX4";
            buttonX4.Size = new Size(201, 26);
            buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX4.TabIndex = 76;
            buttonX4.Text = " (F5)   لیست چک ها";
            buttonX4.Click += buttonX4_Click;
            calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar1.BackColor = Color.Transparent;
            calendar1.CausesValidation = false;
            calendar1.Location = new Point(263, 53);
            calendar1.Name = "calendar1";
            calendar1.Size = new Size(158, 47);
            calendar1.TabIndex = 1;
            calendar1.KeyDown += calendar1_KeyDown;
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX1.Image = (Image)componentResourceManager.GetObject("buttonX1.Image");
            buttonX1.ImageFixedSize = new Size(22, 22);
            buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX1.ImageTextSpacing = 10;
            buttonX1.Location = new Point(2, 649);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(188, 47);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 3;
            buttonX1.Text = "(F2)  ثبت";
            buttonX1.Tooltip = "F2";
            buttonX1.Click += buttonX1_Click;
            grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = Color.WhiteSmoke;
            grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            grid2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid2.Columns.AddRange(chequeNo1, sarresidDate1, bank1, price1, pk1, cthPK);
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            grid2.DefaultCellStyle = dataGridViewCellStyle7;
            grid2.EnableHeadersVisualStyles = false;
            grid2.GridColor = Color.FromArgb(169, 181, 229);
            grid2.Location = new Point(644, 78);
            grid2.Name = "grid2";
            grid2.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            grid2.RowHeadersVisible = false;
            grid2.RowHeadersWidth = 4;
            grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid2.Size = new Size(374, 565);
            grid2.TabIndex = 67;
            grid2.KeyDown += grid2_KeyDown;
            grid2.MouseDoubleClick += grid2_MouseDoubleClick;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label3.Location = new Point(741, 5);
            label3.Name = "label3";
            label3.Size = new Size(277, 29);
            label3.TabIndex = 69;
            label3.Text = "لیست چکهایی که قبلا به حساب گذاشته ایم";
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripSeparator1, toolStripMenuItem2, toolStripSeparator2, مشاهدهچکToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(165, 92);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(161, 6);
            toolStripMenuItem2.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripMenuItem2.Image = (Image)componentResourceManager.GetObject("toolStripMenuItem2.Image");
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(164, 38);
            toolStripMenuItem2.Text = "لغو عملیات";
            toolStripMenuItem2.Click += toolStripMenuItem2_Click;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(161, 6);
            مشاهدهچکToolStripMenuItem.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            مشاهدهچکToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("مشاهدهچکToolStripMenuItem.Image");
            مشاهدهچکToolStripMenuItem.Name = "مشاهدهچکToolStripMenuItem";
            مشاهدهچکToolStripMenuItem.Size = new Size(164, 38);
            مشاهدهچکToolStripMenuItem.Text = "مشاهده چک";
            مشاهدهچکToolStripMenuItem.Click += مشاهدهچکToolStripMenuItem_Click;
            panel1.Controls.Add(toolStrip1);
            panel1.Location = new Point(644, 37);
            panel1.Name = "panel1";
            panel1.Size = new Size(374, 40);
            panel1.TabIndex = 82;
            toolStrip1.BackgroundImage = (Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton3, toolStripButton1, toolStripButton2, textBox2 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(374, 40);
            toolStrip1.TabIndex = 46;
            toolStrip1.Text = "toolStrip1";
            toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = Color.Black;
            toolStripButton3.Image = (Image)componentResourceManager.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(102, 37);
            toolStripButton3.Text = "لغو عملیات";
            toolStripButton3.Click += toolStripButton3_Click;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(6, 40);
            toolStripButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton2.ForeColor = Color.Black;
            toolStripButton2.Image = (Image)componentResourceManager.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(77, 37);
            toolStripButton2.Text = "جستجو";
            textBox2.BackColor = Color.White;
            textBox2.BorderStyle = BorderStyle.FixedSingle;
            textBox2.Font = new Font("B Traffic", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(120, 40);
            textBox2.Enter += textBox2_Enter_1;
            textBox2.Leave += textBox2_Leave_1;
            textBox2.TextChanged += textBox2_TextChanged_1;
            label5.BackColor = Color.Gainsboro;
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label5.ForeColor = Color.Black;
            label5.Location = new Point(644, 660);
            label5.Name = "label5";
            label5.Size = new Size(131, 29);
            label5.TabIndex = 93;
            label5.Text = "0";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label6.Location = new Point(781, 660);
            label6.Name = "label6";
            label6.Size = new Size(67, 29);
            label6.TabIndex = 92;
            label6.Text = "جمع مبلغ";
            label4.BackColor = Color.Gainsboro;
            label4.BorderStyle = BorderStyle.FixedSingle;
            label4.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label4.ForeColor = Color.Black;
            label4.Location = new Point(854, 659);
            label4.Name = "label4";
            label4.Size = new Size(78, 29);
            label4.TabIndex = 91;
            label4.Text = "0";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label7.Location = new Point(938, 659);
            label7.Name = "label7";
            label7.Size = new Size(78, 29);
            label7.TabIndex = 90;
            label7.Text = "تعداد چکها";
            label8.BackColor = Color.Gainsboro;
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label8.ForeColor = Color.Black;
            label8.Location = new Point(506, 614);
            label8.Name = "label8";
            label8.Size = new Size(78, 29);
            label8.TabIndex = 95;
            label8.Text = "0";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            label9.Location = new Point(590, 614);
            label9.Name = "label9";
            label9.Size = new Size(48, 29);
            label9.TabIndex = 94;
            label9.Text = "تعداد";
            tShenavar1.Location = new Point(2, 127);
            tShenavar1.Name = "tShenavar1";
            tShenavar1.Size = new Size(223, 484);
            tShenavar1.TabIndex = 96;
            tShenavar1.Load += tShenavar1_Load;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = Color.White;
            dataGridViewCellStyle9.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            checkNo.DefaultCellStyle = dataGridViewCellStyle9;
            checkNo.HeaderText = "شماره چک";
            checkNo.Name = "checkNo";
            checkNo.ReadOnly = true;
            dataGridViewCellStyle10.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            hesabNo.DefaultCellStyle = dataGridViewCellStyle10;
            hesabNo.HeaderText = "شماره حساب";
            hesabNo.Name = "hesabNo";
            hesabNo.ReadOnly = true;
            dataGridViewCellStyle11.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            sarresid.DefaultCellStyle = dataGridViewCellStyle11;
            sarresid.HeaderText = "سررسید";
            sarresid.Name = "sarresid";
            sarresid.ReadOnly = true;
            sarresid.Width = 85;
            dataGridViewCellStyle12.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            bank.DefaultCellStyle = dataGridViewCellStyle12;
            bank.HeaderText = "بانک";
            bank.Name = "bank";
            bank.ReadOnly = true;
            bank.Width = 120;
            dataGridViewCellStyle13.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            shobe.DefaultCellStyle = dataGridViewCellStyle13;
            shobe.HeaderText = "شعبه";
            shobe.Name = "shobe";
            shobe.ReadOnly = true;
            dataGridViewCellStyle14.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            price.DefaultCellStyle = dataGridViewCellStyle14;
            price.HeaderText = "مبلغ";
            price.Name = "price";
            price.ReadOnly = true;
            price.Width = 115;
            dataGridViewCellStyle15.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            description.DefaultCellStyle = dataGridViewCellStyle15;
            description.HeaderText = "توضیحات";
            description.Name = "description";
            description.ReadOnly = true;
            pk.HeaderText = "pk";
            pk.Name = "pk";
            pk.Visible = false;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = Color.White;
            dataGridViewCellStyle16.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            chequeNo1.DefaultCellStyle = dataGridViewCellStyle16;
            chequeNo1.HeaderText = "شماره چک";
            chequeNo1.Name = "chequeNo1";
            chequeNo1.ReadOnly = true;
            chequeNo1.Width = 80;
            dataGridViewCellStyle17.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            sarresidDate1.DefaultCellStyle = dataGridViewCellStyle17;
            sarresidDate1.HeaderText = "سررسید";
            sarresidDate1.Name = "sarresidDate1";
            sarresidDate1.ReadOnly = true;
            sarresidDate1.Width = 85;
            dataGridViewCellStyle18.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            bank1.DefaultCellStyle = dataGridViewCellStyle18;
            bank1.HeaderText = "بانک";
            bank1.Name = "bank1";
            bank1.ReadOnly = true;
            dataGridViewCellStyle19.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            price1.DefaultCellStyle = dataGridViewCellStyle19;
            price1.HeaderText = "مبلغ";
            price1.Name = "price1";
            pk1.HeaderText = "Column1";
            pk1.Name = "pk1";
            pk1.Visible = false;
            cthPK.HeaderText = "Column1";
            cthPK.Name = "cthPK";
            cthPK.Visible = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1018, 702);
            Controls.Add(tShenavar1);
            Controls.Add(label8);
            Controls.Add(label9);
            Controls.Add(label5);
            Controls.Add(label6);
            Controls.Add(label4);
            Controls.Add(label7);
            Controls.Add(panel1);
            Controls.Add(grid2);
            Controls.Add(label3);
            Controls.Add(groupPanel1);
            Controls.Add(buttonX1);
            Controls.Add(grid1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "ChequeToHesab";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گذاشتن چک به حساب";
            Activated += ChequeToHesab_Activated;
            Load += ChequeToHesab_Load;
            KeyDown += ChequeToHesab_KeyDown;
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid2).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
