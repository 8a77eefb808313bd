namespace MainForm
{
    partial class Form2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.radMenu1 = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem7 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem8 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem9 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem10 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem49 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem50 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem51 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem56 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem57 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem58 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem59 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem60 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem61 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem62 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem52 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem53 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem54 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem55 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem11 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem12 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem13 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem14 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem15 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem16 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem17 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem18 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem19 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem20 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem21 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem22 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem23 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem24 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem25 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem26 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem27 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem28 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem29 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem30 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem31 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem32 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem5 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem33 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem34 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem35 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem36 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem37 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem38 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem39 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem40 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem41 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem42 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem43 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem44 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem45 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem46 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem47 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem48 = new Telerik.WinControls.UI.RadMenuItem();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.textBoxItem1 = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.پروندههاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ییییToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.زززززToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بببببToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثثثثثثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صصصصصصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صصصصثثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.قققلبللToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.غغفعتعغغنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حهخحخهحToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.رررررToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذذذذذToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خریدوفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خزانهداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inputQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inputPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outputQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outputPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remainQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // radMenu1
            // 
            this.radMenu1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem1,
            this.radMenuItem2,
            this.radMenuItem3,
            this.radMenuItem4,
            this.radMenuItem5,
            this.radMenuItem6});
            this.radMenu1.Location = new System.Drawing.Point(0, 24);
            this.radMenu1.Name = "radMenu1";
            this.radMenu1.Size = new System.Drawing.Size(1120, 20);
            this.radMenu1.TabIndex = 6;
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.AutoSize = true;
            this.radMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem7,
            this.radMenuItem8,
            this.radMenuItem9,
            this.radMenuItem10,
            this.radMenuItem11});
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.RightToLeft = true;
            this.radMenuItem1.Text = "پرونده ها";
            // 
            // radMenuItem7
            // 
            this.radMenuItem7.Name = "radMenuItem7";
            this.radMenuItem7.Text = "radMenuItem7";
            // 
            // radMenuItem8
            // 
            this.radMenuItem8.Name = "radMenuItem8";
            this.radMenuItem8.Text = "radMenuItem8";
            // 
            // radMenuItem9
            // 
            this.radMenuItem9.Name = "radMenuItem9";
            this.radMenuItem9.Text = "radMenuItem9";
            // 
            // radMenuItem10
            // 
            this.radMenuItem10.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem49,
            this.radMenuItem50,
            this.radMenuItem51,
            this.radMenuItem52,
            this.radMenuItem53,
            this.radMenuItem54,
            this.radMenuItem55});
            this.radMenuItem10.Name = "radMenuItem10";
            this.radMenuItem10.Text = "radMenuItem10";
            // 
            // radMenuItem49
            // 
            this.radMenuItem49.Name = "radMenuItem49";
            this.radMenuItem49.Text = "radMenuItem49";
            // 
            // radMenuItem50
            // 
            this.radMenuItem50.Name = "radMenuItem50";
            this.radMenuItem50.Text = "radMenuItem50";
            // 
            // radMenuItem51
            // 
            this.radMenuItem51.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem56,
            this.radMenuItem57,
            this.radMenuItem58,
            this.radMenuItem59,
            this.radMenuItem60,
            this.radMenuItem61,
            this.radMenuItem62});
            this.radMenuItem51.Name = "radMenuItem51";
            this.radMenuItem51.Text = "radMenuItem51";
            // 
            // radMenuItem56
            // 
            this.radMenuItem56.Name = "radMenuItem56";
            this.radMenuItem56.Text = "radMenuItem56";
            // 
            // radMenuItem57
            // 
            this.radMenuItem57.Name = "radMenuItem57";
            this.radMenuItem57.Text = "radMenuItem57";
            // 
            // radMenuItem58
            // 
            this.radMenuItem58.Name = "radMenuItem58";
            this.radMenuItem58.Text = "radMenuItem58";
            // 
            // radMenuItem59
            // 
            this.radMenuItem59.Name = "radMenuItem59";
            this.radMenuItem59.Text = "radMenuItem59";
            // 
            // radMenuItem60
            // 
            this.radMenuItem60.Name = "radMenuItem60";
            this.radMenuItem60.Text = "radMenuItem60";
            // 
            // radMenuItem61
            // 
            this.radMenuItem61.Name = "radMenuItem61";
            this.radMenuItem61.Text = "radMenuItem61";
            // 
            // radMenuItem62
            // 
            this.radMenuItem62.Name = "radMenuItem62";
            this.radMenuItem62.Text = "radMenuItem62";
            // 
            // radMenuItem52
            // 
            this.radMenuItem52.Name = "radMenuItem52";
            this.radMenuItem52.Text = "radMenuItem52";
            // 
            // radMenuItem53
            // 
            this.radMenuItem53.Name = "radMenuItem53";
            this.radMenuItem53.Text = "radMenuItem53";
            // 
            // radMenuItem54
            // 
            this.radMenuItem54.Name = "radMenuItem54";
            this.radMenuItem54.Text = "radMenuItem54";
            // 
            // radMenuItem55
            // 
            this.radMenuItem55.Name = "radMenuItem55";
            this.radMenuItem55.Text = "radMenuItem55";
            // 
            // radMenuItem11
            // 
            this.radMenuItem11.Name = "radMenuItem11";
            this.radMenuItem11.Text = "radMenuItem11";
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem12,
            this.radMenuItem13,
            this.radMenuItem14,
            this.radMenuItem15,
            this.radMenuItem16,
            this.radMenuItem17});
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.RightToLeft = true;
            this.radMenuItem2.Text = "حسابداری";
            // 
            // radMenuItem12
            // 
            this.radMenuItem12.Name = "radMenuItem12";
            this.radMenuItem12.Text = "radMenuItem12";
            // 
            // radMenuItem13
            // 
            this.radMenuItem13.Name = "radMenuItem13";
            this.radMenuItem13.Text = "radMenuItem13";
            // 
            // radMenuItem14
            // 
            this.radMenuItem14.Name = "radMenuItem14";
            this.radMenuItem14.Text = "radMenuItem14";
            // 
            // radMenuItem15
            // 
            this.radMenuItem15.Name = "radMenuItem15";
            this.radMenuItem15.Text = "radMenuItem15";
            // 
            // radMenuItem16
            // 
            this.radMenuItem16.Name = "radMenuItem16";
            this.radMenuItem16.Text = "radMenuItem16";
            // 
            // radMenuItem17
            // 
            this.radMenuItem17.Name = "radMenuItem17";
            this.radMenuItem17.Text = "radMenuItem17";
            // 
            // radMenuItem3
            // 
            this.radMenuItem3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem18,
            this.radMenuItem19,
            this.radMenuItem20,
            this.radMenuItem21,
            this.radMenuItem22,
            this.radMenuItem23,
            this.radMenuItem24});
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.RightToLeft = true;
            this.radMenuItem3.Text = "خرید و فروش";
            // 
            // radMenuItem18
            // 
            this.radMenuItem18.Name = "radMenuItem18";
            this.radMenuItem18.Text = "radMenuItem18";
            // 
            // radMenuItem19
            // 
            this.radMenuItem19.Name = "radMenuItem19";
            this.radMenuItem19.Text = "radMenuItem19";
            // 
            // radMenuItem20
            // 
            this.radMenuItem20.Name = "radMenuItem20";
            this.radMenuItem20.Text = "radMenuItem20";
            // 
            // radMenuItem21
            // 
            this.radMenuItem21.Name = "radMenuItem21";
            this.radMenuItem21.Text = "radMenuItem21";
            // 
            // radMenuItem22
            // 
            this.radMenuItem22.Name = "radMenuItem22";
            this.radMenuItem22.Text = "radMenuItem22";
            // 
            // radMenuItem23
            // 
            this.radMenuItem23.Name = "radMenuItem23";
            this.radMenuItem23.Text = "radMenuItem23";
            // 
            // radMenuItem24
            // 
            this.radMenuItem24.Name = "radMenuItem24";
            this.radMenuItem24.Text = "radMenuItem24";
            // 
            // radMenuItem4
            // 
            this.radMenuItem4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem25,
            this.radMenuItem26,
            this.radMenuItem27,
            this.radMenuItem28,
            this.radMenuItem29,
            this.radMenuItem30,
            this.radMenuItem31,
            this.radMenuItem32});
            this.radMenuItem4.Name = "radMenuItem4";
            this.radMenuItem4.Text = "خزانه داری";
            // 
            // radMenuItem25
            // 
            this.radMenuItem25.Name = "radMenuItem25";
            this.radMenuItem25.Text = "radMenuItem25";
            // 
            // radMenuItem26
            // 
            this.radMenuItem26.Name = "radMenuItem26";
            this.radMenuItem26.Text = "radMenuItem26";
            // 
            // radMenuItem27
            // 
            this.radMenuItem27.Name = "radMenuItem27";
            this.radMenuItem27.Text = "radMenuItem27";
            // 
            // radMenuItem28
            // 
            this.radMenuItem28.Name = "radMenuItem28";
            this.radMenuItem28.Text = "radMenuItem28";
            // 
            // radMenuItem29
            // 
            this.radMenuItem29.Name = "radMenuItem29";
            this.radMenuItem29.Text = "radMenuItem29";
            // 
            // radMenuItem30
            // 
            this.radMenuItem30.Name = "radMenuItem30";
            this.radMenuItem30.Text = "radMenuItem30";
            // 
            // radMenuItem31
            // 
            this.radMenuItem31.Name = "radMenuItem31";
            this.radMenuItem31.Text = "radMenuItem31";
            // 
            // radMenuItem32
            // 
            this.radMenuItem32.Name = "radMenuItem32";
            this.radMenuItem32.Text = "radMenuItem32";
            // 
            // radMenuItem5
            // 
            this.radMenuItem5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem33,
            this.radMenuItem34,
            this.radMenuItem35,
            this.radMenuItem36,
            this.radMenuItem37,
            this.radMenuItem38,
            this.radMenuItem39,
            this.radMenuItem40});
            this.radMenuItem5.Name = "radMenuItem5";
            this.radMenuItem5.Text = "گزارشات";
            // 
            // radMenuItem33
            // 
            this.radMenuItem33.Name = "radMenuItem33";
            this.radMenuItem33.Text = "radMenuItem33";
            // 
            // radMenuItem34
            // 
            this.radMenuItem34.Name = "radMenuItem34";
            this.radMenuItem34.Text = "radMenuItem34";
            // 
            // radMenuItem35
            // 
            this.radMenuItem35.Name = "radMenuItem35";
            this.radMenuItem35.Text = "radMenuItem35";
            // 
            // radMenuItem36
            // 
            this.radMenuItem36.Name = "radMenuItem36";
            this.radMenuItem36.Text = "radMenuItem36";
            // 
            // radMenuItem37
            // 
            this.radMenuItem37.Name = "radMenuItem37";
            this.radMenuItem37.Text = "radMenuItem37";
            // 
            // radMenuItem38
            // 
            this.radMenuItem38.Name = "radMenuItem38";
            this.radMenuItem38.Text = "radMenuItem38";
            // 
            // radMenuItem39
            // 
            this.radMenuItem39.Name = "radMenuItem39";
            this.radMenuItem39.Text = "radMenuItem39";
            // 
            // radMenuItem40
            // 
            this.radMenuItem40.Name = "radMenuItem40";
            this.radMenuItem40.Text = "radMenuItem40";
            // 
            // radMenuItem6
            // 
            this.radMenuItem6.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem41,
            this.radMenuItem42,
            this.radMenuItem43,
            this.radMenuItem44,
            this.radMenuItem45,
            this.radMenuItem46,
            this.radMenuItem47,
            this.radMenuItem48});
            this.radMenuItem6.Name = "radMenuItem6";
            this.radMenuItem6.Text = "تنظیمات";
            // 
            // radMenuItem41
            // 
            this.radMenuItem41.Name = "radMenuItem41";
            this.radMenuItem41.Text = "radMenuItem41";
            // 
            // radMenuItem42
            // 
            this.radMenuItem42.Name = "radMenuItem42";
            this.radMenuItem42.Text = "radMenuItem42";
            // 
            // radMenuItem43
            // 
            this.radMenuItem43.Name = "radMenuItem43";
            this.radMenuItem43.Text = "radMenuItem43";
            // 
            // radMenuItem44
            // 
            this.radMenuItem44.Name = "radMenuItem44";
            this.radMenuItem44.Text = "radMenuItem44";
            // 
            // radMenuItem45
            // 
            this.radMenuItem45.Name = "radMenuItem45";
            this.radMenuItem45.Text = "radMenuItem45";
            // 
            // radMenuItem46
            // 
            this.radMenuItem46.Name = "radMenuItem46";
            this.radMenuItem46.Text = "radMenuItem46";
            // 
            // radMenuItem47
            // 
            this.radMenuItem47.Name = "radMenuItem47";
            this.radMenuItem47.Text = "radMenuItem47";
            // 
            // radMenuItem48
            // 
            this.radMenuItem48.Name = "radMenuItem48";
            this.radMenuItem48.Text = "radMenuItem48";
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem5,
            this.buttonItem6});
            this.contextMenuBar1.Location = new System.Drawing.Point(0, 26);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(1120, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 7;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "گزارشات";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem25,
            this.buttonItem26,
            this.buttonItem27,
            this.buttonItem28,
            this.buttonItem29});
            this.buttonItem1.Text = "پرونده ها";
            // 
            // buttonItem25
            // 
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.Text = "buttonItem25";
            // 
            // buttonItem26
            // 
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.Text = "buttonItem26";
            // 
            // buttonItem27
            // 
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem30,
            this.buttonItem31,
            this.buttonItem32,
            this.buttonItem33});
            this.buttonItem27.Text = "buttonItem27";
            // 
            // buttonItem30
            // 
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.Text = "buttonItem30";
            // 
            // buttonItem31
            // 
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.Text = "buttonItem31";
            // 
            // buttonItem32
            // 
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.Text = "buttonItem32";
            // 
            // buttonItem33
            // 
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.Text = "buttonItem33";
            // 
            // buttonItem28
            // 
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.Text = "buttonItem28";
            // 
            // buttonItem29
            // 
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.Text = "buttonItem29";
            // 
            // buttonItem2
            // 
            this.buttonItem2.AutoExpandOnClick = true;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem21,
            this.buttonItem22,
            this.buttonItem23,
            this.buttonItem24});
            this.buttonItem2.Text = "حسابداری";
            // 
            // buttonItem21
            // 
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Text = "buttonItem21";
            // 
            // buttonItem22
            // 
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem34,
            this.textBoxItem1});
            this.buttonItem22.Text = "buttonItem22";
            // 
            // buttonItem34
            // 
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.Text = "buttonItem34";
            // 
            // textBoxItem1
            // 
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.Text = "textBoxItem1";
            this.textBoxItem1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem23
            // 
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "buttonItem23";
            // 
            // buttonItem24
            // 
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "buttonItem24";
            // 
            // buttonItem3
            // 
            this.buttonItem3.AutoExpandOnClick = true;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17,
            this.buttonItem18,
            this.buttonItem19,
            this.buttonItem20});
            this.buttonItem3.Text = "خرید و فروش";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Text = "buttonItem17";
            // 
            // buttonItem18
            // 
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Text = "buttonItem18";
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "buttonItem19";
            // 
            // buttonItem20
            // 
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "buttonItem20";
            // 
            // buttonItem4
            // 
            this.buttonItem4.AutoExpandOnClick = true;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem14,
            this.buttonItem15,
            this.buttonItem16});
            this.buttonItem4.Text = "خزانه داری";
            // 
            // buttonItem14
            // 
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Text = "buttonItem14";
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Text = "buttonItem15";
            // 
            // buttonItem16
            // 
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Text = "buttonItem16";
            // 
            // buttonItem5
            // 
            this.buttonItem5.AutoExpandOnClick = true;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem11,
            this.buttonItem12,
            this.buttonItem13});
            this.buttonItem5.Text = "گزارشات";
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "buttonItem11";
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Text = "buttonItem12";
            // 
            // buttonItem13
            // 
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Text = "buttonItem13";
            // 
            // buttonItem6
            // 
            this.buttonItem6.AutoExpandOnClick = true;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem9,
            this.buttonItem10});
            this.buttonItem6.Text = "تنظیمات";
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "buttonItem7";
            // 
            // buttonItem8
            // 
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "buttonItem8";
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "buttonItem9";
            // 
            // buttonItem10
            // 
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "buttonItem10";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.پروندههاToolStripMenuItem,
            this.حسابداریToolStripMenuItem,
            this.خریدوفروشToolStripMenuItem,
            this.خزانهداریToolStripMenuItem,
            this.گزارشاتToolStripMenuItem,
            this.تنظیماتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1120, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // پروندههاToolStripMenuItem
            // 
            this.پروندههاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ییییToolStripMenuItem,
            this.زززززToolStripMenuItem,
            this.رررررToolStripMenuItem,
            this.ذذذذذToolStripMenuItem});
            this.پروندههاToolStripMenuItem.Name = "پروندههاToolStripMenuItem";
            this.پروندههاToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.پروندههاToolStripMenuItem.Text = "پرونده ها";
            // 
            // ییییToolStripMenuItem
            // 
            this.ییییToolStripMenuItem.Name = "ییییToolStripMenuItem";
            this.ییییToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.ییییToolStripMenuItem.Text = "یییی";
            // 
            // زززززToolStripMenuItem
            // 
            this.زززززToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بببببToolStripMenuItem,
            this.ثثثثثثToolStripMenuItem,
            this.صصصصصصToolStripMenuItem,
            this.toolStripMenuItem2});
            this.زززززToolStripMenuItem.Name = "زززززToolStripMenuItem";
            this.زززززToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.زززززToolStripMenuItem.Text = "ززززز";
            // 
            // بببببToolStripMenuItem
            // 
            this.بببببToolStripMenuItem.Name = "بببببToolStripMenuItem";
            this.بببببToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.بببببToolStripMenuItem.Text = "ببببب";
            // 
            // ثثثثثثToolStripMenuItem
            // 
            this.ثثثثثثToolStripMenuItem.Name = "ثثثثثثToolStripMenuItem";
            this.ثثثثثثToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.ثثثثثثToolStripMenuItem.Text = "ثثثثثث";
            // 
            // صصصصصصToolStripMenuItem
            // 
            this.صصصصصصToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.صصصصثثToolStripMenuItem,
            this.قققلبللToolStripMenuItem,
            this.غغفعتعغغنToolStripMenuItem,
            this.حهخحخهحToolStripMenuItem});
            this.صصصصصصToolStripMenuItem.Name = "صصصصصصToolStripMenuItem";
            this.صصصصصصToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.صصصصصصToolStripMenuItem.Text = "صصصصصص";
            // 
            // صصصصثثToolStripMenuItem
            // 
            this.صصصصثثToolStripMenuItem.Name = "صصصصثثToolStripMenuItem";
            this.صصصصثثToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.صصصصثثToolStripMenuItem.Text = "صصصصثث";
            // 
            // قققلبللToolStripMenuItem
            // 
            this.قققلبللToolStripMenuItem.Name = "قققلبللToolStripMenuItem";
            this.قققلبللToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.قققلبللToolStripMenuItem.Text = "قققلبلل";
            // 
            // غغفعتعغغنToolStripMenuItem
            // 
            this.غغفعتعغغنToolStripMenuItem.Name = "غغفعتعغغنToolStripMenuItem";
            this.غغفعتعغغنToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.غغفعتعغغنToolStripMenuItem.Text = "غغفعتعغغن";
            // 
            // حهخحخهحToolStripMenuItem
            // 
            this.حهخحخهحToolStripMenuItem.Name = "حهخحخهحToolStripMenuItem";
            this.حهخحخهحToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.حهخحخهحToolStripMenuItem.Text = "حهخحخهح";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItem2.Text = "3323222";
            // 
            // رررررToolStripMenuItem
            // 
            this.رررررToolStripMenuItem.Name = "رررررToolStripMenuItem";
            this.رررررToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.رررررToolStripMenuItem.Text = "ررررر";
            // 
            // ذذذذذToolStripMenuItem
            // 
            this.ذذذذذToolStripMenuItem.Name = "ذذذذذToolStripMenuItem";
            this.ذذذذذToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.ذذذذذToolStripMenuItem.Text = "ذذذذذ";
            // 
            // حسابداریToolStripMenuItem
            // 
            this.حسابداریToolStripMenuItem.Name = "حسابداریToolStripMenuItem";
            this.حسابداریToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.حسابداریToolStripMenuItem.Text = "حسابداری";
            // 
            // خریدوفروشToolStripMenuItem
            // 
            this.خریدوفروشToolStripMenuItem.Name = "خریدوفروشToolStripMenuItem";
            this.خریدوفروشToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.خریدوفروشToolStripMenuItem.Text = "خرید و فروش";
            // 
            // خزانهداریToolStripMenuItem
            // 
            this.خزانهداریToolStripMenuItem.Name = "خزانهداریToolStripMenuItem";
            this.خزانهداریToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.خزانهداریToolStripMenuItem.Text = "خزانه داری";
            // 
            // گزارشاتToolStripMenuItem
            // 
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.گزارشاتToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.گزارشاتToolStripMenuItem.Text = "گزارشات";
            // 
            // تنظیماتToolStripMenuItem
            // 
            this.تنظیماتToolStripMenuItem.Name = "تنظیماتToolStripMenuItem";
            this.تنظیماتToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.تنظیماتToolStripMenuItem.Text = "تنظیمات";
            // 
            // grid1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.product,
            this.date,
            this.description,
            this.inputQuantity,
            this.inputPrice,
            this.outputQuantity,
            this.outputPrice,
            this.remainQuantity});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(12, 111);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Size = new System.Drawing.Size(972, 370);
            this.grid1.TabIndex = 9;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(990, 136);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(118, 30);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "اطلاعات اولیه";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(990, 191);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(118, 30);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 11;
            this.buttonX2.Text = "اصلاح";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(990, 368);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(118, 30);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 12;
            this.buttonX3.Text = "کامل";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(784, 75);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(160, 20);
            this.textBox1.TabIndex = 13;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // code
            // 
            this.code.HeaderText = "code";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 70;
            // 
            // product
            // 
            this.product.HeaderText = "product";
            this.product.Name = "product";
            this.product.ReadOnly = true;
            this.product.Width = 170;
            // 
            // date
            // 
            this.date.HeaderText = "date";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // description
            // 
            this.description.HeaderText = "شرح";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            // 
            // inputQuantity
            // 
            this.inputQuantity.HeaderText = "ورودی مقدار";
            this.inputQuantity.Name = "inputQuantity";
            this.inputQuantity.ReadOnly = true;
            // 
            // inputPrice
            // 
            this.inputPrice.HeaderText = "ورودی ریال";
            this.inputPrice.Name = "inputPrice";
            this.inputPrice.ReadOnly = true;
            // 
            // outputQuantity
            // 
            this.outputQuantity.HeaderText = "خروجی مقدار";
            this.outputQuantity.Name = "outputQuantity";
            this.outputQuantity.ReadOnly = true;
            // 
            // outputPrice
            // 
            this.outputPrice.HeaderText = "خروجی ریال";
            this.outputPrice.Name = "outputPrice";
            this.outputPrice.ReadOnly = true;
            // 
            // remainQuantity
            // 
            this.remainQuantity.HeaderText = "مانده مقدار";
            this.remainQuantity.Name = "remainQuantity";
            this.remainQuantity.ReadOnly = true;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 561);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.radMenu1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Form2";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadMenu radMenu1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem7;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem8;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem9;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem10;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem11;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem2;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem12;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem13;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem14;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem15;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem16;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem17;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem18;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem19;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem20;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem21;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem22;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem23;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem24;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem25;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem26;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem27;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem28;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem29;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem30;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem31;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem32;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem5;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem33;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem34;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem35;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem36;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem37;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem38;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem39;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem40;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem6;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem41;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem42;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem43;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem44;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem45;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem46;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem47;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem48;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem49;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem50;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem51;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem56;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem57;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem58;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem59;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem60;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem61;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem62;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem52;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem53;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem54;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem55;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem پروندههاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ییییToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem زززززToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بببببToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثثثثثثToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem صصصصصصToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem صصصصثثToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem قققلبللToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem غغفعتعغغنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حهخحخهحToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem رررررToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ذذذذذToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حسابداریToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خریدوفروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خزانهداریToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیماتToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn product;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn inputQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn inputPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn outputQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn outputPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn remainQuantity;
    }
}
