/*
 * Deletes every type 1 voucher of the current fiscal period whose code lies between two entered
 * numbers, both ends included. It first shows a count and asks for Yes/No confirmation. Then, for
 * each voucher in code order, it logs a users' history line and saves a restorable copy. After
 * that it removes the floating items of the voucher's lines, its images, its header and its lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    // Deletes the hand-written vouchers (type 1) whose codes lie in a range, the way the voucher screen deletes
    // one: a history line, a copy kept for restoring, then their floating items, images, header and lines.
    public class SHDelete : Form
    {
        private NumericTextBox.NTextBox nTextBox1;
        private NumericTextBox.NTextBox nTextBox2;
        private Label label1;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        public SHDelete()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            long from, to;
            // Both numbers are required. A from value above the to value simply finds nothing.
            if (!long.TryParse(nTextBox1.Text.Trim(), out from) || !long.TryParse(nTextBox2.Text.Trim(), out to))
            {
                MessageBox.Show("کاربر گرامی ، لطفا از شماره و تا شماره سند را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                nTextBox1.Focus();
                return;
            }
            DataTable headers = ParamSql.Select("select pk, code from shheader where fpCode = @p0 and type = 1 and code >= @p1 and code <= @p2 order by code", PublicVars.fpCode, from, to);
            if (headers.Rows.Count < 1)
            {
                MessageBox.Show("سندی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید " + headers.Rows.Count + " سند از شماره " + from + " تا شماره " + to + " را حذف نمائید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                foreach (DataRow header in headers.Rows)
                {
                    long pk = Convert.ToInt64(header["pk"]);
                    // Each voucher gets its own history line, written before anything of it is
                    // removed.
                    Public.DBManagement.MainDB.UsersHistory.Reset();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف سند حسابداری به شماره " + header["code"];
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "sanadHesabdari";
                    Public.DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);

                    // The restorable copy is taken before the header and lines are deleted, while
                    // they still exist to be copied.
                    Class1.SaveDeletedSanadHesabdari(pk, PublicVars.fpCode);
                    DataTable body = ParamSql.Select("select pk from shbody where headerPK = @p0 and fpCode = @p1", pk, PublicVars.fpCode);
                    foreach (DataRow line in body.Rows)
                    {
                        // Floating items are removed line by line with the value 1 passed in,
                        // while the lines can still be listed.
                        SodooreAsnad.DeleteShenavarHesabdari(Convert.ToInt64(line["pk"]), 1, PublicVars.fpCode);
                    }
                    Class1.DeleteImage(pk, "sanadhesabdari", PublicVars.fpCode);
                    // An error stops the loop with earlier vouchers already gone and this one
                    // possibly half deleted; the form then stays open showing the message.
                    ParamSql.Execute("delete from shheader where pk = @p0", pk);
                    ParamSql.Execute("delete from shbody where headerPK = @p0", pk);
                }
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SHDelete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.nTextBox1 = new NumericTextBox.NTextBox();
            this.nTextBox2 = new NumericTextBox.NTextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.label1.Location = new Point(200, 12);
            this.label1.Size = new Size(80, 22);
            this.label1.Text = "از شماره سند";
            this.nTextBox1.Location = new Point(90, 12);
            this.nTextBox1.Size = new Size(100, 22);
            this.nTextBox1.Name = "nTextBox1";
            this.label2.Location = new Point(200, 40);
            this.label2.Size = new Size(80, 22);
            this.label2.Text = "تا شماره سند";
            this.nTextBox2.Location = new Point(90, 40);
            this.nTextBox2.Size = new Size(100, 22);
            this.nTextBox2.Name = "nTextBox2";
            this.buttonX1.Location = new Point(90, 72);
            this.buttonX1.Size = new Size(100, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "حذف";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.ClientSize = new Size(292, 108);
            this.Controls.AddRange(new Control[] { this.label1, this.nTextBox1, this.label2, this.nTextBox2, this.buttonX1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SHDelete";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "حذف اسناد";
            this.KeyDown += new KeyEventHandler(this.SHDelete_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
