namespace Selletra
{
    public partial class MainFormFactor : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormFactor));
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kalaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mostarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bigUnitQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.littleUnitQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uniqPriceArzi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arzPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uniqPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.takhfifPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.af = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.afPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hazineh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btUniqPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sherkatPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tamirkarPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tahvil = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bforooshM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bforooshMQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.takhfifType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edited = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kalaPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anbarPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vahedPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.afpercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minForooshPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.canSaveZeroPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.afPart1Percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.afPart2Percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oldQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mabnaUniqPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.دریکنگاهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سودیازیاناینخطToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.مشخصاتکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ابعاداستانداردصفحهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripDropDownButton();
            this.بهپیشفاکتورفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConvertToForooshBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ConvertToKharidBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToBForooshBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToBKharidBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToDAmaniBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToPAmaniBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripSplitButton();
            this.simpleA5PortrateBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA5PortratePrintBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ضخصیسازیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA5Portrate2Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA5PortratePrint2Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA5PortrateWithSerialBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA5PortratePrintWithSerialBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA5PortrateWithSerialBtnLandScape = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA5PortrateWithSerialBtnLandScape1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.daraeeA4LandscapeBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.daraeeA4LandscapePrintBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA4PortrateBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleA4PortratePrintBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Simplea4Landscape2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Simplea4LandscapePrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیمپسزمینهToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.fishPrintBtn1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FishPrintBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.شخصیسازیToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.depoOutBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintCustomizeBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.سسسToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.barcodePrintBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripDropDownButton();
            this.معرفیکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیکالاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیخدماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripDropDownButton();
            this.اکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجیدستهایToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودیازاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripDropDownButton();
            this.residBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.havalehBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.darkhastKharidBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.cRMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.دریافتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پرداختToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگشتازخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگشتازفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتهزینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سایردرآمدهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جابجاییبینصندوقوبانکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سندحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حساببهحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورهایارسالشدهدرتلگرامToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.سابقهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاربرثبتکنندهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تبدیلفاکتوربهعکسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LockFactorBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.DoLockBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.اینفاکتوررابازکنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nTextBox1 = new NumericTextBox.NTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton44 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton45 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.barCodeTxt = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.bigText = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nTextBox2 = new NumericTextBox.NTextBox();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.nTextBox4 = new NumericTextBox.NTextBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.وضعیتبدهکارییابستانکاریشخصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صورتحسابشخصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new System.Windows.Forms.Label();
            this.hesabdariCodeTxt = new NumericTextBox.NTextBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.comboBox1 = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label17 = new System.Windows.Forms.Label();
            this.nTextBox3 = new NumericTextBox.NTextBox();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.label12 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label15 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.quantityTotalPriceLbl = new System.Windows.Forms.Label();
            this.totalPrice1TotalPriceLbl = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.takhfifTotalPriceLbl = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.totalPrice2TotalPriceLbl = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.afTotalPriceLbl = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.radDropDownList3 = new Telerik.WinControls.UI.RadDropDownList();
            this.label31 = new System.Windows.Forms.Label();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList();
            this.label29 = new System.Windows.Forms.Label();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.label27 = new System.Windows.Forms.Label();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.superTooltip2 = new DevComponents.DotNetBar.SuperTooltip();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx15 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pk2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ebtali2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx13 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx16 = new DevComponents.DotNetBar.PanelEx();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.label33 = new System.Windows.Forms.Label();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPanel1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPanel2)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.panelEx10.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panelEx15.SuspendLayout();
            this.panelEx14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.panelEx13.SuspendLayout();
            this.panelEx16.SuspendLayout();
            this.panelEx12.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.radif,
            this.kalaCode,
            this.product,
            this.feature,
            this.serial,
            this.mostarName,
            this.depo,
            this.unit,
            this.bigUnitQuantity,
            this.littleUnitQuantity,
            this.quan,
            this.arz,
            this.uniqPriceArzi,
            this.arzPrice,
            this.uniqPrice,
            this.totalPrice1,
            this.takhfifPrice,
            this.totalPrice2,
            this.af,
            this.afPrice,
            this.totalPrice25,
            this.hazineh,
            this.btUniqPrice,
            this.totalPrice3,
            this.visitor,
            this.user,
            this.sherkatPercent,
            this.tamirkarPercent,
            this.description,
            this.tahvil,
            this.bforooshM,
            this.bforooshMQuantity,
            this.takhfifType,
            this.edited,
            this.Column1,
            this.pk,
            this.kalaPK,
            this.anbarPK,
            this.vahedPK,
            this.afpercent,
            this.minForooshPrice,
            this.canSaveZeroPrice,
            this.afPart1Percent,
            this.afPart2Percent,
            this.oldQuantity,
            this.productType,
            this.mabnaUniqPrice});
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid1.Size = new System.Drawing.Size(1006, 320);
            this.grid1.TabIndex = 5;
            this.grid1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grid1_CellBeginEdit);
            this.grid1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellEnter);
            this.grid1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellLeave);
            this.grid1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellValidated);
            this.grid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid1_CellValidating);
            this.grid1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellValueChanged);
            this.grid1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid1_ColumnHeaderMouseClick);
            this.grid1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grid1_ColumnWidthChanged);
            this.grid1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grid1_EditingControlShowing);
            this.grid1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_RowEnter);
            this.grid1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grid1_RowsAdded);
            this.grid1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grid1_RowsRemoved);
            this.grid1.Sorted += new System.EventHandler(this.grid1_Sorted);
            this.grid1.Enter += new System.EventHandler(this.grid1_Enter);
            this.grid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid1_KeyDown);
            this.grid1.Leave += new System.EventHandler(this.grid1_Leave);
            // 
            // radif
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radif.DefaultCellStyle = dataGridViewCellStyle4;
            this.radif.HeaderText = "ردیف";
            this.radif.Name = "radif";
            this.radif.ReadOnly = true;
            this.radif.Width = 50;
            // 
            // kalaCode
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.kalaCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.kalaCode.HeaderText = "کد کالا";
            this.kalaCode.Name = "kalaCode";
            this.kalaCode.ReadOnly = true;
            // 
            // product
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.product.DefaultCellStyle = dataGridViewCellStyle6;
            this.product.HeaderText = "کالا";
            this.product.Name = "product";
            // 
            // feature
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.feature.DefaultCellStyle = dataGridViewCellStyle7;
            this.feature.HeaderText = "ویژگی";
            this.feature.Name = "feature";
            this.feature.ReadOnly = true;
            // 
            // serial
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serial.DefaultCellStyle = dataGridViewCellStyle8;
            this.serial.HeaderText = "سریال";
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            // 
            // mostarName
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mostarName.DefaultCellStyle = dataGridViewCellStyle9;
            this.mostarName.HeaderText = "نام مستعار";
            this.mostarName.Name = "mostarName";
            // 
            // depo
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.depo.DefaultCellStyle = dataGridViewCellStyle10;
            this.depo.HeaderText = "انبار";
            this.depo.Name = "depo";
            // 
            // unit
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.unit.DefaultCellStyle = dataGridViewCellStyle11;
            this.unit.HeaderText = "واحد";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            // 
            // bigUnitQuantity
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bigUnitQuantity.DefaultCellStyle = dataGridViewCellStyle12;
            this.bigUnitQuantity.HeaderText = "تعداد واحد بزرگتر";
            this.bigUnitQuantity.Name = "bigUnitQuantity";
            // 
            // littleUnitQuantity
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle13.NullValue = "0";
            this.littleUnitQuantity.DefaultCellStyle = dataGridViewCellStyle13;
            this.littleUnitQuantity.HeaderText = "تعداد واحد کوچکتر";
            this.littleUnitQuantity.Name = "littleUnitQuantity";
            // 
            // quan
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.quan.DefaultCellStyle = dataGridViewCellStyle14;
            this.quan.HeaderText = "تعداد مجموع";
            this.quan.Name = "quan";
            this.quan.ReadOnly = true;
            // 
            // arz
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.arz.DefaultCellStyle = dataGridViewCellStyle15;
            this.arz.HeaderText = "ارز";
            this.arz.Name = "arz";
            this.arz.ReadOnly = true;
            // 
            // uniqPriceArzi
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uniqPriceArzi.DefaultCellStyle = dataGridViewCellStyle16;
            this.uniqPriceArzi.HeaderText = "مبلغ واحد ارزی";
            this.uniqPriceArzi.Name = "uniqPriceArzi";
            // 
            // arzPrice
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.arzPrice.DefaultCellStyle = dataGridViewCellStyle17;
            this.arzPrice.HeaderText = "نرخ ارز";
            this.arzPrice.Name = "arzPrice";
            // 
            // uniqPrice
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uniqPrice.DefaultCellStyle = dataGridViewCellStyle18;
            this.uniqPrice.HeaderText = "مبلغ واحد";
            this.uniqPrice.Name = "uniqPrice";
            // 
            // totalPrice1
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPrice1.DefaultCellStyle = dataGridViewCellStyle19;
            this.totalPrice1.HeaderText = "مبلغ کل";
            this.totalPrice1.Name = "totalPrice1";
            // 
            // takhfifPrice
            // 
            dataGridViewCellStyle20.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.takhfifPrice.DefaultCellStyle = dataGridViewCellStyle20;
            this.takhfifPrice.HeaderText = "مبلغ تخفیف";
            this.takhfifPrice.Name = "takhfifPrice";
            // 
            // totalPrice2
            // 
            dataGridViewCellStyle21.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPrice2.DefaultCellStyle = dataGridViewCellStyle21;
            this.totalPrice2.HeaderText = "مبلغ پس از کسر تخفیف";
            this.totalPrice2.Name = "totalPrice2";
            this.totalPrice2.ReadOnly = true;
            // 
            // af
            // 
            dataGridViewCellStyle22.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.af.DefaultCellStyle = dataGridViewCellStyle22;
            this.af.HeaderText = "ارزش افزوده";
            this.af.Items.AddRange(new object[] {
            "محاسبه نشود",
            "محاسبه شود"});
            this.af.Name = "af";
            this.af.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.af.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // afPrice
            // 
            dataGridViewCellStyle23.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.afPrice.DefaultCellStyle = dataGridViewCellStyle23;
            this.afPrice.HeaderText = "مبلغ ارزش افزوده";
            this.afPrice.Name = "afPrice";
            this.afPrice.ReadOnly = true;
            // 
            // totalPrice25
            // 
            dataGridViewCellStyle24.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPrice25.DefaultCellStyle = dataGridViewCellStyle24;
            this.totalPrice25.HeaderText = "مبلغ بعلاوه ارزش افزوده";
            this.totalPrice25.Name = "totalPrice25";
            this.totalPrice25.ReadOnly = true;
            // 
            // hazineh
            // 
            dataGridViewCellStyle25.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.hazineh.DefaultCellStyle = dataGridViewCellStyle25;
            this.hazineh.HeaderText = "هزینه";
            this.hazineh.Name = "hazineh";
            // 
            // btUniqPrice
            // 
            dataGridViewCellStyle26.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btUniqPrice.DefaultCellStyle = dataGridViewCellStyle26;
            this.btUniqPrice.HeaderText = "بهای تمام شده واحد کالا";
            this.btUniqPrice.Name = "btUniqPrice";
            this.btUniqPrice.ReadOnly = true;
            // 
            // totalPrice3
            // 
            dataGridViewCellStyle27.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.totalPrice3.DefaultCellStyle = dataGridViewCellStyle27;
            this.totalPrice3.HeaderText = "مبلغ نهایی";
            this.totalPrice3.Name = "totalPrice3";
            this.totalPrice3.ReadOnly = true;
            // 
            // visitor
            // 
            dataGridViewCellStyle28.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.visitor.DefaultCellStyle = dataGridViewCellStyle28;
            this.visitor.HeaderText = "ویزیتور";
            this.visitor.Name = "visitor";
            this.visitor.ReadOnly = true;
            // 
            // user
            // 
            dataGridViewCellStyle29.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.user.DefaultCellStyle = dataGridViewCellStyle29;
            this.user.HeaderText = "تکنسین";
            this.user.Name = "user";
            this.user.ReadOnly = true;
            this.user.Visible = false;
            // 
            // sherkatPercent
            // 
            this.sherkatPercent.HeaderText = "سهم شرکت";
            this.sherkatPercent.Name = "sherkatPercent";
            this.sherkatPercent.ReadOnly = true;
            this.sherkatPercent.Visible = false;
            // 
            // tamirkarPercent
            // 
            this.tamirkarPercent.HeaderText = "سهم تعمیرکار";
            this.tamirkarPercent.Name = "tamirkarPercent";
            this.tamirkarPercent.ReadOnly = true;
            this.tamirkarPercent.Visible = false;
            // 
            // description
            // 
            dataGridViewCellStyle30.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.description.DefaultCellStyle = dataGridViewCellStyle30;
            this.description.HeaderText = "توضیحات";
            this.description.Name = "description";
            // 
            // tahvil
            // 
            this.tahvil.HeaderText = "تحویل";
            this.tahvil.Name = "tahvil";
            // 
            // bforooshM
            // 
            this.bforooshM.HeaderText = "برگشت فروش مودیان";
            this.bforooshM.Name = "bforooshM";
            this.bforooshM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bforooshM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bforooshMQuantity
            // 
            dataGridViewCellStyle31.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bforooshMQuantity.DefaultCellStyle = dataGridViewCellStyle31;
            this.bforooshMQuantity.HeaderText = "تعداد برگشتی مودیان";
            this.bforooshMQuantity.Name = "bforooshMQuantity";
            // 
            // takhfifType
            // 
            this.takhfifType.HeaderText = "takhfifType";
            this.takhfifType.Name = "takhfifType";
            this.takhfifType.Visible = false;
            // 
            // edited
            // 
            this.edited.HeaderText = "edited";
            this.edited.Name = "edited";
            this.edited.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // kalaPK
            // 
            this.kalaPK.HeaderText = "kalaPK";
            this.kalaPK.Name = "kalaPK";
            this.kalaPK.Visible = false;
            // 
            // anbarPK
            // 
            this.anbarPK.HeaderText = "anbarPK";
            this.anbarPK.Name = "anbarPK";
            this.anbarPK.Visible = false;
            // 
            // vahedPK
            // 
            this.vahedPK.HeaderText = "vahedPK";
            this.vahedPK.Name = "vahedPK";
            this.vahedPK.Visible = false;
            // 
            // afpercent
            // 
            this.afpercent.HeaderText = "afpercent";
            this.afpercent.Name = "afpercent";
            this.afpercent.Visible = false;
            // 
            // minForooshPrice
            // 
            this.minForooshPrice.HeaderText = "minForooshPrice";
            this.minForooshPrice.Name = "minForooshPrice";
            this.minForooshPrice.Visible = false;
            // 
            // canSaveZeroPrice
            // 
            this.canSaveZeroPrice.HeaderText = "canSaveZeroPrice";
            this.canSaveZeroPrice.Name = "canSaveZeroPrice";
            this.canSaveZeroPrice.Visible = false;
            // 
            // afPart1Percent
            // 
            this.afPart1Percent.HeaderText = "afPart1Percent";
            this.afPart1Percent.Name = "afPart1Percent";
            this.afPart1Percent.Visible = false;
            // 
            // afPart2Percent
            // 
            this.afPart2Percent.HeaderText = "afPart2Percent";
            this.afPart2Percent.Name = "afPart2Percent";
            this.afPart2Percent.Visible = false;
            // 
            // oldQuantity
            // 
            this.oldQuantity.HeaderText = "oldQuantity";
            this.oldQuantity.Name = "oldQuantity";
            this.oldQuantity.Visible = false;
            // 
            // productType
            // 
            this.productType.HeaderText = "productType";
            this.productType.Name = "productType";
            this.productType.Visible = false;
            // 
            // mabnaUniqPrice
            // 
            this.mabnaUniqPrice.HeaderText = "mabnaUniqPrice";
            this.mabnaUniqPrice.Name = "mabnaUniqPrice";
            this.mabnaUniqPrice.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.دریکنگاهToolStripMenuItem,
            this.سودیازیاناینخطToolStripMenuItem,
            this.toolStripMenuItem4,
            this.مشخصاتکالاToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 174);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(208, 34);
            this.toolStripMenuItem2.Text = "فی قبل";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // دریکنگاهToolStripMenuItem
            // 
            this.دریکنگاهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("دریکنگاهToolStripMenuItem.Image")));
            this.دریکنگاهToolStripMenuItem.Name = "دریکنگاهToolStripMenuItem";
            this.دریکنگاهToolStripMenuItem.Size = new System.Drawing.Size(208, 34);
            this.دریکنگاهToolStripMenuItem.Text = "در یک نگاه";
            this.دریکنگاهToolStripMenuItem.Click += new System.EventHandler(this.دریکنگاهToolStripMenuItem_Click);
            // 
            // سودیازیاناینخطToolStripMenuItem
            // 
            this.سودیازیاناینخطToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.سودیازیاناینخطToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("سودیازیاناینخطToolStripMenuItem.Image")));
            this.سودیازیاناینخطToolStripMenuItem.Name = "سودیازیاناینخطToolStripMenuItem";
            this.سودیازیاناینخطToolStripMenuItem.Size = new System.Drawing.Size(208, 34);
            this.سودیازیاناینخطToolStripMenuItem.Text = "سود یا زیان این خط";
            this.سودیازیاناینخطToolStripMenuItem.Click += new System.EventHandler(this.سودیازیاناینخطToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(208, 34);
            this.toolStripMenuItem4.Text = "کاردکس یک کالا";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // مشخصاتکالاToolStripMenuItem
            // 
            this.مشخصاتکالاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("مشخصاتکالاToolStripMenuItem.Image")));
            this.مشخصاتکالاToolStripMenuItem.Name = "مشخصاتکالاToolStripMenuItem";
            this.مشخصاتکالاToolStripMenuItem.Size = new System.Drawing.Size(208, 34);
            this.مشخصاتکالاToolStripMenuItem.Text = "مشخصات کالا";
            this.مشخصاتکالاToolStripMenuItem.Click += new System.EventHandler(this.مشخصاتکالاToolStripMenuItem_Click);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxEx1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 37;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.comboBoxEx1.Location = new System.Drawing.Point(393, 121);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(129, 159);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2012;
            this.comboBoxEx1.TabIndex = 6;
            this.comboBoxEx1.Visible = false;
            this.comboBoxEx1.WatermarkEnabled = false;
            this.comboBoxEx1.WatermarkFont = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEx1.VisibleChanged += new System.EventHandler(this.comboBoxEx1_VisibleChanged);
            this.comboBoxEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxEx1_KeyDown);
            this.comboBoxEx1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxEx1_MouseDoubleClick);
            // 
            // comboItem1
            // 
            this.comboItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.comboItem1.Text = "بدون تخفیف";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "مبلغی";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "درصدی";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gainsboro;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.ContextMenuStrip = this.contextMenuStrip4;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripSeparator2,
            this.toolStripButton14,
            this.toolStripButton13,
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripButton18,
            this.toolStripButton19,
            this.toolStripButton20,
            this.toolStripButton21,
            this.toolStripButton22,
            this.toolStripButton23,
            this.toolStripButton27,
            this.toolStripButton28,
            this.toolStripSeparator6,
            this.toolStripButton30,
            this.toolStripDropDownButton2,
            this.toolStripButton29,
            this.toolStripDropDownButton1,
            this.toolStripSeparator4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(1008, 35);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابعاداستانداردصفحهToolStripMenuItem});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip4.Size = new System.Drawing.Size(186, 32);
            // 
            // ابعاداستانداردصفحهToolStripMenuItem
            // 
            this.ابعاداستانداردصفحهToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ابعاداستانداردصفحهToolStripMenuItem.Name = "ابعاداستانداردصفحهToolStripMenuItem";
            this.ابعاداستانداردصفحهToolStripMenuItem.Size = new System.Drawing.Size(185, 28);
            this.ابعاداستانداردصفحهToolStripMenuItem.Text = "ابعاد استاندارد صفحه";
            this.ابعاداستانداردصفحهToolStripMenuItem.Click += new System.EventHandler(this.ابعاداستانداردصفحهToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 32);
            this.toolStripButton2.Text = "ثبت";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "F2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(41, 32);
            this.toolStripButton1.Text = "جدید";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Insert";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(41, 32);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton7.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(86, 32);
            this.toolStripButton7.Text = "ستونهای فاکتور";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بهپیشفاکتورفروشToolStripMenuItem,
            this.ConvertToForooshBtn,
            this.ConvertToKharidBtn,
            this.CopyToBForooshBtn,
            this.CopyToBKharidBtn,
            this.CopyToDAmaniBtn,
            this.CopyToPAmaniBtn});
            this.toolStripButton12.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton12.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(41, 32);
            this.toolStripButton12.Text = "کپی";
            this.toolStripButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton12.ToolTipText = "تبدیل به فاکتور خرید و فروش";
            // 
            // بهپیشفاکتورفروشToolStripMenuItem
            // 
            this.بهپیشفاکتورفروشToolStripMenuItem.Name = "بهپیشفاکتورفروشToolStripMenuItem";
            this.بهپیشفاکتورفروشToolStripMenuItem.Size = new System.Drawing.Size(209, 26);
            this.بهپیشفاکتورفروشToolStripMenuItem.Text = "به پیش فاکتور فروش";
            this.بهپیشفاکتورفروشToolStripMenuItem.Click += new System.EventHandler(this.بهپیشفاکتورفروشToolStripMenuItem_Click);
            // 
            // ConvertToForooshBtn
            // 
            this.ConvertToForooshBtn.Name = "ConvertToForooshBtn";
            this.ConvertToForooshBtn.Size = new System.Drawing.Size(209, 26);
            this.ConvertToForooshBtn.Text = "به فاکتور فروش";
            this.ConvertToForooshBtn.Click += new System.EventHandler(this.ConvertToForooshBtn_Click);
            // 
            // ConvertToKharidBtn
            // 
            this.ConvertToKharidBtn.Name = "ConvertToKharidBtn";
            this.ConvertToKharidBtn.Size = new System.Drawing.Size(209, 26);
            this.ConvertToKharidBtn.Text = "به فاکتور خرید";
            this.ConvertToKharidBtn.Click += new System.EventHandler(this.ConvertToKharidBtn_Click);

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
