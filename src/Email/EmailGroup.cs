/*
 * Loads the sender accounts and phone-book groups when shown, and shows how many distinct
 * addresses the chosen group would reach. On send it adds one emailBuffer row per address, all
 * from the chosen account. The senders table and senderCmb are filled in one loop, so the combo
 * index picks the account row. Receivers builds the recipient query for both the count label and
 * the send.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Email
{
    /// <summary>
    /// One mail to a group: every contact with an email address, of all contacts or of one phone-book
    /// group (contacts.phoneBookGroupsPK), is queued in emailBuffer from the chosen sender account
    /// (SenderEmail with its SMTP); the main window's mail timer sends the queue.
    /// </summary>
    public class EmailGroup : Form
    {
        /// <summary>
        /// Sender accounts with their SMTP host and ssl value; row i matches item i of senderCmb.
        /// </summary>
        private readonly DataTable senders = new DataTable();
        private ComboBox senderCmb, groupCmb;
        private TextBox subjectTxt, bodyTxt;
        private Label countLbl;
        private Button sendBtn;

        public EmailGroup()
        {
            InitializeComponent();
        }

        private void EmailGroup_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            senders.Merge(ParamSql.Select("select SenderEmail.email, SenderEmail.userName, SenderEmail.password, SMTP.smtp, SMTP.ssl from SenderEmail inner join SMTP on SMTP.pk = SenderEmail.smtp where SenderEmail.fpCode = @p0", PublicVars.fpCode));
            foreach (DataRow row in senders.Rows)
                senderCmb.Items.Add(row["email"].ToString());
            if (senderCmb.Items.Count > 0)
                senderCmb.SelectedIndex = 0;
            // A Group with pk 0 stands for all contacts; Receivers tests for 0.
            groupCmb.Items.Add(new Group(0, "همه اشخاص"));
            foreach (DataRow r in ParamSql.Select("select pk, name from phoneBookGroups where fpCode = @p0 order by name", PublicVars.fpCode).Rows)
                groupCmb.Items.Add(new Group(Convert.ToInt64(r["pk"]), r["name"].ToString()));
            // Set after the items are added; this fires groupCmb_SelectedIndexChanged, which fills
            // the count label.
            groupCmb.SelectedIndex = 0;
        }

        private DataTable Receivers()
        {
            long groupPK = ((Group)groupCmb.SelectedItem).PK;
            if (groupPK == 0)
                return ParamSql.Select("select distinct HAEmail from contacts where HAEmail is not null and HAEmail <> ''");
            // phoneBookGroupsPK is a comma list. Wrapping it in commas and matching ,pk, finds
            // whole entries only: "3,15" becomes ",3,15," which matches %,15,% but not %,5,%.
            // Distinct sends to an address shared by several contacts once.
            return ParamSql.Select("select distinct HAEmail from contacts where HAEmail is not null and HAEmail <> '' and concat(',', phoneBookGroupsPK, ',') like @p0", "%," + groupPK + ",%");
        }

        private void groupCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            countLbl.Text = "تعداد گیرندگان: " + Receivers().Rows.Count;
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            if (senderCmb.SelectedIndex < 0)
            {
                MessageBox.Show("ایمیل فرستنده در تنظیمات تعریف نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataTable receivers = Receivers();
            if (receivers.Rows.Count == 0)
            {
                MessageBox.Show("گیرنده ای با ایمیل وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The senderCmb index equals the row index in senders because both were filled in one
            // loop.
            DataRow account = senders.Rows[senderCmb.SelectedIndex];
            foreach (DataRow r in receivers.Rows)
            {
                Public.DBManagement.MainDB.EmailBuffer mail = new Public.DBManagement.MainDB.EmailBuffer();
                mail.Reset();
                mail.senderEmail = account["email"].ToString();
                mail.senderUserName = account["userName"].ToString();
                mail.senderPassword = account["password"].ToString();
                mail.smtp = account["smtp"].ToString();
                mail.ssl = Convert.ToInt64(account["ssl"]);
                mail.recieverEmail = r["HAEmail"].ToString().Trim();
                // The subject is trimmed, while the body is kept exactly as typed.
                mail.subject = subjectTxt.Text.Trim();
                mail.mailBody = bodyTxt.Text;
                mail.userPK = Convert.ToInt64(PublicVars.userPK);
                mail.Insert(PublicVars.publicConString);
            }
            MessageBox.Show("ایمیل در صف ارسال قرار گرفت", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            Close();
        }

        /// <summary>
        /// Combo item holding a group pk; ToString gives the text the combo shows.
        /// </summary>
        private class Group
        {
            public readonly long PK;
            private readonly string text;
            public Group(long pk, string text) { PK = pk; this.text = text; }
            public override string ToString() { return text; }
        }

        private void InitializeComponent()
        {
            this.senderCmb = new ComboBox();
            this.groupCmb = new ComboBox();
            this.subjectTxt = new TextBox();
            this.bodyTxt = new TextBox();
            this.countLbl = new Label();
            this.sendBtn = new Button();
            Label senderLbl = new Label();
            Label groupLbl = new Label();
            Label subjectLbl = new Label();
            this.SuspendLayout();
            senderLbl.Location = new Point(420, 12);
            senderLbl.Size = new Size(100, 24);
            senderLbl.Text = "فرستنده";
            this.senderCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.senderCmb.Location = new Point(12, 12);
            this.senderCmb.Size = new Size(400, 24);
            groupLbl.Location = new Point(420, 44);
            groupLbl.Size = new Size(100, 24);
            groupLbl.Text = "گروه";
            this.groupCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupCmb.Location = new Point(212, 44);
            this.groupCmb.Size = new Size(200, 24);
            this.groupCmb.SelectedIndexChanged += new EventHandler(this.groupCmb_SelectedIndexChanged);
            this.countLbl.Location = new Point(12, 44);
            this.countLbl.Size = new Size(190, 24);
            subjectLbl.Location = new Point(420, 76);
            subjectLbl.Size = new Size(100, 24);
            subjectLbl.Text = "موضوع";
            this.subjectTxt.Location = new Point(12, 76);
            this.subjectTxt.Size = new Size(400, 24);
            this.bodyTxt.Multiline = true;
            this.bodyTxt.ScrollBars = ScrollBars.Vertical;
            this.bodyTxt.Location = new Point(12, 108);
            this.bodyTxt.Size = new Size(508, 220);
            this.sendBtn.Location = new Point(12, 336);
            this.sendBtn.Size = new Size(110, 30);
            this.sendBtn.Text = "ارسال";
            this.sendBtn.Click += new EventHandler(this.sendBtn_Click);
            this.Controls.AddRange(new Control[] { senderLbl, this.senderCmb, groupLbl, this.groupCmb, this.countLbl, subjectLbl, this.subjectTxt, this.bodyTxt, this.sendBtn });
            this.ClientSize = new Size(532, 378);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "EmailGroup";
            this.Text = "ارسال ایمیل گروهی";
            this.Load += new EventHandler(this.EmailGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
