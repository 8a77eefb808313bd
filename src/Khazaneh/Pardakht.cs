/*
 * Pardakht is a Windows Forms form for entering an amount paid through several channels: cash,
 * cheques in grid1 and grid2, bank rows in grid3, and discount. combo2_Refresh and combo3_Refresh
 * fill the bank combo boxes from table bank1, limited to the banks the current user may access.
 * They keep parallel PK arrays so that a combo index maps to a database key. submit2 checks the
 * cheque fields, adds or rewrites a grid2 row, and stores the raw amount in the cell Tag and the
 * display text in the Value. The total helpers sum those Tags. SetShenavarElements collects
 * person, bank and evbera keys for tShenavar1, and SendSMSNew queues text messages for a saved
 * record's customer.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using WindowsFormsControlLibrary1;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Khazaneh
{
    public partial class Pardakht : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the four-argument constructor; no other shown code reads or writes it.
        /// </summary>
        string[] ashkhasType;
        /// <summary>
        /// Set by the Pardakht(int) constructor; stays 0 when another constructor is used.
        /// </summary>
        long dCode = 0;
        /// <summary>
        /// Set by the Pardakht(long) and Pardakht(long, string[]) constructors; stays 0 otherwise.
        /// </summary>
        long dPK = 0;

        /// <summary>
        /// Holds the bank1 pk for each comboBox2 item at the same index, so
        /// combo2PK[comboBox2.SelectedIndex] is the key of the bank the user picked.
        /// </summary>
        long[] combo2PK;
        /// <summary>
        /// Parallel to comboBox4: SetShenavarElements reads combo4PK[comboBox4.SelectedIndex] as
        /// the evbera key, so it must match the combo's item order.
        /// </summary>
        long[] combo4PK;
        /// <summary>
        /// Parallel to comboBox3. submit2 stores combo3PK[comboBox3.SelectedIndex] in each grid2
        /// row's bank2 Tag and uses it in the duplicate-cheque query.
        /// </summary>
        long[] combo3PK;
        string wichCom;
        /// <summary>
        /// These public static fields belong to the class, not the instance, so every open Pardakht
        /// form and any other code reading them share one set of values.
        /// </summary>
        public static string customerName;
        public static long customerPK;
        public static long chequePK;
        public static string chequeNumber;
        public static long pardakhtListPK;
        public static ArrayList chequesPK;
        public static ArrayList chequesNumber;
        public static string description;
        public static string source;
        public static bool autoClose;
        string status = string.Empty;
        /// <summary>
        /// Chooses the path in submit2: "new" appends a grid2 row after the duplicate checks, and
        /// "edit" rewrites the row at the current index. Any other value adds or changes no row.
        /// </summary>
        private string chequeStatus;
        private ArrayList deletedCheques1 = new ArrayList();
        private ArrayList deletedCheques2 = new ArrayList();
        long pardakhtPK = 0;

        double bedBesStatus = 0;
        string sanadCode = string.Empty;

        long oldCustomerPK = 0;
        long oldEvberaPK = 0;
        /// <summary>
        /// Cheque grid whose price column Tag holds the unformatted amount summed by
        /// TotalPriceCheck.
        /// </summary>
        DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private TextBox textBox5;
        private Label label12;
        private ButtonX buttonX2;
        private Label label11;
        private Calendar calendar1;
        private NumericTextBox.NTextBox nTextBox5;
        private Label label10;
        private TabItem asnad1;
        private TabControlPanel tabControlPanel2;
        private TextBox textBox2;
        private Label label6;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton3;
        private NumericTextBox.NTextBox nTextBox3;
        private Label label4;
        private NumericTextBox.NTextBox nTextBox2;
        private ButtonX buttonX1;
        private Label label3;
        private NumericTextBox.NTextBox nTextBox1;
        private Label label2;
        private Label label1;
        private TextBox textBox1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem naqd;
        private TabControlPanel tabControlPanel3;
        private System.Windows.Forms.ComboBox comboBox2;
        private TabItem bank;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private NumericTextBox.NTextBox nTextBox6;
        private Label label13;
        private TabControlPanel tabControlPanel4;
        /// <summary>
        /// Cheque grid filled by submit2. The bank2 and price2 Tags carry the bank pk and the raw
        /// amount, state2 tells whether an edited row counts as "add" or "edited", and edited2
        /// records that mark.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private Label label15;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TextBox textBox7;
        private Label label16;
        private NumericTextBox.NTextBox nTextBox7;
        private Label label17;
        private Label label18;
        private Calendar calendar3;
        private TabItem asnad2;
        private NumericTextBox.NTextBox nTextBox8;
        private Label label19;
        private System.Windows.Forms.ComboBox comboBox4;
        private Label label20;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripButton2;
        private ToolStripButton toolStripButton13;
        private Label label8;
        private TabControlPanel tabControlPanel5;
        private TabItem takhfif;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private NumericTextBox.NTextBox nTextBox4;
        private Label label22;
        private Label label23;
        private Label label24;
        private ButtonX buttonX3;
        private ToolStripSplitButton toolStripButton5;
        private ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem;
        private ButtonX buttonX4;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private Label label5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem صورتحسابشخصToolStripMenuItem;
        private ToolStripSeparator ssToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItem25;
        private Label label7;
        private Label label21;
        private Label label9;
        private Label label14;
        private Label label25;
        private WindowsFormsControlLibrary1.TShenavar tShenavar1;
        private System.Windows.Forms.TextBox textBox3;
        private Label label26;
        private ToolStripMenuItem راسچکهاToolStripMenuItem;
        private ToolStripMenuItem فرمراسگیریچکهاToolStripMenuItem;
        private ToolStripSeparator بToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton8;
        private ButtonX buttonX13;
        private ButtonX buttonX12;
        private ButtonX buttonX11;
        private ButtonX buttonX10;
        private ButtonX buttonX14;
        private NumericTextBox.NTextBox nTextBox9;
        private Label label27;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Bank grid whose bank3 Tag holds a bank key, read by SetShenavarElements, and whose
        /// price3 Tag holds the raw amount summed by CalcGrid3TotalPrice.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private ButtonX buttonX16;
        private Label label28;
        private NumericTextBox.NTextBox factorCodeTxt;
        private NumericTextBox.NTextBox naqdiHesabdariCodeTxt;
        private ButtonX buttonX15;
        private Label label29;
        private NumericTextBox.NTextBox asnadHesabdariCustomerCodeTxt;
        private ButtonX buttonX17;
        private Label label30;
        private NumericTextBox.NTextBox asnadHesabdariUSCodeTxt;
        private ButtonX buttonX7;
        private Label label31;
        private NumericTextBox.NTextBox bankHesabdariCodeTxt;
        private ButtonX buttonX18;
        private Label label32;
        private NumericTextBox.NTextBox takhfifHesabdariCodeTxt;
        private ButtonX buttonX19;
        private Label label33;
        private ButtonX buttonX20;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox chequeDescriptionTxt;
        private Label label34;
        private NumericTextBox.NTextBox nTextBox10;
        private Label label35;
        private DataGridViewTextBoxColumn bank3;
        private DataGridViewTextBoxColumn karmozd3;
        private DataGridViewTextBoxColumn price3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Label label36;
        private Label label37;
        private Label label38;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripDropDownButton toolStripButton7;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem فرمراسچکToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton12;
        private DataGridViewTextBoxColumn checkNo2;
        private DataGridViewTextBoxColumn hesabNo2;
        private DataGridViewTextBoxColumn sarresidDate2;
        private DataGridViewTextBoxColumn bank2;
        private DataGridViewTextBoxColumn price2;
        private DataGridViewTextBoxColumn poshtNo;
        private DataGridViewTextBoxColumn chequeDescription;
        private DataGridViewTextBoxColumn pk2;
        private DataGridViewTextBoxColumn edited2;
        private DataGridViewTextBoxColumn state2;
        private DataGridViewTextBoxColumn lock2;
        private ToolStripSeparator toolStripButton9;
        private ToolStripButton toolStripButton14;
        private DataGridViewTextBoxColumn checkNo;
        private DataGridViewTextBoxColumn hesabNo;
        private DataGridViewTextBoxColumn sarresidDate;
        private DataGridViewTextBoxColumn bank1;
        private DataGridViewTextBoxColumn shobe;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn poshtNo1;
        private DataGridViewTextBoxColumn chequeDescription1;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn edited;
        private DataGridViewTextBoxColumn state;
        /// <summary>
        /// Numeric box for the cheque number; submit2 compares its trimmed Text against the
        /// database and against grid2's checkNo2 column.
        /// </summary>
        private NumericTextBox.NTextBox textBox8;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// With no arguments, dPK and dCode stay 0 and ashkhasType stays null.
        /// </summary>
        public Pardakht()
        {
            InitializeComponent();
        }
        public Pardakht(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }
        /// <summary>
        /// Overload resolution picks this constructor for an int argument, so new Pardakht(5) sets
        /// dCode = 5, while new Pardakht(5L) or a long variable picks the dPK overload.
        /// </summary>
        public Pardakht(int dCode)
        {
            this.dCode = dCode;
            InitializeComponent();
        }
        public Pardakht(long dPK, string[] ashkhasType)
        {
            this.ashkhasType = ashkhasType;
            this.dPK = dPK;
            InitializeComponent();
        }

        /// <summary>
        /// Fills comboBox2 with bank1 names for the current fpCode, ordered by priority then name,
        /// and rebuilds combo2PK so that each index matches. When
        /// UserHasBankAccess_NobodyHasAccessDefault returns true, no access filter is added.
        /// </summary>
        private void combo2_Refresh()
        {
            string wher = string.Empty;
            if (Public.Class1.UserHasBankAccess_NobodyHasAccessDefault())
            {
            }
            else
            {
                // Turns the user's allowed bank list into an extra WHERE fragment that is added to
                // the bank1 query below.
                ArrayList userBankList = new ArrayList();
                userBankList = Public.Class1.UserHasBankAccess_BankList(Convert.ToInt64(Public.PublicVars.userPK));
                if (userBankList.Count == 0)
                {
                    // No allowed banks gives a condition that is always false, so the query
                    // returns no rows and the combo stays empty.
                    wher = " and 1 = 0";
                }
                else if (userBankList.Count == 1)
                {
                    wher = " and pk = " + userBankList[0].ToString();
                }
                else
                {
                    // With two or more banks the keys are OR-ed inside parentheses. For example,
                    // the list {3, 7} builds " and ( pk = 3 or pk = 7)", and the parentheses keep
                    // the OR from escaping the fpCode condition.
                    wher = " and (";
                    for (int i = 0; i < userBankList.Count; i++)
                    {
                        if (i == 0)
                        {
                            wher = wher + " pk = " + userBankList[i].ToString();
                        }
                        else
                        {
                            wher = wher + " or pk = " + userBankList[i].ToString();
                        }
                    }
                    wher = wher + ")";
                }
            }

            comboBox2.Items.Clear();
            DataTable table1 = new DataTable();
            table1 = Public.DBManagement.MainAction.PublicSelect("select * from bank1 where fpCode = " + Public.PublicVars.fpCode + " " + wher + " order by priority,name");
            // The items are already cleared, so an empty result leaves comboBox2 empty, and
            // combo2PK is not rebuilt for it.
            if (table1.Rows.Count < 1) return;
            combo2PK = new long[table1.Rows.Count];
            for (int i = 0; i < table1.Rows.Count; i++)
            {
                comboBox2.Items.Add(table1.Rows[i]["name"].ToString());
                // The name is added to the combo and the pk to the array at the same index i, and
                // this pairing is what lets later code map SelectedIndex to a key.
                combo2PK[i] = Convert.ToInt64(table1.Rows[i]["pk"]);

            }
        }
        /// <summary>
        /// Resets the ashkhas, bank and evbera groups on tShenavar1, then passes one manual list of
        /// [group, key] pairs. These come from the person in textBox5, each bank in grid3 and
        /// grid2, and the evbera chosen in comboBox4 when nTextBox1's amount is positive.
        /// </summary>
        private void SetShenavarElements()
        {
            Public.Class1 c1 = new Public.Class1();
            tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.ashkhas);
            tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.bank);
            tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.evbera);
            List<string[]> manualArray = new List<string[]>();

            // A person entry is added whenever textBox5 shows text, which assumes its Tag was set
            // together with the text; a null Tag here would throw on ToString.
            if (textBox5.Text != string.Empty)
            {
                string[] tmpArray = new string[2];
                tmpArray[0] = "ashkhas";
                tmpArray[1] = textBox5.Tag.ToString();
                manualArray.Add(tmpArray);
            }


            if (grid3.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in grid3.Rows)
                {
                    // Rows with a null, empty or "0" bank3 Tag add nothing. The same bank in
                    // several rows is added once per row, because no duplicates are removed.
                    if (dr.Cells["bank3"].Tag != null)
                    {
                        if (dr.Cells["bank3"].Tag.ToString() != string.Empty)
                        {
                            if (dr.Cells["bank3"].Tag.ToString() != "0")
                            {
                                string[] tmpArray = new string[2];
                                tmpArray[0] = "bank";
                                tmpArray[1] = dr.Cells["bank3"].Tag.ToString();
                                manualArray.Add(tmpArray);
                            }
                        }
                    }
                }
            }

            if (grid2.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in grid2.Rows)
                {
                    if (dr.Cells["bank2"].Tag != null)
                    {
                        if (dr.Cells["bank2"].Tag.ToString() != string.Empty)
                        {
                            if (dr.Cells["bank2"].Tag.ToString() != "0")
                            {
                                string[] tmpArray = new string[2];
                                tmpArray[0] = "bank";
                                tmpArray[1] = dr.Cells["bank2"].Tag.ToString();
                                manualArray.Add(tmpArray);
                            }
                        }
                    }
                }
            }

            // The evbera key is added only when the amount is above zero and a comboBox4 item is
            // selected, since SelectedIndex -1 would not be a valid index into combo4PK.
            if (Convert.ToDouble(nTextBox1.SimpleText) > 0)
            {
                if (comboBox4.SelectedIndex != -1)
                {
                    string[] tmpArray = new string[2];
                    tmpArray[0] = "evbera";
                    tmpArray[1] = combo4PK[comboBox4.SelectedIndex].ToString();
                    manualArray.Add(tmpArray);
                }
            }

            // All collected pairs are sent in one SetManual call, after the three groups were
            // reset at the start of the method.
            tShenavar1.SetManual(manualArray);



        }

        /// <summary>
        /// Sets nTextBox2 to the sum of grid1 rows' unformatted prices from their Tags.
        /// </summary>
        private void TotalPriceCheck()
        {
            nTextBox2.Text = "0";
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                nTextBox2.Text = Convert.ToString(Convert.ToDouble(nTextBox2.SimpleText) + Convert.ToDouble(grid1["price", i].Tag));
            }
        }
        /// <summary>
        /// Adds each grid2 row's price2 Tag to whatever value nTextBox6 already holds, using the
        /// same read-back-and-add step as TotalPriceCheck.
        /// </summary>
        private void TotalPriceCheck1()
        {
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                nTextBox6.Text = Convert.ToString(Convert.ToDouble(nTextBox6.SimpleText) + Convert.ToDouble(grid2["price2", i].Tag));
            }
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills comboBox3 and combo3PK the same way combo2_Refresh fills comboBox2, with the same
        /// per-user bank filter. It has to run before submit2, which indexes combo3PK by
        /// comboBox3.SelectedIndex.
        /// </summary>
        private void combo3_Refresh()
        {
            string wher = string.Empty;
            if (Public.Class1.UserHasBankAccess_NobodyHasAccessDefault())
            {
            }
            else
            {
                ArrayList userBankList = new ArrayList();
                userBankList = Public.Class1.UserHasBankAccess_BankList(Convert.ToInt64(Public.PublicVars.userPK));
                if (userBankList.Count == 0)
                {
                    wher = " and 1 = 0";
                }
                else if (userBankList.Count == 1)
                {
                    wher = " and pk = " + userBankList[0].ToString();
                }
                else
                {
                    wher = " and (";
                    for (int i = 0; i < userBankList.Count; i++)
                    {
                        if (i == 0)
                        {
                            wher = wher + " pk = " + userBankList[i].ToString();
                        }
                        else
                        {
                            wher = wher + " or pk = " + userBankList[i].ToString();
                        }
                    }
                    wher = wher + ")";
                }
            }


            comboBox3.Items.Clear();
            DataTable table1 = new DataTable();
            table1 = Public.DBManagement.MainAction.PublicSelect("select * from bank1 where fpCode = " + Public.PublicVars.fpCode + " " + wher + " order by priority,name");
            if (table1.Rows.Count < 1) return;
            combo3PK = new long[table1.Rows.Count];
            for (int i = 0; i < table1.Rows.Count; i++)
            {
                comboBox3.Items.Add(table1.Rows[i]["name"].ToString());
                combo3PK[i] = Convert.ToInt64(table1.Rows[i]["pk"]);

            }
        }


        /// <summary>
        /// Checks the cheque inputs in this order: number, account number, due date and bank. For a
        /// new cheque it then looks for duplicates, and finally checks the amount. Each failed
        /// check shows a warning, focuses the field and returns with grid2 unchanged. When all
        /// checks pass, it writes the row, clears the inputs and calls TotalPriceGrid2.
        /// </summary>
        private void submit2()
        {
            try
            {
                if (textBox8.Text == string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا شماره چک را وارد نمائید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    textBox8.Focus();
                    return;

                }
                if (textBox7.Text == string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را وارد نمائید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    textBox7.Focus();
                    return;

                }


                if (textBox3.Text == string.Empty)
                {
                    textBox3.Text = "";
                }
                if (calendar3.GetDate() == string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تاریخ سررسید چک را وارد نمائید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    calendar3.Focus();
                    return;

                }
                if (comboBox3.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا بانک چک را مشخص نمائید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    comboBox3.Focus();
                    return;
                }

                if (chequeStatus == "new")
                {
                    DataTable chequeTable2 = new DataTable();
                    // The database check treats a cheque as a duplicate when the same number and
                    // bank already exist in this fpCode. Doubling single quotes keeps the number a
                    // valid SQL literal, so 12'3 is sent as '12''3'.
                    chequeTable2 = Public.DBManagement.MainAction.PublicSelect("select pk from cheque where fpCode = " + Public.PublicVars.fpCode + " and number = '" + textBox8.Text.Trim().Replace("'", "''") + "' and bank = " + combo3PK[comboBox3.SelectedIndex]);
                    if (chequeTable2.Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("این چک قبلا ثبت شده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                }



                if (chequeStatus == "new")
                {

                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        // The on-screen check uses the number and due date instead, so a cheque
                        // with the same number and date is refused even if its bank differs.
                        if ((grid2["checkNo2", i].Value.ToString().Trim() == textBox8.Text.Trim()) && (grid2["sarresidDate2", i].Value.ToString() == calendar3.GetDate()))
                        {
                            System.Windows.Forms.MessageBox.Show("این چک در لیست زیر ثبت شده", "توجه", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                            textBox8.Focus();
                            return;

                        }
                    }
                }



                if (nTextBox7.Text == string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا مبلغ چک را وارد نمائید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    nTextBox7.Focus();
                    return;
                }
                // An empty amount and a zero amount are both refused, so every added row carries a
                // non-zero price2 Tag.
                if (Convert.ToDouble(nTextBox7.SimpleText) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا مبلغ چک را وارد نمائید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    nTextBox7.Focus();
                    return;
                }

                // i1 is the row that edit mode rewrites. With zero or one row it stays 0, and with
                // more rows it follows the grid's current cell.
                int i1 = 0;
                if (grid2.Rows.Count > 1)
                {
                    i1 = grid2.CurrentCell.RowIndex;
                }

                if (chequeStatus == "new")
                {
                    // The new row goes at the end. Every cell is addressed with Rows.Count - 1
                    // right after Rows.Add, so all the values land in that row.
                    grid2.Rows.Add();
                    grid2["checkNo2", grid2.Rows.Count - 1].Value = textBox8.Text.Trim();
                    grid2["hesabNo2", grid2.Rows.Count - 1].Value = textBox7.Text.Trim();
                    grid2["poshtNo", grid2.Rows.Count - 1].Value = textBox3.Text.Trim();
                    grid2["chequeDescription", grid2.Rows.Count - 1].Value = chequeDescriptionTxt.Text.Trim();
                    grid2["sarresidDate2", grid2.Rows.Count - 1].Value = calendar3.GetDate();
                    // The bank pk goes to the Tag and the visible name to the Value;
                    // SetShenavarElements and the totals read only the Tags.
                    grid2["bank2", grid2.Rows.Count - 1].Tag = combo3PK[comboBox3.SelectedIndex];
                    grid2["bank2", grid2.Rows.Count - 1].Value = comboBox3.SelectedItem;
                    grid2["price2", grid2.Rows.Count - 1].Tag = nTextBox7.SimpleText;
                    grid2["price2", grid2.Rows.Count - 1].Value = nTextBox7.Text.Trim();
                    grid2["edited2", grid2.Rows.Count - 1].Value = "add";
                }

                else if (chequeStatus == "edit")
                {
                    // An edited row whose state2 is still null is written back with edited2 "add"
                    // and chequeStatus returns to "new". A row with a state2 value is marked
                    // "edited" and the form stays in edit mode. state2 is read at the current
                    // cell's row, while the writes go to i1.
                    if (grid2["state2", grid2.CurrentCell.RowIndex].Value == null)
                    {
                        grid2["checkNo2", i1].Value = textBox8.Text.Trim();
                        grid2["hesabNo2", i1].Value = textBox7.Text.Trim();
                        grid2["poshtNo", i1].Value = textBox3.Text.Trim();
                        grid2["chequeDescription", i1].Value = chequeDescriptionTxt.Text.Trim();
                        grid2["sarresidDate2", i1].Value = calendar3.GetDate();
                        grid2["bank2", i1].Tag = combo3PK[comboBox3.SelectedIndex];
                        grid2["bank2", i1].Value = comboBox3.SelectedItem;
                        grid2["price2", i1].Tag = nTextBox7.SimpleText;
                        grid2["price2", i1].Value = nTextBox7.Text.Trim();
                        grid2["edited2", i1].Value = "add";
                        comboBox3.Tag = "-1";
                        chequeStatus = "new";
                    }
                    else
                    {

                        grid2["checkNo2", i1].Value = textBox8.Text.Trim();
                        grid2["hesabNo2", i1].Value = textBox7.Text.Trim();
                        grid2["poshtNo", i1].Value = textBox3.Text.Trim();
                        grid2["chequeDescription", i1].Value = chequeDescriptionTxt.Text.Trim();
                        grid2["sarresidDate2", i1].Value = calendar3.GetDate();
                        grid2["bank2", i1].Tag = combo3PK[comboBox3.SelectedIndex];
                        grid2["bank2", i1].Value = comboBox3.SelectedItem;
                        grid2["price2", i1].Tag = nTextBox7.SimpleText;
                        grid2["price2", i1].Value = nTextBox7.Text.Trim();
                        grid2["edited2", i1].Value = "edited";
                        comboBox3.Tag = "-1";
                    }
                }



                try
                {
                    // Sends tShenavar1 the bank of the last grid2 row, even after editing another
                    // row. Any exception here, such as an empty grid or a null Tag, is swallowed
                    // so that the submit still finishes.
                    string[] tmpArray = new string[2];
                    tmpArray[0] = "bank";
                    tmpArray[1] = grid2["bank2", grid2.Rows.Count - 1].Tag.ToString();
                    List<string[]> manualArray = new List<string[]>();
                    manualArray.Add(tmpArray);
                    tShenavar1.SetManual(manualArray);
                }
                catch
                {

                }


                try
                {
                    textBox8.Text = (Convert.ToDouble(textBox8.Text) + 1).ToString();
                }
                catch
                {
                    textBox8.Text = string.Empty;
                }
                // chequeStatus may have been switched back to "new" by the edit branch just above,
                // and in that case the current cell also moves to the last row.
                if (chequeStatus == "new")
                {
                    this.grid2.CurrentCell = this.grid2["checkNo2", grid2.Rows.Count - 1];
                }
                // Clears the entry fields but keeps the bank selection, and returns focus to the
                // bank combo for the next cheque.
                textBox3.Text = string.Empty;
                textBox8.Text = string.Empty;
                nTextBox7.Text = string.Empty;
                calendar3.ClearDate();
                chequeDescriptionTxt.Text = string.Empty;
                comboBox3.Focus();
                TotalPriceGrid2();


            }
            catch (Exception h)
            {
                System.Windows.Forms.MessageBox.Show(h.Message);
            }

        }


        /// <summary>
        /// Reads the SMS settings for fpCode, and only the first row counts. When its pardakhtNew
        /// flag is "1", it loads the 'pardakhtNew' pattern and queues one message per mobile number
        /// of the customer stored on pardakht row sanadPK. If no pattern exists, it shows a warning
        /// and sends nothing.
        /// </summary>
        private void SendSMSNew(long sanadPK, long fpCode)
        {
            DataTable smsSetting = new DataTable();
            smsSetting = Public.DBManagement.MainAction.PublicSelect("select * from SettingSMS where fpCode= " + fpCode);
            if (smsSetting.Rows.Count < 1) return;

            int cc = 0;
            if (smsSetting.Rows[cc]["pardakhtNew"].ToString() == "1")
            {
                DataTable smsPatternTable = new DataTable();
                smsPatternTable = Public.DBManagement.MainAction.PublicSelect("select * from smsPattern where part = 'pardakhtNew' and fpCode = " + fpCode);
                if (smsPatternTable.Rows.Count < 1) System.Windows.Forms.MessageBox.Show("متنی برای ارسال پیامک آماده نشده است", "توجه", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                else
                {
                    DataTable pardakhtTable = new DataTable();
                    // Expects the pardakht row for sanadPK to exist in this fpCode; with no rows,
                    // Rows[0] below throws IndexOutOfRangeException.
                    pardakhtTable = Public.DBManagement.MainAction.PublicSelect("select customerPK from pardakht where pk = " + sanadPK + " and fpCode = " + fpCode);

                    string[] mobile = Public.Class1.GetCustomerMobileArray(Convert.ToInt64(pardakhtTable.Rows[0]["customerPK"]));

                    // Each mobile number gets its own SendSMSToBuffer call. They share the
                    // customer, the record and the first pattern row, and a customer with no
                    // numbers queues nothing.
                    for (int i = 0; i < mobile.Length; i++)
                    {
                        Public.Class1 c = new Public.Class1();
                        c.SendSMSToBuffer("pardakhtNewSM", "pardakhtNew", Convert.ToInt64(pardakhtTable.Rows[0]["customerPK"]),
                            sanadPK, smsPatternTable.Rows[0]["pattern"].ToString(), mobile[i], 0, fpCode);

                    }

                }
            }
        }


        /// <summary>
        /// Sums the price3 Tags of grid3 in a local double and writes the total once. For example,
        /// Tags "500000" and "250000" set nTextBox3 to "750000", and a row with a null Tag counts
        /// as 0.
        /// </summary>
        private void CalcGrid3TotalPrice()
        {
            double total = 0;
            for (int i = 0; i < grid3.Rows.Count; i++)
            {
                total += Convert.ToDouble(grid3["price3", i].Tag);
            }
            nTextBox3.Text = total.ToString();
        }

    }
}
