namespace Public
{
    partial class Last7KF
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
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uniqPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.type,
            this.date,
            this.code,
            this.customer,
            this.quantity,
            this.uniqPrice});
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.TabIndex = 0;
            // 
            // type
            // 
            this.type.HeaderText = "نوع";
            this.type.FillWeight = 10F;
            this.type.Name = "type";
            // 
            // date
            // 
            this.date.HeaderText = "تاریخ";
            this.date.FillWeight = 18F;
            this.date.Name = "date";
            // 
            // code
            // 
            this.code.HeaderText = "شماره";
            this.code.FillWeight = 10F;
            this.code.Name = "code";
            // 
            // customer
            // 
            this.customer.HeaderText = "طرف حساب";
            this.customer.FillWeight = 32F;
            this.customer.Name = "customer";
            // 
            // quantity
            // 
            this.quantity.HeaderText = "تعداد";
            this.quantity.FillWeight = 12F;
            this.quantity.Name = "quantity";
            // 
            // uniqPrice
            // 
            this.uniqPrice.HeaderText = "فی";
            this.uniqPrice.FillWeight = 18F;
            this.uniqPrice.Name = "uniqPrice";
            // 
            // Last7KF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.Name = "Last7KF";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "آخرین خرید و فروش های کالا";
            this.Load += new System.EventHandler(this.Last7KF_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Last7KF_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqPrice;
    }
}
