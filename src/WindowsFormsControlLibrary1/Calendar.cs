using System;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Persian (Shamsi) date box: day, month and year boxes that read and write a date as
    /// "yyyy/MM/dd". The picker button (Calendar.Picker.cs) opens Public.DateTimeCP.
    /// </summary>
    public partial class Calendar : UserControl
    {
        public Calendar()
        {
            InitializeComponent();
            AddPicker();
        }

        partial void AddPicker();

        /// <summary>
        /// The date as "yyyy/MM/dd", or an empty string when the boxes are empty or do not hold
        /// a valid Shamsi date.
        /// </summary>
        public string GetDate()
        {
            int year, month, day;
            if (!int.TryParse(textBoxYear.Text.Trim(), out year) || !int.TryParse(textBoxMonth.Text.Trim(), out month) || !int.TryParse(textBoxDay.Text.Trim(), out day))
            {
                return string.Empty;
            }
            try
            {
                new PersianCalendar().ToDateTime(year, month, day, 0, 0, 0, 0);
            }
            catch (ArgumentOutOfRangeException)
            {
                return string.Empty;
            }
            return year.ToString("0000") + "/" + month.ToString("00") + "/" + day.ToString("00");
        }

        /// <summary>
        /// Fills the boxes from a "yyyy/MM/dd" date; anything after the date (a time) is ignored.
        /// </summary>
        public void SetDate(string date)
        {
            ClearDate();
            if (string.IsNullOrEmpty(date))
            {
                return;
            }
            string[] parts = date.Trim().Split(' ')[0].Split('/');
            if (parts.Length != 3)
            {
                return;
            }
            textBoxYear.Text = parts[0];
            textBoxMonth.Text = parts[1];
            textBoxDay.Text = parts[2];
        }

        public void ClearDate()
        {
            textBoxDay.Text = string.Empty;
            textBoxMonth.Text = string.Empty;
            textBoxYear.Text = string.Empty;
        }

        public void HideCaptions()
        {
            labelDay.Visible = false;
            labelMonth.Visible = false;
            labelYear.Visible = false;
        }

        public void SetFocusToDayBox()
        {
            textBoxDay.Focus();
            textBoxDay.SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            SetFocusToDayBox();
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves from day to month to year; Enter in the year box, and every other key,
        /// is raised as the control's own KeyDown for the form to handle.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && sender == textBoxDay)
            {
                textBoxMonth.Focus();
                textBoxMonth.SelectAll();
                return;
            }
            if (e.KeyCode == Keys.Return && sender == textBoxMonth)
            {
                textBoxYear.Focus();
                textBoxYear.SelectAll();
                return;
            }
            OnKeyDown(e);
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        /// <summary>
        /// A full day or month moves on to the next box.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            if (!box.Focused || box.Text.Length < box.MaxLength)
            {
                return;
            }
            if (box == textBoxDay)
            {
                textBoxMonth.Focus();
                textBoxMonth.SelectAll();
            }
            else if (box == textBoxMonth)
            {
                textBoxYear.Focus();
                textBoxYear.SelectAll();
            }
        }
    }
}
