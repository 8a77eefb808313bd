/*
 * Builds a four-column trial balance from the rows that TarazAzemayeshiKol6Col.Balances returns
 * for the date range. Each row gives code, name, the debit and credit sums, and the balance split
 * into a debit part and a credit part. The four figures are added into totals, which are shown in
 * a final row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari.ReportsHesabdari.TarazAzemayeshi
{
    // The trial balance at kol level in four columns: the debit and credit turnover up to the date chosen, and
    // the balance as debit or credit. It counts the same lines as the six-column one.
    public class TarazAzemayeshiKol4Col : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label1;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

        public TarazAzemayeshiKol4Col()
        {
            InitializeComponent();
        }

        private void TarazAzemayeshiKol4Col_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Blank dates are replaced by very wide bounds, so leaving a picker empty does not
            // narrow the report.
            string from = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            string to = calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate();
            grid1.Rows.Clear();
            double[] totals = new double[4];
            foreach (DataRow row in TarazAzemayeshiKol6Col.Balances(from, to).Rows)
            {
                double bed = Convert.ToDouble(row["bed"]);
                double bes = Convert.ToDouble(row["bes"]);
                // For bed 1200 and bes 500 the four values are 1200, 500, 700 and 0. A row whose
                // debit and credit are equal gets 0 in both balance columns.
                double[] values = { bed, bes, Math.Max(bed - bes, 0), Math.Max(bes - bed, 0) };
                object[] cells = new object[6];
                cells[0] = row["code"].ToString();
                cells[1] = row["name"].ToString();
                for (int i = 0; i < 4; i++)
                {
                    // The balance columns are totalled separately per side, not netted, so a debit
                    // balance of 700 and a credit balance of 300 total 700 and 300.
                    totals[i] += values[i];
                    cells[i + 2] = Class1.money(values[i].ToString());
                }
                grid1.Rows.Add(cells);
            }
            object[] sum = new object[6];
            sum[0] = string.Empty;
            sum[1] = "جمع";
            for (int i = 0; i < 4; i++)
                sum[i + 2] = Class1.money(totals[i].ToString());
            // The total row is added after all account rows, with an empty code and a fixed label
            // in the name cell.
            grid1.Rows.Add(sum);
        }

        private void TarazAzemayeshiKol4Col_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. KeyPreview is set, so this works from any control.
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
            string[,] columns = { { "code", "کد" }, { "name", "حساب کل" }, { "bed", "گردش بدهکار" }, { "bes", "گردش بستانکار" }, { "bedMandeh", "مانده بدهکار" }, { "besMandeh", "مانده بستانکار" } };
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
            this.Controls.AddRange(new Control[] { this.label1, this.calendar1, this.label2, this.calendar2, this.buttonX1, this.grid1 });
            this.KeyPreview = true;
            this.Name = "TarazAzemayeshiKol4Col";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تراز آزمایشی چهار ستونی در سطح کل";
            this.Load += new EventHandler(this.TarazAzemayeshiKol4Col_Load);
            this.KeyDown += new KeyEventHandler(this.TarazAzemayeshiKol4Col_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
