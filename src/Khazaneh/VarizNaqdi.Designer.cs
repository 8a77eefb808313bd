namespace Khazaneh
{
    partial class VarizNaqdi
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
            this.comboSourceType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboSource = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboDestType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboDest = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxFishNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nTextBoxPrice = new NumericTextBox.NTextBox();
            this.label10 = new System.Windows.Forms.Label();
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
            this.textBoxCode.ReadOnly = true;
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
            this.label4.Text = "از";
            // 
            // comboSourceType
            // 
            this.comboSourceType.Location = new System.Drawing.Point(20, 108);
            this.comboSourceType.Name = "comboSourceType";
            this.comboSourceType.Size = new System.Drawing.Size(270, 21);
            this.comboSourceType.TabIndex = 3;
            this.comboSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSourceType.Items.AddRange(new object[] { "صندوق", "بانک" });
            this.comboSourceType.SelectedIndexChanged += new System.EventHandler(this.comboSourceType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(300, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "مبدا";
            // 
            // comboSource
            // 
            this.comboSource.Location = new System.Drawing.Point(20, 140);
            this.comboSource.Name = "comboSource";
            this.comboSource.Size = new System.Drawing.Size(270, 21);
            this.comboSource.TabIndex = 4;
            this.comboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(300, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "به";
            // 
            // comboDestType
            // 
            this.comboDestType.Location = new System.Drawing.Point(20, 172);
            this.comboDestType.Name = "comboDestType";
            this.comboDestType.Size = new System.Drawing.Size(270, 21);
            this.comboDestType.TabIndex = 5;
            this.comboDestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDestType.Items.AddRange(new object[] { "صندوق", "بانک" });
            this.comboDestType.SelectedIndexChanged += new System.EventHandler(this.comboDestType_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(300, 207);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "مقصد";
            // 
            // comboDest
            // 
            this.comboDest.Location = new System.Drawing.Point(20, 204);
            this.comboDest.Name = "comboDest";
            this.comboDest.Size = new System.Drawing.Size(270, 21);
            this.comboDest.TabIndex = 6;
            this.comboDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(300, 239);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "شماره فیش";
            // 
            // textBoxFishNo
            // 
            this.textBoxFishNo.Location = new System.Drawing.Point(20, 236);
            this.textBoxFishNo.Name = "textBoxFishNo";
            this.textBoxFishNo.Size = new System.Drawing.Size(270, 21);
            this.textBoxFishNo.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(300, 271);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.Text = "مبلغ";
            // 
            // nTextBoxPrice
            // 
            this.nTextBoxPrice.Location = new System.Drawing.Point(20, 268);
            this.nTextBoxPrice.Name = "nTextBoxPrice";
            this.nTextBoxPrice.Size = new System.Drawing.Size(270, 21);
            this.nTextBoxPrice.TabIndex = 8;
            this.nTextBoxPrice.Mode = NumericTextBox.NTextBox.TextBoxMode.Money;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(300, 303);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "شرح";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(20, 300);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(270, 21);
            this.textBoxDescription.TabIndex = 9;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(20, 340);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(110, 28);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "ثبت";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(145, 340);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(110, 28);
            this.buttonNew.TabIndex = 11;
            this.buttonNew.Text = "جدید";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(270, 340);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(110, 28);
            this.buttonDelete.TabIndex = 12;
            this.buttonDelete.Text = "حذف";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // VarizNaqdi
            // 
            this.ClientSize = new System.Drawing.Size(410, 384);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboSourceType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboSource);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboDestType);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboDest);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxFishNo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.nTextBoxPrice);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "VarizNaqdi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جابجایی بین صندوق و بانک";
            this.Load += new System.EventHandler(this.VarizNaqdi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VarizNaqdi_KeyDown);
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
        private System.Windows.Forms.ComboBox comboSourceType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboSource;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboDestType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboDest;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxFishNo;
        private System.Windows.Forms.Label label9;
        private NumericTextBox.NTextBox nTextBoxPrice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxDescription;
        private DevComponents.DotNetBar.ButtonX buttonSave;
        private DevComponents.DotNetBar.ButtonX buttonNew;
        private DevComponents.DotNetBar.ButtonX buttonDelete;
    }
}
