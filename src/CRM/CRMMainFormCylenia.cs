/*
 * Lists the customers whose latest car reception in the current fpCode is older than the chosen
 * number of days, each with its reception count and sent-text count. Show reruns the query.
 * Pressing the text button queues the typed text to each ticked customer with a mobile and logs it
 * to KhodroMorajeNakardehSMSHistory. The list then reloads, so the counts grow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace CRM
{
    /// <summary>
    /// The car-service CRM: the customers whose car has not come back to the shop for a number of
    /// days (their last reception, carreception, is older), with the texts already sent to each
    /// (KhodroMorajeNakardehSMSHistory). A text is queued for the ticked customers and written to
    /// that history; the service appointments (CRM.CarNobatDehiSearch) open from here.
    /// </summary>
    public class CRMMainFormCylenia : Form
    {
        private NumericUpDown daysNum;
        private Button showBtn, smsBtn, nobatBtn;
        private DataGridView grid1;
        private TextBox smsTxt;

        public CRMMainFormCylenia()
        {
            InitializeComponent();
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            // The cutoff is today minus daysNum days as a shamsi text. With 90, a customer last
            // seen 100 days ago is listed and one seen 30 days ago is not. The SQL compares this
            // text with carreception.pdate, so both must use the same date form.
            string before = Class1.ConvertMiladiDatetoShamsiDate(DateTime.Now.AddDays(-(double)daysNum.Value));
            // The inner join leaves out contacts with no reception at all. Rows are grouped per
            // contact, oldest last reception first, and the subquery counts that contact's history
            // rows in the same fpCode.
            DataTable dt = ParamSql.Select("select contacts.pk, contacts.haFamily, contacts.haName, contacts.hoName, contacts.hamobile, max(carreception.pdate) as lastDate, count(carreception.pk) as receptions, " +
                "(select count(pk) from KhodroMorajeNakardehSMSHistory where KhodroMorajeNakardehSMSHistory.contactPK = contacts.pk and KhodroMorajeNakardehSMSHistory.fpCode = @p0) as smsCount " +
                "from carreception inner join contacts on contacts.pk = carreception.customerPK where carreception.fpCode = @p0 " +
                "group by contacts.pk, contacts.haFamily, contacts.haName, contacts.hoName, contacts.hamobile having max(carreception.pdate) < @p1 order by max(carreception.pdate)",
                PublicVars.fpCode, before);
            foreach (DataRow r in dt.Rows)
            {
                int i = grid1.Rows.Add(false, (r["haFamily"] + " " + r["haName"] + " " + r["hoName"]).Trim(), r["hamobile"], r["lastDate"], r["receptions"], r["smsCount"]);
                // The row keeps its DataRow so smsBtn_Click can read pk and hamobile from it.
                grid1.Rows[i].Tag = r;
            }
        }

        private void smsBtn_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited; without it, the last clicked checkbox may not be
            // in Value yet.
            grid1.EndEdit();
            if (smsTxt.Text.Trim() == string.Empty)
            {
                MessageBox.Show("متن پیام مشخص نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Class1 c = new Class1();
            int sent = 0;
            foreach (DataGridViewRow row in grid1.Rows)
            {
                DataRow r = (DataRow)row.Tag;
                if (!Convert.ToBoolean(row.Cells["tik"].Value) || r["hamobile"].ToString().Trim() == string.Empty)
                    continue;
                // Each sent text gets a history row right after it is queued, and those rows are
                // what smsCount counts on the next refresh.
                c.SendSMSToBuffer("khodroMorajeNakardehSM", "khodroMorajeNakardeh", Convert.ToInt64(r["pk"]), 0, smsTxt.Text.Trim(), r["hamobile"].ToString().Trim(), 0, PublicVars.fpCode);
                ParamSql.Execute("insert into KhodroMorajeNakardehSMSHistory (fpCode, contactPK, smsText, mobile, date) values (@p0, @p1, @p2, @p3, @p4)",
                    PublicVars.fpCode, r["pk"], smsTxt.Text.Trim(), r["hamobile"].ToString().Trim(), Class1.GetCurrentDate());
                sent++;
            }
            // Ticked rows without a mobile are skipped and not counted, so ticking only such rows
            // also brings this notice.
            if (sent == 0)
            {
                MessageBox.Show("لطفا گزینه های مورد نظر را تیک بزنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Class1.SuccessMessage();
            // Reloading clears the ticks and shows the new smsCount.
            Grid1_Refresh();
        }

        private void InitializeComponent()
        {
            this.daysNum = new NumericUpDown();
            this.showBtn = new Button();
            this.nobatBtn = new Button();
            this.smsBtn = new Button();
            this.grid1 = new DataGridView();
            this.smsTxt = new TextBox();
            FlowLayoutPanel top = new FlowLayoutPanel();
            Panel bottom = new Panel();
            Label daysLbl = new Label();
            this.SuspendLayout();
            top.Dock = DockStyle.Top;
            top.Height = 36;
            daysLbl.Text = "مراجعه نکرده از (روز)";
            daysLbl.AutoSize = true;
            this.daysNum.Maximum = 3650;
            this.daysNum.Value = 90;
            this.showBtn.Text = "نمایش";
            this.showBtn.Width = 90;
            this.showBtn.Click += delegate { Grid1_Refresh(); };
            this.nobatBtn.Text = "نوبت دهی";
            this.nobatBtn.Width = 100;
            this.nobatBtn.Click += delegate { (new CarNobatDehiSearch("crmmainformcylenia")).ShowDialog(); };
            top.Controls.AddRange(new Control[] { daysLbl, this.daysNum, this.showBtn, this.nobatBtn });
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewCheckBoxColumn tik = new DataGridViewCheckBoxColumn();
            tik.Name = "tik";
            tik.HeaderText = "";
            tik.FillWeight = 20;
            this.grid1.Columns.Add(tik);
            this.grid1.Columns.Add("name", "مشتری");
            this.grid1.Columns.Add("mobile", "موبایل");
            this.grid1.Columns.Add("lastDate", "آخرین پذیرش");
            this.grid1.Columns.Add("receptions", "تعداد پذیرش");
            this.grid1.Columns.Add("smsCount", "پیامک های ارسالی");
            for (int i = 1; i < this.grid1.Columns.Count; i++)
                this.grid1.Columns[i].ReadOnly = true;
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 80;
            this.smsTxt.Multiline = true;
            this.smsTxt.Dock = DockStyle.Fill;
            this.smsBtn.Dock = DockStyle.Left;
            this.smsBtn.Width = 110;
            this.smsBtn.Text = "ارسال پیامک";
            this.smsBtn.Click += new EventHandler(this.smsBtn_Click);
            bottom.Controls.Add(this.smsTxt);
            bottom.Controls.Add(this.smsBtn);
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "CRMMainFormCylenia";
            this.Text = "مدیریت ارتباط با مشتری";
            this.Load += delegate { this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName; };
            this.ResumeLayout(false);
        }
    }
}
