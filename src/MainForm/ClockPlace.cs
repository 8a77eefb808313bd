/*
 * A small dialog that places the main window's clock. It loads the saved left and top offsets into
 * two number boxes and writes the chosen values back when the user confirms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace MainForm
{
    /// <summary>Where the main window's clock stands: its left and top, saved in the settings (clockLeft, clockTop).</summary>
    public class ClockPlace : Form
    {
        private NumericUpDown leftBox;
        private NumericUpDown topBox;

        public ClockPlace()
        {
            this.Text = "محل قرارگیری ساعت";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(260, 130);
            // These run before the boxes are filled, since the boxes take their start values from
            // clockLeft and clockTop.
            PublicVars.GetClockLeft();
            PublicVars.GetClockTop();
            Label label1 = new Label();
            label1.Text = "فاصله از چپ :";
            label1.Location = new Point(150, 20);
            label1.AutoSize = true;
            leftBox = new NumericUpDown();
            leftBox.Maximum = 10000;
            leftBox.Location = new Point(20, 18);
            // Math.Max lifts a negative saved offset to 0, the box's default Minimum, because
            // setting Value below Minimum throws; values above 10000 are not lowered.
            leftBox.Value = Math.Max(0, PublicVars.clockLeft);
            Label label2 = new Label();
            label2.Text = "فاصله از بالا :";
            label2.Location = new Point(150, 55);
            label2.AutoSize = true;
            topBox = new NumericUpDown();
            topBox.Maximum = 10000;
            topBox.Location = new Point(20, 53);
            topBox.Value = Math.Max(0, PublicVars.clockTop);
            Button okBtn = new Button();
            okBtn.Text = "ثبت";
            okBtn.Location = new Point(20, 90);
            okBtn.Click += new EventHandler(okBtn_Click);
            this.Controls.AddRange(new Control[] { label1, leftBox, label2, topBox, okBtn });
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // The boxes keep the default zero decimal places, so the int casts lose nothing;
            // closing the dialog any other way saves nothing.
            PublicVars.setClockLeft((int)leftBox.Value);
            PublicVars.setClockTop((int)topBox.Value);
            this.Close();
        }
    }
}
