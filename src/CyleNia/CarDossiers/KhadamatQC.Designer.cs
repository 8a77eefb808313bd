namespace CyleNia.CarDossiers
{
    partial class KhadamatQC
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.SuspendLayout();
            this.grid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.grid1.Width = 330;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.MultiSelect = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "code", HeaderText = "کد", DataPropertyName = "code" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "name", HeaderText = "خدمت", DataPropertyName = "name", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill });
            this.grid1.SelectionChanged += new System.EventHandler(this.grid1_SelectionChanged);
            this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid2.Name = "grid2";
            this.grid2.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "question", HeaderText = "سوال کنترل کیفیت", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill });
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonX1.Height = 30;
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.buttonX1);
            this.KeyPreview = true;
            this.Name = "KhadamatQC";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سوالات کنترل کیفیت خدمات";
            this.Load += new System.EventHandler(this.KhadamatQC_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KhadamatQC_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
