/*
 * Adds a picker button to Calendar; the constructor creates it through AddPicker. A click clears
 * the two static fields, opens DateTimeCP modally with the current date and the time held in Tag,
 * and applies whichever field is non-empty once the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// The calendar's picker button: it opens Public.DateTimeCP, which hands the chosen date and
    /// time back through calendarDate and calendarTime; the time is kept in Tag.
    /// </summary>
    public partial class Calendar
    {
        /// <summary>
        /// Static, so a single pair is shared by every Calendar. Each click resets both fields
        /// before it opens the dialog.
        /// </summary>
        public static string calendarDate = string.Empty;
        public static string calendarTime = string.Empty;
        private Button buttonSelect;

        partial void AddPicker()
        {
            buttonSelect = new Button();
            buttonSelect.Location = new System.Drawing.Point(4, 19);
            buttonSelect.Name = "buttonSelect";
            buttonSelect.Size = new System.Drawing.Size(24, 23);
            // Kept out of the tab order so that Tab moves only through the date boxes.
            buttonSelect.TabStop = false;
            buttonSelect.Text = "...";
            buttonSelect.Click += new EventHandler(buttonSelect_Click);
            Controls.Add(buttonSelect);
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // Without this reset, a pick made earlier by any Calendar would be applied again when
            // the dialog closes without a choice.
            calendarDate = string.Empty;
            calendarTime = string.Empty;
            // GetDate gives an empty string when the boxes do not hold a valid date.
            Public.DateTimeCP frm = new Public.DateTimeCP("PublicCalendar", GetDate(), Tag == null ? string.Empty : Tag.ToString());
            frm.ShowDialog();
            if (calendarDate != string.Empty)
            {
                // SetDate keeps only the part before the first space, so a date-time string fills
                // just the date boxes.
                SetDate(calendarDate);
            }
            if (calendarTime != string.Empty)
            {
                Tag = calendarTime;
            }
        }
    }
}
