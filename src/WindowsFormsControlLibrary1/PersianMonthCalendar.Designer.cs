namespace WindowsFormsControlLibrary1
{
    partial class PersianMonthCalendar
    {
        /// <summary>
        /// A month calendar filling the control; a double click hands its day back to the screen
        /// named by SetSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.radCalendar1 = new Telerik.WinControls.UI.RadCalendar();
            this.SuspendLayout();
            this.radCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radCalendar1.Name = "radCalendar1";
            this.radCalendar1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.radCalendar1_MouseDoubleClick);
            this.Controls.Add(this.radCalendar1);
            this.Name = "PersianMonthCalendar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(300, 220);
            this.Load += new System.EventHandler(this.PersianMonthCalendar_Load);
            this.ResumeLayout(false);
        }
    }
}
