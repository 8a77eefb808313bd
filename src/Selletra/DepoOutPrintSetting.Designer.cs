namespace Selletra
{
    partial class DepoOutPrintSetting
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
            this.groupBoxSize = new System.Windows.Forms.GroupBox();
            this.radioButtonA4 = new System.Windows.Forms.RadioButton();
            this.radioButtonA5 = new System.Windows.Forms.RadioButton();
            this.groupBoxOrientation = new System.Windows.Forms.GroupBox();
            this.radioButtonPortrait = new System.Windows.Forms.RadioButton();
            this.radioButtonLandscape = new System.Windows.Forms.RadioButton();
            this.groupBoxPrinter = new System.Windows.Forms.GroupBox();
            this.radioButtonDefault = new System.Windows.Forms.RadioButton();
            this.radioButtonPrinter = new System.Windows.Forms.RadioButton();
            this.comboBoxPrinter = new System.Windows.Forms.ComboBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxSize.SuspendLayout();
            this.groupBoxOrientation.SuspendLayout();
            this.groupBoxPrinter.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSize
            // 
            this.groupBoxSize.Controls.Add(this.radioButtonA4);
            this.groupBoxSize.Controls.Add(this.radioButtonA5);
            this.groupBoxSize.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSize.Name = "groupBoxSize";
            this.groupBoxSize.Size = new System.Drawing.Size(360, 50);
            this.groupBoxSize.Text = "سایز برگه";
            // 
            // radioButtonA4
            // 
            this.radioButtonA4.Location = new System.Drawing.Point(200, 20);
            this.radioButtonA4.Name = "radioButtonA4";
            this.radioButtonA4.Size = new System.Drawing.Size(80, 24);
            this.radioButtonA4.Text = "A4";
            // 
            // radioButtonA5
            // 
            this.radioButtonA5.Checked = true;
            this.radioButtonA5.Location = new System.Drawing.Point(80, 20);
            this.radioButtonA5.Name = "radioButtonA5";
            this.radioButtonA5.Size = new System.Drawing.Size(80, 24);
            this.radioButtonA5.Text = "A5";
            // 
            // groupBoxOrientation
            // 
            this.groupBoxOrientation.Controls.Add(this.radioButtonPortrait);
            this.groupBoxOrientation.Controls.Add(this.radioButtonLandscape);
            this.groupBoxOrientation.Location = new System.Drawing.Point(12, 68);
            this.groupBoxOrientation.Name = "groupBoxOrientation";
            this.groupBoxOrientation.Size = new System.Drawing.Size(360, 50);
            this.groupBoxOrientation.Text = "جهت برگه";
            // 
            // radioButtonPortrait
            // 
            this.radioButtonPortrait.Checked = true;
            this.radioButtonPortrait.Location = new System.Drawing.Point(200, 20);
            this.radioButtonPortrait.Name = "radioButtonPortrait";
            this.radioButtonPortrait.Size = new System.Drawing.Size(80, 24);
            this.radioButtonPortrait.Text = "عمودی";
            // 
            // radioButtonLandscape
            // 
            this.radioButtonLandscape.Location = new System.Drawing.Point(80, 20);
            this.radioButtonLandscape.Name = "radioButtonLandscape";
            this.radioButtonLandscape.Size = new System.Drawing.Size(80, 24);
            this.radioButtonLandscape.Text = "افقی";
            // 
            // groupBoxPrinter
            // 
            this.groupBoxPrinter.Controls.Add(this.radioButtonDefault);
            this.groupBoxPrinter.Controls.Add(this.radioButtonPrinter);
            this.groupBoxPrinter.Controls.Add(this.comboBoxPrinter);
            this.groupBoxPrinter.Location = new System.Drawing.Point(12, 124);
            this.groupBoxPrinter.Name = "groupBoxPrinter";
            this.groupBoxPrinter.Size = new System.Drawing.Size(360, 80);
            this.groupBoxPrinter.Text = "چاپگر";
            // 
            // radioButtonDefault
            // 
            this.radioButtonDefault.Checked = true;
            this.radioButtonDefault.Location = new System.Drawing.Point(200, 20);
            this.radioButtonDefault.Name = "radioButtonDefault";
            this.radioButtonDefault.Size = new System.Drawing.Size(150, 24);
            this.radioButtonDefault.Text = "چاپگر پیش فرض";
            // 
            // radioButtonPrinter
            // 
            this.radioButtonPrinter.Location = new System.Drawing.Point(200, 48);
            this.radioButtonPrinter.Name = "radioButtonPrinter";
            this.radioButtonPrinter.Size = new System.Drawing.Size(150, 24);
            this.radioButtonPrinter.Text = "چاپگر انتخاب شده";
            // 
            // comboBoxPrinter
            // 
            this.comboBoxPrinter.Location = new System.Drawing.Point(10, 48);
            this.comboBoxPrinter.Name = "comboBoxPrinter";
            this.comboBoxPrinter.Size = new System.Drawing.Size(180, 21);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 212);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 28);
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // DepoOutPrintSetting
            // 
            this.ClientSize = new System.Drawing.Size(384, 252);
            this.Controls.Add(this.groupBoxSize);
            this.Controls.Add(this.groupBoxOrientation);
            this.Controls.Add(this.groupBoxPrinter);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepoOutPrintSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات چاپ برگه خروج از انبار";
            this.Load += new System.EventHandler(this.DepoOutPrintSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DepoOutPrintSetting_KeyDown);
            this.groupBoxSize.ResumeLayout(false);
            this.groupBoxOrientation.ResumeLayout(false);
            this.groupBoxPrinter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSize;
        private System.Windows.Forms.RadioButton radioButtonA4;
        private System.Windows.Forms.RadioButton radioButtonA5;
        private System.Windows.Forms.GroupBox groupBoxOrientation;
        private System.Windows.Forms.RadioButton radioButtonPortrait;
        private System.Windows.Forms.RadioButton radioButtonLandscape;
        private System.Windows.Forms.GroupBox groupBoxPrinter;
        private System.Windows.Forms.RadioButton radioButtonDefault;
        private System.Windows.Forms.RadioButton radioButtonPrinter;
        private System.Windows.Forms.ComboBox comboBoxPrinter;
        private System.Windows.Forms.Button buttonSave;
    }
}
