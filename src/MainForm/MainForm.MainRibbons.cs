/*
 * Builds three hidden ribbon panels, loading button images from form resources and attaching click
 * handlers.
 */
namespace MainForm
{
    public partial class MainForm
    {
        private void InitializeComponentPart4()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            itemContainer62.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            buttonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            buttonItem7.Image = (System.Drawing.Image)(resources.GetObject("buttonItem7.Image"));
            buttonItem7.ImageFixedSize = new System.Drawing.Size(25, 25);
            buttonItem7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem7.Name = "buttonItem7";
            buttonItem7.RibbonWordWrap = false;
            buttonItem7.SubItemsExpandWidth = 14;
            buttonItem7.Text = "حساب تفصیلی 2";
            buttonItem7.Click += new System.EventHandler(buttonItem7_Click);
            // 
            // buttonItem9
            // 
            buttonItem9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            buttonItem9.Image = (System.Drawing.Image)(resources.GetObject("buttonItem9.Image"));
            buttonItem9.ImageFixedSize = new System.Drawing.Size(25, 25);
            buttonItem9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem9.Name = "buttonItem9";
            buttonItem9.SubItemsExpandWidth = 14;
            buttonItem9.Text = "حساب تفصیلی 4";
            buttonItem9.Click += new System.EventHandler(buttonItem9_Click);


            buttonItem178.BeginGroup = true;
            buttonItem178.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            buttonItem178.Image = (System.Drawing.Image)(resources.GetObject("buttonItem178.Image"));
            buttonItem178.ImageFixedSize = new System.Drawing.Size(25, 25);
            buttonItem178.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonItem178.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            buttonItem178.Name = "buttonItem178";
            buttonItem178.SubItemsExpandWidth = 14;
            buttonItem178.Text = "درختواره حساب ";
            buttonItem178.Click += new System.EventHandler(buttonItem178_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel4.Controls.Add(this.ribbonBar26);
            this.ribbonPanel4.Controls.Add(this.ribbonBar7);
            this.ribbonPanel4.Controls.Add(this.ribbonBar6);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 72);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(1024, 241);
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            // 
            // ribbonBar26
            // 
            this.ribbonBar26.AutoOverflowEnabled = true;
            this.ribbonBar26.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar26.ContainerControlProcessDialogKey = true;
            this.ribbonBar26.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar26.DragDropSupport = true;
            this.ribbonBar26.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar26.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer5});
            this.ribbonBar26.Location = new System.Drawing.Point(917, 0);
            this.ribbonBar26.Name = "ribbonBar26";
            this.ribbonBar26.Size = new System.Drawing.Size(149, 238);
            this.ribbonBar26.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar26.TabIndex = 6;
            this.ribbonBar26.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar26.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar26.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem128,
            this.buttonItem184});
            this.itemContainer5.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem128
            // 
            this.buttonItem128.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem128.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem128.Image")));
            this.buttonItem128.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem128.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem128.Name = "buttonItem128";
            this.buttonItem128.RibbonWordWrap = false;
            this.buttonItem128.SubItemsExpandWidth = 14;
            this.buttonItem128.Text = "راس گیری چک";
            this.buttonItem128.Click += new System.EventHandler(this.buttonItem128_Click);
            // 
            // buttonItem184
            // 
            this.buttonItem184.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem184.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem184.Image")));
            this.buttonItem184.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem184.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem184.Name = "buttonItem184";
            this.buttonItem184.Text = "چاپ چک";
            this.buttonItem184.Tooltip = "چاپ چک";
            this.buttonItem184.Click += new System.EventHandler(this.buttonItem184_Click);
            // 
            // ribbonBar7
            // 
            this.ribbonBar7.AutoOverflowEnabled = true;
            this.ribbonBar7.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.ContainerControlProcessDialogKey = true;
            this.ribbonBar7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar7.DragDropSupport = true;
            this.ribbonBar7.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar7.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer16,
            this.itemContainer17,
            this.itemContainer18,
            this.itemContainer19});
            this.ribbonBar7.Location = new System.Drawing.Point(406, 0);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new System.Drawing.Size(511, 238);
            this.ribbonBar7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar7.TabIndex = 4;
            this.ribbonBar7.Text = "نقد و بانک";
            this.ribbonBar7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer16
            // 
            this.itemContainer16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer16.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer16.Name = "itemContainer16";
            this.itemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem39});
            this.itemContainer16.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer16.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer16.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem39
            // 
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.SubItemsExpandWidth = 14;
            this.buttonItem39.Text = "گذاشتن چک به حساب";
            this.buttonItem39.Click += new System.EventHandler(this.buttonItem39_Click);
            // 
            // itemContainer17
            // 
            this.itemContainer17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer17.Name = "itemContainer17";
            this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem41,
            this.buttonItem42});
            this.itemContainer17.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem41
            // 
            this.buttonItem41.Name = "buttonItem41";
            this.buttonItem41.SubItemsExpandWidth = 14;
            this.buttonItem41.Text = "وصول چک مشتری";
            this.buttonItem41.Click += new System.EventHandler(this.buttonItem41_Click);
            // 
            // buttonItem42
            // 
            this.buttonItem42.Name = "buttonItem42";
            this.buttonItem42.SubItemsExpandWidth = 14;
            this.buttonItem42.Text = "پاس چک خودمان";
            this.buttonItem42.Click += new System.EventHandler(this.buttonItem42_Click);
            // 
            // itemContainer18
            // 
            this.itemContainer18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem43,
            this.buttonItem44});
            this.itemContainer18.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem43
            // 
            this.buttonItem43.Name = "buttonItem43";
            this.buttonItem43.SubItemsExpandWidth = 14;
            this.buttonItem43.Text = "نقد کردن چک مشتری";
            this.buttonItem43.Click += new System.EventHandler(this.buttonItem43_Click);
            // 
            // buttonItem44
            // 
            this.buttonItem44.Name = "buttonItem44";
            this.buttonItem44.SubItemsExpandWidth = 14;
            this.buttonItem44.Text = "نقد کردن چک خودمان";
            this.buttonItem44.Click += new System.EventHandler(this.buttonItem44_Click);
            // 
            // itemContainer19
            // 
            this.itemContainer19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer19.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer19.Name = "itemContainer19";
            this.itemContainer19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem34,
            this.buttonItem35});
            this.itemContainer19.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer19.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer19.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem34
            // 
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.SubItemsExpandWidth = 14;
            this.buttonItem34.Text = "برگشت / عودت چک مشتری";
            this.buttonItem34.Click += new System.EventHandler(this.buttonItem34_Click);
            // 
            // buttonItem35
            // 
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.SubItemsExpandWidth = 14;
            this.buttonItem35.Text = "برگشت / عودت چک خودمان";
            this.buttonItem35.Click += new System.EventHandler(this.buttonItem35_Click);
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = true;
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.DragDropSupport = true;
            this.ribbonBar6.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer14,
            this.itemContainer15,
            this.itemContainer47});
            this.ribbonBar6.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(403, 238);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar6.TabIndex = 3;
            this.ribbonBar6.Text = "دریافت پرداخت";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            //
            // itemContainer14
            // 
            this.itemContainer14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer14.Name = "itemContainer14";
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem31,
            this.buttonItem32});
            this.itemContainer14.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem31
            // 
            this.buttonItem31.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem31.FixedSize = new System.Drawing.Size(140, 60);
            this.buttonItem31.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem31.Image")));
            this.buttonItem31.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem31.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.RibbonWordWrap = false;
            this.buttonItem31.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.buttonItem31.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem103});
            this.buttonItem31.SubItemsExpandWidth = 14;
            this.buttonItem31.Text = "----دریافت----";
            this.buttonItem31.Tooltip = "Ctrl + D";
            this.buttonItem31.Click += new System.EventHandler(this.buttonItem31_Click);
            // 
            // buttonItem103
            // 
            this.buttonItem103.Name = "buttonItem103";
            this.buttonItem103.Text = "لیست دریافت";
            this.buttonItem103.Click += new System.EventHandler(this.buttonItem103_Click_1);
            // 
            // buttonItem32
            // 
            this.buttonItem32.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem32.FixedSize = new System.Drawing.Size(140, 60);
            this.buttonItem32.FontBold = true;
            this.buttonItem32.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem32.Image")));
            this.buttonItem32.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem32.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.RibbonWordWrap = false;
            this.buttonItem32.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.buttonItem32.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem104});
            this.buttonItem32.SubItemsExpandWidth = 14;
            this.buttonItem32.Text = "----پرداخت----";
            this.buttonItem32.Tooltip = "Ctrl + P";
            this.buttonItem32.Click += new System.EventHandler(this.buttonItem32_Click);
            // 
            // buttonItem104
            // 
            this.buttonItem104.Name = "buttonItem104";
            this.buttonItem104.Text = "لیست پرداخت";
            this.buttonItem104.Click += new System.EventHandler(this.buttonItem104_Click_1);
            // 
            // itemContainer15
            // 
            this.itemContainer15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer15.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer15.Name = "itemContainer15";
            this.itemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem33,
            this.buttonItem73});
            this.itemContainer15.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer15.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer15.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem33
            // 
            this.buttonItem33.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem33.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem33.Image")));
            this.buttonItem33.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem33.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.RibbonWordWrap = false;
            this.buttonItem33.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.buttonItem33.SubItemsExpandWidth = 14;
            this.buttonItem33.Text = "ثبت هزینه";
            this.buttonItem33.Tooltip = "Ctrl + H";
            this.buttonItem33.Click += new System.EventHandler(this.buttonItem33_Click);
            // 
            // buttonItem73
            // 
            this.buttonItem73.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem73.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem73.Image")));
            this.buttonItem73.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem73.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem73.Name = "buttonItem73";
            this.buttonItem73.RibbonWordWrap = false;
            this.buttonItem73.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlJ);
            this.buttonItem73.SubItemsExpandWidth = 14;
            this.buttonItem73.Text = "جابجایی بین صندوقها و بانک ها";
            this.buttonItem73.Click += new System.EventHandler(this.buttonItem73_Click);
            // 
            // itemContainer47
            // 
            this.itemContainer47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer47.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer47.Name = "itemContainer47";
            this.itemContainer47.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem56,
            this.buttonItem65});
            this.itemContainer47.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer47.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer47.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem56
            // 
            this.buttonItem56.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem56.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem56.Image")));
            this.buttonItem56.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem56.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem56.Name = "buttonItem56";
            this.buttonItem56.RibbonWordWrap = false;
            this.buttonItem56.SubItemsExpandWidth = 14;
            this.buttonItem56.Text = "سایر درآمدها";
            this.buttonItem56.Click += new System.EventHandler(this.buttonItem56_Click_1);
            // 
            // buttonItem65
            // 
            this.buttonItem65.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem65.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem65.Image")));
            this.buttonItem65.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem65.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem65.Name = "buttonItem65";
            this.buttonItem65.RibbonWordWrap = false;
            this.buttonItem65.SubItemsExpandWidth = 14;
            this.buttonItem65.Text = "واریز سود بانکی";
            this.buttonItem65.Click += new System.EventHandler(this.buttonItem65_Click_1);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel6.Controls.Add(this.ribbonBar18);
            this.ribbonPanel6.Controls.Add(this.ribbonBar17);
            this.ribbonPanel6.Controls.Add(this.ribbonBar15);
            this.ribbonPanel6.Controls.Add(this.ribbonBar14);
            this.ribbonPanel6.Controls.Add(this.ribbonBar13);
            this.ribbonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel6.Location = new System.Drawing.Point(0, 72);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel6.Size = new System.Drawing.Size(1024, 241);
            this.ribbonPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.TabIndex = 6;
            this.ribbonPanel6.Visible = false;
            // 
            // ribbonBar18
            // 
            this.ribbonBar18.AutoOverflowEnabled = true;
            this.ribbonBar18.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.ContainerControlProcessDialogKey = true;
            this.ribbonBar18.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar18.DragDropSupport = true;
            this.ribbonBar18.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar18.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBar18.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer30});
            this.ribbonBar18.Location = new System.Drawing.Point(661, 0);
            this.ribbonBar18.Name = "ribbonBar18";
            this.ribbonBar18.Size = new System.Drawing.Size(129, 238);
            this.ribbonBar18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar18.TabIndex = 14;
            this.ribbonBar18.Text = "اسناد حسابداری";
            this.ribbonBar18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar18.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer30
            // 
            this.itemContainer30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer30.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer30.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer30.Name = "itemContainer30";
            this.itemContainer30.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem63,
            this.buttonItem137});
            this.itemContainer30.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer30.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer30.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem63
            // 
            this.buttonItem63.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem63.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem63.Image")));
            this.buttonItem63.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem63.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem63.Name = "buttonItem63";
            this.buttonItem63.Text = "صدور مجدد اسناد حسابداری";
            this.buttonItem63.Click += new System.EventHandler(this.buttonItem63_Click);
            // 
            // buttonItem137
            // 
            this.buttonItem137.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem137.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem137.Image")));
            this.buttonItem137.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem137.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.SmallImage;
            this.buttonItem137.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem137.Name = "buttonItem137";
            this.buttonItem137.Text = "حذف اسناد حسابداری";
            this.buttonItem137.Click += new System.EventHandler(this.buttonItem137_Click);
            // 
            // ribbonBar17
            // 
            this.ribbonBar17.AutoOverflowEnabled = true;
            this.ribbonBar17.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar17.ContainerControlProcessDialogKey = true;
            this.ribbonBar17.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar17.DragDropSupport = true;
            this.ribbonBar17.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar17.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBar17.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer29});
            this.ribbonBar17.Location = new System.Drawing.Point(487, 0);
            this.ribbonBar17.Name = "ribbonBar17";
            this.ribbonBar17.Size = new System.Drawing.Size(174, 238);
            this.ribbonBar17.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar17.TabIndex = 13;
            this.ribbonBar17.Text = "تنظیمات";
            this.ribbonBar17.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar17.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer29
            // 
            this.itemContainer29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer29.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer29.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer29.Name = "itemContainer29";
            this.itemContainer29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem61,
            this.buttonItem62});
            this.itemContainer29.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer29.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer29.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem61
            // 
            this.buttonItem61.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem61.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem61.Image")));
            this.buttonItem61.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem61.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem61.Name = "buttonItem61";
            this.buttonItem61.Text = "تنظیمات نرم افزار";
            this.buttonItem61.Click += new System.EventHandler(this.buttonItem61_Click);
            // 
            // buttonItem62
            // 
            this.buttonItem62.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem62.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem62.Image")));
            this.buttonItem62.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem62.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem62.Name = "buttonItem62";
            this.buttonItem62.Text = "کدینگ پیش فرض حسابداری";
            this.buttonItem62.Click += new System.EventHandler(this.buttonItem62_Click);
            // 
            // ribbonBar15
            // 
            this.ribbonBar15.AutoOverflowEnabled = true;
            this.ribbonBar15.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar15.ContainerControlProcessDialogKey = true;
            this.ribbonBar15.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar15.DragDropSupport = true;
            this.ribbonBar15.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar15.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBar15.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer27});
            this.ribbonBar15.Location = new System.Drawing.Point(347, 0);
            this.ribbonBar15.Name = "ribbonBar15";
            this.ribbonBar15.Size = new System.Drawing.Size(140, 238);
            this.ribbonBar15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar15.TabIndex = 11;
            this.ribbonBar15.Text = "پشتیبان";
            this.ribbonBar15.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar15.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer27
            // 
            this.itemContainer27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer27.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer27.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer27.MinimumSize = new System.Drawing.Size(100, 0);
            this.itemContainer27.Name = "itemContainer27";
            this.itemContainer27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem57,
            this.buttonItem58});
            this.itemContainer27.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer27.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer27.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem57
            // 
            this.buttonItem57.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem57.Image")));
            this.buttonItem57.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem57.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem57.Name = "buttonItem57";
            this.buttonItem57.Text = "ایجاد فابل پشتیبان";
            this.buttonItem57.Click += new System.EventHandler(this.buttonItem57_Click);
            // 
            // buttonItem58
            // 
            this.buttonItem58.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem58.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem58.Image")));
            this.buttonItem58.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem58.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem58.Name = "buttonItem58";
            this.buttonItem58.Text = "بازگردانی فایل پشتیبان";
            this.buttonItem58.Click += new System.EventHandler(this.buttonItem58_Click);
            // 
            // ribbonBar14
            // 
            this.ribbonBar14.AutoOverflowEnabled = true;
            this.ribbonBar14.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar14.ContainerControlProcessDialogKey = true;
            this.ribbonBar14.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar14.DragDropSupport = true;
            this.ribbonBar14.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar14.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBar14.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer26});
            this.ribbonBar14.Location = new System.Drawing.Point(236, 0);
            this.ribbonBar14.Name = "ribbonBar14";
            this.ribbonBar14.Size = new System.Drawing.Size(111, 238);
            this.ribbonBar14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar14.TabIndex = 10;
            this.ribbonBar14.Text = "سال مالی";
            this.ribbonBar14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar14.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer26
            // 
            this.itemContainer26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer26.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer26.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer26.Name = "itemContainer26";
            this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem80});
            this.itemContainer26.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer26.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer26.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem80
            // 
            this.buttonItem80.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem80.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem80.Image")));
            this.buttonItem80.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem80.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.SmallImage;
            this.buttonItem80.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem80.Name = "buttonItem80";
            this.buttonItem80.Text = "تغییر سال مالی";
            this.buttonItem80.Click += new System.EventHandler(this.buttonItem80_Click_1);
            // 
            // ribbonBar13
            // 
            this.ribbonBar13.AutoOverflowEnabled = true;
            this.ribbonBar13.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar13.ContainerControlProcessDialogKey = true;
            this.ribbonBar13.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar13.DragDropSupport = true;
            this.ribbonBar13.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar13.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ribbonBar13.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer25,
            this.itemContainer39});
            this.ribbonBar13.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar13.Name = "ribbonBar13";
            this.ribbonBar13.Size = new System.Drawing.Size(233, 238);
            this.ribbonBar13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar13.TabIndex = 9;
            this.ribbonBar13.Text = "مدیریت کاربران";
            this.ribbonBar13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar13.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer25
            // 
            this.itemContainer25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer25.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer25.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer25.MinimumSize = new System.Drawing.Size(100, 0);
            this.itemContainer25.Name = "itemContainer25";
            this.itemContainer25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem54,
            this.buttonItem55});
            this.itemContainer25.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer25.TitlePosition = DevComponents.DotNetBar.eTitlePosition.Right;
            this.itemContainer25.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer25.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem54
            // 
            this.buttonItem54.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem54.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem54.Image")));
            this.buttonItem54.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem54.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem54.Name = "buttonItem54";
            this.buttonItem54.Text = "مدیریت کاربران";
            this.buttonItem54.Click += new System.EventHandler(this.buttonItem54_Click);
            // 
            // buttonItem55
            // 
            this.buttonItem55.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem55.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem55.Image")));
            this.buttonItem55.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem55.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem55.Name = "buttonItem55";
            this.buttonItem55.Text = "تغییر رمز کاربر";
            this.buttonItem55.Click += new System.EventHandler(this.buttonItem55_Click);
            // 
            // itemContainer39
            // 
            this.itemContainer39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer39.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer39.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer39.MinimumSize = new System.Drawing.Size(100, 0);
            this.itemContainer39.Name = "itemContainer39";
            this.itemContainer39.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem106,
            this.buttonItem99});
            this.itemContainer39.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer39.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer39.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem106
            // 
            this.buttonItem106.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem106.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem106.Image")));
            this.buttonItem106.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem106.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem106.Name = "buttonItem106";
            this.buttonItem106.Text = "حدود دسترسی کاربران";
            this.buttonItem106.Click += new System.EventHandler(this.buttonItem106_Click);
            // 
            // buttonItem99
            // 
            this.buttonItem99.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem99.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem99.Image")));
            this.buttonItem99.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem99.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem99.Name = "buttonItem99";
            this.buttonItem99.Text = "گزارش عملکرد کاربران";
            this.buttonItem99.Click += new System.EventHandler(this.buttonItem99_Click_1);
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel7.Controls.Add(this.ribbonBar29);
            this.ribbonPanel7.Controls.Add(this.ribbonBar28);
            this.ribbonPanel7.Controls.Add(this.ribbonBar20);
            this.ribbonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel7.Location = new System.Drawing.Point(0, 72);
            this.ribbonPanel7.Name = "ribbonPanel7";
            this.ribbonPanel7.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel7.Size = new System.Drawing.Size(1024, 241);
            this.ribbonPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.TabIndex = 7;
            this.ribbonPanel7.Visible = false;
            // 
            // ribbonBar29
            // 
            this.ribbonBar29.AutoOverflowEnabled = true;
            this.ribbonBar29.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar29.ContainerControlProcessDialogKey = true;
            this.ribbonBar29.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar29.DragDropSupport = true;
            this.ribbonBar29.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar29.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer38});
            this.ribbonBar29.Location = new System.Drawing.Point(558, 0);
            this.ribbonBar29.Name = "ribbonBar29";
            this.ribbonBar29.Size = new System.Drawing.Size(161, 238);
            this.ribbonBar29.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar29.TabIndex = 2;
            this.ribbonBar29.Text = "ribbonBar29";
            this.ribbonBar29.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar29.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer38
            // 
            this.itemContainer38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer38.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer38.MinimumSize = new System.Drawing.Size(150, 0);
            this.itemContainer38.Name = "itemContainer38";
            this.itemContainer38.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem161,
            this.buttonItem162});
            this.itemContainer38.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer38.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer38.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem161
            // 
            this.buttonItem161.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem161.FixedSize = new System.Drawing.Size(0, 60);
            this.buttonItem161.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem161.Image")));
            this.buttonItem161.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem161.ImagePaddingVertical = 0;
            this.buttonItem161.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem161.Name = "buttonItem161";
            this.buttonItem161.SubItemsExpandWidth = 14;
            this.buttonItem161.Text = "گزارشات";
            this.buttonItem161.Click += new System.EventHandler(this.buttonItem161_Click);
            // 
            // buttonItem162
            // 
            this.buttonItem162.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem162.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem162.Image")));
            this.buttonItem162.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem162.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem162.Name = "buttonItem162";
            this.buttonItem162.SubItemsExpandWidth = 14;
            this.buttonItem162.Text = "پنل پیامک";
            this.buttonItem162.Click += new System.EventHandler(this.buttonItem162_Click);
            // 
            // ribbonBar28
            // 
            this.ribbonBar28.AutoOverflowEnabled = true;
            this.ribbonBar28.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar28.ContainerControlProcessDialogKey = true;
            this.ribbonBar28.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar28.DragDropSupport = true;
            this.ribbonBar28.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar28.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer58,
            this.itemContainer46});
            this.ribbonBar28.Location = new System.Drawing.Point(341, 0);
            this.ribbonBar28.Name = "ribbonBar28";
            this.ribbonBar28.Size = new System.Drawing.Size(217, 238);
            this.ribbonBar28.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar28.TabIndex = 1;
            this.ribbonBar28.Text = "ribbonBar28";
            this.ribbonBar28.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar28.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer58
            // 
            this.itemContainer58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer58.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer58.MinimumSize = new System.Drawing.Size(105, 0);
            this.itemContainer58.Name = "itemContainer58";
            this.itemContainer58.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem125});
            this.itemContainer58.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer58.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer58.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem125
            // 
            this.buttonItem125.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem125.FixedSize = new System.Drawing.Size(110, 60);
            this.buttonItem125.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem125.Image")));
            this.buttonItem125.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem125.ImagePaddingHorizontal = 5;
            this.buttonItem125.ImagePaddingVertical = -20;
            this.buttonItem125.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem125.Name = "buttonItem125";
            this.buttonItem125.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem173});
            this.buttonItem125.SubItemsExpandWidth = 10;
            this.buttonItem125.Text = "پیش فاکتور";
            this.buttonItem125.Click += new System.EventHandler(this.buttonItem125_Click_1);
            // 
            // buttonItem173
            // 
            this.buttonItem173.Name = "buttonItem173";
            this.buttonItem173.Text = "استعلام قیمت کالا";
            this.buttonItem173.Click += new System.EventHandler(this.buttonItem173_Click);
            // 
            // itemContainer46
            // 
            this.itemContainer46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer46.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer46.MinimumSize = new System.Drawing.Size(105, 0);
            this.itemContainer46.Name = "itemContainer46";
            this.itemContainer46.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem158,
            this.buttonItem159});
            this.itemContainer46.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer46.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer46.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // buttonItem158
            // 
            this.buttonItem158.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem158.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem158.Image")));
            this.buttonItem158.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem158.ImagePaddingVertical = -20;
            this.buttonItem158.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem158.Name = "buttonItem158";
            this.buttonItem158.SubItemsExpandWidth = 14;
            this.buttonItem158.Text = "میز کار";
            this.buttonItem158.Click += new System.EventHandler(this.buttonItem158_Click);
            // 
            // buttonItem159
            // 
            this.buttonItem159.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem159.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem159.Image")));
            this.buttonItem159.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.buttonItem159.ImagePaddingVertical = 0;
            this.buttonItem159.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem159.Name = "buttonItem159";
            this.buttonItem159.SubItemsExpandWidth = 14;
            this.buttonItem159.Text = "قرار جلسات";
            this.buttonItem159.Click += new System.EventHandler(this.buttonItem159_Click);
            // 
            // ribbonBar20
            // 
            this.ribbonBar20.AutoOverflowEnabled = true;
            this.ribbonBar20.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.ContainerControlProcessDialogKey = true;
            this.ribbonBar20.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar20.DragDropSupport = true;
            this.ribbonBar20.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar20.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3,
            this.itemContainer10,
            this.itemContainer12,
            this.itemContainer57});
            this.ribbonBar20.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar20.Name = "ribbonBar20";
            this.ribbonBar20.Size = new System.Drawing.Size(338, 238);
            this.ribbonBar20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonBar20.TabIndex = 0;
            this.ribbonBar20.Text = "اطلاعات پایه";
            this.ribbonBar20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar20.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
        }
    }
}
