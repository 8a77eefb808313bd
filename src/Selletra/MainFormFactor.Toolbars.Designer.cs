using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormFactor));
            this.CopyToBForooshBtn.Name = "CopyToBForooshBtn";
            this.CopyToBForooshBtn.Size = new System.Drawing.Size(209, 26);
            this.CopyToBForooshBtn.Text = "به فاکتور برگشت از فروش";
            this.CopyToBForooshBtn.Click += new System.EventHandler(this.CopyToBForooshBtn_Click);
            this.CopyToBKharidBtn.Name = "CopyToBKharidBtn";
            this.CopyToBKharidBtn.Size = new System.Drawing.Size(209, 26);
            this.CopyToBKharidBtn.Text = "به فاکتور برگشت از خرید";
            this.CopyToBKharidBtn.Click += new System.EventHandler(this.CopyToBKharidBtn_Click);
            this.CopyToDAmaniBtn.Name = "CopyToDAmaniBtn";
            this.CopyToDAmaniBtn.Size = new System.Drawing.Size(209, 26);
            this.CopyToDAmaniBtn.Text = "به فاکتور دریافت امانی";
            this.CopyToDAmaniBtn.Click += new System.EventHandler(this.CopyToDAmaniBtn_Click);
            this.CopyToPAmaniBtn.Name = "CopyToPAmaniBtn";
            this.CopyToPAmaniBtn.Size = new System.Drawing.Size(209, 26);
            this.CopyToPAmaniBtn.Text = "به فاکتور پرداخت امانی";
            this.CopyToPAmaniBtn.Click += new System.EventHandler(this.CopyToPAmaniBtn_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            this.toolStripButton14.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton14.DropDownItems.AddRange(new ToolStripItem[] {
                this.simpleA5PortrateBtn,
                this.simpleA5Portrate2Btn,
                this.simpleA5PortrateWithSerialBtn,
                this.simpleA5PortrateWithSerialBtnLandScape,
                this.daraeeA4LandscapeBtn,
                this.simpleA4PortrateBtn,
                this.Simplea4Landscape2,
                this.fishPrintBtn1,
                this.depoOutBtn,
                this.PrintCustomizeBtn,
                this.سسسToolStripMenuItem,
                this.barcodePrintBtn});
            this.toolStripButton14.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton14.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(48, 32);
            this.toolStripButton14.Text = "چاپ";
            this.toolStripButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton14.ToolTipText = "Ctrl + P";
            this.toolStripButton14.ButtonClick += new EventHandler(this.toolStripButton14_ButtonClick);
            this.toolStripButton14.Click += new EventHandler(this.toolStripButton14_Click);
            this.simpleA5PortrateBtn.DropDownItems.AddRange(new ToolStripItem[] {
                this.simpleA5PortratePrintBtn,
                this.تنظیمپسزمینهToolStripMenuItem,
                this.toolStripMenuItem3,
                this.ضخصیسازیToolStripMenuItem});
            this.simpleA5PortrateBtn.Name = "simpleA5PortrateBtn";
            this.simpleA5PortrateBtn.Size = new System.Drawing.Size(222, 26);
            this.simpleA5PortrateBtn.Text = "A5 ساده";
            this.simpleA5PortratePrintBtn.Image = ((System.Drawing.Image)(resources.GetObject("simpleA5PortratePrintBtn.Image")));
            this.simpleA5PortratePrintBtn.Name = "simpleA5PortratePrintBtn";
            this.simpleA5PortratePrintBtn.Size = new System.Drawing.Size(157, 26);
            this.simpleA5PortratePrintBtn.Text = "چاپ";
            this.simpleA5PortratePrintBtn.Click += new EventHandler(this.چاپToolStripMenuItem_Click);
            this.تنظیمپسزمینهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem.Image")));
            this.تنظیمپسزمینهToolStripMenuItem.Name = "تنظیمپسزمینهToolStripMenuItem";
            this.تنظیمپسزمینهToolStripMenuItem.Size = new System.Drawing.Size(157, 26);
            this.تنظیمپسزمینهToolStripMenuItem.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem_Click);
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 26);
            this.toolStripMenuItem3.Text = "تنظیم سربرگ";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click_1);
            this.ضخصیسازیToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ضخصیسازیToolStripMenuItem.Image")));
            this.ضخصیسازیToolStripMenuItem.Name = "ضخصیسازیToolStripMenuItem";
            this.ضخصیسازیToolStripMenuItem.Size = new System.Drawing.Size(157, 26);
            this.ضخصیسازیToolStripMenuItem.Text = "شخصی سازی";
            this.ضخصیسازیToolStripMenuItem.Click += new EventHandler(this.ضخصیسازیToolStripMenuItem_Click);
            this.simpleA5Portrate2Btn.DropDownItems.AddRange(new ToolStripItem[] {
                this.simpleA5PortratePrint2Btn,
                this.تنظیمپسزمینهToolStripMenuItem6,
                this.شخصیسازیToolStripMenuItem6});
            this.simpleA5Portrate2Btn.Name = "simpleA5Portrate2Btn";
            this.simpleA5Portrate2Btn.Size = new System.Drawing.Size(222, 26);
            this.simpleA5Portrate2Btn.Text = "A5 ساده (2)";
            this.simpleA5PortratePrint2Btn.Image = ((System.Drawing.Image)(resources.GetObject("simpleA5PortratePrint2Btn.Image")));
            this.simpleA5PortratePrint2Btn.Name = "simpleA5PortratePrint2Btn";
            this.simpleA5PortratePrint2Btn.Size = new System.Drawing.Size(157, 26);
            this.simpleA5PortratePrint2Btn.Text = "چاپ";
            this.simpleA5PortratePrint2Btn.Click += new EventHandler(this.چاپToolStripMenuItem_Click_6);
            this.تنظیمپسزمینهToolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem6.Image")));
            this.تنظیمپسزمینهToolStripMenuItem6.Name = "تنظیمپسزمینهToolStripMenuItem6";
            this.تنظیمپسزمینهToolStripMenuItem6.Size = new System.Drawing.Size(157, 26);
            this.تنظیمپسزمینهToolStripMenuItem6.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem6.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem6_Click);
            this.شخصیسازیToolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("شخصیسازیToolStripMenuItem6.Image")));
            this.شخصیسازیToolStripMenuItem6.Name = "شخصیسازیToolStripMenuItem6";
            this.شخصیسازیToolStripMenuItem6.Size = new System.Drawing.Size(157, 26);
            this.شخصیسازیToolStripMenuItem6.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem6.Click += new EventHandler(this.شخصیسازیToolStripMenuItem6_Click);
            this.simpleA5PortrateWithSerialBtn.DropDownItems.AddRange(new ToolStripItem[] {
                this.simpleA5PortratePrintWithSerialBtn,
                this.تنظیمپسزمینهToolStripMenuItem4,
                this.toolStripMenuItem5,
                this.شخصیسازیToolStripMenuItem});
            this.simpleA5PortrateWithSerialBtn.Name = "simpleA5PortrateWithSerialBtn";
            this.simpleA5PortrateWithSerialBtn.Size = new System.Drawing.Size(222, 26);
            this.simpleA5PortrateWithSerialBtn.Text = "A5 ساده با شماره سریال";
            this.simpleA5PortratePrintWithSerialBtn.Image = ((System.Drawing.Image)(resources.GetObject("simpleA5PortratePrintWithSerialBtn.Image")));
            this.simpleA5PortratePrintWithSerialBtn.Name = "simpleA5PortratePrintWithSerialBtn";
            this.simpleA5PortratePrintWithSerialBtn.Size = new System.Drawing.Size(157, 26);
            this.simpleA5PortratePrintWithSerialBtn.Text = "چاپ";
            this.simpleA5PortratePrintWithSerialBtn.Click += new EventHandler(this.چاپToolStripMenuItem_Click_3);
            this.تنظیمپسزمینهToolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem4.Image")));
            this.تنظیمپسزمینهToolStripMenuItem4.Name = "تنظیمپسزمینهToolStripMenuItem4";
            this.تنظیمپسزمینهToolStripMenuItem4.Size = new System.Drawing.Size(157, 26);
            this.تنظیمپسزمینهToolStripMenuItem4.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem4.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem4_Click);
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(157, 26);
            this.toolStripMenuItem5.Text = "تنظیم سربرگ";
            this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
            this.شخصیسازیToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("شخصیسازیToolStripMenuItem.Image")));
            this.شخصیسازیToolStripMenuItem.Name = "شخصیسازیToolStripMenuItem";
            this.شخصیسازیToolStripMenuItem.Size = new System.Drawing.Size(157, 26);
            this.شخصیسازیToolStripMenuItem.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem.Click += new EventHandler(this.شخصیسازیToolStripMenuItem_Click);
            this.simpleA5PortrateWithSerialBtnLandScape.DropDownItems.AddRange(new ToolStripItem[] {
                this.simpleA5PortrateWithSerialBtnLandScape1,
                this.تنظیمپسزمینهToolStripMenuItem5,
                this.toolStripMenuItem6,
                this.شخصیسازیToolStripMenuItem1});
            this.simpleA5PortrateWithSerialBtnLandScape.Name = "simpleA5PortrateWithSerialBtnLandScape";
            this.simpleA5PortrateWithSerialBtnLandScape.Size = new System.Drawing.Size(222, 26);
            this.simpleA5PortrateWithSerialBtnLandScape.Text = "A5 ساده با شماره سریال افقی";
            this.simpleA5PortrateWithSerialBtnLandScape1.Image = ((System.Drawing.Image)(resources.GetObject("simpleA5PortrateWithSerialBtnLandScape1.Image")));
            this.simpleA5PortrateWithSerialBtnLandScape1.Name = "simpleA5PortrateWithSerialBtnLandScape1";
            this.simpleA5PortrateWithSerialBtnLandScape1.Size = new System.Drawing.Size(157, 26);
            this.simpleA5PortrateWithSerialBtnLandScape1.Text = "چاپ";
            this.simpleA5PortrateWithSerialBtnLandScape1.Click += new EventHandler(this.چاپToolStripMenuItem_Click_4);
            this.تنظیمپسزمینهToolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem5.Image")));
            this.تنظیمپسزمینهToolStripMenuItem5.Name = "تنظیمپسزمینهToolStripMenuItem5";
            this.تنظیمپسزمینهToolStripMenuItem5.Size = new System.Drawing.Size(157, 26);
            this.تنظیمپسزمینهToolStripMenuItem5.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem5.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem5_Click);
            this.toolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem6.Image")));
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(157, 26);
            this.toolStripMenuItem6.Text = "تنظیم سربرگ";
            this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);
            this.شخصیسازیToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("شخصیسازیToolStripMenuItem1.Image")));
            this.شخصیسازیToolStripMenuItem1.Name = "شخصیسازیToolStripMenuItem1";
            this.شخصیسازیToolStripMenuItem1.Size = new System.Drawing.Size(157, 26);
            this.شخصیسازیToolStripMenuItem1.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem1.Click += new EventHandler(this.شخصیسازیToolStripMenuItem1_Click);
            this.daraeeA4LandscapeBtn.DropDownItems.AddRange(new ToolStripItem[] {
                this.daraeeA4LandscapePrintBtn,
                this.تنظیمپسزمینهToolStripMenuItem1,
                this.toolStripMenuItem7,
                this.شخصیسازیToolStripMenuItem2});
            this.daraeeA4LandscapeBtn.Name = "daraeeA4LandscapeBtn";
            this.daraeeA4LandscapeBtn.Size = new System.Drawing.Size(222, 26);
            this.daraeeA4LandscapeBtn.Text = "A4 دارایی";
            this.daraeeA4LandscapeBtn.Click += new EventHandler(this.daraeeA4LandscapeBtn_Click);
            this.daraeeA4LandscapePrintBtn.Image = ((System.Drawing.Image)(resources.GetObject("daraeeA4LandscapePrintBtn.Image")));
            this.daraeeA4LandscapePrintBtn.Name = "daraeeA4LandscapePrintBtn";
            this.daraeeA4LandscapePrintBtn.Size = new System.Drawing.Size(157, 26);
            this.daraeeA4LandscapePrintBtn.Text = "چاپ";
            this.daraeeA4LandscapePrintBtn.Click += new EventHandler(this.daraeeA4LandscapePrintBtn_Click);
            this.تنظیمپسزمینهToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem1.Image")));
            this.تنظیمپسزمینهToolStripMenuItem1.Name = "تنظیمپسزمینهToolStripMenuItem1";
            this.تنظیمپسزمینهToolStripMenuItem1.Size = new System.Drawing.Size(157, 26);
            this.تنظیمپسزمینهToolStripMenuItem1.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem1.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem1_Click);
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(157, 26);
            this.toolStripMenuItem7.Text = "تنظیم سربرگ";
            this.toolStripMenuItem7.Click += new EventHandler(this.toolStripMenuItem7_Click);
            this.شخصیسازیToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("شخصیسازیToolStripMenuItem2.Image")));
            this.شخصیسازیToolStripMenuItem2.Name = "شخصیسازیToolStripMenuItem2";
            this.شخصیسازیToolStripMenuItem2.Size = new System.Drawing.Size(157, 26);
            this.شخصیسازیToolStripMenuItem2.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem2.Click += new EventHandler(this.شخصیسازیToolStripMenuItem2_Click);
            this.simpleA4PortrateBtn.DropDownItems.AddRange(new ToolStripItem[] {
                this.simpleA4PortratePrintBtn,
                this.تنظیمپسزمینهToolStripMenuItem2,
                this.toolStripMenuItem8,
                this.شخصیسازیToolStripMenuItem3});
            this.simpleA4PortrateBtn.Name = "simpleA4PortrateBtn";
            this.simpleA4PortrateBtn.Size = new System.Drawing.Size(222, 26);
            this.simpleA4PortrateBtn.Text = "A4 ساده";
            this.simpleA4PortratePrintBtn.Image = ((System.Drawing.Image)(resources.GetObject("simpleA4PortratePrintBtn.Image")));
            this.simpleA4PortratePrintBtn.Name = "simpleA4PortratePrintBtn";
            this.simpleA4PortratePrintBtn.Size = new System.Drawing.Size(157, 26);
            this.simpleA4PortratePrintBtn.Text = "چاپ";
            this.simpleA4PortratePrintBtn.Click += new EventHandler(this.چاپToolStripMenuItem_Click_1);
            this.تنظیمپسزمینهToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem2.Image")));
            this.تنظیمپسزمینهToolStripMenuItem2.Name = "تنظیمپسزمینهToolStripMenuItem2";
            this.تنظیمپسزمینهToolStripMenuItem2.Size = new System.Drawing.Size(157, 26);
            this.تنظیمپسزمینهToolStripMenuItem2.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem2.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem2_Click);
            this.toolStripMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem8.Image")));
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(157, 26);
            this.toolStripMenuItem8.Text = "تنظیم سربرگ";
            this.toolStripMenuItem8.Click += new EventHandler(this.toolStripMenuItem8_Click);
            this.شخصیسازیToolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("شخصیسازیToolStripMenuItem3.Image")));
            this.شخصیسازیToolStripMenuItem3.Name = "شخصیسازیToolStripMenuItem3";
            this.شخصیسازیToolStripMenuItem3.Size = new System.Drawing.Size(157, 26);
            this.شخصیسازیToolStripMenuItem3.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem3.Click += new EventHandler(this.شخصیسازیToolStripMenuItem3_Click);
            this.Simplea4Landscape2.DropDownItems.AddRange(new ToolStripItem[] {
                this.Simplea4LandscapePrint2,
                this.تنظیمپسزمینهToolStripMenuItem3,
                this.toolStripMenuItem9,
                this.شخصیسازیToolStripMenuItem4});
            this.Simplea4Landscape2.Name = "Simplea4Landscape2";
            this.Simplea4Landscape2.Size = new System.Drawing.Size(222, 26);
            this.Simplea4Landscape2.Text = "A4 ساده (2)";
            this.Simplea4LandscapePrint2.Image = ((System.Drawing.Image)(resources.GetObject("Simplea4LandscapePrint2.Image")));
            this.Simplea4LandscapePrint2.Name = "Simplea4LandscapePrint2";
            this.Simplea4LandscapePrint2.Size = new System.Drawing.Size(157, 26);
            this.Simplea4LandscapePrint2.Text = "چاپ";
            this.Simplea4LandscapePrint2.Click += new EventHandler(this.چاپToolStripMenuItem_Click_2);
            this.تنظیمپسزمینهToolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("تنظیمپسزمینهToolStripMenuItem3.Image")));
            this.تنظیمپسزمینهToolStripMenuItem3.Name = "تنظیمپسزمینهToolStripMenuItem3";
            this.تنظیمپسزمینهToolStripMenuItem3.Size = new System.Drawing.Size(157, 26);
            this.تنظیمپسزمینهToolStripMenuItem3.Text = "تنظیم پس زمینه";
            this.تنظیمپسزمینهToolStripMenuItem3.Click += new EventHandler(this.تنظیمپسزمینهToolStripMenuItem3_Click);
            this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(157, 26);
            this.toolStripMenuItem9.Text = "تنظیم سربرگ";
            this.toolStripMenuItem9.Click += new EventHandler(this.toolStripMenuItem9_Click);
            this.شخصیسازیToolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("شخصیسازیToolStripMenuItem4.Image")));
            this.شخصیسازیToolStripMenuItem4.Name = "شخصیسازیToolStripMenuItem4";
            this.شخصیسازیToolStripMenuItem4.Size = new System.Drawing.Size(157, 26);
            this.شخصیسازیToolStripMenuItem4.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem4.Click += new EventHandler(this.شخصیسازیToolStripMenuItem4_Click);
            this.fishPrintBtn1.DropDownItems.AddRange(new ToolStripItem[] {
                this.FishPrintBtn,
                this.شخصیسازیToolStripMenuItem5});
            this.fishPrintBtn1.Name = "fishPrintBtn1";
            this.fishPrintBtn1.Size = new System.Drawing.Size(222, 26);
            this.fishPrintBtn1.Text = "فیش پرینت";
            this.FishPrintBtn.Image = ((System.Drawing.Image)(resources.GetObject("FishPrintBtn.Image")));
            this.FishPrintBtn.Name = "FishPrintBtn";
            this.FishPrintBtn.Size = new System.Drawing.Size(145, 26);
            this.FishPrintBtn.Text = "چاپ";
            this.FishPrintBtn.Click += new EventHandler(this.چاپToolStripMenuItem_Click_5);
            this.شخصیسازیToolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("شخصیسازیToolStripMenuItem5.Image")));
            this.شخصیسازیToolStripMenuItem5.Name = "شخصیسازیToolStripMenuItem5";
            this.شخصیسازیToolStripMenuItem5.Size = new System.Drawing.Size(145, 26);
            this.شخصیسازیToolStripMenuItem5.Text = "شخصی سازی";
            this.شخصیسازیToolStripMenuItem5.Click += new EventHandler(this.شخصیسازیToolStripMenuItem5_Click);
            this.depoOutBtn.Name = "depoOutBtn";
            this.depoOutBtn.Size = new System.Drawing.Size(222, 26);
            this.depoOutBtn.Text = "برگه ورود / خروج کالا از انبار";
            this.depoOutBtn.Click += new EventHandler(this.depoOutBtn_Click);
            this.PrintCustomizeBtn.Name = "PrintCustomizeBtn";
            this.PrintCustomizeBtn.Size = new System.Drawing.Size(222, 26);
            this.PrintCustomizeBtn.Text = "سفارشی سازی";
            this.PrintCustomizeBtn.Click += new EventHandler(this.PrintCustomizeBtn_Click);
            this.سسسToolStripMenuItem.Name = "سسسToolStripMenuItem";
            this.سسسToolStripMenuItem.Size = new System.Drawing.Size(219, 6);
            this.barcodePrintBtn.Name = "barcodePrintBtn";
            this.barcodePrintBtn.Size = new System.Drawing.Size(222, 26);
            this.barcodePrintBtn.Text = "بارکد (برای کالاهای فاکتور)";
            this.barcodePrintBtn.Click += new EventHandler(this.بارکدToolStripMenuItem_Click);
            this.toolStripButton13.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton13.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton13.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(55, 32);
            this.toolStripButton13.Text = "تنظیمات";
            this.toolStripButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton13.Click += new EventHandler(this.toolStripButton13_Click_1);
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(6, 35);
            this.toolStripButton16.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton16.DropDownItems.AddRange(new ToolStripItem[] {
                this.معرفیکالاToolStripMenuItem,
                this.معرفیانبارToolStripMenuItem,
                this.toolStripMenuItem1});
            this.toolStripButton16.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton16.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(148, 32);
            this.toolStripButton16.Text = "معرفی کالا ، انبار و اشخاص";
            this.toolStripButton16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.معرفیکالاToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.معرفیکالاToolStripMenuItem1,
                this.معرفیخدماتToolStripMenuItem});
            this.معرفیکالاToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.معرفیکالاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("معرفیکالاToolStripMenuItem.Image")));
            this.معرفیکالاToolStripMenuItem.Name = "معرفیکالاToolStripMenuItem";
            this.معرفیکالاToolStripMenuItem.Size = new System.Drawing.Size(191, 26);
            this.معرفیکالاToolStripMenuItem.Text = "معرفی کالا/خدمات";
            this.معرفیکالاToolStripMenuItem.Click += new EventHandler(this.معرفیکالاToolStripMenuItem_Click);
            this.معرفیکالاToolStripMenuItem1.Name = "معرفیکالاToolStripMenuItem1";
            this.معرفیکالاToolStripMenuItem1.ShortcutKeys = ((Keys)((Keys.P | Keys.Alt)));
            this.معرفیکالاToolStripMenuItem1.Size = new System.Drawing.Size(171, 26);
            this.معرفیکالاToolStripMenuItem1.Text = "معرفی کالا";
            this.معرفیکالاToolStripMenuItem1.Click += new EventHandler(this.معرفیکالاToolStripMenuItem1_Click);
            this.معرفیخدماتToolStripMenuItem.Name = "معرفیخدماتToolStripMenuItem";
            this.معرفیخدماتToolStripMenuItem.Size = new System.Drawing.Size(171, 26);
            this.معرفیخدماتToolStripMenuItem.Text = "معرفی خدمات";
            this.معرفیخدماتToolStripMenuItem.Click += new EventHandler(this.معرفیخدماتToolStripMenuItem_Click);
            this.معرفیانبارToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("معرفیانبارToolStripMenuItem.Image")));
            this.معرفیانبارToolStripMenuItem.Name = "معرفیانبارToolStripMenuItem";
            this.معرفیانبارToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.D | Keys.Alt)));
            this.معرفیانبارToolStripMenuItem.Size = new System.Drawing.Size(191, 26);
            this.معرفیانبارToolStripMenuItem.Text = "معرفی انبار";
            this.معرفیانبارToolStripMenuItem.Click += new EventHandler(this.معرفیانبارToolStripMenuItem_Click);
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((Keys)((Keys.C | Keys.Alt)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(191, 26);
            this.toolStripMenuItem1.Text = "معرفی اشخاص";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(6, 35);
            this.toolStripButton19.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton19.DropDownItems.AddRange(new ToolStripItem[] {
                this.اکسلToolStripMenuItem,
                this.خروجیدستهایToolStripMenuItem,
                this.ورودیازاکسلToolStripMenuItem});
            this.toolStripButton19.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton19.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(93, 32);
            this.toolStripButton19.Text = "ورودی/خروجی";
            this.toolStripButton19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton19.ToolTipText = "Ctrl + E";
            this.toolStripButton19.Click += new EventHandler(this.toolStripButton19_Click);
            this.اکسلToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("اکسلToolStripMenuItem.Image")));
            this.اکسلToolStripMenuItem.Name = "اکسلToolStripMenuItem";
            this.اکسلToolStripMenuItem.Size = new System.Drawing.Size(156, 26);
            this.اکسلToolStripMenuItem.Text = "خروجی به اکسل";
            this.اکسلToolStripMenuItem.Click += new EventHandler(this.اکسلToolStripMenuItem_Click);
            this.خروجیدستهایToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("خروجیدستهایToolStripMenuItem.Image")));
            this.خروجیدستهایToolStripMenuItem.Name = "خروجیدستهایToolStripMenuItem";
            this.خروجیدستهایToolStripMenuItem.Size = new System.Drawing.Size(156, 26);
            this.خروجیدستهایToolStripMenuItem.Text = "خروجی دسته ای";
            this.خروجیدستهایToolStripMenuItem.Click += new EventHandler(this.خروجیدستهایToolStripMenuItem_Click);
            this.ورودیازاکسلToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ورودیازاکسلToolStripMenuItem.Image")));
            this.ورودیازاکسلToolStripMenuItem.Name = "ورودیازاکسلToolStripMenuItem";
            this.ورودیازاکسلToolStripMenuItem.Size = new System.Drawing.Size(156, 26);
            this.ورودیازاکسلToolStripMenuItem.Text = "ورودی از اکسل";
            this.ورودیازاکسلToolStripMenuItem.Click += new EventHandler(this.ورودیازاکسلToolStripMenuItem_Click);
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(6, 35);
            this.toolStripButton21.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton21.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton21.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
            this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(90, 32);
            this.toolStripButton21.Text = "جستجوی فاکتور";
            this.toolStripButton21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton21.Click += new EventHandler(this.toolStripButton21_Click);
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Size = new System.Drawing.Size(6, 35);
            this.toolStripButton23.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton23.DropDownItems.AddRange(new ToolStripItem[] {
                this.residBtn,
                this.havalehBtn,
                this.darkhastKharidBtn,
                this.cRMToolStripMenuItem});
            this.toolStripButton23.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton23.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new System.Drawing.Size(63, 32);
            this.toolStripButton23.Text = "فراخوانی";
            this.toolStripButton23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton23.Visible = false;
            this.residBtn.Name = "residBtn";
            this.residBtn.Size = new System.Drawing.Size(156, 26);
            this.residBtn.Text = "رسید";
            this.residBtn.Visible = false;
            this.residBtn.Click += new EventHandler(this.residBtn_Click);
            this.havalehBtn.Name = "havalehBtn";
            this.havalehBtn.Size = new System.Drawing.Size(156, 26);
            this.havalehBtn.Text = "حواله";
            this.havalehBtn.Visible = false;
            this.havalehBtn.Click += new EventHandler(this.havalehBtn_Click);
            this.darkhastKharidBtn.Name = "darkhastKharidBtn";
            this.darkhastKharidBtn.Size = new System.Drawing.Size(156, 26);
            this.darkhastKharidBtn.Text = "درخواست خرید";
            this.darkhastKharidBtn.Visible = false;
            this.darkhastKharidBtn.Click += new EventHandler(this.darkhastKharidBtn_Click);
            this.cRMToolStripMenuItem.Name = "cRMToolStripMenuItem";
            this.cRMToolStripMenuItem.Size = new System.Drawing.Size(156, 26);
            this.cRMToolStripMenuItem.Text = "CRM";
            this.cRMToolStripMenuItem.Visible = false;
            this.cRMToolStripMenuItem.Click += new EventHandler(this.cRMToolStripMenuItem_Click);
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new System.Drawing.Size(6, 35);
            this.toolStripButton28.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton28.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton28.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new System.Drawing.Size(34, 32);
            this.toolStripButton28.Text = "پیک";
            this.toolStripButton28.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton28.Click += new EventHandler(this.toolStripButton28_Click);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 35);
            this.toolStripButton30.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton30.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton30.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton30.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton30.Image")));
            this.toolStripButton30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Size = new System.Drawing.Size(41, 32);
            this.toolStripButton30.Text = "شناور";
            this.toolStripButton30.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton30.Click += new EventHandler(this.toolStripButton30_Click);
            this.toolStripDropDownButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripDropDownButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(44, 32);
            this.toolStripDropDownButton2.Text = "ارسال";
            this.toolStripDropDownButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton2.Click += new EventHandler(this.toolStripDropDownButton2_Click);
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Size = new System.Drawing.Size(6, 35);
            this.toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
                this.دریافتToolStripMenuItem,
                this.پرداختToolStripMenuItem,
                this.فروشToolStripMenuItem,
                this.خریدToolStripMenuItem,
                this.برگشتازخریدToolStripMenuItem,
                this.برگشتازفروشToolStripMenuItem,
                this.ثبتهزینهToolStripMenuItem,
                this.سایردرآمدهاToolStripMenuItem,
                this.جابجاییبینصندوقوبانکToolStripMenuItem,
                this.سندحسابداریToolStripMenuItem,
                this.حساببهحسابToolStripMenuItem,
                this.فاکتورهایارسالشدهدرتلگرامToolStripMenuItem});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripDropDownButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(50, 32);
            this.toolStripDropDownButton1.Text = "میانبر";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.دریافتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("دریافتToolStripMenuItem.Image")));
            this.دریافتToolStripMenuItem.Name = "دریافتToolStripMenuItem";
            this.دریافتToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.دریافتToolStripMenuItem.Text = "دریافت";
            this.دریافتToolStripMenuItem.Click += new EventHandler(this.دریافتToolStripMenuItem_Click);
            this.پرداختToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("پرداختToolStripMenuItem.Image")));
            this.پرداختToolStripMenuItem.Name = "پرداختToolStripMenuItem";
            this.پرداختToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.پرداختToolStripMenuItem.Text = "پرداخت";
            this.پرداختToolStripMenuItem.Click += new EventHandler(this.پرداختToolStripMenuItem_Click);
            this.فروشToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("فروشToolStripMenuItem.Image")));
            this.فروشToolStripMenuItem.Name = "فروشToolStripMenuItem";
            this.فروشToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.فروشToolStripMenuItem.Text = "فروش";
            this.فروشToolStripMenuItem.Click += new EventHandler(this.فروشToolStripMenuItem_Click);
            this.خریدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("خریدToolStripMenuItem.Image")));
            this.خریدToolStripMenuItem.Name = "خریدToolStripMenuItem";
            this.خریدToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.خریدToolStripMenuItem.Text = "خرید";
            this.خریدToolStripMenuItem.Click += new EventHandler(this.خریدToolStripMenuItem_Click);
            this.برگشتازخریدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("برگشتازخریدToolStripMenuItem.Image")));
            this.برگشتازخریدToolStripMenuItem.Name = "برگشتازخریدToolStripMenuItem";
            this.برگشتازخریدToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.برگشتازخریدToolStripMenuItem.Text = "برگشت از خرید";
            this.برگشتازخریدToolStripMenuItem.Click += new EventHandler(this.برگشتازخریدToolStripMenuItem_Click);
            this.برگشتازفروشToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("برگشتازفروشToolStripMenuItem.Image")));
            this.برگشتازفروشToolStripMenuItem.Name = "برگشتازفروشToolStripMenuItem";
            this.برگشتازفروشToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.برگشتازفروشToolStripMenuItem.Text = "برگشت از فروش";
            this.برگشتازفروشToolStripMenuItem.Click += new EventHandler(this.برگشتازفروشToolStripMenuItem_Click);
            this.ثبتهزینهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ثبتهزینهToolStripMenuItem.Image")));
            this.ثبتهزینهToolStripMenuItem.Name = "ثبتهزینهToolStripMenuItem";
            this.ثبتهزینهToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.ثبتهزینهToolStripMenuItem.Text = "ثبت هزینه";
            this.ثبتهزینهToolStripMenuItem.Click += new EventHandler(this.ثبتهزینهToolStripMenuItem_Click);
            this.سایردرآمدهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("سایردرآمدهاToolStripMenuItem.Image")));
            this.سایردرآمدهاToolStripMenuItem.Name = "سایردرآمدهاToolStripMenuItem";
            this.سایردرآمدهاToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.سایردرآمدهاToolStripMenuItem.Text = "سایر درآمدها";
            this.سایردرآمدهاToolStripMenuItem.Click += new EventHandler(this.سایردرآمدهاToolStripMenuItem_Click);
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("جابجاییبینصندوقوبانکToolStripMenuItem.Image")));
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Name = "جابجاییبینصندوقوبانکToolStripMenuItem";
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Text = "جابجایی بین صندوق و بانک";
            this.جابجاییبینصندوقوبانکToolStripMenuItem.Click += new EventHandler(this.جابجاییبینصندوقوبانکToolStripMenuItem_Click);
            this.سندحسابداریToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("سندحسابداریToolStripMenuItem.Image")));
            this.سندحسابداریToolStripMenuItem.Name = "سندحسابداریToolStripMenuItem";
            this.سندحسابداریToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.سندحسابداریToolStripMenuItem.Text = "سند حسابداری";
            this.سندحسابداریToolStripMenuItem.Click += new EventHandler(this.سندحسابداریToolStripMenuItem_Click);
            this.حساببهحسابToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("حساببهحسابToolStripMenuItem.Image")));
            this.حساببهحسابToolStripMenuItem.Name = "حساببهحسابToolStripMenuItem";
            this.حساببهحسابToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.حساببهحسابToolStripMenuItem.Text = "حساب به حساب";
            this.حساببهحسابToolStripMenuItem.Click += new EventHandler(this.حساببهحسابToolStripMenuItem_Click);
            this.فاکتورهایارسالشدهدرتلگرامToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("فاکتورهایارسالشدهدرتلگرامToolStripMenuItem.Image")));
            this.فاکتورهایارسالشدهدرتلگرامToolStripMenuItem.Name = "فاکتورهایارسالشدهدرتلگرامToolStripMenuItem";
            this.فاکتورهایارسالشدهدرتلگرامToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.فاکتورهایارسالشدهدرتلگرامToolStripMenuItem.Text = "فاکتورهای ارسال شده در تلگرام";
            this.فاکتورهایارسالشدهدرتلگرامToolStripMenuItem.Click += new EventHandler(this.فاکتورهایارسالشدهدرتلگرامToolStripMenuItem_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            this.textBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox5.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox5.ForeColor = System.Drawing.Color.Navy;
            this.textBox5.Location = new System.Drawing.Point(4, 81);
            this.textBox5.Name = "textBox5";
            this.textBox5.RightToLeft = RightToLeft.Yes;
            this.textBox5.Size = new System.Drawing.Size(162, 29);
            this.textBox5.TabIndex = 5;
            this.textBox5.Enter += new EventHandler(this.textBox5_Enter);
            this.textBox5.KeyDown += new KeyEventHandler(this.textBox5_KeyDown);
            this.textBox5.Leave += new EventHandler(this.textBox5_Leave);
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(170, 82);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 24);
            this.label16.TabIndex = 43;
            this.label16.Text = "آدرس";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            this.textBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox4.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox4.ForeColor = System.Drawing.Color.Navy;
            this.textBox4.Location = new System.Drawing.Point(87, 47);
            this.textBox4.Name = "textBox4";
            this.textBox4.RightToLeft = RightToLeft.Yes;
            this.textBox4.Size = new System.Drawing.Size(79, 29);
            this.textBox4.TabIndex = 4;
            this.textBox4.Enter += new EventHandler(this.textBox4_Enter);
            this.textBox4.KeyDown += new KeyEventHandler(this.textBox4_KeyDown);
            this.textBox4.Leave += new EventHandler(this.textBox4_Leave);
            this.textBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox3.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox3.ForeColor = System.Drawing.Color.Navy;
            this.textBox3.Location = new System.Drawing.Point(4, 47);
            this.textBox3.Name = "textBox3";
            this.textBox3.RightToLeft = RightToLeft.Yes;
            this.textBox3.Size = new System.Drawing.Size(80, 29);
            this.textBox3.TabIndex = 7;
            this.textBox3.Enter += new EventHandler(this.textBox3_Enter);
            this.textBox3.KeyDown += new KeyEventHandler(this.textBox3_KeyDown);
            this.textBox3.Leave += new EventHandler(this.textBox3_Leave);
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new System.Drawing.Point(169, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 24);
            this.label14.TabIndex = 39;
            this.label14.Text = "ملی/اقتصادی";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            this.textBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox2.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox2.ForeColor = System.Drawing.Color.Navy;
            this.textBox2.Location = new System.Drawing.Point(4, 14);
            this.textBox2.Name = "textBox2";
            this.textBox2.RightToLeft = RightToLeft.Yes;
            this.textBox2.Size = new System.Drawing.Size(162, 29);
            this.textBox2.TabIndex = 6;
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter);
            this.textBox2.KeyDown += new KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave);
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new System.Drawing.Point(169, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 24);
            this.label13.TabIndex = 37;
            this.label13.Text = "تلفن";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            this.contextMenuStrip3.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] {
                this.سابقهفاکتورToolStripMenuItem,
                this.کاربرثبتکنندهفاکتورToolStripMenuItem,
                this.تبدیلفاکتوربهعکسToolStripMenuItem,
                this.LockFactorBtn});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip3.Size = new System.Drawing.Size(203, 116);
            this.سابقهفاکتورToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.سابقهفاکتورToolStripMenuItem.Name = "سابقهفاکتورToolStripMenuItem";
            this.سابقهفاکتورToolStripMenuItem.Size = new System.Drawing.Size(202, 28);
            this.سابقهفاکتورToolStripMenuItem.Text = "سابقه فاکتور";
            this.سابقهفاکتورToolStripMenuItem.Click += new EventHandler(this.سابقهفاکتورToolStripMenuItem_Click);
            this.کاربرثبتکنندهفاکتورToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.کاربرثبتکنندهفاکتورToolStripMenuItem.Name = "کاربرثبتکنندهفاکتورToolStripMenuItem";
            this.کاربرثبتکنندهفاکتورToolStripMenuItem.Size = new System.Drawing.Size(202, 28);
            this.کاربرثبتکنندهفاکتورToolStripMenuItem.Text = "کاربر ثبت کننده فاکتور";
            this.کاربرثبتکنندهفاکتورToolStripMenuItem.Click += new EventHandler(this.کاربرثبتکنندهفاکتورToolStripMenuItem_Click);
            this.تبدیلفاکتوربهعکسToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold);
            this.تبدیلفاکتوربهعکسToolStripMenuItem.Name = "تبدیلفاکتوربهعکسToolStripMenuItem";
            this.تبدیلفاکتوربهعکسToolStripMenuItem.Size = new System.Drawing.Size(202, 28);
            this.تبدیلفاکتوربهعکسToolStripMenuItem.Text = "تبدیل فاکتور به عکس";
            this.تبدیلفاکتوربهعکسToolStripMenuItem.Click += new EventHandler(this.تبدیلفاکتوربهعکسToolStripMenuItem_Click);
            this.LockFactorBtn.DropDownItems.AddRange(new ToolStripItem[] {
                this.DoLockBtn,
                this.اینفاکتوررابازکنToolStripMenuItem,
                this.قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem});
            this.LockFactorBtn.Font = new System.Drawing.Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.LockFactorBtn.Image = ((System.Drawing.Image)(resources.GetObject("LockFactorBtn.Image")));
            this.LockFactorBtn.Name = "LockFactorBtn";
            this.LockFactorBtn.Size = new System.Drawing.Size(202, 28);
            this.LockFactorBtn.Text = "قفل فاکتور";
            this.DoLockBtn.Image = ((System.Drawing.Image)(resources.GetObject("DoLockBtn.Image")));
            this.DoLockBtn.Name = "DoLockBtn";
            this.DoLockBtn.Size = new System.Drawing.Size(272, 28);
            this.DoLockBtn.Text = "این فاکتور را قفل کن";
            this.DoLockBtn.Click += new EventHandler(this.DoLockBtn_Click);
            this.اینفاکتوررابازکنToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("اینفاکتوررابازکنToolStripMenuItem.Image")));
            this.اینفاکتوررابازکنToolStripMenuItem.Name = "اینفاکتوررابازکنToolStripMenuItem";
            this.اینفاکتوررابازکنToolStripMenuItem.Size = new System.Drawing.Size(272, 28);
            this.اینفاکتوررابازکنToolStripMenuItem.Text = "این فاکتور را باز کن";
            this.اینفاکتوررابازکنToolStripMenuItem.Click += new EventHandler(this.اینفاکتوررابازکنToolStripMenuItem_Click);
            this.قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem.Name = "قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem";
            this.قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem.Size = new System.Drawing.Size(272, 28);
            this.قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem.Text = "قفل کردن فاکتورها به صورت گروهی";
            this.قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem.Click += new EventHandler(this.قفلکردنفاکتورهابهصورتگروهیToolStripMenuItem_Click);
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(600, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 28);
            this.label2.TabIndex = 32;
            this.label2.Text = "نام مشتری";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(634, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 24);
            this.label1.TabIndex = 17;
            this.label1.Text = "تاریخ";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.nTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nTextBox1.Font = new System.Drawing.Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.nTextBox1.ForeColor = System.Drawing.Color.Navy;
            this.nTextBox1.Location = new System.Drawing.Point(499, 13);
            this.nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.Number;
            this.nTextBox1.Name = "nTextBox1";
            this.nTextBox1.Size = new System.Drawing.Size(92, 27);
            this.nTextBox1.TabIndex = 1;
            this.nTextBox1.TextAlign = HorizontalAlignment.Center;
            this.nTextBox1.Enter += new EventHandler(this.nTextBox1_Enter);
            this.nTextBox1.KeyDown += new KeyEventHandler(this.nTextBox1_KeyDown);
            this.nTextBox1.KeyPress += new KeyPressEventHandler(this.nTextBox1_KeyPress);
            this.nTextBox1.Leave += new EventHandler(this.nTextBox1_Leave);

            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(597, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 24);
            this.label5.TabIndex = 16;
            this.label5.Text = "شماره فاکتور";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox1.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.ForeColor = System.Drawing.Color.Navy;
            this.textBox1.Location = new System.Drawing.Point(510, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new System.Drawing.Size(428, 29);
            this.textBox1.TabIndex = 6;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(942, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 24);
            this.label3.TabIndex = 35;
            this.label3.Text = "توضیحات";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.toolStrip2.BackColor = System.Drawing.Color.Gainsboro;
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton34,
                this.toolStripSeparator5,
                this.toolStripButton5,
                this.toolStripButton8,
                this.toolStripButton17,
                this.toolStripButton25,
                this.toolStripButton24,
                this.toolStripButton26,
                this.toolStripButton31,
                this.toolStripButton32,
                this.toolStripButton33,
                this.toolStripButton9,
                this.toolStripButton10,
                this.toolStripSeparator3,
                this.toolStripButton44,
                this.toolStripButton45,
                this.toolStripButton35,
                this.toolStripLabel1,
                this.barCodeTxt,
                this.toolStripSeparator7,
                this.bigText});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1006, 33);
            this.toolStrip2.TabIndex = 13;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStripButton34.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton34.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton34.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton34.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton34.Image")));
            this.toolStripButton34.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.Size = new System.Drawing.Size(61, 30);
            this.toolStripButton34.Text = "درج سطر";
            this.toolStripButton34.Click += new EventHandler(this.toolStripButton34_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 33);
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton5.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(67, 30);
            this.toolStripButton5.Text = "حذف سطر";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(6, 33);
            this.toolStripButton17.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton17.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton17.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(86, 30);
            this.toolStripButton17.Text = "فراخوانی لیست";
            this.toolStripButton17.ToolTipText = "F5";
            this.toolStripButton17.Click += new EventHandler(this.toolStripButton17_Click);
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new System.Drawing.Size(6, 33);
            this.toolStripButton24.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton24.ForeColor = System.Drawing.Color.White;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new System.Drawing.Size(0, 30);
            this.toolStripButton26.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton26.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton26.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new System.Drawing.Size(129, 30);
            this.toolStripButton26.Text = "محل فیزیکی کالا در انبار";
            this.toolStripButton26.Click += new EventHandler(this.toolStripButton26_Click);
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Size = new System.Drawing.Size(6, 33);
            this.toolStripButton32.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton32.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton32.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton32.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton32.Image")));
            this.toolStripButton32.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.Size = new System.Drawing.Size(119, 30);
            this.toolStripButton32.Text = "انتخاب دسته ای کالاها";
            this.toolStripButton32.Click += new EventHandler(this.toolStripButton32_Click);
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.Size = new System.Drawing.Size(6, 33);
            this.toolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Font = new System.Drawing.Font("B Traffic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton9.ForeColor = System.Drawing.Color.Black;
        }
    }
}
