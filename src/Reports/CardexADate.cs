/*
 * Collects a from date and a to date, then opens the stock movement grid for that range as a modal
 * dialog; Escape closes the window.
 */
using System;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// Asks for a date range, then shows the stock movements of that range (CardexADateGrid).
    /// </summary>
    public class CardexADate : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;

        private Button buttonX1;

        public CardexADate()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty calendar is set to a far past or far future date, which leaves that side of
            // the range open. The value is written into the calendar itself, so it is still shown
            // after the click.
            if (calendar1.GetDate() == string.Empty)
                calendar1.SetDate("1300/01/01");
            if (calendar2.GetDate() == string.Empty)
                calendar2.SetDate("1450/01/01");
            new CardexADateGrid(calendar1.GetDate(), calendar2.GetDate()).ShowDialog();
        }

        private void CardexADate_KeyDown(object sender, KeyEventArgs e)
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
            label1.Text = "از تاریخ :";
            label1.Location = new System.Drawing.Point(186, 28);
            label1.AutoSize = true;
            label2.Text = "تا تاریخ :";
            label2.Location = new System.Drawing.Point(186, 80);
            label2.AutoSize = true;
            this.calendar1.Location = new System.Drawing.Point(20, 8);
            this.calendar1.Name = "calendar1";
            this.calendar2.Location = new System.Drawing.Point(20, 60);
            this.calendar2.Name = "calendar2";

            this.buttonX1.Text = "نمایش";
            this.buttonX1.Location = new System.Drawing.Point(20, 114);
            this.buttonX1.Size = new System.Drawing.Size(100, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.Controls.AddRange(new Control[] { label1, label2, this.calendar1, this.calendar2, this.buttonX1 });
            this.ClientSize = new System.Drawing.Size(270, 150);
            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "عملکرد در بازه تاریخ";
            this.Name = "CardexADate";
            this.KeyDown += new KeyEventHandler(this.CardexADate_KeyDown);
        }
    }
}
