namespace MainForm.ButtonForm
{
    partial class ButtonMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonMain));
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.TelInfo8 = new CRM.TelInfo();
            this.TelInfo1 = new CRM.TelInfo();
            this.TelInfo2 = new CRM.TelInfo();
            this.TelInfo3 = new CRM.TelInfo();
            this.TelInfo4 = new CRM.TelInfo();
            this.TelInfo5 = new CRM.TelInfo();
            this.TelInfo6 = new CRM.TelInfo();
            this.TelInfo7 = new CRM.TelInfo();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CyleNiaHistoryBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CyleniaQCBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx8
            // 
            this.panelEx8.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.panelEx8.BackgroundImage = global::Public.Properties.Resources.tux;
            this.panelEx8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.panelEx8.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Round;
            this.panelEx8.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Round;
            this.panelEx8.Location = new System.Drawing.Point(5, 65);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelEx8.Size = new System.Drawing.Size(180, 514);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(143)))), ((int)(((byte)(179)))));
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.panelEx8.Style.BackColorGradientAngle = 90;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx8.Style.BorderBottomWidth = 1;
            this.panelEx8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(188)))), ((int)(((byte)(204)))));
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx8.Style.BorderLeftWidth = 1;
            this.panelEx8.Style.BorderRightWidth = 1;
            this.panelEx8.Style.BorderTopWidth = 1;
            this.panelEx8.Style.CornerDiameter = 4;
            this.panelEx8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx8.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelEx8.Style.TextAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.panelEx8.TabIndex = 75;
            this.panelEx8.Visible = false;
            // 
            // TelInfo8
            // 
            this.TelInfo8.Location = new System.Drawing.Point(1204, 63);
            this.TelInfo8.Name = "TelInfo8";
            this.TelInfo8.phoneNo = null;
            this.TelInfo8.Size = new System.Drawing.Size(322, 66);
            this.TelInfo8.TabIndex = 84;
            this.TelInfo8.Visible = false;
            // 
            // TelInfo1
            // 
            this.TelInfo1.Location = new System.Drawing.Point(1204, 135);
            this.TelInfo1.Name = "TelInfo1";
            this.TelInfo1.phoneNo = null;
            this.TelInfo1.Size = new System.Drawing.Size(322, 66);
            this.TelInfo1.TabIndex = 85;
            this.TelInfo1.Visible = false;
            // 
            // TelInfo2
            // 
            this.TelInfo2.Location = new System.Drawing.Point(1204, 207);
            this.TelInfo2.Name = "TelInfo2";
            this.TelInfo2.phoneNo = null;
            this.TelInfo2.Size = new System.Drawing.Size(322, 66);
            this.TelInfo2.TabIndex = 86;
            this.TelInfo2.Visible = false;
            // 
            // TelInfo3
            // 
            this.TelInfo3.Location = new System.Drawing.Point(1204, 279);
            this.TelInfo3.Name = "TelInfo3";
            this.TelInfo3.phoneNo = null;
            this.TelInfo3.Size = new System.Drawing.Size(322, 66);
            this.TelInfo3.TabIndex = 87;
            this.TelInfo3.Visible = false;
            // 
            // TelInfo4
            // 
            this.TelInfo4.Location = new System.Drawing.Point(1204, 351);
            this.TelInfo4.Name = "TelInfo4";
            this.TelInfo4.phoneNo = null;
            this.TelInfo4.Size = new System.Drawing.Size(322, 66);
            this.TelInfo4.TabIndex = 88;
            this.TelInfo4.Visible = false;
            // 
            // TelInfo5
            // 
            this.TelInfo5.Location = new System.Drawing.Point(1204, 423);
            this.TelInfo5.Name = "TelInfo5";
            this.TelInfo5.phoneNo = null;
            this.TelInfo5.Size = new System.Drawing.Size(322, 66);
            this.TelInfo5.TabIndex = 89;
            this.TelInfo5.Visible = false;
            // 
            // TelInfo6
            // 
            this.TelInfo6.Location = new System.Drawing.Point(1204, 495);
            this.TelInfo6.Name = "TelInfo6";
            this.TelInfo6.phoneNo = null;
            this.TelInfo6.Size = new System.Drawing.Size(322, 66);
            this.TelInfo6.TabIndex = 90;
            this.TelInfo6.Visible = false;
            // 
            // TelInfo7
            // 
            this.TelInfo7.Location = new System.Drawing.Point(1204, 567);
            this.TelInfo7.Name = "TelInfo7";
            this.TelInfo7.phoneNo = null;
            this.TelInfo7.Size = new System.Drawing.Size(322, 66);
            this.TelInfo7.TabIndex = 90;
            this.TelInfo7.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.CyleNiaHistoryBtn,
            this.CyleniaQCBtn});
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(245, 28);
            this.toolStripButton1.Text = "گزارشات خدمات فنی و تعمیرگاهی";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(216, 28);
            this.toolStripMenuItem1.Text = "گزارشهای خدمات فنی";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // CyleNiaHistoryBtn
            // 
            this.CyleNiaHistoryBtn.Image = global::Public.Properties.Resources.icon2248;
            this.CyleNiaHistoryBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CyleNiaHistoryBtn.Name = "CyleNiaHistoryBtn";
            this.CyleNiaHistoryBtn.Size = new System.Drawing.Size(120, 28);
            this.CyleNiaHistoryBtn.Text = "سابقه خودرو";
            this.CyleNiaHistoryBtn.Click += new System.EventHandler(this.CyleNiaHistoryBtn_Click);
            // 
            // CyleniaQCBtn
            // 
            this.CyleniaQCBtn.Image = global::Public.Properties.Resources.qc;
            this.CyleniaQCBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CyleniaQCBtn.Name = "CyleniaQCBtn";
            this.CyleniaQCBtn.Size = new System.Drawing.Size(120, 28);
            this.CyleniaQCBtn.Text = "بازبینی";
            this.CyleniaQCBtn.Click += new System.EventHandler(this.CyleniaQCBtn_Click);
            // 
            // ButtonMain
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1915, 1014);
            this.Controls.Add(this.TelInfo7);
            this.Controls.Add(this.TelInfo6);
            this.Controls.Add(this.TelInfo5);
            this.Controls.Add(this.TelInfo4);
            this.Controls.Add(this.TelInfo3);
            this.Controls.Add(this.TelInfo2);
            this.Controls.Add(this.TelInfo1);
            this.Controls.Add(this.TelInfo8);
            this.Controls.Add(this.panelEx8);
            this.MinimumSize = new System.Drawing.Size(300, 400);
            this.Name = "ButtonMain";
            this.Text = "تعمیرگاه حرفه ای";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ButtonMain_FormClosing);
            this.panelEx8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.InitializeComponentPart2();
        }

        #endregion
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem CyleNiaHistoryBtn;
        private System.Windows.Forms.ToolStripMenuItem CyleniaQCBtn;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private CRM.TelInfo TelInfo1;
        private CRM.TelInfo TelInfo2;
        private CRM.TelInfo TelInfo3;
        private CRM.TelInfo TelInfo4;
        private CRM.TelInfo TelInfo5;
        private CRM.TelInfo TelInfo6;
        private CRM.TelInfo TelInfo7;
        private CRM.TelInfo TelInfo8;
    }
}
