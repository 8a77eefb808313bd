namespace Public
{
    partial class KhadamatSelect
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Height = 40;
            this.label1.Text = "نرخ هر واحد زمان";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(380, 12);
            this.textBox1.Location = new System.Drawing.Point(220, 9);
            this.textBox1.Size = new System.Drawing.Size(150, 24);
            this.textBox1.Name = "textBox1";
            this.buttonX1.Text = "اعمال";
            this.buttonX1.Location = new System.Drawing.Point(10, 7);
            this.buttonX1.Size = new System.Drawing.Size(90, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.buttonX1);
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "انتخاب", DataPropertyName = "tik" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "code", HeaderText = "کد", DataPropertyName = "code", ReadOnly = true });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "name", HeaderText = "خدمت", DataPropertyName = "name", ReadOnly = true, AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill });
            this.ClientSize = new System.Drawing.Size(520, 450);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "KhadamatSelect";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب خدمات";
            this.Load += new System.EventHandler(this.KhadamatSelect_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KhadamatSelect_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
