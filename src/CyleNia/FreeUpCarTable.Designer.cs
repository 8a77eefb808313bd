namespace CyleNia
{
    partial class FreeUpCarTable
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.buttonX1.Text = "آزاد سازی";
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonX1.Height = 30;
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "انتخاب", DataPropertyName = "tik" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "vahed", HeaderText = "واحد", DataPropertyName = "vahed", ReadOnly = true });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "userName", HeaderText = "تعمیرکار", DataPropertyName = "userName", ReadOnly = true });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "waiting", HeaderText = "در انتظار", DataPropertyName = "waiting", ReadOnly = true });
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.buttonX1);
            this.KeyPreview = true;
            this.Name = "FreeUpCarTable";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "آزاد سازی کارتابل";
            this.Load += new System.EventHandler(this.FreeUpCarTable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FreeUpCarTable_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
