namespace CRM
{
    partial class RequestAction
    {
        private System.ComponentModel.IContainer components = null;
        private WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestAction crmRequestAction1;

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
            this.crmRequestAction1 = new WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestAction();
            this.SuspendLayout();
            // 
            // crmRequestAction1
            // 
            this.crmRequestAction1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crmRequestAction1.Location = new System.Drawing.Point(0, 0);
            this.crmRequestAction1.Name = "crmRequestAction1";
            this.crmRequestAction1.Size = new System.Drawing.Size(1008, 701);
            this.crmRequestAction1.TabIndex = 0;
            // 
            // RequestAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 701);
            this.Controls.Add(this.crmRequestAction1);
            this.KeyPreview = true;
            this.Name = "RequestAction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عملیات  طرح کار شناور";
            this.Load += new System.EventHandler(this.RequestAction_Load);
            this.Shown += new System.EventHandler(this.RequestAction_Shown);
            this.ResizeEnd += new System.EventHandler(this.RequestAction_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.RequestAction_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RequestAction_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
