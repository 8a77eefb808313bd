/*
 * Builds a small dialog whose fields depend on smtpPK. On OK, it inserts one row through the
 * static SMTP or SenderEmail record and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement.MainDB;

namespace Public
{
    /// <summary>
    /// The "new" of the settings' email tab: an SMTP server ("host" or "host:port", with SSL or not), or,
    /// given the SMTP server chosen in the tab's list, a sender account on it (address, login, password).
    /// </summary>
    public class EmailAccountDefine : Form
    {
        private readonly long smtpPK;
        private TextBox serverTxt, emailTxt, userNameTxt, passwordTxt;
        private CheckBox sslChk;
        private Button okBtn;

        public EmailAccountDefine(long smtpPK)
        {
            // This must be set before InitializeComponent, which reads it to choose which fields
            // and labels to build.
            this.smtpPK = smtpPK;
            InitializeComponent();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Zero adds a server. Any other value adds an account tied to that SMTP pk.
            if (smtpPK == 0)
            {
                SMTP.Reset();
                SMTP.SMTP_smtp = serverTxt.Text.Trim();
                SMTP.SMTP_ssl = sslChk.Checked ? 1 : 0;
                SMTP.SMTP_fpCode = PublicVars.fpCode;
                SMTP.Insert(PublicVars.publicConString);
            }
            else
            {
                SenderEmail.Reset();
                SenderEmail.SenderEmail_email = emailTxt.Text.Trim();
                SenderEmail.SenderEmail_userName = userNameTxt.Text.Trim();
                SenderEmail.SenderEmail_Password = passwordTxt.Text;
                SenderEmail.SenderEmail_smtp = smtpPK;
                SenderEmail.SenderEmail_fpCode = PublicVars.fpCode;
                SenderEmail.Insert(PublicVars.publicConString);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Each field row sits 32 pixels below the last. With two fields, the button lands at y 76
        /// and the client height is 116; with three fields, they are 108 and 148.
        /// </summary>
        private void InitializeComponent()
        {
            this.serverTxt = new TextBox();
            this.sslChk = new CheckBox();
            this.emailTxt = new TextBox();
            this.userNameTxt = new TextBox();
            this.passwordTxt = new TextBox();
            this.okBtn = new Button();
            Control[] fields = smtpPK == 0 ? new Control[] { serverTxt, sslChk } : new Control[] { emailTxt, userNameTxt, passwordTxt };
            string[] labels = smtpPK == 0 ? new[] { "SMTP", "SSL" } : new[] { "ایمیل", "نام کاربری", "کلمه عبور" };
            this.SuspendLayout();
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Location = new Point(12, 12 + 32 * i);
                fields[i].Size = new Size(260, 24);
                this.Controls.Add(fields[i]);
                this.Controls.Add(new Label { Text = labels[i], Location = new Point(280, 12 + 32 * i), Size = new Size(90, 24) });
            }
            this.passwordTxt.UseSystemPasswordChar = true;
            this.okBtn.Text = "ثبت";
            this.okBtn.Location = new Point(12, 12 + 32 * fields.Length);
            this.okBtn.Size = new Size(90, 28);
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            this.Controls.Add(this.okBtn);
            this.ClientSize = new Size(380, 52 + 32 * fields.Length);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "EmailAccountDefine";
            this.Text = smtpPK == 0 ? "SMTP" : "ایمیل فرستنده";
            this.ResumeLayout(false);
        }
    }
}
