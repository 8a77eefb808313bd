/*
 * Shows three two-digit boxes for hour, minute and second and keeps them in step as the user
 * types. KeyPress lets only digits and control keys through. TextChanged and Enter move focus from
 * hour to minute to second through MoveNext. GetTime checks the three boxes and joins them, and
 * SetTime splits a colon-separated string back into them.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Time box that reads and writes a time as "HH:mm:ss".
    /// </summary>
    public partial class Time : UserControl
    {
        public Time()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The time as "HH:mm:ss" (an empty second box counts as 00), or an empty string when the
        /// hour or minute is empty or a box is out of range.
        /// </summary>
        public string GetTime()
        {
            int hour;
            int minute;
            int second;
            if (!int.TryParse(textBoxHour.Text.Trim(), out hour) || hour > 23 || !int.TryParse(textBoxMinute.Text.Trim(), out minute) || minute > 59 || !int.TryParse(textBoxSecond.Text.Trim() == string.Empty ? "0" : textBoxSecond.Text.Trim(), out second) || second > 59)
            {
                return string.Empty;
            }
            // For example, hour "7", minute "5" and an empty second box give "07:05:00".
            return hour.ToString("00") + ":" + minute.ToString("00") + ":" + second.ToString("00");
        }

        public void SetTime(string time)
        {
            // Clearing first means a null or empty argument leaves all three boxes empty.
            ClearTime();
            if (string.IsNullOrEmpty(time))
            {
                return;
            }
            // Parts after the third are dropped, and nothing is range-checked here. For example,
            // "12:30" fills hour "12" and minute "30" and leaves second empty.
            string[] parts = time.Trim().Split(':');
            textBoxHour.Text = parts[0];
            textBoxMinute.Text = parts.Length > 1 ? parts[1] : string.Empty;
            textBoxSecond.Text = parts.Length > 2 ? parts[2] : string.Empty;
        }

        public string GetHour()
        {
            return textBoxHour.Text.Trim();
        }

        public void SetHour(string hour)
        {
            textBoxHour.Text = hour;
        }

        public string GetMinute()
        {
            return textBoxMinute.Text.Trim();
        }

        public void SetMinute(string minute)
        {
            textBoxMinute.Text = minute;
        }

        public string GetSecond()
        {
            return textBoxSecond.Text.Trim();
        }

        public void SetSecond(string second)
        {
            textBoxSecond.Text = second;
        }

        public void ClearTime()
        {
            textBoxHour.Text = string.Empty;
            textBoxMinute.Text = string.Empty;
            textBoxSecond.Text = string.Empty;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the control itself is handed to the hour box, with its text selected
            // so typing replaces it.
            textBoxHour.Focus();
            textBoxHour.SelectAll();
        }

        /// <summary>
        /// Returns false for the second box, which has no box after it, so textBox_KeyDown passes
        /// that Enter on.
        /// </summary>
        private bool MoveNext(TextBox box)
        {
            if (box == textBoxHour)
            {
                textBoxMinute.Focus();
                textBoxMinute.SelectAll();
                return true;
            }
            if (box == textBoxMinute)
            {
                textBoxSecond.Focus();
                textBoxSecond.SelectAll();
                return true;
            }
            return false;
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass so the box can be edited. Every
            // other non-digit is swallowed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves on to the next box; Enter in the last box, and every other key, is raised
        /// as the control's own KeyDown.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && MoveNext((TextBox)sender))
            {
                return;
            }
            OnKeyDown(e);
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            // The Focused check keeps text set from code, as in SetTime, from moving focus. For
            // example, typing "1" then "2" in the hour box reaches its two-character limit and
            // jumps to minute.
            if (box.Focused && box.Text.Length == box.MaxLength)
            {
                MoveNext(box);
            }
        }
    }
}
