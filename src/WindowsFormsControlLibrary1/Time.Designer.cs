namespace WindowsFormsControlLibrary1
{
    partial class Time
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.textBoxHour = new System.Windows.Forms.TextBox();
            this.labelHour = new System.Windows.Forms.Label();
            this.textBoxMinute = new System.Windows.Forms.TextBox();
            this.labelMinute = new System.Windows.Forms.Label();
            this.textBoxSecond = new System.Windows.Forms.TextBox();
            this.labelSecond = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelHour
            // 
            this.labelHour.Location = new System.Drawing.Point(4, 2);
            this.labelHour.Name = "labelHour";
            this.labelHour.Size = new System.Drawing.Size(36, 16);
            this.labelHour.Text = "ساعت";
            this.labelHour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxHour
            // 
            this.textBoxHour.Location = new System.Drawing.Point(4, 20);
            this.textBoxHour.MaxLength = 2;
            this.textBoxHour.Name = "textBoxHour";
            this.textBoxHour.Size = new System.Drawing.Size(36, 21);
            this.textBoxHour.TabIndex = 0;
            this.textBoxHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxHour.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBoxHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelMinute
            // 
            this.labelMinute.Location = new System.Drawing.Point(44, 2);
            this.labelMinute.Name = "labelMinute";
            this.labelMinute.Size = new System.Drawing.Size(36, 16);
            this.labelMinute.Text = "دقیقه";
            this.labelMinute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxMinute
            // 
            this.textBoxMinute.Location = new System.Drawing.Point(44, 20);
            this.textBoxMinute.MaxLength = 2;
            this.textBoxMinute.Name = "textBoxMinute";
            this.textBoxMinute.Size = new System.Drawing.Size(36, 21);
            this.textBoxMinute.TabIndex = 1;
            this.textBoxMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMinute.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBoxMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelSecond
            // 
            this.labelSecond.Location = new System.Drawing.Point(84, 2);
            this.labelSecond.Name = "labelSecond";
            this.labelSecond.Size = new System.Drawing.Size(36, 16);
            this.labelSecond.Text = "ثانیه";
            this.labelSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxSecond
            // 
            this.textBoxSecond.Location = new System.Drawing.Point(84, 20);
            this.textBoxSecond.MaxLength = 2;
            this.textBoxSecond.Name = "textBoxSecond";
            this.textBoxSecond.Size = new System.Drawing.Size(36, 21);
            this.textBoxSecond.TabIndex = 2;
            this.textBoxSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSecond.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxSecond.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBoxSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // Time
            // 
            this.Controls.Add(this.labelHour);
            this.Controls.Add(this.textBoxHour);
            this.Controls.Add(this.labelMinute);
            this.Controls.Add(this.textBoxMinute);
            this.Controls.Add(this.labelSecond);
            this.Controls.Add(this.textBoxSecond);
            this.Name = "Time";
            this.Size = new System.Drawing.Size(128, 46);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxHour;
        private System.Windows.Forms.Label labelHour;
        private System.Windows.Forms.TextBox textBoxMinute;
        private System.Windows.Forms.Label labelMinute;
        private System.Windows.Forms.TextBox textBoxSecond;
        private System.Windows.Forms.Label labelSecond;
    }
}
