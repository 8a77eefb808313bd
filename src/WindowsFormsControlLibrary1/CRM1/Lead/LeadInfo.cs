/*
 * Edits one lead task in a form. SetTaskInfoIfHasNoTaskPK only stores the plan, level, user,
 * contact and start, and StartGetInfo then shows them, so the setter has to run first or the label
 * shows empty names. When the task key is not 0, StartGetInfo also reads the stored start and
 * description. Save inserts a row while the key is 0 and then reads the new key back, so later
 * saves update that same row and the finish button turns on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Lead
{
    /// <summary>
    /// One task of a lead (CRMTasks): its work plan, level, user, contact and start, with the
    /// description the user writes. Save writes the task (a new one when it has no pk yet); the
    /// start is picked with Public.DateTimeCP (source leadinfo, handed back by PutDateTime); Finish
    /// closes it through CRM.Lead.Etmam.
    /// </summary>
    public class LeadInfo : UserControl
    {
        public static LeadInfo _instance;
        /// <summary>
        /// taskPK 0 means no CRMTasks row exists yet; the other keys are written only by the insert
        /// in saveBtn_Click.
        /// </summary>
        private long taskPK, tarhKarPK, levelPK, userPK, contactPK, priority;
        private string tarhKarName = "", levelName = "", userName = "", contactName = "", startDateTime = "", contactType = "", contactTel = "";
        private Label infoLbl;
        private TextBox startTxt;
        private TextBox descriptionTxt;
        private Button dateBtn, saveBtn, etmamBtn;

        public LeadInfo()
        {
            _instance = this;
            InitializeComponent();
        }

        /// <summary>
        /// Touches no control; the values show only after StartGetInfo runs.
        /// </summary>
        public void SetTaskInfoIfHasNoTaskPK(long tarhKarPK, string tarhKarName, long levelPK, string levelName, long userPK, string userName, long contactPK, string contactName, string startDateTime, long priority, string contactType, string contactTel)
        {
            this.tarhKarPK = tarhKarPK; this.tarhKarName = tarhKarName;
            this.levelPK = levelPK; this.levelName = levelName;
            this.userPK = userPK; this.userName = userName;
            this.contactPK = contactPK; this.contactName = contactName;
            this.startDateTime = startDateTime; this.priority = priority;
            this.contactType = contactType; this.contactTel = contactTel;
        }

        public void StartGetInfo(long taskPK)
        {
            this.taskPK = taskPK;
            // With key 0 nothing is read: the start keeps the value from the setter and the
            // description box keeps whatever text it already holds.
            if (taskPK != 0)
            {
                DataTable dt = ParamSql.Select("select * from CRMTasks where pk = @p0", taskPK);
                // If no row has this key, the stored start from the setter stays and the
                // description is left as it was.
                if (dt.Rows.Count > 0)
                {
                    startDateTime = dt.Rows[0]["startDateTime"].ToString();
                    descriptionTxt.Text = dt.Rows[0]["description"].ToString();
                }
            }
            infoLbl.Text = "طرح کار: " + tarhKarName + "   مرحله: " + levelName + "   کاربر: " + userName + "\r\n" + "شخص: " + contactName + "   تلفن: " + contactTel;
            startTxt.Text = startDateTime;
            // Finishing needs a stored row, so the button stays off until the task has a key.
            etmamBtn.Enabled = taskPK != 0;
        }

        public void PutDateTime(string date, string time)
        {
            startTxt.Text = date + " " + time;
        }

        private void dateBtn_Click(object sender, EventArgs e)
        {
            // The text is split at the first space into the date and time parts; text with no
            // space sends the current time as the time part.
            string[] parts = startTxt.Text.Split(' ');
            (new Public.DateTimeCP("leadinfo", parts[0], parts.Length > 1 ? parts[1] : Class1.GetCurrentTime())).ShowDialog();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (taskPK == 0)
            {
                // A new task is written unfinished and not urgent (finished 0, fori 0), with the
                // clock's current date and time as its creation stamp.
                ParamSql.Execute("insert into CRMTasks (tarhKarPK, contactPK, finished, FpCode, levelPK, userPK, description, startDateTime, createDateTime, fori) values (@p0, @p1, 0, @p2, @p3, @p4, @p5, @p6, @p7, 0)",
                    tarhKarPK, contactPK, PublicVars.fpCode, levelPK, userPK, descriptionTxt.Text.Trim(), startTxt.Text.Trim(), Class1.GetCurrentDate() + " " + Class1.GetCurrentTime());
                // The new key is taken as the highest pk for this contact and fpCode; from then on
                // saves take the update branch.
                taskPK = Convert.ToInt64(ParamSql.Scalar("select max(pk) from CRMTasks where contactPK = @p0 and FpCode = @p1", contactPK, PublicVars.fpCode));
                etmamBtn.Enabled = true;
            }
            else
            {
                // On an existing task only the description and the start change.
                ParamSql.Execute("update CRMTasks set description = @p0, startDateTime = @p1 where pk = @p2", descriptionTxt.Text.Trim(), startTxt.Text.Trim(), taskPK);
            }
            Class1.SuccessMessage();
        }

        private void etmamBtn_Click(object sender, EventArgs e)
        {
            (new CRM.Lead.Etmam(tarhKarPK, contactPK, taskPK, descriptionTxt.Text.Trim(), "level")).ShowDialog();
        }

        private void InitializeComponent()
        {
            this.infoLbl = new Label();
            this.startTxt = new TextBox();
            this.descriptionTxt = new TextBox();
            this.dateBtn = new Button();
            this.saveBtn = new Button();
            this.etmamBtn = new Button();
            this.SuspendLayout();
            this.infoLbl.Location = new Point(10, 10);
            this.infoLbl.Size = new Size(600, 40);
            this.infoLbl.Name = "infoLbl";
            this.startTxt.Location = new Point(10, 60);
            this.startTxt.Size = new Size(200, 24);
            this.startTxt.ReadOnly = true;
            this.startTxt.Name = "startTxt";
            this.dateBtn.Location = new Point(220, 58);
            this.dateBtn.Size = new Size(120, 28);
            this.dateBtn.Text = "زمان شروع";
            this.dateBtn.Name = "dateBtn";
            this.dateBtn.Click += new EventHandler(this.dateBtn_Click);
            this.descriptionTxt.Location = new Point(10, 95);
            this.descriptionTxt.Size = new Size(600, 200);
            this.descriptionTxt.Multiline = true;
            this.descriptionTxt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.descriptionTxt.Name = "descriptionTxt";
            this.saveBtn.Location = new Point(10, 305);
            this.saveBtn.Size = new Size(120, 30);
            this.saveBtn.Text = "ثبت";
            this.saveBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Click += new EventHandler(this.saveBtn_Click);
            this.etmamBtn.Location = new Point(140, 305);
            this.etmamBtn.Size = new Size(120, 30);
            this.etmamBtn.Text = "اتمام";
            this.etmamBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.etmamBtn.Name = "etmamBtn";
            this.etmamBtn.Click += new EventHandler(this.etmamBtn_Click);
            this.Controls.Add(this.infoLbl);
            this.Controls.Add(this.startTxt);
            this.Controls.Add(this.dateBtn);
            this.Controls.Add(this.descriptionTxt);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.etmamBtn);
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(620, 345);
            this.Name = "LeadInfo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
