/*
 * Shows a whole day count from 0 to 3650. On OK or Enter it writes the count to the static
 * tasviyehDays of PishFactorQuick or MainFormFactor; Escape closes without writing either.
 */
namespace Selletra
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks in how many days an invoice is to be settled. The number goes to the tasviyehDays of
    /// the screen that asked (MainFormFactor or KF.PishFactorQuick), which turns it into the
    /// settlement date.
    /// </summary>
    public class TasviyehDate : Form
    {
        private readonly string sourceForm;
        private NumericUpDown days;
        private Button okButton;

        public TasviyehDate(string sourceForm)
        {
            this.sourceForm = sourceForm;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            label1.Text = "تعداد روز تا تسویه";
            label1.Location = new System.Drawing.Point(150, 15);
            label1.AutoSize = true;
            this.days = new NumericUpDown();
            this.days.Maximum = 3650;
            this.days.Location = new System.Drawing.Point(20, 12);
            this.days.Width = 110;
            this.okButton = new Button();
            this.okButton.Text = "تایید";
            this.okButton.Location = new System.Drawing.Point(20, 45);
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.Controls.Add(label1);
            this.Controls.Add(this.days);
            this.Controls.Add(this.okButton);
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(280, 85);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تاریخ تسویه";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int value = Convert.ToInt32(this.days.Value);
            // Compared lower-cased; any name other than pishfactorquick goes to MainFormFactor.
            if (this.sourceForm.ToLower() == "pishfactorquick")
            {
                WindowsFormsControlLibrary1.KF.PishFactorQuick.tasviyehDays = value;
            }
            else
            {
                MainFormFactor.tasviyehDays = value;
            }
            this.Close();
        }
    }
}
