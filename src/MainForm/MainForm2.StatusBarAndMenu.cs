/*
 * Sets up the main window's controls: bubble buttons get resource images, tooltips and click
 * handlers, a bottom-docked status bar pairs caption labels with maroon value labels that start at
 * "0", and a top-docked right-to-left menu strip gets nested dropdowns, handlers and Ctrl
 * shortcuts.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using Microsoft.Win32;
using Newtonsoft.Json;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;
using DevComponents.DotNetBar.Rendering;

namespace MainForm
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// Status labels assigned contextMenuStrip1 all open that same menu on right-click.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
            this.bubbleButton9.Visible = false;
            this.bubbleButton10.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton10.Image")));
            this.bubbleButton10.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton10.ImageLarge")));
            this.bubbleButton10.Name = "bubbleButton10";
            this.bubbleButton10.TooltipText = "ارسال ایمیل گروهی";
            this.bubbleButton10.Visible = false;
            this.bubbleButton11.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton11.Image")));
            this.bubbleButton11.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton11.ImageLarge")));
            this.bubbleButton11.Name = "bubbleButton11";
            this.bubbleButton11.TooltipText = "ارسال ایمیل";
            this.bubbleButton11.Visible = false;
            this.bubbleButton12.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton12.Image")));
            this.bubbleButton12.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton12.ImageLarge")));
            this.bubbleButton12.Name = "bubbleButton12";
            this.bubbleButton12.TooltipText = "در یک نگاه";
            this.bubbleButton12.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton12_Click);
            this.bubbleButton13.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton13.Image")));
            this.bubbleButton13.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton13.ImageLarge")));
            this.bubbleButton13.Name = "bubbleButton13";
            this.bubbleButton13.TooltipText = "چت";
            this.bubbleButton13.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton13_Click);
            this.bubbleButton15.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton15.Image")));
            this.bubbleButton15.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton15.ImageLarge")));
            this.bubbleButton15.Name = "bubbleButton15";
            this.bubbleButton15.TooltipText = "ارسال پیامک انبوه";
            this.bubbleButton15.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton15_Click);
            this.bubbleButton16.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton16.Image")));
            this.bubbleButton16.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton16.ImageLarge")));
            this.bubbleButton16.Name = "bubbleButton16";
            this.bubbleButton16.TooltipText = "CRM";
            this.bubbleButton16.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton16_Click);
            this.bubbleButton17.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton17.Image")));
            this.bubbleButton17.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton17.ImageLarge")));
            this.bubbleButton17.Name = "bubbleButton17";
            this.bubbleButton17.TooltipText = "وب سایت فروشگاهی";
            this.bubbleButton17.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton17_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.groupPanel1);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 595);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1008, 32);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 19;
            this.panelEx3.Text = "panelEx3";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label13);
            this.groupPanel1.Controls.Add(this.label12);
            this.groupPanel1.Controls.Add(this.line4);
            this.groupPanel1.Controls.Add(this.label8);
            this.groupPanel1.Controls.Add(this.label7);
            this.groupPanel1.Controls.Add(this.line3);
            this.groupPanel1.Controls.Add(this.label6);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.line2);
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.line1);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1008, 32);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ContextMenuStrip = this.contextMenuStrip1;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.Location = new System.Drawing.Point(3, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(149, 23);
            this.label13.TabIndex = 13;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ContextMenuStrip = this.contextMenuStrip1;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(150, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 21);
            this.label12.TabIndex = 12;
            this.label12.Text = ": DB";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line4
            // 
            this.line4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line4.BackColor = System.Drawing.Color.Transparent;
            this.line4.Location = new System.Drawing.Point(182, -1);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(10, 29);
            this.line4.TabIndex = 11;
            this.line4.Text = "line4";
            this.line4.VerticalLine = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(905, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 21);
            this.label8.TabIndex = 10;
            this.label8.Text = "0";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(967, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 22);
            this.label7.TabIndex = 9;
            this.label7.Text = ": پیام";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line3
            // 
            this.line3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line3.BackColor = System.Drawing.Color.Transparent;
            this.line3.Location = new System.Drawing.Point(893, 1);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(10, 27);
            this.line3.TabIndex = 8;
            this.line3.Text = "line3";
            this.line3.VerticalLine = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ContextMenuStrip = this.contextMenuStrip1;
            this.label6.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Maroon;
            this.label6.Location = new System.Drawing.Point(198, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(220, 23);
            this.label6.TabIndex = 7;
            this.label6.Text = "0";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ContextMenuStrip = this.contextMenuStrip1;
            this.label5.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(417, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 21);
            this.label5.TabIndex = 6;
            this.label5.Text = ": سال مالی جاری";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line2
            // 
            this.line2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line2.BackColor = System.Drawing.Color.Transparent;
            this.line2.Location = new System.Drawing.Point(493, -3);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(10, 29);
            this.line2.TabIndex = 5;
            this.line2.Text = "line2";
            this.line2.VerticalLine = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ContextMenuStrip = this.contextMenuStrip1;
            this.label4.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(505, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(156, 23);
            this.label4.TabIndex = 4;
            this.label4.Text = "0";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ContextMenuStrip = this.contextMenuStrip1;
            this.label3.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(659, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = ": کاربر جاری";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.Location = new System.Drawing.Point(720, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(10, 27);
            this.line1.TabIndex = 2;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(732, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "0";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(854, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = ": امروز";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.menuStrip1);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1008, 30);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 23;
            this.panelEx4.Text = "panelEx4";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowItemReorder = true;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dossiersToolStripMenuItem,
            this.hesabdariToolStripMenuItem,
            this.kfToolStripMenuItem,
            this.khazanehToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.CRMToolStripMenuItem,
            this.tolidToolStripMenuItem,
            this.cyleniaToolStripMenuItem,
            this.خروجToolStripMenuItem,
            this.arrowToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1008, 30);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dossiersToolStripMenuItem
            // 
            this.dossiersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مالیToolStripMenuItem,
            this.خریدوفروشToolStripMenuItem1,
            this.خزانهداریToolStripMenuItem1,
            this.avaleDoreDefineToolStripMenuItem});
            this.dossiersToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.dossiersToolStripMenuItem.Name = "dossiersToolStripMenuItem";
            this.dossiersToolStripMenuItem.Size = new System.Drawing.Size(69, 26);
            this.dossiersToolStripMenuItem.Text = "پرونده ها";
            // 
            // مالیToolStripMenuItem
            // 
            this.مالیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گروهحسابهاToolStripMenuItem,
            this.kolMoeenToolStripMenuItem,
            this.tafsili1ToolStripMenuItem,
            this.tafsili2ToolStripMenuItem,
            this.tafsili3ToolStripMenuItem,
            this.tafsili4ToolStripMenuItem,
            this.درختوارهحسابهاToolStripMenuItem,
            this.t1ToolStripMenuItem,
            this.tafsilishenavarToolStripMenuItem});
            this.مالیToolStripMenuItem.Name = "مالیToolStripMenuItem";
            this.مالیToolStripMenuItem.Size = new System.Drawing.Size(149, 26);
            this.مالیToolStripMenuItem.Text = "مالی";
            // 
            // گروهحسابهاToolStripMenuItem
            // 
            this.گروهحسابهاToolStripMenuItem.Name = "گروهحسابهاToolStripMenuItem";
            this.گروهحسابهاToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.گروهحسابهاToolStripMenuItem.Text = "گروه حساب ها";
            this.گروهحسابهاToolStripMenuItem.Click += new System.EventHandler(this.گروهحسابهاToolStripMenuItem_Click);
            // 
            // kolMoeenToolStripMenuItem
            // 
            this.kolMoeenToolStripMenuItem.Name = "kolMoeenToolStripMenuItem";
            this.kolMoeenToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.kolMoeenToolStripMenuItem.Text = "حساب های کل و معین";
            this.kolMoeenToolStripMenuItem.Click += new System.EventHandler(this.kolMoeenToolStripMenuItem_Click);
            // 
            // tafsili1ToolStripMenuItem
            // 
            this.tafsili1ToolStripMenuItem.Name = "tafsili1ToolStripMenuItem";
            this.tafsili1ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.tafsili1ToolStripMenuItem.Text = "حساب های تفصیلی 1";
            this.tafsili1ToolStripMenuItem.Click += new System.EventHandler(this.tafsili1ToolStripMenuItem_Click);
            // 
            // tafsili2ToolStripMenuItem
            // 
            this.tafsili2ToolStripMenuItem.Name = "tafsili2ToolStripMenuItem";
            this.tafsili2ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.tafsili2ToolStripMenuItem.Text = "حساب های تفصیلی 2";
            this.tafsili2ToolStripMenuItem.Click += new System.EventHandler(this.tafsili2ToolStripMenuItem_Click);
            // 
            // tafsili3ToolStripMenuItem
            // 
            this.tafsili3ToolStripMenuItem.Name = "tafsili3ToolStripMenuItem";
            this.tafsili3ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.tafsili3ToolStripMenuItem.Text = "حساب های تفصیلی 3";
            this.tafsili3ToolStripMenuItem.Click += new System.EventHandler(this.tafsili3ToolStripMenuItem_Click);
            // 
            // tafsili4ToolStripMenuItem
            // 
            this.tafsili4ToolStripMenuItem.Name = "tafsili4ToolStripMenuItem";
            this.tafsili4ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.tafsili4ToolStripMenuItem.Text = "حساب های تفصیلی 4";
            this.tafsili4ToolStripMenuItem.Click += new System.EventHandler(this.tafsili4ToolStripMenuItem_Click);
            // 
            // درختوارهحسابهاToolStripMenuItem
            // 
            this.درختوارهحسابهاToolStripMenuItem.Name = "درختوارهحسابهاToolStripMenuItem";
            this.درختوارهحسابهاToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.درختوارهحسابهاToolStripMenuItem.Text = "درختواره حساب ها";
            this.درختوارهحسابهاToolStripMenuItem.Click += new System.EventHandler(this.درختوارهحسابهاToolStripMenuItem_Click);
            // 
            // t1ToolStripMenuItem
            // 
            this.t1ToolStripMenuItem.Name = "t1ToolStripMenuItem";
            this.t1ToolStripMenuItem.Size = new System.Drawing.Size(179, 6);
            // 
            // tafsilishenavarToolStripMenuItem
            // 
            this.tafsilishenavarToolStripMenuItem.Name = "tafsilishenavarToolStripMenuItem";
            this.tafsilishenavarToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.tafsilishenavarToolStripMenuItem.Text = "تفصیلی شناور";
            this.tafsilishenavarToolStripMenuItem.Visible = false;
            this.tafsilishenavarToolStripMenuItem.Click += new System.EventHandler(this.tafsilishenavarToolStripMenuItem_Click);
            // 
            // خریدوفروشToolStripMenuItem1
            // 
            this.خریدوفروشToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contactsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.productsToolStripMenuItem,
            this.depoToolStripMenuItem,
            this.toolStripSeparator1,
            this.unitsToolStripMenuItem,
            this.unitsScaleToolStripMenuItem,
            this.درصدارزشافزودهToolStripMenuItem,
            this.مشخصاتخودمانToolStripMenuItem,
            this.toolStripSeparator2,
            this.arzDefineToolStripMenuItem,
            this.projectsToolStripMenuItem,
            this.daramadCenterToolStripMenuItem,
            this.hazinehCenterToolStripMenuItem});
            this.خریدوفروشToolStripMenuItem1.Name = "خریدوفروشToolStripMenuItem1";
            this.خریدوفروشToolStripMenuItem1.Size = new System.Drawing.Size(149, 26);
            this.خریدوفروشToolStripMenuItem1.Text = "خرید و فروش";
            // 
            // contactsToolStripMenuItem
            // 
            this.contactsToolStripMenuItem.Name = "contactsToolStripMenuItem";
            this.contactsToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.contactsToolStripMenuItem.Text = "معرفی اشخاص";
            this.contactsToolStripMenuItem.Click += new System.EventHandler(this.contactsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 26);
            this.toolStripMenuItem1.Text = "معرفی خدمات";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // productsToolStripMenuItem
            // 
            this.productsToolStripMenuItem.Name = "productsToolStripMenuItem";
            this.productsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.productsToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.productsToolStripMenuItem.Text = "معرفی کالا";
            this.productsToolStripMenuItem.Click += new System.EventHandler(this.productsToolStripMenuItem_Click);
            // 
            // depoToolStripMenuItem
            // 
            this.depoToolStripMenuItem.Name = "depoToolStripMenuItem";
            this.depoToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.depoToolStripMenuItem.Text = "معرفی انبار";
            this.depoToolStripMenuItem.Click += new System.EventHandler(this.انبارToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.unitsToolStripMenuItem.Text = "واحد ها";
            this.unitsToolStripMenuItem.Click += new System.EventHandler(this.unitsToolStripMenuItem_Click);
            // 
            // unitsScaleToolStripMenuItem
            // 
            this.unitsScaleToolStripMenuItem.Name = "unitsScaleToolStripMenuItem";
            this.unitsScaleToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.unitsScaleToolStripMenuItem.Text = "نسبت بین واحد ها";
            this.unitsScaleToolStripMenuItem.Click += new System.EventHandler(this.unitsScaleToolStripMenuItem_Click);
            // 
            // درصدارزشافزودهToolStripMenuItem
            // 
            this.درصدارزشافزودهToolStripMenuItem.Name = "درصدارزشافزودهToolStripMenuItem";
            this.درصدارزشافزودهToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.درصدارزشافزودهToolStripMenuItem.Text = "تعیین درصد ارزش افزوده";
            this.درصدارزشافزودهToolStripMenuItem.Click += new System.EventHandler(this.درصدارزشافزودهToolStripMenuItem_Click);
            // 
            // مشخصاتخودمانToolStripMenuItem
            // 
            this.مشخصاتخودمانToolStripMenuItem.Name = "مشخصاتخودمانToolStripMenuItem";
            this.مشخصاتخودمانToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.مشخصاتخودمانToolStripMenuItem.Text = "مشخصات خودمان";
            this.مشخصاتخودمانToolStripMenuItem.Click += new System.EventHandler(this.مشخصاتخودمانToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // arzDefineToolStripMenuItem
            // 
            this.arzDefineToolStripMenuItem.Name = "arzDefineToolStripMenuItem";
            this.arzDefineToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.arzDefineToolStripMenuItem.Text = "ارز";
            this.arzDefineToolStripMenuItem.Click += new System.EventHandler(this.arzDefineToolStripMenuItem_Click);
            // 
            // projectsToolStripMenuItem
            // 
            this.projectsToolStripMenuItem.Name = "projectsToolStripMenuItem";
            this.projectsToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.projectsToolStripMenuItem.Text = "پروژه";
            this.projectsToolStripMenuItem.Visible = false;
            this.projectsToolStripMenuItem.Click += new System.EventHandler(this.projectsToolStripMenuItem_Click);
            // 
            // daramadCenterToolStripMenuItem
            // 
            this.daramadCenterToolStripMenuItem.Name = "daramadCenterToolStripMenuItem";
            this.daramadCenterToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.daramadCenterToolStripMenuItem.Text = "مرکز درآمد";
            this.daramadCenterToolStripMenuItem.Visible = false;
            this.daramadCenterToolStripMenuItem.Click += new System.EventHandler(this.daramadCenterToolStripMenuItem_Click);
            // 
            // hazinehCenterToolStripMenuItem
            // 
            this.hazinehCenterToolStripMenuItem.Name = "hazinehCenterToolStripMenuItem";
            this.hazinehCenterToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.hazinehCenterToolStripMenuItem.Text = "مرکز هزینه";
            this.hazinehCenterToolStripMenuItem.Visible = false;
            this.hazinehCenterToolStripMenuItem.Click += new System.EventHandler(this.hazinehCenterToolStripMenuItem_Click);
            // 
            // خزانهداریToolStripMenuItem1
            // 
            this.خزانهداریToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bank2DefineToolStripMenuItem,
            this.bank1DefineToolStripMenuItem,
            this.evberaDefineToolStripMenuItem});
            this.خزانهداریToolStripMenuItem1.Name = "خزانهداریToolStripMenuItem1";
            this.خزانهداریToolStripMenuItem1.Size = new System.Drawing.Size(149, 26);
            this.خزانهداریToolStripMenuItem1.Text = "خزانه داری";
            // 
            // bank2DefineToolStripMenuItem
            // 
            this.bank2DefineToolStripMenuItem.Name = "bank2DefineToolStripMenuItem";
            this.bank2DefineToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.bank2DefineToolStripMenuItem.Text = "معرفی بانک های مشتریان";
            this.bank2DefineToolStripMenuItem.Click += new System.EventHandler(this.بانکهایمشتریانToolStripMenuItem_Click);
            // 
            // bank1DefineToolStripMenuItem
            // 
            this.bank1DefineToolStripMenuItem.Name = "bank1DefineToolStripMenuItem";
            this.bank1DefineToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.bank1DefineToolStripMenuItem.Text = "معرفی بانک های خودمان";
            this.bank1DefineToolStripMenuItem.Click += new System.EventHandler(this.bank1DefineToolStripMenuItem_Click);
            // 
            // evberaDefineToolStripMenuItem
            // 
            this.evberaDefineToolStripMenuItem.Name = "evberaDefineToolStripMenuItem";
            this.evberaDefineToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.evberaDefineToolStripMenuItem.Text = "معرفی صندوق";
            this.evberaDefineToolStripMenuItem.Click += new System.EventHandler(this.evberaDefineToolStripMenuItem_Click);
            // 
            // avaleDoreDefineToolStripMenuItem
            // 
            this.avaleDoreDefineToolStripMenuItem.Name = "avaleDoreDefineToolStripMenuItem";
            this.avaleDoreDefineToolStripMenuItem.Size = new System.Drawing.Size(149, 26);
            this.avaleDoreDefineToolStripMenuItem.Text = "افتتاحیه";
            this.avaleDoreDefineToolStripMenuItem.Click += new System.EventHandler(this.avaleDoreDefineToolStripMenuItem_Click);
            // 
            // hesabdariToolStripMenuItem
            // 
            this.hesabdariToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hesabdariSanadDefineToolStripMenuItem,
            this.عملیاتاسنادToolStripMenuItem,
            this.hesabQuickSaveToolStripMenuItem,
            this.hesabToHesabToolStripMenuItem,
            this.toolStripSeparator3,
            this.tarazMainToolStripMenuItem,
            this.دفترروزنامهToolStripMenuItem,
            this.daftarKolToolStripMenuItem,
            this.moghayeratChequeToolStripMenuItem,
            this.ترازآزمایشیToolStripMenuItem,
            this.ترازنامهToolStripMenuItem,
            this.تحریردفاترToolStripMenuItem,
            this.VamBtn});
            this.hesabdariToolStripMenuItem.Name = "hesabdariToolStripMenuItem";
            this.hesabdariToolStripMenuItem.Size = new System.Drawing.Size(68, 26);
            this.hesabdariToolStripMenuItem.Text = "حسابداری";
            // 
            // hesabdariSanadDefineToolStripMenuItem
            // 
            this.hesabdariSanadDefineToolStripMenuItem.Name = "hesabdariSanadDefineToolStripMenuItem";
            this.hesabdariSanadDefineToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.hesabdariSanadDefineToolStripMenuItem.Text = "صدور سند حسابداری";
            this.hesabdariSanadDefineToolStripMenuItem.Click += new System.EventHandler(this.hesabdariSanadDefineToolStripMenuItem_Click);
            // 
            // عملیاتاسنادToolStripMenuItem
            // 
            this.عملیاتاسنادToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hesabdariSortAsnadToolStripMenuItem,
            this.hesabdariEdghamAsnadToolStripMenuItem,
            this.بستنحسابهایموقتToolStripMenuItem,
            this.تغییرکدینگاسنادحسابداریToolStripMenuItem});
            this.عملیاتاسنادToolStripMenuItem.Name = "عملیاتاسنادToolStripMenuItem";
            this.عملیاتاسنادToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.عملیاتاسنادToolStripMenuItem.Text = "عملیات اسناد";
            // 
            // hesabdariSortAsnadToolStripMenuItem
            // 
            this.hesabdariSortAsnadToolStripMenuItem.Name = "hesabdariSortAsnadToolStripMenuItem";
            this.hesabdariSortAsnadToolStripMenuItem.Size = new System.Drawing.Size(210, 26);
            this.hesabdariSortAsnadToolStripMenuItem.Text = "مرتب سازی اسناد";
            this.hesabdariSortAsnadToolStripMenuItem.Click += new System.EventHandler(this.hesabdariSortAsnadToolStripMenuItem_Click);
            // 
            // hesabdariEdghamAsnadToolStripMenuItem
            // 
            this.hesabdariEdghamAsnadToolStripMenuItem.Name = "hesabdariEdghamAsnadToolStripMenuItem";
            this.hesabdariEdghamAsnadToolStripMenuItem.Size = new System.Drawing.Size(210, 26);
            this.hesabdariEdghamAsnadToolStripMenuItem.Text = "ادغام اسناد";
            this.hesabdariEdghamAsnadToolStripMenuItem.Click += new System.EventHandler(this.hesabdariEdghamAsnadToolStripMenuItem_Click);
            // 
            // بستنحسابهایموقتToolStripMenuItem
            // 
            this.بستنحسابهایموقتToolStripMenuItem.Name = "بستنحسابهایموقتToolStripMenuItem";
            this.بستنحسابهایموقتToolStripMenuItem.Size = new System.Drawing.Size(210, 26);
            this.بستنحسابهایموقتToolStripMenuItem.Text = "بستن حساب های موقت";
            this.بستنحسابهایموقتToolStripMenuItem.Click += new System.EventHandler(this.بستنحسابهایموقتToolStripMenuItem_Click);
            // 
            // تغییرکدینگاسنادحسابداریToolStripMenuItem
            // 
            this.تغییرکدینگاسنادحسابداریToolStripMenuItem.Name = "تغییرکدینگاسنادحسابداریToolStripMenuItem";
            this.تغییرکدینگاسنادحسابداریToolStripMenuItem.Size = new System.Drawing.Size(210, 26);
            this.تغییرکدینگاسنادحسابداریToolStripMenuItem.Text = "تغییر کدینگ اسناد حسابداری";
            this.تغییرکدینگاسنادحسابداریToolStripMenuItem.Click += new System.EventHandler(this.تغییرکدینگاسنادحسابداریToolStripMenuItem_Click);
            // 
            // hesabQuickSaveToolStripMenuItem
            // 
            this.hesabQuickSaveToolStripMenuItem.Name = "hesabQuickSaveToolStripMenuItem";
            this.hesabQuickSaveToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.hesabQuickSaveToolStripMenuItem.Text = "ثبت سریع حساب";
            this.hesabQuickSaveToolStripMenuItem.Click += new System.EventHandler(this.hesabQuickSaveToolStripMenuItem_Click);
            // 
            // hesabToHesabToolStripMenuItem
            // 
            this.hesabToHesabToolStripMenuItem.Name = "hesabToHesabToolStripMenuItem";
            this.hesabToHesabToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.hesabToHesabToolStripMenuItem.Text = "حساب به حساب";
            this.hesabToHesabToolStripMenuItem.Click += new System.EventHandler(this.hesabToHesabToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
            // 
            // tarazMainToolStripMenuItem
            // 
            this.tarazMainToolStripMenuItem.Name = "tarazMainToolStripMenuItem";
            this.tarazMainToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.tarazMainToolStripMenuItem.Text = "مرور حساب ها";
            this.tarazMainToolStripMenuItem.Click += new System.EventHandler(this.tarazMainToolStripMenuItem_Click);
            // 
            // دفترروزنامهToolStripMenuItem
            // 
            this.دفترروزنامهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.daftarRooznamehToolStripMenuItem1,
            this.daftarRooznamehMahanehToolStripMenuItem});
            this.دفترروزنامهToolStripMenuItem.Name = "دفترروزنامهToolStripMenuItem";
            this.دفترروزنامهToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.دفترروزنامهToolStripMenuItem.Text = "دفتر روزنامه";
            // 
            // daftarRooznamehToolStripMenuItem1
            // 
            this.daftarRooznamehToolStripMenuItem1.Name = "daftarRooznamehToolStripMenuItem1";
            this.daftarRooznamehToolStripMenuItem1.Size = new System.Drawing.Size(211, 26);
            this.daftarRooznamehToolStripMenuItem1.Text = "دفتر روزنامه";
            this.daftarRooznamehToolStripMenuItem1.Click += new System.EventHandler(this.daftarRooznamehToolStripMenuItem1_Click);
            // 
            // daftarRooznamehMahanehToolStripMenuItem
            // 
            this.daftarRooznamehMahanehToolStripMenuItem.Name = "daftarRooznamehMahanehToolStripMenuItem";
            this.daftarRooznamehMahanehToolStripMenuItem.Size = new System.Drawing.Size(211, 26);
            this.daftarRooznamehMahanehToolStripMenuItem.Text = "گزارش ماهانه دفتر روزنامه";
            this.daftarRooznamehMahanehToolStripMenuItem.Click += new System.EventHandler(this.daftarRooznamehMahanehToolStripMenuItem_Click);
            // 
            // daftarKolToolStripMenuItem
            // 
            this.daftarKolToolStripMenuItem.Name = "daftarKolToolStripMenuItem";
            this.daftarKolToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.daftarKolToolStripMenuItem.Text = "دفتر کل";
            this.daftarKolToolStripMenuItem.Click += new System.EventHandler(this.daftarKolToolStripMenuItem_Click);
            // 
            // moghayeratChequeToolStripMenuItem
            // 
            this.moghayeratChequeToolStripMenuItem.Name = "moghayeratChequeToolStripMenuItem";
            this.moghayeratChequeToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.moghayeratChequeToolStripMenuItem.Text = "مغایرت چک ها";
            this.moghayeratChequeToolStripMenuItem.Click += new System.EventHandler(this.moghayeratChequeToolStripMenuItem_Click);
            // 
            // ترازآزمایشیToolStripMenuItem
            // 
            this.ترازآزمایشیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tarazAzemayeshiKol2ColToolStripMenuItem,
            this.tarazAzemayeshiKol4ColToolStripMenuItem,
            this.ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem,
            this.tarazAzemayeshiMoeen2ColToolStripMenuItem,
            this.tarazAzemayeshiMoeen4ColToolStripMenuItem,
            this.tarazAzemayeshiPriorityToolStripMenuItem});
            this.ترازآزمایشیToolStripMenuItem.Name = "ترازآزمایشیToolStripMenuItem";
            this.ترازآزمایشیToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.ترازآزمایشیToolStripMenuItem.Text = "تراز آزمایشی";
            // 
            // tarazAzemayeshiKol2ColToolStripMenuItem
            // 
            this.tarazAzemayeshiKol2ColToolStripMenuItem.Name = "tarazAzemayeshiKol2ColToolStripMenuItem";
            this.tarazAzemayeshiKol2ColToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.tarazAzemayeshiKol2ColToolStripMenuItem.Text = "تراز آزمایشی 2 ستونی در سطح کل";
            this.tarazAzemayeshiKol2ColToolStripMenuItem.Click += new System.EventHandler(this.tarazAzemayeshiKol2ColToolStripMenuItem_Click);
            // 
            // tarazAzemayeshiKol4ColToolStripMenuItem
            // 
            this.tarazAzemayeshiKol4ColToolStripMenuItem.Name = "tarazAzemayeshiKol4ColToolStripMenuItem";
            this.tarazAzemayeshiKol4ColToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.tarazAzemayeshiKol4ColToolStripMenuItem.Text = "تراز آزمایشی 4 ستونی در سطح کل";
            this.tarazAzemayeshiKol4ColToolStripMenuItem.Click += new System.EventHandler(this.tarazAzemayeshiKol4ColToolStripMenuItem_Click);
            // 
            // ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem
            // 
            this.ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem.Name = "ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem";
            this.ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem.Text = "تراز آزمایشی 6 ستونی در سطح کل";
            this.ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem.Click += new System.EventHandler(this.ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem_Click);
            // 
            // tarazAzemayeshiMoeen2ColToolStripMenuItem
            // 
            this.tarazAzemayeshiMoeen2ColToolStripMenuItem.Name = "tarazAzemayeshiMoeen2ColToolStripMenuItem";
            this.tarazAzemayeshiMoeen2ColToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.tarazAzemayeshiMoeen2ColToolStripMenuItem.Text = "تراز آزمایشی 2 ستونی در سطح معین";
            this.tarazAzemayeshiMoeen2ColToolStripMenuItem.Click += new System.EventHandler(this.tarazAzemayeshiMoeen2ColToolStripMenuItem_Click);
            // 
            // tarazAzemayeshiMoeen4ColToolStripMenuItem
            // 
            this.tarazAzemayeshiMoeen4ColToolStripMenuItem.Name = "tarazAzemayeshiMoeen4ColToolStripMenuItem";
            this.tarazAzemayeshiMoeen4ColToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.tarazAzemayeshiMoeen4ColToolStripMenuItem.Text = "تراز آزمایشی 4 ستونی در سطح معین";
            this.tarazAzemayeshiMoeen4ColToolStripMenuItem.Click += new System.EventHandler(this.tarazAzemayeshiMoeen4ColToolStripMenuItem_Click);
            // 
            // tarazAzemayeshiPriorityToolStripMenuItem
            // 
            this.tarazAzemayeshiPriorityToolStripMenuItem.Name = "tarazAzemayeshiPriorityToolStripMenuItem";
            this.tarazAzemayeshiPriorityToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.tarazAzemayeshiPriorityToolStripMenuItem.Text = "ترتیب نمایش حساب های کل";
            this.tarazAzemayeshiPriorityToolStripMenuItem.Click += new System.EventHandler(this.tarazAzemayeshiPriorityToolStripMenuItem_Click);
            // 
            // ترازنامهToolStripMenuItem
            // 
            this.ترازنامهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.taraznamehToolStripMenuItem,
            this.taraznamehCodeDefineToolStripMenuItem});
            this.ترازنامهToolStripMenuItem.Name = "ترازنامهToolStripMenuItem";
            this.ترازنامهToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.ترازنامهToolStripMenuItem.Text = "ترازنامه";
            // 
            // taraznamehToolStripMenuItem
            // 
            this.taraznamehToolStripMenuItem.Name = "taraznamehToolStripMenuItem";
            this.taraznamehToolStripMenuItem.Size = new System.Drawing.Size(158, 26);
            this.taraznamehToolStripMenuItem.Text = "مشاهده ترازنامه";
            this.taraznamehToolStripMenuItem.Click += new System.EventHandler(this.taraznamehToolStripMenuItem_Click);
            // 
            // taraznamehCodeDefineToolStripMenuItem
            // 
            this.taraznamehCodeDefineToolStripMenuItem.Name = "taraznamehCodeDefineToolStripMenuItem";
            this.taraznamehCodeDefineToolStripMenuItem.Size = new System.Drawing.Size(158, 26);
            this.taraznamehCodeDefineToolStripMenuItem.Text = "معرفی کدینگ";
            // 
            // تحریردفاترToolStripMenuItem
            // 
            this.تحریردفاترToolStripMenuItem.Name = "تحریردفاترToolStripMenuItem";
            this.تحریردفاترToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.تحریردفاترToolStripMenuItem.Text = "تحریر دفاتر";
            this.تحریردفاترToolStripMenuItem.Click += new System.EventHandler(this.تحریردفاترToolStripMenuItem_Click);
            // 
            // VamBtn
            // 
            this.VamBtn.Name = "VamBtn";
            this.VamBtn.Size = new System.Drawing.Size(178, 26);
            this.VamBtn.Text = "وام";
            this.VamBtn.Visible = false;
            this.VamBtn.Click += new System.EventHandler(this.وامToolStripMenuItem_Click);
            // 
            // kfToolStripMenuItem
            // 
            this.kfToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainFormKharidToolStripMenuItem,
            this.mainFormForooshToolStripMenuItem,
            this.mainFormBKharidToolStripMenuItem,
            this.mainFormBForooshToolStripMenuItem,
            this.mainFormDAmaniToolStripMenuItem,
            this.mainFormPAmaniToolStripMenuItem,
            this.mainFormResidToolStripMenuItem,
            this.mainFormHavalehToolStripMenuItem,
            this.mainFormPishFactorForooshToolStripMenuItem,
            this.zayeatToolStripMenuItem,
            this.anbarToAnbarToolStripMenuItem,
            this.buttonItem111,
            this.یToolStripMenuItem,
            this.factorSearchToolStripMenuItem,
            this.استعلامکالاToolStripMenuItem,
            this.priceListMainToolStripMenuItem,
            this.motoriReportToolStripMenuItem,
            this.bijakToolStripMenuItem,
            this.تحویلکالاToolStripMenuItem,
            this.toolStripSeparator4,
            this.evberaMainToolStripMenuItem});
            this.kfToolStripMenuItem.Name = "kfToolStripMenuItem";
            this.kfToolStripMenuItem.Size = new System.Drawing.Size(91, 26);
            this.kfToolStripMenuItem.Text = "خرید و فروش";
            // 
            // mainFormKharidToolStripMenuItem
            // 
            this.mainFormKharidToolStripMenuItem.Name = "mainFormKharidToolStripMenuItem";
            this.mainFormKharidToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.mainFormKharidToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormKharidToolStripMenuItem.Text = "فاکتور خرید";
            this.mainFormKharidToolStripMenuItem.Click += new System.EventHandler(this.mainFormKharidToolStripMenuItem_Click);
            // 
            // mainFormForooshToolStripMenuItem
            // 
            this.mainFormForooshToolStripMenuItem.Name = "mainFormForooshToolStripMenuItem";
            this.mainFormForooshToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mainFormForooshToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormForooshToolStripMenuItem.Text = "فاکتور فروش";
            this.mainFormForooshToolStripMenuItem.Click += new System.EventHandler(this.mainFormForooshToolStripMenuItem_Click);
            // 
            // mainFormBKharidToolStripMenuItem
            // 
            this.mainFormBKharidToolStripMenuItem.Name = "mainFormBKharidToolStripMenuItem";
            this.mainFormBKharidToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormBKharidToolStripMenuItem.Text = "فاکتور برگشت از خرید";
            this.mainFormBKharidToolStripMenuItem.Click += new System.EventHandler(this.mainFormBKharidToolStripMenuItem_Click);
            // 
            // mainFormBForooshToolStripMenuItem
            // 
            this.mainFormBForooshToolStripMenuItem.Name = "mainFormBForooshToolStripMenuItem";
            this.mainFormBForooshToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormBForooshToolStripMenuItem.Text = "فاکتور برگشت از فروش";
            this.mainFormBForooshToolStripMenuItem.Click += new System.EventHandler(this.mainFormBForooshToolStripMenuItem_Click);
            // 
            // mainFormDAmaniToolStripMenuItem
            // 
            this.mainFormDAmaniToolStripMenuItem.Name = "mainFormDAmaniToolStripMenuItem";
            this.mainFormDAmaniToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormDAmaniToolStripMenuItem.Text = "دریافت کالای امانی";
            this.mainFormDAmaniToolStripMenuItem.Click += new System.EventHandler(this.mainFormDAmaniToolStripMenuItem_Click);
            // 
            // mainFormPAmaniToolStripMenuItem
            // 
            this.mainFormPAmaniToolStripMenuItem.Name = "mainFormPAmaniToolStripMenuItem";
            this.mainFormPAmaniToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormPAmaniToolStripMenuItem.Text = "پرداخت کالای امانی";
            this.mainFormPAmaniToolStripMenuItem.Click += new System.EventHandler(this.mainFormPAmaniToolStripMenuItem_Click);
            // 
            // mainFormResidToolStripMenuItem
            // 
            this.mainFormResidToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.رسیدانبارToolStripMenuItem,
            this.گزارشرسیدحوالهToolStripMenuItem});
            this.mainFormResidToolStripMenuItem.Name = "mainFormResidToolStripMenuItem";
            this.mainFormResidToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormResidToolStripMenuItem.Text = "رسید انبار";
            this.mainFormResidToolStripMenuItem.Click += new System.EventHandler(this.mainFormResidToolStripMenuItem_Click);
            // 
            // رسیدانبارToolStripMenuItem
            // 
            this.رسیدانبارToolStripMenuItem.Name = "رسیدانبارToolStripMenuItem";
            this.رسیدانبارToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.رسیدانبارToolStripMenuItem.Text = "رسید انبار";
            this.رسیدانبارToolStripMenuItem.Click += new System.EventHandler(this.رسیدانبارToolStripMenuItem_Click);
            // 
            // گزارشرسیدحوالهToolStripMenuItem
            // 
            this.گزارشرسیدحوالهToolStripMenuItem.Name = "گزارشرسیدحوالهToolStripMenuItem";
            this.گزارشرسیدحوالهToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.گزارشرسیدحوالهToolStripMenuItem.Text = "گزارش رسید حواله";
            this.گزارشرسیدحوالهToolStripMenuItem.Click += new System.EventHandler(this.گزارشرسیدحوالهToolStripMenuItem_Click);
            // 
            // mainFormHavalehToolStripMenuItem
            // 
            this.mainFormHavalehToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حوالهانبارToolStripMenuItem1,
            this.گزارشرسیدحوالهToolStripMenuItem1});
            this.mainFormHavalehToolStripMenuItem.Name = "mainFormHavalehToolStripMenuItem";
            this.mainFormHavalehToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormHavalehToolStripMenuItem.Text = "حواله انبار";
            this.mainFormHavalehToolStripMenuItem.Click += new System.EventHandler(this.mainFormHavalehToolStripMenuItem_Click);
            // 
            // حوالهانبارToolStripMenuItem1
            // 
            this.حوالهانبارToolStripMenuItem1.Name = "حوالهانبارToolStripMenuItem1";
            this.حوالهانبارToolStripMenuItem1.Size = new System.Drawing.Size(169, 26);
            this.حوالهانبارToolStripMenuItem1.Text = "حواله انبار";
            this.حوالهانبارToolStripMenuItem1.Click += new System.EventHandler(this.حوالهانبارToolStripMenuItem1_Click);
            // 
            // گزارشرسیدحوالهToolStripMenuItem1
            // 
            this.گزارشرسیدحوالهToolStripMenuItem1.Name = "گزارشرسیدحوالهToolStripMenuItem1";
            this.گزارشرسیدحوالهToolStripMenuItem1.Size = new System.Drawing.Size(169, 26);
            this.گزارشرسیدحوالهToolStripMenuItem1.Text = "گزارش رسید حواله";
            this.گزارشرسیدحوالهToolStripMenuItem1.Click += new System.EventHandler(this.گزارشرسیدحوالهToolStripMenuItem1_Click);
            // 
            // mainFormPishFactorForooshToolStripMenuItem
            // 
            this.mainFormPishFactorForooshToolStripMenuItem.Name = "mainFormPishFactorForooshToolStripMenuItem";
            this.mainFormPishFactorForooshToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.mainFormPishFactorForooshToolStripMenuItem.Text = "پیش فاکتور فروش";
            this.mainFormPishFactorForooshToolStripMenuItem.Click += new System.EventHandler(this.mainFormPishFactorForooshToolStripMenuItem_Click);
            // 
            // zayeatToolStripMenuItem
            // 
            this.zayeatToolStripMenuItem.Name = "zayeatToolStripMenuItem";
            this.zayeatToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.zayeatToolStripMenuItem.Text = "ضایعات";
            this.zayeatToolStripMenuItem.Click += new System.EventHandler(this.zayeatToolStripMenuItem_Click);
            // 
            // anbarToAnbarToolStripMenuItem
            // 
            this.anbarToAnbarToolStripMenuItem.Name = "anbarToAnbarToolStripMenuItem";
            this.anbarToAnbarToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.anbarToAnbarToolStripMenuItem.Text = "انتقال بین انبارها";
            this.anbarToAnbarToolStripMenuItem.Click += new System.EventHandler(this.anbarToAnbarToolStripMenuItem_Click);
            // 
            // buttonItem111
            // 
            this.buttonItem111.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.darkhastKharid1ToolStripMenuItem1,
            this.dkGetDateToolStripMenuItem,
            this.dkProductsToolStripMenuItem});
            this.buttonItem111.Name = "buttonItem111";
            this.buttonItem111.Size = new System.Drawing.Size(194, 26);
            this.buttonItem111.Text = "درخواست خرید";
            // 
            // darkhastKharid1ToolStripMenuItem1
            // 
            this.darkhastKharid1ToolStripMenuItem1.Name = "darkhastKharid1ToolStripMenuItem1";
            this.darkhastKharid1ToolStripMenuItem1.Size = new System.Drawing.Size(157, 26);
            this.darkhastKharid1ToolStripMenuItem1.Text = "درخواست خرید";
            this.darkhastKharid1ToolStripMenuItem1.Click += new System.EventHandler(this.darkhastKharid1ToolStripMenuItem1_Click);
            // 
            // dkGetDateToolStripMenuItem
            // 
            this.dkGetDateToolStripMenuItem.Name = "dkGetDateToolStripMenuItem";
            this.dkGetDateToolStripMenuItem.Size = new System.Drawing.Size(157, 26);
            this.dkGetDateToolStripMenuItem.Text = "گزارش تفکیکی";
            this.dkGetDateToolStripMenuItem.Click += new System.EventHandler(this.dkGetDateToolStripMenuItem_Click);
            // 
            // dkProductsToolStripMenuItem
            // 
            this.dkProductsToolStripMenuItem.Name = "dkProductsToolStripMenuItem";
            this.dkProductsToolStripMenuItem.Size = new System.Drawing.Size(157, 26);
            this.dkProductsToolStripMenuItem.Text = "استعلام قیمت کالا";
            this.dkProductsToolStripMenuItem.Click += new System.EventHandler(this.dkProductsToolStripMenuItem_Click);
            // 
            // یToolStripMenuItem
            // 
            this.یToolStripMenuItem.Name = "یToolStripMenuItem";
            this.یToolStripMenuItem.Size = new System.Drawing.Size(191, 6);
            // 
            // factorSearchToolStripMenuItem
            // 
            this.factorSearchToolStripMenuItem.Name = "factorSearchToolStripMenuItem";
            this.factorSearchToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.factorSearchToolStripMenuItem.Text = "جستجوی فاکتور ها";
            this.factorSearchToolStripMenuItem.Click += new System.EventHandler(this.factorSearchToolStripMenuItem_Click);
            // 
            // استعلامکالاToolStripMenuItem
            // 
            this.استعلامکالاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.استعلامکالاToolStripMenuItem1,
            this.استعلامقیمتکالاToolStripMenuItem1});
            this.استعلامکالاToolStripMenuItem.Name = "استعلامکالاToolStripMenuItem";
            this.استعلامکالاToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.استعلامکالاToolStripMenuItem.Text = "استعلام کالا";
            // 
            // استعلامکالاToolStripMenuItem1
            // 
            this.استعلامکالاToolStripMenuItem1.Name = "استعلامکالاToolStripMenuItem1";
            this.استعلامکالاToolStripMenuItem1.Size = new System.Drawing.Size(157, 26);
            this.استعلامکالاToolStripMenuItem1.Text = "استعلام کالا";
            this.استعلامکالاToolStripMenuItem1.Click += new System.EventHandler(this.استعلامکالاToolStripMenuItem1_Click);
            // 
            // استعلامقیمتکالاToolStripMenuItem1
            // 
            this.استعلامقیمتکالاToolStripMenuItem1.Name = "استعلامقیمتکالاToolStripMenuItem1";
            this.استعلامقیمتکالاToolStripMenuItem1.Size = new System.Drawing.Size(157, 26);
            this.استعلامقیمتکالاToolStripMenuItem1.Text = "استعلام قیمت کالا";
            this.استعلامقیمتکالاToolStripMenuItem1.Click += new System.EventHandler(this.استعلامقیمتکالاToolStripMenuItem1_Click);
            // 
            // priceListMainToolStripMenuItem
            // 
            this.priceListMainToolStripMenuItem.Name = "priceListMainToolStripMenuItem";
            this.priceListMainToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.priceListMainToolStripMenuItem.Text = "لیست قیمت";
            this.priceListMainToolStripMenuItem.Click += new System.EventHandler(this.priceListMainToolStripMenuItem_Click);
            // 
            // motoriReportToolStripMenuItem
            // 
            this.motoriReportToolStripMenuItem.Name = "motoriReportToolStripMenuItem";
            this.motoriReportToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.motoriReportToolStripMenuItem.Text = "گزارش تسویه پیک";
            this.motoriReportToolStripMenuItem.Click += new System.EventHandler(this.motoriReportToolStripMenuItem_Click);
            // 
            // bijakToolStripMenuItem
            // 
            this.bijakToolStripMenuItem.Name = "bijakToolStripMenuItem";
            this.bijakToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.bijakToolStripMenuItem.Text = "بیجک باربری";
            this.bijakToolStripMenuItem.Click += new System.EventHandler(this.bijakToolStripMenuItem_Click);
            // 
            // تحویلکالاToolStripMenuItem
            // 
            this.تحویلکالاToolStripMenuItem.Name = "تحویلکالاToolStripMenuItem";
            this.تحویلکالاToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.تحویلکالاToolStripMenuItem.Text = "تحویل کالا";
            this.تحویلکالاToolStripMenuItem.Click += new System.EventHandler(this.تحویلکالاToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(191, 6);
            // 
            // evberaMainToolStripMenuItem
            // 
            this.evberaMainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.evberaMain1ToolStripMenuItem,
            this.evberaProductsGroupToolStripMenuItem});
            this.evberaMainToolStripMenuItem.Name = "evberaMainToolStripMenuItem";
            this.evberaMainToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.evberaMainToolStripMenuItem.Text = "صندوق فروشگاهی";
            // 
            // evberaMain1ToolStripMenuItem
            // 
            this.evberaMain1ToolStripMenuItem.Name = "evberaMain1ToolStripMenuItem";
            this.evberaMain1ToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.evberaMain1ToolStripMenuItem.Text = "صدوق فروشگاهی";
            this.evberaMain1ToolStripMenuItem.Click += new System.EventHandler(this.evberaMain1ToolStripMenuItem_Click);
            // 
            // evberaProductsGroupToolStripMenuItem
            // 
            this.evberaProductsGroupToolStripMenuItem.Name = "evberaProductsGroupToolStripMenuItem";
            this.evberaProductsGroupToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.evberaProductsGroupToolStripMenuItem.Text = "معرفی گروه ها";
            this.evberaProductsGroupToolStripMenuItem.Click += new System.EventHandler(this.evberaProductsGroupToolStripMenuItem_Click);
            // 
            // khazanehToolStripMenuItem
            // 
            this.khazanehToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.daryaftToolStripMenuItem,
            this.daryaftListToolStripMenuItem,
            this.pardakhtToolStripMenuItem,
            this.pardakhtListToolStripMenuItem,
            this.hazinehToolStripMenuItem,
            this.evberaToBankToolStripMenuItem,
            this.varizSoodeBankiToolStripMenuItem,
            this.sayerDaramadhaToolStripMenuItem,
            this.toolStripSeparator5,
            this.عملیاتچکToolStripMenuItem,
            this.rasChequeToolStripMenuItem,
            this.printChequeToolStripMenuItem});
            this.khazanehToolStripMenuItem.Name = "khazanehToolStripMenuItem";
            this.khazanehToolStripMenuItem.Size = new System.Drawing.Size(74, 26);
            this.khazanehToolStripMenuItem.Text = "خزانه داری";
            // 
            // daryaftToolStripMenuItem
            // 
            this.daryaftToolStripMenuItem.Name = "daryaftToolStripMenuItem";
            this.daryaftToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.daryaftToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.daryaftToolStripMenuItem.Text = "دریافت";
            this.daryaftToolStripMenuItem.Click += new System.EventHandler(this.daryaftToolStripMenuItem_Click);
            // 
            // daryaftListToolStripMenuItem
            // 
            this.daryaftListToolStripMenuItem.Name = "daryaftListToolStripMenuItem";
            this.daryaftListToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.daryaftListToolStripMenuItem.Text = "لیست دریافت";
            this.daryaftListToolStripMenuItem.Click += new System.EventHandler(this.daryaftListToolStripMenuItem_Click);
            // 
            // pardakhtToolStripMenuItem
            // 
            this.pardakhtToolStripMenuItem.Name = "pardakhtToolStripMenuItem";
            this.pardakhtToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.pardakhtToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pardakhtToolStripMenuItem.Text = "پرداخت";
            this.pardakhtToolStripMenuItem.Click += new System.EventHandler(this.pardakhtToolStripMenuItem_Click);
            // 
            // pardakhtListToolStripMenuItem
            // 
            this.pardakhtListToolStripMenuItem.Name = "pardakhtListToolStripMenuItem";
            this.pardakhtListToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.pardakhtListToolStripMenuItem.Text = "لیست پرداخت";
            this.pardakhtListToolStripMenuItem.Click += new System.EventHandler(this.pardakhtListToolStripMenuItem_Click);
            // 
            // hazinehToolStripMenuItem
            // 
            this.hazinehToolStripMenuItem.Name = "hazinehToolStripMenuItem";
            this.hazinehToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.hazinehToolStripMenuItem.Text = "ثبت هزینه";
            this.hazinehToolStripMenuItem.Click += new System.EventHandler(this.hazinehToolStripMenuItem_Click);
            // 
            // evberaToBankToolStripMenuItem
            // 
            this.evberaToBankToolStripMenuItem.Name = "evberaToBankToolStripMenuItem";
            this.evberaToBankToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.evberaToBankToolStripMenuItem.Text = "جابجایی بین صندوق و بانک";
            this.evberaToBankToolStripMenuItem.Click += new System.EventHandler(this.evberaToBankToolStripMenuItem_Click);
            // 
            // varizSoodeBankiToolStripMenuItem
            // 
            this.varizSoodeBankiToolStripMenuItem.Name = "varizSoodeBankiToolStripMenuItem";
            this.varizSoodeBankiToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.varizSoodeBankiToolStripMenuItem.Text = "واریز سود بانکی";
        }
    }
}
