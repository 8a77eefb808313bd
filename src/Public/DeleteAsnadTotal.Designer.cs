namespace Public
{
    partial class DeleteAsnadTotal
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt;
        private DevComponents.DotNetBar.ButtonX buttonX1;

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
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.label2 = new System.Windows.Forms.Label();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(400, 14);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Name = "label1";
            this.label1.Text = "از تاریخ";
            this.label1.TabIndex = 0;
            // 
            // calendar1
            // 
            this.calendar1.Location = new System.Drawing.Point(250, 10);
            this.calendar1.Size = new System.Drawing.Size(140, 24);
            this.calendar1.Name = "calendar1";
            this.calendar1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(170, 14);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Name = "label2";
            this.label2.Text = "تا تاریخ";
            this.label2.TabIndex = 2;
            // 
            // calendar2
            // 
            this.calendar2.Location = new System.Drawing.Point(20, 10);
            this.calendar2.Size = new System.Drawing.Size(140, 24);
            this.calendar2.Name = "calendar2";
            this.calendar2.TabIndex = 3;
            // 
            // grid1
            // 
            this.grid1.Location = new System.Drawing.Point(10, 44);
            this.grid1.Size = new System.Drawing.Size(460, 320);
            this.grid1.Name = "grid1";
            this.grid1.TabIndex = 4;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.tik, this.type, this.name, this.cnt });
            this.tik.Name = "tik";
            this.tik.HeaderText = "";
            this.tik.FillWeight = 10F;
            this.type.Name = "type";
            this.type.HeaderText = "کد نوع";
            this.type.ReadOnly = true;
            this.type.FillWeight = 15F;
            this.name.Name = "name";
            this.name.HeaderText = "نوع سند";
            this.name.ReadOnly = true;
            this.name.FillWeight = 55F;
            this.cnt.Name = "cnt";
            this.cnt.HeaderText = "تعداد";
            this.cnt.ReadOnly = true;
            this.cnt.FillWeight = 20F;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(10, 376);
            this.buttonX1.Size = new System.Drawing.Size(120, 30);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "حذف اسناد";
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // DeleteAsnadTotal
            // 
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.calendar2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "DeleteAsnadTotal";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حذف اسناد حسابداری";
            this.Load += new System.EventHandler(this.DeleteAsnadTotal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteAsnadTotal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
