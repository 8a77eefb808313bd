namespace CyleNia.Reports1
{
    partial class ForooshKPChart1
    {
        private System.ComponentModel.IContainer components = null;
        private WindowsFormsControlLibrary1.Cylenia.ForooshKPChart forooshKPChart1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.forooshKPChart1 = new WindowsFormsControlLibrary1.Cylenia.ForooshKPChart();
            this.SuspendLayout();
            this.forooshKPChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.forooshKPChart1.Name = "forooshKPChart1";
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Controls.Add(this.forooshKPChart1);
            this.KeyPreview = true;
            this.Name = "ForooshKPChart1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نمودار ماهانه فروش کالا و خدمات";
            this.Load += new System.EventHandler(this.ForooshKPChart1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ForooshKPChart1_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
