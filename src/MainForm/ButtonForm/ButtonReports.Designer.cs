namespace MainForm.ButtonForm
{
    partial class ButtonReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonReports));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX28 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX29 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX27 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX26 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonX25 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonX22 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX21 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX20 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX17 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX19 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX15 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX16 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX24 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX23 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.buttonX28);
            this.panelEx1.Controls.Add(this.buttonX12);
            this.panelEx1.Controls.Add(this.buttonX6);
            this.panelEx1.Controls.Add(this.buttonX29);
            this.panelEx1.Controls.Add(this.buttonX27);
            this.panelEx1.Controls.Add(this.buttonX26);
            this.panelEx1.Controls.Add(this.buttonX25);
            this.panelEx1.Controls.Add(this.buttonX22);
            this.panelEx1.Controls.Add(this.buttonX21);
            this.panelEx1.Controls.Add(this.buttonX20);
            this.panelEx1.Controls.Add(this.buttonX17);
            this.panelEx1.Controls.Add(this.buttonX18);
            this.panelEx1.Controls.Add(this.buttonX19);
            this.panelEx1.Controls.Add(this.buttonX14);
            this.panelEx1.Controls.Add(this.buttonX15);
            this.panelEx1.Controls.Add(this.buttonX16);
            this.panelEx1.Controls.Add(this.buttonX8);
            this.panelEx1.Controls.Add(this.buttonX9);
            this.panelEx1.Controls.Add(this.buttonX10);
            this.panelEx1.Controls.Add(this.buttonX11);
            this.panelEx1.Controls.Add(this.buttonX13);
            this.panelEx1.Controls.Add(this.buttonX7);
            this.panelEx1.Controls.Add(this.buttonX5);
            this.panelEx1.Controls.Add(this.buttonX4);
            this.panelEx1.Controls.Add(this.buttonX3);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.buttonX24);
            this.panelEx1.Controls.Add(this.buttonX23);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(12, 12);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(944, 701);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // buttonX28
            // 
            this.buttonX28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX28.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX28.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX28.Image = ((System.Drawing.Image)(resources.GetObject("buttonX28.Image")));
            this.buttonX28.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX28.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX28.ImageTextSpacing = 10;
            this.buttonX28.Location = new System.Drawing.Point(13, 639);
            this.buttonX28.Name = "buttonX28";
            this.buttonX28.Size = new System.Drawing.Size(225, 51);
            this.buttonX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX28.TabIndex = 28;
            this.buttonX28.Text = "پنل مدیریتی";
            this.buttonX28.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX28.Click += new System.EventHandler(this.buttonX28_Click);
            this.buttonX28.Leave += new System.EventHandler(this.buttonX28_Leave);
            this.buttonX28.Enter += new System.EventHandler(this.buttonX28_Enter);
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX12.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX12.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX12.ImageTextSpacing = 10;
            this.buttonX12.Location = new System.Drawing.Point(13, 468);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(225, 51);
            this.buttonX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX12.TabIndex = 25;
            this.buttonX12.Text = "سامانه مودیان";
            this.buttonX12.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX12.Visible = false;
            this.buttonX12.Click += new System.EventHandler(this.buttonX12_Click_1);
            this.buttonX12.Leave += new System.EventHandler(this.buttonX12_Leave);
            this.buttonX12.Enter += new System.EventHandler(this.buttonX12_Enter);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.ImageTextSpacing = 10;
            this.buttonX6.Location = new System.Drawing.Point(13, 525);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(225, 51);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 26;
            this.buttonX6.Text = "سایر";
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click_1);
            this.buttonX6.Leave += new System.EventHandler(this.buttonX6_Leave);
            this.buttonX6.Enter += new System.EventHandler(this.buttonX6_Enter);
            // 
            // buttonX29
            // 
            this.buttonX29.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX29.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX29.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX29.Image = ((System.Drawing.Image)(resources.GetObject("buttonX29.Image")));
            this.buttonX29.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX29.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX29.ImageTextSpacing = 10;
            this.buttonX29.Location = new System.Drawing.Point(13, 582);
            this.buttonX29.Name = "buttonX29";
            this.buttonX29.Size = new System.Drawing.Size(225, 51);
            this.buttonX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX29.TabIndex = 27;
            this.buttonX29.Text = "سود و زیان";
            this.buttonX29.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX29.Click += new System.EventHandler(this.buttonX29_Click);
            this.buttonX29.Leave += new System.EventHandler(this.buttonX29_Leave);
            this.buttonX29.Enter += new System.EventHandler(this.buttonX29_Enter);
            // 
            // buttonX27
            // 
            this.buttonX27.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX27.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX27.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX27.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX27.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX27.ImageTextSpacing = 10;
            this.buttonX27.Location = new System.Drawing.Point(13, 411);
            this.buttonX27.Name = "buttonX27";
            this.buttonX27.Size = new System.Drawing.Size(225, 51);
            this.buttonX27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX27.TabIndex = 24;
            this.buttonX27.Text = "نقطه سفارش";
            this.buttonX27.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX27.Click += new System.EventHandler(this.buttonX27_Click);
            this.buttonX27.Leave += new System.EventHandler(this.buttonX27_Leave);
            this.buttonX27.Enter += new System.EventHandler(this.buttonX27_Enter);
            // 
            // buttonX26
            // 
            this.buttonX26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX26.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX26.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX26.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX26.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX26.ImageTextSpacing = 10;
            this.buttonX26.Location = new System.Drawing.Point(13, 354);
            this.buttonX26.Name = "buttonX26";
            this.buttonX26.Size = new System.Drawing.Size(225, 51);
            this.buttonX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem9,
            this.buttonItem11,
            this.buttonItem13,
            this.buttonItem15,
            this.buttonItem17,
            this.buttonItem18});
            this.buttonX26.TabIndex = 23;
            this.buttonX26.Text = "موجودی کالا در انبار";
            this.buttonX26.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX26.Click += new System.EventHandler(this.buttonX26_Click);
            this.buttonX26.Leave += new System.EventHandler(this.buttonX26_Leave);
            this.buttonX26.Enter += new System.EventHandler(this.buttonX26_Enter);
            // 
            // buttonItem9
            // 
            this.buttonItem9.GlobalItem = false;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "مغایرت بین انبارها";
            this.buttonItem9.Click += new System.EventHandler(this.buttonItem9_Click);
            // 
            // buttonItem11
            // 
            this.buttonItem11.GlobalItem = false;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "کالاهای بدون گردش";
            this.buttonItem11.Click += new System.EventHandler(this.buttonItem11_Click);
            // 
            // buttonItem13
            // 
            this.buttonItem13.GlobalItem = false;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Text = "انبارگردانی";
            this.buttonItem13.Visible = false;
            this.buttonItem13.Click += new System.EventHandler(this.buttonItem13_Click);
            // 
            // buttonItem15
            // 
            this.buttonItem15.GlobalItem = false;
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Text = "موجودی منفی کالاها در میان دوره";
            this.buttonItem15.Click += new System.EventHandler(this.buttonItem15_Click);
            // 
            // buttonItem17
            // 
            this.buttonItem17.GlobalItem = false;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Text = "گردش کالا";
            this.buttonItem17.Click += new System.EventHandler(this.buttonItem17_Click);
            // 
            // buttonX25
            // 
            this.buttonX25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX25.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX25.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX25.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX25.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX25.ImageTextSpacing = 10;
            this.buttonX25.Location = new System.Drawing.Point(13, 297);
            this.buttonX25.Name = "buttonX25";
            this.buttonX25.Size = new System.Drawing.Size(225, 51);
            this.buttonX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem14,
            this.buttonItem16,
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem10,
            this.buttonItem12});
            this.buttonX25.TabIndex = 22;
            this.buttonX25.Text = "لیست فاکتورها";
            this.buttonX25.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX25.Leave += new System.EventHandler(this.buttonX25_Leave);
            this.buttonX25.Enter += new System.EventHandler(this.buttonX25_Enter);
            // 
            // buttonItem14
            // 
            this.buttonItem14.GlobalItem = false;
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Text = "گزارش کلی فاکتورها";
            this.buttonItem14.Click += new System.EventHandler(this.buttonItem14_Click);
            // 
            // buttonItem16
            // 
            this.buttonItem16.GlobalItem = false;
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Text = "گزارش کالاهای امانی";
            this.buttonItem16.Click += new System.EventHandler(this.buttonItem16_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.GlobalItem = false;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "فاکتورهای خرید";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.GlobalItem = false;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "فاکتورهای فروش";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.GlobalItem = false;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "فاکتورهای برگشت از خرید";
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.GlobalItem = false;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "فاکتورهای برگشت از فروش";
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.GlobalItem = false;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Text = "فاکتورهای دریافت امانی";
            this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.GlobalItem = false;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "فاکتورهای پرداخت امانی";
            this.buttonItem6.Click += new System.EventHandler(this.buttonItem6_Click);
            // 
            // buttonItem7
            // 
            this.buttonItem7.GlobalItem = false;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "فاکتورهای پیش فاکتور فروش";
            this.buttonItem7.Click += new System.EventHandler(this.buttonItem7_Click);
            // 
            // buttonItem8
            // 
            this.buttonItem8.GlobalItem = false;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "فاکتورهای فروش و خدمات تعمیرگاه اتومبیل";
            this.buttonItem8.Click += new System.EventHandler(this.buttonItem8_Click);
            // 
            // buttonItem10
            // 
            this.buttonItem10.GlobalItem = false;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "فاکتور اول دوره";
            this.buttonItem10.Click += new System.EventHandler(this.buttonItem10_Click);
            // 
            // buttonItem12
            // 
            this.buttonItem12.GlobalItem = false;
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Text = "فاکتور فروش صندوق";
            this.buttonItem12.Click += new System.EventHandler(this.buttonItem12_Click);
            // 
            // buttonX22
            // 
            this.buttonX22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX22.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX22.Image = ((System.Drawing.Image)(resources.GetObject("buttonX22.Image")));
            this.buttonX22.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX22.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX22.ImageTextSpacing = 10;
            this.buttonX22.Location = new System.Drawing.Point(13, 240);
            this.buttonX22.Name = "buttonX22";
            this.buttonX22.Size = new System.Drawing.Size(225, 51);
            this.buttonX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX22.TabIndex = 21;
            this.buttonX22.Text = "صورتحساب اشخاص";
            this.buttonX22.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX22.Click += new System.EventHandler(this.buttonX22_Click);
            this.buttonX22.Leave += new System.EventHandler(this.buttonX22_Leave);
            this.buttonX22.Enter += new System.EventHandler(this.buttonX22_Enter);
            // 
            // buttonX21
            // 
            this.buttonX21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX21.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX21.Image = ((System.Drawing.Image)(resources.GetObject("buttonX21.Image")));
            this.buttonX21.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX21.ImageTextSpacing = 10;
            this.buttonX21.Location = new System.Drawing.Point(13, 183);
            this.buttonX21.Name = "buttonX21";
            this.buttonX21.Size = new System.Drawing.Size(225, 51);
            this.buttonX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX21.TabIndex = 20;
            this.buttonX21.Text = "بستانکاران";
            this.buttonX21.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX21.Click += new System.EventHandler(this.buttonX21_Click);
            this.buttonX21.Leave += new System.EventHandler(this.buttonX21_Leave);
            this.buttonX21.Enter += new System.EventHandler(this.buttonX21_Enter);
            // 
            // buttonX20
            // 
            this.buttonX20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX20.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX20.Image = ((System.Drawing.Image)(resources.GetObject("buttonX20.Image")));
            this.buttonX20.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX20.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX20.ImageTextSpacing = 10;
            this.buttonX20.Location = new System.Drawing.Point(13, 126);
            this.buttonX20.Name = "buttonX20";
            this.buttonX20.Size = new System.Drawing.Size(225, 51);
            this.buttonX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX20.TabIndex = 19;
            this.buttonX20.Text = "بدهکاران";
            this.buttonX20.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX20.Click += new System.EventHandler(this.buttonX20_Click);
            this.buttonX20.Leave += new System.EventHandler(this.buttonX20_Leave);
            this.buttonX20.Enter += new System.EventHandler(this.buttonX20_Enter);
            // 
            // buttonX17
            // 
            this.buttonX17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX17.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX17.Image = ((System.Drawing.Image)(resources.GetObject("buttonX17.Image")));
            this.buttonX17.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX17.ImageTextSpacing = 10;
            this.buttonX17.Location = new System.Drawing.Point(13, 69);
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Size = new System.Drawing.Size(225, 51);
            this.buttonX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX17.TabIndex = 18;
            this.buttonX17.Text = "موجودی صندوق ها";
            this.buttonX17.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX17.Click += new System.EventHandler(this.buttonX17_Click);
            this.buttonX17.Leave += new System.EventHandler(this.buttonX17_Leave);
            this.buttonX17.Enter += new System.EventHandler(this.buttonX17_Enter);
            // 
            // buttonX18
            // 
            this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX18.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX18.ImageTextSpacing = 10;
            this.buttonX18.Location = new System.Drawing.Point(244, 639);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(225, 51);
            this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX18.TabIndex = 16;
            this.buttonX18.Text = "تاریخچه یک چک";
            this.buttonX18.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX18.Click += new System.EventHandler(this.buttonX18_Click);
            this.buttonX18.Leave += new System.EventHandler(this.buttonX18_Leave);
            this.buttonX18.Enter += new System.EventHandler(this.buttonX18_Enter);
            // 
            // buttonX19
            // 
            this.buttonX19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX19.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX19.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX19.ImageTextSpacing = 10;
            this.buttonX19.Location = new System.Drawing.Point(244, 582);
            this.buttonX19.Name = "buttonX19";
            this.buttonX19.Size = new System.Drawing.Size(225, 51);
            this.buttonX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX19.TabIndex = 15;
            this.buttonX19.Text = "دفتر کل اسناد";
            this.buttonX19.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX19.Click += new System.EventHandler(this.buttonX19_Click);
            this.buttonX19.Leave += new System.EventHandler(this.buttonX19_Leave);
            this.buttonX19.Enter += new System.EventHandler(this.buttonX19_Enter);
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX14.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX14.ImageTextSpacing = 10;
            this.buttonX14.Location = new System.Drawing.Point(244, 525);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(225, 51);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 14;
            this.buttonX14.Text = "اسناد برگشتی خودمان";
            this.buttonX14.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            this.buttonX14.Leave += new System.EventHandler(this.buttonX14_Leave);
            this.buttonX14.Enter += new System.EventHandler(this.buttonX14_Enter);
            // 
            // buttonX15
            // 
            this.buttonX15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX15.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX15.ImageTextSpacing = 10;
            this.buttonX15.Location = new System.Drawing.Point(244, 468);
            this.buttonX15.Name = "buttonX15";
            this.buttonX15.Size = new System.Drawing.Size(225, 51);
            this.buttonX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX15.TabIndex = 13;
            this.buttonX15.Text = "اسناد برگشتی مشتری";
            this.buttonX15.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX15.Click += new System.EventHandler(this.buttonX15_Click);
            this.buttonX15.Leave += new System.EventHandler(this.buttonX15_Leave);
            this.buttonX15.Enter += new System.EventHandler(this.buttonX15_Enter);
            // 
            // buttonX16
            // 
            this.buttonX16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX16.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX16.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX16.ImageTextSpacing = 10;
            this.buttonX16.Location = new System.Drawing.Point(244, 411);
            this.buttonX16.Name = "buttonX16";
            this.buttonX16.Size = new System.Drawing.Size(225, 51);
            this.buttonX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX16.TabIndex = 12;
            this.buttonX16.Text = "اسناد نقد شده خودمان";
            this.buttonX16.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX16.Click += new System.EventHandler(this.buttonX16_Click);
            this.buttonX16.Leave += new System.EventHandler(this.buttonX16_Leave);
            this.buttonX16.Enter += new System.EventHandler(this.buttonX16_Enter);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX8.Image = ((System.Drawing.Image)(resources.GetObject("buttonX8.Image")));
            this.buttonX8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX8.ImageTextSpacing = 10;
            this.buttonX8.Location = new System.Drawing.Point(476, 12);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(225, 51);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 4;
            this.buttonX8.Text = "هزینه و درآمد";
            this.buttonX8.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX8.Click += new System.EventHandler(this.buttonX8_Click);
            this.buttonX8.Leave += new System.EventHandler(this.buttonX8_Leave);
            this.buttonX8.Enter += new System.EventHandler(this.buttonX8_Enter);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX9.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX9.Image = ((System.Drawing.Image)(resources.GetObject("buttonX9.Image")));
            this.buttonX9.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX9.ImageTextSpacing = 10;
            this.buttonX9.Location = new System.Drawing.Point(707, 183);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(225, 51);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 3;
            this.buttonX9.Text = "عملکرد در بازه تاریخ";
            this.buttonX9.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            this.buttonX9.Leave += new System.EventHandler(this.buttonX9_Leave);
            this.buttonX9.Enter += new System.EventHandler(this.buttonX9_Enter);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX10.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX10.Image = ((System.Drawing.Image)(resources.GetObject("buttonX10.Image")));
            this.buttonX10.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonX10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX10.ImageTextSpacing = 10;
            this.buttonX10.Location = new System.Drawing.Point(707, 126);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(225, 51);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 2;
            this.buttonX10.Text = "کاردکس یک کالا";
            this.buttonX10.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX10.Click += new System.EventHandler(this.buttonX10_Click);
            this.buttonX10.Leave += new System.EventHandler(this.buttonX10_Leave);
            this.buttonX10.Enter += new System.EventHandler(this.buttonX10_Enter_1);
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX11.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX11.Image = ((System.Drawing.Image)(resources.GetObject("buttonX11.Image")));
            this.buttonX11.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonX11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX11.ImageTextSpacing = 10;
            this.buttonX11.Location = new System.Drawing.Point(707, 69);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(225, 51);
            this.buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX11.TabIndex = 1;
            this.buttonX11.Text = "کاردکس مقداری";
            this.buttonX11.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX11.Click += new System.EventHandler(this.buttonX11_Click);
            this.buttonX11.Leave += new System.EventHandler(this.buttonX11_Leave);
            this.buttonX11.Enter += new System.EventHandler(this.buttonX11_Enter);
            // 
            // buttonX13
            // 
            this.buttonX13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX13.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX13.Image = ((System.Drawing.Image)(resources.GetObject("buttonX13.Image")));
            this.buttonX13.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonX13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX13.ImageTextSpacing = 10;
            this.buttonX13.Location = new System.Drawing.Point(707, 12);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(225, 51);
            this.buttonX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX13.TabIndex = 0;
            this.buttonX13.Text = "کاردکس مقداری ریالی";
            this.buttonX13.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            this.buttonX13.Leave += new System.EventHandler(this.buttonX13_Leave);
            this.buttonX13.Enter += new System.EventHandler(this.buttonX13_Enter);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = ((System.Drawing.Image)(resources.GetObject("buttonX7.Image")));
            this.buttonX7.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.ImageTextSpacing = 10;
            this.buttonX7.Location = new System.Drawing.Point(13, 12);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(225, 51);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 17;
            this.buttonX7.Text = "موجودی بانک ها";
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            this.buttonX7.Leave += new System.EventHandler(this.buttonX7_Leave);
            this.buttonX7.Enter += new System.EventHandler(this.buttonX7_Enter);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX5.ImageTextSpacing = 10;
            this.buttonX5.Location = new System.Drawing.Point(244, 354);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(225, 51);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 11;
            this.buttonX5.Text = "اسناد نقد شده مشتری";
            this.buttonX5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            this.buttonX5.Leave += new System.EventHandler(this.buttonX5_Leave);
            this.buttonX5.Enter += new System.EventHandler(this.buttonX5_Enter);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX4.ImageTextSpacing = 10;
            this.buttonX4.Location = new System.Drawing.Point(244, 297);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(225, 51);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 10;
            this.buttonX4.Text = "اسناد وصول شده خودمان";
            this.buttonX4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.buttonX4.Leave += new System.EventHandler(this.buttonX4_Leave);
            this.buttonX4.Enter += new System.EventHandler(this.buttonX4_Enter);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.ImageTextSpacing = 10;
            this.buttonX3.Location = new System.Drawing.Point(244, 240);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(225, 51);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 9;
            this.buttonX3.Text = "اسناد وصول شده مشتری";
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.buttonX3.Leave += new System.EventHandler(this.buttonX3_Leave);
            this.buttonX3.Enter += new System.EventHandler(this.buttonX3_Enter);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new System.Drawing.Point(244, 183);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(225, 51);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "اسناد واگذار شده مشتری";
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX2.Leave += new System.EventHandler(this.buttonX2_Leave);
            this.buttonX2.Enter += new System.EventHandler(this.buttonX2_Enter);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(244, 126);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(225, 51);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "اسناد در جریان وصول";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX1.Leave += new System.EventHandler(this.buttonX1_Leave);
            this.buttonX1.Enter += new System.EventHandler(this.buttonX1_Enter);
            // 
            // buttonX24
            // 
            this.buttonX24.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX24.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX24.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX24.ImageTextSpacing = 10;
            this.buttonX24.Location = new System.Drawing.Point(244, 12);
            this.buttonX24.Name = "buttonX24";
            this.buttonX24.Size = new System.Drawing.Size(225, 51);
            this.buttonX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX24.TabIndex = 5;
            this.buttonX24.Text = "دفتر اسناد دریافتنی";
            this.buttonX24.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX24.Click += new System.EventHandler(this.buttonX24_Click);
            this.buttonX24.Leave += new System.EventHandler(this.buttonX24_Leave);
            this.buttonX24.Enter += new System.EventHandler(this.buttonX24_Enter);
            // 
            // buttonX23
            // 
            this.buttonX23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX23.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX23.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX23.ImageTextSpacing = 10;
            this.buttonX23.Location = new System.Drawing.Point(244, 69);
            this.buttonX23.Name = "buttonX23";
            this.buttonX23.Size = new System.Drawing.Size(225, 51);
            this.buttonX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX23.TabIndex = 6;
            this.buttonX23.Text = "دفتر اسناد پرداختنی";
            this.buttonX23.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX23.Click += new System.EventHandler(this.buttonX23_Click);
            this.buttonX23.Leave += new System.EventHandler(this.buttonX23_Leave);
            this.buttonX23.Enter += new System.EventHandler(this.buttonX23_Enter);
            // 
            // buttonItem18
            // 
            this.buttonItem18.GlobalItem = false;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Text = "خواب کالاها";
            this.buttonItem18.Click += new System.EventHandler(this.buttonItem18_Click);
            // 
            // ButtonReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(968, 722);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ButtonReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارشات";
            this.Load += new System.EventHandler(this.ButtonReports_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ButtonReports_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX24;
        private DevComponents.DotNetBar.ButtonX buttonX23;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private DevComponents.DotNetBar.ButtonX buttonX27;
        private DevComponents.DotNetBar.ButtonX buttonX26;
        private DevComponents.DotNetBar.ButtonX buttonX25;
        private DevComponents.DotNetBar.ButtonX buttonX29;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonX buttonX28;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
    }
}
