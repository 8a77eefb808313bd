namespace CRM
{
    partial class TelInfo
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
            this.components = new System.ComponentModel.Container();
            this.labelLine = new System.Windows.Forms.Label();
            this.labelPhone = new System.Windows.Forms.Label();
            this.labelContact = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelLine
            // 
            this.labelLine.Location = new System.Drawing.Point(150, 6);
            this.labelLine.Name = "labelLine";
            this.labelLine.Size = new System.Drawing.Size(80, 18);
            // 
            // labelPhone
            // 
            this.labelPhone.Location = new System.Drawing.Point(30, 6);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(114, 18);
            // 
            // labelContact
            // 
            this.labelContact.Location = new System.Drawing.Point(6, 30);
            this.labelContact.Name = "labelContact";
            this.labelContact.Size = new System.Drawing.Size(224, 18);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(6, 54);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(224, 18);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(4, 4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(22, 22);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "x";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TelInfo
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelLine);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.labelContact);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonClose);
            this.Name = "TelInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(236, 78);
            this.VisibleChanged += new System.EventHandler(this.TelInfo_VisibleChanged);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelLine;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.Label labelContact;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Timer timer1;
    }
}
