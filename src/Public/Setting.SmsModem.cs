/*
 * Lays out the SMS settings tabs: modem connection options, web-service credential fields, a save
 * button and modem status labels.
 */
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using Stimulsoft.Report;
using System;
using System.Configuration;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Windows.Forms;

namespace Public
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Creates only the list items; every other control it touches must already exist before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            
            #region Mod Gsm
            
            Telerik.WinControls.UI.RadListDataItem radListDataItem25 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem26 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem27 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem28 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem29 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem30 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem31 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem14 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem16 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem17 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem18 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem19 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem20 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem21 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem22 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem23 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem32 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem33 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem34 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem35 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem36 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem40 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem41 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem42 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem43 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem44 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem45 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem46 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem47 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem48 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem49 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem50 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem51 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem52 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem53 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem54 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem55 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem56 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem57 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem58 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem59 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem60 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem61 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem62 = new Telerik.WinControls.UI.RadListDataItem();

            #endregion

            tabControl14.Tabs.Add(tabItem44);
            tabControl14.Tabs.Add(tabItem45);
            tabControl14.Tabs.Add(tabItem46);
            tabControl14.Text = "tabControl14";

            #region Mod GSM

            tabControlPanel49.Controls.Add(txtPortNo);
            tabControlPanel49.Controls.Add(radDropDownList6);
            tabControlPanel49.Controls.Add(label99);
            tabControlPanel49.Controls.Add(label90);
            tabControlPanel49.Controls.Add(radDropDownList5);
            tabControlPanel49.Controls.Add(cbSpeed);
            tabControlPanel49.Controls.Add(label98);
            tabControlPanel49.Controls.Add(label91);
            tabControlPanel49.Controls.Add(cbTextType);
            tabControlPanel49.Controls.Add(label92);
            tabControlPanel49.Controls.Add(txtPinCode);
            tabControlPanel49.Controls.Add(cbPort);
            tabControlPanel49.Controls.Add(label95);
            tabControlPanel49.Controls.Add(label93);
            tabControlPanel49.Controls.Add(txtIP);
            tabControlPanel49.Controls.Add(label94);
            tabControlPanel49.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel49.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel49.Location = new System.Drawing.Point(0, 33);
            tabControlPanel49.Name = "tabControlPanel49";
            tabControlPanel49.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel49.Size = new System.Drawing.Size(862, 507);
            tabControlPanel49.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel49.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel49.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel49.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel49.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel49.Style.GradientAngle = 90;
            tabControlPanel49.TabIndex = 1;
            tabControlPanel49.TabItem = tabItem44;

            txtPortNo.Location = new System.Drawing.Point(496, 217);
            txtPortNo.Name = "txtPortNo";
            txtPortNo.Size = new System.Drawing.Size(216, 31);
            txtPortNo.TabIndex = 49;
            txtPortNo.Text = "2001";
            txtPortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPortNo.Enter += new System.EventHandler(this.txtPortNo_Enter);
            txtPortNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPortNo_KeyDown);
            txtPortNo.Leave += new System.EventHandler(this.txtPortNo_Leave);

            radDropDownList6.DropDownHeight = 1884;
            radDropDownList6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            radListDataItem25.Text = "Physical/Virtual COM";

            radListDataItem26.Text = "Infrared";

            radListDataItem27.Text = "Bluetooth";

            radListDataItem28.Text = "USB";

            radDropDownList6.Items.Add(radListDataItem25);
            radDropDownList6.Items.Add(radListDataItem26);
            radDropDownList6.Items.Add(radListDataItem27);
            radDropDownList6.Items.Add(radListDataItem28);

            radDropDownList6.Location = new System.Drawing.Point(496, 405);
            radDropDownList6.Name = "radDropDownList6";
            radDropDownList6.Size = new System.Drawing.Size(217, 24);
            radDropDownList6.TabIndex = 57;

            label99.BackColor = System.Drawing.Color.Transparent;
            label99.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label99.Location = new System.Drawing.Point(723, 402);
            label99.Name = "label99";
            label99.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label99.Size = new System.Drawing.Size(67, 29);
            label99.TabIndex = 56;
            label99.Text = "مد";
            label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            label90.BackColor = System.Drawing.Color.Transparent;
            label90.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label90.Location = new System.Drawing.Point(723, 77);
            label90.Name = "label90";
            label90.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label90.Size = new System.Drawing.Size(67, 29);
            label90.TabIndex = 40;
            label90.Text = "سرعت";
            label90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            radDropDownList5.DropDownHeight = 1884;
            radDropDownList5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            radListDataItem29.Text = "AT Command";

            radListDataItem30.Text = "Nokia FBUS";

            radListDataItem31.Text = "Nokia MBUS";
            radDropDownList5.Items.Add(radListDataItem29);
            radDropDownList5.Items.Add(radListDataItem30);
            radDropDownList5.Items.Add(radListDataItem31);
            radDropDownList5.Location = new System.Drawing.Point(495, 360);
            radDropDownList5.Name = "radDropDownList5";
            radDropDownList5.Size = new System.Drawing.Size(217, 24);
            radDropDownList5.TabIndex = 55;

            cbSpeed.DropDownHeight = 1884;
            cbSpeed.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            radListDataItem13.Text = "110";

            radListDataItem14.Text = "300";

            radListDataItem15.Text = "600";

            radListDataItem16.Text = "1200";

            radListDataItem17.Text = "2400";

            radListDataItem18.Text = "4800";

            radListDataItem19.Text = "9600";

            radListDataItem20.Text = "14400";

            radListDataItem21.Text = "19200";

            radListDataItem22.Text = "38400";

            radListDataItem23.Text = "56000";

            radListDataItem32.Text = "57600";

            radListDataItem33.Text = "64000";

            radListDataItem34.Text = "115200";

            radListDataItem35.Text = "128000";

            radListDataItem36.Text = "230400";

            radListDataItem40.Text = "256000";

            radListDataItem41.Text = "460800";

            radListDataItem42.Text = "921600";
            cbSpeed.Items.Add(radListDataItem13);
            cbSpeed.Items.Add(radListDataItem14);
            cbSpeed.Items.Add(radListDataItem15);
            cbSpeed.Items.Add(radListDataItem16);
            cbSpeed.Items.Add(radListDataItem17);
            cbSpeed.Items.Add(radListDataItem18);
            cbSpeed.Items.Add(radListDataItem19);
            cbSpeed.Items.Add(radListDataItem20);
            cbSpeed.Items.Add(radListDataItem21);
            cbSpeed.Items.Add(radListDataItem22);
            cbSpeed.Items.Add(radListDataItem23);
            cbSpeed.Items.Add(radListDataItem32);
            cbSpeed.Items.Add(radListDataItem33);
            cbSpeed.Items.Add(radListDataItem34);
            cbSpeed.Items.Add(radListDataItem35);
            cbSpeed.Items.Add(radListDataItem36);
            cbSpeed.Items.Add(radListDataItem40);
            cbSpeed.Items.Add(radListDataItem41);
            cbSpeed.Items.Add(radListDataItem42);

            cbSpeed.Location = new System.Drawing.Point(495, 78);
            cbSpeed.Name = "cbSpeed";
            cbSpeed.Size = new System.Drawing.Size(217, 24);
            cbSpeed.TabIndex = 41;
            cbSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSpeed_KeyDown);
            cbSpeed.Enter += new System.EventHandler(this.cbSpeed_Enter);
            cbSpeed.Leave += new System.EventHandler(this.cbSpeed_Leave);
          

            label98.BackColor = System.Drawing.Color.Transparent;
            label98.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label98.Location = new System.Drawing.Point(722, 357);
            label98.Name = "label98";
            label98.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label98.Size = new System.Drawing.Size(67, 29);
            label98.TabIndex = 54;
            label98.Text = "پروتکل";
            label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            label91.BackColor = System.Drawing.Color.Transparent;
            label91.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label91.Location = new System.Drawing.Point(722, 124);
            label91.Name = "label91";
            label91.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label91.Size = new System.Drawing.Size(67, 29);
            label91.TabIndex = 42;
            label91.Text = "نوع متن";
            label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            cbTextType.DropDownHeight = 1884;
            cbTextType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            radListDataItem43.Text = "text";

            radListDataItem44.Text = "Unicode";

            radListDataItem45.Text = "Data";

            radListDataItem46.Text = "Flash Unicode";
            cbTextType.Items.Add(radListDataItem43);
            cbTextType.Items.Add(radListDataItem44);
            cbTextType.Items.Add(radListDataItem45);
            cbTextType.Items.Add(radListDataItem46);
            cbTextType.Location = new System.Drawing.Point(495, 127);
            cbTextType.Name = "cbTextType";
            cbTextType.Size = new System.Drawing.Size(217, 24);
            cbTextType.TabIndex = 43;
            cbTextType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTextType_KeyDown);
            cbTextType.Enter += new System.EventHandler(this.cbTextType_Enter);
            cbTextType.Leave += new System.EventHandler(this.cbTextType_Leave);
           
            label92.BackColor = System.Drawing.Color.Transparent;
            label92.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label92.Location = new System.Drawing.Point(724, 176);
            label92.Name = "label92";
            label92.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label92.Size = new System.Drawing.Size(67, 29);
            label92.TabIndex = 44;
            label92.Text = "پورت";
            label92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            txtPinCode.Location = new System.Drawing.Point(496, 313);
            txtPinCode.Name = "txtPinCode";
            txtPinCode.Size = new System.Drawing.Size(216, 31);
            txtPinCode.TabIndex = 52;
            txtPinCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPinCode.Enter += new System.EventHandler(this.txtPinCode_Enter);
            txtPinCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPinCode_KeyDown);
            txtPinCode.Leave += new System.EventHandler(this.txtPinCode_Leave);

            cbPort.DropDownHeight = 1884;
            cbPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            radListDataItem47.Text = "COM1";

            radListDataItem48.Text = "COM2";

            radListDataItem49.Text = "COM3";

            radListDataItem50.Text = "COM4";

            radListDataItem51.Text = "COM5";

            radListDataItem52.Text = "COM6";

            radListDataItem53.Text = "COM7";

            radListDataItem54.Text = "COM8";

            radListDataItem55.Text = "COM9";

            radListDataItem56.Text = "COM10";

            radListDataItem57.Text = "COM11";

            radListDataItem58.Text = "COM12";

            radListDataItem59.Text = "COM13";

            radListDataItem60.Text = "COM14";

            radListDataItem61.Text = "COM15";

            radListDataItem62.Text = "COM16";
            cbPort.Items.Add(radListDataItem47);
            cbPort.Items.Add(radListDataItem48);
            cbPort.Items.Add(radListDataItem49);
            cbPort.Items.Add(radListDataItem50);
            cbPort.Items.Add(radListDataItem51);
            cbPort.Items.Add(radListDataItem52);
            cbPort.Items.Add(radListDataItem53);
            cbPort.Items.Add(radListDataItem54);
            cbPort.Items.Add(radListDataItem55);
            cbPort.Items.Add(radListDataItem56);
            cbPort.Items.Add(radListDataItem57);
            cbPort.Items.Add(radListDataItem58);
            cbPort.Items.Add(radListDataItem59);
            cbPort.Items.Add(radListDataItem60);
            cbPort.Items.Add(radListDataItem61);
            cbPort.Items.Add(radListDataItem62);
            cbPort.Location = new System.Drawing.Point(495, 177);
            cbPort.Name = "cbPort";
            cbPort.Size = new System.Drawing.Size(217, 24);
            cbPort.TabIndex = 45;
            cbPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPort_KeyDown);
            cbPort.Enter += new System.EventHandler(this.cbPort_Enter);
            cbPort.Leave += new System.EventHandler(this.cbPort_Leave);
            
            label95.BackColor = System.Drawing.Color.Transparent;
            label95.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label95.Location = new System.Drawing.Point(721, 322);
            label95.Name = "label95";
            label95.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label95.Size = new System.Drawing.Size(98, 29);
            label95.TabIndex = 51;
            label95.Text = "پین کد";
            label95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            label93.BackColor = System.Drawing.Color.Transparent;
            label93.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label93.Location = new System.Drawing.Point(724, 222);
            label93.Name = "label93";
            label93.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label93.Size = new System.Drawing.Size(98, 29);
            label93.TabIndex = 46;
            label93.Text = "شماره پورت";
            label93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            txtIP.Location = new System.Drawing.Point(497, 266);
            txtIP.Name = "txtIP";
            txtIP.Size = new System.Drawing.Size(216, 31);
            txtIP.TabIndex = 50;
            txtIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtIP.Enter += new System.EventHandler(this.txtIP_Enter);
            txtIP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIP_KeyDown);
            txtIP.Leave += new System.EventHandler(this.txtIP_Leave);

            label94.BackColor = System.Drawing.Color.Transparent;
            label94.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label94.Location = new System.Drawing.Point(724, 272);
            label94.Name = "label94";
            label94.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label94.Size = new System.Drawing.Size(98, 29);
            label94.TabIndex = 48;
            label94.Text = "IP";
            label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            tabItem44.AttachedControl = tabControlPanel49;
            tabItem44.Name = "tabItem44";
            tabItem44.Text = "مودم GSM";
            tabItem44.Visible = false;

            #endregion

            #region FarazSMS.COM
            
            tabControlPanel51.Controls.Add(farazApiKeyTxt);
            tabControlPanel51.Controls.Add(label52);
            tabControlPanel51.Controls.Add(farazLineNoTextBox);
            tabControlPanel51.Controls.Add(label103);
            tabControlPanel51.Controls.Add(farazPasswordTextBox);
            tabControlPanel51.Controls.Add(label104);
            tabControlPanel51.Controls.Add(farazUserNameTextBox);
            tabControlPanel51.Controls.Add(label105);
            tabControlPanel51.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel51.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel51.Location = new System.Drawing.Point(0, 33);
            tabControlPanel51.Name = "tabControlPanel51";
            tabControlPanel51.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel51.Size = new System.Drawing.Size(862, 507);
            tabControlPanel51.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel51.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel51.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel51.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel51.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel51.Style.GradientAngle = 90;
            tabControlPanel51.TabIndex = 3;
            tabControlPanel51.TabItem = tabItem46;

            farazApiKeyTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            farazApiKeyTxt.Location = new System.Drawing.Point(34, 158);
            farazApiKeyTxt.Multiline = true;
            farazApiKeyTxt.Name = "farazApiKeyTxt";
            farazApiKeyTxt.Size = new System.Drawing.Size(627, 273);
            farazApiKeyTxt.TabIndex = 63;
            farazApiKeyTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            farazApiKeyTxt.Enter += new System.EventHandler(this.farazApiKeyTxt_Enter);
            farazApiKeyTxt.Leave += new System.EventHandler(this.farazApiKeyTxt_Leave);

            label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label52.BackColor = System.Drawing.Color.Transparent;
            label52.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label52.Location = new System.Drawing.Point(672, 161);
            label52.Name = "label52";
            label52.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label52.Size = new System.Drawing.Size(145, 29);
            label52.TabIndex = 62;
            label52.Text = "API Key";
            label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            farazLineNoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            farazLineNoTextBox.Location = new System.Drawing.Point(338, 102);
            farazLineNoTextBox.Name = "farazLineNoTextBox";
            farazLineNoTextBox.Size = new System.Drawing.Size(323, 31);
            farazLineNoTextBox.TabIndex = 61;
            farazLineNoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            farazLineNoTextBox.Enter += new System.EventHandler(this.farazLineNoTextBox_Enter);
            farazLineNoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.farazLineNoTextBox_KeyDown);
            farazLineNoTextBox.Leave += new System.EventHandler(this.farazLineNoTextBox_Leave);

            label103.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label103.BackColor = System.Drawing.Color.Transparent;
            label103.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label103.Location = new System.Drawing.Point(673, 107);
            label103.Name = "label103";
            label103.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label103.Size = new System.Drawing.Size(128, 29);
            label103.TabIndex = 60;
            label103.Text = "شماره خط";
            label103.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            farazPasswordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            farazPasswordTextBox.Location = new System.Drawing.Point(338, 50);
            farazPasswordTextBox.Name = "farazPasswordTextBox";
            farazPasswordTextBox.Size = new System.Drawing.Size(323, 31);
            farazPasswordTextBox.TabIndex = 59;
            farazPasswordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            farazPasswordTextBox.Visible = false;
            farazPasswordTextBox.Enter += new System.EventHandler(this.farazPasswordTextBox_Enter);
            farazPasswordTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.farazPasswordTextBox_KeyDown);
            farazPasswordTextBox.Leave += new System.EventHandler(this.farazPasswordTextBox_Leave);

            label104.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label104.BackColor = System.Drawing.Color.Transparent;
            label104.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label104.Location = new System.Drawing.Point(673, 55);
            label104.Name = "label104";
            label104.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label104.Size = new System.Drawing.Size(128, 29);
            label104.TabIndex = 58;
            label104.Text = "Password";
            label104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label104.Visible = false;

            farazUserNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            farazUserNameTextBox.Location = new System.Drawing.Point(338, 3);
            farazUserNameTextBox.Name = "farazUserNameTextBox";
            farazUserNameTextBox.Size = new System.Drawing.Size(323, 31);
            farazUserNameTextBox.TabIndex = 57;
            farazUserNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            farazUserNameTextBox.Visible = false;
            farazUserNameTextBox.Enter += new System.EventHandler(this.farazUserNameTextBox_Enter);
            farazUserNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.farazUserNameTextBox_KeyDown);
            farazUserNameTextBox.Leave += new System.EventHandler(this.farazUserNameTextBox_Leave);

            label105.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label105.BackColor = System.Drawing.Color.Transparent;
            label105.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label105.Location = new System.Drawing.Point(673, 8);
            label105.Name = "label105";
            label105.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label105.Size = new System.Drawing.Size(145, 29);
            label105.TabIndex = 56;
            label105.Text = "User Name";
            label105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label105.Visible = false;

            tabItem46.AttachedControl = tabControlPanel51;
            tabItem46.Name = "tabItem46";
            tabItem46.Text = "FarazSMS.COM";

            #endregion

            #region SMS.IR
            
            tabControlPanel50.Controls.Add(lineNoSMSIRTextBox);
            tabControlPanel50.Controls.Add(label102);
            tabControlPanel50.Controls.Add(secretKeySMSIRTextBox);
            tabControlPanel50.Controls.Add(label101);
            tabControlPanel50.Controls.Add(apiKeySMSIRTextBox);
            tabControlPanel50.Controls.Add(label100);
            tabControlPanel50.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel50.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel50.Location = new System.Drawing.Point(0, 33);
            tabControlPanel50.Name = "tabControlPanel50";
            tabControlPanel50.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel50.Size = new System.Drawing.Size(862, 507);
            tabControlPanel50.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel50.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel50.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel50.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel50.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel50.Style.GradientAngle = 90;
            tabControlPanel50.TabIndex = 2;
            tabControlPanel50.TabItem = tabItem45;

            lineNoSMSIRTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lineNoSMSIRTextBox.Location = new System.Drawing.Point(371, 176);
            lineNoSMSIRTextBox.Name = "lineNoSMSIRTextBox";
            lineNoSMSIRTextBox.Size = new System.Drawing.Size(323, 31);
            lineNoSMSIRTextBox.TabIndex = 55;
            lineNoSMSIRTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lineNoSMSIRTextBox.Enter += new System.EventHandler(this.lineNoSMSIRTextBox_Enter);
            lineNoSMSIRTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lineNoSMSIRTextBox_KeyDown);
            lineNoSMSIRTextBox.Leave += new System.EventHandler(this.lineNoSMSIRTextBox_Leave);

            label102.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label102.BackColor = System.Drawing.Color.Transparent;
            label102.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label102.Location = new System.Drawing.Point(706, 181);
            label102.Name = "label102";
            label102.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label102.Size = new System.Drawing.Size(128, 29);
            label102.TabIndex = 54;
            label102.Text = "شماره خط";
            label102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            secretKeySMSIRTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            secretKeySMSIRTextBox.Location = new System.Drawing.Point(371, 126);
            secretKeySMSIRTextBox.Name = "secretKeySMSIRTextBox";
            secretKeySMSIRTextBox.Size = new System.Drawing.Size(323, 31);
            secretKeySMSIRTextBox.TabIndex = 53;
            secretKeySMSIRTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            secretKeySMSIRTextBox.Enter += new System.EventHandler(this.secretKeySMSIRTextBox_Enter);
            secretKeySMSIRTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.secretKeySMSIRTextBox_KeyDown);
            secretKeySMSIRTextBox.Leave += new System.EventHandler(this.secretKeySMSIRTextBox_Leave);

            label101.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label101.BackColor = System.Drawing.Color.Transparent;
            label101.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label101.Location = new System.Drawing.Point(706, 131);
            label101.Name = "label101";
            label101.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label101.Size = new System.Drawing.Size(128, 29);
            label101.TabIndex = 52;
            label101.Text = "Secret Key";
            label101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            apiKeySMSIRTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            apiKeySMSIRTextBox.Location = new System.Drawing.Point(371, 79);
            apiKeySMSIRTextBox.Name = "apiKeySMSIRTextBox";
            apiKeySMSIRTextBox.Size = new System.Drawing.Size(323, 31);
            apiKeySMSIRTextBox.TabIndex = 51;
            apiKeySMSIRTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            apiKeySMSIRTextBox.Enter += new System.EventHandler(this.apiKeySMSIRTextBox_Enter);
            apiKeySMSIRTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.apiKeySMSIRTextBox_KeyDown);
            apiKeySMSIRTextBox.Leave += new System.EventHandler(this.apiKeySMSIRTextBox_Leave);
            apiKeySMSIRTextBox.ImeModeChanged += new System.EventHandler(this.apiKeySMSIRTextBox_ImeModeChanged);

            label100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label100.BackColor = System.Drawing.Color.Transparent;
            label100.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label100.Location = new System.Drawing.Point(706, 84);
            label100.Name = "label100";
            label100.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label100.Size = new System.Drawing.Size(98, 29);
            label100.TabIndex = 50;
            label100.Text = "API Key";
            label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            tabItem45.AttachedControl = tabControlPanel50;
            tabItem45.Name = "tabItem45";
            tabItem45.Text = "SMS.IR";
            tabItem45.Visible = false;

            #endregion
            
            panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx12.Controls.Add(buttonX48);
            panelEx12.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx12.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelEx12.Location = new System.Drawing.Point(0, 540);
            panelEx12.Name = "panelEx12";
            panelEx12.Size = new System.Drawing.Size(862, 68);
            panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx12.Style.BackColor1.Color = System.Drawing.Color.White;
            panelEx12.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            panelEx12.Style.GradientAngle = 90;
            panelEx12.TabIndex = 59;

            buttonX48.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            buttonX48.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            buttonX48.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonX48.Image = ((System.Drawing.Image)(resources.GetObject("buttonX48.Image")));
            buttonX48.ImageFixedSize = new System.Drawing.Size(24, 24);
            buttonX48.ImageTextSpacing = 10;
            buttonX48.Location = new System.Drawing.Point(13, 6);
            buttonX48.Name = "buttonX48";
            buttonX48.Size = new System.Drawing.Size(166, 56);
            buttonX48.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            buttonX48.TabIndex = 53;
            buttonX48.Text = "ثبت";
            buttonX48.Click += new System.EventHandler(this.buttonX48_Click);

            tabItem39.AttachedControl = tabControlPanel44;
            tabItem39.Name = "tabItem39";
            tabItem39.Text = "تنظیمات مودم";
            
            tabControlPanel33.Controls.Add(label79);
            tabControlPanel33.Controls.Add(label80);
            tabControlPanel33.Controls.Add(label77);
            tabControlPanel33.Controls.Add(label78);
            tabControlPanel33.Controls.Add(buttonX46);
            tabControlPanel33.Controls.Add(label75);
            tabControlPanel33.Controls.Add(label76);
            tabControlPanel33.Controls.Add(label72);
            tabControlPanel33.Controls.Add(label71);
            tabControlPanel33.Controls.Add(label69);
            tabControlPanel33.Controls.Add(label68);
            tabControlPanel33.Controls.Add(label67);
            tabControlPanel33.Controls.Add(label66);
            tabControlPanel33.Controls.Add(label65);
            tabControlPanel33.Controls.Add(label64);
            tabControlPanel33.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel33.Location = new System.Drawing.Point(0, 33);
            tabControlPanel33.Name = "tabControlPanel33";
            tabControlPanel33.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel33.Size = new System.Drawing.Size(864, 610);
            tabControlPanel33.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel33.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel33.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel33.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel33.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel33.Style.GradientAngle = 90;
            tabControlPanel33.TabIndex = 7;
            tabControlPanel33.TabItem = tabItem27;

            label79.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label79.BackColor = System.Drawing.Color.Transparent;
            label79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label79.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label79.Location = new System.Drawing.Point(251, 66);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(299, 29);
            label79.TabIndex = 64;

            label80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label80.BackColor = System.Drawing.Color.Transparent;
            label80.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label80.Location = new System.Drawing.Point(556, 68);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(273, 29);
            label80.TabIndex = 63;
            label80.Text = "نسخه سخت افزار";

            label77.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label77.BackColor = System.Drawing.Color.Transparent;
            label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label77.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label77.Location = new System.Drawing.Point(251, 26);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(299, 29);
            label77.TabIndex = 62;

            label78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label78.BackColor = System.Drawing.Color.Transparent;
            label78.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label78.Location = new System.Drawing.Point(556, 28);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(273, 29);
            label78.TabIndex = 61;
            label78.Text = "شماره دستگاه";

            buttonX46.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonX46.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            buttonX46.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            buttonX46.Location = new System.Drawing.Point(382, 372);
            buttonX46.Name = "buttonX46";
            buttonX46.Size = new System.Drawing.Size(166, 44);
            buttonX46.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            buttonX46.TabIndex = 60;
            buttonX46.Text = "تست مجدد";
            buttonX46.Tooltip = "اضافه";
            buttonX46.Click += new System.EventHandler(this.buttonX46_Click);

            label75.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label75.BackColor = System.Drawing.Color.Transparent;
            label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label75.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label75.Location = new System.Drawing.Point(45, 106);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(505, 29);
            label75.TabIndex = 59;

            label76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label76.BackColor = System.Drawing.Color.Transparent;
            label76.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label76.Location = new System.Drawing.Point(556, 108);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(273, 29);
            label76.TabIndex = 58;
            label76.Text = "نسخه نرم افزار";

            label72.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label72.BackColor = System.Drawing.Color.Transparent;
            label72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label72.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label72.Location = new System.Drawing.Point(249, 331);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(299, 29);
            label72.TabIndex = 57;

            label71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label71.BackColor = System.Drawing.Color.Transparent;
            label71.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label71.Location = new System.Drawing.Point(574, 337);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(248, 29);
            label71.TabIndex = 56;
            label71.Text = "وضعیت شارژ شدن باتری";

            label69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label69.BackColor = System.Drawing.Color.Transparent;
            label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label69.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label69.Location = new System.Drawing.Point(481, 282);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(67, 29);
            label69.TabIndex = 54;

            label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label68.BackColor = System.Drawing.Color.Transparent;
            label68.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label68.Location = new System.Drawing.Point(575, 289);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(248, 29);
            label68.TabIndex = 53;
            label68.Text = "شدت آنتن دهی سیم کارت";

            label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label67.BackColor = System.Drawing.Color.Transparent;
            label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label67.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label67.Location = new System.Drawing.Point(249, 238);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(299, 29);
            label67.TabIndex = 52;

            label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label66.BackColor = System.Drawing.Color.Transparent;
            label66.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label66.Location = new System.Drawing.Point(579, 243);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(248, 29);
            label66.TabIndex = 51;
            label66.Text = "آیا مودم آماده ارسال پیامک است؟";

            label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label65.BackColor = System.Drawing.Color.Transparent;
            label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label65.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label65.Location = new System.Drawing.Point(249, 194);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(299, 29);
            label65.TabIndex = 50;

            label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label64.BackColor = System.Drawing.Color.Transparent;
            label64.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label64.Location = new System.Drawing.Point(554, 196);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(273, 29);
            label64.TabIndex = 49;
            label64.Text = "آیا دستگاه مودم به کامپیوتر متصل است؟";

            tabItem27.AttachedControl = tabControlPanel33;
            tabItem27.Name = "tabItem27";
            tabItem27.Text = "منشور سیمین";

            tabControlPanel38.Controls.Add(tabControl12);
            tabControlPanel38.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel38.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel38.Location = new System.Drawing.Point(0, 33);
            tabControlPanel38.Name = "tabControlPanel38";
            tabControlPanel38.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel38.Size = new System.Drawing.Size(864, 610);
            tabControlPanel38.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel38.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel38.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel38.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel38.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel38.Style.GradientAngle = 90;
            tabControlPanel38.TabIndex = 10;
            tabControlPanel38.TabItem = tabItem32;

            tabControl12.CanReorderTabs = true;
            tabControl12.Controls.Add(tabControlPanel39);
            tabControl12.Controls.Add(tabControlPanel40);
            tabControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl12.Location = new System.Drawing.Point(1, 1);
            tabControl12.Name = "tabControl12";
            tabControl12.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold);
            tabControl12.SelectedTabIndex = 1;
            tabControl12.Size = new System.Drawing.Size(862, 608);
            tabControl12.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            tabControl12.TabIndex = 0;
            tabControl12.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tabControl12.Tabs.Add(tabItem34);
            tabControl12.Tabs.Add(tabItem35);
            tabControl12.Text = "tabControl12";

            tabControlPanel39.Controls.Add(panelEx7);
            tabControlPanel39.Controls.Add(toolStrip2);
            tabControlPanel39.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel39.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel39.Location = new System.Drawing.Point(0, 33);
            tabControlPanel39.Name = "tabControlPanel39";
            tabControlPanel39.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel39.Size = new System.Drawing.Size(862, 575);
            tabControlPanel39.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            tabControlPanel39.Style.BackColor2.Color = System.Drawing.Color.White;
            tabControlPanel39.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel39.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            tabControlPanel39.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel39.Style.GradientAngle = 90;
            tabControlPanel39.TabIndex = 1;
            tabControlPanel39.TabItem = tabItem34;

            panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx7.Controls.Add(radGridView3);
            panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx7.Location = new System.Drawing.Point(1, 32);
            panelEx7.Name = "panelEx7";
            panelEx7.Size = new System.Drawing.Size(860, 542);
            panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            panelEx7.Style.GradientAngle = 90;
            panelEx7.TabIndex = 14;
            panelEx7.Text = "panelEx7";

            radGridView3.BackColor = System.Drawing.SystemColors.Control;
            radGridView3.Cursor = System.Windows.Forms.Cursors.Default;
            radGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            radGridView3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold);
            radGridView3.ForeColor = System.Drawing.SystemColors.ControlText;
            radGridView3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            radGridView3.Location = new System.Drawing.Point(0, 0);
            radGridView3.MasterTemplate.AllowAddNewRow = false;
            radGridView3.MasterTemplate.AllowDeleteRow = false;
            radGridView3.MasterTemplate.AllowEditRow = false;
        }
    }
}
