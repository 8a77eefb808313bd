/*
 * Hosts the meetings list control above a button that texts a manager about the meeting the
 * control reports as current. On load the title gets PublicVars.fpName and userName, the shared
 * dates are emptied, and the control gets its two calendar sources before it loads its data.
 */
using System;
using System.Windows.Forms;

namespace CRM.Appointment
{
    /// <summary>
    /// The meetings screen: the user's meetings between two dates (picked with Public.DateTimeCP
    /// under the sources appointment1/appointment2, which write date1/date2), and a text to a
    /// manager (Public.PublicSMS.SMSAdminList) about the meeting in the current row.
    /// </summary>
    public class Appointment1 : Form
    {
        public static string date1 = string.Empty;
        public static string date2 = string.Empty;
        private WindowsFormsControlLibrary1.CRM1.Appointment.AppointmentMain1 appointmentMain11;
        private Button smsBtn;

        public Appointment1()
        {
            InitializeComponent();
        }

        private void Appointment1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // date1 and date2 are static and shared by every instance, so they are emptied on each
            // load and a range picked on an earlier opening does not carry over.
            date1 = string.Empty;
            date2 = string.Empty;
            appointmentMain11.SetCalendarSource1("appointment1");
            appointmentMain11.SetCalendarSource2("appointment2");
            appointmentMain11.GetInfoLoad();
        }

        private void smsBtn_Click(object sender, EventArgs e)
        {
            long pk = appointmentMain11.GetCurrentPK();
            // A key of 0 is taken as no saved or selected meeting, so the text dialog is not
            // opened.
            if (pk == 0)
            {
                MessageBox.Show("لطفا ابتدا ملاقات را ثبت و انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            (new Public.PublicSMS.SMSAdminList("appointment", pk)).ShowDialog();
        }

        private void InitializeComponent()
        {
            this.appointmentMain11 = new WindowsFormsControlLibrary1.CRM1.Appointment.AppointmentMain1();
            this.smsBtn = new Button();
            this.SuspendLayout();
            this.appointmentMain11.Dock = DockStyle.Fill;
            this.appointmentMain11.Name = "appointmentMain11";
            this.smsBtn.Dock = DockStyle.Bottom;
            this.smsBtn.Height = 34;
            this.smsBtn.Text = "ارسال پیامک ملاقات به مدیر";
            this.smsBtn.Click += new EventHandler(this.smsBtn_Click);
            this.Controls.Add(this.appointmentMain11);
            this.Controls.Add(this.smsBtn);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Appointment1";
            this.Text = "ملاقات ها";
            this.Load += new EventHandler(this.Appointment1_Load);
            this.ResumeLayout(false);
        }
    }
}
