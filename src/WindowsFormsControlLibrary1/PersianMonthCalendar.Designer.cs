namespace WindowsFormsControlLibrary1
{
    partial class PersianMonthCalendar
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.radCalendar1 = new Telerik.WinControls.UI.RadCalendar();
            this.SuspendLayout();
            // 
            // radCalendar1
            // 
            this.radCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radCalendar1.Name = "radCalendar1";
            this.radCalendar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radCalendar1.TabIndex = 0;
            this.radCalendar1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.radCalendar1_MouseDoubleClick);
            // 
            // PersianMonthCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radCalendar1);
            this.Name = "PersianMonthCalendar";
            this.Size = new System.Drawing.Size(260, 200);
            this.Load += new System.EventHandler(this.PersianMonthCalendar_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
