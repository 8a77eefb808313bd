namespace Public
{
    partial class ShortCut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortCut));
            this.buttonX24 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX23 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX21 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX22 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX15 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX17 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX16 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // buttonX24
            // 
            this.buttonX24.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX24.BackColor = System.Drawing.Color.Maroon;
            this.buttonX24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX24.BackgroundImage")));
            this.buttonX24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX24.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX24.Image = ((System.Drawing.Image)(resources.GetObject("buttonX24.Image")));
            this.buttonX24.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX24.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX24.ImageTextSpacing = 10;
            this.buttonX24.Location = new System.Drawing.Point(4, 1);
            this.buttonX24.Name = "buttonX24";
            this.buttonX24.Size = new System.Drawing.Size(225, 51);
            this.buttonX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX24.TabIndex = 1;
            this.buttonX24.Text = "فروش";
            this.buttonX24.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX24.Click += new System.EventHandler(this.buttonX24_Click);
            this.buttonX24.Enter += new System.EventHandler(this.buttonX24_Enter);
            this.buttonX24.Leave += new System.EventHandler(this.buttonX24_Leave);
            // 
            // buttonX23
            // 
            this.buttonX23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX23.BackgroundImage")));
            this.buttonX23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX23.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX23.Image = ((System.Drawing.Image)(resources.GetObject("buttonX23.Image")));
            this.buttonX23.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX23.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX23.ImageTextSpacing = 10;
            this.buttonX23.Location = new System.Drawing.Point(4, 55);
            this.buttonX23.Name = "buttonX23";
            this.buttonX23.Size = new System.Drawing.Size(225, 51);
            this.buttonX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX23.TabIndex = 4;
            this.buttonX23.Text = "خرید";
            this.buttonX23.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX23.Click += new System.EventHandler(this.buttonX23_Click);
            this.buttonX23.Enter += new System.EventHandler(this.buttonX23_Enter);
            this.buttonX23.Leave += new System.EventHandler(this.buttonX23_Leave);
            // 
            // buttonX21
            // 
            this.buttonX21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX21.BackgroundImage")));
            this.buttonX21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX21.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX21.Image = ((System.Drawing.Image)(resources.GetObject("buttonX21.Image")));
            this.buttonX21.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX21.ImageTextSpacing = 10;
            this.buttonX21.Location = new System.Drawing.Point(4, 159);
            this.buttonX21.Name = "buttonX21";
            this.buttonX21.Size = new System.Drawing.Size(225, 51);
            this.buttonX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX21.TabIndex = 6;
            this.buttonX21.Text = "پرداخت";
            this.buttonX21.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX21.Click += new System.EventHandler(this.buttonX21_Click);
            this.buttonX21.Enter += new System.EventHandler(this.buttonX21_Enter);
            this.buttonX21.Leave += new System.EventHandler(this.buttonX21_Leave);
            // 
            // buttonX22
            // 
            this.buttonX22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX22.BackgroundImage")));
            this.buttonX22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX22.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX22.Image = ((System.Drawing.Image)(resources.GetObject("buttonX22.Image")));
            this.buttonX22.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX22.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX22.ImageTextSpacing = 10;
            this.buttonX22.Location = new System.Drawing.Point(4, 107);
            this.buttonX22.Name = "buttonX22";
            this.buttonX22.Size = new System.Drawing.Size(225, 51);
            this.buttonX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX22.TabIndex = 5;
            this.buttonX22.Text = "دریافت";
            this.buttonX22.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX22.Click += new System.EventHandler(this.buttonX22_Click);
            this.buttonX22.Enter += new System.EventHandler(this.buttonX22_Enter);
            this.buttonX22.Leave += new System.EventHandler(this.buttonX22_Leave);
            // 
            // buttonX15
            // 
            this.buttonX15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX15.BackgroundImage")));
            this.buttonX15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX15.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX15.Image = ((System.Drawing.Image)(resources.GetObject("buttonX15.Image")));
            this.buttonX15.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX15.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX15.ImageTextSpacing = 10;
            this.buttonX15.Location = new System.Drawing.Point(4, 369);
            this.buttonX15.Name = "buttonX15";
            this.buttonX15.Size = new System.Drawing.Size(225, 51);
            this.buttonX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX15.TabIndex = 13;
            this.buttonX15.Text = "معرفی اشخاص";
            this.buttonX15.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX15.Click += new System.EventHandler(this.buttonX15_Click);
            this.buttonX15.Enter += new System.EventHandler(this.buttonX15_Enter);
            this.buttonX15.Leave += new System.EventHandler(this.buttonX15_Leave);
            // 
            // buttonX18
            // 
            this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX18.BackgroundImage")));
            this.buttonX18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX18.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX18.Image = ((System.Drawing.Image)(resources.GetObject("buttonX18.Image")));
            this.buttonX18.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX18.ImageTextSpacing = 10;
            this.buttonX18.Location = new System.Drawing.Point(4, 213);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(225, 51);
            this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX18.TabIndex = 10;
            this.buttonX18.Text = " کاردکس یک کالا";
            this.buttonX18.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX18.Click += new System.EventHandler(this.buttonX18_Click);
            this.buttonX18.Enter += new System.EventHandler(this.buttonX18_Enter);
            this.buttonX18.Leave += new System.EventHandler(this.buttonX18_Leave);
            // 
            // buttonX17
            // 
            this.buttonX17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX17.BackgroundImage")));
            this.buttonX17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX17.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX17.Image = ((System.Drawing.Image)(resources.GetObject("buttonX17.Image")));
            this.buttonX17.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX17.ImageTextSpacing = 10;
            this.buttonX17.Location = new System.Drawing.Point(4, 265);
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Size = new System.Drawing.Size(225, 51);
            this.buttonX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX17.TabIndex = 11;
            this.buttonX17.Text = "صورتحساب اشخاص";
            this.buttonX17.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX17.Click += new System.EventHandler(this.buttonX17_Click);
            this.buttonX17.Enter += new System.EventHandler(this.buttonX17_Enter);
            this.buttonX17.Leave += new System.EventHandler(this.buttonX17_Leave);
            // 
            // buttonX16
            // 
            this.buttonX16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX16.BackgroundImage")));
            this.buttonX16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX16.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX16.Image = ((System.Drawing.Image)(resources.GetObject("buttonX16.Image")));
            this.buttonX16.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX16.ImageTextSpacing = 10;
            this.buttonX16.Location = new System.Drawing.Point(4, 317);
            this.buttonX16.Name = "buttonX16";
            this.buttonX16.Size = new System.Drawing.Size(225, 51);
            this.buttonX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX16.TabIndex = 12;
            this.buttonX16.Text = "معرفی کالا";
            this.buttonX16.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX16.Click += new System.EventHandler(this.buttonX16_Click);
            this.buttonX16.Enter += new System.EventHandler(this.buttonX16_Enter);
            this.buttonX16.Leave += new System.EventHandler(this.buttonX16_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX1.BackgroundImage")));
            this.buttonX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(4, 423);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(225, 51);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = "در یک نگاه";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX1.Enter += new System.EventHandler(this.buttonX1_Enter);
            this.buttonX1.Leave += new System.EventHandler(this.buttonX1_Leave);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonX2.BackgroundImage")));
            this.buttonX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = ((System.Drawing.Image)(resources.GetObject("buttonX2.Image")));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new System.Drawing.Point(4, 476);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(225, 51);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 15;
            this.buttonX2.Text = "حساب به حساب";
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX2.Enter += new System.EventHandler(this.buttonX2_Enter);
            this.buttonX2.Leave += new System.EventHandler(this.buttonX2_Leave);
            // 
            // ShortCut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 529);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX15);
            this.Controls.Add(this.buttonX18);
            this.Controls.Add(this.buttonX17);
            this.Controls.Add(this.buttonX16);
            this.Controls.Add(this.buttonX23);
            this.Controls.Add(this.buttonX21);
            this.Controls.Add(this.buttonX22);
            this.Controls.Add(this.buttonX24);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShortCut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "میانبرها";
            this.Load += new System.EventHandler(this.ShortCut_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortCut_KeyDown);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX buttonX24;
        private DevComponents.DotNetBar.ButtonX buttonX23;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
