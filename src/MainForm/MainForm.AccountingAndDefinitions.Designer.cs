namespace MainForm
{
    public partial class MainForm
    : System.Windows.Forms.Form
    {
        #region InitializeComponent

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbonPanel2.Size = new System.Drawing.Size(1024, 241);
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // ribbonBar24
            this.ribbonBar24.AutoOverflowEnabled = true;
            this.ribbonBar24.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar24.ContainerControlProcessDialogKey = true;
            this.ribbonBar24.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar24.DragDropSupport = true;
            this.ribbonBar24.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar24.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer56});
            this.ribbonBar24.Location = new System.Drawing.Point(417, 0);
            this.ribbonBar24.Name = "ribbonBar24";
            this.ribbonBar24.Size = new System.Drawing.Size(610, 238);
            this.ribbonBar24.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar24.TabIndex = 2;
            this.ribbonBar24.Text = "گزارشات";
            this.ribbonBar24.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar24.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer56
            this.itemContainer56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer56.FixedSize = new System.Drawing.Size(610, 0);
            this.itemContainer56.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer56.MinimumSize = new System.Drawing.Size(500, 0);
            this.itemContainer56.Name = "itemContainer56";
            this.itemContainer56.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem22,
            this.buttonItem21,
            this.buttonItem23,
            this.buttonItem136,
            this.buttonItem138,
            this.buttonItem148,
            this.buttonItem186,
            this.buttonItem185});
            this.itemContainer56.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer56.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer56.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem22
            this.buttonItem22.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem22.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem22.Image")));
            this.buttonItem22.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem22.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.RibbonWordWrap = false;
            this.buttonItem22.SubItemsExpandWidth = 14;
            this.buttonItem22.Text = "مرور حساب ها";
            this.buttonItem22.Click += new System.EventHandler(this.buttonItem22_Click);
            // buttonItem21
            this.buttonItem21.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem21.FixedSize = new System.Drawing.Size(90, 80);
            this.buttonItem21.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem21.Image")));
            this.buttonItem21.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.RibbonWordWrap = false;
            this.buttonItem21.SplitButton = true;
            this.buttonItem21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem144,
            this.buttonItem145});
            this.buttonItem21.SubItemsExpandWidth = 14;
            this.buttonItem21.Text = "دفتر روزنامه";
            this.buttonItem21.Click += new System.EventHandler(this.buttonItem21_Click_1);
            // buttonItem144
            this.buttonItem144.Name = "buttonItem144";
            this.buttonItem144.Text = "دفتر روزنامه";
            this.buttonItem144.Click += new System.EventHandler(this.buttonItem144_Click);
            // buttonItem145
            this.buttonItem145.Name = "buttonItem145";
            this.buttonItem145.Text = "گزارش ماهانه دفتر روزنامه";
            this.buttonItem145.Click += new System.EventHandler(this.buttonItem145_Click);
            // buttonItem23
            this.buttonItem23.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem23.FixedSize = new System.Drawing.Size(60, 0);
            this.buttonItem23.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem23.Image")));
            this.buttonItem23.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem23.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.RibbonWordWrap = false;
            this.buttonItem23.SubItemsExpandWidth = 14;
            this.buttonItem23.Text = "دفتر کل";
            this.buttonItem23.Click += new System.EventHandler(this.buttonItem23_Click);
            // buttonItem136
            this.buttonItem136.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem136.FixedSize = new System.Drawing.Size(110, 0);
            this.buttonItem136.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem136.Image")));
            this.buttonItem136.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem136.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem136.Name = "buttonItem136";
            this.buttonItem136.RibbonWordWrap = false;
            this.buttonItem136.SubItemsExpandWidth = 14;
            this.buttonItem136.Text = "مغایرت چکها";
            this.buttonItem136.Click += new System.EventHandler(this.buttonItem136_Click);
            // buttonItem138
            this.buttonItem138.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem138.FixedSize = new System.Drawing.Size(120, 80);
            this.buttonItem138.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem138.Image")));
            this.buttonItem138.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem138.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem138.Name = "buttonItem138";
            this.buttonItem138.PopupWidth = 180;
            this.buttonItem138.RibbonWordWrap = false;
            this.buttonItem138.SplitButton = true;
            this.buttonItem138.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem165,
            this.buttonItem139,
            this.buttonItem140,
            this.buttonItem182,
            this.buttonItem141,
            this.buttonItem146});
            this.buttonItem138.SubItemsExpandWidth = 14;
            this.buttonItem138.Text = "تراز آزمایشی";
            this.buttonItem138.Click += new System.EventHandler(this.buttonItem138_Click);
            // buttonItem165
            this.buttonItem165.Name = "buttonItem165";
            this.buttonItem165.Text = "ترتیب نمایش حسابهای کل";
            this.buttonItem165.Click += new System.EventHandler(this.buttonItem165_Click);
            // buttonItem139
            this.buttonItem139.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem139.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem139.Image")));
            this.buttonItem139.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem139.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.buttonItem139.Name = "buttonItem139";
            this.buttonItem139.SubItemsExpandWidth = 14;
            this.buttonItem139.Text = "تراز آزمایشی 2 ستونی در سطح کل";
            this.buttonItem139.Click += new System.EventHandler(this.buttonItem139_Click);
            // buttonItem140
            this.buttonItem140.Name = "buttonItem140";
            this.buttonItem140.Text = "تراز آزمایشی 4 ستونی در سطح کل";
            this.buttonItem140.Click += new System.EventHandler(this.buttonItem140_Click);
            // buttonItem182
            this.buttonItem182.Name = "buttonItem182";
            this.buttonItem182.Text = "تراز آزمایشی 6 ستونی در سطح کل";
            this.buttonItem182.Click += new System.EventHandler(this.buttonItem182_Click);
            // buttonItem141
            this.buttonItem141.Name = "buttonItem141";
            this.buttonItem141.Text = "تراز آزمایشی 2 ستونی در سطح معین";
            this.buttonItem141.Click += new System.EventHandler(this.buttonItem141_Click);
            // buttonItem146
            this.buttonItem146.Name = "buttonItem146";
            this.buttonItem146.Text = "تراز آزمایشی 4 ستونی در سطح معین";
            this.buttonItem146.Click += new System.EventHandler(this.buttonItem146_Click);
            // buttonItem148
            this.buttonItem148.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem148.FixedSize = new System.Drawing.Size(70, 80);
            this.buttonItem148.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem148.Image")));
            this.buttonItem148.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem148.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem148.Name = "buttonItem148";
            this.buttonItem148.RibbonWordWrap = false;
            this.buttonItem148.SplitButton = true;
            this.buttonItem148.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem149,
            this.buttonItem150});
            this.buttonItem148.SubItemsExpandWidth = 14;
            this.buttonItem148.Text = "ترازنامه";
            this.buttonItem148.Click += new System.EventHandler(this.buttonItem148_Click);
            // buttonItem149
            this.buttonItem149.Name = "buttonItem149";
            this.buttonItem149.Text = "معرفی کدینگ";
            this.buttonItem149.Click += new System.EventHandler(this.buttonItem149_Click);
            // buttonItem150
            this.buttonItem150.Name = "buttonItem150";
            this.buttonItem150.Text = "مشاهده ترازنامه";
            this.buttonItem150.Click += new System.EventHandler(this.buttonItem150_Click);
            // buttonItem186
            this.buttonItem186.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem186.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem186.Image")));
            this.buttonItem186.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem186.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem186.Name = "buttonItem186";
            this.buttonItem186.RibbonWordWrap = false;
            this.buttonItem186.SubItemsExpandWidth = 14;
            this.buttonItem186.Text = "تحریر دفاتر";
            this.buttonItem186.Click += new System.EventHandler(this.buttonItem186_Click);
            // buttonItem185
            this.buttonItem185.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem185.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem185.Image")));
            this.buttonItem185.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem185.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem185.Name = "buttonItem185";
            this.buttonItem185.RibbonWordWrap = false;
            this.buttonItem185.SubItemsExpandWidth = 14;
            this.buttonItem185.Text = "وام";
            this.buttonItem185.Visible = false;
            this.buttonItem185.Click += new System.EventHandler(this.buttonItem185_Click);
            // ribbonBar4
            this.ribbonBar4.AutoOverflowEnabled = true;
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar4.DragDropSupport = true;
            this.ribbonBar4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer13});
            this.ribbonBar4.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new System.Drawing.Size(414, 238);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar4.TabIndex = 1;
            this.ribbonBar4.Text = "مالی";
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer13
            this.itemContainer13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer13.MinimumSize = new System.Drawing.Size(400, 0);
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem20,
            this.buttonItem96,
            this.buttonItem126,
            this.buttonItem131});
            this.itemContainer13.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem20
            this.buttonItem20.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem20.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem20.Image")));
            this.buttonItem20.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem20.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.RibbonWordWrap = false;
            this.buttonItem20.SubItemsExpandWidth = 14;
            this.buttonItem20.Text = "صدور سند حسابداری";
            this.buttonItem20.Click += new System.EventHandler(this.buttonItem20_Click);
            // buttonItem96
            this.buttonItem96.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem96.FixedSize = new System.Drawing.Size(90, 58);
            this.buttonItem96.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem96.Image")));
            this.buttonItem96.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem96.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem96.Name = "buttonItem96";
            this.buttonItem96.RibbonWordWrap = false;
            this.buttonItem96.SplitButton = true;
            this.buttonItem96.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem142,
            this.buttonItem143,
            this.buttonItem188,
            this.buttonItem189});
            this.buttonItem96.SubItemsExpandWidth = 14;
            this.buttonItem96.Text = "عملیات اسناد";
            this.buttonItem96.Click += new System.EventHandler(this.buttonItem96_Click_1);
            // buttonItem142
            this.buttonItem142.Name = "buttonItem142";
            this.buttonItem142.Text = "مرتب سازی اسناد";
            this.buttonItem142.Click += new System.EventHandler(this.buttonItem142_Click);
            // buttonItem143
            this.buttonItem143.Name = "buttonItem143";
            this.buttonItem143.Text = "ادغام اسناد";
            this.buttonItem143.Click += new System.EventHandler(this.buttonItem143_Click);
            // buttonItem188
            this.buttonItem188.Name = "buttonItem188";
            this.buttonItem188.Text = "بستن حساب های موقت";
            this.buttonItem188.Click += new System.EventHandler(this.buttonItem188_Click);
            // buttonItem189
            this.buttonItem189.Name = "buttonItem189";
            this.buttonItem189.Text = "تغییر کدینگ اسناد حسابداری";
            this.buttonItem189.Click += new System.EventHandler(this.buttonItem189_Click);
            // buttonItem126
            this.buttonItem126.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem126.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem126.Image")));
            this.buttonItem126.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem126.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem126.Name = "buttonItem126";
            this.buttonItem126.RibbonWordWrap = false;
            this.buttonItem126.SubItemsExpandWidth = 14;
            this.buttonItem126.Text = "ثبت سریع حساب";
            this.buttonItem126.Click += new System.EventHandler(this.buttonItem126_Click);
            // buttonItem131
            this.buttonItem131.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem131.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem131.Image")));
            this.buttonItem131.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem131.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem131.Name = "buttonItem131";
            this.buttonItem131.RibbonWordWrap = false;
            this.buttonItem131.SubItemsExpandWidth = 14;
            this.buttonItem131.Text = "حساب به حساب";
            this.buttonItem131.Click += new System.EventHandler(this.buttonItem131_Click);
            // ribbonPanel1
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanel1.Controls.Add(this.ribbonBar16);
            this.ribbonPanel1.Controls.Add(this.ribbonBar3);
            this.ribbonPanel1.Controls.Add(this.ribbonBar2);
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 72);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(1024, 241);
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 1;
            this.ribbonPanel1.Visible = false;
            // ribbonBar16
            this.ribbonBar16.AutoOverflowEnabled = true;
            this.ribbonBar16.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.ContainerControlProcessDialogKey = true;
            this.ribbonBar16.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar16.DragDropSupport = true;
            this.ribbonBar16.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar16.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer37});
            this.ribbonBar16.Location = new System.Drawing.Point(927, 0);
            this.ribbonBar16.Name = "ribbonBar16";
            this.ribbonBar16.Size = new System.Drawing.Size(100, 238);
            this.ribbonBar16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar16.TabIndex = 3;
            this.ribbonBar16.Text = "اول دوره";
            this.ribbonBar16.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar16.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer37
            this.itemContainer37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer37.FixedSize = new System.Drawing.Size(80, 0);
            this.itemContainer37.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer37.Name = "itemContainer37";
            this.itemContainer37.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem84});
            this.itemContainer37.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer37.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer37.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // buttonItem84
            this.buttonItem84.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem84.FixedSize = new System.Drawing.Size(75, 0);
            this.buttonItem84.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem84.Image")));
            this.buttonItem84.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem84.ImagePaddingHorizontal = 32;
            this.buttonItem84.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem84.Name = "buttonItem84";
            this.buttonItem84.RibbonWordWrap = false;
            this.buttonItem84.SubItemsExpandWidth = 14;
            this.buttonItem84.Text = "اول دوره";
            this.buttonItem84.Click += new System.EventHandler(this.buttonItem84_Click);
            // ribbonBar3
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3.DragDropSupport = true;
            this.ribbonBar3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer9});
            this.ribbonBar3.Location = new System.Drawing.Point(772, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new System.Drawing.Size(155, 238);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar3.TabIndex = 2;
            this.ribbonBar3.Text = "خزانه داری";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // itemContainer9
            this.itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.FixedSize = new System.Drawing.Size(300, 0);
            this.itemContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer9.Name = "itemContainer9";
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4,
            this.itemContainer34,
            this.itemContainer35});
            this.itemContainer9.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer4
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17});
            this.itemContainer4.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem17
            this.buttonItem17.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem17.FixedSize = new System.Drawing.Size(150, 60);
            this.buttonItem17.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem17.Image")));
            this.buttonItem17.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.RibbonWordWrap = false;
            this.buttonItem17.SubItemsExpandWidth = 14;
            this.buttonItem17.Text = "معرفی بانک های مشتریان";
            this.buttonItem17.Click += new System.EventHandler(this.buttonItem17_Click);
            // itemContainer34
            this.itemContainer34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer34.Name = "itemContainer34";
            this.itemContainer34.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem18});
            this.itemContainer34.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer34.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem18
            this.buttonItem18.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem18.FixedSize = new System.Drawing.Size(150, 60);
            this.buttonItem18.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem18.Image")));
            this.buttonItem18.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.RibbonWordWrap = false;
            this.buttonItem18.SubItemsExpandWidth = 14;
            this.buttonItem18.Text = "معرفی بانکهای خودمان";
            this.buttonItem18.Click += new System.EventHandler(this.buttonItem18_Click);
            // itemContainer35
            this.itemContainer35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer35.Name = "itemContainer35";
            this.itemContainer35.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem19});
            this.itemContainer35.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer35.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem19
            this.buttonItem19.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem19.FixedSize = new System.Drawing.Size(150, 60);
            this.buttonItem19.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem19.Image")));
            this.buttonItem19.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.RibbonWordWrap = false;
            this.buttonItem19.SubItemsExpandWidth = 14;
            this.buttonItem19.Text = "معرفی صندوق";
            this.buttonItem19.Click += new System.EventHandler(this.buttonItem19_Click);
            // ribbonBar2
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.DragDropSupport = true;
            this.ribbonBar2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer41,
            this.itemContainer2});
            this.ribbonBar2.Location = new System.Drawing.Point(302, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new System.Drawing.Size(470, 238);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar2.TabIndex = 1;
            this.ribbonBar2.Text = "خرید و فروش";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer41
            this.itemContainer41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer41.FixedSize = new System.Drawing.Size(345, 0);
            this.itemContainer41.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer41.Name = "itemContainer41";
            this.itemContainer41.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer52,
            this.itemContainer44,
            this.itemContainer66});
            this.itemContainer41.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer41.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer52
            this.itemContainer52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer52.Name = "itemContainer52";
            this.itemContainer52.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem11,
            this.itemContainer61,
            this.itemContainer64});
            this.itemContainer52.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer52.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem11
            this.buttonItem11.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem11.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem11.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem11.Image")));
            this.buttonItem11.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.RibbonWordWrap = false;
            this.buttonItem11.SubItemsExpandWidth = 14;
            this.buttonItem11.Text = "معرفی واحدها";
            this.buttonItem11.Click += new System.EventHandler(this.buttonItem11_Click);
            // itemContainer61
            this.itemContainer61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer61.Name = "itemContainer61";
            this.itemContainer61.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem122});
            this.itemContainer61.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer61.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem122
            this.buttonItem122.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem122.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem122.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem122.Image")));
            this.buttonItem122.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem122.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem122.Name = "buttonItem122";
            this.buttonItem122.RibbonWordWrap = false;
            this.buttonItem122.SubItemsExpandWidth = 14;
            this.buttonItem122.Text = "نسبت بین واحدها";
            this.buttonItem122.Click += new System.EventHandler(this.buttonItem122_Click);
            // itemContainer64
            this.itemContainer64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer64.Name = "itemContainer64";
            this.itemContainer64.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem14});
            this.itemContainer64.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer64.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem14
            this.buttonItem14.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem14.FixedSize = new System.Drawing.Size(100, 60);
            this.buttonItem14.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem14.Image")));
            this.buttonItem14.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.RibbonWordWrap = false;
            this.buttonItem14.SubItemsExpandWidth = 14;
            this.buttonItem14.Text = "معرفی خدمات";
            this.buttonItem14.Click += new System.EventHandler(this.buttonItem14_Click);
            // itemContainer44
            this.itemContainer44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer44.Name = "itemContainer44";
            this.itemContainer44.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer60});
            this.itemContainer44.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer44.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer60
            this.itemContainer60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer60.Name = "itemContainer60";
            this.itemContainer60.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem10,
            this.itemContainer59,
            this.itemContainer65});
            this.itemContainer60.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer60.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem10
            this.buttonItem10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem10.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem10.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem10.Image")));
            this.buttonItem10.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.buttonItem10.RibbonWordWrap = false;
            this.buttonItem10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem66,
            this.buttonItem68});
            this.buttonItem10.SubItemsExpandWidth = 14;
            this.buttonItem10.Text = "اشخاص";
            this.buttonItem10.Click += new System.EventHandler(this.buttonItem10_Click);
            // buttonItem66
            this.buttonItem66.Name = "buttonItem66";
            this.buttonItem66.Text = "گروه سطح 1";
            this.buttonItem66.Click += new System.EventHandler(this.buttonItem66_Click_1);
            // buttonItem68
            this.buttonItem68.Name = "buttonItem68";
            this.buttonItem68.Text = "گروه سطح 2";
            this.buttonItem68.Click += new System.EventHandler(this.buttonItem68_Click_1);
            // itemContainer59
            this.itemContainer59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer59.Name = "itemContainer59";
            this.itemContainer59.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem13});
            this.itemContainer59.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer59.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem13
            this.buttonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem13.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem13.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem13.Image")));
            this.buttonItem13.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem13.ImagePaddingHorizontal = 50;
            this.buttonItem13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.RibbonWordWrap = false;
            this.buttonItem13.SubItemsExpandWidth = 14;
            this.buttonItem13.Text = "معرفی انبارها";
            this.buttonItem13.Click += new System.EventHandler(this.buttonItem13_Click);
            // itemContainer65
            this.itemContainer65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer65.Name = "itemContainer65";
            this.itemContainer65.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem15});
            this.itemContainer65.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer65.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem15
            this.buttonItem15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem15.FixedSize = new System.Drawing.Size(100, 60);
            this.buttonItem15.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem15.Image")));
            this.buttonItem15.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.RibbonWordWrap = false;
            this.buttonItem15.Text = "معرفی کالا";
            this.buttonItem15.Click += new System.EventHandler(this.buttonItem15_Click);
            // itemContainer66
            this.itemContainer66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer66.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer66.Name = "itemContainer66";
            this.itemContainer66.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer67});
            this.itemContainer66.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer66.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer67
            this.itemContainer67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer67.Name = "itemContainer67";
            this.itemContainer67.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem117,
            this.itemContainer68,
            this.itemContainer69});
            this.itemContainer67.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer67.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem117
            this.buttonItem117.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem117.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem117.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem117.Image")));
            this.buttonItem117.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem117.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem117.Name = "buttonItem117";
            this.buttonItem117.RibbonWordWrap = false;
            this.buttonItem117.SubItemsExpandWidth = 14;
            this.buttonItem117.Text = "مرکز هزینه";
            this.buttonItem117.Visible = false;
            this.buttonItem117.Click += new System.EventHandler(this.buttonItem117_Click);
            // itemContainer68
            this.itemContainer68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer68.Name = "itemContainer68";
            this.itemContainer68.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem118});
            this.itemContainer68.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer68.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem118
            this.buttonItem118.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem118.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem118.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem118.Image")));
            this.buttonItem118.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem118.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem118.Name = "buttonItem118";
            this.buttonItem118.RibbonWordWrap = false;
            this.buttonItem118.SubItemsExpandWidth = 14;
            this.buttonItem118.Text = "مرکز درآمد";
            this.buttonItem118.Visible = false;
            this.buttonItem118.Click += new System.EventHandler(this.buttonItem118_Click);
            // itemContainer69
            this.itemContainer69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer69.Name = "itemContainer69";
            this.itemContainer69.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem119});
            this.itemContainer69.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer69.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem119
            this.buttonItem119.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem119.FixedSize = new System.Drawing.Size(100, 60);
            this.buttonItem119.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem119.Image")));
            this.buttonItem119.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem119.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem119.Name = "buttonItem119";
            this.buttonItem119.RibbonWordWrap = false;
            this.buttonItem119.SubItemsExpandWidth = 14;
            this.buttonItem119.Text = "پروژه";
            this.buttonItem119.Visible = false;
            this.buttonItem119.Click += new System.EventHandler(this.buttonItem119_Click);
            // itemContainer2
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.FixedSize = new System.Drawing.Size(145, 0);
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer6,
            this.itemContainer7,
            this.itemContainer70});
            this.itemContainer2.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer6
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem16});
            this.itemContainer6.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem16
            this.buttonItem16.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem16.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem16.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem16.Image")));
            this.buttonItem16.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.RibbonWordWrap = false;
            this.buttonItem16.SubItemsExpandWidth = 14;
            this.buttonItem16.Text = "درصد ارزش افزوده";
            this.buttonItem16.Click += new System.EventHandler(this.buttonItem16_Click);
            // itemContainer7
            this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem83});
            this.itemContainer7.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem83
            this.buttonItem83.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem83.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem83.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem83.Image")));
            this.buttonItem83.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem83.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem83.Name = "buttonItem83";
            this.buttonItem83.RibbonWordWrap = false;
            this.buttonItem83.SubItemsExpandWidth = 14;
            this.buttonItem83.Text = "مشخصات خودمان";
            this.buttonItem83.Click += new System.EventHandler(this.buttonItem83_Click);
            // itemContainer70
            this.itemContainer70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer70.Name = "itemContainer70";
            this.itemContainer70.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem152});
            this.itemContainer70.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer70.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem152
            this.buttonItem152.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem152.FixedSize = new System.Drawing.Size(120, 60);
            this.buttonItem152.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem152.Image")));
            this.buttonItem152.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem152.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem152.Name = "buttonItem152";
            this.buttonItem152.RibbonWordWrap = false;
            this.buttonItem152.SubItemsExpandWidth = 14;
            this.buttonItem152.Text = "ارز";
            this.buttonItem152.Click += new System.EventHandler(this.buttonItem152_Click);
            // ribbonBar1
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1,
            this.itemContainer63,
            this.itemContainer62});
            this.ribbonBar1.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(299, 238);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "مالی";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer1
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem4,
            this.buttonItem5});
            this.itemContainer1.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem4
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
            this.buttonItem4.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem4.ImagePaddingVertical = -17;
            this.buttonItem4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItemsExpandWidth = 14;
            this.buttonItem4.Text = "گروه حسابها";
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // buttonItem5
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.FixedSize = new System.Drawing.Size(120, 0);
            this.buttonItem5.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem5.Image")));
            this.buttonItem5.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.RibbonWordWrap = false;
            this.buttonItem5.SubItemsExpandWidth = 14;
            this.buttonItem5.Text = "حسابهای کل و معین";
            this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
            // itemContainer63
            this.itemContainer63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer63.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer63.Name = "itemContainer63";
            this.itemContainer63.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem6,
            this.buttonItem8,
            this.buttonItem120});
            this.itemContainer63.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer63.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // buttonItem6
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem6.Image")));
            this.buttonItem6.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.RibbonWordWrap = false;
            this.buttonItem6.SubItemsExpandWidth = 14;
            this.buttonItem6.Text = "حساب تفصیلی 1";
            this.buttonItem6.Click += new System.EventHandler(this.buttonItem6_Click_1);
            // buttonItem8
            this.buttonItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem8.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem8.Image")));
            this.buttonItem8.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.SubItemsExpandWidth = 14;
            this.buttonItem8.Text = "حساب تفصیلی 3";
            this.buttonItem8.Click += new System.EventHandler(this.buttonItem8_Click_1);
            // buttonItem120
            this.buttonItem120.BeginGroup = true;
            this.buttonItem120.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem120.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem120.Image")));
            this.buttonItem120.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem120.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem120.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem120.Name = "buttonItem120";
            this.buttonItem120.SubItemsExpandWidth = 14;
            this.buttonItem120.Text = "تفصیلی شناور";
            this.buttonItem120.Visible = false;
            this.buttonItem120.Click += new System.EventHandler(this.buttonItem120_Click);
            // itemContainer62
            this.itemContainer62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer62.FixedSize = new System.Drawing.Size(120, 0);
            this.itemContainer62.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer62.Name = "itemContainer62";
            this.itemContainer62.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem7,
            this.buttonItem9,
            this.buttonItem178});
            this.itemContainer62.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }

        #endregion
    }
}
