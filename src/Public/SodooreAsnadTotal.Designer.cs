namespace Public
{
    partial class SodooreAsnadTotal
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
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
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(340, 14);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Name = "label1";
            this.label1.Text = "از تاریخ";
            this.label1.TabIndex = 0;
            // 
            // calendar1
            // 
            this.calendar1.Location = new System.Drawing.Point(190, 10);
            this.calendar1.Size = new System.Drawing.Size(140, 24);
            this.calendar1.Name = "calendar1";
            this.calendar1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(340, 44);
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Name = "label2";
            this.label2.Text = "تا تاریخ";
            this.label2.TabIndex = 2;
            // 
            // calendar2
            // 
            this.calendar2.Location = new System.Drawing.Point(190, 40);
            this.calendar2.Size = new System.Drawing.Size(140, 24);
            this.calendar2.Name = "calendar2";
            this.calendar2.TabIndex = 3;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Location = new System.Drawing.Point(190, 76);
            this.checkedListBox1.Size = new System.Drawing.Size(220, 220);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.TabIndex = 4;
            this.checkedListBox1.CheckOnClick = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 310);
            this.progressBar1.Size = new System.Drawing.Size(400, 20);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.TabIndex = 5;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(10, 346);
            this.buttonX1.Size = new System.Drawing.Size(140, 30);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "صدور اسناد";
            this.buttonX1.TabIndex = 6;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // SodooreAsnadTotal
            // 
            this.ClientSize = new System.Drawing.Size(420, 400);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.calendar2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "SodooreAsnadTotal";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صدور اسناد";
            this.Load += new System.EventHandler(this.SodooreAsnadTotal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SodooreAsnadTotal_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
