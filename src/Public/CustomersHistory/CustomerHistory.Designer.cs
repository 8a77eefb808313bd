namespace Public.CustomersHistory
{
    partial class CustomerHistory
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
            this.customerHistory1 = new WindowsFormsControlLibrary1.CustomerHistory();
            this.SuspendLayout();
            // 
            // customerHistory1
            // 
            this.customerHistory1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerHistory1.Name = "customerHistory1";
            this.customerHistory1.TabIndex = 0;
            // 
            // CustomerHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.customerHistory1);
            this.Name = "CustomerHistory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سوابق مشتری";
            this.Load += new System.EventHandler(this.CustomerHistory_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private WindowsFormsControlLibrary1.CustomerHistory customerHistory1;
    }
}
