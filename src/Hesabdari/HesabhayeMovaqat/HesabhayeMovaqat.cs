/*
 * Closes the ticked temporary kol accounts into one counter account. On load, the grid lists the
 * period's kol rows and the date defaults to the end of the period. buttonX1 opens the picker,
 * which sets the static *Taraf fields. buttonX2 writes the header and reads back its pk. Then, for
 * each ticked kol, it sums the lines up to the date per combination of the six levels, writes a
 * reversing line for each nonzero balance, and finally writes one counter line for the net.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari.HesabhayeMovaqat
{
    // Closes the temporary accounts at the end of the year: for the kol accounts ticked, each account's balance
    // (down to its tafsili levels) up to the date is reversed in one voucher of type 67, and the net goes to
    // the counter account picked in CodesSelect (which fills the *Taraf fields).
    public class HesabhayeMovaqat : Form
    {
        /// <summary>
        /// Static, so the picker can set them. kolTaraf == 0 means no counter account has been
        /// chosen.
        /// </summary>
        public static long kolTaraf, moeenTaraf, tafsili1Taraf, tafsili2Taraf, tafsili3Taraf, tafsili4Taraf;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private Label label1;
        private Label tarafLbl;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;

        public HesabhayeMovaqat()
        {
            // Reset on every construction so a pick made on an earlier instance of the form does
            // not carry over.
            kolTaraf = moeenTaraf = tafsili1Taraf = tafsili2Taraf = tafsili3Taraf = tafsili4Taraf = 0;
            InitializeComponent();
        }

        private void HesabhayeMovaqat_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            calendar1.SetDate(PublicVars.fpEndDate);
            grid1.Rows.Clear();
            // The hidden pk column holds kol.pk. buttonX2_Click compares that value with
            // shbody.kol.
            DataTable dt = ParamSql.Select("select pk, code, name from kol where fpCode = @p0 order by code", PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(false, row["pk"].ToString(), row["code"].ToString(), row["name"].ToString());
            }
        }

        // Picks the counter account.
        private void buttonX1_Click(object sender, EventArgs e)
        {
            CodesSelect codesSelect = new CodesSelect("hesabhayemovaqat");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
            // If the dialog closes without a pick, the earlier *Taraf values stay and the label
            // shows them again.
            tarafLbl.Text = kolTaraf == 0 ? string.Empty : Class1.GetKolDescription(kolTaraf, PublicVars.fpCode);
        }

        // Writes the closing voucher.
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (kolTaraf == 0)
            {
                MessageBox.Show("کاربر گرامی ، لطفا حساب طرف مقابل را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (calendar1.GetDate() == string.Empty)
            {
                MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<long> kols = new List<long>();
            foreach (DataGridViewRow row in grid1.Rows)
            {
                // Convert.ToBoolean turns a checkbox cell that was never touched (null value) into
                // false.
                if (Convert.ToBoolean(row.Cells["tik"].Value))
                    kols.Add(Convert.ToInt64(row.Cells["pk"].Value));
            }
            if (kols.Count == 0)
            {
                MessageBox.Show("کاربر گرامی ، لطفا حسابهای موقت را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                string date = calendar1.GetDate();
                long code = new Class1().maxNumber("code", "shheader", PublicVars.fpCode, PublicVars.publicConString);
                ParamSql.Execute("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna, time) values (67, @p0, @p1, @p2, @p3, 2, @p2, @p2, @p4)",
                    PublicVars.fpCode, date, code, "بستن حسابهای موقت", Class1.GetCurrentTime());
                long headerPK = Convert.ToInt64(ParamSql.Select("select max(pk) from shheader where code = @p0 and fpCode = @p1", code, PublicVars.fpCode).Rows[0][0]);
                int radif = 0;
                double net = 0;
                foreach (long kol in kols)
                {
                    // One row per distinct kol, moeen and tafsili1 to tafsili4 combination under
                    // this kol, with debit and credit sums over the period's lines dated up to the
                    // chosen date. The condition pk <> @p3 keeps the closing voucher's own lines
                    // out of the sums.
                    DataTable balances = ParamSql.Select("select shbody.kol, shbody.moeen, shbody.tafsili1, shbody.tafsili2, shbody.tafsili3, shbody.tafsili4, sum(shbody.bedehkar) as bed, sum(shbody.bestankar) as bes " +
                        "from shbody inner join shheader on shbody.headerPK = shheader.pk where shheader.fpCode = @p0 and shbody.kol = @p1 and shheader.date <= @p2 and shheader.pk <> @p3 " +
                        "group by shbody.kol, shbody.moeen, shbody.tafsili1, shbody.tafsili2, shbody.tafsili3, shbody.tafsili4", PublicVars.fpCode, kol, date, headerPK);
                    foreach (DataRow row in balances.Rows)
                    {
                        // A zero balance writes no line and does not advance radif, so line
                        // numbers stay consecutive.
                        double balance = Convert.ToDouble(row["bed"]) - Convert.ToDouble(row["bes"]);
                        if (balance == 0)
                            continue;
                        net += balance;
                        radif++;
                        // Each balance is reversed. A debit balance of 500 (bed 800, bes 300)
                        // becomes a credit of 500, and a credit balance of -200 becomes a debit of
                        // 200.
                        InsertLine(headerPK, radif, row["kol"], row["moeen"], row["tafsili1"], row["tafsili2"], row["tafsili3"], row["tafsili4"], balance < 0 ? -balance : 0, balance > 0 ? balance : 0);
                    }
                }
                // net is the sum of the signed balances. With 500 and -200, net is 300, so the
                // counter line is a debit of 300 and the voucher totals 500 debit and 500 credit.
                // When net is 0 there is no counter line, and a header whose lines were all
                // skipped is still written.
                if (net != 0)
                {
                    radif++;
                    InsertLine(headerPK, radif, kolTaraf, moeenTaraf, tafsili1Taraf, tafsili2Taraf, tafsili3Taraf, tafsili4Taraf, net > 0 ? net : 0, net < 0 ? -net : 0);
                }
                MessageBox.Show("سند بستن حسابهای موقت به شماره " + code + " صادر شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Takes objects so the values read from the balance rows pass straight into the
        /// parameters. Every line gets the fixed description, status 2 and type 67.
        /// </summary>
        private static void InsertLine(long headerPK, int radif, object kol, object moeen, object tafsili1, object tafsili2, object tafsili3, object tafsili4, double bedehkar, double bestankar)
        {
            ParamSql.Execute("insert into shbody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, description, bedehkar, bestankar, status, type, fpCode, radif) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, 2, 67, @p10, @p11)",
                headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, "بستن حسابهای موقت", bedehkar, bestankar, PublicVars.fpCode, radif);
        }

        private void HesabhayeMovaqat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Only the tik column can be edited. pk is hidden, and code and name are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new DataGridViewCheckBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.label1 = new Label();
            this.tarafLbl = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.tik.Name = "tik";
            this.tik.HeaderText = "";
            this.tik.FillWeight = 20;
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.code.Name = "code";
            this.code.HeaderText = "کد";
            this.code.ReadOnly = true;
            this.code.FillWeight = 40;
            this.name.Name = "name";
            this.name.HeaderText = "حساب کل";
            this.name.ReadOnly = true;
            this.name.FillWeight = 200;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.tik, this.pk, this.code, this.name });
            this.grid1.Location = new Point(8, 84);
            this.grid1.Size = new Size(484, 308);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.label1.Location = new Point(8, 22);
            this.label1.Size = new Size(60, 22);
            this.label1.Text = "تا تاریخ";
            this.calendar1.Location = new Point(72, 0);
            this.calendar1.Size = new Size(160, 46);
            this.calendar1.Name = "calendar1";
            this.buttonX1.Location = new Point(8, 52);
            this.buttonX1.Size = new Size(120, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "حساب طرف مقابل";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.tarafLbl.Location = new Point(136, 54);
            this.tarafLbl.Size = new Size(220, 22);
            this.tarafLbl.Name = "tarafLbl";
            this.buttonX2.Location = new Point(372, 20);
            this.buttonX2.Size = new Size(120, 24);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Text = "صدور سند";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(500, 400);
            this.Controls.AddRange(new Control[] { this.label1, this.calendar1, this.buttonX1, this.tarafLbl, this.buttonX2, this.grid1 });
            this.KeyPreview = true;
            this.Name = "HesabhayeMovaqat";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بستن حسابهای موقت";
            this.Load += new EventHandler(this.HesabhayeMovaqat_Load);
            this.KeyDown += new KeyEventHandler(this.HesabhayeMovaqat_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
