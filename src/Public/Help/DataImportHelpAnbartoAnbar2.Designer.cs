namespace Public.Help
{
    partial class DataImportHelpAnbartoAnbar2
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "1- فایل اکسل را با دکمه «باز کردن فایل» بخوانید؛ سطر اول فایل عنوان ستونها است و خوانده نمی شود." +
                "\r\n" + "2- روی هر ستون جدول بایستید و با F5 نام فیلد آن را از فهرست انتخاب کنید." +
                "\r\n" + "3- ستونهای ضروری: کد یا فنی یا نام کالا - تاریخ سند - نام انبار مبداء و مقصد - تعداد." +
                "\r\n" + "4- نام انبارها باید همان نام تعریف شده در انبارها باشد." +
                "\r\n" + "5- شرح سطر و توضیحات سند اختیاری هستند." +
                "\r\n" + "6- سطرهای مورد نظر را تیک بزنید (Space) و دکمه ثبت را بزنید.";
            // 
            // DataImportHelpAnbartoAnbar2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 260);
            this.Controls.Add(this.textBox1);
            this.KeyPreview = true;
            this.Name = "DataImportHelpAnbartoAnbar2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "راهنمای ورود انبار به انبار از اکسل";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataImportHelpAnbartoAnbar2_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
    }
}
