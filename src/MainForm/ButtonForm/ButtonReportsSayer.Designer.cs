namespace MainForm.ButtonForm
{
    partial class ButtonReportsSayer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX31 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX30 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX28 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.buttonX10);
            this.panelEx1.Controls.Add(this.buttonX9);
            this.panelEx1.Controls.Add(this.buttonX8);
            this.panelEx1.Controls.Add(this.buttonX7);
            this.panelEx1.Controls.Add(this.buttonX6);
            this.panelEx1.Controls.Add(this.buttonX5);
            this.panelEx1.Controls.Add(this.buttonX4);
            this.panelEx1.Controls.Add(this.buttonX3);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.buttonX31);
            this.panelEx1.Controls.Add(this.buttonX30);
            this.panelEx1.Controls.Add(this.buttonX28);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(12, 12);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(758, 595);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(222, 234, 255);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX10.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX10.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX10.ImageTextSpacing = 10;
            this.buttonX10.Location = new System.Drawing.Point(14, 12);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(363, 51);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 0;
            this.buttonX10.Text = "گزارش کلی کالا";
            this.buttonX10.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX10.Click += new System.EventHandler(this.buttonX10_Click_1);
            this.buttonX10.Enter += new System.EventHandler(this.buttonX10_Enter);
            this.buttonX10.Leave += new System.EventHandler(this.buttonX10_Leave);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX9.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX9.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX9.ImageTextSpacing = 10;
            this.buttonX9.Location = new System.Drawing.Point(383, 126);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(363, 51);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 12;
            this.buttonX9.Text = "سرمایه";
            this.buttonX9.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            this.buttonX9.Enter += new System.EventHandler(this.buttonX9_Enter);
            this.buttonX9.Leave += new System.EventHandler(this.buttonX9_Leave);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX8.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX8.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX8.ImageTextSpacing = 10;
            this.buttonX8.Location = new System.Drawing.Point(383, 69);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(363, 51);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 11;
            this.buttonX8.Text = "برآورد نقدینگی";
            this.buttonX8.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX8.Click += new System.EventHandler(this.buttonX8_Click);
            this.buttonX8.Enter += new System.EventHandler(this.buttonX8_Enter);
            this.buttonX8.Leave += new System.EventHandler(this.buttonX8_Leave);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.ImageTextSpacing = 10;
            this.buttonX7.Location = new System.Drawing.Point(383, 12);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(363, 51);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 10;
            this.buttonX7.Text = "سررسید فاکتورها";
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            this.buttonX7.Enter += new System.EventHandler(this.buttonX7_Enter);
            this.buttonX7.Leave += new System.EventHandler(this.buttonX7_Leave);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX6.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.ImageTextSpacing = 10;
            this.buttonX6.Location = new System.Drawing.Point(14, 525);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(363, 51);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 9;
            this.buttonX6.Text = "اختلاف خرید و فروش";
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            this.buttonX6.Enter += new System.EventHandler(this.buttonX6_Enter);
            this.buttonX6.Leave += new System.EventHandler(this.buttonX6_Leave);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX5.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX5.ImageTextSpacing = 10;
            this.buttonX5.Location = new System.Drawing.Point(14, 468);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(363, 51);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 8;
            this.buttonX5.Text = "تاریخچه مشتریان";
            this.buttonX5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            this.buttonX5.Enter += new System.EventHandler(this.buttonX5_Enter);
            this.buttonX5.Leave += new System.EventHandler(this.buttonX5_Leave);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX4.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX4.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX4.ImageTextSpacing = 10;
            this.buttonX4.Location = new System.Drawing.Point(14, 411);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(363, 51);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 7;
            this.buttonX4.Text = "میانگین قیمت خرید";
            this.buttonX4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click_1);
            this.buttonX4.Enter += new System.EventHandler(this.buttonX4_Enter);
            this.buttonX4.Leave += new System.EventHandler(this.buttonX4_Leave);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.ImageTextSpacing = 10;
            this.buttonX3.Location = new System.Drawing.Point(14, 354);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(363, 51);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 6;
            this.buttonX3.Text = "سابقه فاکتورها";
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click_1);
            this.buttonX3.Enter += new System.EventHandler(this.buttonX3_Enter);
            this.buttonX3.Leave += new System.EventHandler(this.buttonX3_Leave);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new System.Drawing.Point(14, 297);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(363, 51);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "آمار خرید و فروش کاربران";
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_1);
            this.buttonX2.Enter += new System.EventHandler(this.buttonX2_Enter);
            this.buttonX2.Leave += new System.EventHandler(this.buttonX2_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(14, 240);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(363, 51);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "مغایرت فروش کالا";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            this.buttonX1.Enter += new System.EventHandler(this.buttonX1_Enter_1);
            this.buttonX1.Leave += new System.EventHandler(this.buttonX1_Leave_1);
            // 
            // buttonX31
            // 
            this.buttonX31.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX31.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX31.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX31.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX31.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX31.ImageTextSpacing = 10;
            this.buttonX31.Location = new System.Drawing.Point(14, 183);
            this.buttonX31.Name = "buttonX31";
            this.buttonX31.Size = new System.Drawing.Size(363, 51);
            this.buttonX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX31.TabIndex = 3;
            this.buttonX31.Text = "ورود و خروج کالا در فاکتورهای خرید و فروش";
            this.buttonX31.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX31.Click += new System.EventHandler(this.buttonX31_Click);
            this.buttonX31.Enter += new System.EventHandler(this.buttonX31_Enter);
            this.buttonX31.Leave += new System.EventHandler(this.buttonX31_Leave);
            // 
            // buttonX30
            // 
            this.buttonX30.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX30.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX30.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX30.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX30.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX30.ImageTextSpacing = 10;
            this.buttonX30.Location = new System.Drawing.Point(14, 126);
            this.buttonX30.Name = "buttonX30";
            this.buttonX30.Size = new System.Drawing.Size(363, 51);
            this.buttonX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX30.TabIndex = 2;
            this.buttonX30.Text = "تجمیعی کالا";
            this.buttonX30.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX30.Click += new System.EventHandler(this.buttonX30_Click);
            this.buttonX30.Enter += new System.EventHandler(this.buttonX30_Enter);
            this.buttonX30.Leave += new System.EventHandler(this.buttonX30_Leave);
            // 
            // buttonX28
            // 
            this.buttonX28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX28.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX28.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX28.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX28.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX28.ImageTextSpacing = 10;
            this.buttonX28.Location = new System.Drawing.Point(14, 69);
            this.buttonX28.Name = "buttonX28";
            this.buttonX28.Size = new System.Drawing.Size(363, 51);
            this.buttonX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX28.TabIndex = 1;
            this.buttonX28.Text = "تجمیعی خرید و فروش";
            this.buttonX28.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX28.Click += new System.EventHandler(this.buttonX28_Click);
            this.buttonX28.Enter += new System.EventHandler(this.buttonX28_Enter);
            this.buttonX28.Leave += new System.EventHandler(this.buttonX28_Leave);
            // 
            // ButtonReportsSayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(774, 619);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ButtonReportsSayer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ButtonSetting_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX28;
        private DevComponents.DotNetBar.ButtonX buttonX30;
        private DevComponents.DotNetBar.ButtonX buttonX31;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX10;
    }
}
