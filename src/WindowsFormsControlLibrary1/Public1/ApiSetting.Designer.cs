namespace WindowsFormsControlLibrary1.Public1
{
    partial class ApiSetting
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
            this.labelTextBoxPort = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.labelTextBoxApiKey = new System.Windows.Forms.Label();
            this.textBoxApiKey = new System.Windows.Forms.TextBox();
            this.labelTextBoxDatabase = new System.Windows.Forms.Label();
            this.textBoxDatabase = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTextBoxPort
            // 
            this.labelTextBoxPort.Location = new System.Drawing.Point(220, 14);
            this.labelTextBoxPort.Name = "labelTextBoxPort";
            this.labelTextBoxPort.Size = new System.Drawing.Size(110, 18);
            this.labelTextBoxPort.Text = "پورت :";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(12, 12);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(200, 21);
            this.textBoxPort.TabIndex = 0;
            // 
            // labelTextBoxApiKey
            // 
            this.labelTextBoxApiKey.Location = new System.Drawing.Point(220, 44);
            this.labelTextBoxApiKey.Name = "labelTextBoxApiKey";
            this.labelTextBoxApiKey.Size = new System.Drawing.Size(110, 18);
            this.labelTextBoxApiKey.Text = "کلید API :";
            // 
            // textBoxApiKey
            // 
            this.textBoxApiKey.Location = new System.Drawing.Point(12, 42);
            this.textBoxApiKey.Name = "textBoxApiKey";
            this.textBoxApiKey.Size = new System.Drawing.Size(200, 21);
            this.textBoxApiKey.TabIndex = 1;
            // 
            // labelTextBoxDatabase
            // 
            this.labelTextBoxDatabase.Location = new System.Drawing.Point(220, 74);
            this.labelTextBoxDatabase.Name = "labelTextBoxDatabase";
            this.labelTextBoxDatabase.Size = new System.Drawing.Size(110, 18);
            this.labelTextBoxDatabase.Text = "بانک اطلاعاتی :";
            // 
            // textBoxDatabase
            // 
            this.textBoxDatabase.Location = new System.Drawing.Point(12, 72);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.Size = new System.Drawing.Size(200, 21);
            this.textBoxDatabase.TabIndex = 2;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 108);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 28);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // ApiSetting
            // 
            this.Controls.Add(this.labelTextBoxPort);
            this.Controls.Add(this.textBoxPort);
            this.Controls.Add(this.labelTextBoxApiKey);
            this.Controls.Add(this.textBoxApiKey);
            this.Controls.Add(this.labelTextBoxDatabase);
            this.Controls.Add(this.textBoxDatabase);
            this.Controls.Add(this.buttonSave);
            this.Name = "ApiSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(340, 146);
            this.Load += new System.EventHandler(this.ApiSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelTextBoxPort;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.Label labelTextBoxApiKey;
        private System.Windows.Forms.TextBox textBoxApiKey;
        private System.Windows.Forms.Label labelTextBoxDatabase;
        private System.Windows.Forms.TextBox textBoxDatabase;
        private System.Windows.Forms.Button buttonSave;
    }
}
