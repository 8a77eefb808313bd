/*
 * Shows a six-column trial balance per kol account for a date range. Balances asks the database
 * for each account's debit and credit sums before the first date and between the two dates.
 * GetInfo turns those four sums into the opening balance, the turnover and the closing balance,
 * each split into a debit and a credit column, and then appends a total row. Dates come either
 * from the constructor or from the calendars and the show button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari.ReportsHesabdari.TarazAzemayeshi
{
    // The trial balance at kol level in six columns: the balance before the first date, the debit and credit
    // turnover between the dates, and the balance at the second date, each as debit or credit. Like the
    // two-column trial balance it counts the lines of vouchers past draft (status > 1) and leaves out the
    // accounts the user may not see.
    public class TarazAzemayeshiKol6Col : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label1;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private string firstDate, secondDate;

        public TarazAzemayeshiKol6Col(string firstDate, string secondDate)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            InitializeComponent();
        }

        private void TarazAzemayeshiKol6Col_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            if (firstDate != string.Empty)
                calendar1.SetDate(firstDate);
            if (secondDate != string.Empty)
                calendar2.SetDate(secondDate);
            // Loading fills the grid only when both dates were handed in; otherwise the user picks
            // dates and presses the button.
            if (firstDate != string.Empty && secondDate != string.Empty)
                GetInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            GetInfo();
        }

        private void GetInfo()
        {
            // An empty calendar is replaced by a far early or far late date, so an open end of the
            // range takes in every voucher on that side.
            string from = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            string to = calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate();
            grid1.Rows.Clear();
            double[] totals = new double[6];
            foreach (DataRow row in Balances(from, to).Rows)
            {
                double before = Convert.ToDouble(row["bedBefore"]) - Convert.ToDouble(row["besBefore"]);
                double bed = Convert.ToDouble(row["bed"]);
                double bes = Convert.ToDouble(row["bes"]);
                double after = before + bed - bes;
                // Each balance goes into exactly one of its two columns and the other gets zero.
                // For example, bedBefore 500 and besBefore 200 give before 300 (300 debit, 0
                // credit). With bed 100 and bes 600, after is 300 + 100 - 600 = -200 (0 debit, 200
                // credit).
                double[] values = { Math.Max(before, 0), Math.Max(-before, 0), bed, bes, Math.Max(after, 0), Math.Max(-after, 0) };
                // Cell order follows the grid's columns: code, name, then the six values.
                object[] cells = new object[8];
                cells[0] = row["code"].ToString();
                cells[1] = row["name"].ToString();
                for (int i = 0; i < 6; i++)
                {
                    totals[i] += values[i];
                    cells[i + 2] = Class1.money(values[i].ToString());
                }
                grid1.Rows.Add(cells);
            }
            // The total row sums each column as shown, so debit and credit balances are totalled
            // separately rather than netted.
            object[] sum = new object[8];
            sum[0] = string.Empty;
            sum[1] = "جمع";
            for (int i = 0; i < 6; i++)
                sum[i + 2] = Class1.money(totals[i].ToString());
            grid1.Rows.Add(sum);
        }

        // Per kol account: debit and credit before the first date, and between the dates.
        internal static DataTable Balances(string from, string to)
        {
            // ForbiddenCoding supplies the hidden accounts as an SQL condition; a missing userPK
            // is passed as 0.
            string forbidden = new Class1().ForbiddenCoding(Convert.ToInt64(PublicVars.userPK ?? "0"));
            if (forbidden != string.Empty)
                forbidden = " and " + forbidden;
            // Lines dated before @p1 feed the before sums and lines from @p1 to @p2 feed the
            // turnover sums. Lines after @p2 are not read at all.
            return ParamSql.Select("select kol.code, kol.name, " +
                "sum(case when shheader.date < @p1 then shbody.bedehkar else 0 end) as bedBefore, sum(case when shheader.date < @p1 then shbody.bestankar else 0 end) as besBefore, " +
                "sum(case when shheader.date >= @p1 then shbody.bedehkar else 0 end) as bed, sum(case when shheader.date >= @p1 then shbody.bestankar else 0 end) as bes " +
                "from shbody inner join shheader on shbody.headerPK = shheader.pk inner join kol on kol.pk = shbody.kol " +
                "where shheader.fpCode = @p0 and shbody.status > 1 and shheader.date <= @p2" + forbidden +
                " group by kol.pk, kol.code, kol.name order by kol.code", PublicVars.fpCode, from, to);
        }

        private void TarazAzemayeshiKol6Col_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.SuspendLayout();
            this.label1.Location = new Point(8, 22);
            this.label1.Size = new Size(60, 22);
            this.label1.Text = "از تاریخ";
            this.calendar1.Location = new Point(72, 0);
            this.calendar1.Size = new Size(160, 46);
            this.calendar1.Name = "calendar1";
            this.label2.Location = new Point(240, 22);
            this.label2.Size = new Size(60, 22);
            this.label2.Text = "تا تاریخ";
            this.calendar2.Location = new Point(304, 0);
            this.calendar2.Size = new Size(160, 46);
            this.calendar2.Name = "calendar2";
            this.buttonX1.Location = new Point(472, 20);
            this.buttonX1.Size = new Size(90, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "نمایش";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            string[,] columns = { { "code", "کد" }, { "name", "حساب کل" }, { "bedBefore", "مانده بدهکار ابتدای دوره" }, { "besBefore", "مانده بستانکار ابتدای دوره" },
                { "bed", "گردش بدهکار" }, { "bes", "گردش بستانکار" }, { "bedAfter", "مانده بدهکار" }, { "besAfter", "مانده بستانکار" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                this.grid1.Columns.Add(columns[i, 0], columns[i, 1]);
            }
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Location = new Point(8, 52);
            this.grid1.Size = new Size(984, 408);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.ClientSize = new Size(1000, 468);
            this.Controls.AddRange(new Control[] { this.label1, this.calendar1, this.label2, this.calendar2, this.buttonX1, this.grid1 });
            this.KeyPreview = true;
            this.Name = "TarazAzemayeshiKol6Col";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تراز آزمایشی شش ستونی در سطح کل";
            this.Load += new EventHandler(this.TarazAzemayeshiKol6Col_Load);
            this.KeyDown += new KeyEventHandler(this.TarazAzemayeshiKol6Col_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
