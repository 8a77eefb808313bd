namespace Public
{
    partial class SettingPrintHeader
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonPicture = new System.Windows.Forms.Button();
            this.checkBoxActive = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(460, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // buttonPicture
            // 
            this.buttonPicture.Location = new System.Drawing.Point(352, 142);
            this.buttonPicture.Name = "buttonPicture";
            this.buttonPicture.Size = new System.Drawing.Size(120, 28);
            this.buttonPicture.TabIndex = 0;
            this.buttonPicture.Text = "انتخاب فایل عکس";
            this.buttonPicture.Click += new System.EventHandler(this.buttonPicture_Click);
            // 
            // checkBoxActive
            // 
            this.checkBoxActive.Location = new System.Drawing.Point(172, 145);
            this.checkBoxActive.Name = "checkBoxActive";
            this.checkBoxActive.Size = new System.Drawing.Size(170, 24);
            this.checkBoxActive.TabIndex = 1;
            this.checkBoxActive.Text = "سربرگ چاپ شود";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 142);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 28);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // SettingPrintHeader
            // 
            this.ClientSize = new System.Drawing.Size(484, 182);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonPicture);
            this.Controls.Add(this.checkBoxActive);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingPrintHeader";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سربرگ چاپ";
            this.Load += new System.EventHandler(this.SettingPrintHeader_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingPrintHeader_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonPicture;
        private System.Windows.Forms.CheckBox checkBoxActive;
        private System.Windows.Forms.Button buttonSave;
    }
}
