namespace CRM
{
    partial class CarNobatDehi
    {
        private System.ComponentModel.IContainer components = null;
        private WindowsFormsControlLibrary1.PersianMonthCalendar persianMonthCalendar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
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
            this.persianMonthCalendar1 = new WindowsFormsControlLibrary1.PersianMonthCalendar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.persianMonthCalendar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.persianMonthCalendar1.Width = 320;
            this.persianMonthCalendar1.Name = "persianMonthCalendar1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 40;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 12);
            this.label1.Name = "label1";
            this.buttonX1.Text = "نوبت جدید";
            this.buttonX1.Location = new System.Drawing.Point(10, 7);
            this.buttonX1.Size = new System.Drawing.Size(100, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonX1);
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "nobatTime", HeaderText = "ساعت", DataPropertyName = "nobatTime" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "haname", HeaderText = "نام", DataPropertyName = "haname" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "haFamily", HeaderText = "نام خانوادگی", DataPropertyName = "haFamily" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "hoName", HeaderText = "نام شرکت", DataPropertyName = "hoName" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "mobile", HeaderText = "موبایل", DataPropertyName = "mobile" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "brand", HeaderText = "برند", DataPropertyName = "brand" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "model", HeaderText = "مدل", DataPropertyName = "model" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "request", HeaderText = "درخواست", DataPropertyName = "request" });
            this.grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.persianMonthCalendar1);
            this.KeyPreview = true;
            this.Name = "CarNobatDehi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نوبت دهی";
            this.Load += new System.EventHandler(this.CarNobatDehi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CarNobatDehi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
