using System.Data;

namespace Public
{
    /// <summary>
    /// Texts of the CRM screens.
    /// </summary>
    public partial class Class1
    {
        #region CRM

        /// <summary>
        /// Tells a manager (mobile) of the meeting appointmentPK (Appointment): its subject, date,
        /// hours, place and the user who set it, queued in smsBuffer for the SMS timer to send.
        /// </summary>
        public static void SendSMSMolaqatModir(long appointmentPK, string mobile)
        {
            DataTable dt = Select("select * from Appointment where pk = @p0", appointmentPK);
            if (dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            string text = "درخواست ملاقات: " + r["subject"] + "\r\nتاریخ: " + r["date"] + " ساعت " + r["startTime"] + " تا " + r["endTime"]
                + "\r\nمکان: " + r["place"] + "\r\nاز طرف: " + PublicVars.userName;
            new Class1().SendSMSToBuffer("appointmentSM", "appointment", 0, appointmentPK, text, mobile, 0, PublicVars.fpCode);
        }

        #endregion CRM
    }
}
