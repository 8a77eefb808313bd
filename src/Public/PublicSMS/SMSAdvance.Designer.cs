namespace Public.PublicSMS
{
    partial class SMSAdvance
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.groupCmb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textTxt = new System.Windows.Forms.TextBox();
            this.sendBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(330, 15);
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "گروه اشخاص";
            // 
            // groupCmb
            // 
            this.groupCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupCmb.Location = new System.Drawing.Point(12, 12);
            this.groupCmb.Size = new System.Drawing.Size(310, 21);
            this.groupCmb.Name = "groupCmb";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 45);
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "متن پیامک";
            // 
            // textTxt
            // 
            this.textTxt.Location = new System.Drawing.Point(12, 42);
            this.textTxt.Multiline = true;
            this.textTxt.Size = new System.Drawing.Size(310, 120);
            this.textTxt.Name = "textTxt";
            // 
            // sendBtn
            // 
            this.sendBtn.Location = new System.Drawing.Point(12, 172);
            this.sendBtn.Size = new System.Drawing.Size(100, 27);
            this.sendBtn.Text = "ارسال";
            this.sendBtn.Name = "sendBtn";
            this.sendBtn.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // SMSAdvance
            // 
            this.ClientSize = new System.Drawing.Size(440, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupCmb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textTxt);
            this.Controls.Add(this.sendBtn);
            this.KeyPreview = true;
            this.Name = "SMSAdvance";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال پیامک گروهی";
            this.Load += new System.EventHandler(this.SMSAdvance_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SMSAdvance_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox groupCmb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textTxt;
        private System.Windows.Forms.Button sendBtn;
    }
}
