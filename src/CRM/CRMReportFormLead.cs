/*
 * Counts CRMTasks by work plan, level and user for tasks whose start falls between the two
 * calendar dates, split into open and finished, with the totals under the grid. Load fills the
 * date range and the work-plan list, and Show builds the query from them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// The leads report: the tasks of the work plans (CRMTasks) that start between two dates, counted
    /// by work plan, level and user, open and finished; all work plans or one.
    /// </summary>
    public class CRMReportFormLead : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1, calendar2;
        private ComboBox tarhKarCmb;
        private Button showBtn;
        private DataGridView grid1;
        private Label totalLbl;

        public CRMReportFormLead()
        {
            InitializeComponent();
        }

        private void CRMReportFormLead_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // Keeps the first five characters of today's date and appends 01/01; for a yyyy/mm/dd
            // text, this starts the range at the first day of the year.
            calendar1.SetDate(Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            calendar2.SetDate(Class1.GetCurrentDate());
            // The item with PK 0 stands for all work plans.
            tarhKarCmb.Items.Add(new Item(0, "همه طرح کارها"));
            foreach (DataRow r in ParamSql.Select("select pk, name from CRMTarhKar where fpCode = @p0 order by name", PublicVars.fpCode).Rows)
                tarhKarCmb.Items.Add(new Item(Convert.ToInt64(r["pk"]), r["name"].ToString()));
            tarhKarCmb.SelectedIndex = 0;
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            // With PK 0 the tarhKarPK filter is left out of the SQL, and @p3 is still passed but
            // not used.
            long tarhKarPK = ((Item)tarhKarCmb.SelectedItem).PK;
            // The times are appended so both end days count in full. A task counts as open only
            // when finished is 0, and as finished only when it is 1. The left joins keep tasks
            // with no plan, level or user, grouped under null names.
            DataTable dt = ParamSql.Select("select CRMTarhKar.name as tarhKarName, CRMLevels.name as levelName, users.name as userName, users.family as userFamily, " +
                "sum(case when CRMTasks.finished = 0 then 1 else 0 end) as openCount, sum(case when CRMTasks.finished = 1 then 1 else 0 end) as finishedCount " +
                "from CRMTasks left join CRMTarhKar on CRMTarhKar.pk = CRMTasks.tarhKarPK left join CRMLevels on CRMLevels.pk = CRMTasks.levelPK left join users on users.pk = CRMTasks.userPK " +
                "where CRMTasks.FpCode = @p0 and CRMTasks.startDateTime >= @p1 and CRMTasks.startDateTime <= @p2" + (tarhKarPK == 0 ? "" : " and CRMTasks.tarhKarPK = @p3") +
                " group by CRMTarhKar.name, CRMLevels.name, users.name, users.family order by CRMTarhKar.name, CRMLevels.name, users.family",
                PublicVars.fpCode, calendar1.GetDate() + " 00:00:00", calendar2.GetDate() + " 23:59:59", tarhKarPK);
            grid1.Rows.Clear();
            // The totals are summed from the grouped rows, so they match the grid.
            long open = 0, finished = 0;
            foreach (DataRow r in dt.Rows)
            {
                grid1.Rows.Add(r["tarhKarName"], r["levelName"], (r["userName"] + " " + r["userFamily"]).Trim(), r["openCount"], r["finishedCount"]);
                open += Convert.ToInt64(r["openCount"]);
                finished += Convert.ToInt64(r["finishedCount"]);
            }
            totalLbl.Text = "باز: " + open + "   پایان یافته: " + finished;
        }

        /// <summary>
        /// Holds one combo entry: ToString gives the shown text, and PK is the key that
        /// showBtn_Click reads back.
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
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.tarhKarCmb = new ComboBox();
            this.showBtn = new Button();
            this.grid1 = new DataGridView();
            this.totalLbl = new Label();
            FlowLayoutPanel top = new FlowLayoutPanel();
            this.SuspendLayout();
            top.Dock = DockStyle.Top;
            top.Height = 40;
            this.calendar1.Name = "calendar1";
            this.calendar2.Name = "calendar2";
            this.tarhKarCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tarhKarCmb.Width = 200;
            this.showBtn.Text = "نمایش";
            this.showBtn.Width = 90;
            this.showBtn.Click += new EventHandler(this.showBtn_Click);
            top.Controls.AddRange(new Control[] { this.calendar1, this.calendar2, this.tarhKarCmb, this.showBtn });
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.Add("tarhKar", "طرح کار");
            this.grid1.Columns.Add("level", "مرحله");
            this.grid1.Columns.Add("user", "کاربر");
            this.grid1.Columns.Add("open", "باز");
            this.grid1.Columns.Add("finished", "پایان یافته");
            this.totalLbl.Dock = DockStyle.Bottom;
            this.totalLbl.Height = 26;
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.Controls.Add(this.totalLbl);
            this.ClientSize = new System.Drawing.Size(820, 520);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "CRMReportFormLead";
            this.Text = "گزارش سرنخ ها";
            this.Load += new EventHandler(this.CRMReportFormLead_Load);
            this.ResumeLayout(false);
        }
    }
}
