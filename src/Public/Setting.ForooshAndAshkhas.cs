/*
 * Sets layout, styling, text and event handlers for controls on several settings tabs.
 */
namespace Public
{
    public partial class Setting
    {
        /// <summary>
        /// Button images are loaded from the form's resources by control name.
        /// </summary>
        void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.buttonX28.Name = "buttonX28";
            this.buttonX28.Size = new System.Drawing.Size(78, 29);
            this.buttonX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX28.TabIndex = 84;
            this.buttonX28.Text = "انتخاب رنگ";
            this.buttonX28.Click += new System.EventHandler(this.buttonX28_Click);
            // 
            // label44
            // 
            this.label44.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label44.Location = new System.Drawing.Point(698, 243);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(115, 29);
            this.label44.TabIndex = 86;
            this.label44.Text = "پرداخت امانی";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonX25
            // 
            this.buttonX25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX25.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX25.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX25.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX25.Image = ((System.Drawing.Image)(resources.GetObject("buttonX25.Image")));
            this.buttonX25.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonX25.Location = new System.Drawing.Point(493, 208);
            this.buttonX25.Name = "buttonX25";
            this.buttonX25.Size = new System.Drawing.Size(33, 29);
            this.buttonX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX25.TabIndex = 81;
            this.buttonX25.Tooltip = "حذف رنگ زمینه";
            this.buttonX25.Click += new System.EventHandler(this.buttonX25_Click);
            // 
            // label40
            // 
            this.label40.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label40.Location = new System.Drawing.Point(532, 208);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(76, 29);
            this.label40.TabIndex = 83;
            // 
            // buttonX26
            // 
            this.buttonX26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX26.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX26.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX26.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX26.Location = new System.Drawing.Point(614, 208);
            this.buttonX26.Name = "buttonX26";
            this.buttonX26.Size = new System.Drawing.Size(78, 29);
            this.buttonX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX26.TabIndex = 80;
            this.buttonX26.Text = "انتخاب رنگ";
            this.buttonX26.Click += new System.EventHandler(this.buttonX26_Click);
            // 
            // label41
            // 
            this.label41.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label41.Location = new System.Drawing.Point(698, 208);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(115, 29);
            this.label41.TabIndex = 82;
            this.label41.Text = "دریافت امانی";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonX23
            // 
            this.buttonX23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX23.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX23.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX23.Image = ((System.Drawing.Image)(resources.GetObject("buttonX23.Image")));
            this.buttonX23.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonX23.Location = new System.Drawing.Point(493, 173);
            this.buttonX23.Name = "buttonX23";
            this.buttonX23.Size = new System.Drawing.Size(33, 29);
            this.buttonX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX23.TabIndex = 77;
            this.buttonX23.Tooltip = "حذف رنگ زمینه";
            this.buttonX23.Click += new System.EventHandler(this.buttonX23_Click);
            // 
            // label36
            // 
            this.label36.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label36.Location = new System.Drawing.Point(532, 173);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(76, 29);
            this.label36.TabIndex = 79;
            // 
            // buttonX24
            // 
            this.buttonX24.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX24.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX24.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX24.Location = new System.Drawing.Point(614, 173);
            this.buttonX24.Name = "buttonX24";
            this.buttonX24.Size = new System.Drawing.Size(78, 29);
            this.buttonX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX24.TabIndex = 76;
            this.buttonX24.Text = "انتخاب رنگ";
            this.buttonX24.Click += new System.EventHandler(this.buttonX24_Click);
            // 
            // label38
            // 
            this.label38.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label38.Location = new System.Drawing.Point(698, 173);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(124, 29);
            this.label38.TabIndex = 78;
            this.label38.Text = "برگشت از فروش";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonX21
            // 
            this.buttonX21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX21.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX21.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX21.Image = ((System.Drawing.Image)(resources.GetObject("buttonX21.Image")));
            this.buttonX21.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonX21.Location = new System.Drawing.Point(493, 138);
            this.buttonX21.Name = "buttonX21";
            this.buttonX21.Size = new System.Drawing.Size(33, 29);
            this.buttonX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX21.TabIndex = 73;
            this.buttonX21.Tooltip = "حذف رنگ زمینه";
            this.buttonX21.Click += new System.EventHandler(this.buttonX21_Click);
            // 
            // label32
            // 
            this.label32.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label32.Location = new System.Drawing.Point(532, 138);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(76, 29);
            this.label32.TabIndex = 75;
            // 
            // buttonX22
            // 
            this.buttonX22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX22.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX22.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX22.Location = new System.Drawing.Point(614, 138);
            this.buttonX22.Name = "buttonX22";
            this.buttonX22.Size = new System.Drawing.Size(78, 29);
            this.buttonX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX22.TabIndex = 72;
            this.buttonX22.Text = "انتخاب رنگ";
            this.buttonX22.Click += new System.EventHandler(this.buttonX22_Click);
            // 
            // label34
            // 
            this.label34.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label34.Location = new System.Drawing.Point(698, 138);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(115, 29);
            this.label34.TabIndex = 74;
            this.label34.Text = "برگشت از خرید";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonX19
            // 
            this.buttonX19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX19.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX19.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX19.Image = ((System.Drawing.Image)(resources.GetObject("buttonX19.Image")));
            this.buttonX19.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonX19.Location = new System.Drawing.Point(493, 103);
            this.buttonX19.Name = "buttonX19";
            this.buttonX19.Size = new System.Drawing.Size(33, 29);
            this.buttonX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX19.TabIndex = 69;
            this.buttonX19.Tooltip = "حذف رنگ زمینه";
            this.buttonX19.Click += new System.EventHandler(this.buttonX19_Click);
            // 
            // label28
            // 
            this.label28.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label28.Location = new System.Drawing.Point(532, 103);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(76, 29);
            this.label28.TabIndex = 71;
            // 
            // buttonX20
            // 
            this.buttonX20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX20.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX20.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX20.Location = new System.Drawing.Point(614, 103);
            this.buttonX20.Name = "buttonX20";
            this.buttonX20.Size = new System.Drawing.Size(78, 29);
            this.buttonX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX20.TabIndex = 68;
            this.buttonX20.Text = "انتخاب رنگ";
            this.buttonX20.Click += new System.EventHandler(this.buttonX20_Click);
            // 
            // label29
            // 
            this.label29.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label29.Location = new System.Drawing.Point(698, 103);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 29);
            this.label29.TabIndex = 70;
            this.label29.Text = "فروش";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonX17
            // 
            this.buttonX17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX17.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX17.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX17.Image = ((System.Drawing.Image)(resources.GetObject("buttonX17.Image")));
            this.buttonX17.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonX17.Location = new System.Drawing.Point(493, 68);
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Size = new System.Drawing.Size(33, 29);
            this.buttonX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX17.TabIndex = 65;
            this.buttonX17.Tooltip = "حذف رنگ زمینه";
            this.buttonX17.Click += new System.EventHandler(this.buttonX17_Click);
            // 
            // label9
            // 
            this.label9.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(532, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 29);
            this.label9.TabIndex = 67;
            // 
            // buttonX18
            // 
            this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX18.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX18.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX18.Location = new System.Drawing.Point(614, 68);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(78, 29);
            this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX18.TabIndex = 64;
            this.buttonX18.Text = "انتخاب رنگ";
            this.buttonX18.Click += new System.EventHandler(this.buttonX18_Click);
            // 
            // label27
            // 
            this.label27.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label27.Location = new System.Drawing.Point(698, 68);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(52, 29);
            this.label27.TabIndex = 66;
            this.label27.Text = "خرید";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabItem15
            // 
            this.tabItem15.AttachedControl = this.tabControlPanel23;
            this.tabItem15.Name = "tabItem15";
            this.tabItem15.Text = "رنگ فاکتورها";
            // 
            // tabControlPanel62
            // 
            this.tabControlPanel62.Controls.Add(this.checkBox70);
            this.tabControlPanel62.Controls.Add(this.checkBox69);
            this.tabControlPanel62.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel62.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel62.Name = "tabControlPanel62";
            this.tabControlPanel62.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel62.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel62.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel62.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel62.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel62.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel62.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel62.Style.GradientAngle = 90;
            this.tabControlPanel62.TabIndex = 21;
            this.tabControlPanel62.TabItem = this.tabItem56;
            // 
            // checkBox70
            // 
            this.checkBox70.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox70.BackColor = System.Drawing.Color.Transparent;
            this.checkBox70.Location = new System.Drawing.Point(427, 67);
            this.checkBox70.Name = "checkBox70";
            this.checkBox70.Size = new System.Drawing.Size(395, 40);
            this.checkBox70.TabIndex = 35;
            this.checkBox70.Text = "در فاکتورها لیست انبارها نمایش داده شوند";
            this.checkBox70.UseVisualStyleBackColor = false;
            this.checkBox70.CheckedChanged += new System.EventHandler(this.checkBox70_CheckedChanged);
            // 
            // checkBox69
            // 
            this.checkBox69.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox69.BackColor = System.Drawing.Color.Transparent;
            this.checkBox69.Location = new System.Drawing.Point(427, 29);
            this.checkBox69.Name = "checkBox69";
            this.checkBox69.Size = new System.Drawing.Size(395, 40);
            this.checkBox69.TabIndex = 34;
            this.checkBox69.Text = "هنگام چاپ فاکتور، همراه نام کالا شماره فنی نیز چاپ شود";
            this.checkBox69.UseVisualStyleBackColor = false;
            this.checkBox69.CheckedChanged += new System.EventHandler(this.checkBox69_CheckedChanged);
            // 
            // tabItem56
            // 
            this.tabItem56.AttachedControl = this.tabControlPanel62;
            this.tabItem56.Name = "tabItem56";
            this.tabItem56.Text = "تنظیمات کلی 3";
            // 
            // tabControlPanel24
            // 
            this.tabControlPanel24.Controls.Add(this.groupPanel10);
            this.tabControlPanel24.Controls.Add(this.label108);
            this.tabControlPanel24.Controls.Add(this.label110);
            this.tabControlPanel24.Controls.Add(this.integerInput22);
            this.tabControlPanel24.Controls.Add(this.label111);
            this.tabControlPanel24.Controls.Add(this.checkBox64);
            this.tabControlPanel24.Controls.Add(this.label106);
            this.tabControlPanel24.Controls.Add(this.label107);
            this.tabControlPanel24.Controls.Add(this.integerInput21);
            this.tabControlPanel24.Controls.Add(this.label109);
            this.tabControlPanel24.Controls.Add(this.checkBox63);
            this.tabControlPanel24.Controls.Add(this.groupPanel30);
            this.tabControlPanel24.Controls.Add(this.groupPanel27);
            this.tabControlPanel24.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel24.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel24.Name = "tabControlPanel24";
            this.tabControlPanel24.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel24.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel24.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel24.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel24.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel24.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel24.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel24.Style.GradientAngle = 90;
            this.tabControlPanel24.TabIndex = 6;
            this.tabControlPanel24.TabItem = this.tabItem16;
            // 
            // groupPanel10
            // 
            this.groupPanel10.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.groupPanel10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel10.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel10.Controls.Add(this.nTextBox1);
            this.groupPanel10.Controls.Add(this.label3);
            this.groupPanel10.Controls.Add(this.buttonX64);
            this.groupPanel10.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel10.Location = new System.Drawing.Point(17, 570);
            this.groupPanel10.Name = "groupPanel10";
            this.groupPanel10.Size = new System.Drawing.Size(825, 90);
            // 
            // 
            // 
            this.groupPanel10.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel10.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel10.Style.BackColorGradientAngle = 90;
            this.groupPanel10.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderBottomWidth = 1;
            this.groupPanel10.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel10.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderLeftWidth = 1;
            this.groupPanel10.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderRightWidth = 1;
            this.groupPanel10.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel10.Style.BorderTopWidth = 1;
            this.groupPanel10.Style.CornerDiameter = 4;
            this.groupPanel10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel10.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel10.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel10.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel10.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel10.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel10.TabIndex = 27;
            this.groupPanel10.Text = "معاملات فصلی";
            // 
            // nTextBox1
            // 
            this.nTextBox1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.nTextBox1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox1.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox1.Location = new System.Drawing.Point(452, 13);
            this.nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Currency;
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Size = new System.Drawing.Size(187, 42);
            this.nTextBox1.TabIndex = 75;
            this.nTextBox1.Text = "0";
            this.nTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nTextBox1.Enter += new System.EventHandler(this.nTextBox1_Enter);
            this.nTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTextBox1_KeyDown);
            this.nTextBox1.Leave += new System.EventHandler(this.nTextBox1_Leave);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(645, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(171, 29);
            this.label3.TabIndex = 74;
            this.label3.Text = "حداقل قیمت معاملات فصلی";
            // 
            // buttonX64
            // 
            this.buttonX64.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX64.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX64.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX64.Image = ((System.Drawing.Image)(resources.GetObject("buttonX64.Image")));
            this.buttonX64.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX64.ImageTextSpacing = 10;
            this.buttonX64.Location = new System.Drawing.Point(123, 18);
            this.buttonX64.Name = "buttonX64";
            this.buttonX64.Size = new System.Drawing.Size(144, 33);
            this.buttonX64.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX64.TabIndex = 73;
            this.buttonX64.Text = "ثبت";
            this.buttonX64.Click += new System.EventHandler(this.buttonX64_Click);
            // 
            // label108
            // 
            this.label108.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("B Titr", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label108.ForeColor = System.Drawing.Color.Purple;
            this.label108.Location = new System.Drawing.Point(682, 513);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(52, 29);
            this.label108.TabIndex = 26;
            this.label108.Text = "خرید";
            // 
            // label110
            // 
            this.label110.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label110.Location = new System.Drawing.Point(539, 517);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(140, 29);
            this.label110.TabIndex = 25;
            this.label110.Text = "که سررسید تسویه آنها تا";
            // 
            // integerInput22
            // 
            this.integerInput22.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            // 
            // 
            // 
            this.integerInput22.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput22.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput22.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInput22.Location = new System.Drawing.Point(456, 511);
            this.integerInput22.Name = "integerInput22";
            this.integerInput22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.integerInput22.ShowUpDown = true;
            this.integerInput22.Size = new System.Drawing.Size(80, 31);
            this.integerInput22.TabIndex = 24;
            this.integerInput22.Value = 1;
            this.integerInput22.ValueChanged += new System.EventHandler(this.integerInput22_ValueChanged);
            // 
            // label111
            // 
            this.label111.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold);
            this.label111.Location = new System.Drawing.Point(143, 515);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(307, 29);
            this.label111.TabIndex = 23;
            this.label111.Text = "روز آینده است را در ابتدای برنامه نمایش بده";
            // 
            // checkBox64
            // 
            this.checkBox64.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox64.AutoSize = true;
            this.checkBox64.BackColor = System.Drawing.Color.Transparent;
            this.checkBox64.Location = new System.Drawing.Point(730, 516);
            this.checkBox64.Name = "checkBox64";
            this.checkBox64.Size = new System.Drawing.Size(82, 28);
            this.checkBox64.TabIndex = 22;
            this.checkBox64.Text = "فاکتورهای";
            this.checkBox64.UseVisualStyleBackColor = false;
            this.checkBox64.CheckedChanged += new System.EventHandler(this.checkBox64_CheckedChanged);
            // 
            // label106
            // 
            this.label106.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.Font = new System.Drawing.Font("B Titr", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label106.ForeColor = System.Drawing.Color.Purple;
            this.label106.Location = new System.Drawing.Point(682, 473);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(52, 29);
            this.label106.TabIndex = 21;
            this.label106.Text = "فروش";
            // 
            // label107
            // 
            this.label107.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label107.Location = new System.Drawing.Point(539, 477);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(140, 29);
            this.label107.TabIndex = 20;
            this.label107.Text = "که سررسید تسویه آنها تا";
            // 
            // integerInput21
            // 
            this.integerInput21.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            // 
            // 
            // 
            this.integerInput21.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput21.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput21.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInput21.Location = new System.Drawing.Point(456, 471);
            this.integerInput21.Name = "integerInput21";
            this.integerInput21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.integerInput21.ShowUpDown = true;
            this.integerInput21.Size = new System.Drawing.Size(80, 31);
            this.integerInput21.TabIndex = 18;
            this.integerInput21.Value = 1;
            this.integerInput21.ValueChanged += new System.EventHandler(this.integerInput21_ValueChanged);
            // 
            // label109
            // 
            this.label109.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold);
            this.label109.Location = new System.Drawing.Point(143, 475);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(307, 29);
            this.label109.TabIndex = 17;
            this.label109.Text = "روز آینده است را در ابتدای برنامه نمایش بده";
            // 
            // checkBox63
            // 
            this.checkBox63.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox63.AutoSize = true;
            this.checkBox63.BackColor = System.Drawing.Color.Transparent;
            this.checkBox63.Location = new System.Drawing.Point(730, 476);
            this.checkBox63.Name = "checkBox63";
            this.checkBox63.Size = new System.Drawing.Size(82, 28);
            this.checkBox63.TabIndex = 16;
            this.checkBox63.Text = "فاکتورهای";
            this.checkBox63.UseVisualStyleBackColor = false;
            this.checkBox63.CheckedChanged += new System.EventHandler(this.checkBox63_CheckedChanged);
            // 
            // groupPanel30
            // 
            this.groupPanel30.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.groupPanel30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel30.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel30.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel30.Controls.Add(this.buttonX40);
            this.groupPanel30.Controls.Add(this.comboBox3);
            this.groupPanel30.Controls.Add(this.label60);
            this.groupPanel30.Controls.Add(this.radioButton38);
            this.groupPanel30.Controls.Add(this.radioButton40);
            this.groupPanel30.Controls.Add(this.radioButton41);
            this.groupPanel30.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel30.Location = new System.Drawing.Point(16, 242);
            this.groupPanel30.Name = "groupPanel30";
            this.groupPanel30.Size = new System.Drawing.Size(825, 173);
            // 
            // 
            // 
            this.groupPanel30.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel30.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel30.Style.BackColorGradientAngle = 90;
            this.groupPanel30.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel30.Style.BorderBottomWidth = 1;
            this.groupPanel30.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel30.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel30.Style.BorderLeftWidth = 1;
            this.groupPanel30.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel30.Style.BorderRightWidth = 1;
            this.groupPanel30.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel30.Style.BorderTopWidth = 1;
            this.groupPanel30.Style.CornerDiameter = 4;
            this.groupPanel30.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel30.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel30.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel30.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel30.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel30.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel30.TabIndex = 12;
            this.groupPanel30.Text = "نحوه نمایش برندها";
            // 
            // buttonX40
            // 
            this.buttonX40.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX40.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX40.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX40.Image = ((System.Drawing.Image)(resources.GetObject("buttonX40.Image")));
            this.buttonX40.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX40.ImageTextSpacing = 10;
            this.buttonX40.Location = new System.Drawing.Point(128, 45);
            this.buttonX40.Name = "buttonX40";
            this.buttonX40.Size = new System.Drawing.Size(144, 33);
            this.buttonX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.buttonX40.TabIndex = 73;
            this.buttonX40.Text = "ثبت";
            this.buttonX40.Click += new System.EventHandler(this.buttonX40_Click);
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "جای خالی",
            "-",
            ".",
            "/",
            "*"});
            this.comboBox3.Location = new System.Drawing.Point(459, 69);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(142, 32);
            this.comboBox3.TabIndex = 72;
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label60.Location = new System.Drawing.Point(451, 72);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(258, 29);
            this.label60.TabIndex = 71;
            this.label60.Text = "کاراکتر جدا کننده :";
            // 
            // radioButton38
            // 
            this.radioButton38.AutoSize = true;
            this.radioButton38.Location = new System.Drawing.Point(716, 70);
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.Size = new System.Drawing.Size(86, 28);
            this.radioButton38.TabIndex = 70;
            this.radioButton38.Text = "هر دو برند";
            this.radioButton38.UseVisualStyleBackColor = true;
            // 
            // radioButton40
            // 
            this.radioButton40.AutoSize = true;
            this.radioButton40.Location = new System.Drawing.Point(715, 36);
            this.radioButton40.Name = "radioButton40";
            this.radioButton40.Size = new System.Drawing.Size(87, 28);
            this.radioButton40.TabIndex = 2;
            this.radioButton40.Text = "فقط برند 2";
            this.radioButton40.UseVisualStyleBackColor = true;
            // 
            // radioButton41
            // 
            this.radioButton41.AutoSize = true;
            this.radioButton41.Checked = true;
            this.radioButton41.Location = new System.Drawing.Point(718, 2);
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.Size = new System.Drawing.Size(84, 28);
            this.radioButton41.TabIndex = 1;
            this.radioButton41.TabStop = true;
            this.radioButton41.Text = "فقط برند 1";
            this.radioButton41.UseVisualStyleBackColor = true;
            // 
            // groupPanel27
            // 
            this.groupPanel27.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.groupPanel27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel27.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel27.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel27.Controls.Add(this.radioButton35);
            this.groupPanel27.Controls.Add(this.radioButton34);
            this.groupPanel27.Controls.Add(this.label49);
            this.groupPanel27.Controls.Add(this.label48);
            this.groupPanel27.Controls.Add(this.radioButton33);
            this.groupPanel27.Controls.Add(this.radioButton32);
            this.groupPanel27.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel27.Location = new System.Drawing.Point(17, 5);
            this.groupPanel27.Name = "groupPanel27";
            this.groupPanel27.Size = new System.Drawing.Size(825, 173);
            // 
            // 
            // 
            this.groupPanel27.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel27.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel27.Style.BackColorGradientAngle = 90;
            this.groupPanel27.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderBottomWidth = 1;
            this.groupPanel27.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel27.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderLeftWidth = 1;
            this.groupPanel27.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderRightWidth = 1;
            this.groupPanel27.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderTopWidth = 1;
            this.groupPanel27.Style.CornerDiameter = 4;
            this.groupPanel27.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel27.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel27.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel27.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel27.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel27.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel27.TabIndex = 0;
            this.groupPanel27.Text = "محاسبه خودکار ارزش افزوده";
            // 
            // radioButton35
            // 
            this.radioButton35.AutoSize = true;
            this.radioButton35.Location = new System.Drawing.Point(452, 65);
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Size = new System.Drawing.Size(350, 28);
            this.radioButton35.TabIndex = 70;
            this.radioButton35.Text = "ارزش افزوده در سطرهای فاکتور برای همه کالاها محاسبه شود";
            this.radioButton35.UseVisualStyleBackColor = true;
            this.radioButton35.CheckedChanged += new System.EventHandler(this.radioButton35_CheckedChanged);
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.Location = new System.Drawing.Point(556, 99);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(246, 28);
            this.radioButton34.TabIndex = 69;
            this.radioButton34.Text = "ارزش افزوده برای هر فاکتور محاسبه شود";
            this.radioButton34.UseVisualStyleBackColor = true;
            this.radioButton34.CheckedChanged += new System.EventHandler(this.radioButton34_CheckedChanged);
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label49.Location = new System.Drawing.Point(343, 31);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(78, 29);
            this.label49.TabIndex = 68;
            this.label49.Text = "محاسبه شود";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Cursor = System.Windows.Forms.Cursors.Help;
            this.label48.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label48.ForeColor = System.Drawing.Color.Maroon;
            this.label48.Location = new System.Drawing.Point(427, 31);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(109, 29);
            this.label48.TabIndex = 67;
            this.label48.Text = "ارزش افزوده پذیر";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label48.Click += new System.EventHandler(this.label48_Click);
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(532, 31);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(270, 28);
            this.radioButton33.TabIndex = 2;
            this.radioButton33.Text = "ارزش افزوده در سطرهای فاکتور برای کالاهای ";
            this.radioButton33.UseVisualStyleBackColor = true;
            this.radioButton33.CheckedChanged += new System.EventHandler(this.radioButton33_CheckedChanged);
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.Checked = true;
            this.radioButton32.Location = new System.Drawing.Point(632, -3);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(170, 28);
            this.radioButton32.TabIndex = 1;
            this.radioButton32.TabStop = true;
            this.radioButton32.Text = "ارزش افزوده محاسبه نشود";
            this.radioButton32.UseVisualStyleBackColor = true;
            this.radioButton32.CheckedChanged += new System.EventHandler(this.radioButton32_CheckedChanged);
            // 
            // tabItem16
            // 
            this.tabItem16.AttachedControl = this.tabControlPanel24;
            this.tabItem16.Name = "tabItem16";
            this.tabItem16.Text = "تنظیمات کلی 2";
            // 
            // foroosh
            // 
            this.foroosh.AttachedControl = this.tabControlPanel2;
            this.foroosh.Name = "foroosh";
            this.foroosh.Text = "خرید و فروش";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.checkBox61);
            this.tabControlPanel7.Controls.Add(this.checkBox60);
            this.tabControlPanel7.Controls.Add(this.checkBox53);
            this.tabControlPanel7.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(870, 715);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 6;
            this.tabControlPanel7.TabItem = this.ashkhas;
            // 
            // checkBox61
            // 
            this.checkBox61.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox61.AutoSize = true;
            this.checkBox61.BackColor = System.Drawing.Color.Transparent;
            this.checkBox61.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox61.Location = new System.Drawing.Point(646, 105);
            this.checkBox61.Name = "checkBox61";
            this.checkBox61.Size = new System.Drawing.Size(185, 28);
            this.checkBox61.TabIndex = 31;
            this.checkBox61.Text = "کد اقتصادی تکراری ثبت نشود";
            this.checkBox61.UseVisualStyleBackColor = false;
            this.checkBox61.CheckedChanged += new System.EventHandler(this.checkBox61_CheckedChanged);
            // 
            // checkBox60
            // 
            this.checkBox60.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox60.AutoSize = true;
            this.checkBox60.BackColor = System.Drawing.Color.Transparent;
            this.checkBox60.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox60.Location = new System.Drawing.Point(669, 73);
            this.checkBox60.Name = "checkBox60";
            this.checkBox60.Size = new System.Drawing.Size(162, 28);
            this.checkBox60.TabIndex = 30;
            this.checkBox60.Text = "کد ملی تکراری ثبت نشود";
            this.checkBox60.UseVisualStyleBackColor = false;
            this.checkBox60.CheckedChanged += new System.EventHandler(this.checkBox60_CheckedChanged);
            // 
            // checkBox53
            // 
            this.checkBox53.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox53.AutoSize = true;
            this.checkBox53.BackColor = System.Drawing.Color.Transparent;
            this.checkBox53.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox53.Location = new System.Drawing.Point(623, 42);
            this.checkBox53.Name = "checkBox53";
            this.checkBox53.Size = new System.Drawing.Size(208, 28);
            this.checkBox53.TabIndex = 29;
            this.checkBox53.Text = "کد ملی یا کد اقتصادی اجباری باشد";
            this.checkBox53.UseVisualStyleBackColor = false;
            this.checkBox53.CheckedChanged += new System.EventHandler(this.checkBox53_CheckedChanged);
            // 
            // ashkhas
            // 
            this.ashkhas.AttachedControl = this.tabControlPanel7;
            this.ashkhas.Name = "ashkhas";
            this.ashkhas.Text = "اشخاص";
            // 
            // tabControlPanel11
            // 
            this.tabControlPanel11.Controls.Add(this.tabControl4);
            this.tabControlPanel11.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel11.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel11.Name = "tabControlPanel11";
            this.tabControlPanel11.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel11.Size = new System.Drawing.Size(870, 715);
            this.tabControlPanel11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel11.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel11.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel11.Style.GradientAngle = 90;
            this.tabControlPanel11.TabIndex = 7;
            this.tabControlPanel11.TabItem = this.hesabdari;
            // 
            // tabControl4
            // 
            this.tabControl4.BackColor = System.Drawing.Color.Transparent;
            this.tabControl4.CanReorderTabs = true;
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControl4.Controls.Add(this.tabControlPanel12);
            this.tabControl4.Controls.Add(this.tabControlPanel34);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
