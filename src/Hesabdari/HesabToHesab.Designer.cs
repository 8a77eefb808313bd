namespace Hesabdari
{
    partial class HesabToHesab
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2;
        private DevComponents.DotNetBar.ButtonX buttonX3;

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
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(420, 14);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Name = "label1";
            this.label1.Text = "تاریخ";
            this.label1.TabIndex = 0;
            // 
            // calendar1
            // 
            this.calendar1.Location = new System.Drawing.Point(270, 10);
            this.calendar1.Size = new System.Drawing.Size(140, 24);
            this.calendar1.Name = "calendar1";
            this.calendar1.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(390, 44);
            this.buttonX1.Size = new System.Drawing.Size(120, 28);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "از حساب";
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 48);
            this.label4.Size = new System.Drawing.Size(370, 20);
            this.label4.Name = "label4";
            this.label4.Text = "";
            this.label4.TabIndex = 3;
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(390, 80);
            this.buttonX2.Size = new System.Drawing.Size(120, 28);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Text = "به حساب";
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 84);
            this.label5.Size = new System.Drawing.Size(370, 20);
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.label5.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(420, 122);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Name = "label2";
            this.label2.Text = "مبلغ";
            this.label2.TabIndex = 6;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(210, 118);
            this.textBox1.Size = new System.Drawing.Size(200, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(420, 156);
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Name = "label3";
            this.label3.Text = "شرح";
            this.label3.TabIndex = 8;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(10, 152);
            this.textBox2.Size = new System.Drawing.Size(400, 24);
            this.textBox2.Name = "textBox2";
            this.textBox2.TabIndex = 9;
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(10, 200);
            this.buttonX3.Size = new System.Drawing.Size(120, 30);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Text = "ثبت";
            this.buttonX3.TabIndex = 10;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // HesabToHesab
            // 
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "HesabToHesab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب به حساب";
            this.Load += new System.EventHandler(this.HesabToHesab_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HesabToHesab_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
