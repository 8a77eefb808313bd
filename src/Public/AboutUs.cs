/*
 * Builds a fixed dialog with one centered label. The label holds the assembly's product name and
 * version, then the company, user, fiscal period and database read from PublicVars when the dialog
 * is constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>About the program: its name and version, the company, user, fiscal period and database in use.</summary>
    public class AboutUs : Form
    {
        public AboutUs()
        {
            this.Text = "درباره ما";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(380, 170);
            // A fixed dialog border with no maximize box keeps the window at the client size set
            // above.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            Label label1 = new Label();
            label1.Dock = DockStyle.Fill;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.Text = Application.ProductName + "  " + Application.ProductVersion + Environment.NewLine + Environment.NewLine
                + "شرکت : " + PublicVars.companyName + Environment.NewLine
                + "کاربر : " + PublicVars.userName + Environment.NewLine
                + "سال مالی : " + PublicVars.fpName + Environment.NewLine
                + "بانک اطلاعاتی : " + PublicVars.publicDBName;
            Button okBtn = new Button();
            okBtn.Text = "تایید";
            okBtn.Dock = DockStyle.Bottom;
            okBtn.Click += delegate { this.Close(); };
            // okBtn is added last, so it is docked first and keeps its strip along the bottom; the
            // Fill label takes the rest.
            this.Controls.Add(label1);
            this.Controls.Add(okBtn);
        }
    }
}
