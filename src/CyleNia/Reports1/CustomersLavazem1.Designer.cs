namespace CyleNia.Reports1
{
    partial class CustomersLavazem1
    {
        private System.ComponentModel.IContainer components = null;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.label1.Text = "از تاریخ";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 15);
            this.calendar1.Location = new System.Drawing.Point(20, 12);
            this.calendar1.Name = "calendar1";
            this.label2.Text = "تا تاریخ";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 50);
            this.calendar2.Location = new System.Drawing.Point(20, 47);
            this.calendar2.Name = "calendar2";
            this.buttonX1.Text = "نمایش";
            this.buttonX1.Location = new System.Drawing.Point(20, 122);
            this.buttonX1.Size = new System.Drawing.Size(90, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.label3.Text = "مشتری";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 85);
            this.comboBox1.Location = new System.Drawing.Point(20, 82);
            this.comboBox1.Size = new System.Drawing.Size(220, 24);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar2);
            this.Controls.Add(this.buttonX1);
            this.ClientSize = new System.Drawing.Size(330, 160);
            this.KeyPreview = true;
            this.Name = "CustomersLavazem1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قطعات مصرفی مشتریان";
            this.Load += new System.EventHandler(this.CustomersLavazem1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomersLavazem1_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
