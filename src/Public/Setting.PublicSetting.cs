/*
 * Lays out settings tabs, panels and event handlers, and fills the barcode-type list.
 */
using System.Windows.Forms;

namespace Public
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Only sets properties on existing controls, so they must already be constructed.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle425 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle426 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle427 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle428 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle429 = new System.Windows.Forms.DataGridViewCellStyle();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem11 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem12 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem14 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem16 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem17 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem18 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem19 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem20 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem21 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem22 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem23 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem24 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem25 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem26 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem27 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem28 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem29 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem30 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem31 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem32 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem33 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem34 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem35 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem36 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem37 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem38 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem39 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem40 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radioDropDownListItem41 = new Telerik.WinControls.UI.RadListDataItem();
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.BorderRightWidth = 1;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.BorderTopWidth = 1;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.CornerDiameter = 4;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((DevComponents.DotNetBar.PanelControl)this.groupPanel8).StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel8.TabIndex = 1;
            this.groupPanel8.Text = "نحوه محاسبه بهای تمام شده";
            // 
            // buttonX58
            // 
            this.buttonX58.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX58.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX58.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX58.Image = ((System.Drawing.Image)(resources.GetObject("buttonX58.Image")));
            this.buttonX58.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonX58.ImageTextSpacing = 10;
            this.buttonX58.Location = new System.Drawing.Point(8, 6);
            this.buttonX58.Name = "buttonX58";
            this.buttonX58.Size = new System.Drawing.Size(31, 26);
            this.buttonX58.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX58.TabIndex = 17;
            this.buttonX58.Tooltip = "تنظیمات میانگین";
            this.buttonX58.Click += new System.EventHandler(this.buttonX58_Click);
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Enabled = false;
            this.radioButton19.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton19.Location = new System.Drawing.Point(85, 56);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(76, 33);
            this.radioButton19.TabIndex = 2;
            this.radioButton19.Text = "LIFO";
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.CheckedChanged += new System.EventHandler(this.radioButton19_CheckedChanged);
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Enabled = false;
            this.radioButton17.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton17.Location = new System.Drawing.Point(83, 28);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(78, 33);
            this.radioButton17.TabIndex = 1;
            this.radioButton17.Text = "FIFO";
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton17.CheckedChanged += new System.EventHandler(this.radioButton17_CheckedChanged);
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Checked = true;
            this.radioButton18.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton18.Location = new System.Drawing.Point(84, 2);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(77, 33);
            this.radioButton18.TabIndex = 0;
            this.radioButton18.TabStop = true;
            this.radioButton18.Text = "میانگین";
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton18.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
            // 
            // groupPanel16
            // 
            this.groupPanel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel16.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel16.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel16.Controls.Add(this.radioButton26);
            this.groupPanel16.Controls.Add(this.radioButton27);
            this.groupPanel16.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel16.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel16.Location = new System.Drawing.Point(422, 0);
            this.groupPanel16.Name = "groupPanel16";
            this.groupPanel16.Size = new System.Drawing.Size(192, 132);
            // 
            // 
            // 
            this.groupPanel16.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel16.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel16.Style.BackColorGradientAngle = 90;
            this.groupPanel16.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderBottomWidth = 1;
            this.groupPanel16.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel16.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderLeftWidth = 1;
            this.groupPanel16.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderRightWidth = 1;
            this.groupPanel16.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderTopWidth = 1;
            this.groupPanel16.Style.CornerDiameter = 4;
            this.groupPanel16.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel16.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel16.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel16.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel16.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel16.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel16.TabIndex = 2;
            this.groupPanel16.Text = "ثبت موجودی کالا";
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Enabled = false;
            this.radioButton26.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton26.Location = new System.Drawing.Point(55, 48);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(108, 33);
            this.radioButton26.TabIndex = 2;
            this.radioButton26.Text = "روش ادواری";
            this.radioButton26.UseVisualStyleBackColor = true;
            this.radioButton26.CheckedChanged += new System.EventHandler(this.radioButton26_CheckedChanged);
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.Checked = true;
            this.radioButton27.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton27.Location = new System.Drawing.Point(60, 9);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(103, 33);
            this.radioButton27.TabIndex = 1;
            this.radioButton27.TabStop = true;
            this.radioButton27.Text = "روش دائمی";
            this.radioButton27.UseVisualStyleBackColor = true;
            this.radioButton27.CheckedChanged += new System.EventHandler(this.radioButton27_CheckedChanged);
            // 
            // groupPanel17
            // 
            this.groupPanel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel17.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel17.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel17.Controls.Add(this.buttonX5);
            this.groupPanel17.Controls.Add(this.calendar1);
            this.groupPanel17.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel17.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel17.Location = new System.Drawing.Point(60, 0);
            this.groupPanel17.Name = "groupPanel17";
            this.groupPanel17.Size = new System.Drawing.Size(335, 132);
            // 
            // 
            // 
            this.groupPanel17.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel17.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel17.Style.BackColorGradientAngle = 90;
            this.groupPanel17.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel17.Style.BorderBottomWidth = 1;
            this.groupPanel17.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel17.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel17.Style.BorderLeftWidth = 1;
            this.groupPanel17.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel17.Style.BorderRightWidth = 1;
            this.groupPanel17.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel17.Style.BorderTopWidth = 1;
            this.groupPanel17.Style.CornerDiameter = 4;
            this.groupPanel17.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel17.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel17.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel17.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel17.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel17.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel17.TabIndex = 3;
            this.groupPanel17.Text = "تاریخ پیش فرض سند افتتاحیه";
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX5.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.Image = ((System.Drawing.Image)(resources.GetObject("buttonX5.Image")));
            this.buttonX5.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX5.ImageTextSpacing = 10;
            this.buttonX5.Location = new System.Drawing.Point(6, 26);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(110, 41);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX5.TabIndex = 16;
            this.buttonX5.Text = "ثبت";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // calendar1
            // 
            this.calendar1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = System.Drawing.Color.Transparent;
            this.calendar1.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.calendar1.Location = new System.Drawing.Point(126, 9);
            this.calendar1.Margin = new System.Windows.Forms.Padding(7);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new System.Drawing.Size(191, 70);
            this.calendar1.TabIndex = 0;
            this.calendar1.Load += new System.EventHandler(this.calendar1_Load);
            // 
            // tabItem7
            // 
            this.tabItem7.AttachedControl = this.tabControlPanel13;
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "تنظیمات کلی";
            // 
            // tabControlPanel61
            // 
            this.tabControlPanel61.Controls.Add(this.checkBox65);
            this.tabControlPanel61.Controls.Add(this.textBox1);
            this.tabControlPanel61.Controls.Add(this.label4);
            this.tabControlPanel61.Controls.Add(this.buttonX65);
            this.tabControlPanel61.Controls.Add(this.apiSetting1);
            this.tabControlPanel61.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel61.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel61.Name = "tabControlPanel61";
            this.tabControlPanel61.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel61.Size = new System.Drawing.Size(868, 680);
            // 
            // 
            // 
            this.tabControlPanel61.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel61.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel61.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel61.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel61.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel61.Style.GradientAngle = 90;
            this.tabControlPanel61.TabIndex = 27;
            this.tabControlPanel61.TabItem = this.tabItem55;
            // 
            // checkBox65
            // 
            this.checkBox65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox65.AutoSize = true;
            this.checkBox65.BackColor = System.Drawing.Color.Transparent;
            this.checkBox65.Location = new System.Drawing.Point(645, 103);
            this.checkBox65.Name = "checkBox65";
            this.checkBox65.Size = new System.Drawing.Size(178, 28);
            this.checkBox65.TabIndex = 21;
            this.checkBox65.Text = "اعداد اعشاری بتوان وارد کرد";
            this.checkBox65.UseVisualStyleBackColor = false;
            this.checkBox65.CheckedChanged += new System.EventHandler(this.checkBox65_CheckedChanged_1);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(528, 44);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(182, 31);
            this.textBox1.TabIndex = 20;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(700, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 29);
            this.label4.TabIndex = 19;
            this.label4.Text = "واحد پولی اصلی";
            // 
            // buttonX65
            // 
            this.buttonX65.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX65.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX65.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX65.Image = ((System.Drawing.Image)(resources.GetObject("buttonX65.Image")));
            this.buttonX65.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX65.ImageTextSpacing = 10;
            this.buttonX65.Location = new System.Drawing.Point(21, 183);
            this.buttonX65.Name = "buttonX65";
            this.buttonX65.Size = new System.Drawing.Size(110, 41);
            this.buttonX65.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX65.TabIndex = 18;
            this.buttonX65.Text = "ثبت";
            this.buttonX65.Click += new System.EventHandler(this.buttonX65_Click);
            // 
            // apiSetting1
            // 
            this.apiSetting1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.apiSetting1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.apiSetting1.Location = new System.Drawing.Point(21, 354);
            this.apiSetting1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.apiSetting1.Name = "apiSetting1";
            this.apiSetting1.Size = new System.Drawing.Size(825, 311);
            this.apiSetting1.TabIndex = 22;
            // 
            // tabItem55
            // 
            this.tabItem55.AttachedControl = this.tabControlPanel61;
            this.tabItem55.Name = "tabItem55";
            this.tabItem55.Text = "تنظیمات کلی 3";
            // 
            // tabControlPanel41
            // 
            this.tabControlPanel41.Controls.Add(this.groupPanel40);
            this.tabControlPanel41.Controls.Add(this.groupPanel39);
            this.tabControlPanel41.Controls.Add(this.groupPanel35);
            this.tabControlPanel41.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel41.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel41.Name = "tabControlPanel41";
            this.tabControlPanel41.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel41.Size = new System.Drawing.Size(868, 680);
            // 
            // 
            // 
            this.tabControlPanel41.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel41.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel41.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel41.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel41.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel41.Style.GradientAngle = 90;
            this.tabControlPanel41.TabIndex = 8;
            this.tabControlPanel41.TabItem = this.tabItem36;
            // 
            // groupPanel40
            // 
            this.groupPanel40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel40.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel40.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel40.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel40.Controls.Add(this.buttonX53);
            this.groupPanel40.Controls.Add(this.grid9);
            this.groupPanel40.Controls.Add(this.buttonX52);
            this.groupPanel40.Controls.Add(this.calendar2);
            this.groupPanel40.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel40.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel40.Location = new System.Drawing.Point(43, 360);
            this.groupPanel40.Name = "groupPanel40";
            this.groupPanel40.Size = new System.Drawing.Size(780, 203);
            // 
            // 
            // 
            this.groupPanel40.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel40.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel40.Style.BackColorGradientAngle = 90;
            this.groupPanel40.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel40.Style.BorderBottomWidth = 1;
            this.groupPanel40.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel40.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel40.Style.BorderLeftWidth = 1;
            this.groupPanel40.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel40.Style.BorderRightWidth = 1;
            this.groupPanel40.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel40.Style.BorderTopWidth = 1;
            this.groupPanel40.Style.CornerDiameter = 4;
            this.groupPanel40.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel40.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel40.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel40.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel40.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel40.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel40.TabIndex = 62;
            this.groupPanel40.Text = "معرفی روزهای تعطیل";
            // 
            // buttonX53
            // 
            this.buttonX53.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX53.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX53.Font = new System.Drawing.Font("B Traffic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX53.Image = ((System.Drawing.Image)(resources.GetObject("buttonX53.Image")));
            this.buttonX53.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonX53.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX53.ImageTextSpacing = 10;
            this.buttonX53.Location = new System.Drawing.Point(735, 0);
            this.buttonX53.Name = "buttonX53";
            this.buttonX53.Size = new System.Drawing.Size(36, 38);
            this.buttonX53.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX53.TabIndex = 62;
            this.buttonX53.Tooltip = "حذف عکس";
            this.buttonX53.Click += new System.EventHandler(this.buttonX53_Click);
            // 
            // grid9
            // 
            this.grid9.AllowUserToAddRows = false;
            this.grid9.AllowUserToDeleteRows = false;
            dataGridViewCellStyle425.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid9.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle425;
            this.grid9.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid9.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid9.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle426.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle426.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle426.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle426.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle426.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle426.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle426.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid9.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle426;
            this.grid9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date9});
            dataGridViewCellStyle427.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle427.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle427.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle427.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle427.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle427.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle427.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid9.DefaultCellStyle = dataGridViewCellStyle427;
            this.grid9.EnableHeadersVisualStyles = false;
            this.grid9.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid9.Location = new System.Drawing.Point(552, -1);
            this.grid9.Name = "grid9";
            this.grid9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle428.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle428.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle428.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle428.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle428.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle428.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle428.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid9.RowHeadersDefaultCellStyle = dataGridViewCellStyle428;
            this.grid9.RowHeadersVisible = false;
            this.grid9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid9.Size = new System.Drawing.Size(179, 165);
            this.grid9.TabIndex = 61;
            // 
            // date9
            // 
            dataGridViewCellStyle429.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle429.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.date9.DefaultCellStyle = dataGridViewCellStyle429;
            this.date9.HeaderText = "تاریخ";
            this.date9.Name = "date9";
            this.date9.ReadOnly = true;
            // 
            // buttonX52
            // 
            this.buttonX52.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX52.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX52.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX52.Image = ((System.Drawing.Image)(resources.GetObject("buttonX52.Image")));
            this.buttonX52.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX52.ImageTextSpacing = 10;
            this.buttonX52.Location = new System.Drawing.Point(319, 101);
            this.buttonX52.Name = "buttonX52";
            this.buttonX52.Size = new System.Drawing.Size(110, 41);
            this.buttonX52.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX52.TabIndex = 64;
            this.buttonX52.Text = "ثبت";
            this.buttonX52.Click += new System.EventHandler(this.buttonX52_Click);
            // 
            // calendar2
            // 
            this.calendar2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = System.Drawing.Color.Transparent;
            this.calendar2.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.calendar2.Location = new System.Drawing.Point(309, 30);
            this.calendar2.Margin = new System.Windows.Forms.Padding(7);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new System.Drawing.Size(129, 57);
            this.calendar2.TabIndex = 63;
            this.calendar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calendar2_KeyDown);
            // 
            // groupPanel39
            // 
            this.groupPanel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel39.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel39.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel39.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel39.Controls.Add(this.radioButton49);
            this.groupPanel39.Controls.Add(this.buttonX50);
            this.groupPanel39.Controls.Add(this.radioButton50);
            this.groupPanel39.Controls.Add(this.buttonX49);
            this.groupPanel39.Controls.Add(this.textBox7);
            this.groupPanel39.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel39.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel39.Location = new System.Drawing.Point(43, 150);
            this.groupPanel39.Name = "groupPanel39";
            this.groupPanel39.Size = new System.Drawing.Size(780, 203);
            // 
            // 
            // 
            this.groupPanel39.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel39.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel39.Style.BackColorGradientAngle = 90;
            this.groupPanel39.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel39.Style.BorderBottomWidth = 1;
            this.groupPanel39.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel39.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel39.Style.BorderLeftWidth = 1;
            this.groupPanel39.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel39.Style.BorderRightWidth = 1;
            this.groupPanel39.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel39.Style.BorderTopWidth = 1;
            this.groupPanel39.Style.CornerDiameter = 4;
            this.groupPanel39.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel39.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel39.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel39.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel39.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel39.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel39.TabIndex = 61;
            this.groupPanel39.Text = "نحوه ذخیره عکس اسناد";
            // 
            // radioButton49
            // 
            this.radioButton49.AutoSize = true;
            this.radioButton49.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton49.Location = new System.Drawing.Point(645, 36);
            this.radioButton49.Name = "radioButton49";
            this.radioButton49.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton49.Size = new System.Drawing.Size(100, 33);
            this.radioButton49.TabIndex = 3;
            this.radioButton49.TabStop = true;
            this.radioButton49.Text = "مسیر ثابت";
            this.radioButton49.UseVisualStyleBackColor = true;
            // 
            // buttonX50
            // 
            this.buttonX50.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX50.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX50.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX50.Image = ((System.Drawing.Image)(resources.GetObject("buttonX50.Image")));
            this.buttonX50.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX50.ImageTextSpacing = 10;
            this.buttonX50.Location = new System.Drawing.Point(319, 120);
            this.buttonX50.Name = "buttonX50";
            this.buttonX50.Size = new System.Drawing.Size(110, 41);
            this.buttonX50.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX50.TabIndex = 60;
            this.buttonX50.Text = "ثبت";
            this.buttonX50.Click += new System.EventHandler(this.buttonX50_Click);
            // 
            // radioButton50
            // 
            this.radioButton50.AutoSize = true;
            this.radioButton50.Checked = true;
            this.radioButton50.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton50.Location = new System.Drawing.Point(629, -3);
            this.radioButton50.Name = "radioButton50";
            this.radioButton50.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton50.Size = new System.Drawing.Size(116, 33);
            this.radioButton50.TabIndex = 2;
            this.radioButton50.TabStop = true;
            this.radioButton50.Text = "بانک اطلاعاتی";
            this.radioButton50.UseVisualStyleBackColor = true;
            // 
            // buttonX49
            // 
            this.buttonX49.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX49.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX49.Font = new System.Drawing.Font("B Traffic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX49.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.buttonX49.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX49.ImageTextSpacing = 10;
            this.buttonX49.Location = new System.Drawing.Point(14, 72);
            this.buttonX49.Name = "buttonX49";
            this.buttonX49.Size = new System.Drawing.Size(36, 38);
            this.buttonX49.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX49.TabIndex = 59;
            this.buttonX49.Text = "...";
            this.buttonX49.Tooltip = "حذف عکس";
            this.buttonX49.Click += new System.EventHandler(this.buttonX49_Click);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(56, 73);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox7.Size = new System.Drawing.Size(671, 36);
            this.textBox7.TabIndex = 11;
            // 
            // groupPanel35
            // 
            this.groupPanel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel35.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel35.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel35.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel35.Controls.Add(this.buttonX43);
            this.groupPanel35.Controls.Add(this.label83);
            this.groupPanel35.Controls.Add(this.radDropDownList2);
            this.groupPanel35.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel35.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel35.Location = new System.Drawing.Point(41, 13);
            this.groupPanel35.Name = "groupPanel35";
            this.groupPanel35.Size = new System.Drawing.Size(780, 132);
            // 
            // 
            // 
            this.groupPanel35.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel35.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel35.Style.BackColorGradientAngle = 90;
            this.groupPanel35.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel35.Style.BorderBottomWidth = 1;
            this.groupPanel35.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel35.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel35.Style.BorderLeftWidth = 1;
            this.groupPanel35.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel35.Style.BorderRightWidth = 1;
            this.groupPanel35.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel35.Style.BorderTopWidth = 1;
            this.groupPanel35.Style.CornerDiameter = 4;
            this.groupPanel35.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel35.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel35.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel35.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel35.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel35.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel35.TabIndex = 3;
            this.groupPanel35.Text = "انتخاب نوع بارکد";
            // 
            // buttonX43
            // 
            this.buttonX43.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX43.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX43.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX43.Image = ((System.Drawing.Image)(resources.GetObject("buttonX43.Image")));
            this.buttonX43.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX43.ImageTextSpacing = 10;
            this.buttonX43.Location = new System.Drawing.Point(204, 34);
            this.buttonX43.Name = "buttonX43";
            this.buttonX43.Size = new System.Drawing.Size(110, 41);
            this.buttonX43.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX43.TabIndex = 17;
            this.buttonX43.Text = "ثبت";
            this.buttonX43.Click += new System.EventHandler(this.buttonX43_Click_1);
            // 
            // label83
            // 
            this.label83.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label83.Location = new System.Drawing.Point(475, 1);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(286, 29);
            this.label83.TabIndex = 9;
            this.label83.Text = "نوع بارکد مورد استفاده را انتخاب نمائید";
            // 
            // radDropDownList2
            // 
            this.radDropDownList2.DropDownHeight = 1884;
            this.radDropDownList2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioDropDownListItem1.Tag = "2of5 Interleaved";
            radioDropDownListItem1.Text = "2of5 Interleaved";
            radioDropDownListItem2.Tag = "2of5 Standard";
            radioDropDownListItem2.Text = "2of5 Standard";
            radioDropDownListItem3.Tag = "Australia Post 4-state";
            radioDropDownListItem3.Text = "Australia Post 4-state";
            radioDropDownListItem4.Tag = "Codabar";
            radioDropDownListItem4.Text = "Codabar";
            radioDropDownListItem5.Tag = "Code 11";
            radioDropDownListItem5.Text = "Code 11";
            radioDropDownListItem6.Tag = "Code 128 Auto";
            radioDropDownListItem6.Text = "Code 128 Auto";
            radioDropDownListItem7.Tag = "Code 128a";
            radioDropDownListItem7.Text = "Code 128a";
            radioDropDownListItem8.Tag = "Code 128b";
            radioDropDownListItem8.Text = "Code 128b";
            radioDropDownListItem9.Tag = "Code 128c";
            radioDropDownListItem9.Text = "Code 128c";
            radioDropDownListItem10.Tag = "Code 39";
            radioDropDownListItem10.Text = "Code 39";
            radioDropDownListItem11.Tag = "Code 39 Extended";
            radioDropDownListItem11.Text = "Code 39 Extended";
            radioDropDownListItem12.Tag = "Code 93";
            radioDropDownListItem12.Text = "Code 93";
            radioDropDownListItem13.Tag = "Code 93 Extended";
            radioDropDownListItem13.Text = "Code 93 Extended";
            radioDropDownListItem14.Tag = "DataMatrix";
            radioDropDownListItem14.Text = "DataMatrix";
            radioDropDownListItem15.Tag = "EAN-128 Auto";
            radioDropDownListItem15.Text = "EAN-128 Auto";
            radioDropDownListItem16.Tag = "EAN-128a";
            radioDropDownListItem16.Text = "EAN-128a";
            radioDropDownListItem17.Tag = "EAN-128b";
            radioDropDownListItem17.Text = "EAN-128b";
            radioDropDownListItem18.Tag = "EAN-128c";
            radioDropDownListItem18.Text = "EAN-128c";
            radioDropDownListItem19.Tag = "EAN-13";
            radioDropDownListItem19.Text = "EAN-13";
            radioDropDownListItem20.Tag = "EAN-8";
            radioDropDownListItem20.Text = "EAN-8";
            radioDropDownListItem21.Tag = "FIM";
            radioDropDownListItem21.Text = "FIM";
            radioDropDownListItem22.Tag = "GS1-128";
            radioDropDownListItem22.Text = "GS1-128";
            radioDropDownListItem23.Tag = "ISBN-10";
            radioDropDownListItem23.Text = "ISBN-10";
            radioDropDownListItem24.Tag = "ISBN-13";
            radioDropDownListItem24.Text = "ISBN-13";
            radioDropDownListItem25.Tag = "ITF-14";
            radioDropDownListItem25.Text = "ITF-14";
            radioDropDownListItem26.Tag = "JAN-13";
            radioDropDownListItem26.Text = "JAN-13";
            radioDropDownListItem27.Tag = "JAN-8";
            radioDropDownListItem27.Text = "JAN-8";
            radioDropDownListItem28.Tag = "Maxicode";
            radioDropDownListItem28.Text = "Maxicode";
            radioDropDownListItem29.Tag = "Msi";
            radioDropDownListItem29.Text = "Msi";
            radioDropDownListItem30.Tag = "Pdf417";
            radioDropDownListItem30.Text = "Pdf417";
            radioDropDownListItem31.Tag = "Pharmacode";
            radioDropDownListItem31.Text = "Pharmacode";
            radioDropDownListItem32.Tag = "Plessey";
            radioDropDownListItem32.Text = "Plessey";
            radioDropDownListItem33.Tag = "Postnet";
            radioDropDownListItem33.Text = "Postnet";
            radioDropDownListItem34.Tag = "QR Code";
            radioDropDownListItem34.Text = "QR Code";
            radioDropDownListItem35.Text = "Royal Mail 4-state";
            radioDropDownListItem36.Tag = "Royal TPG Post 4-State";
            radioDropDownListItem36.Text = "Royal TPG Post 4-State";
            radioDropDownListItem37.Tag = "SSCC";
            radioDropDownListItem37.Text = "SSCC";
            radioDropDownListItem38.Tag = "UPC-A";
            radioDropDownListItem38.Text = "UPC-A";
            radioDropDownListItem39.Tag = "UPC-E";
            radioDropDownListItem39.Text = "UPC-E";
            radioDropDownListItem40.Tag = "UPC-Supp2";
            radioDropDownListItem40.Text = "UPC-Supp2";
            radioDropDownListItem41.Tag = "UPC-Supp5";
            radioDropDownListItem41.Text = "UPC-Supp5";
            this.radDropDownList2.Items.Add(radioDropDownListItem1);
            this.radDropDownList2.Items.Add(radioDropDownListItem2);
            this.radDropDownList2.Items.Add(radioDropDownListItem3);
            this.radDropDownList2.Items.Add(radioDropDownListItem4);
            this.radDropDownList2.Items.Add(radioDropDownListItem5);
            this.radDropDownList2.Items.Add(radioDropDownListItem6);
            this.radDropDownList2.Items.Add(radioDropDownListItem7);
            this.radDropDownList2.Items.Add(radioDropDownListItem8);
            this.radDropDownList2.Items.Add(radioDropDownListItem9);
            this.radDropDownList2.Items.Add(radioDropDownListItem10);
            this.radDropDownList2.Items.Add(radioDropDownListItem11);
            this.radDropDownList2.Items.Add(radioDropDownListItem12);
            this.radDropDownList2.Items.Add(radioDropDownListItem13);
            this.radDropDownList2.Items.Add(radioDropDownListItem14);
            this.radDropDownList2.Items.Add(radioDropDownListItem15);
            this.radDropDownList2.Items.Add(radioDropDownListItem16);
            this.radDropDownList2.Items.Add(radioDropDownListItem17);
            this.radDropDownList2.Items.Add(radioDropDownListItem18);
            this.radDropDownList2.Items.Add(radioDropDownListItem19);
            this.radDropDownList2.Items.Add(radioDropDownListItem20);
            this.radDropDownList2.Items.Add(radioDropDownListItem21);
            this.radDropDownList2.Items.Add(radioDropDownListItem22);
            this.radDropDownList2.Items.Add(radioDropDownListItem23);
            this.radDropDownList2.Items.Add(radioDropDownListItem24);
            this.radDropDownList2.Items.Add(radioDropDownListItem25);
            this.radDropDownList2.Items.Add(radioDropDownListItem26);
            this.radDropDownList2.Items.Add(radioDropDownListItem27);
            this.radDropDownList2.Items.Add(radioDropDownListItem28);
            this.radDropDownList2.Items.Add(radioDropDownListItem29);
            this.radDropDownList2.Items.Add(radioDropDownListItem30);
            this.radDropDownList2.Items.Add(radioDropDownListItem31);
            this.radDropDownList2.Items.Add(radioDropDownListItem32);
            this.radDropDownList2.Items.Add(radioDropDownListItem33);
            this.radDropDownList2.Items.Add(radioDropDownListItem34);
            this.radDropDownList2.Items.Add(radioDropDownListItem35);
            this.radDropDownList2.Items.Add(radioDropDownListItem36);
            this.radDropDownList2.Items.Add(radioDropDownListItem37);
            this.radDropDownList2.Items.Add(radioDropDownListItem38);
            this.radDropDownList2.Items.Add(radioDropDownListItem39);
            this.radDropDownList2.Items.Add(radioDropDownListItem40);
            this.radDropDownList2.Items.Add(radioDropDownListItem41);
            this.radDropDownList2.Location = new System.Drawing.Point(407, 42);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.Size = new System.Drawing.Size(345, 24);
            this.radDropDownList2.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
            this.radDropDownList2.TabIndex = 0;
            // 
            // tabItem36
            // 
            this.tabItem36.AttachedControl = this.tabControlPanel41;
            this.tabItem36.Name = "tabItem36";
            this.tabItem36.Text = "تنظیمات کلی 2";
            // 
            // tabControlPanel15
            // 
            this.tabControlPanel15.Controls.Add(this.groupPanel32);
            this.tabControlPanel15.Controls.Add(this.groupPanel19);
            this.tabControlPanel15.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel15.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel15.Name = "tabControlPanel15";
            this.tabControlPanel15.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel15.Size = new System.Drawing.Size(868, 680);
            // 
            // 
            // 
            this.tabControlPanel15.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel15.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel15.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel15.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel15.Style.GradientAngle = 90;
            this.tabControlPanel15.TabIndex = 3;
            this.tabControlPanel15.TabItem = this.tabItem9;
            // 
            // groupPanel32
            // 
            this.groupPanel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel32.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel32.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel32.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel32.Controls.Add(this.buttonX67);
            this.groupPanel32.Controls.Add(this.buttonX68);
            this.groupPanel32.Controls.Add(this.textBox2);
            this.groupPanel32.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel32.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel32.Location = new System.Drawing.Point(16, 440);
            this.groupPanel32.Name = "groupPanel32";
            this.groupPanel32.Size = new System.Drawing.Size(830, 179);
        }
    }
}
