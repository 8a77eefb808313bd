/*
 * Lists the current fiscal period's type 1 voucher headers in code order with a tick box each, and
 * merges the ticked ones when the button is pressed. Every line of each ticked voucher, in grid
 * order, is moved under the first ticked header and renumbered from 1 across all of them, and each
 * other ticked header is deleted once its lines are gone. After the moves a UsersHistory record of
 * the merge is inserted and the list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    // Merges hand-written vouchers: the lines of the vouchers ticked move, in order, into the first of them (the
    // lowest code), and the other headers go.
    public class EdghamAsnad : Form
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewCheckBoxColumn tik;
        /// <summary>
        /// Hidden column holding the shheader pk that the merge reads.
        /// </summary>
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn description;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        public EdghamAsnad()
        {
            InitializeComponent();
        }

        private void EdghamAsnad_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            RefreshList();
        }

        private void RefreshList()
        {
            grid1.Rows.Clear();
            // Only type 1 headers of the current fiscal period are offered; ordering by code makes
            // the first ticked row the lowest code.
            DataTable dt = ParamSql.Select("select pk, code, date, description from shheader where fpCode = @p0 and type = 1 order by code", PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(false, row["pk"].ToString(), row["code"].ToString(), row["date"].ToString(), row["description"].ToString());
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            List<long> headers = new List<long>();
            foreach (DataGridViewRow row in grid1.Rows)
            {
                // An empty cell value converts to false, so only rows actually ticked are taken.
                if (Convert.ToBoolean(row.Cells["tik"].Value))
                    headers.Add(Convert.ToInt64(row.Cells["pk"].Value));
            }
            if (headers.Count < 2)
            {
                MessageBox.Show("کاربر گرامی ، لطفا حداقل دو سند را برای ادغام انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید " + headers.Count + " سند انتخاب شده را در یک سند ادغام نمائید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // The first ticked header in grid order keeps its row and receives all lines.
                long target = headers[0];
                // Counts across every voucher, so the target's own lines are renumbered too.
                // Example: target with 3 lines and a second voucher with 2 end up as radif 1 to 5.
                int radif = 0;
                foreach (long header in headers)
                {
                    // Ordering by radif keeps each voucher's line order, with pk breaking ties.
                    DataTable lines = ParamSql.Select("select pk from shbody where headerPK = @p0 order by radif, pk", header);
                    foreach (DataRow line in lines.Rows)
                    {
                        radif++;
                        ParamSql.Execute("update shbody set headerPK = @p0, radif = @p1 where pk = @p2", target, radif, line["pk"]);
                    }
                    // Deleting only after the lines are moved means no moved line still points at
                    // a removed header.
                    if (header != target)
                    {
                        ParamSql.Execute("delete from shheader where pk = @p0", header);
                    }
                }
                // Reached only when every move and delete ran without an exception; otherwise the
                // catch shows the message and neither the history record nor the list reload
                // happens.
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ادغام " + headers.Count + " سند حسابداری";
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK ?? "0");
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "sanadHesabdari";
                Public.DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                RefreshList();
            }
            catch (Exception ex)
            {
                // Only the message is shown; changes made before the failure are not undone here.
                MessageBox.Show(ex.Message);
            }
        }

        private void EdghamAsnad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// The tik and pk column names are read by the merge handler; tik is the only column not
        /// set read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new DataGridViewCheckBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.date = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.tik.Name = "tik";
            this.tik.HeaderText = "";
            this.tik.FillWeight = 20;
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.code.Name = "code";
            this.code.HeaderText = "شماره سند";
            this.code.ReadOnly = true;
            this.code.FillWeight = 50;
            this.date.Name = "date";
            this.date.HeaderText = "تاریخ";
            this.date.ReadOnly = true;
            this.date.FillWeight = 60;
            this.description.Name = "description";
            this.description.HeaderText = "شرح";
            this.description.ReadOnly = true;
            this.description.FillWeight = 200;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.tik, this.pk, this.code, this.date, this.description });
            this.grid1.Location = new Point(8, 36);
            this.grid1.Size = new Size(584, 360);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.buttonX1.Location = new Point(8, 6);
            this.buttonX1.Size = new Size(120, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "ادغام";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.ClientSize = new Size(600, 404);
            this.Controls.AddRange(new Control[] { this.grid1, this.buttonX1 });
            this.KeyPreview = true;
            this.Name = "EdghamAsnad";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ادغام اسناد";
            this.Load += new EventHandler(this.EdghamAsnad_Load);
            this.KeyDown += new KeyEventHandler(this.EdghamAsnad_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
