namespace Hesabdari
{
    partial class SHShow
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
            this.labelCode = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moeen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tafsili1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tafsili2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tafsili3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tafsili4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedehkar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bestankar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(520, 8);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(200, 20);
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(300, 8);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(10, 32);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(710, 20);
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(10, 470);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(710, 20);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {

            this.radif,
            this.kol,
            this.moeen,
            this.tafsili1,
            this.tafsili2,
            this.tafsili3,
            this.tafsili4,
            this.description,
            this.bedehkar,
            this.bestankar,
            this.pk});
            this.grid1.Location = new System.Drawing.Point(10, 56);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(710, 408);
            this.grid1.TabIndex = 0;
            // 
            // radif
            // 
            this.radif.Name = "radif";
            this.radif.HeaderText = "ردیف";
            this.radif.FillWeight = 6F;
            // 
            // kol
            // 
            this.kol.Name = "kol";
            this.kol.HeaderText = "کل";
            this.kol.FillWeight = 12F;
            // 
            // moeen
            // 
            this.moeen.Name = "moeen";
            this.moeen.HeaderText = "معین";
            this.moeen.FillWeight = 12F;
            // 
            // tafsili1
            // 
            this.tafsili1.Name = "tafsili1";
            this.tafsili1.HeaderText = "تفصیلی 1";
            this.tafsili1.FillWeight = 12F;
            // 
            // tafsili2
            // 
            this.tafsili2.Name = "tafsili2";
            this.tafsili2.HeaderText = "تفصیلی 2";
            this.tafsili2.FillWeight = 12F;
            // 
            // tafsili3
            // 
            this.tafsili3.Name = "tafsili3";
            this.tafsili3.HeaderText = "تفصیلی 3";
            this.tafsili3.FillWeight = 10F;
            // 
            // tafsili4
            // 
            this.tafsili4.Name = "tafsili4";
            this.tafsili4.HeaderText = "تفصیلی 4";
            this.tafsili4.FillWeight = 10F;
            // 
            // description
            // 
            this.description.Name = "description";
            this.description.HeaderText = "شرح";
            this.description.FillWeight = 22F;
            // 
            // bedehkar
            // 
            this.bedehkar.Name = "bedehkar";
            this.bedehkar.HeaderText = "بدهکار";
            this.bedehkar.FillWeight = 12F;
            // 
            // bestankar
            // 
            this.bestankar.Name = "bestankar";
            this.bestankar.HeaderText = "بستانکار";
            this.bestankar.FillWeight = 12F;
            // 
            // pk
            // 
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // SHShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 496);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.Name = "SHShow";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نمایش سند حسابداری";
            this.Load += new System.EventHandler(this.SHShow_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SHShow_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol;
        private System.Windows.Forms.DataGridViewTextBoxColumn moeen;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili4;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedehkar;
        private System.Windows.Forms.DataGridViewTextBoxColumn bestankar;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
    }
}
