/*
 * Lists the deleted vouchers kept for the current fiscal period and restores the ticked ones.
 * Restore copies a recycled header into shheader, finds the new header's pk, and copies the
 * recycled lines into shbody under that pk. Only after that does it remove both recycled copies.
 * After the loop the list is reread, so restored vouchers drop out of it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    // Brings back vouchers that were deleted: the copies kept in SHHeaderRecycle and SHBodyRecycle (whose lines
    // point to their recycled header through headerPK) go back into shheader and shbody under their old code, or
    // under the next free code when the old one was taken in the meantime.
    public class RestoreDeletedSanad : Form
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn description;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        public RestoreDeletedSanad()
        {
            InitializeComponent();
        }

        private void RestoreDeletedSanad_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            RefreshList();
        }

        private void RefreshList()
        {
            grid1.Rows.Clear();
            DataTable dt = ParamSql.Select("select pk, code, date, description from SHHeaderRecycle where fpCode = @p0 order by pk", PublicVars.fpCode);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid1.Rows.Add(false, dt.Rows[i]["pk"].ToString(), dt.Rows[i]["code"].ToString(), dt.Rows[i]["date"].ToString(), dt.Rows[i]["description"].ToString());
            }
        }

        // Restores the ticked vouchers.
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                int restored = 0;
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    // Each ticked row is restored at once. An error stops the loop, leaving
                    // earlier vouchers restored and the list not yet reread.
                    if (Convert.ToBoolean(row.Cells["tik"].Value))
                    {
                        Restore(Convert.ToInt64(row.Cells["pk"].Value));
                        restored++;
                    }
                }
                if (restored == 0)
                {
                    MessageBox.Show("کاربر گرامی ، لطفا سندهایی را که می خواهید بازیابی شوند انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                RefreshList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private static void Restore(long recyclePK)
        {
            DataTable header = ParamSql.Select("select * from SHHeaderRecycle where pk = @p0", recyclePK);
            // A recycle row that is already gone is skipped silently.
            if (header.Rows.Count < 1)
                return;
            DataRow h = header.Rows[0];
            long fpCode = Convert.ToInt64(h["fpCode"]);
            long code = Convert.ToInt64(h["code"]);
            // If a live voucher in the same fiscal period already holds the old code, the code is
            // replaced by what Class1.maxNumber gives for shheader's code column.
            if (ParamSql.Select("select pk from shheader where code = @p0 and fpCode = @p1", code, fpCode).Rows.Count > 0)
            {
                code = new Class1().maxNumber("code", "shheader", fpCode, PublicVars.publicConString);
            }
            // hesabdariCode is given the same value as code, so a renumbered voucher has both
            // changed.
            ParamSql.Execute("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna, shenavar, time) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                h["type"], fpCode, h["date"], code, h["description"], h["status"], code, h["mabna"], h["shenavar"], h["time"]);
            // The new header's pk is taken as the highest pk with this code and period; the lines
            // need it as their headerPK.
            long headerPK = Convert.ToInt64(ParamSql.Select("select max(pk) from shheader where code = @p0 and fpCode = @p1", code, fpCode).Rows[0][0]);
            // Lines are copied in radif order, then pk order, and all of them move to the new
            // header's pk. The lines' own pk is not in the column list.
            ParamSql.Execute("insert into shbody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, description, atf, bedehkar, bestankar, status, type, fpCode, sourcepk, sourceState, bedBes, shenavar, shenavarTitle, chequeNumber, radif) " +
                "select @p0, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, description, atf, bedehkar, bestankar, status, type, fpCode, sourcePK, sourceState, bedbes, shenavar, shenavarTitle, chequeNumber, radif from SHBodyRecycle where headerPK = @p1 order by radif, pk",
                headerPK, recyclePK);
            // The recycled copy is removed only here, after both inserts, so a failure in the
            // inserts leaves it in place.
            ParamSql.Execute("delete from SHBodyRecycle where headerPK = @p0", recyclePK);
            ParamSql.Execute("delete from SHHeaderRecycle where pk = @p0", recyclePK);
        }

        private void RestoreDeletedSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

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
            this.buttonX1.Text = "بازیابی";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.ClientSize = new Size(600, 404);
            this.Controls.AddRange(new Control[] { this.grid1, this.buttonX1 });
            this.KeyPreview = true;
            this.Name = "RestoreDeletedSanad";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بازیابی اسناد حذف شده";
            this.Load += new EventHandler(this.RestoreDeletedSanad_Load);
            this.KeyDown += new KeyEventHandler(this.RestoreDeletedSanad_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
