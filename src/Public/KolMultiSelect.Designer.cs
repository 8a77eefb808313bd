namespace Public
{
    partial class KolMultiSelect
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private System.Windows.Forms.DataGridViewTextBoxColumn code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn bes;
        private System.Windows.Forms.DataGridViewTextBoxColumn mandehBed;
        private System.Windows.Forms.DataGridViewTextBoxColumn mandehBes;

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
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.code2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mandehBed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mandehBes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(820, 22);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Name = "label1";
            this.label1.Text = "از تاریخ";
            this.label1.TabIndex = 0;
            // 
            // calendar1
            // 
            this.calendar1.Location = new System.Drawing.Point(650, 0);
            this.calendar1.Size = new System.Drawing.Size(160, 46);
            this.calendar1.Name = "calendar1";
            this.calendar1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(590, 22);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Name = "label2";
            this.label2.Text = "تا تاریخ";
            this.label2.TabIndex = 2;
            // 
            // calendar2
            // 
            this.calendar2.Location = new System.Drawing.Point(420, 0);
            this.calendar2.Size = new System.Drawing.Size(160, 46);
            this.calendar2.Name = "calendar2";
            this.calendar2.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(290, 17);
            this.buttonX1.Size = new System.Drawing.Size(120, 28);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "نمایش";
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // grid1
            // 
            this.grid1.Location = new System.Drawing.Point(640, 52);
            this.grid1.Size = new System.Drawing.Size(250, 458);
            this.grid1.Name = "grid1";
            this.grid1.TabIndex = 5;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.tik, this.code, this.name, this.pk });
            this.tik.Name = "tik";
            this.tik.HeaderText = "";
            this.tik.FillWeight = 15F;
            this.code.Name = "code";
            this.code.HeaderText = "کد";
            this.code.ReadOnly = true;
            this.code.FillWeight = 25F;
            this.name.Name = "name";
            this.name.HeaderText = "حساب کل";
            this.name.ReadOnly = true;
            this.name.FillWeight = 60F;
            this.pk.Name = "pk";
            this.pk.HeaderText = "";
            this.pk.Visible = false;
            // 
            // grid2
            // 
            this.grid2.Location = new System.Drawing.Point(10, 52);
            this.grid2.Size = new System.Drawing.Size(620, 458);
            this.grid2.Name = "grid2";
            this.grid2.TabIndex = 6;
            this.grid2.ReadOnly = true;
            this.grid2.AllowUserToAddRows = false;
            this.grid2.AllowUserToDeleteRows = false;
            this.grid2.RowHeadersVisible = false;
            this.grid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.code2, this.name2, this.bed, this.bes, this.mandehBed, this.mandehBes });
            this.code2.Name = "code2";
            this.code2.HeaderText = "کد حساب";
            this.name2.Name = "name2";
            this.name2.HeaderText = "نام حساب";
            this.bed.Name = "bed";
            this.bed.HeaderText = "گردش بدهکار";
            this.bes.Name = "bes";
            this.bes.HeaderText = "گردش بستانکار";
            this.mandehBed.Name = "mandehBed";
            this.mandehBed.HeaderText = "مانده بدهکار";
            this.mandehBes.Name = "mandehBes";
            this.mandehBes.HeaderText = "مانده بستانکار";
            // 
            // KolMultiSelect
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.calendar2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "KolMultiSelect";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تراز آزمایشی معین";
            this.Load += new System.EventHandler(this.KolMultiSelect_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KolMultiSelect_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
