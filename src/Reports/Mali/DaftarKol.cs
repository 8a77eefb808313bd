/*
 * Fills a drop-down with the current fiscal period's kol accounts and keeps their keys in a
 * parallel array. The show button then builds the ledger for the chosen account. It first adds a
 * row with the balance of all vouchers before the start date, then one row per voucher in the
 * range with its summed debit and credit and the running balance, and last a totals row. Empty
 * date fields widen the range on that side.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Reports.Mali
{
    // The general ledger of a kol account between two dates: its balance before the first date, then each
    // voucher that posts to it with the voucher's debit and credit to the account and the running balance.
    public class DaftarKol : Form
    {
        /// <summary>
        /// Index i here holds the key of comboBox1 item i, so both must be filled together and in
        /// the same order.
        /// </summary>
        private long[] combo1PK = new long[0];
        private ComboBox comboBox1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label1;
        private Label label2;
        private Label label3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

        public DaftarKol()
        {
            InitializeComponent();
        }

        private void DaftarKol_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            DataTable dt = Public.ParamSql.Select("select pk, code, name from kol where fpCode = @p0 order by code", PublicVars.fpCode);
            combo1PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox1.Items.Add(dt.Rows[i]["code"] + " " + dt.Rows[i]["name"]);
                combo1PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("کاربر گرامی ، لطفا حساب کل را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox1.Focus();
                return;
            }
            // An empty date is replaced by a bound well outside any period, so the report reaches
            // the start or end of the data.
            string from = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            string to = calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate();
            long kol = combo1PK[comboBox1.SelectedIndex];
            grid1.Rows.Clear();
            // SUM returns NULL when no line matches, which Number turns into 0.
            DataTable before = Public.ParamSql.Select("select sum(shbody.bedehkar) as bed, sum(shbody.bestankar) as bes from shbody inner join shheader on shbody.headerPK = shheader.pk where shheader.fpCode = @p0 and shbody.kol = @p1 and shheader.date < @p2", PublicVars.fpCode, kol, from);
            double balance = Number(before.Rows[0]["bed"]) - Number(before.Rows[0]["bes"]);
            // The opening balance is split by sign into the two totals. For example, a balance of
            // -500 gives totalBed 0 and totalBes 500, and the row shows 500 with "بس".
            double totalBed = Math.Max(balance, 0), totalBes = Math.Max(-balance, 0);
            grid1.Rows.Add(string.Empty, from, "مانده از قبل", Class1.money(totalBed.ToString()), Class1.money(totalBes.ToString()), Class1.money(Math.Abs(balance).ToString()), Mahiat(balance));
            // Grouping by the voucher key merges several lines of one voucher to this account into
            // one row. Ordering by date, then code, keeps the running balance in date order.
            DataTable dt = Public.ParamSql.Select("select shheader.code, shheader.date, shheader.description, sum(shbody.bedehkar) as bed, sum(shbody.bestankar) as bes from shbody inner join shheader on shbody.headerPK = shheader.pk " +
                "where shheader.fpCode = @p0 and shbody.kol = @p1 and shheader.date >= @p2 and shheader.date <= @p3 group by shheader.pk, shheader.code, shheader.date, shheader.description order by shheader.date, shheader.code", PublicVars.fpCode, kol, from, to);
            foreach (DataRow row in dt.Rows)
            {
                double bed = Number(row["bed"]), bes = Number(row["bes"]);
                // For example, an opening balance of 1000 plus a voucher with a debit of 200 and a
                // credit of 1500 gives -300, shown as 300 "بس".
                balance += bed - bes;
                totalBed += bed;
                totalBes += bes;
                grid1.Rows.Add(row["code"].ToString(), row["date"].ToString(), row["description"].ToString(), Class1.money(bed.ToString()), Class1.money(bes.ToString()), Class1.money(Math.Abs(balance).ToString()), Mahiat(balance));
            }
            // The totals include the opening split, so totalBed minus totalBes equals the closing
            // balance shown.
            grid1.Rows.Add(string.Empty, string.Empty, "جمع", Class1.money(totalBed.ToString()), Class1.money(totalBes.ToString()), Class1.money(Math.Abs(balance).ToString()), Mahiat(balance));
        }

        private static double Number(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }

        private static string Mahiat(double balance)
        {
            // A positive balance is a debit balance, a negative one a credit balance, and zero
            // shows "-".
            return balance > 0 ? "بد" : balance < 0 ? "بس" : "-";
        }


        private void DaftarKol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.SuspendLayout();
            this.label3.Location = new Point(8, 22);
            this.label3.Size = new Size(60, 22);
            this.label3.Text = "حساب کل";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(72, 20);
            this.comboBox1.Size = new Size(200, 24);
            this.comboBox1.Name = "comboBox1";
            this.label1.Location = new Point(280, 22);
            this.label1.Size = new Size(50, 22);
            this.label1.Text = "از تاریخ";
            this.calendar1.Location = new Point(334, 0);
            this.calendar1.Size = new Size(160, 46);
            this.calendar1.Name = "calendar1";
            this.label2.Location = new Point(502, 22);
            this.label2.Size = new Size(50, 22);
            this.label2.Text = "تا تاریخ";
            this.calendar2.Location = new Point(556, 0);
            this.calendar2.Size = new Size(160, 46);
            this.calendar2.Name = "calendar2";
            this.buttonX1.Location = new Point(724, 20);
            this.buttonX1.Size = new Size(90, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "نمایش";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            string[,] columns = { { "code", "شماره سند" }, { "date", "تاریخ" }, { "description", "شرح" }, { "bedehkar", "بدهکار" }, { "bestankar", "بستانکار" }, { "mandeh", "مانده" }, { "tashkhis", "تشخیص" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                this.grid1.Columns.Add(columns[i, 0], columns[i, 1]);
            }
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Location = new Point(8, 52);
            this.grid1.Size = new Size(884, 408);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.ClientSize = new Size(900, 468);
            this.Controls.AddRange(new Control[] { this.label3, this.comboBox1, this.label1, this.calendar1, this.label2, this.calendar2, this.buttonX1, this.grid1 });
            this.KeyPreview = true;
            this.Name = "DaftarKol";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دفتر کل";
            this.Load += new EventHandler(this.DaftarKol_Load);
            this.KeyDown += new KeyEventHandler(this.DaftarKol_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
