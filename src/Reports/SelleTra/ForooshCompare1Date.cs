/*
 * Asks for a date range and opens ForooshCompare1 for it as a dialog. The button fills an empty
 * calendar with a wide fixed bound before reading it. Escape closes the form.
 */
using System;
using System.Windows.Forms;

namespace Reports.SelleTra
{
    /// <summary>
    /// Asks for a date range, then shows the sales compared across it (ForooshCompare1).
    /// </summary>
    public class ForooshCompare1Date : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;

        private Button buttonX1;

        public ForooshCompare1Date()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The bound is written into the calendar itself, so the user sees it and later clicks
            // reuse it.
            if (calendar1.GetDate() == string.Empty)
                calendar1.SetDate("1300/01/01");
            if (calendar2.GetDate() == string.Empty)
                calendar2.SetDate("1450/01/01");
            new ForooshCompare1(calendar1.GetDate(), calendar2.GetDate()).ShowDialog();
        }

        private void ForooshCompare1Date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.buttonX1 = new Button();
            Label label1 = new Label(), label2 = new Label();
            label1.Text = "از تاریخ";
            label1.Location = new System.Drawing.Point(220, 15);
            label2.Text = "تا تاریخ";
            label2.Location = new System.Drawing.Point(220, 50);
            this.calendar1.Location = new System.Drawing.Point(20, 12);
            this.calendar1.Name = "calendar1";
            this.calendar2.Location = new System.Drawing.Point(20, 47);
            this.calendar2.Name = "calendar2";

            this.buttonX1.Text = "نمایش";
            this.buttonX1.Location = new System.Drawing.Point(20, 85);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.Controls.AddRange(new Control[] { label1, label2, this.calendar1, this.calendar2, this.buttonX1 });
            this.ClientSize = new System.Drawing.Size(330, 125);
            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مغایرت فروش";
            this.Name = "ForooshCompare1Date";
            this.KeyDown += new KeyEventHandler(this.ForooshCompare1Date_KeyDown);
        }
    }
}
