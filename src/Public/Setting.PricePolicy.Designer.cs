namespace Public
{
    public partial class Setting
    {
        void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label20.Location = new System.Drawing.Point(680, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 24);
            this.label20.TabIndex = 0;
            this.label20.Text = "دریافت";
            this.tabItem4.AttachedControl = this.tabControlPanel9;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "چاپ";
            this.khazaneh.AttachedControl = this.tabControlPanel1;
            this.khazaneh.Name = "khazaneh";
            this.khazaneh.Text = "خزانه داری";
            // tabControlPanel2
            this.tabControlPanel2.Controls.Add(this.tabControl2);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(870, 715);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.foroosh;
            // tabControl2
            this.tabControl2.CanReorderTabs = true;
            this.tabControl2.Controls.Add(this.tabControlPanel4);
            this.tabControl2.Controls.Add(this.tabControlPanel22);
            this.tabControl2.Controls.Add(this.tabControlPanel6);
            this.tabControl2.Controls.Add(this.tabControlPanel5);
            this.tabControl2.Controls.Add(this.tabControlPanel23);
            this.tabControl2.Controls.Add(this.tabControlPanel62);
            this.tabControl2.Controls.Add(this.tabControlPanel24);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl2.Location = new System.Drawing.Point(1, 1);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl2.SelectedTabIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(868, 713);
            this.tabControl2.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.tabControl2.TabIndex = 5;
            this.tabControl2.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLine;
            this.tabControl2.Tabs.Add(this.tabItem2);
            this.tabControl2.Tabs.Add(this.tabItem16);
            this.tabControl2.Tabs.Add(this.tabItem56);
            this.tabControl2.Tabs.Add(this.tabItem15);
            this.tabControl2.Tabs.Add(this.kfPrint);
            this.tabControl2.Tabs.Add(this.tabItem1);
            this.tabControl2.Tabs.Add(this.tabItem14);
            this.tabControl2.Text = "tabControl2";
            // tabControlPanel4
            this.tabControlPanel4.Controls.Add(this.checkBox68);
            this.tabControlPanel4.Controls.Add(this.checkBox67);
            this.tabControlPanel4.Controls.Add(this.checkBox66);
            this.tabControlPanel4.Controls.Add(this.groupPanel44);
            this.tabControlPanel4.Controls.Add(this.checkBox52);
            this.tabControlPanel4.Controls.Add(this.checkBox50);
            this.tabControlPanel4.Controls.Add(this.checkBox49);
            this.tabControlPanel4.Controls.Add(this.checkBox47);
            this.tabControlPanel4.Controls.Add(this.checkBox33);
            this.tabControlPanel4.Controls.Add(this.checkBox29);
            this.tabControlPanel4.Controls.Add(this.checkBox48);
            this.tabControlPanel4.Controls.Add(this.checkBox25);
            this.tabControlPanel4.Controls.Add(this.checkBox24);
            this.tabControlPanel4.Controls.Add(this.checkBox23);
            this.tabControlPanel4.Controls.Add(this.checkBox22);
            this.tabControlPanel4.Controls.Add(this.checkBox21);
            this.tabControlPanel4.Controls.Add(this.checkBox20);
            this.tabControlPanel4.Controls.Add(this.checkBox14);
            this.tabControlPanel4.Controls.Add(this.checkBox13);
            this.tabControlPanel4.Controls.Add(this.checkBox12);
            this.tabControlPanel4.Controls.Add(this.checkBox11);
            this.tabControlPanel4.Controls.Add(this.checkBox9);
            this.tabControlPanel4.Controls.Add(this.checkBox8);
            this.tabControlPanel4.Controls.Add(this.groupPanel15);
            this.tabControlPanel4.Controls.Add(this.checkBox2);
            this.tabControlPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 2;
            this.tabControlPanel4.TabItem = this.tabItem2;
            // checkBox68
            this.checkBox68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox68.BackColor = System.Drawing.Color.Transparent;
            this.checkBox68.Location = new System.Drawing.Point(4, 142);
            this.checkBox68.Name = "checkBox68";
            this.checkBox68.Size = new System.Drawing.Size(395, 40);
            this.checkBox68.TabIndex = 33;
            this.checkBox68.Text = "در فاکتور بتوان مبلغ واحد را صفر درج کرد";
            this.checkBox68.UseVisualStyleBackColor = false;
            this.checkBox68.CheckedChanged += new System.EventHandler(this.checkBox68_CheckedChanged);
            // checkBox67
            this.checkBox67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox67.BackColor = System.Drawing.Color.Transparent;
            this.checkBox67.Location = new System.Drawing.Point(11, 108);
            this.checkBox67.Name = "checkBox67";
            this.checkBox67.Size = new System.Drawing.Size(92, 40);
            this.checkBox67.TabIndex = 32;
            this.checkBox67.Text = "رند شود";
            this.checkBox67.UseVisualStyleBackColor = false;
            this.checkBox67.CheckedChanged += new System.EventHandler(this.checkBox67_CheckedChanged);
            // checkBox66
            this.checkBox66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox66.BackColor = System.Drawing.Color.Transparent;
            this.checkBox66.Location = new System.Drawing.Point(5, 108);
            this.checkBox66.Name = "checkBox66";
            this.checkBox66.Size = new System.Drawing.Size(395, 40);
            this.checkBox66.TabIndex = 31;
            this.checkBox66.Text = "تغییر قیمت فروش ارزی همزمان با ثبت فاکتور خرید";
            this.checkBox66.UseVisualStyleBackColor = false;
            this.checkBox66.CheckedChanged += new System.EventHandler(this.checkBox66_CheckedChanged);
            // groupPanel44
            this.groupPanel44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel44.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel44.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel44.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel44.Controls.Add(this.grid10);
            this.groupPanel44.Controls.Add(this.panelEx1);
            this.groupPanel44.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel44.Location = new System.Drawing.Point(10, 203);
            this.groupPanel44.Name = "groupPanel44";
            this.groupPanel44.Size = new System.Drawing.Size(325, 289);
            this.groupPanel44.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel44.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel44.Style.BackColorGradientAngle = 90;
            this.groupPanel44.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel44.Style.BorderBottomWidth = 1;
            this.groupPanel44.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel44.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel44.Style.BorderLeftWidth = 1;
            this.groupPanel44.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel44.Style.BorderRightWidth = 1;
            this.groupPanel44.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel44.Style.BorderTopWidth = 1;
            this.groupPanel44.Style.CornerDiameter = 4;
            this.groupPanel44.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel44.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel44.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel44.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel44.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel44.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel44.TabIndex = 30;
            this.groupPanel44.Text = "نحوه قیمت گذاری کالا در فاکتور فروش";
            // grid10
            this.grid10.AllowUserToAddRows = false;
            this.grid10.AllowUserToDeleteRows = false;
            this.grid10.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid10.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid10.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.type10,
            this.priority10,
            this.pk10});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid10.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid10.EnableHeadersVisualStyles = false;
            this.grid10.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.grid10.Location = new System.Drawing.Point(7, 37);
            this.grid10.Name = "grid10";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid10.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid10.RowHeadersVisible = false;
            this.grid10.Size = new System.Drawing.Size(305, 215);
            this.grid10.TabIndex = 4;
            // type10
            this.type10.HeaderText = "نوع قیمت گذاری";
            this.type10.Name = "type10";
            this.type10.ReadOnly = true;
            this.type10.Width = 285;
            // priority10
            this.priority10.HeaderText = "priority";
            this.priority10.Name = "priority10";
            this.priority10.ReadOnly = true;
            this.priority10.Visible = false;
            // pk10
            this.pk10.HeaderText = "pk10";
            this.pk10.Name = "pk10";
            this.pk10.Visible = false;
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.toolStrip6);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(7, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(305, 29);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // toolStrip6
            this.toolStrip6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip6.BackgroundImage")));
            this.toolStrip6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton18,
            this.toolStripSeparator7,
            this.toolStripButton21,
            this.toolStripSeparator8,
            this.toolStripButton19,
            this.toolStripButton20});
            this.toolStrip6.Location = new System.Drawing.Point(0, 0);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip6.Size = new System.Drawing.Size(305, 31);
            this.toolStrip6.TabIndex = 50;
            this.toolStrip6.Text = "toolStrip6";
            // toolStripButton18
            this.toolStripButton18.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حداقلقیمتفروشToolStripMenuItem,
            this.نرخارزToolStripMenuItem,
            this.فیقبلبههمینشخصToolStripMenuItem,
            this.آخرینفروشدربازارToolStripMenuItem,
            this.آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem,
            this.قیمتگذاریپویاToolStripMenuItem});
            this.toolStripButton18.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton18.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(110, 28);
            this.toolStripButton18.Text = "قیمت گزاری";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // حداقلقیمتفروشToolStripMenuItem
            this.حداقلقیمتفروشToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.حداقلقیمتفروشToolStripMenuItem.Name = "حداقلقیمتفروشToolStripMenuItem";
            this.حداقلقیمتفروشToolStripMenuItem.Size = new System.Drawing.Size(291, 28);
            this.حداقلقیمتفروشToolStripMenuItem.Text = "حداقل قیمت فروش";
            this.حداقلقیمتفروشToolStripMenuItem.Click += new System.EventHandler(this.حداقلقیمتفروشToolStripMenuItem_Click);
            // نرخارزToolStripMenuItem
            this.نرخارزToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.نرخارزToolStripMenuItem.Name = "نرخارزToolStripMenuItem";
            this.نرخارزToolStripMenuItem.Size = new System.Drawing.Size(291, 28);
            this.نرخارزToolStripMenuItem.Text = "نرخ ارز";
            this.نرخارزToolStripMenuItem.Click += new System.EventHandler(this.نرخارزToolStripMenuItem_Click);
            // فیقبلبههمینشخصToolStripMenuItem
            this.فیقبلبههمینشخصToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.فیقبلبههمینشخصToolStripMenuItem.Name = "فیقبلبههمینشخصToolStripMenuItem";
            this.فیقبلبههمینشخصToolStripMenuItem.Size = new System.Drawing.Size(291, 28);
            this.فیقبلبههمینشخصToolStripMenuItem.Text = "فی قبل به همین شخص";
            this.فیقبلبههمینشخصToolStripMenuItem.Click += new System.EventHandler(this.فیقبلبههمینشخصToolStripMenuItem_Click);
            // آخرینفروشدربازارToolStripMenuItem
            this.آخرینفروشدربازارToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.آخرینفروشدربازارToolStripMenuItem.Name = "آخرینفروشدربازارToolStripMenuItem";
            this.آخرینفروشدربازارToolStripMenuItem.Size = new System.Drawing.Size(291, 28);
            this.آخرینفروشدربازارToolStripMenuItem.Text = "آخرین فروش در بازار";
            this.آخرینفروشدربازارToolStripMenuItem.Click += new System.EventHandler(this.آخرینفروشدربازارToolStripMenuItem_Click);
            // آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem
            this.آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem.Name = "آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem";
            this.آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem.Size = new System.Drawing.Size(291, 28);
            this.آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem.Text = "آخرین خرید  + سود مشخص شده در کالا";
            this.آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem.Click += new System.EventHandler(this.آخرینخریدسودمشخصشدهدرکالاToolStripMenuItem_Click);
            // قیمتگذاریپویاToolStripMenuItem
            this.قیمتگذاریپویاToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.قیمتگذاریپویاToolStripMenuItem.Name = "قیمتگذاریپویاToolStripMenuItem";
            this.قیمتگذاریپویاToolStripMenuItem.Size = new System.Drawing.Size(291, 28);
            this.قیمتگذاریپویاToolStripMenuItem.Text = "قیمت گذاری پویا";
            this.قیمتگذاریپویاToolStripMenuItem.Click += new System.EventHandler(this.قیمتگذاریپویاToolStripMenuItem_Click);
            // toolStripSeparator7
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 31);
            // toolStripButton21
            this.toolStripButton21.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton21.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
            this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(63, 28);
            this.toolStripButton21.Text = "حذف";
            this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton21_Click);
            // toolStripSeparator8
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 31);
            // toolStripButton19
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(24, 28);
            this.toolStripButton19.Text = "toolStripButton19";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // toolStripButton20
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
            this.toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(24, 28);
            this.toolStripButton20.Text = "toolStripButton20";
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            // checkBox52
            this.checkBox52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox52.AutoSize = true;
            this.checkBox52.BackColor = System.Drawing.Color.Transparent;
            this.checkBox52.Location = new System.Drawing.Point(646, 8);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Size = new System.Drawing.Size(201, 28);
            this.checkBox52.TabIndex = 28;
            this.checkBox52.Text = "انباردار مسئول موجودی انبار باشد";
            this.checkBox52.UseVisualStyleBackColor = false;
            this.checkBox52.Visible = false;
            this.checkBox52.CheckedChanged += new System.EventHandler(this.checkBox52_CheckedChanged);
            // checkBox50
            this.checkBox50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox50.AutoSize = true;
            this.checkBox50.BackColor = System.Drawing.Color.Transparent;
            this.checkBox50.Location = new System.Drawing.Point(549, 211);
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Size = new System.Drawing.Size(299, 28);
            this.checkBox50.TabIndex = 27;
            this.checkBox50.Text = "اگر در فاکتور موجودی کالا منفی بود اجازه ثبت ندهد";
            this.checkBox50.UseVisualStyleBackColor = false;
            this.checkBox50.CheckedChanged += new System.EventHandler(this.checkBox50_CheckedChanged);
            // checkBox49
            this.checkBox49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox49.AutoSize = true;
            this.checkBox49.BackColor = System.Drawing.Color.Transparent;
            this.checkBox49.Location = new System.Drawing.Point(55, 43);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Size = new System.Drawing.Size(345, 28);
            this.checkBox49.TabIndex = 26;
            this.checkBox49.Text = "اگر قیمت فروش از آخرین خرید n درصد کمتر بود پیغام دهد";
            this.checkBox49.UseVisualStyleBackColor = false;
            this.checkBox49.CheckedChanged += new System.EventHandler(this.checkBox49_CheckedChanged);
            // checkBox47
            this.checkBox47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox47.AutoSize = true;
            this.checkBox47.BackColor = System.Drawing.Color.Transparent;
            this.checkBox47.Location = new System.Drawing.Point(485, 80);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Size = new System.Drawing.Size(363, 28);
            this.checkBox47.TabIndex = 24;
            this.checkBox47.Text = "اگر از زمان آخرین فروش کالا زمان خاصی گذشته باشد پیغام دهد";
            this.checkBox47.UseVisualStyleBackColor = false;
            this.checkBox47.CheckedChanged += new System.EventHandler(this.checkBox47_CheckedChanged);
            // checkBox33
            this.checkBox33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox33.AutoSize = true;
            this.checkBox33.BackColor = System.Drawing.Color.Transparent;
            this.checkBox33.Location = new System.Drawing.Point(63, 607);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(272, 28);
            this.checkBox33.TabIndex = 23;
            this.checkBox33.Text = "نام شخص در لیست فاکتورها نمایش داده نشود";
            this.checkBox33.UseVisualStyleBackColor = false;
            this.checkBox33.CheckedChanged += new System.EventHandler(this.checkBox33_CheckedChanged);
            // checkBox29
            this.checkBox29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox29.AutoSize = true;
            this.checkBox29.BackColor = System.Drawing.Color.Transparent;
            this.checkBox29.Location = new System.Drawing.Point(52, 6);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(348, 28);
            this.checkBox29.TabIndex = 22;
            this.checkBox29.Text = "آیا هنگام ثبت فاکتور ، برای چاپ برگه خروج از انبار پیغام دهد؟";
            this.checkBox29.UseVisualStyleBackColor = false;
            this.checkBox29.CheckedChanged += new System.EventHandler(this.checkBox29_CheckedChanged);
            // checkBox48
            this.checkBox48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox48.BackColor = System.Drawing.Color.Transparent;
            this.checkBox48.Location = new System.Drawing.Point(5, 73);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Size = new System.Drawing.Size(395, 40);
            this.checkBox48.TabIndex = 25;
            this.checkBox48.Text = "کاربران نتوانند مبلغ واحد کالا را در فاکتورهای فروش تغییر دهند";
            this.checkBox48.UseVisualStyleBackColor = false;
            this.checkBox48.CheckedChanged += new System.EventHandler(this.checkBox48_CheckedChanged);
            // checkBox25
            this.checkBox25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox25.AutoSize = true;
            this.checkBox25.BackColor = System.Drawing.Color.Transparent;
            this.checkBox25.Location = new System.Drawing.Point(523, 380);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(325, 28);
            this.checkBox25.TabIndex = 21;
            this.checkBox25.Text = "در معرفی کالا لیست کالاهای تکراری و مشابه را نشان دهد";
            this.checkBox25.UseVisualStyleBackColor = false;
            this.checkBox25.CheckedChanged += new System.EventHandler(this.checkBox25_CheckedChanged);
            // checkBox24
            this.checkBox24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox24.AutoSize = true;
            this.checkBox24.BackColor = System.Drawing.Color.Transparent;
            this.checkBox24.Location = new System.Drawing.Point(352, 450);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(497, 28);
            this.checkBox24.TabIndex = 20;
            this.checkBox24.Text = "اگر مبلغ بستانکاری مشتری به سقف فروش رسید اجازه ثبت فاکتور ندهد (درفاکتور فروش)";
            this.checkBox24.UseVisualStyleBackColor = false;
            this.checkBox24.CheckedChanged += new System.EventHandler(this.checkBox24_CheckedChanged);
            // checkBox23
            this.checkBox23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox23.AutoSize = true;
            this.checkBox23.BackColor = System.Drawing.Color.Transparent;
            this.checkBox23.Location = new System.Drawing.Point(420, 416);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(429, 28);
            this.checkBox23.TabIndex = 19;
            this.checkBox23.Text = "اگر مبلغ بستانکاری مشتری به سقف فروش رسید پیغام دهد (درفاکتور فروش)";
            this.checkBox23.UseVisualStyleBackColor = false;
            this.checkBox23.CheckedChanged += new System.EventHandler(this.checkBox23_CheckedChanged);
            // checkBox22
            this.checkBox22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox22.AutoSize = true;
            this.checkBox22.BackColor = System.Drawing.Color.Transparent;
            this.checkBox22.Location = new System.Drawing.Point(499, 346);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(349, 28);
            this.checkBox22.TabIndex = 18;
            this.checkBox22.Text = "اگر هنگام معرفی کالای جدید ، نام کالا تکراری باشد ، پیغام دهد";
            this.checkBox22.UseVisualStyleBackColor = false;
            this.checkBox22.CheckedChanged += new System.EventHandler(this.checkBox22_CheckedChanged);
            // checkBox21
            this.checkBox21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox21.AutoSize = true;
            this.checkBox21.BackColor = System.Drawing.Color.Transparent;
            this.checkBox21.Location = new System.Drawing.Point(541, 310);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(307, 28);
            this.checkBox21.TabIndex = 17;
            this.checkBox21.Text = "اگر موجودی کالا از نقطه سفارش کمتر شد ، پیغام دهد";
            this.checkBox21.UseVisualStyleBackColor = false;
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBox21_CheckedChanged);
            // checkBox20
            this.checkBox20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox20.AutoSize = true;
            this.checkBox20.BackColor = System.Drawing.Color.Transparent;
            this.checkBox20.Location = new System.Drawing.Point(475, 276);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(373, 28);
            this.checkBox20.TabIndex = 16;
            this.checkBox20.Text = "لیست اقلام دارای موجودی منفی در ابتدای برنامه نمایش داده شود";
            this.checkBox20.UseVisualStyleBackColor = false;
            this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBox20_CheckedChanged);
            // checkBox14
            this.checkBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox14.AutoSize = true;
            this.checkBox14.BackColor = System.Drawing.Color.Transparent;
            this.checkBox14.Location = new System.Drawing.Point(576, 243);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(272, 28);
            this.checkBox14.TabIndex = 13;
            this.checkBox14.Text = "اگر در فاکتور موجودی کالا منفی بود پیغام دهد .";
            this.checkBox14.UseVisualStyleBackColor = false;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // checkBox13
            this.checkBox13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox13.AutoSize = true;
            this.checkBox13.BackColor = System.Drawing.Color.Transparent;
            this.checkBox13.Location = new System.Drawing.Point(588, 176);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(260, 28);
            this.checkBox13.TabIndex = 12;
            this.checkBox13.Text = "اگر در فاکتور ، یک کالا تکرار شد ، پیغام دهد .";
            this.checkBox13.UseVisualStyleBackColor = false;
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // checkBox12
            this.checkBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox12.AutoSize = true;
            this.checkBox12.BackColor = System.Drawing.Color.Transparent;
            this.checkBox12.Location = new System.Drawing.Point(436, 641);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(398, 28);
            this.checkBox12.TabIndex = 11;
            this.checkBox12.Text = " سود و زیان فاکتور در صفحه فاکتور (در صفحه مانیتور) نمایش داده نشود";
            this.checkBox12.UseVisualStyleBackColor = false;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // checkBox11
            this.checkBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox11.AutoSize = true;
            this.checkBox11.BackColor = System.Drawing.Color.Transparent;
            this.checkBox11.Location = new System.Drawing.Point(519, 607);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(315, 28);
            this.checkBox11.TabIndex = 10;
            this.checkBox11.Text = " کد ملی ، تلفن ، کد اقتصادی و آدرس نمایش داده نشود";
            this.checkBox11.UseVisualStyleBackColor = false;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // checkBox9
            this.checkBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox9.AutoSize = true;
            this.checkBox9.BackColor = System.Drawing.Color.Transparent;
            this.checkBox9.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox9.Location = new System.Drawing.Point(431, 45);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(416, 23);
            this.checkBox9.TabIndex = 9;
            this.checkBox9.Text = "آیا قیمت خرید یا فروش کالا (که هنگام معرفی کالا مشخص کرده اید) در فاکتورها درج ش" +
    "ود؟";
            this.checkBox9.UseVisualStyleBackColor = false;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // checkBox8
            this.checkBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox8.AutoSize = true;
            this.checkBox8.BackColor = System.Drawing.Color.Transparent;
            this.checkBox8.Location = new System.Drawing.Point(526, 143);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(322, 28);
            this.checkBox8.TabIndex = 8;
            this.checkBox8.Text = "اگر قیمت فروش  کالا از فی میانگین کمتر باشد پیغام دهد";
            this.checkBox8.UseVisualStyleBackColor = false;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // groupPanel15
            this.groupPanel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel15.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel15.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel15.Controls.Add(this.radioButton24);
            this.groupPanel15.Controls.Add(this.radioButton25);
            this.groupPanel15.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel15.Location = new System.Drawing.Point(12, 483);
            this.groupPanel15.Name = "groupPanel15";
            this.groupPanel15.Size = new System.Drawing.Size(831, 116);
            this.groupPanel15.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel15.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel15.Style.BackColorGradientAngle = 90;
            this.groupPanel15.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel15.Style.BorderBottomWidth = 1;
            this.groupPanel15.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel15.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel15.Style.BorderLeftWidth = 1;
            this.groupPanel15.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel15.Style.BorderRightWidth = 1;
            this.groupPanel15.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel15.Style.BorderTopWidth = 1;
            this.groupPanel15.Style.CornerDiameter = 4;
            this.groupPanel15.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel15.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel15.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel15.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel15.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel15.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel15.TabIndex = 7;
            this.groupPanel15.Text = "نمایش لیست کالاها";
            // radioButton24
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(477, 43);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(327, 28);
            this.radioButton24.TabIndex = 1;
            this.radioButton24.Text = "فقط لیست کالاها و بدون نمایش گروه ها نمایش داده شود";
            this.radioButton24.UseVisualStyleBackColor = true;
            this.radioButton24.CheckedChanged += new System.EventHandler(this.radioButton24_CheckedChanged);
            // radioButton25
            this.radioButton25.AutoSize = true;
            this.radioButton25.Checked = true;
            this.radioButton25.Location = new System.Drawing.Point(536, 9);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(268, 28);
            this.radioButton25.TabIndex = 0;
            this.radioButton25.TabStop = true;
            this.radioButton25.Text = "لیست کالا ها همراه با گروهها نمایش داده شود";
            this.radioButton25.UseVisualStyleBackColor = true;
            this.radioButton25.CheckedChanged += new System.EventHandler(this.radioButton25_CheckedChanged);
            // checkBox2
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Location = new System.Drawing.Point(539, 113);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(309, 28);
            this.checkBox2.TabIndex = 6;
            this.checkBox2.Text = "آیا جعبه تنوع چند قیمتی در فاکتورها نمایش داده شود ؟";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // tabItem2
            this.tabItem2.AttachedControl = this.tabControlPanel4;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "تنظیمات کلی 1";
            // tabControlPanel22
            this.tabControlPanel22.Controls.Add(this.groupPanel11);
            this.tabControlPanel22.Controls.Add(this.groupPanel38);
            this.tabControlPanel22.Controls.Add(this.groupPanel29);
            this.tabControlPanel22.Controls.Add(this.groupPanel26);
            this.tabControlPanel22.Controls.Add(this.groupPanel25);
            this.tabControlPanel22.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel22.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel22.Name = "tabControlPanel22";
            this.tabControlPanel22.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel22.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel22.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel22.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel22.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel22.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel22.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel22.Style.GradientAngle = 90;
            this.tabControlPanel22.TabIndex = 4;
            this.tabControlPanel22.TabItem = this.tabItem14;
            // groupPanel11
            this.groupPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel11.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel11.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel11.Controls.Add(this.radioButton44);
            this.groupPanel11.Controls.Add(this.radioButton59);
            this.groupPanel11.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel11.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel11.Location = new System.Drawing.Point(5, 395);
            this.groupPanel11.Name = "groupPanel11";
            this.groupPanel11.Size = new System.Drawing.Size(852, 90);
            this.groupPanel11.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel11.Style.BackColorGradientAngle = 90;
            this.groupPanel11.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel11.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel11.Style.BorderBottomWidth = 1;
            this.groupPanel11.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel11.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel11.Style.BorderLeftWidth = 1;
            this.groupPanel11.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel11.Style.BorderRightWidth = 1;
            this.groupPanel11.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel11.Style.BorderTopWidth = 1;
            this.groupPanel11.Style.CornerDiameter = 4;
            this.groupPanel11.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel11.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel11.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel11.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel11.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel11.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel11.TabIndex = 6;
            this.groupPanel11.Text = "نحوه صدور سند حسابداری تولید";
            // radioButton44
            this.radioButton44.AutoSize = true;
            this.radioButton44.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton44.Location = new System.Drawing.Point(387, 28);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Size = new System.Drawing.Size(445, 28);
            this.radioButton44.TabIndex = 1;
            this.radioButton44.Text = "برای هر روز یک سند صادر شده و تمام اسناد تولید آن روز در آن سند ثبت شوند";
            this.radioButton44.UseVisualStyleBackColor = true;
            this.radioButton44.CheckedChanged += new System.EventHandler(this.radioButton44_CheckedChanged_1);
            // radioButton59
            this.radioButton59.AutoSize = true;
            this.radioButton59.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton59.Location = new System.Drawing.Point(547, -5);
            this.radioButton59.Name = "radioButton59";
            this.radioButton59.Size = new System.Drawing.Size(285, 28);
            this.radioButton59.TabIndex = 0;
            this.radioButton59.Text = "برای هر سند تولید  یک سند حسابداری صادر شود";
            this.radioButton59.UseVisualStyleBackColor = true;
            this.radioButton59.CheckedChanged += new System.EventHandler(this.radioButton59_CheckedChanged_1);
            // groupPanel38
            this.groupPanel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel38.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel38.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel38.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel38.Controls.Add(this.radioButton43);
            this.groupPanel38.Controls.Add(this.radioButton47);
            this.groupPanel38.Controls.Add(this.radioButton48);
            this.groupPanel38.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel38.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel38.Location = new System.Drawing.Point(4, 293);
            this.groupPanel38.Name = "groupPanel38";
            this.groupPanel38.Size = new System.Drawing.Size(852, 90);
            this.groupPanel38.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel38.Style.BackColorGradientAngle = 90;
            this.groupPanel38.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel38.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel38.Style.BorderBottomWidth = 1;
            this.groupPanel38.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel38.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel38.Style.BorderLeftWidth = 1;
            this.groupPanel38.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel38.Style.BorderRightWidth = 1;
            this.groupPanel38.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel38.Style.BorderTopWidth = 1;
            this.groupPanel38.Style.CornerDiameter = 4;
            this.groupPanel38.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel38.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel38.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel38.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel38.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel38.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel38.TabIndex = 5;
            this.groupPanel38.Text = "نحوه صدور سند حسابداری فروش پورسانتی";
            // radioButton43
            this.radioButton43.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton43.Location = new System.Drawing.Point(76, -3);
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.Size = new System.Drawing.Size(218, 28);
            this.radioButton43.TabIndex = 4;
            this.radioButton43.Text = "سند حسابداری صادر نشود";
            this.radioButton43.UseVisualStyleBackColor = true;
            this.radioButton43.CheckedChanged += new System.EventHandler(this.radioButton43_CheckedChanged_1);
            // radioButton47
            this.radioButton47.AutoSize = true;
            this.radioButton47.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton47.Location = new System.Drawing.Point(381, 29);
            this.radioButton47.Name = "radioButton47";
            this.radioButton47.Size = new System.Drawing.Size(453, 28);
            this.radioButton47.TabIndex = 1;
            this.radioButton47.Text = "برای هر روز یک سند صادر شده و تمام اسناد فروش آن روز در آن سند ثبت شوند";
            this.radioButton47.UseVisualStyleBackColor = true;
            this.radioButton47.CheckedChanged += new System.EventHandler(this.radioButton47_CheckedChanged);
            // radioButton48
            this.radioButton48.AutoSize = true;
            this.radioButton48.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton48.Location = new System.Drawing.Point(540, -5);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Size = new System.Drawing.Size(293, 28);
            this.radioButton48.TabIndex = 0;
            this.radioButton48.Text = "برای هر سند فروش  یک سند حسابداری صادر شود";
            this.radioButton48.UseVisualStyleBackColor = true;
            this.radioButton48.CheckedChanged += new System.EventHandler(this.radioButton48_CheckedChanged);
            // groupPanel29
            this.groupPanel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel29.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel29.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel29.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel29.Controls.Add(this.radioButton36);
            this.groupPanel29.Controls.Add(this.radioButton37);
            this.groupPanel29.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel29.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel29.Location = new System.Drawing.Point(5, 193);
            this.groupPanel29.Name = "groupPanel29";
            this.groupPanel29.Size = new System.Drawing.Size(852, 90);
            this.groupPanel29.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel29.Style.BackColorGradientAngle = 90;
            this.groupPanel29.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel29.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel29.Style.BorderBottomWidth = 1;
            this.groupPanel29.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel29.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel29.Style.BorderLeftWidth = 1;
            this.groupPanel29.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel29.Style.BorderRightWidth = 1;
            this.groupPanel29.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel29.Style.BorderTopWidth = 1;
            this.groupPanel29.Style.CornerDiameter = 4;
            this.groupPanel29.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel29.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel29.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel29.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel29.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel29.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }

    }
}
