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
    }
}
