namespace Reports
{
    partial class Hazineh
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;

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
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(820, 22);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Name = "label1";
            this.label1.Text = "از تاریخ";
            this.label1.TabIndex = 0;
            // 
            // calendar1
            // 
            this.calendar1.Location = new System.Drawing.Point(650, 0);
            this.calendar1.Size = new System.Drawing.Size(160, 46);
            this.calendar1.Name = "calendar1";
            this.calendar1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(590, 22);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Name = "label2";
            this.label2.Text = "تا تاریخ";
            this.label2.TabIndex = 2;
            // 
            // calendar2
            // 
            this.calendar2.Location = new System.Drawing.Point(420, 0);
            this.calendar2.Size = new System.Drawing.Size(160, 46);
            this.calendar2.Name = "calendar2";
            this.calendar2.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(290, 17);
            this.buttonX1.Size = new System.Drawing.Size(120, 28);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "نمایش";
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // grid1
            // 
            this.grid1.Location = new System.Drawing.Point(10, 52);
            this.grid1.Size = new System.Drawing.Size(880, 412);
            this.grid1.Name = "grid1";
            this.grid1.TabIndex = 5;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.type, this.code, this.date, this.name, this.price, this.description });
            this.type.Name = "type";
            this.type.HeaderText = "نوع";
            this.code.Name = "code";
            this.code.HeaderText = "شماره";
            this.date.Name = "date";
            this.date.HeaderText = "تاریخ";
            this.name.Name = "name";
            this.name.HeaderText = "عنوان";
            this.price.Name = "price";
            this.price.HeaderText = "مبلغ";
            this.description.Name = "description";
            this.description.HeaderText = "شرح";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(800, 480);
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Name = "label3";
            this.label3.Text = "جمع هزینه ها";
            this.label3.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(660, 480);
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.Name = "label4";
            this.label4.Text = "0";
            this.label4.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(540, 480);
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Name = "label5";
            this.label5.Text = "جمع درآمدها";
            this.label5.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(400, 480);
            this.label6.Size = new System.Drawing.Size(130, 20);
            this.label6.Name = "label6";
            this.label6.Text = "0";
            this.label6.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(300, 480);
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Name = "label7";
            this.label7.Text = "مانده";
            this.label7.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(160, 480);
            this.label8.Size = new System.Drawing.Size(130, 20);
            this.label8.Name = "label8";
            this.label8.Text = "0";
            this.label8.TabIndex = 11;
            // 
            // Hazineh
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.calendar2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "Hazineh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "هزینه و درآمد";
            this.Load += new System.EventHandler(this.Hazineh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hazineh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
