/*
 * Lists the open tasks of all users whose start lies between date1 and date2, ordered by user
 * family name and then by start. StartGetInfo only sets the range, so GetInfo has to be called for
 * it to take effect. The change button seeds the picker with the selected row's start; the chosen
 * value comes back through ChangeStartDate, which writes it to that row's task and reloads the
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Lead
{
    /// <summary>
    /// The supervisor's view of every user's open tasks (CRMTasks) starting between two date-times.
    /// A task's start can be moved (Public.DateTimeCP with source leadmanagement1 calls
    /// ChangeStartDate); a double click opens the task.
    /// </summary>
    public class LeadManagement1 : UserControl
    {
        public static LeadManagement1 _instance;
        private DataGridView grid1;
        private Button changeDateBtn;
        /// <summary>
        /// Until StartGetInfo is called, these bounds cover any start from year 1300 to year 1450.
        /// </summary>
        private string date1 = "1300/01/01 00:00:00";
        private string date2 = "1450/01/01 23:59:59";

        public LeadManagement1()
        {
            _instance = this;
            grid1 = LeadList.NewGrid(new[] { "contact", "tel", "tarhKar", "level", "user", "startDateTime", "description" },
                new[] { "شخص", "تلفن", "طرح کار", "مرحله", "کاربر", "زمان شروع", "شرح" });
            // The list is reloaded after the task dialog closes so that any change made there
            // shows.
            grid1.MouseDoubleClick += delegate { LeadList.OpenTask(grid1); GetInfo(); };
            changeDateBtn = new Button();
            changeDateBtn.Text = "تغییر زمان شروع";
            changeDateBtn.Dock = DockStyle.Top;
            changeDateBtn.Click += changeDateBtn_Click;
            this.Controls.Add(grid1);
            this.Controls.Add(changeDateBtn);
            this.RightToLeft = RightToLeft.Yes;
        }

        private void changeDateBtn_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            // Reads the shown cell; a start with no time part hands 00:00:00 to the picker.
            string start = Convert.ToString(grid1["startDateTime", grid1.CurrentRow.Index].Value);
            string[] parts = start.Split(' ');
            (new Public.DateTimeCP("leadmanagement1", parts[0], parts.Length > 1 ? parts[1] : "00:00:00")).ShowDialog();
        }

        public void StartGetInfo(string date1, string date2)
        {
            this.date1 = date1;
            this.date2 = date2;
        }

        public void GetInfo()
        {
            LeadList.FillTasks(grid1, ParamSql.Select(LeadList.TaskQuery + " and CRMTasks.startDateTime >= @p1 and CRMTasks.startDateTime <= @p2 order by CRMTasks.userFamily, CRMTasks.startDateTime",
                PublicVars.fpCode, date1, date2));
        }

        /// <summary>Moves the start of the current task to the chosen date and time.</summary>
        public void ChangeStartDate(string date, string time)
        {
            // Rows without a Tag carry no task data, so nothing is written for them.
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null)
                return;
            // The key comes from the row's data; lead rows from the second part of TaskQuery carry
            // pk 0.
            ParamSql.Execute("update CRMTasks set startDateTime = @p0 where pk = @p1", date + " " + time, ((DataRow)grid1.CurrentRow.Tag)["pk"]);
            GetInfo();
        }
    }
}
