/*
 * Configures the invoice form's controls: toolstrip search and barcode items, the status strip
 * with its hidden progress bar, the discount and cost inputs, the grouped header and totals
 * panels, and the row-total labels. Each control is subscribed to handler methods of this partial
 * form class.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using Stimulsoft.Controls;
using System.ServiceProcess;
using Stimulsoft.Base;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Management;
using System.Security;
using System.Net.NetworkInformation;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Data.Common;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Newtonsoft.Json;
using System.ComponentModel;
using Stimulsoft.Report.Export;
using DevComponents.DotNetBar.TabStrip;
using DevComponents.Schedule.Model;
using DevComponents.DotNetBar.SuperGrid.Style;
using Microsoft.VisualBasic;
using Telerik.Charting.Styles;
using Telerik.WinControls.Styles;
using System.Resources;
using Excel = Microsoft.Office.Interop.Excel;
using Telerik.WinControls;
using DevComponents.Schedule;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Images come from the form's resource file through a ComponentResourceManager keyed by
        /// "controlName.Image". The gray total boxes label6, label8, label25 and label9 start with
        /// Text and Tag "0" and stack at 30-pixel steps, from y=0 to y=90.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormFactor));
            this.toolStripButton9.Image =( (Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(118, 30);
            this.toolStripButton9.Text = "جستجو در اقلام فاکتور";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.BackColor = System.Drawing.Color.White;
            this.toolStripButton10.BorderStyle =  BorderStyle.FixedSingle;
            this.toolStripButton10.Font =  new Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(90, 33);
            this.toolStripButton10.Enter +=  new System.EventHandler(this.toolStripButton10_Enter);
            this.toolStripButton10.Leave +=  new System.EventHandler(this.toolStripButton10_Leave);
            this.toolStripButton10.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.toolStripButton10_KeyDown);
            this.toolStripButton10.TextChanged +=  new System.EventHandler(this.toolStripButton10_TextChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripButton44
            // 
            this.toolStripButton44.DisplayStyle =  ToolStripItemDisplayStyle.Image;
            this.toolStripButton44.Image =  ((Image)(resources.GetObject("toolStripButton44.Image")));
            this.toolStripButton44.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton44.Name = "toolStripButton44";
            this.toolStripButton44.RightToLeft =  RightToLeft.Yes;
            this.toolStripButton44.Size = new System.Drawing.Size(24, 30);
            this.toolStripButton44.Text =  "toolStripButton44";
            this.toolStripButton44.ToolTipText = "جابجایی خط به بالا";
            this.toolStripButton44.Click +=  new System.EventHandler(this.toolStripButton44_Click);
            // 
            // toolStripButton45
            // 
            this.toolStripButton45.DisplayStyle =  ToolStripItemDisplayStyle.Image;
            this.toolStripButton45.Image =  ((Image)(resources.GetObject("toolStripButton45.Image")));
            this.toolStripButton45.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton45.Name = "toolStripButton45";
            this.toolStripButton45.RightToLeft =  RightToLeft.Yes;
            this.toolStripButton45.Size = new System.Drawing.Size(24, 30);
            this.toolStripButton45.Text =  "toolStripButton44";
            this.toolStripButton45.ToolTipText =  "جابجایی خط به پائین";
            this.toolStripButton45.Click +=  new System.EventHandler(this.toolStripButton45_Click);
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font =  new Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabel1.Image =  ((Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(59, 30);
            this.toolStripLabel1.Text = "بارکد";
            // 
            // barCodeTxt
            // 
            this.barCodeTxt.BackColor = System.Drawing.Color.White;
            this.barCodeTxt.BorderStyle =  BorderStyle.FixedSingle;
            this.barCodeTxt.Font =  new Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barCodeTxt.Name = "barCodeTxt";
            this.barCodeTxt.Size = new System.Drawing.Size(42, 33);
            this.barCodeTxt.Enter +=  new System.EventHandler(this.barCodeTxt_Enter);
            this.barCodeTxt.Leave +=  new System.EventHandler(this.barCodeTxt_Leave);
            this.barCodeTxt.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.barCodeTxt_KeyDown);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 33);
            // 
            // bigText
            // 
            this.bigText.DisplayStyle =  ToolStripItemDisplayStyle.Text;
            this.bigText.Font =  new Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bigText.Image =  ((Image)(resources.GetObject("bigText.Image")));
            this.bigText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bigText.Name = "bigText";
            this.bigText.Size = new System.Drawing.Size(0, 30);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Gainsboro;
            this.statusStrip1.BackgroundImage =  ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout =  ImageLayout.Stretch;
            this.statusStrip1.Dock =  DockStyle.Fill;
            this.statusStrip1.ImageScalingSize =  new Size(20, 20);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {this.toolStripStatusLabel1,this.progressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft =  RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text =  "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Font =  new Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(993, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(150, 16);
            this.progressBar1.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(151, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 24);
            this.label4.TabIndex = 33;
            this.label4.Text = "جمع نهایی";
            this.label4.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gainsboro;
            this.label6.BorderStyle =  BorderStyle.FixedSingle;
            this.label6.Font =  new Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(9, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 30);
            this.label6.TabIndex = 30;
            this.label6.Tag =  "0";
            this.label6.Text = "0";
            this.label6.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(387, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 24);
            this.label7.TabIndex = 35;
            this.label7.Text = "تخفیف  روی کل فاکتور";
            this.label7.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle =  ComboBoxStyle.DropDownList;
            this.comboBox3.Font =  new Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {"بدون تخفیف","مبلغی","درصدی"});
            this.comboBox3.Location = new System.Drawing.Point(293, 33);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.RightToLeft =  RightToLeft.Yes;
            this.comboBox3.Size = new System.Drawing.Size(88, 28);
            this.comboBox3.TabIndex = 7;
            this.comboBox3.SelectedIndexChanged +=  new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            this.comboBox3.Enter +=  new System.EventHandler(this.comboBox3_Enter);
            this.comboBox3.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.comboBox3_KeyDown);
            this.comboBox3.Leave +=  new System.EventHandler(this.comboBox3_Leave);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gainsboro;
            this.label8.BorderStyle =  BorderStyle.FixedSingle;
            this.label8.Font =  new Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(9, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 30);
            this.label8.TabIndex = 37;
            this.label8.Tag = "0";
            this.label8.Text = "0";
            this.label8.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gainsboro;
            this.label9.BorderStyle =  BorderStyle.FixedSingle;
            this.label9.Font =  new Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(9, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 30);
            this.label9.TabIndex = 38;
            this.label9.Tag =  "0";
            this.label9.Text = "0";
            this.label9.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(151, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 24);
            this.label10.TabIndex = 39;
            this.label10.Text = "مبلغ قابل دریافت";
            this.label10.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // nTextBox2
            // 
            this.nTextBox2.Font =  new Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox2.Location = new System.Drawing.Point(152, 33);
            this.nTextBox2.Name = "nTextBox2";
            this.nTextBox2.Size = new System.Drawing.Size(135, 27);
            this.superTooltip1.SetSuperTooltip(this.nTextBox2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "میزان مبلغ یا درصد تخفیفی را که می خواهید روی کل فاکتور بدهید را وارد نمائید", ((Image)(resources.GetObject("nTextBox2.SuperTooltip"))), null,  eTooltipColor.Lime));
            this.nTextBox2.TabIndex = 8;
            this.nTextBox2.TextAlign =  HorizontalAlignment.Center;
            this.nTextBox2.TextChanged +=  new System.EventHandler(this.nTextBox2_TextChanged);
            this.nTextBox2.Enter +=  new System.EventHandler(this.nTextBox2_Enter);
            this.nTextBox2.Leave +=  new System.EventHandler(this.nTextBox2_Leave);
            this.nTextBox2.MouseEnter +=  new System.EventHandler(this.nTextBox2_MouseEnter);
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultFont =  new Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null,  eTooltipColor.Office2003);
            this.superTooltip1.DelayTooltipHideDuration = 1000;
            // 
            // nTextBox4
            // 
            this.nTextBox4.Font =  new Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox4.Location = new System.Drawing.Point(218, 63);
            this.nTextBox4.Name = "nTextBox4";
            this.nTextBox4.Size = new System.Drawing.Size(124, 27);
            this.superTooltip1.SetSuperTooltip(this.nTextBox4, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "میزان مبلغ یا درصد هزینه ای را که می خواهید روی کل فاکتور بدهید را وارد نمائید", ((Image)(resources.GetObject("nTextBox4.SuperTooltip"))), null,  eTooltipColor.Lime));
            this.nTextBox4.TabIndex = 51;
            this.nTextBox4.Text =  "0.0";
            this.nTextBox4.TextAlign =  HorizontalAlignment.Center;
            this.nTextBox4.TextChanged +=  new System.EventHandler(this.nTextBox4_TextChanged);
            this.nTextBox4.Enter +=  new System.EventHandler(this.nTextBox4_Enter);
            this.nTextBox4.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.nTextBox4_KeyDown);
            this.nTextBox4.Leave +=  new System.EventHandler(this.nTextBox4_Leave);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle =  eDotNetBarStyle.Office2007;
            this.groupPanel1.ContextMenuStrip = this.contextMenuStrip2;
            this.groupPanel1.Controls.Add(this.pictureBox1);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.buttonX8);
            this.groupPanel1.Controls.Add(this.buttonX7);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Controls.Add(this.label11);
            this.groupPanel1.Controls.Add(this.hesabdariCodeTxt);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.comboBox1);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.label17);
            this.groupPanel1.Controls.Add(this.nTextBox3);
            this.groupPanel1.Controls.Add(this.textBox5);
            this.groupPanel1.Controls.Add(this.label16);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.textBox4);
            this.groupPanel1.Controls.Add(this.nTextBox1);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.textBox3);
            this.groupPanel1.Controls.Add(this.calendar2);
            this.groupPanel1.Controls.Add(this.label14);
            this.groupPanel1.Controls.Add(this.textBox2);
            this.groupPanel1.Controls.Add(this.label13);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock =  DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(694, 128);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(222)),((int)(234)),((int)(255)));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom =  DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart =  DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft =  DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight =  DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop =  DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType =  DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment =  DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart =  DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment =  DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType =  DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType =  DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 44;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize =  new Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem,
            this.صورتحسابشخصToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft =  RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(315, 72);
            // 
            // وضعیتبدهکارییابستانکاریشخصToolStripMenuItem
            // 
            this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem.Font =  new Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem.Image =  ((Image)(resources.GetObject("وضعیتبدهکارییابستانکاریشخصToolStripMenuItem.Image")));
            this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem.Name = "وضعیتبدهکارییابستانکاریشخصToolStripMenuItem";
            this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem.Size = new System.Drawing.Size(314, 34);
            this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem.Text = "وضعیت بدهکاری یا بستانکاری شخص";
            this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem.Click +=  new System.EventHandler(this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem_Click);
            // 
            // صورتحسابشخصToolStripMenuItem
            // 
            this.صورتحسابشخصToolStripMenuItem.Font =  new Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.صورتحسابشخصToolStripMenuItem.Image =  ((Image)(resources.GetObject("صورتحسابشخصToolStripMenuItem.Image")));
            this.صورتحسابشخصToolStripMenuItem.Name = "صورتحسابشخصToolStripMenuItem";
            this.صورتحسابشخصToolStripMenuItem.Size = new System.Drawing.Size(314, 34);
            this.صورتحسابشخصToolStripMenuItem.Text = "صورتحساب شخص";
            this.صورتحسابشخصToolStripMenuItem.Click +=  new System.EventHandler(this.صورتحسابشخصToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pictureBox1.BackColor =  System.Drawing.Color.Transparent;
            this.pictureBox1.Image =  ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(673, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 14);
            this.pictureBox1.SizeMode =  PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole =  AccessibleRole.PushButton;
            this.buttonX8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX8.ColorTable =  eButtonColor.Magenta;
            this.buttonX8.Font =  new Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX8.Image =  ((Image)(resources.GetObject("buttonX8.Image")));
            this.buttonX8.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX8.ImagePosition =  eImagePosition.Bottom;
            this.buttonX8.Location = new System.Drawing.Point(475, 81);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(26, 27);
            this.buttonX8.Style =  DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX8.TabIndex = 55;
            this.buttonX8.Tooltip = "تقویم";
            this.buttonX8.Click +=  new System.EventHandler(this.buttonX8_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole =  AccessibleRole.PushButton;
            this.buttonX7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX7.ColorTable =  eButtonColor.Magenta;
            this.buttonX7.Font =  new Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX7.ImagePosition =  eImagePosition.Bottom;
            this.buttonX7.Location = new System.Drawing.Point(580, 46);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(11, 29);
            this.buttonX7.Style =  DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX7.TabIndex = 54;
            this.buttonX7.Tooltip = "لیست مشتریان";
            this.buttonX7.Click +=  new System.EventHandler(this.buttonX7_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole =  AccessibleRole.PushButton;
            this.buttonX5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX5.ColorTable =  eButtonColor.Magenta;
            this.buttonX5.Font =  new Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.Image =  ((Image)(resources.GetObject("buttonX5.Image")));
            this.buttonX5.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX5.ImagePosition =  eImagePosition.Bottom;
            this.buttonX5.Location = new System.Drawing.Point(260, 80);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(26, 27);
            this.buttonX5.Style =  DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX5.TabIndex = 53;
            this.buttonX5.Tooltip = "مشاهده سند حسابداری";
            this.buttonX5.Click +=  new System.EventHandler(this.buttonX5_Click);
            // 
            // label11
            // 
            this.label11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font =  new Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(381, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 28);
            this.label11.TabIndex = 52;
            this.label11.Text = "سند حسابداری";
            this.label11.TextAlign =  ContentAlignment.MiddleLeft;
            // 
            // hesabdariCodeTxt
            // 
            this.hesabdariCodeTxt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.hesabdariCodeTxt.Font =  new Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.hesabdariCodeTxt.ForeColor = System.Drawing.Color.Black;
            this.hesabdariCodeTxt.Location = new System.Drawing.Point(288, 80);
            this.hesabdariCodeTxt.Mode =  NumericTextBox.NTextBox.TextBoxMode.Decimal;
            this.hesabdariCodeTxt.Name = "hesabdariCodeTxt";
            this.hesabdariCodeTxt.Size = new System.Drawing.Size(88, 27);
            this.hesabdariCodeTxt.TabIndex = 51;
            this.hesabdariCodeTxt.TextAlign =  HorizontalAlignment.Center;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole =  AccessibleRole.PushButton;
            this.buttonX4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX4.ColorTable =  eButtonColor.Magenta;
            this.buttonX4.Font =  new Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX4.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX4.ImagePosition =  eImagePosition.Bottom;
            this.buttonX4.Location = new System.Drawing.Point(260, 14);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(10, 25);
            this.buttonX4.Style =  DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX4.TabIndex = 50;
            this.buttonX4.Tooltip = "جستجوی شماره های مبداء";
            this.buttonX4.Click +=  new System.EventHandler(this.buttonX4_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox1.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox1.ForeColor = System.Drawing.Color.Navy;
            this.comboBox1.Location = new System.Drawing.Point(271, 46);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.ReadOnly = true;
            this.comboBox1.RightToLeft =  RightToLeft.Yes;
            this.comboBox1.Size = new System.Drawing.Size(306, 29);
            this.comboBox1.TabIndex = 49;
            this.comboBox1.TextChanged +=  new System.EventHandler(this.comboBox1_TextChanged);
            this.comboBox1.Enter +=  new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            this.comboBox1.Leave +=  new System.EventHandler(this.comboBox1_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole =  AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX1.ColorTable =  eButtonColor.Magenta;
            this.buttonX1.Font =  new Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX1.ImagePosition =  eImagePosition.Bottom;
            this.buttonX1.Location = new System.Drawing.Point(260, 45);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(10, 31);
            this.buttonX1.Style =  DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 48;
            this.buttonX1.Tooltip = "نام مستعار شخص";
            this.buttonX1.Click +=  new System.EventHandler(this.buttonX1_Click);
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label17.Location = new System.Drawing.Point(382, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 24);
            this.label17.TabIndex = 45;
            this.label17.Text = "شماره فاکتورمبدا";
            this.label17.TextAlign =  ContentAlignment.MiddleLeft;
            // 
            // nTextBox3
            // 
            this.nTextBox3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.nTextBox3.Font =  new Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox3.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox3.Location = new System.Drawing.Point(271, 13);
            this.nTextBox3.Mode =  NumericTextBox.NTextBox.TextBoxMode.Integer;
            this.nTextBox3.Name = "nTextBox3";
            this.nTextBox3.Size = new System.Drawing.Size(105, 27);
            this.nTextBox3.TabIndex = 3;
            this.nTextBox3.TextAlign =  HorizontalAlignment.Center;
            this.nTextBox3.Enter +=  new System.EventHandler(this.nTextBox3_Enter);
            this.nTextBox3.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.nTextBox3_KeyDown);
            this.nTextBox3.Leave +=  new System.EventHandler(this.nTextBox3_Leave);
            // 
            // calendar2
            // 
            this.calendar2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.calendar2.AutoValidate =  AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = System.Drawing.Color.Transparent;
            this.calendar2.Location = new System.Drawing.Point(499, 63);
            this.calendar2.Margin =  new global::System.Windows.Forms.Padding(4);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new System.Drawing.Size(126, 47);
            this.calendar2.TabIndex = 2;
            this.calendar2.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.calendar2_KeyDown);
            this.calendar2.KeyPress +=  new System.Windows.Forms.KeyPressEventHandler(this.calendar2_KeyPress);
            this.calendar2.Leave +=  new System.EventHandler(this.calendar2_Leave);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.Color.WhiteSmoke;
            this.groupPanel2.ColorSchemeStyle =  eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel2.ContextMenuStrip = this.contextMenuStrip2;
            this.groupPanel2.Controls.Add(this.buttonX6);
            this.groupPanel2.Controls.Add(this.calendar1);
            this.groupPanel2.Controls.Add(this.label12);
            this.groupPanel2.Controls.Add(this.label20);
            this.groupPanel2.Controls.Add(this.label18);
            this.groupPanel2.Controls.Add(this.buttonX3);
            this.groupPanel2.Controls.Add(this.buttonX2);
            this.groupPanel2.Controls.Add(this.nTextBox4);
            this.groupPanel2.Controls.Add(this.label24);
            this.groupPanel2.Controls.Add(this.comboBox5);
            this.groupPanel2.Controls.Add(this.label25);
            this.groupPanel2.Controls.Add(this.label23);
            this.groupPanel2.Controls.Add(this.label22);
            this.groupPanel2.Controls.Add(this.label21);
            this.groupPanel2.Controls.Add(this.label19);
            this.groupPanel2.Controls.Add(this.nTextBox2);
            this.groupPanel2.Controls.Add(this.label4);
            this.groupPanel2.Controls.Add(this.label6);
            this.groupPanel2.Controls.Add(this.label7);
            this.groupPanel2.Controls.Add(this.label3);
            this.groupPanel2.Controls.Add(this.textBox1);
            this.groupPanel2.Controls.Add(this.label10);
            this.groupPanel2.Controls.Add(this.comboBox3);
            this.groupPanel2.Controls.Add(this.label9);
            this.groupPanel2.Controls.Add(this.label8);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock =  DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1008, 127);
            this.groupPanel2.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(222)),((int)(234)),((int)(255)));
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom =  DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart =  DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft =  DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight =  DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop =  DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType =  DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment =  DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart =  DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment =  DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType =  DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType =  DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 45;
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole =  AccessibleRole.PushButton;
            this.buttonX6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX6.ColorTable =  eButtonColor.Magenta;
            this.buttonX6.Font =  new Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX6.ImagePosition =  eImagePosition.Bottom;
            this.buttonX6.Location = new System.Drawing.Point(510, 90);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(10, 26);
            this.buttonX6.Style =  DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX6.TabIndex = 60;
            this.buttonX6.Tooltip = "تعیین تاریخ تسویه";
            this.buttonX6.Click +=  new System.EventHandler(this.buttonX6_Click);
            // 
            // calendar1
            // 
            this.calendar1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.calendar1.AutoValidate =  AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = System.Drawing.Color.Transparent;
            this.calendar1.Location = new System.Drawing.Point(520, 71);
            this.calendar1.Margin =  new global::System.Windows.Forms.Padding(4);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new System.Drawing.Size(125, 47);
            this.calendar1.TabIndex = 59;
            this.calendar1.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.calendar1_KeyDown);
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(554, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 21);
            this.label12.TabIndex = 58;
            this.label12.Text = "تاریخ تسویه";
            this.label12.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(851, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 24);
            this.label20.TabIndex = 57;
            this.label20.Text = ": وضعیت بد/بس";
            this.label20.TextAlign =  ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderStyle =  BorderStyle.FixedSingle;
            this.label18.Font =  new Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label18.Location = new System.Drawing.Point(655, 94);
            this.label18.Name = "label18";
            this.label18.RightToLeft =  RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(189, 24);
            this.label18.TabIndex = 56;
            this.label18.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole =  AccessibleRole.PushButton;
            this.buttonX3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonX3.ColorTable =  eButtonColor.OrangeWithBackground;
            this.buttonX3.Font =  new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX3.Location = new System.Drawing.Point(971, 94);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(28, 28);
            this.buttonX3.TabIndex = 55;
            this.buttonX3.Text = "نوع هزینه";
            this.buttonX3.Tooltip = "نوع هزینه";
            this.buttonX3.Visible = false;
            this.buttonX3.Click +=  new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole =  AccessibleRole.PushButton;
            this.buttonX2.ColorTable =  eButtonColor.OrangeWithBackground;
            this.buttonX2.Font =  new Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.buttonX2.Location = new System.Drawing.Point(152, 65);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(63, 25);
            this.buttonX2.Style =  DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 54;
            this.buttonX2.Text = "نوع هزینه";
            this.buttonX2.Tooltip = "نوع هزینه";
            this.buttonX2.Click +=  new System.EventHandler(this.buttonX2_Click);
            this.buttonX2.MouseEnter +=  new System.EventHandler(this.buttonX2_MouseEnter);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label24.Location = new System.Drawing.Point(442, 68);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 24);
            this.label24.TabIndex = 52;
            this.label24.Text = "هزینه";
            this.label24.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle =  ComboBoxStyle.DropDownList;
            this.comboBox5.Font =  new Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {"بدون هزینه","مبلغی","درصدی"});
            this.comboBox5.Location = new System.Drawing.Point(348, 63);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.RightToLeft =  RightToLeft.Yes;
            this.comboBox5.Size = new System.Drawing.Size(88, 28);
            this.comboBox5.TabIndex = 50;
            this.comboBox5.SelectedIndexChanged +=  new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            this.comboBox5.Enter +=  new System.EventHandler(this.comboBox5_Enter);
            this.comboBox5.KeyDown +=  new System.Windows.Forms.KeyEventHandler(this.comboBox5_KeyDown);
            this.comboBox5.Leave +=  new System.EventHandler(this.comboBox5_Leave);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Gainsboro;
            this.label25.BorderStyle =  BorderStyle.FixedSingle;
            this.label25.Font =  new Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(9, 60);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(137, 30);
            this.label25.TabIndex = 53;
            this.label25.Tag = "0";
            this.label25.Text = "0";
            this.label25.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.BorderStyle =  BorderStyle.FixedSingle;
            this.label23.Cursor =  Cursors.Hand;
            this.label23.Font =  new Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label23.Location = new System.Drawing.Point(655, 36);
            this.label23.Name = "label23";
            this.label23.RightToLeft =  RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(189, 24);
            this.label23.TabIndex = 49;
            this.label23.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label22.Location = new System.Drawing.Point(851, 37);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(151, 24);
            this.label22.TabIndex = 48;
            this.label22.Text = ": مبلغ چک های پاس نشده";
            this.label22.TextAlign =  ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.BorderStyle =  BorderStyle.FixedSingle;
            this.label21.Font =  new Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label21.Location = new System.Drawing.Point(655, 64);
            this.label21.Name = "label21";
            this.label21.RightToLeft =  RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(189, 24);
            this.label21.TabIndex = 46;
            this.label21.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label19.Location = new System.Drawing.Point(851, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 24);
            this.label19.TabIndex = 44;
            this.label19.Text = ": سود / زیان";
            this.label19.TextAlign =  ContentAlignment.MiddleLeft;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork +=  new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_1);
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(965, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 24);
            this.label15.TabIndex = 46;
            this.label15.Text = "جمع";
            this.label15.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label26.Location = new System.Drawing.Point(917, 4);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(42, 24);
            this.label26.TabIndex = 47;
            this.label26.Text = "تعداد";
            this.label26.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // quantityTotalPriceLbl
            // 
            this.quantityTotalPriceLbl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.quantityTotalPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.quantityTotalPriceLbl.BorderStyle =  BorderStyle.FixedSingle;
            this.quantityTotalPriceLbl.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.quantityTotalPriceLbl.Location = new System.Drawing.Point(853, 4);
            this.quantityTotalPriceLbl.Name = "quantityTotalPriceLbl";
            this.quantityTotalPriceLbl.Size = new System.Drawing.Size(67, 24);
            this.quantityTotalPriceLbl.TabIndex = 48;
            this.quantityTotalPriceLbl.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // totalPrice1TotalPriceLbl
            // 
            this.totalPrice1TotalPriceLbl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.totalPrice1TotalPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.totalPrice1TotalPriceLbl.BorderStyle =  BorderStyle.FixedSingle;
            this.totalPrice1TotalPriceLbl.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPrice1TotalPriceLbl.Location = new System.Drawing.Point(679, 4);
            this.totalPrice1TotalPriceLbl.Name = "totalPrice1TotalPriceLbl";
            this.totalPrice1TotalPriceLbl.Size = new System.Drawing.Size(94, 24);
            this.totalPrice1TotalPriceLbl.TabIndex = 50;
            this.totalPrice1TotalPriceLbl.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label28.Location = new System.Drawing.Point(779, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 24);
            this.label28.TabIndex = 49;
            this.label28.Text = "مبلغ خالص";
            this.label28.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // takhfifTotalPriceLbl
            // 
            this.takhfifTotalPriceLbl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.takhfifTotalPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.takhfifTotalPriceLbl.BorderStyle =  BorderStyle.FixedSingle;
            this.takhfifTotalPriceLbl.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.takhfifTotalPriceLbl.Location = new System.Drawing.Point(524, 3);
            this.takhfifTotalPriceLbl.Name = "takhfifTotalPriceLbl";
            this.takhfifTotalPriceLbl.Size = new System.Drawing.Size(94, 24);
            this.takhfifTotalPriceLbl.TabIndex = 52;
            this.takhfifTotalPriceLbl.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label30.Location = new System.Drawing.Point(624, 4);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 24);
            this.label30.TabIndex = 51;
            this.label30.Text = "تخفیف";
            this.label30.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // totalPrice2TotalPriceLbl
            // 
            this.totalPrice2TotalPriceLbl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.totalPrice2TotalPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.totalPrice2TotalPriceLbl.BorderStyle =  BorderStyle.FixedSingle;
            this.totalPrice2TotalPriceLbl.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPrice2TotalPriceLbl.Location = new System.Drawing.Point(336, 4);
            this.totalPrice2TotalPriceLbl.Name = "totalPrice2TotalPriceLbl";
            this.totalPrice2TotalPriceLbl.Size = new System.Drawing.Size(94, 24);
            this.totalPrice2TotalPriceLbl.TabIndex = 54;
            this.totalPrice2TotalPriceLbl.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label32.Location = new System.Drawing.Point(434, 4);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(84, 24);
            this.label32.TabIndex = 53;
            this.label32.Text = "پس از تخفیف";
            this.label32.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // afTotalPriceLbl
            // 
            this.afTotalPriceLbl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.afTotalPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.afTotalPriceLbl.BorderStyle =  BorderStyle.FixedSingle;
            this.afTotalPriceLbl.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.afTotalPriceLbl.Location = new System.Drawing.Point(146, 4);
            this.afTotalPriceLbl.Name = "afTotalPriceLbl";
            this.afTotalPriceLbl.Size = new System.Drawing.Size(94, 24);
            this.afTotalPriceLbl.TabIndex = 56;
            this.afTotalPriceLbl.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label34.Location = new System.Drawing.Point(244, 4);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(84, 24);
            this.label34.TabIndex = 55;
            this.label34.Text = "ارزش افزوده";
            this.label34.TextAlign =  ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock =  DockStyle.Fill;
            this.tabControl1.Font =  new Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        }
    }
}
