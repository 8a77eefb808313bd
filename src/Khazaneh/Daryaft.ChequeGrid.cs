/*
 * Handles cheque entry on the receipt form. submit validates the cheque inputs, then either
 * appends a row to grid1 or overwrites the current row, depending on chequeStatus, and
 * TotalPriceCheck sums the rows' price Tags into nTextBox2. fillData copies a saved grid row back
 * into the inputs, and grid1_KeyDown deletes rows, recording the pk of saved cheques in
 * deletedCheques. The combo refresh methods fill each combo box with names and a parallel pk array
 * from tables filtered by PublicVars.fpCode. Daryaft_Load runs the setup and access checks, and
 * GetHesabTbl loads account rows for the source pk in nTextBox5.Tag.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Khazaneh
{
    public partial class Daryaft : Form
    {
        /// <summary>
        /// Adds or updates one cheque in grid1 from the input controls. It is reached by pressing
        /// Enter in nTextBox4. Any exception, such as a non-numeric amount, is caught at the end
        /// and shown in a message box.
        /// </summary>
        private void submit()
        {
            try
            {
                // The required fields are checked as one else-if chain: cheque number, account
                // number, due date, then bank. Only the first missing field is reported and
                // focused, and nothing is written to the grid.
                if (textBox2.Text == string.Empty)
                {
                    MessageBox.Show("لطفا شماره چک را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textBox2.Focus();
                }
                else if (textBox3.Text == string.Empty)
                {
                    MessageBox.Show("لطفا شماره حساب را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textBox3.Focus();
                }
                else if (calendar2.GetDate() == string.Empty)
                {
                    MessageBox.Show("لطفا تاریخ سررسید چک را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    calendar2.Focus();
                }
                else if (comboBox1.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا بانک چک را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBox1.Focus();
                }
                else
                {

                    if (textBox4.Text == string.Empty)
                    {
                        textBox4.Text = "";
                    }

                    if (chequeDescriptionTxt.Text == string.Empty)
                    {
                        chequeDescriptionTxt.Text = "";
                    }

                    if (textBox6.Text == string.Empty)
                    {
                        textBox6.Text = "";
                    }

                    if (nTextBox4.Text == string.Empty || Convert.ToDouble(nTextBox4.Text.Trim()) == 0)
                    {
                        MessageBox.Show("لطفا مبلغ چک را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        nTextBox4.Focus();
                        return;
                    }
                    // Duplicate test, done only when adding: a row matches when its trimmed
                    // checkNo and its sarresidDate string both equal the inputs. For example,
                    // cheque 123 already listed with the same due date is rejected, but 123 with a
                    // different date is accepted. Edit mode skips the test so a row does not clash
                    // with itself.
                    if (chequeStatus == "new")
                    {
                        for (int JJJJJJJJJJJ = 0; JJJJJJJJJJJ < grid1.Rows.Count; JJJJJJJJJJJ++)
                        {
                            if (grid1["checkNo", JJJJJJJJJJJ].Value.ToString().Trim() == textBox2.Text.Trim() &&
                                grid1["sarresidDate", JJJJJJJJJJJ].Value.ToString() == calendar2.GetDate())
                            {
                                MessageBox.Show("این چک در لیست زیر ثبت شده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                textBox2.Focus();
                                return;
                            }
                        }
                    }
                    // textBox4.Tag holds a row index or "-1", set by fillData and grid1_KeyDown.
                    // When it was never set, the branch text becomes "0" before it is copied into
                    // the shobe cells.
                    if (textBox4.Tag == null)
                    {
                        textBox4.Text = "0";
                    }
                    int currrentrow = 0;

                    currrentrow = 0;
                    // With zero or one row, currrentrow stays 0. With one row, index 0 is that row
                    // anyway.
                    if (grid1.Rows.Count > 1)
                    {
                        currrentrow = grid1.CurrentCell.RowIndex;
                    }
                    if (chequeStatus == "new")
                    {

                        // A new row is appended and addressed as Rows.Count - 1. The bank cell's
                        // Tag takes combo1PK at the combo's selected index, which relies on
                        // combo1_Refresh keeping the items and the pk array in the same order. The
                        // price Tag keeps SimpleText for summing, while Value keeps the displayed
                        // text.
                        grid1.Rows.Add();
                        grid1["checkNo", grid1.Rows.Count - 1].Value = textBox2.Text.Trim();
                        grid1["hesabNo", grid1.Rows.Count - 1].Value = textBox3.Text.Trim();
                        grid1["sarresidDate", grid1.Rows.Count - 1].Value = calendar2.GetDate();
                        grid1["bank1", grid1.Rows.Count - 1].Tag = combo1PK[comboBox1.SelectedIndex];
                        grid1["bank1", grid1.Rows.Count - 1].Value = comboBox1.SelectedItem;
                        grid1["shobe", grid1.Rows.Count - 1].Tag = textBox4.Text;
                        grid1["shobe", grid1.Rows.Count - 1].Value = textBox4.Text;
                        grid1["poshtNo", grid1.Rows.Count - 1].Value = textBox6.Text;
                        grid1["chequeDescription", grid1.Rows.Count - 1].Value = chequeDescriptionTxt.Text.Trim();
                        grid1["price", grid1.Rows.Count - 1].Tag = nTextBox4.SimpleText;
                        grid1["price", grid1.Rows.Count - 1].Value = nTextBox4.Text.Trim();
                        // "add" marks a row that has not been saved yet.
                        grid1["edited", grid1.Rows.Count - 1].Value = "add";
                    }

                    else if (chequeStatus == "edit")
                    {
                        // A null state means the row was added in this session and never saved. It
                        // is overwritten but stays marked "add", and chequeStatus drops back to
                        // "new" so the next submit appends. Rows that have a state are marked
                        // "edited" instead and keep the edit mode.
                        if (grid1["state", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1["checkNo", currrentrow].Value = textBox2.Text.Trim();
                            grid1["hesabNo", currrentrow].Value = textBox3.Text.Trim();
                            grid1["sarresidDate", currrentrow].Value = calendar2.GetDate();
                            grid1["bank1", currrentrow].Tag = combo1PK[comboBox1.SelectedIndex];
                            grid1["bank1", currrentrow].Value = comboBox1.SelectedItem;
                            grid1["shobe", currrentrow].Tag = textBox4.Text;
                            grid1["shobe", currrentrow].Value = textBox4.Text;
                            grid1["poshtNo", currrentrow].Value = textBox6.Text;
                            grid1["chequeDescription", currrentrow].Value = chequeDescriptionTxt.Text.Trim();
                            grid1["price", currrentrow].Tag = nTextBox4.SimpleText;
                            grid1["price", currrentrow].Value = nTextBox4.Text.Trim();
                            grid1["edited", currrentrow].Value = "add";
                            comboBox1.Tag = "-1";
                            chequeStatus = "new";
                        }
                        else
                        {
                            grid1["checkNo", currrentrow].Value = textBox2.Text.Trim();
                            grid1["hesabNo", currrentrow].Value = textBox3.Text.Trim();
                            grid1["sarresidDate", currrentrow].Value = calendar2.GetDate();
                            grid1["bank1", currrentrow].Tag = combo1PK[comboBox1.SelectedIndex];
                            grid1["bank1", currrentrow].Value = comboBox1.SelectedItem;
                            grid1["shobe", currrentrow].Tag = textBox4.Text;
                            grid1["shobe", currrentrow].Value = textBox4.Text;
                            grid1["poshtNo", currrentrow].Value = textBox6.Text;
                            grid1["chequeDescription", currrentrow].Value = chequeDescriptionTxt.Text.Trim();
                            grid1["price", currrentrow].Tag = nTextBox4.SimpleText;
                            grid1["price", currrentrow].Value = nTextBox4.Text.Trim();
                            grid1["edited", currrentrow].Value = "edited";
                            comboBox1.Tag = "-1";
                        }
                    }
                    // After an add, or after editing an unsaved row (which reset the status to
                    // "new"), the last row's checkNo cell is made current. DataGridView will not
                    // accept a hidden cell as CurrentCell, so the column is made visible first.
                    if (chequeStatus == "new")
                    {
                        grid1.Columns["checkNo"].Visible = true;
                        grid1.CurrentCell = grid1["checkNo", grid1.Rows.Count - 1];
                    }
                    // The inputs are cleared for the next cheque, and the total is recomputed from
                    // the grid.
                    textBox2.Text = string.Empty;
                    textBox3.Text = string.Empty;
                    textBox4.Text = string.Empty;
                    textBox6.Text = string.Empty;
                    nTextBox4.Text = string.Empty;
                    chequeDescriptionTxt.Text = string.Empty;
                    calendar2.ClearDate();
                    textBox2.Focus();
                    TotalPriceCheck();
                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message);
            }
        }
        /// <summary>
        /// Rebuilds the cheque total in nTextBox2. The total starts at "0", and each row's price
        /// Tag is added to the value read back from nTextBox2.SimpleText, so the running sum lives
        /// in the control. For Tags 1000 and 2500 the steps are 0+1000=1000, then 1000+2500=3500. A
        /// null Tag converts to 0.
        /// </summary>
        private void TotalPriceCheck()
        {
            nTextBox2.Text = "0";
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                nTextBox2.Text = (Convert.ToString((Convert.ToDouble(nTextBox2.SimpleText) + Convert.ToDouble(grid1["price", i].Tag))));
            }
        }

        /// <summary>
        /// Fills comboBox1 with bank2 names sorted by name and stores each row's pk at the same
        /// index in combo1PK. When the query returns no rows, the items are cleared but combo1PK is
        /// left as it was.
        /// </summary>
        private void combo1_Refresh()
        {
            comboBox1.Items.Clear();
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from bank2 where fpCode = " + PublicVars.fpCode + " order by name");
            if (dt.Rows.Count < 1) return;
            combo1PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox1.Items.Add(dt.Rows[i]["name"].ToString());
                combo1PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }
        /// <summary>
        /// Same pattern for comboBox3 and combo3PK from evbera, ordered by priority then name. The
        /// first item is selected only when rows exist, because the early return skips that step
        /// otherwise.
        /// </summary>
        private void combo3_Refresh()
        {
            comboBox3.Items.Clear();
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from evbera where fpCode = " + PublicVars.fpCode + " order by priority,name");
            if (dt.Rows.Count < 1) return;
            combo3PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox3.Items.Add(dt.Rows[i]["name"].ToString());
                combo3PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
            comboBox3.SelectedIndex = 0;

        }
        /// <summary>
        /// Fills comboBox2 and combo2PK from bank1, ordered by priority then name. When
        /// UserHasBankAccess_NobodyHasAccessDefault returns false, the query is narrowed to the
        /// banks in the current user's access list.
        /// </summary>
        private void combo2_Refresh()
        {
            string priority = string.Empty;

            if (!Class1.UserHasBankAccess_NobodyHasAccessDefault())
            {
                ArrayList banks = new ArrayList();
                banks.Clear();
                banks = Class1.UserHasBankAccess_BankList(Convert.ToInt64(PublicVars.userPK));

                // Shapes of the filter: one bank gives " and pk = 5"; an empty list gives " and 1
                // = 0", which matches nothing and leaves the combo empty; banks 3 and 8 give " and
                // ( pk = 3 or pk = 8)".
                if (banks.Count == 1)
                {
                    priority = " and pk = " + banks[0];
                }
                else if (banks.Count == 0)
                {
                    priority = " and 1 = 0";
                }
                else
                {
                    priority = " and (";
                    for (int i = 0; i < banks.Count; i++)
                    {
                        if (i == 0)
                        {
                            priority += " pk = " + banks[i] + "";
                            continue;
                        }
                        priority += " or pk = " + banks[i] + "";
                    }
                    priority += ")";
                }
            }

            comboBox2.Items.Clear();
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from bank1 where fpCode = " + PublicVars.fpCode + " " + priority + " order by priority,name");
            if (dt.Rows.Count < 1) return;
            combo2PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox2.Items.Add(dt.Rows[i]["name"].ToString());
                combo2PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }

        /// <summary>
        /// Key character 13 is Enter, which submits the cheque.
        /// </summary>
        private void nTextBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                submit();
            }
        }


        /// <summary>
        /// Starts backgroundWorker1. RunWorkerAsync throws InvalidOperationException if the worker
        /// is still busy.
        /// </summary>
        private void PosIsReady()
        {
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Sums the price2 cell Tags of grid2 into a local double and writes the result to
        /// nTextBox3. A null Tag adds 0.
        /// </summary>
        private void CalcGrid2TotalPrice()
        {
            double price = 0;
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                price += Convert.ToDouble(grid2["price2", i].Tag);
            }
            nTextBox3.Text = price.ToString();
        }
        /// <summary>
        /// Counts the grid2 rows whose bank2 Tag equals bankPK. For example, two rows tagged 12 and
        /// one tagged 15 give 2 for bankPK 12.
        /// </summary>
        private int checkBankCount(long bankPK)
        {
            int result = 0;
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                if (Convert.ToInt64(grid2["bank2", i].Tag) == bankPK)
                {
                    result += 1;
                }
            }
            return result;
        }
        /// <summary>
        /// Applies the current user's saved column choices for the source 'daryaftchequecustomer'.
        /// When there are none, column visibility is left unchanged. Otherwise every grid1 column
        /// is hidden, checkNo is shown, and each listed column is shown.
        /// </summary>
        private void SetColsVisible()
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from colsVisible where userPK = " + PublicVars.userPK + " and source = 'daryaftchequecustomer' and fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < grid1.Columns.Count; i++)
                {
                    grid1.Columns[i].Visible = false;
                }
                grid1.Columns["checkNo"].Visible = true;
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    for (int j = 0; j < grid1.Columns.Count; j++)
                    {
                        // Names are compared in lower case. The pk, state, edited and checkNo
                        // columns are skipped: the first three stay hidden whatever is saved, and
                        // checkNo is already visible.
                        if (grid1.Columns[j].Name.ToLower() != "pk" &&
                            grid1.Columns[j].Name.ToLower() != "state" &&
                            grid1.Columns[j].Name.ToLower() != "edited" &&
                            grid1.Columns[j].Name.ToLower() != "checkno" &&
                            dt.Rows[r]["colName"].ToString().ToLower() == grid1.Columns[j].Name.ToLower())
                        {
                            grid1.Columns[j].Visible = true;
                            // Stops at the first column whose name matches this saved entry.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Prepares the form on load. The grid style is applied first, the hesabListTbl schema is
        /// built, and lock-level and access checks run before the combo lists load.
        /// </summary>
        private void Daryaft_Load(object sender, EventArgs e)
        {
            Class1 cs = new Class1();
            cs.GridTemplate(grid1, "public");
            cs.GridTemplate(grid2, "public");

            // The column guard keeps a second load from adding the same columns again, which
            // DataTable rejects with DuplicateNameException.
            if (hesabListTbl.Columns.Count == 0)
            {
                hesabListTbl.Columns.Add("kolPK", System.Type.GetType("System.Int64"));
                hesabListTbl.Columns.Add("moeenPK", System.Type.GetType("System.Int64"));
                hesabListTbl.Columns.Add("tafsili1PK", System.Type.GetType("System.Int64"));
                hesabListTbl.Columns.Add("tafsili2PK", System.Type.GetType("System.Int64"));
                hesabListTbl.Columns.Add("tafsili3PK", System.Type.GetType("System.Int64"));
                hesabListTbl.Columns.Add("tafsili4PK", System.Type.GetType("System.Int64"));
                hesabListTbl.Columns.Add("price", System.Type.GetType("System.Double"));
            }

            calendar1.HideCaptions();
            calendar2.HideCaptions();
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            if (Class1.DetermineLockLevel(7))
            {
                toolStripButton10.Visible = true;
            }
            imageTbl.Rows.Clear();
            // When decimal prices are enabled, these amount boxes accept decimals.
            if (cs.GetDecimalPrice())
            {
                nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.DecimalNumber;
                nTextBox4.Mode = NumericTextBox.NTextBox.TextBoxMode.DecimalNumber;
                nTextBox8.Mode = NumericTextBox.NTextBox.TextBoxMode.DecimalNumber;
                nTextBox7.Mode = NumericTextBox.NTextBox.TextBoxMode.DecimalNumber;
            }
            // Without a lock, label23 and tShenavar1 are shown. With a lock, they are hidden
            // together with panelEx3 only when lock level 2 is not granted.
            if (!PublicVars.hasLock)
            {
                label23.Visible = true;
                tShenavar1.Visible = true;
            }
            else
            {
                if (!Class1.DetermineLockLevel(2))
                {
                    panelEx3.Visible = false;
                    label23.Visible = false;
                    tShenavar1.Visible = false;
                }
            }

            // A user without the "Daryaft" right is told so, and the form is closed and disposed.
            // The return skips the remaining setup.
            if (!Class1.HasAccess("Daryaft"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به صفحه وجه و چک را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
                Dispose();
                return;
            }

            // When the form is opened from the "daramad" source, the amount boxes nTextBox7,
            // nTextBox1 and nTextBox3 are disabled.
            if (source == "daramad")
            {
                nTextBox7.Enabled = false;
                nTextBox1.Enabled = false;
                nTextBox3.Enabled = false;
            }

            grid1.ContextMenuStrip = contextMenuStrip1;
            Class1.SetLanguageToPersian();
            combo1_Refresh();
            combo2_Refresh();
            combo3_Refresh();

            // These PerformClick calls run the handlers of buttonX2, and later toolStripMenuItem2
            // and toolStripButton1, as if they had been clicked, in this order.
            buttonX2.PerformClick();
            calendar1.SetDate(Public.Class1.GetCurrentDate());
            tabControl1.SelectedTab = tabControl1.Tabs["takhfif"];
            nTextBox5.Focus();
            nTextBox5.Select();
            // The first bank is selected only when the list is not empty, because setting
            // SelectedIndex to 0 on an empty combo throws ArgumentOutOfRangeException.
            if (comboBox2.Items.Count > 0)
            {
                comboBox2.SelectedIndex = 0;
            }
            toolStripMenuItem2.PerformClick();

            toolStripButton1.PerformClick();
            // A positive defPrice goes into nTextBox1 when daryaftPriceInsertType is "1" and into
            // nTextBox3 when it is "2". Any other value, or no settings row, leaves both boxes
            // unchanged.
            if (defPrice > 0)
            {
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select daryaftPriceInsertType from settingKhazaneh where fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["daryaftPriceInsertType"].ToString() == "1")
                    {
                        nTextBox1.Tag = defPrice;
                        nTextBox1.Text = defPrice.ToString();
                    }
                    if (dt.Rows[0]["daryaftPriceInsertType"].ToString() == "2")
                    {
                        nTextBox3.Tag = defPrice;
                        nTextBox3.Text = defPrice.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts in the amount box. Down moves focus to grid1 and records "price" in
        /// wichCom, so Up on the grid's last row returns here. F4 copies the absolute value of
        /// label18.Tag. F3 copies the absolute value of label34's text after removing commas; for
        /// example, "-1,250,000" becomes 1250000.
        /// </summary>
        private void nTextBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
                wichCom = "price";
            }
            if (e.KeyCode == Keys.F4 && Convert.ToString(label18.Tag) != string.Empty)
            {
                nTextBox4.Tag = Math.Abs(Convert.ToDouble(label18.Tag));
                nTextBox4.Text = nTextBox4.Tag.ToString();
                nTextBox4.Focus();
            }
            if (e.KeyCode == Keys.F3)
            {
                if (label34.Text != string.Empty)
                {
                    nTextBox4.Tag = Math.Abs(Convert.ToDouble(label34.Text.Trim().Replace(",", "")));
                    nTextBox4.Text = nTextBox4.Tag.ToString();
                    nTextBox4.Focus();
                }
            }
        }

        /// <summary>
        /// Loads the current grid1 row into the inputs, but only for rows whose state is "1". Rows
        /// with another state, or with no state, clear the inputs and set the amount to "0". The
        /// bank is restored by setting comboBox1's text, not its index. Exceptions are shown in a
        /// message box.
        /// </summary>
        private void fillData()
        {
            try
            {
                if (grid1.Rows.Count > 0)
                {
                    // textBox4.Tag first receives the row index. Rows with a non-"1" state
                    // overwrite it with "-1", while rows with a null state keep the index.
                    textBox4.Tag = grid1.CurrentCell.RowIndex;
                    if (grid1["state", grid1.CurrentCell.RowIndex].Value != null)
                    {
                        if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                        {
                            textBox2.Text = grid1["checkNo", grid1.CurrentCell.RowIndex].Value.ToString();
                            textBox3.Text = grid1["hesabNo", grid1.CurrentCell.RowIndex].Value.ToString();
                            textBox6.Text = grid1["poshtNo", grid1.CurrentCell.RowIndex].Value.ToString();
                            chequeDescriptionTxt.Text = grid1["chequeDescription", grid1.CurrentCell.RowIndex].Value.ToString();
                            calendar2.SetDate(grid1["sarresidDate", grid1.CurrentCell.RowIndex].Value.ToString());
                            comboBox1.Text = grid1["bank1", grid1.CurrentCell.RowIndex].Value.ToString();
                            textBox4.Text = grid1["shobe", grid1.CurrentCell.RowIndex].Value.ToString();
                            nTextBox4.Text = grid1["price", grid1.CurrentCell.RowIndex].Value.ToString();
                            textBox4.Tag = grid1.CurrentCell.RowIndex;
                        }
                        else
                        {
                            textBox2.Text = string.Empty;
                            textBox3.Text = string.Empty;
                            textBox6.Text = string.Empty;
                            chequeDescriptionTxt.Text = string.Empty;
                            calendar2.ClearDate();
                            comboBox1.Text = string.Empty;
                            textBox4.Text = string.Empty;
                            nTextBox4.Text = "0";
                            textBox4.Tag = "-1";
                        }
                    }
                    else
                    {
                        textBox2.Text = string.Empty;
                        textBox3.Text = string.Empty;
                        textBox6.Text = string.Empty;
                        chequeDescriptionTxt.Text = string.Empty;
                        calendar2.ClearDate();
                        comboBox1.Text = string.Empty;
                        textBox4.Text = string.Empty;
                        nTextBox4.Text = "0";
                    }
                }

            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Delete removes a row with no state at once and resets textBox4.Tag. A row with state "1"
        /// first has its pk added to deletedCheques, then it is removed. Both paths re-total
        /// afterwards. States "3", "4", "5" and "7" show a message and keep the row, and any other
        /// state does nothing.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (grid1["state", grid1.CurrentCell.RowIndex].Value == null)
                        {
                            grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                            textBox4.Tag = "-1";
                            TotalPriceCheck();
                        }
                        else
                        {
                            if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "1")
                            {
                                deletedCheques.Add(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                                grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
                                TotalPriceCheck();
                            }
                            else
                            {
                                if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "3")
                                {
                                    MessageBox.Show("این چک وصول شده است و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "4")
                                {
                                    MessageBox.Show("این چک را نقد کرده ایم و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "5")
                                {
                                    MessageBox.Show("این چک را خرج کرده ایم درنتیجه قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                if (grid1["state", grid1.CurrentCell.RowIndex].Value.ToString() == "7")
                                {
                                    MessageBox.Show("این چک برگشت خورده است و قابل حذف نمی باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message);
            }
            // Up is handled outside the try. When there is no current cell, or the current cell is
            // on the last row, focus returns to the input named in wichCom. Values other than the
            // four listed leave focus where it is.
            if (e.KeyCode == Keys.Up)
            {
                if (grid1.CurrentCell == null)
                {
                    if (wichCom == "checkNo")
                    {
                        textBox2.Focus();
                    }
                    if (wichCom == "hesabNo")
                    {
                        textBox3.Focus();
                    }
                    if (wichCom == "shobe")
                    {
                        textBox4.Focus();
                    }
                    if (wichCom == "price")
                    {
                        nTextBox4.Focus();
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
                        if (wichCom == "hesabNo")
                        {
                            textBox3.Focus();
                        }
                        if (wichCom == "shobe")
                        {
                            textBox4.Focus();
                        }
                        if (wichCom == "price")
                        {
                            nTextBox4.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Highlights nTextBox5 in yellow while it has focus; nTextBox5_Leave sets it back to
        /// white.
        /// </summary>
        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Holds account lines with kol, moeen, four tafsili pks and a price. Its columns are
        /// created in Daryaft_Load, and GetHesabTbl fills it.
        /// </summary>
        private DataTable hesabListTbl = new DataTable();

        /// <summary>
        /// Reloads hesabListTbl for the source pk in nTextBox5.Tag. A null, empty, "0" or
        /// non-numeric Tag returns before the table is cleared, so the earlier rows stay.
        /// </summary>
        private void GetHesabTbl()
        {
            if (nTextBox5.Tag == null) return;
            if (nTextBox5.Tag.ToString() == string.Empty) return;
            if (nTextBox5.Tag.ToString() == "0") return;
            long sourcePK;
            if (!long.TryParse(nTextBox5.Tag.ToString(), out sourcePK)) return;
            hesabListTbl.Rows.Clear();
            DataTable dt = new DataTable();
            // Selects shbody lines of type 69 with bedbes 2 for that source. Each line's bestankar
            // becomes the price column. For example, a line with kol 10 and bestankar 500000
            // becomes a row with kolPK 10 and price 500000.
            dt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,bestankar from shbody where type = 69 and  sourcePK = " + sourcePK + " and bedbes = 2 and fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    DataRow row = hesabListTbl.NewRow();
                    row["kolPK"] = Convert.ToInt64(dt.Rows[k]["kol"]);
                    row["moeenPK"] = Convert.ToInt64(dt.Rows[k]["moeen"]);
                    row["tafsili1PK"] = Convert.ToInt64(dt.Rows[k]["tafsili1"]);
                    row["tafsili2PK"] = Convert.ToInt64(dt.Rows[k]["tafsili2"]);
                    row["tafsili3PK"] = Convert.ToInt64(dt.Rows[k]["tafsili3"]);
                    row["tafsili4PK"] = Convert.ToInt64(dt.Rows[k]["tafsili4"]);
                    row["price"] = Convert.ToDouble(dt.Rows[k]["bestankar"]);
                    hesabListTbl.Rows.Add(row);
                }
            }
            // The query table is disposed once its rows have been copied into hesabListTbl.
            dt.Dispose();
        }

        private void nTextBox5_Leave(object sender, EventArgs e)
        {
            nTextBox5.BackColor = Color.White;
        }
    }
}
