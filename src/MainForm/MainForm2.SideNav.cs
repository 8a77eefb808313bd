/*
 * Sets text, sizes and click handlers on menu items, then builds a side navigation where each item
 * shows its own panel of buttons.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Net.Http;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Task = System.Threading.Tasks.Task;

namespace MainForm
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// Only sideNavPanel6 starts visible, because it belongs to the checked sideNavItem7; the
        /// other panels stay hidden until their item is chosen.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
            this.forooshKPChartBtn.Size = new System.Drawing.Size(240, 26);
            this.forooshKPChartBtn.Text = "نمودار ماهانه فروش کالا و خدمات";
            this.forooshKPChartBtn.Click += new System.EventHandler(this.نمودارماهانهفروشکالاوخدماتToolStripMenuItem_Click);
            //
            // آمارفروشومتوسطخریدToolStripMenuItem
            //
            this.آمارفروشومتوسطخریدToolStripMenuItem.Name = "آمارفروشومتوسطخریدToolStripMenuItem";
            this.آمارفروشومتوسطخریدToolStripMenuItem.Size = new System.Drawing.Size(240, 26);
            this.آمارفروشومتوسطخریدToolStripMenuItem.Text = "آمار فروش و متوسط خرید";
            this.آمارفروشومتوسطخریدToolStripMenuItem.Click += new System.EventHandler(this.آمارفروشومتوسطخریدToolStripMenuItem_Click);
            //
            // CustomersList1Btn
            //
            this.CustomersList1Btn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.لیستمراجعینToolStripMenuItem,
            this.لیستپذیرشهاToolStripMenuItem});
            this.CustomersList1Btn.Name = "CustomersList1Btn";
            this.CustomersList1Btn.Size = new System.Drawing.Size(217, 26);
            this.CustomersList1Btn.Text = "لیست مراجعین";
            this.CustomersList1Btn.Click += new System.EventHandler(this.لیستمراجعینToolStripMenuItem_Click);
            //
            // لیستمراجعینToolStripMenuItem
            //
            this.لیستمراجعینToolStripMenuItem.Name = "لیستمراجعینToolStripMenuItem";
            this.لیستمراجعینToolStripMenuItem.Size = new System.Drawing.Size(157, 26);
            this.لیستمراجعینToolStripMenuItem.Text = "لیست مراجعین";
            this.لیستمراجعینToolStripMenuItem.Click += new System.EventHandler(this.لیستمراجعینToolStripMenuItem_Click_1);
            //
            // لیستپذیرشهاToolStripMenuItem
            //
            this.لیستپذیرشهاToolStripMenuItem.Name = "لیستپذیرشهاToolStripMenuItem";
            this.لیستپذیرشهاToolStripMenuItem.Size = new System.Drawing.Size(157, 26);
            this.لیستپذیرشهاToolStripMenuItem.Text = "لیست پذیرش ها";
            this.لیستپذیرشهاToolStripMenuItem.Click += new System.EventHandler(this.لیستپذیرشهاToolStripMenuItem_Click);
            //
            // CustomersList2Btn
            //
            this.CustomersList2Btn.Name = "CustomersList2Btn";
            this.CustomersList2Btn.Size = new System.Drawing.Size(217, 26);
            this.CustomersList2Btn.Text = "لیست فاکتورها";
            this.CustomersList2Btn.Click += new System.EventHandler(this.لیستفاکتورهاToolStripMenuItem_Click);
            //
            // خودروهایماندهدرتعمیرگاهToolStripMenuItem
            //
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem.Name = "خودروهایماندهدرتعمیرگاهToolStripMenuItem";
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem.Text = "خودروهای مانده در تعمیرگاه";
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem.Click += new System.EventHandler(this.خودروهایماندهدرتعمیرگاهToolStripMenuItem_Click);
            //
            // SDRpt1Btn
            //
            this.SDRpt1Btn.Name = "SDRpt1Btn";
            this.SDRpt1Btn.Size = new System.Drawing.Size(217, 26);
            this.SDRpt1Btn.Text = "سرویس دوره ای";
            this.SDRpt1Btn.Click += new System.EventHandler(this.سرویسدورهایToolStripMenuItem_Click);
            //
            // UsersCarTableBtn
            //
            this.UsersCarTableBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کاردکسکارکردتکنسینهاToolStripMenuItem,
            this.گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem,
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem,
            this.وضعیتخودروهاToolStripMenuItem,
            this.گزارشزمانبندیتکنسینهاToolStripMenuItem});
            this.UsersCarTableBtn.Name = "UsersCarTableBtn";
            this.UsersCarTableBtn.Size = new System.Drawing.Size(217, 26);
            this.UsersCarTableBtn.Text = "گزارش تکنسین ها";
            //
            // کاردکسکارکردتکنسینهاToolStripMenuItem
            //
            this.کاردکسکارکردتکنسینهاToolStripMenuItem.Name = "کاردکسکارکردتکنسینهاToolStripMenuItem";
            this.کاردکسکارکردتکنسینهاToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.کاردکسکارکردتکنسینهاToolStripMenuItem.Text = "کاردکس کارکرد تکنسین ها";
            this.کاردکسکارکردتکنسینهاToolStripMenuItem.Click += new System.EventHandler(this.کاردکسکارکردتکنسینهاToolStripMenuItem_Click);
            //
            // گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem
            //
            this.گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem.Name = "گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem";
            this.گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem.Text = "گزارش نموداری کارکرد ماهانه یک واحد";
            this.گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem.Click += new System.EventHandler(this.گزارشنموداریکارکردماهانهیکواحدToolStripMenuItem_Click);
            //
            // گزارشنموداریکارکردواحدهاToolStripMenuItem
            //
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem.Name = "گزارشنموداریکارکردواحدهاToolStripMenuItem";
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem.Text = "گزارش نموداری کارکرد واحدها";
            this.گزارشنموداریکارکردواحدهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشنموداریکارکردواحدهاToolStripMenuItem_Click);
            //
            // وضعیتخودروهاToolStripMenuItem
            //
            this.وضعیتخودروهاToolStripMenuItem.Name = "وضعیتخودروهاToolStripMenuItem";
            this.وضعیتخودروهاToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.وضعیتخودروهاToolStripMenuItem.Text = "وضعیت خودروها";
            this.وضعیتخودروهاToolStripMenuItem.Click += new System.EventHandler(this.وضعیتخودروهاToolStripMenuItem_Click);
            //
            // گزارشزمانبندیتکنسینهاToolStripMenuItem
            //
            this.گزارشزمانبندیتکنسینهاToolStripMenuItem.Name = "گزارشزمانبندیتکنسینهاToolStripMenuItem";
            this.گزارشزمانبندیتکنسینهاToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            this.گزارشزمانبندیتکنسینهاToolStripMenuItem.Text = "گزارش زمانبندی تکنسین ها";
            this.گزارشزمانبندیتکنسینهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشزمانبندیتکنسینهاToolStripMenuItem_Click);
            //
            // کارتابلتکنسینهاToolStripMenuItem
            //
            this.کارتابلتکنسینهاToolStripMenuItem.Name = "کارتابلتکنسینهاToolStripMenuItem";
            this.کارتابلتکنسینهاToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.کارتابلتکنسینهاToolStripMenuItem.Text = "کارتابل تکنسین ها";
            this.کارتابلتکنسینهاToolStripMenuItem.Click += new System.EventHandler(this.کارتابلتکنسینهاToolStripMenuItem_Click);
            //
            // SectionStatusBtn
            //
            this.SectionStatusBtn.Name = "SectionStatusBtn";
            this.SectionStatusBtn.Size = new System.Drawing.Size(217, 26);
            this.SectionStatusBtn.Text = "وضعیت جایگاه ها";
            //
            // سایرعملیاتToolStripMenuItem
            //
            this.سایرعملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem,
            this.برگشتخدماتToolStripMenuItem1,
            this.قولنامهToolStripMenuItem1});
            this.سایرعملیاتToolStripMenuItem.Name = "سایرعملیاتToolStripMenuItem";
            this.سایرعملیاتToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.سایرعملیاتToolStripMenuItem.Text = "سایر عملیات";
            //
            // پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem
            //
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem.Name = "پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem";
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem.Size = new System.Drawing.Size(288, 26);
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem.Text = "پذیرش پایه خودروها جهت سرویس دوره ای";
            this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem.Click += new System.EventHandler(this.پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem_Click);
            //
            // برگشتخدماتToolStripMenuItem1
            //
            this.برگشتخدماتToolStripMenuItem1.Name = "برگشتخدماتToolStripMenuItem1";
            this.برگشتخدماتToolStripMenuItem1.Size = new System.Drawing.Size(288, 26);
            this.برگشتخدماتToolStripMenuItem1.Text = "برگشت خدمات";
            this.برگشتخدماتToolStripMenuItem1.Click += new System.EventHandler(this.برگشتخدماتToolStripMenuItem1_Click);
            //
            // قولنامهToolStripMenuItem1
            //
            this.قولنامهToolStripMenuItem1.Name = "قولنامهToolStripMenuItem1";
            this.قولنامهToolStripMenuItem1.Size = new System.Drawing.Size(288, 26);
            this.قولنامهToolStripMenuItem1.Text = "قولنامه";
            this.قولنامهToolStripMenuItem1.Click += new System.EventHandler(this.قولنامهToolStripMenuItem1_Click);
            //
            // فاکتورخریدToolStripMenuItem1
            //
            this.فاکتورخریدToolStripMenuItem1.Name = "فاکتورخریدToolStripMenuItem1";
            this.فاکتورخریدToolStripMenuItem1.Size = new System.Drawing.Size(200, 26);
            this.فاکتورخریدToolStripMenuItem1.Text = "پیش فاکتور فروش";
            this.فاکتورخریدToolStripMenuItem1.Click += new System.EventHandler(this.فاکتورخریدToolStripMenuItem1_Click);
            //
            // پذیرشToolStripMenuItem
            //
            this.پذیرشToolStripMenuItem.Name = "پذیرشToolStripMenuItem";
            this.پذیرشToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.پذیرشToolStripMenuItem.Text = "پذیرش";
            this.پذیرشToolStripMenuItem.Click += new System.EventHandler(this.پذیرشToolStripMenuItem_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(200, 26);
            this.toolStripMenuItem2.Text = "کارتابل واحدهای تعمیراتی";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.کارتابلواحدهایتعمیراتیToolStripMenuItem_Click);
            //
            // انبارToolStripMenuItem1
            //
            this.انبارToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حوالهانبارToolStripMenuItem,
            this.WaitingForPartsBtn});
            this.انبارToolStripMenuItem1.Name = "انبارToolStripMenuItem1";
            this.انبارToolStripMenuItem1.Size = new System.Drawing.Size(200, 26);
            this.انبارToolStripMenuItem1.Text = "انبار";
            //
            // حوالهانبارToolStripMenuItem
            //
            this.حوالهانبارToolStripMenuItem.Name = "حوالهانبارToolStripMenuItem";
            this.حوالهانبارToolStripMenuItem.Size = new System.Drawing.Size(148, 26);
            this.حوالهانبارToolStripMenuItem.Text = "حواله انبار";
            this.حوالهانبارToolStripMenuItem.Click += new System.EventHandler(this.حوالهانبارToolStripMenuItem_Click);
            //
            // WaitingForPartsBtn
            //
            this.WaitingForPartsBtn.Name = "WaitingForPartsBtn";
            this.WaitingForPartsBtn.Size = new System.Drawing.Size(148, 26);
            this.WaitingForPartsBtn.Text = "در انتظار قطعه";
            this.WaitingForPartsBtn.Click += new System.EventHandler(this.درانتظارقطعهToolStripMenuItem_Click);
            //
            // CyleniaQCBtn
            //
            this.CyleniaQCBtn.Name = "CyleniaQCBtn";
            this.CyleniaQCBtn.Size = new System.Drawing.Size(200, 26);
            this.CyleniaQCBtn.Text = "کنترل کیفیت (QC)";
            this.CyleniaQCBtn.Click += new System.EventHandler(this.کنترلکیفیتQCToolStripMenuItem_Click);
            //
            // فاکتورفروشودستمزدToolStripMenuItem
            //
            this.فاکتورفروشودستمزدToolStripMenuItem.Name = "فاکتورفروشودستمزدToolStripMenuItem";
            this.فاکتورفروشودستمزدToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.فاکتورفروشودستمزدToolStripMenuItem.Text = "فاکتور فروش و دستمزد";
            this.فاکتورفروشودستمزدToolStripMenuItem.Click += new System.EventHandler(this.فاکتورفروشودستمزدToolStripMenuItem_Click);
            //
            // خروجToolStripMenuItem
            //
            this.خروجToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.خروجToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(45, 26);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            //
            // arrowToolStripMenuItem
            //
            this.arrowToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.arrowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("arrowToolStripMenuItem.Image")));
            this.arrowToolStripMenuItem.Name = "arrowToolStripMenuItem";
            this.arrowToolStripMenuItem.Size = new System.Drawing.Size(28, 26);
            this.arrowToolStripMenuItem.Tag = "up";
            this.arrowToolStripMenuItem.Click += new System.EventHandler(this.arrowToolStripMenuItem_Click);
            //
            // miniToolStrip
            //
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.miniToolStrip.Location = new System.Drawing.Point(0, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.miniToolStrip.Size = new System.Drawing.Size(1008, 30);
            this.miniToolStrip.TabIndex = 0;
            //
            // sideNav1
            //
            this.sideNav1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sideNav1.Controls.Add(this.sideNavPanel6);
            this.sideNav1.Controls.Add(this.sideNavPanel5);
            this.sideNav1.Controls.Add(this.sideNavPanel4);
            this.sideNav1.Controls.Add(this.sideNavPanel2);
            this.sideNav1.Controls.Add(this.sideNavPanel1);
            this.sideNav1.Controls.Add(this.sideNavPanel3);
            this.sideNav1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNav1.EnableClose = false;
            this.sideNav1.Font = new System.Drawing.Font("B Traffic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sideNav1.ForeColor = System.Drawing.Color.DimGray;
            this.sideNav1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.sideNav1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.sideNavItem1,
            this.separator1,
            this.sideNavItem4,
            this.sideNavItem5,
            this.sideNavItem2,
            this.sideNavItem3,
            this.sideNavItem6,
            this.sideNavItem7});
            this.sideNav1.Location = new System.Drawing.Point(0, 0);
            this.sideNav1.Name = "sideNav1";
            this.sideNav1.Padding = new System.Windows.Forms.Padding(1);
            this.sideNav1.Size = new System.Drawing.Size(262, 565);
            this.sideNav1.TabIndex = 22;
            this.sideNav1.Text = "sideNav1";
            //
            // sideNavPanel6
            //
            this.sideNavPanel6.Controls.Add(this.itemPanel6);
            this.sideNavPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel6.Location = new System.Drawing.Point(109, 37);
            this.sideNavPanel6.Name = "sideNavPanel6";
            this.sideNavPanel6.Size = new System.Drawing.Size(148, 527);
            this.sideNavPanel6.TabIndex = 30;
            //
            // itemPanel6
            //
            this.itemPanel6.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itemPanel6.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.itemPanel6.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel6.ContainerControlProcessDialogKey = true;
            this.itemPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel6.DragDropSupport = true;
            this.itemPanel6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer7});
            this.itemPanel6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel6.Location = new System.Drawing.Point(0, 0);
            this.itemPanel6.Name = "itemPanel6";
            this.itemPanel6.ReserveLeftSpace = false;
            this.itemPanel6.Size = new System.Drawing.Size(148, 527);
            this.itemPanel6.TabIndex = 1;
            this.itemPanel6.Text = "itemPanel6";
            //
            // itemContainer7
            //
            this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem20,
            this.buttonItem21});
            this.itemContainer7.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            //
            // buttonItem20
            //
            this.buttonItem20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem20.ImagePaddingVertical = 20;
            this.buttonItem20.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Symbol = "58391";
            this.buttonItem20.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem20.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem20.SymbolSize = 14F;
            this.buttonItem20.Text = "در یک نگاه";
            this.buttonItem20.Click += new System.EventHandler(this.buttonItem20_Click);
            //
            // buttonItem21
            //
            this.buttonItem21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem21.ImagePaddingVertical = 20;
            this.buttonItem21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Symbol = "57521";
            this.buttonItem21.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem21.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem21.SymbolSize = 14F;
            this.buttonItem21.Text = "دفتر تلفن";
            this.buttonItem21.Click += new System.EventHandler(this.buttonItem21_Click);
            //
            // sideNavPanel5
            //
            this.sideNavPanel5.Controls.Add(this.itemPanel5);
            this.sideNavPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel5.Location = new System.Drawing.Point(109, 37);
            this.sideNavPanel5.Name = "sideNavPanel5";
            this.sideNavPanel5.Size = new System.Drawing.Size(148, 527);
            this.sideNavPanel5.TabIndex = 26;
            this.sideNavPanel5.Visible = false;
            //
            // itemPanel5
            //
            this.itemPanel5.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itemPanel5.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.itemPanel5.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel5.ContainerControlProcessDialogKey = true;
            this.itemPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel5.DragDropSupport = true;
            this.itemPanel5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer5,
            this.itemContainer6});
            this.itemPanel5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel5.Location = new System.Drawing.Point(0, 0);
            this.itemPanel5.Name = "itemPanel5";
            this.itemPanel5.ReserveLeftSpace = false;
            this.itemPanel5.Size = new System.Drawing.Size(148, 527);
            this.itemPanel5.TabIndex = 1;
            this.itemPanel5.Text = "itemPanel5";
            //
            // itemContainer5
            //
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem13,
            this.buttonItem14,
            this.buttonItem15});
            this.itemContainer5.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            this.itemContainer5.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemContainer5.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.itemContainer5.TitleText = "انبار";
            //
            // buttonItem13
            //
            this.buttonItem13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem13.ImagePaddingVertical = 20;
            this.buttonItem13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Symbol = "\uF1B2";
            this.buttonItem13.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem13.SymbolSize = 14F;
            this.buttonItem13.Text = "کاردکس یک کالا";
            this.buttonItem13.Click += new System.EventHandler(this.buttonItem13_Click);
            //
            // buttonItem14
            //
            this.buttonItem14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem14.ImagePaddingVertical = 20;
            this.buttonItem14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Symbol = "\uF00B";
            this.buttonItem14.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem14.SymbolSize = 14F;
            this.buttonItem14.Text = "کاردگس مقداری ریالی";
            this.buttonItem14.Click += new System.EventHandler(this.buttonItem14_Click);
            //
            // buttonItem15
            //
            this.buttonItem15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem15.ImagePaddingVertical = 20;
            this.buttonItem15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Symbol = "\uF015";
            this.buttonItem15.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem15.SymbolSize = 14F;
            this.buttonItem15.Text = "موجودی انبار";
            this.buttonItem15.Click += new System.EventHandler(this.buttonItem15_Click);
            //
            // itemContainer6
            //
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem16,
            this.buttonItem17,
            this.buttonItem18,
            this.buttonItem19});
            this.itemContainer6.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            this.itemContainer6.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemContainer6.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.itemContainer6.TitleText = "عمومی";
            //
            // buttonItem16
            //
            this.buttonItem16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem16.ImagePaddingVertical = 20;
            this.buttonItem16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Symbol = "\uF0CE";
            this.buttonItem16.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem16.SymbolSize = 14F;
            this.buttonItem16.Text = "صورتحساب اشخاص";
            this.buttonItem16.Click += new System.EventHandler(this.buttonItem16_Click);
            //
            // buttonItem17
            //
            this.buttonItem17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem17.ImagePaddingVertical = 20;
            this.buttonItem17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Symbol = "59375";
            this.buttonItem17.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem17.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem17.SymbolSize = 14F;
            this.buttonItem17.Text = "بدهکاران";
            this.buttonItem17.Click += new System.EventHandler(this.buttonItem17_Click);
            //
            // buttonItem18
            //
            this.buttonItem18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem18.ImagePaddingVertical = 20;
            this.buttonItem18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Symbol = "59375";
            this.buttonItem18.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem18.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem18.SymbolSize = 14F;
            this.buttonItem18.Text = "بستانکاران";
            this.buttonItem18.Click += new System.EventHandler(this.buttonItem18_Click);
            //
            // buttonItem19
            //
            this.buttonItem19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem19.ImagePaddingVertical = 20;
            this.buttonItem19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Symbol = "59635";
            this.buttonItem19.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem19.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem19.SymbolSize = 14F;
            this.buttonItem19.Text = "تاریخچه یک چک";
            this.buttonItem19.Click += new System.EventHandler(this.buttonItem19_Click);
            //
            // sideNavPanel4
            //
            this.sideNavPanel4.Controls.Add(this.itemPanel4);
            this.sideNavPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel4.Location = new System.Drawing.Point(109, 37);
            this.sideNavPanel4.Name = "sideNavPanel4";
            this.sideNavPanel4.Size = new System.Drawing.Size(148, 527);
            this.sideNavPanel4.TabIndex = 22;
            this.sideNavPanel4.Visible = false;
            //
            // itemPanel4
            //
            this.itemPanel4.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itemPanel4.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.itemPanel4.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel4.ContainerControlProcessDialogKey = true;
            this.itemPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel4.DragDropSupport = true;
            this.itemPanel4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4});
            this.itemPanel4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel4.Location = new System.Drawing.Point(0, 0);
            this.itemPanel4.Name = "itemPanel4";
            this.itemPanel4.ReserveLeftSpace = false;
            this.itemPanel4.Size = new System.Drawing.Size(148, 527);
            this.itemPanel4.TabIndex = 1;
            this.itemPanel4.Text = "itemPanel4";
            //
            // itemContainer4
            //
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem10,
            this.buttonItem11,
            this.buttonItem12});
            this.itemContainer4.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            //
            // buttonItem10
            //
            this.buttonItem10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem10.ImagePaddingVertical = 20;
            this.buttonItem10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Symbol = "\uF063";
            this.buttonItem10.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem10.SymbolSize = 14F;
            this.buttonItem10.Text = "دریافت";
            this.buttonItem10.Click += new System.EventHandler(this.buttonItem10_Click);
            //
            // buttonItem11
            //
            this.buttonItem11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem11.ImagePaddingVertical = 20;
            this.buttonItem11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Symbol = "\uF062";
            this.buttonItem11.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem11.SymbolSize = 14F;
            this.buttonItem11.Text = "پرداخت";
            this.buttonItem11.Click += new System.EventHandler(this.buttonItem11_Click);
            //
            // buttonItem12
            //
            this.buttonItem12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem12.ImagePaddingVertical = 20;
            this.buttonItem12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Symbol = "\uF0F6";
            this.buttonItem12.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem12.SymbolSize = 14F;
            this.buttonItem12.Text = "ثبت هزینه";
            this.buttonItem12.Click += new System.EventHandler(this.buttonItem12_Click);
            //
            // sideNavPanel2
            //
            this.sideNavPanel2.Controls.Add(this.itemPanel3);
            this.sideNavPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel2.Location = new System.Drawing.Point(109, 37);
            this.sideNavPanel2.Name = "sideNavPanel2";
            this.sideNavPanel2.Size = new System.Drawing.Size(148, 527);
            this.sideNavPanel2.TabIndex = 18;
            this.sideNavPanel2.Visible = false;
            //
            // itemPanel3
            //
            this.itemPanel3.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itemPanel3.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.itemPanel3.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel3.ContainerControlProcessDialogKey = true;
            this.itemPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel3.DragDropSupport = true;
            this.itemPanel3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
            this.itemPanel3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel3.Location = new System.Drawing.Point(0, 0);
            this.itemPanel3.Name = "itemPanel3";
            this.itemPanel3.ReserveLeftSpace = false;
            this.itemPanel3.Size = new System.Drawing.Size(148, 527);
            this.itemPanel3.TabIndex = 1;
            this.itemPanel3.Text = "itemPanel3";
            //
            // itemContainer3
            //
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem9});
            this.itemContainer3.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            //
            // buttonItem7
            //
            this.buttonItem7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem7.ImagePaddingVertical = 20;
            this.buttonItem7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Symbol = "58695";
            this.buttonItem7.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem7.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem7.SymbolSize = 14F;
            this.buttonItem7.Text = "فاکتور خرید";
            this.buttonItem7.Click += new System.EventHandler(this.buttonItem7_Click);
            //
            // buttonItem8
            //
            this.buttonItem8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem8.ImagePaddingVertical = 20;
            this.buttonItem8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Symbol = "59596";
            this.buttonItem8.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem8.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem8.SymbolSize = 14F;
            this.buttonItem8.Text = "فاکتور فروش";
            this.buttonItem8.Click += new System.EventHandler(this.buttonItem8_Click);
            //
            // buttonItem9
            //
            this.buttonItem9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem9.ImagePaddingVertical = 20;
            this.buttonItem9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Symbol = "59476";
            this.buttonItem9.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem9.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem9.SymbolSize = 14F;
            this.buttonItem9.Text = "پیش فاکتور فروش";
            this.buttonItem9.Click += new System.EventHandler(this.buttonItem9_Click);
            //
            // sideNavPanel1
            //
            this.sideNavPanel1.Controls.Add(this.itemPanel2);
            this.sideNavPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel1.Location = new System.Drawing.Point(109, 37);
            this.sideNavPanel1.Name = "sideNavPanel1";
            this.sideNavPanel1.Size = new System.Drawing.Size(148, 527);
            this.sideNavPanel1.TabIndex = 14;
            this.sideNavPanel1.Visible = false;
            //
            // itemPanel2
            //
            this.itemPanel2.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itemPanel2.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.itemPanel2.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel2.ContainerControlProcessDialogKey = true;
            this.itemPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel2.DragDropSupport = true;
            this.itemPanel2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2});
            this.itemPanel2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel2.Location = new System.Drawing.Point(0, 0);
            this.itemPanel2.Name = "itemPanel2";
            this.itemPanel2.ReserveLeftSpace = false;
            this.itemPanel2.Size = new System.Drawing.Size(148, 527);
            this.itemPanel2.TabIndex = 1;
            this.itemPanel2.Text = "itemPanel2";
            //
            // itemContainer2
            //
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem22});
            this.itemContainer2.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            //
            // buttonItem5
            //
            this.buttonItem5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem5.ImagePaddingVertical = 20;
            this.buttonItem5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Symbol = "57403";
            this.buttonItem5.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem5.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem5.SymbolSize = 14F;
            this.buttonItem5.Text = "ثبت سند حسابداری";
            this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
            //
            // buttonItem6
            //
            this.buttonItem6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem6.ImagePaddingVertical = 20;
            this.buttonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Symbol = "58819";
            this.buttonItem6.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem6.SymbolSize = 14F;
            this.buttonItem6.Text = "مرور حساب ها";
            this.buttonItem6.Click += new System.EventHandler(this.buttonItem6_Click);
            //
            // buttonItem22
            //
            this.buttonItem22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem22.ImagePaddingVertical = 20;
            this.buttonItem22.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Symbol = "\uF0EC";
            this.buttonItem22.SymbolSize = 14F;
            this.buttonItem22.Text = "حساب به حساب";
            this.buttonItem22.Click += new System.EventHandler(this.buttonItem22_Click);
            //
            // sideNavPanel3
            //
            this.sideNavPanel3.Controls.Add(this.itemPanel1);
            this.sideNavPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel3.Location = new System.Drawing.Point(109, 37);
            this.sideNavPanel3.Name = "sideNavPanel3";
            this.sideNavPanel3.Size = new System.Drawing.Size(148, 527);
            this.sideNavPanel3.TabIndex = 34;
            this.sideNavPanel3.Visible = false;
            //
            // itemPanel1
            //
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.itemPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.itemPanel1.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(148, 527);
            this.itemPanel1.TabIndex = 0;
            this.itemPanel1.Text = "itemPanel1";
            //
            // itemContainer1
            //
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem23,
            this.buttonItem3,
            this.buttonItem4});
            this.itemContainer1.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            //
            // buttonItem1
            //
            this.buttonItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem1.ImagePaddingVertical = 20;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Symbol = "59390";
            this.buttonItem1.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem1.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem1.SymbolSize = 14F;
            this.buttonItem1.Text = "معرفی اشخاص";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            //
            // buttonItem2
            //
            this.buttonItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem2.ImagePaddingVertical = 20;
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlB);
            this.buttonItem2.Symbol = "58702";
            this.buttonItem2.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem2.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.buttonItem2.SymbolSize = 14F;
            this.buttonItem2.Text = "معرفی کالا";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            //
            // buttonItem23
            //
            this.buttonItem23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem23.ImagePaddingVertical = 20;
            this.buttonItem23.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Symbol = "\uF02B";
            this.buttonItem23.SymbolSize = 14F;
            this.buttonItem23.Text = "معرفی خدمات";
            this.buttonItem23.Click += new System.EventHandler(this.buttonItem23_Click);
            //
            // buttonItem3
            //
            this.buttonItem3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem3.ImagePaddingVertical = 20;
            this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Symbol = "\uF19C";
            this.buttonItem3.SymbolSize = 14F;
            this.buttonItem3.Text = "معرفی بانک های خودمان";
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            //
            // buttonItem4
            //
            this.buttonItem4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonItem4.ImagePaddingVertical = 20;
            this.buttonItem4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Symbol = "\uF00B";
            this.buttonItem4.SymbolSize = 14F;
            this.buttonItem4.Text = "مشخصات خودمان";
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            //
            // sideNavItem1
            //
            this.sideNavItem1.BackColors = new System.Drawing.Color[] {
            System.Drawing.Color.Empty,
            System.Drawing.Color.Empty};
            this.sideNavItem1.BorderColors = new System.Drawing.Color[] {
            System.Drawing.Color.Empty};
            this.sideNavItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.sideNavItem1.IsSystemMenu = true;
            this.sideNavItem1.Name = "sideNavItem1";
            this.sideNavItem1.Symbol = "\uF0C9";
            this.sideNavItem1.SymbolSize = 14F;
            this.sideNavItem1.Text = "منو";
            //
            // separator1
            //
            this.separator1.FixedSize = new System.Drawing.Size(3, 1);
            this.separator1.Name = "separator1";
            this.separator1.Padding.Bottom = 2;
            this.separator1.Padding.Left = 6;
            this.separator1.Padding.Right = 6;
            this.separator1.Padding.Top = 2;
            this.separator1.SeparatorOrientation = DevComponents.DotNetBar.eDesignMarkerOrientation.Horizontal;
            //
            // sideNavItem4
            //
            this.sideNavItem4.Name = "sideNavItem4";
            this.sideNavItem4.Panel = this.sideNavPanel3;
            this.sideNavItem4.Symbol = "\uF015";
            this.sideNavItem4.SymbolSize = 14F;
            this.sideNavItem4.Text = "پرونده ها";
            //
            // sideNavItem5
            //
            this.sideNavItem5.Name = "sideNavItem5";
            this.sideNavItem5.Panel = this.sideNavPanel1;
            this.sideNavItem5.Symbol = "57403";
            this.sideNavItem5.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.sideNavItem5.SymbolSize = 14F;
            this.sideNavItem5.Text = "حسابداری";
            //
            // sideNavItem2
            //
            this.sideNavItem2.Name = "sideNavItem2";
            this.sideNavItem2.Panel = this.sideNavPanel2;
            this.sideNavItem2.Symbol = "59596";
            this.sideNavItem2.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.sideNavItem2.SymbolSize = 14F;
            this.sideNavItem2.Text = "خرید و فروش";
            //
            // sideNavItem3
            //
            this.sideNavItem3.Name = "sideNavItem3";
            this.sideNavItem3.Panel = this.sideNavPanel4;
            this.sideNavItem3.Symbol = "\uF0B1";
            this.sideNavItem3.SymbolSize = 14F;
            this.sideNavItem3.Text = "خزانه داری";
            //
            // sideNavItem6
            //
            this.sideNavItem6.Name = "sideNavItem6";
            this.sideNavItem6.Panel = this.sideNavPanel5;
            this.sideNavItem6.Symbol = "\uF080";
            this.sideNavItem6.SymbolSize = 14F;
            this.sideNavItem6.Text = "گزارشات";
            //
            // sideNavItem7
            //
            this.sideNavItem7.Checked = true;
            this.sideNavItem7.Name = "sideNavItem7";
            this.sideNavItem7.Panel = this.sideNavPanel6;
            this.sideNavItem7.Symbol = "\uF096";
            this.sideNavItem7.SymbolSize = 14F;
            this.sideNavItem7.Text = "عمومی";
            //
            // pictureBox1
            //
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(18, 477);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            //
            // label10
            //
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(40, 494);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 19);
            this.label10.TabIndex = 15;
            this.label10.Text = "0900 - 000 00 00";
            //
            // label9
            //
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label9.Location = new System.Drawing.Point(40, 477);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 19);
            this.label9.TabIndex = 14;
            this.label9.Text = "شرکت نمونه";
            //
            // analogClockControl1
            //
            this.analogClockControl1.AllowDrop = true;
            this.analogClockControl1.AutomaticMode = true;
            this.analogClockControl1.BackColor = System.Drawing.Color.Transparent;
            this.analogClockControl1.ClockStyle = DevComponents.DotNetBar.Controls.eClockStyles.Style2;
        }
    }
}
