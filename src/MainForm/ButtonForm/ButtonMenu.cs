using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm.ButtonForm
{
    /// <summary>
    /// A section menu of the button main window (ButtonMain): one big button a screen. A button
    /// checks its access key through Class1.HasAccess and opens its screen modally; Escape closes
    /// the menu.
    /// </summary>
    public class ButtonMenu : Form
    {
        private FlowLayoutPanel panel1;

        public ButtonMenu(string title)
        {
            this.Text = title;
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(560, 420);
            this.KeyPreview = true;
            panel1 = new FlowLayoutPanel();
            panel1.Dock = DockStyle.Fill;
            panel1.AutoScroll = true;
            panel1.Padding = new Padding(10);
            this.Controls.Add(panel1);
            this.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) this.Close(); };
        }

        /// <summary>Adds a button that opens the screen newForm makes, if the user has the access key (none: always).</summary>
        protected void Add(string text, string accessKey, Func<Form> newForm)
        {
            Button b = new Button();
            b.Text = text;
            b.Size = new Size(160, 60);
            b.Click += delegate
            {
                if (accessKey == null || Public.Class1.HasAccess(accessKey))
                {
                    Form f = newForm();
                    f.ShowDialog();
                }
                else
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            };
            panel1.Controls.Add(b);
        }
    }
}
