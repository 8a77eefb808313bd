using NumericTextBox;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm
{
	public partial class MainForm : Form
	{
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.buttonItem82.Text = "آمار خرید و فروش کاربران";
			this.buttonItem82.Click += new System.EventHandler(this.buttonItem82_Click_2);
			this.buttonItem116.Name = "buttonItem116";
			this.buttonItem116.Text = "سابقه فاکتورها";
			this.buttonItem116.Click += new System.EventHandler(this.buttonItem116_Click);
			this.buttonItem124.Name = "buttonItem124";
			this.buttonItem124.Text = "میانگین قیمت خرید";
			this.buttonItem124.Click += new System.EventHandler(this.buttonItem124_Click);
			this.buttonItem130.Name = "buttonItem130";
			this.buttonItem130.Text = "تاریخچه مشتریان";
			this.buttonItem130.Click += new System.EventHandler(this.buttonItem130_Click);
			this.buttonItem133.Name = "buttonItem133";
			this.buttonItem133.Text = "اختلاف خرید و فروش";
			this.buttonItem133.Click += new System.EventHandler(this.buttonItem133_Click);
			this.buttonItem147.Name = "buttonItem147";
			this.buttonItem147.Text = "سررسید فاکتورها";
			this.buttonItem147.Click += new System.EventHandler(this.buttonItem147_Click);
			this.buttonItem171.Name = "buttonItem171";
			this.buttonItem171.Text = "برآورد نقدینگی";
			this.buttonItem171.Click += new System.EventHandler(this.buttonItem171_Click);
            this.buttonItem172.Name = "buttonItem172";
            this.buttonItem172.Text = "سرمایه";
            this.buttonItem172.Click += new System.EventHandler(this.buttonItem172_Click);
            // ribbonBar11
            this.ribbonBar11.AutoOverflowEnabled = true;
			this.ribbonBar11.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar11.ContainerControlProcessDialogKey = true;
			this.ribbonBar11.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar11.DragDropSupport = true;
			this.ribbonBar11.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar11.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.ribbonBar11.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer23});
			this.ribbonBar11.Location = new System.Drawing.Point(584, 0);
			this.ribbonBar11.Name = "ribbonBar11";
			this.ribbonBar11.Size = new System.Drawing.Size(145, 238);
			this.ribbonBar11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar11.TabIndex = 7;
			this.ribbonBar11.Text = "بدهکاران و بستانکاران";
			this.ribbonBar11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar11.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer23
			this.itemContainer23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer23.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer23.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer23.Name = "itemContainer23";
			this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem52,
			this.buttonItem53,
			this.buttonItem74});
			this.itemContainer23.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer23.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem52
            this.buttonItem52.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem52.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem52.Image")));
			this.buttonItem52.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem52.Name = "buttonItem52";
			this.buttonItem52.SubItemsExpandWidth = 14;
			this.buttonItem52.Text = "بدهکاران";
			this.buttonItem52.Click += new System.EventHandler(this.buttonItem52_Click);
            // buttonItem53
            this.buttonItem53.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem53.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem53.Image")));
			this.buttonItem53.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem53.Name = "buttonItem53";
			this.buttonItem53.SubItemsExpandWidth = 14;
			this.buttonItem53.Text = "بستانکاران";
			this.buttonItem53.Click += new System.EventHandler(this.buttonItem53_Click);
            // buttonItem74
            this.buttonItem74.BeginGroup = true;
            this.buttonItem74.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem74.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem74.Image")));
			this.buttonItem74.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem74.Name = "buttonItem74";
			this.buttonItem74.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
			this.buttonItem74.SubItemsExpandWidth = 14;
            this.buttonItem74.Text = "صورتحساب اشخاص";
            this.buttonItem74.Tooltip = "Ctrl + S";
			this.buttonItem74.Click += new System.EventHandler(this.buttonItem74_Click);
            // ribbonBar10
            this.ribbonBar10.AutoOverflowEnabled = true;
			this.ribbonBar10.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar10.ContainerControlProcessDialogKey = true;
			this.ribbonBar10.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar10.DragDropSupport = true;
			this.ribbonBar10.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar10.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer20,
			this.itemContainer21,
			this.itemContainer22});
			this.ribbonBar10.Location = new System.Drawing.Point(259, 0);
			this.ribbonBar10.Name = "ribbonBar10";
			this.ribbonBar10.Size = new System.Drawing.Size(325, 238);
			this.ribbonBar10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar10.TabIndex = 6;
			this.ribbonBar10.Text = "نقد و بانک";
			this.ribbonBar10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar10.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer20
			this.itemContainer20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer20.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer20.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer20.Name = "itemContainer20";
			this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem38,
			this.buttonItem40,
			this.buttonItem45,
			this.buttonItem46,
			this.buttonItem47,
			this.buttonItem107});
			this.itemContainer20.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer20.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem38
            this.buttonItem38.Name = "buttonItem38";
			this.buttonItem38.SubItemsExpandWidth = 14;
			this.buttonItem38.Text = "دفتر اسناد دریافتنی";
			this.buttonItem38.Tooltip = "چک هایی که الان در صندوق هستند";
			this.buttonItem38.Click += new System.EventHandler(this.buttonItem38_Click);
            // buttonItem40
            this.buttonItem40.Name = "buttonItem40";
			this.buttonItem40.SubItemsExpandWidth = 14;
			this.buttonItem40.Text = "دفتر اسناد پرداختنی";
			this.buttonItem40.Click += new System.EventHandler(this.buttonItem40_Click);
            // buttonItem45
            this.buttonItem45.Name = "buttonItem45";
			this.buttonItem45.SubItemsExpandWidth = 14;
			this.buttonItem45.Text = "اسناد درجریان وصول";
			this.buttonItem45.Tooltip = "چکهایی که به حساب گذاشته ایم و هنوز وصول نشده اند";
			this.buttonItem45.Click += new System.EventHandler(this.buttonItem45_Click);
            // buttonItem46
            this.buttonItem46.Name = "buttonItem46";
			this.buttonItem46.SubItemsExpandWidth = 14;
			this.buttonItem46.Text = "اسناد واگذار شده مشتری";
			this.buttonItem46.Tooltip = "چکهای مشتریانمان که خرج کرده ایم";
			this.buttonItem46.Click += new System.EventHandler(this.buttonItem46_Click);
            // buttonItem47
            this.buttonItem47.Name = "buttonItem47";
			this.buttonItem47.SubItemsExpandWidth = 14;
			this.buttonItem47.Text = "اسناد وصول شده مشتری";
			this.buttonItem47.Click += new System.EventHandler(this.buttonItem47_Click);
            // buttonItem107
            this.buttonItem107.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.buttonItem107.Name = "buttonItem107";
			this.buttonItem107.SubItemsExpandWidth = 14;
			this.buttonItem107.Text = "اسناد وصول شده خودمان";
			this.buttonItem107.Click += new System.EventHandler(this.buttonItem107_Click);
            // itemContainer21
			this.itemContainer21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer21.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer21.Name = "itemContainer21";
			this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem77,
			this.buttonItem108,
			this.buttonItem48,
			this.buttonItem49,
			this.buttonItem50,
			this.buttonItem51});
			this.itemContainer21.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer21.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem77
            this.buttonItem77.Name = "buttonItem77";
			this.buttonItem77.SubItemsExpandWidth = 14;
			this.buttonItem77.Text = "اسناد نقد شده مشتری";
			this.buttonItem77.Click += new System.EventHandler(this.buttonItem77_Click);
            // buttonItem108
            this.buttonItem108.Name = "buttonItem108";
			this.buttonItem108.SubItemsExpandWidth = 14;
			this.buttonItem108.Text = "اسناد نقد شده خودمان";
			this.buttonItem108.Click += new System.EventHandler(this.buttonItem108_Click);
            // buttonItem48
            this.buttonItem48.Name = "buttonItem48";
			this.buttonItem48.SubItemsExpandWidth = 14;
			this.buttonItem48.Text = "اسناد برگشتی مشتری";
			this.buttonItem48.Click += new System.EventHandler(this.buttonItem48_Click);
            // buttonItem49
            this.buttonItem49.Name = "buttonItem49";
			this.buttonItem49.SubItemsExpandWidth = 14;
			this.buttonItem49.Text = "اسناد برگشتی خودمان";
			this.buttonItem49.Click += new System.EventHandler(this.buttonItem49_Click);
            // buttonItem50
            this.buttonItem50.Name = "buttonItem50";
			this.buttonItem50.SubItemsExpandWidth = 14;
			this.buttonItem50.Text = "دفتر کل اسناد";
			this.buttonItem50.Click += new System.EventHandler(this.buttonItem50_Click);
            // buttonItem51
            this.buttonItem51.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.buttonItem51.FixedSize = new System.Drawing.Size(0, 38);
			this.buttonItem51.ForeColor = System.Drawing.Color.Navy;
			this.buttonItem51.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.buttonItem51.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.buttonItem51.Name = "buttonItem51";
			this.buttonItem51.SubItemsExpandWidth = 14;
			this.buttonItem51.Text = "تاریخچه یک چک";
			this.buttonItem51.Click += new System.EventHandler(this.buttonItem51_Click);
            // itemContainer22
			this.itemContainer22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer22.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer22.Name = "itemContainer22";
			this.itemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem86,
			this.buttonItem87});
			this.itemContainer22.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer22.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem86
            this.buttonItem86.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem86.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem86.Image")));
			this.buttonItem86.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem86.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem86.Name = "buttonItem86";
			this.buttonItem86.SubItemsExpandWidth = 14;
			this.buttonItem86.Text = "موجودی بانکها";
			this.buttonItem86.Click += new System.EventHandler(this.buttonItem86_Click);
            // buttonItem87
            this.buttonItem87.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem87.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem87.Image")));
			this.buttonItem87.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem87.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem87.Name = "buttonItem87";
			this.buttonItem87.SubItemsExpandWidth = 14;
			this.buttonItem87.Text = "موجودی صندوقها";
			this.buttonItem87.Click += new System.EventHandler(this.buttonItem87_Click);
            // ribbonBar9
            this.ribbonBar9.AutoOverflowEnabled = true;
			this.ribbonBar9.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar9.ContainerControlProcessDialogKey = true;
			this.ribbonBar9.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar9.DragDropSupport = true;
			this.ribbonBar9.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar9.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer32});
			this.ribbonBar9.Location = new System.Drawing.Point(160, 0);
			this.ribbonBar9.Name = "ribbonBar9";
			this.ribbonBar9.Size = new System.Drawing.Size(99, 238);
			this.ribbonBar9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar9.TabIndex = 5;
			this.ribbonBar9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar9.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer32
			this.itemContainer32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer32.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer32.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer32.MinimumSize = new System.Drawing.Size(100, 0);
			this.itemContainer32.Name = "itemContainer32";
			this.itemContainer32.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem64});
			this.itemContainer32.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer32.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer32.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem64
            this.buttonItem64.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem64.FixedSize = new System.Drawing.Size(90, 0);
			this.buttonItem64.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem64.Image")));
			this.buttonItem64.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem64.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem64.Name = "buttonItem64";
			this.buttonItem64.Text = "هزینه و درآمد";
			this.buttonItem64.Click += new System.EventHandler(this.buttonItem64_Click_1);
            // ribbonBar8
            this.ribbonBar8.AutoOverflowEnabled = true;
			this.ribbonBar8.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar8.ContainerControlProcessDialogKey = true;
			this.ribbonBar8.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar8.DragDropSupport = true;
			this.ribbonBar8.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar8.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer28});
			this.ribbonBar8.Location = new System.Drawing.Point(3, 0);
			this.ribbonBar8.Name = "ribbonBar8";
			this.ribbonBar8.Size = new System.Drawing.Size(157, 238);
			this.ribbonBar8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar8.TabIndex = 4;
			this.ribbonBar8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar8.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer28
			this.itemContainer28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer28.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.itemContainer28.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer28.Name = "itemContainer28";
			this.itemContainer28.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem36,
			this.buttonItem76,
			this.buttonItem85,
			this.buttonItem70});
			this.itemContainer28.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer28.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer28.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem36
            this.buttonItem36.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem36.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem36.Image")));
			this.buttonItem36.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem36.ImagePaddingVertical = 20;
            this.buttonItem36.Name = "buttonItem36";
			this.buttonItem36.Text = "کاردکس مقداری ریالی";
			this.buttonItem36.Click += new System.EventHandler(this.buttonItem36_Click_1);
            // buttonItem76
            this.buttonItem76.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem76.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem76.Image")));
			this.buttonItem76.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem76.ImagePaddingVertical = 20;
			this.buttonItem76.Name = "buttonItem76";
			this.buttonItem76.Text = "کاردکس مقداری";
			this.buttonItem76.Click += new System.EventHandler(this.buttonItem76_Click);
            // buttonItem85
            this.buttonItem85.BeginGroup = true;
            this.buttonItem85.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem85.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem85.Image")));
			this.buttonItem85.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem85.ImagePaddingVertical = 25;
			this.buttonItem85.Name = "buttonItem85";
			this.buttonItem85.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
			this.buttonItem85.Text = "کاردکس یک کالا";
			this.buttonItem85.Tooltip = "Ctrl + C";
			this.buttonItem85.Click += new System.EventHandler(this.buttonItem85_Click);
            // buttonItem70
            this.buttonItem70.BeginGroup = true;
            this.buttonItem70.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem70.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem70.Image")));
			this.buttonItem70.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem70.ImagePaddingVertical = 25;
			this.buttonItem70.Name = "buttonItem70";
			this.buttonItem70.Text = "عملکرد در بازه تاریخ";
			this.buttonItem70.Click += new System.EventHandler(this.buttonItem70_Click_2);
            // ribbonPanel3
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonPanel3.Controls.Add(this.ribbonBar25);
			this.ribbonPanel3.Controls.Add(this.ribbonBar23);
			this.ribbonPanel3.Controls.Add(this.ribbonBar22);
			this.ribbonPanel3.Controls.Add(this.ribbonBar21);
			this.ribbonPanel3.Controls.Add(this.ribbonBar5);
			this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel3.Location = new System.Drawing.Point(0, 72);
			this.ribbonPanel3.Name = "ribbonPanel3";
			this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.ribbonPanel3.Size = new System.Drawing.Size(1024, 241);
			this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel3.TabIndex = 3;
			this.ribbonPanel3.Visible = false;
            // ribbonBar25
            this.ribbonBar25.AutoOverflowEnabled = true;
			this.ribbonBar25.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar25.ContainerControlProcessDialogKey = true;
			this.ribbonBar25.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar25.DragDropSupport = true;
			this.ribbonBar25.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar25.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer54});
			this.ribbonBar25.Location = new System.Drawing.Point(904, 0);
			this.ribbonBar25.Name = "ribbonBar25";
			this.ribbonBar25.Size = new System.Drawing.Size(115, 238);
			this.ribbonBar25.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar25.TabIndex = 6;
			this.ribbonBar25.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar25.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer54
			this.itemContainer54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer54.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer54.Name = "itemContainer54";
			this.itemContainer54.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem101,
			this.buttonItem102});
			this.itemContainer54.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer54.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer54.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem101
            this.buttonItem101.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem101.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem101.Image")));
			this.buttonItem101.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem101.ImagePaddingHorizontal = 10;
			this.buttonItem101.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem101.Name = "buttonItem101";
			this.buttonItem101.RibbonWordWrap = false;
			this.buttonItem101.SubItemsExpandWidth = 14;
			this.buttonItem101.Text = "گزارش تسویه پیک";
			this.buttonItem101.Click += new System.EventHandler(this.buttonItem101_Click);
            // buttonItem102
			this.buttonItem102.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem102.Image")));
			this.buttonItem102.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem102.ImagePaddingHorizontal = 10;
			this.buttonItem102.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem102.Name = "buttonItem102";
			this.buttonItem102.RibbonWordWrap = false;
			this.buttonItem102.SubItemsExpandWidth = 14;
			this.buttonItem102.Text = "بیجک باربری";
			this.buttonItem102.Click += new System.EventHandler(this.buttonItem102_Click);
            // ribbonBar23
            this.ribbonBar23.AutoOverflowEnabled = true;
			this.ribbonBar23.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar23.ContainerControlProcessDialogKey = true;
			this.ribbonBar23.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar23.DragDropSupport = true;
			this.ribbonBar23.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar23.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.ribbonBar23.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem78});
			this.ribbonBar23.Location = new System.Drawing.Point(797, 0);
			this.ribbonBar23.Name = "ribbonBar23";
			this.ribbonBar23.Size = new System.Drawing.Size(107, 238);
			this.ribbonBar23.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar23.TabIndex = 5;
			this.ribbonBar23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar23.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar23.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			this.ribbonBar23.Visible = false;
            // buttonItem78
            this.buttonItem78.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem78.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem78.Image")));
			this.buttonItem78.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem78.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem78.Name = "buttonItem78";
			this.buttonItem78.RibbonWordWrap = false;
			this.buttonItem78.SubItemsExpandWidth = 14;
			this.buttonItem78.Text = "صندوق فروشگاهی";
			this.buttonItem78.Visible = false;
			this.buttonItem78.Click += new System.EventHandler(this.buttonItem78_Click_1);
            // ribbonBar22
            this.ribbonBar22.AutoOverflowEnabled = true;
			this.ribbonBar22.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar22.ContainerControlProcessDialogKey = true;
			this.ribbonBar22.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar22.DragDropSupport = true;
			this.ribbonBar22.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar22.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.ribbonBar22.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer48});
			this.ribbonBar22.Location = new System.Drawing.Point(717, 0);
			this.ribbonBar22.Name = "ribbonBar22";
			this.ribbonBar22.Size = new System.Drawing.Size(80, 238);
			this.ribbonBar22.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar22.TabIndex = 4;
			this.ribbonBar22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar22.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer48
			this.itemContainer48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer48.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer48.MinimumSize = new System.Drawing.Size(70, 0);
			this.itemContainer48.Name = "itemContainer48";
			this.itemContainer48.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem69,
			this.buttonItem127});
			this.itemContainer48.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer48.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer48.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem69
            this.buttonItem69.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem69.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem69.Image")));
			this.buttonItem69.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem69.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem69.Name = "buttonItem69";
			this.buttonItem69.RibbonWordWrap = false;
			this.buttonItem69.SubItemsExpandWidth = 14;
			this.buttonItem69.Text = "لیست قیمت";
			this.buttonItem69.Click += new System.EventHandler(this.buttonItem69_Click_1);
            // buttonItem127
            this.buttonItem127.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem127.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem127.Image")));
			this.buttonItem127.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem127.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
			this.buttonItem127.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem127.Name = "buttonItem127";
			this.buttonItem127.RibbonWordWrap = false;
			this.buttonItem127.SubItemsExpandWidth = 14;
			this.buttonItem127.Text = "تحویل کالا";
			this.buttonItem127.Click += new System.EventHandler(this.buttonItem127_Click_1);
            // ribbonBar21
            this.ribbonBar21.AutoOverflowEnabled = true;
			this.ribbonBar21.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar21.ContainerControlProcessDialogKey = true;
			this.ribbonBar21.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar21.DragDropSupport = true;
			this.ribbonBar21.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar21.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			this.ribbonBar21.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer33});
			this.ribbonBar21.Location = new System.Drawing.Point(622, 0);
			this.ribbonBar21.Name = "ribbonBar21";
			this.ribbonBar21.Size = new System.Drawing.Size(95, 238);
			this.ribbonBar21.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar21.TabIndex = 3;
			this.ribbonBar21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar21.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer33
			this.itemContainer33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer33.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer33.MinimumSize = new System.Drawing.Size(90, 0);
			this.itemContainer33.Name = "itemContainer33";
			this.itemContainer33.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem67,
			this.buttonItem179});
			this.itemContainer33.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer33.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer33.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem67
            this.buttonItem67.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem67.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem67.Image")));
			this.buttonItem67.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem67.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Small;
			this.buttonItem67.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem67.Name = "buttonItem67";
			this.buttonItem67.RibbonWordWrap = false;
			this.buttonItem67.SubItemsExpandWidth = 14;
			this.buttonItem67.Text = "جستجوی فاکتور";
			this.buttonItem67.Click += new System.EventHandler(this.buttonItem67_Click_1);
            // buttonItem179
            this.buttonItem179.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem179.FixedSize = new System.Drawing.Size(90, 60);
			this.buttonItem179.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem179.Image")));
			this.buttonItem179.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem179.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem179.Name = "buttonItem179";
			this.buttonItem179.RibbonWordWrap = false;
			this.buttonItem179.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem181});
			this.buttonItem179.SubItemsExpandWidth = 14;
			this.buttonItem179.Text = "استعلام کالا";
			this.buttonItem179.Click += new System.EventHandler(this.buttonItem179_Click_1);
            // buttonItem181
            this.buttonItem181.Name = "buttonItem181";
			this.buttonItem181.Text = "استعلام قیمت کالا";
			this.buttonItem181.Click += new System.EventHandler(this.buttonItem181_Click);
            // ribbonBar5
            this.ribbonBar5.AllowDrop = true;
            this.ribbonBar5.AutoOverflowEnabled = true;
			this.ribbonBar5.AutoSizeItems = false;
			this.ribbonBar5.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar5.ContainerControlProcessDialogKey = true;
			this.ribbonBar5.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar5.DragDropSupport = true;
			this.ribbonBar5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ribbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.itemContainer51,
			this.itemContainer50,
			this.itemContainer49,
			this.itemContainer55,
			this.itemContainer53,
			this.itemContainer11});
			this.ribbonBar5.Location = new System.Drawing.Point(3, 0);
			this.ribbonBar5.Name = "ribbonBar5";
			this.ribbonBar5.Size = new System.Drawing.Size(619, 238);
            this.ribbonBar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar5.TabIndex = 2;
			this.ribbonBar5.Text = "خرید و فروش";
			this.ribbonBar5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar5.TitleStyle.Name = "ss";
			this.ribbonBar5.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer51
			this.itemContainer51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer51.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer51.Name = "itemContainer51";
			this.itemContainer51.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem25,
			this.buttonItem24});
			this.itemContainer51.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer51.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer51.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem25
            this.buttonItem25.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem25.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem25.Image")));
			this.buttonItem25.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem25.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem25.Name = "buttonItem25";
			this.buttonItem25.RibbonWordWrap = false;
			this.buttonItem25.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
			this.buttonItem25.SubItemsExpandWidth = 14;
			this.buttonItem25.Text = "فاکتور فروش";
			this.buttonItem25.Tooltip = "Ctrl + F";
			this.buttonItem25.Click += new System.EventHandler(this.buttonItem25_Click);
            // buttonItem24
            this.buttonItem24.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem24.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem24.Image")));
			this.buttonItem24.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem24.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem24.Name = "buttonItem24";
			this.buttonItem24.RibbonWordWrap = false;
			this.buttonItem24.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlK);
			this.buttonItem24.SubItemsExpandWidth = 14;
			this.buttonItem24.Text = "فاکتور خرید";
			this.buttonItem24.Tooltip = "Ctrl + K";
			this.buttonItem24.Click += new System.EventHandler(this.buttonItem24_Click);
            // itemContainer50
			this.itemContainer50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer50.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer50.Name = "itemContainer50";
			this.itemContainer50.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem27,
			this.buttonItem26});
			this.itemContainer50.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer50.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer50.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem27
            this.buttonItem27.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem27.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem27.Image")));
			this.buttonItem27.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem27.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem27.Name = "buttonItem27";
			this.buttonItem27.RibbonWordWrap = false;
			this.buttonItem27.SubItemsExpandWidth = 14;
			this.buttonItem27.Text = "فاکتور برگشت از فروش";
			this.buttonItem27.Click += new System.EventHandler(this.buttonItem27_Click);
            // buttonItem26
            this.buttonItem26.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem26.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem26.Image")));
			this.buttonItem26.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem26.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem26.Name = "buttonItem26";
			this.buttonItem26.RibbonWordWrap = false;
			this.buttonItem26.SubItemsExpandWidth = 14;
			this.buttonItem26.Text = "فاکتور برگشت از خرید";
			this.buttonItem26.Click += new System.EventHandler(this.buttonItem26_Click);
            // itemContainer49
			this.itemContainer49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer49.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer49.Name = "itemContainer49";
			this.itemContainer49.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem28,
			this.buttonItem29});
			this.itemContainer49.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer49.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer49.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem28
            this.buttonItem28.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem28.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem28.Image")));
			this.buttonItem28.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem28.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem28.Name = "buttonItem28";
			this.buttonItem28.RibbonWordWrap = false;
			this.buttonItem28.SubItemsExpandWidth = 14;
			this.buttonItem28.Text = "پرداخت کالای امانی";
			this.buttonItem28.Click += new System.EventHandler(this.buttonItem28_Click);
            // buttonItem29
            this.buttonItem29.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem29.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem29.Image")));
			this.buttonItem29.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem29.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem29.Name = "buttonItem29";
			this.buttonItem29.RibbonWordWrap = false;
			this.buttonItem29.SubItemsExpandWidth = 14;
			this.buttonItem29.Text = "دریافت کالای امانی";
			this.buttonItem29.Click += new System.EventHandler(this.buttonItem29_Click);
            // itemContainer55
			this.itemContainer55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer55.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer55.Name = "itemContainer55";
			this.itemContainer55.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem81,
			this.buttonItem79});
			this.itemContainer55.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer55.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer55.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem81
            this.buttonItem81.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem81.FixedSize = new System.Drawing.Size(90, 60);
			this.buttonItem81.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem81.Image")));
			this.buttonItem81.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem81.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem81.Name = "buttonItem81";
			this.buttonItem81.RibbonWordWrap = false;
			this.buttonItem81.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem167});
			this.buttonItem81.SubItemsExpandWidth = 14;
			this.buttonItem81.Text = "حواله انبار";
			this.buttonItem81.Click += new System.EventHandler(this.buttonItem81_Click_1);
            // buttonItem167
            this.buttonItem167.Name = "buttonItem167";
			this.buttonItem167.Text = "گزارش رسید و حواله";
			this.buttonItem167.Click += new System.EventHandler(this.buttonItem167_Click_1);
            // buttonItem79
            this.buttonItem79.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem79.FixedSize = new System.Drawing.Size(90, 60);
			this.buttonItem79.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem79.Image")));
			this.buttonItem79.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem79.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.None;
			this.buttonItem79.ImagePaddingVertical = 0;
			this.buttonItem79.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem79.Name = "buttonItem79";
			this.buttonItem79.RibbonWordWrap = false;
			this.buttonItem79.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem170});
			this.buttonItem79.SubItemsExpandWidth = 14;
			this.buttonItem79.Text = "رسید انبار";
			this.buttonItem79.Click += new System.EventHandler(this.buttonItem79_Click_2);
            // buttonItem170
            this.buttonItem170.Name = "buttonItem170";
			this.buttonItem170.Text = "گزارش رسید و حواله";
			this.buttonItem170.Click += new System.EventHandler(this.buttonItem170_Click_1);
            // itemContainer53
			this.itemContainer53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer53.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer53.Name = "itemContainer53";
			this.itemContainer53.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem30,
			this.buttonItem72});
			this.itemContainer53.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer53.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer53.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem30
            this.buttonItem30.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem30.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem30.Image")));
			this.buttonItem30.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem30.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem30.Name = "buttonItem30";
			this.buttonItem30.RibbonWordWrap = false;
			this.buttonItem30.SubItemsExpandWidth = 14;
			this.buttonItem30.Text = "پیش فاکتور فروش";
			this.buttonItem30.Click += new System.EventHandler(this.buttonItem30_Click);
            // buttonItem72
            this.buttonItem72.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem72.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem72.Image")));
			this.buttonItem72.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem72.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem72.Name = "buttonItem72";
			this.buttonItem72.RibbonWordWrap = false;
			this.buttonItem72.SubItemsExpandWidth = 14;
			this.buttonItem72.Text = "ضایعات";
			this.buttonItem72.Click += new System.EventHandler(this.buttonItem72_Click_4);
            // itemContainer11
			this.itemContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer11.FixedSize = new System.Drawing.Size(180, 0);
			this.itemContainer11.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer11.Name = "itemContainer11";
			this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem105,
			this.buttonItem111});
			this.itemContainer11.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer11.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// buttonItem105
			this.buttonItem105.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem105.FixedSize = new System.Drawing.Size(100, 0);
			this.buttonItem105.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem105.Image")));
			this.buttonItem105.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem105.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem105.Name = "buttonItem105";
			this.buttonItem105.RibbonWordWrap = false;
			this.buttonItem105.SubItemsExpandWidth = 14;
			this.buttonItem105.Text = "انتقال بین انبارها";
			this.buttonItem105.Click += new System.EventHandler(this.buttonItem105_Click);
			// buttonItem111
			this.buttonItem111.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem111.FixedSize = new System.Drawing.Size(100, 60);
			this.buttonItem111.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem111.Image")));
			this.buttonItem111.ImageFixedSize = new System.Drawing.Size(25, 25);
			this.buttonItem111.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonItem111.Name = "buttonItem111";
			this.buttonItem111.RibbonWordWrap = false;
			this.buttonItem111.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem134,
			this.buttonItem169});
			this.buttonItem111.SubItemsExpandWidth = 14;
			this.buttonItem111.Text = "درخواست خرید";
			this.buttonItem111.Click += new System.EventHandler(this.buttonItem111_Click_1);
			// buttonItem134
			this.buttonItem134.Name = "buttonItem134";
			this.buttonItem134.Text = "گزارش تفکیکی";
			this.buttonItem134.Click += new System.EventHandler(this.buttonItem134_Click);
			// buttonItem169
			this.buttonItem169.Name = "buttonItem169";
			this.buttonItem169.Text = "استعلام قیمت کالا";
			this.buttonItem169.Click += new System.EventHandler(this.buttonItem169_Click);
            // ribbonPanel2
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonPanel2.Controls.Add(this.ribbonBar24);
			this.ribbonPanel2.Controls.Add(this.ribbonBar4);
			this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel2.Location = new System.Drawing.Point(0, 72);
			this.ribbonPanel2.Name = "ribbonPanel2";
			this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
		}
	}
}
