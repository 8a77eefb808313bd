/*
 * Sets up part of the form's ribbon tabs, bubble bar, status header, timers and toolbar menus, and
 * wires their clicks to handlers.
 */
using Stimulsoft.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace MainForm
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Image resource keys take the form item name plus property, so renaming an item means
        /// renaming its resource too.
        /// </summary>
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            this.itemContainer3.MinimumSize = new System.Drawing.Size(105, 0);
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer3)).Name = "itemContainer3";
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer3)).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem155});
            this.itemContainer3.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem155
            // 
            this.buttonItem155.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem155.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonItem155.FixedSize = new System.Drawing.Size(110, 60);
            this.buttonItem155.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem155.Image")));
            this.buttonItem155.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem155.ImagePaddingHorizontal = 0;
            this.buttonItem155.ImagePaddingVertical = -20;
            this.buttonItem155.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem155)).Name = "buttonItem155";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem155)).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem174,
            this.buttonItem175,
            this.buttonItem156,
            this.buttonItem154,
            this.buttonItem168,
            this.buttonItem157});
            this.buttonItem155.SubItemsExpandWidth = 14;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem155)).Text = "تعاریف عمومی";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem155)).Click += new System.EventHandler(this.buttonItem155_Click);
            // 
            // buttonItem174
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem174)).Name = "buttonItem174";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem174)).Text = "معرفی طرح کار";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem174)).Click += new System.EventHandler(this.buttonItem174_Click);
            // 
            // buttonItem175
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem175)).Name = "buttonItem175";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem175)).Text = "معرفی مراحل";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem175)).Click += new System.EventHandler(this.buttonItem175_Click);
            // 
            // buttonItem156
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem156)).Name = "buttonItem156";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem156)).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem176,
            this.buttonItem177});
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem156)).Text = "دلایل ارجاع";
            // 
            // buttonItem176
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem176)).Name = "buttonItem176";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem176)).Text = "دلایل ارجاع 1";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem176)).Click += new System.EventHandler(this.buttonItem176_Click);
            // 
            // buttonItem177
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem177)).Name = "buttonItem177";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem177)).Text = "دلایل ارجاع 2";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem177)).Click += new System.EventHandler(this.buttonItem177_Click);
            // 
            // buttonItem154
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem154)).Name = "buttonItem154";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem154)).Text = "تعیین وظیفه کاربران";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem154)).Click += new System.EventHandler(this.buttonItem154_Click_2);
            // 
            // buttonItem168
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem168)).Name = "buttonItem168";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem168)).Text = "دلایل اتمام";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem168)).Click += new System.EventHandler(this.buttonItem168_Click_1);
            // 
            // buttonItem157
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem157)).Name = "buttonItem157";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem157)).Text = "معرفی اولویت ها";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem157)).Click += new System.EventHandler(this.buttonItem157_Click_1);
            // 
            // itemContainer10
            // 
            this.itemContainer10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer10.MinimumSize = new System.Drawing.Size(105, 0);
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer10)).Name = "itemContainer10";
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer10)).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem153});
            this.itemContainer10.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem153
            // 
            this.buttonItem153.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem153.FixedSize = new System.Drawing.Size(0, 60);
            this.buttonItem153.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem153.Image")));
            this.buttonItem153.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem153.ImagePaddingHorizontal = 0;
            this.buttonItem153.ImagePaddingVertical = -20;
            this.buttonItem153.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem153)).Name = "buttonItem153";
            this.buttonItem153.SubItemsExpandWidth = 14;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem153)).Text = "معرفی سرنخ";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem153)).Click += new System.EventHandler(this.buttonItem153_Click);
            // 
            // itemContainer12
            // 
            this.itemContainer12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer12.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer12.MinimumSize = new System.Drawing.Size(105, 0);
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer12)).Name = "itemContainer12";
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer12)).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem166});
            this.itemContainer12.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem166
            // 
            this.buttonItem166.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem166.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem166.Image")));
            this.buttonItem166.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem166.ImagePaddingVertical = 15;
            this.buttonItem166.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem166)).Name = "buttonItem166";
            this.buttonItem166.SubItemsExpandWidth = 14;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem166)).Text = "تخصیص اشخاص به کاربران-شناور";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem166)).Click += new System.EventHandler(this.buttonItem166_Click);
            // 
            // itemContainer57
            // 
            this.itemContainer57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer57.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer57.MinimumSize = new System.Drawing.Size(120, 0);
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer57)).Name = "itemContainer57";
            this.itemContainer57.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer57.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer57.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel8.Controls.Add(this.ribbonBar30);
            this.ribbonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel8.Location = new System.Drawing.Point(0, 72);
            this.ribbonPanel8.Name = "ribbonPanel8";
            this.ribbonPanel8.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel8.Size = new System.Drawing.Size(1024, 241);
            this.ribbonPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.TabIndex = 8;
            this.ribbonPanel8.Visible = false;
            // 
            // ribbonBar30
            // 
            this.ribbonBar30.AutoOverflowEnabled = true;
            this.ribbonBar30.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar30.ContainerControlProcessDialogKey = true;
            this.ribbonBar30.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar30.DragDropSupport = true;
            this.ribbonBar30.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar30.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer36});
            this.ribbonBar30.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar30.Name = "ribbonBar30";
            this.ribbonBar30.Size = new System.Drawing.Size(157, 238);
            this.ribbonBar30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar30.TabIndex = 0;
            this.ribbonBar30.Text = "ribbonBar30";
            this.ribbonBar30.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar30.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer36
            // 
            this.itemContainer36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer36.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer36.MinimumSize = new System.Drawing.Size(150, 0);
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer36)).Name = "itemContainer36";
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer36)).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem163,
            this.buttonItem164});
            this.itemContainer36.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer36.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer36.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem163
            // 
            this.buttonItem163.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem163.FixedSize = new System.Drawing.Size(0, 60);
            this.buttonItem163.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem163.Image")));
            this.buttonItem163.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem163.ImagePaddingHorizontal = 0;
            this.buttonItem163.ImagePaddingVertical = -20;
            this.buttonItem163.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem163)).Name = "buttonItem163";
            this.buttonItem163.SubItemsExpandWidth = 14;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem163)).Text = "فرمول تولید";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem163)).Click += new System.EventHandler(this.buttonItem163_Click);
            // 
            // buttonItem164
            // 
            this.buttonItem164.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem164.FixedSize = new System.Drawing.Size(0, 60);
            this.buttonItem164.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem164.Image")));
            this.buttonItem164.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem164.ImagePaddingVertical = 0;
            this.buttonItem164.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem164)).Name = "buttonItem164";
            this.buttonItem164.SubItemsExpandWidth = 14;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem164)).Text = "دستور تولید";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem164)).Click += new System.EventHandler(this.buttonItem164_Click);
            // 
            // ribbonTabItem1
            // 
            this.ribbonTabItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem1)).Description = "555";
            this.ribbonTabItem1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonTabItem1.Image")));
            this.ribbonTabItem1.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ribbonTabItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem1)).Name = "ribbonTabItem1";
            this.ribbonTabItem1.PaddingHorizontal = 10;
            this.ribbonTabItem1.Panel = this.ribbonPanel1;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem1)).Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl1);
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem1)).Text = "پرونده ها";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem1)).Tooltip = "Ctrl + 1";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem1)).Visible = false;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem1)).Click += new System.EventHandler(this.ribbonTabItem1_Click);
            // 
            // ribbonTabItem2
            // 
            this.ribbonTabItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItem2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonTabItem2.Image")));
            this.ribbonTabItem2.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ribbonTabItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem2)).Name = "ribbonTabItem2";
            this.ribbonTabItem2.PaddingHorizontal = 10;
            this.ribbonTabItem2.Panel = this.ribbonPanel2;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem2)).Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl2);
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem2)).Text = "حسابداری";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem2)).Tooltip = "Ctrl + 2";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem2)).Visible = false;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem2)).Click += new System.EventHandler(this.ribbonTabItem2_Click);
            // 
            // ribbonTabItem3
            // 
            this.ribbonTabItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItem3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonTabItem3.Image")));
            this.ribbonTabItem3.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ribbonTabItem3.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem3)).Name = "ribbonTabItem3";
            this.ribbonTabItem3.PaddingHorizontal = 10;
            this.ribbonTabItem3.Panel = this.ribbonPanel3;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem3)).Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl3);
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem3)).Text = "خرید و فروش";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem3)).Tooltip = "Ctrl + 3";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem3)).Visible = false;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem3)).Click += new System.EventHandler(this.ribbonTabItem3_Click);
            // 
            // ribbonTabItem4
            // 
            this.ribbonTabItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItem4.Image = ((System.Drawing.Image)(resources.GetObject("ribbonTabItem4.Image")));
            this.ribbonTabItem4.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ribbonTabItem4.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem4)).Name = "ribbonTabItem4";
            this.ribbonTabItem4.PaddingHorizontal = 10;
            this.ribbonTabItem4.Panel = this.ribbonPanel4;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem4)).Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl4);
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem4)).Text = "خزانه داری";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem4)).Tooltip = "Ctrl + 4";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem4)).Visible = false;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem4)).Click += new System.EventHandler(this.ribbonTabItem4_Click);
            // 
            // ribbonTabItem5
            // 
            this.ribbonTabItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItem5.Checked = true;
            this.ribbonTabItem5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonTabItem5.Image")));
            this.ribbonTabItem5.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ribbonTabItem5.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem5)).Name = "ribbonTabItem5";
            this.ribbonTabItem5.PaddingHorizontal = 10;
            this.ribbonTabItem5.Panel = this.ribbonPanel5;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem5)).Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl5);
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem5)).Text = "گزارشات";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem5)).Tooltip = "Ctrl + 5";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem5)).Visible = false;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem5)).Click += new System.EventHandler(this.ribbonTabItem5_Click);
            // 
            // ribbonTabItem6
            // 
            this.ribbonTabItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItem6.Image = ((System.Drawing.Image)(resources.GetObject("ribbonTabItem6.Image")));
            this.ribbonTabItem6.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ribbonTabItem6.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem6)).Name = "ribbonTabItem6";
            this.ribbonTabItem6.PaddingHorizontal = 10;
            this.ribbonTabItem6.Panel = this.ribbonPanel6;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem6)).Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl6);
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem6)).Text = "تنظیمات";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem6)).Tooltip = "Ctrl + 6";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem6)).Visible = false;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem6)).Click += new System.EventHandler(this.ribbonTabItem6_Click);
            // 
            // ribbonTabItem7
            // 
            this.ribbonTabItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItem7.Image = ((System.Drawing.Image)(resources.GetObject("ribbonTabItem7.Image")));
            this.ribbonTabItem7.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.ribbonTabItem7.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem7)).Name = "ribbonTabItem7";
            this.ribbonTabItem7.Panel = this.ribbonPanel7;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem7)).Text = "CRM";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem7)).Visible = false;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem7)).Click += new System.EventHandler(this.ribbonTabItem7_Click);
            // 
            // ribbonTabItem8
            // 
            this.ribbonTabItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ribbonTabItem8.Image = ((System.Drawing.Image)(resources.GetObject("ribbonTabItem8.Image")));
            this.ribbonTabItem8.ImageFixedSize = new System.Drawing.Size(32, 32);
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem8)).Name = "ribbonTabItem8";
            this.ribbonTabItem8.Panel = this.ribbonPanel8;
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem8)).Text = "تولید";
            ((DevComponents.DotNetBar.BaseItem)(this.ribbonTabItem8)).Visible = false;
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem1)).Name = "buttonItem1";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem1)).SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3,
            this.buttonItem59});
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem1)).Text = "پشتیبان گیری";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem1)).Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem3)).Name = "buttonItem3";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem3)).Text = "ایجاد فایل پشتیبان";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem3)).Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // buttonItem59
            // 
            this.buttonItem59.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem59.Image")));
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem59)).Name = "buttonItem59";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem59)).Text = "بازگردانی فایل پشتیبان";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem59)).Click += new System.EventHandler(this.buttonItem59_Click);
            // 
            // qatCustomizeItem1
            // 
            ((DevComponents.DotNetBar.BaseItem)(this.qatCustomizeItem1)).Name = "qatCustomizeItem1";
            // 
            // buttonItem12
            // 
            this.buttonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem12.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem12.Image")));
            this.buttonItem12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem12)).Name = "buttonItem12";
            this.buttonItem12.SubItemsExpandWidth = 14;
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem12)).Text = "تعیین نسبت بین واحدها";
            ((DevComponents.DotNetBar.BaseItem)(this.buttonItem12)).Click += new System.EventHandler(this.buttonItem12_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(4, 29);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 0;
            this.buttonX2.Text = "buttonX2";
            // 
            // bubbleBar1
            // 
            this.bubbleBar1.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Bottom;
            this.bubbleBar1.AntiAlias = true;
            this.bubbleBar1.BackColor = System.Drawing.Color.WhiteSmoke;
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
            this.bubbleBar1.Size = new System.Drawing.Size(1024, 33);
            this.bubbleBar1.TabIndex = 7;
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab1);
            this.bubbleBar1.TabStop = false;
            this.bubbleBar1.TabsVisible = false;
            this.bubbleBar1.Text = "تماس با ما";
            this.bubbleBar1.TooltipFont = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // 
            // bubbleBarTab1
            // 
            this.bubbleBarTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.bubbleBarTab1.BackColor2 = System.Drawing.Color.FromArgb(138, 168, 228);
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
            this.bubbleButton9.Visible = false;
            this.bubbleButton9.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton9_Click);
            // 
            // bubbleButton10
            // 
            this.bubbleButton10.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton10.Image")));
            this.bubbleButton10.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton10.ImageLarge")));
            this.bubbleButton10.Name = "bubbleButton10";
            this.bubbleButton10.TooltipText = "ارسال ایمیل گروهی";
            this.bubbleButton10.Visible = false;
            this.bubbleButton10.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton10_Click);
            // 
            // bubbleButton11
            // 
            this.bubbleButton11.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton11.Image")));
            this.bubbleButton11.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton11.ImageLarge")));
            this.bubbleButton11.Name = "bubbleButton11";
            this.bubbleButton11.TooltipText = "ارسال ایمیل";
            this.bubbleButton11.Visible = false;
            this.bubbleButton11.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton11_Click);
            // 
            // bubbleButton12
            // 
            this.bubbleButton12.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton12.Image")));
            this.bubbleButton12.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton12.ImageLarge")));
            this.bubbleButton12.Name = "bubbleButton12";
            this.bubbleButton12.TooltipText = "در یک نگاه";
            this.bubbleButton12.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton12_Click);
            // 
            // bubbleButton13
            // 
            this.bubbleButton13.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton13.Image")));
            this.bubbleButton13.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton13.ImageLarge")));
            this.bubbleButton13.Name = "bubbleButton13";
            this.bubbleButton13.TooltipText = "چت";
            this.bubbleButton13.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton13_Click);
            // 
            // bubbleButton15
            // 
            this.bubbleButton15.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton15.Image")));
            this.bubbleButton15.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton15.ImageLarge")));
            this.bubbleButton15.Name = "bubbleButton15";
            this.bubbleButton15.TooltipText = "ارسال پیام انبوه";
            this.bubbleButton15.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton15_Click);
            // 
            // bubbleButton16
            // 
            this.bubbleButton16.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton16.Image")));
            this.bubbleButton16.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton16.ImageLarge")));
            this.bubbleButton16.Name = "bubbleButton16";
            this.bubbleButton16.TooltipText = "CRM";
            this.bubbleButton16.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton16_Click);
            // 
            // bubbleButton17
            // 
            this.bubbleButton17.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton17.Image")));
            this.bubbleButton17.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton17.ImageLarge")));
            this.bubbleButton17.Name = "bubbleButton17";
            this.bubbleButton17.TooltipText = "وب سایت فروشگاهی";
            this.bubbleButton17.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton17_Click);
            // 
            // bubbleButton2
            // 
            this.bubbleButton2.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton2.Image")));
            this.bubbleButton2.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton2.ImageLarge")));
            this.bubbleButton2.Name = "bubbleButton2";
            this.bubbleButton2.TooltipText = "درباره ما";
            // 
            // bubbleButton3
            // 
            this.bubbleButton3.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton3.Image")));
            this.bubbleButton3.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton3.ImageLarge")));
            this.bubbleButton3.Name = "bubbleButton3";
            this.bubbleButton3.TooltipText = "درباره ما";
            // 
            // itemContainer31
            // 
            this.itemContainer31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((DevComponents.DotNetBar.BaseItem)(this.itemContainer31)).Name = "itemContainer31";
            this.itemContainer31.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer31.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.itemContainer31.TitleStyle.BackColor2 = System.Drawing.Color.Red;
            this.itemContainer31.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer31.TitleStyle.Font = new System.Drawing.Font("B Homa", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.itemContainer31.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemContainer31.TitleStyle.TextColor = System.Drawing.Color.White;
            this.itemContainer31.TitleText = "دریافت و پرداخت";
            // 
            // bubbleButton5
            // 
            this.bubbleButton5.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton5.Image")));
            this.bubbleButton5.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton5.ImageLarge")));
            this.bubbleButton5.Name = "bubbleButton5";
            this.bubbleButton5.TooltipText = "ماشین حساب";
            this.bubbleButton5.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton5_Click);

            this.timer1.Interval = 64000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // colorCombControl1
            // 
            this.colorCombControl1.BackColor = System.Drawing.Color.Transparent;
            this.colorCombControl1.Location = new System.Drawing.Point(25, 701);
            this.colorCombControl1.Name = "colorCombControl1";
            this.colorCombControl1.Size = new System.Drawing.Size(20, 17);
            this.colorCombControl1.TabIndex = 5;
            this.colorCombControl1.Text = "colorCombControl1";
            this.colorCombControl1.Visible = false;
            this.colorCombControl1.SelectedColorChanged += new System.EventHandler(this.colorCombControl1_SelectedColorChanged_1);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label13);
            this.groupPanel1.Controls.Add(this.label12);
            this.groupPanel1.Controls.Add(this.line4);
            this.groupPanel1.Controls.Add(this.label8);
            this.groupPanel1.Controls.Add(this.label7);
            this.groupPanel1.Controls.Add(this.line3);
            this.groupPanel1.Controls.Add(this.label6);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.line2);
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.line1);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1024, 39);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupPanel1.Style.BackgroundImage")));
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ContextMenuStrip = this.contextMenuStrip1;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.Location = new System.Drawing.Point(0, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(144, 29);
            this.label13.TabIndex = 13;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تغییرسالمالیToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(206, 32);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // تغییرسالمالیToolStripMenuItem
            // 
            this.تغییرسالمالیToolStripMenuItem.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.تغییرسالمالیToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تغییرسالمالیToolStripMenuItem.Image")));
            this.تغییرسالمالیToolStripMenuItem.Name = "تغییرسالمالیToolStripMenuItem";
            this.تغییرسالمالیToolStripMenuItem.Size = new System.Drawing.Size(205, 28);
            this.تغییرسالمالیToolStripMenuItem.Text = "تغییر شرکت و سال مالی";
            this.تغییرسالمالیToolStripMenuItem.Click += new System.EventHandler(this.تغییرسالمالیToolStripMenuItem_Click);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ContextMenuStrip = this.contextMenuStrip1;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(150, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 29);
            this.label12.TabIndex = 12;
            this.label12.Text = ": DB";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line4
            // 
            this.line4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line4.BackColor = System.Drawing.Color.Transparent;
            this.line4.Location = new System.Drawing.Point(184, 3);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(10, 26);
            this.line4.TabIndex = 11;
            this.line4.Text = "line4";
            this.line4.VerticalLine = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(914, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 29);
            this.label8.TabIndex = 10;
            this.label8.Text = "0";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(974, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 30);
            this.label7.TabIndex = 9;
            this.label7.Text = ": پیام";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line3
            // 
            this.line3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line3.BackColor = System.Drawing.Color.Transparent;
            this.line3.Location = new System.Drawing.Point(904, 3);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(10, 26);
            this.line3.TabIndex = 8;
            this.line3.Text = "line3";
            this.line3.VerticalLine = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ContextMenuStrip = this.contextMenuStrip1;
            this.label6.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Maroon;
            this.label6.Location = new System.Drawing.Point(199, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(177, 29);
            this.label6.TabIndex = 7;
            this.label6.Text = "0";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ContextMenuStrip = this.contextMenuStrip1;
            this.label5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(370, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 29);
            this.label5.TabIndex = 6;
            this.label5.Text = ": سال مالی جاری";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line2
            // 
            this.line2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line2.BackColor = System.Drawing.Color.Transparent;
            this.line2.Location = new System.Drawing.Point(463, 3);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(10, 26);
            this.line2.TabIndex = 5;
            this.line2.Text = "line2";
            this.line2.VerticalLine = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ContextMenuStrip = this.contextMenuStrip1;
            this.label4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(478, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 30);
            this.label4.TabIndex = 4;
            this.label4.Text = "0";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ContextMenuStrip = this.contextMenuStrip1;
            this.label3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(626, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 30);
            this.label3.TabIndex = 3;
            this.label3.Text = ": کاربر جاری";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.Location = new System.Drawing.Point(697, 3);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(10, 26);
            this.line1.TabIndex = 2;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(712, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "0";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(858, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = ": امروز";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.openFileDialog1.Filter = "JPEG Files|*.jpg|PNG Files|*.png|BMP Files|*.bmp|TIFF Files| *.tif|GIF Files|*.gif";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);

            this.timer2.Interval = 64000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // rl1
            // 
            this.rl1.BackColor = System.Drawing.Color.Transparent;
            this.rl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rl1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rl1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisWord;
            this.rl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rl1.Font = new System.Drawing.Font("B Homa", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rl1.Location = new System.Drawing.Point(0, 0);
            this.rl1.Name = "rl1";
            this.rl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rl1.Size = new System.Drawing.Size(898, 61);
            this.rl1.TabIndex = 9;
            this.rl1.TabStop = false;
            this.rl1.Click += new System.EventHandler(this.rl1_Click);
            this.rl1.MouseEnter += new System.EventHandler(this.rl1_MouseEnter);
            this.rl1.MouseLeave += new System.EventHandler(this.rl1_MouseLeave);
            this.timer3.Interval = 200;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);

            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(126, 312);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";

            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            this.toolStrip1.VisibleChanged += new System.EventHandler(this.toolStrip1_VisibleChanged);


            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cyleniaDossiers,
            this.toolStripSeparator5,
            this.toolStripMenuItem1,
            this.lToolStripMenuItem,
            this.سایرعملیاتToolStripMenuItem,
            this.toolStripMenuItem3,
            this.cyleniaReceptionBtn,
            this.toolStripMenuItem2,
            this.CyleNiaDepoBtn,
            this.CyleniaQCBtn,
            this.cyleniaFactorBtn});
            this.toolStripButton1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.Navy;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripButton1.Size = new System.Drawing.Size(124, 68);
            this.toolStripButton1.Text = "تعمیرگاه اتومبیل";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // cyleniaDossiers
            // 
            this.cyleniaDossiers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defineVaziatBtn,
            this.toolStripSeparator1,
            this.defineCarTypeBtn,
            this.defineCarBrandBtn,
            this.defineCarModelBtn,
            this.defineCarClassBtn,
            this.defineCarTipBtn,
            this.defineCarColorBtn,
            this.defineTMBtn,
            this.toolStripSeparator2,
            this.defineCarGuaranteeBtn,
            this.defineCarBimehBtn,
            this.toolStripSeparator3,
            this.تعییمدرصدتکنسینهاToolStripMenuItem,
            this.defineCarUnitsBtn,
            this.cyleNiaVahedSectionBtn,
            this.defineCarKarshenasBtn,
            this.sToolStripMenuItem,
            this.defineCarToolsBtn,
            this.defineCarKhadamatBtn,
            this.defineCarSdBtn,
            this.takhfifatBtn});
            this.cyleniaDossiers.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cyleniaDossiers.Image = ((System.Drawing.Image)(resources.GetObject("cyleniaDossiers.Image")));
            this.cyleniaDossiers.Name = "cyleniaDossiers";
            this.cyleniaDossiers.Size = new System.Drawing.Size(211, 28);
            this.cyleniaDossiers.Text = "پرونده ها";
            // 
            // defineVaziatBtn
            // 
            this.defineVaziatBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defineAyenehBtn,
            this.defineBadanehBtn,
            this.defineCheraghBtn,
            this.defineLastikBtn,
            this.defineRoomBtn,
            this.defineMotoriBtn});
            this.defineVaziatBtn.Name = "defineVaziatBtn";
            this.defineVaziatBtn.Size = new System.Drawing.Size(310, 38);
            this.defineVaziatBtn.Text = "معرفی وضعیت قسمت های مختلف خودرو";
            // 
            // defineAyenehBtn
            // 
            this.defineAyenehBtn.Name = "defineAyenehBtn";
            this.defineAyenehBtn.Size = new System.Drawing.Size(183, 28);
            this.defineAyenehBtn.Text = "وضعیت آینه ها";
            this.defineAyenehBtn.Click += new System.EventHandler(this.defineAyenehBtn_Click);
            // 
            // defineBadanehBtn
            // 
            this.defineBadanehBtn.Name = "defineBadanehBtn";
            this.defineBadanehBtn.Size = new System.Drawing.Size(183, 28);
            this.defineBadanehBtn.Text = "وضعیت بدنه";
            this.defineBadanehBtn.Click += new System.EventHandler(this.defineBadanehBtn_Click);
            // 
            // defineCheraghBtn
            // 
            this.defineCheraghBtn.Name = "defineCheraghBtn";
            this.defineCheraghBtn.Size = new System.Drawing.Size(183, 28);
            this.defineCheraghBtn.Text = "وضعیت چراغ ها";
        }
    }
}
