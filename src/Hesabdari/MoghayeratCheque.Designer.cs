namespace Hesabdari
{
    partial class MoghayeratCheque
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn sarresidDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn source;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn reason;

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
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarresidDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(820, 14);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Name = "label1";
            this.label1.Text = "از تاریخ";
            this.label1.TabIndex = 0;
            // 
            // calendar1
            // 
            this.calendar1.Location = new System.Drawing.Point(670, 10);
            this.calendar1.Size = new System.Drawing.Size(140, 24);
            this.calendar1.Name = "calendar1";
            this.calendar1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(590, 14);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Name = "label2";
            this.label2.Text = "تا تاریخ";
            this.label2.TabIndex = 2;
            // 
            // calendar2
            // 
            this.calendar2.Location = new System.Drawing.Point(440, 10);
            this.calendar2.Size = new System.Drawing.Size(140, 24);
            this.calendar2.Name = "calendar2";
            this.calendar2.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(300, 8);
            this.buttonX1.Size = new System.Drawing.Size(120, 28);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "نمایش";
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 14);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Name = "label3";
            this.label3.Text = "";
            this.label3.TabIndex = 5;
            // 
            // grid1
            // 
            this.grid1.Location = new System.Drawing.Point(10, 44);
            this.grid1.Size = new System.Drawing.Size(880, 426);
            this.grid1.Name = "grid1";
            this.grid1.TabIndex = 6;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.number, this.price, this.date, this.sarresidDate, this.source, this.description, this.reason });
            this.number.Name = "number";
            this.number.HeaderText = "شماره چک";
            this.price.Name = "price";
            this.price.HeaderText = "مبلغ";
            this.date.Name = "date";
            this.date.HeaderText = "تاریخ";
            this.sarresidDate.Name = "sarresidDate";
            this.sarresidDate.HeaderText = "سررسید";
            this.source.Name = "source";
            this.source.HeaderText = "منبع";
            this.description.Name = "description";
            this.description.HeaderText = "شرح";
            this.reason.Name = "reason";
            this.reason.HeaderText = "مغایرت";
            // 
            // MoghayeratCheque
            // 
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.calendar2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "MoghayeratCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مغایرت چکها";
            this.Load += new System.EventHandler(this.MoghayeratCheque_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MoghayeratCheque_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
