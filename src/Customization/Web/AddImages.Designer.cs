namespace Customization.Web
{
    partial class AddImages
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddImages));
            this.buttonX30 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx34 = new DevComponents.DotNetBar.PanelEx();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panelEx34.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX30
            // 
            this.buttonX30.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX30.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX30.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX30.Location = new System.Drawing.Point(8, 613);
            this.buttonX30.Name = "buttonX30";
            this.buttonX30.Size = new System.Drawing.Size(669, 36);
            this.buttonX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX30.TabIndex = 100;
            this.buttonX30.Text = "اعمال عکس";
            this.buttonX30.Click += new System.EventHandler(this.buttonX30_Click);
            // 
            // panelEx34
            // 
            this.panelEx34.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx34.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx34.Controls.Add(this.toolStrip10);
            this.panelEx34.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx34.Location = new System.Drawing.Point(0, 0);
            this.panelEx34.Name = "panelEx34";
            this.panelEx34.Size = new System.Drawing.Size(684, 32);
            this.panelEx34.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx34.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx34.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx34.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx34.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx34.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx34.Style.GradientAngle = 90;
            this.panelEx34.TabIndex = 99;
            this.panelEx34.Text = "panelEx34";
            // 
            // toolStrip10
            // 
            this.toolStrip10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip10.BackgroundImage")));
            this.toolStrip10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton21,
            this.toolStripSeparator7});
            this.toolStrip10.Location = new System.Drawing.Point(0, 0);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip10.Size = new System.Drawing.Size(684, 32);
            this.toolStrip10.TabIndex = 4;
            this.toolStrip10.Text = "toolStrip10";
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
            this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(23, 29);
            this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton21_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 32);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(8, 35);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(669, 572);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 98;
            this.pictureBox3.TabStop = false;
            // 
            // AddImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(684, 661);
            this.Controls.Add(this.buttonX30);
            this.Controls.Add(this.panelEx34);
            this.Controls.Add(this.pictureBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اضافه کردن عکسهای اضافی";
            this.Activated += new System.EventHandler(this.AddImages_Activated);
            this.Load += new System.EventHandler(this.AddImages_Load);
            this.panelEx34.ResumeLayout(false);
            this.panelEx34.PerformLayout();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX buttonX30;
        private DevComponents.DotNetBar.PanelEx panelEx34;
        private System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.PictureBox pictureBox3;

    }
}
