/*
 * Works one floating request. StartGetInfo loads the request by its key through
 * CRMRequestManagement1.RequestQuery, fills the label, the session history and the user list, and
 * sets the start to now. Referral inserts a new active row for the chosen user, copying session,
 * contact, request, fori and priority from the current row. It then deactivates the current row
 * with the result text, refreshes the request list if one exists and closes the hosting form.
 * Finishing passes the contact, key and result text to Etmam with plan 0 and source "shenavar".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Requests
{
    /// <summary>
    /// The work on one floating request (a CRMTasksShenavar row): its contact, request and course.
    /// The user writes what was done and either refers it to a user from a start (the start is picked
    /// with Public.DateTimeCP, source crmrequestaction, handed back by PutDateTime), which closes this
    /// row and opens one for that user in the same session, or finishes it (CRM.Lead.Etmam).
    /// </summary>
    public class CRMRequestAction : UserControl
    {
        public static CRMRequestAction _instance;
        private long taskPK;
        /// <summary>
        /// Stays null until StartGetInfo finds a row; both action buttons do nothing while it is
        /// null.
        /// </summary>
        private DataRow task;
        private Label infoLbl;
        private CRMRequestHistory crmRequestHistory1;
        private TextBox resultTxt;
        private ComboBox userCmb;
        private TextBox startTxt;
        private Button dateBtn, erjaBtn, etmamBtn;

        public CRMRequestAction()
        {
            _instance = this;
            InitializeComponent();
        }

        public void StartGetInfo(long taskPK)
        {
            this.taskPK = taskPK;
            // The active filter is cut out by exact text match, so a row that is already closed
            // still loads. fpCode is @p0 and the key is @p1.
            DataTable dt = ParamSql.Select(CRMRequestManagement1.RequestQuery.Replace(" and CRMTasksShenavar.active = 1", "") + " and CRMTasksShenavar.pk = @p1", PublicVars.fpCode, taskPK);
            if (dt.Rows.Count == 0)
                return;
            task = dt.Rows[0];
            infoLbl.Text = "شخص: " + (task["haFamily"] + " " + task["haName"] + " " + task["hoName"]).Trim() + "   تلفن: " + (task["hamobile"] + " " + task["HAHomeTel"]).Trim() + "\r\nدرخواست: " + task["requestName"];
            // The history shows every row of this contact's session, including earlier referrals.
            crmRequestHistory1.StartGetInfo(Convert.ToInt64(task["contactPK"]), Convert.ToInt64(task["session"]));
            userCmb.Items.Clear();
            // Every user is offered, sorted by family name and then name; UserItem keeps the key
            // behind the shown name.
            foreach (DataRow r in ParamSql.Select("select pk, name, family from users order by family, name").Rows)
                userCmb.Items.Add(new UserItem(Convert.ToInt64(r["pk"]), (r["name"] + " " + r["family"]).Trim()));
            // The start defaults to the current date and time until the picker changes it.
            startTxt.Text = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
        }

        public void PutDateTime(string date, string time)
        {
            startTxt.Text = date + " " + time;
        }

        private void dateBtn_Click(object sender, EventArgs e)
        {
            string[] parts = startTxt.Text.Split(' ');
            (new Public.DateTimeCP("crmrequestaction", parts[0], parts.Length > 1 ? parts[1] : Class1.GetCurrentTime())).ShowDialog();
        }

        private void erjaBtn_Click(object sender, EventArgs e)
        {
            if (task == null)
                return;
            if (userCmb.SelectedItem == null)
            {
                MessageBox.Show("لطفا کاربر را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The raw row is read again because RequestQuery does not select requestPK, which the
            // new row needs.
            DataTable dt = ParamSql.Select("select * from CRMTasksShenavar where pk = @p0", taskPK);
            DataRow r = dt.Rows[0];
            // The new row keeps the same session, so the history of either row lists both; etmamPK
            // starts at 0.
            ParamSql.Execute("insert into CRMTasksShenavar (active, session, startDateTime, contactPK, etmamPK, userPK, requestPK, fori, createDateTime, fpCode, priority) values (1, @p0, @p1, @p2, 0, @p3, @p4, @p5, @p6, @p7, @p8)",
                r["session"], startTxt.Text.Trim(), r["contactPK"], ((UserItem)userCmb.SelectedItem).PK, r["requestPK"], r["fori"], Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(), PublicVars.fpCode, r["priority"]);
            // The current row is closed only after the new one is written, and its result keeps
            // the text the user entered.
            ParamSql.Execute("update CRMTasksShenavar set active = 0, result = @p0 where pk = @p1", resultTxt.Text.Trim(), taskPK);
            if (CRMRequestsList._instance != null)
                CRMRequestsList._instance.GetInfo("", false, "");
            // The control closes whatever form hosts it; when it has no form, it stays open.
            Form f = FindForm();
            if (f != null)
                f.Close();
        }

        private void etmamBtn_Click(object sender, EventArgs e)
        {
            if (task == null)
                return;
            (new CRM.Lead.Etmam(0, Convert.ToInt64(task["contactPK"]), taskPK, resultTxt.Text.Trim(), "shenavar")).ShowDialog();
        }

        /// <summary>
        /// ToString gives the combo box its display text, while PK carries the user key to the
        /// insert.
        /// </summary>
        private class UserItem
        {
            public readonly long PK;
            private readonly string text;
            public UserItem(long pk, string text) { PK = pk; this.text = text; }
            public override string ToString() { return text; }
        }

        private void InitializeComponent()
        {
            this.infoLbl = new Label();
            this.crmRequestHistory1 = new CRMRequestHistory();
            this.resultTxt = new TextBox();
            this.userCmb = new ComboBox();
            this.startTxt = new TextBox();
            this.dateBtn = new Button();
            this.erjaBtn = new Button();
            this.etmamBtn = new Button();
            Panel bottom = new Panel();
            this.SuspendLayout();
            this.infoLbl.Dock = DockStyle.Top;
            this.infoLbl.Height = 45;
            this.crmRequestHistory1.Dock = DockStyle.Fill;
            this.crmRequestHistory1.Name = "crmRequestHistory1";
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 190;
            this.resultTxt.Multiline = true;
            this.resultTxt.Location = new Point(10, 5);
            this.resultTxt.Size = new Size(600, 110);
            this.resultTxt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.resultTxt.Name = "resultTxt";
            this.userCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.userCmb.Location = new Point(10, 122);
            this.userCmb.Size = new Size(200, 24);
            this.userCmb.Name = "userCmb";
            this.startTxt.Location = new Point(220, 122);
            this.startTxt.Size = new Size(160, 24);
            this.startTxt.ReadOnly = true;
            this.startTxt.Name = "startTxt";
            this.dateBtn.Location = new Point(390, 120);
            this.dateBtn.Size = new Size(110, 28);
            this.dateBtn.Text = "زمان شروع";
            this.dateBtn.Click += new EventHandler(this.dateBtn_Click);
            this.erjaBtn.Location = new Point(10, 155);
            this.erjaBtn.Size = new Size(110, 30);
            this.erjaBtn.Text = "ارجاع";
            this.erjaBtn.Click += new EventHandler(this.erjaBtn_Click);
            this.etmamBtn.Location = new Point(130, 155);
            this.etmamBtn.Size = new Size(110, 30);
            this.etmamBtn.Text = "اتمام";
            this.etmamBtn.Click += new EventHandler(this.etmamBtn_Click);
            bottom.Controls.Add(this.resultTxt);
            bottom.Controls.Add(this.userCmb);
            bottom.Controls.Add(this.startTxt);
            bottom.Controls.Add(this.dateBtn);
            bottom.Controls.Add(this.erjaBtn);
            bottom.Controls.Add(this.etmamBtn);
            this.Controls.Add(this.crmRequestHistory1);
            this.Controls.Add(bottom);
            this.Controls.Add(this.infoLbl);
            this.RightToLeft = RightToLeft.Yes;
            this.Name = "CRMRequestAction";
            this.Size = new Size(620, 420);
            this.ResumeLayout(false);
        }
    }
}
