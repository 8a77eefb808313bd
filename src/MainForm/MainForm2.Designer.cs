namespace MainForm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Rendering;
    using DevComponents.DotNetBar.SuperGrid;
    partial class MainForm2 {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.تغییرشرکتوسالمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer8 = new System.Windows.Forms.Timer(this.components);
            this.CIDManshooreSiminTimer9 = new System.Windows.Forms.Timer(this.components);
            this.CIDManshooreSiminTimer10 = new System.Windows.Forms.Timer(this.components);
            this.smsRcv = new System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line0 = new System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line1 = new System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line2 = new System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line3 = new System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line4 = new System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line5 = new System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line6 = new System.Windows.Forms.Timer(this.components);
            this.CIDDevice1Line7 = new System.Windows.Forms.Timer(this.components);
            this.UnReadMessagesTimer = new System.Windows.Forms.Timer(this.components);
            this.timer9 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.فاکتورخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.دریافتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پرداختToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ddToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.معرفیکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dddToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.معرفیاشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صورتحساباشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسیککالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ddddToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.موجودیبانکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.موجودیصندوقهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dddddToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.موجودیکالادرانبارToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ddddddToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.محلقرارگیریساعتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیماتنرمافزارToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ابعاداستانداردصفحهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرسریعسالمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.bubbleBar1 = new DevComponents.DotNetBar.BubbleBar();
            this.bubbleBarTab1 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.bubbleButton1 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton4 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton6 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton7 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton8 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton9 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton10 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton11 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton12 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton13 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton15 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton16 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton17 = new DevComponents.DotNetBar.BubbleButton();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.line4 = new DevComponents.DotNetBar.Controls.Line();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.line3 = new DevComponents.DotNetBar.Controls.Line();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dossiersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گروهحسابهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kolMoeenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tafsili1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tafsili2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tafsili3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tafsili4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.درختوارهحسابهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.t1ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.tafsilishenavarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خریدوفروشToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.productsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.درصدارزشافزودهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشخصاتخودمانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.arzDefineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daramadCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hazinehCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خزانهداریToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bank2DefineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bank1DefineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evberaDefineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.avaleDoreDefineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabdariToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabdariSanadDefineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عملیاتاسنادToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabdariSortAsnadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabdariEdghamAsnadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بستنحسابهایموقتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییرکدینگاسنادحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabQuickSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesabToHesabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tarazMainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دفترروزنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daftarRooznamehToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.daftarRooznamehMahanehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daftarKolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moghayeratChequeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ترازآزمایشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tarazAzemayeshiKol2ColToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tarazAzemayeshiKol4ColToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tarazAzemayeshiMoeen2ColToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tarazAzemayeshiMoeen4ColToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tarazAzemayeshiPriorityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ترازنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taraznamehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taraznamehCodeDefineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تحریردفاترToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VamBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.kfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormKharidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormForooshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormBKharidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormBForooshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormDAmaniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormPAmaniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormResidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.رسیدانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشرسیدحوالهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormHavalehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حوالهانبارToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشرسیدحوالهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormPishFactorForooshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zayeatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anbarToAnbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonItem111 = new System.Windows.Forms.ToolStripMenuItem();
            this.darkhastKharid1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dkGetDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dkProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.یToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.factorSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.استعلامکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.استعلامکالاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.استعلامقیمتکالاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.priceListMainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motoriReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bijakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تحویلکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.evberaMainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evberaMain1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evberaProductsGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.khazanehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daryaftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daryaftListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pardakhtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pardakhtListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hazinehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evberaToBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.varizSoodeBankiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sayerDaramadhaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.عملیاتچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chequeToHesabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vosoolChequeCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasChequeUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naqdChequeCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naqdChequeUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bargashtChequeCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bargashtChequeUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rasChequeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printChequeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soorathesabeAshkhasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bedehkaranToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bestankaranToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.موجودیکالادرانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mojoodiAnbarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.manfiMianDoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productsNoGardeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonItem132 = new System.Windows.Forms.ToolStripMenuItem();
            this.depoDifferentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گردشکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cardexOneProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cardexMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cardexMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.cardexADateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hazinehDaramadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.دفاترچکToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.asnadDaryaftaniToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.asnadPardakhtaniUSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.darjaryanVosoolToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vagozarShodehCustomerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vosoolShodehCustomerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vosoolShodehUSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.naqdShodehCustomerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.naqdShodehUSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bargashtiCustomerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bargashtiUSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.daftarTotalChequeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chequeHistoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mojoodiBankToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mojoodiEvberaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.factorsListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kfCPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشکالاهایامانیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factorAvaleDoreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cyleniaForooshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factorEvberaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.nsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonItem95 = new System.Windows.Forms.ToolStripMenuItem();
            this.سایرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشکلیکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tajmieeKFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tajmieeKalaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputOutputProductToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.forooshCompare1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.factorHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kharidAveragePriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاریخچهمشتریانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اختلافخریدوفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سررسیدفاکتورهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برآوردنقدینگیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سرمایهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.پنلمدیریتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سودوزیانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دریکنگاهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مدیریتکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حدوددسترسیکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغییررمزکاربرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشعملکردکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.تغییرسالمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ایجادفایلپشتیبانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بازگردانیفایلپشتیبانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.تنظیماتنرمافزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.کدینگپیشفرضحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صدورمجدداسنادحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفاسنادحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CRMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پروندههاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیسرنخToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مرحلهایToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیطرحکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیمراحلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.شناورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اختصاصمشتریانبهکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفاتعمومیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دلایلارجاعToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.دلایلارجاعToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.دلایلارجاع1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.دلایلاتمامToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تعیینوظیفهکاربرانToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیاولویتهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.line1ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.میزکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.قرارجلساتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پیشفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پیشفاکتورToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.استعلامقیمتکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.line2ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.گزارشاتToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتسرنخToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پنلپیامکیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتشناورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tolidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فرمولتولیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دستورتولیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cyleniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پروندههاToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وضعیتآینههاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وضعیتبدنهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وضعیتچراغهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وضعیتلاستیکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وضعیتداخلخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وضعیتبدنهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفینوعخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیبرندهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیمدلهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیکلاسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیتیپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیرنگهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.رنگخودروهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.رنگهرمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defineTMBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.معرفیانواعگارانتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیانواعبیمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.تعییندرصدتکنسینهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیواحدهایتعمیراتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیجایگاهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیکارشناسانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.معرفیلوازمموجوددرخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معرفیخدماتدستمزدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCarSdBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.takhfifatBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشخدماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاریخچهقطعاتیکخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.قطعاتمصرفیمشتریانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگهخروجخودروToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خریدوفروشToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.forooshKPChartBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.آمارفروشومتوسطخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomersList1Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستمراجعینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستپذیرشهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomersList2Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SDRpt1Btn = new System.Windows.Forms.ToolStripMenuItem();
            this.UsersCarTableBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسکارکردتکنسینهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وضعیتخودروهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشزمانبندیتکنسینهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کارتابلتکنسینهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SectionStatusBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.سایرعملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.برگشتخدماتToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.قولنامهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورخریدToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.پذیرشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.انبارToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.حوالهانبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WaitingForPartsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CyleniaQCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورفروشودستمزدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.sideNav1 = new DevComponents.DotNetBar.Controls.SideNav();
            this.sideNavPanel6 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.itemPanel6 = new DevComponents.DotNetBar.ItemPanel();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.sideNavPanel5 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.itemPanel5 = new DevComponents.DotNetBar.ItemPanel();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.sideNavPanel4 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.itemPanel4 = new DevComponents.DotNetBar.ItemPanel();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.sideNavPanel2 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.itemPanel3 = new DevComponents.DotNetBar.ItemPanel();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.sideNavPanel1 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.itemPanel2 = new DevComponents.DotNetBar.ItemPanel();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.sideNavPanel3 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.sideNavItem1 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.separator1 = new DevComponents.DotNetBar.Separator();
            this.sideNavItem4 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideNavItem5 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideNavItem2 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideNavItem3 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideNavItem6 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideNavItem7 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.analogClockControl1 = new DevComponents.DotNetBar.Controls.AnalogClockControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.colorCombControl1 = new DevComponents.DotNetBar.ColorPickers.ColorCombControl();
            this.label11 = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.dbSelect1 = new WindowsFormsControlLibrary1.DBSelect();
            this.TelegramTimer = new System.Windows.Forms.Timer(this.components);
            this.خوابکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.sideNav1.SuspendLayout();
            this.sideNavPanel6.SuspendLayout();
            this.sideNavPanel5.SuspendLayout();
            this.sideNavPanel4.SuspendLayout();
            this.sideNavPanel2.SuspendLayout();
            this.sideNavPanel1.SuspendLayout();
            this.sideNavPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Navy;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "JPEG Files|*.jpg|PNG Files|*.png|BMP Files|*.bmp|TIFF Files| *.tif|GIF Files|*" +
    ".gif";
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تغییرشرکتوسالمالیToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(202, 32);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // تغییرشرکتوسالمالیToolStripMenuItem
            // 
            this.تغییرشرکتوسالمالیToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.تغییرشرکتوسالمالیToolStripMenuItem.Name = "تغییرشرکتوسالمالیToolStripMenuItem";
            this.تغییرشرکتوسالمالیToolStripMenuItem.Size = new System.Drawing.Size(201, 28);
            this.تغییرشرکتوسالمالیToolStripMenuItem.Text = "تغییر شرکت و سال مالی";
            this.تغییرشرکتوسالمالیToolStripMenuItem.Click += new System.EventHandler(this.تغییرشرکتوسالمالیToolStripMenuItem_Click);
            // 
            // timer8
            // 
            this.timer8.Tick += new System.EventHandler(this.timer8_Tick);
            // 
            // CIDManshooreSiminTimer9
            // 
            this.CIDManshooreSiminTimer9.Tick += new System.EventHandler(this.CIDManshooreSiminTimer9_Tick);
            // 
            // CIDManshooreSiminTimer10
            // 
            this.CIDManshooreSiminTimer10.Interval = 2000;
            this.CIDManshooreSiminTimer10.Tick += new System.EventHandler(this.CIDManshooreSiminTimer10_Tick);
            // 
            // smsRcv
            // 
            this.smsRcv.Interval = 15000;
            this.smsRcv.Tick += new System.EventHandler(this.smsRcv_Tick);
            // 
            // CIDDevice1Line0
            // 
            this.CIDDevice1Line0.Interval = 3000;
            this.CIDDevice1Line0.Tick += new System.EventHandler(this.CIDDevice1Line0_Tick);
            // 
            // CIDDevice1Line1
            // 
            this.CIDDevice1Line1.Interval = 3000;
            this.CIDDevice1Line1.Tick += new System.EventHandler(this.CIDDevice1Line1_Tick);
            // 
            // CIDDevice1Line2
            // 
            this.CIDDevice1Line2.Interval = 3000;
            this.CIDDevice1Line2.Tick += new System.EventHandler(this.CIDDevice1Line2_Tick);
            // 
            // CIDDevice1Line3
            // 
            this.CIDDevice1Line3.Interval = 3000;
            this.CIDDevice1Line3.Tick += new System.EventHandler(this.CIDDevice1Line3_Tick);
            // 
            // CIDDevice1Line4
            // 
            this.CIDDevice1Line4.Interval = 3000;
            this.CIDDevice1Line4.Tick += new System.EventHandler(this.CIDDevice1Line4_Tick);
            // 
            // CIDDevice1Line5
            // 
            this.CIDDevice1Line5.Interval = 3000;
            this.CIDDevice1Line5.Tick += new System.EventHandler(this.CIDDevice1Line5_Tick);
            // 
            // CIDDevice1Line6
            // 
            this.CIDDevice1Line6.Interval = 3000;
            this.CIDDevice1Line6.Tick += new System.EventHandler(this.CIDDevice1Line6_Tick);
            // 
            // CIDDevice1Line7
            // 
            this.CIDDevice1Line7.Interval = 3000;
            this.CIDDevice1Line7.Tick += new System.EventHandler(this.CIDDevice1Line7_Tick);
            // 
            // UnReadMessagesTimer
            // 
            this.UnReadMessagesTimer.Interval = 5000;
            this.UnReadMessagesTimer.Tick += new System.EventHandler(this.UnReadMessagesTimer_Tick);
            // 
            // timer9
            // 
            this.timer9.Interval = 30000;
            this.timer9.Tick += new System.EventHandler(this.timer9_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 40;
            // 
            // timer5
            // 
            this.timer5.Interval = 65000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 1000;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // timer7
            // 
            this.timer7.Interval = 1000;
            this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.فاکتورخریدToolStripMenuItem,
            this.فاکتورفروشToolStripMenuItem,
            this.dToolStripMenuItem,
            this.دریافتToolStripMenuItem,
            this.پرداختToolStripMenuItem,
            this.ddToolStripMenuItem,
            this.معرفیکالاToolStripMenuItem,
            this.dddToolStripMenuItem,
            this.معرفیاشخاصToolStripMenuItem,
            this.صورتحساباشخاصToolStripMenuItem,
            this.کاردکسیککالاToolStripMenuItem,
            this.ddddToolStripMenuItem,
            this.موجودیبانکهاToolStripMenuItem,
            this.موجودیصندوقهاToolStripMenuItem,
            this.dddddToolStripMenuItem,
            this.موجودیکالادرانبارToolStripMenuItem1,
            this.ddddddToolStripMenuItem,
            this.محلقرارگیریساعتToolStripMenuItem,
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem,
            this.تنظیماتنرمافزارToolStripMenuItem1,
            this.ابعاداستانداردصفحهToolStripMenuItem,
            this.تغییرسریعسالمالیToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(237, 424);
            // 
            // فاکتورخریدToolStripMenuItem
            // 
            this.فاکتورخریدToolStripMenuItem.Name = "فاکتورخریدToolStripMenuItem";
            this.فاکتورخریدToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.فاکتورخریدToolStripMenuItem.Text = "فاکتور خرید";
            this.فاکتورخریدToolStripMenuItem.Click += new System.EventHandler(this.فاکتورخریدToolStripMenuItem_Click);
            // 
            // فاکتورفروشToolStripMenuItem
            // 
            this.فاکتورفروشToolStripMenuItem.Name = "فاکتورفروشToolStripMenuItem";
            this.فاکتورفروشToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.فاکتورفروشToolStripMenuItem.Text = "فاکتور فروش";
            this.فاکتورفروشToolStripMenuItem.Click += new System.EventHandler(this.فاکتورفروشToolStripMenuItem_Click);
            // 
            // dToolStripMenuItem
            // 
            this.dToolStripMenuItem.Name = "dToolStripMenuItem";
            this.dToolStripMenuItem.Size = new System.Drawing.Size(233, 6);
            // 
            // دریافتToolStripMenuItem
            // 
            this.دریافتToolStripMenuItem.Name = "دریافتToolStripMenuItem";
            this.دریافتToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.دریافتToolStripMenuItem.Text = "دریافت";
            this.دریافتToolStripMenuItem.Click += new System.EventHandler(this.دریافتToolStripMenuItem_Click);
            // 
            // پرداختToolStripMenuItem
            // 
            this.پرداختToolStripMenuItem.Name = "پرداختToolStripMenuItem";
            this.پرداختToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.پرداختToolStripMenuItem.Text = "پرداخت";
            this.پرداختToolStripMenuItem.Click += new System.EventHandler(this.پرداختToolStripMenuItem_Click);
            // 
            // ddToolStripMenuItem
            // 
            this.ddToolStripMenuItem.Name = "ddToolStripMenuItem";
            this.ddToolStripMenuItem.Size = new System.Drawing.Size(233, 6);
            // 
            // معرفیکالاToolStripMenuItem
            // 
            this.معرفیکالاToolStripMenuItem.Name = "معرفیکالاToolStripMenuItem";
            this.معرفیکالاToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.معرفیکالاToolStripMenuItem.Text = "معرفی کالا";
            this.معرفیکالاToolStripMenuItem.Click += new System.EventHandler(this.معرفیکالاToolStripMenuItem_Click);
            // 
            // dddToolStripMenuItem
            // 
            this.dddToolStripMenuItem.Name = "dddToolStripMenuItem";
            this.dddToolStripMenuItem.Size = new System.Drawing.Size(233, 6);
            // 
            // معرفیاشخاصToolStripMenuItem
            // 
            this.معرفیاشخاصToolStripMenuItem.Name = "معرفیاشخاصToolStripMenuItem";
            this.معرفیاشخاصToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.معرفیاشخاصToolStripMenuItem.Text = "معرفی اشخاص";
            this.معرفیاشخاصToolStripMenuItem.Click += new System.EventHandler(this.معرفیاشخاصToolStripMenuItem_Click);
            // 
            // صورتحساباشخاصToolStripMenuItem
            // 
            this.صورتحساباشخاصToolStripMenuItem.Name = "صورتحساباشخاصToolStripMenuItem";
            this.صورتحساباشخاصToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.صورتحساباشخاصToolStripMenuItem.Text = "صورتحساب اشخاص";
            this.صورتحساباشخاصToolStripMenuItem.Click += new System.EventHandler(this.صورتحساباشخاصToolStripMenuItem_Click);
            // 
            // کاردکسیککالاToolStripMenuItem
            // 
            this.کاردکسیککالاToolStripMenuItem.Name = "کاردکسیککالاToolStripMenuItem";
            this.کاردکسیککالاToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.کاردکسیککالاToolStripMenuItem.Text = "کاردکس یک کالا";
            this.کاردکسیککالاToolStripMenuItem.Click += new System.EventHandler(this.کاردکسیککالاToolStripMenuItem_Click);
            // 
            // ddddToolStripMenuItem
            // 
            this.ddddToolStripMenuItem.Name = "ddddToolStripMenuItem";
            this.ddddToolStripMenuItem.Size = new System.Drawing.Size(233, 6);
            // 
            // موجودیبانکهاToolStripMenuItem
            // 
            this.موجودیبانکهاToolStripMenuItem.Name = "موجودیبانکهاToolStripMenuItem";
            this.موجودیبانکهاToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.موجودیبانکهاToolStripMenuItem.Text = "موجودی بانک ها";
            this.موجودیبانکهاToolStripMenuItem.Click += new System.EventHandler(this.موجودیبانکهاToolStripMenuItem_Click);
            // 
            // موجودیصندوقهاToolStripMenuItem
            // 
            this.موجودیصندوقهاToolStripMenuItem.Name = "موجودیصندوقهاToolStripMenuItem";
            this.موجودیصندوقهاToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.موجودیصندوقهاToolStripMenuItem.Text = "موجودی صندوق ها";
            this.موجودیصندوقهاToolStripMenuItem.Click += new System.EventHandler(this.موجودیصندوقهاToolStripMenuItem_Click);
            // 
            // dddddToolStripMenuItem
            // 
            this.dddddToolStripMenuItem.Name = "dddddToolStripMenuItem";
            this.dddddToolStripMenuItem.Size = new System.Drawing.Size(233, 6);
            // 
            // موجودیکالادرانبارToolStripMenuItem1
            // 
            this.موجودیکالادرانبارToolStripMenuItem1.Name = "موجودیکالادرانبارToolStripMenuItem1";
            this.موجودیکالادرانبارToolStripMenuItem1.Size = new System.Drawing.Size(236, 24);
            this.موجودیکالادرانبارToolStripMenuItem1.Text = "موجودی کالا در انبار";
            this.موجودیکالادرانبارToolStripMenuItem1.Click += new System.EventHandler(this.موجودیکالادرانبارToolStripMenuItem1_Click);
            // 
            // ddddddToolStripMenuItem
            // 
            this.ddddddToolStripMenuItem.Name = "ddddddToolStripMenuItem";
            this.ddddddToolStripMenuItem.Size = new System.Drawing.Size(233, 6);
            // 
            // محلقرارگیریساعتToolStripMenuItem
            // 
            this.محلقرارگیریساعتToolStripMenuItem.Name = "محلقرارگیریساعتToolStripMenuItem";
            this.محلقرارگیریساعتToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.محلقرارگیریساعتToolStripMenuItem.Text = "محل قرارگیری ساعت";
            this.محلقرارگیریساعتToolStripMenuItem.Click += new System.EventHandler(this.محلقرارگیریساعتToolStripMenuItem_Click);
            // 
            // کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem
            // 
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Name = "کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem";
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Text = "کالر آیدی را در وسط صفحه قرار بده";
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Click += new System.EventHandler(this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem_Click);
            // 
            // تنظیماتنرمافزارToolStripMenuItem1
            // 
            this.تنظیماتنرمافزارToolStripMenuItem1.Name = "تنظیماتنرمافزارToolStripMenuItem1";
            this.تنظیماتنرمافزارToolStripMenuItem1.Size = new System.Drawing.Size(236, 24);
            this.تنظیماتنرمافزارToolStripMenuItem1.Text = "تنظیمات نرم افزار";
            this.تنظیماتنرمافزارToolStripMenuItem1.Click += new System.EventHandler(this.تنظیماتنرمافزارToolStripMenuItem1_Click);
            // 
            // ابعاداستانداردصفحهToolStripMenuItem
            // 
            this.ابعاداستانداردصفحهToolStripMenuItem.Name = "ابعاداستانداردصفحهToolStripMenuItem";
            this.ابعاداستانداردصفحهToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.ابعاداستانداردصفحهToolStripMenuItem.Text = "ابعاد استاندارد صفحه";
            this.ابعاداستانداردصفحهToolStripMenuItem.Click += new System.EventHandler(this.ابعاداستانداردصفحهToolStripMenuItem_Click);
            // 
            // تغییرسریعسالمالیToolStripMenuItem
            // 
            this.تغییرسریعسالمالیToolStripMenuItem.Name = "تغییرسریعسالمالیToolStripMenuItem";
            this.تغییرسریعسالمالیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.تغییرسریعسالمالیToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.تغییرسریعسالمالیToolStripMenuItem.Text = "تغییر سریع سال مالی";
            this.تغییرسریعسالمالیToolStripMenuItem.Click += new System.EventHandler(this.تغییرسریعسالمالیToolStripMenuItem_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.bubbleBar1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 627);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1008, 34);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 15;
            this.panelEx2.Text = "panelEx2";
            // 
            // bubbleBar1
            // 
            this.bubbleBar1.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Bottom;
            this.bubbleBar1.AntiAlias = true;
            this.bubbleBar1.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.bubbleBar1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bubbleBar1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bubbleBar1.BackgroundStyle.BackColorGradientAngle = 270;
            this.bubbleBar1.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bubbleBar1.BackgroundStyle.BackgroundImage")));
            this.bubbleBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.bubbleBar1.ButtonBackAreaStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottomWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeftWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRightWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTopWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingBottom = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingLeft = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingRight = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingTop = 3;
            this.bubbleBar1.ButtonSpacing = 20;
            this.bubbleBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.bubbleBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bubbleBar1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bubbleBar1.ImageSizeNormal = new System.Drawing.Size(24, 24);
            this.bubbleBar1.Location = new System.Drawing.Point(0, 0);
            this.bubbleBar1.MouseOverTabColors.BorderColor = System.Drawing.SystemColors.Highlight;
            this.bubbleBar1.Name = "bubbleBar1";
            this.bubbleBar1.SelectedTab = this.bubbleBarTab1;
            this.bubbleBar1.SelectedTabColors.BorderColor = System.Drawing.Color.Black;
            this.bubbleBar1.Size = new System.Drawing.Size(1008, 34);
            this.bubbleBar1.TabIndex = 14;
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab1);
            this.bubbleBar1.TabStop = false;
            this.bubbleBar1.TabsVisible = false;
            this.bubbleBar1.Text = "تماس با ما";
            this.bubbleBar1.TooltipFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // 
            // bubbleBarTab1
            // 
            this.bubbleBarTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.bubbleBarTab1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.bubbleBarTab1.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] {
            this.bubbleButton1,
            this.bubbleButton4,
            this.bubbleButton6,
            this.bubbleButton7,
            this.bubbleButton8,
            this.bubbleButton9,
            this.bubbleButton10,
            this.bubbleButton11,
            this.bubbleButton12,
            this.bubbleButton13,
            this.bubbleButton15,
            this.bubbleButton16,
            this.bubbleButton17});
            this.bubbleBarTab1.DarkBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.bubbleBarTab1.LightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bubbleBarTab1.Name = "bubbleBarTab1";
            this.bubbleBarTab1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.bubbleBarTab1.Text = "bubbleBarTab1";
            this.bubbleBarTab1.TextColor = System.Drawing.Color.Black;
            // 
            // bubbleButton1
            // 
            this.bubbleButton1.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton1.Image")));
            this.bubbleButton1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton1.ImageLarge")));
            this.bubbleButton1.Name = "bubbleButton1";
            this.bubbleButton1.TooltipText = "درباره ما";
            this.bubbleButton1.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton1_Click);
            // 
            // bubbleButton4
            // 
            this.bubbleButton4.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton4.Image")));
            this.bubbleButton4.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton4.ImageLarge")));
            this.bubbleButton4.Name = "bubbleButton4";
            this.bubbleButton4.TooltipText = "رنگ منوها";
            this.bubbleButton4.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton4_Click);
            // 
            // bubbleButton6
            // 
            this.bubbleButton6.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton6.Image")));
            this.bubbleButton6.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton6.ImageLarge")));
            this.bubbleButton6.Name = "bubbleButton6";
            this.bubbleButton6.TooltipText = "ماشین حساب";
            this.bubbleButton6.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton6_Click);
            // 
            // bubbleButton7
            // 
            this.bubbleButton7.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton7.Image")));
            this.bubbleButton7.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton7.ImageLarge")));
            this.bubbleButton7.Name = "bubbleButton7";
            this.bubbleButton7.TooltipText = "(Ctrl + T) دفتر تلفن";
            this.bubbleButton7.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton7_Click);
            // 
            // bubbleButton8
            // 
            this.bubbleButton8.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton8.Image")));
            this.bubbleButton8.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton8.ImageLarge")));
            this.bubbleButton8.Name = "bubbleButton8";
            this.bubbleButton8.TooltipText = "کارتابل";
            this.bubbleButton8.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton8_Click);
            // 
            // bubbleButton9
            // 
            this.bubbleButton9.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton9.Image")));
            this.bubbleButton9.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton9.ImageLarge")));
            this.bubbleButton9.Name = "bubbleButton9";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    
        private global::System.Windows.Forms.ToolStripMenuItem rasChequeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفینوعخودروToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیبرندهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیمدلهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیکلاسToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیتیپToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیرنگهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem defineTMBtn;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیانواعگارانتیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیانواعبیمهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private global::System.Windows.Forms.ToolStripMenuItem تعییندرصدتکنسینهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیواحدهایتعمیراتیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیجایگاهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیکارشناسانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیلوازمموجوددرخودروToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیخدماتدستمزدToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarSdBtn;
        private global::System.Windows.Forms.ToolStripMenuItem takhfifatBtn;
        private global::System.Windows.Forms.ToolStripMenuItem پروندههاToolStripMenuItem2;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem وضعیتآینههاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem وضعیتبدنهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem وضعیتچراغهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem وضعیتلاستیکهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem وضعیتداخلخودروToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem وضعیتبدنهToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem printChequeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem رنگخودروهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem رنگهرمToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem soorathesabeAshkhasToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem bedehkaranToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem bestankaranToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private global::System.Windows.Forms.ToolStripMenuItem موجودیکالادرانبارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem کاردکسانبارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private global::System.Windows.Forms.ToolStripMenuItem cardexADateToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem hazinehDaramadToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private global::System.Windows.Forms.ToolStripMenuItem دفاترچکToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem2;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشخدماتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تاریخچهقطعاتیکخودروToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem قطعاتمصرفیمشتریانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشکاربرانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem برگهخروجخودروToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem خریدوفروشToolStripMenuItem2;
        private global::System.Windows.Forms.ToolStripMenuItem CustomersList1Btn;
        private global::System.Windows.Forms.ToolStripMenuItem CustomersList2Btn;
        private global::System.Windows.Forms.ToolStripMenuItem chequeHistoryToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem خودروهایماندهدرتعمیرگاهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem SDRpt1Btn;
        private global::System.Windows.Forms.ToolStripMenuItem UsersCarTableBtn;
        private global::System.Windows.Forms.ToolStripMenuItem کارتابلتکنسینهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem SectionStatusBtn;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private global::System.Windows.Forms.ToolStripMenuItem mojoodiBankToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem mojoodiEvberaToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private global::System.Windows.Forms.ToolStripMenuItem forooshKPChartBtn;
        private global::System.Windows.Forms.ToolStripMenuItem آمارفروشومتوسطخریدToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem factorsListToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private global::System.Windows.Forms.ToolStripMenuItem nsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem buttonItem95;
        private global::System.Windows.Forms.ToolStripMenuItem سایرToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private global::System.Windows.Forms.ToolStripMenuItem پنلمدیریتیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem سودوزیانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem دریکنگاهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mojoodiAnbarToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem manfiMianDoreToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem productsNoGardeshToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem buttonItem132;
        private global::System.Windows.Forms.ToolStripMenuItem depoDifferentToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گردشکالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem خوابکالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem varizSoodeBankiToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem sayerDaramadhaToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem cardexOneProductToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem cardexMRToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem cardexMToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem asnadDaryaftaniToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem asnadPardakhtaniUSToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem darjaryanVosoolToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem vagozarShodehCustomerToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem vosoolShodehCustomerToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem vosoolShodehUSToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem naqdShodehCustomerToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem naqdShodehUSToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem bargashtiCustomerToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem bargashtiUSToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem daftarTotalChequeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private global::System.Windows.Forms.ToolStripMenuItem عملیاتچکToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem chequeToHesabToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem vosoolChequeCustomerToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem pasChequeUSToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem naqdChequeCustomerToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem naqdChequeUSToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem kfCPToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem bargashtChequeCustomerToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشکالاهایامانیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem factorAvaleDoreToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem cyleniaForooshToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem factorEvberaToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem bargashtChequeUSToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشکلیکالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tajmieeKFToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tajmieeKalaToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem usersReportToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem inputOutputProductToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem forooshCompare1ToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem factorHistoryToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem kharidAveragePriceToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تاریخچهمشتریانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem اختلافخریدوفروشToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem سررسیدفاکتورهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem برآوردنقدینگیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem سرمایهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem کاربرانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private global::System.Windows.Forms.ToolStripMenuItem تغییرسالمالیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private global::System.Windows.Forms.ToolStripMenuItem ایجادفایلپشتیبانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem بازگردانیفایلپشتیبانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private global::System.Windows.Forms.ToolStripMenuItem تنظیماتنرمافزارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private global::System.Windows.Forms.ToolStripMenuItem کدینگپیشفرضحسابداریToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem صدورمجدداسنادحسابداریToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem حذفاسنادحسابداریToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem مدیریتکاربرانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem حدوددسترسیکاربرانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تغییررمزکاربرToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشعملکردکاربرانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem CRMToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem پروندههاToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripSeparator line1ToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem میزکارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem قرارجلساتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem پیشفاکتورToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator line2ToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیسرنخToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem مرحلهایToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem شناورToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تعریفاتعمومیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیطرحکارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیمراحلToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem اختصاصمشتریانبهکاربرانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem دلایلارجاعToolStripMenuItem2;
        private global::System.Windows.Forms.ToolStripMenuItem دلایلاتمامToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem تعیینوظیفهکاربرانToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیاولویتهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem دلایلارجاعToolStripMenuItem3;
        private global::System.Windows.Forms.ToolStripMenuItem دلایلارجاع1ToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem پیشفاکتورToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem استعلامقیمتکالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشاتسرنخToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem پنلپیامکیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشاتشناورToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشاشخاصToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tolidToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem فرمولتولیدToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem دستورتولیدToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem cyleniaToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem سایرعملیاتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem فاکتورخریدToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem پذیرشToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private global::System.Windows.Forms.ToolStripMenuItem انبارToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem CyleniaQCBtn;
        private global::System.Windows.Forms.ToolStripMenuItem فاکتورفروشودستمزدToolStripMenuItem;
        private global::System.Windows.Forms.Timer CIDDevice1Line0;
        private global::System.Windows.Forms.Timer CIDDevice1Line1;
        private global::System.Windows.Forms.Timer CIDDevice1Line2;
        private global::System.Windows.Forms.Timer CIDDevice1Line3;
        private global::System.Windows.Forms.Timer CIDManshooreSiminTimer9;
        private global::System.Windows.Forms.Timer CIDDevice1Line4;
        private global::System.Windows.Forms.Timer CIDDevice1Line5;
        private global::System.Windows.Forms.Timer CIDDevice1Line6;
        private global::System.Windows.Forms.Timer CIDDevice1Line7;
        private global::System.Windows.Forms.Label label8;
        private global::DevComponents.DotNetBar.Controls.AnalogClockControl analogClockControl1;
        private global::DevComponents.DotNetBar.ColorPickers.ColorCombControl colorCombControl1;
        private global::DevComponents.DotNetBar.StyleManager styleManager1;
        private global::System.Windows.Forms.ToolStripMenuItem dossiersToolStripMenuItem;
        private global::System.Windows.Forms.MenuStrip menuStrip1;
        private global::System.Windows.Forms.ToolStripMenuItem arrowToolStripMenuItem;
        private global::DevComponents.DotNetBar.PanelEx panelEx6;
        private global::DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private global::System.Windows.Forms.Label label12;
        private global::System.Windows.Forms.ToolStripSeparator یToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem factorSearchToolStripMenuItem;
        private global::DevComponents.DotNetBar.Controls.Line line4;
        private global::System.Windows.Forms.ToolStripMenuItem استعلامکالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem استعلامکالاToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem استعلامقیمتکالاToolStripMenuItem1;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.ToolStripMenuItem priceListMainToolStripMenuItem;
        private global::DevComponents.DotNetBar.Controls.Line line3;
        private global::System.Windows.Forms.ToolStripMenuItem motoriReportToolStripMenuItem;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.ToolStripMenuItem bijakToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تحویلکالاToolStripMenuItem;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private global::System.Windows.Forms.ToolStripMenuItem evberaMainToolStripMenuItem;
        private global::DevComponents.DotNetBar.Controls.Line line2;
        private global::System.Windows.Forms.ToolStripMenuItem evberaMain1ToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem evberaProductsGroupToolStripMenuItem;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.ToolStripMenuItem khazanehToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem daryaftToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem daryaftListToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem pardakhtToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem pardakhtListToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem hazinehToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem evberaToBankToolStripMenuItem;
        private global::DevComponents.DotNetBar.Controls.Line line1;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label label13;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private global::DevComponents.DotNetBar.PanelEx panelEx4;
        private global::System.Windows.Forms.ToolStripMenuItem hesabdariToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem kfToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem مالیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem خریدوفروشToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem خزانهداریToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem avaleDoreDefineToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گروهحسابهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem kolMoeenToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tafsili1ToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tafsili2ToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tafsili3ToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tafsili4ToolStripMenuItem;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton9;
        private global::System.Windows.Forms.ToolStripMenuItem درختوارهحسابهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator t1ToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tafsilishenavarToolStripMenuItem;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton10;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton11;
        private global::System.Windows.Forms.ToolStripMenuItem contactsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem productsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem depoToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem unitsScaleToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem درصدارزشافزودهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem مشخصاتخودمانToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripMenuItem arzDefineToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem projectsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem daramadCenterToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem hazinehCenterToolStripMenuItem;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton12;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton13;
        private global::System.Windows.Forms.ToolStripMenuItem bank2DefineToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem bank1DefineToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem evberaDefineToolStripMenuItem;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton15;
        private global::System.Windows.Forms.ToolStripMenuItem hesabdariSanadDefineToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem عملیاتاسنادToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem hesabQuickSaveToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem hesabToHesabToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private global::System.Windows.Forms.ToolStripMenuItem tarazMainToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem دفترروزنامهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem daftarKolToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem moghayeratChequeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem ترازآزمایشیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem ترازنامهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تحریردفاترToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem VamBtn;
        private global::System.Windows.Forms.ToolStripMenuItem hesabdariSortAsnadToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem hesabdariEdghamAsnadToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem بستنحسابهایموقتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تغییرکدینگاسنادحسابداریToolStripMenuItem;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton16;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton17;
        private global::System.Windows.Forms.ToolStripMenuItem daftarRooznamehToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem daftarRooznamehMahanehToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tarazAzemayeshiKol2ColToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tarazAzemayeshiKol4ColToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tarazAzemayeshiMoeen2ColToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tarazAzemayeshiMoeen4ColToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tarazAzemayeshiPriorityToolStripMenuItem;
        private global::DevComponents.DotNetBar.PanelEx panelEx3;
        private global::System.Windows.Forms.ToolStripMenuItem taraznamehToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem taraznamehCodeDefineToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormKharidToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormForooshToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormBKharidToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormBForooshToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormDAmaniToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormPAmaniToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormResidToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormHavalehToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mainFormPishFactorForooshToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem zayeatToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem anbarToAnbarToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem buttonItem111;
        private global::System.Windows.Forms.ToolStripMenuItem رسیدانبارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشرسیدحوالهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem حوالهانبارToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشرسیدحوالهToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem darkhastKharid1ToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem dkGetDateToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem dkProductsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشنموداریکارکردواحدهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem وضعیتخودروهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشزمانبندیتکنسینهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem برگشتخدماتToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem قولنامهToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem حوالهانبارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem WaitingForPartsBtn;
        private global::System.Windows.Forms.MenuStrip miniToolStrip;
        private global::DevComponents.DotNetBar.Controls.SideNav sideNav1;
        private global::DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel6;
        private global::DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel5;
        private global::DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel4;
        private global::DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel2;
        private global::DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel1;
        private global::DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel3;
        private global::DevComponents.DotNetBar.Controls.SideNavItem sideNavItem1;
        private global::DevComponents.DotNetBar.Separator separator1;
        private global::DevComponents.DotNetBar.Controls.SideNavItem sideNavItem4;
        private global::DevComponents.DotNetBar.Controls.SideNavItem sideNavItem5;
        private global::DevComponents.DotNetBar.Controls.SideNavItem sideNavItem2;
        private global::DevComponents.DotNetBar.Controls.SideNavItem sideNavItem3;
        private global::DevComponents.DotNetBar.Controls.SideNavItem sideNavItem6;
        private global::DevComponents.DotNetBar.Controls.SideNavItem sideNavItem7;
        private global::DevComponents.DotNetBar.ItemPanel itemPanel6;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer7;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem20;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem21;
        private global::DevComponents.DotNetBar.ItemPanel itemPanel5;
        private global::System.Windows.Forms.ToolStripMenuItem لیستمراجعینToolStripMenuItem;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer5;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer6;
        private global::System.Windows.Forms.ToolStripMenuItem لیستپذیرشهاToolStripMenuItem;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem13;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem14;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem15;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem16;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem17;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem18;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem19;
        private global::DevComponents.DotNetBar.ItemPanel itemPanel4;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer4;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem10;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem11;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem12;
        private global::DevComponents.DotNetBar.ItemPanel itemPanel3;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer3;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem7;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem8;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem9;
        private global::DevComponents.DotNetBar.ItemPanel itemPanel2;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer2;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem5;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem6;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem22;
        private global::DevComponents.DotNetBar.ItemPanel itemPanel1;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer1;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem1;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem2;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem23;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem3;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem4;
        private global::System.Windows.Forms.ToolStripMenuItem کاردکسکارکردتکنسینهاToolStripMenuItem;
        private global::System.Windows.Forms.PictureBox pictureBox1;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.Label label9;
        private global::DevComponents.DotNetBar.PanelEx panelEx1;
        private global::System.Windows.Forms.Splitter splitter1;
        private global::DevComponents.DotNetBar.PanelEx panelEx7;
        private global::DevComponents.DotNetBar.PanelEx panelEx2;
        private global::DevComponents.DotNetBar.PanelEx panelEx8;
        private global::System.Windows.Forms.Splitter splitter2;
        private global::DevComponents.DotNetBar.PanelEx panelEx5;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private global::System.Windows.Forms.Label label11;
        private global::WindowsFormsControlLibrary1.DBSelect dbSelect1;
        private global::System.Windows.Forms.Timer TelegramTimer;
        private global::DevComponents.DotNetBar.BubbleBar bubbleBar1;
        private global::System.Windows.Forms.Timer timer1;
        private global::System.Windows.Forms.OpenFileDialog openFileDialog1;
        private global::System.Windows.Forms.Timer timer2;
        private global::System.ComponentModel.BackgroundWorker backgroundWorker1;
        private global::System.Windows.Forms.Timer timer3;
        private global::System.Windows.Forms.ToolStripMenuItem تغییرشرکتوسالمالیToolStripMenuItem;
        private global::System.Windows.Forms.Timer timer8;
        private global::System.Windows.Forms.Timer CIDManshooreSiminTimer10;
        private global::System.Windows.Forms.Timer smsRcv;
        private global::System.Windows.Forms.Timer UnReadMessagesTimer;
        private global::System.Windows.Forms.Timer timer9;
        private global::System.Windows.Forms.Timer timer4;
        private global::System.Windows.Forms.Timer timer5;
        private global::System.Windows.Forms.Timer timer6;
        private global::System.Windows.Forms.Timer timer7;
        private global::System.Windows.Forms.ToolStripMenuItem فاکتورخریدToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem فاکتورفروشToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator dToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem دریافتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem پرداختToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator ddToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator dddToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیاشخاصToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem صورتحساباشخاصToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem کاردکسیککالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator ddddToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem موجودیبانکهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem موجودیصندوقهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator dddddToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem موجودیکالادرانبارToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripSeparator ddddddToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem محلقرارگیریساعتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تنظیماتنرمافزارToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem ابعاداستانداردصفحهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تغییرسریعسالمالیToolStripMenuItem;
        private global::DevComponents.DotNetBar.BubbleBarTab bubbleBarTab1;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton1;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton4;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton6;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton7;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton8;


        /// <summary>Set to 1 by a change of company and fiscal year, so that closing skips the exit work.</summary>
        public static int goForLogOut = 0;
        private System.Drawing.Point MouseDownLocation;
    }
}
