namespace Khazaneh
{
    partial class VarizSoodeBanki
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
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBank = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nTextBoxPrice = new NumericTextBox.NTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.buttonSave = new DevComponents.DotNetBar.ButtonX();
            this.buttonNew = new DevComponents.DotNetBar.ButtonX();
            this.buttonDelete = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(300, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "شماره";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(20, 12);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(270, 21);
            this.textBoxCode.TabIndex = 0;
            this.textBoxCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCode_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(300, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "تاریخ";
            // 
            // calendar1
            // 
            this.calendar1.Location = new System.Drawing.Point(20, 44);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new System.Drawing.Size(270, 21);
            this.calendar1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(300, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "ساعت";
            // 
            // textBoxTime
            // 
            this.textBoxTime.Location = new System.Drawing.Point(20, 76);
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.Size = new System.Drawing.Size(270, 21);
            this.textBoxTime.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(300, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "بانک";
            // 
            // comboBank
            // 
            this.comboBank.Location = new System.Drawing.Point(20, 108);
            this.comboBank.Name = "comboBank";
            this.comboBank.Size = new System.Drawing.Size(270, 21);
            this.comboBank.TabIndex = 3;
            this.comboBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(300, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "مبلغ";
            // 
            // nTextBoxPrice
            // 
            this.nTextBoxPrice.Location = new System.Drawing.Point(20, 140);
            this.nTextBoxPrice.Name = "nTextBoxPrice";
            this.nTextBoxPrice.Size = new System.Drawing.Size(270, 21);
            this.nTextBoxPrice.TabIndex = 4;
            this.nTextBoxPrice.Mode = NumericTextBox.NTextBox.TextBoxMode.Money;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(300, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "شرح";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(20, 172);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(270, 21);
            this.textBoxDescription.TabIndex = 5;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(20, 212);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(110, 28);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(145, 212);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(110, 28);
            this.buttonNew.TabIndex = 7;
            this.buttonNew.Text = "جدید";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(270, 212);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(110, 28);
            this.buttonDelete.TabIndex = 8;
            this.buttonDelete.Text = "حذف";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // VarizSoodeBanki
            // 
            this.ClientSize = new System.Drawing.Size(410, 256);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBank);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nTextBoxPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "VarizSoodeBanki";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "واریز سود بانکی";
            this.Load += new System.EventHandler(this.VarizSoodeBanki_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VarizSoodeBanki_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBank;
        private System.Windows.Forms.Label label5;
        private NumericTextBox.NTextBox nTextBoxPrice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxDescription;
        private DevComponents.DotNetBar.ButtonX buttonSave;
        private DevComponents.DotNetBar.ButtonX buttonNew;
        private DevComponents.DotNetBar.ButtonX buttonDelete;
    }
}
