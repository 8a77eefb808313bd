using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Requests
{
    /// <summary>
    /// The course of one floating request of a contact (the CRMTasksShenavar rows of its session):
    /// who had it from when, what was done and how it ended.
    /// </summary>
    public class CRMRequestHistory : UserControl
    {
        private DataGridView grid1;

        public CRMRequestHistory()
        {
            grid1 = WindowsFormsControlLibrary1.CRM1.Lead.LeadList.NewGrid(new[] { "user", "startDateTime", "result", "etmamText" },
                new[] { "کاربر", "زمان شروع", "نتیجه", "اتمام" });
            this.Controls.Add(grid1);
            this.RightToLeft = RightToLeft.Yes;
        }

        public void StartGetInfo(long contactPK, long session)
        {
            grid1.Rows.Clear();
            DataTable dt = ParamSql.Select("select CRMTasksShenavar.*, users.name as userName, users.family as userFamily from CRMTasksShenavar left join users on users.pk = CRMTasksShenavar.userPK where CRMTasksShenavar.contactPK = @p0 and CRMTasksShenavar.session = @p1 order by CRMTasksShenavar.pk",
                contactPK, session);
            foreach (DataRow r in dt.Rows)
                grid1.Rows.Add((r["userName"] + " " + r["userFamily"]).Trim(), r["startDateTime"], r["result"], r["etmamText"]);
        }
    }
}
