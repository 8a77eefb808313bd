namespace Dossiers.Products
{
    partial class ProductsPlace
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
            this.comboBoxDepo = new System.Windows.Forms.ComboBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.textBoxPlace = new System.Windows.Forms.TextBox();
            this.buttonAddPlace = new System.Windows.Forms.Button();
            this.buttonDeletePlace = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxDepo
            // 
            this.comboBoxDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDepo.Location = new System.Drawing.Point(470, 10);
            this.comboBoxDepo.Name = "comboBoxDepo";
            this.comboBoxDepo.Size = new System.Drawing.Size(260, 21);
            this.comboBoxDepo.TabIndex = 0;
            this.comboBoxDepo.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepo_SelectedIndexChanged);
            // 
            // treeView1
            // 
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(470, 38);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(260, 360);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // textBoxPlace
            // 
            this.textBoxPlace.Location = new System.Drawing.Point(470, 406);
            this.textBoxPlace.Name = "textBoxPlace";
            this.textBoxPlace.Size = new System.Drawing.Size(260, 21);
            this.textBoxPlace.TabIndex = 2;
            // 
            // buttonAddPlace
            // 
            this.buttonAddPlace.Location = new System.Drawing.Point(600, 432);
            this.buttonAddPlace.Name = "buttonAddPlace";
            this.buttonAddPlace.Size = new System.Drawing.Size(130, 28);
            this.buttonAddPlace.TabIndex = 3;
            this.buttonAddPlace.Text = "افزودن محل";
            this.buttonAddPlace.Click += new System.EventHandler(this.buttonAddPlace_Click);
            // 
            // buttonDeletePlace
            // 
            this.buttonDeletePlace.Location = new System.Drawing.Point(470, 432);
            this.buttonDeletePlace.Name = "buttonDeletePlace";
            this.buttonDeletePlace.Size = new System.Drawing.Size(124, 28);
            this.buttonDeletePlace.TabIndex = 4;
            this.buttonDeletePlace.Text = "حذف محل";
            this.buttonDeletePlace.Click += new System.EventHandler(this.buttonDeletePlace_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox1.Size = new System.Drawing.Size(450, 21);
            this.textBox1.TabIndex = 5;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tik,
            this.code,
            this.name,
            this.pk});
            this.grid1.Location = new System.Drawing.Point(10, 38);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.Size = new System.Drawing.Size(450, 388);
            this.grid1.TabIndex = 6;
            // 
            // tik
            // 
            this.tik.FillWeight = 10F;
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            // 
            // code
            // 
            this.code.FillWeight = 20F;
            this.code.HeaderText = "کد";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // name
            // 
            this.name.FillWeight = 70F;
            this.name.HeaderText = "نام کالا";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(10, 432);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(130, 28);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "ثبت محل کالاها";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // ProductsPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 470);
            this.Controls.Add(this.comboBoxDepo);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.textBoxPlace);
            this.Controls.Add(this.buttonAddPlace);
            this.Controls.Add(this.buttonDeletePlace);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.buttonSave);
            this.KeyPreview = true;
            this.Name = "ProductsPlace";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "محل کالاها در انبار";
            this.Load += new System.EventHandler(this.ProductsPlace_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductsPlace_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxDepo;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TextBox textBoxPlace;
        private System.Windows.Forms.Button buttonAddPlace;
        private System.Windows.Forms.Button buttonDeletePlace;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private System.Windows.Forms.Button buttonSave;
    }
}
