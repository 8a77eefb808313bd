/*
 * Queries UsersHistory once for each user in the list, within the fiscal period and the inclusive
 * date range. It appends every result into one table and shows it read-only, sorted across all
 * users by date and then time. Escape closes the report.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UserManagement
{
    /// <summary>
    /// What the given users did between two Shamsi dates (their UsersHistory rows of the current
    /// fiscal period), oldest first.
    /// </summary>
    public class UsersReport1 : Form
    {
        private DataGridView grid1;
        private readonly ArrayList users;
        private readonly string date1;
        private readonly string date2;

        public UsersReport1(ArrayList users, string date1, string date2)
        {
            this.users = users;
            this.date1 = date1;
            this.date2 = date2;
            InitializeComponent();
        }

        private void UsersReport1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + " از " + date1 + " تا " + date2;
            DataTable report = new DataTable();
            // The table has no primary key, so Merge appends each user's rows. The per-query order
            // is then replaced by the view sort below.
            foreach (object userPK in users)
                report.Merge(Public.ParamSql.Select("select date, time, userName, description, source, computerName from UsersHistory where userPK = @p0 and fpCode = @p1 and date >= @p2 and date <= @p3 order by date, time",
                    Convert.ToInt64(userPK), Public.PublicVars.fpCode, date1, date2));
            report.DefaultView.Sort = "date, time";
            grid1.DataSource = report.DefaultView;
        }

        private void UsersReport1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(900, 550);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.Name = "UsersReport1";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش عملکرد کاربران";
            this.Load += new EventHandler(this.UsersReport1_Load);
            this.KeyDown += new KeyEventHandler(this.UsersReport1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
