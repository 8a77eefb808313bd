/*
 * Shows the invoice lines for one product, filtered by a date range and an invoice type, and lets
 * the user open the document behind a line. StartGetInfo or GetInfo works out the product key,
 * fills in default dates, builds a type filter from the drop-down item's Tag, runs one joined
 * query and copies each result row into grid1. Raw codes and keys go into cell Tags, and display
 * text goes into cell Values. The search box hides and shows rows by text match without querying
 * again. A double-click or the Enter key calls GotoSource, which opens a modal dialog chosen by
 * the row's stored type code and then reloads the grid through GetInfo.
 */
namespace WindowsFormsControlLibrary1.KF
{
    using DevComponents.DotNetBar;
    using Selletra;
    using Public;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public class FactorsListProduct : UserControl
    {
        private PanelEx panelEx1;
        private PanelEx panelEx3;
        private PanelEx panelEx2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripButton5;
        private ToolStripTextBox searchBox;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private PanelEx panelEx6;
        private PanelEx panelEx5;
        private PanelEx panelEx4;
        private Label productNameLbl;
        private Label label3;
        private Label label1;
        private RadDropDownList radDropDownList1;
        private Label label2;
        private Calendar calendar2;
        private Label label4;
        private Calendar calendar1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        /// <summary>
        /// Column Names are the keys used in grid1[name, row] lookups throughout this class, so
        /// renaming a column breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn factorType;
        private DataGridViewTextBoxColumn sanadCode;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn customer;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn uniqprice;
        private DataGridViewTextBoxColumn totalPrice3;
        /// <summary>
        /// These two hidden columns carry exPK and exType from the query and are read only when an
        /// order row is opened.
        /// </summary>
        private DataGridViewTextBoxColumn exPK;
        private DataGridViewTextBoxColumn exType;
        /// <summary>
        /// When nonzero, this replaces whatever product key GetInfo receives. The refresh button
        /// and GotoSource both pass this field, so they reload the intended product only once it
        /// has been set.
        /// </summary>
        public long productPK1 = 0L;
        private IContainer components = null;

        public FactorsListProduct()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Filters the rows already loaded, without touching the database. Empty text is handled
        /// first, which also keeps the Substring call below from getting a start index of -1.
        /// </summary>
        private void searchBox_TextChanged(object sender, EventArgs e)
        {
            if (this.searchBox.Text == string.Empty)
            {
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    this.grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // When the last typed character is the Persian yeh, every Persian yeh in the text
                // becomes the Arabic yeh form. Assigning Text raises TextChanged again, but that
                // nested pass ends in the Arabic form and does not re-enter this branch; Select
                // then puts the caret back at the end.
                if (this.searchBox.Text.Substring(this.searchBox.Text.Length - 1, 1) == "ی")
                {
                    this.searchBox.Text = this.searchBox.Text.Replace("ی", "ي");
                    this.searchBox.Select(this.searchBox.Text.Length, 1);
                }
                for (int j = 0; j < this.grid1.Rows.Count; j++)
                {
                    // This is the same as customer OR date OR factorType containing the trimmed
                    // text. factorType is matched against its displayed label, not the code kept
                    // in its Tag. For example, typing 1402 shows every row whose date text
                    // contains 1402.
                    if (!(!this.grid1["customer", j].Value.ToString().Contains(this.searchBox.Text.Trim()) && !this.grid1["date", j].Value.ToString().Contains(this.searchBox.Text.Trim())) || this.grid1["factorType", j].Value.ToString().Contains(this.searchBox.Text.Trim()))
                    {
                        this.grid1.Rows[j].Visible = true;
                    }
                    else
                    {
                        this.grid1.Rows[j].Visible = false;
                    }
                }
            }
        }

        private void searchBox_Enter(object sender, EventArgs e)
        {
            this.searchBox.BackColor = Color.Yellow;
        }

        private void searchBox_Leave(object sender, EventArgs e)
        {
            this.searchBox.BackColor = Color.White;
        }

        /// <summary>
        /// Entry point for first display. It preselects item 0, the "all" entry, so that GetInfo
        /// does not stop at the choose-a-type message.
        /// </summary>
        public void StartGetInfo(long productPK)
        {
            this.calendar1.HideCaptions();
            this.calendar2.HideCaptions();
            if (this.radDropDownList1.SelectedIndex == -1)
            {
                this.radDropDownList1.SelectedIndex = 0;
            }
            this.GetInfo(productPK);
        }

        public void HideCalendarCaption()
        {
            this.calendar1.HideCaptions();
            this.calendar2.HideCaptions();
        }

        /// <summary>
        /// The product label is set before the type check. With no type selected, the method only
        /// shows a message and focuses the list, leaving the grid as it was.
        /// </summary>
        public void GetInfo(long productPK)
        {
            if (this.productPK1 != 0L)
            {
                productPK = this.productPK1;
            }
            this.productNameLbl.Text = Class1.GetProductName(productPK);
            if (this.radDropDownList1.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع فاکتور را مشخص کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.radDropDownList1.Focus();
            }
            else
            {
                // Empty calendars get fixed, far-apart dates so that the query spans a very wide
                // range. The calendars keep these values, so later calls reuse them.
                if (this.calendar1.GetDate() == string.Empty)
                {
                    this.calendar1.SetDate("1300/01/01");
                }
                if (this.calendar2.GetDate() == string.Empty)
                {
                    this.calendar2.SetDate("1450/01/01");
                }
                // Each Tag maps to one factorType clause. The "all" item's Tag matches none of
                // them, so str stays empty and no type filter is added.
                string str = string.Empty;
                if (this.radDropDownList1.SelectedItem.Tag.ToString() == "order")
                {
                    str = " and factorHeader.factorType = 'order' ";
                }
                if (this.radDropDownList1.SelectedItem.Tag.ToString() == "pishfactorforoosh")
                {
                    str = " and factorHeader.factorType = 'pishfactorforoosh' ";
                }
                if (this.radDropDownList1.SelectedItem.Tag.ToString() == "kharid")
                {
                    str = " and factorHeader.factorType = 'kharid' ";
                }
                if (this.radDropDownList1.SelectedItem.Tag.ToString() == "foroosh")
                {
                    str = " and factorHeader.factorType = 'foroosh' ";
                }
                if (this.radDropDownList1.SelectedItem.Tag.ToString() == "bkharid")
                {
                    str = " and factorHeader.factorType = 'bkharid' ";
                }
                if (this.radDropDownList1.SelectedItem.Tag.ToString() == "bforoosh")
                {
                    str = " and factorHeader.factorType = 'bforoosh' ";
                }
                this.grid1.Rows.Clear();
                DataTable table = new DataTable();
                Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                // The from-date gets 00:00:00 and the to-date gets 23:59:59, so both end days are
                // included. Rows are limited to this product and to PublicVars.fpCode and are
                // ordered by header date. Single quotes in the dates are doubled before
                // concatenation.
                table = action.PublicSelectThread("select factorHeader.pk as headerPK,factorHeader.code as factorCode,* from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join contacts on contacts.pk = factorHeader.customerPK  where factorHeader.date >= '" + this.calendar1.GetDate().Replace("'", "''") + " 00:00:00' and factorHeader.date <= '" + this.calendar2.GetDate().Replace("'", "''") + " 23:59:59' and factorBody.productPK = " + Convert.ToString(productPK) + str + " and factorHeader.fpCode = " + Convert.ToString(Public.PublicVars.fpCode) + " order by factorHeader.date", Public.PublicVars.publicConString);
                if (table.Rows.Count > 0)
                {
                    this.progressBar1.Visible = true;
                    this.progressBar1.Maximum = table.Rows.Count;
                    // All rows are added at once and then filled by index, so grid row i always
                    // matches table row i.
                    this.grid1.Rows.Add(table.Rows.Count);
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        this.progressBar1.Value = i;
                        // Only the six known codes get a display label. Any other code leaves the
                        // visible cell empty, but the Tag set below still holds the raw code that
                        // GotoSource checks.
                        if (table.Rows[i]["factorType"].ToString() == "order")
                        {
                            this.grid1["factorType", i].Value = "سفارش";
                        }
                        if (table.Rows[i]["factorType"].ToString() == "pishfactorforoosh")
                        {
                            this.grid1["factorType", i].Value = "پیش فاکتور فروش";
                        }
                        if (table.Rows[i]["factorType"].ToString() == "foroosh")
                        {
                            this.grid1["factorType", i].Value = "فروش";
                        }
                        if (table.Rows[i]["factorType"].ToString() == "kharid")
                        {
                            this.grid1["factorType", i].Value = "خرید";
                        }
                        if (table.Rows[i]["factorType"].ToString() == "bforoosh")
                        {
                            this.grid1["factorType", i].Value = "برگشت از فروش";
                        }
                        if (table.Rows[i]["factorType"].ToString() == "bkharid")
                        {
                            this.grid1["factorType", i].Value = "برگشت از خرید";
                        }
                        this.grid1["factorType", i].Tag = table.Rows[i]["factorType"].ToString();
                        this.grid1["exType", i].Value = table.Rows[i]["exType"].ToString();
                        this.grid1["exPK", i].Value = table.Rows[i]["exPK"].ToString();
                        this.grid1["sanadCode", i].Tag = table.Rows[i]["headerPK"].ToString();
                        this.grid1["sanadCode", i].Value = table.Rows[i]["factorCode"].ToString();
                        this.grid1["date", i].Value = table.Rows[i]["date"].ToString();
                        this.grid1["customer", i].Tag = table.Rows[i]["customerPK"].ToString();
                        // Name parts are joined with spaces and trimmed, so a missing first or
                        // last part leaves no space at either edge.
                        this.grid1["customer", i].Value = (table.Rows[i]["haFamily"].ToString() + " " + table.Rows[i]["haName"].ToString() + " " + table.Rows[i]["hoName"].ToString()).Trim();
                        // Each Tag keeps the numeric value as a double, while Value holds the text
                        // returned by Class1.money.
                        this.grid1["quantity", i].Tag = Convert.ToDouble(table.Rows[i]["quantity"]);
                        this.grid1["quantity", i].Value = Class1.money(table.Rows[i]["quantity"].ToString());
                        this.grid1["uniqprice", i].Tag = Convert.ToDouble(table.Rows[i]["uniqprice"]);
                        this.grid1["uniqprice", i].Value = Class1.money(table.Rows[i]["uniqprice"].ToString());
                        this.grid1["totalPrice3", i].Tag = Convert.ToDouble(table.Rows[i]["totalPrice3"]);
                        this.grid1["totalPrice3", i].Value = Class1.money(table.Rows[i]["totalPrice3"].ToString());
                    }
                }
                // The progress bar is hidden on both paths, including when the query returned no
                // rows.
                this.progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Acts on the row of the current cell and does nothing when there is no current cell. Rows
        /// whose stored code is foroosh, pishfactorforoosh, kharid, bforoosh or bkharid open
        /// MainFormFactor with the header key and the code. Rows with the code order open Orders
        /// with the customer key, the hidden exPK and exType values and the header key. Any other
        /// code opens nothing. The grid reloads after each dialog closes.
        /// </summary>
        private void GotoSource()
        {
            if (this.grid1.CurrentCell == null)
            {
                return;
            }
            if (((this.grid1["factorType", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "foroosh") || (this.grid1["factorType", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "pishfactorforoosh")) || ((this.grid1["factorType", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "kharid") || (this.grid1["factorType", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "bforoosh")) || (this.grid1["factorType", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "bkharid"))
            {
                new MainFormFactor(Convert.ToInt64(this.grid1["sanadCode", this.grid1.CurrentCell.RowIndex].Tag), this.grid1["factorType", this.grid1.CurrentCell.RowIndex].Tag.ToString()).ShowDialog();
                this.GetInfo(this.productPK1);
            }
            if (this.grid1["factorType", this.grid1.CurrentCell.RowIndex].Tag.ToString() == "order")
            {
                new Orders(Convert.ToInt64(this.grid1["customer", this.grid1.CurrentCell.RowIndex].Tag), Convert.ToInt64(this.grid1["exPK", this.grid1.CurrentCell.RowIndex].Value), this.grid1["exType", this.grid1.CurrentCell.RowIndex].Value.ToString(), Convert.ToInt64(this.grid1["sanadCode", this.grid1.CurrentCell.RowIndex].Tag)).ShowDialog();
                this.GetInfo(this.productPK1);
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(this.grid1);
        }

        /// <summary>
        /// Reloads with productPK1, not the last argument given to StartGetInfo or GetInfo.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.GetInfo(this.productPK1);
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.GotoSource();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return is the Enter key, so keyboard users get the same action as a
            // double-click.
            if (e.KeyCode == Keys.Return)
            {
                this.GotoSource();
            }
        }

        /// <summary>
        /// Disposes the designer container of components before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar on top, then a filter panel, the grid, and a status strip
        /// holding the hidden progress bar. The drop-down item Tags are the codes that GetInfo
        /// compares against. Search, grid key, double-click and button events are wired here to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FactorsListProduct));
            RadListDataItem radListDataItem1 = new RadListDataItem();
            RadListDataItem radListDataItem2 = new RadListDataItem();
            RadListDataItem radListDataItem3 = new RadListDataItem();
            RadListDataItem radListDataItem4 = new RadListDataItem();
            RadListDataItem radListDataItem5 = new RadListDataItem();
            RadListDataItem radListDataItem6 = new RadListDataItem();
            RadListDataItem radListDataItem7 = new RadListDataItem();
            this.panelEx1 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.panelEx6 = new PanelEx();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.factorType = new DataGridViewTextBoxColumn();
            this.sanadCode = new DataGridViewTextBoxColumn();
            this.date = new DataGridViewTextBoxColumn();
            this.customer = new DataGridViewTextBoxColumn();
            this.quantity = new DataGridViewTextBoxColumn();
            this.uniqprice = new DataGridViewTextBoxColumn();
            this.totalPrice3 = new DataGridViewTextBoxColumn();
            this.exPK = new DataGridViewTextBoxColumn();
            this.exType = new DataGridViewTextBoxColumn();
            this.panelEx5 = new PanelEx();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.panelEx4 = new PanelEx();
            this.calendar2 = new Calendar();
            this.label4 = new Label();
            this.calendar1 = new Calendar();
            this.label2 = new Label();
            this.radDropDownList1 = new RadDropDownList();
            this.label1 = new Label();
            this.productNameLbl = new Label();
            this.label3 = new Label();
            this.panelEx2 = new PanelEx();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripLabel();
            this.searchBox = new ToolStripTextBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((ISupportInitialize)this.grid1).BeginInit();
            this.panelEx5.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((ISupportInitialize)this.radDropDownList1).BeginInit();
            this.panelEx2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(832, 449);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx6);
            this.panelEx3.Controls.Add(this.panelEx5);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(0, 46);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(832, 403);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 4;
            this.panelEx3.Text = "panelEx3";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.grid1);
            this.panelEx6.DisabledBackColor = Color.Empty;
            this.panelEx6.Dock = DockStyle.Fill;
            this.panelEx6.Location = new Point(0, 43);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new Size(832, 333);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 9;
            this.panelEx6.Text = "panelEx6";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.factorType,
            this.sanadCode,
            this.date,
            this.customer,
            this.quantity,
            this.uniqprice,
            this.totalPrice3,
            this.exPK,
            this.exType});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.Size = new Size(832, 333);
            this.grid1.TabIndex = 0;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // factorType
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.factorType.DefaultCellStyle = dataGridViewCellStyle4;
            this.factorType.FillWeight = 10F;
            this.factorType.HeaderText = "نوع فاکتور";
            this.factorType.Name = "factorType";
            this.factorType.ReadOnly = true;
            // 
            // sanadCode
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.sanadCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.sanadCode.FillWeight = 10F;
            this.sanadCode.HeaderText = "شماره فاکتور";
            this.sanadCode.Name = "sanadCode";
            this.sanadCode.ReadOnly = true;
            // 
            // date
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.date.DefaultCellStyle = dataGridViewCellStyle6;
            this.date.FillWeight = 15F;
            this.date.HeaderText = "تاریخ";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // customer
            // 
            dataGridViewCellStyle7.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.customer.DefaultCellStyle = dataGridViewCellStyle7;
            this.customer.FillWeight = 25F;
            this.customer.HeaderText = "مشتری";
            this.customer.Name = "customer";
            this.customer.ReadOnly = true;
            // 
            // quantity
            // 
            dataGridViewCellStyle8.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.quantity.DefaultCellStyle = dataGridViewCellStyle8;
            this.quantity.FillWeight = 10F;
            this.quantity.HeaderText = "تعداد";
            this.quantity.Name = "quantity";
            this.quantity.ReadOnly = true;
            // 
            // uniqprice
            // 
            dataGridViewCellStyle9.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.uniqprice.DefaultCellStyle = dataGridViewCellStyle9;
            this.uniqprice.FillWeight = 15F;
            this.uniqprice.HeaderText = "قیمت واحد";
            this.uniqprice.Name = "uniqprice";
            this.uniqprice.ReadOnly = true;
            // 
            // totalPrice3
            // 
            dataGridViewCellStyle10.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.totalPrice3.DefaultCellStyle = dataGridViewCellStyle10;
            this.totalPrice3.FillWeight = 15F;
            this.totalPrice3.HeaderText = "مبلغ نهایی";
            this.totalPrice3.Name = "totalPrice3";
            this.totalPrice3.ReadOnly = true;
            // 
            // exPK
            // 
            this.exPK.HeaderText = "exPK";
            this.exPK.Name = "exPK";
            this.exPK.Visible = false;
            // 
            // exType
            // 
            this.exType.HeaderText = "exType";
            this.exType.Name = "exType";
            this.exType.Visible = false;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.statusStrip1);
            this.panelEx5.DisabledBackColor = Color.Empty;
            this.panelEx5.Dock = DockStyle.Bottom;
            this.panelEx5.Location = new Point(0, 376);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new Size(832, 27);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 5;
            this.panelEx5.Text = "panelEx5";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Dock = DockStyle.Fill;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(832, 27);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 21);
            this.progressBar1.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.calendar2);
            this.panelEx4.Controls.Add(this.label4);
            this.panelEx4.Controls.Add(this.calendar1);
            this.panelEx4.Controls.Add(this.label2);
            this.panelEx4.Controls.Add(this.radDropDownList1);
            this.panelEx4.Controls.Add(this.label1);
            this.panelEx4.Controls.Add(this.productNameLbl);
            this.panelEx4.Controls.Add(this.label3);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Dock = DockStyle.Top;
            this.panelEx4.Location = new Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(832, 43);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = Color.WhiteSmoke;
            this.panelEx4.Style.BackColor2.Color = Color.WhiteSmoke;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // calendar2
            // 
            this.calendar2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = Color.Transparent;
            this.calendar2.Location = new Point(181, -8);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new Size(158, 51);
            this.calendar2.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(336, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 28);
            this.label4.TabIndex = 12;
            this.label4.Text = "تا تاریخ";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // calendar1
            // 
            this.calendar1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = Color.Transparent;
            this.calendar1.Location = new Point(386, -8);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new Size(161, 51);
            this.calendar1.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(541, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 28);
            this.label2.TabIndex = 10;
            this.label2.Text = "از تاریخ";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.radDropDownList1.DropDownHeight = 150;
            this.radDropDownList1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Tag = "all";
            radListDataItem1.Text = "همه";
            radListDataItem2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Tag = "order";
            radListDataItem2.Text = "سفارش";
            radListDataItem3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radListDataItem3.Tag = "pishfactorforoosh";
            radListDataItem3.Text = "پیش فاکتور فروش";
            radListDataItem4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radListDataItem4.Tag = "kharid";
            radListDataItem4.Text = "خرید";
            radListDataItem5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radListDataItem5.Tag = "foroosh";
            radListDataItem5.Text = "فروش";
            radListDataItem6.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radListDataItem6.Tag = "bkharid";
            radListDataItem6.Text = "برگشت از خرید";
            radListDataItem7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radListDataItem7.Tag = "bforoosh";
            radListDataItem7.Text = "برگشت از فروش";
            this.radDropDownList1.Items.Add(radListDataItem1);
            this.radDropDownList1.Items.Add(radListDataItem2);
            this.radDropDownList1.Items.Add(radListDataItem3);
            this.radDropDownList1.Items.Add(radListDataItem4);
            this.radDropDownList1.Items.Add(radListDataItem5);
            this.radDropDownList1.Items.Add(radListDataItem6);
            this.radDropDownList1.Items.Add(radListDataItem7);
            this.radDropDownList1.Location = new Point(3, 7);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RightToLeft = RightToLeft.Yes;
            this.radDropDownList1.Size = new Size(114, 29);
            this.radDropDownList1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(118, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 28);
            this.label1.TabIndex = 8;
            this.label1.Text = "نوع فاکتور";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // productNameLbl
            // 
            this.productNameLbl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.productNameLbl.BorderStyle = BorderStyle.FixedSingle;
            this.productNameLbl.Font = new Font("B Traffic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.productNameLbl.Location = new Point(599, 7);
            this.productNameLbl.Name = "productNameLbl";
            this.productNameLbl.Size = new Size(190, 28);
            this.productNameLbl.TabIndex = 7;
            this.productNameLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(795, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 28);
            this.label3.TabIndex = 6;
            this.label3.Text = "کالا";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.toolStrip1);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(832, 46);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            this.panelEx2.Text = "panelEx2";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.toolStripButton5,
            this.searchBox,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(832, 46);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Font = new Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(56, 43);
            this.toolStripButton4.Text = "اکسل";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 46);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(60, 43);
            this.toolStripButton5.Text = "جستجو";
            // 
            // searchBox
            // 
            this.searchBox.BorderStyle = BorderStyle.FixedSingle;
            this.searchBox.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new Size(100, 46);
            this.searchBox.Enter += new EventHandler(this.searchBox_Enter);
            this.searchBox.Leave += new EventHandler(this.searchBox_Leave);
            this.searchBox.TextChanged += new EventHandler(this.searchBox_TextChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 46);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(102, 43);
            this.toolStripButton1.Text = "فراخوانی مجدد";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // FactorsListProduct
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "FactorsListProduct";
            this.Size = new Size(832, 449);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((ISupportInitialize)this.grid1).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((ISupportInitialize)this.radDropDownList1).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
