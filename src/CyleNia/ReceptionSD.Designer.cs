namespace CyleNia
{
    partial class ReceptionSD
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX buttonSave;
        private DevComponents.DotNetBar.ButtonX buttonDelete;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.Windows.Forms.TextBox textCustomer;
        private System.Windows.Forms.ComboBox comboType;
        private System.Windows.Forms.ComboBox comboBrand;
        private System.Windows.Forms.ComboBox comboModel;
        private System.Windows.Forms.ComboBox comboColor;
        private System.Windows.Forms.TextBox textShasi;
        private System.Windows.Forms.ComboBox comboSD;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void AddField(System.Windows.Forms.Control control, string caption, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x + 215, y + 3);
            control.Location = new System.Drawing.Point(x, y);
            control.Width = 210;
            this.panel1.Controls.Add(label);
            this.panel1.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonSave = new DevComponents.DotNetBar.ButtonX();
            this.buttonDelete = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.textCustomer = new System.Windows.Forms.TextBox();
            this.comboType = new System.Windows.Forms.ComboBox();
            this.comboBrand = new System.Windows.Forms.ComboBox();
            this.comboModel = new System.Windows.Forms.ComboBox();
            this.comboColor = new System.Windows.Forms.ComboBox();
            this.textShasi = new System.Windows.Forms.TextBox();
            this.comboSD = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 175;
            this.AddField(this.calendar1, "تاریخ شروع", 560, 10);
            this.AddField(this.textCustomer, "کد مشتری", 140, 10);
            this.AddField(this.comboType, "نوع خودرو", 560, 42);
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddField(this.comboBrand, "برند", 140, 42);
            this.comboBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddField(this.comboModel, "مدل", 560, 74);
            this.comboModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddField(this.comboColor, "رنگ", 140, 74);
            this.comboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddField(this.textShasi, "شماره شاسی", 560, 106);
            this.AddField(this.comboSD, "سرویس دوره ای", 140, 106);
            this.comboSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Location = new System.Drawing.Point(140, 140);
            this.buttonSave.Size = new System.Drawing.Size(90, 26);
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonDelete.Text = "حذف";
            this.buttonDelete.Location = new System.Drawing.Point(40, 140);
            this.buttonDelete.Size = new System.Drawing.Size(90, 26);
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.buttonDelete);
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "date", HeaderText = "تاریخ شروع", DataPropertyName = "date" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "code", HeaderText = "کد مشتری", DataPropertyName = "code" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "haname", HeaderText = "نام", DataPropertyName = "haname" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "haFamily", HeaderText = "نام خانوادگی", DataPropertyName = "haFamily" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "hoName", HeaderText = "نام شرکت", DataPropertyName = "hoName" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "brand", HeaderText = "برند", DataPropertyName = "brand" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "model", HeaderText = "مدل", DataPropertyName = "model" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "shasiNo", HeaderText = "شماره شاسی", DataPropertyName = "shasiNo" });
            this.grid1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "sd", HeaderText = "سرویس دوره ای", DataPropertyName = "sd" });
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "ReceptionSD";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پذیرش پایه خودروها جهت سرویس دوره ای";
            this.Load += new System.EventHandler(this.ReceptionSD_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceptionSD_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
