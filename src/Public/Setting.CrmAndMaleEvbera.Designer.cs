using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    partial class Setting
    {
        private void InitializeComponentPart15()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            Telerik.WinControls.UI.RadListDataItem listDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle179 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle125 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // tabControl4
            // 
            this.tabControl4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl4.Location = new System.Drawing.Point(1, 1);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl4.SelectedTabIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(868, 713);
            this.tabControl4.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl4.TabIndex = 6;
            this.tabControl4.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl4.Tabs.Add(this.tabItem6);
            this.tabControl4.Tabs.Add(this.tabItem28);
            this.tabControl4.Text = "tabControl4";
            // 
            // tabControlPanel12
            // 
            this.tabControlPanel12.Controls.Add(this.groupPanel14);
            this.tabControlPanel12.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel12.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel12.Name = "tabControlPanel12";
            this.tabControlPanel12.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel12.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel12.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel12.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel12.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel12.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel12.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel12.Style.GradientAngle = 90;
            this.tabControlPanel12.TabIndex = 3;
            this.tabControlPanel12.TabItem = this.tabItem6;
            // 
            // groupPanel14
            // 
            this.groupPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel14.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel14.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel14.Controls.Add(this.buttonX3);
            this.groupPanel14.Controls.Add(this.integerInput8);
            this.groupPanel14.Controls.Add(this.label13);
            this.groupPanel14.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel14.Location = new System.Drawing.Point(19, 27);
            this.groupPanel14.Name = "groupPanel14";
            this.groupPanel14.Size = new System.Drawing.Size(831, 109);
            this.groupPanel14.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel14.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel14.Style.BackColorGradientAngle = 90;
            this.groupPanel14.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel14.Style.BorderBottomWidth = 1;
            this.groupPanel14.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel14.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel14.Style.BorderLeftWidth = 1;
            this.groupPanel14.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel14.Style.BorderRightWidth = 1;
            this.groupPanel14.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel14.Style.BorderTopWidth = 1;
            this.groupPanel14.Style.CornerDiameter = 4;
            this.groupPanel14.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel14.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel14.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel14.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel14.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel14.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel14.TabIndex = 2;
            this.groupPanel14.Text = "تعداد چاپ";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX3.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = ((System.Drawing.Image)(resources.GetObject("buttonX3.Image")));
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX3.ImageTextSpacing = 10;
            this.buttonX3.Location = new System.Drawing.Point(87, 3);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(166, 56);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 15;
            this.buttonX3.Text = "ثبت";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // integerInput8
            // 
            this.integerInput8.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput8.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput8.Location = new System.Drawing.Point(593, 18);
            this.integerInput8.Name = "integerInput8";
            this.integerInput8.ShowUpDown = true;
            this.integerInput8.Size = new System.Drawing.Size(80, 31);
            this.integerInput8.TabIndex = 4;
            this.integerInput8.ValueChanged += new System.EventHandler(this.integerInput8_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(679, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 24);
            this.label13.TabIndex = 0;
            this.label13.Text = "سند حسابداری";
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel12;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "چاپ";
            // 
            // tabControlPanel34
            // 
            this.tabControlPanel34.Controls.Add(this.checkBox73);
            this.tabControlPanel34.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel34.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel34.Name = "tabControlPanel34";
            this.tabControlPanel34.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel34.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel34.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel34.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel34.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel34.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel34.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel34.Style.GradientAngle = 90;
            this.tabControlPanel34.TabIndex = 7;
            this.tabControlPanel34.TabItem = this.tabItem28;
            // 
            // checkBox73
            // 
            this.checkBox73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox73.AutoSize = true;
            this.checkBox73.BackColor = System.Drawing.Color.Transparent;
            this.checkBox73.Location = new System.Drawing.Point(559, 48);
            this.checkBox73.Name = "checkBox73";
            this.checkBox73.Size = new System.Drawing.Size(272, 28);
            this.checkBox73.TabIndex = 30;
            this.checkBox73.Text = "انتخاب تفصیلی چند بعدی در اسناد اجباری باشد.";
            this.checkBox73.UseVisualStyleBackColor = false;
            this.checkBox73.CheckedChanged += new System.EventHandler(this.checkBox73_CheckedChanged);
            // 
            // tabItem28
            // 
            this.tabItem28.AttachedControl = this.tabControlPanel34;
            this.tabItem28.Name = "tabItem28";
            this.tabItem28.Text = "انظیمات";
            this.tabItem28.Visible = false;
            // 
            // hesabdari
            // 
            this.hesabdari.AttachedControl = this.tabControlPanel11;
            this.hesabdari.Name = "hesabdari";
            this.hesabdari.Text = "حسابداری";
            // 
            // tabControlPanel52
            // 
            this.tabControlPanel52.Controls.Add(this.tabControl15);
            this.tabControlPanel52.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel52.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel52.Name = "tabControlPanel52";
            this.tabControlPanel52.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel52.Size = new System.Drawing.Size(870, 715);
            this.tabControlPanel52.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel52.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel52.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel52.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel52.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel52.Style.GradientAngle = 90;
            this.tabControlPanel52.TabIndex = 30;
            this.tabControlPanel52.TabItem = this.crm;
            // 
            // tabControl15
            // 
            this.tabControl15.BackColor = System.Drawing.Color.Transparent;
            this.tabControl15.CanReorderTabs = true;
            this.tabControl15.Controls.Add(this.tabControlPanel53);
            this.tabControl15.Controls.Add(this.tabControlPanel54);
            this.tabControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl15.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl15.Location = new System.Drawing.Point(1, 1);
            this.tabControl15.Name = "tabControl15";
            this.tabControl15.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl15.SelectedTabIndex = 0;
            this.tabControl15.Size = new System.Drawing.Size(868, 713);
            this.tabControl15.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl15.TabIndex = 7;
            this.tabControl15.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl15.Tabs.Add(this.tabItem48);
            this.tabControl15.Tabs.Add(this.tabItem49);
            this.tabControl15.Text = "tabControl15";
            // 
            // tabControlPanel53
            // 
            this.tabControlPanel53.Controls.Add(this.label118);
            this.tabControlPanel53.Controls.Add(this.buttonX60);
            this.tabControlPanel53.Controls.Add(this.radDropDownList7);
            this.tabControlPanel53.Controls.Add(this.integerInput24);
            this.tabControlPanel53.Controls.Add(this.label117);
            this.tabControlPanel53.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel53.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel53.Name = "tabControlPanel53";
            this.tabControlPanel53.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel53.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel53.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel53.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel53.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel53.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel53.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel53.Style.GradientAngle = 90;
            this.tabControlPanel53.TabIndex = 3;
            this.tabControlPanel53.TabItem = this.tabItem48;
            // 
            // label118
            // 
            this.label118.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label118.Location = new System.Drawing.Point(345, 135);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(377, 29);
            this.label118.TabIndex = 76;
            this.label118.Text = "پس از پایان این زمان به کارتابل سرپرست انتقال می یابد";
            // 
            // buttonX60
            // 
            this.buttonX60.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX60.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX60.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX60.Image = ((System.Drawing.Image)(resources.GetObject("buttonX60.Image")));
            this.buttonX60.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX60.ImageTextSpacing = 10;
            this.buttonX60.Location = new System.Drawing.Point(19, 626);
            this.buttonX60.Name = "buttonX60";
            this.buttonX60.Size = new System.Drawing.Size(144, 33);
            this.buttonX60.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX60.TabIndex = 75;
            this.buttonX60.Text = "ثبت";
            this.buttonX60.Click += new System.EventHandler(this.buttonX60_Click);
            // 
            // radDropDownList7
            // 
            this.radDropDownList7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList7.DropDownHeight = 1884;
            this.radDropDownList7.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            listDataItem1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            listDataItem1.Tag = "minute";
            listDataItem1.Text = "دقیقه";
            listDataItem2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            listDataItem2.Tag = "hour";
            listDataItem2.Text = "ساعت";
            listDataItem3.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            listDataItem3.Tag = "day";
            listDataItem3.Text = "روز";
            this.radDropDownList7.Items.AddRange(new Telerik.WinControls.UI.RadListDataItem[] {
            listDataItem1,
            listDataItem2,
            listDataItem3});
            this.radDropDownList7.Location = new System.Drawing.Point(518, 98);
            this.radDropDownList7.Name = "radDropDownList7";
            this.radDropDownList7.Size = new System.Drawing.Size(107, 34);
            this.radDropDownList7.TabIndex = 30;
            // 
            // integerInput24
            // 
            this.integerInput24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerInput24.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput24.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput24.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInput24.Location = new System.Drawing.Point(638, 100);
            this.integerInput24.Name = "integerInput24";
            this.integerInput24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.integerInput24.ShowUpDown = true;
            this.integerInput24.Size = new System.Drawing.Size(80, 31);
            this.integerInput24.TabIndex = 29;
            this.integerInput24.Value = 2;
            // 
            // label117
            // 
            this.label117.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label117.Location = new System.Drawing.Point(532, 46);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(310, 29);
            this.label117.TabIndex = 22;
            this.label117.Text = "تعیین زمان رسیدگی به وظیفه پس از فوری شدن";
            // 
            // tabItem48
            // 
            this.tabItem48.AttachedControl = this.tabControlPanel53;
            this.tabItem48.Name = "tabItem48";
            this.tabItem48.Text = "تنظیمات کلی";
            // 
            // tabControlPanel54
            // 
            this.tabControlPanel54.Controls.Add(this.buttonX59);
            this.tabControlPanel54.Controls.Add(this.label116);
            this.tabControlPanel54.Controls.Add(this.integerInput23);
            this.tabControlPanel54.Controls.Add(this.label115);
            this.tabControlPanel54.Controls.Add(this.label114);
            this.tabControlPanel54.Controls.Add(this.label113);
            this.tabControlPanel54.Controls.Add(this.label112);
            this.tabControlPanel54.Controls.Add(this.grid11);
            this.tabControlPanel54.Controls.Add(this.time22);
            this.tabControlPanel54.Controls.Add(this.time21);
            this.tabControlPanel54.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel54.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel54.Name = "tabControlPanel54";
            this.tabControlPanel54.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel54.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel54.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel54.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel54.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel54.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel54.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel54.Style.GradientAngle = 90;
            this.tabControlPanel54.TabIndex = 7;
            this.tabControlPanel54.TabItem = this.tabItem49;
            // 
            // buttonX59
            // 
            this.buttonX59.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX59.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX59.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX59.Image = ((System.Drawing.Image)(resources.GetObject("buttonX59.Image")));
            this.buttonX59.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX59.ImageTextSpacing = 10;
            this.buttonX59.Location = new System.Drawing.Point(23, 625);
            this.buttonX59.Name = "buttonX59";
            this.buttonX59.Size = new System.Drawing.Size(144, 33);
            this.buttonX59.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX59.TabIndex = 74;
            this.buttonX59.Text = "ثبت";
            this.buttonX59.Click += new System.EventHandler(this.buttonX59_Click);
            // 
            // label116
            // 
            this.label116.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label116.Location = new System.Drawing.Point(324, 423);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(50, 29);
            this.label116.TabIndex = 25;
            this.label116.Text = "دقیقه";
            // 
            // integerInput23
            // 
            this.integerInput23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.integerInput23.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput23.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput23.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInput23.Location = new System.Drawing.Point(380, 423);
            this.integerInput23.Name = "integerInput23";
            this.integerInput23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.integerInput23.ShowUpDown = true;
            this.integerInput23.Size = new System.Drawing.Size(80, 31);
            this.integerInput23.TabIndex = 28;
            this.integerInput23.Value = 30;
            this.integerInput23.Enter += new System.EventHandler(this.integerInput23_Enter);
            this.integerInput23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerInput23_KeyDown);
            this.integerInput23.Leave += new System.EventHandler(this.integerInput23_Leave);
            // 
            // label115
            // 
            this.label115.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label115.AutoSize = true;
            this.label115.BackColor = System.Drawing.Color.Transparent;
            this.label115.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label115.Location = new System.Drawing.Point(417, 372);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(118, 29);
            this.label115.TabIndex = 23;
            this.label115.Text = "بازه زمانی کوچک";
            // 
            // label114
            // 
            this.label114.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label114.AutoSize = true;
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label114.Location = new System.Drawing.Point(409, 267);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(108, 29);
            this.label114.TabIndex = 22;
            this.label114.Text = "ساعت پایان کار";
            // 
            // label113
            // 
            this.label113.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label113.AutoSize = true;
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label113.Location = new System.Drawing.Point(409, 148);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(116, 29);
            this.label113.TabIndex = 21;
            this.label113.Text = "ساعت شروع کار";
            // 
            // label112
            // 
            this.label112.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label112.AutoSize = true;
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label112.Location = new System.Drawing.Point(734, 14);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(102, 29);
            this.label112.TabIndex = 20;
            this.label112.Text = "لیست کاربران";
            // 
            // grid11
            // 
            this.grid11.AllowUserToAddRows = false;
            this.grid11.AllowUserToDeleteRows = false;
            dataGridViewCellStyle121.BackColor = System.Drawing.Color.White;
            this.grid11.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle121;
            this.grid11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid11.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid11.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle122.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle122.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle122.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle122.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle122.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle122.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid11.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle122;
            this.grid11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name11,
            this.pk11});
            this.grid11.Location = new System.Drawing.Point(570, 46);
            this.grid11.MultiSelect = false;
            this.grid11.Name = "grid11";
            this.grid11.RowHeadersVisible = false;
            this.grid11.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid11.Size = new System.Drawing.Size(270, 626);
            this.grid11.TabIndex = 19;
            this.grid11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid11_KeyUp);
            this.grid11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid11_MouseClick);
            // 
            // name11
            // 
            dataGridViewCellStyle179.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name11.DefaultCellStyle = dataGridViewCellStyle179;
            this.name11.HeaderText = "نام";
            this.name11.Name = "name11";
            this.name11.ReadOnly = true;
            this.name11.Width = 250;
            // 
            // pk11
            // 
            this.pk11.HeaderText = "pk11";
            this.pk11.Name = "pk11";
            this.pk11.Visible = false;
            // 
            // time22
            // 
            this.time22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.time22.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.time22.BackColor = System.Drawing.Color.Transparent;
            this.time22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.time22.Location = new System.Drawing.Point(380, 302);
            this.time22.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.time22.Name = "time22";
            this.time22.Size = new System.Drawing.Size(75, 39);
            this.time22.TabIndex = 27;
            this.time22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.time22_KeyDown);
            // 
            // time21
            // 
            this.time21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.time21.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.time21.BackColor = System.Drawing.Color.Transparent;
            this.time21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.time21.Location = new System.Drawing.Point(380, 192);
            this.time21.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.time21.Name = "time21";
            this.time21.Size = new System.Drawing.Size(75, 39);
            this.time21.TabIndex = 26;
            this.time21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.time21_KeyDown);
            // 
            // tabItem49
            // 
            this.tabItem49.AttachedControl = this.tabControlPanel54;
            this.tabItem49.Name = "tabItem49";
            this.tabItem49.Text = "ساعات کاری";
            // 
            // crm
            // 
            this.crm.AttachedControl = this.tabControlPanel52;
            this.crm.Name = "crm";
            this.crm.Text = "crm";
            // 
            // tabControlPanel19
            // 
            this.tabControlPanel19.Controls.Add(this.tabControl7);
            this.tabControlPanel19.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel19.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel19.Name = "tabControlPanel19";
            this.tabControlPanel19.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel19.Size = new System.Drawing.Size(870, 715);
            this.tabControlPanel19.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel19.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel19.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel19.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel19.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel19.Style.GradientAngle = 90;
            this.tabControlPanel19.TabIndex = 9;
            this.tabControlPanel19.TabItem = this.maleEvbera;
            // 
            // tabControl7
            // 
            this.tabControl7.CanReorderTabs = true;
            this.tabControl7.Controls.Add(this.tabControlPanel20);
            this.tabControl7.Controls.Add(this.tabControlPanel21);
            this.tabControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl7.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl7.Location = new System.Drawing.Point(1, 1);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl7.SelectedTabIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(868, 713);
            this.tabControl7.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl7.TabIndex = 9;
            this.tabControl7.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl7.Tabs.Add(this.tabItem12);
            this.tabControl7.Tabs.Add(this.tabItem13);
            this.tabControl7.Text = "tabControl7";
            // 
            // tabControlPanel20
            // 
            this.tabControlPanel20.Controls.Add(this.checkBox19);
            this.tabControlPanel20.Controls.Add(this.checkBox17);
            this.tabControlPanel20.Controls.Add(this.checkBox18);
            this.tabControlPanel20.Controls.Add(this.checkBox16);
            this.tabControlPanel20.Controls.Add(this.checkBox15);
            this.tabControlPanel20.Controls.Add(this.groupPanel24);
            this.tabControlPanel20.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel20.Location = new System.Drawing.Point(0, 34);
            this.tabControlPanel20.Name = "tabControlPanel20";
            this.tabControlPanel20.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel20.Size = new System.Drawing.Size(859, 672);
            this.tabControlPanel20.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel20.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel20.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel20.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel20.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel20.Style.GradientAngle = 90;
            this.tabControlPanel20.TabIndex = 2;
            this.tabControlPanel20.TabItem = this.tabItem12;
            // 
            // checkBox19
            // 
            this.checkBox19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox19.AutoSize = true;
            this.checkBox19.BackColor = System.Drawing.Color.Transparent;
            this.checkBox19.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox19.Location = new System.Drawing.Point(612, 524);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(221, 33);
            this.checkBox19.TabIndex = 11;
            this.checkBox19.Text = "آیا ارزش افزوده محاسبه شود؟";
            this.checkBox19.UseVisualStyleBackColor = false;
            this.checkBox19.CheckedChanged += new System.EventHandler(this.checkBox19_CheckedChanged);
            // 
            // checkBox17
            // 
            this.checkBox17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox17.AutoSize = true;
            this.checkBox17.BackColor = System.Drawing.Color.Transparent;
            this.checkBox17.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox17.Location = new System.Drawing.Point(549, 485);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(284, 33);
            this.checkBox17.TabIndex = 10;
            this.checkBox17.Text = "آیا هزینه حمل به صورت ثابت درج شود؟";
            this.checkBox17.UseVisualStyleBackColor = false;
            this.checkBox17.CheckedChanged += new System.EventHandler(this.checkBox17_CheckedChanged);
            // 
            // checkBox18
            // 
            this.checkBox18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox18.AutoSize = true;
            this.checkBox18.BackColor = System.Drawing.Color.Transparent;
            this.checkBox18.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox18.Location = new System.Drawing.Point(563, 446);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(270, 33);
            this.checkBox18.TabIndex = 9;
            this.checkBox18.Text = "آیا کاربر بتواند هزینه حمل را وارد کند؟";
            this.checkBox18.UseVisualStyleBackColor = false;
            this.checkBox18.CheckedChanged += new System.EventHandler(this.checkBox18_CheckedChanged);
            // 
            // checkBox16
            // 
            this.checkBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox16.AutoSize = true;
            this.checkBox16.BackColor = System.Drawing.Color.Transparent;
            this.checkBox16.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox16.Location = new System.Drawing.Point(525, 405);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(309, 33);
            this.checkBox16.TabIndex = 8;
            this.checkBox16.Text = "آیا هزینه سرویس به صورت ثابت درج شود؟";
            this.checkBox16.UseVisualStyleBackColor = false;
            this.checkBox16.CheckedChanged += new System.EventHandler(this.checkBox16_CheckedChanged);
            // 
            // checkBox15
            // 
            this.checkBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox15.AutoSize = true;
            this.checkBox15.BackColor = System.Drawing.Color.Transparent;
            this.checkBox15.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox15.Location = new System.Drawing.Point(539, 366);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(295, 33);
            this.checkBox15.TabIndex = 7;
            this.checkBox15.Text = "آیا کاربر بتواند هزینه سرویس را وارد کند؟";
            this.checkBox15.UseVisualStyleBackColor = false;
            this.checkBox15.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
            // 
            // groupPanel24
            // 
            this.groupPanel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel24.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel24.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel24.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel24.Controls.Add(this.grid3);
            this.groupPanel24.Controls.Add(this.buttonX16);
            this.groupPanel24.Controls.Add(this.label25);
            this.groupPanel24.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel24.Location = new System.Drawing.Point(7, 38);
            this.groupPanel24.Name = "groupPanel24";
            this.groupPanel24.Size = new System.Drawing.Size(848, 297);
            this.groupPanel24.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel24.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.groupPanel24.Style.BackColorGradientAngle = 90;
            this.groupPanel24.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel24.Style.BorderBottomWidth = 1;
            this.groupPanel24.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel24.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel24.Style.BorderLeftWidth = 1;
            this.groupPanel24.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel24.Style.BorderRightWidth = 1;
            this.groupPanel24.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel24.Style.BorderTopWidth = 1;
            this.groupPanel24.Style.CornerDiameter = 4;
            this.groupPanel24.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel24.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel24.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel24.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel24.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel24.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel24.TabIndex = 5;
            this.groupPanel24.Text = "انتخاب نوع قیمت";
            // 
            // grid3
            // 
            this.grid3.AllowUserToAddRows = false;
            this.grid3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle123;
            this.grid3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid3.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle124.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle124.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle124.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle124.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle124.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle124.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle124;
            this.grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name3,
            this.pk3});
            this.grid3.Location = new System.Drawing.Point(19, 27);
            this.grid3.MultiSelect = false;
            this.grid3.Name = "grid3";
            this.grid3.RowHeadersVisible = false;
            this.grid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid3.Size = new System.Drawing.Size(805, 194);
            this.grid3.TabIndex = 17;
            // 
            // name3
            // 
            dataGridViewCellStyle125.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name3.DefaultCellStyle = dataGridViewCellStyle125;
            this.name3.HeaderText = "نوع قیمت";
            this.name3.Name = "name3";
            this.name3.ReadOnly = true;
            this.name3.Width = 800;
            // 
            // pk3
            // 
            this.pk3.HeaderText = "pk3";
            this.pk3.Name = "pk3";
            this.pk3.Visible = false;
            // 
            // buttonX16
            // 
            this.buttonX16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX16.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX16.Image = ((System.Drawing.Image)(resources.GetObject("buttonX16.Image")));
            this.buttonX16.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX16.ImageTextSpacing = 10;
            this.buttonX16.Location = new System.Drawing.Point(342, 227);
            this.buttonX16.Name = "buttonX16";
            this.buttonX16.Size = new System.Drawing.Size(163, 35);
            this.buttonX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX16.TabIndex = 16;
            this.buttonX16.Text = "ثبت";
            this.buttonX16.Click += new System.EventHandler(this.buttonX16_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(492, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(336, 24);
            this.label25.TabIndex = 2;
            this.label25.Text = "قیمت فروش کدامیک از حالت های زیر در فاکتور درج شوند؟";
            // 
            // tabItem12
            // 
            this.tabItem12.AttachedControl = this.tabControlPanel20;
            this.tabItem12.Name = "tabItem12";
            this.tabItem12.Text = "تنظیمات کلی";
            // 
            // tabControlPanel21
            // 
            this.tabControlPanel21.Controls.Add(this.label8);
            this.tabControlPanel21.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel21.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel21.Name = "tabControlPanel21";
            this.tabControlPanel21.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel21.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel21.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel21.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel21.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel21.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel21.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel21.Style.GradientAngle = 90;
            this.tabControlPanel21.TabIndex = 3;
            this.tabControlPanel21.TabItem = this.tabItem13;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("B Traffic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(259, 294);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(319, 46);
            this.label8.TabIndex = 3;
            this.label8.Text = "این قسمت در حال طراحی است";
            // 
            // tabItem13
            // 
            this.tabItem13.AttachedControl = this.tabControlPanel21;
            this.tabItem13.Name = "tabItem13";
            this.tabItem13.Text = "چاپ";
            // 
            // maleEvbera
            // 
            this.maleEvbera.AttachedControl = this.tabControlPanel19;
            this.maleEvbera.Name = "maleEvbera";
            this.maleEvbera.Text = "صندوق فروشگاهی";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radListControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(870, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(148, 740);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(870, 740);
            this.panel2.TabIndex = 3;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultFont = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003);
            this.superTooltip1.DelayTooltipHideDuration = 1000;
            // 
            // tabItem22
            // 
            this.tabItem22.Name = "tabItem22";
            this.tabItem22.Text = "تنظیمات کلی";
            // 
            // tabItem24
            // 
            this.tabItem24.Name = "tabItem24";
            this.tabItem24.Text = "تنظیمات ایمیل";
            // 
            // tabItem33
            // 
            this.tabItem33.Name = "tabItem33";
            this.tabItem33.Text = "تنظیمات متن پیام";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(377, 64);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(203, 55);
            this.button3.TabIndex = 69;
            this.button3.Text = "مدیریت گروه های تلگرام";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1018, 740);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Activated += new System.EventHandler(this.Setting_Activated);
            this.Load += new System.EventHandler(this.Setting_Load);
            this.Shown += new System.EventHandler(this.Setting_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Setting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radListControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl5)).EndInit();
            this.tabControl5.ResumeLayout(false);
            this.tabControlPanel31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl18)).EndInit();
            this.tabControl18.ResumeLayout(false);
            this.tabControlPanel66.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl19)).EndInit();
            this.tabControl19.ResumeLayout(false);
            this.tabControlPanel67.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl20)).EndInit();
            this.tabControl20.ResumeLayout(false);
            this.tabControlPanel69.ResumeLayout(false);
            this.tabControlPanel69.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList10)).EndInit();
            this.tabControlPanel68.ResumeLayout(false);
            this.tabControlPanel68.PerformLayout();
            this.tabControlPanel32.ResumeLayout(false);
            this.tabControlPanel32.PerformLayout();
            this.panelEx8.ResumeLayout(false);
            this.panelEx10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView4.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView4)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.tabControlPanel63.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid6)).EndInit();
            this.tabControlPanel64.ResumeLayout(false);
            this.tabControlPanel64.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl17)).EndInit();
            this.tabControl17.ResumeLayout(false);
            this.tabControlPanel58.ResumeLayout(false);
            this.tabControlPanel58.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList14)).EndInit();
            this.tabControlPanel60.ResumeLayout(false);
            this.tabControlPanel60.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList2)).EndInit();
            this.tabControlPanel59.ResumeLayout(false);
            this.tabControlPanel59.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckedDropDownList13)).EndInit();
        }
    }
}
