/*
 * Sets text, size, nesting and click handlers for the cheque, report, settings, CRM, production
 * and repair-shop menus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MainForm
{
    partial class MainForm2
    {

        /// <summary>
        /// Every item field must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {


            this.varizSoodeBankiToolStripMenuItem.Click += new System.EventHandler(this.varizSoodeBankiToolStripMenuItem_Click);
            // 
            // sayerDaramadhaToolStripMenuItem
            // 
            this.sayerDaramadhaToolStripMenuItem.Name = "sayerDaramadhaToolStripMenuItem";
            this.sayerDaramadhaToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.sayerDaramadhaToolStripMenuItem.Text = "سایر درآمد ها";
            this.sayerDaramadhaToolStripMenuItem.Click += new System.EventHandler(this.sayerDaramadhaToolStripMenuItem_Click);

            //
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(203, 6);
            // 
            // عملیاتچکToolStripMenuItem
            // 
            this.عملیاتچکToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chequeToHesabToolStripMenuItem,
            this.vosoolChequeCustomerToolStripMenuItem,
            this.pasChequeUSToolStripMenuItem,
            this.naqdChequeCustomerToolStripMenuItem,
            this.naqdChequeUSToolStripMenuItem,
            this.bargashtChequeCustomerToolStripMenuItem,
            this.bargashtChequeUSToolStripMenuItem});
            this.عملیاتچکToolStripMenuItem.Name = "عملیاتچکToolStripMenuItem";
            this.عملیاتچکToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.عملیاتچکToolStripMenuItem.Text = "عملیات چک";
            // 
            // chequeToHesabToolStripMenuItem
            // 
            this.chequeToHesabToolStripMenuItem.Name = "chequeToHesabToolStripMenuItem";
            this.chequeToHesabToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.chequeToHesabToolStripMenuItem.Text = "گذاشتن چک به حساب";
            this.chequeToHesabToolStripMenuItem.Click += new System.EventHandler(this.chequeToHesabToolStripMenuItem_Click);
            // 
            // vosoolChequeCustomerToolStripMenuItem
            // 
            this.vosoolChequeCustomerToolStripMenuItem.Name = "vosoolChequeCustomerToolStripMenuItem";
            this.vosoolChequeCustomerToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.vosoolChequeCustomerToolStripMenuItem.Text = "وصول چک مشتری";
            this.vosoolChequeCustomerToolStripMenuItem.Click += new System.EventHandler(this.vosoolChequeCustomerToolStripMenuItem_Click);
            // 
            // pasChequeUSToolStripMenuItem
            // 
            this.pasChequeUSToolStripMenuItem.Name = "pasChequeUSToolStripMenuItem";
            this.pasChequeUSToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.pasChequeUSToolStripMenuItem.Text = "پاس چک خودمان";
            this.pasChequeUSToolStripMenuItem.Click += new System.EventHandler(this.pasChequeUSToolStripMenuItem_Click);
            // 
            // naqdChequeCustomerToolStripMenuItem
            // 
            this.naqdChequeCustomerToolStripMenuItem.Name = "naqdChequeCustomerToolStripMenuItem";
            this.naqdChequeCustomerToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.naqdChequeCustomerToolStripMenuItem.Text = "نقد کردن چک مشتری";
            this.naqdChequeCustomerToolStripMenuItem.Click += new System.EventHandler(this.naqdChequeCustomerToolStripMenuItem_Click);
            // 
            // naqdChequeUSToolStripMenuItem
            // 
            this.naqdChequeUSToolStripMenuItem.Name = "naqdChequeUSToolStripMenuItem";
            this.naqdChequeUSToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.naqdChequeUSToolStripMenuItem.Text = "نقد کردن چک خودمان";
            this.naqdChequeUSToolStripMenuItem.Click += new System.EventHandler(this.naqdChequeUSToolStripMenuItem_Click);
            // 
            // bargashtChequeCustomerToolStripMenuItem
            // 
            this.bargashtChequeCustomerToolStripMenuItem.Name = "bargashtChequeCustomerToolStripMenuItem";
            this.bargashtChequeCustomerToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.bargashtChequeCustomerToolStripMenuItem.Text = "برگشت / عودت چک مشتری";
            this.bargashtChequeCustomerToolStripMenuItem.Click += new System.EventHandler(this.bargashtChequeCustomerToolStripMenuItem_Click);
            // 
            // bargashtChequeUSToolStripMenuItem
            // 
            this.bargashtChequeUSToolStripMenuItem.Name = "bargashtChequeUSToolStripMenuItem";
            this.bargashtChequeUSToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.bargashtChequeUSToolStripMenuItem.Text = "برگشت / عودت چک خودمان";
            this.bargashtChequeUSToolStripMenuItem.Click += new System.EventHandler(this.bargashtChequeUSToolStripMenuItem_Click);
            // 
            // rasChequeToolStripMenuItem
            // 
            this.rasChequeToolStripMenuItem.Name = "rasChequeToolStripMenuItem";
            this.rasChequeToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.rasChequeToolStripMenuItem.Text = "راس گیری چک";
            this.rasChequeToolStripMenuItem.Click += new System.EventHandler(this.rasChequeToolStripMenuItem_Click);
            // 
            // printChequeToolStripMenuItem
            // 
            this.printChequeToolStripMenuItem.Name = "printChequeToolStripMenuItem";
            this.printChequeToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.printChequeToolStripMenuItem.Text = "چاپ چک";
            this.printChequeToolStripMenuItem.Click += new System.EventHandler(this.printChequeToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soorathesabeAshkhasToolStripMenuItem1,
            this.bedehkaranToolStripMenuItem1,
            this.bestankaranToolStripMenuItem1,
            this.toolStripSeparator12,
            this.موجودیکالادرانبارToolStripMenuItem,
            this.کاردکسانبارToolStripMenuItem,
            this.toolStripSeparator11,
            this.cardexADateToolStripMenuItem1,
            this.hazinehDaramadToolStripMenuItem1,
            this.toolStripSeparator7,
            this.دفاترچکToolStripMenuItem1,
            this.chequeHistoryToolStripMenuItem1,
            this.toolStripSeparator8,
            this.mojoodiBankToolStripMenuItem1,
            this.mojoodiEvberaToolStripMenuItem1,
            this.toolStripSeparator13,
            this.factorsListToolStripMenuItem1,
            this.toolStripSeparator6,
            this.nsToolStripMenuItem,
            this.buttonItem95,
            this.سایرToolStripMenuItem,
            this.toolStripSeparator9,
            this.پنلمدیریتیToolStripMenuItem,
            this.سودوزیانToolStripMenuItem,
            this.دریکنگاهToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(64, 26);
            this.reportsToolStripMenuItem.Text = "گزارشات";
            // 
            // soorathesabeAshkhasToolStripMenuItem1
            // 
            this.soorathesabeAshkhasToolStripMenuItem1.Name = "soorathesabeAshkhasToolStripMenuItem1";
            this.soorathesabeAshkhasToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.soorathesabeAshkhasToolStripMenuItem1.Text = "صورتحساب اشخاص";
            this.soorathesabeAshkhasToolStripMenuItem1.Click += new System.EventHandler(this.soorathesabeAshkhasToolStripMenuItem1_Click);
            // 
            // bedehkaranToolStripMenuItem1
            // 
            this.bedehkaranToolStripMenuItem1.Name = "bedehkaranToolStripMenuItem1";
            this.bedehkaranToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.bedehkaranToolStripMenuItem1.Text = "بدهکاران";
            this.bedehkaranToolStripMenuItem1.Click += new System.EventHandler(this.bedehkaranToolStripMenuItem1_Click);
            // 
            // bestankaranToolStripMenuItem1
            // 
            this.bestankaranToolStripMenuItem1.Name = "bestankaranToolStripMenuItem1";
            this.bestankaranToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.bestankaranToolStripMenuItem1.Text = "بستانکاران";
            this.bestankaranToolStripMenuItem1.Click += new System.EventHandler(this.bestankaranToolStripMenuItem1_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(177, 6);
            // 
            // موجودیکالادرانبارToolStripMenuItem
            // 
            this.موجودیکالادرانبارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mojoodiAnbarToolStripMenuItem1,
            this.manfiMianDoreToolStripMenuItem,
            this.productsNoGardeshToolStripMenuItem,
            this.buttonItem132,
            this.depoDifferentToolStripMenuItem,
            this.گردشکالاToolStripMenuItem,
            this.خوابکالاToolStripMenuItem});
            this.موجودیکالادرانبارToolStripMenuItem.Name = "موجودیکالادرانبارToolStripMenuItem";
            this.موجودیکالادرانبارToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.موجودیکالادرانبارToolStripMenuItem.Text = "انبار";
            // 
            // mojoodiAnbarToolStripMenuItem1
            // 
            this.mojoodiAnbarToolStripMenuItem1.Name = "mojoodiAnbarToolStripMenuItem1";
            this.mojoodiAnbarToolStripMenuItem1.Size = new System.Drawing.Size(195, 26);
            this.mojoodiAnbarToolStripMenuItem1.Text = "موجودی کالا در انبار";
            this.mojoodiAnbarToolStripMenuItem1.Click += new System.EventHandler(this.mojoodiAnbarToolStripMenuItem1_Click);
            // 
            // manfiMianDoreToolStripMenuItem
            // 
            this.manfiMianDoreToolStripMenuItem.Name = "manfiMianDoreToolStripMenuItem";
            this.manfiMianDoreToolStripMenuItem.Size = new System.Drawing.Size(195, 26);
            this.manfiMianDoreToolStripMenuItem.Text = "موجودی منفی میان دوره";
            this.manfiMianDoreToolStripMenuItem.Click += new System.EventHandler(this.manfiMianDoreToolStripMenuItem_Click);
            // 
            // productsNoGardeshToolStripMenuItem
            // 
            this.productsNoGardeshToolStripMenuItem.Name = "productsNoGardeshToolStripMenuItem";
            this.productsNoGardeshToolStripMenuItem.Size = new System.Drawing.Size(195, 26);
            this.productsNoGardeshToolStripMenuItem.Text = "کالاهای بدون گردش";
            this.productsNoGardeshToolStripMenuItem.Click += new System.EventHandler(this.productsNoGardeshToolStripMenuItem_Click);
            // 
            // buttonItem132
            // 
            this.buttonItem132.Name = "buttonItem132";
            this.buttonItem132.Size = new System.Drawing.Size(195, 26);
            this.buttonItem132.Text = "انبارگردانی";
            this.buttonItem132.Click += new System.EventHandler(this.anbarGardaniToolStripMenuItem_Click);
            // 
            // depoDifferentToolStripMenuItem
            // 
            this.depoDifferentToolStripMenuItem.Name = "depoDifferentToolStripMenuItem";
            this.depoDifferentToolStripMenuItem.Size = new System.Drawing.Size(195, 26);
            this.depoDifferentToolStripMenuItem.Text = "مغایرت انبارها";
            this.depoDifferentToolStripMenuItem.Click += new System.EventHandler(this.depoDifferentToolStripMenuItem_Click);
            // 
            // گردشکالاToolStripMenuItem
            // 
            this.گردشکالاToolStripMenuItem.Name = "گردشکالاToolStripMenuItem";
            this.گردشکالاToolStripMenuItem.Size = new System.Drawing.Size(195, 26);
            this.گردشکالاToolStripMenuItem.Text = "گردش کالا";
            this.گردشکالاToolStripMenuItem.Click += new System.EventHandler(this.گردشکالاToolStripMenuItem_Click);
            // 
            // کاردکسانبارToolStripMenuItem
            // 
            this.کاردکسانبارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cardexOneProductToolStripMenuItem,
            this.cardexMRToolStripMenuItem,
            this.cardexMToolStripMenuItem});
            this.کاردکسانبارToolStripMenuItem.Name = "کاردکسانبارToolStripMenuItem";
            this.کاردکسانبارToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.کاردکسانبارToolStripMenuItem.Text = "کاردکس انبار";
            // 
            // cardexOneProductToolStripMenuItem
            // 
            this.cardexOneProductToolStripMenuItem.Name = "cardexOneProductToolStripMenuItem";
            this.cardexOneProductToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.cardexOneProductToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.cardexOneProductToolStripMenuItem.Text = "کاردکس یک کالا";
            this.cardexOneProductToolStripMenuItem.Click += new System.EventHandler(this.cardexOneProductToolStripMenuItem_Click);
            // 
            // cardexMRToolStripMenuItem
            // 
            this.cardexMRToolStripMenuItem.Name = "cardexMRToolStripMenuItem";
            this.cardexMRToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.cardexMRToolStripMenuItem.Text = "کاردکس مقداری ریالی";
            this.cardexMRToolStripMenuItem.Click += new System.EventHandler(this.cardexMRToolStripMenuItem_Click);
            // 
            // cardexMToolStripMenuItem
            // 
            this.cardexMToolStripMenuItem.Name = "cardexMToolStripMenuItem";
            this.cardexMToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.cardexMToolStripMenuItem.Text = "کاردکس مقداری";
            this.cardexMToolStripMenuItem.Click += new System.EventHandler(this.cardexMToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(177, 6);
            // 
            // cardexADateToolStripMenuItem1
            // 
            this.cardexADateToolStripMenuItem1.Name = "cardexADateToolStripMenuItem1";
            this.cardexADateToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.cardexADateToolStripMenuItem1.Text = "عملکرد در بازه تاریخ";
            this.cardexADateToolStripMenuItem1.Click += new System.EventHandler(this.cardexADateToolStripMenuItem1_Click);
            // 
            // hazinehDaramadToolStripMenuItem1
            // 
            this.hazinehDaramadToolStripMenuItem1.Name = "hazinehDaramadToolStripMenuItem1";
            this.hazinehDaramadToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.hazinehDaramadToolStripMenuItem1.Text = "هزینه و درآمد";
            this.hazinehDaramadToolStripMenuItem1.Click += new System.EventHandler(this.hazinehDaramadToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(177, 6);
            // 
            // دفاترچکToolStripMenuItem1
            // 
            this.دفاترچکToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.asnadDaryaftaniToolStripMenuItem1,
            this.asnadPardakhtaniUSToolStripMenuItem1,
            this.darjaryanVosoolToolStripMenuItem1,
            this.vagozarShodehCustomerToolStripMenuItem1,
            this.vosoolShodehCustomerToolStripMenuItem1,
            this.vosoolShodehUSToolStripMenuItem1,
            this.naqdShodehCustomerToolStripMenuItem1,
            this.naqdShodehUSToolStripMenuItem1,
            this.bargashtiCustomerToolStripMenuItem1,
            this.bargashtiUSToolStripMenuItem1,
            this.daftarTotalChequeToolStripMenuItem});
            this.دفاترچکToolStripMenuItem1.Name = "دفاترچکToolStripMenuItem1";
            this.دفاترچکToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.دفاترچکToolStripMenuItem1.Text = "دفاتر چک";
            // 
            // asnadDaryaftaniToolStripMenuItem1
            // 
            this.asnadDaryaftaniToolStripMenuItem1.Name = "asnadDaryaftaniToolStripMenuItem1";
            this.asnadDaryaftaniToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.asnadDaryaftaniToolStripMenuItem1.Text = "دفتر اسناد دریافتنی";
            this.asnadDaryaftaniToolStripMenuItem1.Click += new System.EventHandler(this.دفتراسناددریافتنیToolStripMenuItem1_Click);
            // 
            // asnadPardakhtaniUSToolStripMenuItem1
            // 
            this.asnadPardakhtaniUSToolStripMenuItem1.Name = "asnadPardakhtaniUSToolStripMenuItem1";
            this.asnadPardakhtaniUSToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.asnadPardakhtaniUSToolStripMenuItem1.Text = "دفتر اسناد پرداختنی";
            this.asnadPardakhtaniUSToolStripMenuItem1.Click += new System.EventHandler(this.asnadPardakhtaniUSToolStripMenuItem1_Click);
            // 
            // darjaryanVosoolToolStripMenuItem1
            // 
            this.darjaryanVosoolToolStripMenuItem1.Name = "darjaryanVosoolToolStripMenuItem1";
            this.darjaryanVosoolToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.darjaryanVosoolToolStripMenuItem1.Text = "دفتر اسناد در جریان وصول";
            this.darjaryanVosoolToolStripMenuItem1.Click += new System.EventHandler(this.darjaryanVosoolToolStripMenuItem1_Click);
            // 
            // vagozarShodehCustomerToolStripMenuItem1
            // 
            this.vagozarShodehCustomerToolStripMenuItem1.Name = "vagozarShodehCustomerToolStripMenuItem1";
            this.vagozarShodehCustomerToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.vagozarShodehCustomerToolStripMenuItem1.Text = "دفتر اسناد واگذار شده مشتری";
            this.vagozarShodehCustomerToolStripMenuItem1.Click += new System.EventHandler(this.vagozarShodehCustomerToolStripMenuItem1_Click);
            // 
            // vosoolShodehCustomerToolStripMenuItem1
            // 
            this.vosoolShodehCustomerToolStripMenuItem1.Name = "vosoolShodehCustomerToolStripMenuItem1";
            this.vosoolShodehCustomerToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.vosoolShodehCustomerToolStripMenuItem1.Text = "دفتر اسناد وصول شده مشتری";
            this.vosoolShodehCustomerToolStripMenuItem1.Click += new System.EventHandler(this.vosoolShodehCustomerToolStripMenuItem1_Click);
            // 
            // vosoolShodehUSToolStripMenuItem1
            // 
            this.vosoolShodehUSToolStripMenuItem1.Name = "vosoolShodehUSToolStripMenuItem1";
            this.vosoolShodehUSToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.vosoolShodehUSToolStripMenuItem1.Text = "دفتر اسناد وصول شده خودمان";
            this.vosoolShodehUSToolStripMenuItem1.Click += new System.EventHandler(this.vosoolShodehUSToolStripMenuItem1_Click);
            // 
            // naqdShodehCustomerToolStripMenuItem1
            // 
            this.naqdShodehCustomerToolStripMenuItem1.Name = "naqdShodehCustomerToolStripMenuItem1";
            this.naqdShodehCustomerToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.naqdShodehCustomerToolStripMenuItem1.Text = "دفتر اسناد نقد شده مشتری";
            this.naqdShodehCustomerToolStripMenuItem1.Click += new System.EventHandler(this.naqdShodehCustomerToolStripMenuItem1_Click);
            // 
            // naqdShodehUSToolStripMenuItem1
            // 
            this.naqdShodehUSToolStripMenuItem1.Name = "naqdShodehUSToolStripMenuItem1";
            this.naqdShodehUSToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.naqdShodehUSToolStripMenuItem1.Text = "دفتر اسناد نقد شده خودمان";
            this.naqdShodehUSToolStripMenuItem1.Click += new System.EventHandler(this.naqdShodehUSToolStripMenuItem1_Click);
            // 
            // bargashtiCustomerToolStripMenuItem1
            // 
            this.bargashtiCustomerToolStripMenuItem1.Name = "bargashtiCustomerToolStripMenuItem1";
            this.bargashtiCustomerToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.bargashtiCustomerToolStripMenuItem1.Text = "دفتر اسناد برگشتی مشتری";
            this.bargashtiCustomerToolStripMenuItem1.Click += new System.EventHandler(this.bargashtiCustomerToolStripMenuItem1_Click);
            // 
            // bargashtiUSToolStripMenuItem1
            // 
            this.bargashtiUSToolStripMenuItem1.Name = "bargashtiUSToolStripMenuItem1";
            this.bargashtiUSToolStripMenuItem1.Size = new System.Drawing.Size(220, 26);
            this.bargashtiUSToolStripMenuItem1.Text = "دفتر اسناد برگشتی خودمان";
            this.bargashtiUSToolStripMenuItem1.Click += new System.EventHandler(this.bargashtiUSToolStripMenuItem1_Click);
            // 
            // daftarTotalChequeToolStripMenuItem
            // 
            this.daftarTotalChequeToolStripMenuItem.Name = "daftarTotalChequeToolStripMenuItem";
            this.daftarTotalChequeToolStripMenuItem.Size = new System.Drawing.Size(220, 26);
            this.daftarTotalChequeToolStripMenuItem.Text = "دفتر کل اسناد";
            this.daftarTotalChequeToolStripMenuItem.Click += new System.EventHandler(this.daftarTotalChequeToolStripMenuItem_Click);
            // 
            // chequeHistoryToolStripMenuItem1
            // 
            this.chequeHistoryToolStripMenuItem1.Name = "chequeHistoryToolStripMenuItem1";
            this.chequeHistoryToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.chequeHistoryToolStripMenuItem1.Text = "تاریخچه یک چک";
            this.chequeHistoryToolStripMenuItem1.Click += new System.EventHandler(this.chequeHistoryToolStripMenuItem1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(177, 6);
            // 
            // mojoodiBankToolStripMenuItem1
            // 
            this.mojoodiBankToolStripMenuItem1.Name = "mojoodiBankToolStripMenuItem1";
            this.mojoodiBankToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.mojoodiBankToolStripMenuItem1.Text = "موجودی بانک ها";
            this.mojoodiBankToolStripMenuItem1.Click += new System.EventHandler(this.mojoodiBankToolStripMenuItem1_Click);
            // 
            // mojoodiEvberaToolStripMenuItem1
            // 
            this.mojoodiEvberaToolStripMenuItem1.Name = "mojoodiEvberaToolStripMenuItem1";
            this.mojoodiEvberaToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.mojoodiEvberaToolStripMenuItem1.Text = "موجودی صندوق ها";
            this.mojoodiEvberaToolStripMenuItem1.Click += new System.EventHandler(this.mojoodiEvberaToolStripMenuItem1_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(177, 6);
            // 
            // factorsListToolStripMenuItem1
            // 
            this.factorsListToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kfCPToolStripMenuItem1,
            this.گزارشکالاهایامانیToolStripMenuItem,
            this.factorAvaleDoreToolStripMenuItem1,
            this.cyleniaForooshToolStripMenuItem,
            this.factorEvberaToolStripMenuItem1});
            this.factorsListToolStripMenuItem1.Name = "factorsListToolStripMenuItem1";
            this.factorsListToolStripMenuItem1.Size = new System.Drawing.Size(180, 26);
            this.factorsListToolStripMenuItem1.Text = "لیست فاکتورها";
            // 
            // kfCPToolStripMenuItem1
            // 
            this.kfCPToolStripMenuItem1.Name = "kfCPToolStripMenuItem1";
            this.kfCPToolStripMenuItem1.Size = new System.Drawing.Size(286, 26);
            this.kfCPToolStripMenuItem1.Text = "گزارش کلی فاکتورها";
            this.kfCPToolStripMenuItem1.Click += new System.EventHandler(this.kfCPToolStripMenuItem1_Click);
            // 
            // گزارشکالاهایامانیToolStripMenuItem
            // 
            this.گزارشکالاهایامانیToolStripMenuItem.Name = "گزارشکالاهایامانیToolStripMenuItem";
            this.گزارشکالاهایامانیToolStripMenuItem.Size = new System.Drawing.Size(286, 26);
            this.گزارشکالاهایامانیToolStripMenuItem.Text = "گزارش کالاهای امانی";
            this.گزارشکالاهایامانیToolStripMenuItem.Click += new System.EventHandler(this.گزارشکالاهایامانیToolStripMenuItem_Click);
            // 
            // factorAvaleDoreToolStripMenuItem1
            // 
            this.factorAvaleDoreToolStripMenuItem1.Name = "factorAvaleDoreToolStripMenuItem1";
            this.factorAvaleDoreToolStripMenuItem1.Size = new System.Drawing.Size(286, 26);
            this.factorAvaleDoreToolStripMenuItem1.Text = "فاکتور اول دوره";
            this.factorAvaleDoreToolStripMenuItem1.Click += new System.EventHandler(this.factorAvaleDoreToolStripMenuItem1_Click);
            // 
            // cyleniaForooshToolStripMenuItem
            // 
            this.cyleniaForooshToolStripMenuItem.Name = "cyleniaForooshToolStripMenuItem";
            this.cyleniaForooshToolStripMenuItem.Size = new System.Drawing.Size(286, 26);
            this.cyleniaForooshToolStripMenuItem.Text = "فاکتورهای فروش و خدمات تعمیرگاه اتومبیل";
            this.cyleniaForooshToolStripMenuItem.Click += new System.EventHandler(this.فاکتورهایفروشوخدماتتعمیرگاهاتومبیلToolStripMenuItem_Click);
            // 
            // factorEvberaToolStripMenuItem1
            // 
            this.factorEvberaToolStripMenuItem1.Name = "factorEvberaToolStripMenuItem1";
            this.factorEvberaToolStripMenuItem1.Size = new System.Drawing.Size(286, 26);
            this.factorEvberaToolStripMenuItem1.Text = "فاکتورهای فروش صندوق فروشگاهی";
            this.factorEvberaToolStripMenuItem1.Click += new System.EventHandler(this.factorEvberaToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(177, 6);
            // 
            // nsToolStripMenuItem
            // 
            this.nsToolStripMenuItem.Name = "nsToolStripMenuItem";
            this.nsToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.nsToolStripMenuItem.Text = "نقطه سفارش";
            this.nsToolStripMenuItem.Click += new System.EventHandler(this.nsToolStripMenuItem_Click);
            // 
            // buttonItem95
            // 
            this.buttonItem95.Name = "buttonItem95";
            this.buttonItem95.Size = new System.Drawing.Size(180, 26);
            this.buttonItem95.Text = "سامانه مودیان";
            this.buttonItem95.Visible = false;
            this.buttonItem95.Click += new System.EventHandler(this.buttonItem95_Click);
            // 
            // سایرToolStripMenuItem
            // 
            this.سایرToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشکلیکالاToolStripMenuItem,
            this.tajmieeKFToolStripMenuItem,
            this.tajmieeKalaToolStripMenuItem,
            this.usersReportToolStripMenuItem,
            this.inputOutputProductToolStripMenuItem1,
            this.forooshCompare1ToolStripMenuItem1,
            this.factorHistoryToolStripMenuItem,
            this.kharidAveragePriceToolStripMenuItem,
            this.تاریخچهمشتریانToolStripMenuItem,
            this.اختلافخریدوفروشToolStripMenuItem,
            this.سررسیدفاکتورهاToolStripMenuItem,
            this.برآوردنقدینگیToolStripMenuItem,
            this.سرمایهToolStripMenuItem});
            this.سایرToolStripMenuItem.Name = "سایرToolStripMenuItem";
            this.سایرToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.سایرToolStripMenuItem.Text = "سایر";
            // 
            // گزارشکلیکالاToolStripMenuItem
            // 
            this.گزارشکلیکالاToolStripMenuItem.Name = "گزارشکلیکالاToolStripMenuItem";
            this.گزارشکلیکالاToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.گزارشکلیکالاToolStripMenuItem.Text = "گزارش کلی کالا";
            this.گزارشکلیکالاToolStripMenuItem.Click += new System.EventHandler(this.گزارشکلیکالاToolStripMenuItem_Click);
            // 
            // tajmieeKFToolStripMenuItem
            // 
            this.tajmieeKFToolStripMenuItem.Name = "tajmieeKFToolStripMenuItem";
            this.tajmieeKFToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.tajmieeKFToolStripMenuItem.Text = "تجمیعی خرید و فروش";
            this.tajmieeKFToolStripMenuItem.Click += new System.EventHandler(this.tajmieeKFToolStripMenuItem_Click);
            // 
            // tajmieeKalaToolStripMenuItem
            // 
            this.tajmieeKalaToolStripMenuItem.Name = "tajmieeKalaToolStripMenuItem";
            this.tajmieeKalaToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.tajmieeKalaToolStripMenuItem.Text = "تجمیعی کالا";
            this.tajmieeKalaToolStripMenuItem.Click += new System.EventHandler(this.tajmieeKalaToolStripMenuItem_Click);
            // 
            // usersReportToolStripMenuItem
            // 
            this.usersReportToolStripMenuItem.Name = "usersReportToolStripMenuItem";
            this.usersReportToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.usersReportToolStripMenuItem.Text = "آمار خرید و فروش کاربران";
            this.usersReportToolStripMenuItem.Click += new System.EventHandler(this.usersReportToolStripMenuItem_Click);
            // 
            // inputOutputProductToolStripMenuItem1
            // 
            this.inputOutputProductToolStripMenuItem1.Name = "inputOutputProductToolStripMenuItem1";
            this.inputOutputProductToolStripMenuItem1.Size = new System.Drawing.Size(300, 26);
            this.inputOutputProductToolStripMenuItem1.Text = "ورود و خروج کالا در فاکتورهای خرید و فروش";
            this.inputOutputProductToolStripMenuItem1.Click += new System.EventHandler(this.inputOutputProductToolStripMenuItem1_Click);
            // 
            // forooshCompare1ToolStripMenuItem1
            // 
            this.forooshCompare1ToolStripMenuItem1.Name = "forooshCompare1ToolStripMenuItem1";
            this.forooshCompare1ToolStripMenuItem1.Size = new System.Drawing.Size(300, 26);
            this.forooshCompare1ToolStripMenuItem1.Text = "مغایرت فروش کالا";
            this.forooshCompare1ToolStripMenuItem1.Click += new System.EventHandler(this.forooshCompare1ToolStripMenuItem1_Click);
            // 
            // factorHistoryToolStripMenuItem
            // 
            this.factorHistoryToolStripMenuItem.Name = "factorHistoryToolStripMenuItem";
            this.factorHistoryToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.factorHistoryToolStripMenuItem.Text = "سابقه فاکتورها";
            this.factorHistoryToolStripMenuItem.Click += new System.EventHandler(this.factorHistoryToolStripMenuItem_Click);
            // 
            // kharidAveragePriceToolStripMenuItem
            // 
            this.kharidAveragePriceToolStripMenuItem.Name = "kharidAveragePriceToolStripMenuItem";
            this.kharidAveragePriceToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.kharidAveragePriceToolStripMenuItem.Text = "میانگین قیمت خرید";
            this.kharidAveragePriceToolStripMenuItem.Click += new System.EventHandler(this.kharidAveragePriceToolStripMenuItem_Click);
            // 
            // تاریخچهمشتریانToolStripMenuItem
            // 
            this.تاریخچهمشتریانToolStripMenuItem.Name = "تاریخچهمشتریانToolStripMenuItem";
            this.تاریخچهمشتریانToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.تاریخچهمشتریانToolStripMenuItem.Text = "تاریخچه مشتریان";
            this.تاریخچهمشتریانToolStripMenuItem.Click += new System.EventHandler(this.تاریخچهمشتریانToolStripMenuItem_Click);
            // 
            // اختلافخریدوفروشToolStripMenuItem
            // 
            this.اختلافخریدوفروشToolStripMenuItem.Name = "اختلافخریدوفروشToolStripMenuItem";
            this.اختلافخریدوفروشToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.اختلافخریدوفروشToolStripMenuItem.Text = "اختلاف خرید و فروش";
            this.اختلافخریدوفروشToolStripMenuItem.Click += new System.EventHandler(this.اختلافخریدوفروشToolStripMenuItem_Click);
            // 
            // سررسیدفاکتورهاToolStripMenuItem
            // 
            this.سررسیدفاکتورهاToolStripMenuItem.Name = "سررسیدفاکتورهاToolStripMenuItem";
            this.سررسیدفاکتورهاToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.سررسیدفاکتورهاToolStripMenuItem.Text = "سررسید فاکتورها";
            this.سررسیدفاکتورهاToolStripMenuItem.Click += new System.EventHandler(this.سررسیدفاکتورهاToolStripMenuItem_Click);
            // 
            // برآوردنقدینگیToolStripMenuItem
            // 
            this.برآوردنقدینگیToolStripMenuItem.Name = "برآوردنقدینگیToolStripMenuItem";
            this.برآوردنقدینگیToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.برآوردنقدینگیToolStripMenuItem.Text = "برآورد نقدینگی";
            this.برآوردنقدینگیToolStripMenuItem.Click += new System.EventHandler(this.برآوردنقدینگیToolStripMenuItem_Click);
            // 
            // سرمایهToolStripMenuItem
            // 
            this.سرمایهToolStripMenuItem.Name = "سرمایهToolStripMenuItem";
            this.سرمایهToolStripMenuItem.Size = new System.Drawing.Size(300, 26);
            this.سرمایهToolStripMenuItem.Text = "سرمایه";
            this.سرمایهToolStripMenuItem.Click += new System.EventHandler(this.سرمایهToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(177, 6);
            // 
            // پنلمدیریتیToolStripMenuItem
            // 
            this.پنلمدیریتیToolStripMenuItem.Name = "پنلمدیریتیToolStripMenuItem";
            this.پنلمدیریتیToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.پنلمدیریتیToolStripMenuItem.Text = "پنل مدیریتی";
            this.پنلمدیریتیToolStripMenuItem.Click += new System.EventHandler(this.پنلمدیریتیToolStripMenuItem_Click);
            // 
            // سودوزیانToolStripMenuItem
            // 
            this.سودوزیانToolStripMenuItem.Name = "سودوزیانToolStripMenuItem";
            this.سودوزیانToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.سودوزیانToolStripMenuItem.Text = "سود و زیان";
            this.سودوزیانToolStripMenuItem.Click += new System.EventHandler(this.سودوزیانToolStripMenuItem_Click);
            // 
            // دریکنگاهToolStripMenuItem
            // 
            this.دریکنگاهToolStripMenuItem.Name = "دریکنگاهToolStripMenuItem";
            this.دریکنگاهToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.دریکنگاهToolStripMenuItem.Text = "در یک نگاه";
            this.دریکنگاهToolStripMenuItem.Click += new System.EventHandler(this.دریکنگاهToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کاربرانToolStripMenuItem,
            this.toolStripSeparator10,
            this.تغییرسالمالیToolStripMenuItem,
            this.toolStripSeparator14,
            this.ایجادفایلپشتیبانToolStripMenuItem,
            this.بازگردانیفایلپشتیبانToolStripMenuItem,
            this.toolStripSeparator15,
            this.تنظیماتنرمافزارToolStripMenuItem,
            this.toolStripSeparator16,
            this.کدینگپیشفرضحسابداریToolStripMenuItem,
            this.صدورمجدداسنادحسابداریToolStripMenuItem,
            this.حذفاسنادحسابداریToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(59, 26);
            this.settingToolStripMenuItem.Text = "تنظیمات";
            // 
            // کاربرانToolStripMenuItem
            // 
            this.کاربرانToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مدیریتکاربرانToolStripMenuItem,
            this.حدوددسترسیکاربرانToolStripMenuItem,
            this.تغییررمزکاربرToolStripMenuItem,
            this.گزارشعملکردکاربرانToolStripMenuItem});
            this.کاربرانToolStripMenuItem.Name = "کاربرانToolStripMenuItem";
            this.کاربرانToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.کاربرانToolStripMenuItem.Text = "کاربران";
            // 
            // مدیریتکاربرانToolStripMenuItem
            // 
            this.مدیریتکاربرانToolStripMenuItem.Name = "مدیریتکاربرانToolStripMenuItem";
            this.مدیریتکاربرانToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.مدیریتکاربرانToolStripMenuItem.Text = "مدیریت کاربران";
            this.مدیریتکاربرانToolStripMenuItem.Click += new System.EventHandler(this.مدیریتکاربرانToolStripMenuItem_Click);
            // 
            // حدوددسترسیکاربرانToolStripMenuItem
            // 
            this.حدوددسترسیکاربرانToolStripMenuItem.Name = "حدوددسترسیکاربرانToolStripMenuItem";
            this.حدوددسترسیکاربرانToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.حدوددسترسیکاربرانToolStripMenuItem.Text = "حدود دسترسی کاربران";
            this.حدوددسترسیکاربرانToolStripMenuItem.Click += new System.EventHandler(this.حدوددسترسیکاربرانToolStripMenuItem_Click);
            // 
            // تغییررمزکاربرToolStripMenuItem
            // 
            this.تغییررمزکاربرToolStripMenuItem.Name = "تغییررمزکاربرToolStripMenuItem";
            this.تغییررمزکاربرToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.تغییررمزکاربرToolStripMenuItem.Text = "تغییر رمز کاربر";
            this.تغییررمزکاربرToolStripMenuItem.Click += new System.EventHandler(this.تغییررمزکاربرToolStripMenuItem_Click);
            // 
            // گزارشعملکردکاربرانToolStripMenuItem
            // 
            this.گزارشعملکردکاربرانToolStripMenuItem.Name = "گزارشعملکردکاربرانToolStripMenuItem";
            this.گزارشعملکردکاربرانToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.گزارشعملکردکاربرانToolStripMenuItem.Text = "گزارش عملکرد کاربران";
            this.گزارشعملکردکاربرانToolStripMenuItem.Click += new System.EventHandler(this.گزارشعملکردکاربرانToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(209, 6);
            // 
            // تغییرسالمالیToolStripMenuItem
            // 
            this.تغییرسالمالیToolStripMenuItem.Name = "تغییرسالمالیToolStripMenuItem";
            this.تغییرسالمالیToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.تغییرسالمالیToolStripMenuItem.Text = "تغییر سال مالی";
            this.تغییرسالمالیToolStripMenuItem.Click += new System.EventHandler(this.تغییرسالمالیToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(209, 6);
            // 
            // ایجادفایلپشتیبانToolStripMenuItem
            // 
            this.ایجادفایلپشتیبانToolStripMenuItem.Name = "ایجادفایلپشتیبانToolStripMenuItem";
            this.ایجادفایلپشتیبانToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.ایجادفایلپشتیبانToolStripMenuItem.Text = "ایجاد فایل پشتیبان";
            this.ایجادفایلپشتیبانToolStripMenuItem.Click += new System.EventHandler(this.ایجادفایلپشتیبانToolStripMenuItem_Click);
            // 
            // بازگردانیفایلپشتیبانToolStripMenuItem
            // 
            this.بازگردانیفایلپشتیبانToolStripMenuItem.Name = "بازگردانیفایلپشتیبانToolStripMenuItem";
            this.بازگردانیفایلپشتیبانToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.بازگردانیفایلپشتیبانToolStripMenuItem.Text = "بازگردانی فایل پشتیبان";
            this.بازگردانیفایلپشتیبانToolStripMenuItem.Click += new System.EventHandler(this.بازگردانیفایلپشتیبانToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(209, 6);
            // 
            // تنظیماتنرمافزارToolStripMenuItem
            // 
            this.تنظیماتنرمافزارToolStripMenuItem.Name = "تنظیماتنرمافزارToolStripMenuItem";
            this.تنظیماتنرمافزارToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.تنظیماتنرمافزارToolStripMenuItem.Text = "تنظیمات نرم افزار";
            this.تنظیماتنرمافزارToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتنرمافزارToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(209, 6);
            // 
            // کدینگپیشفرضحسابداریToolStripMenuItem
            // 
            this.کدینگپیشفرضحسابداریToolStripMenuItem.Name = "کدینگپیشفرضحسابداریToolStripMenuItem";
            this.کدینگپیشفرضحسابداریToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.کدینگپیشفرضحسابداریToolStripMenuItem.Text = "کدینگ پیش فرض حسابداری";
            this.کدینگپیشفرضحسابداریToolStripMenuItem.Click += new System.EventHandler(this.کدینگپیشفرضحسابداریToolStripMenuItem_Click);
            // 
            // صدورمجدداسنادحسابداریToolStripMenuItem
            // 
            this.صدورمجدداسنادحسابداریToolStripMenuItem.Name = "صدورمجدداسنادحسابداریToolStripMenuItem";
            this.صدورمجدداسنادحسابداریToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.صدورمجدداسنادحسابداریToolStripMenuItem.Text = "صدور مجدد اسناد حسابداری";
            this.صدورمجدداسنادحسابداریToolStripMenuItem.Click += new System.EventHandler(this.صدورمجدداسنادحسابداریToolStripMenuItem_Click);
            // 
            // حذفاسنادحسابداریToolStripMenuItem
            // 
            this.حذفاسنادحسابداریToolStripMenuItem.Name = "حذفاسنادحسابداریToolStripMenuItem";
            this.حذفاسنادحسابداریToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.حذفاسنادحسابداریToolStripMenuItem.Text = "حذف اسناد حسابداری";
            this.حذفاسنادحسابداریToolStripMenuItem.Click += new System.EventHandler(this.حذفاسنادحسابداریToolStripMenuItem_Click);
            // 
            // CRMToolStripMenuItem
            // 
            this.CRMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.پروندههاToolStripMenuItem1,
            this.line1ToolStripMenuItem,
            this.میزکارToolStripMenuItem,
            this.قرارجلساتToolStripMenuItem,
            this.پیشفاکتورToolStripMenuItem,
            this.line2ToolStripMenuItem,
            this.گزارشاتToolStripMenuItem1});
            this.CRMToolStripMenuItem.Name = "CRMToolStripMenuItem";
            this.CRMToolStripMenuItem.Size = new System.Drawing.Size(184, 26);
            this.CRMToolStripMenuItem.Text = "مدیریت ارتباط با مشتریان (CRM)";
            this.CRMToolStripMenuItem.Visible = false;
            // 
            // پروندههاToolStripMenuItem1
            // 
            this.پروندههاToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.معرفیسرنخToolStripMenuItem,
            this.مرحلهایToolStripMenuItem,
            this.شناورToolStripMenuItem,
            this.تعریفاتعمومیToolStripMenuItem});
            this.پروندههاToolStripMenuItem1.Name = "پروندههاToolStripMenuItem1";
            this.پروندههاToolStripMenuItem1.Size = new System.Drawing.Size(134, 26);
            this.پروندههاToolStripMenuItem1.Text = "پرونده ها";
            // 
            // معرفیسرنخToolStripMenuItem
            // 
            this.معرفیسرنخToolStripMenuItem.Name = "معرفیسرنخToolStripMenuItem";
            this.معرفیسرنخToolStripMenuItem.Size = new System.Drawing.Size(153, 26);
            this.معرفیسرنخToolStripMenuItem.Text = "معرفی سرنخ";
            this.معرفیسرنخToolStripMenuItem.Click += new System.EventHandler(this.معرفیسرنخToolStripMenuItem_Click);
            // 
            // مرحلهایToolStripMenuItem
            // 
            this.مرحلهایToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.معرفیطرحکارToolStripMenuItem,
            this.معرفیمراحلToolStripMenuItem});
            this.مرحلهایToolStripMenuItem.Name = "مرحلهایToolStripMenuItem";
            this.مرحلهایToolStripMenuItem.Size = new System.Drawing.Size(153, 26);
            this.مرحلهایToolStripMenuItem.Text = "مرحله ای";
            // 
            // معرفیطرحکارToolStripMenuItem
            // 
            this.معرفیطرحکارToolStripMenuItem.Name = "معرفیطرحکارToolStripMenuItem";
            this.معرفیطرحکارToolStripMenuItem.Size = new System.Drawing.Size(155, 26);
            this.معرفیطرحکارToolStripMenuItem.Text = "معرفی طرح کار";
            this.معرفیطرحکارToolStripMenuItem.Click += new System.EventHandler(this.معرفیطرحکارToolStripMenuItem_Click);
            // 
            // معرفیمراحلToolStripMenuItem
            // 
            this.معرفیمراحلToolStripMenuItem.Name = "معرفیمراحلToolStripMenuItem";
            this.معرفیمراحلToolStripMenuItem.Size = new System.Drawing.Size(155, 26);
            this.معرفیمراحلToolStripMenuItem.Text = "معرفی مراحل";
            this.معرفیمراحلToolStripMenuItem.Click += new System.EventHandler(this.معرفیمراحلToolStripMenuItem_Click);
            // 
            // شناورToolStripMenuItem
            // 
            this.شناورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اختصاصمشتریانبهکاربرانToolStripMenuItem});
            this.شناورToolStripMenuItem.Name = "شناورToolStripMenuItem";
            this.شناورToolStripMenuItem.Size = new System.Drawing.Size(153, 26);
            this.شناورToolStripMenuItem.Text = "شناور";
            // 
            // اختصاصمشتریانبهکاربرانToolStripMenuItem
            // 
            this.اختصاصمشتریانبهکاربرانToolStripMenuItem.Name = "اختصاصمشتریانبهکاربرانToolStripMenuItem";
            this.اختصاصمشتریانبهکاربرانToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.اختصاصمشتریانبهکاربرانToolStripMenuItem.Text = "اختصاص مشتریان به کاربران";
            this.اختصاصمشتریانبهکاربرانToolStripMenuItem.Click += new System.EventHandler(this.اختصاصمشتریانبهکاربرانToolStripMenuItem_Click);
            // 
            // تعریفاتعمومیToolStripMenuItem
            // 
            this.تعریفاتعمومیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.دلایلارجاعToolStripMenuItem2,
            this.دلایلاتمامToolStripMenuItem1,
            this.تعیینوظیفهکاربرانToolStripMenuItem1,
            this.معرفیاولویتهاToolStripMenuItem});
            this.تعریفاتعمومیToolStripMenuItem.Name = "تعریفاتعمومیToolStripMenuItem";
            this.تعریفاتعمومیToolStripMenuItem.Size = new System.Drawing.Size(153, 26);
            this.تعریفاتعمومیToolStripMenuItem.Text = "تعریفات عمومی";
            // 
            // دلایلارجاعToolStripMenuItem2
            // 
            this.دلایلارجاعToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.دلایلارجاعToolStripMenuItem3,
            this.دلایلارجاع1ToolStripMenuItem1});
            this.دلایلارجاعToolStripMenuItem2.Name = "دلایلارجاعToolStripMenuItem2";
            this.دلایلارجاعToolStripMenuItem2.Size = new System.Drawing.Size(174, 26);
            this.دلایلارجاعToolStripMenuItem2.Text = "دلایل ارجاع";
            // 
            // دلایلارجاعToolStripMenuItem3
            // 
            this.دلایلارجاعToolStripMenuItem3.Name = "دلایلارجاعToolStripMenuItem3";
            this.دلایلارجاعToolStripMenuItem3.Size = new System.Drawing.Size(142, 26);
            this.دلایلارجاعToolStripMenuItem3.Text = "دلایل ارجاع";
            this.دلایلارجاعToolStripMenuItem3.Click += new System.EventHandler(this.دلایلارجاعToolStripMenuItem3_Click);
            // 
            // دلایلارجاع1ToolStripMenuItem1
            // 
            this.دلایلارجاع1ToolStripMenuItem1.Name = "دلایلارجاع1ToolStripMenuItem1";
            this.دلایلارجاع1ToolStripMenuItem1.Size = new System.Drawing.Size(142, 26);
            this.دلایلارجاع1ToolStripMenuItem1.Text = "دلایل ارجاع 1";
            this.دلایلارجاع1ToolStripMenuItem1.Click += new System.EventHandler(this.دلایلارجاع1ToolStripMenuItem1_Click);
            // 
            // دلایلاتمامToolStripMenuItem1
            // 
            this.دلایلاتمامToolStripMenuItem1.Name = "دلایلاتمامToolStripMenuItem1";
            this.دلایلاتمامToolStripMenuItem1.Size = new System.Drawing.Size(174, 26);
            this.دلایلاتمامToolStripMenuItem1.Text = "دلایل اتمام";
            this.دلایلاتمامToolStripMenuItem1.Click += new System.EventHandler(this.دلایلاتمامToolStripMenuItem1_Click);
            // 
            // تعیینوظیفهکاربرانToolStripMenuItem1
            // 
            this.تعیینوظیفهکاربرانToolStripMenuItem1.Name = "تعیینوظیفهکاربرانToolStripMenuItem1";
            this.تعیینوظیفهکاربرانToolStripMenuItem1.Size = new System.Drawing.Size(174, 26);
            this.تعیینوظیفهکاربرانToolStripMenuItem1.Text = "تعیین وظیفه کاربران";
            this.تعیینوظیفهکاربرانToolStripMenuItem1.Click += new System.EventHandler(this.تعیینوظیفهکاربرانToolStripMenuItem1_Click);
            // 
            // معرفیاولویتهاToolStripMenuItem
            // 
            this.معرفیاولویتهاToolStripMenuItem.Name = "معرفیاولویتهاToolStripMenuItem";
            this.معرفیاولویتهاToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.معرفیاولویتهاToolStripMenuItem.Text = "معرفی اولویت ها";
            this.معرفیاولویتهاToolStripMenuItem.Click += new System.EventHandler(this.معرفیاولویتهاToolStripMenuItem_Click);
            // 
            // line1ToolStripMenuItem
            // 
            this.line1ToolStripMenuItem.Name = "line1ToolStripMenuItem";
            this.line1ToolStripMenuItem.Size = new System.Drawing.Size(131, 6);
            // 
            // میزکارToolStripMenuItem
            // 
            this.میزکارToolStripMenuItem.Name = "میزکارToolStripMenuItem";
            this.میزکارToolStripMenuItem.Size = new System.Drawing.Size(134, 26);
            this.میزکارToolStripMenuItem.Text = "میز کار";
            this.میزکارToolStripMenuItem.Click += new System.EventHandler(this.میزکارToolStripMenuItem_Click);
            // 
            // قرارجلساتToolStripMenuItem
            // 
            this.قرارجلساتToolStripMenuItem.Name = "قرارجلساتToolStripMenuItem";
            this.قرارجلساتToolStripMenuItem.Size = new System.Drawing.Size(134, 26);
            this.قرارجلساتToolStripMenuItem.Text = "قرار جلسات";
            this.قرارجلساتToolStripMenuItem.Click += new System.EventHandler(this.قرارجلساتToolStripMenuItem_Click);
            // 
            // پیشفاکتورToolStripMenuItem
            // 
            this.پیشفاکتورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.پیشفاکتورToolStripMenuItem1,
            this.استعلامقیمتکالاToolStripMenuItem});
            this.پیشفاکتورToolStripMenuItem.Name = "پیشفاکتورToolStripMenuItem";
            this.پیشفاکتورToolStripMenuItem.Size = new System.Drawing.Size(134, 26);
            this.پیشفاکتورToolStripMenuItem.Text = "پیش فاکتور";
            this.پیشفاکتورToolStripMenuItem.Click += new System.EventHandler(this.پیشفاکتورToolStripMenuItem_Click);
            // 
            // پیشفاکتورToolStripMenuItem1
            // 
            this.پیشفاکتورToolStripMenuItem1.Name = "پیشفاکتورToolStripMenuItem1";
            this.پیشفاکتورToolStripMenuItem1.Size = new System.Drawing.Size(157, 26);
            this.پیشفاکتورToolStripMenuItem1.Text = "پیش فاکتور";
            this.پیشفاکتورToolStripMenuItem1.Click += new System.EventHandler(this.پیشفاکتورToolStripMenuItem1_Click);
            // 
            // استعلامقیمتکالاToolStripMenuItem
            // 
            this.استعلامقیمتکالاToolStripMenuItem.Name = "استعلامقیمتکالاToolStripMenuItem";
            this.استعلامقیمتکالاToolStripMenuItem.Size = new System.Drawing.Size(157, 26);
            this.استعلامقیمتکالاToolStripMenuItem.Text = "استعلام قیمت کالا";
            this.استعلامقیمتکالاToolStripMenuItem.Click += new System.EventHandler(this.استعلامقیمتکالاToolStripMenuItem_Click);
            // 
            // line2ToolStripMenuItem
            // 
            this.line2ToolStripMenuItem.Name = "line2ToolStripMenuItem";
            this.line2ToolStripMenuItem.Size = new System.Drawing.Size(131, 6);
            // 
            // گزارشاتToolStripMenuItem1
            // 
            this.گزارشاتToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشاتسرنخToolStripMenuItem,
            this.پنلپیامکیToolStripMenuItem,
            this.گزارشاتشناورToolStripMenuItem});
            this.گزارشاتToolStripMenuItem1.Name = "گزارشاتToolStripMenuItem1";
            this.گزارشاتToolStripMenuItem1.Size = new System.Drawing.Size(134, 26);
            this.گزارشاتToolStripMenuItem1.Text = "گزارشات";
            // 
            // گزارشاتسرنخToolStripMenuItem
            // 
            this.گزارشاتسرنخToolStripMenuItem.Name = "گزارشاتسرنخToolStripMenuItem";
            this.گزارشاتسرنخToolStripMenuItem.Size = new System.Drawing.Size(151, 26);
            this.گزارشاتسرنخToolStripMenuItem.Text = "گزارشات سرنخ";
            this.گزارشاتسرنخToolStripMenuItem.Click += new System.EventHandler(this.گزارشاتسرنخToolStripMenuItem_Click);
            // 
            // پنلپیامکیToolStripMenuItem
            // 
            this.پنلپیامکیToolStripMenuItem.Name = "پنلپیامکیToolStripMenuItem";
            this.پنلپیامکیToolStripMenuItem.Size = new System.Drawing.Size(151, 26);
            this.پنلپیامکیToolStripMenuItem.Text = "پنل پیامکی";
            this.پنلپیامکیToolStripMenuItem.Click += new System.EventHandler(this.پنلپیامکیToolStripMenuItem_Click);
            // 
            // گزارشاتشناورToolStripMenuItem
            // 
            this.گزارشاتشناورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشاشخاصToolStripMenuItem});
            this.گزارشاتشناورToolStripMenuItem.Name = "گزارشاتشناورToolStripMenuItem";
            this.گزارشاتشناورToolStripMenuItem.Size = new System.Drawing.Size(151, 26);
            this.گزارشاتشناورToolStripMenuItem.Text = "گزارشات شناور";
            // 
            // گزارشاشخاصToolStripMenuItem
            // 
            this.گزارشاشخاصToolStripMenuItem.Name = "گزارشاشخاصToolStripMenuItem";
            this.گزارشاشخاصToolStripMenuItem.Size = new System.Drawing.Size(153, 26);
            this.گزارشاشخاصToolStripMenuItem.Text = "گزارش اشخاص";
            this.گزارشاشخاصToolStripMenuItem.Click += new System.EventHandler(this.گزارشاشخاصToolStripMenuItem_Click);
            // 
            // tolidToolStripMenuItem
            // 
            this.tolidToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.فرمولتولیدToolStripMenuItem,
            this.دستورتولیدToolStripMenuItem});
            this.tolidToolStripMenuItem.Name = "tolidToolStripMenuItem";
            this.tolidToolStripMenuItem.Size = new System.Drawing.Size(45, 26);
            this.tolidToolStripMenuItem.Text = "تولید";
            this.tolidToolStripMenuItem.Visible = false;

            // 
            // فرمولتولیدToolStripMenuItem
            // 
            this.فرمولتولیدToolStripMenuItem.Name = "فرمولتولیدToolStripMenuItem";
            this.فرمولتولیدToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Control)));
            this.فرمولتولیدToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.فرمولتولیدToolStripMenuItem.Text = "فرمول تولید";
            this.فرمولتولیدToolStripMenuItem.Click += new System.EventHandler(this.فرمولتولیدToolStripMenuItem_Click);
            // 
            // دستورتولیدToolStripMenuItem
            // 
            this.دستورتولیدToolStripMenuItem.Name = "دستورتولیدToolStripMenuItem";
            this.دستورتولیدToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Control)));
            this.دستورتولیدToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.دستورتولیدToolStripMenuItem.Text = "دستور تولید";
            this.دستورتولیدToolStripMenuItem.Click += new System.EventHandler(this.دستورتولیدToolStripMenuItem_Click);
            // 
            // cyleniaToolStripMenuItem
            // 
            this.cyleniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.پروندههاToolStripMenuItem2,
            this.گزارشاتToolStripMenuItem2,
            this.سایرعملیاتToolStripMenuItem,
            this.فاکتورخریدToolStripMenuItem1,
            this.پذیرشToolStripMenuItem,
            this.toolStripMenuItem2,
            this.انبارToolStripMenuItem1,
            this.CyleniaQCBtn,
            this.فاکتورفروشودستمزدToolStripMenuItem});
            this.cyleniaToolStripMenuItem.Name = "cyleniaToolStripMenuItem";
            this.cyleniaToolStripMenuItem.Size = new System.Drawing.Size(96, 26);
            this.cyleniaToolStripMenuItem.Text = "تعمیرگاه خودرو";
            this.cyleniaToolStripMenuItem.Visible = false;
            // 
            // پروندههاToolStripMenuItem2
            // 
            this.پروندههاToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem,
            this.معرفینوعخودروToolStripMenuItem,
            this.معرفیبرندهاToolStripMenuItem,
            this.معرفیمدلهاToolStripMenuItem,
            this.معرفیکلاسToolStripMenuItem,
            this.معرفیتیپToolStripMenuItem,
            this.معرفیرنگهاToolStripMenuItem,
            this.defineTMBtn,
            this.toolStripSeparator17,
            this.معرفیانواعگارانتیToolStripMenuItem,
            this.معرفیانواعبیمهToolStripMenuItem,
            this.toolStripSeparator18,
            this.تعییندرصدتکنسینهاToolStripMenuItem,
            this.معرفیواحدهایتعمیراتیToolStripMenuItem,
            this.معرفیجایگاهToolStripMenuItem,
            this.معرفیکارشناسانToolStripMenuItem,
            this.toolStripSeparator19,
            this.معرفیلوازمموجوددرخودروToolStripMenuItem,
            this.معرفیخدماتدستمزدToolStripMenuItem,
            this.defineCarSdBtn,
            this.takhfifatBtn});
            this.پروندههاToolStripMenuItem2.Name = "پروندههاToolStripMenuItem2";
            this.پروندههاToolStripMenuItem2.Size = new System.Drawing.Size(200, 26);
            this.پروندههاToolStripMenuItem2.Text = "پرونده ها";
            // 
            // معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem
            // 
            this.معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.وضعیتآینههاToolStripMenuItem,
            this.وضعیتبدنهToolStripMenuItem,
            this.وضعیتچراغهاToolStripMenuItem,
            this.وضعیتلاستیکهاToolStripMenuItem,
            this.وضعیتداخلخودروToolStripMenuItem,
            this.وضعیتبدنهToolStripMenuItem1});
            this.معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem.Name = "معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem";
            this.معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیوضعیتقسمتهایمختلفخودروToolStripMenuItem.Text = "معرفی وضعیت قسمت های مختلف خودرو";
            // 
            // وضعیتآینههاToolStripMenuItem
            // 
            this.وضعیتآینههاToolStripMenuItem.Name = "وضعیتآینههاToolStripMenuItem";
            this.وضعیتآینههاToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.وضعیتآینههاToolStripMenuItem.Text = "وضعیت آینه ها";
            this.وضعیتآینههاToolStripMenuItem.Click += new System.EventHandler(this.وضعیتآینههاToolStripMenuItem_Click);
            // 
            // وضعیتبدنهToolStripMenuItem
            // 
            this.وضعیتبدنهToolStripMenuItem.Name = "وضعیتبدنهToolStripMenuItem";
            this.وضعیتبدنهToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.وضعیتبدنهToolStripMenuItem.Text = "وضعیت بدنه";
            this.وضعیتبدنهToolStripMenuItem.Click += new System.EventHandler(this.وضعیتبدنهToolStripMenuItem_Click);
            // 
            // وضعیتچراغهاToolStripMenuItem
            // 
            this.وضعیتچراغهاToolStripMenuItem.Name = "وضعیتچراغهاToolStripMenuItem";
            this.وضعیتچراغهاToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.وضعیتچراغهاToolStripMenuItem.Text = "وضعیت چراغ ها";
            this.وضعیتچراغهاToolStripMenuItem.Click += new System.EventHandler(this.وضعیتچراغهاToolStripMenuItem_Click);
            // 
            // وضعیتلاستیکهاToolStripMenuItem
            // 
            this.وضعیتلاستیکهاToolStripMenuItem.Name = "وضعیتلاستیکهاToolStripMenuItem";
            this.وضعیتلاستیکهاToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.وضعیتلاستیکهاToolStripMenuItem.Text = "وضعیت لاستیک ها";
            this.وضعیتلاستیکهاToolStripMenuItem.Click += new System.EventHandler(this.وضعیتلاستیکهاToolStripMenuItem_Click);
            // 
            // وضعیتداخلخودروToolStripMenuItem
            // 
            this.وضعیتداخلخودروToolStripMenuItem.Name = "وضعیتداخلخودروToolStripMenuItem";
            this.وضعیتداخلخودروToolStripMenuItem.Size = new System.Drawing.Size(174, 26);
            this.وضعیتداخلخودروToolStripMenuItem.Text = "وضعیت داخل خودرو";
            this.وضعیتداخلخودروToolStripMenuItem.Click += new System.EventHandler(this.وضعیتداخلخودروToolStripMenuItem_Click);
            // 
            // وضعیتبدنهToolStripMenuItem1
            // 
            this.وضعیتبدنهToolStripMenuItem1.Name = "وضعیتبدنهToolStripMenuItem1";
            this.وضعیتبدنهToolStripMenuItem1.Size = new System.Drawing.Size(174, 26);
            this.وضعیتبدنهToolStripMenuItem1.Text = "وضعیت موتوری";
            this.وضعیتبدنهToolStripMenuItem1.Click += new System.EventHandler(this.وضعیتبدنهToolStripMenuItem1_Click);
            // 
            // معرفینوعخودروToolStripMenuItem
            // 
            this.معرفینوعخودروToolStripMenuItem.Name = "معرفینوعخودروToolStripMenuItem";
            this.معرفینوعخودروToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفینوعخودروToolStripMenuItem.Text = "معرفی نوع خودرو";
            this.معرفینوعخودروToolStripMenuItem.Click += new System.EventHandler(this.معرفینوعخودروToolStripMenuItem_Click);
            // 
            // معرفیبرندهاToolStripMenuItem
            // 
            this.معرفیبرندهاToolStripMenuItem.Name = "معرفیبرندهاToolStripMenuItem";
            this.معرفیبرندهاToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیبرندهاToolStripMenuItem.Text = "معرفی برندها";
            this.معرفیبرندهاToolStripMenuItem.Click += new System.EventHandler(this.معرفیبرندهاToolStripMenuItem_Click);
            // 
            // معرفیمدلهاToolStripMenuItem
            // 
            this.معرفیمدلهاToolStripMenuItem.Name = "معرفیمدلهاToolStripMenuItem";
            this.معرفیمدلهاToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیمدلهاToolStripMenuItem.Text = "معرفی مدل ها";
            this.معرفیمدلهاToolStripMenuItem.Click += new System.EventHandler(this.معرفیمدلهاToolStripMenuItem_Click);
            // 
            // معرفیکلاسToolStripMenuItem
            // 
            this.معرفیکلاسToolStripMenuItem.Name = "معرفیکلاسToolStripMenuItem";
            this.معرفیکلاسToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیکلاسToolStripMenuItem.Text = "معرفی کلاس";
            this.معرفیکلاسToolStripMenuItem.Click += new System.EventHandler(this.معرفیکلاسToolStripMenuItem_Click);
            // 
            // معرفیتیپToolStripMenuItem
            // 
            this.معرفیتیپToolStripMenuItem.Name = "معرفیتیپToolStripMenuItem";
            this.معرفیتیپToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیتیپToolStripMenuItem.Text = "معرفی تیپ";
            this.معرفیتیپToolStripMenuItem.Click += new System.EventHandler(this.معرفیتیپToolStripMenuItem_Click);
            // 
            // معرفیرنگهاToolStripMenuItem
            // 
            this.معرفیرنگهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.رنگخودروهاToolStripMenuItem,
            this.رنگهرمToolStripMenuItem});
            this.معرفیرنگهاToolStripMenuItem.Name = "معرفیرنگهاToolStripMenuItem";
            this.معرفیرنگهاToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیرنگهاToolStripMenuItem.Text = "معرفی رنگ ها";
            // 
            // رنگخودروهاToolStripMenuItem
            // 
            this.رنگخودروهاToolStripMenuItem.Name = "رنگخودروهاToolStripMenuItem";
            this.رنگخودروهاToolStripMenuItem.Size = new System.Drawing.Size(145, 26);
            this.رنگخودروهاToolStripMenuItem.Text = "رنگ خودروها";
            this.رنگخودروهاToolStripMenuItem.Click += new System.EventHandler(this.رنگخودروهاToolStripMenuItem_Click);
            // 
            // رنگهرمToolStripMenuItem
            // 
            this.رنگهرمToolStripMenuItem.Name = "رنگهرمToolStripMenuItem";
            this.رنگهرمToolStripMenuItem.Size = new System.Drawing.Size(145, 26);
            this.رنگهرمToolStripMenuItem.Text = "رنگ هرم";
            this.رنگهرمToolStripMenuItem.Click += new System.EventHandler(this.رنگهرمToolStripMenuItem_Click);
            // 
            // defineTMBtn
            // 
            this.defineTMBtn.Name = "defineTMBtn";
            this.defineTMBtn.Size = new System.Drawing.Size(271, 26);
            this.defineTMBtn.Text = "معرفی TM";
            this.defineTMBtn.Click += new System.EventHandler(this.معرفیTMToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(268, 6);
            // 
            // معرفیانواعگارانتیToolStripMenuItem
            // 
            this.معرفیانواعگارانتیToolStripMenuItem.Name = "معرفیانواعگارانتیToolStripMenuItem";
            this.معرفیانواعگارانتیToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیانواعگارانتیToolStripMenuItem.Text = "معرفی انواع گارانتی";
            this.معرفیانواعگارانتیToolStripMenuItem.Click += new System.EventHandler(this.معرفیانواعگارانتیToolStripMenuItem_Click);
            // 
            // معرفیانواعبیمهToolStripMenuItem
            // 
            this.معرفیانواعبیمهToolStripMenuItem.Name = "معرفیانواعبیمهToolStripMenuItem";
            this.معرفیانواعبیمهToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیانواعبیمهToolStripMenuItem.Text = "معرفی انواع بیمه";
            this.معرفیانواعبیمهToolStripMenuItem.Click += new System.EventHandler(this.معرفیانواعبیمهToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(268, 6);
            // 
            // تعییندرصدتکنسینهاToolStripMenuItem
            // 
            this.تعییندرصدتکنسینهاToolStripMenuItem.Name = "تعییندرصدتکنسینهاToolStripMenuItem";
            this.تعییندرصدتکنسینهاToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.تعییندرصدتکنسینهاToolStripMenuItem.Text = "تعیین درصد تکنسین ها";
            this.تعییندرصدتکنسینهاToolStripMenuItem.Click += new System.EventHandler(this.تعییندرصدتکنسینهاToolStripMenuItem_Click);
            // 
            // معرفیواحدهایتعمیراتیToolStripMenuItem
            // 
            this.معرفیواحدهایتعمیراتیToolStripMenuItem.Name = "معرفیواحدهایتعمیراتیToolStripMenuItem";
            this.معرفیواحدهایتعمیراتیToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیواحدهایتعمیراتیToolStripMenuItem.Text = "معرفی واحدهای تعمیراتی";
            this.معرفیواحدهایتعمیراتیToolStripMenuItem.Click += new System.EventHandler(this.معرفیواحدهایتعمیراتیToolStripMenuItem_Click);
            // 
            // معرفیجایگاهToolStripMenuItem
            // 
            this.معرفیجایگاهToolStripMenuItem.Name = "معرفیجایگاهToolStripMenuItem";
            this.معرفیجایگاهToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیجایگاهToolStripMenuItem.Text = "معرفی جایگاه";
            this.معرفیجایگاهToolStripMenuItem.Click += new System.EventHandler(this.معرفیجایگاهToolStripMenuItem_Click);
            // 
            // معرفیکارشناسانToolStripMenuItem
            // 
            this.معرفیکارشناسانToolStripMenuItem.Name = "معرفیکارشناسانToolStripMenuItem";
            this.معرفیکارشناسانToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیکارشناسانToolStripMenuItem.Text = "معرفی کارشناسان";
            this.معرفیکارشناسانToolStripMenuItem.Click += new System.EventHandler(this.معرفیکارشناسانToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(268, 6);
            // 
            // معرفیلوازمموجوددرخودروToolStripMenuItem
            // 
            this.معرفیلوازمموجوددرخودروToolStripMenuItem.Name = "معرفیلوازمموجوددرخودروToolStripMenuItem";
            this.معرفیلوازمموجوددرخودروToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیلوازمموجوددرخودروToolStripMenuItem.Text = "معرفی لوازم موجود در خودرو";
            this.معرفیلوازمموجوددرخودروToolStripMenuItem.Click += new System.EventHandler(this.معرفیلوازمموجوددرخودروToolStripMenuItem_Click);
            // 
            // معرفیخدماتدستمزدToolStripMenuItem
            // 
            this.معرفیخدماتدستمزدToolStripMenuItem.Name = "معرفیخدماتدستمزدToolStripMenuItem";
            this.معرفیخدماتدستمزدToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.معرفیخدماتدستمزدToolStripMenuItem.Text = "معرفی خدمات / دستمزد";
            this.معرفیخدماتدستمزدToolStripMenuItem.Click += new System.EventHandler(this.معرفیخدماتدستمزدToolStripMenuItem_Click);
            // 
            // defineCarSdBtn
            // 
            this.defineCarSdBtn.Name = "defineCarSdBtn";
            this.defineCarSdBtn.Size = new System.Drawing.Size(271, 26);
            this.defineCarSdBtn.Text = "معرفی سرویس دوره ای";
            this.defineCarSdBtn.Click += new System.EventHandler(this.معرفیسرویسدورهایToolStripMenuItem_Click);
            // 
            // takhfifatBtn
            // 
            this.takhfifatBtn.Name = "takhfifatBtn";
            this.takhfifatBtn.Size = new System.Drawing.Size(271, 26);
            this.takhfifatBtn.Text = "تخفیفات";
            this.takhfifatBtn.Click += new System.EventHandler(this.تخفیفاتToolStripMenuItem_Click);
            // 
            // گزارشاتToolStripMenuItem2
            // 
            this.گزارشاتToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشخدماتToolStripMenuItem,
            this.تاریخچهقطعاتیکخودروToolStripMenuItem,
            this.قطعاتمصرفیمشتریانToolStripMenuItem,
            this.گزارشکاربرانToolStripMenuItem,
            this.برگهخروجخودروToolStripMenuItem,
            this.خریدوفروشToolStripMenuItem2,
            this.CustomersList1Btn,
            this.CustomersList2Btn,
            this.خودروهایماندهدرتعمیرگاهToolStripMenuItem,
            this.SDRpt1Btn,
            this.UsersCarTableBtn,
            this.کارتابلتکنسینهاToolStripMenuItem,
            this.SectionStatusBtn});
            this.گزارشاتToolStripMenuItem2.Name = "گزارشاتToolStripMenuItem2";
            this.گزارشاتToolStripMenuItem2.Size = new System.Drawing.Size(200, 26);
            this.گزارشاتToolStripMenuItem2.Text = "گزارشات";
            // 
            // گزارشخدماتToolStripMenuItem
            // 
            this.گزارشخدماتToolStripMenuItem.Name = "گزارشخدماتToolStripMenuItem";
            this.گزارشخدماتToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.گزارشخدماتToolStripMenuItem.Text = "گزارش خدمات";
            this.گزارشخدماتToolStripMenuItem.Click += new System.EventHandler(this.گزارشخدماتToolStripMenuItem_Click);
            // 
            // تاریخچهقطعاتیکخودروToolStripMenuItem
            // 
            this.تاریخچهقطعاتیکخودروToolStripMenuItem.Name = "تاریخچهقطعاتیکخودروToolStripMenuItem";
            this.تاریخچهقطعاتیکخودروToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.تاریخچهقطعاتیکخودروToolStripMenuItem.Text = "تاریخچه قطعات یک خودرو";
            this.تاریخچهقطعاتیکخودروToolStripMenuItem.Click += new System.EventHandler(this.تاریخچهقطعاتیکخودروToolStripMenuItem_Click);
            // 
            // قطعاتمصرفیمشتریانToolStripMenuItem
            // 
            this.قطعاتمصرفیمشتریانToolStripMenuItem.Name = "قطعاتمصرفیمشتریانToolStripMenuItem";
            this.قطعاتمصرفیمشتریانToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.قطعاتمصرفیمشتریانToolStripMenuItem.Text = "قطعات مصرفی مشتریان";
            this.قطعاتمصرفیمشتریانToolStripMenuItem.Click += new System.EventHandler(this.قطعاتمصرفیمشتریانToolStripMenuItem_Click);
            // 
            // گزارشکاربرانToolStripMenuItem
            // 
            this.گزارشکاربرانToolStripMenuItem.Name = "گزارشکاربرانToolStripMenuItem";
            this.گزارشکاربرانToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.گزارشکاربرانToolStripMenuItem.Text = "گزارش کاربران";
            this.گزارشکاربرانToolStripMenuItem.Click += new System.EventHandler(this.گزارشکاربرانToolStripMenuItem_Click);
            // 
            // برگهخروجخودروToolStripMenuItem
            // 
            this.برگهخروجخودروToolStripMenuItem.Name = "برگهخروجخودروToolStripMenuItem";
            this.برگهخروجخودروToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.برگهخروجخودروToolStripMenuItem.Text = "برگه خروج خودرو";
            this.برگهخروجخودروToolStripMenuItem.Click += new System.EventHandler(this.برگهخروجخودروToolStripMenuItem_Click);
            // 
            // خریدوفروشToolStripMenuItem2
            // 
            this.خریدوفروشToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.forooshKPChartBtn,
            this.آمارفروشومتوسطخریدToolStripMenuItem});
            this.خریدوفروشToolStripMenuItem2.Name = "خریدوفروشToolStripMenuItem2";
            this.خریدوفروشToolStripMenuItem2.Size = new System.Drawing.Size(217, 26);
            this.خریدوفروشToolStripMenuItem2.Text = "خرید و فروش";
            // 
            // forooshKPChartBtn
            // 
            this.forooshKPChartBtn.Name = "forooshKPChartBtn";
        }

    }
}
