/*
 * Grid1_Refresh runs on load and again after each RequestAction dialog. The Tag of each row
 * decides whether a double click on it does anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// The floating requests of one contact (CRMTasksShenavar, every session): request, user, start,
    /// result and how it ended. A double click on an open one works on it (CRM.RequestAction).
    /// </summary>
    public class CRMShenavarContactsAsnad : Form
    {
        /// <summary>
        /// The contact whose requests are listed; it stays fixed for the life of the form.
        /// </summary>
        private readonly long contactPK;
        private DataGridView grid1;

        public CRMShenavarContactsAsnad(long contactPK)
        {
            this.contactPK = contactPK;
            InitializeComponent();
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            // The left joins keep requests whose request type or user row is missing, with empty
            // names; rows are ordered by session, then pk.
            DataTable dt = ParamSql.Select("select CRMTasksShenavar.pk, CRMTasksShenavar.session, CRMTasksShenavar.active, CRMTasksShenavar.startDateTime, CRMTasksShenavar.result, CRMTasksShenavar.etmamText, CRMShenavarRequest.name as requestName, users.name, users.family from CRMTasksShenavar left join CRMShenavarRequest on CRMShenavarRequest.pk = CRMTasksShenavar.requestPK left join users on users.pk = CRMTasksShenavar.userPK where CRMTasksShenavar.contactPK = @p0 order by CRMTasksShenavar.session, CRMTasksShenavar.pk",
                contactPK);
            foreach (DataRow r in dt.Rows)
            {
                int i = grid1.Rows.Add(r["session"], r["requestName"], (r["name"] + " " + r["family"]).Trim(), r["startDateTime"], r["result"], r["etmamText"]);
                // Tag holds the pk only when active is 1. Other rows get null, which
                // grid1_MouseDoubleClick ignores.
                grid1.Rows[i].Tag = Convert.ToInt64(r["active"]) == 1 ? (object)Convert.ToInt64(r["pk"]) : null;
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Nothing happens with no current row or on an inactive request.
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null)
                return;
            (new RequestAction((long)grid1.CurrentRow.Tag, contactPK)).ShowDialog();
            // Reloads so any change made in the dialog shows.
            Grid1_Refresh();
        }

        private void InitializeComponent()
        {
            this.grid1 = WindowsFormsControlLibrary1.CRM1.Lead.LeadList.NewGrid(new[] { "session", "request", "user", "startDateTime", "result", "etmamText" },
                new[] { "شماره", "درخواست", "کاربر", "زمان شروع", "نتیجه", "اتمام" });
            this.SuspendLayout();
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "CRMShenavarContactsAsnad";
            this.Text = "اسناد شناور";
            this.Load += delegate { Grid1_Refresh(); };
            this.ResumeLayout(false);
        }
    }
}
