namespace WindowsFormsControlLibrary1
{
    partial class HesabdariCodingDefine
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "تعریف نشده";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonX1
            // 
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(90, 26);
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "انتخاب کد";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // HesabdariCodingDefine
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonX1);
            this.Name = "HesabdariCodingDefine";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(500, 26);
            this.Load += new System.EventHandler(this.HesabdariCodingDefine_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
