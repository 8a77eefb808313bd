/*
 * Wraps a Telerik RadCalendar in a Persian-culture user control that can mark holidays and hand a
 * double-clicked date back to its caller. Callers first set a source key and the holiday flag,
 * then call Start, which reads the holidays table and adds each converted date as a disabled
 * special day with an image. On double-click, the source key decides whether the date goes to the
 * enclosing CarNobatDehi form or to DateTimeCP.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using CRM;
using Telerik.WinControls.UI;

namespace WindowsFormsControlLibrary1
{
    public partial class PersianMonthCalendar : UserControl
    {
        private RadCalendar radCalendar1;
        bool sHolidays = false;
        string src = string.Empty;
        DateTime ti = new DateTime();
        private IContainer components = null;
        public PersianMonthCalendar()
        {
            InitializeComponent();
        }
        public void SetSource(string source)
        {
            this.src = source;
        }
        public void ShowHolidays(bool showHolidays)
        {
            this.sHolidays = showHolidays;
        }
        /// <summary>
        /// Does nothing unless ShowHolidays(true) was called first, so that call must come before
        /// this one.
        /// </summary>
        public void Start()
        {
            if (this.sHolidays == true)
            {
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select * from holidays order by date");
                if(dt.Rows.Count>0)
                {
                    for(int a=0;a<dt.Rows.Count;a++)
                    {
                        // A row whose date cannot be converted, or whose image cannot be loaded,
                        // is skipped and the loop goes on.
                        try
                        {
                            RadCalendarDay dd = new RadCalendarDay();
                            dd.Date = Convert.ToDateTime(Public.Class1.ConvertShamsiDateToMiladiDate(dt.Rows[a]["date"].ToString()));
                            dd.Disabled = true;
                            dd.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "holiday.png"));
                            this.radCalendar1.SpecialDays.Add(dd);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        private void PersianMonthCalendar_Load(object sender, EventArgs e)
        {
            // Applying the fa-Ir culture on Load makes the calendar draw Persian month and day
            // names.
            CultureInfo culture = new CultureInfo("fa-Ir");
            Public.PersianCultureHelper.SetPersianOptions(culture);
            radCalendar1.Culture = culture;
        }
        public DateTime GetDate()
        {
            // Returns the focused date, not the selected one.
            var MonthCalender = this.radCalendar1.FocusedDate;
            return MonthCalender;
        }
        public void SetDateTime(DateTime miladiDate)
        {
            // Adds to the selection, so dates added earlier stay selected.
            this.radCalendar1.SelectedDates.Add(miladiDate);
        }
        private void ReturnToSource()
        {
            // For "nobatdehi" the selected date goes to the top-level CarNobatDehi form; for
            // "DateTimeCP" the focused date from GetDate goes to the shared DateTimeCP instance.
            if (src == "nobatdehi")
            {
                DateTime date = this.radCalendar1.SelectedDate;
                CarNobatDehi hr = (CarNobatDehi)(this.TopLevelControl as CarNobatDehi);
                hr.SetDate(date);
            }
            if (src == "DateTimeCP")
            {
                DateTimeCP._instance.SetCalendar(GetDate());
            }
        }

        private void radCalendar1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.ReturnToSource();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
