/*
 * Shows a picker where the user chooses a Persian date and a time, then hands the choice back to
 * whichever screen opened it. The caller passes a source key plus the starting date and time
 * strings. Load puts those values into the date box, the time box and the month calendar. When the
 * select button is clicked, the source key decides where the result goes. It either sets static
 * fields on the caller's type or calls a method on that caller's static _instance. SetCalendar is
 * the public way to put a DateTime into the date box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    public class DateTimeCP : Form
    {
        /// <summary>
        /// Starting Persian date text. When it is empty, the month calendar keeps its own starting
        /// month.
        /// </summary>
        private string date;
        private string time;
        /// <summary>
        /// Routing key read by buttonX1_Click. It is compared in lower case, except for
        /// "MainFormFactor", which must match exactly.
        /// </summary>
        private string source;
        /// <summary>
        /// Points at the most recently constructed picker, so opening a second window replaces the
        /// reference to the first.
        /// </summary>
        public static DateTimeCP _instance;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private WindowsFormsControlLibrary1.PersianMonthCalendar persianMonthCalendar1;
        private WindowsFormsControlLibrary1.Time time1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private IContainer components = null;
        
        public DateTimeCP(string source, string date, string time)
        {
            this.date = date;
            this.time = time;
            this.source = source;
            InitializeComponent();
            // This is assigned after InitializeComponent, so _instance only ever points at a form
            // whose controls already exist.
            _instance = this;
        }

        private void DateTimeCP_Load(object sender, EventArgs e)
        {
            calendar2.SetDate(date);
            time1.SetTime(time);
            // Only a non-empty date is converted to Gregorian and parsed with Convert.ToDateTime.
            // An empty date leaves the month calendar where it started.
            if (date != string.Empty)
            {
                persianMonthCalendar1.SetDateTime(Convert.ToDateTime(Class1.ConvertShamsiDateToMiladiDate(date)));
            }
            persianMonthCalendar1.ShowHolidays(true);
            persianMonthCalendar1.Start();
            persianMonthCalendar1.SetSource("DateTimeCP");
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The form refuses only when both boxes are empty. A date with no time, or a time with
            // no date, passes through.
            if (calendar2.GetDate() == string.Empty && time1.GetTime() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ یا ساعت را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Each branch writes the choice and closes the form. The checks are separate ifs, but
            // the keys all differ, so at most one matches. An unknown key does nothing and leaves
            // the window open. For example, the source "KhadamatFactor" lowers to "khadamatfactor"
            // and fills CyleNia.KhadamatFactor's fields.
            if (source == "MainFormFactor")
            {
                Selletra.MainFormFactor.factorDate = calendar2.GetDate();
                Selletra.MainFormFactor.factorTime = time1.GetTime();
                Close();
            }
            if (source.ToLower() == "khadamatfactor")
            {
                CyleNia.KhadamatFactor.factorDate = calendar2.GetDate();
                CyleNia.KhadamatFactor.factorTime = time1.GetTime();
                Close();
            }
            if (source.ToLower() == "publiccalendar")
            {
                WindowsFormsControlLibrary1.Calendar.calendarDate = calendar2.GetDate();
                WindowsFormsControlLibrary1.Calendar.calendarTime = time1.GetTime();
                Close();
            }
            // For the appointment and cartable keys only the date is passed on; the time box is
            // ignored.
            if (source.ToLower() == "appointment1")
            {
                CRM.Appointment.Appointment1.date1 = calendar2.GetDate();
                Close();
            }
            if (source.ToLower() == "appointment2")
            {
                CRM.Appointment.Appointment1.date2 = calendar2.GetDate();
                Close();
            }
            if (source.ToLower() == "userscartableappointmentdate1")
            {
                CRM.CRMCarTable.UsersCarTable.UsersCartableAppointmentDate1 = calendar2.GetDate();
                Close();
            }
            if (source.ToLower() == "userscartableappointmentdate2")
            {
                CRM.CRMCarTable.UsersCarTable.UsersCartableAppointmentDate2 = calendar2.GetDate();
                Close();
            }
            // From here on, the result goes to the calling form's live object through its static
            // _instance. If that field is null, the call throws NullReferenceException.
            if (source.ToLower() == "leadmanagement1")
            {
                WindowsFormsControlLibrary1.CRM1.Lead.LeadManagement1._instance.ChangeStartDate(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "crmrequestmanagement1")
            {
                WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestManagement1._instance.ChangeStartDate(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "contactssendto")
            {
                CRM.ContactSendTo._instance.PutDateTime(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "crmrequestaction")
            {
                WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestAction._instance.PutDateTime(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "mizkar1")
            {
                CRM.MizKar._instance.PutDateTime1(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "mizkar2")
            {
                CRM.MizKar._instance.PutDateTime2(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "managementreport11")
            {
                Reports.ManagementReport1._instance.PutDateTime1(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "managementreport12")
            {
                Reports.ManagementReport1._instance.PutDateTime2(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "cartablenewedit")
            {
                CRM.CarTableNewEdit._instance.PutDateTime(calendar2.GetDate(), time1.GetTime());
                Close();
            }
            if (source.ToLower() == "leadinfo")
            {
                WindowsFormsControlLibrary1.CRM1.Lead.LeadInfo._instance.PutDateTime(calendar2.GetDate(), time1.GetTime());
                Close();
            }
        }

        public void SetCalendar(DateTime date)
        {
            string date1 = Class1.ConvertMiladiDatetoShamsiDateWithHMS(date);
            // Substring(0, 10) keeps the first ten characters of the converted text. It throws
            // ArgumentOutOfRangeException if that text is shorter than ten characters.
            calendar2.SetDate(date1.Substring(0, 10));
        }

        private void time1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter only moves focus to the select button; it does not run the selection
                // itself.
                buttonX1.Focus();
            }
        }

        private void DateTimeCP_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key the form receives is passed as its integer key code to the main form's
            // global hotkey handler.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null here and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order is calendar2, then time1, then buttonX1. The month calendar sits to the right
        /// of the date and time boxes.
        /// </summary>
        private void InitializeComponent()
        {
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            persianMonthCalendar1 = new WindowsFormsControlLibrary1.PersianMonthCalendar();
            time1 = new WindowsFormsControlLibrary1.Time();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            panelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            panelEx1.Controls.Add(buttonX1);
            panelEx1.Controls.Add(persianMonthCalendar1);
            panelEx1.Controls.Add(time1);
            panelEx1.Controls.Add(calendar2);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(457, 267);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.Color = Color.White;
            panelEx1.Style.BackColor2.Color = Color.FromArgb(222, 234, 255);
            panelEx1.Style.Border = (DevComponents.DotNetBar.eBorderType)1;
            panelEx1.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            panelEx1.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 4;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            buttonX1.ImageFixedSize = new Size(32, 32);
            buttonX1.ImagePosition = (DevComponents.DotNetBar.eImagePosition)1;
            buttonX1.ImageTextSpacing = 10;
            buttonX1.Location = new Point(19, 200);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(111, 33);
            buttonX1.Style = (DevComponents.DotNetBar.eDotNetBarStyle)3;
            buttonX1.TabIndex = 2;
            buttonX1.Text = "انتخاب";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            // 
            // persianMonthCalendar1
            // 
            persianMonthCalendar1.Location = new Point(147, 12);
            persianMonthCalendar1.Name = "persianMonthCalendar1";
            persianMonthCalendar1.Size = new Size(302, 247);
            persianMonthCalendar1.TabIndex = 3;
            // 
            // time1
            // 
            time1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            time1.BackColor = Color.Transparent;
            time1.Location = new Point(19, 138);
            time1.Name = "time1";
            time1.Size = new Size(115, 33);
            time1.TabIndex = 1;
            time1.KeyDown += new KeyEventHandler(time1_KeyDown);
            // 
            // calendar2
            // 
            calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar2.BackColor = Color.Transparent;
            calendar2.Location = new Point(12, 70);
            calendar2.Name = "calendar2";
            calendar2.Size = new Size(125, 47);
            calendar2.TabIndex = 0;
            // 
            // DateTimeCP
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(457, 267);
            Controls.Add(panelEx1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DateTimeCP";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تنظیم تاریخ و ساعت";
            Load += new EventHandler(DateTimeCP_Load);
            KeyDown += new KeyEventHandler(DateTimeCP_KeyDown);
            panelEx1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
