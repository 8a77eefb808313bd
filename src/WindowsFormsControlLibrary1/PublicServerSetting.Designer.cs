namespace WindowsFormsControlLibrary1
{
    partial class PublicServerSetting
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
            this.labelTextBoxServerName = new System.Windows.Forms.Label();
            this.textBoxServerName = new System.Windows.Forms.TextBox();
            this.labelComboBoxSelectionMode = new System.Windows.Forms.Label();
            this.comboBoxSelectionMode = new System.Windows.Forms.ComboBox();
            this.labelTextBoxUserName = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelTextBoxPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelTextBoxDbName = new System.Windows.Forms.Label();
            this.textBoxDbName = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTextBoxServerName
            // 
            this.labelTextBoxServerName.Location = new System.Drawing.Point(220, 14);
            this.labelTextBoxServerName.Name = "labelTextBoxServerName";
            this.labelTextBoxServerName.Size = new System.Drawing.Size(110, 18);
            this.labelTextBoxServerName.Text = "نام سرور :";
            // 
            // textBoxServerName
            // 
            this.textBoxServerName.Location = new System.Drawing.Point(12, 12);
            this.textBoxServerName.Name = "textBoxServerName";
            this.textBoxServerName.Size = new System.Drawing.Size(200, 21);
            this.textBoxServerName.TabIndex = 0;
            // 
            // labelComboBoxSelectionMode
            // 
            this.labelComboBoxSelectionMode.Location = new System.Drawing.Point(220, 44);
            this.labelComboBoxSelectionMode.Name = "labelComboBoxSelectionMode";
            this.labelComboBoxSelectionMode.Size = new System.Drawing.Size(110, 18);
            this.labelComboBoxSelectionMode.Text = "نوع ورود :";
            // 
            // comboBoxSelectionMode
            // 
            this.comboBoxSelectionMode.Location = new System.Drawing.Point(12, 42);
            this.comboBoxSelectionMode.Name = "comboBoxSelectionMode";
            this.comboBoxSelectionMode.Size = new System.Drawing.Size(200, 21);
            this.comboBoxSelectionMode.TabIndex = 1;
            this.comboBoxSelectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectionMode.Items.AddRange(new object[] {
            "Windows",
            "SQL Server"});
            // 
            // labelTextBoxUserName
            // 
            this.labelTextBoxUserName.Location = new System.Drawing.Point(220, 74);
            this.labelTextBoxUserName.Name = "labelTextBoxUserName";
            this.labelTextBoxUserName.Size = new System.Drawing.Size(110, 18);
            this.labelTextBoxUserName.Text = "نام کاربری :";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(12, 72);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(200, 21);
            this.textBoxUserName.TabIndex = 2;
            // 
            // labelTextBoxPassword
            // 
            this.labelTextBoxPassword.Location = new System.Drawing.Point(220, 104);
            this.labelTextBoxPassword.Name = "labelTextBoxPassword";
            this.labelTextBoxPassword.Size = new System.Drawing.Size(110, 18);
            this.labelTextBoxPassword.Text = "رمز عبور :";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(12, 102);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(200, 21);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.PasswordChar = '*';
            // 
            // labelTextBoxDbName
            // 
            this.labelTextBoxDbName.Location = new System.Drawing.Point(220, 134);
            this.labelTextBoxDbName.Name = "labelTextBoxDbName";
            this.labelTextBoxDbName.Size = new System.Drawing.Size(110, 18);
            this.labelTextBoxDbName.Text = "نام بانک اطلاعاتی :";
            // 
            // textBoxDbName
            // 
            this.textBoxDbName.Location = new System.Drawing.Point(12, 132);
            this.textBoxDbName.Name = "textBoxDbName";
            this.textBoxDbName.Size = new System.Drawing.Size(200, 21);
            this.textBoxDbName.TabIndex = 4;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 168);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 28);
            this.buttonSave.TabIndex = 5;
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // PublicServerSetting
            // 
            this.Controls.Add(this.labelTextBoxServerName);
            this.Controls.Add(this.textBoxServerName);
            this.Controls.Add(this.labelComboBoxSelectionMode);
            this.Controls.Add(this.comboBoxSelectionMode);
            this.Controls.Add(this.labelTextBoxUserName);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.labelTextBoxPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelTextBoxDbName);
            this.Controls.Add(this.textBoxDbName);
            this.Controls.Add(this.buttonSave);
            this.Name = "PublicServerSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(340, 206);
            this.Load += new System.EventHandler(this.PublicServerSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelTextBoxServerName;
        private System.Windows.Forms.TextBox textBoxServerName;
        private System.Windows.Forms.Label labelComboBoxSelectionMode;
        private System.Windows.Forms.ComboBox comboBoxSelectionMode;
        private System.Windows.Forms.Label labelTextBoxUserName;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelTextBoxPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelTextBoxDbName;
        private System.Windows.Forms.TextBox textBoxDbName;
        private System.Windows.Forms.Button buttonSave;
    }
}
