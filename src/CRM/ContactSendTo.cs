/*
 * On load it fills the request list and the active-user list for the current fpCode and sets the
 * start to now. The start can be replaced through the date picker, which receives the current text
 * split into date and time. Sending needs both a request and a user. It then inserts one active
 * CRMTasksShenavar row per contact, each under a new session number, all sharing the user,
 * request, start, urgency flag and creation time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// Sends contacts to a user as floating requests: for each contact a new session of the chosen
    /// request (CRMShenavarRequest) opens for that user (CRMTasksShenavar) from the chosen start,
    /// picked with Public.DateTimeCP (source contactssendto, handed back by PutDateTime).
    /// </summary>
    public class ContactSendTo : Form
    {
        /// <summary>
        /// Set by each constructor, so it holds the most recently created window.
        /// </summary>
        public static ContactSendTo _instance;
        private readonly List<long> contacts;
        private ComboBox requestCmb, userCmb;
        private TextBox startTxt;
        private CheckBox foriChk;
        private Button dateBtn, sendBtn;
        private Label countLbl;

        public ContactSendTo(List<long> contacts)
        {
            _instance = this;
            this.contacts = contacts;
            InitializeComponent();
        }

        public void PutDateTime(string date, string time)
        {
            // Only the text changes; nothing is stored until send.
            startTxt.Text = date + " " + time;
        }

        private void ContactSendTo_Load(object sender, EventArgs e)
        {
            countLbl.Text = "تعداد اشخاص: " + contacts.Count;
            foreach (DataRow r in ParamSql.Select("select pk, name from CRMShenavarRequest where fpCode = @p0 order by name", PublicVars.fpCode).Rows)
                requestCmb.Items.Add(new Item(Convert.ToInt64(r["pk"]), r["name"].ToString()));
            foreach (DataRow r in ParamSql.Select("select pk, name, family from users where active = 1 and fpCode = @p0 order by family, name", PublicVars.fpCode).Rows)
                userCmb.Items.Add(new Item(Convert.ToInt64(r["pk"]), (r["family"] + " " + r["name"]).Trim()));
            startTxt.Text = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
        }

        private void dateBtn_Click(object sender, EventArgs e)
        {
            // Text such as "date time" splits on the space; without a time part the picker gets
            // the current time.
            string[] parts = startTxt.Text.Split(' ');
            (new Public.DateTimeCP("contactssendto", parts[0], parts.Length > 1 ? parts[1] : Class1.GetCurrentTime())).ShowDialog();
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            if (requestCmb.SelectedItem == null)
            {
                MessageBox.Show("طرح کار معرفی نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (userCmb.SelectedItem == null)
            {
                MessageBox.Show("کاربری انتخاب نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string now = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
            foreach (long contactPK in contacts)
            {
                // Read inside the loop so each insert sees the previous one: with max 41, three
                // contacts get sessions 42, 43 and 44. An empty table gives null or DBNull, so the
                // first session is 1.
                object max = ParamSql.Scalar("select max(session) from CRMTasksShenavar");
                long session = (max == null || max == DBNull.Value ? 0 : Convert.ToInt64(max)) + 1;
                // Each row starts with etmamPK 0, empty result and etmamText, and priority 0. fori
                // is 1 only when the urgent box is ticked.
                ParamSql.Execute("insert into CRMTasksShenavar (active, session, startDateTime, contactPK, etmamPK, userPK, requestPK, result, etmamText, fori, createDateTime, fpCode, priority) values (1, @p0, @p1, @p2, 0, @p3, @p4, '', '', @p5, @p6, @p7, 0)",
                    session, startTxt.Text.Trim(), contactPK, ((Item)userCmb.SelectedItem).PK, ((Item)requestCmb.SelectedItem).PK, foriChk.Checked ? 1 : 0, now, PublicVars.fpCode);
            }
            Class1.SuccessMessage();
            Close();
        }

        /// <summary>
        /// Combo item pairing a pk with its shown text.
        /// </summary>
        private class Item
        {
            public readonly long PK;
            private readonly string text;
            public Item(long pk, string text) { PK = pk; this.text = text; }
            public override string ToString() { return text; }
        }

        private void InitializeComponent()
        {
            this.countLbl = new Label();
            this.requestCmb = new ComboBox();
            this.userCmb = new ComboBox();
            this.startTxt = new TextBox();
            this.foriChk = new CheckBox();
            this.dateBtn = new Button();
            this.sendBtn = new Button();
            Label requestLbl = new Label();
            Label userLbl = new Label();
            this.SuspendLayout();
            this.countLbl.Location = new Point(12, 12);
            this.countLbl.Size = new Size(400, 24);
            requestLbl.Location = new Point(300, 44);
            requestLbl.Size = new Size(110, 24);
            requestLbl.Text = "درخواست";
            this.requestCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.requestCmb.Location = new Point(12, 44);
            this.requestCmb.Size = new Size(280, 24);
            userLbl.Location = new Point(300, 76);
            userLbl.Size = new Size(110, 24);
            userLbl.Text = "کاربر";
            this.userCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.userCmb.Location = new Point(12, 76);
            this.userCmb.Size = new Size(280, 24);
            this.startTxt.Location = new Point(132, 108);
            this.startTxt.Size = new Size(160, 24);
            this.startTxt.ReadOnly = true;
            this.dateBtn.Location = new Point(12, 106);
            this.dateBtn.Size = new Size(110, 28);
            this.dateBtn.Text = "زمان شروع";
            this.dateBtn.Click += new EventHandler(this.dateBtn_Click);
            this.foriChk.Location = new Point(300, 108);
            this.foriChk.Size = new Size(110, 24);
            this.foriChk.Text = "فوری";
            this.sendBtn.Location = new Point(12, 145);
            this.sendBtn.Size = new Size(110, 30);
            this.sendBtn.Text = "ارسال";
            this.sendBtn.Click += new EventHandler(this.sendBtn_Click);
            this.Controls.AddRange(new Control[] { this.countLbl, requestLbl, this.requestCmb, userLbl, this.userCmb, this.startTxt, this.dateBtn, this.foriChk, this.sendBtn });
            this.ClientSize = new Size(424, 190);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ContactSendTo";
            this.Text = "ارسال به";
            this.Load += new EventHandler(this.ContactSendTo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
