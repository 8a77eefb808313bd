namespace MainForm
{
    partial class MainForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code


        #endregion

        private global::System.Windows.Forms.ToolStripMenuItem تعییمدرصدتکنسینهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarUnitsBtn;
        private global::System.Windows.Forms.ToolStripMenuItem cyleNiaVahedSectionBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarKarshenasBtn;
        private global::System.Windows.Forms.ToolStripSeparator sToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarToolsBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarKhadamatBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarSdBtn;
        private global::System.Windows.Forms.ToolStripMenuItem takhfifatBtn;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private global::System.Windows.Forms.ToolStripMenuItem CyleNiaHistoryBtn;
        private global::System.Windows.Forms.ToolStripMenuItem CustomersLavazemBtn;
        private global::System.Windows.Forms.ToolStripMenuItem UsersReportBtn;
        private global::System.Windows.Forms.ToolStripMenuItem CarOutBtn;
        private global::System.Windows.Forms.ToolStripMenuItem خریدوفروشToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem CustomersList1Btn;
        private global::System.Windows.Forms.ToolStripMenuItem CustomersList2Btn;
        private global::System.Windows.Forms.ToolStripMenuItem خودروهایماندهدرتعمیرگاهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem SDRpt1Btn;
        private global::System.Windows.Forms.ToolStripMenuItem UsersCarTableBtn;
        private global::System.Windows.Forms.ToolStripMenuItem CyleniaUsersCarTable;
        private global::System.Windows.Forms.ToolStripMenuItem SectionStatusBtn;
        private global::System.Windows.Forms.ToolStripMenuItem forooshKPChartBtn;
        private global::System.Windows.Forms.ToolStripMenuItem ForooshReport1Btn;
        private global::System.Windows.Forms.ToolStripMenuItem لیستمراجعینToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem لیستپذیرشهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem CarTable1Btn;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشنموداریکارکردیکواحدهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem گزارشنموداریکارکردواحدهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem carStatusBtn;
        private global::System.Windows.Forms.ToolStripMenuItem TMReport1Btn;
        private global::System.Windows.Forms.ToolStripSeparator lToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem سایرعملیاتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem برگشتخدماتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem قولنامهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem defineCheraghBtn;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private global::System.Windows.Forms.ToolStripMenuItem defineLastikBtn;
        private global::System.Windows.Forms.ToolStripMenuItem cyleniaReceptionBtn;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private global::System.Windows.Forms.ToolStripMenuItem CyleNiaDepoBtn;
        private global::System.Windows.Forms.ToolStripMenuItem CyleNiaHavalehBtn;
        private global::System.Windows.Forms.ToolStripMenuItem WaitingForPartsBtn;
        private global::System.Windows.Forms.ToolStripMenuItem CyleniaQCBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineRoomBtn;
        private global::System.Windows.Forms.ToolStripMenuItem cyleniaFactorBtn;
        private global::System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیگروههاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem صندوقToolStripMenuItem;
        private global::System.Windows.Forms.Timer timer4;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private global::System.Windows.Forms.ToolStripMenuItem فاکتورخریدToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem فاکتورفروشToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem defineMotoriBtn;
        private global::System.Windows.Forms.ToolStripSeparator شToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem دریافتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem پرداختToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator صToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیکالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator سسToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem معرفیاشخاصToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem صورتحساباشخاصToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem کاردکسیککالاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator للToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem موجودیبانکهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem موجودیصندوقهاToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator ییToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem موجودیکالادرانبارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator سسToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem محلقرارگیریساعتToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تغییرسریعسالمالیToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem تنظیماتنرمافزارToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem ابعاداستانداردصفحهToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarTypeBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarBrandBtn;
        private global::DevComponents.DotNetBar.Controls.AnalogClockControl analogClockControl1;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarModelBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarClassBtn;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem37;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem75;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarTipBtn;
        private global::System.Windows.Forms.Timer timer5;
        private global::System.Windows.Forms.Timer timer6;
        private global::System.Windows.Forms.Timer timer7;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton14;
        private global::System.Windows.Forms.Timer timer8;
        private global::System.Windows.Forms.Timer CIDManshooreSiminTimer9;
        private global::System.Windows.Forms.Timer CIDManshooreSiminTimer10;
        private global::System.Windows.Forms.Timer smsRcv;
        private global::System.Windows.Forms.Timer CIDDevice1Line0;
        private global::System.Windows.Forms.Timer CIDDevice1Line1;
        private global::System.Windows.Forms.Timer CIDDevice1Line2;
        private global::System.Windows.Forms.Timer CIDDevice1Line3;
        private global::System.Windows.Forms.Timer CIDDevice1Line4;
        private global::System.Windows.Forms.Timer CIDDevice1Line5;
        private global::System.Windows.Forms.Timer CIDDevice1Line6;
        private global::System.Windows.Forms.Timer CIDDevice1Line7;
        private global::System.Windows.Forms.Timer UnReadMessagesTimer;
        private global::DevComponents.DotNetBar.PanelEx panelEx1;
        private global::System.Windows.Forms.Splitter splitter1;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarColorBtn;
        private global::DevComponents.DotNetBar.PanelEx panelEx9;
        private global::DevComponents.DotNetBar.PanelEx panelEx8;
        private global::DevComponents.DotNetBar.PanelEx panelEx6;
        private global::DevComponents.DotNetBar.PanelEx panelEx5;
        private global::DevComponents.DotNetBar.PanelEx panelEx4;
        private global::DevComponents.DotNetBar.PanelEx panelEx3;
        private global::DevComponents.DotNetBar.PanelEx panelEx2;
        private global::System.Windows.Forms.ToolStripMenuItem رنگخودروهاToolStripMenuItem;
        private global::System.Windows.Forms.Label label11;
        private global::System.Windows.Forms.ToolStripMenuItem رنگهرمToolStripMenuItem;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.ToolStripMenuItem defineTMBtn;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarGuaranteeBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineCarBimehBtn;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private global::DevComponents.DotNetBar.BubbleBar bubbleBar1;
        private global::DevComponents.DotNetBar.RibbonControl ribbonControl1;
        private global::System.Windows.Forms.Timer timer9;
        private global::System.Windows.Forms.Timer TelegramTimer;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem190;
        private global::DevComponents.DotNetBar.ColorPickers.ColorCombControl colorCombControl1;
        private global::DevComponents.DotNetBar.RibbonPanel ribbonPanel5;
        private global::DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private global::DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private global::DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private global::DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
        private global::DevComponents.DotNetBar.RibbonPanel ribbonPanel6;
        private global::DevComponents.DotNetBar.RibbonPanel ribbonPanel7;
        private global::DevComponents.DotNetBar.RibbonPanel ribbonPanel8;
        private global::DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private global::System.Windows.Forms.ToolStrip toolStrip1;
        private global::WindowsFormsControlLibrary1.DBSelect dbSelect1;
        private global::DevComponents.DotNetBar.Controls.ReflectionLabel rl1;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar10;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer20;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer21;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer22;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem38;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem40;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem45;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem46;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem47;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem107;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem82;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem116;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem77;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem108;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem48;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem49;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem50;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem51;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem124;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem86;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem87;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem130;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar9;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem133;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer32;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem64;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar8;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem147;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer28;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem36;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem76;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem85;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem70;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem171;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem172;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar25;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar23;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar22;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar21;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar5;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer54;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar11;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem101;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem102;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem78;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer48;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem69;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem127;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer23;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer33;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem67;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem179;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem181;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer51;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer50;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer49;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer55;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer53;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer11;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem25;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem24;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem27;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem26;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem52;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem53;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem74;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem28;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem29;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem81;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem79;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem167;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem170;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem30;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem72;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem105;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem111;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem134;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem169;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar24;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar4;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton16;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton17;
        private global::DevComponents.DotNetBar.RibbonTabItem ribbonTabItem1;
        private global::DevComponents.DotNetBar.RibbonTabItem ribbonTabItem2;
        private global::DevComponents.DotNetBar.RibbonTabItem ribbonTabItem3;
        private global::DevComponents.DotNetBar.RibbonTabItem ribbonTabItem4;
        private global::DevComponents.DotNetBar.RibbonTabItem ribbonTabItem5;
        private global::DevComponents.DotNetBar.RibbonTabItem ribbonTabItem6;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem132;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem117;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem118;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem119;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem120;
        private global::System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private global::DevComponents.DotNetBar.RibbonTabItem ribbonTabItem7;
        private global::DevComponents.DotNetBar.RibbonTabItem ribbonTabItem8;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem95;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem185;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem59;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem136;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem138;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem165;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem139;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem140;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem182;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem141;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem146;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem148;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem149;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem150;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem186;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer13;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem20;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem96;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem126;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem131;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem142;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem143;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem188;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem189;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer56;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar16;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer37;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem84;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer9;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer4;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer34;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer35;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem17;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem18;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem22;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem19;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem21;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem23;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer41;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer2;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer52;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer44;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer66;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem11;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer61;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer64;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem122;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem14;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer60;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem10;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer59;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer65;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem66;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem68;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem13;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem15;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer67;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer68;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer69;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer6;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer7;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer70;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem16;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem83;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem152;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem144;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer1;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer63;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer62;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem145;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem4;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem5;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem6;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem8;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem7;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem9;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem178;
        private global::DevComponents.DotNetBar.StyleManager styleManager1;
        private global::System.ComponentModel.BackgroundWorker backgroundWorker1;
        private global::System.Windows.Forms.Timer timer2;
        private global::CIDR.Callback callback_pin;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.Label label13;
        private global::System.Windows.Forms.Timer timer3;
        private global::System.Windows.Forms.Timer timer1;
        private global::System.Windows.Forms.OpenFileDialog openFileDialog1;
        private global::System.Windows.Forms.Label label8;
        private global::System.Windows.Forms.ToolStripMenuItem cyleniaDossiers;
        private global::System.Windows.Forms.ToolStripMenuItem defineVaziatBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineAyenehBtn;
        private global::System.Windows.Forms.ToolStripMenuItem defineBadanehBtn;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem128;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem184;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar7;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer16;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer17;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer18;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer19;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem39;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem41;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem42;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem43;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem44;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem34;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem35;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar6;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer14;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer15;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer47;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem31;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem32;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem103;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem104;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem33;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem73;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem56;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem65;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar18;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar17;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar15;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar14;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar13;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer30;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem63;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem137;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer29;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar26;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem61;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem62;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer27;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem57;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem58;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer26;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem80;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer25;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer39;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem54;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem55;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem106;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem99;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar29;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar28;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar20;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer5;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer38;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem161;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem162;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer58;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer46;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem125;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem173;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem158;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem159;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer3;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer10;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer12;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer57;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem157;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem153;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem166;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar30;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer36;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem163;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem164;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem155;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem1;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem3;
        private global::DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem12;
        private global::DevComponents.DotNetBar.ButtonX buttonX2;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem174;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem175;
        private global::DevComponents.DotNetBar.BubbleBarTab bubbleBarTab1;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem156;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem154;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton1;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton4;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton6;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton7;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton8;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton9;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton10;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton11;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton12;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem168;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton13;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton15;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton2;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton3;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer31;
        private global::DevComponents.DotNetBar.BubbleButton bubbleButton5;
        private global::System.Windows.Forms.Label label12;
        private global::DevComponents.DotNetBar.Controls.Line line4;
        private global::System.Windows.Forms.Label label7;
        private global::DevComponents.DotNetBar.Controls.Line line3;
        private global::System.Windows.Forms.Label label5;
        private global::DevComponents.DotNetBar.Controls.Line line2;
        private global::System.Windows.Forms.Label label3;
        private global::DevComponents.DotNetBar.Controls.Line line1;
        private global::System.Windows.Forms.Label label1;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem176;
        private global::System.Windows.Forms.ToolStripMenuItem تغییرسالمالیToolStripMenuItem;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem177;
        private System.ComponentModel.IContainer components = null;
        private global::DevComponents.DotNetBar.ButtonX buttonX1;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem2;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar19;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer45;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem115;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem160;
        private global::DevComponents.DotNetBar.RibbonBar ribbonBar12;
        private global::DevComponents.DotNetBar.ItemContainer itemContainer24;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem88;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem135;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem183;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem89;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem90;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem91;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem92;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem93;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem94;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem97;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem60;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem100;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem129;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem98;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem123;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem121;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem151;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem187;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem109;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem110;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem180;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem112;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem113;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem114;
        private global::DevComponents.DotNetBar.ButtonItem buttonItem71;


        /// <summary>Set to 1 by a logout or a change of fiscal year, so that closing skips the exit work.</summary>
        public static int goForLogOut = 0;
        private string phraseText = string.Empty;
        private string autorName = string.Empty;
        private string lastName = string.Empty;

        private void قولنامهToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            if (Public.Class1.HasAccess("qolnameh") == true)
            {
                CyleNia.Qolnameh f2 = new CyleNia.Qolnameh();

                OpenForm(f2);
                f2.ShowDialog();
                f2.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }


        }
      
        private void پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CyleNia.ReceptionSD f9 = new CyleNia.ReceptionSD();
            OpenForm(f9);
           
            f9.ShowDialog();
            f9.Dispose();
        }

        private void panelEx9_Click(object sender, System.EventArgs e)
        {

        }

        private void لیستمراجعینToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            if (Public.Class1.HasAccess("customerslist1") == true)
            {
                CyleNia.Reports1.CustomersList1Date f10 = new CyleNia.Reports1.CustomersList1Date();
                OpenForm(f10);
                f10.ShowDialog();
                f10.Dispose();
                this.toolStripButton1.ShowDropDown();
                this.toolStripMenuItem1.ShowDropDown();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }
        }

        private void لیستپذیرشهاToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Public.Modules.CyleNia.Reports1.ReceptionsReport f11 = new Public.Modules.CyleNia.Reports1.ReceptionsReport();

            OpenForm(f11);
            f11.ShowDialog();
            f11.Dispose();
            this.toolStripButton1.ShowDropDown();
            this.toolStripMenuItem1.ShowDropDown();
        }
  
        private void buttonItem190_Click(object sender, System.EventArgs e)
        {
            if (Public.Class1.HasAccess("khabekala") == true)
            {
                Public.ProductsSelect f2 = new Public.ProductsSelect("khabekala");
                f2.ShowDialog();
                f2.Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }

        }
    }
}
