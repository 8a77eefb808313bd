/*
 * Hosts a LeadInfo control that fills the form, hands it the task details given to the
 * constructor, and then restores the window size this user saved for this fpCode. The constructor
 * only stores the values and records the form in _instance. Load passes the values to leadInfo1
 * before asking it to fetch data for taskPK. Size changes are written back through
 * Class1.SaveFormSize, but only after Load has set doChangeColWidth.
 */
namespace CRM.Lead
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Public;
    using Public.DBManagement;

    public class LeadAction : Form
    {
        /// <summary>
        /// Points at the most recently constructed form; it is set in the constructor and not
        /// cleared here.
        /// </summary>
        public static LeadAction _instance = null;
        private string contactType = null;
        private IContainer components = null;
        private long taskPK = 0L;
        private long tarhKarPK = 0L;
        private string tarhKarName = string.Empty;
        private long levelPK = 0L;
        private string levelName = string.Empty;
        private long userPK = 0L;
        private string userName = string.Empty;
        private long contactPK = 0L;
        private long priority = 0L;
        private string contactName = string.Empty;
        private string contactTel = string.Empty;
        private string startDateTime = string.Empty;
        /// <summary>
        /// Stays false until Load, so the size set by InitializeComponent is not saved.
        /// </summary>
        private bool doChangeColWidth = false;
        private WindowsFormsControlLibrary1.CRM1.Lead.LeadInfo leadInfo1;

        public LeadAction(long taskPK, long tarhKarPK, string tarhKarName, long levelPK, string levelName, long userPK, string userName, long contactPK, string contactName, string startDateTime, long priority, string contactType, string contactTel)
        {
            _instance = this;
            this.contactType = contactType;
            this.taskPK = taskPK;
            this.tarhKarPK = tarhKarPK;
            this.tarhKarName = tarhKarName;
            this.levelPK = levelPK;
            this.levelName = levelName;
            this.userPK = userPK;
            this.userName = userName;
            this.contactPK = contactPK;
            this.contactName = contactName;
            this.startDateTime = startDateTime;
            this.priority = priority;
            this.contactTel = contactTel;
            this.InitializeComponent();
        }

        private void LeadAction_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.leadInfo1.SetTaskInfoIfHasNoTaskPK(this.tarhKarPK, this.tarhKarName, this.levelPK, this.levelName, this.userPK, this.userName, this.contactPK, this.contactName, this.startDateTime, this.priority, this.contactType, this.contactTel);
            this.leadInfo1.StartGetInfo(this.taskPK);
            this.doChangeColWidth = true;
            if (!this.doChangeColWidth)
            {
                return;
            }
            // Only the first matching row under source crmtask is used, and a width or height
            // above 32767 makes Convert.ToInt16 throw. Setting Width and Height raises
            // SizeChanged, which now calls SaveFormSize with the loaded values.
            DataTable table = MainAction.PublicSelect("select * from formSize where userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode.ToString() + " and source = 'crmtask'");
            if (table.Rows.Count > 0)
            {
                this.Width = Convert.ToInt16(table.Rows[0]["WIDTH"]);
                this.Height = Convert.ToInt16(table.Rows[0]["height"]);
                this.CenterToScreen();
            }
        }

        private void LeadAction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void LeadAction_ResizeEnd(object sender, EventArgs e)
        {
            if (this.doChangeColWidth)
            {
                Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        /// <summary>
        /// SizeChanged also fires during a drag and on maximize, so one resize may be saved several
        /// times along with the save from ResizeEnd.
        /// </summary>
        private void LeadAction_SizeChanged(object sender, EventArgs e)
        {
            if (this.doChangeColWidth)
            {
                Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.leadInfo1 = new WindowsFormsControlLibrary1.CRM1.Lead.LeadInfo();
            this.SuspendLayout();
            this.leadInfo1.Dock = DockStyle.Fill;
            this.leadInfo1.Location = new Point(0, 0);
            this.leadInfo1.Name = "leadInfo1";
            this.leadInfo1.Size = new Size(0x3f0, 0x2bb);
            this.leadInfo1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x3f0, 0x2bb);
            base.Controls.Add(this.leadInfo1);
            base.KeyPreview = true;
            base.Name = "LeadAction";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "عملیات سر نخ";
            base.Load += new EventHandler(this.LeadAction_Load);
            base.ResizeEnd += new EventHandler(this.LeadAction_ResizeEnd);
            base.SizeChanged += new EventHandler(this.LeadAction_SizeChanged);
            base.KeyDown += new KeyEventHandler(this.LeadAction_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
