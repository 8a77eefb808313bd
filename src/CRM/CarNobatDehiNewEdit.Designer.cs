namespace CRM
{
    partial class CarNobatDehiNewEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cyleNiaNobatDehi1 = new WindowsFormsControlLibrary1.CyleNiaNobatDehi();
            this.SuspendLayout();
            // 
            // cyleNiaNobatDehi1
            // 
            this.cyleNiaNobatDehi1.Location = new System.Drawing.Point(0, 0);
            this.cyleNiaNobatDehi1.Name = "cyleNiaNobatDehi1";
            this.cyleNiaNobatDehi1.Size = new System.Drawing.Size(630, 280);
            this.cyleNiaNobatDehi1.TabIndex = 0;
            this.cyleNiaNobatDehi1.Load += new System.EventHandler(this.cyleNiaNobatDehi1_Load);
            // 
            // CarNobatDehiNewEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(630, 280);
            this.Controls.Add(this.cyleNiaNobatDehi1);
            this.KeyPreview = true;
            this.Name = "CarNobatDehiNewEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نوبت دهی";
            this.Load += new System.EventHandler(this.CarNobatDehiNewEdit_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private WindowsFormsControlLibrary1.CyleNiaNobatDehi cyleNiaNobatDehi1;
    }
}
