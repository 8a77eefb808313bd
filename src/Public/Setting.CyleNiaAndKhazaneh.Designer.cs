namespace Public
{
    public partial class Setting
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            groupPanel43.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel43.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel43.Style.BorderLeftWidth = 1;
            groupPanel43.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel43.Style.BorderRightWidth = 1;
            groupPanel43.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel43.Style.BorderTopWidth = 1;
            groupPanel43.Style.CornerDiameter = 4;
            groupPanel43.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel43.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel43.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel43.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel43.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel43.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel43.TabIndex = 37;
            groupPanel43.Text = "نحوه محاسبه اجرت تکنسین ها";
            // grid12
            grid12.AllowUserToAddRows = false;
            grid12.AllowUserToDeleteRows = false;
            grid12.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            grid12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            type12,
            priority12,
            pk12});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grid12.DefaultCellStyle = dataGridViewCellStyle13;
            grid12.EnableHeadersVisualStyles = false;
            grid12.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            grid12.Location = new System.Drawing.Point(7, 37);
            grid12.Name = "grid12";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid12.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            grid12.RowHeadersVisible = false;
            grid12.Size = new System.Drawing.Size(305, 215);
            grid12.TabIndex = 4;
            // type12
            type12.HeaderText = "نوع محاسبه";
            type12.Name = "type12";
            type12.ReadOnly = true;
            type12.Width = 285;
            // priority12
            priority12.HeaderText = "priority";
            priority12.Name = "priority12";
            priority12.ReadOnly = true;
            priority12.Visible = false;
            // pk12
            pk12.HeaderText = "pk10";
            pk12.Name = "pk12";
            pk12.Visible = false;
            // panelEx2
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            panelEx2.Controls.Add(toolStrip7);
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx2.Location = new System.Drawing.Point(7, 3);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(305, 29);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 0;
            panelEx2.Text = "panelEx2";
            // toolStrip7
            toolStrip7.BackgroundImage = (System.Drawing.Image)resources.GetObject("toolStrip7.BackgroundImage");
            toolStrip7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStrip7.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripDropDownButton1,
            toolStripSeparator6,
            toolStripButton22,
            toolStripSeparator9,
            toolStripButton23,
            toolStripButton24});
            toolStrip7.Location = new System.Drawing.Point(0, 0);
            toolStrip7.Name = "toolStrip7";
            toolStrip7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            toolStrip7.Size = new System.Drawing.Size(305, 31);
            toolStrip7.TabIndex = 50;
            toolStrip7.Text = "toolStrip7";
            // toolStripDropDownButton1
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem2,
            toolStripMenuItem3});
            toolStripDropDownButton1.ForeColor = System.Drawing.Color.Black;
            toolStripDropDownButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripDropDownButton1.Image");
            toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new System.Drawing.Size(97, 28);
            toolStripDropDownButton1.Text = "قیمت گزاری";
            // toolStripMenuItem2
            toolStripMenuItem2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(165, 28);
            toolStripMenuItem2.Text = "بر اساس خدمات";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // toolStripMenuItem3
            toolStripMenuItem3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(165, 28);
            toolStripMenuItem3.Text = "بر اساس کاربر";
            toolStripMenuItem3.Click += new System.EventHandler(toolStripMenuItem3_Click);
            // toolStripSeparator6
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
            // toolStripButton22
            toolStripButton22.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            toolStripButton22.ForeColor = System.Drawing.Color.Black;
            toolStripButton22.Image = (System.Drawing.Image)resources.GetObject("toolStripButton22.Image");
            toolStripButton22.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton22.Name = "toolStripButton22";
            toolStripButton22.Size = new System.Drawing.Size(63, 28);
            toolStripButton22.Text = "حذف";
            toolStripButton22.Click += new System.EventHandler(toolStripButton22_Click);
            // toolStripSeparator9
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(6, 31);
            // toolStripButton23
            toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton23.Image = (System.Drawing.Image)resources.GetObject("toolStripButton23.Image");
            toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton23.Name = "toolStripButton23";
            toolStripButton23.Size = new System.Drawing.Size(24, 28);
            toolStripButton23.Text = "toolStripButton19";
            toolStripButton23.Click += new System.EventHandler(toolStripButton23_Click);
            // toolStripButton24
            toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton24.Image = (System.Drawing.Image)resources.GetObject("toolStripButton24.Image");
            toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton24.Name = "toolStripButton24";
            toolStripButton24.Size = new System.Drawing.Size(24, 28);
            toolStripButton24.Text = "toolStripButton20";
            toolStripButton24.Click += new System.EventHandler(toolStripButton24_Click);
            // checkBox1
            checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox1.AutoSize = true;
            checkBox1.BackColor = System.Drawing.Color.Transparent;
            checkBox1.Location = new System.Drawing.Point(556, 354);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(255, 28);
            checkBox1.TabIndex = 36;
            checkBox1.Text = "آیا مبلغ واحد از فاکتورهای قبلی گرفته شود؟";
            checkBox1.UseVisualStyleBackColor = false;
            checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged_1);
            // radioButton56
            radioButton56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            radioButton56.AutoSize = true;
            radioButton56.BackColor = System.Drawing.Color.Transparent;
            radioButton56.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radioButton56.Location = new System.Drawing.Point(348, 438);
            radioButton56.Name = "radioButton56";
            radioButton56.Size = new System.Drawing.Size(469, 33);
            radioButton56.TabIndex = 35;
            radioButton56.Text = "در پذیرش خودرو تاریخچه مشتریان از تمام سال های مالی استخراج شود";
            radioButton56.UseVisualStyleBackColor = false;
            radioButton56.CheckedChanged += new System.EventHandler(radioButton56_CheckedChanged);
            // radioButton55
            radioButton55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            radioButton55.AutoSize = true;
            radioButton55.BackColor = System.Drawing.Color.Transparent;
            radioButton55.Checked = true;
            radioButton55.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radioButton55.Location = new System.Drawing.Point(402, 396);
            radioButton55.Name = "radioButton55";
            radioButton55.Size = new System.Drawing.Size(416, 33);
            radioButton55.TabIndex = 34;
            radioButton55.TabStop = true;
            radioButton55.Text = "در پذیرش خودرو تاریخچه مشتریان از سال جاری استخراج شود";
            radioButton55.UseVisualStyleBackColor = false;
            radioButton55.CheckedChanged += new System.EventHandler(radioButton55_CheckedChanged);
            // checkBox58
            checkBox58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox58.AutoSize = true;
            checkBox58.BackColor = System.Drawing.Color.Transparent;
            checkBox58.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            checkBox58.Location = new System.Drawing.Point(478, 316);
            checkBox58.Name = "checkBox58";
            checkBox58.Size = new System.Drawing.Size(333, 28);
            checkBox58.TabIndex = 33;
            checkBox58.Text = "برای صدور فاکتور حتما باید خودرو کنترل کیفیت شده باشد";
            checkBox58.UseVisualStyleBackColor = false;
            checkBox58.CheckedChanged += new System.EventHandler(checkBox58_CheckedChanged);
            // checkBox56
            checkBox56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox56.AutoSize = true;
            checkBox56.BackColor = System.Drawing.Color.Transparent;
            checkBox56.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            checkBox56.Location = new System.Drawing.Point(655, 283);
            checkBox56.Name = "checkBox56";
            checkBox56.Size = new System.Drawing.Size(156, 28);
            checkBox56.TabIndex = 32;
            checkBox56.Text = "شماره VIN اجباری باشد";
            checkBox56.UseVisualStyleBackColor = false;
            checkBox56.CheckedChanged += new System.EventHandler(checkBox56_CheckedChanged);
            // checkBox55
            checkBox55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox55.AutoSize = true;
            checkBox55.BackColor = System.Drawing.Color.Transparent;
            checkBox55.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            checkBox55.Location = new System.Drawing.Point(655, 249);
            checkBox55.Name = "checkBox55";
            checkBox55.Size = new System.Drawing.Size(156, 28);
            checkBox55.TabIndex = 31;
            checkBox55.Text = "شماره پلاک اجباری باشد";
            checkBox55.UseVisualStyleBackColor = false;
            checkBox55.CheckedChanged += new System.EventHandler(checkBox55_CheckedChanged);
            // checkBox54
            checkBox54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox54.AutoSize = true;
            checkBox54.BackColor = System.Drawing.Color.Transparent;
            checkBox54.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            checkBox54.Location = new System.Drawing.Point(649, 215);
            checkBox54.Name = "checkBox54";
            checkBox54.Size = new System.Drawing.Size(162, 28);
            checkBox54.TabIndex = 30;
            checkBox54.Text = "شماره شاسی اجباری باشد";
            checkBox54.UseVisualStyleBackColor = false;
            checkBox54.CheckedChanged += new System.EventHandler(checkBox54_CheckedChanged);
            // label58
            label58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label58.BackColor = System.Drawing.Color.Transparent;
            label58.Location = new System.Drawing.Point(511, 153);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(111, 24);
            label58.TabIndex = 16;
            label58.Text = "کاراکتر باشد";
            // integerInput16
            integerInput16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            integerInput16.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInput16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            integerInput16.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            integerInput16.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            integerInput16.Location = new System.Drawing.Point(629, 148);
            integerInput16.Name = "integerInput16";
            integerInput16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            integerInput16.ShowUpDown = true;
            integerInput16.Size = new System.Drawing.Size(80, 31);
            integerInput16.TabIndex = 15;
            integerInput16.ValueChanged += new System.EventHandler(integerInput16_ValueChanged);
            // label59
            label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label59.BackColor = System.Drawing.Color.Transparent;
            label59.Location = new System.Drawing.Point(715, 153);
            label59.Name = "label59";
            label59.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label59.Size = new System.Drawing.Size(111, 24);
            label59.TabIndex = 14;
            label59.Text = "VIN حتما";
            label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label56
            label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.Location = new System.Drawing.Point(511, 110);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(111, 24);
            label56.TabIndex = 13;
            label56.Text = "کاراکتر باشد";
            // integerInput15
            integerInput15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            integerInput15.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInput15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            integerInput15.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            integerInput15.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            integerInput15.Location = new System.Drawing.Point(629, 105);
            integerInput15.Name = "integerInput15";
            integerInput15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            integerInput15.ShowUpDown = true;
            integerInput15.Size = new System.Drawing.Size(80, 31);
            integerInput15.TabIndex = 12;
            integerInput15.ValueChanged += new System.EventHandler(integerInput15_ValueChanged);
            // label57
            label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label57.BackColor = System.Drawing.Color.Transparent;
            label57.Location = new System.Drawing.Point(704, 110);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(111, 24);
            label57.TabIndex = 11;
            label57.Text = "شماره شاسی حتما ";
            // label55
            label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label55.BackColor = System.Drawing.Color.Transparent;
            label55.Location = new System.Drawing.Point(511, 65);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(111, 24);
            label55.TabIndex = 10;
            label55.Text = "کاراکتر باشد";
            // integerInput12
            integerInput12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            integerInput12.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInput12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            integerInput12.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            integerInput12.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            integerInput12.Location = new System.Drawing.Point(629, 60);
            integerInput12.Name = "integerInput12";
            integerInput12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            integerInput12.ShowUpDown = true;
            integerInput12.Size = new System.Drawing.Size(80, 31);
            integerInput12.TabIndex = 9;
            integerInput12.ValueChanged += new System.EventHandler(integerInput12_ValueChanged);
            // label54
            label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label54.BackColor = System.Drawing.Color.Transparent;
            label54.Location = new System.Drawing.Point(704, 65);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(111, 24);
            label54.TabIndex = 4;
            label54.Text = "شماره موتور حتما ";
            // tabItem19
            tabItem19.AttachedControl = tabControlPanel27;
            tabItem19.Name = "tabItem19";
            tabItem19.Text = "تنظیمات 2";
            // CyleNia
            CyleNia.AttachedControl = tabControlPanel14;
            CyleNia.Name = "CyleNia";
            CyleNia.Text = "تعمیرگاه اتومبیل";
            // tabControlPanel1
            tabControlPanel1.Controls.Add(tabControl3);
            tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel1.Size = new System.Drawing.Size(870, 715);
            tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = khazaneh;
            // tabControl3
            tabControl3.CanReorderTabs = true;
            tabControl3.Controls.Add(tabControlPanel8);
            tabControl3.Controls.Add(tabControlPanel10);
            tabControl3.Controls.Add(tabControlPanel9);
            tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            tabControl3.Location = new System.Drawing.Point(1, 1);
            tabControl3.Name = "tabControl3";
            tabControl3.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            tabControl3.SelectedTabIndex = 0;
            tabControl3.Size = new System.Drawing.Size(868, 713);
            tabControl3.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007;
            tabControl3.TabIndex = 6;
            tabControl3.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tabControl3.Tabs.Add(tabItem3);
            tabControl3.Tabs.Add(tabItem4);
            tabControl3.Tabs.Add(tabItem5);
            tabControl3.Text = "tabControl3";
            // tabControlPanel8
            tabControlPanel8.Controls.Add(groupPanel31);
            tabControlPanel8.Controls.Add(label15);
            tabControlPanel8.Controls.Add(label16);
            tabControlPanel8.Controls.Add(label21);
            tabControlPanel8.Controls.Add(integerInput10);
            tabControlPanel8.Controls.Add(label22);
            tabControlPanel8.Controls.Add(checkBox5);
            tabControlPanel8.Controls.Add(label18);
            tabControlPanel8.Controls.Add(label17);
            tabControlPanel8.Controls.Add(label14);
            tabControlPanel8.Controls.Add(integerInput9);
            tabControlPanel8.Controls.Add(label12);
            tabControlPanel8.Controls.Add(checkBox4);
            tabControlPanel8.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel8.Location = new System.Drawing.Point(0, 33);
            tabControlPanel8.Name = "tabControlPanel8";
            tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel8.Size = new System.Drawing.Size(868, 680);
            tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel8.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            tabControlPanel8.Style.GradientAngle = 90;
            tabControlPanel8.TabIndex = 2;
            tabControlPanel8.TabItem = tabItem3;
            // groupPanel31
            groupPanel31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            groupPanel31.BackColor = System.Drawing.Color.Transparent;
            groupPanel31.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel31.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel31.Controls.Add(radioButton42);
            groupPanel31.Controls.Add(radioButton39);
            groupPanel31.Controls.Add(checkBox35);
            groupPanel31.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel31.Location = new System.Drawing.Point(17, 205);
            groupPanel31.Name = "groupPanel31";
            groupPanel31.Size = new System.Drawing.Size(831, 125);
            groupPanel31.Style.BackColor = System.Drawing.Color.White;
            groupPanel31.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            groupPanel31.Style.BackColorGradientAngle = 90;
            groupPanel31.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel31.Style.BorderBottomWidth = 1;
            groupPanel31.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel31.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel31.Style.BorderLeftWidth = 1;
            groupPanel31.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel31.Style.BorderRightWidth = 1;
            groupPanel31.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel31.Style.BorderTopWidth = 1;
            groupPanel31.Style.CornerDiameter = 4;
            groupPanel31.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel31.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel31.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel31.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel31.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel31.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel31.TabIndex = 22;
            // radioButton42
            radioButton42.AutoSize = true;
            radioButton42.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radioButton42.Location = new System.Drawing.Point(586, 43);
            radioButton42.Name = "radioButton42";
            radioButton42.Size = new System.Drawing.Size(194, 33);
            radioButton42.TabIndex = 9;
            radioButton42.Text = "در قسمت نقدی درج شود";
            radioButton42.UseVisualStyleBackColor = true;
            radioButton42.CheckedChanged += new System.EventHandler(radioButton42_CheckedChanged);
            // radioButton39
            radioButton39.AutoSize = true;
            radioButton39.Checked = true;
            radioButton39.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radioButton39.Location = new System.Drawing.Point(566, 74);
            radioButton39.Name = "radioButton39";
            radioButton39.Size = new System.Drawing.Size(214, 33);
            radioButton39.TabIndex = 8;
            radioButton39.TabStop = true;
            radioButton39.Text = "در قسمت کارتخوان درج شود";
            radioButton39.UseVisualStyleBackColor = true;
            radioButton39.CheckedChanged += new System.EventHandler(radioButton39_CheckedChanged);
            // checkBox35
            checkBox35.AutoSize = true;
            checkBox35.BackColor = System.Drawing.Color.Transparent;
            checkBox35.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            checkBox35.Location = new System.Drawing.Point(459, 9);
            checkBox35.Name = "checkBox35";
            checkBox35.Size = new System.Drawing.Size(354, 33);
            checkBox35.TabIndex = 7;
            checkBox35.Text = "آیا مبلغ فاکتور فروش به صفحه دریافت ارسال شود ؟";
            checkBox35.UseVisualStyleBackColor = false;
            checkBox35.CheckedChanged += new System.EventHandler(checkBox35_CheckedChanged);
            // label15
            label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label15.ForeColor = System.Drawing.Color.Purple;
            label15.Location = new System.Drawing.Point(671, 119);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(62, 29);
            label15.TabIndex = 21;
            label15.Text = "خودمان";
            // label16
            label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label16.Location = new System.Drawing.Point(283, 123);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(386, 29);
            label16.TabIndex = 20;
            label16.Text = "که سررسید آنها به زودی می رسد ، هنگام اجرای برنامه نمایش داده شود";
            // label21
            label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label21.BackColor = System.Drawing.Color.Transparent;
            label21.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label21.Location = new System.Drawing.Point(71, 119);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(81, 29);
            label21.TabIndex = 19;
            label21.Text = "روز آینده )";
            // integerInput10
            integerInput10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            integerInput10.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInput10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            integerInput10.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            integerInput10.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            integerInput10.Location = new System.Drawing.Point(160, 116);
            integerInput10.Name = "integerInput10";
            integerInput10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            integerInput10.ShowUpDown = true;
            integerInput10.Size = new System.Drawing.Size(80, 31);
            integerInput10.TabIndex = 18;
            integerInput10.Value = 1;
            integerInput10.ValueChanged += new System.EventHandler(integerInput10_ValueChanged);
            // label22
            label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label22.BackColor = System.Drawing.Color.Transparent;
            label22.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label22.Location = new System.Drawing.Point(245, 121);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(33, 29);
            label22.TabIndex = 17;
            label22.Text = "( تا ";
            // checkBox5
            checkBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox5.AutoSize = true;
            checkBox5.BackColor = System.Drawing.Color.Transparent;
            checkBox5.Location = new System.Drawing.Point(729, 122);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new System.Drawing.Size(111, 28);
            checkBox5.TabIndex = 16;
            checkBox5.Text = "لیست چک های ";
            checkBox5.UseVisualStyleBackColor = false;
            checkBox5.CheckedChanged += new System.EventHandler(checkBox5_CheckedChanged);
            // label18
            label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label18.ForeColor = System.Drawing.Color.Purple;
            label18.Location = new System.Drawing.Point(671, 59);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(62, 29);
            label18.TabIndex = 15;
            label18.Text = "مشتریان";
            // label17
            label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label17.Location = new System.Drawing.Point(283, 63);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(386, 29);
            label17.TabIndex = 14;
            label17.Text = "که سررسید آنها به زودی می رسد ، هنگام اجرای برنامه نمایش داده شود";
            // label14
            label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label14.Location = new System.Drawing.Point(71, 59);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(81, 29);
            label14.TabIndex = 9;
            label14.Text = "روز آینده )";
            // integerInput9
            integerInput9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            integerInput9.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInput9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            integerInput9.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            integerInput9.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            integerInput9.Location = new System.Drawing.Point(160, 56);
            integerInput9.Name = "integerInput9";
            integerInput9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            integerInput9.ShowUpDown = true;
            integerInput9.Size = new System.Drawing.Size(80, 31);
            integerInput9.TabIndex = 8;
            integerInput9.Value = 1;
            integerInput9.ValueChanged += new System.EventHandler(integerInput9_ValueChanged);
            integerInput9.Enter += new System.EventHandler(integerInput9_Enter);
            integerInput9.Leave += new System.EventHandler(integerInput9_Leave);
            // label12
            label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label12.Location = new System.Drawing.Point(245, 61);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(33, 29);
            label12.TabIndex = 7;
            label12.Text = "( تا ";
            // checkBox4
            checkBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox4.AutoSize = true;
            checkBox4.BackColor = System.Drawing.Color.Transparent;
            checkBox4.Location = new System.Drawing.Point(729, 62);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(111, 28);
            checkBox4.TabIndex = 6;
            checkBox4.Text = "لیست چک های ";
            checkBox4.UseVisualStyleBackColor = false;
            checkBox4.CheckedChanged += new System.EventHandler(checkBox4_CheckedChanged);
            // tabItem3
            tabItem3.AttachedControl = tabControlPanel8;
            tabItem3.Name = "tabItem3";
            tabItem3.Text = "تنظیمات کلی";
            // tabControlPanel10
            tabControlPanel10.Controls.Add(groupPanel1);
            tabControlPanel10.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel10.Location = new System.Drawing.Point(0, 33);
            tabControlPanel10.Name = "tabControlPanel10";
            tabControlPanel10.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel10.Size = new System.Drawing.Size(868, 680);
            tabControlPanel10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel10.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel10.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel10.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            tabControlPanel10.Style.GradientAngle = 90;
            tabControlPanel10.TabIndex = 1;
            tabControlPanel10.TabItem = tabItem5;
            // groupPanel1
            groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            groupPanel1.BackColor = System.Drawing.Color.Transparent;
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(radioButton2);
            groupPanel1.Controls.Add(radioButton1);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            groupPanel1.Location = new System.Drawing.Point(20, 36);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(820, 138);
            groupPanel1.Style.BackColor = System.Drawing.Color.White;
            groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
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
            groupPanel1.TabIndex = 0;
            groupPanel1.Text = "نحوه صدور سند حسابداری";
            // radioButton2
            radioButton2.AutoSize = true;
            radioButton2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radioButton2.Location = new System.Drawing.Point(267, 51);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(527, 33);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "برای هر روز یک سند صادر شده و تمام اسناد خزانه آن روز در آن سند ثبت شوند";
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += new System.EventHandler(radioButton2_CheckedChanged);
            // radioButton1
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radioButton1.Location = new System.Drawing.Point(421, 12);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(373, 33);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "برای هر سند خزانه داری یک سند حسابداری صادر شود";
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += new System.EventHandler(radioButton1_CheckedChanged);
            // tabItem5
            tabItem5.AttachedControl = tabControlPanel10;
            tabItem5.Name = "tabItem5";
            tabItem5.Text = "صدور سند حسابداری";
            // tabControlPanel9
            tabControlPanel9.Controls.Add(groupPanel13);
            tabControlPanel9.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel9.Location = new System.Drawing.Point(0, 33);
            tabControlPanel9.Name = "tabControlPanel9";
            tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel9.Size = new System.Drawing.Size(868, 680);
            tabControlPanel9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel9.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel9.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            tabControlPanel9.Style.GradientAngle = 90;
            tabControlPanel9.TabIndex = 3;
            tabControlPanel9.TabItem = tabItem4;
            // groupPanel13
            groupPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            groupPanel13.BackColor = System.Drawing.Color.Transparent;
            groupPanel13.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel13.Controls.Add(buttonX4);
            groupPanel13.Controls.Add(integerInput13);
            groupPanel13.Controls.Add(label19);
            groupPanel13.Controls.Add(integerInput14);
            groupPanel13.Controls.Add(label20);
            groupPanel13.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel13.Location = new System.Drawing.Point(7, 15);
            groupPanel13.Name = "groupPanel13";
            groupPanel13.Size = new System.Drawing.Size(831, 125);
            groupPanel13.Style.BackColor = System.Drawing.Color.White;
            groupPanel13.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            groupPanel13.Style.BackColorGradientAngle = 90;
            groupPanel13.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel13.Style.BorderBottomWidth = 1;
            groupPanel13.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel13.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel13.Style.BorderLeftWidth = 1;
            groupPanel13.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel13.Style.BorderRightWidth = 1;
            groupPanel13.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel13.Style.BorderTopWidth = 1;
            groupPanel13.Style.CornerDiameter = 4;
            groupPanel13.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel13.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel13.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel13.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel13.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel13.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel13.TabIndex = 1;
            groupPanel13.Text = "تعداد چاپ";
            // buttonX4
            buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX4.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonX4.Image = (System.Drawing.Image)resources.GetObject("buttonX4.Image");
            buttonX4.ImageFixedSize = new System.Drawing.Size(24, 24);
            buttonX4.ImageTextSpacing = 10;
            buttonX4.Location = new System.Drawing.Point(87, 19);
            buttonX4.Name = "buttonX4";
            buttonX4.Size = new System.Drawing.Size(166, 56);
            buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonX4.TabIndex = 15;
            buttonX4.Text = "ثبت";
            buttonX4.Click += new System.EventHandler(buttonX4_Click);
            // integerInput13
            integerInput13.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInput13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            integerInput13.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            integerInput13.Location = new System.Drawing.Point(594, 10);
            integerInput13.Name = "integerInput13";
            integerInput13.ShowUpDown = true;
            integerInput13.Size = new System.Drawing.Size(80, 31);
            integerInput13.TabIndex = 4;
            integerInput13.ValueChanged += new System.EventHandler(integerInput13_ValueChanged);
            integerInput13.Enter += new System.EventHandler(integerInput13_Enter);
            integerInput13.Leave += new System.EventHandler(integerInput13_Leave);
            // label19
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(680, 51);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(52, 24);
            label19.TabIndex = 3;
            label19.Text = "پرداخت";
            // integerInput14
            integerInput14.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInput14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            integerInput14.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            integerInput14.Location = new System.Drawing.Point(594, 44);
            integerInput14.Name = "integerInput14";
            integerInput14.ShowUpDown = true;
            integerInput14.Size = new System.Drawing.Size(80, 31);
            integerInput14.TabIndex = 2;
            integerInput14.ValueChanged += new System.EventHandler(integerInput14_ValueChanged);
            integerInput14.Enter += new System.EventHandler(integerInput14_Enter);
            integerInput14.Leave += new System.EventHandler(integerInput14_Leave);
            // label20
            label20.AutoSize = true;
        }
    }
}
