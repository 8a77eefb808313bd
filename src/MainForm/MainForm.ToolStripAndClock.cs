/*
 * Sets labels, sizes, visibility and click or tick handlers for menus and timers, and builds a
 * custom analog clock style and nested panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace MainForm
{
    public partial class MainForm : Form
    {
        private void InitializeComponentPart6()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
            ClockStyleData clockStyleData = new global::DevComponents.DotNetBar.Controls.ClockStyleData();
            ColorData colorData = new global::DevComponents.DotNetBar.Controls.ColorData();
            ColorData colorData2 = new global::DevComponents.DotNetBar.Controls.ColorData();
            ColorData colorData3 = new global::DevComponents.DotNetBar.Controls.ColorData();
            ClockHandStyleData clockHandStyleData = new global::DevComponents.DotNetBar.Controls.ClockHandStyleData();
            ColorData colorData4 = new global::DevComponents.DotNetBar.Controls.ColorData();
            ColorData colorData5 = new global::DevComponents.DotNetBar.Controls.ColorData();
            ClockHandStyleData clockHandStyleData2 = new global::DevComponents.DotNetBar.Controls.ClockHandStyleData();
            ColorData colorData6 = new global::DevComponents.DotNetBar.Controls.ColorData();
            ClockHandStyleData clockHandStyleData3 = new global::DevComponents.DotNetBar.Controls.ClockHandStyleData();
            ColorData colorData7 = new global::DevComponents.DotNetBar.Controls.ColorData();
            ColorData colorData8 = new global::DevComponents.DotNetBar.Controls.ColorData();
            defineCheraghBtn.Click += this.defineCheraghBtn_Click;
            defineLastikBtn.Name = "defineLastikBtn";
            defineLastikBtn.Size = new Size(183, 28);
            defineLastikBtn.Text = "وضعیت لاستیک ها";
            defineLastikBtn.Click += this.defineLastikBtn_Click;
            defineRoomBtn.Name = "defineRoomBtn";
            defineRoomBtn.Size = new Size(183, 28);
            defineRoomBtn.Text = "وضعیت داخل خودرو";
            defineRoomBtn.Click += this.defineRoomBtn_Click;
            defineMotoriBtn.Name = "defineMotoriBtn";
            defineMotoriBtn.Size = new Size(183, 28);
            defineMotoriBtn.Text = "وضعیت موتوری";
            defineMotoriBtn.Click += this.defineMotoriBtn_Click;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(307, 6);
            defineCarTypeBtn.Name = "defineCarTypeBtn";
            defineCarTypeBtn.Size = new Size(310, 38);
            defineCarTypeBtn.Text = "معرفی نوع خودرو";
            defineCarTypeBtn.Click += this.defineCarTypeBtn_Click;
            defineCarBrandBtn.Name = "defineCarBrandBtn";
            defineCarBrandBtn.Size = new Size(310, 38);
            defineCarBrandBtn.Text = "معرفی برند ها";
            defineCarBrandBtn.Click += this.defineCarBrandBtn_Click;
            defineCarModelBtn.Name = "defineCarModelBtn";
            defineCarModelBtn.Size = new Size(310, 38);
            defineCarModelBtn.Text = "معرفی مدل ها";
            defineCarModelBtn.Click += this.defineCarModelBtn_Click;
            defineCarClassBtn.Name = "defineCarClassBtn";
            defineCarClassBtn.Size = new Size(310, 38);
            defineCarClassBtn.Text = "معرفی کلاس";
            defineCarClassBtn.Click += this.defineCarClassBtn_Click;
            defineCarTipBtn.Name = "defineCarTipBtn";
            defineCarTipBtn.Size = new Size(310, 38);
            defineCarTipBtn.Text = "معرفی تیپ";
            defineCarTipBtn.Click += this.defineCarTipBtn_Click;
            defineCarColorBtn.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.رنگخودروهاToolStripMenuItem,
                this.رنگهرمToolStripMenuItem
            });
            defineCarColorBtn.Name = "defineCarColorBtn";
            defineCarColorBtn.Size = new Size(310, 38);
            defineCarColorBtn.Text = "معرفی رنگ ها";
            defineCarColorBtn.Click += this.defineCarColorBtn_Click;
            this.رنگخودروهاToolStripMenuItem.Name = "رنگخودروهاToolStripMenuItem";
            this.رنگخودروهاToolStripMenuItem.Size = new Size(149, 28);
            this.رنگخودروهاToolStripMenuItem.Text = "رنگ خودروها";
            this.رنگخودروهاToolStripMenuItem.Click += this.رنگخودروهاToolStripMenuItem_Click;
            this.رنگهرمToolStripMenuItem.Name = "رنگهرمToolStripMenuItem";
            this.رنگهرمToolStripMenuItem.Size = new Size(149, 28);
            this.رنگهرمToolStripMenuItem.Text = "رنگ هرم";
            this.رنگهرمToolStripMenuItem.Click += this.رنگهرمToolStripMenuItem_Click;
            defineTMBtn.Name = "defineTMBtn";
            defineTMBtn.Size = new Size(310, 38);
            defineTMBtn.Text = "معرفی TM";
            defineTMBtn.Visible = false;
            defineTMBtn.Click += this.defineTMBtn_Click;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(307, 6);
            defineCarGuaranteeBtn.Name = "defineCarGuaranteeBtn";
            defineCarGuaranteeBtn.Size = new Size(310, 38);
            defineCarGuaranteeBtn.Text = "معرفی انواع گارانتی";
            defineCarGuaranteeBtn.Click += this.defineCarGuaranteeBtn_Click;
            defineCarBimehBtn.Name = "defineCarBimehBtn";
            defineCarBimehBtn.Size = new Size(310, 38);
            defineCarBimehBtn.Text = "معرفی انواع بیمه";
            defineCarBimehBtn.Click += this.defineCarBimehBtn_Click;
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(307, 6);
            this.تعییمدرصدتکنسینهاToolStripMenuItem.Name = "تعییمدرصدتکنسینهاToolStripMenuItem";
            this.تعییمدرصدتکنسینهاToolStripMenuItem.Size = new Size(310, 38);
            this.تعییمدرصدتکنسینهاToolStripMenuItem.Text = "تعیین درصد تکنسین ها";
            this.تعییمدرصدتکنسینهاToolStripMenuItem.Click += this.تعییمدرصدتکنسینهاToolStripMenuItem_Click;
            defineCarUnitsBtn.Name = "defineCarUnitsBtn";
            defineCarUnitsBtn.Size = new Size(310, 38);
            defineCarUnitsBtn.Text = "معرفی واحدهای تعمیراتی";
            defineCarUnitsBtn.Click += this.defineCarUnitsBtn_Click;
            cyleNiaVahedSectionBtn.Name = "cyleNiaVahedSectionBtn";
            cyleNiaVahedSectionBtn.Size = new Size(310, 38);
            cyleNiaVahedSectionBtn.Text = "معرفی جایگاه";
            cyleNiaVahedSectionBtn.Click += this.معرفیجایگاهToolStripMenuItem_Click;
            defineCarKarshenasBtn.Image = (Image)componentResourceManager.GetObject("defineCarKarshenasBtn.Image");
            defineCarKarshenasBtn.ImageScaling = ToolStripItemImageScaling.None;
            defineCarKarshenasBtn.Name = "defineCarKarshenasBtn";
            defineCarKarshenasBtn.Size = new Size(310, 38);
            defineCarKarshenasBtn.Text = "معرفی کارشناسان";
            defineCarKarshenasBtn.Click += this.defineCarKarshenasBtn_Click;
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new Size(307, 6);
            defineCarToolsBtn.Name = "defineCarToolsBtn";
            defineCarToolsBtn.Size = new Size(310, 38);
            defineCarToolsBtn.Text = "معرفی لوازم موجود در خودرو";
            defineCarToolsBtn.Click += this.defineCarToolsBtn_Click;
            defineCarKhadamatBtn.Name = "defineCarKhadamatBtn";
            defineCarKhadamatBtn.Size = new Size(310, 38);
            defineCarKhadamatBtn.Text = "معرفی خدمات / دستمزد";
            defineCarKhadamatBtn.Click += this.defineCarKhadamatBtn_Click;
            defineCarSdBtn.Name = "defineCarSdBtn";
            defineCarSdBtn.Size = new Size(310, 38);
            defineCarSdBtn.Text = "معرفی سرویس دوره ای";
            defineCarSdBtn.Visible = false;
            defineCarSdBtn.Click += this.معرفیسرویسدورهایToolStripMenuItem_Click;
            takhfifatBtn.Name = "takhfifatBtn";
            takhfifatBtn.Size = new Size(310, 38);
            takhfifatBtn.Text = "تخفیفات";
            takhfifatBtn.Visible = false;
            takhfifatBtn.Click += this.تخفیفاتToolStripMenuItem_Click;
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(208, 6);
            toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.toolStripMenuItem9,
                this.CyleNiaHistoryBtn,
                this.CustomersLavazemBtn,
                this.UsersReportBtn,
                this.CarOutBtn,
                this.خریدوفروشToolStripMenuItem,
                this.CustomersList1Btn,
                this.CustomersList2Btn,
                this.خودروهایماندهدرتعمیرگاهToolStripMenuItem,
                this.SDRpt1Btn,
                this.UsersCarTableBtn,
                this.CyleniaUsersCarTable,
                this.SectionStatusBtn
            });
            toolStripMenuItem1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripMenuItem1.Image = (Image)componentResourceManager.GetObject("toolStripMenuItem1.Image");
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(211, 28);
            toolStripMenuItem1.Text = "گزارشات";
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new Size(229, 28);
            this.toolStripMenuItem9.Text = "گزارش خدمات";
            this.toolStripMenuItem9.Click += this.toolStripMenuItem9_Click;
            this.CyleNiaHistoryBtn.Name = "CyleNiaHistoryBtn";
            this.CyleNiaHistoryBtn.Size = new Size(229, 28);
            this.CyleNiaHistoryBtn.Text = "تاریخچه قطعات یک خودرو";
            this.CyleNiaHistoryBtn.Click += this.CyleNiaHistoryBtn_Click;
            this.CustomersLavazemBtn.Name = "CustomersLavazemBtn";
            this.CustomersLavazemBtn.Size = new Size(229, 28);
            this.CustomersLavazemBtn.Text = "قطعات مصرفی مشتریان";
            this.CustomersLavazemBtn.Click += this.قطعاتمصرفیمشتریانToolStripMenuItem_Click;
            this.UsersReportBtn.Name = "UsersReportBtn";
            this.UsersReportBtn.Size = new Size(229, 28);
            this.UsersReportBtn.Text = "گزارش کاربران";
            this.UsersReportBtn.Click += this.UsersReportBtn_Click;
            this.CarOutBtn.Name = "CarOutBtn";
            this.CarOutBtn.Size = new Size(229, 28);
            this.CarOutBtn.Text = "برگه خروج خودرو";
            this.CarOutBtn.Click += this.CarOutBtn_Click;
            this.خریدوفروشToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.forooshKPChartBtn,
                this.ForooshReport1Btn
            });
            this.خریدوفروشToolStripMenuItem.Name = "خریدوفروشToolStripMenuItem";
            this.خریدوفروشToolStripMenuItem.Size = new Size(229, 28);
            this.خریدوفروشToolStripMenuItem.Text = "خرید و فروش";
            this.خریدوفروشToolStripMenuItem.Click += this.خریدوفروشToolStripMenuItem_Click;
            this.forooshKPChartBtn.Name = "forooshKPChartBtn";
            this.forooshKPChartBtn.Size = new Size(257, 28);
            this.forooshKPChartBtn.Text = "نمودار ماهانه فروش کالا و خدمات";
            this.forooshKPChartBtn.Visible = false;
            this.forooshKPChartBtn.Click += this.forooshKPChartBtn_Click;
            this.ForooshReport1Btn.Name = "ForooshReport1Btn";
            this.ForooshReport1Btn.Size = new Size(257, 28);
            this.ForooshReport1Btn.Text = "آمار فروش و متوسط خرید";
            this.ForooshReport1Btn.Click += this.ForooshReport1Btn_Click_1;
            this.CustomersList1Btn.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.لیستمراجعینToolStripMenuItem,
                this.لیستپذیرشهاToolStripMenuItem
            });
            this.CustomersList1Btn.Name = "CustomersList1Btn";
            this.CustomersList1Btn.Size = new Size(229, 28);
            this.CustomersList1Btn.Text = "لیست مراجعین";
            this.CustomersList1Btn.Visible = false;
            this.CustomersList1Btn.Click += this.CustomersList1Btn_Click;
            this.لیستمراجعینToolStripMenuItem.Name = "لیستمراجعینToolStripMenuItem";
            this.لیستمراجعینToolStripMenuItem.Size = new Size(169, 28);
            this.لیستمراجعینToolStripMenuItem.Text = "لیست مراجعین";
            this.لیستمراجعینToolStripMenuItem.Click += this.لیستمراجعینToolStripMenuItem_Click;
            this.لیستپذیرشهاToolStripMenuItem.Name = "لیستپذیرشهاToolStripMenuItem";
            this.لیستپذیرشهاToolStripMenuItem.Size = new Size(169, 28);
            this.لیستپذیرشهاToolStripMenuItem.Text = "لیست پذیرش ها";
            this.لیستپذیرشهاToolStripMenuItem.Click += this.لیستپذیرشهاToolStripMenuItem_Click;
            this.CustomersList2Btn.Name = "CustomersList2Btn";
            this.CustomersList2Btn.Size = new Size(229, 28);
            this.CustomersList2Btn.Text = "لیست فاکتورها";
            this.CustomersList2Btn.Visible = false;
            this.CustomersList2Btn.Click += this.لیستفاکتورهاToolStripMenuItem_Click;
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem.Name = "خودروهایماندهدرتعمیرگاهToolStripMenuItem";
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem.Size = new Size(229, 28);
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem.Text = "خودروهای مانده در تعمیرگاه";
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem.Click += this.خودروهایماندهدرتعمیرگاهToolStripMenuItem_Click;
            this.SDRpt1Btn.Name = "SDRpt1Btn";
            this.SDRpt1Btn.Size = new Size(229, 28);
            this.SDRpt1Btn.Text = "سرویس دوره ای";
            this.SDRpt1Btn.Visible = false;
            this.SDRpt1Btn.Click += this.SDRpt1Btn_Click;
            this.UsersCarTableBtn.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.CarTable1Btn,
                this.گزارشنموداریکارکردیکواحدهاToolStripMenuItem,
                this.گزارشنموداریکارکردواحدهاToolStripMenuItem,
                this.carStatusBtn,
                this.TMReport1Btn
            });
            this.UsersCarTableBtn.Name = "UsersCarTableBtn";
            this.UsersCarTableBtn.Size = new Size(229, 28);
            this.UsersCarTableBtn.Text = "گزارش تکنسین ها";
            this.UsersCarTableBtn.Visible = false;
            this.CarTable1Btn.Name = "CarTable1Btn";
            this.CarTable1Btn.Size = new Size(288, 28);
            this.CarTable1Btn.Text = "کاردکس کارکرد تکنسین ها";
            this.CarTable1Btn.Click += this.زمانکارکردتکنسینهاToolStripMenuItem_Click;
            this.گزارشنموداریکارکردیکواحدهاToolStripMenuItem.Name = "گزارشنموداریکارکردیکواحدهاToolStripMenuItem";
            this.گزارشنموداریکارکردیکواحدهاToolStripMenuItem.Size = new Size(288, 28);
            this.گزارشنموداریکارکردیکواحدهاToolStripMenuItem.Text = "گزارش نموداری کارکرد ماهانه یک واحد";
            this.گزارشنموداریکارکردیکواحدهاToolStripMenuItem.Click += this.گزارشنموداریکارکردیکواحدهاToolStripMenuItem_Click;
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem.Name = "گزارشنموداریکارکردواحدهاToolStripMenuItem";
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem.Size = new Size(288, 28);
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem.Text = "گزارش نموداری کارکرد واحدها";
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem.Click += this.گزارشنموداریکارکردواحدهاToolStripMenuItem_Click;
            this.carStatusBtn.Name = "carStatusBtn";
            this.carStatusBtn.Size = new Size(288, 28);
            this.carStatusBtn.Text = "وضعیت خودروها";
            this.carStatusBtn.Click += this.carStatusBtn_Click;
            this.TMReport1Btn.Name = "TMReport1Btn";
            this.TMReport1Btn.Size = new Size(288, 28);
            this.TMReport1Btn.Text = "گزارش زمانبندی تکنسین ها";
            this.TMReport1Btn.Click += this.TMReport1Btn_Click;
            this.CyleniaUsersCarTable.Name = "CyleniaUsersCarTable";
            this.CyleniaUsersCarTable.Size = new Size(229, 28);
            this.CyleniaUsersCarTable.Text = "کارتابل تکنسین ها";
            this.CyleniaUsersCarTable.Click += this.CyleniaUsersCarTable_Click;
            this.SectionStatusBtn.Name = "SectionStatusBtn";
            this.SectionStatusBtn.Size = new Size(229, 28);
            this.SectionStatusBtn.Text = "وضعیت جایگاه ها";
            this.SectionStatusBtn.Visible = false;
            this.SectionStatusBtn.Click += this.وضعیتجایگاههاToolStripMenuItem_Click;
            this.lToolStripMenuItem.Name = "lToolStripMenuItem";
            this.lToolStripMenuItem.Size = new Size(208, 6);
            this.سایرعملیاتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem,
                this.برگشتخدماتToolStripMenuItem,
                this.قولنامهToolStripMenuItem
            });
            this.سایرعملیاتToolStripMenuItem.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.سایرعملیاتToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("سایرعملیاتToolStripMenuItem.Image");
            this.سایرعملیاتToolStripMenuItem.Name = "سایرعملیاتToolStripMenuItem";
            this.سایرعملیاتToolStripMenuItem.Size = new Size(211, 28);
            this.سایرعملیاتToolStripMenuItem.Text = "سایر عملیات";
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem.Name = "پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem";
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem.Size = new Size(307, 28);
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem.Text = "پذیرش پایه خودروها جهت سرویس دوره ای";
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem.Click += this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem_Click;
            this.برگشتخدماتToolStripMenuItem.Name = "برگشتخدماتToolStripMenuItem";
            this.برگشتخدماتToolStripMenuItem.Size = new Size(307, 28);
            this.برگشتخدماتToolStripMenuItem.Text = "برگشت خدمات";
            this.برگشتخدماتToolStripMenuItem.Click += this.برگشتخدماتToolStripMenuItem_Click;
            this.قولنامهToolStripMenuItem.Name = "قولنامهToolStripMenuItem";
            this.قولنامهToolStripMenuItem.Size = new Size(307, 28);
            this.قولنامهToolStripMenuItem.Text = "قولنامه";
            this.قولنامهToolStripMenuItem.Click += this.قولنامهToolStripMenuItem_Click;
            toolStripMenuItem3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripMenuItem3.Image = (Image)componentResourceManager.GetObject("toolStripMenuItem3.Image");
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(211, 28);
            toolStripMenuItem3.Text = "پیش فاکتور فروش";
            toolStripMenuItem3.Click += this.toolStripMenuItem3_Click;
            cyleniaReceptionBtn.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            cyleniaReceptionBtn.Image = (Image)componentResourceManager.GetObject("cyleniaReceptionBtn.Image");
            cyleniaReceptionBtn.Name = "cyleniaReceptionBtn";
            cyleniaReceptionBtn.Size = new Size(211, 28);
            cyleniaReceptionBtn.Text = "پذیرش";
            cyleniaReceptionBtn.Click += this.cyleniaReceptionBtn_Click;
            toolStripMenuItem2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripMenuItem2.Image = (Image)componentResourceManager.GetObject("toolStripMenuItem2.Image");
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(211, 28);
            toolStripMenuItem2.Text = "کارتابل واحدهای تعمیراتی";
            toolStripMenuItem2.Visible = false;
            toolStripMenuItem2.Click += this.toolStripMenuItem2_Click;
            this.CyleNiaDepoBtn.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.CyleNiaHavalehBtn,
                this.WaitingForPartsBtn
            });
            this.CyleNiaDepoBtn.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.CyleNiaDepoBtn.Image = (Image)componentResourceManager.GetObject("CyleNiaDepoBtn.Image");
            this.CyleNiaDepoBtn.Name = "CyleNiaDepoBtn";
            this.CyleNiaDepoBtn.Size = new Size(211, 28);
            this.CyleNiaDepoBtn.Text = "انبار";
            this.CyleNiaDepoBtn.Click += this.CyleNiaHavalehBtn_Click;
            this.CyleNiaHavalehBtn.Name = "CyleNiaHavalehBtn";
            this.CyleNiaHavalehBtn.Size = new Size(155, 28);
            this.CyleNiaHavalehBtn.Text = "حواله انبار";
            this.CyleNiaHavalehBtn.Click += this.CyleNiaHavalehBtn_Click_1;
            this.WaitingForPartsBtn.Name = "WaitingForPartsBtn";
            this.WaitingForPartsBtn.Size = new Size(155, 28);
            this.WaitingForPartsBtn.Text = "در انتظار قطعه";
            this.WaitingForPartsBtn.Visible = false;
            this.WaitingForPartsBtn.Click += this.WaitingForPartsBtn_Click;
            this.CyleniaQCBtn.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.CyleniaQCBtn.Image = (Image)componentResourceManager.GetObject("CyleniaQCBtn.Image");
            this.CyleniaQCBtn.Name = "CyleniaQCBtn";
            this.CyleniaQCBtn.Size = new Size(211, 28);
            this.CyleniaQCBtn.Text = "کنترل کیفیت(QC)";
            this.CyleniaQCBtn.Visible = false;
            this.CyleniaQCBtn.Click += this.CyleniaQCBtn_Click;
            cyleniaFactorBtn.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            cyleniaFactorBtn.Image = (Image)componentResourceManager.GetObject("cyleniaFactorBtn.Image");
            cyleniaFactorBtn.Name = "cyleniaFactorBtn";
            cyleniaFactorBtn.Size = new Size(211, 28);
            cyleniaFactorBtn.Text = "فاکتور فروش و دستمزد";
            cyleniaFactorBtn.Click += this.cyleniaFactorBtn_Click;
            toolStripButton3.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.معرفیگروههاToolStripMenuItem,
                this.صندوقToolStripMenuItem
            });
            toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = Color.Navy;
            toolStripButton3.Image = (Image)componentResourceManager.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.RightToLeft = RightToLeft.Yes;
            toolStripButton3.Size = new Size(124, 68);
            toolStripButton3.Text = "صندوق فروشگاهی";
            toolStripButton3.TextAlign = ContentAlignment.BottomCenter;
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.Visible = false;
            toolStripButton3.Click += this.toolStripButton3_Click;
            this.معرفیگروههاToolStripMenuItem.Name = "معرفیگروههاToolStripMenuItem";
            this.معرفیگروههاToolStripMenuItem.Size = new Size(158, 28);
            this.معرفیگروههاToolStripMenuItem.Text = "معرفی گروه ها";
            this.معرفیگروههاToolStripMenuItem.Click += this.معرفیگروههاToolStripMenuItem_Click;
            this.صندوقToolStripMenuItem.Name = "صندوقToolStripMenuItem";
            this.صندوقToolStripMenuItem.Size = new Size(158, 28);
            this.صندوقToolStripMenuItem.Text = "صندوق";
            this.صندوقToolStripMenuItem.Click += this.صندوقToolStripMenuItem_Click;
            this.timer4.Interval = 40;
            this.timer4.Tick += this.timer4_Tick;
            this.contextMenuStrip2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.contextMenuStrip2.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[]
            {
                this.فاکتورخریدToolStripMenuItem,
                this.فاکتورفروشToolStripMenuItem,
                this.شToolStripMenuItem,
                this.دریافتToolStripMenuItem,
                this.پرداختToolStripMenuItem,
                this.صToolStripMenuItem,
                this.معرفیکالاToolStripMenuItem,
                this.سسToolStripMenuItem,
                this.معرفیاشخاصToolStripMenuItem,
                this.صورتحساباشخاصToolStripMenuItem,
                this.کاردکسیککالاToolStripMenuItem,
                this.للToolStripMenuItem,
                this.موجودیبانکهاToolStripMenuItem,
                this.موجودیصندوقهاToolStripMenuItem,
                this.ییToolStripMenuItem,
                this.موجودیکالادرانبارToolStripMenuItem,
                this.سسToolStripMenuItem1,
                this.محلقرارگیریساعتToolStripMenuItem,
                this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem,
                this.تغییرسریعسالمالیToolStripMenuItem,
                this.تنظیماتنرمافزارToolStripMenuItem,
                this.ابعاداستانداردصفحهToolStripMenuItem
            });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip2.Size = new Size(277, 488);
            this.contextMenuStrip2.Opening += this.contextMenuStrip2_Opening;
            this.فاکتورخریدToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("فاکتورخریدToolStripMenuItem.Image");
            this.فاکتورخریدToolStripMenuItem.Name = "فاکتورخریدToolStripMenuItem";
            this.فاکتورخریدToolStripMenuItem.Size = new Size(276, 28);
            this.فاکتورخریدToolStripMenuItem.Text = "فاکتور خرید";
            this.فاکتورخریدToolStripMenuItem.Click += this.فاکتورخریدToolStripMenuItem_Click;
            this.فاکتورفروشToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("فاکتورفروشToolStripMenuItem.Image");
            this.فاکتورفروشToolStripMenuItem.Name = "فاکتورفروشToolStripMenuItem";
            this.فاکتورفروشToolStripMenuItem.Size = new Size(276, 28);
            this.فاکتورفروشToolStripMenuItem.Text = "فاکتور فروش";
            this.فاکتورفروشToolStripMenuItem.Click += this.فاکتورفروشToolStripMenuItem_Click;
            this.شToolStripMenuItem.Name = "شToolStripMenuItem";
            this.شToolStripMenuItem.Size = new Size(273, 6);
            this.دریافتToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("دریافتToolStripMenuItem.Image");
            this.دریافتToolStripMenuItem.Name = "دریافتToolStripMenuItem";
            this.دریافتToolStripMenuItem.Size = new Size(276, 28);
            this.دریافتToolStripMenuItem.Text = "دریافت";
            this.دریافتToolStripMenuItem.Click += this.دریافتToolStripMenuItem_Click;
            this.پرداختToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("پرداختToolStripMenuItem.Image");
            this.پرداختToolStripMenuItem.Name = "پرداختToolStripMenuItem";
            this.پرداختToolStripMenuItem.Size = new Size(276, 28);
            this.پرداختToolStripMenuItem.Text = "پرداخت";
            this.پرداختToolStripMenuItem.Click += this.پرداختToolStripMenuItem_Click;
            this.صToolStripMenuItem.Name = "صToolStripMenuItem";
            this.صToolStripMenuItem.Size = new Size(273, 6);
            this.معرفیکالاToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("معرفیکالاToolStripMenuItem.Image");
            this.معرفیکالاToolStripMenuItem.Name = "معرفیکالاToolStripMenuItem";
            this.معرفیکالاToolStripMenuItem.Size = new Size(276, 28);
            this.معرفیکالاToolStripMenuItem.Text = "معرفی کالا";
            this.معرفیکالاToolStripMenuItem.Click += this.معرفیکالاToolStripMenuItem_Click;
            this.سسToolStripMenuItem.Name = "سسToolStripMenuItem";
            this.سسToolStripMenuItem.Size = new Size(273, 6);
            this.معرفیاشخاصToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("معرفیاشخاصToolStripMenuItem.Image");
            this.معرفیاشخاصToolStripMenuItem.Name = "معرفیاشخاصToolStripMenuItem";
            this.معرفیاشخاصToolStripMenuItem.Size = new Size(276, 28);
            this.معرفیاشخاصToolStripMenuItem.Text = "معرفی اشخاص";
            this.معرفیاشخاصToolStripMenuItem.Click += this.معرفیاشخاصToolStripMenuItem_Click;
            this.صورتحساباشخاصToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("صورتحساباشخاصToolStripMenuItem.Image");
            this.صورتحساباشخاصToolStripMenuItem.Name = "صورتحساباشخاصToolStripMenuItem";
            this.صورتحساباشخاصToolStripMenuItem.Size = new Size(276, 28);
            this.صورتحساباشخاصToolStripMenuItem.Text = "صورتحساب اشخاص";
            this.صورتحساباشخاصToolStripMenuItem.Click += this.صورتحساباشخاصToolStripMenuItem_Click;
            this.کاردکسیککالاToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("کاردکسیککالاToolStripMenuItem.Image");
            this.کاردکسیککالاToolStripMenuItem.Name = "کاردکسیککالاToolStripMenuItem";
            this.کاردکسیککالاToolStripMenuItem.Size = new Size(276, 28);
            this.کاردکسیککالاToolStripMenuItem.Text = "کاردکس یک کالا";
            this.کاردکسیککالاToolStripMenuItem.Click += this.کاردکسیککالاToolStripMenuItem_Click;
            this.للToolStripMenuItem.Name = "للToolStripMenuItem";
            this.للToolStripMenuItem.Size = new Size(273, 6);
            this.موجودیبانکهاToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("موجودیبانکهاToolStripMenuItem.Image");
            this.موجودیبانکهاToolStripMenuItem.Name = "موجودیبانکهاToolStripMenuItem";
            this.موجودیبانکهاToolStripMenuItem.Size = new Size(276, 28);
            this.موجودیبانکهاToolStripMenuItem.Text = "موجودی بانک ها";
            this.موجودیبانکهاToolStripMenuItem.Click += this.موجودیبانکهاToolStripMenuItem_Click;
            this.موجودیصندوقهاToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("موجودیصندوقهاToolStripMenuItem.Image");
            this.موجودیصندوقهاToolStripMenuItem.Name = "موجودیصندوقهاToolStripMenuItem";
            this.موجودیصندوقهاToolStripMenuItem.Size = new Size(276, 28);
            this.موجودیصندوقهاToolStripMenuItem.Text = "موجودی صندوق ها";
            this.موجودیصندوقهاToolStripMenuItem.Click += this.موجودیصندوقهاToolStripMenuItem_Click;
            this.ییToolStripMenuItem.Name = "ییToolStripMenuItem";
            this.ییToolStripMenuItem.Size = new Size(273, 6);
            this.موجودیکالادرانبارToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("موجودیکالادرانبارToolStripMenuItem.Image");
            this.موجودیکالادرانبارToolStripMenuItem.Name = "موجودیکالادرانبارToolStripMenuItem";
            this.موجودیکالادرانبارToolStripMenuItem.Size = new Size(276, 28);
            this.موجودیکالادرانبارToolStripMenuItem.Text = "موجودی کالا در انبار";
            this.موجودیکالادرانبارToolStripMenuItem.Click += this.موجودیکالادرانبارToolStripMenuItem_Click;
            this.سسToolStripMenuItem1.Name = "سسToolStripMenuItem1";
            this.سسToolStripMenuItem1.Size = new Size(273, 6);
            this.محلقرارگیریساعتToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("محلقرارگیریساعتToolStripMenuItem.Image");
            this.محلقرارگیریساعتToolStripMenuItem.Name = "محلقرارگیریساعتToolStripMenuItem";
            this.محلقرارگیریساعتToolStripMenuItem.Size = new Size(276, 28);
            this.محلقرارگیریساعتToolStripMenuItem.Text = "محل قرارگیری ساعت";
            this.محلقرارگیریساعتToolStripMenuItem.Click += this.محلقرارگیریساعتToolStripMenuItem_Click;
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Image");
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Name = "کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem";
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Size = new Size(276, 28);
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Text = "کالر آیدی را در وسط صفحه قرار بده";
            this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem.Click += this.کالرآیدیرادروسطصفحهقراربدهToolStripMenuItem_Click;
            this.تغییرسریعسالمالیToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("تغییرسریعسالمالیToolStripMenuItem.Image");
            this.تغییرسریعسالمالیToolStripMenuItem.Name = "تغییرسریعسالمالیToolStripMenuItem";
            this.تغییرسریعسالمالیToolStripMenuItem.ShortcutKeys = (Keys.Control | Keys.M);
            this.تغییرسریعسالمالیToolStripMenuItem.Size = new Size(276, 28);
            this.تغییرسریعسالمالیToolStripMenuItem.Text = "تغییر سریع سال مالی";
            this.تغییرسریعسالمالیToolStripMenuItem.Click += this.تغییرسریعسالمالیToolStripMenuItem_Click;
            this.تنظیماتنرمافزارToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("تنظیماتنرمافزارToolStripMenuItem.Image");
            this.تنظیماتنرمافزارToolStripMenuItem.Name = "تنظیماتنرمافزارToolStripMenuItem";
            this.تنظیماتنرمافزارToolStripMenuItem.Size = new Size(276, 28);
            this.تنظیماتنرمافزارToolStripMenuItem.Text = "تنظیمات نرم افزار";
            this.تنظیماتنرمافزارToolStripMenuItem.Click += this.تنظیماتنرمافزارToolStripMenuItem_Click;
            this.ابعاداستانداردصفحهToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("ابعاداستانداردصفحهToolStripMenuItem.Image");
            this.ابعاداستانداردصفحهToolStripMenuItem.Name = "ابعاداستانداردصفحهToolStripMenuItem";
            this.ابعاداستانداردصفحهToolStripMenuItem.Size = new Size(276, 28);
            this.ابعاداستانداردصفحهToolStripMenuItem.Text = "ابعاد استاندارد صفحه";
            this.ابعاداستانداردصفحهToolStripMenuItem.Click += this.ابعاداستانداردصفحهToolStripMenuItem_Click;
            this.analogClockControl1.AllowDrop = true;
            this.analogClockControl1.AutomaticMode = true;
            this.analogClockControl1.BackColor = Color.Transparent;
            this.analogClockControl1.ClockStyle = global::DevComponents.DotNetBar.Controls.eClockStyles.Custom;
            colorData.BorderColor = Color.FromArgb(0, 0, 0);
            colorData.BrushAngle = 90f;
            colorData.BrushSBSScale = 1f;
            colorData.Color1 = Color.FromArgb(80, 80, 80);
            colorData.Color2 = Color.FromArgb(0, 0, 0);
            clockStyleData.BezelColor = colorData;
            colorData2.BorderColor = Color.FromArgb(223, 0, 0, 0);
            colorData2.BorderWidth = 0.01f;
            colorData2.BrushSBSScale = 1f;
            colorData2.Color1 = Color.FromArgb(255, 255, 255);
            colorData2.Color2 = Color.FromArgb(255, 255, 255);
            clockStyleData.CapColor = colorData2;
            clockStyleData.CapSize = 0.1f;
            colorData3.BorderColor = Color.Black;
            colorData3.BrushAngle = 90f;
            colorData3.BrushSBSScale = 1f;
            colorData3.BrushType = global::DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            colorData3.Color1 = Color.Maroon;
            colorData3.Color2 = Color.Red;
            clockStyleData.FaceColor = colorData3;
            clockStyleData.GlassAngle = 0;
            colorData4.BorderColor = Color.FromArgb(64, 0, 0, 0);
            colorData4.BorderWidth = 0.01f;
            colorData4.BrushAngle = 90f;
            colorData4.BrushSBSScale = 1f;
            colorData4.BrushType = global::DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            clockHandStyleData.HandColor = colorData4;
            clockHandStyleData.HandStyle = global::DevComponents.DotNetBar.Controls.eHandStyles.Style3;
            clockHandStyleData.Length = 0.45f;
            clockHandStyleData.Width = 0.175f;
            clockStyleData.HourHandStyle = clockHandStyleData;
            colorData5.BorderColor = Color.FromArgb(64, 0, 0, 0);
            colorData5.BorderWidth = 0.01f;
            colorData5.BrushSBSScale = 1f;
            colorData5.Color1 = Color.FromArgb(0, 0, 0);
            colorData5.Color2 = Color.FromArgb(0, 0, 0);
            clockStyleData.LargeTickColor = colorData5;
            clockStyleData.LargeTickWidth = 0.01f;
            colorData6.BorderColor = Color.FromArgb(64, 0, 0, 0);
            colorData6.BorderWidth = 0.01f;
            colorData6.BrushAngle = 90f;
            colorData6.BrushSBSScale = 1f;
            colorData6.BrushType = global::DevComponents.DotNetBar.Controls.eBrushTypes.Linear;
            clockHandStyleData2.HandColor = colorData6;
            clockHandStyleData2.HandStyle = global::DevComponents.DotNetBar.Controls.eHandStyles.Style3;
            clockHandStyleData2.Length = 0.75f;
            clockHandStyleData2.Width = 0.175f;
            clockStyleData.MinuteHandStyle = clockHandStyleData2;
            clockStyleData.NumberColor = Color.White;
            clockStyleData.NumberFont = new Font("Trebuchet MS", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            clockHandStyleData3.DrawOverCap = true;
            colorData7.BorderColor = Color.FromArgb(128, 192, 0, 0);
            colorData7.BorderWidth = 0.01f;
            colorData7.BrushSBSScale = 1f;
            colorData7.Color1 = Color.Black;
            colorData7.Color2 = Color.Black;
            clockHandStyleData3.HandColor = colorData7;
            clockHandStyleData3.HandStyle = global::DevComponents.DotNetBar.Controls.eHandStyles.Style4;
            clockHandStyleData3.Length = 0.9f;
            clockHandStyleData3.Width = 0.01f;
            clockStyleData.SecondHandStyle = clockHandStyleData3;
            colorData8.BorderColor = Color.FromArgb(64, 0, 0, 0);
            colorData8.BorderWidth = 0.01f;
            colorData8.BrushSBSScale = 1f;
            colorData8.Color1 = Color.FromArgb(0, 0, 0);
            colorData8.Color2 = Color.FromArgb(0, 0, 0);
            clockStyleData.SmallTickColor = colorData8;
            clockStyleData.SmallTickLength = 0.01f;
            clockStyleData.SmallTickWidth = 0.01f;
            clockStyleData.Style = global::DevComponents.DotNetBar.Controls.eClockStyles.Custom;
            this.analogClockControl1.ClockStyleData = clockStyleData;
            this.analogClockControl1.IndicatorStyle = global::DevComponents.DotNetBar.Controls.eClockIndicatorStyles.Numbers;
            this.analogClockControl1.Location = new Point(541, 140);
            this.analogClockControl1.Name = "analogClockControl1";
            this.analogClockControl1.Size = new Size(100, 100);
            this.analogClockControl1.TabIndex = 12;
            this.analogClockControl1.Text = "analogClockControl1";
            this.analogClockControl1.TimeZone = "Iran Standard Time";
            this.analogClockControl1.Value = new DateTime(2015, 10, 3, 13, 41, 21, 222);
            this.analogClockControl1.ValueChanged += this.analogClockControl1_ValueChanged;
            this.analogClockControl1.MouseDown += this.analogClockControl1_MouseDown;
            this.analogClockControl1.MouseMove += this.analogClockControl1_MouseMove;
            this.analogClockControl1.MouseUp += this.analogClockControl1_MouseUp;
            this.buttonItem37.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem37.Image = (Image)componentResourceManager.GetObject("buttonItem37.Image");
            this.buttonItem37.ImagePosition = global::DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem37.Name = "buttonItem37";
            this.buttonItem37.SubItems.AddRange(new global::DevComponents.DotNetBar.BaseItem[]
            {
                this.buttonItem75
            });
            this.buttonItem37.Text = "دفتر کل روزنامه";
            this.buttonItem37.Click += this.buttonItem37_Click_1;
            this.buttonItem75.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem75.Image = (Image)componentResourceManager.GetObject("buttonItem75.Image");
            this.buttonItem75.Name = "buttonItem75";
            this.buttonItem75.SubItemsExpandWidth = 14;
            this.buttonItem75.Text = "مرور حسابها";
            this.buttonItem75.Click += this.buttonItem75_Click;
            this.timer5.Interval = 65000;
            this.timer5.Tick += this.timer5_Tick;
            this.timer6.Interval = 1000;
            this.timer6.Tick += this.timer6_Tick;
            this.timer7.Interval = 1000;
            this.timer7.Tick += this.timer7_Tick;
            this.bubbleButton14.Image = (Image)componentResourceManager.GetObject("bubbleButton14.Image");
            this.bubbleButton14.ImageLarge = (Image)componentResourceManager.GetObject("bubbleButton14.ImageLarge");
            this.bubbleButton14.Name = "bubbleButton14";
            this.bubbleButton14.TooltipText = "ارسال پیامک انبوه";
            this.bubbleButton14.Click += this.bubbleButton14_Click_1;
            this.timer8.Interval = 8000;
            this.timer8.Tick += this.timer8_Tick;
            this.CIDManshooreSiminTimer9.Tick += this.CIDManshooreSiminTimer9_Tick;
            this.CIDManshooreSiminTimer10.Interval = 2000;
            this.CIDManshooreSiminTimer10.Tick += this.CIDManshooreSiminTimer10_Tick;
            this.smsRcv.Interval = 15000;
            this.smsRcv.Tick += this.smsRcv_Tick;
            this.CIDDevice1Line0.Interval = 3000;
            this.CIDDevice1Line0.Tick += this.CIDDevice1Line0_Tick;
            this.CIDDevice1Line1.Interval = 3000;
            this.CIDDevice1Line1.Tick += this.CIDDevice1Line1_Tick;
            this.CIDDevice1Line2.Interval = 3000;
            this.CIDDevice1Line2.Tick += this.CIDDevice1Line2_Tick;
            this.CIDDevice1Line3.Interval = 3000;
            this.CIDDevice1Line3.Tick += this.CIDDevice1Line3_Tick;
            this.CIDDevice1Line4.Interval = 3000;
            this.CIDDevice1Line4.Tick += this.CIDDevice1Line4_Tick;
            this.CIDDevice1Line5.Interval = 3000;
            this.CIDDevice1Line5.Tick += this.CIDDevice1Line5_Tick;
            this.CIDDevice1Line6.Interval = 3000;
            this.CIDDevice1Line6.Tick += this.CIDDevice1Line6_Tick;
            this.CIDDevice1Line7.Interval = 3000;
            this.CIDDevice1Line7.Tick += this.CIDDevice1Line7_Tick;
            this.UnReadMessagesTimer.Interval = 5000;
            this.UnReadMessagesTimer.Tick += this.UnReadMessagesTimer_Tick;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.splitter1);
            this.panelEx1.Controls.Add(this.panelEx9);
            this.panelEx1.Controls.Add(this.panelEx8);
            this.panelEx1.Controls.Add(this.panelEx6);
            this.panelEx1.Controls.Add(this.panelEx5);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1024, 700);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 14;
            this.panelEx1.Text = "panelEx1";
            this.splitter1.Location = new Point(213, 316);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(2, 251);
            this.splitter1.TabIndex = 61;
            this.splitter1.TabStop = false;
            this.panelEx9.CanvasColor = SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.analogClockControl1);
            this.panelEx9.Controls.Add(this.label11);
            this.panelEx9.Controls.Add(this.label9);
            this.panelEx9.Controls.Add(this.label10);
            this.panelEx9.DisabledBackColor = Color.Empty;
            this.panelEx9.Dock = DockStyle.Fill;
            this.panelEx9.Location = new Point(213, 316);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new Size(685, 251);
            this.panelEx9.Style.Alignment = StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.BackgroundImage = (Image)componentResourceManager.GetObject("panelEx9.Style.BackgroundImage");
            this.panelEx9.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 57;
            this.panelEx9.Click += this.panelEx9_Click;
            this.label11.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        }
    }
}
