using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Lead
{
    /// <summary>
    /// The desk's card of the user's tasks that are due now: open tasks (CRMTasks) whose start time
    /// has come, the urgent (fori) ones first. A double click opens the task.
    /// </summary>
    public class LeadCard2 : UserControl
    {
        public static LeadCard2 _instance;
        private DataGridView grid1;
        private long userPK1;
        private string dateTime1 = string.Empty;

        public LeadCard2()
        {
            _instance = this;
            grid1 = LeadList.NewGrid(new[] { "contact", "tel", "tarhKar", "level", "user", "startDateTime", "description" },
                new[] { "شخص", "تلفن", "طرح کار", "مرحله", "کاربر", "زمان شروع", "شرح" });
            grid1.MouseDoubleClick += delegate { LeadList.OpenTask(grid1); GetInfo(); };
            this.Controls.Add(grid1);
            this.RightToLeft = RightToLeft.Yes;
        }

        public void GetInfoLoad(long userPK, string dateTime)
        {
            userPK1 = userPK;
            dateTime1 = dateTime;
            GetInfo();
        }

        public void GetInfo()
        {
            string now = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
            if (string.CompareOrdinal(now, dateTime1) > 0)
                dateTime1 = now;
            LeadList.FillTasks(grid1, ParamSql.Select(LeadList.TaskQuery + " and CRMTasks.userPK = @p1 and CRMTasks.startDateTime <= @p2 order by CRMTasks.fori desc, CRMTasks.startDateTime",
                PublicVars.fpCode, userPK1, dateTime1));
        }
    }
}
