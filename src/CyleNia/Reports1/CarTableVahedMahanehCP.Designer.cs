namespace CyleNia.Reports1
{
    partial class CarTableVahedMahanehCP
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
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
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 42;
            this.label1.Text = "از تاریخ";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(820, 12);
            this.calendar1.Location = new System.Drawing.Point(610, 8);
            this.calendar1.Name = "calendar1";
            this.label2.Text = "تا تاریخ";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(560, 12);
            this.calendar2.Location = new System.Drawing.Point(350, 8);
            this.calendar2.Name = "calendar2";
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.calendar1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.calendar2);
            this.buttonX1.Text = "نمایش";
            this.buttonX1.Location = new System.Drawing.Point(240, 8);
            this.buttonX1.Size = new System.Drawing.Size(90, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.panel1.Controls.Add(this.buttonX1);
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "vahed", HeaderText = "واحد", DataPropertyName = "vahed" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "month", HeaderText = "ماه", DataPropertyName = "month" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "receptions", HeaderText = "تعداد پذیرش", DataPropertyName = "receptions" });
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "CarTableVahedMahanehCP";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش کارکرد ماهانه واحدها";
            this.Load += new System.EventHandler(this.CarTableVahedMahanehCP_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CarTableVahedMahanehCP_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
