namespace Public
{
    partial class GetEftetahiyehDataMojoodiManfi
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
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mojoodi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.serial,
            this.depo,
            this.mojoodi});
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.TabIndex = 0;
            // 
            // name
            // 
            this.name.HeaderText = "کالا";
            this.name.FillWeight = 40F;
            this.name.Name = "name";
            // 
            // serial
            // 
            this.serial.HeaderText = "فنی";
            this.serial.FillWeight = 20F;
            this.serial.Name = "serial";
            // 
            // depo
            // 
            this.depo.HeaderText = "انبار";
            this.depo.FillWeight = 25F;
            this.depo.Name = "depo";
            // 
            // mojoodi
            // 
            this.mojoodi.HeaderText = "موجودی";
            this.mojoodi.FillWeight = 15F;
            this.mojoodi.Name = "mojoodi";
            // 
            // GetEftetahiyehDataMojoodiManfi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.Name = "GetEftetahiyehDataMojoodiManfi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کالاهای با موجودی منفی";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetEftetahiyehDataMojoodiManfi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn depo;
        private System.Windows.Forms.DataGridViewTextBoxColumn mojoodi;
    }
}
