/*
 * Lists the cyleniaNobatdehi rows of the current fpCode that match the search text, newest first,
 * reloading on load and on each change of the text. What a double click does depends on source.
 * After any dialog it opens, the grid reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// The car-service appointments (cyleniaNobatdehi) of the fiscal period, found by name, mobile
    /// or plate; a double click edits one (or, from the contacts screen, hands it back) and New books one (CRM.CarNobatDehiNewEdit). source names
    /// the screen it was opened from.
    /// </summary>
    public class CarNobatDehiSearch : Form
    {
        /// <summary>
        /// Checked only against contactssimple; any other value makes a double click open the
        /// editor.
        /// </summary>
        private readonly string source;
        private DataGridView grid1;
        private TextBox searchTxt;
        private Button newBtn;

        public CarNobatDehiSearch(string source)
        {
            this.source = source;
            InitializeComponent();
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            // The same pattern is tried against the names, the mobile and all five plate parts. An
            // empty box matches any row with a non-null value in one of them.
            string like = "%" + searchTxt.Text.Trim() + "%";
            DataTable dt = ParamSql.Select("select * from cyleniaNobatdehi where fpCode = @p0 and (haFamily like @p1 or haname like @p1 or hoName like @p1 or mobile like @p1 or pelakIran1 like @p1 or pelakIran2 like @p1 or pelakIran3 like @p1 or pelakIran4 like @p1 or pelakSayer like @p1) order by nobatDate desc, nobatTime desc",
                PublicVars.fpCode, like);
            foreach (DataRow r in dt.Rows)
            {
                int i = grid1.Rows.Add(r["nobatDate"], r["nobatTime"], (r["haFamily"] + " " + r["haname"] + " " + r["hoName"]).Trim(), r["mobile"],
                    (r["pelakIran1"] + " " + r["pelakIran2"] + " " + r["pelakIran3"] + " " + r["pelakIran4"] + " " + r["pelakSayer"]).Trim(), r["request"]);
                // The whole row is kept so the double click can read pk, contactPK, brandPK, date
                // and time from it.
                grid1.Rows[i].Tag = r;
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null)
                return;
            DataRow r = (DataRow)grid1.CurrentRow.Tag;
            if (source == "contactssimple")
            {
                // The contacts screen reads the picked appointment's person.
                Customization.CylaNo.ContactsSimple1.nobatDehiPK = Convert.ToInt64(r["pk"]);
                // Closes without opening the editor.
                Close();
                return;
            }
            (new CarNobatDehiNewEdit("edit", r["nobatDate"].ToString(), r["nobatTime"].ToString(), Convert.ToInt64(r["pk"]), Convert.ToInt64(r["contactPK"]), Convert.ToInt64(r["brandPK"]))).ShowDialog();
            Grid1_Refresh();
        }

        private void newBtn_Click(object sender, EventArgs e)
        {
            (new CarNobatDehiNewEdit("new", Class1.GetCurrentDate(), Class1.GetCurrentTime(), 0, 0, 0)).ShowDialog();
            Grid1_Refresh();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.searchTxt = new TextBox();
            this.newBtn = new Button();
            FlowLayoutPanel top = new FlowLayoutPanel();
            this.SuspendLayout();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.Add("nobatDate", "تاریخ نوبت");
            this.grid1.Columns.Add("nobatTime", "ساعت");
            this.grid1.Columns.Add("name", "نام");
            this.grid1.Columns.Add("mobile", "موبایل");
            this.grid1.Columns.Add("pelak", "پلاک");
            this.grid1.Columns.Add("request", "درخواست");
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            top.Dock = DockStyle.Top;
            top.Height = 36;
            this.searchTxt.Width = 260;
            this.searchTxt.TextChanged += delegate { Grid1_Refresh(); };
            this.newBtn.Text = "نوبت جدید";
            this.newBtn.Width = 110;
            this.newBtn.Click += new EventHandler(this.newBtn_Click);
            top.Controls.Add(this.searchTxt);
            top.Controls.Add(this.newBtn);
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "CarNobatDehiSearch";
            this.Text = "جستجوی نوبت تعمیرگاه";
            this.Load += delegate { Grid1_Refresh(); };
            this.ResumeLayout(false);
        }
    }
}
