/*
 * A receipt-entry form that records an amount split across cash, cheques, bank and discount, each
 * on its own tab, against a customer. Constructors store a record key, a default price or person
 * types before building the controls. Enter and Leave handlers highlight the active field yellow
 * and restore white, switching to the tab that owns the field, and leaving the cash or bank amount
 * recalculates the total through CalcTotalPrice. KeyDown handlers move focus between fields, and
 * leaving the account-number box looks up its bank and branches in the cheque table to prefill or
 * suggest values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Telerik.WinControls.UI;
using Public.DBManagement;
using WindowsFormsControlLibrary1;
using ExcelApp = Microsoft.Office.Interop.Excel.Application;

namespace Khazaneh
{
    public partial class Daryaft : Form
    {
        #region fildes
        /// <summary>
        /// Receipt key supplied by the long-taking constructors; stays 0 when the form is built
        /// through the other constructors.
        /// </summary>
        private long dPK = 0;
        private long daryaftPK = 0;
        long[] combo1PK, combo2PK, combo3PK;
        /// <summary>
        /// Set only by the two-argument constructor, so it is null for every other way of creating
        /// the form.
        /// </summary>
        string[] ashkhasType;
        /// <summary>
        /// Holds "checkNo", "hesabNo" or "shobe", set by the cheque-entry key handlers when Down
        /// moves focus into grid1, and matches the grid column fields of the same names.
        /// </summary>
        string wichCom;
        /// <summary>
        /// Static fields are shared by all instances and readable by other classes, so their values
        /// outlive a single opening of this form.
        /// </summary>
        public static string customerName, source, description;
        public static long customerPK;
        public static bool autoClose = false;
        public static long daryaftListPK = 0;
        public static bool hasPermitToDeleteFactor = false;
        /// <summary>
        /// Non-generic list, so whatever is stored in it comes back as object and must be cast by
        /// the reader.
        /// </summary>
        System.Collections.ArrayList deletedCheques = new System.Collections.ArrayList();

        string chequeStatus;
        double bedBesStatus = 0;
        string sanadCode = string.Empty;
        #endregion
        /// <summary>
        /// Both start at 0 and are not changed by any code in this class.
        /// </summary>
        long oldCustomerPK = 0, oldEvberaPK = 0;
        /// <summary>
        /// Set only by the double-taking constructor; 0 otherwise.
        /// </summary>
        double defPrice = 0;

        #region controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private NumericTextBox.NTextBox nTextBox2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private NumericTextBox.NTextBox nTextBox3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem naqd;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem asnad;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem bank;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label7;
        private NumericTextBox.NTextBox nTextBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.ComboBox comboBox2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private NumericTextBox.NTextBox nTextBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private NumericTextBox.NTextBox nTextBox6;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private NumericTextBox.NTextBox nTextBox7;
        private System.Windows.Forms.Label label19;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem takhfif;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton5;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private System.Windows.Forms.ComboBox listBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهتاریخچهToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem مشاهدهصورتحسابToolStripMenuItem;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolStripSeparator تتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اصلاحچکToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator تتاToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private System.Windows.Forms.Label label22;
        private WindowsFormsControlLibrary1.TShenavar tShenavar1;
        private System.Windows.Forms.Label label23;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton7;
        private System.Windows.Forms.ToolStripMenuItem راسچکهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فرمراسچکToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private NumericTextBox.NTextBox nTextBox8;
        private System.Windows.Forms.Label label25;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private System.Windows.Forms.Label label27;
        private NumericTextBox.NTextBox factorCodeTxt;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private System.Windows.Forms.Label label26;
        private NumericTextBox.NTextBox naqdiHesabdariCodeTxt;
        private NumericTextBox.NTextBox asnadHesabdariCodeTxt;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private System.Windows.Forms.Label label28;
        private NumericTextBox.NTextBox bankHesabdariCodeTxt;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private System.Windows.Forms.Label label29;
        private NumericTextBox.NTextBox takhfifHesabdariCodeTxt;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private System.Windows.Forms.Label label30;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripDropDownButton2;
        private System.Windows.Forms.TextBox chequeDescriptionTxt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private NumericTextBox.NTextBox textBox2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// Grid column fields; checkNo, hesabNo and shobe share their names with the values stored
        /// in wichCom.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn bank2;
        private System.Windows.Forms.DataGridViewTextBoxColumn price2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn hesabNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sarresidDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank1;
        private System.Windows.Forms.DataGridViewTextBoxColumn shobe;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn poshtNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn chequeDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn state;
        private System.Windows.Forms.DataGridViewTextBoxColumn edited;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves dPK, defPrice and ashkhasType at their field defaults (0, 0 and null).
        /// </summary>
        public Daryaft()
        {
            InitializeComponent();
        }

        public Daryaft(long dPK)
        {
            // Assigned before InitializeComponent, so the key is already in place while the
            // controls are being created.
            this.dPK = dPK;
            InitializeComponent();
        }

        /// <summary>
        /// Overload resolution prefers long for integer arguments: new Daryaft(5) calls the long
        /// overload and sets dPK, so a default price must be passed as a double such as 5.0 to
        /// reach this constructor.
        /// </summary>
        public Daryaft(double defPrice)
        {
            this.defPrice = defPrice;
            InitializeComponent();
        }
        #endregion
        /// <param name="dPK">pk daryaft</param>
        /// <param name="ashkhasType">Forooshande, Kharidar</param>
        public Daryaft(long dPK, string[] ashkhasType)
        {
            // Both values are stored before InitializeComponent, as in the single-key constructor.
            this.dPK = dPK;
            this.ashkhasType = ashkhasType;
            InitializeComponent();
        }
        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            // Tabs are looked up by item name, so focusing the cash amount always brings the
            // "naqd" tab to the front.
            tabControl1.SelectedTab = tabControl1.Tabs["naqd"];
            nTextBox1.BackColor = Color.Yellow;
            nTextBox1.Focus();
            // Selecting the whole text lets a typed amount replace the old one instead of
            // appending to it.
            nTextBox1.SelectAll();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.Focus();
            // Only highlights; unlike the amount boxes it does not change the selected tab.
            textBox1.BackColor = Color.Yellow;
        }

        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            // Brings up the cheques tab; unlike the cash and bank amounts, the text is not
            // selected.
            tabControl1.SelectedTab = tabControl1.Tabs["asnad"];
            nTextBox2.BackColor = Color.Yellow;
            nTextBox2.Focus();
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            // Same pattern as the cash amount, for the "bank" tab.
            tabControl1.SelectedTab = tabControl1.Tabs["bank"];
            nTextBox3.BackColor = Color.Yellow;
            nTextBox3.Focus();
            nTextBox3.SelectAll();
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }

        private void textBox3_Enter(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.Yellow;
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.Yellow;
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.Yellow;
            // The branch suggestion list is shown only when textBox3_Leave has filled it with more
            // than one branch; an empty list stays hidden.
            if (listBox1.Items.Count > 0)
            {
                listBox1.Visible = true;
            }
        }

        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            nTextBox4.BackColor = Color.Yellow;
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
            // The total is recomputed only when leaving the cash or bank amount; leaving the
            // cheque amount does not trigger it.
            CalcTotalPrice();
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void nTextBox2_Leave(object sender, EventArgs e)
        {
            nTextBox2.BackColor = Color.White;
        }

        private void nTextBox3_Leave(object sender, EventArgs e)
        {
            nTextBox3.BackColor = Color.White;
            CalcTotalPrice();
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Uses the entered account number to prefill the bank combo and the branch field from
        /// cheques already stored with that account.
        /// </summary>
        private void textBox3_Leave(object sender, EventArgs e)
        {
            textBox3.BackColor = Color.White;
            DataTable dt = new DataTable();
            // Single quotes are doubled so the account text stays inside the SQL string literal.
            dt = MainAction.PublicSelect(@"select bank from cheque where hesab = '" + textBox3.Text.Trim().Replace("'", "''") + "'");
            if (dt.Rows.Count < 1)
            {
            }
            else
            {
                DataTable dtBank = new DataTable();
                // The bank key from the first matching cheque is appended directly as a number to
                // look up its name.
                dtBank = MainAction.PublicSelect("select name from bank2 where pk = " + dt.Rows[0]["bank"]);
                if (dtBank.Rows.Count < 1)
                {
                }
                else
                {
                    // The name is matched against comboBox1's items as a string.
                    comboBox1.SelectedItem = dtBank.Rows[0]["name"].ToString();
                }
            }
            // The same table variable is reused for the second query, which collects each distinct
            // branch recorded for this account.
            dt = MainAction.PublicSelect(@"select distinct shobe from cheque where hesab = '" + textBox3.Text.Trim().Replace("'", "''") + "'");
            if (dt.Rows.Count < 1)
            {
                // No branches: the suggestion list is emptied and textBox4 keeps whatever it
                // already holds.
                listBox1.Items.Clear();
            }
            else
            {
                if (dt.Rows.Count == 1)
                {
                    // Exactly one branch is written straight into the branch box, and the list is
                    // cleared so textBox4_Enter will not show it.
                    textBox4.Text = dt.Rows[0]["shobe"].ToString();
                    listBox1.Items.Clear();
                }
                else
                {
                    // Several branches: for an account used at two branches the list gets two
                    // items and textBox4 is left unchanged, so the user picks from the list.
                    listBox1.Items.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        listBox1.Items.Add(dt.Rows[i]["shobe"].ToString());
                    }
                }
            }
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            comboBox1.BackColor = Color.White;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            textBox4.BackColor = Color.White;
            // When focus has moved into the suggestion list, it stays visible so a branch can
            // still be chosen; otherwise it is hidden.
            if (listBox1.Focused)
            {
            }
            else
            {
                listBox1.Visible = false;
            }
        }

        private void nTextBox4_Leave(object sender, EventArgs e)
        {
            nTextBox4.BackColor = Color.White;
        }

        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return has the value 13, which matches the '\r' character delivered by
            // KeyPress.
            if (e.KeyChar == (int)Keys.Return)
            {
                comboBox3.Focus();
            }
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (Convert.ToDouble(nTextBox1.SimpleText) > 0)
                    comboBox3.Focus();
                else
                    nTextBox2.Focus();
                return;
            }
            // F4 copies the absolute value of label18.Tag into the amount, e.g. a Tag of -1500
            // gives 1500. Convert.ToString turns a null Tag into an empty string, so F4 does
            // nothing when no Tag is set.
            if (e.KeyCode == Keys.F4 && Convert.ToString(label18.Tag) != string.Empty)
            {
                nTextBox1.Tag = Math.Abs(Convert.ToDouble(label18.Tag));
                nTextBox1.Text = nTextBox1.Tag.ToString();
                nTextBox1.Focus();
                // Each key branch returns, so a single key press triggers at most one action.
                return;
            }
            // F3 does the same with label34's text, after removing thousands separators, so
            // "12,500" becomes 12500.
            if (e.KeyCode == Keys.F3)
            {
                if (label34.Text != string.Empty)
                {
                    nTextBox1.Tag = Math.Abs(Convert.ToDouble(label34.Text.Trim().Replace(",", "")));
                    nTextBox1.Text = nTextBox1.Tag.ToString();
                    nTextBox1.Focus();
                    return;
                }
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Up goes back to nTextBox7, and Return or Down moves on to buttonX1.
            if (e.KeyCode == Keys.Up)
                nTextBox7.Focus();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                buttonX1.Focus();
        }

        private void nTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                nTextBox1.Focus();
            // Left and Return both move on to the cheque number box, while Up and Down step
            // between the amount fields.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Return)
                textBox2.Focus();
            if (e.KeyCode == Keys.Down)
                nTextBox3.Focus();
        }

        private void nTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBox2.Focus();
                try
                {
                    // Pre-selects the first entry; on an empty combo this throws
                    // ArgumentOutOfRangeException, which is swallowed so focus still moves.
                    comboBox2.SelectedIndex = 0;
                }
                catch
                {
                }
            }
            if (e.KeyCode == Keys.Up)
                nTextBox2.Focus();
            if (e.KeyCode == Keys.Down)
            {
                // Both Focus and Select are called on nTextBox7 after the Down key.
                nTextBox7.Focus();
                nTextBox7.Select();
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Down enters the cheque grid and records "checkNo" in wichCom as the field it
                // came from.
                grid1.Focus();
                wichCom = "checkNo";
            }
            // Return and Up both lead to the account number box.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
                textBox3.Focus();
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
                // Same as the cheque number box, but records "hesabNo" and moves on to textBox6.
                wichCom = "hesabNo";
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
                textBox6.Focus();
        }

        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Up both move focus to the cheque description box.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
                chequeDescriptionTxt.Focus();
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves on to the branch box, whose Enter handler may show the suggestion list.
            if (e.KeyCode == Keys.Return)
                textBox4.Focus();
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // With suggestions available, Down enables and focuses the list so a branch can be
                // picked with the keyboard; otherwise it drops into the grid.
                if (listBox1.Items.Count > 0)
                {
                    listBox1.Enabled = true;
                    listBox1.Focus();
                    listBox1.Select();
                }
                else
                {
                    grid1.Focus();
                }
                // "shobe" is recorded whether focus went to the list or to the grid.
                wichCom = "shobe";
            }
            // Return and Up both move to nTextBox4.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
                nTextBox4.Focus();
        }
    }
}
