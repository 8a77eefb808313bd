/*
 * For each invoice type in a fixed list, GetInfo counts that type's invoices and sums their line
 * totals within the current fiscal period and the chosen dates, adding one grid row per type. It
 * runs on Load, with the range from the start of the current year to today, and again on each
 * button click. Keys go to the main form's hotkey handler before Escape closes the form.
 */
namespace Reports.SelleTra
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// The overall invoice report: for each invoice type (sales, purchases, their returns,
    /// pro-formas, consignments) between two dates, the number of invoices, the total before tax
    /// and the total with tax (factorBody.totalPrice2 and totalPrice3).
    /// </summary>
    public class KFCP1 : Form
    {
        /// <summary>
        /// The array order is the row order of the grid, and each code is both a query parameter
        /// and the input of GetFactorType for the caption shown.
        /// </summary>
        private static readonly string[] types = { "foroosh", "kharid", "bforoosh", "bkharid", "pishfactorforoosh", "pamani", "damani" };
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Button showButton;
        private DataGridView grid1;

        public KFCP1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 52;
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar1.Location = new System.Drawing.Point(465, 3);
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2.Location = new System.Drawing.Point(230, 3);
            this.showButton = new Button { Text = "نمایش", Location = new System.Drawing.Point(140, 21) };
            this.showButton.Click += (s, e) => this.GetInfo();
            // Each date's caption at its box's right.
            Label from = new Label { Text = "از تاریخ", Location = new System.Drawing.Point(630, 24), Size = new System.Drawing.Size(60, 22) };
            Label to = new Label { Text = "تا تاریخ", Location = new System.Drawing.Point(395, 24), Size = new System.Drawing.Size(60, 22) };
            top.Controls.AddRange(new Control[] { from, this.calendar1, to, this.calendar2, this.showButton });
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.Add("type", "نوع فاکتور");
            this.grid1.Columns.Add("count", "تعداد فاکتور");
            this.grid1.Columns.Add("totalPrice2", "جمع بدون مالیات");
            this.grid1.Columns.Add("totalPrice3", "جمع با مالیات");
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.KFCP1_KeyDown);
            this.Load += new EventHandler(this.KFCP1_Load);
            this.Name = "KFCP1";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش کلی فاکتورها";
        }

        private void KFCP1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.calendar1.SetDate(Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Class1.GetCurrentDate());
            this.GetInfo();
        }

        private void GetInfo()
        {
            // Clearing first makes each click replace the rows instead of appending seven more.
            this.grid1.Rows.Clear();
            Class1 cls = new Class1();
            foreach (string type in types)
            {
                // The count is taken from the headers alone, while the sums come from the body
                // lines joined to them, so an invoice with no lines is counted but adds nothing to
                // the totals. " 99" keeps every date value that starts with the end day.
                long count = Class1.SalesScalar("select count(*) from factorHeader where fpCode = @p0 and factorType = @p1 and date >= @p2 and date <= @p3",
                    PublicVars.fpCode, type, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
                DataTable sums = Class1.Select("select sum(factorBody.totalPrice2) as t2, sum(factorBody.totalPrice3) as t3 from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode " +
                    "where factorHeader.fpCode = @p0 and factorHeader.factorType = @p1 and factorHeader.date >= @p2 and factorHeader.date <= @p3",
                    PublicVars.fpCode, type, this.calendar1.GetDate(), this.calendar2.GetDate() + " 99");
                // A SUM with no matching lines yields NULL, which shows here as 0, so every type
                // always gets a row.
                double t2 = sums.Rows.Count == 0 || sums.Rows[0]["t2"] == DBNull.Value ? 0 : Convert.ToDouble(sums.Rows[0]["t2"]);
                double t3 = sums.Rows.Count == 0 || sums.Rows[0]["t3"] == DBNull.Value ? 0 : Convert.ToDouble(sums.Rows[0]["t3"]);
                this.grid1.Rows.Add(cls.GetFactorType(type), count, Class1.money(t2.ToString()), Class1.money(t3.ToString()));
            }
        }

        private void KFCP1_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
