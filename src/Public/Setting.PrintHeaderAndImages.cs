/*
 * Sets fonts, layout, styles, nesting and click handlers for part of the Setting form: a
 * header-image panel, nested POS tab pages with two grids, and a server-connection panel.
 */
#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NumericTextBox;
using Telerik.WinControls.UI;
using Label = DevComponents.DotNetBar.LabelX;
using Button = DevComponents.DotNetBar.ButtonX;
using GroupBox = DevComponents.DotNetBar.Controls.GroupPanel;

#endregion

namespace Public
{
    partial class Setting
    {
        /// <summary>
        /// Only assigns properties on existing fields, so every control it touches must already be
        /// created before this runs.
        /// </summary>
        void InitializeComponentPart8()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel32.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel32.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel32.Style.BackColorGradientAngle = 90;
            this.groupPanel32.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel32.Style.BorderBottomWidth = 1;
            this.groupPanel32.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel32.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel32.Style.BorderLeftWidth = 1;
            this.groupPanel32.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel32.Style.BorderRightWidth = 1;
            this.groupPanel32.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel32.Style.BorderTopWidth = 1;
            this.groupPanel32.Style.CornerDiameter = 4;
            this.groupPanel32.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel32.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel32.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel32.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel32.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel32.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel32.TabIndex = 62;
            this.groupPanel32.Text = "مسیر ثابت جهت تبدیل فاکتور به عکس";
            // 
            // buttonX67
            // 
            this.buttonX67.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX67.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX67.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX67.Image = ((System.Drawing.Image)(resources.GetObject("buttonX67.Image")));
            this.buttonX67.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX67.ImageTextSpacing = 10;
            this.buttonX67.Location = new System.Drawing.Point(353, 84);
            this.buttonX67.Name = "buttonX67";
            this.buttonX67.Size = new System.Drawing.Size(110, 41);
            this.buttonX67.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX67.TabIndex = 60;
            this.buttonX67.Text = "ثبت";
            this.buttonX67.Click += new System.EventHandler(this.buttonX67_Click);
            // 
            // buttonX68
            // 
            this.buttonX68.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX68.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX68.Font = new System.Drawing.Font("B Traffic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX68.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.buttonX68.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonX68.ImageTextSpacing = 10;
            this.buttonX68.Location = new System.Drawing.Point(22, 32);
            this.buttonX68.Name = "buttonX68";
            this.buttonX68.Size = new System.Drawing.Size(36, 38);
            this.buttonX68.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX68.TabIndex = 59;
            this.buttonX68.Text = "...";
            this.buttonX68.Tooltip = "حذف عکس";
            this.buttonX68.Click += new System.EventHandler(this.buttonX68_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox2.Location = new System.Drawing.Point(64, 41);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox2.Size = new System.Drawing.Size(750, 26);
            this.textBox2.TabIndex = 11;
            // 
            // groupPanel19
            // 
            this.groupPanel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel19.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel19.Controls.Add(this.buttonX11);
            this.groupPanel19.Controls.Add(this.buttonX10);
            this.groupPanel19.Controls.Add(this.pictureBox1);
            this.groupPanel19.Controls.Add(this.label30);
            this.groupPanel19.Controls.Add(this.buttonX9);
            // 
            // 
            // 
            this.groupPanel19.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel19.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.groupPanel19.Location = new System.Drawing.Point(16, 38);
            this.groupPanel19.Name = "groupPanel19";
            this.groupPanel19.Size = new System.Drawing.Size(830, 386);
            // 
            // 
            // 
            this.groupPanel19.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel19.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel19.Style.BackColorGradientAngle = 90;
            this.groupPanel19.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel19.Style.BorderBottomWidth = 1;
            this.groupPanel19.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel19.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel19.Style.BorderLeftWidth = 1;
            this.groupPanel19.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel19.Style.BorderRightWidth = 1;
            this.groupPanel19.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel19.Style.BorderTopWidth = 1;
            this.groupPanel19.Style.CornerDiameter = 4;
            this.groupPanel19.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel19.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel19.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel19.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel19.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel19.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel19.TabIndex = 2;
            this.groupPanel19.Text = "چاپ سربرگ در بالای فرم ها";
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX11.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX11.Image = ((System.Drawing.Image)(resources.GetObject("buttonX11.Image")));
            this.buttonX11.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX11.Location = new System.Drawing.Point(121, 196);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(158, 42);
            this.buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX11.TabIndex = 20;
            this.buttonX11.Text = "حذف عکس";
            this.buttonX11.Click += new System.EventHandler(this.buttonX11_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX10.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX10.Image = ((System.Drawing.Image)(resources.GetObject("buttonX10.Image")));
            this.buttonX10.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX10.ImageTextSpacing = 10;
            this.buttonX10.Location = new System.Drawing.Point(329, 282);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(166, 56);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX10.TabIndex = 19;
            this.buttonX10.Text = "ثبت";
            this.buttonX10.Click += new System.EventHandler(this.buttonX10_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(285, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(245, 230);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label30.Location = new System.Drawing.Point(22, 241);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(786, 29);
            this.label30.TabIndex = 17;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX9.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX9.Image = ((System.Drawing.Image)(resources.GetObject("buttonX9.Image")));
            this.buttonX9.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX9.Location = new System.Drawing.Point(536, 78);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(198, 56);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX9.TabIndex = 16;
            this.buttonX9.Text = "انتخاب فایل عکس";
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            // 
            // tabItem9
            // 
            this.tabItem9.AttachedControl = this.tabControlPanel15;
            this.tabItem9.Name = "tabItem9";
            this.tabItem9.Text = "چاپ";
            // 
            // tabControlPanel28
            // 
            this.tabControlPanel28.Controls.Add(this.tabControl8);
            this.tabControlPanel28.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel28.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel28.Name = "tabControlPanel28";
            this.tabControlPanel28.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel28.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel28.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel28.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel28.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel28.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel28.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel28.Style.GradientAngle = 90;
            this.tabControlPanel28.TabIndex = 6;
            this.tabControlPanel28.TabItem = this.tabItem20;
            // 
            // tabControl8
            // 
            this.tabControl8.CanReorderTabs = true;
            this.tabControl8.Controls.Add(this.tabControlPanel57);
            this.tabControl8.Controls.Add(this.tabControlPanel55);
            this.tabControl8.Controls.Add(this.tabControlPanel29);
            this.tabControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl8.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.tabControl8.Location = new System.Drawing.Point(1, 1);
            this.tabControl8.Name = "tabControl8";
            this.tabControl8.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.tabControl8.SelectedTabIndex = 0;
            this.tabControl8.Size = new System.Drawing.Size(866, 678);
            this.tabControl8.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl8.TabIndex = 8;
            this.tabControl8.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl8.Tabs.Add(this.tabItem51);
            this.tabControl8.Tabs.Add(this.tabItem21);
            this.tabControl8.Tabs.Add(this.tabItem47);
            this.tabControl8.Text = "tabControl8";
            // 
            // tabControlPanel57
            // 
            this.tabControlPanel57.Controls.Add(this.buttonX63);
            this.tabControlPanel57.Controls.Add(this.radDropDownList8);
            this.tabControlPanel57.Controls.Add(this.label7);
            this.tabControlPanel57.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel57.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel57.Name = "tabControlPanel57";
            this.tabControlPanel57.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel57.Size = new System.Drawing.Size(866, 645);
            this.tabControlPanel57.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel57.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel57.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel57.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel57.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel57.Style.GradientAngle = 90;
            this.tabControlPanel57.TabIndex = 17;
            this.tabControlPanel57.TabItem = this.tabItem51;
            // 
            // buttonX63
            // 
            this.buttonX63.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX63.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX63.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX63.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX63.Location = new System.Drawing.Point(24, 589);
            this.buttonX63.Name = "buttonX63";
            this.buttonX63.Size = new System.Drawing.Size(135, 34);
            this.buttonX63.TabIndex = 73;
            this.buttonX63.Text = "ثبت";
            this.buttonX63.Tooltip = "اضافه کردن تنظیمات بانک جدید";
            this.buttonX63.Click += new System.EventHandler(this.buttonX63_Click);
            // 
            // radDropDownList8
            // 
            this.radDropDownList8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList8.DropDownHeight = 1884;
            this.radDropDownList8.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radListDataItem1.Tag = "nothing";
            radListDataItem1.Text = "هیچکدام";
            radListDataItem2.Tag = "PosBan";
            radListDataItem2.Text = "PosBan";
            radListDataItem3.Tag = "PosInterface";
            radListDataItem3.Text = "PosInterface";
            this.radDropDownList8.Items.Add(radListDataItem1);
            this.radDropDownList8.Items.Add(radListDataItem2);
            this.radDropDownList8.Items.Add(radListDataItem3);
            this.radDropDownList8.Location = new System.Drawing.Point(593, 87);
            this.radDropDownList8.Name = "radDropDownList8";
            this.radDropDownList8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radDropDownList8.Size = new System.Drawing.Size(204, 24);
            this.radDropDownList8.TabIndex = 71;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label7.Location = new System.Drawing.Point(715, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 29);
            this.label7.TabIndex = 72;
            this.label7.Text = "متد استفاده";
            // 
            // tabItem51
            // 
            this.tabItem51.AttachedControl = this.tabControlPanel57;
            this.tabItem51.Name = "tabItem51";
            this.tabItem51.Text = "POS تنظیمات";
            // 
            // tabControlPanel55
            // 
            this.tabControlPanel55.Controls.Add(this.tabControl16);
            this.tabControlPanel55.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel55.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel55.Name = "tabControlPanel55";
            this.tabControlPanel55.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel55.Size = new System.Drawing.Size(866, 645);
            this.tabControlPanel55.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel55.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel55.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel55.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel55.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel55.Style.GradientAngle = 90;
            this.tabControlPanel55.TabIndex = 10;
            this.tabControlPanel55.TabItem = this.tabItem47;
            // 
            // tabControl16
            // 
            this.tabControl16.CanReorderTabs = true;
            this.tabControl16.Controls.Add(this.tabControlPanel56);
            this.tabControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl16.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.tabControl16.Location = new System.Drawing.Point(1, 1);
            this.tabControl16.Name = "tabControl16";
            this.tabControl16.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.tabControl16.SelectedTabIndex = 0;
            this.tabControl16.Size = new System.Drawing.Size(864, 643);
            this.tabControl16.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl16.TabIndex = 10;
            this.tabControl16.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl16.Tabs.Add(this.tabItem50);
            this.tabControl16.Text = "tabControl16";
            // 
            // tabControlPanel56
            // 
            this.tabControlPanel56.Controls.Add(this.buttonX62);
            this.tabControlPanel56.Controls.Add(this.buttonX2);
            this.tabControlPanel56.Controls.Add(this.buttonX61);
            this.tabControlPanel56.Controls.Add(this.grid13);
            this.tabControlPanel56.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel56.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel56.Name = "tabControlPanel56";
            this.tabControlPanel56.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel56.Size = new System.Drawing.Size(864, 610);
            this.tabControlPanel56.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel56.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel56.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel56.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel56.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel56.Style.GradientAngle = 90;
            this.tabControlPanel56.TabIndex = 6;
            this.tabControlPanel56.TabItem = this.tabItem50;
            // 
            // buttonX62
            // 
            this.buttonX62.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX62.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX62.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX62.Location = new System.Drawing.Point(679, 2);
            this.buttonX62.Name = "buttonX62";
            this.buttonX62.Size = new System.Drawing.Size(81, 34);
            this.buttonX62.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX62.TabIndex = 39;
            this.buttonX62.Text = "ویرایش";
            this.buttonX62.Tooltip = "اضافه کردن تنظیمات بانک جدید";
            this.buttonX62.Click += new System.EventHandler(this.buttonX62_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX2.Location = new System.Drawing.Point(592, 2);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(81, 34);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX2.TabIndex = 38;
            this.buttonX2.Text = "حذف";
            this.buttonX2.Tooltip = "حذف بانک";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX61
            // 
            this.buttonX61.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX61.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX61.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX61.Location = new System.Drawing.Point(764, 2);
            this.buttonX61.Name = "buttonX61";
            this.buttonX61.Size = new System.Drawing.Size(81, 34);
            this.buttonX61.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX61.TabIndex = 37;
            this.buttonX61.Text = "جدید";
            this.buttonX61.Tooltip = "اضافه کردن تنظیمات بانک جدید";
            this.buttonX61.Click += new System.EventHandler(this.buttonX61_Click);
            // 
            // grid13
            // 
            this.grid13.AllowUserToAddRows = false;
            this.grid13.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.grid13.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid13.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid13.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid13.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid13.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid13.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.evbera13,
            this.bank13,
            this.connectionType13,
            this.ip13,
            this.portType13,
            this.portNo13,
            this.baudRate13,
            this.pk13});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid13.DefaultCellStyle = dataGridViewCellStyle4;
            this.grid13.EnableHeadersVisualStyles = false;
            this.grid13.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.grid13.Location = new System.Drawing.Point(5, 39);
            this.grid13.Name = "grid13";
            this.grid13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid13.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid13.RowHeadersVisible = false;
            this.grid13.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid13.Size = new System.Drawing.Size(847, 563);
            this.grid13.TabIndex = 36;
            this.grid13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid13_KeyDown);
            this.grid13.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grid13_MouseDoubleClick);
            // 
            // evbera13
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.evbera13.DefaultCellStyle = dataGridViewCellStyle6;
            this.evbera13.HeaderText = "صندوق";
            this.evbera13.Name = "evbera13";
            this.evbera13.ReadOnly = true;
            this.evbera13.Width = 150;
            // 
            // bank13
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.bank13.DefaultCellStyle = dataGridViewCellStyle7;
            this.bank13.HeaderText = "بانک";
            this.bank13.Name = "bank13";
            this.bank13.ReadOnly = true;
            this.bank13.Width = 150;
            // 
            // connectionType13
            // 
            this.connectionType13.HeaderText = "نوع اتصال";
            this.connectionType13.Name = "connectionType13";
            this.connectionType13.ReadOnly = true;
            // 
            // ip13
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ip13.DefaultCellStyle = dataGridViewCellStyle8;
            this.ip13.HeaderText = "IP";
            this.ip13.Name = "ip13";
            this.ip13.ReadOnly = true;
            // 
            // portType13
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.portType13.DefaultCellStyle = dataGridViewCellStyle9;
            this.portType13.HeaderText = "نوع پورت";
            this.portType13.Name = "portType13";
            this.portType13.ReadOnly = true;
            // 
            // portNo13
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.portNo13.DefaultCellStyle = dataGridViewCellStyle10;
            this.portNo13.HeaderText = "شماره پورت";
            this.portNo13.Name = "portNo13";
            this.portNo13.ReadOnly = true;
            // 
            // baudRate13
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.baudRate13.DefaultCellStyle = dataGridViewCellStyle11;
            this.baudRate13.HeaderText = "سرعت";
            this.baudRate13.Name = "baudRate13";
            this.baudRate13.ReadOnly = true;
            // 
            // pk13
            // 
            this.pk13.HeaderText = "pk13";
            this.pk13.Name = "pk13";
            this.pk13.Visible = false;
            // 
            // tabItem50
            // 
            this.tabItem50.AttachedControl = this.tabControlPanel56;
            this.tabItem50.Name = "tabItem50";
            this.tabItem50.Text = "تنظیمات بانک";
            // 
            // tabItem47
            // 
            this.tabItem47.AttachedControl = this.tabControlPanel55;
            this.tabItem47.Name = "tabItem47";
            this.tabItem47.Text = "PosInterface";
            // 
            // tabControlPanel29
            // 
            this.tabControlPanel29.Controls.Add(this.tabControl9);
            this.tabControlPanel29.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel29.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel29.Name = "tabControlPanel29";
            this.tabControlPanel29.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel29.Size = new System.Drawing.Size(866, 645);
            this.tabControlPanel29.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel29.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel29.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel29.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel29.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel29.Style.GradientAngle = 90;
            this.tabControlPanel29.TabIndex = 6;
            this.tabControlPanel29.TabItem = this.tabItem21;
            // 
            // tabControl9
            // 
            this.tabControl9.CanReorderTabs = true;
            this.tabControl9.Controls.Add(this.tabControlPanel30);
            this.tabControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl9.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.tabControl9.Location = new System.Drawing.Point(1, 1);
            this.tabControl9.Name = "tabControl9";
            this.tabControl9.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.tabControl9.SelectedTabIndex = 0;
            this.tabControl9.Size = new System.Drawing.Size(864, 643);
            this.tabControl9.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl9.TabIndex = 9;
            this.tabControl9.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl9.Tabs.Add(this.tabItem23);
            this.tabControl9.Text = "tabControl9";
            // 
            // tabControlPanel30
            // 
            this.tabControlPanel30.Controls.Add(this.buttonX39);
            this.tabControlPanel30.Controls.Add(this.buttonX38);
            this.tabControlPanel30.Controls.Add(this.grid5);
            this.tabControlPanel30.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel30.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel30.Name = "tabControlPanel30";
            this.tabControlPanel30.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel30.Size = new System.Drawing.Size(864, 610);
            this.tabControlPanel30.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel30.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel30.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel30.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel30.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel30.Style.GradientAngle = 90;
            this.tabControlPanel30.TabIndex = 6;
            this.tabControlPanel30.TabItem = this.tabItem23;
            // 
            // buttonX39
            // 
            this.buttonX39.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX39.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX39.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX39.Location = new System.Drawing.Point(677, 2);
            this.buttonX39.Name = "buttonX39";
            this.buttonX39.Size = new System.Drawing.Size(81, 34);
            this.buttonX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX39.TabIndex = 38;
            this.buttonX39.Text = "حذف";
            this.buttonX39.Tooltip = "حذف بانک";
            this.buttonX39.Click += new System.EventHandler(this.buttonX39_Click);
            // 
            // buttonX38
            // 
            this.buttonX38.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX38.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX38.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX38.Location = new System.Drawing.Point(764, 2);
            this.buttonX38.Name = "buttonX38";
            this.buttonX38.Size = new System.Drawing.Size(81, 34);
            this.buttonX38.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX38.TabIndex = 37;
            this.buttonX38.Text = "جدید";
            this.buttonX38.Tooltip = "اضافه کردن تنظیمات بانک جدید";
            this.buttonX38.Click += new System.EventHandler(this.buttonX38_Click);
            // 
            // grid5
            // 
            this.grid5.AllowUserToAddRows = false;
            this.grid5.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.grid5.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.grid5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid5.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid5.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grid5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name5,
            this.company5,
            this.port5,
            this.speed5,
            this.bank5,
            this.pk5});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid5.DefaultCellStyle = dataGridViewCellStyle14;
            this.grid5.EnableHeadersVisualStyles = false;
            this.grid5.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.grid5.Location = new System.Drawing.Point(5, 39);
            this.grid5.Name = "grid5";
            this.grid5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid5.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grid5.RowHeadersVisible = false;
            this.grid5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid5.Size = new System.Drawing.Size(847, 563);
            this.grid5.TabIndex = 36;
            // 
            // name5
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.name5.DefaultCellStyle = dataGridViewCellStyle16;
            this.name5.HeaderText = "دستگاه PosBan";
            this.name5.Name = "name5";
            this.name5.ReadOnly = true;
            this.name5.Width = 150;
            // 
            // company5
            // 
            this.company5.HeaderText = "شرکت";
            this.company5.Name = "company5";
            this.company5.ReadOnly = true;
            this.company5.Width = 220;
            // 
            // port5
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.port5.DefaultCellStyle = dataGridViewCellStyle17;
            this.port5.HeaderText = "پورت";
            this.port5.Name = "port5";
            this.port5.ReadOnly = true;
            // 
            // speed5
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.speed5.DefaultCellStyle = dataGridViewCellStyle18;
            this.speed5.HeaderText = "سرعت";
            this.speed5.Name = "speed5";
            this.speed5.ReadOnly = true;
            this.speed5.Width = 150;
            // 
            // bank5
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.bank5.DefaultCellStyle = dataGridViewCellStyle19;
            this.bank5.HeaderText = "بانک";
            this.bank5.Name = "bank5";
            this.bank5.ReadOnly = true;
            this.bank5.Width = 200;
            // 
            // pk5
            // 
            this.pk5.HeaderText = "pk4";
            this.pk5.Name = "pk5";
            this.pk5.Visible = false;
            // 
            // tabItem23
            // 
            this.tabItem23.AttachedControl = this.tabControlPanel30;
            this.tabItem23.Name = "tabItem23";
            this.tabItem23.Text = "تنظیمات بانک";
            // 
            // tabItem21
            // 
            this.tabItem21.AttachedControl = this.tabControlPanel29;
            this.tabItem21.Name = "tabItem21";
            this.tabItem21.Text = "PosBan";
            // 
            // tabItem20
            // 
            this.tabItem20.AttachedControl = this.tabControlPanel28;
            this.tabItem20.Name = "tabItem20";
            this.tabItem20.Text = "اتصال به پوز بانکی";
            // 
            // tabControlPanel25
            // 
            this.tabControlPanel25.Controls.Add(this.checkBox28);
            this.tabControlPanel25.Controls.Add(this.line1);
            this.tabControlPanel25.Controls.Add(this.buttonX33);
            this.tabControlPanel25.Controls.Add(this.buttonX32);
            this.tabControlPanel25.Controls.Add(this.comboBox1);
            this.tabControlPanel25.Controls.Add(this.checkBox27);
            this.tabControlPanel25.Controls.Add(this.label51);
            this.tabControlPanel25.Controls.Add(this.ipAddressInput1);
            this.tabControlPanel25.Controls.Add(this.label50);
            this.tabControlPanel25.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel25.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel25.Name = "tabControlPanel25";
            this.tabControlPanel25.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel25.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel25.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel25.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel25.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanel25.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel25.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel25.Style.GradientAngle = 90;
            this.tabControlPanel25.TabIndex = 5;
            this.tabControlPanel25.TabItem = this.tabItem17;
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.BackColor = System.Drawing.Color.Transparent;
            this.checkBox28.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.checkBox28.Location = new System.Drawing.Point(336, 319);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(473, 33);
            this.checkBox28.TabIndex = 23;
            this.checkBox28.Text = "آیا فاکتورهای ارسال از سوی سایر کاربران نرم اافزار طاها ، بررسی شوند .";
            this.checkBox28.UseVisualStyleBackColor = false;
            this.checkBox28.CheckedChanged += new System.EventHandler(this.checkBox28_CheckedChanged);
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.Location = new System.Drawing.Point(28, 279);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(811, 21);
            this.line1.TabIndex = 22;
            this.line1.Text = "line1";
            // 
            // buttonX33
            // 
            this.buttonX33.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX33.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX33.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX33.Image = ((System.Drawing.Image)(resources.GetObject("buttonX33.Image")));
            this.buttonX33.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX33.ImageTextSpacing = 10;
            this.buttonX33.Location = new System.Drawing.Point(14, 598);
            this.buttonX33.Name = "buttonX33";
            this.buttonX33.Size = new System.Drawing.Size(302, 56);
            this.buttonX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.buttonX33.TabIndex = 21;
            this.buttonX33.Text = "ثبت نام در سرور تبادلی";
            this.buttonX33.Click += new System.EventHandler(this.buttonX33_Click);
            // 
            // buttonX32
            // 
            this.buttonX32.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX32.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX32.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX32.Image = ((System.Drawing.Image)(resources.GetObject("buttonX32.Image")));
            this.buttonX32.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX32.ImageTextSpacing = 10;
            this.buttonX32.Location = new System.Drawing.Point(478, 212);
            this.buttonX32.Name = "buttonX32";
            this.buttonX32.Size = new System.Drawing.Size(166, 56);
            this.buttonX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX32.TabIndex = 20;
            this.buttonX32.Text = "ثبت";
            this.buttonX32.Click += new System.EventHandler(this.buttonX32_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Microsoft SQL Server 2005",
            "Microsoft SQL Server 2008"});
            this.comboBox1.Location = new System.Drawing.Point(479, 79);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(215, 32);
            this.comboBox1.TabIndex = 13;
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.BackColor = System.Drawing.Color.Transparent;
            this.checkBox27.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.checkBox27.Location = new System.Drawing.Point(495, 146);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(294, 33);
            this.checkBox27.TabIndex = 12;
            this.checkBox27.Text = "آیا این کامپیوتر با سرور ارتباط داشته باشد ";
            this.checkBox27.UseVisualStyleBackColor = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label51.Location = new System.Drawing.Point(703, 86);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(118, 29);
            this.label51.TabIndex = 11;
            this.label51.Text = "نوع منیع اطلاعاتی";
            // 
            // ipAddressInput1
            // 
            this.ipAddressInput1.AutoOverwrite = true;
            // 
            // 
            // 
            this.ipAddressInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ipAddressInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInput1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.ipAddressInput1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.ipAddressInput1.Location = new System.Drawing.Point(478, 16);
        }
    }
}
