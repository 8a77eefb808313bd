namespace Dossiers.Depo
{
    partial class Depo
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
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelTel = new System.Windows.Forms.Label();
            this.textBoxTel = new System.Windows.Forms.TextBox();
            this.labelFax = new System.Windows.Forms.Label();
            this.textBoxFax = new System.Windows.Forms.TextBox();
            this.checkBoxZayeat = new System.Windows.Forms.CheckBox();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zayeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(540, 12);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(80, 18);
            this.labelCode.Text = "کد انبار :";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(230, 10);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(300, 21);
            this.textBoxCode.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(540, 40);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(80, 18);
            this.labelName.Text = "نام انبار :";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(230, 38);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(300, 21);
            this.textBoxName.TabIndex = 1;
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(540, 68);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(80, 18);
            this.labelAddress.Text = "آدرس :";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(230, 66);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(300, 21);
            this.textBoxAddress.TabIndex = 2;
            // 
            // labelTel
            // 
            this.labelTel.Location = new System.Drawing.Point(540, 96);
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new System.Drawing.Size(80, 18);
            this.labelTel.Text = "تلفن :";
            // 
            // textBoxTel
            // 
            this.textBoxTel.Location = new System.Drawing.Point(230, 94);
            this.textBoxTel.Name = "textBoxTel";
            this.textBoxTel.Size = new System.Drawing.Size(300, 21);
            this.textBoxTel.TabIndex = 3;
            // 
            // labelFax
            // 
            this.labelFax.Location = new System.Drawing.Point(540, 124);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(80, 18);
            this.labelFax.Text = "فکس :";
            // 
            // textBoxFax
            // 
            this.textBoxFax.Location = new System.Drawing.Point(230, 122);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.Size = new System.Drawing.Size(300, 21);
            this.textBoxFax.TabIndex = 4;
            // 
            // checkBoxZayeat
            // 
            this.checkBoxZayeat.AutoSize = true;
            this.checkBoxZayeat.Location = new System.Drawing.Point(120, 122);
            this.checkBoxZayeat.Name = "checkBoxZayeat";
            this.checkBoxZayeat.TabIndex = 9;
            this.checkBoxZayeat.Text = "انبار ضایعات";
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(120, 10);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(90, 28);
            this.buttonNew.TabIndex = 5;
            this.buttonNew.Text = "جدید";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(120, 44);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 28);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(120, 78);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 28);
            this.buttonDelete.TabIndex = 7;
            this.buttonDelete.Text = "حذف";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.name,
            this.address,
            this.tel,
            this.fax,
            this.pk,
            this.zayeat});
            this.grid1.Location = new System.Drawing.Point(10, 158);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(620, 300);
            this.grid1.TabIndex = 8;
            this.grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
            // 
            // code
            // 
            this.code.Name = "code";
            this.code.HeaderText = "کد";
            this.code.FillWeight = 10F;
            // 
            // name
            // 
            this.name.Name = "name";
            this.name.HeaderText = "نام انبار";
            this.name.FillWeight = 30F;
            // 
            // address
            // 
            this.address.Name = "address";
            this.address.HeaderText = "آدرس";
            this.address.FillWeight = 35F;
            // 
            // tel
            // 
            this.tel.Name = "tel";
            this.tel.HeaderText = "تلفن";
            this.tel.FillWeight = 12F;
            // 
            // fax
            // 
            this.fax.Name = "fax";
            this.fax.HeaderText = "فکس";
            this.fax.FillWeight = 13F;
            // 
            // pk
            // 
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // zayeat
            // 
            this.zayeat.Name = "zayeat";
            this.zayeat.Visible = false;
            // 
            // Depo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 468);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.labelTel);
            this.Controls.Add(this.textBoxTel);
            this.Controls.Add(this.labelFax);
            this.Controls.Add(this.textBoxFax);
            this.Controls.Add(this.checkBoxZayeat);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.Name = "Depo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف انبار";
            this.Load += new System.EventHandler(this.Depo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Depo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelTel;
        private System.Windows.Forms.TextBox textBoxTel;
        private System.Windows.Forms.Label labelFax;
        private System.Windows.Forms.TextBox textBoxFax;
        private System.Windows.Forms.CheckBox checkBoxZayeat;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.DataGridViewTextBoxColumn zayeat;
    }
}
