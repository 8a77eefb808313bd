namespace WindowsFormsControlLibrary1
{
    partial class ProductsVisitorSetting
    {
        /// <summary>
        /// The commission mode (none, one visitor, several), the staff list with their commission
        /// columns, and the editors that write an amount into the ticked rows.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem price = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem quantity = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem totalprice1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem totalprice2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem totalprice3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem one = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem many = new Telerik.WinControls.UI.RadListDataItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radDropDownList5 = new Telerik.WinControls.UI.RadDropDownList();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label23 = new System.Windows.Forms.Label();
            this.radDropDownList3 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.nTextBox1 = new NumericTextBox.NTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitorPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitorCalcType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitorPriceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1: the commission mode
            // 
            this.groupPanel1.Controls.Add(this.radioButton1);
            this.groupPanel1.Controls.Add(this.radioButton3);
            this.groupPanel1.Controls.Add(this.radioButton2);
            this.groupPanel1.Controls.Add(this.radDropDownList5);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(760, 50);
            this.groupPanel1.Text = "پورسانت";
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(600, 10);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(150, 28);
            this.radioButton1.Text = "بدون پورسانت";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton3.Location = new System.Drawing.Point(450, 10);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(140, 28);
            this.radioButton3.Text = "یک ویزیتور";
            this.radioButton2.Location = new System.Drawing.Point(300, 10);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(140, 28);
            this.radioButton2.Text = "چند ویزیتور";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            one.Tag = "one";
            one.Text = "مبلغ کامل برای هر نفر";
            many.Tag = "many";
            many.Text = "تقسیم مبلغ بین افراد";
            this.radDropDownList5.Items.Add(one);
            this.radDropDownList5.Items.Add(many);
            this.radDropDownList5.Enabled = false;
            this.radDropDownList5.Location = new System.Drawing.Point(20, 10);
            this.radDropDownList5.Name = "radDropDownList5";
            this.radDropDownList5.Size = new System.Drawing.Size(260, 28);
            this.radDropDownList5.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList5_SelectedIndexChanged);
            // 
            // panelEx1: the group to tick and the amount editors
            // 
            this.panelEx1.Controls.Add(this.label23);
            this.panelEx1.Controls.Add(this.radDropDownList3);
            this.panelEx1.Controls.Add(this.radDropDownList1);
            this.panelEx1.Controls.Add(this.nTextBox1);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.radDropDownList2);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(760, 80);
            this.label23.Location = new System.Drawing.Point(660, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 28);
            this.label23.Text = "گروه کاربران";
            this.radDropDownList3.Location = new System.Drawing.Point(450, 8);
            this.radDropDownList3.Name = "radDropDownList3";
            this.radDropDownList3.Size = new System.Drawing.Size(200, 28);
            this.radDropDownList3.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList3_SelectedIndexChanged);
            this.radDropDownList3.Enter += new System.EventHandler(this.radDropDownList3_Enter);
            this.radDropDownList3.Leave += new System.EventHandler(this.radDropDownList3_Leave);
            price.Tag = "price";
            price.Text = "درصد از مبلغ";
            quantity.Tag = "quantity";
            quantity.Text = "مبلغ به ازای هر عدد";
            this.radDropDownList1.Items.Add(price);
            this.radDropDownList1.Items.Add(quantity);
            this.radDropDownList1.Location = new System.Drawing.Point(580, 44);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(170, 28);
            this.radDropDownList1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
            this.radDropDownList1.Enter += new System.EventHandler(this.radDropDownList1_Enter);
            this.radDropDownList1.Leave += new System.EventHandler(this.radDropDownList1_Leave);
            this.radDropDownList1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radDropDownList1_KeyDown);
            this.nTextBox1.Location = new System.Drawing.Point(450, 44);
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Size = new System.Drawing.Size(120, 28);
            this.nTextBox1.Enter += new System.EventHandler(this.nTextBox1_Enter);
            this.nTextBox1.Leave += new System.EventHandler(this.nTextBox1_Leave);
            this.nTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox1_KeyDown);
            this.nTextBox1.TextChanged += new System.EventHandler(this.nTextBox1_TextChanged);
            this.label1.Location = new System.Drawing.Point(360, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 28);
            this.label1.Text = "نوع مبلغ";
            totalprice1.Tag = "totalprice1";
            totalprice1.Text = "مبلغ خالص";
            totalprice2.Tag = "totalprice2";
            totalprice2.Text = "مبلغ پس از کسر تخفیف";
            totalprice3.Tag = "totalprice3";
            totalprice3.Text = "مبلغ پس از اضافه شدن ارزش افزوده";
            this.radDropDownList2.Items.Add(totalprice1);
            this.radDropDownList2.Items.Add(totalprice2);
            this.radDropDownList2.Items.Add(totalprice3);
            this.radDropDownList2.Location = new System.Drawing.Point(130, 44);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.Size = new System.Drawing.Size(220, 28);
            this.radDropDownList2.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList2_SelectedIndexChanged);
            this.radDropDownList2.Enter += new System.EventHandler(this.radDropDownList2_Enter);
            this.radDropDownList2.Leave += new System.EventHandler(this.radDropDownList2_Leave);
            this.radDropDownList2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radDropDownList2_KeyDown);
            this.buttonX2.Location = new System.Drawing.Point(10, 44);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(110, 28);
            this.buttonX2.Text = "اعمال";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // toolStrip2: tick all, untick all, blank the commission columns
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton7,
            this.toolStripButton1});
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip2.Name = "toolStrip2";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "انتخاب همه";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "حذف انتخاب همه";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "پاک کردن مبالغ";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // grid1: one row a user
            // 
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.tik.Name = "tik";
            this.tik.HeaderText = "";
            this.tik.Width = 40;
            this.name.Name = "name";
            this.name.HeaderText = "نام کاربر";
            this.name.ReadOnly = true;
            this.name.Width = 250;
            this.visitorPrice.Name = "visitorPrice";
            this.visitorPrice.HeaderText = "مبلغ / درصد";
            this.visitorPrice.ReadOnly = true;
            this.visitorCalcType.Name = "visitorCalcType";
            this.visitorCalcType.HeaderText = "نوع محاسبه";
            this.visitorCalcType.ReadOnly = true;
            this.visitorPriceType.Name = "visitorPriceType";
            this.visitorPriceType.HeaderText = "نوع مبلغ";
            this.visitorPriceType.ReadOnly = true;
            this.visitorPriceType.Width = 200;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pk,
            this.tik,
            this.name,
            this.visitorPrice,
            this.visitorCalcType,
            this.visitorPriceType});
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellValidated);
            this.grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid1_MouseClick);
            // 
            // ProductsVisitorSetting
            // 
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.groupPanel1);
            this.Name = "ProductsVisitorSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(760, 450);
            this.Load += new System.EventHandler(this.ProductsVisitorSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
