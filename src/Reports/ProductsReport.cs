/*
 * Builds a purchase and sales summary for each row of a caller-supplied product table and shows it
 * in a read-only grid. The caller sets the static column flags, then constructs the form with the
 * date range and product table, and the Shown handler calls GetInfo, binds the result and hides
 * each column whose flag is false. GetInfo calls Totals twice per product, once for kharid and
 * once for foroosh invoices, each on its own connection, so a list of N products costs 2N queries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Reports
{
    /// <summary>
    /// Purchases and sales of the chosen products between two dates, opened from ProductsReportCP:
    /// quantity, total price, number of customers and last date of each side, and the profit of the
    /// sales at the average purchase price. The static flags choose the columns shown.
    /// </summary>
    public class ProductsReport : Form
    {
        /// <summary>
        /// These flags are read in ProductsReport_Shown, so they must be set before the form is
        /// shown, and being static they carry over to every later instance. A flag left false keeps
        /// its column hidden.
        /// </summary>
        public static bool kharidQuantity1, kharidTotalPrice31, kharidCustomers1, kharidLastDate1;
        public static bool forooshQuantity1, forooshTotalPrice31, forooshCustomers1, forooshLastDate1;
        public static bool sz1;

        private string date1, date2;
        private DataTable productsList;
        private DataGridView grid1;

        public ProductsReport(string date1, string date2, DataTable productsList)
        {
            this.date1 = date1;
            this.date2 = date2;
            this.productsList = productsList;
            InitializeComponent();
        }

        /// <summary>
        /// One row a product: its invoices of the type in the period, summed.
        /// </summary>
        private static DataRow Totals(string factorType, long productPK, string date1, string date2)
        {
            // The query aggregates without a group by, so it returns exactly one row even when no
            // invoice matches; the sums and max are then NULL and the count is 0, which is why
            // Rows[0] is read directly and the callers pass values through Number and ToString.
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select sum(factorBody.quantity) as quantity, sum(factorBody.quantity * factorBody.uniqprice) as totalPrice, " +
                "count(distinct factorHeader.customerPK) as customers, max(factorHeader.date) as lastDate " +
                "from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                "where factorHeader.factorType = @type and factorBody.productPK = @product and factorHeader.fpCode = @fpCode and factorHeader.date >= @date1 and factorHeader.date <= @date2", cnn))
            {
                cmd.Parameters.AddWithValue("@type", factorType);
                cmd.Parameters.AddWithValue("@product", productPK);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@date1", date1);
                // The time suffix makes the end date include its whole day.
                cmd.Parameters.AddWithValue("@date2", date2 + " 23:59:59");
                cnn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            return dt.Rows[0];
        }

        private static double Number(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }

        public DataTable GetInfo()
        {
            DataTable tbl = new DataTable();
            tbl.Columns.Add("pk", typeof(long));
            tbl.Columns.Add("code", typeof(string));
            tbl.Columns.Add("name", typeof(string));
            tbl.Columns.Add("kharidQuantity", typeof(double));
            tbl.Columns.Add("kharidTotalPrice", typeof(double));
            tbl.Columns.Add("kharidCustomers", typeof(long));
            tbl.Columns.Add("kharidLastDate", typeof(string));
            tbl.Columns.Add("forooshQuantity", typeof(double));
            tbl.Columns.Add("forooshTotalPrice", typeof(double));
            tbl.Columns.Add("forooshCustomers", typeof(long));
            tbl.Columns.Add("forooshLastDate", typeof(string));
            tbl.Columns.Add("sz", typeof(double));
            foreach (DataRow product in productsList.Rows)
            {
                long pk = Convert.ToInt64(product["pk"]);
                DataRow kharid = Totals("kharid", pk, date1, date2);
                DataRow foroosh = Totals("foroosh", pk, date1, date2);
                double kharidQuantity = Number(kharid["quantity"]), kharidTotal = Number(kharid["totalPrice"]);
                double forooshQuantity = Number(foroosh["quantity"]), forooshTotal = Number(foroosh["totalPrice"]);
                // The average purchase price is 0 when nothing was bought, so sz then equals the
                // whole sales total. For example, 10 bought for 1000 gives an average of 100, and
                // 4 sold for 520 gives sz = 520 - 4 × 100 = 120.
                double average = kharidQuantity == 0 ? 0 : kharidTotal / kharidQuantity;
                // A DBNull last date becomes an empty string. productsList must supply pk, code
                // and name columns.
                tbl.Rows.Add(pk, product["code"], product["name"], kharidQuantity, kharidTotal, Convert.ToInt64(kharid["customers"]), kharid["lastDate"].ToString(),
                    forooshQuantity, forooshTotal, Convert.ToInt64(foroosh["customers"]), foroosh["lastDate"].ToString(), forooshTotal - forooshQuantity * average);
            }
            return tbl;
        }

        private void ProductsReport_Shown(object sender, EventArgs e)
        {
            this.Text = "گزارش کالا از " + date1 + " تا " + date2;
            grid1.DataSource = GetInfo();
            // The pk column is always hidden and code and name are always shown, while the other
            // columns follow the flags.
            grid1.Columns["pk"].Visible = false;
            grid1.Columns["kharidQuantity"].Visible = kharidQuantity1;
            grid1.Columns["kharidTotalPrice"].Visible = kharidTotalPrice31;
            grid1.Columns["kharidCustomers"].Visible = kharidCustomers1;
            grid1.Columns["kharidLastDate"].Visible = kharidLastDate1;
            grid1.Columns["forooshQuantity"].Visible = forooshQuantity1;
            grid1.Columns["forooshTotalPrice"].Visible = forooshTotalPrice31;
            grid1.Columns["forooshCustomers"].Visible = forooshCustomers1;
            grid1.Columns["forooshLastDate"].Visible = forooshLastDate1;
            grid1.Columns["sz"].Visible = sz1;
        }

        private void ProductsReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// KeyPreview lets Escape reach ProductsReport_KeyDown and close the form even while the
        /// grid has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.Name = "grid1";
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "ProductsReport";
            this.Shown += new EventHandler(this.ProductsReport_Shown);
            this.KeyDown += new KeyEventHandler(this.ProductsReport_KeyDown);
        }
    }
}
