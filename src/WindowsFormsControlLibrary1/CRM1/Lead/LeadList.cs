using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Lead
{
    /// <summary>
    /// The open tasks (CRMTasks not finished) of one user on the CRM desk: a lead of a work plan at
    /// one of its levels, from its start time. A double click opens the task (CRM.Lead.LeadAction).
    /// </summary>
    public class LeadList : UserControl
    {
        public static LeadList _instance;
        protected DataGridView grid1;
        protected long userPK1;
        protected string date1 = "1300/01/01 00:00:00";
        protected string date2 = "1450/01/01 23:59:59";

        // The open tasks, and the leads a work plan gives a user that no task has taken up yet: these
        // stand at the plan's first level (its lowest priority) with no task key, and opening one
        // writes its first task (CRM.Lead.LeadAction with task 0).
        internal const string TaskQuery = "select * from (select CRMTasks.pk, CRMTasks.FpCode, CRMTasks.tarhKarPK, CRMTarhKar.name as tarhKarName, CRMTasks.levelPK, CRMLevels.name as levelName, CRMLevels.priority, " +
            "CRMTasks.userPK, users.name as userName, users.family as userFamily, CRMTasks.contactPK, contacts.haFamily, contacts.haName, contacts.hoName, contacts.hamobile, contacts.HAHomeTel, contacts.type as contactType, " +
            "CRMTasks.startDateTime, CRMTasks.fori, CRMTasks.description from CRMTasks left join CRMTarhKar on CRMTarhKar.pk = CRMTasks.tarhKarPK left join CRMLevels on CRMLevels.pk = CRMTasks.levelPK " +
            "left join contacts on contacts.pk = CRMTasks.contactPK left join users on users.pk = CRMTasks.userPK where CRMTasks.finished = 0 " +
            "union all select 0, c.FpCode, c.tarhkarPK, CRMTarhKar.name, coalesce(CRMLevels.pk, 0), CRMLevels.name, CRMLevels.priority, c.userPK, users.name, users.family, c.contactPK, " +
            "contacts.haFamily, contacts.haName, contacts.hoName, contacts.hamobile, contacts.HAHomeTel, contacts.type, c.startDateTime, 0, '' from CRMTarhKarContacts c inner join CRMTarhKar on CRMTarhKar.pk = c.tarhkarPK " +
            "left join CRMLevels on CRMLevels.pk = (select min(l.pk) from CRMLevels l where l.tarhKarPK = c.tarhkarPK and l.priority = (select min(m.priority) from CRMLevels m where m.tarhKarPK = c.tarhkarPK)) " +
            "left join contacts on contacts.pk = c.contactPK left join users on users.pk = c.userPK where CRMTarhKar.active = 1 and not exists (select t.pk from CRMTasks t where t.tarhKarPK = c.tarhkarPK and t.contactPK = c.contactPK)" +
            ") CRMTasks where CRMTasks.FpCode = @p0";

        public LeadList()
        {
            _instance = this;
            grid1 = NewGrid(new[] { "contact", "tel", "tarhKar", "level", "user", "startDateTime", "description" },
                new[] { "شخص", "تلفن", "طرح کار", "مرحله", "کاربر", "زمان شروع", "شرح" });
            grid1.MouseDoubleClick += delegate { OpenTask(grid1); GetInfo(); };
            this.Controls.Add(grid1);
            this.RightToLeft = RightToLeft.Yes;
        }

        internal static DataGridView NewGrid(string[] names, string[] headers)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            for (int i = 0; i < names.Length; i++)
                grid.Columns.Add(names[i], headers[i]);
            return grid;
        }

        /// <summary>Fills the grid with tasks, each row keeping its data row in Tag.</summary>
        internal static void FillTasks(DataGridView grid, DataTable dt)
        {
            grid.Rows.Clear();
            foreach (DataRow r in dt.Rows)
            {
                int i = grid.Rows.Add();
                grid["contact", i].Value = (r["haFamily"] + " " + r["haName"] + " " + r["hoName"]).Trim();
                grid["tel", i].Value = (r["hamobile"] + " " + r["HAHomeTel"]).Trim();
                grid["tarhKar", i].Value = r["tarhKarName"];
                grid["level", i].Value = r["levelName"];
                grid["user", i].Value = (r["userName"] + " " + r["userFamily"]).Trim();
                grid["startDateTime", i].Value = r["startDateTime"];
                grid["description", i].Value = r["description"];
                grid.Rows[i].Tag = r;
                if (r["fori"] != DBNull.Value && Convert.ToInt64(r["fori"]) == 1)
                    grid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
            }
        }

        /// <summary>Opens the task of the current row in the task screen.</summary>
        internal static void OpenTask(DataGridView grid)
        {
            if (grid.CurrentRow == null || grid.CurrentRow.Tag == null)
                return;
            DataRow r = (DataRow)grid.CurrentRow.Tag;
            CRM.Lead.LeadAction la = new CRM.Lead.LeadAction(Convert.ToInt64(r["pk"]), Convert.ToInt64(r["tarhKarPK"]), r["tarhKarName"].ToString(),
                Convert.ToInt64(r["levelPK"]), r["levelName"].ToString(), Convert.ToInt64(r["userPK"]), (r["userName"] + " " + r["userFamily"]).Trim(),
                Convert.ToInt64(r["contactPK"]), (r["haFamily"] + " " + r["haName"] + " " + r["hoName"]).Trim(), r["startDateTime"].ToString(),
                r["priority"] == DBNull.Value ? 0 : Convert.ToInt64(r["priority"]), r["contactType"].ToString(), (r["hamobile"] + " " + r["HAHomeTel"]).Trim());
            la.ShowDialog();
        }

        /// <summary>The user's open tasks starting between the two date-times.</summary>
        public void GetInfoLoad(long userPK, string date1, string date2)
        {
            this.userPK1 = userPK;
            this.date1 = date1;
            this.date2 = date2;
            GetInfo();
        }

        /// <summary>The user's open tasks due by the given date-time.</summary>
        public void GetInfo(long userPK, string dateTime)
        {
            this.userPK1 = userPK;
            this.date1 = "1300/01/01 00:00:00";
            this.date2 = dateTime;
            GetInfo();
        }

        public void GetInfo()
        {
            FillTasks(grid1, ParamSql.Select(TaskQuery + " and CRMTasks.userPK = @p1 and CRMTasks.startDateTime >= @p2 and CRMTasks.startDateTime <= @p3 order by CRMTasks.fori desc, CRMTasks.startDateTime",
                PublicVars.fpCode, userPK1, date1, date2));
        }
    }
}
