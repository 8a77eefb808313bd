/*
 * Loads the current fpCode's sender accounts, joined with their SMTP settings, into a table, and
 * lists each account's address in the sender box. On send, it builds one buffered mail record from
 * the chosen account, the typed fields and the report attachment. The click handler relies on the
 * box items being in the same order as the table rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Email
{
    /// <summary>
    /// Sends the report just written to report.xls in the startup folder by e-mail: the message is
    /// queued in emailBuffer with the chosen sender's account and SMTP server, and the main
    /// window's timer sends it.
    /// </summary>
    public partial class EmailReport : Form
    {
        /// <summary>
        /// Stored in the queued record's sendReport field as 1 or 0.
        /// </summary>
        private bool sendReport;
        /// <summary>
        /// Filled once on Load. Row i belongs to item i of comboBoxSender.
        /// </summary>
        private DataTable senders = new DataTable();

        public EmailReport(bool sendReport)
        {
            this.sendReport = sendReport;
            InitializeComponent();
        }

        private void EmailReport_Load(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select SenderEmail.email, SenderEmail.userName, SenderEmail.password, SMTP.smtp, SMTP.ssl from SenderEmail inner join SMTP on SMTP.pk = SenderEmail.smtp where SenderEmail.fpCode = @fpCode", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                // The inner join drops any sender whose smtp key has no matching SMTP row, so that
                // sender never appears in the list.
                new SqlDataAdapter(cmd).Fill(senders);
            }
            foreach (DataRow row in senders.Rows)
            {
                comboBoxSender.Items.Add(row["email"].ToString());
            }
            // With no accounts, SelectedIndex stays at -1, and the send handler reports that as a
            // missing sender.
            if (comboBoxSender.Items.Count > 0)
            {
                comboBoxSender.SelectedIndex = 0;
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            if (comboBoxSender.SelectedIndex < 0)
            {
                MessageBox.Show("ایمیل فرستنده در تنظیمات تعریف نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (textBoxReceiver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا ایمیل گیرنده را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // SelectedIndex indexes senders directly, so the box items must never be reordered or
            // added to apart from the table.
            DataRow account = senders.Rows[comboBoxSender.SelectedIndex];
            Public.DBManagement.MainDB.EmailBuffer mail = new Public.DBManagement.MainDB.EmailBuffer();
            mail.Reset();
            mail.senderEmail = account["email"].ToString();
            mail.senderUserName = account["userName"].ToString();
            mail.senderPassword = account["password"].ToString();
            mail.smtp = account["smtp"].ToString();
            mail.ssl = Convert.ToInt64(account["ssl"]);
            mail.recieverEmail = textBoxReceiver.Text.Trim();
            mail.subject = textBoxSubject.Text.Trim();
            // Unlike the receiver and subject, the body is not trimmed, so its line breaks and
            // edge whitespace are kept as typed.
            mail.mailBody = textBoxBody.Text;
            mail.attachment = Application.StartupPath + @"\report.xls";
            mail.hasAttachment = 1;
            mail.sendReport = sendReport ? 1 : 0;
            mail.userPK = Convert.ToInt64(PublicVars.userPK);
            mail.Insert(PublicVars.publicConString);
            MessageBox.Show("ایمیل در صف ارسال قرار گرفت", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // Close runs only after Insert returns, so if Insert throws, the form stays open with
            // its input intact.
            Close();
        }
    }
}
