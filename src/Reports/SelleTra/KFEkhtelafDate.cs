/*
 * For each product, sums the quantity and pre-tax amount of purchase and sales invoice lines
 * within the current period and the chosen dates, and shows the amount sold less the amount
 * bought. One grouped query does all the summing. GetInfo runs on Load, with the range from the
 * start of the current year to today, and on each button click. Escape closes the form.
 */
namespace Reports.SelleTra
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// The difference between purchases and sales of each product between two dates: the
    /// quantity and amount bought (purchase invoices) and sold (sales invoices), and the amount
    /// sold less the amount bought.
    /// </summary>
    public class KFEkhtelafDate : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Button showButton;
        private DataGridView grid1;

        public KFEkhtelafDate()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 40;
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar1.Location = new System.Drawing.Point(560, 6);
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2.Location = new System.Drawing.Point(330, 6);
            this.showButton = new Button();
            this.showButton.Text = "نمایش";
            this.showButton.Location = new System.Drawing.Point(200, 6);
            this.showButton.Click += (s, e) => this.GetInfo();
            top.Controls.Add(this.calendar1);
            top.Controls.Add(this.calendar2);
            top.Controls.Add(this.showButton);
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("code", "کد کالا");
            this.grid1.Columns.Add("product", "کالا");
            this.grid1.Columns.Add("kharidQuantity", "تعداد خرید");
            this.grid1.Columns.Add("kharidPrice", "مبلغ خرید");
            this.grid1.Columns.Add("forooshQuantity", "تعداد فروش");
            this.grid1.Columns.Add("forooshPrice", "مبلغ فروش");
            this.grid1.Columns.Add("ekhtelaf", "اختلاف");
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.ClientSize = new System.Drawing.Size(860, 500);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.Load += new EventHandler(this.KFEkhtelafDate_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اختلاف خرید و فروش";
        }

        private void KFEkhtelafDate_Load(object sender, EventArgs e)
        {
            // The date is taken up to its first five characters, which keep the year and its
            // slash, and "01/01" is added, so the range starts on the first day of the current
            // year.
            this.calendar1.SetDate(Public.Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Public.Class1.GetCurrentDate());
            this.GetInfo();
        }

        private void GetInfo()
        {
            // Cleared so each click replaces the rows.
            this.grid1.Rows.Clear();
            DataTable table = new DataTable();
            // Each body line adds its quantity and totalPrice2 to either the purchase columns or
            // the sales columns, chosen by the header's type. Only those two types pass the where
            // clause, so a product bought but never sold gets 0 in its sales columns.
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select products.code, products.name, sum(case when factorHeader.factorType = 'kharid' then factorBody.quantity else 0 end) as kharidQuantity, sum(case when factorHeader.factorType = 'kharid' then factorBody.totalPrice2 else 0 end) as kharidPrice, sum(case when factorHeader.factorType = 'foroosh' then factorBody.quantity else 0 end) as forooshQuantity, sum(case when factorHeader.factorType = 'foroosh' then factorBody.totalPrice2 else 0 end) as forooshPrice from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join products on factorBody.productPK = products.pk where factorHeader.fpCode = @fpCode and (factorHeader.factorType = 'kharid' or factorHeader.factorType = 'foroosh') and factorHeader.date >= @firstDate and factorHeader.date <= @secondDate group by products.code, products.name order by products.code", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.SelectCommand.Parameters.AddWithValue("@firstDate", this.calendar1.GetDate());
                // " 99" keeps date values that start with the end day but carry more text.
                da.SelectCommand.Parameters.AddWithValue("@secondDate", this.calendar2.GetDate() + " 99");
                da.Fill(table);
            }
            foreach (DataRow row in table.Rows)
            {
                double kharid = Convert.ToDouble(row["kharidPrice"]);
                double foroosh = Convert.ToDouble(row["forooshPrice"]);
                // The difference is sales less purchases; for example, 1,500 sold and 1,200 bought
                // gives 300, and it is negative when purchases are larger.
                this.grid1.Rows.Add(row["code"], row["name"], row["kharidQuantity"], Public.Class1.money(kharid.ToString()), row["forooshQuantity"], Public.Class1.money(foroosh.ToString()), Public.Class1.money((foroosh - kharid).ToString()));
            }
        }
    }
}
