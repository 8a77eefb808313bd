/*
 * Builds part of the settings form's layout: an eight-entry side menu, a tab control with hidden
 * tabs, Telegram bot options, and a grid of buffered messages with toolbar and context-menu
 * actions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Drawing;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using System.IO.Ports;
using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Telerik.WinControls;
using System.Security.Policy;
using Excel = Microsoft.Office.Interop.Excel;
using GridViewTextBoxColumn = Telerik.WinControls.UI.GridViewTextBoxColumn;
using TimeSpan = System.TimeSpan;

namespace Public
{
    public partial class Setting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout is suspended and BeginInit called on many controls before setting properties, so
        /// they are not re-laid out after each change.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem11 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem12 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            ((System.ComponentModel.ISupportInitialize)(this.grid5)).BeginInit();
            this.tabControlPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInput1)).BeginInit();
            this.tabControlPanel18.SuspendLayout();
            this.groupPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.groupPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.tabControlPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl6)).BeginInit();
            this.tabControl6.SuspendLayout();
            this.tabControlPanel16.SuspendLayout();
            this.groupPanel28.SuspendLayout();
            this.groupPanel22.SuspendLayout();
            this.tabControlPanel42.SuspendLayout();
            this.groupPanel42.SuspendLayout();
            this.groupPanel41.SuspendLayout();
            this.groupPanel36.SuspendLayout();
            this.tabControlPanel26.SuspendLayout();
            this.tabControlPanel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl13)).BeginInit();
            this.tabControl13.SuspendLayout();
            this.tabControlPanel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList4)).BeginInit();
            this.tabControlPanel48.SuspendLayout();
            this.tabControlPanel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid8)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.tabControlPanel17.SuspendLayout();
            this.groupPanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput20)).BeginInit();
            this.groupPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput17)).BeginInit();
            this.tabControlPanel43.SuspendLayout();
            this.groupPanel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).BeginInit();
            this.tabControlPanel27.SuspendLayout();
            this.groupPanel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid12)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput12)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl3)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.groupPanel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput9)).BeginInit();
            this.tabControlPanel10.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            this.groupPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput14)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.groupPanel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid10)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.groupPanel15.SuspendLayout();
            this.tabControlPanel22.SuspendLayout();
            this.groupPanel11.SuspendLayout();
            this.groupPanel38.SuspendLayout();
            this.groupPanel29.SuspendLayout();
            this.groupPanel26.SuspendLayout();
            this.groupPanel25.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel23.SuspendLayout();
            this.tabControlPanel62.SuspendLayout();
            this.tabControlPanel24.SuspendLayout();
            this.groupPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput21)).BeginInit();
            this.groupPanel30.SuspendLayout();
            this.groupPanel27.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            this.tabControlPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl4)).BeginInit();
            this.tabControl4.SuspendLayout();
            this.tabControlPanel12.SuspendLayout();
            this.groupPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput8)).BeginInit();
            this.tabControlPanel34.SuspendLayout();
            this.tabControlPanel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl15)).BeginInit();
            this.tabControl15.SuspendLayout();
            this.tabControlPanel53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput24)).BeginInit();
            this.tabControlPanel54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid11)).BeginInit();
            this.tabControlPanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl7)).BeginInit();
            this.tabControl7.SuspendLayout();
            this.tabControlPanel20.SuspendLayout();
            this.groupPanel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            this.tabControlPanel21.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radListControl1
            // 
            this.radListControl1.AutoSizeItems = true;
            this.radListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListControl1.Font = new System.Drawing.Font("B Homa", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radListControl1.ItemHeight = 320;
            radListDataItem1.Font = new System.Drawing.Font("B Homa", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Height = 100;
            radListDataItem1.Text = "خزانه داری";
            radListDataItem2.Font = new System.Drawing.Font("B Homa", 14.25F);
            radListDataItem2.Height = 100;
            radListDataItem2.Text = "خرید و فروش";
            radListDataItem3.Font = new System.Drawing.Font("B Homa", 14.25F);
            radListDataItem3.Height = 100;
            radListDataItem3.Text = "اشخاص";
            radListDataItem4.Font = new System.Drawing.Font("B Homa", 14.25F);
            radListDataItem4.Height = 100;
            radListDataItem4.Text = "تنظیمات کلی";
            radListDataItem5.Font = new System.Drawing.Font("B Homa", 14.25F);
            radListDataItem5.Height = 100;
            radListDataItem5.Text = "حسابداری";
            radListDataItem6.Font = new System.Drawing.Font("B Homa", 14.25F);
            radListDataItem6.Height = 100;
            radListDataItem6.Text = "تعمیرگاه اتومبیل";
            radListDataItem7.Font = new System.Drawing.Font("B Homa", 14.25F);
            radListDataItem7.Height = 100;
            radListDataItem7.Text = "صندوق فروشگاهی";
            radListDataItem8.Font = new System.Drawing.Font("B Homa", 14.25F);
            radListDataItem8.Height = 100;
            radListDataItem8.Tag = "crm";
            radListDataItem8.Text = "CRM";
            this.radListControl1.Items.Add(radListDataItem1);
            this.radListControl1.Items.Add(radListDataItem2);
            this.radListControl1.Items.Add(radListDataItem3);
            this.radListControl1.Items.Add(radListDataItem4);
            this.radListControl1.Items.Add(radListDataItem5);
            this.radListControl1.Items.Add(radListDataItem6);
            this.radListControl1.Items.Add(radListDataItem7);
            this.radListControl1.Items.Add(radListDataItem8);
            this.radListControl1.Location = new System.Drawing.Point(0, 0);
            this.radListControl1.Name = "radListControl1";
            this.radListControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radListControl1.Size = new System.Drawing.Size(148, 740);
            this.radListControl1.TabIndex = 0;
            this.radListControl1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radListControl1_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel14);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel7);
            this.tabControl1.Controls.Add(this.tabControlPanel11);
            this.tabControl1.Controls.Add(this.tabControlPanel52);
            this.tabControl1.Controls.Add(this.tabControlPanel19);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(870, 740);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.khazaneh);
            this.tabControl1.Tabs.Add(this.foroosh);
            this.tabControl1.Tabs.Add(this.publicSetting);
            this.tabControl1.Tabs.Add(this.ashkhas);
            this.tabControl1.Tabs.Add(this.hesabdari);
            this.tabControl1.Tabs.Add(this.CyleNia);
            this.tabControl1.Tabs.Add(this.maleEvbera);
            this.tabControl1.Tabs.Add(this.crm);
            this.tabControl1.TabsVisible = false;
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.tabControl5);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(870, 715);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.publicSetting;
            // 
            // tabControl5
            // 
            this.tabControl5.CanReorderTabs = true;
            this.tabControl5.Controls.Add(this.tabControlPanel31);
            this.tabControl5.Controls.Add(this.tabControlPanel13);
            this.tabControl5.Controls.Add(this.tabControlPanel61);
            this.tabControl5.Controls.Add(this.tabControlPanel41);
            this.tabControl5.Controls.Add(this.tabControlPanel15);
            this.tabControl5.Controls.Add(this.tabControlPanel28);
            this.tabControl5.Controls.Add(this.tabControlPanel25);
            this.tabControl5.Controls.Add(this.tabControlPanel18);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl5.Location = new System.Drawing.Point(1, 1);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl5.SelectedTabIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(868, 713);
            this.tabControl5.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl5.TabIndex = 7;
            this.tabControl5.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl5.Tabs.Add(this.tabItem7);
            this.tabControl5.Tabs.Add(this.tabItem36);
            this.tabControl5.Tabs.Add(this.tabItem55);
            this.tabControl5.Tabs.Add(this.tabItem9);
            this.tabControl5.Tabs.Add(this.tabItem11);
            this.tabControl5.Tabs.Add(this.tabItem17);
            this.tabControl5.Tabs.Add(this.tabItem20);
            this.tabControl5.Tabs.Add(this.tabItem25);
            this.tabControl5.Text = "tabControl5";
            this.tabControl5.Click += new System.EventHandler(this.tabControl5_Click);
            // 
            // tabControlPanel31
            // 
            this.tabControlPanel31.Controls.Add(this.tabControl18);
            this.tabControlPanel31.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel31.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel31.Name = "tabControlPanel31";
            this.tabControlPanel31.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel31.Size = new System.Drawing.Size(868, 680);
            this.tabControlPanel31.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel31.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel31.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel31.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel31.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel31.Style.GradientAngle = 90;
            this.tabControlPanel31.TabIndex = 7;
            this.tabControlPanel31.TabItem = this.tabItem25;
            // 
            // tabControl18
            // 
            this.tabControl18.CanReorderTabs = true;
            this.tabControl18.Controls.Add(this.tabControlPanel66);
            this.tabControl18.Controls.Add(this.tabControlPanel63);
            this.tabControl18.Controls.Add(this.tabControlPanel64);
            this.tabControl18.Controls.Add(this.tabControlPanel65);
            this.tabControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl18.Location = new System.Drawing.Point(1, 1);
            this.tabControl18.Name = "tabControl18";
            this.tabControl18.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabControl18.SelectedTabIndex = 3;
            this.tabControl18.Size = new System.Drawing.Size(866, 678);
            this.tabControl18.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl18.TabIndex = 11;
            this.tabControl18.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl18.Tabs.Add(this.tabItem57);
            this.tabControl18.Tabs.Add(this.tabItem58);
            this.tabControl18.Tabs.Add(this.tabItem59);
            this.tabControl18.Tabs.Add(this.tabItem60);
            this.tabControl18.Text = "tabControl18";
            // 
            // tabControlPanel66
            // 
            this.tabControlPanel66.Controls.Add(this.tabControl19);
            this.tabControlPanel66.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel66.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel66.Name = "tabControlPanel66";
            this.tabControlPanel66.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel66.Size = new System.Drawing.Size(866, 645);
            this.tabControlPanel66.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel66.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel66.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel66.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel66.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel66.Style.GradientAngle = 90;
            this.tabControlPanel66.TabIndex = 13;
            this.tabControlPanel66.TabItem = this.tabItem60;
            // 
            // tabControl19
            // 
            this.tabControl19.CanReorderTabs = true;
            this.tabControl19.Controls.Add(this.tabControlPanel67);
            this.tabControl19.Controls.Add(this.tabControlPanel32);
            this.tabControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl19.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl19.Location = new System.Drawing.Point(1, 1);
            this.tabControl19.Name = "tabControl19";
            this.tabControl19.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl19.SelectedTabIndex = 0;
            this.tabControl19.Size = new System.Drawing.Size(864, 643);
            this.tabControl19.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl19.TabIndex = 62;
            this.tabControl19.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl19.Tabs.Add(this.tabItem26);
            this.tabControl19.Tabs.Add(this.tabItem61);
            this.tabControl19.Text = "بافر پیامک";
            // 
            // tabControlPanel67
            // 
            this.tabControlPanel67.Controls.Add(this.tabControl20);
            this.tabControlPanel67.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel67.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel67.Name = "tabControlPanel67";
            this.tabControlPanel67.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel67.Size = new System.Drawing.Size(864, 610);
            this.tabControlPanel67.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel67.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel67.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel67.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel67.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel67.Style.GradientAngle = 90;
            this.tabControlPanel67.TabIndex = 16;
            this.tabControlPanel67.TabItem = this.tabItem61;
            // 
            // tabControl20
            // 
            this.tabControl20.CanReorderTabs = true;
            this.tabControl20.Controls.Add(this.tabControlPanel69);
            this.tabControl20.Controls.Add(this.tabControlPanel68);
            this.tabControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl20.Location = new System.Drawing.Point(1, 1);
            this.tabControl20.Name = "tabControl20";
            this.tabControl20.SelectedTabFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabControl20.SelectedTabIndex = 1;
            this.tabControl20.Size = new System.Drawing.Size(862, 608);
            this.tabControl20.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl20.TabIndex = 63;
            this.tabControl20.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineNoNavigationBox;
            this.tabControl20.Tabs.Add(this.tabItem62);
            this.tabControl20.Tabs.Add(this.tabItem63);
            this.tabControl20.Text = "ربات تلگرامی";
            // 
            // tabControlPanel69
            // 
            this.tabControlPanel69.Controls.Add(this.button3);
            this.tabControlPanel69.Controls.Add(this.button2);
            this.tabControlPanel69.Controls.Add(this.radDropDownList10);
            this.tabControlPanel69.Controls.Add(this.label53);
            this.tabControlPanel69.Controls.Add(this.checkBox76);
            this.tabControlPanel69.Controls.Add(this.checkBox75);
            this.tabControlPanel69.Controls.Add(this.checkBox74);
            this.tabControlPanel69.Controls.Add(this.button1);
            this.tabControlPanel69.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel69.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel69.Name = "tabControlPanel69";
            this.tabControlPanel69.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel69.Size = new System.Drawing.Size(862, 575);
            this.tabControlPanel69.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel69.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel69.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel69.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel69.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel69.Style.GradientAngle = 90;
            this.tabControlPanel69.TabIndex = 5;
            this.tabControlPanel69.TabItem = this.tabItem63;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(618, 335);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(203, 55);
            this.button2.TabIndex = 68;
            this.button2.Text = "انتخاب کالاهای خاص";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // radDropDownList10
            // 
            this.radDropDownList10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList10.DropDownHeight = 1884;
            this.radDropDownList10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem9.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem9.Tag = "1";
            radListDataItem9.Text = "حداقل 1 کلمه";
            radListDataItem10.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem10.Tag = "2";
            radListDataItem10.Text = "حداقل 2 کلمه";
            radListDataItem11.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem11.Tag = "3";
            radListDataItem11.Text = "حداقل 3 کلمه";
            radListDataItem12.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem12.Tag = "4";
            radListDataItem12.Text = "حداقل 4 کلمه";
            radListDataItem13.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem13.Tag = "5";
            radListDataItem13.Text = "حداقل 5 کلمه";
            this.radDropDownList10.Items.Add(radListDataItem9);
            this.radDropDownList10.Items.Add(radListDataItem10);
            this.radDropDownList10.Items.Add(radListDataItem11);
            this.radDropDownList10.Items.Add(radListDataItem12);
            this.radDropDownList10.Items.Add(radListDataItem13);
            this.radDropDownList10.Location = new System.Drawing.Point(352, 274);
            this.radDropDownList10.Name = "radDropDownList10";
            this.radDropDownList10.Size = new System.Drawing.Size(223, 24);
            this.radDropDownList10.TabIndex = 67;
            this.radDropDownList10.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList10_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label53.Location = new System.Drawing.Point(591, 275);
            this.label53.Name = "label53";
            this.label53.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label53.Size = new System.Drawing.Size(204, 29);
            this.label53.TabIndex = 66;
            this.label53.Text = "جستجو در کالاها (چند کلمه ای)";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox76
            // 
            this.checkBox76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox76.BackColor = System.Drawing.Color.Transparent;
            this.checkBox76.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox76.Location = new System.Drawing.Point(291, 224);
            this.checkBox76.Name = "checkBox76";
            this.checkBox76.Size = new System.Drawing.Size(503, 33);
            this.checkBox76.TabIndex = 65;
            this.checkBox76.Text = "اگر کالا موجودی نداشت کالاهای مشابه را که موجودی دارند را نمایش دهد";
            this.checkBox76.UseVisualStyleBackColor = false;
            this.checkBox76.CheckedChanged += new System.EventHandler(this.checkBox76_CheckedChanged);
            // 
            // checkBox75
            // 
            this.checkBox75.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox75.BackColor = System.Drawing.Color.Transparent;
            this.checkBox75.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox75.Location = new System.Drawing.Point(463, 187);
            this.checkBox75.Name = "checkBox75";
            this.checkBox75.Size = new System.Drawing.Size(331, 33);
            this.checkBox75.TabIndex = 64;
            this.checkBox75.Text = "اگر کالا قیمت فروش نداشت نمایش ندهد";
            this.checkBox75.UseVisualStyleBackColor = false;
            this.checkBox75.CheckedChanged += new System.EventHandler(this.checkBox75_CheckedChanged);
            // 
            // checkBox74
            // 
            this.checkBox74.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox74.BackColor = System.Drawing.Color.Transparent;
            this.checkBox74.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox74.Location = new System.Drawing.Point(463, 150);
            this.checkBox74.Name = "checkBox74";
            this.checkBox74.Size = new System.Drawing.Size(331, 33);
            this.checkBox74.TabIndex = 63;
            this.checkBox74.Text = "اگر کالا موجودی نداشت نمایش ندهد";
            this.checkBox74.UseVisualStyleBackColor = false;
            this.checkBox74.CheckedChanged += new System.EventHandler(this.checkBox74_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(621, 64);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(203, 55);
            this.button1.TabIndex = 62;
            this.button1.Text = "مدیریت حسابهای تلگرام";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabItem63
            // 
            this.tabItem63.AttachedControl = this.tabControlPanel69;
            this.tabItem63.Name = "tabItem63";
            this.tabItem63.Text = "ربات حسابهای شخصی";
            // 
            // tabControlPanel68
            // 
            this.tabControlPanel68.Controls.Add(this.buttonX66);
            this.tabControlPanel68.Controls.Add(this.telegramTokenTxt);
            this.tabControlPanel68.Controls.Add(this.label5);
            this.tabControlPanel68.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel68.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel68.Name = "tabControlPanel68";
            this.tabControlPanel68.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel68.Size = new System.Drawing.Size(862, 575);
            this.tabControlPanel68.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel68.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel68.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel68.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel68.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel68.Style.GradientAngle = 90;
            this.tabControlPanel68.TabIndex = 1;
            this.tabControlPanel68.TabItem = this.tabItem62;
            // 
            // buttonX66
            // 
            this.buttonX66.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonX66.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX66.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX66.Location = new System.Drawing.Point(115, 206);
            this.buttonX66.Name = "buttonX66";
            this.buttonX66.Size = new System.Drawing.Size(166, 44);
            this.buttonX66.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX66.TabIndex = 61;
            this.buttonX66.Text = "ثبت";
            this.buttonX66.Tooltip = "اضافه";
            this.buttonX66.Click += new System.EventHandler(this.buttonX66_Click);
            // 
            // telegramTokenTxt
            // 
            this.telegramTokenTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.telegramTokenTxt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.telegramTokenTxt.Location = new System.Drawing.Point(115, 19);
            this.telegramTokenTxt.Multiline = true;
            this.telegramTokenTxt.Name = "telegramTokenTxt";
            this.telegramTokenTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.telegramTokenTxt.Size = new System.Drawing.Size(710, 144);
            this.telegramTokenTxt.TabIndex = 59;
            this.telegramTokenTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.telegramTokenTxt.Enter += new System.EventHandler(this.telegramTokenTxt_Enter);
            this.telegramTokenTxt.Leave += new System.EventHandler(this.telegramTokenTxt_Leave);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(33, 20);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(76, 29);
            this.label5.TabIndex = 58;
            this.label5.Text = "Token";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabItem62
            // 
            this.tabItem62.AttachedControl = this.tabControlPanel68;
            this.tabItem62.Name = "tabItem62";
            this.tabItem62.Text = "ربات تلگرامی";
            // 
            // tabItem61
            // 
            this.tabItem61.AttachedControl = this.tabControlPanel67;
            this.tabItem61.Name = "tabItem61";
            this.tabItem61.Text = "تنظیمات تلگرام";
            // 
            // tabControlPanel32
            // 
            this.tabControlPanel32.Controls.Add(this.panelEx8);
            this.tabControlPanel32.Controls.Add(this.toolStrip8);
            this.tabControlPanel32.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel32.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel32.Name = "tabControlPanel32";
            this.tabControlPanel32.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel32.Size = new System.Drawing.Size(864, 610);
            this.tabControlPanel32.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel32.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel32.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel32.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel32.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel32.Style.GradientAngle = 90;
            this.tabControlPanel32.TabIndex = 9;
            this.tabControlPanel32.TabItem = this.tabItem26;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.panelEx10);
            this.panelEx8.Controls.Add(this.panelEx9);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(1, 32);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(862, 577);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 52;
            this.panelEx8.Text = "panelEx8";
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.radGridView4);
            this.panelEx10.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx10.Location = new System.Drawing.Point(0, 38);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(862, 539);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 56;
            this.panelEx10.Text = "panelEx10";
            // 
            // radGridView4
            // 
            this.radGridView4.BackColor = System.Drawing.SystemColors.Control;
            this.radGridView4.ContextMenuStrip = this.contextMenuStrip1;
            this.radGridView4.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold);
            this.radGridView4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridView4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridView4.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridView4.MasterTemplate.AllowAddNewRow = false;
            this.radGridView4.MasterTemplate.AllowCellContextMenu = false;
            this.radGridView4.MasterTemplate.AllowDeleteRow = false;
            this.radGridView4.MasterTemplate.AllowEditRow = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.MinWidth = 30;
            gridViewCheckBoxColumn1.Name = "tik4";
            gridViewCheckBoxColumn1.Width = 30;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "messagetext";
            gridViewTextBoxColumn1.HeaderText = "متن پیام";
            gridViewTextBoxColumn1.Name = "messagetext";
            gridViewTextBoxColumn1.Width = 400;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "type";
            gridViewTextBoxColumn2.HeaderText = "نوع پیام";
            gridViewTextBoxColumn2.Name = "type";
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "busy";
            gridViewTextBoxColumn3.HeaderText = "در حال پردازش";
            gridViewTextBoxColumn3.Name = "busy";
            gridViewTextBoxColumn3.Width = 200;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "pk4";
            gridViewTextBoxColumn4.HeaderText = "pk4";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "pk4";
            this.radGridView4.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.radGridView4.MasterTemplate.EnableFiltering = true;
            this.radGridView4.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridView4.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView4.Name = "radGridView4";
            this.radGridView4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGridView4.Size = new System.Drawing.Size(862, 539);
            this.radGridView4.TabIndex = 1;
            this.radGridView4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radGridView4_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.حذفازبافرToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(162, 72);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 34);
            this.toolStripMenuItem1.Text = "ارسال مجدد";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // حذفازبافرToolStripMenuItem
            // 
            this.حذفازبافرToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.حذفازبافرToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("حذفازبافرToolStripMenuItem.Image")));
            this.حذفازبافرToolStripMenuItem.Name = "حذفازبافرToolStripMenuItem";
            this.حذفازبافرToolStripMenuItem.Size = new System.Drawing.Size(161, 34);
            this.حذفازبافرToolStripMenuItem.Text = "حذف از بافر";
            this.حذفازبافرToolStripMenuItem.Click += new System.EventHandler(this.حذفازبافرToolStripMenuItem_Click);
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.label26);
            this.panelEx9.Controls.Add(this.label10);
            this.panelEx9.Controls.Add(this.label11);
            this.panelEx9.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(862, 38);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 52;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label26.Location = new System.Drawing.Point(604, 4);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(248, 29);
            this.label26.TabIndex = 48;
            this.label26.Text = "پیام های زیر منتظر ارسال هستند";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(12, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 29);
            this.label10.TabIndex = 51;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(108, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 29);
            this.label11.TabIndex = 50;
            this.label11.Text = "تعداد";
            // 
            // toolStrip8
            // 
            this.toolStrip8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip8.BackgroundImage")));
            this.toolStrip8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip8.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripSeparator10,
            this.toolStripButton27,
            this.toolStripSeparator11,
            this.toolStripButton28,
            this.toolStripSeparator12,
            this.toolStripButton30});
            this.toolStrip8.Location = new System.Drawing.Point(1, 1);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip8.Size = new System.Drawing.Size(862, 31);
            this.toolStrip8.TabIndex = 49;
            this.toolStrip8.Text = "toolStrip8";
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton25.ForeColor = System.Drawing.Color.White;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new System.Drawing.Size(24, 28);
            this.toolStripButton25.Text = "ایجاد ، اصلاح ، حذف";
            this.toolStripButton25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton25.ToolTipText = "Insert";
            this.toolStripButton25.Click += new System.EventHandler(this.toolStripButton25_Click);
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton26.ForeColor = System.Drawing.Color.White;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new System.Drawing.Size(24, 28);
            this.toolStripButton26.Text = "ایجاد ، اصلاح ، حذف";
            this.toolStripButton26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton26.ToolTipText = "Insert";
            this.toolStripButton26.Click += new System.EventHandler(this.toolStripButton26_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton27.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new System.Drawing.Size(89, 28);
            this.toolStripButton27.Text = "بروزرسانی";
            this.toolStripButton27.ToolTipText = "Insert";
            this.toolStripButton27.Click += new System.EventHandler(this.toolStripButton27_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton28.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new System.Drawing.Size(63, 28);
            this.toolStripButton28.Text = "حذف";
            this.toolStripButton28.Click += new System.EventHandler(this.toolStripButton28_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton30.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton30.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton30.Image")));
            this.toolStripButton30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Size = new System.Drawing.Size(98, 28);
            this.toolStripButton30.Text = "ارسال مجدد";
            this.toolStripButton30.Click += new System.EventHandler(this.toolStripButton30_Click);
            // 
            // tabItem26
            // 
            this.tabItem26.AttachedControl = this.tabControlPanel32;
        }
    }
}
