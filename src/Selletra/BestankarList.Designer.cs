namespace Selletra
{
    partial class BestankarList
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
            this.buttonX2 = new System.Windows.Forms.Button();
            this.buttonX1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonX2
            // 
            this.buttonX2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonX2.Location = new System.Drawing.Point(2, 3);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(278, 70);
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "پرداخت وجه";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX2.Enter += new System.EventHandler(this.button_Enter);
            this.buttonX2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonX2_KeyDown);
            this.buttonX2.Leave += new System.EventHandler(this.button_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonX1.Location = new System.Drawing.Point(2, 79);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(278, 70);
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "بستانکار بماند (نسیه)";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX1.Enter += new System.EventHandler(this.button_Enter);
            this.buttonX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonX1_KeyDown);
            this.buttonX1.Leave += new System.EventHandler(this.button_Leave);
            // 
            // BestankarList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 149);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BestankarList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرداخت وجوه";
            this.Shown += new System.EventHandler(this.BestankarList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BestankarList_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonX2;
        private System.Windows.Forms.Button buttonX1;
    }
}
