/*
 * Lets the user pick cheques whose due date falls in a date range within the current fiscal
 * period, then hands the ticked cheques' keys and numbers back to the calling form through that
 * form's static fields. The constructor only stores the caller's filters. On Load,
 * ChequeSelect_Load builds and runs the SQL, drops rows whose bank the user may not access, and
 * fills grid1 and the total labels. Ticking a row with Space, the context menu or the toolbar sets
 * the tik cell and row colour, and CalcTotalSelected refreshes the selected count and sum. F2 or
 * buttonX1 runs ReturnForm, which writes the result into the form named by sourceForm and closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Khazaneh;

namespace Public
{
    public class ChequeSelect : Form
    {
        private DataGridViewX grid1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator eToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private Label label18;
        private Label label1;
        /// <summary>
        /// label2 shows the formatted sum of all loaded cheques, and its Tag holds the raw running
        /// total as a string. label3 shows the loaded row count.
        /// </summary>
        private Label label2;
        private Label label3;
        /// <summary>
        /// label4 and label5 show the count and sum of ticked rows, rebuilt from scratch by
        /// CalcTotalSelected. label5's Tag holds the raw sum.
        /// </summary>
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripButton1;
        private ToolStripLabel toolStripButton2;
        /// <summary>
        /// Search box. Each change re-filters grid row visibility in textBox2_TextChanged.
        /// </summary>
        private ToolStripTextBox textBox2;
        /// <summary>
        /// Runs ReturnForm. F2 clicks it through ChequeSelect_KeyDown.
        /// </summary>
        private ButtonX buttonX1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Checkbox column that holds each row's tick. Every selection routine reads or writes it
        /// by the name "tik".
        /// </summary>
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn dahandeh;
        private DataGridViewTextBoxColumn checkNo;
        private DataGridViewTextBoxColumn hesabNo;
        private DataGridViewTextBoxColumn sarresid;
        private DataGridViewTextBoxColumn bank;
        private DataGridViewTextBoxColumn shobe;
        private DataGridViewTextBoxColumn poshtNo;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn description;
        /// <summary>
        /// Hidden column with the cheque's primary key. ReturnForm and viewCheque return these
        /// values.
        /// </summary>
        private DataGridViewTextBoxColumn pk;
        /// <summary>
        /// Inclusive due-date bounds. They are put into the query as quoted literals and compared
        /// with sarresidDate as text.
        /// </summary>
        private string firstDate;
        private string secondDate;
        /// <summary>
        /// Chooses how list is applied: 1 excludes listed cheque numbers, 2 keeps only listed
        /// numbers, 3 excludes listed pks. Any other value runs no query and leaves the grid empty.
        /// </summary>
        private int mode = 0;
        /// <summary>
        /// When false, the tik column is hidden, the grid selects one row, and Space, the tick menu
        /// item and tick-all do nothing.
        /// </summary>
        private bool multiSelect = true;
        /// <summary>
        /// Cheque numbers for modes 1 and 2, or primary keys for mode 3. It is read only in
        /// ChequeSelect_Load.
        /// </summary>
        private ArrayList list;
        /// <summary>
        /// State values that a cheque must match (any of them) to be listed.
        /// </summary>
        private ArrayList type;
        /// <summary>
        /// Name of the calling form. ReturnForm compares it against a fixed set of names to decide
        /// where results go.
        /// </summary>
        private string sourceForm;
        private IContainer components = null;

        /// <summary>
        /// Keeps multiSelect at its default of true. Filters are only stored here and are used
        /// later in the Load handler.
        /// </summary>
        public ChequeSelect(ArrayList list, ArrayList type, string sourceForm, string firstDate, string secondDate,
            int mode)
        {
            this.list = list;
            this.type = type;
            this.sourceForm = sourceForm;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.mode = mode;
            this.InitializeComponent();
        }

        /// <summary>
        /// Same as the other constructor, but the caller also decides whether several cheques can
        /// be ticked.
        /// </summary>
        public ChequeSelect(ArrayList list, ArrayList type, string sourceForm, bool multiSelect, string firstDate,
            string secondDate, int mode)
        {
            this.list = list;
            this.type = type;
            this.sourceForm = sourceForm;
            this.multiSelect = multiSelect;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.mode = mode;
            this.InitializeComponent();
        }

        /// <summary>
        /// Collects the pk and checkNo of every ticked row, including rows hidden by the search
        /// filter. It then stores them on the caller and closes.
        /// </summary>
        private void ReturnForm()
        {
            ArrayList tickedPKs = new ArrayList();
            ArrayList tickedNumbers = new ArrayList();
            try
            {
                // Moving the current cell ends any pending edit, so a checkbox the user just
                // clicked is committed before tik is read. On the last column the step right
                // throws, and the step left is tried instead.
                this.grid1.CurrentCell = this.grid1[this.grid1.CurrentCell.ColumnIndex + 1, this.grid1.CurrentCell.RowIndex];
            }
            catch
            {
                try
                {
                    this.grid1.CurrentCell = this.grid1[this.grid1.CurrentCell.ColumnIndex - 1, this.grid1.CurrentCell.RowIndex];
                }
                catch
                {
                }
            }

            try
            {
                var anyTicked = false;
                for (var index = 0; index < this.grid1.Rows.Count; ++index)
                    if (Convert.ToBoolean(this.grid1["tik", index].Value))
                    {
                        anyTicked = true;
                        break;
                    }

                // If nothing is ticked, the current row is ticked, so single-select mode returns
                // exactly the highlighted row. On an empty grid CurrentCell is null, the exception
                // is swallowed, and both lists stay empty.
                if (!anyTicked)
                    this.grid1["tik", this.grid1.CurrentCell.RowIndex].Value = true;
                for (var index = 0; index < this.grid1.Rows.Count; ++index)
                    if (Convert.ToBoolean(this.grid1["tik", index].Value))
                    {
                        tickedPKs.Add(this.grid1["pk", index].Value);
                        tickedNumbers.Add(this.grid1["checkNo", index].Value);
                    }
            }
            catch
            {
            }

            try
            {
                // Only the branch whose name matches assigns and closes. For an unknown name the
                // form stays open and nothing is returned. The "rasgiri" target receives only
                // keys, not numbers.
                if (this.sourceForm == "rasgiri")
                {
                    RasCheque.chequeListPK = tickedPKs;
                    this.Close();
                }

                if (this.sourceForm == "Pardakht")
                {
                    Pardakht.chequesPK = tickedPKs;
                    Pardakht.chequesNumber = tickedNumbers;
                    this.Close();
                }

                if (this.sourceForm == "VosooleChequeUs")
                {
                    VosooleChequeUs.chequesPK = tickedPKs;
                    VosooleChequeUs.chequesNumber = tickedNumbers;
                    this.Close();
                }

                if (this.sourceForm == "ChequeToHesab")
                {
                    ChequeToHesab.chequesPK = tickedPKs;
                    ChequeToHesab.chequesNumber = tickedNumbers;
                    this.Close();
                }

                if (this.sourceForm == "NaqdChequeCustomer")
                {
                    NaqdChequeCustomer.chequesPK = tickedPKs;
                    NaqdChequeCustomer.chequesNumber = tickedNumbers;
                    this.Close();
                }

                if (this.sourceForm == "VosooleChequeCustomer")
                {
                    VosooleChequeCustomer.chequesPK = tickedPKs;
                    VosooleChequeCustomer.chequesNumber = tickedNumbers;
                    this.Close();
                }

                if (this.sourceForm == "BargashtChequeCustomer")
                {
                    BargashtChequeCustomer.chequesPK = tickedPKs;
                    BargashtChequeCustomer.chequesNumber = tickedNumbers;
                    this.Close();
                }

                if (this.sourceForm == "BargashtChequeUs")
                {
                    BargashtChequeUs.chequesPK = tickedPKs;
                    BargashtChequeUs.chequesNumber = tickedNumbers;
                    this.Close();
                }

                if (this.sourceForm == "ChequeHistory")
                {
                    Reports.khazaneh.ChequeHistory.chequesPK =tickedPKs;
                    Reports.khazaneh.ChequeHistory.chequesNumber = tickedNumbers;
                    this.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the cheque query from the date range, the fiscal-period code, the state filter
        /// (stateFilter) and the list filter (listFilter). Rows the user may not see are dropped, and the rest
        /// are copied into grid1 along with the overall totals.
        /// </summary>
        private void ChequeSelect_Load(object sender, EventArgs e)
        {
            // GridTemplate is applied before the tik visibility is set below, so the multiSelect
            // choice is not overwritten by the template.
            Class1 class1_1 = new Class1();
            class1_1.GridTemplate(this.grid1, "public");
this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            if (!this.multiSelect)
            {
                this.grid1.Columns["tik"].Visible = false;
                this.grid1.MultiSelect = false;
            }
            else
            {
                this.grid1.Columns["tik"].Visible = true;
                this.grid1.MultiSelect = true;
            }

            // The context menu offers tick and untick for the highlighted rows.
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            var listFilter = string.Empty;
            // Example: list {"12","15"} in mode 1 gives " and number <> '12'  and number <> '15'
            // ". In mode 2 it gives " (number = '12'  or number = '15' )". Mode 3 converts each
            // entry to Int64, so a non-numeric entry throws.
            if (this.list.Count >= 1)
            {
                for (var index = 0; index < this.list.Count; ++index)
                {
                    if (this.mode == 1)
                        listFilter = listFilter + " and number <> '" + SqlText(this.list[index]) + "' ";
                    else if (this.mode == 2)
                    {
                        if (index == 0)
                            listFilter = listFilter + " (number = '" + SqlText(this.list[index]) + "' ";
                        else
                            listFilter = listFilter + " or number = '" + SqlText(this.list[index]) + "' ";
                    }
                    else if (this.mode == 3)
                        listFilter = listFilter + " and pk <> " + Convert.ToInt64(this.list[index]);
                }

                if (this.mode == 2)
                    listFilter += ")";
            }

            var stateFilter = string.Empty;
            // Handles one to six states as an OR group. With more than six, stateFilter stays empty and
            // no state filter is applied.
            if (this.type.Count >= 1)
            {
                // Example: type {1,3} gives "and (state = 1 or state = 3)". Leading text differs
                // by count, but the query always puts a space before stateFilter.
                if (this.type.Count == 1)
                    stateFilter = stateFilter + " and state = " + Convert.ToInt64(this.type[0]);
                if (this.type.Count == 2)
                    stateFilter = stateFilter + "and (state = " + Convert.ToInt64(this.type[0]) + " or state = " + Convert.ToInt64(this.type[1]) + ")";
                if (this.type.Count == 3)
                    stateFilter = stateFilter + "and (state = " + Convert.ToInt64(this.type[0]) + " or state = " + Convert.ToInt64(this.type[1]) + " or state = " +
                           Convert.ToInt64(this.type[2]) + ")";
                if (this.type.Count == 4)
                    stateFilter = stateFilter + "and (state = " + Convert.ToInt64(this.type[0]) + " or state = " + Convert.ToInt64(this.type[1]) + " or state = " +
                           Convert.ToInt64(this.type[2]) + "  or state = " + Convert.ToInt64(this.type[3]) + ")";
                if (this.type.Count == 5)
                    stateFilter = stateFilter + "and (state = " + Convert.ToInt64(this.type[0]) + " or state = " + Convert.ToInt64(this.type[1]) + " or state = " +
                           Convert.ToInt64(this.type[2]) + "  or state = " + Convert.ToInt64(this.type[3]) + " or state = " + Convert.ToInt64(this.type[4]) + ")";
                if (this.type.Count == 6)
                    stateFilter = stateFilter + "and (state = " + Convert.ToInt64(this.type[0]) + " or state = " + Convert.ToInt64(this.type[1]) + " or state = " +
                           Convert.ToInt64(this.type[2]) + "  or state = " + Convert.ToInt64(this.type[3]) + " or state = " + Convert.ToInt64(this.type[4]) +
                           " or state = " + Convert.ToInt64(this.type[5]) + ")";
            }


            // Staging table for the rows that pass the access check. It is later copied into grid1
            // cell by cell.
            var table1 = new DataTable();
            table1.Columns.Add("dahandeh", typeof(string));
            table1.Columns.Add("checkNo", typeof(string));
            table1.Columns.Add("hesabNo", typeof(string));
            table1.Columns.Add("poshtNo", typeof(string));
            table1.Columns.Add("description", typeof(string));
            table1.Columns.Add("sarresid", typeof(string));
            table1.Columns.Add("bank", typeof(string));
            table1.Columns.Add("shobe", typeof(string));
            table1.Columns.Add("price", typeof(double));
            table1.Columns.Add("priceText", typeof(string));
            table1.Columns.Add("pk", typeof(long));
            
            var table2 = new DataTable();
            // Modes 1 and 3 share one query shape. Mode 2 uses "1 = 0" when list is empty, so it
            // returns no rows instead of producing an invalid "and  order by".
            if (this.mode == 1)
                table2 =

                    DBManagement.MainAction.PublicSelect("select * from cheque where sarresidDate >= '" +
                                                             SqlText(this.firstDate) + "' and sarresidDate <= '" +
                                                             SqlText(this.secondDate) + "' and fpCode = " +
                                                             PublicVars.fpCode + " " + stateFilter + " " +
                                                             listFilter + " order by number"

                        );
            else if (this.mode == 2)
                table2 =

                    DBManagement.MainAction.PublicSelect("select * from cheque where sarresidDate >= '" +
                                                             SqlText(this.firstDate) + "' and sarresidDate <= '" +
                                                             SqlText(this.secondDate) + "' and fpCode = " +
                                                             PublicVars.fpCode + " " + stateFilter + " and " +
                                                             (this.list.Count >= 1 ? listFilter : "1 = 0") + " order by number"

                        );
            else if (this.mode == 3)
                table2 =

                    DBManagement.MainAction.PublicSelect("select * from cheque where sarresidDate >= '" +
                                                             SqlText(this.firstDate) + "' and sarresidDate <= '" +
                                                             SqlText(this.secondDate) + "' and fpCode = " +
                                                             PublicVars.fpCode + " " + stateFilter + " " +
                                                             listFilter + " order by number"

                        );
            if (table2.Rows.Count >= 1)
            {
                // showRow decides whether the row is shown. It is reset to true for every cheque, so
                // one hidden row never hides the next.
                var showRow = true;
                for (var index = 0; index < table2.Rows.Count; ++index)
                {
                    showRow = true;
                    var row = table1.NewRow();
                    var bankTable = new DataTable();
                    // A positive dahandeh looks up the bank in bank2. Zero or less looks up bank1
                    // and always labels the row with the fixed own-cheque text and applies the
                    // access check.
                    if (Convert.ToDouble(table2.Rows[index]["dahandeh"]) > 0.0)
                    {
                        bankTable = DBManagement.MainAction.PublicSelect("select * from bank2 where pk = " +
                                                                             table2.Rows[index]["bank"]);
                        // For these four state values the row gets the own-cheque label and the
                        // bank access check. Other states show the customer's name and are never
                        // hidden.
                        if (table2.Rows[index]["state"].ToString() == "6" ||
                            table2.Rows[index]["state"].ToString() == "8" ||
                            table2.Rows[index]["state"].ToString() == "9" ||
                            table2.Rows[index]["state"].ToString() == "10")
                        {
                            row["dahandeh"] = "چک خودمان";
                           
                            // Per-bank access is checked only when this returns false. When it
                            // returns true, every row is shown.
                            if (!Class1.UserHasBankAccess_NobodyHasAccessDefault())
                            {
                             
                                
                                // Checks the logged-in user's pk against the cheque's bank pk. A
                                // false result hides only this row.
                                if (Class1.UserHasBankAccess(Convert.ToInt64(PublicVars.userPK), Convert.ToInt64(table2.Rows[index]["bank"])))
                                {
                                    showRow = true;
                                }
                                else
                                {
                                    showRow = false;
                                }
                                
                            }
                            else
                            {
                                showRow = true;
                            }
                        }
                        else
                            row["dahandeh"] =
                                class1_1.GetCustomerName(Convert.ToInt64(table2.Rows[index]["dahandeh"]), PublicVars.publicConString);
                    }
                    else
                    {
                        bankTable = DBManagement.MainAction.PublicSelect("select * from bank1 where pk = " +
                                                                             table2.Rows[index]["bank"]);
                        row["dahandeh"] = "چک خودمان";
                        if (!Class1.UserHasBankAccess_NobodyHasAccessDefault())
                        {


                            if (Class1.UserHasBankAccess(Convert.ToInt64(PublicVars.userPK), Convert.ToInt64(table2.Rows[index]["bank"])))
                            {
                                showRow = true;
                            }
                            else
                            {
                                showRow = false;
                            }

                        }
                        else
                        {
                            showRow = true;
                        } 


                    }

                    if (showRow)
                    {
                        row["checkNo"] = table2.Rows[index]["number"].ToString();
                        row["hesabNo"] = table2.Rows[index]["hesab"].ToString();
                        row["poshtNo"] = table2.Rows[index]["poshtNo"].ToString();
                        row["description"] = table2.Rows[index]["description"].ToString();
                        row["sarresid"] = table2.Rows[index]["sarresidDate"].ToString();
                        var bankName = string.Empty;
                        // When the bank row is missing, the bank cell stays empty instead of
                        // failing.
                        if (bankTable.Rows.Count >= 1)
                            bankName = bankTable.Rows[0]["name"].ToString();
                        if (bankTable.Rows.Count >= 1)
                            bankName = bankTable.Rows[0]["name"].ToString();
                        row["bank"] = bankName;
                        row["shobe"] = table2.Rows[index]["shobe"].ToString();
                        row["price"] = table2.Rows[index]["price"].ToString();
                        row["Price"] = Class1.money(table2.Rows[index]["price"].ToString());
                        row["pk"] = table2.Rows[index]["pk"].ToString();
                        table1.Rows.Add(row);
                        // Running total kept as text in the Tag. A null Tag converts to 0, so
                        // prices 1500 then 2500 give "1500" then "4000".
                        this.label2.Tag = Convert.ToString(Convert.ToDouble(this.label2.Tag) +
                                                           Convert.ToDouble(table2.Rows[index]["price"]));
                        showRow = true;
                    }
                }

                // Formatting happens once after the loop, so label2 keeps "0" when no row passes.
                this.label2.Text = Class1.money(this.label2.Tag.ToString());
            }

            // Rows.Add(count) creates blank rows that are then filled by index. The raw price goes
            // in the cell's Tag, which CalcTotalSelected and the search read as a number or plain
            // text. The cell itself shows the value formatted by Class1.money.
            if (table1.Rows.Count > 0)
            {
                this.grid1.Rows.Add(table1.Rows.Count);
                for (var index = 0; index < table1.Rows.Count; ++index)
                {
                    this.grid1["dahandeh", index].Value = table1.Rows[index]["dahandeh"];
                    this.grid1["checkNo", index].Value = table1.Rows[index]["checkNo"];
                    this.grid1["hesabNo", index].Value = table1.Rows[index]["hesabNo"];
                    this.grid1["poshtNo", index].Value = table1.Rows[index]["poshtNo"];
                    this.grid1["description", index].Value = table1.Rows[index]["description"];
                    this.grid1["sarresid", index].Value = table1.Rows[index]["sarresid"];
                    this.grid1["bank", index].Value = table1.Rows[index]["bank"];
                    this.grid1["shobe", index].Value = table1.Rows[index]["shobe"];
                    this.grid1["price", index].Tag = table1.Rows[index]["price"];
                    this.grid1["Price", index].Value = Class1.money(table1.Rows[index]["price"].ToString());
                    this.grid1["pk", index].Value = table1.Rows[index]["pk"];
                }
            }

            // Counts only rows that passed the access check, not every row the query returned.
            this.label3.Text = table1.Rows.Count.ToString();
            // Starts the user in the search box. textBox2_KeyDown moves on to the grid.
            this.textBox2.Focus();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Up or PageUp on the first visible row sends focus back to the search box,
            // which pairs with textBox2_KeyDown.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior) && this.grid1.Rows.Count > 0)
            {
                long firstVisibleRow = Class1.GetFirstVisibleRow(this.grid1);
                if (this.grid1.CurrentCell.RowIndex == firstVisibleRow)
                    this.textBox2.Focus();
            }

            if (e.KeyCode != Keys.Space || !this.multiSelect)
                return;
            try
            {
                if (this.grid1.Rows.Count <= 0)
                    return;
                // Space flips the current row's tick. CellValidated then recolours the row and
                // recomputes the selected totals.
                if (!Convert.ToBoolean(this.grid1["tik", this.grid1.CurrentCell.RowIndex].Value))
                    this.grid1["tik", this.grid1.CurrentCell.RowIndex].Value = true;
                else
                    this.grid1["tik", this.grid1.CurrentCell.RowIndex].Value = false;
                try
                {
                    // After a toggle the cursor moves to the next row so Space can tick rows one
                    // after another. On the last row it only moves sideways to column 2, which
                    // still ends the checkbox edit.
                    if (this.grid1.Rows.Count - 1 == this.grid1.CurrentCell.RowIndex)
                        this.grid1.CurrentCell = this.grid1[2, this.grid1.CurrentCell.RowIndex];
                    else
                        this.grid1.CurrentCell = this.grid1[1, this.grid1.CurrentCell.RowIndex + 1];
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.textBox2.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox2.BackColor = Color.White;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Down)
                return;
            this.grid1.Focus();
        }

        /// <summary>
        /// Acts on highlighted (selected) rows, while the toolbar buttons act on every visible row.
        /// Row colour is set to match the tick.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!this.multiSelect)
                return;
            for (var index = 0; index < this.grid1.Rows.Count; ++index)
            {
                if (Convert.ToBoolean(this.grid1.Rows[index].Selected))
                {
                    this.grid1["tik", index].Value = true;
                    this.grid1.Rows[index].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Unlike ticking, unticking runs even when multiSelect is false.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (var index = 0; index < this.grid1.Rows.Count; ++index)
            {
                if (Convert.ToBoolean(this.grid1.Rows[index].Selected))
                {
                    this.grid1["tik", index].Value = false;
                    this.grid1.Rows[index].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this runs before the focused control sees
        /// the key. Every key code is first passed to MainForm's global hotkey handler.
        /// </summary>
        private void ChequeSelect_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.E && e.Control)
                this.toolStripButton11.PerformClick();
            if (e.KeyCode != Keys.F2)
                return;
            this.buttonX1.PerformClick();
        }

        /// <summary>
        /// Resets both selected labels, then adds each ticked row's raw price Tag and bumps the
        /// count. Example: two ticked rows at 1000 and 250 give label4 "2" and label5
        /// Class1.money("1250").
        /// </summary>
        private void CalcTotalSelected()
        {
            this.label5.Tag = 0;
            this.label4.Tag = 0;
            this.label4.Text = "0";
            this.label5.Text = "0";
            for (var index = 0; index < this.grid1.Rows.Count; ++index)
                if (Convert.ToBoolean(this.grid1["tik", index].Value))
                {
                    this.label5.Tag = Convert.ToString(Convert.ToDouble(this.label5.Tag) +
                                                       Convert.ToDouble(this.grid1["price", index].Tag));
                    this.label4.Text = Convert.ToString(Convert.ToInt16(this.label4.Text) + 1);
                }

            this.label5.Text = Class1.money(this.label5.Tag.ToString());
        }

        /// <summary>
        /// Fires whenever a cell is left. This keeps row colour and selected totals in step with
        /// the tik value of the current row. Errors, such as having no current cell, are ignored.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(this.grid1["tik", this.grid1.CurrentCell.RowIndex].Value))
                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                else
                    this.grid1.Rows[this.grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                this.CalcTotalSelected();
            }
            catch
            {
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox2.Text == string.Empty)
            {
                for (var index = 0; index < this.grid1.Rows.Count; ++index)
                    this.grid1.Rows[index].Visible = true;
            }
            else
            {
                // Only a trailing ی triggers this, and then every ی in the text becomes ي. Setting
                // Text raises TextChanged again, but the last character is then ي, so the branch
                // is skipped and the filter runs. Select puts the caret at the end.
                if (this.textBox2.Text.Substring(this.textBox2.Text.Length - 1, 1) == "ی")
                {
                    this.textBox2.Text = this.textBox2.Text.Replace("ی", "ي");
                    this.textBox2.Select(this.textBox2.Text.Length, 1);
                }

                for (var index = 0; index < this.grid1.Rows.Count; ++index)
                {
                    // A row stays visible when any searched column contains the trimmed text. The
                    // price is matched against its unformatted Tag, and description is not
                    // searched. Hiding a row does not clear its tick.
                    if (this.grid1["dahandeh", index].Value.ToString().Contains(this.textBox2.Text.Trim()) ||
                        this.grid1["checkNo", index].Value.ToString().Contains(this.textBox2.Text.Trim()) ||
                        this.grid1["hesabNo", index].Value.ToString().Contains(this.textBox2.Text.Trim()) ||
                        this.grid1["sarresid", index].Value.ToString().Contains(this.textBox2.Text.Trim()) ||
                        this.grid1["bank", index].Value.ToString().Contains(this.textBox2.Text.Trim()) ||
                        this.grid1["shobe", index].Value.ToString().Contains(this.textBox2.Text.Trim()) ||
                        this.grid1["price", index].Tag.ToString().Contains(this.textBox2.Text.Trim()) ||
                        this.grid1["poshtNo", index].Value.ToString().Contains(this.textBox2.Text.Trim()))
                        this.grid1.Rows[index].Visible = true;
                    else
                        this.grid1.Rows[index].Visible = false;
                }
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(this.grid1);
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Down, PageDown and Enter all hand focus from the search box to the grid.
            if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Next && e.KeyCode != Keys.Return)
                return;
            this.grid1.Focus();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.ReturnForm();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.viewCheque();
        }

        /// <summary>
        /// Shows the history dialog for the current row only. It does nothing on an empty grid, and
        /// it warns and stops if the user lacks the ChequeHistory access right.
        /// </summary>
        private void viewCheque()
        {
            if (this.grid1.Rows.Count <= 0)
                return;
            if (!Class1.HasAccess("ChequeHistory"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ArrayList chequesPK = new ArrayList();
            ArrayList chequesNumber = new ArrayList();
            chequesPK.Add(this.grid1["pk", this.grid1.CurrentCell.RowIndex].Value);
            chequesNumber.Add(this.grid1["checkNo", this.grid1.CurrentCell.RowIndex].Value);
            var chequeHistory = new Reports.khazaneh.ChequeHistory();
            // The static lists are set before ShowDialog, so they are in place when the dialog
            // opens. The dialog is disposed once it closes.
            Reports.khazaneh.ChequeHistory.chequesPK = chequesPK;
            Reports.khazaneh.ChequeHistory.chequesNumber = chequesNumber;
            chequeHistory.ShowDialog();
            chequeHistory.Dispose();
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
        /// Ticks only rows left visible by the search filter, then refreshes the selected totals.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (!this.multiSelect)
                return;
            for (var index = 0; index < this.grid1.Rows.Count; ++index)
            {
                if (!this.grid1.Rows[index].Visible)
                    continue;
                this.grid1["tik", index].Value = true;
                this.grid1.Rows[index].DefaultCellStyle.BackColor = Color.Yellow;
            }

            this.CalcTotalSelected();
        }

        /// <summary>
        /// Unticks only visible rows. Ticks on filtered-out rows remain and are still returned by
        /// ReturnForm.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            for (var index = 0; index < this.grid1.Rows.Count; ++index)
            {
                if (!this.grid1.Rows[index].Visible)
                    continue;
                this.grid1["tik", index].Value = false;
                this.grid1.Rows[index].DefaultCellStyle.BackColor = Color.White;
            }

            this.CalcTotalSelected();
        }
        
        /// <summary>
        /// components owns contextMenuStrip1, so disposing the form also releases the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls and wires its events. The column Name values set here ("tik",
        /// "checkNo", "pk" and the rest) are the keys every grid1[...] lookup depends on. The pk
        /// column is hidden, and KeyPreview is enabled for ChequeSelect_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
              this.components = new Container();
              DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (ChequeSelect));
              DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle7 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle8 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle9 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle10 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle11 = new DataGridViewCellStyle();
              DataGridViewCellStyle gridViewCellStyle12 = new DataGridViewCellStyle();
              this.grid1 = new DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.eToolStripMenuItem = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.label18 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton11 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripLabel();
            this.textBox2 = new ToolStripTextBox();
            this.buttonX1 = new ButtonX();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tik = new DataGridViewCheckBoxColumn();
            this.dahandeh = new DataGridViewTextBoxColumn();
            this.checkNo = new DataGridViewTextBoxColumn();
            this.hesabNo = new DataGridViewTextBoxColumn();
            this.sarresid = new DataGridViewTextBoxColumn();
            this.bank = new DataGridViewTextBoxColumn();
            this.shobe = new DataGridViewTextBoxColumn();
            this.poshtNo = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.grid1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = Color.Gainsboro;
            gridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle1.BackColor = SystemColors.Control;
            gridViewCellStyle1.Font = new Font("B Traffic", (float) 9.75, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            gridViewCellStyle1.ForeColor = SystemColors.WindowText;
            gridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            gridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = gridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange((DataGridViewColumn)this.tik, (DataGridViewColumn)this.dahandeh, (DataGridViewColumn)this.checkNo, (DataGridViewColumn)this.hesabNo, (DataGridViewColumn)this.sarresid, (DataGridViewColumn)this.bank, (DataGridViewColumn)this.shobe, (DataGridViewColumn)this.poshtNo, (DataGridViewColumn)this.price, (DataGridViewColumn)this.description, (DataGridViewColumn)this.pk);
            gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle2.BackColor = SystemColors.Window;
            gridViewCellStyle2.Font = new Font("Microsoft Sans Serif", (float) 8.25, FontStyle.Regular, GraphicsUnit.Point, (byte) 178);
            gridViewCellStyle2.ForeColor = SystemColors.WindowText;
            gridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            gridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = gridViewCellStyle2;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(208, 215, 229);
            this.grid1.Location = new Point(2, 36);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle3.BackColor = SystemColors.Control;
            gridViewCellStyle3.Font = new Font("Microsoft Sans Serif", (float) 8.25, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            gridViewCellStyle3.ForeColor = SystemColors.WindowText;
            gridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            gridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = gridViewCellStyle3;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(1013, 566);
            this.grid1.TabIndex = 58;
            this.grid1.CellValidated += new DataGridViewCellEventHandler(this.grid1_CellValidated);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[4]
    {
      (ToolStripItem) this.toolStripSeparator2,
      (ToolStripItem) this.toolStripMenuItem1,
      (ToolStripItem) this.eToolStripMenuItem,
      (ToolStripItem) this.toolStripMenuItem2
    });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(184, 92);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(180, 6);
            this.toolStripMenuItem1.Font = new Font("B Traffic", (float) 14.25, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripMenuItem1.Image = (Image) componentResourceManager.GetObject("toolStripMenuItem1.Image");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(183, 38);
            this.toolStripMenuItem1.Text = "تیک گذاشتن";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.eToolStripMenuItem.Name = "eToolStripMenuItem";
            this.eToolStripMenuItem.Size = new Size(180, 6);
            this.toolStripMenuItem2.Font = new Font("B Traffic", (float) 14.25, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripMenuItem2.Image = (Image) componentResourceManager.GetObject("toolStripMenuItem2.Image");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(183, 38);
            this.toolStripMenuItem2.Text = "برداشتن تیک";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label18.Location = new Point(181, 605);
            this.label18.Name = "label18";
            this.label18.Size = new Size(67, 29);
            this.label18.TabIndex = 78;
            this.label18.Text = "جمع مبلغ";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label1.Location = new Point(181, 634);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 29);
            this.label1.TabIndex = 79;
            this.label1.Text = "کل تعداد";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.BackColor = Color.Gainsboro;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(12, 605);
            this.label2.Name = "label2";
            this.label2.Size = new Size(163, 29);
            this.label2.TabIndex = 80;
            this.label2.Text = "0";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.BackColor = Color.Gainsboro;
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(12, 634);
            this.label3.Name = "label3";
            this.label3.Size = new Size(163, 29);
            this.label3.TabIndex = 81;
            this.label3.Text = "0";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.BackColor = Color.Gainsboro;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(280, 634);
            this.label4.Name = "label4";
            this.label4.Size = new Size(163, 29);
            this.label4.TabIndex = 85;
            this.label4.Text = "0";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.label5.BackColor = Color.Gainsboro;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(280, 605);
            this.label5.Name = "label5";
            this.label5.Size = new Size(163, 29);
            this.label5.TabIndex = 84;
            this.label5.Text = "0";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label6.Location = new Point(449, 634);
            this.label6.Name = "label6";
            this.label6.Size = new Size(111, 29);
            this.label6.TabIndex = 83;
            this.label6.Text = "تعداد انتخابی ها";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label7.Location = new Point(449, 605);
            this.label7.Name = "label7";
            this.label7.Size = new Size(101, 29);
            this.label7.TabIndex = 82;
            this.label7.Text = "جمع انتخابی ها";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            this.toolStrip2.BackgroundImage = (Image) componentResourceManager.GetObject("toolStrip2.BackgroundImage");
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.ImageScalingSize = new Size(26, 26);
            this.toolStrip2.Items.AddRange(new ToolStripItem[9]
    {
      (ToolStripItem) this.toolStripButton5,
      (ToolStripItem) this.toolStripButton6,
      (ToolStripItem) this.toolStripSeparator1,
      (ToolStripItem) this.toolStripButton11,
      (ToolStripItem) this.toolStripButton1,
      (ToolStripItem) this.toolStripButton3,
      (ToolStripItem) this.toolStripButton4,
      (ToolStripItem) this.toolStripButton2,
      (ToolStripItem) this.textBox2
    });
            this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(1018, 33);
            this.toolStrip2.TabIndex = 86;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStripButton11.Font = new Font("B Traffic", (float) 9.75, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripButton11.ForeColor = Color.Black;
            this.toolStripButton11.Image = (Image) componentResourceManager.GetObject("toolStripButton11.Image");
            this.toolStripButton11.ImageTransparentColor = Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new Size(69, 30);
            this.toolStripButton11.Text = "اکسل";
            this.toolStripButton11.ToolTipText = "Ctrl + E";
            this.toolStripButton11.Click += new EventHandler(this.toolStripButton11_Click);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(6, 23);
            this.toolStripButton3.Font = new Font("B Traffic", (float) 9.75, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = (Image) componentResourceManager.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(103, 30);
            this.toolStripButton3.Text = "تاریخچه چک";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(6, 23);
            this.toolStripButton2.Font = new Font("B Traffic", (float) 9.75, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = (Image) componentResourceManager.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(71, 26);
            this.toolStripButton2.Text = "جستجو";
            this.textBox2.BackColor = Color.White;
            this.textBox2.BorderStyle = BorderStyle.FixedSingle;
            this.textBox2.Font = new Font("B Traffic", (float) 9.75, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(120, 31);
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave);
            this.textBox2.KeyDown += new KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.TextChanged += new EventHandler(this.textBox2_TextChanged);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.Office2007WithBackground;
            this.buttonX1.Font = new Font("B Traffic", (float) 14.25, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.buttonX1.ImageFixedSize = new Size(32, 32);
            this.buttonX1.ImagePosition = eImagePosition.Left;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(801, 618);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(205, 42);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 87;
            this.buttonX1.Text = "(F2) انتخاب ";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.toolStripButton5.Font = new Font("B Traffic", (float) 9.75, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripButton5.ForeColor = Color.Black;
            this.toolStripButton5.Image = (Image) componentResourceManager.GetObject("toolStripButton5.Image");
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(30, 30);
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            this.toolStripButton6.Font = new Font("B Traffic", (float) 9.75, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.toolStripButton6.ForeColor = Color.Black;
            this.toolStripButton6.Image = (Image) componentResourceManager.GetObject("toolStripButton6.Image");
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(30, 30);
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            this.tik.Width = 20;
            gridViewCellStyle4.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.dahandeh.DefaultCellStyle = gridViewCellStyle4;
            this.dahandeh.HeaderText = "دهنده";
            this.dahandeh.Name = "dahandeh";
            this.dahandeh.ReadOnly = true;
            this.dahandeh.Width = 120;
            gridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle5.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.checkNo.DefaultCellStyle = gridViewCellStyle5;
            this.checkNo.HeaderText = "شماره چک";
            this.checkNo.Name = "checkNo";
            this.checkNo.ReadOnly = true;
            this.checkNo.Width = 135;
            gridViewCellStyle6.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.hesabNo.DefaultCellStyle = gridViewCellStyle6;
            this.hesabNo.HeaderText = "شماره حساب";
            this.hesabNo.Name = "hesabNo";
            this.hesabNo.ReadOnly = true;
            this.hesabNo.Width = 120;
            gridViewCellStyle7.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.sarresid.DefaultCellStyle = gridViewCellStyle7;
            this.sarresid.HeaderText = "سررسید";
            this.sarresid.Name = "sarresid";
            this.sarresid.ReadOnly = true;
            gridViewCellStyle8.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.bank.DefaultCellStyle = gridViewCellStyle8;
            this.bank.HeaderText = "بانک";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            this.bank.Width = 160;
            gridViewCellStyle9.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.shobe.DefaultCellStyle = gridViewCellStyle9;
            this.shobe.HeaderText = "شعبه";
            this.shobe.Name = "shobe";
            this.shobe.ReadOnly = true;
            this.shobe.Width = 120;
            gridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle10.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.poshtNo.DefaultCellStyle = gridViewCellStyle10;
            this.poshtNo.HeaderText = "پشت نمره";
            this.poshtNo.Name = "poshtNo";
            this.poshtNo.ReadOnly = true;
            gridViewCellStyle11.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.price.DefaultCellStyle = gridViewCellStyle11;
            this.price.HeaderText = "مبلغ";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 120;
            gridViewCellStyle12.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.description.DefaultCellStyle = gridViewCellStyle12;
            this.description.HeaderText = "توضیحات";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1018, 672);
            this.Controls.Add((Control) this.buttonX1);
            this.Controls.Add((Control) this.toolStrip2);
            this.Controls.Add((Control) this.label4);
            this.Controls.Add((Control) this.label5);
            this.Controls.Add((Control) this.label6);
            this.Controls.Add((Control) this.label7);
            this.Controls.Add((Control) this.label3);
            this.Controls.Add((Control) this.label2);
            this.Controls.Add((Control) this.label1);
            this.Controls.Add((Control) this.label18);
            this.Controls.Add((Control) this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof (ChequeSelect);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخاب چک";
            this.Load += new EventHandler(this.ChequeSelect_Load);
            this.KeyDown += new KeyEventHandler(this.ChequeSelect_KeyDown);
            ((ISupportInitialize) this.grid1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
