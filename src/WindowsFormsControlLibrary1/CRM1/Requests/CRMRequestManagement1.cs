/*
 * Lists the active floating requests of the current fpCode whose start lies between two
 * date-times. They are filtered by a search text and, optionally, by one user, and ordered by
 * priority (highest first) and then by start. StartGetInfo only sets the range; GetInfo keeps the
 * last search and user, so the reload after a double click and after ChangeStartDate repeats the
 * same filter. RequestQuery, FillRequests and OpenRequest are shared with other request screens,
 * and CRMRequestAction edits the query's trailing text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Requests
{
    /// <summary>
    /// The supervisor's view of every user's open floating requests (CRMTasksShenavar, active)
    /// starting between two date-times. A request's start can be moved (Public.DateTimeCP with source
    /// crmrequestmanagement1 calls ChangeStartDate); a double click opens it (CRM.RequestAction).
    /// </summary>
    public class CRMRequestManagement1 : UserControl
    {
        public static CRMRequestManagement1 _instance;
        private DataGridView grid1;
        private Button changeDateBtn;
        private string date1 = "1300/01/01 00:00:00";
        private string date2 = "1450/01/01 23:59:59";
        /// <summary>
        /// Last search text and user key, reused on every reload; an empty user key means all
        /// users.
        /// </summary>
        private string searchText1 = string.Empty;
        private string userPK1 = string.Empty;

        internal const string RequestQuery = "select CRMTasksShenavar.pk as taskPK, CRMTasksShenavar.session, CRMTasksShenavar.contactPK, CRMTasksShenavar.startDateTime, CRMTasksShenavar.fori, CRMTasksShenavar.priority, " +
            "CRMShenavarRequest.name as requestName, contacts.haFamily, contacts.haName, contacts.hoName, contacts.hamobile, contacts.HAHomeTel, contacts.type as contactType, users.name as userName, users.family as userFamily " +
            "from CRMTasksShenavar inner join contacts on contacts.pk = CRMTasksShenavar.contactPK left join CRMShenavarRequest on CRMShenavarRequest.pk = CRMTasksShenavar.requestPK " +
            "left join users on users.pk = CRMTasksShenavar.userPK where CRMTasksShenavar.fpCode = @p0 and CRMTasksShenavar.active = 1";

        public CRMRequestManagement1()
        {
            _instance = this;
            grid1 = WindowsFormsControlLibrary1.CRM1.Lead.LeadList.NewGrid(new[] { "contact", "tel", "request", "user", "startDateTime" },
                new[] { "شخص", "تلفن", "درخواست", "کاربر", "زمان شروع" });
            // The reload after the dialog closes reuses the remembered filters, so the view does
            // not reset.
            grid1.MouseDoubleClick += delegate { OpenRequest(grid1); GetInfo(searchText1, userPK1); };
            changeDateBtn = new Button();
            changeDateBtn.Text = "تغییر زمان شروع";
            changeDateBtn.Dock = DockStyle.Top;
            changeDateBtn.Click += changeDateBtn_Click;
            this.Controls.Add(grid1);
            this.Controls.Add(changeDateBtn);
            this.RightToLeft = RightToLeft.Yes;
        }

        internal static void FillRequests(DataGridView grid, DataTable dt)
        {
            grid.Rows.Clear();
            foreach (DataRow r in dt.Rows)
            {
                // Cells are added in column order: contact, phone, request, user, start.
                int i = grid.Rows.Add((r["haFamily"] + " " + r["haName"] + " " + r["hoName"]).Trim(), (r["hamobile"] + " " + r["HAHomeTel"]).Trim(),
                    r["requestName"], (r["userName"] + " " + r["userFamily"]).Trim(), r["startDateTime"]);
                // The data row is kept in Tag so that opening a request or moving its start can
                // read its keys.
                grid.Rows[i].Tag = r;
                // Only fori equal to 1 is coloured; null or any other value keeps the default
                // colour.
                if (r["fori"] != DBNull.Value && Convert.ToInt64(r["fori"]) == 1)
                    grid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
            }
        }

        internal static void OpenRequest(DataGridView grid)
        {
            if (grid.CurrentRow == null || grid.CurrentRow.Tag == null)
                return;
            // The request screen is given the request key and the contact key from the row.
            DataRow r = (DataRow)grid.CurrentRow.Tag;
            (new CRM.RequestAction(Convert.ToInt64(r["taskPK"]), Convert.ToInt64(r["contactPK"]))).ShowDialog();
        }

        private void changeDateBtn_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            // A start with no time part hands 00:00:00 to the picker.
            string[] parts = Convert.ToString(grid1["startDateTime", grid1.CurrentRow.Index].Value).Split(' ');
            (new Public.DateTimeCP("crmrequestmanagement1", parts[0], parts.Length > 1 ? parts[1] : "00:00:00")).ShowDialog();
        }

        public void StartGetInfo(string date1, string date2)
        {
            this.date1 = date1;
            this.date2 = date2;
        }

        /// <summary>The open requests whose contact or request name holds searchText, of one user (userPK) or of all ("").</summary>
        public void GetInfo(string searchText, string userPK)
        {
            // Null inputs are treated as empty: no text filter and all users.
            searchText1 = searchText ?? string.Empty;
            userPK1 = userPK ?? string.Empty;
            // The search text is wrapped for LIKE, so "ali" becomes "%ali%". An empty search gives
            // "%", which matches any row where at least one of the four names is not null.
            string like = "%" + searchText1 + "%";
            // The user clause, and so @p4, is added only when a user key is given; otherwise 0 is
            // passed and not used. A non-numeric user key makes Convert.ToInt64 throw
            // FormatException.
            FillRequests(grid1, ParamSql.Select(RequestQuery + " and CRMTasksShenavar.startDateTime >= @p1 and CRMTasksShenavar.startDateTime <= @p2" +
                " and (contacts.haFamily like @p3 or contacts.haName like @p3 or contacts.hoName like @p3 or CRMShenavarRequest.name like @p3)" +
                (userPK1 == string.Empty ? "" : " and CRMTasksShenavar.userPK = @p4") + " order by CRMTasksShenavar.priority desc, CRMTasksShenavar.startDateTime",
                PublicVars.fpCode, date1, date2, like, userPK1 == string.Empty ? 0 : Convert.ToInt64(userPK1)));
        }

        /// <summary>Moves the start of the current request to the chosen date and time.</summary>
        public void ChangeStartDate(string date, string time)
        {
            // Rows without a Tag carry no request data, so nothing is written for them.
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null)
                return;
            // The row is found by its taskPK alias, and the list is then reloaded with the same
            // search and user.
            ParamSql.Execute("update CRMTasksShenavar set startDateTime = @p0 where pk = @p1", date + " " + time, ((DataRow)grid1.CurrentRow.Tag)["taskPK"]);
            GetInfo(searchText1, userPK1);
        }
    }
}
