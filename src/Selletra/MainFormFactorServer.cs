/*
 * Drives a form where lines are entered in grid1 against a customer chosen in comboBox1; line
 * cells keep the raw value in Tag and display text in Value. ProcessCmdKey turns Enter and the
 * arrow keys into moves between visible cells, GetUnit and GetUnitWithRow fill a line's unit from
 * the database, and CalculateTotalPrice sums the lines' totalPrice3 tags and then applies the
 * discount, af and extra-charge modes picked in comboBox3, comboBox4 and comboBox5. Values left in
 * fields such as productCode, depoCode, priceTypePrice and uPrice while the form is inactive are
 * copied into the current row by MainForm_Activated and then cleared. Queries are scoped by
 * Public.PublicVars.fpCode throughout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Windows.Forms;

using DevComponents.AdvTree;

using Public;
using Public.DBManagement;

using Telerik.WinControls.UI;
using WindowsFormsControlLibrary1;
using System.Net.Http;
using Newtonsoft.Json;
using Stimulsoft.Controls.Win.DotNetBar.Design;

namespace Selletra
{
    public partial class MainFormFactorServer : Form
    {
        string nationalCode;
        string eqtesadiCode;
        string address;
        private bool goNew = false;

        /// <summary>
        /// Public and static, so every instance shares one value and code outside the class can set
        /// it; MainForm_Activated copies it into the current row's kalaPK cell when a product code
        /// is pending.
        /// </summary>
        public static string productPk;
        /// <summary>
        /// Pending product code: MainForm_Activated treats empty, "0" or null as nothing pending,
        /// otherwise writes it into the product cell and then empties it so a later activation does
        /// not apply it again.
        /// </summary>
        public static string productCode;
        /// <summary>
        /// Copied into the current row's anbarPK cell by MainForm_Activated together with depoCode.
        /// </summary>
        public static string depoPk;
        /// <summary>
        /// Pending depo code, handled like productCode: written into the depo cell on activation
        /// and then emptied.
        /// </summary>
        public static string depoCode;
        public static long residHavalehPK = 0;
        public static long residHavalehPK1 = 0;
        /// <summary>
        /// Runs parallel to comboBox1's items: the customer key for item i sits at index i, which
        /// is how MainForm_Activated selects a customer and TekrariBase reads the chosen one.
        /// </summary>
        long[] combo1PK;
        long[] combo2PK;

        private bool goAgain1;

        public static string ashkhasName;
        public static string hazinehDescription;

        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Tag holds the raw sum of all lines' totalPrice3 tags as a string; Text holds the same
        /// sum formatted by Public.Class1.money.
        /// </summary>
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Tag holds the discount amount of the current comboBox3 mode; CalculateTotalPrice resets
        /// it to "0" before choosing the mode.
        /// </summary>
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Discount mode, read by index in CalculateTotalPrice: 0 none, 1 fixed amount from
        /// nTextBox2, 2 percentage from nTextBox2.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox3;
        /// <summary>
        /// Tag holds the total after discount; mode 0 stores "0" here, not the total.
        /// </summary>
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Tag and Text hold the final total after discount, af and extra charge.
        /// </summary>
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Discount input whose SimpleText CalculateTotalPrice reads as an amount or a percentage
        /// depending on comboBox3.
        /// </summary>
        private NumericTextBox.NTextBox nTextBox2;
        /// <summary>
        /// Tag holds the af amount added to the total.
        /// </summary>
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// af mode: 0 adds nothing, 1 looks up the rate in the af table for the current fpCode.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox4;
        /// <summary>
        /// Tag holds the af rate, part1 plus part2 of the af row.
        /// </summary>
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton16;
        private System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem معرفیانبارToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Holds the baseCode that TekrariBase checks for repeats.
        /// </summary>
        private NumericTextBox.NTextBox nTextBox3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem سودیازیاناینخطToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem فروشآخرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خریدآخرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripLabel toolStripButton9;
        private System.Windows.Forms.ToolStripTextBox toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripSeparator toolStripButton25;
        private System.Windows.Forms.ToolStripLabel toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Extra-charge input read by CalculateTotalPrice as an amount or percentage depending on
        /// comboBox5.
        /// </summary>
        private NumericTextBox.NTextBox nTextBox4;
        /// <summary>
        /// Tag receives the entered amount in mode 1, or the comboBox5 percentage applied to the af
        /// amount in mode 2.
        /// </summary>
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Extra-charge mode: 0 none, 1 fixed amount from nTextBox4, 2 percentage of the running
        /// total.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox5;
        /// <summary>
        /// Tag holds the extra charge added last to the total.
        /// </summary>
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem وضعیتبدهکارییابستانکاریشخصToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشخصاتکالاToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameServer;
        private System.Windows.Forms.DataGridViewTextBoxColumn product;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn depo;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn littleUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice2;
        private System.Windows.Forms.DataGridViewComboBoxColumn af;
        private System.Windows.Forms.DataGridViewTextBoxColumn afPrice;
        /// <summary>
        /// The cell Tag, not Value, is what CalculateTotalPrice sums for each line.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        /// <summary>
        /// MainForm_Activated sets this to "1" when a chosen price type carries a discount.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifType;
        private System.Windows.Forms.DataGridViewTextBoxColumn edited;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        /// <summary>
        /// Receives productPk when a product code is applied to the row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaPK;
        /// <summary>
        /// Receives depoPk when a depo code is applied to the row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn anbarPK;
        /// <summary>
        /// Receives the productsScale key found by GetUnit or GetUnitWithRow.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn vahedPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn afpercent;
        /// <summary>
        /// Quantity multiplied into the price-type discount in MainForm_Activated.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn quan;

        /// <summary>
        /// Field initializers such as factorPK = 0 run before this body, so the passed key is what
        /// remains in the field.
        /// </summary>
        public MainFormFactorServer(long factorPK)
        {
            this.factorPK = factorPK;
            InitializeComponent();
        }

        /// <summary>
        /// Stores dPK before InitializeComponent; MainForm_Activated may later replace this value
        /// from dPK1.
        /// </summary>
        public MainFormFactorServer(long dPK, string factorType)
        {
            this.dPK = dPK;
            InitializeComponent();
        }

        /// <summary>
        /// The int key widens into the long dPK field.
        /// </summary>
        public MainFormFactorServer(int dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }

        /// <summary>
        /// Returns the first visible column to the right of currentColIndex, scanning upward
        /// through grid1.Columns.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            // 0 doubles as the not-found result; the scan starts right of the current column, so a
            // real hit is never 0 and callers read 0 as past the last visible column. Example:
            // columns 0 to 4 with 2 hidden, from 1 the result is 3, from 4 it is 0.
            int nextIndex = 0;
            for (int i = currentColIndex + 1; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    nextIndex = i;
                    break;
                }
            }
            return nextIndex;
        }

        // Get the previous Visible Column Index in grid1 Control
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            // The loop stops at index 1, so column 0 is never tested and is the fallback whether
            // visible or not; from column 3 with 1 and 2 hidden the result is 0.
            int previousIndex = 0;
            for (int i = currentColIndex - 1; i > 0; i--)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    previousIndex = i;
                    break;
                }
            }
            return previousIndex;
        }

        bool goEdit = false;

        double quantity = 0;

        /// <summary>
        /// While true, ProcessCmdKey takes over Enter and the arrow keys for grid1; while false,
        /// every key goes to the base handler.
        /// </summary>
        bool focusToGrid = false;
        string wichCol = string.Empty;
        bool d = true;
        string status = string.Empty;
        bool checkDataStatus = false;
        //I use this method to move between the visible cells of grid1 with Enter and the arrow keys//
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // With focusToGrid off nothing here runs and all keys reach base.ProcessCmdKey.
            if (focusToGrid)
            {
                // Only the two message codes tested here are intercepted; other messages with the
                // same keyData fall through to the base handler.
                if (msg.Msg == 256 || msg.Msg == 260)
                {
                    switch (keyData)
                    {
                        case Keys.Enter:
                            try
                            {
                                // Counts the visible columns so the wrap test below can compare
                                // the landing column with that count.
                                int i = 0;
                                for (int j = 0; j < grid1.Columns.Count; j++)
                                {
                                    if (grid1.Columns[j].Visible == true)
                                    {
                                        i++;
                                    }
                                }
                                int index = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                // A 0 from getNextVisibleColIndex means no visible column lies to
                                // the right, so Enter wraps to column 0 of the next row.
                                if (index == 0)
                                {
                                    // On the last row RowIndex + 1 is out of range and the grid
                                    // indexer throws; the empty catch leaves the cell where it was
                                    // and the key still counts as handled.
                                    grid1.CurrentCell = grid1[index, grid1.CurrentCell.RowIndex + 1];
                                }
                                else
                                {
                                    grid1.CurrentCell = grid1[index, grid1.CurrentCell.RowIndex];
                                }
                                // With i visible columns, landing on index i + 1 also wraps: for 5
                                // visible columns, reaching column 6 sends the cell to column 0 of
                                // the next row.
                                if (grid1.CurrentCell.ColumnIndex == (i) + 1)
                                {
                                    grid1.CurrentCell = grid1[0, grid1.CurrentCell.RowIndex + 1];
                                }
                            }
                            catch
                            {

                            }
                            // Returning true consumes the key so the grid's own handling does not
                            // move the cell a second time.
                            return true;
                        // Right moves to the lower column index and Left to the higher one.
                        case Keys.Right:
                            try
                            {
                                int index = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                grid1.CurrentCell = grid1[index, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        case Keys.Left:
                            try
                            {
                                // At the last visible column getNextVisibleColIndex returns 0, so
                                // Left jumps to column 0 of the same row without changing row,
                                // unlike Enter.
                                int index = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                grid1.CurrentCell = grid1[index, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {

                            }
                            return true;
                        case Keys.Up:
                            try
                            {
                                // On row 0 the index -1 throws and the catch keeps the cell in
                                // place.
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                            }
                            catch
                            {

                            }
                            return true;
                        case Keys.Down:
                            try
                            {
                                // On the last row the index past the end throws and the catch
                                // keeps the cell in place.
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                            }
                            catch
                            {

                            }
                            return true;
                    }
                }
            }
            // Keys not handled above, and all keys while focusToGrid is false, get default
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Sums the lines into label6, subtracts the comboBox3 discount into label8, adds the
        /// comboBox4 af amount into label11, then the comboBox5 extra charge into label25, and
        /// shows the final figure in label9. Example: lines sum 250000, 10% discount, 9% af, fixed
        /// charge 5000 give 250000 - 25000 + 20250 + 5000 = 250250.
        /// </summary>
        private void CalculateTotalPrice()
        {
            double price1 = 0;
            double price2 = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                price2 = price2 + Convert.ToDouble(grid1["totalPrice3", i].Tag);
            }
            label6.Tag = price2.ToString();
            label6.Text = Public.Class1.money(price2.ToString());

            // price1 is the running total that each of the three stages adjusts in turn.
            price1 = price2;

            // Resetting label7 means a mode that fails or applies no discount subtracts 0 below.
            label7.Tag = "0";
            if (comboBox3.SelectedIndex == 0)
            {
                label8.Tag = "0";
                label8.Text = "0";
            }
            else if (comboBox3.SelectedIndex == 1)
            {
                try
                {
                    label8.Tag = Convert.ToDouble(label6.Tag) - Convert.ToDouble(nTextBox2.SimpleText);
                    label8.Text = Public.Class1.money(label8.Tag.ToString());
                    label7.Tag = nTextBox2.SimpleText;
                }
                catch
                {
                    label8.Tag = label6.Tag;
                    label8.Text = label6.Text;
                }
            }
            else if (comboBox3.SelectedIndex == 2)
            {
                if (nTextBox2.SimpleText != string.Empty)
                {
                    try
                    {
                        // Whole-number arithmetic: 10% of 250000 gives 25000 and label8 becomes
                        // 225000; 15% of 999 gives 14985 / 100 = 149 after truncation. A
                        // fractional string in label6.Tag such as "1500.5" makes Convert.ToInt64
                        // throw and the catch keeps the total undiscounted.
                        label8.Tag = Convert.ToInt64(label6.Tag) - ((Convert.ToInt64(nTextBox2.SimpleText) * Convert.ToInt64(label6.Tag)) / 100);
                        label8.Text = Public.Class1.money(label8.Tag.ToString());

                        label7.Tag = (Convert.ToInt64(nTextBox2.SimpleText) * Convert.ToInt64(label6.Tag)) / 100;
                    }
                    catch
                    {
                        label8.Tag = label6.Tag;
                        label8.Text = label6.Text;
                    }
                }
                else
                {
                    label8.Tag = label6.Tag;
                    label8.Text = label6.Text;
                }
            }

            // label7.Tag is reset before the modes, so only the discount of the current mode is
            // subtracted here.
            price1 = price1 - Convert.ToDouble(label7.Tag);

            // Unlike the discount stage, this block has no try, so a failed lookup or conversion
            // reaches the caller.
            if (comboBox4.SelectedIndex == 0)
            {
                label11.Tag = "0";
                label11.Text = "0";
            }
            else if (comboBox4.SelectedIndex == 1)
            {
                DataTable afTable = new DataTable();
                // Only the first row returned is used for the rate.
                afTable = Public.DBManagement.MainAction.PublicSelect("select * from af where fpCode = " + Public.PublicVars.fpCode.ToString() + "");

                if (afTable.Rows.Count < 1)
                {
                    label11.Tag = "0";
                    label11.Text = "0";
                }
                else
                {
                    // The rate is stored as a boxed double; Convert.ToInt64 below rounds it to the
                    // nearest whole number, ties to even.
                    label12.Tag = Convert.ToDouble(afTable.Rows[0]["part1"]) + Convert.ToDouble(afTable.Rows[0]["part2"]);
                    if (Convert.ToDouble(label12.Tag) > 0)
                    {

                        // Mode 0 of comboBox3 stores "0" in label8.Tag, so the >0 test sends the
                        // af calculation to the undiscounted label6 total. Example: 225000 at a
                        // rate of 9 gives 2025000 / 100 = 20250.
                        if (Convert.ToDouble(label8.Tag) > 0)
                        {
                            label11.Tag = (Convert.ToInt64(label8.Tag) * Convert.ToInt64(label12.Tag)) / 100;
                            label11.Text = Public.Class1.money(label11.Tag.ToString());
                        }
                        else
                        {
                            label11.Tag = (Convert.ToInt64(label6.Tag) * Convert.ToInt64(label12.Tag)) / 100;
                            label11.Text = Public.Class1.money(label11.Tag.ToString());
                        }
                    }
                    else
                    {
                        // Reached when part1 + part2 is 0 or less, so the amount is 0 or negative.
                        label11.Tag = (Convert.ToInt64(label8.Tag) * (Convert.ToInt64(afTable.Rows[0]["part1"]) + Convert.ToInt64(afTable.Rows[0]["part2"]))) / 100;
                        label11.Text = Public.Class1.money(label11.Tag.ToString());
                    }
                }
            }
            // The af amount is added after the discount, so the extra-charge percentage below
            // includes it.
            price1 = price1 + Convert.ToDouble(label11.Tag);
            if (comboBox5.SelectedIndex == 0)
            {
                label25.Tag = "0";
                label25.Text = "0";
            }
            else if (comboBox5.SelectedIndex == 1)
            {
                try
                {
                    // Emptiness is tested on Text while the value is parsed from SimpleText.
                    if (nTextBox4.Text == string.Empty)
                    {
                        label25.Tag = "0";
                    }
                    else
                    {
                        label25.Tag = Convert.ToDouble(nTextBox4.SimpleText);
                    }
                    label25.Text = Public.Class1.money(label25.Tag.ToString());

                    // label9 set here is interim; the assignment after the mode blocks replaces
                    // it.
                    label9.Tag = price1 + Convert.ToDouble(label25.Tag);
                    label9.Text = label9.Tag.ToString();

                    label24.Tag = nTextBox4.SimpleText;
                }
                catch
                {
                    label25.Tag = 0;
                    label25.Text = "0";
                }
            }
            else if (comboBox5.SelectedIndex == 2)
            {
                if (nTextBox4.SimpleText != string.Empty)
                {
                    try
                    {
                        // The percentage applies to the total after discount and af: 2% of 245250
                        // gives 4905.
                        label25.Tag = (((Convert.ToDouble(nTextBox4.SimpleText) * Convert.ToDouble(price1))) / 100);
                        label25.Text = Public.Class1.money(label25.Tag.ToString());

                        label9.Tag = price1 + Convert.ToDouble(label25.Tag);
                        label9.Text = label9.Tag.ToString();
                        // label24 gets the same percentage applied to the af amount in label11
                        // instead of the running total.
                        label24.Tag = ((Convert.ToDouble(nTextBox4.SimpleText) * Convert.ToDouble(label11.Tag))) / 100;
                    }
                    catch
                    {
                        label25.Tag = "0";
                        label25.Text = "0";
                    }
                }
                else
                {
                    label25.Tag = "0";
                    label25.Text = "0";
                }
            }
            // label25.Tag is "0" or a number in every mode path, so this addition always has a
            // value to convert.
            price1 = price1 + Convert.ToDouble(label25.Tag);

            // Final figure: total minus discount plus af plus extra charge, formatted for display.
            label9.Tag = price1;
            label9.Text = Public.Class1.money(label9.Tag.ToString());

        }

        private void SetRowNo()//This method fills the row headers of the Grid with row numbers
        {
            try
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    try
                    {
                        // Numbers start at 1 and are rewritten for every row on each call, so
                        // after a deletion they close up.
                        grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Warns when the baseCode in nTextBox3 already exists in factorHeader for the selected
        /// customer and current fpCode; it only shows a message and does not block anything.
        /// </summary>
        private void TekrariBase()
        {
            try
            {
                if (nTextBox3.Text != string.Empty)
                {
                    DataTable tekrariTable = new DataTable();
                    // Parsing to Int64 puts a plain number into the query; non-numeric input
                    // throws and the outer catch ends the check silently.
                    long baseCode = Convert.ToInt64(nTextBox3.SimpleText);
                    // combo1PK is indexed by comboBox1.SelectedIndex; with no customer selected
                    // the index -1 throws and the check is skipped silently. Only the row count
                    // matters.
                    tekrariTable = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where baseCode = " + baseCode.ToString() + " and customerPK = " + combo1PK[comboBox1.SelectedIndex].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (tekrariTable.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        // Any matching row, even one, triggers the right-aligned information
                        // message.
                        MessageBox.Show("شماره مبدا قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
            }
            catch
            {

            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            grid1.ContextMenuStrip = contextMenuStrip1;

            // The query selects customer contacts for the current fpCode, ordered by family name,
            // name and then HOName.
            combo1_Refresh("select pk,code,HAName,haFamily,HOName from contacts where (type = 'customer') and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by  HAFamily,HAName,HOName ");
            // Index 0 of comboBox3 and comboBox4 is the mode that applies no discount and no af in
            // CalculateTotalPrice.
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
        }

        /// <summary>
        /// Looks up the unit of the current row's product through products, productsScale and
        /// productsUnits, matching products.code to the product cell's Tag.
        /// </summary>
        private void GetUnit()
        {
            try
            {
                DataTable vahedTable = new DataTable();
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag != null)
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag.ToString() != string.Empty)
                    {
                        // Clearing first means a failed lookup leaves unit and vahedPK empty
                        // instead of keeping the previous product's values.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = "";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = null;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = null;
                        // The product Tag holds the product code set in MainForm_Activated and
                        // goes into the query unquoted, so it is compared as a number.
                        vahedTable = Public.DBManagement.MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag?.ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());

                        // With no matching product Rows[0] throws and the catch leaves the cells
                        // cleared.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = vahedTable.Rows[0]["unitName"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = vahedTable.Rows[0]["unitCode"].ToString();

                        // The query returns the column as "pk"; DataTable column lookup ignores
                        // case, so "PK" finds it.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = vahedTable.Rows[0]["PK"].ToString();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same lookup as GetUnit for an explicit row index, so it works when the current cell is
        /// on another row.
        /// </summary>
        private void GetUnitWithRow(int row)
        {
            try
            {
                DataTable vahedTable = new DataTable();
                if (grid1.Rows[row].Cells["product"].Tag != null)
                {
                    if (grid1.Rows[row].Cells["product"].Tag.ToString() != string.Empty)
                    {
                        grid1.Rows[row].Cells["unit"].Value = "";
                        grid1.Rows[row].Cells["unit"].Tag = null;
                        grid1.Rows[row].Cells["vahedPK"].Value = null;
                        vahedTable = Public.DBManagement.MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + grid1.Rows[row].Cells["product"].Tag?.ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());

                        grid1.Rows[row].Cells["unit"].Value = vahedTable.Rows[0]["unitName"].ToString();
                        grid1.Rows[row].Cells["unit"].Tag = vahedTable.Rows[0]["unitCode"].ToString();

                        grid1.Rows[row].Cells["vahedPK"].Value = vahedTable.Rows[0]["PK"].ToString();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs each time the form regains focus and applies values placed in fields while it was
        /// inactive, clearing each one after use so it is not applied twice.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            if (customerPK > 0)
            {
                // Linear search of the keys parallel to comboBox1; if customerPK is not among them
                // the selection stays as it was.
                for (int i = 0; i < combo1PK.Length; i++)
                {
                    if (combo1PK[i] == customerPK)
                    {
                        comboBox1.SelectedIndex = i;
                        break;
                    }
                }
                // Cleared whether or not a match was found.
                customerPK = 0;
            }

            if (dPK1 > 0)
            {
                dPK = dPK1;
                dPK1 = 0;
            }

            if (takhfifValue != null)
            {
                if (takhfifValue != string.Empty)
                {
                    if (Convert.ToDouble(takhfifValue) > 0)
                    {
                        grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = takhfifValue;
                        grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = takhfifValue;
                        takhfifValue = "0";
                    }
                }
            }
            if (wichFocus != null)
            {
                if (wichFocus == "product")
                {
                    // The null test comes last, but string != does not throw on null, so a null
                    // code simply fails the test.
                    if (productCode != string.Empty && productCode != "0" && productCode != null)
                    {
                        // Value shows the code followed by the name; Tag keeps only the code,
                        // which GetUnit reads.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Value = productCode + " " + productName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag = productCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["kalaPK"].Value = productPk;
                        grid1.Columns["product"].Selected = true;
                        productCode = string.Empty;
                        productName = string.Empty;
                    }
                }
                if (wichFocus == "depo")
                {
                    if (depoCode != string.Empty && depoCode != "0" && depoCode != null)
                    {
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Value = depoCode + " " + depoName;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["depo"].Tag = depoCode;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["anbarPK"].Value = depoPk;
                        grid1.Columns["depo"].Selected = true;
                        depoCode = string.Empty;
                        depoName = string.Empty;
                    }
                }
            }

            // Sets the row's unit price from the chosen price type and, if that type has a
            // discount, recomputes takhfifPrice.
            if (priceTypePrice > 0)
            {
                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = priceTypePrice;
                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(priceTypePrice.ToString());
                if (priceTypeTakhfifPercent > 0 || priceTypeTakhfifPrice > 0)
                {
                    grid1["takhfifType", grid1.CurrentCell.RowIndex].Value = "1";
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = "0";
                    // Discount is price times quantity times percent over 100 plus the fixed
                    // amount: 10000 × 3 × 5 / 100 + 200 = 1700.
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag = (priceTypePrice * Convert.ToDouble(grid1["quan", grid1.CurrentCell.RowIndex].Value) * priceTypeTakhfifPercent / 100) + priceTypeTakhfifPrice;
                    grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(grid1["takhfifPrice", grid1.CurrentCell.RowIndex].Tag.ToString());

                }
                priceTypePrice = 0;
            }
            try
            {
                // uPrice fills the unit price only when the cell is empty, shows "NaN", or its Tag
                // is below 1, so an existing price is kept.
                if (uPrice > 0)
                {
                    if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value != null)
                    {
                        if (grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value.ToString() == "NaN")
                        {
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                            grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                        }
                        else
                        {
                            if (Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag) < 1)
                            {
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                                grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                            }
                        }
                    }
                    else
                    {
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = uPrice;
                        grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Public.Class1.money(uPrice.ToString());
                    }

                    uPrice = 0;
                }
            }
            catch
            {

            }

            DataTable newTable1 = new DataTable();

            // Saved column widths are read on every activation; when a row exists, 13 columns get
            // their width from it.
            newTable1 = Public.DBManagement.MainAction.PublicSelect("select * from kfcolswidth where fpCode = " + Public.PublicVars.fpCode.ToString() + "");

            if (newTable1.Rows.Count > 0)
            {
                grid1.Columns["product"].Width = Convert.ToInt16(newTable1.Rows[0]["product"]);
                grid1.Columns["depo"].Width = Convert.ToInt16(newTable1.Rows[0]["depo"]);
                grid1.Columns["unit"].Width = Convert.ToInt16(newTable1.Rows[0]["unit"]);
                grid1.Columns["bigUnitQuantity"].Width = Convert.ToInt16(newTable1.Rows[0]["bigUnitQuantity"]);
                grid1.Columns["littleUnitQuantity"].Width = Convert.ToInt16(newTable1.Rows[0]["littleUnitQuantity"]);
                grid1.Columns["uniqPrice"].Width = Convert.ToInt16(newTable1.Rows[0]["uniqPrice"]);
                grid1.Columns["totalPrice1"].Width = Convert.ToInt16(newTable1.Rows[0]["totalPrice1"]);
                grid1.Columns["takhfifPrice"].Width = Convert.ToInt16(newTable1.Rows[0]["takhfifPrice"]);
                grid1.Columns["totalPrice2"].Width = Convert.ToInt16(newTable1.Rows[0]["totalPrice2"]);
                grid1.Columns["af"].Width = Convert.ToInt16(newTable1.Rows[0]["af"]);
                grid1.Columns["afPrice"].Width = Convert.ToInt16(newTable1.Rows[0]["afPrice"]);
                grid1.Columns["totalPrice3"].Width = Convert.ToInt16(newTable1.Rows[0]["totalPrice3"]);
                grid1.Columns["description"].Width = Convert.ToInt16(newTable1.Rows[0]["description"]);
            }

            // Cleared so the next activation does not apply a product or depo choice again.
            wichFocus = string.Empty;
        }

        string tel = string.Empty;
        /// <summary>
        /// Names the lookup a pending value belongs to; MainForm_Activated acts on "product" and
        /// "depo".
        /// </summary>
        private string wichFocus = string.Empty;
        private bool rowDeleted = false;
        private long headerPK = 0;
        System.Collections.ArrayList delPK = new System.Collections.ArrayList();
        /// <summary>
        /// Set by the constructors and replaced from dPK1 when that is positive on activation.
        /// </summary>
        private long dPK = 0;
        private double lastBedehi = 0;
        private bool firstTime = true;

        Stimulsoft.Report.StiReport st = new Stimulsoft.Report.StiReport(); //This object keeps data For The Report
        Stimulsoft.Report.Viewer.StiViewerControl vi = new Stimulsoft.Report.Viewer.StiViewerControl();//This object shows The Report

        bool dontDoActions = false;
        Int64 firstFactorNo = 0;
        private string residHavalehStatus = string.Empty;
        private string residHavalehStatus1 = string.Empty;

        private bool close = false; //This is for the situation that user pressed Alt+F4 To Close The Form
        /// <summary>
        /// Set by the constructor that takes a factor key.
        /// </summary>
        private long factorPK = 0;
        private System.ComponentModel.IContainer components = null;
    }
}
