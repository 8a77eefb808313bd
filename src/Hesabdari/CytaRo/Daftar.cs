/*
 * Builds an account ledger grid from shbody lines joined to their shheader. The lines are filtered
 * by fiscal period, date range, the caller's mainQuery and each given account level. GetInfo runs
 * on load, and again on activation whenever the static refresh flag is set, clearing and refilling
 * the grid each time. Each row carries its voucher code, so a double-click opens that voucher in
 * SanadHesabdari.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari.CytaRo
{
    // The ledger of one account between two dates: every voucher line posted to it, with the running balance.
    // An account level given as "-1" is not filtered on; mainQuery is the callers' own " and ..." condition on
    // the vouchers (status, type, codes).
    public class Daftar : Form
    {
        // Set by the screens that save vouchers, so an open ledger reloads when it comes back to the front.
        public static bool refresh;

        /// <summary>
        /// firstDate and secondDate are both inclusive bounds (&gt;= and &lt;=) on shheader.date.
        /// </summary>
        private string firstDate, secondDate, mainQuery;
        /// <summary>
        /// The six level pks as strings, in kol to tafsili4 order, matching the names array in
        /// GetInfo.
        /// </summary>
        private string[] levels;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn bedehkar;
        private DataGridViewTextBoxColumn bestankar;
        private DataGridViewTextBoxColumn mandeh;
        private DataGridViewTextBoxColumn tashkhis;
        private Label label1;

        public Daftar(string firstDate, string secondDate, string kolPK, string moeenPK, string tafsili1PK, string tafsili2PK, string tafsili3PK, string tafsili4PK, string mainQuery)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.mainQuery = mainQuery;
            levels = new[] { kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK };
            InitializeComponent();
        }

        private void Daftar_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            label1.Text = "از تاریخ " + firstDate + " تا تاریخ " + secondDate;
            GetInfo();
        }

        private void Daftar_Activated(object sender, EventArgs e)
        {
            if (refresh)
            {
                GetInfo();
                // The flag is cleared after reloading. It is static and shared by every open
                // ledger, so whichever is activated first clears it.
                refresh = false;
            }
        }

        private void GetInfo()
        {
            string[] names = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
            string where = string.Empty;
            // @p0 to @p2 are fixed to the period and the two dates, so level parameters are
            // numbered from @p3 by the list count.
            List<object> values = new List<object> { PublicVars.fpCode, firstDate, secondDate };
            for (int i = 0; i < names.Length; i++)
            {
                // A level of "-1" adds no condition; any other value must parse as a long, or
                // Convert.ToInt64 throws.
                if (levels[i] != "-1")
                {
                    where += " and shbody." + names[i] + " = @p" + values.Count;
                    values.Add(Convert.ToInt64(levels[i]));
                }
            }
            // Ordering by date, code, radif and pk fixes the sequence in which the running balance
            // accumulates.
            DataTable dt = ParamSql.Select("select shheader.code, shheader.date, shbody.description, shbody.bedehkar, shbody.bestankar from shbody inner join shheader on shbody.headerPK = shheader.pk where shheader.fpCode = @p0" + mainQuery + where +
                " and shheader.date >= @p1 and shheader.date <= @p2 order by shheader.date, shheader.code, shbody.radif, shbody.pk", values.ToArray());
            grid1.Rows.Clear();
            double balance = 0, totalBed = 0, totalBes = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A null amount counts as zero, so a line with only a debit still adds correctly
                // to both totals.
                double bed = dt.Rows[i]["bedehkar"] == DBNull.Value ? 0 : Convert.ToDouble(dt.Rows[i]["bedehkar"]);
                double bes = dt.Rows[i]["bestankar"] == DBNull.Value ? 0 : Convert.ToDouble(dt.Rows[i]["bestankar"]);
                totalBed += bed;
                totalBes += bes;
                // The balance is debit minus credit. For example, 100 debit then 250 credit give
                // 100 and then -150, which is shown as 150 and marked as credit by Mahiat.
                balance += bed - bes;
                grid1.Rows.Add(dt.Rows[i]["code"].ToString(), dt.Rows[i]["date"].ToString(), dt.Rows[i]["description"].ToString(),
                    Class1.money(bed.ToString()), Class1.money(bes.ToString()), Class1.money(Math.Abs(balance).ToString()), Mahiat(balance));
            }
            // The total row has an empty code, which the double-click handler skips; its balance
            // equals the last running balance. With no lines it still appears, with zeros and "-".
            grid1.Rows.Add(string.Empty, string.Empty, "جمع", Class1.money(totalBed.ToString()), Class1.money(totalBes.ToString()), Class1.money(Math.Abs(balance).ToString()), Mahiat(balance));
        }

        private static string Mahiat(double balance)
        {
            // A positive balance reads as debit and a negative one as credit, and exactly zero
            // shows "-".
            return balance > 0 ? "بد" : balance < 0 ? "بس" : "-";
        }

        // Opens the voucher of the line.
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Skips headers and the total row, whose code is empty.
            if (e.RowIndex < 0 || grid1["code", e.RowIndex].Value == null || grid1["code", e.RowIndex].Value.ToString() == string.Empty)
                return;
            if (!Class1.HasAccess("SanadHesabdari"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The voucher is opened by its code, not by its pk.
            SanadHesabdari sanad = new SanadHesabdari(grid1["code", e.RowIndex].Value.ToString());
            sanad.ShowDialog();
            sanad.Dispose();
        }

        private void Daftar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.code = new DataGridViewTextBoxColumn();
            this.date = new DataGridViewTextBoxColumn();
            this.description = new DataGridViewTextBoxColumn();
            this.bedehkar = new DataGridViewTextBoxColumn();
            this.bestankar = new DataGridViewTextBoxColumn();
            this.mandeh = new DataGridViewTextBoxColumn();
            this.tashkhis = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.SuspendLayout();
            this.code.Name = "code";
            this.code.HeaderText = "شماره سند";
            this.code.FillWeight = 50;
            this.date.Name = "date";
            this.date.HeaderText = "تاریخ";
            this.date.FillWeight = 60;
            this.description.Name = "description";
            this.description.HeaderText = "شرح";
            this.description.FillWeight = 200;
            this.bedehkar.Name = "bedehkar";
            this.bedehkar.HeaderText = "بدهکار";
            this.bestankar.Name = "bestankar";
            this.bestankar.HeaderText = "بستانکار";
            this.mandeh.Name = "mandeh";
            this.mandeh.HeaderText = "مانده";
            this.tashkhis.Name = "tashkhis";
            this.tashkhis.HeaderText = "تشخیص";
            this.tashkhis.FillWeight = 30;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.code, this.date, this.description, this.bedehkar, this.bestankar, this.mandeh, this.tashkhis });
            this.grid1.Location = new Point(8, 36);
            this.grid1.Size = new Size(884, 420);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.grid1.CellDoubleClick += new DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
            this.label1.Location = new Point(8, 8);
            this.label1.Size = new Size(400, 22);
            this.label1.Name = "label1";
            this.ClientSize = new Size(900, 464);
            this.Controls.AddRange(new Control[] { this.grid1, this.label1 });
            this.KeyPreview = true;
            this.Name = "Daftar";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دفتر حساب";
            this.Load += new EventHandler(this.Daftar_Load);
            this.Activated += new EventHandler(this.Daftar_Activated);
            this.KeyDown += new KeyEventHandler(this.Daftar_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
