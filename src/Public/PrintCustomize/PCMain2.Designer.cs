using System.Windows.Forms;
namespace Public.PrintCustomize
{
    partial class PCMain2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCMain2));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.stiDesignerControl1 = new Stimulsoft.Report.Design.StiDesignerControl();
            this.stiRibbonDesignerControl1 = new Stimulsoft.Report.Design.StiRibbonDesignerControl();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "(mrt files)|*.mrt";
            // 
            // stiDesignerControl1
            // 
            this.stiDesignerControl1.AllowDrop = true;
            this.stiDesignerControl1.BackColor = System.Drawing.Color.White;
            this.stiDesignerControl1.Location = new System.Drawing.Point(0, 0);
            this.stiDesignerControl1.Name = "stiDesignerControl1";
            this.stiDesignerControl1.Size = new System.Drawing.Size(552, 405);
            this.stiDesignerControl1.TabIndex = 0;
            // 
            // stiRibbonDesignerControl1
            // 
            this.stiRibbonDesignerControl1.AllowDrop = true;
            this.stiRibbonDesignerControl1.BackColor = System.Drawing.Color.White;
            this.stiRibbonDesignerControl1.Location = new System.Drawing.Point(0, 0);
            this.stiRibbonDesignerControl1.Name = "stiRibbonDesignerControl1";
            this.stiRibbonDesignerControl1.Size = new System.Drawing.Size(552, 405);
            this.stiRibbonDesignerControl1.TabIndex = 0;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = ((System.Drawing.Image)(resources.GetObject("buttonX3.Image")));
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX3.Location = new System.Drawing.Point(128, 95);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(183, 62);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = "ویرایش گزارش";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(437, 63);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(115, 60);
            this.toolStripButton3.Text = "حذف شخصی سازی";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(6, 63);
            // 
            // PCMain2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(437, 189);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.buttonX3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PCMain2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شخصی سازی گزارش";
            this.Load += new System.EventHandler(this.PCNew_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PCNew_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Stimulsoft.Report.Design.StiDesignerControl stiDesignerControl1;
        private Stimulsoft.Report.Design.StiRibbonDesignerControl stiRibbonDesignerControl1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton5;
    }
}
