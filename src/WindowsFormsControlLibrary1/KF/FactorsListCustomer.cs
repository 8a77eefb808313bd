/*
 * Lists one customer's invoice headers from the factorHeader table, filtered by a date range, an
 * invoice type and the current fpCode. StartGetInfo sets up the header, then calls GetInfo, which
 * queries the database and fills the grid. GetInfo stores the customer key in customerPK1, so the
 * refresh button, a type change, and returning from a detail dialog can all run the query again.
 * The search box only hides and shows rows that are already loaded. Double-clicking a row or
 * pressing Enter opens a dialog chosen from the row's raw type code, then reloads the list.
 */
using Selletra;
using Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1.KF
{
    public class FactorsListCustomer : UserControl
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripButton5;
        private ToolStripTextBox searchBox;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Label productNameLbl;
        private Label label3;
        private Label label1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label4;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private DataGridViewTextBoxColumn factorType;
        private DataGridViewTextBoxColumn sanadCode;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn exPK;
        private DataGridViewTextBoxColumn tarhkarType;
        private DataGridViewTextBoxColumn exType;
        private DataGridViewTextBoxColumn pk;
        /// <summary>
        /// Customer key from the last GetInfo call; stays 0 until GetInfo has run, so a refresh or
        /// type change before that queries customer 0.
        /// </summary>
        long customerPK1 = 0;
        private System.ComponentModel.IContainer components = null;
        public FactorsListCustomer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filters the loaded rows without querying again, by setting each row's Visible flag;
        /// clearing the text shows every row again.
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
                // When the last typed character is ی, every ی in the text is replaced with ي.
                // Setting Text raises this handler again, but the text no longer ends in ی, so it
                // recurses only once. Select puts the caret back at the end.
                if (this.searchBox.Text.Substring(this.searchBox.Text.Length - 1, 1) == "ی")
                {
                    this.searchBox.Text = this.searchBox.Text.Replace("ی", "ي");
                    this.searchBox.Select(this.searchBox.Text.Length, 1);
                }
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    // A row stays visible if the trimmed text appears in the code, date, type
                    // label or exPK column; the hidden exType and pk columns are not searched.
                    if (this.grid1["sanadCode", i].Value.ToString().Contains(this.searchBox.Text.Trim()) || this.grid1["date", i].Value.ToString().Contains(this.searchBox.Text.Trim()) || this.grid1["factorType", i].Value.ToString().Contains(this.searchBox.Text.Trim()) || this.grid1["exPK", i].Value.ToString().Contains(this.searchBox.Text.Trim()))
                    {
                        this.grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        this.grid1.Rows[i].Visible = false;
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
        /// Entry point for showing a customer: loads the customer's name into the header label and
        /// selects the first dropdown item (tag "all") if nothing is selected, then runs the query.
        /// </summary>
        public void StartGetInfo(long customerPK)
        {
            Public.Class1 cls = new Public.Class1();
            calendar1.HideCaptions();
            calendar2.HideCaptions();
            productNameLbl.Text = cls.GetCustomerName(customerPK, PublicVars.publicConString);
            if (radDropDownList1.SelectedIndex == -1)
            {
                radDropDownList1.SelectedIndex = 0;

            }
            GetInfo(customerPK);
        }
        /// <summary>
        /// Remembers the customer, checks that a type is selected, sets any empty date bounds,
        /// builds the optional type clause, and refills the grid from the query result. Any
        /// exception is caught and its message shown.
        /// </summary>
        public void GetInfo(long customerPK)
        {
            try
            {
                customerPK1 = customerPK;
                if (radDropDownList1.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را مشخص کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    radDropDownList1.Focus();
                    return;
                }
                // An empty "from" or "to" calendar gets a very wide default bound; the value is
                // written back into the control, so it stays visible afterwards.
                if (calendar1.GetDate() == "")
                {
                    calendar1.SetDate("1300/01/01");
                }
                if (calendar2.GetDate() == "")
                {
                    calendar2.SetDate("1450/01/01");
                }
                // Stays empty for the "all" item, so no type clause is added; each other tag adds
                // an equality test against the same string.
                string selector = string.Empty;
                if (radDropDownList1.SelectedItem.Tag.ToString() == "order")
                {
                    selector = " and factorHeader.factorType = 'order' ";
                }
                if (radDropDownList1.SelectedItem.Tag.ToString() == "pishfactorforoosh")
                {
                    selector = " and factorHeader.factorType = 'pishfactorforoosh' ";
                }
                if (radDropDownList1.SelectedItem.Tag.ToString() == "pishfactorquick")
                {
                    selector = " and factorHeader.factorType = 'pishfactorquick' ";
                }
                if (radDropDownList1.SelectedItem.Tag.ToString() == "kharid")
                {
                    selector = " and factorHeader.factorType = 'kharid' ";
                }
                if (radDropDownList1.SelectedItem.Tag.ToString() == "foroosh")
                {
                    selector = " and factorHeader.factorType = 'foroosh' ";
                }
                if (radDropDownList1.SelectedItem.Tag.ToString() == "bkharid")
                {
                    selector = " and factorHeader.factorType = 'bkharid' ";
                }
                if (radDropDownList1.SelectedItem.Tag.ToString() == "bforoosh")
                {
                    selector = " and factorHeader.factorType = 'bforoosh' ";
                }
                grid1.Rows.Clear();
                DataTable dt = new DataTable();
                // The dates and customer are bound as parameters, while selector and fpCode are
                // appended to the SQL text. The headerPK and factorCode aliases let the fill loop
                // read pk and code despite the trailing *.
                using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
                using (SqlCommand cmd = new SqlCommand("select factorHeader.pk as headerPK,factorHeader.code as factorCode,* from factorHeader  where factorHeader.date >= @fromDate and factorHeader.date <= @toDate and factorHeader.customerPK = @customerPK" + selector + " and factorHeader.fpCode = " + PublicVars.fpCode + " order by factorHeader.date", con))
                {
                    // Appending the times makes the range cover both whole end days; for example
                    // "1402/05/10" becomes "1402/05/10 23:59:59" for the upper bound.
                    cmd.Parameters.AddWithValue("@fromDate", calendar1.GetDate() + " 00:00:00");
                    cmd.Parameters.AddWithValue("@toDate", calendar2.GetDate() + " 23:59:59");
                    cmd.Parameters.AddWithValue("@customerPK", customerPK);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                }
                // All rows are added in one call and then filled by index, so grid row i always
                // matches table row i.
                if (dt.Rows.Count > 0)
                {
                    this.progressBar1.Visible = true;
                    this.progressBar1.Maximum = dt.Rows.Count;
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Value runs from 0 to Count-1 against Maximum = Count.
                        this.progressBar1.Value = i;
                        // Maps the raw type code to a Persian label. Both pre-invoice kinds share
                        // one label, and an unknown code leaves the cell empty.
                        if (dt.Rows[i]["factorType"].ToString() == "order")
                        {
                            grid1["factorType", i].Value = "سفارش";
                        }
                        if (dt.Rows[i]["factorType"].ToString() == "pishfactorforoosh" || dt.Rows[i]["factorType"].ToString() == "pishfactorquick")
                        {
                            grid1["factorType", i].Value = "پیش فاکتور فروش";
                        }
                        if (dt.Rows[i]["factorType"].ToString() == "foroosh")
                        {
                            grid1["factorType", i].Value = "فروش";
                        }
                        if (dt.Rows[i]["factorType"].ToString() == "kharid")
                        {
                            grid1["factorType", i].Value = "خرید";
                        }
                        if (dt.Rows[i]["factorType"].ToString() == "bforoosh")
                        {
                            grid1["factorType", i].Value = "برگشت از فروش";
                        }
                        if (dt.Rows[i]["factorType"].ToString() == "bkharid")
                        {
                            grid1["factorType", i].Value = "برگشت از خرید";
                        }
                        // The raw code kept in Tag is what GotoSource uses to choose a dialog,
                        // since the shown label is ambiguous for the two pre-invoice kinds.
                        grid1["factorType", i].Tag = dt.Rows[i]["factorType"].ToString();
                        grid1["exType", i].Value = dt.Rows[i]["exType"].ToString();
                        grid1["exPK", i].Value = dt.Rows[i]["exPK"].ToString();
                        grid1["pk", i].Value = dt.Rows[i]["headerPK"].ToString();
                        grid1["sanadCode", i].Value = dt.Rows[i]["factorCode"].ToString();
                        grid1["date", i].Value = dt.Rows[i]["date"].ToString();
                        // The plan-type column is filled only for the two exType values below;
                        // other rows leave it blank.
                        if (dt.Rows[i]["exType"].ToString() == "crmTarhkar")
                        {
                            grid1["tarhkarType", i].Value = "طرح کار مرحله ای";
                        }
                        if (dt.Rows[i]["exType"].ToString() == "crmShenavar")
                        {
                            grid1["tarhkarType", i].Value = "طرح کار شناور";
                        }
                    }
                }
                this.progressBar1.Visible = false;
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }
        /// <summary>
        /// Opens a modal editor for the current row, chosen by the raw type in the factorType
        /// cell's Tag, and calls GetInfo after it closes so that changes show. A type with no
        /// matching branch does nothing.
        /// </summary>
        private void GotoSource()
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "foroosh" || grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "pishfactorforoosh" || grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "kharid" || grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "bforoosh" || grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "bkharid")
            {
                // Sales, purchase, their returns, and the sales pre-invoice share one form, which
                // gets the header pk and the raw type.
                MainFormFactor frm = new MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString());
                frm.ShowDialog();
                GetInfo(customerPK1);
            }
            if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "pishfactorquick")
            {
                // A quick pre-invoice opens its own form with only the header pk.
                CRM.PishFactorForoosh frm = new CRM.PishFactorForoosh(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                frm.ShowDialog();
                GetInfo(customerPK1);
            }
            if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "order")
            {
                // Orders also needs the stored customer plus the row's exPK and exType; exPK is
                // parsed from the string written by GetInfo.
                Orders frm = new Orders(customerPK1, Convert.ToInt64(grid1["exPK", grid1.CurrentCell.RowIndex].Value), grid1["exType", grid1.CurrentCell.RowIndex].Value.ToString(), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                frm.ShowDialog();
                GetInfo(customerPK1);
            }
        }
        /// <summary>
        /// Exports the grid's contents through the shared Class1 helper.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }

        /// <summary>
        /// Re-runs the query for the remembered customer with the current type and dates.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            GetInfo(customerPK1);
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GotoSource();
        }

        /// <summary>
        /// Enter does the same as a double-click.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GotoSource();
            }
        }

        /// <summary>
        /// Any change of invoice type reloads the list for the stored customer.
        /// </summary>
        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            GetInfo(customerPK1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid columns' Name values are the string keys used by grid1["name",
        /// i] throughout, and the dropdown items' Tag values must match the strings compared in
        /// GetInfo, so renaming either breaks lookups or filtering.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorsListCustomer));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.factorType = new DataGridViewTextBoxColumn();
            this.sanadCode = new DataGridViewTextBoxColumn();
            this.date = new DataGridViewTextBoxColumn();
            this.exPK = new DataGridViewTextBoxColumn();
            this.tarhkarType = new DataGridViewTextBoxColumn();
            this.exType = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.label4 = new Label();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.label2 = new Label();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Label();
            this.productNameLbl = new Label();
            this.label3 = new Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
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
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(832, 449);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx6);
            this.panelEx3.Controls.Add(this.panelEx5);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(0, 46);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(832, 403);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 4;
            this.panelEx3.Text = "panelEx3";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.grid1);
            this.panelEx6.DisabledBackColor = Color.Empty;
            this.panelEx6.Dock = DockStyle.Fill;
            this.panelEx6.Location = new Point(0, 43);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new Size(832, 333);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.exPK,
            this.tarhkarType,
            this.exType,
            this.pk});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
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
            this.factorType.FillWeight = 25F;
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
            this.sanadCode.FillWeight = 15F;
            this.sanadCode.HeaderText = "شماره فاکتور";
            this.sanadCode.Name = "sanadCode";
            this.sanadCode.ReadOnly = true;
            // 
            // date
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.date.DefaultCellStyle = dataGridViewCellStyle6;
            this.date.FillWeight = 25F;
            this.date.HeaderText = "تاریخ";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // exPK
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.exPK.DefaultCellStyle = dataGridViewCellStyle7;
            this.exPK.FillWeight = 15F;
            this.exPK.HeaderText = "جلسه";
            this.exPK.Name = "exPK";
            // 
            // tarhkarType
            // 
            dataGridViewCellStyle8.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.tarhkarType.DefaultCellStyle = dataGridViewCellStyle8;
            this.tarhkarType.FillWeight = 20F;
            this.tarhkarType.HeaderText = "نوع طرح کار";
            this.tarhkarType.Name = "tarhkarType";
            this.tarhkarType.ReadOnly = true;
            // 
            // exType
            // 
            this.exType.HeaderText = "exType";
            this.exType.Name = "exType";
            this.exType.Visible = false;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.statusStrip1);
            this.panelEx5.DisabledBackColor = Color.Empty;
            this.panelEx5.Dock = DockStyle.Bottom;
            this.panelEx5.Location = new Point(0, 376);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new Size(832, 27);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.panelEx4.Style.BackColor1.Color = Color.White;
            this.panelEx4.Style.BackColor2.Color = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // calendar2
            // 
            this.calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = Color.Transparent;
            this.calendar2.Location = new Point(177, -8);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new Size(162, 51);
            this.calendar2.TabIndex = 13;
            // 
            // label4
            // 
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
            this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = Color.Transparent;
            this.calendar1.Location = new Point(386, -8);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new Size(159, 51);
            this.calendar1.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(540, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 28);
            this.label2.TabIndex = 10;
            this.label2.Text = "از تاریخ";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // radDropDownList1
            // 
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
            this.radDropDownList1.Location = new Point(14, 7);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RightToLeft = RightToLeft.Yes;
            this.radDropDownList1.Size = new Size(94, 29);
            this.radDropDownList1.TabIndex = 9;
            this.radDropDownList1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(111, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 28);
            this.label1.TabIndex = 8;
            this.label1.Text = "نوع فاکتور";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // productNameLbl
            // 
            this.productNameLbl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.productNameLbl.BorderStyle = BorderStyle.FixedSingle;
            this.productNameLbl.Font = new Font("B Traffic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.productNameLbl.Location = new Point(598, 7);
            this.productNameLbl.Name = "productNameLbl";
            this.productNameLbl.Size = new Size(170, 28);
            this.productNameLbl.TabIndex = 7;
            this.productNameLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(774, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 28);
            this.label3.TabIndex = 6;
            this.label3.Text = "مشتری";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.toolStrip1);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(832, 46);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            // FactorsListCustomer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "FactorsListCustomer";
            this.Size = new Size(832, 449);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
