namespace Hesabdari
{
    partial class TahrirDafaterCPMahaneh
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn month;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn bes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(770, 14);
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Name = "label1";
            this.label1.Text = "سال";
            this.label1.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(660, 10);
            this.textBox1.Size = new System.Drawing.Size(100, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 1;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Location = new System.Drawing.Point(630, 44);
            this.checkedListBox1.Size = new System.Drawing.Size(180, 300);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.TabIndex = 2;
            this.checkedListBox1.CheckOnClick = true;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(630, 360);
            this.buttonX1.Size = new System.Drawing.Size(180, 30);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "دفتر روزنامه";
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(630, 400);
            this.buttonX2.Size = new System.Drawing.Size(180, 30);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Text = "دفتر کل";
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // grid1
            // 
            this.grid1.Location = new System.Drawing.Point(10, 10);
            this.grid1.Size = new System.Drawing.Size(610, 460);
            this.grid1.Name = "grid1";
            this.grid1.TabIndex = 5;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.month, this.code, this.name, this.bed, this.bes });
            this.month.Name = "month";
            this.month.HeaderText = "ماه";
            this.code.Name = "code";
            this.code.HeaderText = "کد حساب";
            this.name.Name = "name";
            this.name.HeaderText = "حساب کل";
            this.bed.Name = "bed";
            this.bed.HeaderText = "بدهکار";
            this.bes.Name = "bes";
            this.bes.HeaderText = "بستانکار";
            // 
            // TahrirDafaterCPMahaneh
            // 
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "TahrirDafaterCPMahaneh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تحریر دفاتر ماهانه";
            this.Load += new System.EventHandler(this.TahrirDafaterCPMahaneh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TahrirDafaterCPMahaneh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
