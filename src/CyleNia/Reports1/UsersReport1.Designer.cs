namespace CyleNia.Reports1
{
    partial class UsersReport1
    {
        private System.ComponentModel.IContainer components = null;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;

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
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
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
            this.buttonX1.Location = new System.Drawing.Point(20, 292);
            this.buttonX1.Size = new System.Drawing.Size(90, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.checkedListBox1.Location = new System.Drawing.Point(20, 82);
            this.checkedListBox1.Size = new System.Drawing.Size(290, 200);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.CheckOnClick = true;
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar2);
            this.Controls.Add(this.buttonX1);
            this.ClientSize = new System.Drawing.Size(330, 330);
            this.KeyPreview = true;
            this.Name = "UsersReport1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش کارکرد کاربران";
            this.Load += new System.EventHandler(this.UsersReport1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UsersReport1_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
