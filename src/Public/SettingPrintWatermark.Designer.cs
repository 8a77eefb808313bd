namespace Public
{
    partial class SettingPrintWatermark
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericAngle = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericBlend = new System.Windows.Forms.NumericUpDown();
            this.buttonFont = new System.Windows.Forms.Button();
            this.buttonColor = new System.Windows.Forms.Button();
            this.checkBoxRightToLeft = new System.Windows.Forms.CheckBox();
            this.checkBoxActive = new System.Windows.Forms.CheckBox();
            this.labelSample = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBlend)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(300, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(280, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(300, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "زاویه :";
            // 
            // numericAngle
            // 
            this.numericAngle.Location = new System.Drawing.Point(200, 42);
            this.numericAngle.Name = "numericAngle";
            this.numericAngle.Size = new System.Drawing.Size(92, 21);
            this.numericAngle.TabIndex = 3;
            this.numericAngle.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericAngle.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(300, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "شفافیت :";
            // 
            // numericBlend
            // 
            this.numericBlend.Location = new System.Drawing.Point(200, 72);
            this.numericBlend.Name = "numericBlend";
            this.numericBlend.Size = new System.Drawing.Size(92, 21);
            this.numericBlend.TabIndex = 5;
            this.numericBlend.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(104, 42);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(90, 25);
            this.buttonFont.TabIndex = 6;
            this.buttonFont.Text = "قلم";
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // buttonColor
            // 
            this.buttonColor.Location = new System.Drawing.Point(12, 42);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(90, 25);
            this.buttonColor.TabIndex = 7;
            this.buttonColor.Text = "رنگ";
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // checkBoxRightToLeft
            // 
            this.checkBoxRightToLeft.Location = new System.Drawing.Point(104, 74);
            this.checkBoxRightToLeft.Name = "checkBoxRightToLeft";
            this.checkBoxRightToLeft.Size = new System.Drawing.Size(90, 20);
            this.checkBoxRightToLeft.TabIndex = 8;
            this.checkBoxRightToLeft.Text = "راست به چپ";
            this.checkBoxRightToLeft.Checked = true;
            // 
            // checkBoxActive
            // 
            this.checkBoxActive.Location = new System.Drawing.Point(12, 74);
            this.checkBoxActive.Name = "checkBoxActive";
            this.checkBoxActive.Size = new System.Drawing.Size(90, 20);
            this.checkBoxActive.TabIndex = 9;
            this.checkBoxActive.Text = "فعال";
            this.checkBoxActive.Checked = true;
            // 
            // labelSample
            // 
            this.labelSample.Location = new System.Drawing.Point(12, 104);
            this.labelSample.Name = "labelSample";
            this.labelSample.Size = new System.Drawing.Size(388, 120);
            this.labelSample.TabIndex = 10;
            this.labelSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 234);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 28);
            this.buttonSave.TabIndex = 11;
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // SettingPrintWatermark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericAngle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericBlend);
            this.Controls.Add(this.buttonFont);
            this.Controls.Add(this.buttonColor);
            this.Controls.Add(this.checkBoxRightToLeft);
            this.Controls.Add(this.checkBoxActive);
            this.Controls.Add(this.labelSample);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingPrintWatermark";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیم پس زمینه چاپ";
            this.Load += new System.EventHandler(this.SettingPrintWatermark_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingPrintWatermark_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBlend)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericAngle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericBlend;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.CheckBox checkBoxRightToLeft;
        private System.Windows.Forms.CheckBox checkBoxActive;
        private System.Windows.Forms.Label labelSample;
        private System.Windows.Forms.Button buttonSave;
    }
}
